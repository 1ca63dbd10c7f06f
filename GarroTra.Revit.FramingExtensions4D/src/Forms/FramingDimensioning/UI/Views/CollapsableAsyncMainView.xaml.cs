/*
 * A window for an AsyncMainViewModel that can shrink to a narrow 59-unit strip and grow back
 * through a collapse button in its template. The constructor wires SizeChanged and
 * SourceInitialized. The first real size change records the starting width, switches sizing to
 * height only, pins that width and applies any collapse requested earlier. When the native window
 * appears, Windows is asked for square corners and the minimize and maximize buttons are hidden.
 * Each button click swaps the width, the arrow icon and the title.
 */
using GarroTra.Common.UI.ViewInitialization;
using GarroTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using GarroTra.Wpf.Styles.Controls;
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

namespace GarroTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

/// <summary>
/// Logika interakcji dla klasy CollapsableAsyncMainView.xaml
/// </summary>
public partial class CollapsableAsyncMainView : Window
{
    /// <summary>
    /// Target width for the collapsed state; IsCollapsed treats any width within 1 of it as
    /// collapsed.
    /// </summary>
    double _widthCollapsed = 59;
    /// <summary>
    /// Ends up null when no title is passed, because the constructor overwrites the empty string;
    /// btnCollapseClick then fills it from Title on the first collapse.
    /// </summary>
    private string _title = string.Empty;
    public CollapsableAsyncMainView(AsyncMainViewModel viewModel, string title = null)
    {
        _title = title;
        Wpf.Preload.Preloader.Load();
        InitializeComponent();
        DataContext = viewModel;
        SizeChanged += OnWindowSizeChanged;
        SourceInitialized += OnSourceInitialized;
    }

    private void OnSourceInitialized(object sender, EventArgs e)
    {
        // The native handle exists only once the source is initialized, which is why the corner
        // preference is set from this handler and not from the constructor.
        nint hwnd = new WindowInteropHelper(this).Handle;
        SetWindowSharpCorners(hwnd);
    }

    private enum DwmWindowCornerPreference
    {
        DWMWCP_DEFAULT = 0,
        DWMWCP_DONOTROUND = 1,
        DWMWCP_ROUND = 2,
        DWMWCP_ROUNDSMALL = 3
    }
    [DllImport("dwmapi.dll")]
    private static extern int DwmSetWindowAttribute(
            nint hwnd, int attr, ref DwmWindowCornerPreference data, int dataSize);
    private void SetWindowSharpCorners(nint hwnd)
    {
        var pref = DwmWindowCornerPreference.DWMWCP_DONOTROUND;

        // The HRESULT from the call is ignored, so if it fails the window keeps the system's
        // default corners.
        const int DWMWA_WINDOW_CORNER_PREFERENCE = 33;
        DwmSetWindowAttribute(hwnd, DWMWA_WINDOW_CORNER_PREFERENCE, ref pref, sizeof(int));
    }
    /// <summary>
    /// The close button sits in the window's control template, so its TemplatedParent is the window
    /// itself.
    /// </summary>
    private void OnCloseClick(object sender, RoutedEventArgs e) => ((Window)((FrameworkElement)sender).TemplatedParent).Close();
    /// <summary>
    /// Stays 0 until the first measured width is recorded, so it also marks whether that step has
    /// run.
    /// </summary>
    double _widthOnStart;
    bool _startCollapsed = false;
    protected void OnWindowSizeChanged(object sender, SizeChangedEventArgs e)
    {
        double width = e.NewSize.Width;
        double oldWidth = e.PreviousSize.Width;
        // Runs once, on the first change whose previous width is non-zero. For example, going from
        // 0 to 400 is skipped and 400 to 420 records 420. Keeping only height in SizeToContent and
        // setting Width pins the width, so later content changes no longer resize it horizontally.
        if (_widthOnStart == 0 && oldWidth != 0)
        {
            _widthOnStart = width;
            SizeToContent = SizeToContent.Height;
            Width = width;
            if (_startCollapsed)
            {
                SetStartAsCollapsed();
                _startCollapsed = false;
            }
        }
    }

    public override void OnApplyTemplate()
    {
        var btnCollapse = GetTemplateChild("btnCollapse");
        if (btnCollapse != null)
        {
            ((Button)btnCollapse).Click += btnCollapseClick;
        }
        base.OnApplyTemplate();
    }
    /// <summary>
    /// When called before the first size change, this sets the width and a pending flag.
    /// OnWindowSizeChanged then calls it again after recording the start width. The template button
    /// may not exist on the first call, so the icon is set on the repeat call.
    /// </summary>
    public void SetStartAsCollapsed()
    {
        _startCollapsed = true;
        var btnCollapse = GetTemplateChild("btnCollapse");
        Width = _widthCollapsed;
        if (btnCollapse != null)
        {
            (((Button)btnCollapse).Content as XamlImage).SetResourceReference(TemplateProperty, "Icon_ArrowsRight");
        }
    }
    public bool IsCollapsed()
    {
        // A width of 59.5 counts as collapsed, but 60 does not.
        return Math.Abs(Width - _widthCollapsed) < 1;
    }
    private void btnCollapseClick(object sender, RoutedEventArgs e)
    {
        // Switches between the width recorded at start and the collapsed width. The title is
        // cleared while collapsed and restored from the constructor argument, or without one from
        // the title the window had before collapsing, when expanded.
        if (IsCollapsed())
        {
            Width = _widthOnStart;
            (((Button)sender).Content as XamlImage).SetResourceReference(TemplateProperty, "Icon_ArrowsLeft");
            Title = _title;
        }
        else
        {
            Width = _widthCollapsed;
            (((Button)sender).Content as XamlImage).SetResourceReference(TemplateProperty, "Icon_ArrowsRight");
            // Keeps a constructor title if one was given; otherwise it saves the current title so
            // expanding can restore it.
            _title ??= Title;
            Title = "";
        }
    }
    /// <summary>
    /// Runs in addition to the OnSourceInitialized event handler, because base.OnSourceInitialized
    /// raises that event.
    /// </summary>
    protected override void OnSourceInitialized(EventArgs e)
    {
        base.OnSourceInitialized(e);
        this.HideMinimizeAndMaximizeButtons();
    }
}
