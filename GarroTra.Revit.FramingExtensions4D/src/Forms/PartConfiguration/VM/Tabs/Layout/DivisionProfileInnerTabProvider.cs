/*
 * Division profile tab for the inner side, showing the Sheathing_LayoutTree_Tab1 images from the
 * SheathingLayout folder.
 */
using GarroTra.Revit.FramingExtensions4D.Classes.Utils;
using GarroTra.CommonControls.UI.TreeConfiguration.Classes;

namespace GarroTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class DivisionProfileInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public DivisionProfileInnerTabProvider()
        {
            // Same TAG as DivisionProfileOuterTabProvider; caption and images distinguish the two.
            TAG = "DivisionProfileTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating", "");

            BaseImagePath = @"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheathingLayout\";
            BaseImageName = "Sheathing_LayoutTree_Tab1";
            SetDefaultImages();
        }

        #region RefreshTabImages
        /// <summary>
        /// Performs no refresh, so the images are unchanged.
        /// </summary>
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
        #endregion RefreshTabImages
    }
}
