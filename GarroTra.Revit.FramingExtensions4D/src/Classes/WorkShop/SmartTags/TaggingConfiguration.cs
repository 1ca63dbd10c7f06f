namespace GarroTra.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags
{
    /// <summary>
    /// Smart Tags settings applied to one batch of elements.
    /// </summary>
    public class TaggingConfiguration
    {
    }
}
