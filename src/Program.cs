using System.Windows.Forms;
using System.Net.Sockets;
using System.Net.Mail;
using System.Runtime.CompilerServices;
using ICSharpCode.SharpZipLib.Zip;
using JKLauncher.Properties;

namespace JKLauncher
{
    /// <summary>
    /// Carries the download-report address to the background counting thread.
    /// </summary>
    struct UpdateDownloadCountThreadInfo
    {
        public string url;
    }
}
