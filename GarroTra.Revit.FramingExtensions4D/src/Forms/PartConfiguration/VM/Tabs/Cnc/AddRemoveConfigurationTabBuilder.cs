/*
 * Collects tab settings through chained calls and turns them into a
 * TreeViewTabProviderWithAddRemove. InitNew starts an empty builder. Each Set method stores one
 * value and returns the same builder, so calls can be chained in any order. Build then copies the
 * stored values into a new provider, and any value never set keeps its field default.
 */
using GarroTra.CommonControls.UI.TreeConfiguration.Classes;
using GarroTra.Wpf.Extensions.EventsHandlers.WeakAction;

namespace GarroTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{

    public class AddRemoveConfigurationTabBuilder
    {
        #region Fields
        /// <summary>
        /// Default inner image, used unless SetTabInnerImage is called; a call with null stores
        /// null and Build passes that on.
        /// </summary>
        private string _tabInnerImage = @"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\SidingNailing_Tab_2D.png";
        private string _tagName;
        private string _displayName;
        /// <summary>
        /// No method here assigns this field, so it keeps its default of false when Build copies it
        /// into TabOutterImageVisible.
        /// </summary>
        private bool _tabOutterImageVisible;
        /// <summary>
        /// Also never assigned here, so Build copies null into GroupBoxDisplayName.
        /// </summary>
        private string _groupBoxDisplayName;

        /// <summary>
        /// Passed to the provider constructor exactly as stored, so a builder that never calls
        /// SetAddTabAction passes null; the remove action works the same way.
        /// </summary>
        private WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction;
        private WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction;
        /// <summary>
        /// Becomes the provider's Data, and the same object reference goes to every provider built
        /// from this builder.
        /// </summary>
        private object _dataContext;
        #endregion Fields

        #region Properties
        #endregion Properties

        #region Methods

        public static AddRemoveConfigurationTabBuilder InitNew()
        {
            return new AddRemoveConfigurationTabBuilder();
        }

        public AddRemoveConfigurationTabBuilder SetTagName(string tagName)
        {
            _tagName = tagName;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetDisplayName(string displayName)
        {
            _displayName = displayName;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetTabInnerImage(string tabInnerImage)
        {
            _tabInnerImage = tabInnerImage;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetAddTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            _addTabAction = action;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetRemoveTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            _removeTabAction = action;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetDataContext(object dataContext)
        {
            _dataContext = dataContext;
            return this;
        }

        /// <summary>
        /// Can be called more than once, and each call constructs a separate provider from the
        /// current field values. The two actions go to the constructor, and the object initializer
        /// assigns the remaining properties after it returns.
        /// </summary>
        public TreeViewTabProviderWithAddRemove Build()
        {
            return new TreeViewTabProviderWithAddRemove(_addTabAction, _removeTabAction)
            {
                TAG = _tagName,
                DisplayName = _displayName,
                TabInnerImage = _tabInnerImage,
                TabOutterImageVisible = _tabOutterImageVisible,
                GroupBoxDisplayName = _groupBoxDisplayName,
                Data = _dataContext
            };
        }
        #endregion Methods

        #region Constructor
        #endregion Constructor
    }
}
