/*
 * Holds the settings for vertical and horizontal elements as two groups of the same shape, each
 * group being RuleParameterExtended values for type, width, depth, depth-by-layer and use-for-all.
 */
using GarroTra.Revit.FramingExtensions4D.Forms.RP;

namespace GarroTra.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;

public class VerticalAndHorizontalTypesVM
{
    /// <summary>
    /// There is no constructor or initializer, so both groups stay null until a caller assigns
    /// them.
    /// </summary>
    public TypeSettingsVM VerticalElementsSettings { get; set; }
    public TypeSettingsVM HorizontalElementsSettings { get; set; }
}

public class TypeSettingsVM
{
    public RuleParameterExtended SelectedType { get; set; }
    public RuleParameterExtended Width { get; set; }
    public RuleParameterExtended Depth { get; set; }
    public RuleParameterExtended DepthByLayer { get; set; }
    public RuleParameterExtended UseForAll { get; set; }
}
