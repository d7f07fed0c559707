/*
 * Downloads a file from a URL into a folder, naming it after the last segment of the URL's path.
 * The asynchronous path creates an AsyncOperation on the calling thread and starts a WebClient.
 * WebClient's progress and completion callbacks are then posted back through that operation. On
 * completion the client is disposed and any partial file is deleted. Clearing webClient inside the
 * posted callback turns IsBusy false just before DownloadCompleted fires. The progress and status
 * event args carry no data.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Net;

namespace JKLauncher
{
  public class FileDownloadCompletedEventArgs : EventArgs
  {
    private readonly bool canceled;
    private readonly Exception error;
    private readonly string result;

    public FileDownloadCompletedEventArgs(bool canceled, Exception error, string result)
    {
      this.canceled = canceled;
      this.error = error;
      this.result = result;
    }

    public bool Canceled
    {
      get { return canceled; }
    }

    public Exception Error
    {
      get { return error; }
    }

    // The path of the saved file.
    public string Result
    {
      get { return result; }
    }
  }

  public class FileDownloadProgressChangedEventArgs : EventArgs
  {
  }

  public class FileDownloadStatusChangedEventArgs : EventArgs
  {
  }

  /// <summary>
  /// Downloads a URL's file into a folder under the file's own name. DownloadAsync raises its
  /// events on the thread that called it (the window's thread); Download works synchronously.
  /// </summary>
  public class FileDownloader
  {
    private WebClient webClient;
    private AsyncOperation asyncOperation;
    private string downloadingTo;

    public event EventHandler<FileDownloadCompletedEventArgs> DownloadCompleted;
    public event EventHandler<FileDownloadProgressChangedEventArgs> DownloadProgressChanged;
    public event EventHandler<FileDownloadStatusChangedEventArgs> DownloadStatusChanged;

    // The path the file is saved to.
    public string DownloadingTo
    {
      get { return downloadingTo; }
    }

    public bool IsBusy
    {
      // Only DownloadAsync sets webClient, so the synchronous Download never makes IsBusy true.
      get { return webClient != null; }
    }

    public void Download(string url, string folder)
    {
      downloadingTo = TargetFileName(url, folder);
      using (WebClient client = new WebClient())
      {
        client.DownloadFile(url, downloadingTo);
      }
    }

    public void DownloadAsync(string url, string folder)
    {
      downloadingTo = TargetFileName(url, folder);
      // CreateOperation captures the current SynchronizationContext, so the later Post and
      // PostOperationCompleted calls run on this thread.
      asyncOperation = AsyncOperationManager.CreateOperation(null);
      webClient = new WebClient();
      webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(webClient_DownloadProgressChanged);
      webClient.DownloadFileCompleted += new AsyncCompletedEventHandler(webClient_DownloadFileCompleted);
      // Raised synchronously on the caller's thread, before the transfer starts.
      if (DownloadStatusChanged != null)
        DownloadStatusChanged(this, new FileDownloadStatusChangedEventArgs());
      webClient.DownloadFileAsync(new Uri(url), downloadingTo);
    }

    public void DownloadAsyncCancel()
    {
      // After cancelling, the completion handler still runs, with Cancelled set to true.
      if (webClient != null)
        webClient.CancelAsync();
    }

    private void webClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
    {
      // Each progress report is handed over to the thread that started the download.
      asyncOperation.Post(delegate(object state)
      {
        if (DownloadProgressChanged != null)
          DownloadProgressChanged(this, new FileDownloadProgressChangedEventArgs());
      }, null);
    }

    private void webClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
    {
      ((WebClient)sender).Dispose();
      // A cancelled or failed download leaves no partial file behind.
      if ((e.Cancelled || e.Error != null) && File.Exists(downloadingTo))
        File.Delete(downloadingTo);
      FileDownloadCompletedEventArgs completedArgs = new FileDownloadCompletedEventArgs(e.Cancelled, e.Error, downloadingTo);
      asyncOperation.PostOperationCompleted(delegate(object state)
      {
        // Cleared on the caller's thread, so IsBusy never changes on a WebClient thread.
        webClient = null;
        if (DownloadCompleted != null)
          DownloadCompleted(this, completedArgs);
      }, null);
    }

    private static string TargetFileName(string url, string folder)
    {
      // LocalPath drops the query, so a URL path of /files/mod.zip with query ?v=2 saves to
      // folder\mod.zip.
      return Path.Combine(folder, Path.GetFileName(new Uri(url).LocalPath));
    }
  }
}
