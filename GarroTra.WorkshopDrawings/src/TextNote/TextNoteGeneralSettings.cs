namespace GarroTra.WorkshopDrawings.TextNote
{
    /// <summary>
    /// General text note settings, saved with the rule settings as XML.
    /// </summary>
    public class TextNoteGeneralSettings
    {
    }
}
