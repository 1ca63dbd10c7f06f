/*
 * Code-behind for a WPF user control; its constructor only builds the control's content from XAML
 * via InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace GarroTra.Revit.FramingExtensions4D.Classes.Library.View;

/// <summary>
///     Логика взаимодействия для MultiSelectWithNewDelete.xaml
/// </summary>
public partial class MultiSelectWithNewDelete : UserControl
{
    public MultiSelectWithNewDelete() => InitializeComponent();

}
