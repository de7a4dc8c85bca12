/*
 * Thin wrappers that send this assembly's localized-string lookups and control-text updates to the
 * Localization helper.
 */
using System.Configuration.Assemblies;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using Ac.Mui;

namespace JaltaRia.SmartBrowser.Mui
{
    public static class SmartBrowserMui
    {
        /// <summary>
        /// Blocking inlining keeps GetExecutingAssembly resolving to this assembly even when a
        /// caller in another assembly uses this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue = "")
        {
            return Localization.GetString(
                Assembly.GetExecutingAssembly(),
                mlCode,
                defaultValue,
                null, false, false);
        }

        /// <summary>
        /// Passes the container straight to Localization; unlike GetString, no assembly is
        /// supplied.
        /// </summary>
        public static void SetControlsText(Control container)
        {
            Localization.SetControlsText(container);
        }
    }

    public class SmartBrowserMuiHack
    {

    }
}
