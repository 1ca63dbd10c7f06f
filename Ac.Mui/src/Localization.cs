using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Ac.Mui
{
    /// <summary>
    /// Localized texts by key. Each assembly keeps its own string resources
    /// (&lt;root namespace&gt;.Properties.Strings); a missing key gives the caller's default.
    /// </summary>
    public static class Localization
    {
        private static readonly Dictionary<Assembly, ResourceManager> Managers = new Dictionary<Assembly, ResourceManager>();

        /// <summary>
        /// Text of the calling assembly; the key itself when it has none.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string code)
        {
            return GetString(Assembly.GetCallingAssembly(), code, code, null, false, false);
        }

        public static string GetString(Assembly assembly, string code, string defaultValue, CultureInfo culture, bool throwIfMissing, bool markMissing)
        {
            string text = null;
            try
            {
                text = GetManager(assembly)?.GetString(code, culture ?? CultureInfo.CurrentUICulture);
            }
            catch (MissingManifestResourceException)
            {
            }

            return text ?? defaultValue;
        }

        /// <summary>
        /// Text for the key, formatted with the arguments.
        /// </summary>
        public static string GetString(Assembly assembly, string name, object[] arguments, string defaultValue, CultureInfo culture, bool throwIfMissing, bool markMissing)
        {
            var text = GetString(assembly, name, defaultValue ?? name, culture, throwIfMissing, markMissing);
            return arguments == null || arguments.Length == 0 ? text : string.Format(text, arguments);
        }

        /// <summary>
        /// Gives the container and each control inside it the text stored under its Name in the
        /// container's assembly; a control without such text keeps its own.
        /// </summary>
        public static void SetControlsText(Control container)
        {
            if (container == null)
                return;
            SetControlText(container.GetType().Assembly, container);
        }

        private static void SetControlText(Assembly assembly, Control control)
        {
            if (!string.IsNullOrEmpty(control.Name))
                control.Text = GetString(assembly, control.Name, control.Text, null, false, false);
            foreach (Control child in control.Controls)
                SetControlText(assembly, child);
        }

        private static ResourceManager GetManager(Assembly assembly)
        {
            lock (Managers)
            {
                if (!Managers.TryGetValue(assembly, out var manager))
                {
                    var name = assembly.GetManifestResourceNames().FirstOrDefault(n => n.EndsWith(".Properties.Strings.resources"));
                    manager = name == null ? null : new ResourceManager(name.Substring(0, name.Length - ".resources".Length), assembly);
                    Managers[assembly] = manager;
                }
                return manager;
            }
        }
    }
}
