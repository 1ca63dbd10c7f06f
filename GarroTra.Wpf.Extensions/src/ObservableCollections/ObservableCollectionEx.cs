using System.Collections.ObjectModel;

namespace GarroTra.Wpf.Extensions.ObservableCollections
{
    /// <summary>
    /// Observable collection used by the settings view models.
    /// </summary>
    public class ObservableCollectionEx<T> : ObservableCollection<T>
    {
    }
}
