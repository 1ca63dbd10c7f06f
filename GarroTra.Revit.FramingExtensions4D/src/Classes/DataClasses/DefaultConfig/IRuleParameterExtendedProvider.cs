using GarroTra.Revit.FramingExtensions4D.Classes.Mark;

namespace GarroTra.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    /// <summary>
    /// One group of rule parameters shown as a tab of the settings tree.
    /// </summary>
    public interface IRuleParameterExtendedProvider
    {
        string TAG { get; }
        string GroupName { get; }
        StudType StudsType { get; }
        string DisplayName { get; set; }
    }
}
