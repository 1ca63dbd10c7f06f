/*
 * Code-behind for a WPF user control whose constructor only calls InitializeComponent to build the
 * control from its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace GarroTra.Revit.FramingExtensions4D.Classes.Library.View;

/// <summary>
///     Логика взаимодействия для MultiSelectItemsWithCombobox.xaml
/// </summary>
public partial class MultiSelectItemsWithCombobox : UserControl
{
    public MultiSelectItemsWithCombobox() => InitializeComponent();

}
