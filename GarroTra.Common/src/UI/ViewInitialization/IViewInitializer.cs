using System.Windows;

namespace GarroTra.Common.UI.ViewInitialization
{
    /// <summary>
    /// Extra setup of a window, applied after InitializeComponent and before the DataContext is set.
    /// </summary>
    public interface IViewInitializer
    {
        void InitializeView(Window view);
    }
}
