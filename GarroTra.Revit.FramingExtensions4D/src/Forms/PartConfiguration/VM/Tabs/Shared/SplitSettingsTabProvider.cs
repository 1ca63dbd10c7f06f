/*
 * Special layout tab that reuses the Sheathing_LayoutTree_Tab2 images from the SheathingLayout
 * folder and takes a localized caption with a default text.
 */
using GarroTra.Revit.FramingExtensions4D.Classes.Utils;
using GarroTra.CommonControls.UI.TreeConfiguration.Classes;
using GarroTra.Wpf.Extensions.EventsHandlers.WeakAction;

namespace GarroTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared
{
    public class SplitSettingsTabProvider : MouseMoveChangeImageTabBase
    {
        public SplitSettingsTabProvider()
        {
            TAG = "SplitSettingsTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionSpecialLayout", "Special Layout");
            BaseImagePath = @"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheathingLayout\";
            BaseImageName = "Sheathing_LayoutTree_Tab2";
            SetDefaultImages();
        }

        #region Methods

        #region RefreshTabImages
        /// <summary>
        /// Reads nothing from the settings view model, so the images keep their current state.
        /// </summary>
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
        #endregion RefreshTabImages

        #endregion Methods
    }
}
