/*
 * Code-behind for a WPF user control; the constructor only runs InitializeComponent, which builds
 * the control's elements from its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace GarroTra.Revit.FramingExtensions4D.Classes.Library.View;

/// <summary>
/// Логика взаимодействия для NewAndDeleteButtonControlVertical.xaml
/// </summary>
public partial class NewAndDeleteButtonControlVertical : UserControl
{
    public NewAndDeleteButtonControlVertical()
    {
        InitializeComponent();
    }
}
