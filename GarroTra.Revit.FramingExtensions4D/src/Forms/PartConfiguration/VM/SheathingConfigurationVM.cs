namespace GarroTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// View model of the sheathing configuration being edited.
    /// </summary>
    public class SheathingConfigurationVM
    {
    }
}
