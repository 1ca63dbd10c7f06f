/*
 * L corner tab for the inner-outer case, using the LConnectionTree_Tab4 images from its own L
 * subfolder.
 */
using Ac.Mui;

namespace GarroTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LInnerCornerOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public LInnerCornerOuterTabProvider()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionInnerOuterSheating");
            
            BaseImagePath = @"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\L\Inner-Corner-Outer-Sheating\";
            BaseImageName = "LConnectionTree_Tab4";
            SetDefaultImages();
        }

        /// <summary>
        /// A plain settable flag; this class has no logic that reads it.
        /// </summary>
        public bool IsModification { get; set; }

        #region RefreshTabImages
        /// <summary>
        /// Ignores the settings; the images do not change.
        /// </summary>
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
        #endregion RefreshTabImages
    }
}
