/*
 * Base for combo box view models: subclasses fill AvailableItems, and assigning CurrentItem raises
 * PropertyChanged for WPF bindings, once per actual change.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using GarroTra.CommonControls.UI.DisplayModel;

namespace GarroTra.CommonControls.UI
{
    /// <summary>
    /// View model of a combo box: AvailableItems is the items source, CurrentItem the selected value.
    /// </summary>
    public abstract class ComboBoxVm<T> : INotifyPropertyChanged
    {
        private T _currentItem;

        public List<DisplayModel<T>> AvailableItems { get; protected set; }

        public virtual T CurrentItem
        {
            get => _currentItem;
            set => SetProperty(ref _currentItem, value);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
            => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        /// <summary>
        /// Returns false and raises nothing when the new value equals the old one by the default
        /// comparer; otherwise it stores the value first, so handlers read the new value, and
        /// reports it under the calling member's name, such as CurrentItem.
        /// </summary>
        protected bool SetProperty<TField>(ref TField field, TField value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<TField>.Default.Equals(field, value))
                return false;
            field = value;
            OnPropertyChanged(propertyName);
            return true;
        }
    }
}
