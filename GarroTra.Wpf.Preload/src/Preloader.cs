/*
 * Load constructs and discards one object from each of several style, control, behavior and help
 * libraries, so their assemblies and type initializers load at this call.
 */
using GarroTra.DataAnalytics;
using GarroTra.HelpWindow.ToolTipModlessWindow;
using GarroTra.Microsoft.Xaml.Behaviors.Media;
using GarroTra.TreeListViewControl.TreeListViewCustom;
using GarroTra.Wpf.Common;
using GarroTra.Wpf.Controls;
using Ac.WpfControls;

namespace GarroTra.Wpf.Preload;

public static class Preloader
{
    public static void Load()
    {
        new GarroTra.Wpf.Extensions.WpfStylesPreload();
        new GarroTra.Wpf.Styles.WpfStylesPreload();
        new GarroTra.Wpf.Controls.Preload();
        new Common.Preload();
        new IntegerUpDown();
        new TextChangedBehavior();
        new HelpItem();
        new PlaySoundAction();
        // The analytics assembly has no constructed type here, so a factory call loads it; the
        // returned event is not kept.
        TelemetryEvent.Create("dummy", "dummy", 1);
    }
}
