/*
 * Lists DirectPlay games found by up to three scanners, shows the selected game's details and
 * players, and starts hosting or joining through a lobby thread. The games live in a DataTable
 * keyed by instance GUID, shown through a binding source. The check boxes and a timer start scan
 * rounds: addresses are queued and scanned one at a time by a worker, and the internet scanner's
 * list is fetched by a second worker and appended. At the end of a round, rows that did not answer
 * are removed. Init must run after the settings are loaded, because it binds the check boxes to
 * them and those bindings start the first round.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Xml;

namespace JKLauncher
{
  /// <summary>
  /// The games pane: the games the local, internet and direct scanners find, the selected game's
  /// players, and the details of both.
  /// </summary>
  public partial class GameListingWidget : UserControl
  {
    public delegate void GameSelectionChangedEventHandler(object sender, GameSelectionChangedEventArgs eventArgs);
    public delegate void GameInsertedEventHandler(object sender, EventArgs eventArgs);
    public delegate void GameEnteredEventHandler(object sender, GameEnteredEventArgs eventArgs);
    public delegate void GameListingClosedEventHandler(object sender, EventArgs eventArgs);
    /// <summary>
    /// Raised with the game details split container as sender and no arguments, so a handler can
    /// read Panel2Collapsed from it.
    /// </summary>
    public delegate void GameDetailsVisibleChangedEventHandler(object sender);
    public delegate void PlayerSelectionChangedEventHandler(object sender, PlayerSelectionChangedEventArgs eventArgs);
    public delegate void PlayerDetailsVisibleChangedEventHandler(object sender);

    public event GameSelectionChangedEventHandler GameSelectionChanged;
    /// <summary>
    /// Raised only when a scan adds a row for a new game; the placeholder rows for unanswered
    /// direct addresses do not raise it.
    /// </summary>
    public event GameInsertedEventHandler GameInserted;
    public event GameEnteredEventHandler GameEntered;
    /// <summary>
    /// Raised only by the close button; the widget does not hide itself.
    /// </summary>
    public event GameListingClosedEventHandler GameListingClosed;
    public event GameDetailsVisibleChangedEventHandler GameDetailsVisibleChanged;
    public event PlayerSelectionChangedEventHandler PlayerSelectionChanged;
    public event PlayerDetailsVisibleChangedEventHandler PlayerDetailsVisibleChanged;

    // The DirectPlay session flag of a session that asks for a password.
    private const uint DPSESSION_PASSWORDREQUIRED = 0x00000400;

    // One row per game (keyed by its instance GUID) or per direct address no game answers on
    // (keyed by the address); the GameInfo column holds the scanned GameInfo.
    private DataTable gamesTable;
    /// <summary>
    /// Scans one address per run. ProgressChanged reports each game found, and RunWorkerCompleted
    /// moves the round on to the next queued address.
    /// </summary>
    private GameScanForInternetScannerThread gameScanThread;
    /// <summary>
    /// Fetches the internet scanner's list of addresses off the UI thread; its result is appended
    /// to the current round's queue.
    /// </summary>
    private BackgroundWorker internetScannerListThread;
    /// <summary>
    /// Its serverAddresses list is rebuilt from the DirectGame settings at the start of every
    /// round, so added or deleted addresses take effect in the next round.
    /// </summary>
    private DirectScanInfo directScanInfo;
    private InternetScanInfo internetScanInfo;
    // The addresses still to scan in this round, each with its scanner's name.
    private Queue<string[]> scanQueue = new Queue<string[]>();
    /// <summary>
    /// The address and scanner name of the scan now running, or null between scans. It is also set
    /// to null when that scanner is unchecked, which makes late reports from the thread be dropped.
    /// </summary>
    private string[] scanItem;
    /// <summary>
    /// Set when the thread reports a game for scanItem; the completion handler reads it to decide
    /// whether a direct address gets a placeholder row.
    /// </summary>
    private bool scanItemIsAnswered;
    /// <summary>
    /// True from StartScanRound until EndScanRound. Timer ticks and check box changes start a round
    /// only while it is false, so rounds never overlap.
    /// </summary>
    private bool scanRoundIsRunning;
    // The keys of the rows that answered in this round; the others leave the list at its end.
    private List<string> scanRoundKeys = new List<string>();

    /// <summary>
    /// When no game is selected, selectedGameInfo holds an empty GameInfo with an empty instance
    /// GUID rather than the last game.
    /// </summary>
    private bool gameIsSelected;
    private GameInfo selectedGameInfo;
    private bool playerIsSelected;
    private PlayerInfo selectedPlayerInfo;

    private HostGameForm hostGameWindow;
    private JoinGameForm joinGameWindow;
    /// <summary>
    /// One worker serves both hosting and joining. StartLobbyThread must not run while it is busy,
    /// because RunWorkerAsync throws InvalidOperationException then.
    /// </summary>
    private MultiplayerGameLobbyScanThread multiplayerGameLobbyScanThread;
    // The game given to the lobby thread, and whether the thread has reported a message for it.
    private GameInfo lobbyGameInfo;
    private bool lobbyMessageIsReceived;
    /// <summary>
    /// Runs the ListGame request built in the lobby handler; no completion handler is attached, so
    /// its outcome is not observed.
    /// </summary>
    private UpdateDownloadCountThread listGameThread;

    public GameListingWidget()
    {
      InitializeComponent();

      // The column order is Key, then one string column per grid column in grid order (Name,
      // Episode, Level, Game, Players, Address, Scanner), then GameInfo. The positional Rows.Add
      // in gameScanThread_RunWorkerCompleted depends on this order. The primary key is what lets
      // Rows.Find look rows up by key.
      gamesTable = new DataTable("Game");
      gamesTable.Columns.Add("Key", typeof(string));
      foreach (DataGridViewColumn column in gamesDataGridView.Columns)
      {
        gamesTable.Columns.Add(column.DataPropertyName, typeof(string));
      }
      gamesTable.Columns.Add("GameInfo", typeof(object));
      gamesTable.PrimaryKey = new DataColumn[] { gamesTable.Columns["Key"] };
      gamesBindingSource.DataSource = gamesTable;
      // Without this the grid would add columns of its own for Key and GameInfo; the designer
      // columns bind by DataPropertyName instead.
      gamesDataGridView.AutoGenerateColumns = false;
      gamesDataGridView.DataSource = gamesBindingSource;

      // The workers are created and started on the UI thread, so their progress and completion
      // handlers run there too. That is why the handlers can touch controls and the shared scan
      // fields without locks.
      gameScanThread = new GameScanForInternetScannerThread();
      gameScanThread.ProgressChanged += new ProgressChangedEventHandler(gameScanThread_ProgressChanged);
      gameScanThread.RunWorkerCompleted += new RunWorkerCompletedEventHandler(gameScanThread_RunWorkerCompleted);

      internetScannerListThread = new BackgroundWorker();
      internetScannerListThread.DoWork += new DoWorkEventHandler(internetScannerListThread_DoWork);
      internetScannerListThread.RunWorkerCompleted += new RunWorkerCompletedEventHandler(internetScannerListThread_RunWorkerCompleted);

      multiplayerGameLobbyScanThread = new MultiplayerGameLobbyScanThread();
      multiplayerGameLobbyScanThread.ProgressChanged += new ProgressChangedEventHandler(multiplayerGameLobbyScanThread_ProgressChanged);
      multiplayerGameLobbyScanThread.RunWorkerCompleted += new RunWorkerCompletedEventHandler(multiplayerGameLobbyScanThread_RunWorkerCompleted);
      listGameThread = new UpdateDownloadCountThread();
    }

    /// <summary>
    /// Called once the settings are read: it applies the kept columns and splitter, and binds the
    /// scanner check boxes to their settings, which starts the checked scanners.
    /// </summary>
    public void Init()
    {
      foreach (DataGridViewColumn column in gamesDataGridView.Columns)
      {
        // Each column has a kept row, matched by column name. A missing row is created with no
        // sort and the designer width; an existing row supplies the width and possibly the sort.
        JKLauncherSettingsDataSet.GameListingColumnRow columnRow = FindGameListingColumnRow(column.Name);
        if (columnRow == null)
        {
          JKLauncherApp.jklauncherSettingsDataSet.GameListingColumn.AddGameListingColumnRow(column.Name, "", column.Width);
        }
        else
        {
          column.Width = columnRow.Width;
          if (!columnRow.IsSortNull() && columnRow.Sort != "")
          {
            // For example, a kept "DESC" on the Players column gives the sort "Players DESC".
            // gamesDataGridView_Sorted keeps at most one column's sort.
            gamesBindingSource.Sort = column.DataPropertyName + " " + columnRow.Sort;
          }
        }
      }

      // The splitter is kept as a fraction of the pane's width.
      try
      {
        // For example, a kept fraction of 0.8 on a 700-pixel pane gives 560. The setter throws
        // when the value lies outside the splitter's allowed range, and the catch then leaves the
        // designer distance in place.
        gamesAndPlayersSplitContainer.SplitterDistance = Convert.ToInt32(JKLauncherApp.jklauncherSettings.PlayerListingSplitterPercentage * gamesAndPlayersSplitContainer.Width);
      }
      catch
      {
      }

      // Only now do width and splitter changes go to the settings, so that the layout of the
      // pane being built does not overwrite the kept values.
      gamesDataGridView.ColumnWidthChanged += new DataGridViewColumnEventHandler(gamesDataGridView_ColumnWidthChanged);
      gamesAndPlayersSplitContainer.SplitterMoved += new SplitterEventHandler(gamesAndPlayersSplitContainer_SplitterMoved);

      // With OnPropertyChanged, a click or a code assignment such as StopScanning writes the new
      // value to the setting at once.
      localScannerCheckBox.DataBindings.Add("Checked", JKLauncherApp.jklauncherSettingsDataSet.JKLauncherSettings, "LocalScannerIsChecked", false, DataSourceUpdateMode.OnPropertyChanged);
      internetScannerCheckBox.DataBindings.Add("Checked", JKLauncherApp.jklauncherSettingsDataSet.JKLauncherSettings, "InternetScannerIsChecked", false, DataSourceUpdateMode.OnPropertyChanged);
      directScannerCheckBox.DataBindings.Add("Checked", JKLauncherApp.jklauncherSettingsDataSet.JKLauncherSettings, "DirectScannerIsChecked", false, DataSourceUpdateMode.OnPropertyChanged);
    }

    /// <summary>
    /// Stops the scanning threads; the scanner settings stay as they are.
    /// </summary>
    public void Free()
    {
      // The queue is cleared before cancelling, so the cancelled scan's completion handler finds
      // nothing left to start. CancelAsync only asks the thread to stop.
      scanTimer.Stop();
      scanQueue.Clear();
      gameScanThread.CancelAsync();
    }

    public bool ScanningIsActive()
    {
      return localScannerCheckBox.Checked || internetScannerCheckBox.Checked || directScannerCheckBox.Checked;
    }

    public void StopScanning()
    {
      // Setting Checked raises CheckedChanged only for a box whose value changes. Each unchecked
      // box removes its scanner's rows, and the last one stops the timer.
      localScannerCheckBox.Checked = false;
      internetScannerCheckBox.Checked = false;
      directScannerCheckBox.Checked = false;
    }

    public void StartDirectScanning()
    {
      // If the box is already checked, no event fires and no round starts now; new addresses are
      // picked up when the next round starts.
      directScannerCheckBox.Checked = true;
    }

    public void ShowHostGameWindow()
    {
      // The window is created once and reused. Its VisibleChanged handler does the hosting when
      // the user hides it.
      if (hostGameWindow == null)
      {
        hostGameWindow = new HostGameForm();
        hostGameWindow.Owner = FindForm();
        hostGameWindow.VisibleChanged += new EventHandler(hostGameWindow_VisibleChanged);
      }
      hostGameWindow.Show();
      hostGameWindow.Activate();
    }

    public void ShowJoinGameWindow()
    {
      if (joinGameWindow == null)
      {
        joinGameWindow = new JoinGameForm();
        joinGameWindow.Owner = FindForm();
        joinGameWindow.VisibleChanged += new EventHandler(joinGameWindow_VisibleChanged);
      }
      // The window is filled from selectedGameInfo as it is now, but joinGameWindow_VisibleChanged
      // reads selectedGameInfo again when the window is hidden.
      string episodeName;
      string levelName;
      GetEpisodeAndLevelNames(selectedGameInfo, out episodeName, out levelName);
      joinGameWindow.Episode = episodeName;
      joinGameWindow.Level = levelName;
      joinGameWindow.GameApplicationGUID = selectedGameInfo.applicationGUID;
      // A bit test on the session flags: for example, 0x404 & 0x400 is non-zero, so a password is
      // asked for.
      joinGameWindow.PasswordIsNeeded = (selectedGameInfo.sessionFlags & DPSESSION_PASSWORDREQUIRED) != 0;
      joinGameWindow.Show();
      joinGameWindow.Activate();
    }

    public void ShowGameDetailsWindow()
    {
      gameAndDetailsSplitContainer.Panel2Collapsed = false;
      if (GameDetailsVisibleChanged != null)
      {
        GameDetailsVisibleChanged(gameAndDetailsSplitContainer);
      }
    }

    public void EnterIPAddress()
    {
      // InputBox returns an empty string on Cancel, so the trim and the empty check also cover a
      // cancelled box; -1, -1 centres the box.
      string address = Microsoft.VisualBasic.Interaction.InputBox("Enter the IP address or host name of the game:", "Enter IP Address", "", -1, -1).Trim();
      if (address != "")
      {
        AddDirectGameAddress(address);
      }
    }

    public void PasteIPAddress()
    {
      string address = "";
      // Only an address or a host name that resolves is taken; any other text is ignored.
      bool addressIsKnown = false;
      try
      {
        address = Clipboard.GetText().Trim();
        // Dns.GetHostAddresses throws on a name that does not resolve, and reading the clipboard
        // can throw as well; in either case addressIsKnown stays false.
        addressIsKnown = address != "" && Dns.GetHostAddresses(address).Length > 0;
      }
      catch
      {
      }
      if (addressIsKnown)
      {
        AddDirectGameAddress(address);
      }
    }

    public void CopyServerIPAddress()
    {
      if (gameIsSelected)
      {
        Clipboard.SetText(selectedGameInfo.hostStandardAddress);
      }
    }

    public void DeleteIPAddress()
    {
      // Only a row from the direct scanner can be deleted. Its hostAddress is the address as the
      // user entered it, because gameScanThread_ProgressChanged keeps it for direct rows, so it
      // finds the settings row.
      if (gameIsSelected && selectedGameInfo.scanner == directScannerCheckBox.Text)
      {
        DataRow directGameRow = JKLauncherApp.jklauncherSettingsDataSet.DirectGame.Rows.Find(selectedGameInfo.hostAddress);
        if (directGameRow != null)
        {
          JKLauncherApp.jklauncherSettingsDataSet.DirectGame.Rows.Remove(directGameRow);
        }
        // The grid row is removed now instead of waiting for the round to end. Removing the
        // settings row is what keeps the address from being queued again.
        gamesTable.Rows.Remove(((DataRowView)gamesDataGridView.SelectedRows[0].DataBoundItem).Row);
      }
    }

    public void ShowPlayerDetailsWindow()
    {
      playerAndDetailsSplitContainer.Panel2Collapsed = false;
      if (PlayerDetailsVisibleChanged != null)
      {
        PlayerDetailsVisibleChanged(playerAndDetailsSplitContainer);
      }
    }

    public void CopyPlayerIPAddress()
    {
      if (playerIsSelected)
      {
        Clipboard.SetText(selectedPlayerInfo.gameDotAddress1 + ":" + selectedPlayerInfo.gamePort1);
      }
    }

    //
    // Hosting and joining
    //

    private void hostGameWindow_VisibleChanged(object sender, EventArgs e)
    {
      // Only a hide after a confirmed host does anything; showing the window or hiding it without
      // hosting returns here.
      if (hostGameWindow.Visible || !hostGameWindow.GameIsHosted)
      {
        return;
      }
      bool gameIsJk = hostGameWindow.GameApplicationGUID == ApplicationGUID.JediKnightApplicationGUID;
      if (hostGameWindow.GameIsMultiplayer)
      {
        // An empty hostStandardAddress is what marks the game as hosted in the lobby handler.
        GameInfo game = new GameInfo();
        game.hostStandardAddress = "";
        game.applicationGUID = hostGameWindow.GameApplicationGUID;
        StartLobbyThread(game);
      }
      else
      {
        // Any application GUID other than Jedi Knight is started with the MotS executable and
        // options. The working directory is set to the executable's folder, so the game runs from
        // there and not from the launcher's folder.
        string gameExeFileName = gameIsJk ? JKLauncherApp.jklauncherSettings.JKGameExeFileName : JKLauncherApp.jklauncherSettings.MotSGameExeFileName;
        ProcessStartInfo startInfo = new ProcessStartInfo(gameExeFileName, gameIsJk ? JKLauncherApp.jkOptionsWindow.JKCommandLineOptions : JKLauncherApp.motsOptionsWindow.CommandLineOptions);
        startInfo.WorkingDirectory = Path.GetDirectoryName(gameExeFileName);
        Process.Start(startInfo);
      }
    }

    private void joinGameWindow_VisibleChanged(object sender, EventArgs e)
    {
      if (joinGameWindow.Visible || !joinGameWindow.GameIsHosted)
      {
        return;
      }
      // The join uses the game selected at the moment the window is hidden. Its non-empty
      // hostStandardAddress marks it as joined in the lobby handler.
      GameInfo game = selectedGameInfo;
      game.gamePassword = joinGameWindow.GamePassword;
      StartLobbyThread(game);
    }

    private void StartLobbyThread(GameInfo game)
    {
      // Both fields are set before the worker starts, because its progress and completion handlers
      // read them.
      lobbyGameInfo = game;
      lobbyMessageIsReceived = false;
      multiplayerGameLobbyScanThread.RunWorkerAsync(game);
    }

    private void multiplayerGameLobbyScanThread_ProgressChanged(object sender, ProgressChangedEventArgs e)
    {
      // Any message sets the flag, including ones the switch below ignores, so a failure toast is
      // shown only when the thread ends having sent nothing.
      lobbyMessageIsReceived = true;
      bool gameIsJk = lobbyGameInfo.applicationGUID == ApplicationGUID.JediKnightApplicationGUID;
      bool gameIsHosted = lobbyGameInfo.hostStandardAddress == "";
      // UserState carries the system message type as a boxed int; it is unboxed to int first and
      // then cast to the enum.
      switch ((CONST_DPSYSMSGTYPES)(int)e.UserState)
      {
        case CONST_DPSYSMSGTYPES.DPLSYS_DPLAYCONNECTSUCCEEDED:
          if (GameEntered != null)
          {
            GameEntered(this, new GameEnteredEventArgs(true, gameIsJk));
          }
          // The JK or MotS setting is chosen by the game's application GUID.
          if (gameIsJk ? JKLauncherApp.jklauncherSettings.JkStopScanningWhenGameEnteredIsChecked : JKLauncherApp.jklauncherSettings.MotsStopScanningWhenGameEnteredIsChecked)
          {
            StopScanning();
          }
          // The web server lists the game for the internet scanner; it takes a hosted game's
          // address from the request.
          if (gameIsHosted ? JKLauncherApp.jklauncherSettings.ListHostedGameOnInternetScannerIsChecked : JKLauncherApp.jklauncherSettings.ListJoinedGameOnInternetScannerIsChecked)
          {
            // RunWorkerAsync throws while an earlier ListGame request is still running; the catch
            // drops this listing in that case.
            try
            {
              UpdateDownloadCountThreadInfo listGameInfo = new UpdateDownloadCountThreadInfo();
              // A hosted game sends only "?action=ListGame" after the server setting; a joined
              // game adds "&address=" followed by its host address.
              listGameInfo.url = JKLauncherApp.jklauncherSettings.JKLauncherServer + "?action=ListGame" + (gameIsHosted ? "" : "&address=" + lobbyGameInfo.hostStandardAddress);
              listGameThread.RunWorkerAsync(listGameInfo);
            }
            catch
            {
            }
          }
          break;
        case CONST_DPSYSMSGTYPES.DPLSYS_APPTERMINATED:
          if (GameEntered != null)
          {
            GameEntered(this, new GameEnteredEventArgs(false, gameIsJk));
          }
          // Cancelling after a message has been received means the completion handler shows no
          // failure toast.
          multiplayerGameLobbyScanThread.CancelAsync();
          break;
        case CONST_DPSYSMSGTYPES.DPLSYS_DPLAYCONNECTFAILED:
          ShowGameCouldNotBeStarted();
          // The flag is already set, so this toast is the only one; the completion handler does
          // not show a second.
          multiplayerGameLobbyScanThread.CancelAsync();
          break;
      }
    }

    private void multiplayerGameLobbyScanThread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      // The thread ends only when cancelled (or failing); before any message, the game never
      // started.
      if (!lobbyMessageIsReceived)
      {
        ShowGameCouldNotBeStarted();
      }
    }

    private void ShowGameCouldNotBeStarted()
    {
      new ToastForm(5000, "Game", "The game could not be started.").Show();
    }

    //
    // Scanning
    //

    private void AddDirectGameAddress(string address)
    {
      // Rows.Find searches the DirectGame primary key, so an address already kept is not added
      // twice but is still scanned.
      if (JKLauncherApp.jklauncherSettingsDataSet.DirectGame.Rows.Find(address) == null)
      {
        JKLauncherApp.jklauncherSettingsDataSet.DirectGame.AddDirectGameRow(address);
      }
      StartDirectScanning();
    }

    private void scannerCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      // The check box Text serves as the scanner name in queue items, in rows and in
      // GameInfo.scanner, so the three texts must stay distinct.
      CheckBox scannerCheckBox = (CheckBox)sender;
      if (!scannerCheckBox.Checked)
      {
        // The scanner's addresses are no longer scanned and its games leave the list.
        string scanner = scannerCheckBox.Text;
        // The queue keeps its order without that scanner's items. For example, unchecking Direct
        // turns [(localhost, Local), (a, Direct), (b, Internet)] into [(localhost, Local), (b,
        // Internet)].
        scanQueue = new Queue<string[]>(Array.FindAll(scanQueue.ToArray(), delegate(string[] item) { return item[1] != scanner; }));
        if (scanItem != null && scanItem[1] == scanner)
        {
          // The running scan is not cancelled; its reports are dropped and its completion handler
          // adds no placeholder.
          scanItem = null;
        }
        // The loop runs backwards so that RemoveAt does not shift rows it has not visited yet.
        for (int i = gamesTable.Rows.Count - 1; i >= 0; i--)
        {
          if ((string)gamesTable.Rows[i]["Scanner"] == scanner)
          {
            gamesTable.Rows.RemoveAt(i);
          }
        }
      }

      if (ScanningIsActive())
      {
        // Checking a box starts a round at once unless one is running; otherwise the new scanner
        // joins the next round.
        scanTimer.Start();
        if (!scanRoundIsRunning)
        {
          StartScanRound();
        }
      }
      else
      {
        scanTimer.Stop();
        // The round still ends through the cancelled scan's completion handler.
        gameScanThread.CancelAsync();
      }
    }

    private void scanTimer_Tick(object sender, EventArgs e)
    {
      // A round longer than the 5000 ms interval lets ticks pass without starting anything, rather
      // than overlapping rounds.
      if (!scanRoundIsRunning)
      {
        StartScanRound();
      }
    }

    // A round scans this machine, each direct address and each address the internet list gives,
    // one at a time through the scan thread.
    private void StartScanRound()
    {
      scanRoundIsRunning = true;
      // The keys are cleared here so that EndScanRound removes every row not reported in this
      // round.
      scanRoundKeys.Clear();

      if (localScannerCheckBox.Checked)
      {
        // Queue order is this machine first, then the direct addresses in settings order; internet
        // addresses are appended when their list arrives.
        scanQueue.Enqueue(new string[] { "localhost", localScannerCheckBox.Text });
      }

      if (directScannerCheckBox.Checked)
      {
        directScanInfo.serverAddresses = new ArrayList();
        foreach (JKLauncherSettingsDataSet.DirectGameRow directGameRow in JKLauncherApp.jklauncherSettingsDataSet.DirectGame.Rows)
        {
          directScanInfo.serverAddresses.Add(directGameRow.Server_Address);
        }
        foreach (string address in directScanInfo.serverAddresses)
        {
          scanQueue.Enqueue(new string[] { address, directScannerCheckBox.Text });
        }
      }

      // If the previous fetch is still running, its result is appended to this round instead,
      // since scanRoundIsRunning is true again.
      if (internetScannerCheckBox.Checked && !internetScannerListThread.IsBusy)
      {
        internetScanInfo.internetScannerAddress = JKLauncherApp.jklauncherSettings.JKLauncherServer;
        internetScannerListThread.RunWorkerAsync(internetScanInfo);
      }

      ScanNextAddress();
    }

    private void ScanNextAddress()
    {
      // A running scan calls this again from its completion handler, so returning here loses no
      // address.
      if (gameScanThread.IsBusy)
      {
        return;
      }
      if (scanQueue.Count > 0)
      {
        scanItem = scanQueue.Dequeue();
        scanItemIsAnswered = false;
        gameScanThread.RunWorkerAsync(scanItem[0]);
      }
      else if (!internetScannerListThread.IsBusy)
      {
        EndScanRound();
      }
    }

    private void EndScanRound()
    {
      // A failed internet fetch or a queue cleared by Free also removes rows whose addresses were
      // not scanned in this round.
      scanRoundIsRunning = false;
      // A game that did not answer in this round has stopped and leaves the list.
      for (int i = gamesTable.Rows.Count - 1; i >= 0; i--)
      {
        if (!scanRoundKeys.Contains((string)gamesTable.Rows[i]["Key"]))
        {
          gamesTable.Rows.RemoveAt(i);
        }
      }
    }

    private void internetScannerListThread_DoWork(object sender, DoWorkEventArgs args)
    {
      // The worker uses only its argument, not the widget's fields. XmlDocument.Load fetches the
      // URL over HTTP and throws on failure, and the exception reaches the completion handler as
      // e.Error.
      InternetScanInfo info = (InternetScanInfo)args.Argument;
      ArrayList serverAddresses = new ArrayList();

      XmlDocument xDoc = new XmlDocument();
      xDoc.Load(info.internetScannerAddress + "?action=GetGameList");
      foreach (XmlNode node in xDoc.SelectNodes("/games/game/address"))
      {
        serverAddresses.Add(node.InnerText);
      }
      args.Result = serverAddresses;
    }

    private void internetScannerListThread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      // A server that can't be reached gives no addresses this round.
      if (e.Error == null && internetScannerCheckBox.Checked && scanRoundIsRunning)
      {
        foreach (string address in (ArrayList)e.Result)
        {
          scanQueue.Enqueue(new string[] { address, internetScannerCheckBox.Text });
        }
      }
      if (scanRoundIsRunning)
      {
        ScanNextAddress();
      }
    }

    private void gameScanThread_ProgressChanged(object sender, ProgressChangedEventArgs e)
    {
      GameInfo game = (GameInfo)e.UserState;
      // A report with an empty instance GUID carries no game and is ignored, as is any report
      // after scanItem was cleared.
      if (scanItem == null || game.instanceGUID == Guid.Empty)
      {
        return;
      }
      scanItemIsAnswered = true;
      // The thread gives the address it reached; the address as listed and the scanner are ours.
      game.hostAddress = scanItem[0];
      game.scanner = scanItem[1];

      // The key is the instance GUID, so the same game found by two scanners stays one row, and
      // the last report fills it, apart from the direct rule below.
      string key = game.instanceGUID.ToString();
      DataRow row = gamesTable.Rows.Find(key);
      bool gameIsNew = (row == null);
      if (gameIsNew)
      {
        row = gamesTable.NewRow();
        row["Key"] = key;
      }
      else if ((string)row["Scanner"] == directScannerCheckBox.Text && game.scanner != directScannerCheckBox.Text)
      {
        // A game found by the direct scanner stays with it, so that its address can be deleted.
        game.scanner = directScannerCheckBox.Text;
        game.hostAddress = ((GameInfo)row["GameInfo"]).hostAddress;
      }

      string episodeName;
      string levelName;
      GetEpisodeAndLevelNames(game, out episodeName, out levelName);
      row["Name"] = game.gameName;
      row["Episode"] = episodeName;
      row["Level"] = levelName;
      row["Game"] = GetGameName(game.applicationGUID);
      // For example, 3 players of 8 show as "3/8".
      row["Players"] = game.playerCount + "/" + game.playerCountMaximum;
      row["Address"] = game.hostStandardAddress;
      row["Scanner"] = game.scanner;
      row["GameInfo"] = game;
      scanRoundKeys.Add(key);

      // A direct address that answers is listed by its game.
      if (game.scanner == directScannerCheckBox.Text)
      {
        // The placeholder row keyed by the address, added in an earlier round when nothing
        // answered, is replaced by the game's row.
        DataRow addressRow = gamesTable.Rows.Find(game.hostAddress);
        if (addressRow != null)
        {
          gamesTable.Rows.Remove(addressRow);
        }
      }

      if (gameIsNew)
      {
        // The row is added only after it is filled, so the grid never shows it half-empty.
        gamesTable.Rows.Add(row);
        if (GameInserted != null)
        {
          GameInserted(this, new EventArgs());
        }
      }
      else if (gameIsSelected && selectedGameInfo.instanceGUID == game.instanceGUID)
      {
        // Updating the row's fields does not change the grid's selection, so the details and
        // players of the selected game are refreshed here.
        ShowSelectedGame();
      }
    }

    private void gameScanThread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      // A direct address no game answers on stays listed without a game, so that it can be
      // deleted.
      if (scanItem != null && scanItem[1] == directScannerCheckBox.Text && !scanItemIsAnswered)
      {
        GameInfo game = new GameInfo();
        game.hostAddress = scanItem[0];
        game.hostStandardAddress = scanItem[0];
        game.scanner = scanItem[1];
        if (gamesTable.Rows.Find(game.hostAddress) == null)
        {
          // The nine values follow the table's column order: the key is the address, the five
          // display columns are empty, then come Address, Scanner and the GameInfo.
          gamesTable.Rows.Add(game.hostAddress, "", "", "", "", "", game.hostStandardAddress, game.scanner, game);
        }
        scanRoundKeys.Add(game.hostAddress);
      }
      scanItem = null;
      ScanNextAddress();
    }

    //
    // The game list
    //

    private static string GetGameName(Guid applicationGUID)
    {
      if (applicationGUID == ApplicationGUID.JediKnightApplicationGUID)
      {
        return "JK";
      }
      if (applicationGUID == ApplicationGUID.MysteriesOfTheSithApplicationGUID)
      {
        return "MotS";
      }
      // Any other application GUID gives an empty Game column.
      return "";
    }

    // The episode and level display names when the episode's gob is in the game's Episode
    // folder, else their file names.
    private static void GetEpisodeAndLevelNames(GameInfo game, out string episodeName, out string levelName)
    {
      episodeName = game.episodeGobName;
      levelName = game.levelFileName;

      string gameExeFileName = JKLauncherApp.jklauncherSettings.JKGameExeFileName;
      // Only the MotS GUID uses the MotS executable; every other game looks in the JK folder. With
      // no executable set, the gob and level file names are kept.
      if (game.applicationGUID == ApplicationGUID.MysteriesOfTheSithApplicationGUID)
      {
        gameExeFileName = JKLauncherApp.jklauncherSettings.MotSGameExeFileName;
      }
      if (gameExeFileName == "")
      {
        return;
      }
      // The path is built as the executable's folder, the episode folder, then the gob name.
      string episodePathFileName = Path.GetDirectoryName(gameExeFileName) + "\\" + FileLocations.episodeFolder + "\\" + game.episodeGobName;
      if (File.Exists(episodePathFileName))
      {
        string gametype = "";
        JK.GetEpisodeNameAndGametype(episodePathFileName, ref episodeName, ref gametype);
        levelName = JK.GetLevelNameFromFileName(episodePathFileName, game.levelFileName);
      }
    }

    private static string YesNo(bool value)
    {
      return value ? "Yes" : "No";
    }

    private void gamesDataGridView_SelectionChanged(object sender, EventArgs e)
    {
      ShowSelectedGame();
    }

    private void ShowSelectedGame()
    {
      // A selected row counts only once its bound item is set.
      gameIsSelected = gamesDataGridView.SelectedRows.Count > 0 && gamesDataGridView.SelectedRows[0].DataBoundItem != null;
      if (gamesDataGridView.SelectedRows.Count > 0 && !gameIsSelected)
      {
        // While a listed row is removed, the grid selects the next row before its bound item is
        // set; that row is shown once the removal ends.
        BeginInvoke(new MethodInvoker(ShowSelectedGame));
      }
      // With nothing selected, the empty GameInfo makes gameIsActive false and clears the details.
      // During the deferred case, GameSelectionChanged reports no selection first and then the
      // real one.
      selectedGameInfo = new GameInfo();
      DataRowView selectedRow = null;
      if (gameIsSelected)
      {
        selectedRow = (DataRowView)gamesDataGridView.SelectedRows[0].DataBoundItem;
        selectedGameInfo = (GameInfo)selectedRow["GameInfo"];
      }
      bool gameIsActive = selectedGameInfo.instanceGUID != Guid.Empty;

      if (!gameIsSelected)
      {
        gameDetailsTextBox.Text = "";
      }
      else if (!gameIsActive)
      {
        // Placeholder rows of unanswered direct addresses land here.
        gameDetailsTextBox.Text = "No game answers at " + selectedGameInfo.hostAddress + ".";
      }
      else
      {
        // The row holds the episode and level names read when the game was listed.
        gameDetailsTextBox.Text =
          "Name: " + selectedGameInfo.gameName + "\r\n" +
          "Game: " + selectedRow["Game"] + "\r\n" +
          "Episode: " + selectedRow["Episode"] + "\r\n" +
          "Level: " + selectedRow["Level"] + "\r\n" +
          "Players: " + selectedGameInfo.playerCount + "/" + selectedGameInfo.playerCountMaximum + "\r\n" +
          "Address: " + selectedGameInfo.hostStandardAddress + "\r\n" +
          "Scanner: " + selectedGameInfo.scanner + "\r\n" +
          "Password: " + YesNo((selectedGameInfo.sessionFlags & DPSESSION_PASSWORDREQUIRED) != 0) + "\r\n" +
          "Team Play: " + YesNo(selectedGameInfo.teamPlayIsSet) + "\r\n" +
          "Friendly Fire: " + YesNo(selectedGameInfo.friendlyFireIsSet) + "\r\n" +
          "Time Limit: " + YesNo(selectedGameInfo.timeLimitIsSet) + "\r\n" +
          "Score Limit: " + YesNo(selectedGameInfo.scoreLimitIsSet) + "\r\n" +
          "Character Models: " + YesNo(selectedGameInfo.characterModelIsAllowed) + "\r\n" +
          "Team Change: " + YesNo(selectedGameInfo.teamChangeIsAllowed) + "\r\n" +
          "Cycling Levels: " + YesNo(selectedGameInfo.cyclingLevelsIsSet) + "\r\n" +
          "Force Max: " + selectedGameInfo.forceMax + "\r\n" +
          "Tick Rate: " + selectedGameInfo.tickRate;
      }

      ShowPlayers();

      if (GameSelectionChanged != null)
      {
        // The third flag matches the condition DeleteIPAddress checks, so a deleting command can
        // follow it.
        GameSelectionChanged(this, new GameSelectionChangedEventArgs(gameIsSelected, gameIsActive, gameIsSelected && selectedGameInfo.scanner == directScannerCheckBox.Text));
      }
    }

    /// <summary>
    /// A linear search by the grid column's Name, which for these columns equals its
    /// DataPropertyName; it returns null when no row matches.
    /// </summary>
    private JKLauncherSettingsDataSet.GameListingColumnRow FindGameListingColumnRow(string name)
    {
      foreach (JKLauncherSettingsDataSet.GameListingColumnRow columnRow in JKLauncherApp.jklauncherSettingsDataSet.GameListingColumn.Rows)
      {
        if (columnRow.Name == name)
        {
          return columnRow;
        }
      }
      return null;
    }

    /// <summary>
    /// Init adds a row for every column, so after Init each width change is kept.
    /// </summary>
    private void gamesDataGridView_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
    {
      JKLauncherSettingsDataSet.GameListingColumnRow columnRow = FindGameListingColumnRow(e.Column.Name);
      if (columnRow != null)
      {
        columnRow.Width = e.Column.Width;
      }
    }

    private void gamesDataGridView_Sorted(object sender, EventArgs e)
    {
      foreach (DataGridViewColumn column in gamesDataGridView.Columns)
      {
        JKLauncherSettingsDataSet.GameListingColumnRow columnRow = FindGameListingColumnRow(column.Name);
        if (columnRow != null)
        {
          // Every column's sort is cleared and only the sorted column gets ASC or DESC, so Init
          // applies at most one sort.
          columnRow.Sort = "";
          if (column == gamesDataGridView.SortedColumn)
          {
            columnRow.Sort = (gamesDataGridView.SortOrder == SortOrder.Descending) ? "DESC" : "ASC";
          }
        }
      }
    }

    private void gamesAndPlayersSplitContainer_SplitterMoved(object sender, SplitterEventArgs e)
    {
      try
      {
        // The cast to float avoids integer division; for example, 560 / 700 is kept as 0.8.
        JKLauncherApp.jklauncherSettings.PlayerListingSplitterPercentage = (float)gamesAndPlayersSplitContainer.SplitterDistance / gamesAndPlayersSplitContainer.Width;
      }
      catch
      {
      }
    }

    private void gameDetailsCloseButton_Click(object sender, EventArgs e)
    {
      gameAndDetailsSplitContainer.Panel2Collapsed = true;
      if (GameDetailsVisibleChanged != null)
      {
        GameDetailsVisibleChanged(gameAndDetailsSplitContainer);
      }
    }

    private void closeButton_Click(object sender, EventArgs e)
    {
      if (GameListingClosed != null)
      {
        GameListingClosed(this, new EventArgs());
      }
    }

    //
    // The player list
    //

    private void ShowPlayers()
    {
      // The selected player stays selected while the game is listed again.
      bool playerWasSelected = playerIsSelected;
      // Both values are read before Rows.Clear, because clearing raises SelectionChanged, which
      // resets playerIsSelected and selectedPlayerInfo.
      uint selectedPlayerID = selectedPlayerInfo.directPlayID;

      playersDataGridView.Rows.Clear();
      if (selectedGameInfo.players != null)
      {
        foreach (PlayerInfo player in selectedGameInfo.players)
        {
          DataGridViewRow playerRow = new DataGridViewRow();
          // The grid is not data-bound: the short name is the only cell, and the Tag holds the
          // PlayerInfo that the selection handler reads back.
          playerRow.CreateCells(playersDataGridView, player.shortName);
          playerRow.Tag = player;
          playersDataGridView.Rows.Add(playerRow);
          if (playerWasSelected && player.directPlayID == selectedPlayerID)
          {
            // With full-row selection, setting the current cell selects the row and raises
            // SelectionChanged, which restores the selected player. For example, the player with
            // ID 7 before a rescan is selected again in the new list.
            playersDataGridView.CurrentCell = playerRow.Cells[0];
          }
        }
      }
    }

    private void playersDataGridView_SelectionChanged(object sender, EventArgs e)
    {
      // Runs again for every row change during ShowPlayers, so selectedPlayerInfo always matches
      // the row now selected.
      playerIsSelected = playersDataGridView.SelectedRows.Count > 0;
      selectedPlayerInfo = new PlayerInfo();
      playerDetailsTextBox.Text = "";
      if (playerIsSelected)
      {
        selectedPlayerInfo = (PlayerInfo)playersDataGridView.SelectedRows[0].Tag;
        playerDetailsTextBox.Text =
          "Name: " + selectedPlayerInfo.shortName + "\r\n" +
          "ID: " + selectedPlayerInfo.directPlayID + "\r\n" +
          "Address 1: " + selectedPlayerInfo.gameDotAddress1 + ":" + selectedPlayerInfo.gamePort1 + "\r\n" +
          "Address 2: " + selectedPlayerInfo.gameDotAddress2 + ":" + selectedPlayerInfo.gamePort2;
      }
      if (PlayerSelectionChanged != null)
      {
        PlayerSelectionChanged(this, new PlayerSelectionChangedEventArgs(playerIsSelected));
      }
    }

    private void playerDetailsCloseButton_Click(object sender, EventArgs e)
    {
      // Only collapses the details; the selected player stays as it is.
      playerAndDetailsSplitContainer.Panel2Collapsed = true;
      if (PlayerDetailsVisibleChanged != null)
      {
        PlayerDetailsVisibleChanged(playerAndDetailsSplitContainer);
      }
    }
  }
}
