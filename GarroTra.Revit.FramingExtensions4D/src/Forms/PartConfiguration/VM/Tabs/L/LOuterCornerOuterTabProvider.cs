/*
 * L corner tab for the outer-outer case, using the LConnectionTree_Tab3 images from its own L
 * subfolder.
 */
using Ac.Mui;

namespace GarroTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LOuterCornerOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public LOuterCornerOuterTabProvider()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionOuterOutterSheating");
            
            BaseImagePath = @"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\L\Outer-Corner-Outer-Sheating\";
            BaseImageName = "LConnectionTree_Tab3";
            SetDefaultImages();
        }

        /// <summary>
        /// A plain settable flag; nothing in this class reads or changes it.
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
