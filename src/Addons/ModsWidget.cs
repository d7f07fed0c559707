/*
 * Lists one game's mods from the shared settings dataset's Mod table and switches between two
 * views: files on disk (Have) and entries listed by the server (Available). A local refresh scans
 * the active and inactive folders on the UI thread and reconciles rows. A server update runs a
 * background lister whose progress codes delete and then re-add server rows. Downloads walk the
 * selected rows one at a time; each download's completion starts an unzip, and each unzip's
 * completion starts the next download. ShowModsTab rebuilds the filter, counts, progress display
 * and button states from the shared busy flags, and StopModsProgress clears those flags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;

namespace JKLauncher.Addons
{
    public partial class ModsWidget : UserControl
    {
        /// <summary>
        /// Busy flags. While any of the first three is set, ShowModsTab locks the Select column and
        /// the action buttons and enables Stop. StopModsProgress clears all four.
        /// modDownloadingIsStopping makes a later download or unzip error end the run instead of
        /// moving on to the next mod.
        /// </summary>
        private bool modListIsRefreshing = false;
        private bool modListIsUpdating = false;
        private bool modsAreDownloading = false;
        private bool modDownloadingIsStopping = false;

        /// <summary>
        /// Configuration copied in by Init; the handlers read these fields, so Init must run before
        /// the control is used. gameName goes into every row filter as Game = '...', and the value
        /// "jk" also picks which list-update setting is stored. fileExtension is kept without its
        /// dot, and "*." is prepended wherever files are listed.
        /// </summary>
        private string gameName;
        private string activeModsFolder;
        private string modsFolder;
        private string fileExtension;
        private string addModsFileFilter;
        private string userDataFolder;
        private Stopwatch stopWatch;

        /// <summary>
        /// modsSearchFilter holds the " AND (...)" clauses built by SearchMods, which ShowModsTab
        /// appends to the view filter; an empty string means no search. The progress text and value
        /// only reach the screen when ShowModsTab copies them into the text box and bar.
        /// </summary>
        private string modsSearchFilter;
        private string modsProgressText;
        private int modDownloadProgressValue;
        /// <summary>
        /// Each worker is created once in the constructor and reused for every run; its events all
        /// come back to handlers in this control.
        /// </summary>
        private DownloadAddonListThread modsListerThread;
        private FileDownloader modsDownloader;
        private UnzipThread modsUnzipperThread;
        private UpdateDownloadCountThread modsUpdateThread;

        /// <summary>
        /// Download run state. modRows is the snapshot of selected rows taken when Download is
        /// clicked, and localModSelectedCount is its length. modRowIndex is the cursor into that
        /// snapshot and is -1 before the first mod.
        /// </summary>
        int localModSelectedCount;
        int modRowIndex = -1;
        /// <summary>
        /// These describe the mod currently in flight. The download and unzip completion handlers
        /// read them to count the download, find the row by ID and set Active.
        /// </summary>
        string modName;
        string modId;
        string modTargetFolder;
        private JKLauncherSettingsDataSet.ModRow[] modRows;
        private JKLauncherSettingsDataSet.ModRow modRow;
        /// <summary>
        /// Type-to-jump state: the typed prefix, and the row index from which each search starts
        /// while the prefix keeps growing.
        /// </summary>
        private int modsDataGridViewJumpOriginalRowIndex;
        private string modsDataGridViewJumpText = "";

        public ModsWidget()
        {
            InitializeComponent();
            
            // The grid, the description box and the counts all share this one binding source over
            // the Mod table, so a change of filter or current row reaches all of them.
            modsBindingSource.DataSource = JKLauncherApp.jklauncherSettingsDataSet;
            modsBindingSource.DataMember = "Mod";
            modsDataGridView.DataSource = modsBindingSource;
            // Mono's grid drops its generated columns when its handle is created, so the handle
            // is created here, while the columns are still generated.
            IntPtr gridHandle = modsDataGridView.Handle;
            // Turning generation off after the handle exists keeps the generated columns and lets
            // the code below configure them by name.
            modsDataGridView.AutoGenerateColumns = false;

            // Column lookups are by name, so each name here must match a column of the Mod table;
            // a missing one returns null and the constructor throws.
            modsDataGridView.Columns["Select"].DefaultCellStyle.BackColor = SystemColors.ControlLight;
            modsDataGridView.Columns["Select"].Frozen = true;
            modsDataGridView.Columns["Select"].MinimumWidth = 20;
            modsDataGridView.Columns["Select"].SortMode = DataGridViewColumnSortMode.Automatic;
            modsDataGridView.Columns["Select"].Width = 43;
            modsDataGridView.Columns["Active"].MinimumWidth = 20;
            modsDataGridView.Columns["Active"].SortMode = DataGridViewColumnSortMode.Automatic;
            modsDataGridView.Columns["Active"].Width = 43;
            modsDataGridView.Columns["Have"].DefaultCellStyle.BackColor = SystemColors.ScrollBar;
            modsDataGridView.Columns["Have"].MinimumWidth = 20;
            modsDataGridView.Columns["Have"].ReadOnly = true;
            modsDataGridView.Columns["Have"].SortMode = DataGridViewColumnSortMode.Automatic;
            modsDataGridView.Columns["Have"].Width = 43;
            modsDataGridView.Columns["Name"].MinimumWidth = 25;
            modsDataGridView.Columns["Name"].ReadOnly = true;
            modsDataGridView.Columns["File"].MinimumWidth = 25;
            modsDataGridView.Columns["File"].ReadOnly = true;
            modsDataGridView.Columns["Author"].MinimumWidth = 25;
            modsDataGridView.Columns["Author"].ReadOnly = true;
            modsDataGridView.Columns["Released"].MinimumWidth = 25;
            modsDataGridView.Columns["Released"].ReadOnly = true;
            modsDataGridView.Columns["LastPlayed"].MinimumWidth = 25;
            modsDataGridView.Columns["LastPlayed"].ReadOnly = true;
            // Description, URL and ID stay in the rows but are taken off the grid. The description
            // is shown through the text box binding below, and URL and ID are read straight from
            // the rows when downloading.
            modsDataGridView.Columns.Remove("Description");
            modsDataGridView.Columns.Remove("URL");
            modsDataGridView.Columns.Remove("ID");
            // An empty column set to Fill takes up the leftover width, so the data columns keep
            // the widths set above.
            modsDataGridView.Columns.Add("Filler", "");
            modsDataGridView.Columns["Filler"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            this.modsDescriptionTextBox.DataBindings.Add(new Binding("Text", modsBindingSource, "Description", false, DataSourceUpdateMode.OnPropertyChanged));
            // Mono's grid never raises CurrentCellDirtyStateChanged, so check box clicks are also
            // committed on CellContentClick.
            this.modsDataGridView.CellContentClick += new DataGridViewCellEventHandler(modsDataGridView_CellContentClick);

            // Each worker's events are routed to the handlers below. ProgressChanged and
            // RunWorkerCompleted carry the lister's rows and results back to this control, where
            // the dataset is changed.
            this.modsListerThread = new DownloadAddonListThread();
            this.modsListerThread.ProgressChanged += new ProgressChangedEventHandler(modsListerThread_ProgressChanged);
            this.modsListerThread.RunWorkerCompleted += new RunWorkerCompletedEventHandler(modsListerThread_RunWorkerCompleted);
            this.modsUpdateThread = new UpdateDownloadCountThread();
            this.modsUpdateThread.ProgressChanged += new ProgressChangedEventHandler(modsUpdateThread_ProgressChanged);
            this.modsUpdateThread.RunWorkerCompleted += new RunWorkerCompletedEventHandler(modsUpdateThread_RunWorkerCompleted);
            this.modsDownloader = new FileDownloader();
            this.modsDownloader.DownloadCompleted += new EventHandler<FileDownloadCompletedEventArgs>(modsDownloader_DownloadCompleted);
            this.modsDownloader.DownloadProgressChanged += new EventHandler<FileDownloadProgressChangedEventArgs>(modsDownloader_DownloadProgressChanged);
            this.modsDownloader.DownloadStatusChanged += new EventHandler<FileDownloadStatusChangedEventArgs>(modsDownloader_DownloadStatusChanged);
            this.modsUnzipperThread = new UnzipThread();
            this.modsUnzipperThread.ProgressChanged += new ProgressChangedEventHandler(modsUnzipperThread_ProgressChanged);
            this.modsUnzipperThread.RunWorkerCompleted += new RunWorkerCompletedEventHandler(modsUnzipperThread_RunWorkerCompleted);
        }

        /// <summary>
        /// Stores the game's folders, file extension, file dialog filter and user data folder,
        /// along with a stopwatch that the grid key handler uses to time keystrokes. No check is
        /// made on the values here. RefreshModList and UpdateModList return early when either
        /// folder is an empty string.
        /// </summary>
        public void Init(string gameName, string activeModsFolder, string modsFolder, string fileExtension, string addModsFileFilter, string userDataFolder, Stopwatch stopWatch)
        {
            this.gameName = gameName;
            this.activeModsFolder = activeModsFolder;
            this.modsFolder = modsFolder;
            this.fileExtension = fileExtension;
            this.addModsFileFilter = addModsFileFilter;
            this.userDataFolder = userDataFolder;
            this.stopWatch = stopWatch;
        }

        /// <summary>
        /// Switching radio buttons unchecks one and checks the other, and this handler runs in both
        /// cases. It therefore checks both buttons to set the Refresh tooltip, then redraws the
        /// view for whichever one is now checked.
        /// </summary>
        private void modsHaveRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (this.modsHaveRadioButton.Checked)
                toolTip1.SetToolTip(this.modsRefreshButton, "Refresh the list of mods you have.");
            else if (this.modsAvailableRadioButton.Checked)
                toolTip1.SetToolTip(this.modsRefreshButton, "Refresh the list of mods available for download.");
            // Mono's binding fails when the current row lies past the end of a narrower filter,
            // so the current row goes back to the top before the filter changes.
            this.modsBindingSource.Position = 0;
            ShowModsTab();
        }

        private void modsAvailableRadioButton_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps the file on disk in step with the Active box. Checking Active for "x.ext" moves
        /// modsFolder\x.ext to activeModsFolder\x.ext unless a copy is already there. Unchecking it
        /// deletes the active copy when an inactive copy exists, and otherwise moves the active
        /// copy back.
        /// </summary>
        private void modsDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (modsDataGridView.Columns[e.ColumnIndex].Name == "Active")
            {
                bool active = false;
                try
                {
                    // The unboxing cast throws if the cell holds no bool, and that exception goes
                    // to the same catch as the file errors.
                    active = (bool)modsDataGridView.Rows[e.RowIndex].Cells["Active"].Value;
                    string fileName = (string)modsDataGridView.Rows[e.RowIndex].Cells["File"].Value;
                    string inactiveModPath = this.modsFolder + "\\" + fileName;
                    string activeModPath = this.activeModsFolder + "\\" + fileName;
                    if (active)
                    {
                        if (!File.Exists(activeModPath))
                        {
                            File.Move(inactiveModPath, activeModPath);
                        }
                    }
                    else
                    {
                        if (File.Exists(activeModPath))
                        {
                            if (File.Exists(inactiveModPath))
                                File.Delete(activeModPath);
                            else
                                File.Move(activeModPath, inactiveModPath);
                        }
                    }
                }
                catch
                {
                    // Any failure, whether a failed cast, a locked file or a missing source,
                    // leaves the files where they were; the grid's pending edit is refreshed and
                    // cancelled.
                    modsDataGridView.RefreshEdit();
                    modsDataGridView.CancelEdit();
                }
            }
        }

        private void modsDataGridView_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Check box edits normally stay pending until the cell is left. Committing them here
            // raises CellValueChanged for Active right away and lets the counts and buttons update
            // on the click itself.
            if (modsDataGridView.IsCurrentCellDirty && (modsDataGridView.Columns[modsDataGridView.CurrentCell.ColumnIndex].Name == "Select" || modsDataGridView.Columns[modsDataGridView.CurrentCell.ColumnIndex].Name == "Active"))
            {
                modsDataGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
                this.modsBindingSource.EndEdit();
                ShowModsTab();
            }
        }

        private void modsDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Does the same commit as the dirty-state handler for Select and Active clicks, so the
            // counts refresh through either event.
            if (modsDataGridView.Columns[e.ColumnIndex].Name == "Select" || modsDataGridView.Columns[e.ColumnIndex].Name == "Active")
            {
                modsDataGridView.EndEdit();
                this.modsBindingSource.EndEdit();
                ShowModsTab();
            }
        }

        private void modsDataGridView_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Keys pressed within 350 ms of the last match add to the typed prefix. A longer
            // pause, or a previous key that found no match (which leaves the stopwatch stopped),
            // starts a new prefix. For example, with row 3 current, typing "d" and then "e"
            // quickly searches from row 4 for "de".
            if (this.stopWatch.IsRunning)
            {
                this.stopWatch.Stop();
                if (this.stopWatch.ElapsedMilliseconds > 350)
                    this.modsDataGridViewJumpText = "";
            }
            else
                this.modsDataGridViewJumpText = "";
            // The start row is fixed only when a new prefix begins. Each added letter therefore
            // searches again from the row after the one that was current at that point, not from
            // the row of the last match.
            int startJumpIndex = modsDataGridView.CurrentRow == null ? -1 : modsDataGridView.CurrentRow.Index;
            if (this.modsDataGridViewJumpText == "")
                this.modsDataGridViewJumpOriginalRowIndex = startJumpIndex;
            // For letter and digit keys, the key code equals the character code of the uppercase
            // character, so lowercasing gives the typed character.
            this.modsDataGridViewJumpText += ((char)e.KeyValue).ToString().ToLower();
            DataGridViewColumn sortedColumn = modsDataGridView.SortedColumn;
            if (sortedColumn != null)
            {
                // The jump works only on the column the grid is sorted by, and only when that
                // column holds strings. Matching is a case-insensitive prefix test on the
                // displayed value. Rows above the start row are never searched; the search does
                // not wrap.
                if (sortedColumn.ValueType.Name == "String")
                {
                    for (int i = modsDataGridViewJumpOriginalRowIndex + 1; i < modsDataGridView.RowCount; i++)
                    {
                        string rowColumnValue = modsDataGridView[sortedColumn.Index, i].FormattedValue.ToString().ToLower();
                        if (rowColumnValue.StartsWith(this.modsDataGridViewJumpText))
                        {
                            modsDataGridView.CurrentCell = modsDataGridView[sortedColumn.Index, i];
                            // The stopwatch restarts only on a match, so the 350 ms window is
                            // measured from the last successful jump.
                            this.stopWatch.Reset();
                            this.stopWatch.Start();
                            break;
                        }
                    }
                }
            }
        }

        private void modsScreenshotButton_Click(object sender, EventArgs e)
        {

        }

        private void modsSelectAllButton_Click(object sender, EventArgs e)
        {
            SelectAllMods(true);
        }

        private void modsDeselectAllButton_Click(object sender, EventArgs e)
        {
            SelectAllMods(false);
        }

        private void modsAddButton_Click(object sender, EventArgs e)
        {
            AddMods();
        }

        private void modsDeleteButton_Click(object sender, EventArgs e)
        {
            DeleteMods();
        }

        private void modsDownloadButton_Click(object sender, EventArgs e)
        {
            // The snapshot is limited to the current view filter, search included, plus Select =
            // true; the Download button is enabled only in the Available view. Each mod counts two
            // progress steps, one for the download and one for the unzip, so 3 selected mods give
            // a Maximum of 6.
            modRows = (JKLauncherSettingsDataSet.ModRow[])JKLauncherApp.jklauncherSettingsDataSet.Mod.Select(this.modsBindingSource.Filter + " AND Select = true");
            localModSelectedCount = modRows.Length;
            this.modsProgressBar.Maximum = localModSelectedCount * 2;
            this.modsProgressText = "Starting downloads...";
            modDownloadProgressValue = 0;
            modsAreDownloading = true;
            // Starting the cursor at -1 lets DownloadNextModSelection increment it to 0 for the
            // first mod.
            modRowIndex = -1;
            ShowModsTab();
            DownloadNextModSelection();
        }

        private void modsRefreshButton_Click(object sender, EventArgs e)
        {
            // In the Have view the disk scan runs at once on this thread. In the Available view
            // the server list is only started here and arrives later through the lister's events.
            if (modsHaveRadioButton.Checked)
                RefreshModList();
            else if (modsAvailableRadioButton.Checked)
                UpdateModList();
            ShowModsTab();
        }

        private void modsSearchTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the search box runs the same path as clicking Search.
            if (e.KeyData == Keys.Return)
                modsSearchButton.PerformClick();
        }

        private void modsSearchButton_Click(object sender, EventArgs e)
        {
            SearchMods(false);
            ShowModsTab();
        }

        private void modsShowAllButton_Click(object sender, EventArgs e)
        {
            SearchMods(true);
            ShowModsTab();
        }

        private void modsStopButton_Click(object sender, EventArgs e)
        {
            // Only the first busy worker is cancelled, checked in the order lister, downloader,
            // unzipper. The run ends in that worker's completion handler, which calls
            // StopModsProgress. When no worker is busy, the run is ended here directly.
            if (this.modsListerThread.IsBusy)
            {
                this.modsProgressText = "Stopping mods update...";
                this.modsListerThread.CancelAsync();
                ShowModsTab();
            }
            else if (this.modsDownloader.IsBusy)
            {
                this.modsProgressText = "Stopping downloads...";
                // The flag makes the download completion handler treat an error raised by the
                // cancel as a stop, rather than moving on to the next mod.
                this.modDownloadingIsStopping = true;
                this.modsDownloader.DownloadAsyncCancel();
                ShowModsTab();
            }
            else if (this.modsUnzipperThread.IsBusy)
            {
                this.modsProgressText = "Stopping downloads...";
                this.modDownloadingIsStopping = true;
                this.modsUnzipperThread.CancelAsync();
                ShowModsTab();
            }
            else
            {
                this.modsProgressText = "Downloads stopped.";
                StopModsProgress();
            }
        }

        private void modsListerThread_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // ProgressPercentage is used as a message code, not a percentage. Code 1 removes every
            // server-listed row of this game, keeping the local-only rows whose Author is
            // "<unavailable>". It then stores the worker's list update value under the jk or the
            // other game setting.
            if (e.ProgressPercentage == 1) //delete mods available
            {
                DataRow[] modsAvailable = JKLauncherApp.jklauncherSettingsDataSet.Mod.Select("Game = '" + this.gameName + "' AND Author <> '<unavailable>'");
                for (int i = modsAvailable.Length - 1; i >= 0; i--)
                    JKLauncherApp.jklauncherSettingsDataSet.Mod.Rows.Remove(modsAvailable[i]);
                DownloadAddonListUpdateThreadInfo addonListUpdateThreadInfo = (DownloadAddonListUpdateThreadInfo)e.UserState;
                if (this.gameName == "jk")
                    JKLauncherApp.jklauncherSettings.JkModsUpdate = addonListUpdateThreadInfo.listUpdate;
                else
                    JKLauncherApp.jklauncherSettings.MotsModsUpdate = addonListUpdateThreadInfo.listUpdate;
            }
            else if (e.ProgressPercentage == 2)
            {
                // Rows re-added here take Active and Have from the worker's result, not from the
                // rows just removed. Rows are looked up with Rows.Find by ID: the server id for
                // server rows and the file name for local rows.
                DownloadAddonListThreadResultInfo addonListThreadResultInfo = (DownloadAddonListThreadResultInfo)e.UserState;
                bool modIsSelected = false;
                try
                {
                    // Code 2 adds one server row, not selected. A duplicate key or other failure
                    // is swallowed, so one bad entry does not stop the list.
                    JKLauncherApp.jklauncherSettingsDataSet.Mod.AddModRow(modIsSelected, addonListThreadResultInfo.addonIsActive, addonListThreadResultInfo.addonIsLocal, addonListThreadResultInfo.name, addonListThreadResultInfo.fileName, addonListThreadResultInfo.description, addonListThreadResultInfo.author, addonListThreadResultInfo.released, "", addonListThreadResultInfo.url, addonListThreadResultInfo.id, addonListThreadResultInfo.gametype, addonListThreadResultInfo.size, this.gameName);
                }
                catch { }
            }
        }

        private void modsListerThread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            // Every outcome ends with StopModsProgress, which clears modListIsUpdating and
            // re-enables the controls.
            if (args.Cancelled)
            {
                this.modsProgressText = "Refresh of mods available for download stopped.";
                StopModsProgress();
            }
            else
            {
                // The worker's result string selects the message. Any other value, including a
                // normal finish, keeps the "refreshed" text. The timeout and network error results
                // show the same text.
                string state = (string)args.Result;
                this.modsProgressText = "Mods available for download refreshed.";
                if (state == "uptodate")
                    this.modsProgressText = "Mods available for download are up to date.";
                else if (state == "timeout")
                    this.modsProgressText = "Unable to refresh mods available for download; JKLauncher Server did not respond.";
                else if (state == "network error")
                    this.modsProgressText = "Unable to refresh mods available for download; JKLauncher Server did not respond.";
                else if (state == "error")
                    this.modsProgressText = "Unable to refresh mods available for download; error reading the mod info.";
                else if (JKLauncherApp.jklauncherSettingsDataSet.Mod.Count == 0)
                {
                    // nothing wrong with the app since potentially nothing to download for a game.
                }
                StopModsProgress();
            }
        }

        private void modsUpdateThread_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        private void modsUpdateThread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs args)
        {

        }

        private void modsDownloader_DownloadStatusChanged(object sender, FileDownloadStatusChangedEventArgs e)
        {

        }

        private void modsDownloader_DownloadProgressChanged(object sender, FileDownloadProgressChangedEventArgs e)
        {

        }

        private void modsDownloader_DownloadCompleted(object sender, FileDownloadCompletedEventArgs e)
        {
            // Three outcomes. A cancel stops the run. An error skips to the next mod, unless Stop
            // was pressed. A success counts the download on the server, advances one step and
            // starts the unzip.
            if (e.Canceled)
            {
                this.modsProgressText = "Downloads stopped.";
                StopModsProgress();
            }
            else if (e.Error != null)
            {
                if (this.modDownloadingIsStopping)
                {
                    this.modsProgressText = "Downloads stopped.";
                    StopModsProgress();
                }
                else
                {
                    // With 3 mods (Maximum 6), a failed first download moves the bar from 0 to 2,
                    // so the run still ends at 6 if the rest succeed.
                    this.modDownloadProgressValue += 2; // increment progress bar by two since no unzipping is needed
                    DownloadNextModSelection();
                }
            }
            else
            {
                try
                {
                    UpdateDownloadCountThreadInfo updateDownloadCountThreadInfo = new UpdateDownloadCountThreadInfo();
                    // The download count request runs on its own worker and has empty handlers.
                    // RunWorkerAsync throws while the previous request is still running, and the
                    // catch then drops this count without affecting the unzip.
                    updateDownloadCountThreadInfo.url = JKLauncherApp.jklauncherSettings.JKLauncherServer + "?action=Download&downloadID=" + this.modId;
                    this.modsUpdateThread.RunWorkerAsync(updateDownloadCountThreadInfo);
                }
                catch
                {
                }
                this.modsProgressText = "Unzipping: " + this.modName;
                // On success each mod steps once here and once when its unzip finishes; for
                // example 0 to 1 to 2 for the first of three mods.
                this.modDownloadProgressValue += 1; // increment progress bar after download completes and upzipping begins;
                ShowModsTab();
                UnzipThreadInfo unzipThreadInfo;
                unzipThreadInfo.zipFileName = e.Result;
                // The active folder takes new mods only while it holds fewer than 64 mod files of
                // this game; beyond that the mod goes into the inactive folder. modTargetFolder is
                // kept so the unzip handler can set Active to match.
                string[] activeFiles = Directory.GetFiles(this.activeModsFolder, "*." + fileExtension);
                // With 63 matching files in the active folder, this mod is unzipped there and
                // makes 64; the next mod then goes to the inactive folder.
                if (activeFiles.Length < 64)
                    this.modTargetFolder = this.activeModsFolder;
                else
                    this.modTargetFolder = this.modsFolder;
                unzipThreadInfo.targetFolder = this.modTargetFolder;
                unzipThreadInfo.fileExtension = fileExtension;
                this.modsUnzipperThread.RunWorkerAsync(unzipThreadInfo);
            }
        }

        private void modsUnzipperThread_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        private void modsUnzipperThread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            // The unzip outcomes match the download ones. A cancel stops the run. An error adds
            // the missing step and moves on, unless Stop was pressed. A success updates the row
            // and moves on.
            if (args.Cancelled)
            {
                this.modsProgressText = "Downloads stopped.";
                StopModsProgress();
            }
            else if (args.Error != null)
            {
                if (this.modDownloadingIsStopping)
                {
                    this.modsProgressText = "Downloads stopped.";
                    StopModsProgress();
                }
                else
                {
                    this.modDownloadProgressValue += 1; // increment progress bar to complete the unzipping step
                    DownloadNextModSelection();
                }
            }
            else
            {
                // The row is found by the server id of the mod in flight. If no row matches, only
                // the progress advances.
                DataRow modRow = JKLauncherApp.jklauncherSettingsDataSet.Mod.Rows.Find(this.modId);
                if (modRow != null)
                {
                    // Active is true only when the archive went to the active folder, so the row
                    // matches the file's location.
                    modRow["Active"] = (this.modTargetFolder == this.activeModsFolder);
                    modRow["Have"] = true;
                }
                this.modDownloadProgressValue += 1; // increment progress bar to complete the unzipping step
                DownloadNextModSelection();
            }
        }

        /// <summary>
        /// Rebuilds the view from shared state and is called after nearly every change. The filter
        /// is the game, plus the view condition, plus the search suffix. The counts line reads, for
        /// example, "12 found of 40 total     3 selected     5 active". Here "found" is the
        /// filtered row count, "total" ignores the search, and the other counts use the filter.
        /// </summary>
        public void ShowModsTab()
        {
            int selectCount = 0;
            if (this.modsHaveRadioButton.Checked)
            {
                this.modsBindingSource.Filter = "Game = '" + gameName + "' AND Have = true" + this.modsSearchFilter;
                this.modsDataGridView.Columns["Active"].Visible = true;
                this.modsDataGridView.Columns["Have"].Visible = false;
                // DataTable.Compute counts non-null Select values among the rows matching the
                // filter plus Select = true, which gives the number of checked rows in the view.
                selectCount = (int)JKLauncherApp.jklauncherSettingsDataSet.Mod.Compute("Count(Select)", this.modsBindingSource.Filter + " AND Select = true");
                this.modsPackCountTextBox.Text = this.modsBindingSource.Count.ToString() + " found of ";
                this.modsPackCountTextBox.Text += JKLauncherApp.jklauncherSettingsDataSet.Mod.Compute("Count(Have)", "Game = '" + gameName + "' AND Have = true").ToString() + " total     ";
                this.modsPackCountTextBox.Text += selectCount.ToString() + " selected     ";
                this.modsPackCountTextBox.Text += JKLauncherApp.jklauncherSettingsDataSet.Mod.Compute("Count(Active)", modsBindingSource.Filter + " AND Active = true").ToString() + " active";
                // Delete is offered only in the Have view and Download only in the Available view,
                // each only when at least one row in the view is selected.
                if (selectCount > 0)
                    modsDeleteButton.Enabled = true;
                else
                    modsDeleteButton.Enabled = false;
                modsDownloadButton.Enabled = false;
            }
            else if (this.modsAvailableRadioButton.Checked)
            {
                this.modsBindingSource.Filter = "Game = '" + gameName + "' AND Author <> '<unavailable>'" + this.modsSearchFilter;
                this.modsDataGridView.Columns["Active"].Visible = false;
                this.modsDataGridView.Columns["Have"].Visible = true;
                selectCount = (int)JKLauncherApp.jklauncherSettingsDataSet.Mod.Compute("Count(Select)", this.modsBindingSource.Filter + " AND Select = true");
                this.modsPackCountTextBox.Text = this.modsBindingSource.Count.ToString() + " found of ";
                this.modsPackCountTextBox.Text += JKLauncherApp.jklauncherSettingsDataSet.Mod.Compute("Count(Author)", "Game = '" + gameName + "' AND Author <> '<unavailable>'").ToString() + " total     ";
                this.modsPackCountTextBox.Text += selectCount.ToString() + " selected     ";
                this.modsPackCountTextBox.Text += JKLauncherApp.jklauncherSettingsDataSet.Mod.Compute("Count(Have)", modsBindingSource.Filter + " AND Have = true").ToString() + " have";
                modsDeleteButton.Enabled = false;
                if (selectCount > 0)
                    modsDownloadButton.Enabled = true;
                else
                    modsDownloadButton.Enabled = false;
            }
            this.modsProgressTextBox.Text = this.modsProgressText;
            // A ProgressBar throws when Value lies outside 0 to Maximum. The refresh and download
            // paths set Maximum before counting up, and StopModsProgress sets the value back to 0.
            this.modsProgressBar.Value = this.modDownloadProgressValue;
            // Applied last, so while busy it overrides the Delete and Download states set above.
            // When idle, those two keep their view-based state.
            if (this.modListIsRefreshing || this.modListIsUpdating || this.modsAreDownloading)
            {
                modsDataGridView.Columns["Select"].ReadOnly = true;
                modsSelectAllButton.Enabled = false;
                modsDeselectAllButton.Enabled = false;
                modsDeleteButton.Enabled = false;
                modsDownloadButton.Enabled = false;
                modsRefreshButton.Enabled = false;
                modsStopButton.Enabled = true;
            }
            else
            {
                modsDataGridView.Columns["Select"].ReadOnly = false;
                modsSelectAllButton.Enabled = true;
                modsDeselectAllButton.Enabled = true;
                modsRefreshButton.Enabled = true;
                modsStopButton.Enabled = false;
            }
        }

        /// <summary>
        /// Three passes, run synchronously. First, the game's Have rows are checked against both
        /// folders. Then each active file is added or updated. Then each inactive file with no copy
        /// in the active folder is added or updated. The bar's Maximum is Have rows + active files
        /// + inactive files; skipped inactive files take no step.
        /// </summary>
        private void RefreshModList()
        {
            // Empty folder paths leave the list unchanged and set no busy flag.
            if (activeModsFolder == "" || modsFolder == "")
                return;

            DirectoryInfo diActives = null;
            DirectoryInfo diInactives = null;
            try
            {
                diActives = new DirectoryInfo(activeModsFolder);
                diInactives = new DirectoryInfo(modsFolder);
            }
            catch
            {
                return;
            }
            FileInfo[] regFiActives = null;
            FileInfo[] regFiInactives = null;

            DataRow[] modsHave;
            string fileExtensionFilter;
            int numMods;
            bool fileExists;
            try
            {
                modListIsRefreshing = true;
                // The flag is set before the scan, so ShowModsTab shows the busy state during it.
                // An exception in this pass leaves the flag set until StopModsProgress at the end.
                modsHave = JKLauncherApp.jklauncherSettingsDataSet.Mod.Select("Game = '" + gameName + "' AND Have = true");
                fileExtensionFilter = "*." + fileExtension;
                regFiActives = diActives.GetFiles(fileExtensionFilter);
                regFiInactives = diInactives.GetFiles(fileExtensionFilter);
                numMods = 0;
                numMods += modsHave.Length;
                numMods += regFiActives.Length;
                numMods += regFiInactives.Length;
                this.modsProgressText = "Refreshing mods you have...";
                modDownloadProgressValue = 0;
                this.modsProgressBar.Maximum = numMods;
                ShowModsTab();
                // The scan runs on the UI thread, so the explicit Refresh calls repaint the
                // progress between files.
                this.Refresh();
                fileExists = false;
                for (int i = modsHave.Length - 1; i >= 0; i--)
                {
                    this.modsProgressText = "Refreshing: " + modsHave[i]["File"];
                    modDownloadProgressValue++;
                    ShowModsTab();
                    this.modsProgressTextBox.Refresh();
                    // A row counts as present when its file exists in either the active or the
                    // inactive folder.
                    fileExists = File.Exists(diActives.FullName + "\\" + modsHave[i]["File"]);
                    if (!fileExists)
                        fileExists = File.Exists(diInactives.FullName + "\\" + modsHave[i]["File"]);
                    if (!fileExists)
                    {
                        // A missing file removes a local-only row entirely, but only marks a
                        // server-listed row as neither had nor active, so it stays downloadable.
                        if ((string)modsHave[i]["Author"] == "<unavailable>")
                            JKLauncherApp.jklauncherSettingsDataSet.Mod.Rows.Remove(modsHave[i]);
                        else
                        {
                            modsHave[i]["Active"] = false;
                            modsHave[i]["Have"] = false;
                        }
                    }
                }
            }
            catch
            {
            }

            DataRow modHave;
            string episodeName = "";
            string gametype = "";
            string size = "";
            try
            {
                foreach (FileInfo activeFile in regFiActives)
                {
                    this.modsProgressText = "Refreshing: " + activeFile.Name;
                    modDownloadProgressValue++;
                    ShowModsTab();
                    this.modsProgressTextBox.Refresh();
                    GetEpisodeNameAndGametype(activeFile, ref episodeName, ref gametype);
                    try
                    {
                        // Local rows use the file name as their ID. A ConstraintException means a
                        // row with that ID already exists, and that row is updated instead of a
                        // new one being added.
                        JKLauncherApp.jklauncherSettingsDataSet.Mod.AddModRow(false, true, true, episodeName, activeFile.Name, null, "<unavailable>", "<unavailable>", null, null, activeFile.Name, gametype, size, gameName);
                    }
                    catch (ConstraintException)
                    {
                        modHave = JKLauncherApp.jklauncherSettingsDataSet.Mod.Rows.Find(activeFile.Name);
                        if (modHave != null)
                        {
                            modHave["Active"] = true;
                            modHave["Have"] = true;
                            // The name is kept when the file could not be read. For a file x.ext
                            // with extension ext, the fallback name "<x.ext>" ends with ".ext>",
                            // so the stored name stays. A readable file without episode.jk gives
                            // an empty name, and that empty name does replace the stored one.
                            string extension = "." + fileExtension + ">";
                            if (!episodeName.EndsWith(extension))
                                modHave["Name"] = episodeName;
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
            try
            {
                foreach (FileInfo inactiveFile in regFiInactives)
                {
                    // An inactive file whose name also exists in the active folder is skipped, so
                    // the active copy sets the row.
                    string modFileName = activeModsFolder + "\\" + inactiveFile.Name;
                    if (!File.Exists(modFileName))
                    {
                        this.modsProgressText = "Refreshing: " + inactiveFile.Name;
                        modDownloadProgressValue++;
                        ShowModsTab();
                        modsProgressTextBox.Refresh();
                        GetEpisodeNameAndGametype(inactiveFile, ref episodeName, ref gametype);
                        try
                        {
                            JKLauncherApp.jklauncherSettingsDataSet.Mod.AddModRow(false, false, true, episodeName, inactiveFile.Name, null, "<unavailable>", "<unavailable>", null, null, inactiveFile.Name, gametype, size, gameName);
                        }
                        catch (ConstraintException)
                        {
                            modHave = JKLauncherApp.jklauncherSettingsDataSet.Mod.Rows.Find(inactiveFile.Name);
                            if (modHave != null)
                            {
                                modHave["Active"] = false;
                                modHave["Have"] = true;
                                string extension = "." + fileExtension + ">";
                                if (!episodeName.EndsWith(extension))
                                    modHave["Name"] = episodeName;
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch
            {
            }
            this.modsProgressText = "Mods refreshed.";
            StopModsProgress();
        }

        /// <summary>
        /// Only starts the background lister; the rows are replaced later through its
        /// ProgressChanged codes 1 and 2, and the flag is cleared in its completion handler. The
        /// request URL is the configured server plus ?action=GetModList&amp;searchGame= and the
        /// game name.
        /// </summary>
        private void UpdateModList()
        {
            if (activeModsFolder== "" || modsFolder == "")
                return;

            try
            {
                modListIsUpdating = true;
                modsProgressText = "Refreshing mods available for download...";
                modDownloadProgressValue = 0;
                ShowModsTab();
                DownloadAddonListThreadInfo dlTInfo = new DownloadAddonListThreadInfo();
                dlTInfo.listGame = gameName;
                dlTInfo.listType = "mod";
                dlTInfo.url = JKLauncherApp.jklauncherSettings.JKLauncherServer;
                dlTInfo.url += "?action=GetModList";
                dlTInfo.url += "&searchGame=";
                dlTInfo.url += gameName;
                dlTInfo.activeFolder = activeModsFolder;
                dlTInfo.dataFolder = modsFolder;

                modsListerThread.RunWorkerAsync(dlTInfo);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reads the display name from the mod container. The entry count is an Int32 at byte 12,
        /// followed by entries made of an Int32 offset, an Int32 size and a 128-byte NUL-padded
        /// name. For the entry named episode.jk, it reads 64 bytes at that entry's offset. The ref
        /// outputs are cleared first, so values from a previous call never carry over.
        /// </summary>
        private void GetEpisodeNameAndGametype(FileInfo fileInfo, ref string episodeName, ref string gametype)
        {
            FileStream fs = null;
            BinaryReader br = null;
            episodeName = "";
            gametype = "";
            try
            {
                fs = fileInfo.Open(FileMode.Open, FileAccess.Read, FileShare.Read);
                br = new BinaryReader(fs);
                fs.Seek(12, SeekOrigin.Begin);
                int numFiles = br.ReadInt32();
                for (int i = 0; i < numFiles; i++)
                {
                    Int32 offset = br.ReadInt32();
                    Int32 size = br.ReadInt32();
                    string fileName = Encoding.ASCII.GetString(br.ReadBytes(128));
                    // A name that fills all 128 bytes has no NUL. IndexOf then returns -1, Remove
                    // throws, and the catch supplies the fallback name.
                    fileName = fileName.Remove(fileName.IndexOf("\0"));
                    if (fileName == "episode.jk")
                    {
                        fs.Seek(offset, SeekOrigin.Begin);
                        episodeName = Encoding.ASCII.GetString(br.ReadBytes(64));
                        int firstQuote = episodeName.IndexOf("\"");
                        int secondQuote = episodeName.IndexOf("\"", firstQuote + 1);
                        episodeName = episodeName.Substring(firstQuote + 1, secondQuote - firstQuote - 1);
                        break;
                    }
                }
            }
            catch
            {
                episodeName = "<" + fileInfo.Name + ">";
            }
            finally
            {
                if (br != null)
                    br.Close();
                if (fs != null)
                    fs.Close();
            }
        }

        private void SelectAllMods(bool modsShouldBeSelected)
        {
            // Only the rows in the grid, meaning the current filtered view, are changed; selected
            // rows hidden by the filter stay as they are.
            int numMods = modsDataGridView.RowCount;
            for (int i = 0; i < numMods; i++)
            {
                modsDataGridView.Rows[i].Cells["Select"].Value = modsShouldBeSelected;
            }
            modsDataGridView.EndEdit();
            modsBindingSource.EndEdit();
            ShowModsTab();
        }

        private void AddMods()
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "Insert Mods";
            openFileDialog.Filter = addModsFileFilter;
            openFileDialog.FilterIndex = 1;
            openFileDialog.CheckFileExists = true;
            openFileDialog.Multiselect = true;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                string[] modFileNames = openFileDialog.FileNames;
                string newFileName;
                // Added files go to the mods folder under the user data folder, not the active
                // folder, so they start inactive.
                string destinationFolder = this.userDataFolder + "\\" + FileLocations.modsFolder;
                FileInfo fileInfo;
                string episodeName = "";
                string gametype = "";
                string size = "";
                foreach (string modFileName in modFileNames)
                {
                    newFileName = destinationFolder +  "\\" + Path.GetFileName(modFileName);
                    // A file whose name already exists at the destination is skipped without a
                    // message.
                    if (!File.Exists(newFileName))
                    {
                        fileInfo = new FileInfo(modFileName);
                        // The name is read before the move, while the file is still at its chosen
                        // path.
                        GetEpisodeNameAndGametype(fileInfo, ref episodeName, ref gametype);
                        try
                        {
                            // Move then add: a failure in either step skips to the next file. If
                            // the row add fails, the file has already been moved.
                            File.Move(modFileName, newFileName);
                            JKLauncherApp.jklauncherSettingsDataSet.Mod.AddModRow(false, false, true, episodeName, Path.GetFileName(modFileName), null, "<unavailable>", "<unavailable>", null, null, Path.GetFileName(modFileName), gametype, size, gameName);
                        }
                        catch
                        {
                            continue;
                        }
                    }
                }
                ShowModsTab();
            }
        }

        /// <summary>
        /// Acts on every row of this game with Select true across all views, not only the visible
        /// ones. Files go to the Recycle Bin with the system dialogs; a file the user keeps there
        /// leaves its row as it is. Local-only rows are removed, while server-listed rows stay as
        /// not had so they can be downloaded again.
        /// </summary>
        private void DeleteMods()
        {
            string modFileName;
            JKLauncherSettingsDataSet.ModRow delmodRow;
            JKLauncherSettingsDataSet.ModRow[] delmodRows = (JKLauncherSettingsDataSet.ModRow[])JKLauncherApp.jklauncherSettingsDataSet.Mod.Select("Game = '" + this.gameName + "' AND Select = true");
            for (int i = delmodRows.Length - 1; i >= 0; i--)
            {
                delmodRow = delmodRows[i];
                modFileName = this.activeModsFolder + "\\" + delmodRow.File;
                // Both folders are checked, since a mod file may be in either. With all dialogs
                // and DoNothing on cancel, a cancelled delete raises no exception and leaves the
                // file in place.
                if (File.Exists(modFileName))
                    Microsoft.VisualBasic.FileIO.FileSystem.DeleteFile(modFileName, Microsoft.VisualBasic.FileIO.UIOption.AllDialogs, Microsoft.VisualBasic.FileIO.RecycleOption.SendToRecycleBin, Microsoft.VisualBasic.FileIO.UICancelOption.DoNothing);
                modFileName = this.modsFolder + "\\" + delmodRow.File;
                if (File.Exists(modFileName))
                    Microsoft.VisualBasic.FileIO.FileSystem.DeleteFile(modFileName, Microsoft.VisualBasic.FileIO.UIOption.AllDialogs, Microsoft.VisualBasic.FileIO.RecycleOption.SendToRecycleBin, Microsoft.VisualBasic.FileIO.UICancelOption.DoNothing);
                // If either copy still exists, the user kept it, so the row stays unchanged.
                if (File.Exists(modFileName) || File.Exists(this.activeModsFolder + "\\" + delmodRow.File))
                    continue;

                if ((string)delmodRow["Author"] == "<unavailable>")
                    JKLauncherApp.jklauncherSettingsDataSet.Mod.Rows.Remove(delmodRow);
                else
                {
                    delmodRow["Active"] = false;
                    delmodRow["Have"] = false;
                }
            }
            ShowModsTab();
        }

        private void DownloadNextModSelection()
        {
            // Starts at most one download and then returns; the download and unzip completion
            // handlers call this again to continue. For 2 selected mods: the click sets -1, the
            // first call starts 0, the next starts 1, and the third reaches 2 and finishes.
            this.modRowIndex++;
            for (; this.modRowIndex < localModSelectedCount; this.modRowIndex++)
            {
                modRow = modRows[this.modRowIndex];
                try
                {
                    this.modName = modRow.Name;
                    this.modId = modRow.ID;
                    this.modsProgressText = "Downloading: " + this.modName;
                    ShowModsTab();
                    modsDownloader.DownloadAsync(modRow.URL, this.modsFolder);
                    break; // break to allow download to happen.  This function will resume later when the download is complete.
                }
                catch
                {
                    // A row whose download cannot be started, for example a row with a null URL,
                    // is skipped without a progress step.
                    continue; // move to the next row to download due to exception in downloading this row.
                }
            }
            // The end is reached when the cursor passes the snapshot length, either after the last
            // mod or when every remaining row failed to start.
            if (!(this.modRowIndex < localModSelectedCount))
            {
                this.modsProgressText = "Downloads finished.";
                StopModsProgress();
            }
        }

        /// <summary>
        /// Show All only clears the suffix. Search builds it from the text and the gametype box.
        /// The suffix takes effect in the caller's next ShowModsTab.
        /// </summary>
        private void SearchMods(bool showAllWasSelected)
        {
            this.modsSearchFilter = "";
            // Mono's binding fails when the current row lies past the end of a narrower filter,
            // so the current row goes back to the top before the filter changes.
            this.modsBindingSource.Position = 0;
            if (!showAllWasSelected)
            {
                // The text is escaped for the DataTable LIKE syntax. [, ], * and % are wrapped in
                // brackets so they match literally, and a single quote is doubled so it does not
                // end the string literal.
                if (this.modsSearchTextBox.Text != null && this.modsSearchTextBox.Text != "")
                {
                    string searchStringTrim = this.modsSearchTextBox.Text.Trim();
                    string searchStringReplace = "";
                    //replace the wildcards
                    for (int i = 0; i < searchStringTrim.Length; i++)
                    {
                        if (searchStringTrim[i] == '[')
                            searchStringReplace += "[[]";
                        else if (searchStringTrim[i] == ']')
                            searchStringReplace += "[]]";
                        else if (searchStringTrim[i] == '*')
                            searchStringReplace += "[*]";
                        else if (searchStringTrim[i] == '%')
                            searchStringReplace += "[%]";
                        else if (searchStringTrim[i] == '\'')
                            searchStringReplace += "''";
                        else
                            searchStringReplace += searchStringTrim[i];
                    }
                    // Splitting with an empty separator array splits on whitespace and drops empty
                    // entries, so "red  sky" gives the two words red and sky.
                    string[] words = searchStringReplace.Split(new char[0], StringSplitOptions.RemoveEmptyEntries);
                    // Any word can match, in any of the chosen columns. "red sky" with Name gives
                    // " AND (Name LIKE '%red%' OR Name LIKE '%sky%' OR 1 = 2)". The always-false 1
                    // = 2 closes the trailing OR. With no words the clause is " AND (1 = 2)",
                    // which matches nothing. Text typed into the combo box other than the four
                    // items adds no text clause.
                    if (this.modsSearchComboBox.Text == "All Text")
                    {
                        this.modsSearchFilter += " AND (";
                        foreach (string word in words)
                        {
                            this.modsSearchFilter += "Name LIKE '%";
                            this.modsSearchFilter += word;
                            this.modsSearchFilter += "%'";
                            this.modsSearchFilter += " OR ";
                            this.modsSearchFilter += "Description LIKE '%";
                            this.modsSearchFilter += word;
                            this.modsSearchFilter += "%'";
                            this.modsSearchFilter += " OR ";
                            this.modsSearchFilter += "Author LIKE '%";
                            this.modsSearchFilter += word;
                            this.modsSearchFilter += "%'";
                            this.modsSearchFilter += " OR ";
                        }
                        this.modsSearchFilter += "1 = 2";
                        this.modsSearchFilter += ")";
                    }
                    else if (this.modsSearchComboBox.Text == "Name")
                    {
                        this.modsSearchFilter += " AND (";
                        foreach (string word in words)
                        {
                            this.modsSearchFilter += "Name LIKE '%";
                            this.modsSearchFilter += word;
                            this.modsSearchFilter += "%'";
                            this.modsSearchFilter += " OR ";
                        }
                        this.modsSearchFilter += "1 = 2";
                        this.modsSearchFilter += ")";
                    }
                    else if (this.modsSearchComboBox.Text == "Description")
                    {
                        this.modsSearchFilter += " AND (";
                        foreach (string word in words)
                        {
                            this.modsSearchFilter += "Description LIKE '%";
                            this.modsSearchFilter += word;
                            this.modsSearchFilter += "%'";
                            this.modsSearchFilter += " OR ";
                        }
                        this.modsSearchFilter += "1 = 2";
                        this.modsSearchFilter += ")";
                    }
                    else if (this.modsSearchComboBox.Text == "Author")
                    {
                        this.modsSearchFilter += " AND (";
                        foreach (string word in words)
                        {
                            this.modsSearchFilter += "Author LIKE '%";
                            this.modsSearchFilter += word;
                            this.modsSearchFilter += "%'";
                            this.modsSearchFilter += " OR ";
                        }
                        this.modsSearchFilter += "1 = 2";
                        this.modsSearchFilter += ")";
                    }
                }
                // The gametype is an exact match on the box's text, with quotes doubled; "All
                // Gametypes" adds no condition.
                if (this.modsSearchGametypeComboBox.Text != "All Gametypes")
                {
                    this.modsSearchFilter += " AND (Gametype = '";
                    this.modsSearchFilter += this.modsSearchGametypeComboBox.Text.Replace("'", "''");
                    this.modsSearchFilter += "')";
                }
            }
        }

        /// <summary>
        /// Ends any refresh, update or download run. Clearing every busy flag and the progress
        /// value, and then redrawing, re-enables the controls and disables Stop.
        /// </summary>
        private void StopModsProgress()
        {
            modRowIndex = -1;
            this.modListIsRefreshing = false;
            this.modListIsUpdating = false;
            this.modsAreDownloading = false;
            this.modDownloadingIsStopping = false;
            this.modDownloadProgressValue = 0;
            ShowModsTab();
        }
    }
}
