namespace GarroTra.Revit.FramingExtensions4D.Forms.PartConfiguration.View
{
    /// <summary>
    /// Caption of an option group in a tab; hovering it shows the group's pictures, whose names
    /// end in DisplayImage (2D) and DisplayImageSecondary (3D).
    /// </summary>
    public class UiGroupCaption
    {
        public string DisplayImage { get; set; }
        public string DisplayImageSecondary { get; set; }
    }
}
