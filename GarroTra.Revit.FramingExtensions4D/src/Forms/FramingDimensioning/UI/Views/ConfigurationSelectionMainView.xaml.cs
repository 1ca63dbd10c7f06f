/*
 * A dialog window bound to a details view model that closes itself when the view model raises
 * Close, using the event's value as DialogResult. ViewClosing and CloseView cast DataContext to
 * ConfigurationSelectionMainViewModel, so the model passed in has to be of that type.
 */
using GarroTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using GarroTra.Common.UI.ViewInitialization;
using GarroTra.Common.UI.ViewInitialization.ViewInitiliazers;
using System.ComponentModel;
using System.Windows;
using GarroTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

namespace GarroTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

/// <summary>
/// Logika interakcji dla klasy ConfigurationSelectionMainView.xaml
/// </summary>
public partial class ConfigurationSelectionMainView : Window
{
    public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel) :
       this(viewModel, new EmptyViewInitializer())
    {
    }

    public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel, IViewInitializer viewInitializer)
    {
        Wpf.Preload.Preloader.Load();
        InitializeComponent();
        viewInitializer.InitializeView(this);
        DataContext = viewModel;

        viewModel.Close += CloseView;

        Closing += ViewClosing;
    }

    private void ViewClosing(object sender, CancelEventArgs e)
    {
        ((ConfigurationSelectionMainViewModel)DataContext).Close -= CloseView;
    }

    /// <summary>
    /// Unsubscribes before Close(). Close() still raises Closing, and ViewClosing's second removal
    /// finds no handler and does nothing.
    /// </summary>
    private void CloseView(bool result)
    {
        ((ConfigurationSelectionMainViewModel)DataContext).Close -= CloseView;
        // Setting DialogResult throws unless the window was opened with ShowDialog.
        DialogResult = result;
        Close();
    }
}
