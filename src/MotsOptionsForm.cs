/*
 * Provides the options window for the MotS game. It binds the general and command-line checkboxes
 * to the shared settings data set, finds the game program in the registry when none is configured,
 * and writes the game's launch values to the registry. InitGameEngineFileNames works out the
 * active and user-data levels and mods folders from the settings and passes them to the levels and
 * mods widgets; it runs again whenever the game program or the user data folder changes. On the
 * patches tab, check and download requests go to a background worker, and its completion handler
 * updates the patch text boxes; after a download it calls PatchExe, which backs up the original
 * program, runs a patcher in a temp folder and copies the verified result over the game program.
 * RevertExe copies the backup back, CheckExe hashes the live program to decide which patch text to
 * show, and settings are written to disk on every close except when the owner closes the window.
 */
using ICSharpCode.SharpZipLib.Zip;
using JKLauncher.Addons;
using Microsoft.VisualBasic.FileIO;
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace JKLauncher
{
    /// <summary>
    /// The form is kept alive between uses. A user close only hides it, so the Show methods can
    /// bring back the same instance with its bindings, widgets and worker still in place.
    /// </summary>
    public class MotsOptionsForm : Form
    {
// VARIABLES

        private string gameExe;
        /// <summary>
        /// This is the folder next to the game program that the levels widget treats as active. It
        /// is "" when no game program is configured or when folder creation failed in
        /// InitGameEngineFileNames.
        /// </summary>
        private string activeLevelsFolder;
        /// <summary>
        /// This is the levels folder under the user data folder. InitGameEngineFileNames rebuilds
        /// it on every call, together with the other three folder fields.
        /// </summary>
        private string levelsFolder;
        private string activeModsFolder;
        private string modsFolder;
        /// <summary>
        /// A single stopwatch, created once in the constructor and passed to both widgets on every
        /// InitGameEngineFileNames call, so both widgets share it.
        /// </summary>
        private Stopwatch stopWatch;

        // Patches
        private JKLauncherServerThread jkLauncherServerThread;

// WIDGETS

        private TabControl OptionsTabControl;
        private TabPage generalTabPage;
        private Button UserDataPathButton;
        private TextBox UserDataPathTextBox;
        private Label userDataPathLabel;
        private Label gameExeLabel;
        private TextBox GameExeTextBox;
        private Button GameExeButton;
        private CheckBox WindowGuiCheckBox;
        private CheckBox StopScanningWhenGameEnteredCheckBox;
        private CheckBox CloseJKLauncherWhenGameStartsCheckBox;
        private GroupBox groupBox1;
        private Label label6;
        private Label label5;
        private Label label4;
        private CheckBox FramerateCheckBox;
        private CheckBox DispStatsCheckBox;
        private CheckBox DisplayConfigCheckBox;
        private CheckBox DevModeCheckBox;
        private CheckBox DebugCheckBox;
        private RadioButton DebugConRadioButton;
        private RadioButton DebugLogRadioButton;
        private CheckBox VerboseCheckBox;
        private Panel panel1;
        private RadioButton Verbose0RadioButton;
        private RadioButton Verbose1RadioButton;
        private RadioButton Verbose2RadioButton;
        private TabPage LevelsTabPage;
        private LevelsWidget LevelsWidget;
        private TabPage ModsTabPage;
        private ModsWidget ModsWidget;
        private TabPage patchesTabPage;
        private SplitContainer splitContainer6;
        private SplitContainer splitContainer8;
        private Label patchesInstalledDateLabel;
        private TextBox patchesInstalledDateTextBox;
        private Label patchesInstalledFeaturesLabel;
        private TextBox patchesInstalledFeaturesTextBox;
        private Label patchesCheckedDateLabel;
        private TextBox patchesCheckedDateTextBox;
        private Label patchesLatestFeaturesLabel;
        private TextBox patchesLatestFeaturesTextBox;
        private TextBox patchesProgressTextBox;
        private Button patchesCheckButton;
        private Button patchesInstallButton;
        private Button patchesRevertButton;
        private CheckBox motsRecordCheckBox;
        private CheckBox motsFixedCheckBox;
        private CheckBox motsFailCheckBox;
        private CheckBox motsCogLogCheckBox;
        private System.ComponentModel.IContainer components = null;

// CLASS FUNCTIONS

        public MotsOptionsForm()
        {
            // The controls must exist before any binding below attaches to them, so
            // InitializeComponent has to run first.
            InitializeComponent();
            Icon = Properties.Resources.JKLauncherMain;

            // Created before InitGameEngineFileNames is called later in this constructor, because
            // that call passes it to both widgets.
            stopWatch = new Stopwatch();

// DATA BINDINGS
// Game Exe

            GameExeTextBox.DataBindings.Add(
                new Binding(
                    "Text",
                    JKLauncherApp.jklauncherSettingsDataSet,
                    "JKLauncherSettings.MotSGameExeFileName",
                    false,
                    DataSourceUpdateMode.OnPropertyChanged
                )
            );

// Misc. General Options

            CloseJKLauncherWhenGameStartsCheckBox.DataBindings.Add(
                new Binding(
                    "Checked",
                    JKLauncherApp.jklauncherSettingsDataSet,
                    "JKLauncherSettings.MotsCloseJKLauncherWhenGameEnteredIsChecked",
                    false,
                    DataSourceUpdateMode.OnPropertyChanged
                )
            );

            // Every binding here uses OnPropertyChanged, so ticking a box updates the settings row
            // at once. The file on disk only changes when SaveChanges runs as the window closes.
            StopScanningWhenGameEnteredCheckBox.DataBindings.Add(
                new Binding(
                    "Checked",
                    JKLauncherApp.jklauncherSettingsDataSet,
                    "JKLauncherSettings.MotsStopScanningWhenGameEnteredIsChecked",
                    false,
                    DataSourceUpdateMode.OnPropertyChanged
                )
            );

// Game Development

                // Debug
                    DebugCheckBox.DataBindings.Add(
                        new Binding(
                            "Checked",
                            JKLauncherApp.jklauncherSettingsDataSet,
                            "JKLauncherSettings.MotSCommandLineDebugIsChecked",
                            false,
                            DataSourceUpdateMode.OnPropertyChanged
                        )
                    );

                    // The con and log buttons each bind their own setting. CommandLineOptions
                    // reads only the con flag and appends "log" whenever con is false, even if the
                    // log setting is also false.
                    DebugConRadioButton.DataBindings.Add(
                        new Binding(
                            "Checked",
                            JKLauncherApp.jklauncherSettingsDataSet,
                            "JKLauncherSettings.MotSCommandLineDebugConIsChecked",
                            false,
                            DataSourceUpdateMode.OnPropertyChanged
                        )
                    );

                    // Neither radio choice reaches the command line unless the Debug setting is
                    // true, because CommandLineOptions nests the con/log choice inside that test.
                    DebugLogRadioButton.DataBindings.Add(
                        new Binding(
                            "Checked",
                            JKLauncherApp.jklauncherSettingsDataSet,
                            "JKLauncherSettings.MotSCommandLineDebugLogIsChecked",
                            false,
                            DataSourceUpdateMode.OnPropertyChanged
                        )
                    );


                // Development Options
                    DevModeCheckBox.DataBindings.Add(
                        new Binding(
                            "Checked",
                            JKLauncherApp.jklauncherSettingsDataSet,
                            "JKLauncherSettings.MotSCommandLineDevModeIsChecked",
                            false,
                            DataSourceUpdateMode.OnPropertyChanged
                        )
                    );

                // Display Configuration
                    DisplayConfigCheckBox.DataBindings.Add(
                        new Binding(
                            "Checked",
                            JKLauncherApp.jklauncherSettingsDataSet,
                            "JKLauncherSettings.MotSCommandLineDisplayConfigIsChecked",
                            false,
                            DataSourceUpdateMode.OnPropertyChanged
                        )
                    );

                // Stats
                    DispStatsCheckBox.DataBindings.Add(
                        new Binding(
                            "Checked",
                            JKLauncherApp.jklauncherSettingsDataSet,
                            "JKLauncherSettings.MotSCommandLineDispStatsIsChecked",
                            false,
                            DataSourceUpdateMode.OnPropertyChanged
                        )
                    );

                // Framerate
                    FramerateCheckBox.DataBindings.Add(
                        new Binding(
                            "Checked",
                            JKLauncherApp.jklauncherSettingsDataSet,
                            "JKLauncherSettings.MotSCommandLineFramerateIsChecked",
                            false,
                            DataSourceUpdateMode.OnPropertyChanged
                        )
                    );

                // Verbosity
                    VerboseCheckBox.DataBindings.Add(
                        new Binding(
                            "Checked",
                            JKLauncherApp.jklauncherSettingsDataSet,
                            "JKLauncherSettings.MotSCommandLineVerboseIsChecked",
                            false,
                            DataSourceUpdateMode.OnPropertyChanged
                        )
                    );

                    // CommandLineOptions tests level 0, then level 1, and emits 2 for anything
                    // else. If none of the three verbosity settings is true, the level sent is
                    // still 2.
                    Verbose0RadioButton.DataBindings.Add(
                        new Binding(
                            "Checked",
                            JKLauncherApp.jklauncherSettingsDataSet,
                            "JKLauncherSettings.MotSCommandLineVerbose0IsChecked",
                            false,
                            DataSourceUpdateMode.OnPropertyChanged
                        )
                    );

                    // Only one of the three verbosity flags is used: when both 0 and 1 are true, 0
                    // wins because it is tested first.
                    Verbose1RadioButton.DataBindings.Add(
                        new Binding(
                            "Checked",
                            JKLauncherApp.jklauncherSettingsDataSet,
                            "JKLauncherSettings.MotSCommandLineVerbose1IsChecked",
                            false,
                            DataSourceUpdateMode.OnPropertyChanged
                        )
                    );

                    Verbose2RadioButton.DataBindings.Add(
                        new Binding(
                            "Checked",
                            JKLauncherApp.jklauncherSettingsDataSet,
                            "JKLauncherSettings.MotSCommandLineVerbose2IsChecked",
                            false,
                            DataSourceUpdateMode.OnPropertyChanged
                        )
                    );

                // Menu Screens in a Window
                    WindowGuiCheckBox.DataBindings.Add(
                        new Binding(
                            "Checked",
                            JKLauncherApp.jklauncherSettingsDataSet,
                            "JKLauncherSettings.MotSCommandLineWindowGuiIsChecked",
                            false,
                            DataSourceUpdateMode.OnPropertyChanged
                        )
                    );

                // Cog Log, Fail, Fixed, Record
                    motsCogLogCheckBox.DataBindings.Add(
                        new Binding(
                            "Checked",
                            JKLauncherApp.jklauncherSettingsDataSet,
                            "JKLauncherSettings.MotSCommandLineCogLogIsChecked",
                            false,
                            DataSourceUpdateMode.OnPropertyChanged
                        )
                    );

                    // These four bindings drive the -coglog, -fail, -fixed and -record switches,
                    // which CommandLineOptions appends in that order at the very end.
                    motsFailCheckBox.DataBindings.Add(
                        new Binding(
                            "Checked",
                            JKLauncherApp.jklauncherSettingsDataSet,
                            "JKLauncherSettings.MotSCommandLineFailIsChecked",
                            false,
                            DataSourceUpdateMode.OnPropertyChanged
                        )
                    );

                    motsFixedCheckBox.DataBindings.Add(
                        new Binding(
                            "Checked",
                            JKLauncherApp.jklauncherSettingsDataSet,
                            "JKLauncherSettings.MotSCommandLineFixedIsChecked",
                            false,
                            DataSourceUpdateMode.OnPropertyChanged
                        )
                    );

                    motsRecordCheckBox.DataBindings.Add(
                        new Binding(
                            "Checked",
                            JKLauncherApp.jklauncherSettingsDataSet,
                            "JKLauncherSettings.MotSCommandLineRecordIsChecked",
                            false,
                            DataSourceUpdateMode.OnPropertyChanged
                        )
                    );



// User Data Folder

            if (JKLauncherApp.jklauncherSettings.MotsUserDataFolder == "")
            {
                // An empty user data folder is replaced by the Personal special folder joined with
                // the configured subfolder name. The binding below then displays this default.
                JKLauncherApp.jklauncherSettings.MotsUserDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + FileLocations.motsUserDataFolder;
            }

            UserDataPathTextBox.DataBindings.Add(
                new Binding(
                    "Text",
                    JKLauncherApp.jklauncherSettingsDataSet,
                    "JKLauncherSettings.MotsUserDataFolder",
                    false,
                    DataSourceUpdateMode.OnPropertyChanged
                )
            );



// GAME EXE PATH - Only search if Game Exe never configured.

            if (JKLauncherApp.jklauncherSettings.MotSGameExeFileName == "")
            {
                // The box is cleared first so that it stays empty when no registry candidate
                // points to an existing file.
                GameExeTextBox.Text = "";

                string path = null;
                // The loop below treats the first four entries as candidate locations and uses
                // entry 4 only as a place where a program file name may be stored.
                RegistryKeyAndField[] keyAndFields = JKLauncherApp.registryJK.PotentialMotSExeRegistrySettings;

// Search Registry
    
                for (int i = 0; i < 4; i++)
                {
                    // Registry.GetValue returns the supplied default "empty" when the key exists
                    // but the value does not, and null when the key is missing, so both results
                    // are tested.
                    path = (string)Registry.GetValue(keyAndFields[i].key, keyAndFields[i].field, "empty");
                
                    if (path != null && path != "empty")
                    {
                        // Entry 0 is used exactly as read, as a full program path. Entry 1 holds a
                        // folder, so the default game file name is appended to it.
                        if (i == 1)
                        {
                            path = path + "\\" + GameEngineFileNames.mots;
                        }

                        else if (i == 2 || i == 3)
                        {
                            // This tries to use the exe file name stored in the registry, falling back to the default one.

                            string exeFileName = (string)Registry.GetValue(keyAndFields[4].key, keyAndFields[4].field, "empty");
                            // For example, folder F from entry 2 or 3 plus stored name N from
                            // entry 4 gives F\N. When entry 4 has no value, the default game file
                            // name is appended instead.
                            if (exeFileName != null && exeFileName != "empty")
                            {
                                path = path + "\\" + exeFileName;
                            }

                            else
                            {
                                path = path + "\\" + GameEngineFileNames.mots;
                            }
                        }

                        // FileInfo throws on malformed paths; the empty catch skips that candidate
                        // and the loop goes on to the next entry.
                        try
                        {
                            FileInfo fileInfo = new FileInfo(path);
                            if (fileInfo.Exists)
                            {
                                // The path is normalised before it is stored. The break stops at
                                // the first existing file, so lower-numbered registry entries take
                                // priority.
                                path = Path.GetFullPath(path);
                                GameExeTextBox.Text = path;
                                JKLauncherApp.jklauncherSettings.MotSGameExeFileName = path;
                                break;
                            }
                        }
                        catch { }
                    }
                }

                if (path == null)
                {
                    // No MotS Registry Settings Found.
                }
            }


// Write MotS Registry File.

            string motsRegistryFolder = RegistryKeys.MotS;
            // These values are recomputed and written every time the form is constructed, whether
            // or not anything changed.
            string motsCurrentDirectory;
            string motsExe;
            // Built from the current settings through the CommandLineOptions property, so the
            // saved checkbox state decides the registry command line.
            string motsCommandLine = CommandLineOptions;

            if (JKLauncherApp.jklauncherSettings.MotSGameExeFileName != "")
            {
                motsCurrentDirectory = Path.GetDirectoryName(JKLauncherApp.jklauncherSettings.MotSGameExeFileName);
                // The directory is split off the long path first and then shortened. The exe below
                // is shortened as a whole path and only then reduced to its file name.
                motsCurrentDirectory = Win32.GetShortPathName(motsCurrentDirectory);

                motsExe = Win32.GetShortPathName(JKLauncherApp.jklauncherSettings.MotSGameExeFileName);
                motsExe = Path.GetFileName(motsExe);
            }

            else
            {
                // With no game program configured, empty strings are still written, which
                // overwrites any earlier values under the key.
                motsCurrentDirectory = "";
                motsExe = "";
            }

            // CurrentDirectory and Path receive the same directory, File receives the program
            // name, and CommandLine receives the options string.
            Registry.SetValue(motsRegistryFolder, "CurrentDirectory", motsCurrentDirectory, RegistryValueKind.String);
            Registry.SetValue(motsRegistryFolder, "Path", motsCurrentDirectory, RegistryValueKind.String);
            Registry.SetValue(motsRegistryFolder, "File", motsExe, RegistryValueKind.String);
            Registry.SetValue(motsRegistryFolder, "CommandLine", motsCommandLine, RegistryValueKind.String);


// Init Game Engine File Names

            InitGameEngineFileNames();

// Init Patch Changelogs

            if (JKLauncherApp.jklauncherSettings.MotsInstalledPatchDate == "")
            {
                // Dates use the placeholder "(Unchecked)" while features use "(Unchecked.)" with a
                // period. StopPatchesProgress and the completion handler compare against these
                // exact strings.
                JKLauncherApp.jklauncherSettings.MotsInstalledPatchDate = "(Unchecked)";
                JKLauncherApp.jklauncherSettings.MotsInstalledPatchFeatures = "(Unchecked.)";
            }

            if (JKLauncherApp.jklauncherSettings.MotsCheckedPatchDate == "")
            {
                JKLauncherApp.jklauncherSettings.MotsCheckedPatchDate = "(Unchecked)";
                JKLauncherApp.jklauncherSettings.MotsLatestPatchFeatures = "(Unchecked.)";
            }

            // The placeholders are set before binding so the boxes show them. Text the handlers
            // later write into these boxes flows back into the settings through the bindings.
            patchesInstalledDateTextBox.DataBindings.Add(
                new Binding(
                    "Text",
                    JKLauncherApp.jklauncherSettingsDataSet,
                    "JKLauncherSettings.MotsInstalledPatchDate",
                    false,
                    DataSourceUpdateMode.OnPropertyChanged
                )
            );

            patchesInstalledFeaturesTextBox.DataBindings.Add(
                new Binding(
                    "Text",
                    JKLauncherApp.jklauncherSettingsDataSet,
                    "JKLauncherSettings.MotsInstalledPatchFeatures",
                    false,
                    DataSourceUpdateMode.OnPropertyChanged
                )
            );

            patchesCheckedDateTextBox.DataBindings.Add(
                new Binding(
                    "Text",
                    JKLauncherApp.jklauncherSettingsDataSet,
                    "JKLauncherSettings.MotsCheckedPatchDate",
                    false,
                    DataSourceUpdateMode.OnPropertyChanged
                )
            );

            patchesLatestFeaturesTextBox.DataBindings.Add(
                new Binding(
                    "Text",
                    JKLauncherApp.jklauncherSettingsDataSet,
                    "JKLauncherSettings.MotsLatestPatchFeatures",
                    false,
                    DataSourceUpdateMode.OnPropertyChanged
                )
            );

            // Sets the first button states from the installed-features text just bound; Revert
            // stays off while that text is a placeholder.
            StopPatchesProgress();

// Init Patch Threads

            jkLauncherServerThread = new JKLauncherServerThread();
            // The handlers are attached once here. Each check or install click starts this same
            // worker instance with a new input object.
            jkLauncherServerThread.ProgressChanged += new ProgressChangedEventHandler(jkLauncherServerThread_ProgressChanged);
            jkLauncherServerThread.RunWorkerCompleted += new RunWorkerCompletedEventHandler(jkLauncherServerThread_RunWorkerCompleted);
        }

// PUBLIC FUNCTIONS

        public void ShowGeneralOptions()
        {
            // The string must match a tab page's Name as set in InitializeComponent, not its
            // displayed Text.
            OptionsTabControl.SelectTab("generalTabPage");
            Show();
            // Activate brings the window to the front even when it is already visible.
            Activate();
        }

        public void ShowLevels()
        {
            OptionsTabControl.SelectTab("LevelsTabPage");
            // The widget is refreshed here directly, in addition to the refresh that the Selected
            // event triggers when the tab actually changes.
            LevelsWidget.ShowLevelsTab();
            Show();
            Activate();
        }

        public void ShowMods()
        {
            OptionsTabControl.SelectTab("ModsTabPage");
            // Same pattern as ShowLevels: refresh the mods widget, then show and activate.
            ModsWidget.ShowModsTab();
            Show();
            Activate();
        }

        public void ShowPatches()
        {
            OptionsTabControl.SelectTab("patchesTabPage");
            Show();
            Activate();
        }

// PUBLIC PROPERTIES

        public string CommandLineOptions
        {
            get
            {
                // Example: Debug on with con, DevMode on, Verbose on at level 1 and nothing else
                // gives " -debug con -devmode -path <modFolder> -verbose 1". Every part starts
                // with a space, so a non-empty result always begins with one.
                string commandLineOptions = "";

                if (JKLauncherApp.jklauncherSettings.MotSCommandLineDebugIsChecked)
                {
                    commandLineOptions += " -debug";

                    if (JKLauncherApp.jklauncherSettings.MotSCommandLineDebugConIsChecked)
                    {
                        commandLineOptions += " con";
                    }
                    else
                    {
                        commandLineOptions += " log";
                    }
                }

                if (JKLauncherApp.jklauncherSettings.MotSCommandLineDevModeIsChecked)
                {
                    commandLineOptions += " -devmode";
                }

                if (JKLauncherApp.jklauncherSettings.MotSCommandLineDisplayConfigIsChecked)
                {
                    commandLineOptions += " -displayconfig";
                }

                if (JKLauncherApp.jklauncherSettings.MotSCommandLineDispStatsIsChecked)
                {
                    commandLineOptions += " -dispstats";
                }

                if (JKLauncherApp.jklauncherSettings.MotSCommandLineFramerateIsChecked)
                {
                    commandLineOptions += " -framerate";
                }

                // -path and the mod folder name are always appended, whatever the checkboxes say.
                // They sit between the display switches and -verbose.
                commandLineOptions += " -path " + FileLocations.modFolder;

                if (JKLauncherApp.jklauncherSettings.MotSCommandLineVerboseIsChecked)
                {
                    commandLineOptions += " -verbose";
                    if (JKLauncherApp.jklauncherSettings.MotSCommandLineVerbose0IsChecked)
                    {
                        commandLineOptions += " 0";
                    }
                    else if (JKLauncherApp.jklauncherSettings.MotSCommandLineVerbose1IsChecked)
                    {
                        commandLineOptions += " 1";
                    }
                    else
                    {
                        commandLineOptions += " 2";
                    }
                }

                if (JKLauncherApp.jklauncherSettings.MotSCommandLineWindowGuiIsChecked)
                {
                    commandLineOptions += " -windowgui";
                }

                if (JKLauncherApp.jklauncherSettings.MotSCommandLineCogLogIsChecked)
                {
                    commandLineOptions += " -coglog";
                }

                if (JKLauncherApp.jklauncherSettings.MotSCommandLineFailIsChecked)
                {
                    commandLineOptions += " -fail";
                }

                if (JKLauncherApp.jklauncherSettings.MotSCommandLineFixedIsChecked)
                {
                    commandLineOptions += " -fixed";
                }

                if (JKLauncherApp.jklauncherSettings.MotSCommandLineRecordIsChecked)
                {
                    commandLineOptions += " -record";
                }

                return commandLineOptions;
            }
        }

        /// <summary>
        /// Every InitGameEngineFileNames call resets this value from the settings, overwriting
        /// anything assigned through this setter.
        /// </summary>
        public string ActiveLevelsFolder
        {
            get
            {
                return activeLevelsFolder;
            }

            set
            {
                activeLevelsFolder = value;
            }
        }

        /// <summary>
        /// Like ActiveLevelsFolder, this is overwritten on each InitGameEngineFileNames call.
        /// </summary>
        public string ActiveModsFolder
        {
            get
            {
                return activeModsFolder;
            }

            set
            {
                activeModsFolder = value;
            }
        }

// EVENT FUNCTIONS

        private void OptionsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A user close is cancelled and the window is only hidden, so the Show methods can
            // reuse it.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;

                Visible = false;
            }

            // Settings are also saved on a user close, which covers simply hiding the window. Only
            // a close by the owner skips the save.
            if (e.CloseReason != CloseReason.FormOwnerClosing)
            {
                SaveChanges();
            }
        }

        private void OptionsTabControl_Selected(object sender, TabControlEventArgs e)
        {
            // Only the levels and mods tabs trigger any work; the other branches do nothing.
            if (e.TabPage.Name == "optionsTabPage") // TabPage.Name
            {
            }

            else if (e.TabPage.Name == "LevelsTabPage") // TabPage.Name
            {
                LevelsWidget.ShowLevelsTab();
            }

            else if (e.TabPage.Name == "ModsTabPage") // TabPage.Name
            {
                ModsWidget.ShowModsTab();
            }

            else if (e.TabPage.Name == "patchesTabPage") // TabPage.Name
            {
            }
        }

// GENERAL

        // Open File or Folder dialog boxes:

        private void GameExeButton_Click(object sender, EventArgs e)
        {
            // The dialog opens at the current path when one is set, and it only accepts existing
            // .exe files.
            OpenFileDialog gameExeDialog = new OpenFileDialog();

            gameExeDialog.Title = "Mysteries of the Sith Game EXE";

            if (GameExeTextBox.Text != null && GameExeTextBox.Text != "")
            {
                gameExeDialog.FileName = GameExeTextBox.Text;
            }

            gameExeDialog.Filter = "Executable files (*.exe)|*.exe";
            gameExeDialog.FilterIndex = 1;
            gameExeDialog.CheckFileExists = true;

            // Choosing a file only sets the text box. The binding pushes the text into
            // MotSGameExeFileName, which InitGameEngineFileNames then reads.
            if (gameExeDialog.ShowDialog() == DialogResult.OK)
            {
                GameExeTextBox.Text = gameExeDialog.FileName;
            }

            // Runs even when the dialog is cancelled, in which case the folders are rebuilt from
            // the unchanged setting.
            InitGameEngineFileNames();

            // With an empty expected hash, any program other than the original shows "(Unknown.)"
            // as its installed features; the original still shows "(Unpatched.)".
            CheckExe("", "(Unknown.)");
        }

        private void UserDataPathButton_Click(object sender, EventArgs e)
        {
            // Only files with this extension are moved when the user data folder changes; any
            // other files stay behind.
            string fileExtension = "*.goo";

            // The text box is passed by ref, so the helper updates it directly and compares its
            // old text with the new choice.
            string returnString = SetUserDataPathViaBrowseWindow(
                "Choose a MotS User Data folder:",
                JKLauncherApp.jklauncherSettings.MotsUserDataFolder,
                ref UserDataPathTextBox,
                fileExtension
            );
            // An empty return means the dialog was cancelled, and the setting and folders are left
            // as they were.
            if (returnString != "")
            {
                JKLauncherApp.jklauncherSettings.MotsUserDataFolder = returnString;
                InitGameEngineFileNames();
            }
        }


// PATCHES

        // Revert back to original exe:

        private void patchesRevertButton_Click(object sender, EventArgs e)
        {
            // All three buttons are disabled while an operation runs, and StopPatchesProgress
            // turns them back on afterwards.
            patchesRevertButton.Enabled = false;
            patchesCheckButton.Enabled = false;
            patchesInstallButton.Enabled = false;

            patchesProgressTextBox.Text = "Reverting...";
            // Clears any text selection in the read-only date box.
            patchesInstalledDateTextBox.SelectionLength = 0;

            // Unlike check and install, RevertExe runs synchronously on the UI thread, so
            // StopPatchesProgress follows it immediately.
            RevertExe();
            StopPatchesProgress();
        }

        // Patches check for update button click:
        // MotS patch download button click:

        private void patchesCheckButton_Click(object sender, EventArgs e)
        {
            patchesRevertButton.Enabled = false;
            patchesCheckButton.Enabled = false;
            patchesInstallButton.Enabled = false;

            // The worker reads game and action from this object: "check" here, "download" for
            // install.
            JKLauncherServerThreadInput jklauncherServerThreadInput = new JKLauncherServerThreadInput();

            jklauncherServerThreadInput.game = "mots";
            jklauncherServerThreadInput.action = "check";

            patchesProgressTextBox.Text = "Checking...";
            patchesInstalledDateTextBox.SelectionLength = 0;
            jkLauncherServerThread.RunWorkerAsync(jklauncherServerThreadInput);
        }

        private void patchesInstallButton_Click(object sender, EventArgs e)
        {
            patchesRevertButton.Enabled = false;
            patchesCheckButton.Enabled = false;
            patchesInstallButton.Enabled = false;

            JKLauncherServerThreadInput jklauncherServerThreadInput = new JKLauncherServerThreadInput();

            jklauncherServerThreadInput.game = "mots";
            jklauncherServerThreadInput.action = "download";

            patchesProgressTextBox.Text = "Installing...";
            patchesInstalledDateTextBox.SelectionLength = 0;
            jkLauncherServerThread.RunWorkerAsync(jklauncherServerThreadInput);
        }

        private void jkLauncherServerThread_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        // Patching MotS has successfully completed:

        private void jkLauncherServerThread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            // A cancelled run leaves all text untouched and only restores the buttons.
            if (args.Cancelled)
            {
                StopPatchesProgress();
            }

            else
            {
                // The result is cast to JKLauncherServerThreadOutput, and its status string picks
                // one of the branches below.
                JKLauncherServerThreadOutput result = (JKLauncherServerThreadOutput)args.Result; // Convert object to type Result

                // "timeout" and "network error" show the same message. A status not listed
                // anywhere below leaves every box unchanged.
                if (result.status == "timeout")
                {
                    patchesProgressTextBox.Text = "JKLauncher Server did not respond.";
                }

                else if (result.status == "network error")
                {
                    patchesProgressTextBox.Text = "JKLauncher Server did not respond.";
                }

                else if (result.status == "error")
                {
                    patchesProgressTextBox.Text = "Error reading the info.";
                }

                else
                {
                    string updateMessage;

                    if (result.status == "up-to-date")
                    {
                        // The installed date and features are only filled in while the date still
                        // holds the "(Unchecked)" placeholder; otherwise they keep their recorded
                        // values.
                        if (patchesInstalledDateTextBox.Text == "(Unchecked)")
                        {
                            patchesInstalledDateTextBox.Text = "(Unknown)";
                            patchesInstalledFeaturesTextBox.Text = result.patchFeatures;
                        }

                        // Timestamps use the pattern yyyy-MM-dd-HHmm in local time, with no
                        // seconds.
                        patchesCheckedDateTextBox.Text = DateTime.Now.ToString("yyyy-MM-dd-HHmm");
                        patchesLatestFeaturesTextBox.Text = "(Up to date. Same as installed.)";

                        patchesProgressTextBox.Text = "MotS is up to date with latest patch.";
                    }

                    else if (result.status == "checked")
                    {
                        patchesCheckedDateTextBox.Text = DateTime.Now.ToString("yyyy-MM-dd-HHmm");
                        patchesLatestFeaturesTextBox.Text = result.patchFeatures;

                        // The live program is hashed against the server's hash. The installed
                        // features change only on a match, and the original program marks both
                        // boxes unpatched.
                        CheckExe(result.patchExeHash, result.patchFeatures); // Check if local exe matches the new one in server

                        if (patchesInstalledDateTextBox.Text == "(Unchecked)")
                        {
                            patchesInstalledDateTextBox.Text = "(Unknown)";
                        }

                        patchesProgressTextBox.Text = "MotS has been checked. Info refreshed.";
                    }

                    else if (result.status == "downloaded")
                    {
                        // Passed by ref to PatchExe; the text shown afterwards is whatever
                        // PatchExe leaves in it.
                        updateMessage = result.patchFeatures;

                        if (PatchExe(result.patchExeHash, ref updateMessage))
                        {
                            patchesInstalledDateTextBox.Text = DateTime.Now.ToString("yyyy-MM-dd-HHmm");
                            patchesInstalledFeaturesTextBox.Text = updateMessage;
                            patchesCheckedDateTextBox.Text = DateTime.Now.ToString("yyyy-MM-dd-HHmm");
                            patchesLatestFeaturesTextBox.Text = "(Up to date. Same as installed.)";

                            patchesProgressTextBox.Text = "Latest patch installed.";
                        }
                        else
                        {
                            patchesProgressTextBox.Text = "Failed to install latest patch.";
                        }
                    }
                }

                // Reached for every non-cancelled status, so the buttons come back even after an
                // error message.
                StopPatchesProgress();
            }
        }

// FUNCTIONS

        private void InitGameEngineFileNames()
        {
// Init Game Exe, if it is configured.

            gameExe = "";
            // All five paths are reset first so a call never keeps folders from an earlier
            // configuration.
            activeLevelsFolder = "";
            levelsFolder = "";
            activeModsFolder = "";
            modsFolder = "";

            // With no game program configured, the active folders stay "" and are not created.
            if (JKLauncherApp.jklauncherSettings.MotSGameExeFileName != "")
            {
                gameExe = JKLauncherApp.jklauncherSettings.MotSGameExeFileName;
                string motsGameExePath = Path.GetDirectoryName(gameExe);

                // The active folders sit beside the game program: a program in folder G gives
                // G\<episodeFolder> and G\<modFolder>.
                activeLevelsFolder = motsGameExePath + "\\" + FileLocations.episodeFolder;
                activeModsFolder = motsGameExePath + "\\" + FileLocations.modFolder;
            }

// Init User Data File.

            if (JKLauncherApp.jklauncherSettings.MotsUserDataFolder != "")
            {
                // The user-data folders are separate from the active ones, and each widget
                // receives both.
                levelsFolder = JKLauncherApp.jklauncherSettings.MotsUserDataFolder + "\\" + FileLocations.levelsFolder;
                modsFolder = JKLauncherApp.jklauncherSettings.MotsUserDataFolder + "\\" + FileLocations.modsFolder;
            }

            try
            {
                if (activeLevelsFolder != "" && !Directory.Exists(activeLevelsFolder))
                {
                    Directory.CreateDirectory(activeLevelsFolder);
                }

                if (!Directory.Exists(levelsFolder))
                {
                    Directory.CreateDirectory(levelsFolder);
                }

                if (activeModsFolder != "" && !Directory.Exists(activeModsFolder))
                {
                    Directory.CreateDirectory(activeModsFolder);
                }

                if (!Directory.Exists(modsFolder))
                {
                    Directory.CreateDirectory(modsFolder);
                }
            }
            catch
            {
                // Any failure in the block above clears all four folders, including ones that were
                // created before the failure.
                activeLevelsFolder = "";
                levelsFolder = "";
                activeModsFolder = "";
                modsFolder = "";
            }

// Init Levels

            LevelsWidget.Init("mots", activeLevelsFolder, levelsFolder, "goo", "MotS Level Files (*.goo)|*.goo", JKLauncherApp.jklauncherSettings.MotsUserDataFolder, stopWatch);
            // Both widgets get the same extension, user data folder and stopwatch; only the
            // folders and the filter text differ.
            ModsWidget.Init("mots", activeModsFolder, modsFolder, "goo", "MotS Mod Files (*.goo)|*.goo", JKLauncherApp.jklauncherSettings.MotsUserDataFolder, stopWatch);
        }

        private void SaveChanges()
        {
            try
            {
                // The whole settings data set is written to the settings file. Any write error is
                // caught and ignored, so a failed save does not show in the UI.
                JKLauncherApp.jklauncherSettingsDataSet.WriteXml(JKLauncherApp.SettingsFile);
            }
            catch
            {
                // Do nothing. End of function anyway.
            }
        }

        /// <summary>
        /// Returns the chosen folder, or "" on cancel. When a different folder is picked, it
        /// creates the new folder tree, moves matching files from the old Levels and Mods
        /// subfolders, and then tries to delete the old folders.
        /// </summary>
        private string SetUserDataPathViaBrowseWindow(string description, string userDataFolder, ref TextBox userDataTextBox, string fileExtension)
        {
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            folderBrowserDialog.Description = description;
            folderBrowserDialog.RootFolder = Environment.SpecialFolder.Desktop;

            if (userDataFolder != "")
            {
                folderBrowserDialog.SelectedPath = userDataFolder;
            }

            DialogResult result = folderBrowserDialog.ShowDialog();

            if (result == DialogResult.OK)
            {
                // Choosing the same folder skips the move and just returns it.
                if (userDataTextBox.Text != folderBrowserDialog.SelectedPath)
                {
                    // New folder selected.
                    // Treat new folder as the default, so move files from this default to the new folder.

                    DirectoryInfo dirInfo;

                    // Names of old folders
                        string oldUserDataFolder = userDataTextBox.Text;
                        // The old paths are built from the text box rather than the userDataFolder
                        // argument; the caller passes the bound setting, which holds the same
                        // text.
                        string oldLevelsFolder = userDataTextBox.Text + "\\" + FileLocations.levelsFolder;
                        string oldModsFolder = userDataTextBox.Text + "\\" + FileLocations.modsFolder;

                    // Names of new folders
                        string newUserDataFolder = folderBrowserDialog.SelectedPath;
                        string newLevelsFolder = folderBrowserDialog.SelectedPath + "\\" + FileLocations.levelsFolder;
                        string newModsFolder = folderBrowserDialog.SelectedPath + "\\" + FileLocations.modsFolder;


                    // Create new folders if they don't exist.

                        // User Data Folder

                            dirInfo = new DirectoryInfo(newUserDataFolder);
                            // Each folder is created in its own try, so one failure does not stop
                            // the others. MoveFiles then catches its own errors on whatever is
                            // missing.
                            try
                            {
                                if (!dirInfo.Exists)
                                {
                                    dirInfo.Create();
                                }
                            }
                            catch
                            {
                                // Couldn't find default folder, or create it.
                                // Doesn't matter. Next if statement takes care of it.
                            }

                        // Levels Folder

                            dirInfo = new DirectoryInfo(newLevelsFolder);
                            try
                            {
                                if (!dirInfo.Exists)
                                {
                                    dirInfo.Create();
                                }
                            }
                            catch
                            {
                                // Couldn't find default folder, or create it.
                                // Doesn't matter. Next if statement takes care of it.
                            }

                        // Mods Folder

                            dirInfo = new DirectoryInfo(newModsFolder);
                            try
                            {
                                if (!dirInfo.Exists)
                                {
                                    dirInfo.Create();
                                }
                            }
                            catch
                            {
                            }


                // Move Files from old to new folders
                    MoveFiles(oldLevelsFolder, newLevelsFolder, fileExtension);
                    // Levels are moved before mods. Each call handles only matching files at the
                    // top level of its folder.
                    MoveFiles(oldModsFolder, newModsFolder, fileExtension);


                // Cleanup: Remove old hierarchy of folders if they exist.
                    try
                    {
                        // Directory.Delete without recursion removes only empty folders, so any
                        // leftover file keeps the old folder in place.
                        Directory.Delete(oldLevelsFolder);
                    }
                    catch
                    {
                    }
                    try
                    {
                        Directory.Delete(oldModsFolder);
                    }
                    catch
                    {
                    }
                    try
                    {
                        Directory.Delete(oldUserDataFolder);
                    }
                    catch
                    {
                        // Probably because it is not empty and contains files that do not match the extension.
                    }
                }

                // Also set when the same folder is chosen, so the caller receives the selected
                // path on every OK.
                userDataTextBox.Text = folderBrowserDialog.SelectedPath;
                return folderBrowserDialog.SelectedPath;
            }

            return "";
        }

        /// <summary>
        /// Moves files matching searchPattern from the top of sourceFolder into targetFolder. If a
        /// file with the same name already exists in the target, it is kept and the source copy
        /// goes to the recycle bin. A missing source folder does nothing, and subfolders are never
        /// moved.
        /// </summary>
        private void MoveFiles(string sourceFolder, string targetFolder, string searchPattern)
        {
            DirectoryInfo di = new DirectoryInfo(sourceFolder);

            try
            {
                if (di.Exists)
                {
                    string sourcePath;
                    string targetPath;
                    FileSystemInfo fsi;

                    FileSystemInfo[] fsis = di.GetFileSystemInfos(searchPattern);
                    for (int i = 0; i < fsis.Length; i++)
                    {
                        fsi = fsis[i];
                        sourcePath = sourceFolder + "\\" + fsi.Name;
                        targetPath = targetFolder + "\\" + fsi.Name;

                        if (fsi is FileInfo)
                        {
                            if (File.Exists(targetPath))
                            {
                                // UIOption.AllDialogs lets the shell show its confirmation and
                                // progress dialogs, so this call can wait on the user.
                                FileSystem.DeleteFile(sourcePath, UIOption.AllDialogs, RecycleOption.SendToRecycleBin);
                            }

                            else
                            {
                                File.Move(sourcePath, targetPath);
                            }
                        }

                        // Does not move Folders.
                    }
                }
            }
            catch
            {
                // Something wrong with sourceFolder's NTFS stuff.
            }
        }

        /// <summary>
        /// Copies the backed-up original from the user data patches folder over gameExe, then
        /// hashes the program again to judge success. Only a "(Unpatched)" installed date
        /// afterwards counts as reverted; when there is no backup, nothing is copied and that check
        /// decides the message.
        /// </summary>
        private void RevertExe()
        {
            // gameExe comes from the last InitGameEngineFileNames call, and an empty value fails
            // this test as well.
            if (!File.Exists(gameExe))
            {
                patchesProgressTextBox.Text = "Failed to revert back to original.";
                return;
            }

            try
            {
                // User Data\Patches\MotS\
                // References backup version of original exe in patched game folder.

                string originalMotsFilePath = JKLauncherApp.jklauncherSettings.MotsUserDataFolder + "\\" + FileLocations.patchesFolder + "\\";
                string originalMotsFile = originalMotsFilePath + GameEngineFileNames.mots;

// User may have cleared backup file. Check.
                if (File.Exists(originalMotsFile))
                {
// Copy from patch folder a copy of the original MotS exe
                    File.Copy(originalMotsFile, gameExe, true);

// If new patch isn't available, use the installed patch file.

                    if (patchesLatestFeaturesTextBox.Text == "(Up to date. Same as installed.)")
                    {
                        // If this box held the up-to-date placeholder, it is refilled from the
                        // installed features setting, because after the revert the installed and
                        // latest versions no longer match.
                        patchesLatestFeaturesTextBox.Text = JKLauncherApp.jklauncherSettings.MotsInstalledPatchFeatures;
                    }
                }
            }
            catch
            {
                patchesProgressTextBox.Text = "Failed to revert back to original.";
                return;
            }

// Check

            CheckExe("", patchesInstalledFeaturesTextBox.Text);
            // The checked date is refreshed even though no server check ran.
            patchesCheckedDateTextBox.Text = DateTime.Now.ToString("yyyy-MM-dd-HHmm");

            // CheckExe sets this date only when the hash equals the original program's hash.
            if (patchesInstalledDateTextBox.Text == "(Unpatched)")
            {
                patchesProgressTextBox.Text = "MotS reverted back to original.";
            }
            else
            {
                patchesProgressTextBox.Text = "Failed to revert back to original.";
            }
        }

        /// <summary>
        /// Hashes gameExe with SHA-256 as 64 uppercase hex characters (32 bytes, two "X2" digits
        /// each) and updates the installed-patch boxes. An empty or missing gameExe returns with
        /// nothing changed.
        /// </summary>
        private void CheckExe(string patchExeHash, string patchFeatures)
        {
            if (gameExe == "" || !File.Exists(gameExe))
            {
                return;
            }

            FileStream fileStream = new FileStream(gameExe, FileMode.Open, FileAccess.Read);

            byte[] hashBytes;
            SHA256 sha256 = new SHA256Managed();
            hashBytes = sha256.ComputeHash(fileStream);

            fileStream.Close();

            StringBuilder str = new StringBuilder(hashBytes.Length);
            for (int i = 0; i < hashBytes.Length; i++)
            {
                str.Append(hashBytes[i].ToString("X2"));
            }
            string hash = str.ToString();

            // There are three outcomes: the original program marks both boxes unpatched; a hash
            // equal to patchExeHash, or an empty patchExeHash, shows patchFeatures; any other hash
            // leaves both boxes as they were.
            if (hash == JKLauncherApp.motsExeHash)
            {
                patchesInstalledDateTextBox.Text = "(Unpatched)";
                patchesInstalledFeaturesTextBox.Text = "(Unpatched.)";
            }
            else if (hash == patchExeHash || patchExeHash == "")
            {
                patchesInstalledFeaturesTextBox.Text = patchFeatures;
            }
        }

        /// <summary>
        /// Returns true only when the patched copy in temp hashes to patchExeHash and has been
        /// copied over gameExe. The steps are to make sure a verified original backup exists, copy
        /// it into temp, run the patcher there, verify the result and copy it over the game
        /// program, then empty temp. Each early return leaves gameExe untouched.
        /// </summary>
        private bool PatchExe(string patchExeHash, ref string patchFeatures)
        {
            bool patched = false;

// If Game Exe is Empty, then why are we here?

            if (!File.Exists(gameExe))
            {
                return patched;
            }

// Folder: User Data\Patches\MotS. Store the backup of the original MotS exe here and the patched one, names.

            string originalMotsFilePath = JKLauncherApp.jklauncherSettings.MotsUserDataFolder + "\\" + FileLocations.patchesFolder + "\\";

// Folder: Temp. Last minute stuff while doing stuff. Assume it exists at startup as an error handler.

            string tempPath = originalMotsFilePath + "temp";

// File: NEW unpatched exe copy, is newly patched (final).

            string finalMotsPath = tempPath + "\\" + GameEngineFileNames.mots;

// File: Unofficial Patcher. Exe and Dat

            string unofficalPatcherFilePath = tempPath + "\\UnofficialPatcher.exe";

            // The patcher executable must already be in temp; without it, nothing at all is done.
            if (!File.Exists(unofficalPatcherFilePath))
            {
                return patched;
            }

// FILE: Backup copy of Original if not already exists.
// Now if the MotS exe is NOT already patched and their info is NOT known.

            FileStream fileStream;
            byte[] rawChecksum;
            SHA256 checksum = new SHA256Managed();
            int i;
            StringBuilder checksumText;
            string checksumString;

            string originalCopyOfMotsExeFile = originalMotsFilePath + GameEngineFileNames.mots;

            // First patch: the live program is hashed and must match the original's hash before it
            // is backed up and copied into temp. A patched or different program stops here.
            if (!File.Exists(originalCopyOfMotsExeFile))
            {
                try
                {
                    fileStream = new FileStream(gameExe, FileMode.Open, FileAccess.Read);
                    rawChecksum = checksum.ComputeHash(fileStream);
                    fileStream.Close();

// Verify it is the right version before copying.

                    checksumText = new StringBuilder(rawChecksum.Length);
                    for (i = 0; i < rawChecksum.Length; i++)
                    {
                        checksumText.Append(rawChecksum[i].ToString("X2"));
                    }
                    checksumString = checksumText.ToString();

                    if (checksumString == JKLauncherApp.motsExeHash)
                    {
                        // Okay, it is: Copy to the Patches folder, and also to Temp.

                        File.Copy(
                            gameExe,
                            originalCopyOfMotsExeFile,
                            true
                        );
                        // The temp copy comes from the new backup, so temp starts from the file
                        // that was just verified.
                        File.Copy(
                            originalCopyOfMotsExeFile,
                            finalMotsPath,
                            true
                        );
                    }
                    else
                    {
                        // The MotS exe is already patched, or is a different version.

                        return patched;
                    }
                }
                catch
                {
                    return patched;
                }
            }


            // Patch anyway, because maybe file became corrupt some how.

            else
            {
                // The backup already exists, and must still hash as the original. Temp is then
                // refilled from the backup, whatever the live program holds.
                try
                {
                    // With a backup already present, the live program is not checked. Only the
                    // backup's hash is checked before it is copied into temp.
                    fileStream = new FileStream(originalCopyOfMotsExeFile, FileMode.Open, FileAccess.Read);
                    rawChecksum = checksum.ComputeHash(fileStream);
                    fileStream.Close();

// Verify it is the right version before copying.

                    checksumText = new StringBuilder(rawChecksum.Length);
                    for (i = 0; i < rawChecksum.Length; i++)
                    {
                        checksumText.Append(rawChecksum[i].ToString("X2"));
                    }
                    checksumString = checksumText.ToString();

                    if (checksumString == JKLauncherApp.motsExeHash)
                    {
                        // Okay, it is!

                        File.Copy(
                            originalCopyOfMotsExeFile,
                            finalMotsPath,
                            true
                        );
                    }
                    else
                    {
                        // The backup is not the original MotS exe.

                        return patched;
                    }
                }
                catch
                {
                    return patched;
                }
            }

// Run UnofficialPatcher.exe in the temp folder.

            string currentDirecory = Directory.GetCurrentDirectory();
            // The working directory is process-wide. It is switched to temp so the patcher finds
            // its files by name, and it is restored on both success and failure.
            try
            {
                string oldExeBinary = GameEngineFileNames.mots;      // UnofficialPatcher will pickup on that its in the same folder, so just using its file name.
                string newExeBinary = GameEngineFileNames.mots;

                Directory.SetCurrentDirectory(tempPath);

                Process process = new Process();

                process.StartInfo.FileName = unofficalPatcherFilePath;
                // The arguments are the same file name twice plus the data file, e.g. "N N
                // UnofficialPatch.dat", so the patcher reads and writes the one copy in temp.
                process.StartInfo.Arguments = oldExeBinary + " " + newExeBinary + " UnofficialPatch.dat";
                process.StartInfo.UseShellExecute = false;

                process.Start();
                // If the patcher is still running after the timeout, execution just continues, and
                // the hash check below decides the outcome.
                process.WaitForExit(15000); // Timeout if it takes over 15 seconds. Something is wrong.
                process.Close();

                Directory.SetCurrentDirectory(currentDirecory);
            }
            catch
            {
                Directory.SetCurrentDirectory(currentDirecory);
                return patched;
            }



// Now: Re-Copy the patched MotS exe to the Game folder.

            try
            {
                fileStream = new FileStream(finalMotsPath, FileMode.Open, FileAccess.Read);
                rawChecksum = checksum.ComputeHash(fileStream);
                fileStream.Close();

                checksumText = new StringBuilder(rawChecksum.Length);
                for (i = 0; i < rawChecksum.Length; i++)
                {
                    checksumText.Append(rawChecksum[i].ToString("X2"));
                }
                string finalChecksum = checksumText.ToString();
                // A mismatch or any hashing error leaves patched false, but the temp cleanup below
                // still runs.
                if (finalChecksum == patchExeHash)
                {
                    // Yay, it is verified. Copy it.

                    try
                    {
                        if (!File.Exists(finalMotsPath))
                        {
                            // Some Error handler assuming it was already in place. If not, then grr.
                        }
                        else
                        {
                            File.Copy(
                                finalMotsPath,
                                gameExe,
                                true
                            );
                            // This is the only place patched becomes true.
                            patched = true;
                        }
                    }
                    catch
                    {
                    }
                }
                else
                {
                    // Uh Oh. Bail.
                    // Ok, just continue on.
                }
            }
            catch
            { }


// CLEANUP: Trying to delete all files and Temp, even if created by someone else.

            try
            {
                // Only top-level files are deleted. Directory.Delete then fails if temp still
                // holds subfolders, and that error is ignored.
                string[] fileListing = Directory.GetFiles(tempPath);

                foreach (string file in fileListing)
                {
                    File.Delete(file);
                }

                Directory.Delete(tempPath);
            }

            catch
            {
            }

// Done!

            return patched;
        }

        private void StopPatchesProgress()
        {
            // Revert is enabled only when the installed features show something other than the two
            // placeholders. Check and install are always re-enabled.
            if (patchesInstalledFeaturesTextBox.Text != "(Unpatched.)" && patchesInstalledFeaturesTextBox.Text != "(Unchecked.)")
            {
                patchesRevertButton.Enabled = true;
            }
            else
            {
                patchesRevertButton.Enabled = false;
            }

            patchesCheckButton.Enabled = true;
            patchesInstallButton.Enabled = true;

            // Repaints the current tab so the new button states and text show at once.
            OptionsTabControl.SelectedTab.Refresh();
        }

// WINDOW FUNCTIONS

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            OptionsTabControl = new TabControl();
            generalTabPage = new TabPage();
            UserDataPathButton = new Button();
            UserDataPathTextBox = new TextBox();
            userDataPathLabel = new Label();
            gameExeLabel = new Label();
            GameExeTextBox = new TextBox();
            GameExeButton = new Button();
            WindowGuiCheckBox = new CheckBox();
            StopScanningWhenGameEnteredCheckBox = new CheckBox();
            CloseJKLauncherWhenGameStartsCheckBox = new CheckBox();
            groupBox1 = new GroupBox();
            motsRecordCheckBox = new CheckBox();
            motsFixedCheckBox = new CheckBox();
            motsFailCheckBox = new CheckBox();
            motsCogLogCheckBox = new CheckBox();
            label6 = new Label();
            label5 = new Label();
            label4 = new Label();
            FramerateCheckBox = new CheckBox();
            DispStatsCheckBox = new CheckBox();
            DisplayConfigCheckBox = new CheckBox();
            DevModeCheckBox = new CheckBox();
            DebugCheckBox = new CheckBox();
            DebugConRadioButton = new RadioButton();
            DebugLogRadioButton = new RadioButton();
            VerboseCheckBox = new CheckBox();
            panel1 = new Panel();
            Verbose0RadioButton = new RadioButton();
            Verbose1RadioButton = new RadioButton();
            Verbose2RadioButton = new RadioButton();
            LevelsTabPage = new TabPage();
            LevelsWidget = new LevelsWidget();
            ModsTabPage = new TabPage();
            ModsWidget = new ModsWidget();
            patchesTabPage = new TabPage();
            splitContainer6 = new SplitContainer();
            splitContainer8 = new SplitContainer();
            patchesInstalledDateLabel = new Label();
            patchesInstalledDateTextBox = new TextBox();
            patchesInstalledFeaturesLabel = new Label();
            patchesInstalledFeaturesTextBox = new TextBox();
            patchesCheckedDateLabel = new Label();
            patchesCheckedDateTextBox = new TextBox();
            patchesLatestFeaturesLabel = new Label();
            patchesLatestFeaturesTextBox = new TextBox();
            patchesProgressTextBox = new TextBox();
            patchesCheckButton = new Button();
            patchesInstallButton = new Button();
            patchesRevertButton = new Button();
            OptionsTabControl.SuspendLayout();
            generalTabPage.SuspendLayout();
            groupBox1.SuspendLayout();
            panel1.SuspendLayout();
            LevelsTabPage.SuspendLayout();
            ModsTabPage.SuspendLayout();
            patchesTabPage.SuspendLayout();
            splitContainer6.Panel1.SuspendLayout();
            splitContainer6.Panel2.SuspendLayout();
            splitContainer6.SuspendLayout();
            splitContainer8.Panel1.SuspendLayout();
            splitContainer8.Panel2.SuspendLayout();
            splitContainer8.SuspendLayout();
            SuspendLayout();
            // 
            // OptionsTabControl
            // 
            OptionsTabControl.Controls.Add(this.generalTabPage);
            OptionsTabControl.Controls.Add(this.LevelsTabPage);
            OptionsTabControl.Controls.Add(this.ModsTabPage);
            OptionsTabControl.Controls.Add(this.patchesTabPage);
            OptionsTabControl.Dock = DockStyle.Fill;
            OptionsTabControl.Location = new System.Drawing.Point(0, 0);
            OptionsTabControl.Name = "OptionsTabControl";
            OptionsTabControl.SelectedIndex = 0;
            OptionsTabControl.Size = new System.Drawing.Size(632, 453);
            OptionsTabControl.TabIndex = 1;
            OptionsTabControl.Selected += new TabControlEventHandler(OptionsTabControl_Selected);
            // 
            // generalTabPage
            // 
            generalTabPage.Controls.Add(UserDataPathButton);
            generalTabPage.Controls.Add(UserDataPathTextBox);
            generalTabPage.Controls.Add(userDataPathLabel);
            generalTabPage.Controls.Add(gameExeLabel);
            generalTabPage.Controls.Add(GameExeTextBox);
            generalTabPage.Controls.Add(GameExeButton);
            generalTabPage.Controls.Add(WindowGuiCheckBox);
            generalTabPage.Controls.Add(StopScanningWhenGameEnteredCheckBox);
            generalTabPage.Controls.Add(CloseJKLauncherWhenGameStartsCheckBox);
            generalTabPage.Controls.Add(groupBox1);
            generalTabPage.Location = new System.Drawing.Point(4, 22);
            generalTabPage.Name = "generalTabPage";
            generalTabPage.Padding = new Padding(3);
            generalTabPage.Size = new System.Drawing.Size(624, 427);
            generalTabPage.TabIndex = 0;
            generalTabPage.Text = "General";
            generalTabPage.UseVisualStyleBackColor = true;
            // 
            // UserDataPathButton
            // 
            UserDataPathButton.Location = new System.Drawing.Point(588, 320);
            UserDataPathButton.Name = "UserDataPathButton";
            UserDataPathButton.Size = new System.Drawing.Size(28, 23);
            UserDataPathButton.TabIndex = 9;
            UserDataPathButton.Text = "...";
            UserDataPathButton.UseVisualStyleBackColor = true;
            UserDataPathButton.Click += new EventHandler(UserDataPathButton_Click);
            // 
            // UserDataPathTextBox
            // 
            UserDataPathTextBox.Location = new System.Drawing.Point(99, 322);
            UserDataPathTextBox.Name = "UserDataPathTextBox";
            UserDataPathTextBox.Size = new System.Drawing.Size(483, 20);
            UserDataPathTextBox.TabIndex = 8;
            // 
            // userDataPathLabel
            // 
            userDataPathLabel.AutoSize = true;
            userDataPathLabel.Location = new System.Drawing.Point(7, 325);
            userDataPathLabel.Name = "userDataPathLabel";
            userDataPathLabel.Size = new System.Drawing.Size(86, 13);
            userDataPathLabel.TabIndex = 7;
            userDataPathLabel.Text = "MotS User Data:";
            // 
            // gameExeLabel
            // 
            gameExeLabel.AutoSize = true;
            gameExeLabel.Location = new System.Drawing.Point(7, 11);
            gameExeLabel.Name = "gameExeLabel";
            gameExeLabel.Size = new System.Drawing.Size(62, 13);
            gameExeLabel.TabIndex = 0;
            gameExeLabel.Text = "Game EXE:";
            // 
            // GameExeTextBox
            // 
            GameExeTextBox.Location = new System.Drawing.Point(75, 8);
            GameExeTextBox.Name = "GameExeTextBox";
            GameExeTextBox.Size = new System.Drawing.Size(507, 20);
            GameExeTextBox.TabIndex = 1;
            // 
            // GameExeButton
            // 
            GameExeButton.Location = new System.Drawing.Point(588, 6);
            GameExeButton.Name = "GameExeButton";
            GameExeButton.Size = new System.Drawing.Size(28, 23);
            GameExeButton.TabIndex = 2;
            GameExeButton.Text = "...";
            GameExeButton.UseVisualStyleBackColor = true;
            GameExeButton.Click += new EventHandler(GameExeButton_Click);
            // 
            // WindowGuiCheckBox
            // 
            WindowGuiCheckBox.AutoSize = true;
            WindowGuiCheckBox.Location = new System.Drawing.Point(10, 35);
            WindowGuiCheckBox.Name = "WindowGuiCheckBox";
            WindowGuiCheckBox.Size = new System.Drawing.Size(187, 17);
            WindowGuiCheckBox.TabIndex = 3;
            WindowGuiCheckBox.Text = "Show Menu Screens in a Window";
            WindowGuiCheckBox.UseVisualStyleBackColor = true;
            // 
            // StopScanningWhenGameEnteredCheckBox
            // 
            StopScanningWhenGameEnteredCheckBox.AutoSize = true;
            StopScanningWhenGameEnteredCheckBox.Location = new System.Drawing.Point(10, 58);
            StopScanningWhenGameEnteredCheckBox.Name = "StopScanningWhenGameEnteredCheckBox";
            StopScanningWhenGameEnteredCheckBox.Size = new System.Drawing.Size(219, 17);
            StopScanningWhenGameEnteredCheckBox.TabIndex = 4;
            StopScanningWhenGameEnteredCheckBox.Text = "Stop Scanning When a Game Is Entered";
            StopScanningWhenGameEnteredCheckBox.UseVisualStyleBackColor = false;
            // 
            // CloseJKLauncherWhenGameStartsCheckBox
            // 
            CloseJKLauncherWhenGameStartsCheckBox.AutoSize = true;
            CloseJKLauncherWhenGameStartsCheckBox.Location = new System.Drawing.Point(10, 81);
            CloseJKLauncherWhenGameStartsCheckBox.Name = "CloseJKLauncherWhenGameStartsCheckBox";
            CloseJKLauncherWhenGameStartsCheckBox.Size = new System.Drawing.Size(235, 17);
            CloseJKLauncherWhenGameStartsCheckBox.TabIndex = 5;
            CloseJKLauncherWhenGameStartsCheckBox.Text = "Close JKLauncher When a Game Is Entered";
            CloseJKLauncherWhenGameStartsCheckBox.UseVisualStyleBackColor = false;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(motsRecordCheckBox);
            groupBox1.Controls.Add(motsFixedCheckBox);
            groupBox1.Controls.Add(motsFailCheckBox);
            groupBox1.Controls.Add(motsCogLogCheckBox);
            groupBox1.Controls.Add(label6);
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(FramerateCheckBox);
            groupBox1.Controls.Add(DispStatsCheckBox);
            groupBox1.Controls.Add(DisplayConfigCheckBox);
            groupBox1.Controls.Add(DevModeCheckBox);
            groupBox1.Controls.Add(DebugCheckBox);
            groupBox1.Controls.Add(DebugConRadioButton);
            groupBox1.Controls.Add(DebugLogRadioButton);
            groupBox1.Controls.Add(VerboseCheckBox);
            groupBox1.Controls.Add(panel1);
            groupBox1.Location = new System.Drawing.Point(10, 104);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(606, 210);
            groupBox1.TabIndex = 6;
            groupBox1.TabStop = false;
            groupBox1.Text = "Development Options";
            // 
            // motsRecordCheckBox
            // 
            motsRecordCheckBox.AutoSize = true;
            motsRecordCheckBox.Location = new System.Drawing.Point(383, 88);
            motsRecordCheckBox.Name = "motsRecordCheckBox";
            motsRecordCheckBox.Size = new System.Drawing.Size(59, 17);
            motsRecordCheckBox.TabIndex = 211;
            motsRecordCheckBox.Text = "-record";
            motsRecordCheckBox.UseVisualStyleBackColor = true;
            // 
            // motsFixedCheckBox
            // 
            motsFixedCheckBox.AutoSize = true;
            motsFixedCheckBox.Location = new System.Drawing.Point(383, 65);
            motsFixedCheckBox.Name = "motsFixedCheckBox";
            motsFixedCheckBox.Size = new System.Drawing.Size(51, 17);
            motsFixedCheckBox.TabIndex = 210;
            motsFixedCheckBox.Text = "-fixed";
            motsFixedCheckBox.UseVisualStyleBackColor = true;
            // 
            // motsFailCheckBox
            // 
            motsFailCheckBox.AutoSize = true;
            motsFailCheckBox.Location = new System.Drawing.Point(383, 42);
            motsFailCheckBox.Name = "motsFailCheckBox";
            motsFailCheckBox.Size = new System.Drawing.Size(42, 17);
            motsFailCheckBox.TabIndex = 209;
            motsFailCheckBox.Text = "-fail";
            motsFailCheckBox.UseVisualStyleBackColor = true;
            // 
            // motsCogLogCheckBox
            // 
            motsCogLogCheckBox.AutoSize = true;
            motsCogLogCheckBox.Location = new System.Drawing.Point(383, 19);
            motsCogLogCheckBox.Name = "motsCogLogCheckBox";
            motsCogLogCheckBox.Size = new System.Drawing.Size(61, 17);
            motsCogLogCheckBox.TabIndex = 208;
            motsCogLogCheckBox.Text = "-coglog";
            motsCogLogCheckBox.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(23, 140);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(333, 13);
            label6.TabIndex = 6;
            label6.Text = "- Jedi Console Window (Requires: Show Menu Screens in a Window)";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(23, 108);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(276, 13);
            label5.TabIndex = 4;
            label5.Text = "- [Debug] List of All Levels on Single Player Menu Screen";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(23, 124);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(180, 13);
            label4.TabIndex = 5;
            label4.Text = "- Advanced Display Options in Setup";
            // 
            // FramerateCheckBox
            // 
            FramerateCheckBox.AutoSize = true;
            FramerateCheckBox.Location = new System.Drawing.Point(6, 19);
            FramerateCheckBox.Name = "FramerateCheckBox";
            FramerateCheckBox.Size = new System.Drawing.Size(145, 17);
            FramerateCheckBox.TabIndex = 0;
            FramerateCheckBox.Text = "Show Framerate in Game";
            FramerateCheckBox.UseVisualStyleBackColor = true;
            // 
            // DispStatsCheckBox
            // 
            DispStatsCheckBox.AutoSize = true;
            DispStatsCheckBox.Location = new System.Drawing.Point(6, 42);
            DispStatsCheckBox.Name = "DispStatsCheckBox";
            DispStatsCheckBox.Size = new System.Drawing.Size(183, 17);
            DispStatsCheckBox.TabIndex = 1;
            DispStatsCheckBox.Text = "Show Game Engine Info in Game";
            DispStatsCheckBox.UseVisualStyleBackColor = true;
            // 
            // DisplayConfigCheckBox
            // 
            DisplayConfigCheckBox.AutoSize = true;
            DisplayConfigCheckBox.Location = new System.Drawing.Point(6, 65);
            DisplayConfigCheckBox.Name = "DisplayConfigCheckBox";
            DisplayConfigCheckBox.Size = new System.Drawing.Size(223, 17);
            DisplayConfigCheckBox.TabIndex = 2;
            DisplayConfigCheckBox.Text = "Show Advanced Display Options in Setup";
            DisplayConfigCheckBox.UseVisualStyleBackColor = true;
            // 
            // DevModeCheckBox
            // 
            DevModeCheckBox.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            DevModeCheckBox.Location = new System.Drawing.Point(6, 88);
            DevModeCheckBox.Name = "DevModeCheckBox";
            DevModeCheckBox.Size = new System.Drawing.Size(337, 17);
            DevModeCheckBox.TabIndex = 3;
            DevModeCheckBox.Text = "Show Advanced Development Features:";
            DevModeCheckBox.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            DevModeCheckBox.UseVisualStyleBackColor = true;
            // 
            // DebugCheckBox
            // 
            DebugCheckBox.AutoSize = true;
            DebugCheckBox.Location = new System.Drawing.Point(6, 159);
            DebugCheckBox.Name = "DebugCheckBox";
            DebugCheckBox.Size = new System.Drawing.Size(134, 17);
            DebugCheckBox.TabIndex = 7;
            DebugCheckBox.Text = "Write Debug Info to a: ";
            DebugCheckBox.UseVisualStyleBackColor = true;
            // 
            // DebugConRadioButton
            // 
            DebugConRadioButton.AutoSize = true;
            DebugConRadioButton.Checked = true;
            DebugConRadioButton.Location = new System.Drawing.Point(146, 158);
            DebugConRadioButton.Name = "DebugConRadioButton";
            DebugConRadioButton.Size = new System.Drawing.Size(64, 17);
            DebugConRadioButton.TabIndex = 8;
            DebugConRadioButton.TabStop = true;
            DebugConRadioButton.Text = "Window";
            DebugConRadioButton.UseVisualStyleBackColor = true;
            // 
            // DebugLogRadioButton
            // 
            DebugLogRadioButton.AutoSize = true;
            DebugLogRadioButton.Location = new System.Drawing.Point(216, 158);
            DebugLogRadioButton.Name = "DebugLogRadioButton";
            DebugLogRadioButton.Size = new System.Drawing.Size(41, 17);
            DebugLogRadioButton.TabIndex = 9;
            DebugLogRadioButton.Text = "File";
            DebugLogRadioButton.UseVisualStyleBackColor = true;
            // 
            // VerboseCheckBox
            // 
            VerboseCheckBox.AutoSize = true;
            VerboseCheckBox.Location = new System.Drawing.Point(23, 182);
            VerboseCheckBox.Name = "VerboseCheckBox";
            VerboseCheckBox.Size = new System.Drawing.Size(75, 17);
            VerboseCheckBox.TabIndex = 9;
            VerboseCheckBox.Text = "Verbosity: ";
            VerboseCheckBox.TextAlign = System.Drawing.ContentAlignment.TopRight;
            VerboseCheckBox.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            panel1.Controls.Add(Verbose0RadioButton);
            panel1.Controls.Add(Verbose1RadioButton);
            panel1.Controls.Add(Verbose2RadioButton);
            panel1.Location = new System.Drawing.Point(104, 181);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(113, 18);
            panel1.TabIndex = 10;
            // 
            // Verbose0RadioButton
            // 
            Verbose0RadioButton.AutoSize = true;
            Verbose0RadioButton.Location = new System.Drawing.Point(0, 0);
            Verbose0RadioButton.Name = "Verbose0RadioButton";
            Verbose0RadioButton.Size = new System.Drawing.Size(31, 17);
            Verbose0RadioButton.TabIndex = 1;
            Verbose0RadioButton.Text = "0";
            Verbose0RadioButton.UseVisualStyleBackColor = true;
            // 
            // Verbose1RadioButton
            // 
            Verbose1RadioButton.AutoSize = true;
            Verbose1RadioButton.Location = new System.Drawing.Point(37, 0);
            Verbose1RadioButton.Name = "Verbose1RadioButton";
            Verbose1RadioButton.Size = new System.Drawing.Size(31, 17);
            Verbose1RadioButton.TabIndex = 2;
            Verbose1RadioButton.Text = "1";
            Verbose1RadioButton.UseVisualStyleBackColor = true;
            // 
            // Verbose2RadioButton
            // 
            Verbose2RadioButton.AutoSize = true;
            Verbose2RadioButton.Checked = true;
            Verbose2RadioButton.Location = new System.Drawing.Point(73, 0);
            Verbose2RadioButton.Name = "Verbose2RadioButton";
            Verbose2RadioButton.Size = new System.Drawing.Size(31, 17);
            Verbose2RadioButton.TabIndex = 0;
            Verbose2RadioButton.TabStop = true;
            Verbose2RadioButton.Text = "2";
            Verbose2RadioButton.UseVisualStyleBackColor = true;
            // 
            // LevelsTabPage
            // 
            LevelsTabPage.Controls.Add(LevelsWidget);
            LevelsTabPage.Location = new System.Drawing.Point(4, 22);
            LevelsTabPage.Name = "LevelsTabPage";
            LevelsTabPage.Padding = new Padding(3);
            LevelsTabPage.Size = new System.Drawing.Size(624, 427);
            LevelsTabPage.TabIndex = 4;
            LevelsTabPage.Text = "Levels";
            LevelsTabPage.UseVisualStyleBackColor = true;
            // 
            // LevelsWidget
            // 
            LevelsWidget.Dock = DockStyle.Fill;
            LevelsWidget.Location = new System.Drawing.Point(3, 3);
            LevelsWidget.Name = "LevelsWidget";
            LevelsWidget.Size = new System.Drawing.Size(618, 421);
            LevelsWidget.TabIndex = 0;
            // 
            // ModsTabPage
            // 
            ModsTabPage.Controls.Add(ModsWidget);
            ModsTabPage.Location = new System.Drawing.Point(4, 22);
            ModsTabPage.Name = "ModsTabPage";
            ModsTabPage.Padding = new Padding(3);
            ModsTabPage.Size = new System.Drawing.Size(624, 427);
            ModsTabPage.TabIndex = 5;
            ModsTabPage.Text = "Mods";
            ModsTabPage.UseVisualStyleBackColor = true;
            // 
            // ModsWidget
            // 
            ModsWidget.Dock = DockStyle.Fill;
            ModsWidget.Location = new System.Drawing.Point(3, 3);
            ModsWidget.Name = "ModsWidget";
            ModsWidget.Size = new System.Drawing.Size(618, 421);
            ModsWidget.TabIndex = 0;
            // 
            // patchesTabPage
            // 
            patchesTabPage.Controls.Add(splitContainer6);
            patchesTabPage.Location = new System.Drawing.Point(4, 22);
            patchesTabPage.Name = "patchesTabPage";
            patchesTabPage.Padding = new Padding(3);
            patchesTabPage.Size = new System.Drawing.Size(624, 427);
            patchesTabPage.TabIndex = 3;
            patchesTabPage.Text = "Patches";
            patchesTabPage.UseVisualStyleBackColor = true;
            // 
            // splitContainer6
            // 
            splitContainer6.Dock = DockStyle.Fill;
            splitContainer6.FixedPanel = FixedPanel.Panel2;
            splitContainer6.IsSplitterFixed = true;
            splitContainer6.Location = new System.Drawing.Point(3, 3);
            splitContainer6.Name = "splitContainer6";
            splitContainer6.Orientation = Orientation.Horizontal;
            // 
            // splitContainer6.Panel1
            // 
            splitContainer6.Panel1.Controls.Add(splitContainer8);
            // 
            // splitContainer6.Panel2
            // 
            splitContainer6.Panel2.Controls.Add(patchesProgressTextBox);
            splitContainer6.Panel2.Controls.Add(patchesCheckButton);
            splitContainer6.Panel2.Controls.Add(patchesInstallButton);
            splitContainer6.Panel2.Controls.Add(patchesRevertButton);
            splitContainer6.Size = new System.Drawing.Size(618, 421);
            splitContainer6.SplitterDistance = 362;
            splitContainer6.TabIndex = 0;
            // 
            // splitContainer8
            // 
            splitContainer8.Dock = DockStyle.Fill;
            splitContainer8.Location = new System.Drawing.Point(0, 0);
            splitContainer8.Name = "splitContainer8";
            splitContainer8.Orientation = Orientation.Horizontal;
            // 
            // splitContainer8.Panel1
            // 
            splitContainer8.Panel1.Controls.Add(patchesInstalledDateLabel);
            splitContainer8.Panel1.Controls.Add(patchesInstalledDateTextBox);
            splitContainer8.Panel1.Controls.Add(patchesInstalledFeaturesLabel);
            splitContainer8.Panel1.Controls.Add(patchesInstalledFeaturesTextBox);
            // 
            // splitContainer8.Panel2
            // 
            splitContainer8.Panel2.Controls.Add(patchesCheckedDateLabel);
            splitContainer8.Panel2.Controls.Add(patchesCheckedDateTextBox);
            splitContainer8.Panel2.Controls.Add(patchesLatestFeaturesLabel);
            splitContainer8.Panel2.Controls.Add(patchesLatestFeaturesTextBox);
            splitContainer8.Size = new System.Drawing.Size(618, 362);
            splitContainer8.SplitterDistance = 181;
            splitContainer8.TabIndex = 0;
            // 
            // patchesInstalledDateLabel
            // 
            patchesInstalledDateLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            patchesInstalledDateLabel.AutoSize = true;
            patchesInstalledDateLabel.Location = new System.Drawing.Point(386, 6);
            patchesInstalledDateLabel.Name = "patchesInstalledDateLabel";
            patchesInstalledDateLabel.Size = new System.Drawing.Size(49, 13);
            patchesInstalledDateLabel.TabIndex = 5;
            patchesInstalledDateLabel.Text = "Installed:";
            // 
            // patchesInstalledDateTextBox
            // 
            patchesInstalledDateTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            patchesInstalledDateTextBox.Location = new System.Drawing.Point(443, 3);
            patchesInstalledDateTextBox.Name = "patchesInstalledDateTextBox";
            patchesInstalledDateTextBox.ReadOnly = true;
            patchesInstalledDateTextBox.Size = new System.Drawing.Size(172, 20);
            patchesInstalledDateTextBox.TabIndex = 0;
            patchesInstalledDateTextBox.WordWrap = false;
            // 
            // patchesInstalledFeaturesLabel
            // 
            patchesInstalledFeaturesLabel.AutoSize = true;
            patchesInstalledFeaturesLabel.Location = new System.Drawing.Point(3, 6);
            patchesInstalledFeaturesLabel.Name = "patchesInstalledFeaturesLabel";
            patchesInstalledFeaturesLabel.Size = new System.Drawing.Size(124, 13);
            patchesInstalledFeaturesLabel.TabIndex = 1;
            patchesInstalledFeaturesLabel.Text = "Installed Patch Features:";
            // 
            // patchesInstalledFeaturesTextBox
            // 
            patchesInstalledFeaturesTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            patchesInstalledFeaturesTextBox.Location = new System.Drawing.Point(0, 26);
            patchesInstalledFeaturesTextBox.Multiline = true;
            patchesInstalledFeaturesTextBox.Name = "patchesInstalledFeaturesTextBox";
            patchesInstalledFeaturesTextBox.ReadOnly = true;
            patchesInstalledFeaturesTextBox.ScrollBars = ScrollBars.Vertical;
            patchesInstalledFeaturesTextBox.Size = new System.Drawing.Size(618, 156);
            patchesInstalledFeaturesTextBox.TabIndex = 1;
            // 
            // patchesCheckedDateLabel
            // 
            patchesCheckedDateLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            patchesCheckedDateLabel.AutoSize = true;
            patchesCheckedDateLabel.Location = new System.Drawing.Point(384, 6);
            patchesCheckedDateLabel.Name = "patchesCheckedDateLabel";
            patchesCheckedDateLabel.Size = new System.Drawing.Size(53, 13);
            patchesCheckedDateLabel.TabIndex = 3;
            patchesCheckedDateLabel.Text = "Checked:";
            // 
            // patchesCheckedDateTextBox
            // 
            patchesCheckedDateTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            patchesCheckedDateTextBox.Location = new System.Drawing.Point(443, 3);
            patchesCheckedDateTextBox.Name = "patchesCheckedDateTextBox";
            patchesCheckedDateTextBox.ReadOnly = true;
            patchesCheckedDateTextBox.Size = new System.Drawing.Size(172, 20);
            patchesCheckedDateTextBox.TabIndex = 0;
            patchesCheckedDateTextBox.WordWrap = false;
            // 
            // patchesLatestFeaturesLabel
            // 
            patchesLatestFeaturesLabel.AutoSize = true;
            patchesLatestFeaturesLabel.Location = new System.Drawing.Point(3, 6);
            patchesLatestFeaturesLabel.Name = "patchesLatestFeaturesLabel";
            patchesLatestFeaturesLabel.Size = new System.Drawing.Size(114, 13);
            patchesLatestFeaturesLabel.TabIndex = 1;
            patchesLatestFeaturesLabel.Text = "Latest Patch Features:";
            // 
            // patchesLatestFeaturesTextBox
            // 
            patchesLatestFeaturesTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            patchesLatestFeaturesTextBox.Location = new System.Drawing.Point(0, 26);
            patchesLatestFeaturesTextBox.Multiline = true;
            patchesLatestFeaturesTextBox.Name = "patchesLatestFeaturesTextBox";
            patchesLatestFeaturesTextBox.ReadOnly = true;
            patchesLatestFeaturesTextBox.ScrollBars = ScrollBars.Vertical;
            patchesLatestFeaturesTextBox.Size = new System.Drawing.Size(618, 148);
            patchesLatestFeaturesTextBox.TabIndex = 1;
            // 
            // patchesProgressTextBox
            // 
            patchesProgressTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            patchesProgressTextBox.CausesValidation = false;
            patchesProgressTextBox.Location = new System.Drawing.Point(0, 32);
            patchesProgressTextBox.Name = "patchesProgressTextBox";
            patchesProgressTextBox.ReadOnly = true;
            patchesProgressTextBox.ShortcutsEnabled = false;
            patchesProgressTextBox.Size = new System.Drawing.Size(618, 20);
            patchesProgressTextBox.TabIndex = 13;
            patchesProgressTextBox.TabStop = false;
            // 
            // patchesCheckButton
            // 
            patchesCheckButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            patchesCheckButton.Location = new System.Drawing.Point(364, 3);
            patchesCheckButton.Name = "patchesCheckButton";
            patchesCheckButton.Size = new System.Drawing.Size(101, 23);
            patchesCheckButton.TabIndex = 1;
            patchesCheckButton.Text = "Check for Update";
            patchesCheckButton.UseVisualStyleBackColor = true;
            patchesCheckButton.Click += new EventHandler(patchesCheckButton_Click);
            // 
            // patchesInstallButton
            // 
            patchesInstallButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            patchesInstallButton.Location = new System.Drawing.Point(481, 3);
            patchesInstallButton.Name = "patchesInstallButton";
            patchesInstallButton.Size = new System.Drawing.Size(134, 23);
            patchesInstallButton.TabIndex = 2;
            patchesInstallButton.Text = "Install Latest Patch";
            patchesInstallButton.UseVisualStyleBackColor = true;
            patchesInstallButton.Click += new EventHandler(patchesInstallButton_Click);
            // 
            // patchesRevertButton
            // 
            patchesRevertButton.Enabled = false;
            patchesRevertButton.Location = new System.Drawing.Point(3, 3);
            patchesRevertButton.Name = "patchesRevertButton";
            patchesRevertButton.Size = new System.Drawing.Size(155, 23);
            patchesRevertButton.TabIndex = 0;
            patchesRevertButton.Text = "Revert to Unpatched Version";
            patchesRevertButton.UseVisualStyleBackColor = true;
            patchesRevertButton.Click += new EventHandler(patchesRevertButton_Click);
            // 
            // MotsOptionsForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(632, 453);
            Controls.Add(OptionsTabControl);
            MinimumSize = new System.Drawing.Size(640, 480);
            Name = "MotsOptionsForm";
            Text = "MotS Options - JKLauncher";
            FormClosing += new FormClosingEventHandler(OptionsForm_FormClosing);
            OptionsTabControl.ResumeLayout(false);
            generalTabPage.ResumeLayout(false);
            generalTabPage.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            LevelsTabPage.ResumeLayout(false);
            ModsTabPage.ResumeLayout(false);
            patchesTabPage.ResumeLayout(false);
            splitContainer6.Panel1.ResumeLayout(false);
            splitContainer6.Panel2.ResumeLayout(false);
            splitContainer6.Panel2.PerformLayout();
            splitContainer6.ResumeLayout(false);
            splitContainer8.Panel1.ResumeLayout(false);
            splitContainer8.Panel1.PerformLayout();
            splitContainer8.Panel2.ResumeLayout(false);
            splitContainer8.Panel2.PerformLayout();
            splitContainer8.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }  // End of class MotsOptionsForm : Form
}
