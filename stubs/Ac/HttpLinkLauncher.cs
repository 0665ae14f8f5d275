// Replacement of the maker's Ac.Gui.Controls library, which can't be had here: only the call that
// RalleLor.Utilities makes.
using System.Diagnostics;

namespace Ac.Gui.Controls
{
    /// <summary>
    /// Opens web links.
    /// </summary>
    public static class HttpLinkLauncher
    {
        /// <summary>
        /// Opens the link with the system's handler.
        /// </summary>
        public static void OpenLink(string url)
        {
            Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
        }
    }
}
