/*
 * Sheathing dimensions tab whose TAG equals its image name, SheathingDimensionsTree_Tab1, with a
 * caption from Localization.GetString.
 */
using GarroTra.CommonControls.UI.TreeConfiguration.Classes;
using Ac.Mui;
using GarroTra.Wpf.Extensions.EventsHandlers.WeakAction;

namespace GarroTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class SheatingDimensionsTabProvider : MouseMoveChangeImageTabBase
    {
        public SheatingDimensionsTabProvider()
        {
            TAG = "SheathingDimensionsTree_Tab1";
            DisplayName = Localization.GetString("globalCaptionSheatingDimensions");

            BaseImagePath = @"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheatingDimensions\";
            BaseImageName = "SheathingDimensionsTree_Tab1";
            SetDefaultImages();
        }

        #region Methods

        #region RefreshTabImages
        /// <summary>
        /// Reads nothing from the settings, so the images remain as they are.
        /// </summary>
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
        #endregion RefreshTabImages

        #endregion Methods
    }
}
