/*
 * Code-behind for a WPF window that calls Preloader.Load and then InitializeComponent to build the
 * window from its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using GarroTra.Wpf.Preload;

namespace GarroTra.Revit.FramingExtensions4D.Classes.Library.View;

/// <summary>
///     Логика взаимодействия для MultiSelectWindow.xaml
/// </summary>
public partial class MultiSelectWindow : Window
{
    public MultiSelectWindow()
    {
        // Runs before InitializeComponent, so whatever it loads is already in place when the XAML
        // is parsed.
        Preloader.Load();
        InitializeComponent();
    }

}
