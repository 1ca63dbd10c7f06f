/*
 * Holds which element groups (front, side and back) get dimensions, and keeps Front locked on
 * while Side or Back is on. SettingsChangeed has the shape of a PropertyChanged handler and
 * applies that rule after a change. The defaults (Front and Side on, Back off, Front locked)
 * already satisfy it. The copy constructor and GetCopy duplicate the settings differently.
 */
namespace GarroTra.Revit.FramingExtensions4D.Forms.FramingDimensioning {
    using System;
    using System.ComponentModel;

    public class VisibilityVM : INotifyPropertyChanged {
        private bool _back;
        private bool _front = true;
        private bool _side = true;
        private bool _isMainGeomentryFrontReadOnly = true;

        /// <summary>
        /// Параметры вывода размеров видимых элементов.
        /// </summary>
        public VisibilityVM() {}

        /// <summary>
        /// Copies Front, Side, Back and IncludePrecastConcreateToConreate; the read-only flag keeps
        /// its default.
        /// </summary>
        public VisibilityVM(VisibilityVM from) {
            Back = from.Back;
            Front = from.Front;
            Side = from.Side;
            IncludePrecastConcreateToConreate = from.IncludePrecastConcreateToConreate;
        }

        public bool Front {
            get => _front;
            set {
                _front = value;
                OnPropertyChanged("Front");
            }
        }

        public bool Side {
            get => _side;
            set {
                _side = value;
                OnPropertyChanged("Side");
            }
        }

        public bool Back {
            get => _back;
            set {
                _back = value;
                OnPropertyChanged("Back");
            }
        }

        /// <summary>
        /// This is a plain property: changing it raises no PropertyChanged.
        /// </summary>
        public bool IncludePrecastConcreateToConreate { get; set; }


        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name) {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// True means the Front option is locked; it is rebuilt from Side and Back and so is not
        /// serialized.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool IsMainGeomentryFrontReadOnly {
            get => _isMainGeomentryFrontReadOnly;
            set {
                _isMainGeomentryFrontReadOnly = value;
                OnPropertyChanged("IsMainGeomentryFrontReadOnly");
            }
        }

        public void SettingsChangeed(object sender, PropertyChangedEventArgs e) {
            try {
                // Example: Side on, Back off and Front off takes the else branch, so Front is
                // locked and set back to true. With Side and Back both off, Front is unlocked and
                // keeps its value.
                if (!Side && !Back)
                {
                    // Each write runs only when the value would change. If the handler is attached
                    // to this object's own PropertyChanged, the writes re-enter it, and the second
                    // pass finds nothing to change, so it stops.
                    if (IsMainGeomentryFrontReadOnly)
                    {
                        IsMainGeomentryFrontReadOnly = false;
                    }
                }
                else
                {
                    if (!IsMainGeomentryFrontReadOnly)
                    {
                        IsMainGeomentryFrontReadOnly = true;
                    }

                    if (Front == false)
                    {
                        Front = true;
                    }
                }
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// MemberwiseClone copies every field, including the read-only flag and the PropertyChanged
        /// delegate, so the copy notifies the same subscribers. The copy constructor starts with
        /// none.
        /// </summary>
        public VisibilityVM GetCopy()
        {
            return (VisibilityVM)MemberwiseClone();
        }
    }
}
