/*
 * Merges XAML resource dictionaries, loaded by pack URI from this add-in's own assembly, into a
 * tree configuration window so its tab, header and combo box templates resolve.
 * SetTemplateDictionaries adds the general set, and SetTrussNumberingTemplateDictionaries adds one
 * more for truss member marks. Each call builds fresh dictionaries and appends them, so calling a
 * method twice on the same window merges the same set twice.
 */
namespace GarroTra.Revit.FramingExtensions4D.ConfigSettings.TreeViewConfig
{
    using System;
    using System.Windows;
    using CommonControls.UI.TreeConfiguration;

    public static class TreeConfigWindowHelper
    {
        public static void SetTemplateDictionaries(TreeConfigMainWindow window)
        {
            // Setting Source loads each dictionary at once. All ten are built before any Add, so a
            // missing or broken XAML file throws here and leaves the window's resources untouched.
            var comboBoxDict = new ResourceDictionary() { Source = new Uri("pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Dictionaries\\ComboBox.xaml", UriKind.RelativeOrAbsolute) };
            var headerTemplatesDict = new ResourceDictionary() { Source = new Uri("pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Dictionaries\\HeaderTemplates.xaml", UriKind.RelativeOrAbsolute) };
            var smartAssemblyDict = new ResourceDictionary() { Source = new Uri("pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\SmartAssemblies\\Templates.xaml", UriKind.RelativeOrAbsolute) };
            var smartAssemblyConfigDict = new ResourceDictionary() { Source = new Uri("pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\SmartAssemblies\\ConfigTemplates.xaml", UriKind.RelativeOrAbsolute) };
            var partConfigintDict = new ResourceDictionary() { Source = new Uri("pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\View\\TabTemplates.xaml", UriKind.RelativeOrAbsolute) };
            var smartSettingsDict = new ResourceDictionary() { Source = new Uri("pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Classes\\Joins\\CustomFramingJoins\\ViewModel\\CustomJoinVmTabTemplates.xaml", UriKind.RelativeOrAbsolute) };
            var hipValleysConfigDict = new ResourceDictionary() { Source = new Uri("pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Classes\\Roof\\HipValley\\HipValleyConfigVmTabTemplates.xaml", UriKind.RelativeOrAbsolute) };
            var dimensioningSettingsDict = new ResourceDictionary() { Source = new Uri("pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\FramingDimensioning\\UI\\Resources\\TemplateResources\\TabTemplates.xaml", UriKind.RelativeOrAbsolute) };
            var cncMarkingTemplates = new ResourceDictionary() { Source = new Uri("pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Classes\\CNC\\MarkingConfig\\Templates.xaml", UriKind.RelativeOrAbsolute) };
            var markParamMultipleDocumentNumberingTemplate = new ResourceDictionary() { Source = new Uri("pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Classes\\Mark\\NumberingSetup\\View\\NumberingSetupTabTemplates.xaml", UriKind.RelativeOrAbsolute) };
            
            // Order matters: WPF searches merged dictionaries from the last added back to the
            // first. When two define the same key, the later one here wins, for example the
            // numbering templates over the combo box dictionary.
            window.Resources.MergedDictionaries.Add(comboBoxDict);
            window.Resources.MergedDictionaries.Add(headerTemplatesDict);
            window.Resources.MergedDictionaries.Add(smartAssemblyDict);
            window.Resources.MergedDictionaries.Add(smartAssemblyConfigDict);
            window.Resources.MergedDictionaries.Add(partConfigintDict);
            window.Resources.MergedDictionaries.Add(smartSettingsDict);
            window.Resources.MergedDictionaries.Add(hipValleysConfigDict);
            window.Resources.MergedDictionaries.Add(dimensioningSettingsDict);
            window.Resources.MergedDictionaries.Add(cncMarkingTemplates);
            window.Resources.MergedDictionaries.Add(markParamMultipleDocumentNumberingTemplate);
        }

        /// <summary>
        /// This works alone or after SetTemplateDictionaries; the window's existing merged
        /// dictionaries are kept.
        /// </summary>
        public static void SetTrussNumberingTemplateDictionaries(TreeConfigMainWindow window)
        {
            var trussMemberMarkTemplates = new ResourceDictionary() { Source = new Uri("pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\TrussRT\\TrussMemberMark\\View\\TrussMemberMarkTabTemplates.xaml", UriKind.RelativeOrAbsolute) };
            // The dictionary is appended after whatever is already merged. If
            // SetTemplateDictionaries ran first, a key defined in both resolves to the truss
            // template.
            window.Resources.MergedDictionaries.Add(trussMemberMarkTemplates);
        }
    }
}
