/*
 * V corner tab for the inner-outer case, reusing the LConnectionTree_Tab4 image name from its own
 * V subfolder; IsModification is a plain flag.
 */
using Ac.Mui;

namespace GarroTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VInnerCornerOuterTab : MouseMoveChangeImageTabBase
    {
        public VInnerCornerOuterTab()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionInnerOuterSheating");

            BaseImagePath = @"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\V\Inner-Corner-Outer-Sheating\";
            BaseImageName = "LConnectionTree_Tab4";
            SetDefaultImages();
        }

        public bool IsModification { get; set; }
    }
}
