using System.Windows.Controls;

namespace GarroTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;
/// <summary>
/// Логика взаимодействия для SplitDimensionsView.xaml
/// </summary>
public partial class SplitDimensionsView : UserControl
{
    /// <summary>
    /// Code-behind only builds the XAML; it has no logic.
    /// </summary>
    public SplitDimensionsView()
    {
        InitializeComponent();
    }
}
