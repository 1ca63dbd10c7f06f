/*
 * Bindable page descriptor whose TAG and DisplayName raise PropertyChanged through SetField, which
 * subclasses reuse for their own properties.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace GarroTra.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// One page of the tree settings window; TAG picks the page's template.
    /// </summary>
    public class TreeViewTabProviderBase : INotifyPropertyChanged
    {
        private string _tag;
        private string _displayName;

        public event PropertyChangedEventHandler PropertyChanged;

        public string TAG
        {
            get => _tag;
            set => SetField(ref _tag, value);
        }

        public string DisplayName
        {
            get => _displayName;
            set => SetField(ref _displayName, value);
        }

        /// <summary>
        /// Stores the value and raises PropertyChanged on every assignment, even when the value is
        /// unchanged; the property name comes from the calling setter.
        /// </summary>
        protected void SetField<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
