/*
 * A dialog window for ConfigurationSettingsMainViewModel that ends through one of two paths. A
 * Close raised by the view model sets DialogResult to its value. Any other close, such as the
 * title bar button, tells the view model CloseView(false), reports false and clears DataContext.
 */
using GarroTra.Common.UI.ViewInitialization;
using GarroTra.Common.UI.ViewInitialization.ViewInitiliazers;
using System.Windows;
using GarroTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using System.ComponentModel;

namespace GarroTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

/// <summary>
/// Logika interakcji dla klasy ConfigurationSettingsMainView.xaml
/// </summary>
public partial class ConfigurationSettingsMainView : Window
{
    public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel) :
       this(viewModel, new EmptyViewInitializer())
    {
    }

    public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel, IViewInitializer viewInitializer)
    {
        InitializeComponent();
        viewInitializer.InitializeView(this);
        DataContext = viewModel;

        viewModel.Close += CloseView;

        Closing += ViewClosing;
    }

    private void ViewClosing(object sender, CancelEventArgs e)
    {
        // Removes itself first so the handler runs at most once for this window.
        Closing -= ViewClosing;
        ((ConfigurationSettingsMainViewModel)DataContext).Close -= CloseView;
        ((ConfigurationSettingsMainViewModel)DataContext).CloseView(false);
        DialogResult = false;
        DataContext = null;
    }

    private void CloseView(bool result)
    {
        // Detaching ViewClosing before Close() keeps it from overwriting the result with false and
        // from calling back into the view model.
        Closing -= ViewClosing;
        ((ConfigurationSettingsMainViewModel)DataContext).Close -= CloseView;
        DialogResult = result;
        Close();
    }
}
