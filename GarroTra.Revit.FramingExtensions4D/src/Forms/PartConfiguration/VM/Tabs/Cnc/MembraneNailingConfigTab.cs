/*
 * Membrane nailing tab with a fixed TAG, a localized caption and the MembraneNailing_Tab images
 * from the CNC folder.
 */
using GarroTra.CommonControls.UI.TreeConfiguration.Classes;
using GarroTra.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using GarroTra.Revit.FramingExtensions4D.Classes.Utils;
using GarroTra.Wpf.Extensions.EventsHandlers.WeakAction;

namespace GarroTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class MembraneNailingConfigTab : MouseMoveChangeImageTabBase
    {
        public MembraneNailingConfigTab()
        {
            TAG = "MembraneNailingConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionMembraneNailing", "Membrane Nailing");
            BaseImagePath = @"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = "MembraneNailing_Tab";
            // Example: when GetBaseImagePath keeps the folder, this sets TabInnerImage to the CNC
            // folder plus MembraneNailing_Tab_2D.png and TabOutterImage to
            // MembraneNailing_Tab_3D.png.
            SetDefaultImages();
        }

        #region RefreshTabImages
        /// <summary>
        /// Ignores the settings and leaves both images as they are.
        /// </summary>
        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
        #endregion RefreshTabImages
    }
}
