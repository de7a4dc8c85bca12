// Stand-in for the maker's GUI library (Ac.Gui): a small working replacement of the link launcher
// and the exception window that the project calls.
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Ac.Gui.Controls
{
    public static class HttpLinkLauncher
    {
        /// <summary>
        /// Asks the system to open the link: xdg-open on Linux, the shell elsewhere.
        /// </summary>
        public static void OpenLink(string url)
        {
            var startInfo = Environment.OSVersion.Platform == PlatformID.Unix
                ? new ProcessStartInfo("xdg-open", url) { UseShellExecute = false }
                : new ProcessStartInfo(url) { UseShellExecute = true };
            Process.Start(startInfo);
        }
    }
}

namespace Ac.Gui.Forms
{
    public static class ExceptionHandler
    {
        /// <summary>
        /// Shows the exception's details in a modal window.
        /// </summary>
        public static void Show(Exception exception)
        {
            using var form = new Form { Text = exception.GetType().Name, Width = 640, Height = 400 };
            form.Controls.Add(new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Text = exception.ToString() });
            form.ShowDialog();
        }
    }
}
