using System.Windows;

namespace GarroTra.Common.UI.ViewInitialization.ViewInitiliazers
{
    /// <summary>
    /// Applies no extra view setup.
    /// </summary>
    public class EmptyViewInitializer : IViewInitializer
    {
        public void InitializeView(Window view)
        {
        }
    }
}
