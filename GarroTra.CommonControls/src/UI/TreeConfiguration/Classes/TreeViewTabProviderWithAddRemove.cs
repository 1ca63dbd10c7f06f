/*
 * Adds picture, group caption and payload properties to a settings page, each raising
 * PropertyChanged through the inherited SetField on every assignment. The constructors take weak
 * add and remove callbacks, and the longer one also takes the weak functions canAddTab and
 * canRemoveTab.
 */
using GarroTra.Wpf.Extensions.EventsHandlers.WeakAction;

namespace GarroTra.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// A page the user can duplicate or delete, with a 2D (inner) and 3D (outer) picture.
    /// </summary>
    public class TreeViewTabProviderWithAddRemove : TreeViewTabProviderBase
    {
        private string _tabInnerImage;
        private string _tabOutterImage;
        /// <summary>
        /// Starts true, so the outer picture shows until something sets this to false.
        /// </summary>
        private bool _tabOutterImageVisible = true;
        private string _groupBoxDisplayName;
        private object _data;

        /// <summary>
        /// Forwards to the four-argument constructor with null for both canAddTab and canRemoveTab.
        /// </summary>
        public TreeViewTabProviderWithAddRemove(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction)
            : this(addTabAction, removeTabAction, null, null)
        {
        }

        public TreeViewTabProviderWithAddRemove(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab)
        {
        }

        public string TabInnerImage
        {
            get => _tabInnerImage;
            set => SetField(ref _tabInnerImage, value);
        }

        public string TabOutterImage
        {
            get => _tabOutterImage;
            set => SetField(ref _tabOutterImage, value);
        }

        public bool TabOutterImageVisible
        {
            get => _tabOutterImageVisible;
            set => SetField(ref _tabOutterImageVisible, value);
        }

        public string GroupBoxDisplayName
        {
            get => _groupBoxDisplayName;
            set => SetField(ref _groupBoxDisplayName, value);
        }

        /// <summary>
        /// Untyped payload: the page puts no constraint on its type, and any object or null can be
        /// stored.
        /// </summary>
        public object Data
        {
            get => _data;
            set => SetField(ref _data, value);
        }
    }
}
