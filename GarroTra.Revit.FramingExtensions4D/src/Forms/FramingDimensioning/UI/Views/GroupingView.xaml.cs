using System.Windows.Controls;

namespace GarroTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

/// <summary>
/// Logika interakcji dla klasy GroupingView.xaml
/// </summary>
public partial class GroupingView : UserControl
{
    /// <summary>
    /// Code-behind only builds the XAML; state comes from the DataContext.
    /// </summary>
    public GroupingView()
    {
        InitializeComponent();
    }
}
