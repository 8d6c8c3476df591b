// Stand-in for Ac.Mui.Localization, an outside localization library that can't be had here. It
// looks names up in an assembly's own embedded string resources for the current UI culture.
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;

namespace Ac.Mui
{
    public static class Localization
    {
        /// <summary>
        /// Two-letter code of the current UI culture.
        /// </summary>
        public static string Language => CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;

        public static string GetString(Assembly assembly, string name, string defaultValue)
        {
            foreach (var resource in assembly.GetManifestResourceNames())
            {
                if (!resource.EndsWith(".resources"))
                {
                    continue;
                }
                var baseName = resource.Substring(0, resource.Length - ".resources".Length);
                var value = new ResourceManager(baseName, assembly).GetString(name);
                if (value != null)
                {
                    return value;
                }
            }
            return defaultValue;
        }

        public static string GetString(Assembly assembly, string name, object[] arguments)
        {
            return string.Format(GetString(assembly, name, name), arguments);
        }

        /// <summary>
        /// Looks the name up in the calling assembly's strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string name, string defaultValue)
        {
            return GetString(Assembly.GetCallingAssembly(), name, defaultValue);
        }

        /// <summary>
        /// Sets the Text of the container and of every control inside it to the string named by
        /// the control's Name in the container's assembly; a control with no string keeps its Text.
        /// </summary>
        public static void SetControlsText(Control container)
        {
            SetControlsText(container, container.GetType().Assembly);
        }

        private static void SetControlsText(Control control, Assembly assembly)
        {
            control.Text = GetString(assembly, control.Name, control.Text);
            foreach (Control child in control.Controls)
            {
                SetControlsText(child, assembly);
            }
        }
    }
}
