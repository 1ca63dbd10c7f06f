namespace GarroTra.Wpf.Extensions
{
    /// <summary>
    /// Creating one loads this library ahead of the first screen that needs it.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
