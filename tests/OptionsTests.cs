/*
 * Drives the Jedi Knight and Mysteries of the Sith options windows against a fresh settings row, a
 * temporary folder tree and a local HTTP server that WebServerFixture starts once for the whole
 * class. Each test gets its own random folder and points the shared JKLauncherApp settings at it.
 * It then builds JkOptionsForm or MotsOptionsForm and checks the registry values, settings fields,
 * files or text boxes those windows leave behind. Patch jobs run while Click pumps window
 * messages, so their result text is read only after the Check button is enabled again. Dispose
 * deletes the folder tree after every test.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace JKLauncher.Tests
{
  // Starts the web server stand-in (stubs/webserver/server.py) on a free port for the patch tests.
  public class WebServerFixture : IDisposable
  {
    /// <summary>
    /// Address of lister.php on the loopback port the script listens on; each test's constructor
    /// copies it into the settings row.
    /// </summary>
    public readonly string Url;
    private readonly Process server;

    public WebServerFixture()
    {
      // Binding port 0 lets the system pick a free port; the probe is stopped at once so the
      // Python script can bind that same port.
      TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
      probe.Start();
      int port = ((IPEndPoint)probe.LocalEndpoint).Port;
      probe.Stop();
      // Goes four levels up from the test binaries' folder, then down into stubs/webserver.
      string script = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/webserver/server.py"));
      // The script path is quoted because it may hold spaces, and the port goes as the second
      // argument. Standard error is redirected and read asynchronously by the next line, which
      // keeps the child's error pipe drained.
      server = Process.Start(new ProcessStartInfo("python3", "\"" + script + "\" " + port) { UseShellExecute = false, RedirectStandardError = true });
      server.BeginErrorReadLine();
      Url = "http://127.0.0.1:" + port + "/lister.php";
      // Polls with a connect until the server accepts, at most 100 tries 100 ms apart (about ten
      // seconds); after that the loop ends and the tests start anyway.
      for (int i = 0; i < 100; i++)
      {
        try { new TcpClient("127.0.0.1", port).Close(); break; }
        catch (SocketException) { System.Threading.Thread.Sleep(100); }
      }
    }

    public void Dispose()
    {
      // Kill then WaitForExit, so the process and its port are gone before Dispose returns.
      server.Kill();
      server.WaitForExit();
    }
  }

  // The options windows share JKLauncherApp's settings row and the game registry keys.
  [Collection("JKLauncherApp")]
  public class OptionsTests : IClassFixture<WebServerFixture>, IDisposable
  {
    private readonly WebServerFixture web;
    /// <summary>
    /// Every file and user data folder a test makes lives under this random folder, so tests never
    /// share files.
    /// </summary>
    private readonly string dir = Path.Combine(Path.GetTempPath(), "options test " + Path.GetRandomFileName());

    /// <summary>
    /// xUnit builds a new instance for each test, so this runs before every test, always with the
    /// same fixture.
    /// </summary>
    public OptionsTests(WebServerFixture web)
    {
      this.web = web;
      // A new settings row, as MainForm makes when there is no settings file.
      JKLauncherApp.jklauncherSettingsDataSet.JKLauncherSettings.Clear();
      JKLauncherApp.jklauncherSettings = JKLauncherApp.jklauncherSettingsDataSet.JKLauncherSettings.NewJKLauncherSettingsRow();
      JKLauncherApp.jklauncherSettingsDataSet.JKLauncherSettings.AddJKLauncherSettingsRow(JKLauncherApp.jklauncherSettings);
      // Both user data folders sit under dir, so anything the windows create there is removed by
      // Dispose.
      JKLauncherApp.jklauncherSettings.JkUserDataFolder = Path.Combine(dir, "jk data");
      JKLauncherApp.jklauncherSettings.MotsUserDataFolder = Path.Combine(dir, "mots data");
      // Patch checks go to the local server unless a test overrides this.
      JKLauncherApp.jklauncherSettings.JKLauncherServer = web.Url;
    }

    public void Dispose()
    {
      // The recursive delete also removes patch downloads and moved files.
      Directory.Delete(dir, true);
    }

    /// <summary>
    /// Creates dir\folder and writes the given text as the exe's content, then returns the full
    /// path. Patch tests choose this text so the exe's hash does or does not match the server's
    /// patch.
    /// </summary>
    private string Exe(string folder, string name, string content)
    {
      Directory.CreateDirectory(Path.Combine(dir, folder));
      string exe = Path.Combine(dir, folder, name);
      File.WriteAllText(exe, content);
      return exe;
    }

    /// <summary>
    /// Searches all nested controls by name and takes the first match. No match throws
    /// IndexOutOfRangeException, and a control of another type throws InvalidCastException.
    /// </summary>
    private static T Find<T>(Form form, string name) where T : Control
    {
      return (T)form.Controls.Find(name, true)[0];
    }

    // Clicks a Patches tab button and lets the window's messages run until the job's text is shown.
    private static string Click(Form form, string button)
    {
      TextBox progress = Find<TextBox>(form, "patchesProgressTextBox");
      // Clearing the box first makes the returned text belong to this click only.
      progress.Text = "";
      Find<Button>(form, button).PerformClick();
      Stopwatch watch = Stopwatch.StartNew();
      // Waits on the Check button for every job, so this relies on the form disabling it while a
      // job runs. DoEvents lets the form's completion messages update the controls. After 30
      // seconds it gives up and returns whatever text is there.
      while (!Find<Button>(form, "patchesCheckButton").Enabled && watch.ElapsedMilliseconds < 30000)
      {
        Application.DoEvents();
        System.Threading.Thread.Sleep(20);
      }
      return progress.Text;
    }

    // Presses a Game EXE "..." button and cancels the file dialog it opens.
    private static void BrowseAndCancel(Form form, string button)
    {
      // A WinForms timer still ticks inside the dialog's modal loop, so it can close the dialog
      // that blocks PerformClick below.
      Timer cancel = new Timer { Interval = 200 };
      cancel.Tick += delegate
      {
        // Closes only the first modal form other than the options window itself.
        foreach (Form open in Application.OpenForms)
          if (open != form && open.Modal)
          {
            open.Close();
            break;
          }
      };
      cancel.Start();
      Find<Button>(form, button).PerformClick();
      // Reached once PerformClick returns, that is after the dialog has closed.
      cancel.Dispose();
    }

    /// <summary>
    /// Reads the patch file the server offers for the given version folder. An exe written with
    /// this text is reported as up to date.
    /// </summary>
    private static string PatchedExe(string version)
    {
      return File.ReadAllText(Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/webserver/files/patches", version, "UnofficialPatch.dat")));
    }

    [Fact]
    public void JkWindowWritesExeFolderFileAndSwitchesToTheRegistryAtTheNextStart()
    {
      string exe = Exe("Jedi Knight", "jk.exe", "placeholder");
      JKLauncherApp.jklauncherSettings.JKGameExeFileName = exe;
      // Debug on with DebugCon off gives "-debug log", and Verbose with Verbose1 gives "-verbose
      // 1". WindowGui off adds nothing, and "-path Mod" appears without any setting here.
      JKLauncherApp.jklauncherSettings.JKCommandLineDebugIsChecked = true;
      JKLauncherApp.jklauncherSettings.JKCommandLineDebugConIsChecked = false;
      JKLauncherApp.jklauncherSettings.JKCommandLineFramerateIsChecked = true;
      JKLauncherApp.jklauncherSettings.JKCommandLineVerboseIsChecked = true;
      JKLauncherApp.jklauncherSettings.JKCommandLineVerbose1IsChecked = true;
      JKLauncherApp.jklauncherSettings.JKCommandLineVerbose2IsChecked = false;
      JKLauncherApp.jklauncherSettings.JKCommandLineWindowGuiIsChecked = false;
      using (JkOptionsForm form = new JkOptionsForm())
      {
        // Building the window alone writes the game's registry values from the settings row: the
        // folder twice, the file name and the command line.
        Assert.Equal(Path.GetDirectoryName(exe), Registry.GetValue(RegistryKeys.JK, "CurrentDirectory", null));
        Assert.Equal(Path.GetDirectoryName(exe), Registry.GetValue(RegistryKeys.JK, "Path", null));
        Assert.Equal("jk.exe", Registry.GetValue(RegistryKeys.JK, "File", null));
        Assert.Equal(" -debug log -framerate -path Mod -verbose 1", Registry.GetValue(RegistryKeys.JK, "CommandLine", null));

        form.ShowGeneralOptions();
        // Checking the box while the General tab is shown changes the setting; the next window
        // built writes it into the registry.
        Find<CheckBox>(form, "jkDevModeCheckBox").Checked = true;
        form.Hide();
      }
      using (new JkOptionsForm())
      {
        // -devmode lands between -debug log and -framerate, so the line follows a fixed option
        // order, not the order in which boxes were checked.
        Assert.Equal(" -debug log -devmode -framerate -path Mod -verbose 1", Registry.GetValue(RegistryKeys.JK, "CommandLine", null));
      }
    }

    [Fact]
    public void MotsCogLogFailFixedAndRecordBoxesReachTheCommandLine()
    {
      string exe = Exe("Mysteries of the Sith", "jkm.exe", "placeholder");
      JKLauncherApp.jklauncherSettings.MotSGameExeFileName = exe;
      using (MotsOptionsForm form = new MotsOptionsForm())
      {
        // With none of the boxes set, a fresh row gives MotS this line.
        Assert.Equal(" -path Mod -windowgui", Registry.GetValue(RegistryKeys.MotS, "CommandLine", null));
        form.ShowGeneralOptions();
        foreach (string box in new string[] { "motsCogLogCheckBox", "motsFailCheckBox", "motsFixedCheckBox", "motsRecordCheckBox" })
        {
          Find<CheckBox>(form, box).Checked = true;
        }
        form.Hide();
      }
      using (new MotsOptionsForm())
      {
        Assert.Equal(Path.GetDirectoryName(exe), Registry.GetValue(RegistryKeys.MotS, "CurrentDirectory", null));
        Assert.Equal("jkm.exe", Registry.GetValue(RegistryKeys.MotS, "File", null));
        // The four switches are appended after -windowgui in this order.
        Assert.Equal(" -path Mod -windowgui -coglog -fail -fixed -record", Registry.GetValue(RegistryKeys.MotS, "CommandLine", null));
      }
    }

    [Fact]
    public void AnUnsetExeIsFoundFromTheGamesRegistryValues()
    {
      string jk = Exe("jk install", "jk.exe", "placeholder");
      string mots = Exe("mots install", "mots.exe", "placeholder");
      // The test fills index 1 of the JK list and indexes 2 and 4 of the MotS list; the fresh
      // settings row has no exe for either game.
      RegistryKeyAndField jkInstallPath = JKLauncherApp.registryJK.PotentialJKExeRegistrySettings[1];
      RegistryKeyAndField[] motsSettings = JKLauncherApp.registryJK.PotentialMotSExeRegistrySettings;
      Registry.SetValue(jkInstallPath.key, jkInstallPath.field, Path.GetDirectoryName(jk));
      // A DirectPlay Path with the exe's own name from File.
      Registry.SetValue(motsSettings[2].key, motsSettings[2].field, Path.GetDirectoryName(mots));
      Registry.SetValue(motsSettings[4].key, motsSettings[4].field, "mots.exe");
      try
      {
        using (new JkOptionsForm())
        using (new MotsOptionsForm())
        {
          // The JK exe is the install folder joined with jk.exe. The MotS exe joins the DirectPlay
          // folder with the name taken from the File value, and the window also writes that name
          // into its own key.
          Assert.Equal(jk, JKLauncherApp.jklauncherSettings.JKGameExeFileName);
          Assert.Equal(mots, JKLauncherApp.jklauncherSettings.MotSGameExeFileName);
          Assert.Equal("mots.exe", Registry.GetValue(RegistryKeys.MotS, "File", null));
        }
      }
      finally
      {
        // Substring(19) cuts the length of an HKEY_LOCAL_MACHINE\ prefix so the rest opens under
        // Registry.LocalMachine. DeleteValue with false skips missing values, so cleanup works
        // even when a step failed early.
        Registry.LocalMachine.OpenSubKey(jkInstallPath.key.Substring(19), true).DeleteValue(jkInstallPath.field, false);
        RegistryKey directPlay = Registry.LocalMachine.OpenSubKey(motsSettings[2].key.Substring(19), true);
        directPlay.DeleteValue(motsSettings[2].field, false);
        directPlay.DeleteValue(motsSettings[4].field, false);
      }
    }

    [Fact]
    public void MovingTheUserDataFolderMovesItsFilesAndKeepsOnesAlreadyThere()
    {
      string from = Path.Combine(dir, "old", "levels");
      string to = Path.Combine(dir, "new", "levels");
      Directory.CreateDirectory(from);
      Directory.CreateDirectory(to);
      File.WriteAllText(Path.Combine(from, "a.gob"), "a");
      File.WriteAllText(Path.Combine(from, "b.gob"), "old b");
      File.WriteAllText(Path.Combine(from, "notes.txt"), "n");
      File.WriteAllText(Path.Combine(to, "b.gob"), "new b");
      using (JkOptionsForm form = new JkOptionsForm())
      {
        // The folder dialog's OK hands the old and new folders to MoveFiles.
        ChatTests.Call(form, "MoveFiles", from, to, "*.gob");
      }
      // Worked case: a.gob moves over. b.gob exists in both folders, so the target's copy stays
      // and the source's copy is dropped. notes.txt does not match *.gob and stays behind.
      Assert.Equal("a", File.ReadAllText(Path.Combine(to, "a.gob")));
      Assert.Equal("new b", File.ReadAllText(Path.Combine(to, "b.gob")));
      Assert.Equal(new[] { Path.Combine(from, "notes.txt") }, Directory.GetFiles(from));
    }

    [Fact]
    public void AnExeChosenAfterAFirstStartReachesTheLevelsTabWithNoRestart()
    {
      // The gob goes into an Episode folder beside the exe that the test chooses below.
      JKTests.WriteGob(Path.Combine(Directory.CreateDirectory(Path.Combine(dir, "Jedi Knight", "Episode")).FullName, "chosen.gob"),
                       "episode.jk", "\"Chosen Pack\"\nend\n");
      using (JkOptionsForm form = new JkOptionsForm())
      {
        form.ShowGeneralOptions();
        Find<TextBox>(form, "jkGameExeTextBox").Text = Exe("Jedi Knight", "jk.exe", "placeholder");
        // Cancelling the dialog keeps the path typed into the box, and the Levels tab uses that
        // path without reopening the window.
        BrowseAndCancel(form, "jkGameExeButton");
        form.ShowLevels();
        Find<Button>(form, "levelsRefreshButton").PerformClick();
        // Level rows are keyed on ID, the gob's file name, so Find locates the new gob, which must
        // come out Active.
        Assert.True(((JKLauncherSettingsDataSet.LevelRow)JKLauncherApp.jklauncherSettingsDataSet.Level.Rows.Find("chosen.gob")).Active);
        form.Hide();
      }
    }

    [Fact]
    public void AMissingMotsExeIsLeftUnchecked()
    {
      using (MotsOptionsForm form = new MotsOptionsForm())
      {
        form.ShowGeneralOptions();
        Find<TextBox>(form, "GameExeTextBox").Text = Path.Combine(dir, "missing.exe");
        BrowseAndCancel(form, "GameExeButton");
        // A path to no file leaves the installed date as "(Unchecked)" rather than failing.
        Assert.Equal("(Unchecked)", Find<TextBox>(form, "patchesInstalledDateTextBox").Text);
        form.Hide();
      }
    }

    [Fact]
    public void WithNoExeTheUserDataLevelsAndModsFoldersAreStillMade()
    {
      using (new JkOptionsForm())
      using (new MotsOptionsForm())
      {
        // Neither exe is set in the fresh row, yet building each window creates its user data
        // subfolder.
        Assert.True(Directory.Exists(Path.Combine(dir, "jk data", "levels")));
        Assert.True(Directory.Exists(Path.Combine(dir, "mots data", "mods")));
      }
    }

    [Fact]
    public void AReplyWithoutTheUpdateNodesIsAnError()
    {
      JKLauncherApp.jklauncherSettings.JKGameExeFileName = Exe("Jedi Knight", "jk.exe", "placeholder");
      // A patch server whose reply has no features, url or hash.
      JKLauncherApp.jklauncherSettings.JKLauncherServer = AddonsTests.FakeServer("200 OK\r\n\r\n<?xml version=\"1.0\"?>\n<patchUpdate />\n") + "lister.php";
      using (JkOptionsForm form = new JkOptionsForm())
      {
        form.ShowPatches();
        Assert.Equal("Error reading the info.", Click(form, "patchesCheckButton"));
        form.Hide();
      }
    }

    [Fact]
    public void CheckingAMovedExeIsAnError()
    {
      // The exe path points into a folder that was never created.
      JKLauncherApp.jklauncherSettings.MotSGameExeFileName = Path.Combine(dir, "moved", "jkm.exe");
      using (MotsOptionsForm form = new MotsOptionsForm())
      {
        form.ShowPatches();
        Assert.Equal("Error reading the info.", Click(form, "patchesCheckButton"));
        form.Hide();
      }
    }

    [Fact]
    public void CheckShowsTheServersFeaturesAndTellsUpToDateByHash()
    {
      string exe = Exe("Jedi Knight", "jk.exe", PatchedExe("jk"));
      JKLauncherApp.jklauncherSettings.JKGameExeFileName = exe;
      using (JkOptionsForm form = new JkOptionsForm())
      {
        form.ShowPatches();
        // The exe's content equals the server's patch file, so its hash matches and the installed
        // features box is filled.
        Assert.Equal("JK is up to date with latest patch.", Click(form, "patchesCheckButton"));
        Assert.StartsWith("Stand-in patch for JK", Find<TextBox>(form, "patchesInstalledFeaturesTextBox").Text);

        // Changing the exe's bytes breaks the match, so the check now fills the latest features
        // box and reports a refresh instead.
        File.WriteAllText(exe, "placeholder");
        Assert.Equal("JK has been checked. Info refreshed.", Click(form, "patchesCheckButton"));
        Assert.StartsWith("Stand-in patch for JK", Find<TextBox>(form, "patchesLatestFeaturesTextBox").Text);
        form.Hide();
      }
    }

    [Fact]
    public void InstallFetchesEachGamesPatchIntoItsOwnFolderAndLeavesAnExeThatIsNotTheOriginal()
    {
      string jk = Exe("Jedi Knight", "jk.exe", "not the original");
      string mots = Exe("Mysteries of the Sith", "jkm.exe", "not the original");
      JKLauncherApp.jklauncherSettings.JKGameExeFileName = jk;
      JKLauncherApp.jklauncherSettings.MotSGameExeFileName = mots;
      using (JkOptionsForm jkForm = new JkOptionsForm())
      using (MotsOptionsForm motsForm = new MotsOptionsForm())
      {
        jkForm.ShowPatches();
        // Both windows fail in the same way, each in its own game's user data folder.
        Assert.Equal("Failed to install latest patch.", Click(jkForm, "patchesInstallButton"));
        motsForm.ShowPatches();
        Assert.Equal("Failed to install latest patch.", Click(motsForm, "patchesInstallButton"));
        jkForm.Hide();
        motsForm.Hide();
      }
      // The patcher was fetched and unzipped, but the SHA-256 check kept it from running.
      Assert.True(File.Exists(Path.Combine(dir, "jk data", "patches", "temp", "jk-extension.dll")));
      Assert.True(File.Exists(Path.Combine(dir, "mots data", "patches", "temp", "UnofficialPatcher.exe")));
      // No backup of the exe was made, and both exes keep their content.
      Assert.False(File.Exists(Path.Combine(dir, "jk data", "patches", "jk.exe")));
      Assert.Equal("not the original", File.ReadAllText(jk));
      Assert.Equal("not the original", File.ReadAllText(mots));
    }

    [Fact]
    public void RevertPutsTheBackedUpExeBack()
    {
      string exe = Exe("Jedi Knight", "jk.exe", PatchedExe("jk"));
      JKLauncherApp.jklauncherSettings.JKGameExeFileName = exe;
      // The backup sits in patches under the JK user data folder, where the revert takes it from.
      Directory.CreateDirectory(Path.Combine(dir, "jk data", "patches"));
      File.WriteAllText(Path.Combine(dir, "jk data", "patches", "jk.exe"), "backup");
      using (JkOptionsForm form = new JkOptionsForm())
      {
        form.ShowPatches();
        // Check runs first; its text is not asserted.
        Click(form, "patchesCheckButton");
        // The backup is not the original exe either, so the hash check reports it.
        Assert.Equal("Failed to revert back to original.", Click(form, "patchesRevertButton"));
        form.Hide();
      }
      // Although the revert reports failure, the backup's content has been copied over the exe.
      Assert.Equal("backup", File.ReadAllText(exe));
    }
  }
}
