namespace GarroTra.ElementExtentions.StorageClasses
{
    /// <summary>
    /// A setting kept in an element's stored data under its key.
    /// </summary>
    public class KeyValue
    {
    }
}
