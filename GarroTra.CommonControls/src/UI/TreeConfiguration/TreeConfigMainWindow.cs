using System.Windows;

namespace GarroTra.CommonControls.UI.TreeConfiguration
{
    /// <summary>
    /// Tree-based settings window; its tab templates come from merged resource dictionaries.
    /// </summary>
    public class TreeConfigMainWindow : Window
    {
    }
}
