using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace JKLauncher.Tests
{
  // The games pane against the game host stand-in (stubs/gamehost/gamehost.py, UDP 47624 on
  // 127.0.0.1; only one can run at a time) and the web server stand-in.
  public class GamesTests : IDisposable
  {
    internal static readonly string Stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "stubs"));

    /// <summary>
    /// Field initializers run before the constructor body, so this holds the context that was
    /// current before the test replaced it; Dispose puts it back.
    /// </summary>
    readonly SynchronizationContext oldContext = SynchronizationContext.Current;
    /// <summary>
    /// The app's static data set, read once per test instance; tests change its tables and settings
    /// row directly, so the constructor and Dispose must leave it in a known state.
    /// </summary>
    readonly JKLauncherSettingsDataSet dataSet = JKLauncherApp.jklauncherSettingsDataSet;
    Process host;
    Process webServer;
    Form form;
    GameListingWidget widget;

    public GamesTests()
    {
      // The scan threads report through the UI thread's message loop, which Pump runs.
      SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
      // A fresh data set has no settings row, and Rows[0] below would throw on an empty table, so
      // one default row is added first.
      if (dataSet.JKLauncherSettings.Rows.Count == 0)
      {
        dataSet.JKLauncherSettings.AddJKLauncherSettingsRow(dataSet.JKLauncherSettings.NewJKLauncherSettingsRow());
      }
      // Makes row 0 the app-wide settings object that the widget reads and updates.
      JKLauncherApp.jklauncherSettings = (JKLauncherSettingsDataSet.JKLauncherSettingsRow)dataSet.JKLauncherSettings.Rows[0];
      // Settings left from earlier tests could otherwise turn on the Internet scanner or play
      // sounds; the one test that wants the Internet scanner ticks its box itself.
      JKLauncherApp.jklauncherSettings.InternetScannerIsChecked = false;
      JKLauncherApp.jklauncherSettings.SoundsAreEnabled = false;
      // Direct addresses and kept column layouts from earlier tests would otherwise show up as
      // rows or change the column count the column test expects.
      dataSet.DirectGame.Clear();
      dataSet.GameListingColumn.Clear();
    }

    public void Dispose()
    {
      // widget is set only by ShowWidget, together with form, so tests that never showed a widget
      // skip this block.
      if (widget != null)
      {
        widget.StopScanning();
        widget.Free();
        form.Dispose();
      }
      foreach (Process process in new Process[] { host, webServer })
      {
        // The process is null when a test never started it, and a test may already have killed the
        // host itself.
        if (process != null && !process.HasExited)
        {
          process.Kill();
          // Waiting for exit makes sure UDP port 47624 is free before the next test's host tries
          // to take it.
          process.WaitForExit();
        }
      }
      dataSet.DirectGame.Clear();
      // The episode-name test points this at a temporary folder that it then deletes.
      JKLauncherApp.jklauncherSettings.JKGameExeFileName = "";
      SynchronizationContext.SetSynchronizationContext(oldContext);
    }

    /// <summary>
    /// Takes the command line in pieces so a long one can be split over several arguments; they are
    /// joined with single spaces.
    /// </summary>
    void StartGameHost(params string[] args)
    {
      host = StartGameHostProcess(string.Join(" ", args));
    }

    // Starts the game host stand-in and waits until it listens.
    internal static Process StartGameHostProcess(string args)
    {
      // The script path is quoted because the stubs folder may contain spaces; args is appended
      // unquoted, so each space-separated option becomes its own argument.
      ProcessStartInfo info = new ProcessStartInfo("python3", "\"" + Path.Combine(Stubs, "gamehost", "gamehost.py") + "\" " + args);
      info.UseShellExecute = false;
      // Standard output carries the ready line read below; standard error is kept for the failure
      // message.
      info.RedirectStandardOutput = true;
      info.RedirectStandardError = true;
      Process host = Process.Start(info);
      string line = host.StandardOutput.ReadLine();
      if (line == null || !line.Contains("listening"))
      {
        Assert.True(false, "The game host stand-in did not start (is UDP 127.0.0.1:47624 taken by another one?): " + host.StandardError.ReadToEnd());
      }
      return host;
    }

    /// <summary>
    /// Runs the message loop until done returns true or the time runs out, checking done before
    /// each round of DoEvents and a 20 ms sleep. It never fails on timeout: callers assert
    /// afterwards, and Pump(() =&gt; false, n) is simply an n-millisecond wait with events still
    /// delivered.
    /// </summary>
    internal static void Pump(Func<bool> done, int milliseconds)
    {
      Stopwatch stopwatch = Stopwatch.StartNew();
      while (!done() && stopwatch.ElapsedMilliseconds < milliseconds)
      {
        Application.DoEvents();
        Thread.Sleep(20);
      }
    }

    /// <summary>
    /// The widget is docked into a form that is already shown before Init is called.
    /// </summary>
    void ShowWidget()
    {
      form = new Form();
      form.Size = new System.Drawing.Size(900, 400);
      widget = new GameListingWidget();
      widget.Dock = DockStyle.Fill;
      form.Controls.Add(widget);
      form.Show();
      widget.Init();
    }

    /// <summary>
    /// Searches all nested controls by name and takes the first match; a missing name throws at the
    /// [0] index.
    /// </summary>
    T Find<T>(string name) where T : Control
    {
      return (T)widget.Controls.Find(name, true)[0];
    }

    /// <summary>
    /// Looked up again on each use.
    /// </summary>
    DataGridView Games
    {
      get { return Find<DataGridView>("gamesDataGridView"); }
    }

    /// <summary>
    /// Linear search of the grid by the Name cell; the null result on no match is what the Pump
    /// conditions use to wait for a game to appear or disappear.
    /// </summary>
    DataGridViewRow GameRow(string name)
    {
      foreach (DataGridViewRow row in Games.Rows)
      {
        if ((string)row.Cells["Name"].Value == name)
        {
          return row;
        }
      }
      return null;
    }

    /// <summary>
    /// The address row is added before direct scanning starts; the test then waits up to 8 seconds
    /// and fails if the named game never appears.
    /// </summary>
    void ListDirectGame(string address, string name)
    {
      dataSet.DirectGame.AddDirectGameRow(address);
      widget.StartDirectScanning();
      Pump(() => GameRow(name) != null, 8000);
      Assert.NotNull(GameRow(name));
    }

    [Fact]
    public void ScanThreadReadsTheHostsSessionSettingsAndPlayers()
    {
      // Ten players run the reply past its first 1024 bytes.
      StartGameHost("--game mots --name Arena --episode JK1MP.GOB --level m2.jkl --max 10 --password --team-play",
        "--time-limit --single-level --team-change --force-max 5 --tick-rate 150 --player Kyle --player Jan@10.1.2.3:2310",
        "--player Mara --player Rahn --player Gorc --player Pic --player Boc --player Yun --player Jerec --player Sariss");
      // The scan thread is a BackgroundWorker: its ProgressChanged and RunWorkerCompleted handlers
      // run on the context captured at RunWorkerAsync, here the Windows Forms one, so they fire
      // inside Pump.
      GameScanForInternetScannerThread thread = new GameScanForInternetScannerThread();
      GameInfo? found = null;
      bool completed = false;
      // Each report overwrites found, so the game checked is the last one reported.
      thread.ProgressChanged += delegate(object sender, ProgressChangedEventArgs e) { found = (GameInfo)e.UserState; };
      thread.RunWorkerCompleted += delegate(object sender, RunWorkerCompletedEventArgs e) { completed = true; };
      thread.RunWorkerAsync("127.0.0.1");
      Pump(() => completed, 5000);

      Assert.True(found.HasValue, "no game reported");
      GameInfo game = found.Value;
      Assert.NotEqual(Guid.Empty, game.instanceGUID);
      // --game mots selects the Mysteries of the Sith application GUID.
      Assert.Equal(ApplicationGUID.MysteriesOfTheSithApplicationGUID, game.applicationGUID);
      Assert.Equal("127.0.0.1", game.hostStandardAddress);
      // Boxed values compare by type as well as value, so the counts are written as uint: 10u
      // matches, while an int 10 would not. The count of 10 comes from the ten --player options
      // and the maximum from --max 10.
      Assert.Equal(new object[] { "Arena", "JK1MP.GOB", "m2.jkl", 10u, 10u }, new object[] { game.gameName, game.episodeGobName, game.levelFileName, game.playerCountMaximum, game.playerCount });
      // Masks a single bit so other session flag bits do not affect the check.
      Assert.Equal(0x400u, game.sessionFlags & 0x400u);
      Assert.True(game.teamPlayIsSet && game.timeLimitIsSet && game.teamChangeIsAllowed);
      // --single-level was passed, so cycling levels is off; options that were not passed, such as
      // friendly fire and score limit, stay false.
      Assert.False(game.friendlyFireIsSet || game.scoreLimitIsSet || game.characterModelIsAllowed || game.cyclingLevelsIsSet);
      Assert.Equal(5, game.forceMax);
      Assert.Equal(150, game.tickRate);
      Assert.Equal(new string[] { "Kyle", "Jan", "Mara", "Rahn", "Gorc", "Pic", "Boc", "Yun", "Jerec", "Sariss" }, Array.ConvertAll(game.players, p => p.shortName));
      Assert.True(game.players[0].isValidJKPlayer && game.players[1].isValidJKPlayer);
      Assert.Equal("10.1.2.3", game.players[1].gameDotAddress1);
      Assert.Equal(2310, game.players[1].gamePort1);
      Assert.NotEqual(game.players[0].directPlayID, game.players[1].directPlayID);
    }

    [Fact]
    public void ScanThreadAnswersOnAnotherPortWhen2300IsTaken()
    {
      StartGameHost("--name Arena");
      // Occupies TCP 2300 on all interfaces while the scan runs.
      TcpListener taken = new TcpListener(IPAddress.Any, 2300);
      try
      {
        taken.Start();
      }
      catch (SocketException)
      {
        // Already taken by someone else, which is what this test needs.
      }
      try
      {
        GameScanForInternetScannerThread thread = new GameScanForInternetScannerThread();
        string name = null;
        bool completed = false;
        thread.ProgressChanged += delegate(object sender, ProgressChangedEventArgs e) { name = ((GameInfo)e.UserState).gameName; };
        thread.RunWorkerCompleted += delegate(object sender, RunWorkerCompletedEventArgs e) { completed = true; };
        thread.RunWorkerAsync("127.0.0.1");
        Pump(() => completed, 5000);
        // The scan still gets the host's reply and reports its name with 2300 held.
        Assert.Equal("Arena", name);
      }
      finally
      {
        taken.Stop();
      }
    }

    [Fact]
    public void DirectScannerListsTheGameOnceAndRaisesGameInserted()
    {
      StartGameHost("--name Arena --max 4 --player Kyle --player Jan");
      ShowWidget();
      int inserted = 0;
      widget.GameInserted += delegate(object sender, EventArgs e) { inserted++; };
      GameSelectionChangedEventArgs selection = null;
      widget.GameSelectionChanged += delegate(object sender, GameSelectionChangedEventArgs e) { selection = e; };

      ListDirectGame("127.0.0.1", "Arena");
      DataGridViewRow row = GameRow("Arena");
      Assert.Equal(new object[] { "JK1MP.GOB", "m2.jkl", "JK", "2/4", "127.0.0.1", "Direct" },
        new object[] { row.Cells["Episode"].Value, row.Cells["Level"].Value, row.Cells["Game"].Value, row.Cells["Players"].Value, row.Cells["Address"].Value, row.Cells["Scanner"].Value });
      // Setting CurrentCell raises GameSelectionChanged synchronously, so selection is filled
      // before the next assert.
      Games.CurrentCell = row.Cells[0];
      Assert.True(selection.GameIsSelected && selection.GameIsActive && selection.GameUsesDirectScanner);
      DataGridView players = Find<DataGridView>("playersDataGridView");
      // The players grid follows the selected game, listing Kyle then Jan.
      Assert.Equal(2, players.Rows.Count);
      Assert.Equal("Jan", players.Rows[1].Cells[0].Value);

      // The next round lists the selected game again (raising GameSelectionChanged) without a
      // new GameInserted.
      selection = null;
      Pump(() => selection != null, 8000);
      Assert.NotNull(selection);
      // The repeat listing updates the existing row, so one insert and one row remain.
      Assert.Equal(1, inserted);
      Assert.Equal(1, Games.Rows.Count);
    }

    [Fact]
    public void GameThatStopsAnsweringLeavesTheListAndItsDirectAddressStays()
    {
      StartGameHost("--name Arena");
      ShowWidget();
      ListDirectGame("127.0.0.1", "Arena");
      // Killing the host makes the game stop answering; WaitForExit makes sure it is gone before
      // the grid is watched.
      host.Kill();
      host.WaitForExit();
      // Allows up to 10 seconds for a scan round to drop the game.
      Pump(() => GameRow("Arena") == null, 10000);
      Assert.Null(GameRow("Arena"));
      // The address itself stays in the data set and is listed again as a row with an empty Name.
      Pump(() => Games.Rows.Count > 0, 5000);
      Assert.Equal("127.0.0.1", Games.Rows[0].Cells["Address"].Value);
      Assert.Equal("", Games.Rows[0].Cells["Name"].Value);
    }

    [Fact]
    public void DeleteRemovesTheSelectedDirectAddress()
    {
      ShowWidget();
      GameSelectionChangedEventArgs selection = null;
      widget.GameSelectionChanged += delegate(object sender, GameSelectionChangedEventArgs e) { selection = e; };
      // Nothing answers on 127.0.0.2 and 127.0.0.3, so the addresses are listed without a game.
      dataSet.DirectGame.AddDirectGameRow("127.0.0.2");
      dataSet.DirectGame.AddDirectGameRow("127.0.0.3");
      widget.StartDirectScanning();
      // Both unanswered addresses must be listed before the first one can be selected.
      Pump(() => Games.Rows.Count > 1, 5000);
      Games.CurrentCell = Games.Rows[0].Cells[0];
      // An address with no game counts as selected but not active.
      Assert.True(selection.GameIsSelected && !selection.GameIsActive && selection.GameUsesDirectScanner);

      // Deleting a row that is not the last moves the selection to the next one.
      widget.DeleteIPAddress();
      Pump(() => selection.GameIsSelected, 2000);
      Assert.Equal("127.0.0.3", dataSet.DirectGame[0].Server_Address);
      Assert.Equal("127.0.0.3", Games.Rows[0].Cells["Address"].Value);
      // Deleting the last address empties both at once, with no wait.
      widget.DeleteIPAddress();
      Assert.Equal(0, dataSet.DirectGame.Count);
      Assert.Equal(0, Games.Rows.Count);
      // Six seconds with the loop running shows that no later scan round lists a deleted address
      // again.
      Pump(() => false, 6000);
      Assert.Equal(0, Games.Rows.Count);
    }

    [Fact]
    public void PasteTakesAnAddressOrHostNameAndIgnoresOtherText()
    {
      ShowWidget();
      // Free text, a bare word and a lone space are all rejected, as is the empty clipboard below;
      // none of them adds an address or starts scanning.
      foreach (string text in new string[] { "not an address", "StartScanner", " " })
      {
        Clipboard.SetText(text);
        widget.PasteIPAddress();
      }
      Clipboard.Clear();
      widget.PasteIPAddress();
      Assert.Equal(0, dataSet.DirectGame.Count);
      Assert.False(widget.ScanningIsActive());

      // Surrounding spaces and the newline are trimmed, and the second paste of the same name adds
      // nothing, so one row remains.
      Clipboard.SetText(" localhost\n");
      widget.PasteIPAddress();
      widget.PasteIPAddress();
      Assert.Equal(1, dataSet.DirectGame.Count);
      Assert.Equal("localhost", dataSet.DirectGame[0].Server_Address);
      // Pasting an address also turns the direct scanner setting on.
      Assert.True(JKLauncherApp.jklauncherSettings.DirectScannerIsChecked);

      // Text another program copies after this one's own copy makes Mono's Clipboard.GetText throw.
      Process.Start(new ProcessStartInfo("sh", "-c \"echo localhost | xclip -selection clipboard\"") { UseShellExecute = false }).WaitForExit();
      // Gives the clipboard change time to reach this process before the paste.
      Pump(() => false, 300);
      // Passes if this paste does not throw; nothing else is asserted.
      widget.PasteIPAddress();
    }

    [Fact]
    public void DetailsAndCopyShowTheSelectedGameAndPlayer()
    {
      // --password, --friendly-fire and --score-limit make those details Yes; team play is not
      // passed and --single-level is absent, giving Team Play: No and Cycling Levels: Yes.
      StartGameHost("--name Arena --password --friendly-fire --score-limit --force-max 3 --tick-rate 120 --player Kyle --player Jan@10.1.2.3:2310");
      ShowWidget();
      object detailsSender = null;
      widget.GameDetailsVisibleChanged += delegate(object sender) { detailsSender = sender; };
      object playerDetailsSender = null;
      widget.PlayerDetailsVisibleChanged += delegate(object sender) { playerDetailsSender = sender; };
      bool playerIsSelected = false;
      widget.PlayerSelectionChanged += delegate(object sender, PlayerSelectionChangedEventArgs e) { playerIsSelected = e.PlayerIsSelected; };
      // Listed as localhost, yet the server address copied below is 127.0.0.1.
      ListDirectGame("localhost", "Arena");
      Games.CurrentCell = GameRow("Arena").Cells[0];

      // The details pane is the second panel of a SplitContainer that arrives as the event's
      // sender; showing the details un-collapses that panel.
      widget.ShowGameDetailsWindow();
      Assert.False(((SplitContainer)detailsSender).Panel2Collapsed);
      string details = Find<TextBox>("gameDetailsTextBox").Text;
      foreach (string line in new string[] { "Password: Yes", "Team Play: No", "Friendly Fire: Yes", "Score Limit: Yes", "Cycling Levels: Yes", "Force Max: 3", "Tick Rate: 120" })
      {
        // Appending \r\n to both sides makes each line match whole, including the last one: Force
        // Max: 3 cannot match inside Force Max: 30.
        Assert.Contains(line + "\r\n", details + "\r\n");
      }
      // The close button collapses the panel again.
      Find<Button>("gameDetailsCloseButton").PerformClick();
      Assert.True(((SplitContainer)detailsSender).Panel2Collapsed);
      widget.CopyServerIPAddress();
      Assert.Equal("127.0.0.1", Clipboard.GetText());

      DataGridView players = Find<DataGridView>("playersDataGridView");
      // Row 1 is Jan, whose address and port came from the --player option.
      players.CurrentCell = players.Rows[1].Cells[0];
      Assert.True(playerIsSelected);
      widget.ShowPlayerDetailsWindow();
      Assert.False(((SplitContainer)playerDetailsSender).Panel2Collapsed);
      Assert.Contains("Address 1: 10.1.2.3:2310", Find<TextBox>("playerDetailsTextBox").Text);
      widget.CopyPlayerIPAddress();
      // The player copy includes the port, unlike the server copy.
      Assert.Equal("10.1.2.3:2310", Clipboard.GetText());
    }

    [Fact]
    public void InternetAndLocalScannersListTheSameHost()
    {
      StartGameHost("--name Arena");
      TcpListener free = new TcpListener(IPAddress.Loopback, 0);
      free.Start();
      int port = ((IPEndPoint)free.LocalEndpoint).Port;
      free.Stop();
      webServer = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(Stubs, "webserver", "server.py") + "\" " + port) { UseShellExecute = false, RedirectStandardError = true });
      // Polls with TCP connects until the web server accepts one, for up to 5 seconds.
      Pump(() => { try { new TcpClient("127.0.0.1", port).Close(); return true; } catch (SocketException) { return false; } }, 5000);
      JKLauncherApp.jklauncherSettings.JKLauncherServer = "http://127.0.0.1:" + port + "/lister.php";
      ShowWidget();

      // Ticking the box starts the Internet scanner; unticking it removes its rows at once, since
      // the Null assert runs without pumping.
      Find<CheckBox>("internetScannerCheckBox").Checked = true;
      Pump(() => GameRow("Arena") != null, 8000);
      Assert.Equal("Internet", GameRow("Arena").Cells["Scanner"].Value);
      Find<CheckBox>("internetScannerCheckBox").Checked = false;
      Assert.Null(GameRow("Arena"));

      // The same host found by the local scanner is labelled Local.
      Find<CheckBox>("localScannerCheckBox").Checked = true;
      Pump(() => GameRow("Arena") != null, 8000);
      Assert.Equal("Local", GameRow("Arena").Cells["Scanner"].Value);
    }

    [Fact]
    public void StopScanningEmptiesTheListAndTheCloseControlClosesThePane()
    {
      StartGameHost("--name Arena");
      ShowWidget();
      ListDirectGame("127.0.0.1", "Arena");
      // StopScanning empties the grid and clears the direct scanner setting straight away.
      widget.StopScanning();
      Assert.False(widget.ScanningIsActive());
      Assert.False(JKLauncherApp.jklauncherSettings.DirectScannerIsChecked);
      Assert.Equal(0, Games.Rows.Count);
      // A six-second wait checks that no scan round refills the grid.
      Pump(() => false, 6000);
      Assert.Equal(0, Games.Rows.Count);

      bool closed = false;
      widget.GameListingClosed += delegate(object sender, EventArgs e) { closed = true; };
      // PerformClick raises GameListingClosed synchronously.
      Find<Button>("closeButton").PerformClick();
      Assert.True(closed);
    }

    [Fact]
    public void ColumnsTakeTheirKeptWidthAndSortAndKeepChanges()
    {
      // A kept layout for Level: sorted descending and 222 pixels wide.
      dataSet.GameListingColumn.AddGameListingColumnRow("Level", "DESC", 222);
      ShowWidget();
      Assert.Equal(222, Games.Columns["Level"].Width);
      Assert.Equal("Level DESC", ((BindingSource)Games.DataSource).Sort);
      // Init adds rows for the other columns, giving seven.
      Assert.Equal(7, dataSet.GameListingColumn.Count);

      // This width change must reach the Address row of the kept layout.
      Games.Columns["Address"].Width = 131;
      // The grid sorts only when it has rows: a direct address nothing answers on gives one.
      dataSet.DirectGame.AddDirectGameRow("127.0.0.2");
      widget.StartDirectScanning();
      Pump(() => Games.Rows.Count > 0, 5000);
      // Sorting by Players replaces the kept Level DESC sort.
      Games.Sort(Games.Columns["Players"], ListSortDirection.Ascending);
      foreach (JKLauncherSettingsDataSet.GameListingColumnRow row in dataSet.GameListingColumn.Rows)
      {
        // Every row holds its column's current width, and only Players holds a sort, ASC; Level's
        // DESC is cleared.
        Assert.Equal(row.Name == "Address" ? 131 : Games.Columns[row.Name].Width, row.Width);
        Assert.Equal(row.Name == "Players" ? "ASC" : "", row.Sort);
      }
    }

    [Fact]
    public void EpisodeAndLevelShowTheirNamesWhenTheGobIsInTheEpisodeFolder()
    {
      // A random folder name keeps runs apart; the layout is folder/Episode/JK1MP.GOB beside
      // folder/jk.exe.
      string folder = Path.Combine(Path.GetTempPath(), "jkgames_" + Path.GetRandomFileName());
      Directory.CreateDirectory(Path.Combine(folder, "Episode"));
      try
      {
        // cogstrings.uni maps level m2 to Canyon Oasis, and the first line of episode.jk is the
        // episode name.
        JKTests.WriteGob(Path.Combine(folder, "Episode", "JK1MP.GOB"),
          "misc\\cogstrings.uni", "MSGS 1\n\"m2\" 0 \"Canyon Oasis\"\nend\n",
          "episode.jk", "\"Jedi Knight Multiplayer\"\nTYPE 2\nend\n");
        // jk.exe is never created; only its folder is used, to find the Episode folder holding the
        // gob.
        JKLauncherApp.jklauncherSettings.JKGameExeFileName = Path.Combine(folder, "jk.exe");
        StartGameHost("--name Arena --episode JK1MP.GOB --level m2.jkl");
        ShowWidget();
        ListDirectGame("127.0.0.1", "Arena");
        Assert.Equal("Jedi Knight Multiplayer", GameRow("Arena").Cells["Episode"].Value);
        Assert.Equal("Canyon Oasis", GameRow("Arena").Cells["Level"].Value);
      }
      finally
      {
        // The recursive delete runs even when an assert fails; Dispose resets the executable
        // setting.
        Directory.Delete(folder, true);
      }
    }
  }
}
