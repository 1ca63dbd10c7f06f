using GarroTra.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using GarroTra.Wpf.Extensions.ObservableCollections;

namespace GarroTra.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// One node of the tree settings window with the rule parameter groups it shows.
    /// </summary>
    public class NameIRuleParameterProviderExtended
    {
        public string TAG { get; set; }
        public string Name { get; set; }
        public string ImageResourceName { get; set; }
        public bool IsVisible { get; set; } = true;
        public ObservableCollectionEx<IRuleParameterExtendedProvider> RuleParamProvider { get; set; }
    }
}
