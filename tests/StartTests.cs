/*
 * Brings up MainForm against an empty data set and checks what starting, hiding, reopening and
 * exiting do to the settings file, the DirectPlay registry key and the window's menus and panes.
 * Settings are read back from disk through a separate data set, so assertions see what was saved
 * rather than what is held in memory. Some tests open the About, options and install windows
 * through the menu. The last test checks the toast windows on their own. The tray test removes the
 * DirectPlay values it sets.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace JKLauncher.Tests
{
  // Each test starts the launcher's main window the way JKLauncherApp.Main does, as a fresh program
  // without a settings file (JKLauncherApp.SettingsFile), and puts back whatever file was there.
  public class StartTests : IDisposable
  {
    /// <summary>
    /// Full key path for Registry.GetValue and SetValue; the finally block below opens the same key
    /// without the HKEY_LOCAL_MACHINE prefix.
    /// </summary>
    private const string DirectPlayJK = @"HKEY_LOCAL_MACHINE\Software\Microsoft\DirectPlay\Applications\Jedi Knight 1.0";
    /// <summary>
    /// The real settings file waits under this name while a test runs.
    /// </summary>
    private readonly string savedSettingsFile = JKLauncherApp.SettingsFile + ".starttests";

    public StartTests()
    {
      if (File.Exists(JKLauncherApp.SettingsFile))
        File.Move(JKLauncherApp.SettingsFile, savedSettingsFile);
      // A new data set keeps rows from another test out of MainForm's load.
      JKLauncherApp.jklauncherSettingsDataSet = new JKLauncherSettingsDataSet();
    }

    public void Dispose()
    {
      // Removes the file the test's MainForm wrote; File.Delete does not throw when no file is
      // there.
      File.Delete(JKLauncherApp.SettingsFile);
      if (File.Exists(savedSettingsFile))
        File.Move(savedSettingsFile, JKLauncherApp.SettingsFile);
    }

    private static MainForm Start()
    {
      MainForm mainForm = new MainForm();
      // DoEvents runs the messages queued by showing the window before the test reads its state.
      mainForm.Show();
      Application.DoEvents();
      return mainForm;
    }

    private static JKLauncherSettingsDataSet.JKLauncherSettingsRow ReadSettingsFile(string file)
    {
      // Reading into a separate data set checks the file, not JKLauncherApp's rows.
      JKLauncherSettingsDataSet dataSet = new JKLauncherSettingsDataSet();
      dataSet.ReadXml(file);
      return (JKLauncherSettingsDataSet.JKLauncherSettingsRow)dataSet.JKLauncherSettings.Rows[0];
    }

    [Fact]
    public void FirstStartWritesTheDefaultSettingsAndRegistersTheGames()
    {
      MainForm mainForm = Start();
      try
      {
        JKLauncherSettingsDataSet.JKLauncherSettingsRow settings = ReadSettingsFile(JKLauncherApp.SettingsFile);
        Assert.Equal("http://serverlist.example/lister.php", settings.JKLauncherServer);
        Assert.True(settings.SoundsAreEnabled);
        // The Guid value is written in the braced "B" form.
        Assert.Equal(ApplicationGUID.JediKnightApplicationGUID.ToString("B"), Registry.GetValue(DirectPlayJK, "Guid", null));
        // The tray's open item is disabled while the window is shown.
        Assert.False(LobbyTests.Get<ToolStripMenuItem>(mainForm, "openJKLauncherToolStripMenuItem").Enabled);
      }
      finally
      {
        mainForm.Dispose();
      }
    }

    [Fact]
    public void UnreadableSettingsFileIsMovedAsideAndTheDefaultsAreUsed()
    {
      File.WriteAllText(JKLauncherApp.SettingsFile, "not xml");
      string folder = Path.GetDirectoryName(Path.GetFullPath(JKLauncherApp.SettingsFile));
      // Backups already in the folder are listed first, so only the one made by this start is
      // counted.
      string[] before = Directory.GetFiles(folder, "JKLauncherSettings_*.xml");
      // Constructing MainForm without showing it is enough to move the bad file aside and write
      // the defaults.
      MainForm mainForm = new MainForm();
      string[] backups = Array.FindAll(Directory.GetFiles(folder, "JKLauncherSettings_*.xml"), f => Array.IndexOf(before, f) < 0);
      try
      {
        Assert.Single(backups);
        // The backup name carries a stamp of the form yyyy-MM-dd_HH-mm-ss.
        Assert.Matches(@"JKLauncherSettings_\d{4}-\d\d-\d\d_\d\d-\d\d-\d\d\.xml$", backups[0]);
        Assert.Equal("not xml", File.ReadAllText(backups[0]));
        Assert.True(ReadSettingsFile(JKLauncherApp.SettingsFile).SoundsAreEnabled);
      }
      finally
      {
        mainForm.Dispose();
        foreach (string backup in backups)
          File.Delete(backup);
      }
    }

    [Fact]
    public void ClosingHidesToTheTrayWhoseMenuOpensClosesAndExits()
    {
      // Exit must restore the value that is present at start.
      Registry.SetValue(DirectPlayJK, "Path", @"C:\Games\Jedi Knight");
      try
      {
        MainForm mainForm = Start();
        ToolStripMenuItem open = LobbyTests.Get<ToolStripMenuItem>(mainForm, "openJKLauncherToolStripMenuItem");
        ToolStripMenuItem close = LobbyTests.Get<ToolStripMenuItem>(mainForm, "closeJKLauncherToolStripMenuItem");

        // Close only hides the window, and the tray's open item becomes enabled.
        mainForm.Close();
        Assert.False(mainForm.Visible);
        Assert.True(open.Enabled);
        open.PerformClick();
        Assert.True(mainForm.Visible);
        Assert.False(open.Enabled);
        // The tray's close item also hides the window without disposing it.
        close.PerformClick();
        Assert.False(mainForm.Visible);
        Assert.False(mainForm.IsDisposed);

        // A left click on the tray icon (Mono counts one click) shows the hidden window, and a
        // double click on the shown window hides it again.
        ChatTests.Call(mainForm, "trayIcon_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        Assert.True(mainForm.Visible);
        // The second click lands on a shown window; the double click then hides it.
        ChatTests.Call(mainForm, "trayIcon_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        ChatTests.Call(mainForm, "trayIcon_MouseDoubleClick", null, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
        Assert.False(mainForm.Visible);

        // Something changes the DirectPlay value while the launcher runs; Exit writes back the value
        // it found at start.
        Registry.SetValue(DirectPlayJK, "Path", "changed");
        // This address differs from the default, so reading it back proves that Exit saved the
        // settings.
        JKLauncherApp.jklauncherSettings.JKLauncherServer = "http://127.0.0.1:1/lister.php";
        LobbyTests.Get<ToolStripMenuItem>(mainForm, "exitJKLauncherToolStripMenuItem").PerformClick();

        // Exit disposes the window, puts the start value of Path back and writes the settings
        // file.
        Assert.True(mainForm.IsDisposed);
        Assert.Equal(@"C:\Games\Jedi Knight", Registry.GetValue(DirectPlayJK, "Path", null));
        Assert.Equal("http://127.0.0.1:1/lister.php", ReadSettingsFile(JKLauncherApp.SettingsFile).JKLauncherServer);
      }
      finally
      {
        // Deletes Path and PathBackupByJKLauncher, passing false so missing values are skipped and
        // the next start finds no Path.
        using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\DirectPlay\Applications\Jedi Knight 1.0", true))
        {
          key.DeleteValue("Path", false);
          key.DeleteValue("PathBackupByJKLauncher", false);
        }
      }
    }

    [Fact]
    public void ExitSavesTheWindowPlacementAndTheNextStartReopensItSo()
    {
      MainForm mainForm = Start();
      mainForm.Location = new System.Drawing.Point(40, 50);
      mainForm.Size = new System.Drawing.Size(900, 640);
      SplitContainer splitContainer = LobbyTests.Get<SplitContainer>(mainForm, "mainFormSplitContainer");
      // Sets the splitter to a quarter of the height, then reads back the distance actually set,
      // since the container may adjust it.
      splitContainer.SplitterDistance = splitContainer.Height / 4;
      int splitterDistance = splitContainer.SplitterDistance;
      LobbyTests.Get<ToolStripMenuItem>(mainForm, "exitJKLauncherToolStripMenuItem").PerformClick();

      // A fresh data set makes the next MainForm load only from the file that Exit wrote.
      JKLauncherApp.jklauncherSettingsDataSet = new JKLauncherSettingsDataSet();
      MainForm nextMainForm = new MainForm();
      try
      {
        Assert.Equal(new System.Drawing.Point(40, 50), nextMainForm.Location);
        Assert.Equal(new System.Drawing.Size(900, 640), nextMainForm.Size);
        Assert.Equal(FormWindowState.Normal, nextMainForm.WindowState);
        // The restored distance may differ from the saved one by up to 2 pixels either way.
        Assert.InRange(LobbyTests.Get<SplitContainer>(nextMainForm, "mainFormSplitContainer").SplitterDistance, splitterDistance - 2, splitterDistance + 2);
      }
      finally
      {
        nextMainForm.Dispose();
      }
    }

    [Fact]
    public void AboutShowsTheNameTheDateAndTimeOfTheVersionTheCopyrightYearAndTheText()
    {
      MainForm mainForm = Start();
      try
      {
        LobbyTests.Get<ToolStripMenuItem>(mainForm, "aboutJKLauncherToolStripMenuItem").PerformClick();
        AboutForm aboutWindow = LobbyTests.Get<AboutForm>(mainForm, "aboutWindow");
        string text = LobbyTests.Get<TextBox>(aboutWindow, "aboutTextBox").Text;

        Version version = typeof(AboutForm).Assembly.GetName().Version;
        // The version is read as a date: Major is the year, Minor the month and Build the day.
        // Revision holds hour and minute, so Revision 1432 gives 14:32 and the text shows 1432.
        DateTime date = new DateTime(version.Major, version.Minor, version.Build, version.Revision / 100, version.Revision % 100, 0);
        Assert.True(aboutWindow.Visible);
        Assert.StartsWith("JKLauncher" + Environment.NewLine + date.ToString("yyyy.MM.dd.HHmm") + Environment.NewLine + "Copyright " + date.Year, text);
        Assert.Contains("multiplayer games of Jedi Knight", text);
      }
      finally
      {
        mainForm.Dispose();
      }
    }

    [Fact]
    public void OptionsWindowSavesTheServerAndTheSoundsSwitchWhenClosedAndOnlyHides()
    {
      MainForm mainForm = Start();
      try
      {
        LobbyTests.Get<ToolStripMenuItem>(mainForm, "JKLauncherOptionsToolStripMenuItem").PerformClick();
        JKLauncherOptionsForm optionsWindow = JKLauncherApp.JKLauncherOptionsWindow;
        Assert.True(optionsWindow.Visible);
        LobbyTests.Get<TextBox>(optionsWindow, "jklauncherServerTextBox").Text = "http://127.0.0.1:8080/lister.php";
        LobbyTests.Get<CheckBox>(optionsWindow, "soundsAreEnabledCheckBox").Checked = false;
        // Closing saves both values to the file and hides the window without disposing it.
        optionsWindow.Close();

        Assert.False(optionsWindow.Visible);
        Assert.False(optionsWindow.IsDisposed);
        JKLauncherSettingsDataSet.JKLauncherSettingsRow settings = ReadSettingsFile(JKLauncherApp.SettingsFile);
        Assert.Equal("http://127.0.0.1:8080/lister.php", settings.JKLauncherServer);
        Assert.False(settings.SoundsAreEnabled);
      }
      finally
      {
        mainForm.Dispose();
      }
    }

    [Fact]
    public void InstallCopiesTheGamedataFolderAndSetsTheJkExe()
    {
      string root = Path.Combine(Path.GetTempPath(), "jkinstall_" + Path.GetRandomFileName());
      string cd = Path.Combine(root, "cd");
      string installFolder = Path.Combine(root, "Jedi Knight");
      Directory.CreateDirectory(Path.Combine(cd, "gamedata", "Resource"));
      MainForm mainForm = Start();
      try
      {
        LobbyTests.Get<ToolStripMenuItem>(mainForm, "jkInstallReinstallToolStripMenuItem").PerformClick();
        JkInstallForm installWindow = JKLauncherApp.jkInstallWindow;
        // The first pass points at root, which has cd but no gamedata directly beneath it.
        LobbyTests.Get<TextBox>(installWindow, "cdFolderTextBox").Text = root;
        LobbyTests.Get<TextBox>(installWindow, "installFolderTextBox").Text = installFolder;
        Button install = LobbyTests.Get<Button>(installWindow, "installButton");

        // A folder without gamedata is not a JK CD: nothing is copied or set.
        install.PerformClick();
        Assert.False(Directory.Exists(installFolder));
        // The exe setting stays empty after the refused install.
        Assert.Equal("", JKLauncherApp.jklauncherSettings.JKGameExeFileName);

        File.WriteAllText(Path.Combine(cd, "gamedata", "jk.exe"), "exe");
        File.WriteAllText(Path.Combine(cd, "gamedata", "Resource", "Res2.gob"), "gob");
        LobbyTests.Get<TextBox>(installWindow, "cdFolderTextBox").Text = cd;
        // Now the cd folder has gamedata, whose contents land directly in the install folder.
        install.PerformClick();

        string jkExe = Path.Combine(installFolder, "jk.exe");
        Assert.Equal("exe", File.ReadAllText(jkExe));
        Assert.Equal("gob", File.ReadAllText(Path.Combine(installFolder, "Resource", "Res2.gob")));
        Assert.Equal(jkExe, ReadSettingsFile(JKLauncherApp.SettingsFile).JKGameExeFileName);
        // The options window held by JKLauncherApp shows the new exe too; the finally disposes it
        // separately from mainForm.
        JKLauncherApp.jkOptionsWindow.ShowGeneralOptions();
        Assert.Equal(jkExe, LobbyTests.Get<TextBox>(JKLauncherApp.jkOptionsWindow, "jkGameExeTextBox").Text);
      }
      finally
      {
        mainForm.Dispose();
        JKLauncherApp.jkOptionsWindow.Dispose();
        Directory.Delete(root, true);
      }
    }

    [Fact]
    public void ShowMenuItemsBringBackThePanesAfterTheyWereClosed()
    {
      MainForm mainForm = Start();
      try
      {
        SplitContainer panes = LobbyTests.Get<SplitContainer>(mainForm, "mainFormSplitContainer");
        ToolStripMenuItem showGames = LobbyTests.Get<ToolStripMenuItem>(mainForm, "gamesAndPlayersToolStripMenuItem");
        ToolStripMenuItem showChat = LobbyTests.Get<ToolStripMenuItem>(mainForm, "chatRoomsToolStripMenuItem");
        GameListingWidget gamesPane = LobbyTests.Get<GameListingWidget>(mainForm, "gameListingPane");
        ChatWidget chatPane = LobbyTests.Get<ChatWidget>(mainForm, "chatPane");

        // The panes raise these events when their close controls are used.
        LobbyTests.Get<Delegate>(gamesPane, "GameListingClosed").DynamicInvoke(gamesPane, EventArgs.Empty);
        Assert.True(panes.Visible && panes.Panel1Collapsed);
        Assert.True(showGames.Enabled);
        // With chat closed as well, the whole container is hidden.
        LobbyTests.Get<Delegate>(chatPane, "ChatClosed").DynamicInvoke(chatPane);
        Assert.False(panes.Visible);
        Assert.True(showChat.Enabled);

        // Showing games alone makes the container visible again, with the chat panel still
        // collapsed.
        showGames.PerformClick();
        Assert.True(panes.Visible);
        Assert.False(panes.Panel1Collapsed);
        Assert.True(panes.Panel2Collapsed);
        Assert.False(showGames.Enabled);
        showChat.PerformClick();
        Assert.False(panes.Panel2Collapsed);
        Assert.False(showChat.Enabled);
      }
      finally
      {
        mainForm.Dispose();
      }
    }

    [Fact]
    public void ToastsStackAboveEachOtherAndCloseThemselvesAfterTheirDuration()
    {
      ToastForm first = new ToastForm(3000, "New Game", "A new game has started.");
      first.Show();
      ToastForm second = new ToastForm(3000, "New Game", "Another game has started.");
      second.Show();
      // The newest toast sits on the working area's bottom edge, and the first toast directly
      // above it.
      Assert.Equal(Screen.PrimaryScreen.WorkingArea.Bottom, second.Bottom);
      Assert.Equal(second.Top, first.Bottom);

      Stopwatch stopwatch = Stopwatch.StartNew();
      // Pumps messages for up to 10 seconds until the second toast disposes itself. During the
      // first second both toasts must stay visible, well inside their 3000 ms.
      while (!second.IsDisposed && stopwatch.ElapsedMilliseconds < 10000)
      {
        Application.DoEvents();
        if (stopwatch.ElapsedMilliseconds < 1000)
          Assert.True(first.Visible && second.Visible);
      }
      // Both toasts close after their duration; the first, shown earlier, is gone once the second
      // is.
      Assert.True(first.IsDisposed && second.IsDisposed);
    }
  }
}
