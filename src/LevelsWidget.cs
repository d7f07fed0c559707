/*
 * Manages one game's level pack files through a grid bound to the shared Level table of the
 * settings data set. ShowLevelsTab filters that table either to packs on disk ("Have") or to packs
 * listed by the server, and it is the one place that turns the progress fields and busy flags into
 * control text, bar value and button states. Toggling Active moves a pack file between the active
 * and inactive folders. A local refresh scans both folders on the UI thread, a server refresh runs
 * the list worker, and downloads run one pack at a time: each download is unzipped and then the
 * next starts. Init must supply the game name, folders and stopwatch before any handler runs, and
 * every run ends in StopLevelsProgress.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.ComponentModel;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic.FileIO;

namespace JKLauncher
{
    public partial class LevelsWidget : UserControl
    {
        /// <summary>
        /// Matched against the Game column in every filter and stored in each new row; the value
        /// "jk" also picks which settings field receives the server list's update stamp.
        /// </summary>
        private string gameName;
        /// <summary>
        /// Folder whose pack files are in use; a row's Active flag follows whether its file is
        /// here.
        /// </summary>
        private string activeLevelsFolder;
        /// <summary>
        /// Folder for inactive packs, and the folder that downloads are saved into before they are
        /// unzipped.
        /// </summary>
        private string levelsFolder;
        /// <summary>
        /// Extension without its dot; search masks are built as "*." plus this value.
        /// </summary>
        private string fileExtension;
        private string addLevelsFileFilter;
        /// <summary>
        /// AddLevels places files under this folder joined with FileLocations.levelsFolder rather
        /// than under levelsFolder.
        /// </summary>
        private string userDataFolder;
        /// <summary>
        /// Times the gap between keystrokes for the grid's type-to-jump search; it is supplied by
        /// the caller through Init.
        /// </summary>
        private Stopwatch stopWatch;

        /// <summary>
        /// Clause appended to the view's base filter; it is either empty or starts with " AND ", so
        /// it can be added to any filter as it stands.
        /// </summary>
        private string levelsSearchFilter = "";
        /// <summary>
        /// Progress text and bar value are only kept here; ShowLevelsTab copies them to the
        /// controls.
        /// </summary>
        private string levelsProgressText = "";
        private int levelDownloadProgressValue = 0;
        /// <summary>
        /// While any of these three flags is set, ShowLevelsTab locks selection and the action
        /// buttons and enables Stop.
        /// </summary>
        private bool levelListIsRefreshing = false;
        private bool levelListIsUpdating = false;
        private bool levelsAreDownloading = false;
        /// <summary>
        /// Set by Stop so that a failed download or unzip ends the run instead of moving on to the
        /// next pack.
        /// </summary>
        private bool levelDownloadingIsStopping = false;
        private DownloadAddonListThread levelsListerThread;
        private FileDownloader levelsDownloader;
        private UnzipThread levelsUnzipperThread;
        private UpdateDownloadCountThread levelsUpdateThread;
        /// <summary>
        /// Length of the levelRows snapshot and the bound for the download loop.
        /// </summary>
        private int localLevelSelectedCount;
        private string levelName;
        /// <summary>
        /// ID of the pack being downloaded; after the download it builds the count URL, and after
        /// the unzip it finds the row again by key.
        /// </summary>
        private string levelId;
        /// <summary>
        /// Chosen when the unzip starts and compared with the active folder when it ends to set
        /// Active.
        /// </summary>
        private string levelTargetFolder;
        /// <summary>
        /// Selected rows taken when Download is clicked; later changes to the selection do not
        /// change this queue.
        /// </summary>
        private JKLauncherSettingsDataSet.LevelRow[] levelRows;
        private JKLauncherSettingsDataSet.LevelRow levelRow;
        /// <summary>
        /// -1 means no pack yet; DownloadNextLevelSelection increments before it reads, so the
        /// first pack read is index 0.
        /// </summary>
        private int levelRowIndex = -1;
        /// <summary>
        /// Row the current jump search started from; each added keystroke searches again from here,
        /// not from the row last jumped to.
        /// </summary>
        private int levelsDataGridViewJumpOriginalRowIndex;
        private string levelsDataGridViewJumpText = "";

        public LevelsWidget()
        {
            // Builds the designer controls; every control used below exists only after this call.
            InitializeComponent();

            // The grid, the description box and all counts share this binding source, so the Level
            // table of the data set is the one list behind them.
            levelsBindingSource.DataSource = JKLauncherApp.jklauncherSettingsDataSet;
            levelsBindingSource.DataMember = "Level";
            levelsDataGridView.DataSource = levelsBindingSource;
            // Mono's grid drops its generated columns when its handle is created, so the handle
            // is created here, while the columns are still generated.
            IntPtr gridHandle = levelsDataGridView.Handle;

            // Once generation is off, later data source changes keep the generated columns and the
            // settings made below instead of regenerating them.
            levelsDataGridView.AutoGenerateColumns = false;
            // Each name here must match a Level table column; a missing name gives a null column
            // and the constructor throws.
            levelsDataGridView.Columns["Select"].DefaultCellStyle.BackColor = System.Drawing.SystemColors.ControlLight;
            levelsDataGridView.Columns["Select"].Frozen = true;
            levelsDataGridView.Columns["Select"].MinimumWidth = 20;
            levelsDataGridView.Columns["Select"].SortMode = DataGridViewColumnSortMode.Automatic;
            levelsDataGridView.Columns["Select"].Width = 43;

            levelsDataGridView.Columns["Active"].MinimumWidth = 20;
            levelsDataGridView.Columns["Active"].SortMode = DataGridViewColumnSortMode.Automatic;
            levelsDataGridView.Columns["Active"].Width = 43;

            // Have is read-only in the grid because only the refresh, unzip and delete code sets
            // it.
            levelsDataGridView.Columns["Have"].DefaultCellStyle.BackColor = System.Drawing.SystemColors.ScrollBar;
            levelsDataGridView.Columns["Have"].MinimumWidth = 20;
            levelsDataGridView.Columns["Have"].ReadOnly = true;
            levelsDataGridView.Columns["Have"].SortMode = DataGridViewColumnSortMode.Automatic;
            levelsDataGridView.Columns["Have"].Width = 43;

            // The text columns are read-only, so only the Select and Active check boxes can be
            // edited.
            levelsDataGridView.Columns["Name"].MinimumWidth = 25;
            levelsDataGridView.Columns["Name"].ReadOnly = true;

            levelsDataGridView.Columns["File"].MinimumWidth = 25;
            levelsDataGridView.Columns["File"].ReadOnly = true;

            levelsDataGridView.Columns["Author"].MinimumWidth = 25;
            levelsDataGridView.Columns["Author"].ReadOnly = true;

            levelsDataGridView.Columns["Released"].MinimumWidth = 25;
            levelsDataGridView.Columns["Released"].ReadOnly = true;

            levelsDataGridView.Columns["LastPlayed"].MinimumWidth = 25;
            levelsDataGridView.Columns["LastPlayed"].ReadOnly = true;

            // These columns leave the grid but stay in the table: Description feeds the text box
            // below and ID is the key that Rows.Find uses.
            levelsDataGridView.Columns.Remove("Description");
            levelsDataGridView.Columns.Remove("URL");
            levelsDataGridView.Columns.Remove("ID");

            // An unbound column in Fill mode takes the leftover width, so the bound columns keep
            // the widths set above.
            levelsDataGridView.Columns.Add("Filler", "");
            levelsDataGridView.Columns["Filler"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            // Bound to the same binding source, the box shows the description of the grid's
            // current row and follows it as the row changes.
            levelsDescriptionTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", levelsBindingSource, "Description", false, DataSourceUpdateMode.OnPropertyChanged));

            // Mono's grid never raises CurrentCellDirtyStateChanged, so check box clicks are
            // also committed on CellContentClick.
            levelsDataGridView.CellContentClick += new DataGridViewCellEventHandler(levelsDataGridView_CellContentClick);

            // The list worker reports each step through ProgressChanged with a code in
            // ProgressPercentage and a payload in UserState.
            levelsListerThread = new DownloadAddonListThread();
            levelsListerThread.ProgressChanged += new ProgressChangedEventHandler(levelsListerThread_ProgressChanged);
            levelsListerThread.RunWorkerCompleted += new RunWorkerCompletedEventHandler(levelsListerThread_RunWorkerCompleted);

            levelsUpdateThread = new UpdateDownloadCountThread();
            levelsUpdateThread.ProgressChanged += new ProgressChangedEventHandler(levelsUpdateThread_ProgressChanged);
            levelsUpdateThread.RunWorkerCompleted += new RunWorkerCompletedEventHandler(levelsUpdateThread_RunWorkerCompleted);

            // The downloader's progress and status handlers are empty; only DownloadCompleted
            // moves a download run forward.
            levelsDownloader = new FileDownloader();
            levelsDownloader.DownloadCompleted +=
                new EventHandler<FileDownloadCompletedEventArgs>(levelsDownloader_DownloadCompleted);
            levelsDownloader.DownloadProgressChanged +=
                new EventHandler<FileDownloadProgressChangedEventArgs>(levelsDownloader_DownloadProgressChanged);
            levelsDownloader.DownloadStatusChanged +=
                new EventHandler<FileDownloadStatusChangedEventArgs>(levelsDownloader_DownloadStatusChanged);

            // The unzip worker's completion either marks the pack as had or skips it, then starts
            // the next download.
            levelsUnzipperThread = new UnzipThread();
            levelsUnzipperThread.ProgressChanged += new ProgressChangedEventHandler(levelsUnzipperThread_ProgressChanged);
            levelsUnzipperThread.RunWorkerCompleted += new RunWorkerCompletedEventHandler(levelsUnzipperThread_RunWorkerCompleted);
        }

        /// <summary>
        /// Only stores the values; it must be called before the control is shown or used, since the
        /// filters, file paths and key handler read these fields.
        /// </summary>
        public void Init(string gameName, string activeLevelsFolder, string levelsFolder, string fileExtension, string addLevelsFileFilter, string userDataFolder, Stopwatch stopWatch)
        {
            this.gameName = gameName;
            this.activeLevelsFolder = activeLevelsFolder;
            this.levelsFolder = levelsFolder;
            this.fileExtension = fileExtension;
            this.addLevelsFileFilter = addLevelsFileFilter;
            this.userDataFolder = userDataFolder;
            this.stopWatch = stopWatch;
        }

        //
        // Events
        //

        private void levelsHaveRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // The two radio buttons share one panel, so this handler also runs when Have is
            // cleared by choosing Available, and it covers both views.
            if (levelsHaveRadioButton.Checked)
            {
                toolTip1.SetToolTip(levelsRefreshButton, "Refresh the list of levels you have.");
            }
            else if (levelsAvailableRadioButton.Checked)
            {
                toolTip1.SetToolTip(levelsRefreshButton,
                                    "Refresh the list of levels available for download.");
            }

            // Mono's binding fails when the current row lies past the end of a narrower filter,
            // so the current row goes back to the top before the filter changes.
            levelsBindingSource.Position = 0;
            // Applies the filter, column visibility and buttons of the view just chosen.
            ShowLevelsTab();
        }

        /// <summary>
        /// Left empty: switching views is handled by the Have button's handler, which fires on
        /// every change of the pair.
        /// </summary>
        private void levelsAvailableRadioButton_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void levelsDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only the Active column touches the disk; edits to Select only change counts.
            if (levelsDataGridView.Columns[e.ColumnIndex].Name == "Active")
            {
                bool activeLevelChecked = false;

                try
                {
                    // A DBNull value makes this cast throw, and the catch below reverts the edit.
                    activeLevelChecked = (bool)levelsDataGridView.Rows[e.RowIndex].Cells["Active"].Value;
                    String selectedLevelFilename = (String)levelsDataGridView.Rows[e.RowIndex].Cells["File"].Value;
                    // Paths are joined with a backslash, the same way as everywhere else in this
                    // control.
                    String levelsFolder_LevelPath = levelsFolder + "\\" + selectedLevelFilename;
                    String activeLevelsFolder_LevelPath = activeLevelsFolder + "\\" + selectedLevelFilename;

                    if (activeLevelChecked)
                    {
                        // A checked pack moves from the inactive folder to the active one unless
                        // it is already there; a missing source makes File.Move throw.
                        if (!File.Exists(activeLevelsFolder_LevelPath))
                        {
                            File.Move(levelsFolder_LevelPath, activeLevelsFolder_LevelPath);
                        }
                    }
                    else 
                    {
                        // When a pack is cleared and sits in both folders, only the active copy is
                        // deleted; otherwise it moves back to the inactive folder.
                        if (File.Exists(activeLevelsFolder_LevelPath))
                        {
                            if (File.Exists(levelsFolder_LevelPath))
                            {
                                File.Delete(activeLevelsFolder_LevelPath);
                            }
                            else
                            {
                                File.Move(activeLevelsFolder_LevelPath, levelsFolder_LevelPath);
                            }
                        }
                    }
                    
                    
                }
                catch
                {
                    // On any failure the grid reloads the cell from its data source and drops the
                    // pending edit.
                    levelsDataGridView.RefreshEdit();
                    levelsDataGridView.CancelEdit();
                }
            }
        }

        private void levelsDataGridView_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // A check box click only marks the cell dirty; committing it at once raises
            // CellValueChanged and updates the counts without the user leaving the cell.
            if (levelsDataGridView.IsCurrentCellDirty &&
                (levelsDataGridView.Columns[levelsDataGridView.CurrentCell.ColumnIndex].Name == "Select" ||
                 levelsDataGridView.Columns[levelsDataGridView.CurrentCell.ColumnIndex].Name == "Active"))
            {
                levelsDataGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
                // Ending the binding edit writes the value into the data row, so the Compute
                // counts in ShowLevelsTab see it.
                levelsBindingSource.EndEdit();

                ShowLevelsTab();
            }
        }

        private void levelsDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on other columns are ignored, so text cells never commit anything here.
            if (levelsDataGridView.Columns[e.ColumnIndex].Name == "Select" ||
                levelsDataGridView.Columns[e.ColumnIndex].Name == "Active")
            {
                levelsDataGridView.EndEdit();
                levelsBindingSource.EndEdit();

                ShowLevelsTab();
            }
        }

        private void levelsDataGridView_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Keys that arrive within 350 ms of the last successful jump extend the search prefix;
            // after a longer gap, or after a key that found no match and so left the stopwatch
            // stopped, the prefix starts over.
            if (stopWatch.IsRunning)
            {
                stopWatch.Stop();

                if (stopWatch.ElapsedMilliseconds > 350)
                {
                    levelsDataGridViewJumpText = "";
                }
            }
            else
            {
                levelsDataGridViewJumpText = "";
            }

            // A grid without a current row gives -1, so the search then starts from row 0.
            int currentRowIndex = levelsDataGridView.CurrentRow == null ? -1 : levelsDataGridView.CurrentRow.Index;

            if (levelsDataGridViewJumpText == "")
            {
                // A new prefix starts at the current row; later keys in the same prefix search
                // again from this same row.
                levelsDataGridViewJumpOriginalRowIndex = currentRowIndex;
            }

            // The key code is taken as a character and lowercased, so a letter key adds its
            // lowercase letter.
            levelsDataGridViewJumpText += ((Char)e.KeyValue).ToString().ToLower();

            DataGridViewColumn column = levelsDataGridView.SortedColumn;

            // Jumping works only while the grid is sorted by a string column; in other cases the
            // key builds the prefix but moves nothing.
            if (column != null && column.ValueType.Name == "String")
            {
                // The search runs downward from the row after the start and does not wrap.
                // Example: start row 4 and typing "d" then "a" looks for "d" and then for "da" in
                // rows 5 and on.
                for (int i = levelsDataGridViewJumpOriginalRowIndex + 1; i < levelsDataGridView.RowCount; i++)
                {
                    string cellValue = levelsDataGridView[column.Index, i].FormattedValue.ToString().ToLower();

                    if (cellValue.StartsWith(levelsDataGridViewJumpText))
                    {
                        levelsDataGridView.CurrentCell = levelsDataGridView[column.Index, i];
                        // Restarting the stopwatch only on a match opens the 350 ms window for the
                        // next key.
                        stopWatch.Reset();
                        stopWatch.Start();
                        break;
                    }
                }
            }
        }

        private void levelsScreenshotButton_Click(object sender, EventArgs e)
        {
        }

        private void levelsSelectAllButton_Click(object sender, EventArgs e)
        {
            SelectAllLevels(true);
        }

        private void levelsDeselectAllButton_Click(object sender, EventArgs e)
        {
            SelectAllLevels(false);
        }

        private void levelsAddButton_Click(object sender, EventArgs e)
        {
            AddLevels();
        }

        private void levelsDeleteButton_Click(object sender, EventArgs e)
        {
            DeleteLevels();
        }

        private void levelsDownloadButton_Click(object sender, EventArgs e)
        {
            // Only rows in the current filtered view with Select set are queued; the Download
            // button is enabled only in the Available view, whose filter is never empty.
            levelRows = (JKLauncherSettingsDataSet.LevelRow[])
                        JKLauncherApp.jklauncherSettingsDataSet.Level.Select(
                        levelsBindingSource.Filter + " AND Select = true");

            localLevelSelectedCount = levelRows.Length;

            // Each pack takes two bar steps, one after its download and one after its unzip.
            // Example: three packs give a maximum of 6.
            levelsProgressBar.Maximum = localLevelSelectedCount * 2;
            levelsProgressText = "Starting downloads...";
            levelDownloadProgressValue = 0;
            levelsAreDownloading = true;
            // Reset so the first DownloadNextLevelSelection call begins at index 0.
            levelRowIndex = -1;
            ShowLevelsTab();
            DownloadNextLevelSelection();
        }

        private void levelsRefreshButton_Click(object sender, EventArgs e)
        {
            // The Have view runs the local scan, which finishes before this returns; the Available
            // view only starts the list worker, which finishes later.
            if (levelsHaveRadioButton.Checked)
            {
                RefreshLevelList();
            }
            else if (levelsAvailableRadioButton.Checked)
            {
                UpdateLevelList();
            }

            ShowLevelsTab();
        }

        private void levelsSearchTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Return in the search box runs the same path as clicking Search.
            if (e.KeyData == Keys.Return)
            {
                levelsSearchButton.PerformClick();
            }
        }

        private void levelsSearchButton_Click(object sender, EventArgs e)
        {
            SearchLevels(false);
            ShowLevelsTab();
        }

        private void levelsShowAllButton_Click(object sender, EventArgs e)
        {
            SearchLevels(true);
            ShowLevelsTab();
        }

        private void levelsStopButton_Click(object sender, EventArgs e)
        {
            // Only the first busy stage is cancelled, checked in the order list worker,
            // downloader, unzipper; its completion handler then ends the run.
            if (levelsListerThread.IsBusy)
            {
                levelsProgressText = "Stopping levels update...";

                levelsListerThread.CancelAsync();
                ShowLevelsTab();
            }
            else if (levelsDownloader.IsBusy)
            {
                levelsProgressText = "Stopping downloads...";
                // The flag makes an error raised by the cancel end the run instead of skipping to
                // the next pack.
                levelDownloadingIsStopping = true;

                levelsDownloader.DownloadAsyncCancel();
                ShowLevelsTab();
            }
            else if (levelsUnzipperThread.IsBusy)
            {
                levelsProgressText = "Stopping downloads...";
                levelDownloadingIsStopping = true;

                levelsUnzipperThread.CancelAsync();
                ShowLevelsTab();
            }
            else
            {
                // No stage is busy, for example between two packs, so the run ends at once.
                levelsProgressText = "Downloads stopped.";
                StopLevelsProgress();
            }
        }

        private void levelsListerThread_ProgressChanged(Object sender, ProgressChangedEventArgs e)
        {
            // Code 1 means a new list has arrived: every server-listed row of this game (Author
            // not "<unavailable>") is removed before the new entries come in.
            if (e.ProgressPercentage == 1)
            {
                DataRow[] levelRows = JKLauncherApp.jklauncherSettingsDataSet.Level.Select(
                                      "Game = '" + gameName + "' AND Author <> '<unavailable>'");

                // The Select result is an array, so removing rows from the table does not disturb
                // the loop.
                for (int i = levelRows.Length - 1; i >= 0; i--)
                {
                    JKLauncherApp.jklauncherSettingsDataSet.Level.Rows.Remove(levelRows[i]);
                }

                DownloadAddonListUpdateThreadInfo addonListUpdateThreadInfo = (DownloadAddonListUpdateThreadInfo)e.UserState;

                // The update stamp goes to the JK settings field only for "jk"; any other game
                // name goes to the Mots field.
                if (gameName == "jk")
                {
                    JKLauncherApp.jklauncherSettings.JkLevelsUpdate = addonListUpdateThreadInfo.listUpdate;
                }
                else
                {
                    JKLauncherApp.jklauncherSettings.MotsLevelsUpdate = addonListUpdateThreadInfo.listUpdate;
                }
            }
            else if (e.ProgressPercentage == 2)
            {
                DownloadAddonListThreadResultInfo addonListThreadResultInfo = (DownloadAddonListThreadResultInfo)e.UserState;
                bool levelIsSelected = false;

                try
                {
                    // If a row with the same key already exists, the add throws and the catch
                    // skips this entry, so the existing row is kept.
                    JKLauncherApp.jklauncherSettingsDataSet.Level.AddLevelRow(levelIsSelected,
                                    addonListThreadResultInfo.addonIsActive,
                                    addonListThreadResultInfo.addonIsLocal,
                                    addonListThreadResultInfo.name,
                                    addonListThreadResultInfo.fileName,
                                    addonListThreadResultInfo.description,
                                    addonListThreadResultInfo.author,
                                    addonListThreadResultInfo.released,
                                    "",
                                    addonListThreadResultInfo.url,
                                    addonListThreadResultInfo.id,
                                    addonListThreadResultInfo.gametype,
                                    gameName);
                }
                catch
                {
                }
            }
        }

        private void levelsListerThread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            if (args.Cancelled)
            {
                levelsProgressText = "Refresh of levels available for download stopped.";

                StopLevelsProgress();
            }
            else
            {
                // The worker's result is a status word; any word not tested below keeps the
                // default "refreshed" message.
                string result = (string)args.Result;

                levelsProgressText = "Levels available for download refreshed.";

                if (result == "uptodate")
                {
                    levelsProgressText = "Levels available for download are up to date.";
                }
                else if (result == "timeout")
                {
                    levelsProgressText = "Unable to refresh levels available for download; " +
                                         "JKLauncher Server did not respond.";
                }
                else if (result == "network error")
                {
                    levelsProgressText = "Unable to refresh levels available for download; " +
                                         "JKLauncher Server did not respond.";
                }
                else if (result == "error")
                {
                    levelsProgressText = "Unable to refresh levels available for download; " +
                                         "error reading the level info.";
                }

                // Clears the busy flags, so selection and the action buttons are enabled again.
                StopLevelsProgress();
            }
        }

        private void levelsUpdateThread_ProgressChanged(Object sender, ProgressChangedEventArgs e)
        {
        }

        private void levelsUpdateThread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
        }

        private void levelsDownloader_DownloadStatusChanged(object sender, FileDownloadStatusChangedEventArgs e)
        {
        }

        private void levelsDownloader_DownloadProgressChanged(object sender, FileDownloadProgressChangedEventArgs e)
        {
        }

        private void levelsDownloader_DownloadCompleted(object sender, FileDownloadCompletedEventArgs e)
        {
            // A cancelled download ends the whole run; the remaining queued packs are not tried.
            if (e.Canceled)
            {
                levelsProgressText = "Downloads stopped.";
                StopLevelsProgress();
            }
            else if (e.Error != null)
            {
                // Outside a stop, a failed download skips its pack and adds both of its bar steps
                // at once, so the bar still reaches its maximum.
                if (levelDownloadingIsStopping)
                {
                    levelsProgressText = "Downloads stopped.";
                    StopLevelsProgress();
                }
                else
                {
                    levelDownloadProgressValue += 2;
                    DownloadNextLevelSelection();
                }
            }
            else
            {
                // The download count update runs on its own worker; any exception from starting it
                // is ignored, so it never holds up the unzip.
                UpdateDownloadCountThreadInfo updateInfo;

                try
                {
                    updateInfo = new UpdateDownloadCountThreadInfo();

                    // Example: a server value S and an ID 17 give
                    // "S?action=Download&downloadID=17".
                    updateInfo.url = JKLauncherApp.jklauncherSettings.JKLauncherServer +
                                     "?action=Download&downloadID=" + levelId;

                    levelsUpdateThread.RunWorkerAsync(updateInfo);
                }
                catch
                {
                }

                levelsProgressText = "Unzipping: " + levelName;
                // The first of this pack's two bar steps.
                levelDownloadProgressValue++;
                ShowLevelsTab();

                UnzipThreadInfo unzipThreadInfo;

                // The downloader's result is the path of the saved archive, which the unzip worker
                // opens.
                unzipThreadInfo.zipFileName = e.Result;

                // New packs go to the active folder only while it holds fewer than 64 pack files
                // of this game, the same limit shown as "of 64 active". Beyond that they are
                // unpacked into the inactive folder.
                string[] levelNames = Directory.GetFiles(activeLevelsFolder, "*." + fileExtension);

                // Example: 63 pack files in the active folder send the new pack there; 64 or more
                // send it to the inactive folder.
                if (levelNames.Length < 64)
                {
                    levelTargetFolder = activeLevelsFolder;
                }
                else
                {
                    levelTargetFolder = levelsFolder;
                }

                unzipThreadInfo.targetFolder = levelTargetFolder;
                unzipThreadInfo.fileExtension = fileExtension;

                // The unzip worker's completion handler continues the run.
                levelsUnzipperThread.RunWorkerAsync(unzipThreadInfo);
            }
        }

        private void levelsUnzipperThread_ProgressChanged(Object sender, ProgressChangedEventArgs e)
        {
        }

        private void levelsUnzipperThread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            // A cancelled unzip ends the run; the archive of this pack has already been
            // downloaded.
            if (args.Cancelled)
            {
                levelsProgressText = "Downloads stopped.";
                StopLevelsProgress();
            }
            else if (args.Error != null)
            {
                if (levelDownloadingIsStopping)
                {
                    levelsProgressText = "Downloads stopped.";
                    StopLevelsProgress();
                }
                else
                {
                    // The download step was already counted, so a failed unzip adds only the
                    // second step before moving on.
                    levelDownloadProgressValue++;
                    DownloadNextLevelSelection();
                }
            }
            else
            {
                // The row is looked up again by its key because the table may have changed while
                // the worker ran.
                DataRow levelRow = JKLauncherApp.jklauncherSettingsDataSet.Level.Rows.Find(levelId);

                if (levelRow != null)
                {
                    // Active follows the folder chosen before the unzip, so a pack sent to the
                    // inactive folder because of the 64 limit shows as inactive.
                    levelRow["Active"] = (levelTargetFolder == activeLevelsFolder);
                    levelRow["Have"] = true;
                }

                // The second of this pack's two bar steps, followed by the next queued pack.
                levelDownloadProgressValue++;
                DownloadNextLevelSelection();
            }
        }

        //
        // Utilities
        //

        public void ShowLevelsTab()
        {
            // Sets the filter and the counts for the chosen view, then applies the busy state;
            // every handler that changes rows or progress calls this afterward.
            int levelSelectedCount = 0;

            if (levelsHaveRadioButton.Checked)
            {
                // The Have view lists rows of this game marked Have, narrowed by any search
                // clause.
                levelsBindingSource.Filter = "Game = '" + gameName + "' AND Have = true" + levelsSearchFilter;
                levelsDataGridView.Columns["Active"].Visible = true;
                levelsDataGridView.Columns["Have"].Visible = false;
                // Selected rows are counted inside the current filter, so rows hidden by a search
                // do not enable Delete.
                levelSelectedCount = (int)JKLauncherApp.jklauncherSettingsDataSet.Level.Compute(
                                          "Count(Select)", levelsBindingSource.Filter + " AND Select = true");
                // Example text: "12 found of 40 total     3 selected     10 of 64 active". "Total"
                // ignores the search clause, while "active" counts only within it.
                levelsPackCountTextBox.Text = levelsBindingSource.Count.ToString();
                levelsPackCountTextBox.Text += " found of ";
                levelsPackCountTextBox.Text += JKLauncherApp.jklauncherSettingsDataSet.Level.Compute(
                                               "Count(Have)", "Game = '" + gameName +"' AND Have = true").ToString();
                levelsPackCountTextBox.Text += " total     ";
                levelsPackCountTextBox.Text += levelSelectedCount.ToString();
                levelsPackCountTextBox.Text += " selected     ";
                levelsPackCountTextBox.Text += JKLauncherApp.jklauncherSettingsDataSet.Level.Compute(
                                               "Count(Active)", levelsBindingSource.Filter +
                                               " AND Active = true").ToString() + " of 64 active";

                if (levelSelectedCount > 0)
                {
                    levelsDeleteButton.Enabled = true;
                }
                else
                {
                    levelsDeleteButton.Enabled = false;
                }

                // Downloading is offered only in the Available view.
                levelsDownloadButton.Enabled = false;
            }
            else if (levelsAvailableRadioButton.Checked)
            {
                // The Available view lists rows that came from the server list; local-only rows
                // carry the "<unavailable>" author and are left out.
                levelsBindingSource.Filter = "Game = '" + gameName + "' AND Author <> '<unavailable>'" + levelsSearchFilter;
                levelsDataGridView.Columns["Active"].Visible = false;
                levelsDataGridView.Columns["Have"].Visible = true;
                levelSelectedCount = (int)JKLauncherApp.jklauncherSettingsDataSet.Level.Compute(
                                          "Count(Select)", levelsBindingSource.Filter + " AND Select = true");
                levelsPackCountTextBox.Text = levelsBindingSource.Count.ToString();
                levelsPackCountTextBox.Text += " found of ";
                levelsPackCountTextBox.Text += JKLauncherApp.jklauncherSettingsDataSet.Level.Compute(
                                               "Count(Author)", "Game = '" + gameName + "' AND Author <> '<unavailable>'").ToString();
                levelsPackCountTextBox.Text += " total     ";
                levelsPackCountTextBox.Text += levelSelectedCount.ToString();
                levelsPackCountTextBox.Text += " selected     ";
                // Ends with how many of the shown server packs are already on disk.
                levelsPackCountTextBox.Text += JKLauncherApp.jklauncherSettingsDataSet.Level.Compute(
                                               "Count(Have)", levelsBindingSource.Filter + " AND Have = true").ToString() + " have";
                
                // Deleting is offered only in the Have view.
                levelsDeleteButton.Enabled = false;

                if (levelSelectedCount > 0)
                {
                    levelsDownloadButton.Enabled = true;
                }
                else
                {
                    levelsDownloadButton.Enabled = false;
                }
            }

            levelsProgressTextBox.Text = levelsProgressText;

            // The bar throws if the value lies outside its range, so every caller sets Maximum
            // before it raises this value.
            levelsProgressBar.Value = levelDownloadProgressValue;

            // During any run, Select is locked so the queued selection and the counts stay fixed;
            // Delete and Download are forced off here as well.
            if (levelListIsRefreshing || levelListIsUpdating || levelsAreDownloading)
            {
                levelsDataGridView.Columns["Select"].ReadOnly = true;
                levelsSelectAllButton.Enabled = false;
                levelsDeselectAllButton.Enabled = false;
                levelsDeleteButton.Enabled = false;
                levelsDownloadButton.Enabled = false;
                levelsRefreshButton.Enabled = false;
                levelsStopButton.Enabled = true;
            }
            else
            {
                // Delete and Download are not set in this branch because the view branch above has
                // already set them from the selection count.
                levelsDataGridView.Columns["Select"].ReadOnly = false;
                levelsSelectAllButton.Enabled = true;
                levelsDeselectAllButton.Enabled = true;
                levelsRefreshButton.Enabled = true;
                levelsStopButton.Enabled = false;
            }
        }

        private void RefreshLevelList()
        {
            // Without both folders the scan does nothing and no busy state is set.
            if (activeLevelsFolder == "" || levelsFolder == "")
            {
                return;
            }

            DirectoryInfo activeLevelsDir = null;
            DirectoryInfo levelsDir = null;
            FileInfo[] activeLevelInfos = null;
            FileInfo[] levelInfos = null;

            // DirectoryInfo throws for a path it cannot accept, and the scan is then dropped
            // without changing any row.
            try
            {
                activeLevelsDir = new DirectoryInfo(activeLevelsFolder);
                levelsDir = new DirectoryInfo(levelsFolder);
            }
            catch
            {
                return;
            }
            
            try
            {
                levelListIsRefreshing = true;

                // Rows already marked Have are taken before the scan, so rows added below are not
                // checked again.
                DataRow[] knownLevelRows = JKLauncherApp.jklauncherSettingsDataSet.Level.Select("Game = '" + gameName + "' AND Have = true");

                string levelSearchMask = "*." + fileExtension;

                activeLevelInfos = activeLevelsDir.GetFiles(levelSearchMask);
                levelInfos = levelsDir.GetFiles(levelSearchMask);

                // The bar maximum counts known rows plus files in both folders. Example: 5 rows, 3
                // active and 4 inactive files give 12; inactive files that also exist in the
                // active folder add no step, so the bar can stop short of its maximum.
                int progressMaximum = 0;
                progressMaximum += knownLevelRows.Length;
                progressMaximum += activeLevelInfos.Length;
                progressMaximum += levelInfos.Length;
                
                levelsProgressText = "Refreshing levels you have...";
                levelDownloadProgressValue = 0;
                levelsProgressBar.Maximum = progressMaximum;
                ShowLevelsTab();
                // The scan runs on the UI thread, so the control and the progress box are
                // repainted by hand while it goes on.
                this.Refresh();

                bool fileExists;

                for (int i = knownLevelRows.Length - 1; i >= 0; i--)
                {
                    levelsProgressText = "Refreshing: " + knownLevelRows[i]["File"];
                    levelDownloadProgressValue++;
                    ShowLevelsTab();
                    levelsProgressTextBox.Refresh();
                    // A known pack counts as present if its file is in either folder.
                    fileExists = File.Exists(activeLevelsDir.FullName + "\\" + knownLevelRows[i]["File"]);

                    if (!fileExists)
                    {
                        fileExists = File.Exists(levelsDir.FullName + "\\" + knownLevelRows[i]["File"]);
                    }

                    if (!fileExists)
                    {
                        // Rows created from local files alone are removed; rows from the server
                        // list stay, cleared of Have and Active, so they still show under
                        // Available.
                        if ((string)knownLevelRows[i]["Author"] == "<unavailable>")
                        {
                            JKLauncherApp.jklauncherSettingsDataSet.Level.Rows.Remove(knownLevelRows[i]);
                        }
                        else
                        {
                            knownLevelRows[i]["Active"] = false;
                            knownLevelRows[i]["Have"] = false;
                        }
                    }
                }
            }
            catch
            {
            }

            DataRow levelRow;
            string episodeName = "";
            string gametype = "";

            try
            {
                foreach (FileInfo fileInfo in activeLevelInfos)
                {
                    levelsProgressText = "Refreshing: " + fileInfo.Name;
                    levelDownloadProgressValue++;
                    ShowLevelsTab();
                    levelsProgressTextBox.Refresh();
                    GetEpisodeNameAndGametype(fileInfo, ref episodeName, ref gametype);

                    try
                    {
                        // A new local row: unselected, active, had, with the author
                        // "<unavailable>" that marks local-only rows and with the file name as its
                        // ID.
                        JKLauncherApp.jklauncherSettingsDataSet.Level.AddLevelRow(false, true, true, episodeName,
                                        fileInfo.Name, null, "<unavailable>", "<unavailable>", null, null, fileInfo.Name, gametype, gameName);
                    }
                    catch (ConstraintException)
                    {
                        levelRow = JKLauncherApp.jklauncherSettingsDataSet.Level.Rows.Find(fileInfo.Name);

                        if (levelRow != null)
                        {
                            levelRow["Active"] = true;
                            levelRow["Have"] = true;

                            string endsWithString = "." + fileExtension + ">";

                            if (!episodeName.EndsWith(endsWithString))
                            {
                                levelRow["Name"] = episodeName;
                            }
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
                string checkfileName;

                foreach (FileInfo fileInfo in levelInfos)
                {
                    // A file that also exists in the active folder was already handled as active
                    // above and is skipped here.
                    checkfileName = activeLevelsFolder + "\\" + fileInfo.Name;

                    if (!File.Exists(checkfileName))
                    {
                        levelsProgressText = "Refreshing: " + fileInfo.Name;
                        levelDownloadProgressValue++;
                        ShowLevelsTab();
                        levelsProgressTextBox.Refresh();
                        GetEpisodeNameAndGametype(fileInfo, ref episodeName, ref gametype);

                        try
                        {
                            // The same local row as above, but inactive.
                            JKLauncherApp.jklauncherSettingsDataSet.Level.AddLevelRow(false, false, true, episodeName,
                                            fileInfo.Name, null, "<unavailable>", "<unavailable>", null, null, fileInfo.Name, gametype, gameName);
                        }
                        catch (ConstraintException)
                        {
                            levelRow = JKLauncherApp.jklauncherSettingsDataSet.Level.Rows.Find(fileInfo.Name);

                            if (levelRow != null)
                            {
                                levelRow["Active"] = false;
                                levelRow["Have"] = true;

                                string endsWithString = "." + fileExtension + ">";

                                if (!episodeName.EndsWith(endsWithString))
                                {
                                    levelRow["Name"] = episodeName;
                                }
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

            // Clears the refreshing flag set at the start and re-enables the controls.
            levelsProgressText = "Levels refreshed.";
            StopLevelsProgress();
        }

        private void UpdateLevelList()
        {
            if (activeLevelsFolder == "" || levelsFolder == "")
            {
                return;
            }

            try
            {
                // The flag is set before the worker starts so that ShowLevelsTab locks the
                // controls for the whole run.
                levelListIsUpdating = true;

                levelsProgressText = "Refreshing levels available for download...";
                levelDownloadProgressValue = 0;
                ShowLevelsTab();

                DownloadAddonListThreadInfo addonListThreadInfo;

                addonListThreadInfo = new DownloadAddonListThreadInfo();

                addonListThreadInfo.listGame = gameName;
                addonListThreadInfo.listType = "level";
                addonListThreadInfo.url = JKLauncherApp.jklauncherSettings.JKLauncherServer;
                // Example: a server value S and game "jk" give
                // "S?action=GetLevelList&searchGame=jk".
                addonListThreadInfo.url += "?action=GetLevelList";
                addonListThreadInfo.url += "&searchGame=";
                addonListThreadInfo.url += gameName;
                addonListThreadInfo.activeFolder = activeLevelsFolder;
                addonListThreadInfo.dataFolder = levelsFolder;

                // Results come back through the list worker's ProgressChanged and
                // RunWorkerCompleted handlers; any exception from setup or start is ignored.
                levelsListerThread.RunWorkerAsync(addonListThreadInfo);
            }
            catch
            {
            }
        }

        private void GetEpisodeNameAndGametype(FileInfo fileInfo, ref string episodeName, ref string gametype)
        {
            FileStream fileStream = null;
            BinaryReader binaryReader = null;
            // Both outputs are cleared first, so a pack without an episode.jk entry yields an
            // empty name.
            episodeName = "";
            gametype = "";

            try
            {
                fileStream = fileInfo.Open(FileMode.Open, FileAccess.Read, FileShare.Read);
                binaryReader = new BinaryReader(fileStream);
                // The first 12 bytes are skipped; the 32-bit entry count is read at byte 12.
                fileStream.Seek(12, SeekOrigin.Begin);

                int fileCount = binaryReader.ReadInt32();

                // Each directory entry is 136 bytes: a 32-bit offset, a 32-bit length and a
                // 128-byte NUL-padded name.
                for (int i = 0; i < fileCount; i++)
                {
                    int offset = binaryReader.ReadInt32();
                    int length = binaryReader.ReadInt32();
                    string name = Encoding.ASCII.GetString(binaryReader.ReadBytes(128));
                    // If the 128 bytes hold no NUL, IndexOf gives -1, Remove throws, and the
                    // fallback name below is used.
                    name = name.Remove(name.IndexOf("\0"));

                    if (name == "episode.jk")
                    {
                        fileStream.Seek(offset, SeekOrigin.Begin);
                        // Only the first 64 bytes of episode.jk are read, and the name is the text
                        // between the first two double quotes.
                        episodeName = Encoding.ASCII.GetString(binaryReader.ReadBytes(64));
                        int start = episodeName.IndexOf("\"");
                        int end = episodeName.IndexOf("\"", start + 1);
                        // Example: for the text x"Abc"y, start is 1 and end is 5, so Substring(2,
                        // 3) gives "Abc".
                        episodeName = episodeName.Substring(start + 1, end - start - 1);

                        break;
                    }
                }
            }
            catch
            {
                // Any read error yields the file name in angle brackets, which the refresh code
                // recognizes by its ".ext>" ending.
                episodeName = "<" + fileInfo.Name + ">";
            }
            finally
            {
                if (binaryReader != null)
                {
                    binaryReader.Close();
                }

                if (fileStream != null)
                {
                    fileStream.Close();
                }
            }
        }

        private void SelectAllLevels(bool levelsShouldBeSelected)
        {
            // Only rows shown by the current filter are changed; hidden rows keep their Select
            // value.
            int levelsDataGridRowCount = levelsDataGridView.RowCount;

            for (int i = 0; i < levelsDataGridRowCount; i++)
            {
                levelsDataGridView.Rows[i].Cells["Select"].Value = levelsShouldBeSelected;
            }

            // Writes the cell values into the data rows before counting, so the selected count in
            // ShowLevelsTab is current.
            levelsDataGridView.EndEdit();
            levelsBindingSource.EndEdit();

            ShowLevelsTab();
        }

        private void AddLevels()
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Title = "Insert Levels";
            fileDialog.Filter = addLevelsFileFilter;
            fileDialog.FilterIndex = 1;
            fileDialog.CheckFileExists = true;
            fileDialog.Multiselect = true;

            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                string[] levelFileNames = fileDialog.FileNames;
                string insertFileName;
                // The destination is built from the user data folder, not from the levelsFolder
                // field.
                string levelsDataFolder = userDataFolder + "\\" + FileLocations.levelsFolder;
                FileInfo fileInfo;
                string episodeName = "";
                string gametype = "";

                foreach (string levelFileName in levelFileNames)
                {
                    insertFileName = levelsDataFolder + "\\" + Path.GetFileName(levelFileName);

                    // A file whose name already exists in the destination is skipped without a
                    // message.
                    if (!File.Exists(insertFileName))
                    {
                        fileInfo = new FileInfo(levelFileName);

                        // The episode name is read from the original location before the file is
                        // moved.
                        GetEpisodeNameAndGametype(fileInfo, ref episodeName, ref gametype);

                        try
                        {
                            // The file is moved, not copied; if the move throws, no row is added.
                            File.Move(levelFileName, insertFileName);
                            // Added as had but inactive, with the local-only author marker and the
                            // file name as its ID.
                            JKLauncherApp.jklauncherSettingsDataSet.Level.AddLevelRow(false, false, true, episodeName,
                                            Path.GetFileName(levelFileName), null, "<unavailable>", "<unavailable>", null, null, Path.GetFileName(levelFileName), gametype, gameName);
                        }
                        catch
                        {
                        }
                    }
                }

                ShowLevelsTab();
            }
        }

        /// <summary>
        /// This acts on every row of this game with Select set, whatever the current view. Files go
        /// to the Recycle Bin, and the shell may show its own confirmation or error dialogs. A file
        /// the user keeps there leaves its row as it is.
        /// </summary>
        private void DeleteLevels()
        {
            string fileName;
            JKLauncherSettingsDataSet.LevelRow levelRow;
            // Selection is read from the table, not from the grid, which is why hidden selected
            // rows are included.
            JKLauncherSettingsDataSet.LevelRow[] levelRows = (JKLauncherSettingsDataSet.LevelRow[])
                                                             JKLauncherApp.jklauncherSettingsDataSet.Level.Select("Game = '" + gameName + "' AND Select = true");

            for (int i = levelRows.Length - 1; i >= 0; i--)
            {
                levelRow = levelRows[i];

                fileName = activeLevelsFolder + "\\" + levelRow.File;

                // Each file is checked and deleted in the active folder and in the inactive folder
                // separately.
                if (File.Exists(fileName))
                {
                    FileSystem.DeleteFile(fileName, UIOption.AllDialogs,
                    RecycleOption.SendToRecycleBin, UICancelOption.DoNothing);
                }

                fileName = levelsFolder + "\\" + levelRow.File;

                if (File.Exists(fileName))
                {
                    FileSystem.DeleteFile(fileName, UIOption.AllDialogs,
                    RecycleOption.SendToRecycleBin, UICancelOption.DoNothing);
                }

                // If either file is still present after the deletes, the row is left as it is.
                if (File.Exists(fileName) || File.Exists(activeLevelsFolder + "\\" + levelRow.File))
                {
                    continue;
                }

                // Local-only rows are removed; server-listed rows stay so they can be downloaded
                // again.
                if ((string)levelRow["Author"] == "<unavailable>")
                {
                    JKLauncherApp.jklauncherSettingsDataSet.Level.Rows.Remove(levelRow);
                }
                else
                {
                    levelRow["Active"] = false;
                    levelRow["Have"] = false;
                }
            }

            ShowLevelsTab();
        }

        private void DownloadNextLevelSelection()
        {
            // Moves past the pack just handled; the first call moves from -1 to 0.
            levelRowIndex++;

            for (; levelRowIndex < localLevelSelectedCount; levelRowIndex++)
            {
                levelRow = levelRows[levelRowIndex];

                try
                {
                    levelName = levelRow.Name;
                    levelId = levelRow.ID;

                    levelsProgressText = "Downloading: " + levelName;
                    ShowLevelsTab();

                    // If starting the download throws, the loop goes on to the next row; otherwise
                    // break leaves the index on the pack now downloading.
                    levelsDownloader.DownloadAsync(levelRow.URL, levelsFolder);
                }
                catch
                {
                    continue;
                }

                break;
            }

            // Example with two packs: the first calls start rows 0 and 1, and the third call
            // reaches index 2 and finishes the run.
            if (levelRowIndex >= localLevelSelectedCount)
            {
                levelsProgressText = "Downloads finished.";
                StopLevelsProgress();
            }
        }

        private void SearchLevels(bool showAllWasSelected)
        {
            // Starting from an empty clause means Show All simply drops the search.
            levelsSearchFilter = "";
            // Mono's binding fails when the current row lies past the end of a narrower filter,
            // so the current row goes back to the top before the filter changes.
            levelsBindingSource.Position = 0;

            if (!showAllWasSelected)
            {
                if (levelsSearchTextBox.Text != null && levelsSearchTextBox.Text != "")
                {
                    string searchTerm1;
                    string searchTerm2 = "";

                    searchTerm1 = levelsSearchTextBox.Text.Trim();

                    // Escapes the characters special to LIKE and doubles single quotes. Example:
                    // "a*b's" becomes "a[*]b''s".
                    for (int i = 0; i < searchTerm1.Length; i++)
                    {
                        if (searchTerm1[i] == '[')
                        {
                            searchTerm2 += "[[]";
                        }
                        else if (searchTerm1[i] == ']')
                        {
                            searchTerm2 += "[]]";
                        }
                        else if (searchTerm1[i] == '*')
                        {
                            searchTerm2 += "[*]";
                        }
                        else if (searchTerm1[i] == '%')
                        {
                            searchTerm2 += "[%]";
                        }
                        else if (searchTerm1[i] == '\'')
                        {
                            searchTerm2 += "''";
                        }
                        else
                        {
                            searchTerm2 += searchTerm1[i];
                        }
                    }

                    // An empty separator array makes Split break on whitespace, and empty entries
                    // are dropped.
                    string[] words = searchTerm2.Split(new char[0], StringSplitOptions.RemoveEmptyEntries);

                    // The combo boxes can be typed into; text matching none of the four choices
                    // adds no text clause.
                    if (levelsSearchComboBox.Text == "All Text")
                    {
                        // The chosen fields of every word are joined with OR, and "1 = 2", which
                        // is never true, ends the chain. Example: "dark force" with Name gives "
                        // AND (Name LIKE '%dark%' OR Name LIKE '%force%' OR 1 = 2)".
                        levelsSearchFilter += " AND (";

                        foreach (string word in words)
                        {
                            levelsSearchFilter += "Name LIKE " + "'%" + word + "%'";
                            levelsSearchFilter += " OR ";

                            levelsSearchFilter += "Description LIKE " + "'%" + word + "%'";
                            levelsSearchFilter += " OR ";

                            levelsSearchFilter += "Author LIKE " + "'%" + word + "%'";
                            levelsSearchFilter += " OR ";
                        }

                        levelsSearchFilter += "1 = 2";
                        levelsSearchFilter += ")";
                    }
                    else if (levelsSearchComboBox.Text == "Name")
                    {
                        levelsSearchFilter += " AND (";

                        foreach (string word in words)
                        {
                            levelsSearchFilter += "Name LIKE " + "'%" + word + "%'";
                            levelsSearchFilter += " OR ";
                        }

                        levelsSearchFilter += "1 = 2";
                        levelsSearchFilter += ")";
                    }
                    else if (levelsSearchComboBox.Text == "Description")
                    {
                        levelsSearchFilter += " AND (";

                        foreach (string word in words)
                        {
                            levelsSearchFilter += "Description LIKE " + "'%" + word + "%'";
                            levelsSearchFilter += " OR ";
                        }

                        levelsSearchFilter += "1 = 2";
                        levelsSearchFilter += ")";
                    }
                    else if (levelsSearchComboBox.Text == "Author")
                    {
                        levelsSearchFilter += " AND (";

                        foreach (string word in words)
                        {
                            levelsSearchFilter += "Author LIKE " + "'%" + word + "%'";
                            levelsSearchFilter += " OR ";
                        }

                        levelsSearchFilter += "1 = 2";
                        levelsSearchFilter += ")";
                    }
                }

                // The gametype clause is added even when the search text is empty, with quotes
                // doubled.
                if (levelsSearchGametypeComboBox.Text != "All Gametypes")
                {
                    levelsSearchFilter += " AND (Gametype = '" + levelsSearchGametypeComboBox.Text.Replace("'", "''") + "')";
                }
            }
        }

        private void StopLevelsProgress()
        {
            // Every run, whether finished, failed or stopped, ends here, which clears all busy
            // flags and re-enables the controls through ShowLevelsTab.
            levelRowIndex = -1;
            levelListIsRefreshing = false;
            levelListIsUpdating = false;
            levelsAreDownloading = false;
            levelDownloadingIsStopping = false;
            levelDownloadProgressValue = 0;
            ShowLevelsTab();
        }
    }
}
