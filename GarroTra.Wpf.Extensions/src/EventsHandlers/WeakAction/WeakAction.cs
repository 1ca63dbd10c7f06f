namespace GarroTra.Wpf.Extensions.EventsHandlers.WeakAction
{
    /// <summary>
    /// Action handed to a tab for adding or removing tabs.
    /// </summary>
    public class WeakAction<T>
    {
    }

    /// <summary>
    /// Function handed to a tab that tells whether a tab can be added or removed.
    /// </summary>
    public class WeakFunc<TResult>
    {
    }
}
