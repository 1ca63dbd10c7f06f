/*
 * CNC nailing tab whose captions come from the caller. Each pair of a localization code and a
 * default text goes to FramingLocalizationUtils.GetString, one pair for the tab caption and one
 * for the group box caption.
 */
using GarroTra.Revit.FramingExtensions4D.Classes.Utils;
using GarroTra.CommonControls.UI.TreeConfiguration.Classes;
using GarroTra.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using GarroTra.Wpf.Extensions.EventsHandlers.WeakAction;

namespace GarroTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ExteriorSheatingNailingTab : MouseMoveChangeImageTabBase
    {
        public ExteriorSheatingNailingTab(string displayNameMlCode, string displayNameDefault, string groupBoxNameMlCode, string groupBoxNameDefault)
        {
            TAG = "ExteriorSheatingNailingTab";
            DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
            BaseImagePath = @"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = "CNC_Nailing_Tab1";
            // Uses the CNC_Nailing_Tab1 images, as CncNailingTab and InteriorSheatingNailingTab
            // do, so only TAG and captions tell these tabs apart.
            SetDefaultImages();
        }

        /// <summary>
        /// Does no work with the settings, so the current tab images remain.
        /// </summary>
        public void RefreshTabImages(AdvancedConfigVM settings)
        {

        }
    }
}
