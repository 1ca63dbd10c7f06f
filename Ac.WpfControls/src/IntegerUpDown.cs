using System.Windows.Controls;

namespace Ac.WpfControls
{
    /// <summary>
    /// Numeric up-down control for whole numbers.
    /// </summary>
    public class IntegerUpDown : Control
    {
    }
}
