namespace GarroTra.Revit.FramingExtensions4D.FrameHost.HostObjAttributes
{
    /// <summary>
    /// Saved information about a wall or floor type.
    /// </summary>
    public class HostObjAttributesInfoBase
    {
        public HostObjAttributesInfoBase() { }

        public HostObjAttributesInfoBase(Autodesk.Revit.DB.HostObjAttributes hostType)
        {
        }
    }
}
