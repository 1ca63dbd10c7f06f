/*
 * CNC nailing tab built from four caller-supplied strings. The two pairs of localization code and
 * default text are resolved by FramingLocalizationUtils.GetString into the tab caption and the
 * group box caption.
 */
using GarroTra.Revit.FramingExtensions4D.Classes.Utils;
using GarroTra.CommonControls.UI.TreeConfiguration.Classes;
using GarroTra.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using GarroTra.Wpf.Extensions.EventsHandlers.WeakAction;

namespace GarroTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class InteriorSheatingNailingTab : MouseMoveChangeImageTabBase
    {
        public InteriorSheatingNailingTab(string displayNameMlCode, string displayNameDefault, string groupBoxNameMlCode, string groupBoxNameDefault)
        {
            TAG = "InteriorSheatingNailingTab";
            DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
            BaseImagePath = @"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = "CNC_Nailing_Tab1";
            // Shares the CNC_Nailing_Tab1 image files with ExteriorSheatingNailingTab. Its default
            // paths end in CNC_Nailing_Tab1_2D.png and CNC_Nailing_Tab1_3D.png.
            SetDefaultImages();
        }
        /// <summary>
        /// Reads nothing from the settings view model, so the images are unchanged.
        /// </summary>
        public void RefreshTabImages(AdvancedConfigVM settings)
        {
            
        }
    }
}
