using System;
using System.Collections.Generic;

namespace GarroTra.Wpf.Styles
{
    /// <summary>
    /// One theme's set of resource dictionaries, given by their pack URIs.
    /// </summary>
    public interface IThemeResources
    {
        List<Uri> ResourceDictionaries { get; }
    }
}
