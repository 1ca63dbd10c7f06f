/*
 * Layout tab for the outer side, showing the Sheathing_LayoutTree_Tab2 images from the
 * SheathingLayout folder.
 */
using GarroTra.Revit.FramingExtensions4D.Classes.Utils;
using GarroTra.CommonControls.UI.TreeConfiguration.Classes;

namespace GarroTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class SheatingLayoutOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public SheatingLayoutOuterTabProvider()
        {
            // Shares this TAG with SheatingLayoutInnerTabProvider; caption and images tell them
            // apart.
            TAG = "SheathingLayoutTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating", "");
            
            BaseImagePath = @"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheathingLayout\";
            BaseImageName = "Sheathing_LayoutTree_Tab2";
            SetDefaultImages();
        }

        #region RefreshTabImages
        /// <summary>
        /// Performs no refresh, so the images stay as they are.
        /// </summary>
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
        #endregion RefreshTabImages
    }
}
