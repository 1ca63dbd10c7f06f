namespace GarroTra.Microsoft.Xaml.Behaviors.Media
{
    /// <summary>
    /// Trigger action that plays a sound.
    /// </summary>
    public class PlaySoundAction
    {
    }
}
