using System.Windows.Controls;

namespace GarroTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

/// <summary>
/// Logika interakcji dla klasy MeasureDetailsSectionView.xaml
/// </summary>
public partial class MeasureDetailsSectionView : UserControl
{
    /// <summary>
    /// Code-behind only builds the XAML; it has no logic.
    /// </summary>
    public MeasureDetailsSectionView()
    {
        InitializeComponent();
    }
}
