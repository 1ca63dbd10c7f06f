/*
 * Code-behind for a WPF window; the constructor only calls InitializeComponent, which creates the
 * window's content from its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using GarroTra.Wpf.Extensions.Helpers;

namespace GarroTra.Revit.FramingExtensions4D.Classes.Library.View;

/// <summary>
///     Логика взаимодействия для MultiSelectOkCancelWindow.xaml
/// </summary>
public partial class MultiSelectOkCancelWindow : Window
{
    public MultiSelectOkCancelWindow() => InitializeComponent();

}
