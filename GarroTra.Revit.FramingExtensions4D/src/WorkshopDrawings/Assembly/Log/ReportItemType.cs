namespace GarroTra.Revit.FramingExtensions4D.WorkshopDrawings.Assembly.Log
{
    /// <summary>
    /// What a line of the assembly report refers to.
    /// </summary>
    public enum ReportItemType
    {
        ReportId
    }
}
