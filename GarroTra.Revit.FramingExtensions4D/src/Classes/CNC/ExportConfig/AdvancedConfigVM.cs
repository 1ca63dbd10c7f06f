namespace GarroTra.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// View model of the advanced CNC export configuration.
    /// </summary>
    public class AdvancedConfigVM
    {
    }
}
