using System.Globalization;
using System.Resources;

namespace GarroTra.Utilities.Properties
{
    /// <summary>
    /// Strongly typed access to Resources.resx: the default product and sub-product folder names.
    /// </summary>
    internal static class Resources
    {
        private static readonly ResourceManager ResourceManager =
            new ResourceManager("GarroTra.Utilities.Properties.Resources", typeof(Resources).Assembly);

        internal static string ApplicationData_ProductF48 => ResourceManager.GetString("ApplicationData_ProductF48", CultureInfo.CurrentUICulture);

        internal static string ApplicationData_SubProductF48 => ResourceManager.GetString("ApplicationData_SubProductF48", CultureInfo.CurrentUICulture);
    }
}
