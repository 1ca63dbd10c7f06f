/*
 * L corner tab for the inner-inner case, using the LConnectionTree_Tab2 images from its own L
 * subfolder.
 */
using Ac.Mui;

namespace GarroTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LInnerCornerInnerTabProvider : MouseMoveChangeImageTabBase
    {

        public LInnerCornerInnerTabProvider()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName =  Localization.GetString("globalCaptionInnerInnerSheating");
            
            BaseImagePath = @"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\L\Inner-Corner-Inner-Sheating\";
            BaseImageName = "LConnectionTree_Tab2";
            SetDefaultImages();
        }


        /// <summary>
        /// A plain settable flag; nothing in this class reads or changes it.
        /// </summary>
        public bool IsModification { get; set; }

        #region RefreshTabImages
        /// <summary>
        /// Leaves the images as they are.
        /// </summary>
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
        #endregion RefreshTabImages
    }
}
