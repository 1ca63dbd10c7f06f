/*
 * Position-marking tab whose constructor sets the TAG, a localized caption and the
 * NailersMarking_Tab images, then loads the default 2D and 3D pictures.
 */
using GarroTra.CommonControls.UI.TreeConfiguration.Classes;
using GarroTra.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using GarroTra.Revit.FramingExtensions4D.Classes.Utils;
using GarroTra.Wpf.Extensions.EventsHandlers.WeakAction;

namespace GarroTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class NailersMarkingConfigTabProvider : MouseMoveChangeImageTabBase
    {
        #region ctor

        public NailersMarkingConfigTabProvider()
        {
            TAG = "NailersMarkingConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionNailersMarking", "Position Marking");
            BaseImagePath = @"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = "NailersMarking_Tab";
            // Runs last so the image paths are built from the folder and name assigned just above.
            SetDefaultImages();
        }

        #endregion ctor

        #region Methods

        #region RefreshTabImages

        /// <summary>
        /// Performs no work with the settings; the images keep the defaults or the last hover
        /// state.
        /// </summary>
        public void RefreshTabImages(AdvancedConfigVM settings)
        {

        }

        #endregion RefreshTabImages

        #endregion Methods
    }
}
