/*
 * Runs the options window for the Jedi Knight launcher: each control is bound two-way to the
 * shared settings DataSet, missing defaults are filled in, the game exe is located through
 * registry candidates, and the game's registry launch entry is written. InitGameEngineFileNames
 * turns the exe path and the user data folder into game-side and user-side Levels and Mods folders
 * and re-initialises both widgets with them. It also sets gameExe, which CheckExe, PatchExe and
 * RevertExe read, so it has to run again whenever either path changes. The Patches tab sends check
 * and download requests to a background worker. On completion it hashes exe files with SHA-256 to
 * classify the install, runs an external patcher in a temp folder, or restores a backed-up
 * unpatched exe. A user close hides the form instead of disposing it, so one instance keeps its
 * state, and the settings are written to XML when it closes.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using System.Security.Cryptography;
using Microsoft.VisualBasic.FileIO;

using System.Diagnostics;
using System.ComponentModel;
using JKLauncher.Addons;
using Meebey.SmartIrc4net;

namespace JKLauncher
{
    public partial class JkOptionsForm : Form
    {
        /// <summary>
        /// Full path of the game exe, or empty when none is configured. Only
        /// InitGameEngineFileNames assigns it, from settings rather than from the text box, and the
        /// patch methods operate on this file.
        /// </summary>
        private String gameExe;
        /// <summary>
        /// Levels folder beside the game exe, which is the game's episode folder. It is empty when
        /// there is no exe or when creating any of the four folders failed.
        /// </summary>
        private String activeLevelsFolder;
        /// <summary>
        /// Levels folder under the user data folder. It is passed to LevelsWidget together with the
        /// active folder beside the exe.
        /// </summary>
        private String levelsFolder;
        /// <summary>
        /// Mods folder beside the game exe, which is the game's mod folder. The launch options also
        /// point the game at it with -path.
        /// </summary>
        private String activeModsFolder;
        private String modsFolder;
        /// <summary>
        /// The same instance lives for the whole life of the form and is handed to both widgets
        /// again on every re-initialisation.
        /// </summary>
        private Stopwatch stopWatch;
        /// <summary>
        /// One worker is reused for both check and download. RunWorkerAsync cannot start while it
        /// is still busy, which is why every patch button is disabled before a request starts.
        /// </summary>
        private JKLauncherServerThread jkLauncherServerThread;
        
        /// <summary>
        /// The order matters here: the bindings and defaults come first, then the registry search
        /// for the exe, then the registry write that uses the options, then folder set-up, then the
        /// patch placeholders, and only then the patch button states.
        /// </summary>
        public JkOptionsForm()
        {
            InitializeComponent();

            this.Icon = JKLauncher.Properties.Resources.JKLauncherMain;
            
            // One Stopwatch is shared by the Levels and Mods widgets.
            this.stopWatch = new Stopwatch();

            // OnPropertyChanged pushes every keystroke or toggle straight into the DataSet.
            // Settings are therefore already current when FormClosing saves them, and no
            // validation step is needed.
            this.jkGameExeTextBox.DataBindings.Add(new Binding("Text", JKLauncherApp.jklauncherSettingsDataSet, "JKLauncherSettings.JKGameExeFileName", false, DataSourceUpdateMode.OnPropertyChanged));

            this.jkCloseJKLauncherWhenGameStartsCheckBox.DataBindings.Add(new Binding("Checked", JKLauncherApp.jklauncherSettingsDataSet, "JKLauncherSettings.JkCloseJKLauncherWhenGameEnteredIsChecked", false, DataSourceUpdateMode.OnPropertyChanged));
            this.jkStopScanningWhenGameEnteredCheckBox.DataBindings.Add(new Binding("Checked", JKLauncherApp.jklauncherSettingsDataSet, "JKLauncherSettings.JkStopScanningWhenGameEnteredIsChecked", false, DataSourceUpdateMode.OnPropertyChanged));

            this.jkDebugCheckBox.DataBindings.Add(new Binding("Checked", JKLauncherApp.jklauncherSettingsDataSet, "JKLauncherSettings.JKCommandLineDebugIsChecked", false, DataSourceUpdateMode.OnPropertyChanged));
            this.jkDebugConRadioButton.DataBindings.Add(new Binding("Checked", JKLauncherApp.jklauncherSettingsDataSet, "JKLauncherSettings.JKCommandLineDebugConIsChecked", false, DataSourceUpdateMode.OnPropertyChanged));
            this.jkDebugLogRadioButton.DataBindings.Add(new Binding("Checked", JKLauncherApp.jklauncherSettingsDataSet, "JKLauncherSettings.JKCommandLineDebugLogIsChecked", false, DataSourceUpdateMode.OnPropertyChanged));
            this.jkDevModeCheckBox.DataBindings.Add(new Binding("Checked", JKLauncherApp.jklauncherSettingsDataSet, "JKLauncherSettings.JKCommandLineDevModeIsChecked", false, DataSourceUpdateMode.OnPropertyChanged));
            this.jkDisplayConfigCheckBox.DataBindings.Add(new Binding("Checked", JKLauncherApp.jklauncherSettingsDataSet, "JKLauncherSettings.JKCommandLineDisplayConfigIsChecked", false, DataSourceUpdateMode.OnPropertyChanged));
            this.jkDispStatsCheckBox.DataBindings.Add(new Binding("Checked", JKLauncherApp.jklauncherSettingsDataSet, "JKLauncherSettings.JKCommandLineDispStatsIsChecked", false, DataSourceUpdateMode.OnPropertyChanged));
            this.jkFramerateCheckBox.DataBindings.Add(new Binding("Checked", JKLauncherApp.jklauncherSettingsDataSet, "JKLauncherSettings.JKCommandLineFramerateIsChecked", false, DataSourceUpdateMode.OnPropertyChanged));
            this.jkVerboseCheckBox.DataBindings.Add(new Binding("Checked", JKLauncherApp.jklauncherSettingsDataSet, "JKLauncherSettings.JKCommandLineVerboseIsChecked", false, DataSourceUpdateMode.OnPropertyChanged));
            this.jkVerbose0RadioButton.DataBindings.Add(new Binding("Checked", JKLauncherApp.jklauncherSettingsDataSet, "JKLauncherSettings.JKCommandLineVerbose0IsChecked", false, DataSourceUpdateMode.OnPropertyChanged));
            this.jkVerbose1RadioButton.DataBindings.Add(new Binding("Checked", JKLauncherApp.jklauncherSettingsDataSet, "JKLauncherSettings.JKCommandLineVerbose1IsChecked", false, DataSourceUpdateMode.OnPropertyChanged));
            this.jkVerbose2RadioButton.DataBindings.Add(new Binding("Checked", JKLauncherApp.jklauncherSettingsDataSet, "JKLauncherSettings.JKCommandLineVerbose2IsChecked", false, DataSourceUpdateMode.OnPropertyChanged));
            this.jkWindowGuiCheckBox.DataBindings.Add(new Binding("Checked", JKLauncherApp.jklauncherSettingsDataSet, "JKLauncherSettings.JKCommandLineWindowGuiIsChecked", false, DataSourceUpdateMode.OnPropertyChanged));
            
            // The default is filled in before the text box is bound and before
            // InitGameEngineFileNames builds the Levels and Mods folders from it. It is the user's
            // Personal folder plus the launcher's user data subfolder name.
            if (JKLauncherApp.jklauncherSettings.JkUserDataFolder == "")
            {
                JKLauncherApp.jklauncherSettings.JkUserDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + FileLocations.jkUserDataFolder;
            }
            this.jkUserDataPathTextBox.DataBindings.Add(new Binding("Text", JKLauncherApp.jklauncherSettingsDataSet, "JKLauncherSettings.JkUserDataFolder", false, DataSourceUpdateMode.OnPropertyChanged));

            // The registry search runs only when no exe is stored, so a path the user chose is
            // never replaced. The text box is cleared first, so it stays empty if no candidate is
            // found.
            if (JKLauncherApp.jklauncherSettings.JKGameExeFileName == "")
            {
                this.jkGameExeTextBox.Text = "";

                String path = null;
                RegistryKeyAndField[] keyAndFields = JKLauncherApp.registryJK.PotentialJKExeRegistrySettings;
                // The first four registry entries are the exe candidates, tried in order until one
                // names an existing file. Entry 4 is not a candidate: it only supplies an exe file
                // name for candidates 2 and 3.
                for (Int32 i = 0; i < 4; i++)
                {
                    // Registry.GetValue returns null when the key is missing and the supplied
                    // "empty" when only the value is missing. Both cases skip the candidate.
                    path = (String)Registry.GetValue(keyAndFields[i].key, keyAndFields[i].field, "empty");
                    if ((path != null) && (path != "empty"))
                    {
                        // Candidate 1 holds a folder, so the default game exe name is appended.
                        // Candidate 0 is used as read, as a full file path.
                        if (i == 1)
                        {
                            path += "\\" + GameEngineFileNames.jk;
                        }
                        // Candidates 2 and 3 also hold folders. The exe name comes from entry 4
                        // when that entry exists, and otherwise the default name is used, e.g.
                        // folder "C:\Games\JK" plus the name from entry 4.
                        if (i == 2 || i == 3)
                        {
                            String exeFileName = (String)Registry.GetValue(keyAndFields[4].key, keyAndFields[4].field, "empty");
                            if ((exeFileName != null) && (exeFileName != "empty"))
                            {
                                path += "\\" + exeFileName;
                            }
                            else
                            {
                                path += "\\" + GameEngineFileNames.jk;
                            }
                        }
                        // FileInfo can throw on a malformed registry string. The catch treats that
                        // candidate as not found, and the loop moves on to the next one.
                        try
                        {
                            FileInfo f = new FileInfo(path);
                            if (f.Exists)
                            {
                                // The stored path is normalised to a full path and written to both
                                // the text box and settings before the loop stops at this first
                                // hit.
                                path = Path.GetFullPath(path);
                                this.jkGameExeTextBox.Text = path;
                                JKLauncherApp.jklauncherSettings.JKGameExeFileName = path;
                                break;
                            }
                        }
                        catch
                        {
                            ;
                        }
                    }
                }
            }

            // The game's own registry key gets the launch folder, the file and the command line.
            // With no exe configured, all three paths are written as empty strings rather than
            // left at old values.
            String registryKey = RegistryKeys.JK;
            String currDir;
            String file;
            if (JKLauncherApp.jklauncherSettings.JKGameExeFileName != "")
            {
                currDir = Path.GetDirectoryName(JKLauncherApp.jklauncherSettings.JKGameExeFileName);
                // Folder and file are stored in the form returned by Win32.GetShortPathName. Only
                // the file-name part of the converted exe path goes into "File".
                currDir = Win32.GetShortPathName(currDir);
                file = Win32.GetShortPathName(JKLauncherApp.jklauncherSettings.JKGameExeFileName);
                file = Path.GetFileName(file);
            }
            else
            {
                currDir = "";
                file = "";
            }
            // The command line is built from the settings as they stand after the bindings above,
            // with the same flags the Development Options controls show.
            String command = this.JKCommandLineOptions;
            
            Registry.SetValue(registryKey, "CurrentDirectory", currDir, RegistryValueKind.String);
            Registry.SetValue(registryKey, "Path", currDir, RegistryValueKind.String);
            Registry.SetValue(registryKey, "File", file, RegistryValueKind.String);
            Registry.SetValue(registryKey, "CommandLine", command, RegistryValueKind.String);

            // Run after the exe search so that gameExe and the exe-side folders reflect any path
            // just found in the registry.
            this.InitGameEngineFileNames();


            // JKLauncher Settings:  The following may not have been set in the JKLauncher Settings XML
            if (JKLauncherApp.jklauncherSettings.JKInstalledPatchDate == "")
            {
                // Sentinel values with exact spelling: the date fields use "(Unchecked)" and the
                // feature fields "(Unchecked.)" with a period. The completion handler and
                // StopPatchesProgress compare against these exact strings.
                JKLauncherApp.jklauncherSettings.JKInstalledPatchDate = "(Unchecked)";
                JKLauncherApp.jklauncherSettings.JKInstalledPatchFeatures = "(Unchecked.)";
            }
            if (JKLauncherApp.jklauncherSettings.JKCheckedPatchDate == "")
            {
                JKLauncherApp.jklauncherSettings.JKCheckedPatchDate = "(Unchecked)";
                JKLauncherApp.jklauncherSettings.JKLatestPatchFeatures = "(Unchecked.)";
            }
            // End JKLauncher Settings

            this.patchesInstalledDateTextBox.DataBindings.Add(new Binding("Text", JKLauncherApp.jklauncherSettingsDataSet, "JKLauncherSettings.JKInstalledPatchDate", false, DataSourceUpdateMode.OnPropertyChanged));
            this.patchesInstalledFeaturesTextBox.DataBindings.Add(new Binding("Text", JKLauncherApp.jklauncherSettingsDataSet, "JKLauncherSettings.JKInstalledPatchFeatures", false, DataSourceUpdateMode.OnPropertyChanged));
            this.patchesCheckedDateTextBox.DataBindings.Add(new Binding("Text", JKLauncherApp.jklauncherSettingsDataSet, "JKLauncherSettings.JKCheckedPatchDate", false, DataSourceUpdateMode.OnPropertyChanged));
            this.patchesLatestFeaturesTextBox.DataBindings.Add(new Binding("Text", JKLauncherApp.jklauncherSettingsDataSet, "JKLauncherSettings.JKLatestPatchFeatures", false, DataSourceUpdateMode.OnPropertyChanged));

            // Initialize Patch button states
            this.StopPatchesProgress();
            
            // The patch buttons are already in their start state at this point: on fresh settings
            // the installed features read "(Unchecked.)", so Revert starts disabled. The worker's
            // ProgressChanged handler does nothing, so only completion updates the tab.
            this.jkLauncherServerThread = new JKLauncherServerThread();
            this.jkLauncherServerThread.ProgressChanged += new ProgressChangedEventHandler(this.jkLauncherServerThread_ProgressChanged);
            this.jkLauncherServerThread.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.jkLauncherServerThread_RunWorkerCompleted);
        }
       
        // Go to the General tab
        public void ShowGeneralOptions()
        {
            // Show and Activate bring a hidden or background instance to the front. This works
            // because a user close only hides the form.
            this.jkOptionsTabControl.SelectTab("generalTabPage");
            this.Show();
            this.Activate();
        }
        
        // Go to the Levels tab
        public void ShowLevels()
        {
            // SelectTab raises Selected only when the tab actually changes. The widget is
            // therefore refreshed directly too, so it updates even when the Levels tab was already
            // open.
            this.jkOptionsTabControl.SelectTab("LevelsTabPage");
            this.LevelsWidget.ShowLevelsTab();
            this.Show();
            this.Activate();
        }

        // Go to the Mods tab
        public void ShowMods()
        {
            // The same applies here as for Levels: ShowModsTab runs here even if the Mods tab was
            // already selected, when the Selected handler would not fire.
            this.jkOptionsTabControl.SelectTab("ModsTabPage");
            this.ModsWidget.ShowModsTab();
            this.Show();
            this.Activate();
        }
        
        // Go to the Patches tab
        public void ShowPatches()
        {
            // Nothing on the Patches tab needs refreshing, because its text boxes are bound to
            // settings.
            this.jkOptionsTabControl.SelectTab("patchesTabPage");
            this.Show();
            this.Activate();
        }

        // Getter for JK Command-line options
        public String JKCommandLineOptions
        {
            // The command line is rebuilt from settings on every read, and every token starts with
            // a space. For example, debug to the console plus framerate plus verbosity 1 gives "
            // -debug con -framerate -path <modFolder> -verbose 1".
            get
            {
                String options = "";
                if (JKLauncherApp.jklauncherSettings.JKCommandLineDebugIsChecked)
                {
                    options += " -debug";
                    // The console radio button decides between the two outputs. Any state other
                    // than console, including neither button checked, produces "log".
                    if (JKLauncherApp.jklauncherSettings.JKCommandLineDebugConIsChecked)
                    {
                        options += " con";
                    }
                    else
                    {
                        options += " log";
                    }
                }
                if (JKLauncherApp.jklauncherSettings.JKCommandLineDevModeIsChecked)
                {
                    options += " -devmode";
                }
                if (JKLauncherApp.jklauncherSettings.JKCommandLineDisplayConfigIsChecked)
                {
                    options += " -displayconfig";
                }
                if (JKLauncherApp.jklauncherSettings.JKCommandLineDispStatsIsChecked)
                {
                    options += " -dispstats";
                }
                if (JKLauncherApp.jklauncherSettings.JKCommandLineFramerateIsChecked)
                {
                    options += " -framerate";
                }
                // -path is always added, whatever the other options are. It points the game at the
                // mod folder name that InitGameEngineFileNames also creates beside the exe.
                options += " -path " + FileLocations.modFolder;

                if (JKLauncherApp.jklauncherSettings.JKCommandLineVerboseIsChecked)
                {
                    options += " -verbose";
                    // Level 0 takes precedence over 1, and 2 is the fallback. If no verbosity
                    // radio button is checked, the result is " -verbose 2".
                    if (JKLauncherApp.jklauncherSettings.JKCommandLineVerbose0IsChecked)
                    {
                        options += " 0";
                    }
                    else if (JKLauncherApp.jklauncherSettings.JKCommandLineVerbose1IsChecked)
                    {
                        options += " 1";
                    }
                    else
                    {
                        options += " 2";
                    }
                }

                if (JKLauncherApp.jklauncherSettings.JKCommandLineWindowGuiIsChecked)
                {
                    options += " -windowgui";
                }

                return options;
            }
        }

        // Getter-Setter for the Levels folder
        public String ActiveLevelsFolder
        {
            // A plain pass-through with no validation. InitGameEngineFileNames overwrites it on
            // every call, so a value set from outside lasts only until the next path change.
            get { return activeLevelsFolder; }
            set { activeLevelsFolder = value; }
        }

        // Getter-Setter for the Mods folder
        public String ActiveModsFolder
        {
            get { return activeModsFolder; }
            set { activeModsFolder = value; }
        }

        /// <summary>
        /// A user close is cancelled and the form hidden, but execution falls through, so the
        /// settings are still saved. Any close reason except FormOwnerClosing writes the XML,
        /// including Windows shutdown and application exit.
        /// </summary>
        private void JkOptionsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // We do this to persist data between instances of this form
                e.Cancel = true;
                this.Visible = false;
            }

            // Don't save Options if we're shutting down the application
            if (e.CloseReason != CloseReason.FormOwnerClosing)
            {
                this.SaveChanges();
            }
        }

        /// <summary>
        /// Only the Levels and Mods tabs need work on selection: each widget rescans through its
        /// ShowXTab method. Other tab names fall through with no action.
        /// </summary>
        private void jkOptionsTabControl_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage.Name == "optionsTabPage")
            {
                // Nothing is needed to update this tab
            }
            else if (e.TabPage.Name == "LevelsTabPage")
            {
                this.LevelsWidget.ShowLevelsTab();
            }
            else if (e.TabPage.Name == "ModsTabPage")
            {
                this.ModsWidget.ShowModsTab();
            }
            else if (e.TabPage.Name == "patchesTabPage")
            {
                // Nothing is needed to update this tab
            }
        }

        /// <summary>
        /// The dialog starts at the current exe path when there is one, and it only accepts
        /// existing .exe files.
        /// </summary>
        private void jkGameExeButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog gameExeDialog;
            gameExeDialog = new OpenFileDialog();
            gameExeDialog.Title = "Jedi Knight Game EXE";
            if (this.jkGameExeTextBox.Text != null)
            {
                if (this.jkGameExeTextBox.Text != "")
                {
                    gameExeDialog.FileName = this.jkGameExeTextBox.Text;
                }
            }
            gameExeDialog.Filter = "Executable files (*.exe)|*.exe";
            gameExeDialog.FilterIndex = 1;
            gameExeDialog.CheckFileExists = true;
            if (gameExeDialog.ShowDialog() == DialogResult.OK)
            {
                this.jkGameExeTextBox.Text = gameExeDialog.FileName;
            } 
            // Both calls also run when the dialog is cancelled. In that case they recompute the
            // folders and re-check the unchanged exe.
            this.InitGameEngineFileNames();
            // An empty expected hash means any non-vanilla exe gets "(Unknown.)" as its installed
            // features, while a vanilla exe is marked "(Unpatched)".
            this.CheckExe("", "(Unknown.)");
        }

        private void jkUserDataPathButton_Click(object sender, EventArgs e)
        {
            // The text box field is passed by reference so the helper can update its text. The
            // helper also moves the .gob files from the old Levels and Mods folders into the new
            // ones.
            String userDataPath = this.SetUserDataPathViaBrowseWindow("Choose a JK User Data folder:", 
                                                                      JKLauncherApp.jklauncherSettings.JkUserDataFolder, 
                                                                      ref this.jkUserDataPathTextBox,
                                                                      "*.gob");
            // An empty return means the dialog was cancelled. In that case the settings and the
            // widgets are left as they were.
            if (userDataPath != "")
            {
                JKLauncherApp.jklauncherSettings.JkUserDataFolder = userDataPath;
                this.InitGameEngineFileNames();
            }
        }

        /// <summary>
        /// Reverting runs on the UI thread, so it blocks until the copy and hash finish.
        /// StopPatchesProgress then decides whether Revert is enabled again, based on the resulting
        /// installed features text.
        /// </summary>
        private void patchesRevertButton_Click(object sender, EventArgs e)
        {
            this.patchesRevertButton.Enabled = false;
            this.patchesCheckButton.Enabled = false;
            this.patchesInstallButton.Enabled = false;
            this.patchesProgressTextBox.Text = "Reverting...";
            // This clears any highlighted text in the installed-date box before its text is
            // rewritten.
            this.patchesInstalledDateTextBox.SelectionLength = 0;

            this.RevertExe();
            this.StopPatchesProgress();
        }

        /// <summary>
        /// All three buttons are disabled before the worker starts. A second click while the worker
        /// is busy would make RunWorkerAsync throw.
        /// </summary>
        private void patchesCheckButton_Click(object sender, EventArgs e)
        {
            this.patchesRevertButton.Enabled = false;
            this.patchesCheckButton.Enabled = false;
            this.patchesInstallButton.Enabled = false;
            JKLauncherServerThreadInput inputData = new JKLauncherServerThreadInput();
            inputData.game = "jk";
            inputData.action = "check";
            this.patchesProgressTextBox.Text = "Checking...";
            this.patchesInstalledDateTextBox.SelectionLength = 0;
            // The result arrives in jkLauncherServerThread_RunWorkerCompleted with status
            // "checked" or "up-to-date", or one of the error statuses.
            this.jkLauncherServerThread.RunWorkerAsync(inputData);
        }

        private void patchesInstallButton_Click(object sender, EventArgs e)
        {
            this.patchesRevertButton.Enabled = false;
            this.patchesCheckButton.Enabled = false;
            this.patchesInstallButton.Enabled = false;
            JKLauncherServerThreadInput inputData = new JKLauncherServerThreadInput();
            inputData.game = "jk";
            // "download" is expected to complete with status "downloaded", after which PatchExe
            // applies the files in the patches temp folder.
            inputData.action = "download";
            this.patchesProgressTextBox.Text = "Installing...";
            this.patchesInstalledDateTextBox.SelectionLength = 0;
            this.jkLauncherServerThread.RunWorkerAsync(inputData);
        }

        private void jkLauncherServerThread_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        /// <summary>
        /// The result is read only when the work was not cancelled. Each status sets the progress
        /// text, and every branch ends in StopPatchesProgress, which re-enables the buttons.
        /// </summary>
        private void jkLauncherServerThread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            if (args.Cancelled)
            {
                // Reset the button states back to enabled
                this.StopPatchesProgress();
            }
            else
            {
                // Status values other than the six compared below change no text. They still reach
                // StopPatchesProgress.
                JKLauncherServerThreadOutput result = (JKLauncherServerThreadOutput)args.Result;
                if (result.status == "timeout")
                {
                    this.patchesProgressTextBox.Text = "JKLauncher Server did not respond.";
                }
                else if (result.status == "network error" )
                {
                    this.patchesProgressTextBox.Text = "JKLauncher Server did not respond.";
                }
                else if (result.status == "error")
                {
                    this.patchesProgressTextBox.Text = "Error reading the info.";
                }
                else
                {
                    // An up-to-date reply with no previous check cannot date the install, so the
                    // date shows "(Unknown)" and the features come from the server reply. Writing
                    // to the bound boxes also updates settings for the next save.
                    if (result.status == "up-to-date")
                    {
                        if (this.patchesInstalledDateTextBox.Text == "(Unchecked)")
                        {
                            this.patchesInstalledDateTextBox.Text = "(Unknown)";
                            this.patchesInstalledFeaturesTextBox.Text = result.patchFeatures;
                        }

                        // The timestamp format joins hours and minutes with no separator, giving a
                        // fixed-width stamp of 15 characters.
                        this.patchesCheckedDateTextBox.Text = System.DateTime.Now.ToString("yyyy-MM-dd-HHmm");
                        this.patchesLatestFeaturesTextBox.Text = "(Up to date. Same as installed.)";

                        this.patchesProgressTextBox.Text = "JK is up to date with latest patch.";
                    }
                    else if (result.status == "checked")
                    {
                        this.patchesCheckedDateTextBox.Text = System.DateTime.Now.ToString("yyyy-MM-dd-HHmm");
                        this.patchesLatestFeaturesTextBox.Text = result.patchFeatures;

                        // CheckExe may overwrite the installed-date text with "(Unpatched)" before
                        // the "(Unchecked)" test below runs. A vanilla exe therefore ends as
                        // "(Unpatched)", not "(Unknown)".
                        this.CheckExe(result.patchExeHash, result.patchFeatures);

                        if (this.patchesInstalledDateTextBox.Text == "(Unchecked)")
                        {
                            this.patchesInstalledDateTextBox.Text = "(Unknown)";
                        }

                        this.patchesProgressTextBox.Text = "JK has been checked. Info refreshed.";
                    }
                    else if (result.status == "downloaded")
                    {
                        String latestFeatures = result.patchFeatures;
                        // Dates and features change only when PatchExe reports that the patched
                        // exe matched the server hash and was copied into place. A failed patch
                        // leaves every field as it was.
                        if (this.PatchExe(result.patchExeHash, ref latestFeatures))
                        {
                            this.patchesInstalledDateTextBox.Text = System.DateTime.Now.ToString("yyyy-MM-dd-HHmm");
                            this.patchesInstalledFeaturesTextBox.Text = latestFeatures;

                            this.patchesCheckedDateTextBox.Text = System.DateTime.Now.ToString("yyyy-MM-dd-HHmm");
                            this.patchesLatestFeaturesTextBox.Text = "(Up to date. Same as installed.)";

                            this.patchesProgressTextBox.Text = "Latest patch installed.";
                        }
                        else
                        {
                            this.patchesProgressTextBox.Text = "Failed to install latest patch.";
                        }

                    }
                }

                this.StopPatchesProgress();
            }
        }

        // Set Game EXE, Levels, and Mods folders
        private void InitGameEngineFileNames()
        {
            // Every field is reset first, so a path removed from settings leaves no stale folder
            // behind.
            this.gameExe = "";
            this.activeLevelsFolder = "";
            this.levelsFolder = "";
            this.activeModsFolder = "";
            this.modsFolder = "";
            
            if (JKLauncherApp.jklauncherSettings.JKGameExeFileName != "")
            {
                this.gameExe = JKLauncherApp.jklauncherSettings.JKGameExeFileName;
                String gameExeFolder = Path.GetDirectoryName(this.gameExe);
                // With an exe at "C:\JK\JK.EXE", the active folders are "C:\JK\" followed by the
                // episode and mod folder names.
                this.activeLevelsFolder = gameExeFolder + "\\" + FileLocations.episodeFolder;
                this.activeModsFolder = gameExeFolder + "\\" + FileLocations.modFolder;
            }

            if (JKLauncherApp.jklauncherSettings.JkUserDataFolder != "")
            {
                this.levelsFolder = JKLauncherApp.jklauncherSettings.JkUserDataFolder + "\\" + FileLocations.levelsFolder;
                this.modsFolder = JKLauncherApp.jklauncherSettings.JkUserDataFolder + "\\" + FileLocations.modsFolder;
            }

            try
            {
                // The exe-side folders are skipped when empty. The user-side folders are not: when
                // the user data folder is empty, Directory.Exists("") is false and
                // CreateDirectory("") throws, which clears all four folders.
                if (this.activeLevelsFolder != "" && !Directory.Exists(this.activeLevelsFolder))
                    Directory.CreateDirectory(this.activeLevelsFolder);
                if (!Directory.Exists(this.levelsFolder))
                    Directory.CreateDirectory(this.levelsFolder);
                if (this.activeModsFolder != "" && !Directory.Exists(this.activeModsFolder))
                    Directory.CreateDirectory(this.activeModsFolder);
                if (!Directory.Exists(this.modsFolder))
                    Directory.CreateDirectory(this.modsFolder);
            }
            catch
            {
                // A failure to create any one folder clears all four folders. The widgets then
                // start with empty paths, while gameExe keeps its value.
                this.activeLevelsFolder = "";
                this.levelsFolder = "";
                this.activeModsFolder = "";
                this.modsFolder = "";
            }

            // Both widgets receive the same file extension, dialog filter, user data root and the
            // shared stopwatch. They differ only in the folders they get.
            this.LevelsWidget.Init("jk", this.activeLevelsFolder, this.levelsFolder, 
                                     "gob", "JK Level Files (*.gob)|*.gob",
                                     JKLauncherApp.jklauncherSettings.JkUserDataFolder,
                                     this.stopWatch);

            this.ModsWidget.Init("jk", this.activeModsFolder, this.modsFolder, 
                                     "gob", "JK Mod Files (*.gob)|*.gob",
                                     JKLauncherApp.jklauncherSettings.JkUserDataFolder,
                                     this.stopWatch);
        }
        
        /// <summary>
        /// The whole DataSet, including the bound patch texts and the paths, is written to the
        /// settings file. A write failure is ignored, so the close still goes ahead.
        /// </summary>
        private void SaveChanges()
        {
            try
            {
                JKLauncherApp.jklauncherSettingsDataSet.WriteXml(JKLauncherApp.SettingsFile);
            }
            catch
            {
                ;
            }
        }

        /// <summary>
        /// Returns the chosen folder, or "" when the dialog is cancelled. Files are migrated only
        /// when the choice differs from the text box, and the text box is updated in both of those
        /// cases.
        /// </summary>
        private String SetUserDataPathViaBrowseWindow(String description, String userDataFolder, ref TextBox userDataTextBox, String fileExtension)
        {
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            folderBrowserDialog.Description = description;
            folderBrowserDialog.RootFolder = Environment.SpecialFolder.Desktop;
            if (userDataFolder != "")
            {
                folderBrowserDialog.SelectedPath = userDataFolder;
            }

            DialogResult dr = folderBrowserDialog.ShowDialog();
            if (dr == DialogResult.OK)
            {
                // The old paths come from the text box, not from settings, so this is the folder
                // the user last saw.
                if (userDataTextBox.Text != folderBrowserDialog.SelectedPath)
                {
                    DirectoryInfo di;
                    String previousUserDataRootPath = userDataTextBox.Text;
                    String previousLevelsPath = userDataTextBox.Text + "\\" + FileLocations.levelsFolder;
                    String previousModsPath = userDataTextBox.Text + "\\" + FileLocations.modsFolder;
                    
                    String newUserDataRootPath = folderBrowserDialog.SelectedPath;
                    String newLevelsPath = folderBrowserDialog.SelectedPath + "\\" + FileLocations.levelsFolder;
                    String newModsPath = folderBrowserDialog.SelectedPath + "\\" + FileLocations.modsFolder;

                    // Create the folder (if it doesn't exist), move levels from old path to new path,
                    // send any levels in old path to the recycle bin if they already exist in the new path,
                    // and delete the folders if they're empty
                    di = new DirectoryInfo(newUserDataRootPath);
                    try
                    {
                        if (!di.Exists)
                        {
                            di.Create();
                        }
                    }
                    catch
                    {
                        ;
                    }
                    di = new DirectoryInfo(newLevelsPath);
                    try
                    {
                        if (!di.Exists)
                        {
                            di.Create();
                        }
                    }
                    catch
                    {
                        ;
                    }
                    di = new DirectoryInfo(newModsPath);
                    try
                    {
                        if (!di.Exists)
                        {
                            di.Create();
                        }
                    }
                    catch
                    {
                        ;
                    }
                    // Only files matching the extension are moved, Levels then Mods. Other files
                    // stay in the old folders and keep them from being deleted below.
                    this.MoveFiles(previousLevelsPath, newLevelsPath, fileExtension);
                    this.MoveFiles(previousModsPath, newModsPath, fileExtension);
                    try
                    {
                        // Directory.Delete without the recursive flag throws when the folder is
                        // not empty. A folder that still holds anything is therefore kept, and the
                        // exception is swallowed.
                        Directory.Delete(previousLevelsPath);
                    }
                    catch
                    {
                        ;
                    }
                    try
                    {
                        Directory.Delete(previousModsPath);
                    }
                    catch
                    {
                        ;
                    }
                    try
                    {
                        Directory.Delete(previousUserDataRootPath); // only succeeds if empty
                    }
                    catch
                    {
                        ;
                    }
                }
                
                // Update UI textbox
                userDataTextBox.Text = folderBrowserDialog.SelectedPath;
                
                return folderBrowserDialog.SelectedPath;

            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// This moves top-level files matching searchPattern from sourceFolder to targetFolder.
        /// Matching subfolders are skipped. A file whose name already exists in the target is sent
        /// to the Recycle Bin instead of overwriting the copy already there.
        /// </summary>
        private void MoveFiles(String sourceFolder, String targetFolder, String searchPattern)
        {
            DirectoryInfo directory = new DirectoryInfo(sourceFolder);
            try
            {
                if (directory.Exists)
                {
                    String sourcePath;
                    String targetPath;
                    // The pattern is matched by GetFileSystemInfos, e.g. "*.gob". One exception
                    // stops the loop, so files after a failed one stay where they are.
                    FileSystemInfo[] files = directory.GetFileSystemInfos(searchPattern);
                    for (int i = 0; i < files.Length; i++)
                    {
                        FileSystemInfo f = files[i];
                        sourcePath = sourceFolder + "\\" + f.Name;
                        targetPath = targetFolder + "\\" + f.Name;
                        if (f is FileInfo)
                        {
                            // When a level exists in both places, the copy already in the new
                            // folder wins. For example, old a.gob is recycled with a shell prompt,
                            // while old b.gob, absent from the target, is moved.
                            if (File.Exists(targetPath))
                            {
                                // Delete, allowing UI prompt and send item to Recycle Bin
                                FileSystem.DeleteFile(sourcePath,
                                    UIOption.AllDialogs, RecycleOption.SendToRecycleBin);
                            }
                            else
                            {
                                File.Move(sourcePath, targetPath);  // need full paths, not relative
                            }
                        }
                    }
                }
            }
            catch
            {
                ;
            }
        }

        /// <summary>
        /// Revert copies the unpatched backup that PatchExe made back over the game exe, then
        /// re-hashes the exe. Success is judged only by whether the hash now matches the vanilla
        /// hash.
        /// </summary>
        private void RevertExe()
        {
            if (!File.Exists(this.gameExe))
            {
                this.patchesProgressTextBox.Text = "Failed to revert back to original.";
                return;
            }

            try
            {
                String patchesFolder = JKLauncherApp.jklauncherSettings.JkUserDataFolder + "\\" + FileLocations.patchesFolder + "\\";
                String reversionFileName = patchesFolder + GameEngineFileNames.jk;
                // With no backup nothing is copied. The method still re-checks, so it reports
                // success only if the exe was already vanilla.
                if (File.Exists(reversionFileName))
                {
                    File.Copy(reversionFileName, this.gameExe, true);
                    // After a revert, the installed patch is again newer than the exe. The "same
                    // as installed" text is replaced with the installed features saved in
                    // settings.
                    if (this.patchesLatestFeaturesTextBox.Text == "(Up to date. Same as installed.)")
                    {
                        this.patchesLatestFeaturesTextBox.Text = JKLauncherApp.jklauncherSettings.JKInstalledPatchFeatures;
                    }
                }
            }
            catch
            {
                this.patchesProgressTextBox.Text = "Failed to revert back to original.";
                return;
            }

            // An empty hash makes CheckExe mark a vanilla exe "(Unpatched)". Any other exe is
            // given back its current features text unchanged.
            this.CheckExe("", this.patchesInstalledFeaturesTextBox.Text); // calling CheckExe() will not overwrite (patchFeatures)
            
            this.patchesCheckedDateTextBox.Text = System.DateTime.Now.ToString("yyyy-MM-dd-HHmm");

            // "(Unpatched)" in the date box can only come from CheckExe finding the vanilla hash,
            // so it serves as the success test.
            if (this.patchesInstalledDateTextBox.Text == "(Unpatched)")
            {
                this.patchesProgressTextBox.Text = "JK reverted back to original.";
            }
            else
            {
                this.patchesProgressTextBox.Text = "Failed to revert back to original.";
            }
        }

        /// <summary>
        /// Hashes the game exe and updates the installed fields. A vanilla hash means unpatched. A
        /// match with patchExeHash, or an empty patchExeHash, takes patchFeatures. Any other hash
        /// leaves the fields unchanged, and the installed date is never set from a patch match.
        /// </summary>
        private void CheckExe(String patchExeHash, String patchFeatures)
        {
            if (gameExe == "" || !File.Exists(gameExe))
            {
                return;
            }
            // Using a Stream to avoid file-in-use errors
            Stream f = new FileStream(gameExe, FileMode.Open, FileAccess.Read);
            byte[] hash;
            // SHA-256 gives 32 bytes. Two uppercase hex digits each give a 64-character string,
            // which is compared with the stored hashes.
            SHA256 shaM = new SHA256Managed();
            hash = shaM.ComputeHash(f);
            f.Close();
            StringBuilder checkSum = new StringBuilder(hash.Length);
            for (int i = 0; i < hash.Length; i++)
            {
                checkSum.Append(hash[i].ToString("X2"));
            }
            String exeHash = checkSum.ToString().ToUpper();
            // The vanilla hash is tested first, so a vanilla exe is marked unpatched even when the
            // expected patch hash is empty.
            if (exeHash == JKLauncherApp.jkExeHash)
            {
                this.patchesInstalledDateTextBox.Text = "(Unpatched)";
                this.patchesInstalledFeaturesTextBox.Text = "(Unpatched.)";
            }
            else if (exeHash == patchExeHash || patchExeHash == "")
            {
                // The installed date is not touched here, so callers decide what it shows for a
                // patched exe.
                this.patchesInstalledFeaturesTextBox.Text = patchFeatures;
            }
        }

        /// <summary>
        /// Returns true only if the patcher's output matches patchExeHash and both the exe and its
        /// DLL were copied into the game folder. It needs an existing game exe and a patcher
        /// already in the patches temp folder. Every return path except the early ones runs the
        /// temp-folder cleanup.
        /// </summary>
        private Boolean PatchExe(String patchExeHash, ref String patchFeatures)
        {
            Boolean success = false;

            if (!File.Exists(gameExe))
            {
                return success;
            }
            // The backup and the temp work area both live under the user data folder. Changing
            // that folder relocates the backup that Revert looks for.
            String patchesFolder = JKLauncherApp.jklauncherSettings.JkUserDataFolder + "\\" + FileLocations.patchesFolder + "\\";
            String tempFolder = patchesFolder + "temp\\";
            String unofficialPatcherFile = tempFolder + "UnofficialPatcher.exe";
            if (!File.Exists(unofficialPatcherFile))
            {
                // No patch to apply
                return success;
            }
            // The backup keeps the default exe name in the patches folder. The temp copy uses that
            // same name, because the patcher works on the file under that name.
            String unpatchedFile = patchesFolder + GameEngineFileNames.jk;
            String fileName = tempFolder + GameEngineFileNames.jk;
            if (!File.Exists(unpatchedFile))
            {
                // No backup of the unpatched exe yet
                try
                {
                    // Vanilla JK check
                    Stream f = new FileStream(gameExe, FileMode.Open, FileAccess.Read);
                    byte[] hash;
                    SHA256 shaM = new SHA256Managed();
                    hash = shaM.ComputeHash(f);
                    f.Close();
                    StringBuilder checkSum = new StringBuilder(hash.Length);
                    for (int i = 0; i < hash.Length; i++)
                    {
                        checkSum.Append(hash[i].ToString("X2"));
                    }
                    String exeHash = checkSum.ToString().ToUpper();
                    // The first backup is taken only from a vanilla exe. An exe in any other state
                    // is never stored as the restore point, and patching is refused.
                    if (exeHash == JKLauncherApp.jkExeHash)
                    {
                        // Vanilla JK, OK to apply patch
                        File.Copy(gameExe, unpatchedFile, true);
                        File.Copy(unpatchedFile, fileName, true);
                    }
                    else
                    {
                        // Not vanilla JK, so not sure what happened.
                        // For now, do not install the patch.
                        return success;
                    }

                }
                catch
                {
                    return success;
                }
            }
            else
            {
                try
                {
                    // Vanilla JK check
                    Stream f = new FileStream(unpatchedFile, FileMode.Open, FileAccess.Read);
                    byte[] hash;
                    SHA256 shaM = new SHA256Managed();
                    hash = shaM.ComputeHash(f);
                    f.Close();
                    StringBuilder checkSum = new StringBuilder(hash.Length);
                    for (int i = 0; i < hash.Length; i++)
                    {
                        checkSum.Append(hash[i].ToString("X2"));
                    }
                    String exeHash = checkSum.ToString().ToUpper();
                    // An existing backup is verified against the vanilla hash before each use. The
                    // patcher always starts from a vanilla copy, even when the current exe is
                    // already patched.
                    if (exeHash == JKLauncherApp.jkExeHash)
                    {
                        File.Copy(unpatchedFile, fileName, true);
                    }
                    else
                    {
                        // Not vanilla JK, so not sure what happened.
                        // For now, do not install the patch.
                        return success;
                    }

                }
                catch
                {
                    return success;
                }
            }
            // The working directory is process-wide. It is restored on both the normal path and
            // the exception path so the launcher continues in its own folder.
            String currentFolder = Directory.GetCurrentDirectory();
            try
            {
                // Set current folder to the temp folder
                String oldExeBinary = GameEngineFileNames.jk;
                String newExeBinary = GameEngineFileNames.jk;
                Directory.SetCurrentDirectory(tempFolder);

                Process process = new Process();
                // Configure the process using the StartInfo properties.
                process.StartInfo.FileName = unofficialPatcherFile;
                // The input and output names are the same, so the patcher rewrites the temp copy
                // in place using the data file in the temp folder.
                process.StartInfo.Arguments = (oldExeBinary + " " + newExeBinary + " UnofficialPatch.dat");
                process.StartInfo.UseShellExecute = false;
                process.Start();
                // Wait up to 15 seconds so a stalled patcher does not hold up the launcher
                process.WaitForExit(15000);
                // Close releases the process handle without ending the patcher. The hash check
                // below decides success whether or not the patcher finished in time.
                process.Close();
                Directory.SetCurrentDirectory(currentFolder);
            }
            catch
            {
                Directory.SetCurrentDirectory(currentFolder);
                return success;
            }

            // Check whether the above process succeeded

            FileInfo patchFile = new FileInfo(fileName);
            // A missing output file, or one whose hash differs from the server hash, leaves
            // success false. The game folder is then not changed.
            if (patchFile.Exists)
            {
                try
                {
                    // Check hash and patch success
                    Stream f = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                    byte[] hash;
                    SHA256 shaM = new SHA256Managed();
                    hash = shaM.ComputeHash(f);
                    f.Close();
                    StringBuilder checkSum = new StringBuilder(hash.Length);
                    for (int i = 0; i < hash.Length; i++)
                    {
                        checkSum.Append(hash[i].ToString("X2"));
                    }
                    String localPatchExeHash = checkSum.ToString().ToUpper();
                    if (localPatchExeHash == patchExeHash)
                    {
                        try
                        {
                            String dllFileName = tempFolder + GameEngineFileNames.jkdll;
                            String dllTarget = Path.GetDirectoryName(gameExe) + "\\" + GameEngineFileNames.jkdll;
                            // The DLL is copied before the exe, and both must exist in the temp
                            // folder. If either copy throws, success stays false, though the DLL
                            // may already have been replaced.
                            if (File.Exists(fileName) && File.Exists(dllFileName))
                            {
                                File.Copy(dllFileName, dllTarget, true);
                                File.Copy(fileName, gameExe, true);
                                success = true;
                            }
                        }
                        catch
                        {
                            ;
                        }

                    }
                }
                catch
                {
                    ;
                }
            }

            // The temp folder is emptied of files and removed, including the patcher, so each
            // install needs a fresh download. A leftover subfolder makes Directory.Delete throw,
            // and that failure is ignored.
            try
            {
                // Clean up temp files and folder
                String[] files = Directory.GetFiles(tempFolder);
                foreach (String filePath in files)
                {
                    File.Delete(filePath);
                }
                Directory.Delete(tempFolder);
            }
            catch
            {
                ;
            }
            return success;
        }

        /// <summary>
        /// Called after every patch action and at start-up to end the busy state. Check and Install
        /// are always re-enabled, while Revert is enabled only when the installed features show
        /// some patch.
        /// </summary>
        private void StopPatchesProgress()
        {
            // The comparison is against the exact feature sentinels with their trailing period,
            // "(Unpatched.)" and "(Unchecked.)". "(Unknown.)" and any real feature text enable
            // Revert.
            if (this.patchesInstalledFeaturesTextBox.Text != "(Unpatched.)" && this.patchesInstalledFeaturesTextBox.Text != "(Unchecked.)")
            {
                this.patchesRevertButton.Enabled = true;
            }
            else
            {
                // Nothing to revert back to
                this.patchesRevertButton.Enabled = false;
            }
            this.patchesCheckButton.Enabled = true;
            this.patchesInstallButton.Enabled = true;
            // Repaints the current tab so the button states and the rewritten texts show at once.
            this.jkOptionsTabControl.SelectedTab.Refresh();
        }
    }
}
