/*
 * Code-behind for a WPF user control whose constructor only calls InitializeComponent to create
 * its elements from the XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace GarroTra.Revit.FramingExtensions4D.Classes.Library.View;

/// <summary>
/// Логика взаимодействия для NewAndDeleteButtonControl.xaml
/// </summary>
public partial class NewAndDeleteButtonControl : UserControl
{
    public NewAndDeleteButtonControl()
    {
        InitializeComponent();
    }
}
