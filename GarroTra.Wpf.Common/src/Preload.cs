namespace GarroTra.Wpf.Common
{
    /// <summary>
    /// Creating one loads this library ahead of the first screen that needs it.
    /// </summary>
    public class Preload
    {
    }
}
