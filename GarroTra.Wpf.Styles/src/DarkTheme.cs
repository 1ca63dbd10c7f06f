/*
 * Dark theme's resource dictionaries; the list starts empty.
 */
using System;
using System.Collections.Generic;

namespace GarroTra.Wpf.Styles
{
    public class DarkTheme : IThemeResources
    {
        public List<Uri> ResourceDictionaries { get; } = [];
    }
}
