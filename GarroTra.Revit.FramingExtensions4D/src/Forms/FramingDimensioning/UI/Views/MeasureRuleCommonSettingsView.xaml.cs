/*
 * A user control that makes its OrderedMeasureDetails element both a drag source and a drop target
 * with GongSolutions drag-and-drop, so its items can be dragged and dropped there.
 */
using GongSolutions.Wpf.DragDrop;
using System.Windows;
using System.Windows.Controls;
using DragDrop = GongSolutions.Wpf.DragDrop.DragDrop;

namespace GarroTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

/// <summary>
/// Логика взаимодействия для MeasureRuleCommonSettingsView.xaml
/// </summary>
public partial class MeasureRuleCommonSettingsView : UserControl
{
    public MeasureRuleCommonSettingsView()
    {
        InitializeComponent();

        // This has to come after InitializeComponent, because the named element exists only once
        // the XAML has loaded.
        DragDrop.SetIsDragSource(OrderedMeasureDetails, true);
        DragDrop.SetIsDropTarget(OrderedMeasureDetails, true);
    }
}
