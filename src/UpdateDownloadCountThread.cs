/*
 * Runs on a BackgroundWorker that takes an UpdateDownloadCountThreadInfo argument and loads the
 * XML document at its url. Cancellation is checked once, before the load, and any load failure is
 * swallowed.
 */
using System.ComponentModel;
using System.Xml;

namespace JKLauncher
{
    class UpdateDownloadCountThread : BackgroundWorker
    {
#region Public
        public UpdateDownloadCountThread()
        {
            this.WorkerReportsProgress = true;
            this.WorkerSupportsCancellation = true;
            this.DoWork += new DoWorkEventHandler(this.UpdateDownloadCountThread_DoWork);
        }
#endregion

#region Private
        private void UpdateDownloadCountThread_DoWork(object sender, DoWorkEventArgs args)
        {
            // An argument of another type throws outside the try, and the worker reports it as the
            // completion error.
            UpdateDownloadCountThreadInfo info = (UpdateDownloadCountThreadInfo)args.Argument;
            try
            {
                XmlDocument doc = new XmlDocument();
                if (this.CancellationPending)
                {
                    args.Cancel = true;
                    return;
                }
                doc.Load(info.url);
            }
            catch
            {
            }
        }
#endregion
    }
}
