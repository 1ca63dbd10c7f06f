namespace GarroTra.Revit.FramingExtensions4D.Classes.Mark
{
    /// <summary>
    /// Role of a framing member; INVALID means none.
    /// </summary>
    public enum StudType
    {
        INVALID,
        HeaderStud,
        TopSupportHeaderStud,
        KingStud,
        SillStud,
        TrimmerStud,
        TopTrimmerStud,
        TopCrippleStud,
        BottomTrimmerStud,
        BottomCripleStud,
        TopStud,
        BottomStud,
        NoggingStud,
        VerticalStud,
        WallEndFEnd
    }
}
