/*
 * Drives the combo box that picks the face-or-host filter: None, shown with the "all" caption,
 * OnlyFaceBased or OnlyHosted. The selection is not stored here. CurrentItem reads and writes
 * FaceOrHostBasedFilter on the wrapped FilterElementsConfiguration, so the model-taking
 * constructor is needed before CurrentItem is used. Visibility is set from outside through
 * SetVisibility, but Beginner users never see the box.
 */
namespace GarroTra.Revit.FramingExtensions4D.Forms.FramingDimensioning
{
    using System.Windows;
    using GarroTra.CommonControls.UI;
    using GarroTra.CommonControls.UI.DisplayModel;
    using GarroTra.Common.Model;
    using GarroTra.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
    using Localization = Ac.Mui.Localization;

    public class PointBasedFaceOrHostedFilterComboboxVm : ComboBoxVm<PointFaceOrHostBasedFilter>
    {
        private readonly FilterElementsConfiguration _model;

        public Visibility IsVisible
        {
            get
            {
                // Skip for Beginners.
                if (GLOBAL_SETTINGS.UserProficiencySmartDimensions == UserProficiencyLevel.Beginner) return Visibility.Collapsed;
                // Otherwise the getter returns the value last passed to SetVisibility, which is
                // Collapsed until then.
                return _isVisible;

            }
            private set => SetProperty(ref _isVisible, value);
        }
        private Visibility _isVisible = Visibility.Collapsed;

        public PointBasedFaceOrHostedFilterComboboxVm(FilterElementsConfiguration model)
        {
            _model = model;
            Init();
        }

        public PointBasedFaceOrHostedFilterComboboxVm()
        {
            Init();
        }

        private void Init()
        {
            // Each entry pairs the enum name as key with a localized caption and the enum value
            // itself.
            AvailableItems =
                [
                    new DisplayModel<PointFaceOrHostBasedFilter>(PointFaceOrHostBasedFilter.None.ToString(), Localization.GetString("globalCaptionAll"), PointFaceOrHostBasedFilter.None),
                    new DisplayModel<PointFaceOrHostBasedFilter>(PointFaceOrHostBasedFilter.OnlyFaceBased.ToString(), Localization.GetString("globalCaptionOnlyFaceBased"), PointFaceOrHostBasedFilter.OnlyFaceBased),
                    new DisplayModel<PointFaceOrHostBasedFilter>(PointFaceOrHostBasedFilter.OnlyHosted.ToString(), Localization.GetString("globalCaptionOnlyHosted"), PointFaceOrHostBasedFilter.OnlyHosted),
                ];
        }

        public override PointFaceOrHostBasedFilter CurrentItem
        {
            get => _model.FaceOrHostBasedFilter;
            set 
            { 
                _model.FaceOrHostBasedFilter = value;
                // The event is raised by name because the value lives in the model; changing the
                // model's filter elsewhere raises nothing here.
                OnPropertyChanged("CurrentItem");
            }
        }

        /// <summary>
        /// At Beginner proficiency the value is still stored, but IsVisible keeps returning
        /// Collapsed.
        /// </summary>
        public void SetVisibility(Visibility visibility)
        {
            IsVisible = visibility;
        }
    }
}
