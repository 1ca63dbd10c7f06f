/*
 * Element identification tab that takes its caption from FramingLocalizationUtils and shows the
 * CNC_Mark_Tab images from the CNC image folder.
 */
using GarroTra.CommonControls.UI.TreeConfiguration.Classes;
using GarroTra.Revit.FramingExtensions4D.Classes.Utils;
using GarroTra.Wpf.Extensions.EventsHandlers.WeakAction;

namespace GarroTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ElementIdNameConfigTab : MouseMoveChangeImageTabBase
    {
        public ElementIdNameConfigTab()
        {
            TAG = "ElementIdNameConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");
            BaseImagePath = @"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = "CNC_Mark_Tab";
            SetDefaultImages();
        }

        #region RefreshTabImages
        /// <summary>
        /// Reads nothing from the settings view model, so the images stay as SetDefaultImages or
        /// the mouse commands last set them.
        /// </summary>
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
        #endregion RefreshTabImages
    }
}
