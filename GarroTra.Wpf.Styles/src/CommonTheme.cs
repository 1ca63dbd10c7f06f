/*
 * Resources every theme shares: one pack URI to the Icons dictionary in the GarroTra.Wpf.Styles
 * assembly.
 */
using System;
using System.Collections.Generic;

namespace GarroTra.Wpf.Styles
{
    /// <summary>
    /// Resources shared by every theme.
    /// </summary>
    public class CommonTheme : IThemeResources
    {
        public List<Uri> ResourceDictionaries { get; } =
        [
            new Uri("pack://application:,,,/GarroTra.Wpf.Styles;component/src/Themes/Icons.xaml")
        ];
    }
}
