using System.Windows.Controls;

namespace GarroTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

/// <summary>
/// Logika interakcji dla klasy MeasurementNearDetailsView.xaml
/// </summary>
public partial class MeasurementNearDetailsView : UserControl
{
    /// <summary>
    /// Code-behind only builds the XAML; state comes from the DataContext.
    /// </summary>
    public MeasurementNearDetailsView()
    {
        InitializeComponent();
    }
}
