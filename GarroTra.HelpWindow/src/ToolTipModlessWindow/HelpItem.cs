namespace GarroTra.HelpWindow.ToolTipModlessWindow
{
    /// <summary>
    /// One entry of the modeless help window.
    /// </summary>
    public class HelpItem
    {
    }
}
