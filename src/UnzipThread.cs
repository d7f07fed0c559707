using System.ComponentModel;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;

namespace JKLauncher
{
  /// <summary>
  /// Extracts the files of a zip that have the given extension into the target folder, each
  /// under its own name without the zip's folders. It takes an UnzipThreadInfo and stops between
  /// files when cancelled.
  /// </summary>
  public class UnzipThread : BackgroundWorker
  {
    public UnzipThread()
    {
      WorkerReportsProgress = true;
      WorkerSupportsCancellation = true;
      DoWork += new DoWorkEventHandler(UnzipThread_DoWork);
    }

    private void UnzipThread_DoWork(object sender, DoWorkEventArgs args)
    {
      UnzipThreadInfo info = (UnzipThreadInfo)args.Argument;

      using (ZipInputStream zipStream = new ZipInputStream(File.OpenRead(info.zipFileName)))
      {
        ZipEntry entry;
        while ((entry = zipStream.GetNextEntry()) != null)
        {
          if (CancellationPending)
          {
            args.Cancel = true;
            return;
          }

          string fileName = Path.GetFileName(entry.Name);
          if (!entry.IsFile || !fileName.ToLower().EndsWith("." + info.fileExtension.TrimStart('.').ToLower()))
            continue;

          using (FileStream fileStream = File.Create(Path.Combine(info.targetFolder, fileName)))
          {
            zipStream.CopyTo(fileStream);
          }
          ReportProgress(0, fileName);
        }
      }
    }
  }
}
