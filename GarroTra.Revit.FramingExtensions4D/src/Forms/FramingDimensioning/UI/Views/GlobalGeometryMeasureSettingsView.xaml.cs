using System.Windows.Controls;

namespace GarroTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

/// <summary>
/// Logika interakcji dla klasy GlobalGeometryMeasureSettingsView.xaml
/// </summary>
public partial class GlobalGeometryMeasureSettingsView : UserControl
{
    /// <summary>
    /// Code-behind only builds the XAML; its behaviour lives in bindings.
    /// </summary>
    public GlobalGeometryMeasureSettingsView()
    {
        InitializeComponent();
    }
}
