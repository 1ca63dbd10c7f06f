namespace GarroTra.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// Host of a frame; the names are also the tree's picture folder names.
    /// </summary>
    public enum FrameHostType
    {
        WallFrame,
        FloorFrame,
        RoofFrame
    }
}
