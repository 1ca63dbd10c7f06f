using System.Collections.Generic;
using GarroTra.Revit.FramingExtensions4D.Classes.Mark;
using GarroTra.Revit.FramingExtensions4D.Forms.RP;

namespace GarroTra.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings
{
    /// <summary>
    /// Opening settings shown on two tabs; a parameter may hold a collection of child providers.
    /// </summary>
    public class DoubleTabOpeningRuleParameterProviderBase : IRuleParameterExtendedProvider
    {
        public string TAG { get; set; }
        public string GroupName { get; set; }
        public StudType StudsType { get; set; }
        public string DisplayName { get; set; }
        public List<RuleParameterExtended> RuleParameters { get; } = new List<RuleParameterExtended>();
    }
}
