namespace GarroTra.Revit.FramingExtensions4D
{
    /// <summary>
    /// Host kinds; every member other than Wood (a wall host) is a floor-type host.
    /// </summary>
    public enum FrameHostTypes
    {
        Wood,
        Floor,
        Roof
    }
}
