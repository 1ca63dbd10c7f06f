/*
 * Binds one dimensioning side option: a position in the view (front, back or side), whether to
 * create dimensions there and whether to join them between positions. Name gives the localized
 * label for the position. Only CreateDimensions raises PropertyChanged, so UI bindings see its
 * changes but not those to JoinDimensionsBetweenPositions.
 */
namespace GarroTra.Revit.FramingExtensions4D.Forms.FramingDimensioning
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using GarroTra.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.CutParser.Model;
    using GarroTra.Revit.FramingExtensions4D.Annotations;
    using Ac.Mui;

    public class DimensionSideAndJoinBetweenItem : INotifyPropertyChanged
    {
        /// <summary>
        /// This is a public field, so XmlSerializer stores it, and Name is rebuilt from it after
        /// loading.
        /// </summary>
        public DimensionElementsInViewPosition Position;

        private bool _createDimensions;

        public bool CreateDimensions
        {
            get => _createDimensions;
            set
            {
                _createDimensions = value;
                OnPropertyChanged(nameof(CreateDimensions));
            }
        }

        public bool JoinDimensionsBetweenPositions { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                switch (Position)
                {
                    case DimensionElementsInViewPosition.Front:
                        return Localization.GetString("labelFrontElementsInView");
                    case DimensionElementsInViewPosition.Back:
                        return Localization.GetString("labelBackElementsInView");
                    case DimensionElementsInViewPosition.Side:
                        return Localization.GetString("labelSideElementsInView");
                    default:
                        // A position with no label here shows its enum name without localization.
                        return Position.ToString();
                }
            }
        }

        public DimensionSideAndJoinBetweenItem()
        {
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
            => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
