/*
 * Tab for CNC nailing settings that takes one localization code for both its tab caption and its
 * group box caption, with an empty default text.
 */
using GarroTra.Revit.FramingExtensions4D.Classes.Utils;
using GarroTra.CommonControls.UI.TreeConfiguration.Classes;
using GarroTra.Wpf.Extensions.EventsHandlers.WeakAction;

namespace GarroTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class CncNailingTab : MouseMoveChangeImageTabBase
    {
        public CncNailingTab()
        {
            TAG = "CncNailingTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");
            GroupBoxDisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");
            BaseImagePath = @"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = "CNC_Nailing_Tab1";
            // Must run after BaseImagePath and BaseImageName are assigned, because it builds both
            // image paths from them.
            SetDefaultImages();
        }
    }
}
