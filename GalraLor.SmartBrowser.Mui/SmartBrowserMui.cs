using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Ac.Mui;

namespace GalraLor.SmartBrowser.Mui
{
    /// <summary>
    /// Gives access to the localized strings of the originating assembly.
    /// </summary>
    public static class SmartBrowserMui
    {
        /// <summary>
        /// Not inlined, so the lookup stays in this assembly's own strings and never moves to the
        /// caller that would have inlined it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue = "")
        {
            return Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue);
        }
        /// <summary>
        /// Looks up the calling component's assembly, not this one; inlining would shift that to
        /// the caller's caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string name, object[] arguments)
        {
            return Localization.GetString(Assembly.GetCallingAssembly(), name, arguments);
        }
        /// <summary>
        /// Localizes the Text property of control and its contained controls.
        /// </summary>
        /// <param name="container">Top-level control to be localized recursively.</param>
        public static void SetControlsText(Control container)
        {
            Localization.SetControlsText(container);
        }
    }
}
