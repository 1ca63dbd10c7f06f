using System.Windows.Controls;

namespace GarroTra.Wpf.Styles.Controls
{
    /// <summary>
    /// Vector icon whose look is a ControlTemplate resource; setting another template changes the icon.
    /// </summary>
    public class XamlImage : Control
    {
    }
}
