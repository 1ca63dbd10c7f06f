using System.Windows.Controls;

namespace GarroTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

/// <summary>
/// Logika interakcji dla klasy CutMeasureSettingsView.xaml
/// </summary>
public partial class CutMeasureSettingsView : UserControl
{
    /// <summary>
    /// Code-behind only builds the XAML; it has no logic.
    /// </summary>
    public CutMeasureSettingsView()
    {
        InitializeComponent();
    }
}
