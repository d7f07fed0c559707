using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static JKLauncher.Tests.GamesTests;

namespace JKLauncher.Tests
{
  // Hosting and joining games: the games pane's Host Game and Join Game windows, the lobby thread
  // with the DirectPlay lobby stand-in (stubs/native/DirectPlayForJKLauncher.c, which reports the
  // game entered on its first message and ended on its fifth, one a second), the game host
  // stand-in (UDP 127.0.0.1:47624, one at a time) and the web server stand-in.
  [Collection("JKLauncherApp settings")]
  public class LobbyTests : IDisposable
  {
    readonly SynchronizationContext oldContext = SynchronizationContext.Current;
    /// <summary>
    /// The space in the folder name puts spaces into every game and data path the tests use.
    /// </summary>
    readonly string dir = Path.Combine(Path.GetTempPath(), "lobby test " + Path.GetRandomFileName());
    /// <summary>
    /// The user's settings file is moved here while the tests write their own, and it is restored
    /// in Dispose.
    /// </summary>
    readonly string savedSettingsFile = JKLauncherApp.SettingsFile + ".lobbytests";
    Process host;
    Process webServer;
    MainForm mainForm;
    Form form;
    GameListingWidget widget;

    public LobbyTests()
    {
      // The lobby thread reports through the UI thread's message loop, which Pump runs.
      SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
      Directory.CreateDirectory(dir);
      if (File.Exists(JKLauncherApp.SettingsFile))
        File.Move(JKLauncherApp.SettingsFile, savedSettingsFile);
      // A new data set with one settings row replaces whatever the app held, so no earlier test's
      // settings carry over.
      JKLauncherApp.jklauncherSettingsDataSet = new JKLauncherSettingsDataSet();
      JKLauncherApp.jklauncherSettings = JKLauncherApp.jklauncherSettingsDataSet.JKLauncherSettings.NewJKLauncherSettingsRow();
      JKLauncherApp.jklauncherSettingsDataSet.JKLauncherSettings.AddJKLauncherSettingsRow(JKLauncherApp.jklauncherSettings);
      JKLauncherApp.jklauncherSettings.SoundsAreEnabled = false;
    }

    public void Dispose()
    {
      // Tests use either a standalone widget or the main form's pane; Get gives null when there is
      // no main form, which skips this block.
      GameListingWidget pane = widget ?? Get<GameListingWidget>(mainForm, "gameListingPane");
      if (pane != null)
      {
        // The lobby stand-in keeps one game for the whole process: the next test waits for it.
        BackgroundWorker lobby = Get<BackgroundWorker>(pane, "multiplayerGameLobbyScanThread");
        // Waits up to 10 seconds for the lobby worker to finish before the pane is freed.
        Pump(() => !lobby.IsBusy, 10000);
        pane.StopScanning();
        pane.Free();
      }
      if (form != null)
        form.Dispose();
      if (mainForm != null)
        mainForm.Dispose();
      foreach (Process process in new Process[] { host, webServer })
      {
        if (process != null && !process.HasExited)
        {
          process.Kill();
          process.WaitForExit();
        }
      }
      // File.Delete does nothing when the file is missing, as it is for tests that never wrote
      // settings.
      File.Delete(JKLauncherApp.SettingsFile);
      if (File.Exists(savedSettingsFile))
        File.Move(savedSettingsFile, JKLauncherApp.SettingsFile);
      Directory.Delete(dir, true);
      SynchronizationContext.SetSynchronizationContext(oldContext);
    }

    /// <summary>
    /// Reads a private instance field by name; a wrong name makes GetField return null and GetValue
    /// throw.
    /// </summary>
    internal static T Get<T>(object owner, string field) where T : class
    {
      return owner == null ? null : (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
    }

    static T Find<T>(Control parent, string name) where T : Control
    {
      return (T)parent.Controls.Find(name, true)[0];
    }

    JKLauncherSettingsDataSet.JKLauncherSettingsRow Settings
    {
      get { return JKLauncherApp.jklauncherSettings; }
    }

    // A placeholder game program: a script that writes its folder and command line to started.txt.
    string GameExe(string folder, string name)
    {
      Directory.CreateDirectory(Path.Combine(dir, folder));
      string exe = Path.Combine(dir, folder, name);
      // The script writes started.txt into its working directory, so the file lands beside the exe
      // only when the game is started from its own folder.
      File.WriteAllText(exe, "#!/bin/sh\n{ pwd; echo \"$*\"; } > started.txt\n");
      // The script needs the executable bit set to be started as a program.
      Process.Start(new ProcessStartInfo("chmod", "+x \"" + exe + "\"") { UseShellExecute = false }).WaitForExit();
      return exe;
    }

    void StartMainForm()
    {
      // Both data folders point into the temporary folder, away from the user's own.
      Settings.JkUserDataFolder = Path.Combine(dir, "jk data");
      Settings.MotsUserDataFolder = Path.Combine(dir, "mots data");
      JKLauncherApp.jklauncherSettingsDataSet.WriteXml(JKLauncherApp.SettingsFile);
      // Once the file is written, an empty data set is swapped in, so the settings MainForm uses
      // have to come through that file.
      JKLauncherApp.jklauncherSettingsDataSet = new JKLauncherSettingsDataSet();
      mainForm = new MainForm();
      mainForm.Show();
      // One pass of the message loop handles the messages from showing the form.
      Application.DoEvents();
    }

    void ShowWidget()
    {
      form = new Form();
      widget = new GameListingWidget();
      widget.Dock = DockStyle.Fill;
      form.Controls.Add(widget);
      form.Show();
      widget.Init();
    }

    void StartGameHost(string args)
    {
      host = StartGameHostProcess(args);
    }

    // The web server stand-in with an empty game list of its own, so that only listed games are in it.
    void StartWebServer()
    {
      string folder = Path.Combine(dir, "webserver");
      Directory.CreateDirectory(folder);
      foreach (string file in new string[] { "server.py", "games.py" })
        File.Copy(Path.Combine(Stubs, "webserver", file), Path.Combine(folder, file));
      File.WriteAllText(Path.Combine(folder, "gamelist.txt"), "");
      int port = AddonsTests.FreePort();
      webServer = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(folder, "server.py") + "\" " + port) { UseShellExecute = false, RedirectStandardError = true });
      // Standard error is read in the background so its redirected pipe cannot fill up and stall
      // the server.
      webServer.BeginErrorReadLine();
      // Polls with TCP connects until the server accepts one, for up to 5 seconds.
      Pump(() => { try { new TcpClient("127.0.0.1", port).Close(); return true; } catch (SocketException) { return false; } }, 5000);
      Settings.JKLauncherServer = "http://127.0.0.1:" + port + "/lister.php";
    }

    static void EnterGame(Form window, string gameRadioButton, string playersRadioButton)
    {
      // The join window has no game choice, so callers pass null to go straight to the enter
      // button.
      if (gameRadioButton != null)
      {
        Find<RadioButton>(window, gameRadioButton).Checked = true;
        Find<RadioButton>(window, playersRadioButton).Checked = true;
      }
      Find<Button>(window, "enterGameButton").PerformClick();
    }

    [Fact]
    public void HostingAMultiplayerGameHidesTheLauncherUntilTheGameEndsAndStopsScanning()
    {
      Settings.JKGameExeFileName = GameExe("Jedi Knight", "jk.exe");
      Settings.JkCloseJKLauncherWhenGameEnteredIsChecked = true;
      Settings.JkStopScanningWhenGameEnteredIsChecked = true;
      Settings.InternetScannerIsChecked = false;
      Settings.LocalScannerIsChecked = true;
      StartMainForm();
      // The menu item is a private MainForm field; clicking it opens the host window as a form
      // owned by the main form.
      Get<ToolStripMenuItem>(mainForm, "hostGameToolStripMenuItem").PerformClick();
      Form hostGameWindow = Array.Find(mainForm.OwnedForms, f => f is HostGameForm);
      Assert.True(hostGameWindow.Visible);

      using (NativeStandardError lobby = new NativeStandardError())
      {
        EnterGame(hostGameWindow, "jkRadioButton", "multiplayerRadioButton");
        Assert.False(hostGameWindow.Visible);
        // With close-when-entered on, the main form hides once the game is reported entered, and
        // stop-scanning turns the local scanner off.
        Pump(() => !mainForm.Visible, 5000);
        Assert.False(mainForm.Visible);
        Assert.False(JKLauncherApp.jklauncherSettings.LocalScannerIsChecked);
        Assert.False(Get<ToolStripMenuItem>(mainForm, "hostGameToolStripMenuItem").Enabled);

        Pump(() => mainForm.Visible, 8000);
        Assert.True(mainForm.Visible);
        Assert.True(Get<ToolStripMenuItem>(mainForm, "hostGameToolStripMenuItem").Enabled);
        // GUIDs are expected braced and uppercase, as ToString("B").ToUpper() gives; no password
        // was set, and the expected text for it is (null).
        Assert.Contains("HostGame(applicationGuid=" + ApplicationGUID.JediKnightApplicationGUID.ToString("B").ToUpper() + ", password=\"(null)\")", lobby.Text);
      }
    }

    [Fact]
    public void SinglePlayerStartsTheGameInItsFolderWithTheOptionsCommandLine()
    {
      string exe = GameExe("Jedi Knight", "jk.exe");
      Settings.JKGameExeFileName = exe;
      // Frame rate on and window GUI off give the -framerate part of the expected command line.
      Settings.JKCommandLineFramerateIsChecked = true;
      Settings.JKCommandLineWindowGuiIsChecked = false;
      Settings.InternetScannerIsChecked = false;
      StartMainForm();
      Get<ToolStripMenuItem>(mainForm, "gameHostGameToolStripMenuItem").PerformClick();
      EnterGame(Array.Find(mainForm.OwnedForms, f => f is HostGameForm), "jkRadioButton", "singlePlayerRadioButton");

      string started = Path.Combine(Path.GetDirectoryName(exe), "started.txt");
      // The trailing newline shows the script has finished writing both lines.
      Pump(() => File.Exists(started) && File.ReadAllText(started).EndsWith("\n"), 5000);
      // Splitting on newlines gives the working folder, which must be the exe's own, then the
      // arguments, then an empty string after the final newline.
      Assert.Equal(new string[] { Path.GetDirectoryName(exe), "-framerate -path Mod", "" }, File.ReadAllText(started).Split('\n'));
      // Single player leaves the main form shown.
      Assert.True(mainForm.Visible);
    }

    [Fact]
    public void JoiningPassesTheSelectedGameAndTheTypedPassword()
    {
      StartGameHost("--name Arena --max 6 --password --player Kyle");
      ShowWidget();
      // The pane is given localhost; the JoinGame call below receives 127.0.0.1.
      JKLauncherApp.jklauncherSettingsDataSet.DirectGame.AddDirectGameRow("localhost");
      widget.StartDirectScanning();
      DataGridView games = Find<DataGridView>(widget, "gamesDataGridView");
      Pump(() => games.Rows.Count > 0, 8000);
      games.CurrentCell = games.Rows[0].Cells[0];
      // selectedGameInfo is private; the boxed struct is unboxed to read the host's instance GUID.
      GameInfo selected = (GameInfo)Get<object>(widget, "selectedGameInfo");
      Assert.NotEqual(Guid.Empty, selected.instanceGUID);

      widget.ShowJoinGameWindow();
      JoinGameForm joinGameWindow = Get<JoinGameForm>(widget, "joinGameWindow");
      Assert.Equal("JK1MP.GOB", Find<TextBox>(joinGameWindow, "episodeTextBox").Text);
      TextBox password = Find<TextBox>(joinGameWindow, "passwordTextBox");
      // The host was started with --password, so the password box is enabled.
      Assert.True(password.Enabled);
      password.Text = "sesame";
      string entered = "";
      // Each GameEntered call appends entered or left plus the game, so the whole sequence is
      // checked as one string.
      widget.GameEntered += delegate(object sender, GameEnteredEventArgs e) { entered += (e.GameIsEntered ? "entered" : "left") + (e.GameIsJk ? " JK " : " MotS "); };
      using (NativeStandardError lobby = new NativeStandardError())
      {
        EnterGame(joinGameWindow, null, null);
        Pump(() => entered.Contains("left"), 10000);
        Assert.Equal("entered JK left JK ", entered);
        // The join call carries the selected game's instance GUID, its session flags in hex and
        // the maximum of 6 from --max 6.
        Assert.Contains("JoinGame(applicationGuid=" + ApplicationGUID.JediKnightApplicationGUID.ToString("B").ToUpper() +
          ", instanceGuid=" + selected.instanceGUID.ToString("B").ToUpper() + ", sessionFlags=0x" + selected.sessionFlags.ToString("X") +
          ", maxPlayers=6, user1=0x" + selected.sessionUser1.ToString("X"), lobby.Text);
        // The session name joins name, episode and level with colons, and the typed password is
        // passed as it was typed.
        Assert.Contains("sessionName=\"Arena:JK1MP.GOB:m2.jkl\", password=\"sesame\", ipAddress=\"127.0.0.1\")", lobby.Text);
      }
    }

    [Fact]
    public void ListGameMakesAHostedGameAppearInTheInternetScannersList()
    {
      StartGameHost("--name Arena");
      StartWebServer();
      // With listing of hosted games on and the server's list empty, the row expected below has to
      // come from listing this hosted game.
      Settings.ListHostedGameOnInternetScannerIsChecked = true;
      Settings.InternetScannerIsChecked = false;
      ShowWidget();
      bool entered = false;
      // |= keeps entered true once any call reports the game entered.
      widget.GameEntered += delegate(object sender, GameEnteredEventArgs e) { entered |= e.GameIsEntered; };
      widget.ShowHostGameWindow();
      EnterGame(Get<HostGameForm>(widget, "hostGameWindow"), "jkRadioButton", "multiplayerRadioButton");
      Pump(() => entered, 5000);
      Assert.True(entered);

      Find<CheckBox>(widget, "internetScannerCheckBox").Checked = true;
      DataGridView games = Find<DataGridView>(widget, "gamesDataGridView");
      // Allows up to 12 seconds for the listing to reach the server and the Internet scanner to
      // pick it up; exactly one row is expected.
      Pump(() => games.Rows.Count > 0, 12000);
      Assert.Equal(1, games.Rows.Count);
      Assert.Equal(new object[] { "Arena", "127.0.0.1", "Internet" }, new object[] { games.Rows[0].Cells["Name"].Value, games.Rows[0].Cells["Address"].Value, games.Rows[0].Cells["Scanner"].Value });
    }

    [Fact]
    public void EnteringAMotsGameFollowsTheMotsSettings()
    {
      Settings.MotSGameExeFileName = GameExe("Mysteries of the Sith", "jkm.exe");
      // JK would stop scanning on entry but MotS would not, so the check below shows the MotS
      // setting is the one applied.
      Settings.JkStopScanningWhenGameEnteredIsChecked = true;
      Settings.MotsStopScanningWhenGameEnteredIsChecked = false;
      Settings.InternetScannerIsChecked = false;
      ShowWidget();
      // Scanning is started so there is something for the setting to stop or keep.
      widget.StartDirectScanning();
      GameEnteredEventArgs entered = null;
      // ?? keeps the first event, the entry, even when the end event follows.
      widget.GameEntered += delegate(object sender, GameEnteredEventArgs e) { entered = entered ?? e; };
      widget.ShowHostGameWindow();
      using (NativeStandardError lobby = new NativeStandardError())
      {
        EnterGame(Get<HostGameForm>(widget, "hostGameWindow"), "motsRadioButton", "multiplayerRadioButton");
        Pump(() => entered != null, 5000);
        Assert.Contains("HostGame(applicationGuid=" + ApplicationGUID.MysteriesOfTheSithApplicationGUID.ToString("B").ToUpper(), lobby.Text);
      }
      Assert.True(entered.GameIsEntered);
      Assert.False(entered.GameIsJk);
      // Scanning is still active because the MotS stop-scanning setting is off.
      Assert.True(widget.ScanningIsActive());
    }

    [Fact]
    public void HostAndJoinWindowsShowAndKeepEachSettingOfTheirOwn()
    {
      // The window locations are unset until the windows first close.
      Settings.HostGameFormJKIsChecked = true;
      Settings.ListHostedGameOnInternetScannerIsChecked = true;
      Settings.ListJoinedGameOnInternetScannerIsChecked = true;
      Settings.JkStopScanningWhenGameEnteredIsChecked = true;
      Settings.MotsStopScanningWhenGameEnteredIsChecked = false;
      ShowWidget();
      widget.ShowHostGameWindow();
      HostGameForm hostGameWindow = Get<HostGameForm>(widget, "hostGameWindow");
      // The JK choice held in the settings is applied when the window opens.
      Assert.True(Find<RadioButton>(hostGameWindow, "jkRadioButton").Checked);
      // Unticking the box writes the setting at once.
      Find<CheckBox>(hostGameWindow, "listGameOnInternetScannerCheckBox").Checked = false;
      Assert.False(Settings.ListHostedGameOnInternetScannerIsChecked);

      // The stop-scanning box shows and sets the chosen game's setting only.
      CheckBox stopScanning = Find<CheckBox>(hostGameWindow, "stopScanningWhenGameEnteredCheckBox");
      // Trace: MotS shows its false, JK shows its true, unticking then clears JK only, and ticking
      // under MotS sets MotS only, ending at JK false and MotS true.
      Find<RadioButton>(hostGameWindow, "motsRadioButton").Checked = true;
      Assert.False(stopScanning.Checked);
      Find<RadioButton>(hostGameWindow, "jkRadioButton").Checked = true;
      Assert.True(stopScanning.Checked);
      stopScanning.Checked = false;
      Assert.Equal(new bool[] { false, false }, new bool[] { Settings.JkStopScanningWhenGameEnteredIsChecked, Settings.MotsStopScanningWhenGameEnteredIsChecked });
      Find<RadioButton>(hostGameWindow, "motsRadioButton").Checked = true;
      stopScanning.Checked = true;
      Assert.Equal(new bool[] { false, true }, new bool[] { Settings.JkStopScanningWhenGameEnteredIsChecked, Settings.MotsStopScanningWhenGameEnteredIsChecked });
      Find<Button>(hostGameWindow, "cancelButton").PerformClick();
      Assert.False(hostGameWindow.Visible);

      widget.ShowJoinGameWindow();
      JoinGameForm joinGameWindow = Get<JoinGameForm>(widget, "joinGameWindow");
      Find<CheckBox>(joinGameWindow, "listGameOnInternetScannerCheckBox").Checked = false;
      Assert.False(Settings.ListJoinedGameOnInternetScannerIsChecked);
      Find<Button>(joinGameWindow, "cancelButton").PerformClick();
      Assert.False(joinGameWindow.Visible);
      // Cancelling the join window leaves the lobby worker idle.
      Assert.False(Get<BackgroundWorker>(widget, "multiplayerGameLobbyScanThread").IsBusy);
    }

    // Catches what the native stand-ins write to the process's standard error (file descriptor 2).
    sealed class NativeStandardError : IDisposable
    {
      /// <summary>
      /// Calls into the C library so descriptor 2 itself is redirected, catching output that native
      /// code writes there directly.
      /// </summary>
      [DllImport("libc")] static extern int dup(int fd);
      [DllImport("libc")] static extern int dup2(int fd, int fd2);
      [DllImport("libc")] static extern int open(string path, int flags, int mode);
      [DllImport("libc")] static extern int close(int fd);

      readonly string file = Path.GetTempFileName();
      /// <summary>
      /// Field initializers run before the constructor, so this copy of the original standard error
      /// exists before descriptor 2 is replaced.
      /// </summary>
      readonly int savedFd = dup(2);

      public NativeStandardError()
      {
        // GetTempFileName has already created the file, so no create flag is needed; truncation
        // starts it empty.
        int fd = open(file, 1 | 0x200, 0x1a4);  // O_WRONLY | O_TRUNC, 0644
        // dup2 points descriptor 2 at the file; the separate descriptor is then closed, since 2
        // keeps the file open.
        dup2(fd, 2);
        close(fd);
      }

      public string Text
      {
        // Can be read while the redirect is still in place.
        get { return File.ReadAllText(file); }
      }

      public void Dispose()
      {
        // Restores the original standard error from the saved copy, then closes the copy and
        // deletes the capture file.
        dup2(savedFd, 2);
        close(savedFd);
        File.Delete(file);
      }
    }
  }
}
