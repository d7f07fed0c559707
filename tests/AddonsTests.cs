/*
 * Tests for the Levels and Mods tabs (LevelsWidget, ModsWidget) and for FileDownloader, run
 * against the Python web server in stubs/webserver, a local listener that returns fixed HTTP
 * replies, or a port where nothing listens. xUnit builds a new instance for each test, so every
 * test gets its own temporary folder tree, a Windows Forms synchronization context and emptied
 * Level and Mod tables in the static JKLauncherApp settings data set. Dispose then undoes all of
 * this. A test puts a widget on the shared form and presses its buttons through Click, which pumps
 * window messages until the tab's Refresh button is enabled again. It then checks the data set
 * rows, the files on disk and the widget's text boxes. Every test changes the same static
 * settings, so the Collection attribute makes this class run one test at a time with the other
 * classes in that collection.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using JKLauncher.Addons;
using Xunit;

namespace JKLauncher.Tests
{
  // The Levels and Mods tabs, driven through their buttons and grid against the web server
  // stand-in (stubs/webserver/server.py with addons.py and addons.json).
  [Collection("JKLauncherApp settings")]
  public class AddonsTests : IDisposable
  {
    /// <summary>
    /// A unique folder under the system temp path for each test instance. Everything a test writes
    /// goes below it, and Dispose deletes it recursively.
    /// </summary>
    private readonly string root = Path.Combine(Path.GetTempPath(), "addons_" + Path.GetRandomFileName());
    /// <summary>
    /// active is the game's Episode folder and data is the user's levels folder. Both are passed to
    /// Init, and the tests look there for where a pack file ends up.
    /// </summary>
    private readonly string active, data;
    private readonly Form form = new Form();
    private Process server;
    /// <summary>
    /// Captured before the constructor installs its own context, so that Dispose can restore
    /// whatever the test runner had.
    /// </summary>
    private readonly SynchronizationContext previousContext = SynchronizationContext.Current;

    public AddonsTests()
    {
      active = Directory.CreateDirectory(Path.Combine(root, "game", "Episode")).FullName;
      data = Directory.CreateDirectory(Path.Combine(root, "userdata", "levels")).FullName;
      // Work started from the widgets that captures the current synchronization context then posts
      // its completion to this thread's message queue, which Click and the download test drain
      // with Application.DoEvents.
      SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
      // The settings row is static, so it is created only once and reused by later tests. Only its
      // fields are reset here.
      if (JKLauncherApp.jklauncherSettings == null)
      {
        JKLauncherApp.jklauncherSettings = JKLauncherApp.jklauncherSettingsDataSet.JKLauncherSettings.NewJKLauncherSettingsRow();
        JKLauncherApp.jklauncherSettingsDataSet.JKLauncherSettings.AddJKLauncherSettingsRow(JKLauncherApp.jklauncherSettings);
      }
      // Empty stamps never match the stamp the server returns, so the first check against the
      // server counts as changed and fetches the list.
      JKLauncherApp.jklauncherSettings.JkLevelsUpdate = "";
      JKLauncherApp.jklauncherSettings.MotsModsUpdate = "";
      // Rows left by an earlier test would change the counts the tests check, such as "2 found of
      // 2 total".
      JKLauncherApp.jklauncherSettingsDataSet.Level.Clear();
      JKLauncherApp.jklauncherSettingsDataSet.Mod.Clear();
    }

    public void Dispose()
    {
      form.Dispose();
      // server is set only by StartServer. Kill is called only while the process is still running.
      if (server != null && !server.HasExited)
        server.Kill();
      SynchronizationContext.SetSynchronizationContext(previousContext);
      Directory.Delete(root, true);
    }

    /// <summary>
    /// Binding to port 0 lets the operating system pick an unused port. The listener is stopped at
    /// once so that the caller can use the number, either for the Python server or as a port where
    /// nothing listens.
    /// </summary>
    internal static int FreePort()
    {
      TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
      listener.Start();
      int port = ((IPEndPoint)listener.LocalEndpoint).Port;
      listener.Stop();
      return port;
    }

    // A web server that answers each request in turn with one of the given status lines and
    // bodies ("200 OK\r\n\r\n<body>") and then closes; gives its address.
    internal static string FakeServer(params string[] answers)
    {
      // Each answer serves exactly one connection. One Receive call reads the request, up to 4096
      // bytes, and the reply is the text "HTTP/1.0 " followed by the answer. Closing the socket
      // marks the end of the body. For example, "200 OK\r\n\r\n<update>new</update>" is a 200
      // reply whose body is <update>new</update>. Once every answer is used the listener stops,
      // and further connections are refused.
      TcpListener fake = new TcpListener(IPAddress.Loopback, 0);
      fake.Start();
      new Thread(delegate()
      {
        foreach (string answer in answers)
          using (Socket client = fake.AcceptSocket())
          {
            client.Receive(new byte[4096]);
            client.Send(System.Text.Encoding.ASCII.GetBytes("HTTP/1.0 " + answer));
          }
        fake.Stop();
      }) { IsBackground = true }.Start();
      return "http://127.0.0.1:" + ((IPEndPoint)fake.LocalEndpoint).Port + "/";
    }

    // Starts the stand-in and points the JKLauncherServer setting at it.
    private string StartServer()
    {
      int port = FreePort();
      // Four folders up from the test assembly's base directory, where stubs/webserver is
      // expected.
      string repo = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", ".."));
      // python3 must be on the PATH. The port chosen by FreePort is passed to server.py as its
      // argument.
      ProcessStartInfo start = new ProcessStartInfo("python3", "server.py " + port);
      start.WorkingDirectory = Path.Combine(repo, "stubs", "webserver");
      start.UseShellExecute = false;
      start.RedirectStandardError = true;
      server = Process.Start(start);
      // Standard error is redirected and read asynchronously, so a full pipe cannot stall the
      // server process.
      server.BeginErrorReadLine();
      string url = "http://127.0.0.1:" + port + "/lister.php";
      // Polls for up to 100 × 100 ms, about 10 seconds, until a stamp request succeeds, so the
      // tests do not start before the server accepts connections.
      for (int i = 0; i < 100; i++)
      {
        try
        {
          new WebClient().DownloadString(url + "?action=GetLevelsUpdate&version=jk");
          break;
        }
        catch (WebException)
        {
          Thread.Sleep(100);
        }
      }
      JKLauncherApp.jklauncherSettings.JKLauncherServer = url;
      return url;
    }

    private T Show<T>(T widget) where T : UserControl
    {
      // The widget has to sit on a shown form so that its handles exist and its button clicks and
      // grid events take effect. The form, and with it the widgets, are disposed in Dispose.
      form.Controls.Add(widget);
      form.Show();
      return widget;
    }

    private static Control Find(Control widget, string name)
    {
      // Searches all nested controls. Index [0] throws if no control has that name.
      return widget.Controls.Find(name, true)[0];
    }

    // Clicks a button and runs the window's messages until the tab's work has ended (Refresh is
    // enabled again).
    private static void Click(Control widget, string prefix, string button)
    {
      ((Button)Find(widget, prefix + button)).PerformClick();
      // Waits up to 500 × 20 ms, about 10 seconds. If the work finishes during PerformClick
      // itself, Refresh is already enabled and the loop does not run.
      Control refresh = Find(widget, prefix + "RefreshButton");
      for (int i = 0; i < 500 && !refresh.Enabled; i++)
      {
        Application.DoEvents();
        Thread.Sleep(20);
      }
      Assert.True(refresh.Enabled);
    }

    private LevelsWidget ShowLevels(string game)
    {
      LevelsWidget widget = new LevelsWidget();
      // The arguments are the game, the game (active) folder, the user folder, the pack extension,
      // the file dialog filter, the user data root and a stopwatch.
      widget.Init(game, active, data, "gob", "JK Level Files (*.gob)|*.gob", Path.Combine(root, "userdata"), new Stopwatch());
      return Show(widget);
    }

    private ModsWidget ShowMods()
    {
      ModsWidget widget = new ModsWidget();
      widget.Init("mots", active, data, "goo", "MotS Mod Files (*.goo)|*.goo", Path.Combine(root, "userdata"), new Stopwatch());
      return Show(widget);
    }

    private static JKLauncherSettingsDataSet.LevelRow Level(string id)
    {
      // Looks up the row by its primary key, the pack's file name. Find gives null when no row
      // exists, which the Delete test relies on.
      return (JKLauncherSettingsDataSet.LevelRow)JKLauncherApp.jklauncherSettingsDataSet.Level.Rows.Find(id);
    }

    private static JKLauncherSettingsDataSet.ModRow Mod(string id)
    {
      return (JKLauncherSettingsDataSet.ModRow)JKLauncherApp.jklauncherSettingsDataSet.Mod.Rows.Find(id);
    }

    private string Text(Control widget, string name)
    {
      return Find(widget, name).Text;
    }

    [Fact]
    public void HadLevelsComeFromTheGameAndUserFoldersWithNamesFromTheGob()
    {
      // The quoted first line of each gob's episode.jk is what the tests expect to see as the
      // row's Name.
      JKTests.WriteGob(Path.Combine(active, "alpha.gob"), "episode.jk", "\"Alpha Pack\"\nTYPE 2\nend\n");
      JKTests.WriteGob(Path.Combine(data, "beta.gob"), "episode.jk", "\"Beta Pack\"\nTYPE 1\nend\n");
      // This file does not have the gob extension, so it must not become a row, and the count of 2
      // below checks that.
      File.WriteAllText(Path.Combine(data, "notes.txt"), "not a level");
      LevelsWidget widget = ShowLevels("jk");

      Click(widget, "levels", "RefreshButton");

      JKLauncherSettingsDataSet.LevelRow alpha = Level("alpha.gob");
      JKLauncherSettingsDataSet.LevelRow beta = Level("beta.gob");
      Assert.Equal("Alpha Pack", alpha.Name);
      // A pack in the game folder is both Active and Have. One in the user folder (beta) is Have
      // but not Active.
      Assert.True(alpha.Active && alpha.Have);
      Assert.Equal("Beta Pack", beta.Name);
      Assert.True(!beta.Active && beta.Have);
      Assert.Equal(2, JKLauncherApp.jklauncherSettingsDataSet.Level.Count);
      Assert.StartsWith("2 found of 2 total", Text(widget, "levelsPackCountTextBox"));
    }

    [Fact]
    public void AvailableLevelsComeFromTheServerOnlyWhenItsStampChanged()
    {
      StartServer();
      LevelsWidget widget = ShowLevels("jk");
      ((RadioButton)Find(widget, "levelsAvailableRadioButton")).Checked = true;

      Click(widget, "levels", "RefreshButton");

      Assert.Equal("Levels available for download refreshed.", Text(widget, "levelsProgressTextBox"));
      // After the refresh, the setting holds the stamp the server returned. The next refresh
      // compares against it.
      Assert.Equal("2024-05-01", JKLauncherApp.jklauncherSettings.JkLevelsUpdate);
      JKLauncherSettingsDataSet.LevelRow row = Level("darkvalley.gob");
      Assert.Equal("Dark Valley", row.Name);
      Assert.Equal("Deathmatch", row.Gametype);
      Assert.False(row.Have);
      Assert.StartsWith("2 found of 2 total", Text(widget, "levelsPackCountTextBox"));

      // If the second refresh fetched the list again, the deleted row would come back. A count of
      // 1 shows that only the stamp was checked.
      row.Delete();
      Click(widget, "levels", "RefreshButton");

      Assert.Equal("Levels available for download are up to date.", Text(widget, "levelsProgressTextBox"));
      Assert.Equal(1, JKLauncherApp.jklauncherSettingsDataSet.Level.Count);
    }

    [Fact]
    public void RepeatedChecksOfUnchangedStampsAllGetAnAnswer()
    {
      StartServer();
      // Both stamps are set to what the server currently returns, so every check below takes the
      // "up to date" path and the server sends no list.
      JKLauncherApp.jklauncherSettings.JkLevelsUpdate = "2024-05-01";
      JKLauncherApp.jklauncherSettings.MotsModsUpdate = "2024-05-04";
      LevelsWidget levels = ShowLevels("jk");
      ModsWidget mods = ShowMods();
      ((RadioButton)Find(levels, "levelsAvailableRadioButton")).Checked = true;
      ((RadioButton)Find(mods, "modsAvailableRadioButton")).Checked = true;

      // Two answers left open would hold both connections to the server and stop the third check.
      for (int i = 0; i < 3; i++)
      {
        Click(levels, "levels", "RefreshButton");
        Click(mods, "mods", "RefreshButton");
      }

      Assert.Equal("Levels available for download are up to date.", Text(levels, "levelsProgressTextBox"));
      Assert.Equal("Mods available for download are up to date.", Text(mods, "modsProgressTextBox"));
    }

    [Fact]
    public void StoppedServerGivesTheErrorMessage()
    {
      // A port with no listener, so the connection is refused and the "did not respond" message is
      // shown.
      JKLauncherApp.jklauncherSettings.JKLauncherServer = "http://127.0.0.1:" + FreePort() + "/lister.php";
      LevelsWidget widget = ShowLevels("jk");
      ((RadioButton)Find(widget, "levelsAvailableRadioButton")).Checked = true;

      Click(widget, "levels", "RefreshButton");

      Assert.Equal("Unable to refresh levels available for download; JKLauncher Server did not respond.",
                   Text(widget, "levelsProgressTextBox"));
    }

    [Fact]
    public void AListRequestTheServerFailsGivesTheErrorMessage()
    {
      // A server that answers the stamp check with a new stamp and the list request with an error.
      JKLauncherApp.jklauncherSettings.JKLauncherServer = FakeServer("200 OK\r\n\r\n<update>new</update>", "500 Error\r\n\r\n") + "lister.php";
      LevelsWidget widget = ShowLevels("jk");
      ((RadioButton)Find(widget, "levelsAvailableRadioButton")).Checked = true;

      Click(widget, "levels", "RefreshButton");

      // This message differs from the refused-connection case: the stamp check succeeded, and the
      // list request got the 500 reply.
      Assert.Equal("Unable to refresh levels available for download; error reading the level info.",
                   Text(widget, "levelsProgressTextBox"));
    }

    [Fact]
    public void SelectedModIsDownloadedCountedUnzippedAndShownAsHadAndActive()
    {
      string url = StartServer();
      string modsFolder = Directory.CreateDirectory(Path.Combine(root, "userdata", "mods")).FullName;
      string activeMods = Directory.CreateDirectory(Path.Combine(root, "game", "Mod")).FullName;
      ModsWidget widget = new ModsWidget();
      widget.Init("mots", activeMods, modsFolder, "goo", "MotS Mod Files (*.goo)|*.goo", Path.Combine(root, "userdata"), new Stopwatch());
      Show(widget);
      ((RadioButton)Find(widget, "modsAvailableRadioButton")).Checked = true;
      Click(widget, "mods", "RefreshButton");
      // A click on the row's Select check box (what the grid does for a mouse click on it).
      DataGridView grid = (DataGridView)Find(widget, "modsDataGridView");
      // The grid order is not fixed, so the newskins.goo row is picked by its File cell. This
      // assumes the list has two rows.
      DataGridViewRow gridRow = grid.Rows[0].Cells["File"].Value.Equals("newskins.goo") ? grid.Rows[0] : grid.Rows[1];
      grid.CurrentCell = gridRow.Cells["Select"];
      // ChatTests.Call invokes the grid's protected OnCellContentClick, the handler a real mouse
      // click on the check box would reach, so the widget sees the selection and enables Download.
      ChatTests.Call(grid, "OnCellContentClick", new DataGridViewCellEventArgs(grid.Columns["Select"].Index, gridRow.Index));
      Assert.True(Find(widget, "modsDownloadButton").Enabled);

      Click(widget, "mods", "DownloadButton");

      Assert.Equal("Downloads finished.", Text(widget, "modsProgressTextBox"));
      // The game's Mod folder must end up holding only the unpacked goo, with no zip or other file
      // beside it.
      Assert.Equal(new[] { "newskins.goo" }, Array.ConvertAll(Directory.GetFiles(activeMods), Path.GetFileName));
      string episodeName = null, gametype = null;
      JK.GetEpisodeNameAndGametype(Path.Combine(activeMods, "newskins.goo"), ref episodeName, ref gametype);
      Assert.Equal("New Skins", episodeName);
      JKLauncherSettingsDataSet.ModRow row = Mod("newskins.goo");
      Assert.True(row.Have && row.Active);
      string list = "";
      // The first loop polls the server's mod list, up to 50 requests, until the entry with its
      // url appears. The second waits up to 50 × 100 ms for the download counter to reach 1,
      // because the count can reach the server after the widget has finished.
      for (int i = 0; i < 50 && !list.Contains("<fileName>newskins.goo</fileName><url>"); i++)
        list = new WebClient().DownloadString(url + "?action=GetModList&searchGame=mots");
      for (int i = 0; i < 50 && !list.Contains("<downloads>1</downloads>"); i++)
      {
        Thread.Sleep(100);
        list = new WebClient().DownloadString(url + "?action=GetModList&searchGame=mots");
      }
      Assert.Contains("<downloads>1</downloads>", list);
    }

    [Fact]
    public void StopCancelsARunningDownloadAndLeavesNoFile()
    {
      // A server that takes the request and never answers.
      TcpListener silent = new TcpListener(IPAddress.Loopback, 0);
      // The listener accepts the connection below but never replies, so the download stays busy
      // until it is cancelled.
      silent.Start();
      FileDownloader downloader = new FileDownloader();
      FileDownloadCompletedEventArgs completed = null;
      downloader.DownloadCompleted += delegate(object sender, FileDownloadCompletedEventArgs e) { completed = e; };

      downloader.DownloadAsync("http://127.0.0.1:" + ((IPEndPoint)silent.LocalEndpoint).Port + "/pack.zip", data);
      Socket client = silent.AcceptSocket();
      Assert.True(downloader.IsBusy);
      downloader.DownloadAsyncCancel();
      // Waits up to 250 × 20 ms for DownloadCompleted, pumping messages so that a completion
      // posted to this thread's context can run.
      for (int i = 0; i < 250 && completed == null; i++)
      {
        Application.DoEvents();
        Thread.Sleep(20);
      }
      // The client socket is closed only after the wait, so the download can only end through the
      // cancel.
      client.Close();
      silent.Stop();

      Assert.True(completed.Canceled);
      Assert.False(downloader.IsBusy);
      // A cancelled download must not leave a partial pack.zip in the target folder.
      Assert.False(File.Exists(Path.Combine(data, "pack.zip")));
    }

    [Fact]
    public void AKeyInAGridShowingNoRowsIsIgnored()
    {
      LevelsWidget levels = ShowLevels("jk");
      ModsWidget mods = ShowMods();

      foreach (DataGridView grid in new[] { Find(levels, "levelsDataGridView"), Find(mods, "modsDataGridView") })
      {
        // A key pressed in a grid that shows no rows must neither throw nor select a row.
        ChatTests.Call(grid, "OnPreviewKeyDown", new PreviewKeyDownEventArgs(Keys.A));
        Assert.Null(grid.CurrentRow);
      }
    }

    [Fact]
    public void TickingActiveMovesThePackBetweenTheUserAndGameFolders()
    {
      JKTests.WriteGob(Path.Combine(data, "beta.gob"), "episode.jk", "\"Beta Pack\"\nend\n");
      LevelsWidget widget = ShowLevels("jk");
      Click(widget, "levels", "RefreshButton");
      DataGridView grid = (DataGridView)Find(widget, "levelsDataGridView");

      // Setting the Active cell moves the file straight away, with no button press. Clearing it
      // moves the file back to the user folder.
      grid.Rows[0].Cells["Active"].Value = true;
      Assert.True(File.Exists(Path.Combine(active, "beta.gob")));
      Assert.False(File.Exists(Path.Combine(data, "beta.gob")));

      grid.Rows[0].Cells["Active"].Value = false;
      Assert.False(File.Exists(Path.Combine(active, "beta.gob")));
      Assert.True(File.Exists(Path.Combine(data, "beta.gob")));
    }

    [Fact]
    public void DeleteRemovesTheSelectedFilesAndTheirLocalRows()
    {
      JKTests.WriteGob(Path.Combine(active, "alpha.gob"), "episode.jk", "\"Alpha Pack\"\nend\n");
      JKTests.WriteGob(Path.Combine(data, "beta.gob"), "episode.jk", "\"Beta Pack\"\nend\n");
      LevelsWidget widget = ShowLevels("jk");
      Click(widget, "levels", "RefreshButton");
      // Only alpha is marked for deletion, so beta in the user folder must remain. ShowLevelsTab
      // is called after marking the row and before Delete is pressed.
      Level("alpha.gob").Select = true;
      widget.ShowLevelsTab();

      Click(widget, "levels", "DeleteButton");

      Assert.False(File.Exists(Path.Combine(active, "alpha.gob")));
      Assert.True(File.Exists(Path.Combine(data, "beta.gob")));
      Assert.Null(Level("alpha.gob"));
      // "1 found of 1 total" shows that the row was removed from the table as well as from the
      // disk.
      Assert.StartsWith("1 found of 1 total", Text(widget, "levelsPackCountTextBox"));
    }

    [Fact]
    public void SearchNarrowsTheGridAlsoWhenTheCurrentRowLiesPastTheResults()
    {
      foreach (string name in new[] { "Alpha", "Beta", "Old Gamma" })
        JKTests.WriteGob(Path.Combine(data, name.Replace(" ", "") + ".gob"), "episode.jk", "\"" + name + "\"\nend\n");
      LevelsWidget widget = ShowLevels("jk");
      Click(widget, "levels", "RefreshButton");
      DataGridView grid = (DataGridView)Find(widget, "levelsDataGridView");
      // Sorted by name, the rows are Alpha, Beta, Old Gamma, so the current cell sits on row 2.
      // After the search only one row is left, so the current row lies past the results.
      grid.Sort(grid.Columns["Name"], System.ComponentModel.ListSortDirection.Ascending);
      grid.CurrentCell = grid.Rows[2].Cells["Name"];
      Assert.Equal("Old Gamma", grid.CurrentRow.Cells["Name"].Value);

      // The lower-case search text still finds "Alpha", so the match ignores case. One row of the
      // three matches.
      Find(widget, "levelsSearchTextBox").Text = "alpha";
      Click(widget, "levels", "SearchButton");

      Assert.Equal(1, grid.Rows.Count);
      Assert.Equal("Alpha", grid.Rows[0].Cells["Name"].Value);
      Assert.StartsWith("1 found of 3 total", Text(widget, "levelsPackCountTextBox"));
    }
  }
}
