/*
 * Background worker that checks a game executable against patch data from the launcher server, and
 * can download and unpack the patch. DoWork takes a JKLauncherServerThreadInput, fetches an XML
 * description holding features, url and hash, and hashes the local executable with SHA-256 as
 * upper-case hex. It reports through the status of a JKLauncherServerThreadOutput in args.Result:
 * "timeout", "network error", "error", "up-to-date", "checked" or "downloaded". On cancellation it
 * sets args.Cancel and no result, so completion handlers must check Cancelled before reading
 * Result.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.IO;
using System.Xml;
using ICSharpCode.SharpZipLib.Zip;
using System.Security.Cryptography;

namespace JKLauncher
{
  struct JKLauncherServerThreadInput
  {
    /// <summary>
    /// "mots" selects the MotS executable and any other value the JK one. The value is also sent to
    /// the server as the version parameter.
    /// </summary>
    public string game;
    // 'check' will only retrieve the patch meta info
    public string action;
  }

  struct JKLauncherServerThreadOutput
  {
    /// <summary>
    /// Set on every path that returns a result instead of cancelling.
    /// </summary>
    public string status;

    public string patchFeatures;
    public string patchFileName;
    public string patchExeHash;
  }

  class JKLauncherServerThread : BackgroundWorker
  {
    /// <summary>
    /// Turns on progress reporting and cancellation, and wires DoWork once per instance.
    /// </summary>
    public JKLauncherServerThread()
    {
      // for progress status (download file)
      this.WorkerReportsProgress = true;

      // for cancelling feature
      this.WorkerSupportsCancellation = true;

      this.DoWork += new DoWorkEventHandler(JKLauncherServerThread_DoWork);
    }

    private void JKLauncherServerThread_DoWork(Object sender, DoWorkEventArgs args)
    {
      JKLauncherServerThreadInput myInput = (JKLauncherServerThreadInput)args.Argument;
      JKLauncherServerThreadOutput myResult = new JKLauncherServerThreadOutput();
      string fileURL;

      // check latest jk.exe version
      // =======================
      HttpWebRequest testRequest = null;
      HttpWebResponse testResponse = null;
      Stream resStream = null;
      try
      {
        if (this.CancellationPending)
        {
          args.Cancel = true;
          return;
        }

        // Builds the query by plain concatenation: a server setting S and game "jk" give S +
        // "?action=GetPatchUpdate&version=jk". A missing settings row throws here, and the general
        // catch turns that into "error".
        fileURL = JKLauncherApp.jklauncherSettings.JKLauncherServer;
        fileURL += @"?action=GetPatchUpdate";
        fileURL += @"&version=";
        fileURL += myInput.game;

        testRequest = (HttpWebRequest)WebRequest.Create(fileURL);
        testResponse = (HttpWebResponse)testRequest.GetResponse();
        resStream = testResponse.GetResponseStream();

        XmlDocument xmlDoc = new XmlDocument();
        // With no resolver, the XmlDocument does not fetch external DTDs or entities named in the
        // response.
        xmlDoc.XmlResolver = null;
        xmlDoc.Load(resStream);

        if (this.CancellationPending)
        {
          if (testResponse != null)
            testResponse.Close();

          args.Cancel = true;
          return;
        }

        // Expects a root element patchUpdate with features, url and hash children. Any other root
        // makes patchUpdate null, the next line throws, and the general catch turns that into
        // "error".
        XmlNodeList listOfPatchUpdate = xmlDoc.SelectNodes(@"/patchUpdate");
        XmlNode patchUpdate = listOfPatchUpdate.Item(0);

        myResult.patchFeatures = patchUpdate.SelectSingleNode("features").InnerText;

        // fileURL is reused: from here on it holds the patch download address rather than the
        // query.
        fileURL = patchUpdate.SelectSingleNode("url").InnerText;
        myResult.patchExeHash = patchUpdate.SelectSingleNode("hash").InnerText;
      }
      catch (WebException testWebException)
      {
        // check if the error happend because the webserver is just too slow
        if (testWebException.Status == WebExceptionStatus.Timeout)
        {
          // should nicely disconnect from server or so
          if (testResponse != null)
            testResponse.Close();

          // Only a timeout gets its own status; every other WebException, including HTTP error
          // responses, becomes "network error".
          myResult.status = "timeout";
          args.Result = myResult;
        }
        else
        {
          myResult.status = "network error";
          args.Result = myResult;
        }
        return;
      }
      catch
      {
        // should nicely disconnect from server or so
        if (testResponse != null)
          testResponse.Close();

        myResult.status = "error";
        args.Result = myResult;
        return;
      }
      // =======================
      if (testResponse != null)
        testResponse.Close();

      FileStream game = null;
      byte[] hashValue;
      try
      {
        // A missing or unreadable executable falls into the catch below and ends as "error".
        if (myInput.game == "mots")
        {
          game = new FileStream(JKLauncherApp.jklauncherSettings.MotSGameExeFileName, FileMode.Open, FileAccess.Read);
        }
        else
        {
          game = new FileStream(JKLauncherApp.jklauncherSettings.JKGameExeFileName, FileMode.Open, FileAccess.Read);
        }
        SHA256 gameCrypt = new SHA256Managed();
        hashValue = gameCrypt.ComputeHash(game);
        game.Close();
      }
      catch
      {
        if (game != null)
          game.Close();

        myResult.status = "error";
        args.Result = myResult;
        return;
      }

      // Each byte becomes two upper-case hex digits (0x0A gives "0A"), so the 32-byte SHA-256
      // digest yields 64 characters.
      System.Text.StringBuilder hexString = new System.Text.StringBuilder(hashValue.Length);
      for (int i = 0; i < hashValue.Length; i++)
      {
        hexString.Append(hashValue[i].ToString("X2"));
      }
      string hash = hexString.ToString();
      // String equality is case-sensitive, so the server's hash must also be upper-case hex to
      // match. A match ends with "up-to-date" and an empty patchFileName.
      if (hash == myResult.patchExeHash)
      {
        myResult.patchFileName = "";
        myResult.status = "up-to-date";
        args.Result = myResult;
      }
      else
      {
        // With action "check" the work stops after the comparison, leaving features and hash in
        // the result; any other action goes on to download.
        if (myInput.action == "check")
        {
          myResult.patchFileName = "";
          myResult.status = "checked";
          args.Result = myResult;
        }
        else
        {
          if (this.CancellationPending)
          {
            args.Cancel = true;
            return;
          }

          // Patches go into the patches folder under the chosen game's user data folder, which is
          // created if absent. An exception from creating it is not caught here, so it reaches the
          // completion handler as Error rather than as a status.
          string downloadFolder = (myInput.game == "mots" ? JKLauncherApp.jklauncherSettings.MotsUserDataFolder : JKLauncherApp.jklauncherSettings.JkUserDataFolder) + @"\" + FileLocations.patchesFolder;
          if (!Directory.Exists(downloadFolder))
          {
            Directory.CreateDirectory(downloadFolder);
          }
          try
          {
            FileDownloader myDownloader = new FileDownloader();
            myDownloader.Download(fileURL, downloadFolder);

            // The path the downloader reports becomes both the result's patchFileName and the zip
            // opened below.
            myResult.patchFileName = myDownloader.DownloadingTo;
          }
          catch
          {
            myResult.status = "error";
            args.Result = myResult;
            return;
          }

          // unzip file
          try
          {
            // Extracts into a temp folder inside the patches folder; the zip itself stays in
            // place.
            string tempFolder = downloadFolder + "\\" + "temp" + @"\";
            if (!Directory.Exists(tempFolder))
            {
              Directory.CreateDirectory(tempFolder);
            }

            using (ZipInputStream s = new ZipInputStream(File.OpenRead(myResult.patchFileName)))
            {

              ZipEntry theEntry;
              while ((theEntry = s.GetNextEntry()) != null)
              {
                // GetFileName drops directories, so all entries land flat in the temp folder.
                // Directory entries yield an empty name and are skipped. A later entry with the
                // same file name overwrites an earlier one, because File.Create truncates.
                string entryFileName = Path.GetFileName(theEntry.Name);
                if (entryFileName == string.Empty)
                  continue;

                string fileName = tempFolder + @"\" + entryFileName;
                using (FileStream streamWriter = File.Create(fileName))
                {
                  // Copies the current entry in 2048-byte chunks; Read returns 0 at the end of
                  // that entry, which ends the loop.
                  int size = 2048;
                  byte[] data = new byte[2048];
                  while (true)
                  {
                    size = s.Read(data, 0, data.Length);
                    if (size > 0)
                    {
                      streamWriter.Write(data, 0, size);
                    }
                    else
                    {
                      break;
                    }
                  }
                }
              }
            }
          }
          catch
          {
            myResult.status = "error";
            args.Result = myResult;
            return;
          }

          // Reached only after every entry is written; the extracted files stay in the temp
          // folder.
          myResult.status = "downloaded";
          args.Result = myResult;
        }
      }
    }
  }
}
