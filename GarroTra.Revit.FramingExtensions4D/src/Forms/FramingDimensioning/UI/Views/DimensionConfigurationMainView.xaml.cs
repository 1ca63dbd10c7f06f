/*
 * A dialog window for DimensionConfigurationMainViewModel that calls the view model's Load once
 * the window has loaded. Closing follows the same two paths as the settings dialog: a Close raised
 * by the view model passes its result, and any other close reports false and clears DataContext.
 */
using GarroTra.Common.UI.ViewInitialization;
using GarroTra.Common.UI.ViewInitialization.ViewInitiliazers;
using GarroTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using System;
using System.ComponentModel;
using System.Windows;

namespace GarroTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;
public partial class DimensionConfigurationMainView : Window
{
    public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel) :
       this(viewModel, new EmptyViewInitializer())
    {
    }

    public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel, IViewInitializer viewInitializer)
    {
        Wpf.Preload.Preloader.Load();
        InitializeComponent();
        viewInitializer.InitializeView(this);
        DataContext = viewModel;

        Loaded += Load;
        viewModel.Close += CloseView;

        Closing += ViewClosing;
    }

    private void ViewClosing(object sender, CancelEventArgs e)
    {
        Closing -= ViewClosing;
        ((DimensionConfigurationMainViewModel)DataContext).Close -= CloseView;
        ((DimensionConfigurationMainViewModel)DataContext).CloseView(false);
        DialogResult = false;
        DataContext = null;
    }

    private void CloseView(bool result)
    {
        Closing -= ViewClosing;
        ((DimensionConfigurationMainViewModel)DataContext).Close -= CloseView;
        DialogResult = result;
        Close();
    }

    private void Load(object sender, EventArgs args)
    {
        // Unsubscribing first means Load runs only once, even if Loaded is raised again.
        Loaded -= Load;
        ((DimensionConfigurationMainViewModel)DataContext).Load();
    }
}
