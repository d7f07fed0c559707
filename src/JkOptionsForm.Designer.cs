namespace JKLauncher
{
    partial class JkOptionsForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.jkOptionsTabControl = new System.Windows.Forms.TabControl();
            this.generalTabPage = new System.Windows.Forms.TabPage();
            this.jkUserDataPathButton = new System.Windows.Forms.Button();
            this.jkUserDataPathTextBox = new System.Windows.Forms.TextBox();
            this.userDataPathLabel = new System.Windows.Forms.Label();
            this.gameExeLabel = new System.Windows.Forms.Label();
            this.jkGameExeTextBox = new System.Windows.Forms.TextBox();
            this.jkGameExeButton = new System.Windows.Forms.Button();
            this.jkWindowGuiCheckBox = new System.Windows.Forms.CheckBox();
            this.jkStopScanningWhenGameEnteredCheckBox = new System.Windows.Forms.CheckBox();
            this.jkCloseJKLauncherWhenGameStartsCheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.jkFramerateCheckBox = new System.Windows.Forms.CheckBox();
            this.jkDispStatsCheckBox = new System.Windows.Forms.CheckBox();
            this.jkDisplayConfigCheckBox = new System.Windows.Forms.CheckBox();
            this.jkDevModeCheckBox = new System.Windows.Forms.CheckBox();
            this.jkDebugCheckBox = new System.Windows.Forms.CheckBox();
            this.jkDebugConRadioButton = new System.Windows.Forms.RadioButton();
            this.jkDebugLogRadioButton = new System.Windows.Forms.RadioButton();
            this.jkVerboseCheckBox = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.jkVerbose0RadioButton = new System.Windows.Forms.RadioButton();
            this.jkVerbose1RadioButton = new System.Windows.Forms.RadioButton();
            this.jkVerbose2RadioButton = new System.Windows.Forms.RadioButton();
            this.LevelsTabPage = new System.Windows.Forms.TabPage();
            this.LevelsWidget = new LevelsWidget();
            this.ModsTabPage = new System.Windows.Forms.TabPage();
            this.ModsWidget = new JKLauncher.Addons.ModsWidget();
            this.patchesTabPage = new System.Windows.Forms.TabPage();
            this.splitContainer6 = new System.Windows.Forms.SplitContainer();
            this.splitContainer8 = new System.Windows.Forms.SplitContainer();
            this.patchesInstalledDateLabel = new System.Windows.Forms.Label();
            this.patchesInstalledDateTextBox = new System.Windows.Forms.TextBox();
            this.patchesInstalledFeaturesLabel = new System.Windows.Forms.Label();
            this.patchesInstalledFeaturesTextBox = new System.Windows.Forms.TextBox();
            this.patchesCheckedDateLabel = new System.Windows.Forms.Label();
            this.patchesCheckedDateTextBox = new System.Windows.Forms.TextBox();
            this.patchesLatestFeaturesLabel = new System.Windows.Forms.Label();
            this.patchesLatestFeaturesTextBox = new System.Windows.Forms.TextBox();
            this.patchesProgressTextBox = new System.Windows.Forms.TextBox();
            this.patchesCheckButton = new System.Windows.Forms.Button();
            this.patchesInstallButton = new System.Windows.Forms.Button();
            this.patchesRevertButton = new System.Windows.Forms.Button();
            this.jkOptionsTabControl.SuspendLayout();
            this.generalTabPage.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.LevelsTabPage.SuspendLayout();
            this.ModsTabPage.SuspendLayout();
            this.patchesTabPage.SuspendLayout();
            this.splitContainer6.Panel1.SuspendLayout();
            this.splitContainer6.Panel2.SuspendLayout();
            this.splitContainer6.SuspendLayout();
            this.splitContainer8.Panel1.SuspendLayout();
            this.splitContainer8.Panel2.SuspendLayout();
            this.splitContainer8.SuspendLayout();
            this.SuspendLayout();
            // 
            // jkOptionsTabControl
            // 
            this.jkOptionsTabControl.Controls.Add(this.generalTabPage);
            this.jkOptionsTabControl.Controls.Add(this.LevelsTabPage);
            this.jkOptionsTabControl.Controls.Add(this.ModsTabPage);
            this.jkOptionsTabControl.Controls.Add(this.patchesTabPage);
            this.jkOptionsTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jkOptionsTabControl.Location = new System.Drawing.Point(0, 0);
            this.jkOptionsTabControl.Name = "jkOptionsTabControl";
            this.jkOptionsTabControl.SelectedIndex = 0;
            this.jkOptionsTabControl.Size = new System.Drawing.Size(632, 453);
            this.jkOptionsTabControl.TabIndex = 0;
            this.jkOptionsTabControl.Selected += new System.Windows.Forms.TabControlEventHandler(this.jkOptionsTabControl_Selected);
            // 
            // generalTabPage
            // 
            this.generalTabPage.Controls.Add(this.jkUserDataPathButton);
            this.generalTabPage.Controls.Add(this.jkUserDataPathTextBox);
            this.generalTabPage.Controls.Add(this.userDataPathLabel);
            this.generalTabPage.Controls.Add(this.gameExeLabel);
            this.generalTabPage.Controls.Add(this.jkGameExeTextBox);
            this.generalTabPage.Controls.Add(this.jkGameExeButton);
            this.generalTabPage.Controls.Add(this.jkWindowGuiCheckBox);
            this.generalTabPage.Controls.Add(this.jkStopScanningWhenGameEnteredCheckBox);
            this.generalTabPage.Controls.Add(this.jkCloseJKLauncherWhenGameStartsCheckBox);
            this.generalTabPage.Controls.Add(this.groupBox1);
            this.generalTabPage.Location = new System.Drawing.Point(4, 22);
            this.generalTabPage.Name = "generalTabPage";
            this.generalTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.generalTabPage.Size = new System.Drawing.Size(624, 427);
            this.generalTabPage.TabIndex = 0;
            this.generalTabPage.Text = "General";
            this.generalTabPage.UseVisualStyleBackColor = true;
            // 
            // jkUserDataPathButton
            // 
            this.jkUserDataPathButton.Location = new System.Drawing.Point(588, 320);
            this.jkUserDataPathButton.Name = "jkUserDataPathButton";
            this.jkUserDataPathButton.Size = new System.Drawing.Size(28, 23);
            this.jkUserDataPathButton.TabIndex = 9;
            this.jkUserDataPathButton.Text = "...";
            this.jkUserDataPathButton.UseVisualStyleBackColor = true;
            this.jkUserDataPathButton.Click += new System.EventHandler(this.jkUserDataPathButton_Click);
            // 
            // jkUserDataPathTextBox
            // 
            this.jkUserDataPathTextBox.Location = new System.Drawing.Point(86, 322);
            this.jkUserDataPathTextBox.Name = "jkUserDataPathTextBox";
            this.jkUserDataPathTextBox.Size = new System.Drawing.Size(496, 20);
            this.jkUserDataPathTextBox.TabIndex = 8;
            // 
            // userDataPathLabel
            // 
            this.userDataPathLabel.AutoSize = true;
            this.userDataPathLabel.Location = new System.Drawing.Point(7, 325);
            this.userDataPathLabel.Name = "userDataPathLabel";
            this.userDataPathLabel.Size = new System.Drawing.Size(73, 13);
            this.userDataPathLabel.TabIndex = 7;
            this.userDataPathLabel.Text = "JK User Data:";
            // 
            // gameExeLabel
            // 
            this.gameExeLabel.AutoSize = true;
            this.gameExeLabel.Location = new System.Drawing.Point(7, 11);
            this.gameExeLabel.Name = "gameExeLabel";
            this.gameExeLabel.Size = new System.Drawing.Size(62, 13);
            this.gameExeLabel.TabIndex = 0;
            this.gameExeLabel.Text = "Game EXE:";
            // 
            // jkGameExeTextBox
            // 
            this.jkGameExeTextBox.Location = new System.Drawing.Point(75, 8);
            this.jkGameExeTextBox.Name = "jkGameExeTextBox";
            this.jkGameExeTextBox.Size = new System.Drawing.Size(507, 20);
            this.jkGameExeTextBox.TabIndex = 1;
            // 
            // jkGameExeButton
            // 
            this.jkGameExeButton.Location = new System.Drawing.Point(588, 6);
            this.jkGameExeButton.Name = "jkGameExeButton";
            this.jkGameExeButton.Size = new System.Drawing.Size(28, 23);
            this.jkGameExeButton.TabIndex = 2;
            this.jkGameExeButton.Text = "...";
            this.jkGameExeButton.UseVisualStyleBackColor = true;
            this.jkGameExeButton.Click += new System.EventHandler(this.jkGameExeButton_Click);
            // 
            // jkWindowGuiCheckBox
            // 
            this.jkWindowGuiCheckBox.AutoSize = true;
            this.jkWindowGuiCheckBox.Location = new System.Drawing.Point(10, 35);
            this.jkWindowGuiCheckBox.Name = "jkWindowGuiCheckBox";
            this.jkWindowGuiCheckBox.Size = new System.Drawing.Size(187, 17);
            this.jkWindowGuiCheckBox.TabIndex = 3;
            this.jkWindowGuiCheckBox.Text = "Show Menu Screens in a Window";
            this.jkWindowGuiCheckBox.UseVisualStyleBackColor = true;
            // 
            // jkStopScanningWhenGameEnteredCheckBox
            // 
            this.jkStopScanningWhenGameEnteredCheckBox.AutoSize = true;
            this.jkStopScanningWhenGameEnteredCheckBox.Location = new System.Drawing.Point(10, 58);
            this.jkStopScanningWhenGameEnteredCheckBox.Name = "jkStopScanningWhenGameEnteredCheckBox";
            this.jkStopScanningWhenGameEnteredCheckBox.Size = new System.Drawing.Size(219, 17);
            this.jkStopScanningWhenGameEnteredCheckBox.TabIndex = 4;
            this.jkStopScanningWhenGameEnteredCheckBox.Text = "Stop Scanning When a Game Is Entered";
            this.jkStopScanningWhenGameEnteredCheckBox.UseVisualStyleBackColor = false;
            // 
            // jkCloseJKLauncherWhenGameStartsCheckBox
            // 
            this.jkCloseJKLauncherWhenGameStartsCheckBox.AutoSize = true;
            this.jkCloseJKLauncherWhenGameStartsCheckBox.Location = new System.Drawing.Point(10, 81);
            this.jkCloseJKLauncherWhenGameStartsCheckBox.Name = "jkCloseJKLauncherWhenGameStartsCheckBox";
            this.jkCloseJKLauncherWhenGameStartsCheckBox.Size = new System.Drawing.Size(235, 17);
            this.jkCloseJKLauncherWhenGameStartsCheckBox.TabIndex = 5;
            this.jkCloseJKLauncherWhenGameStartsCheckBox.Text = "Close JKLauncher When a Game Is Entered";
            this.jkCloseJKLauncherWhenGameStartsCheckBox.UseVisualStyleBackColor = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.jkFramerateCheckBox);
            this.groupBox1.Controls.Add(this.jkDispStatsCheckBox);
            this.groupBox1.Controls.Add(this.jkDisplayConfigCheckBox);
            this.groupBox1.Controls.Add(this.jkDevModeCheckBox);
            this.groupBox1.Controls.Add(this.jkDebugCheckBox);
            this.groupBox1.Controls.Add(this.jkDebugConRadioButton);
            this.groupBox1.Controls.Add(this.jkDebugLogRadioButton);
            this.groupBox1.Controls.Add(this.jkVerboseCheckBox);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Location = new System.Drawing.Point(10, 104);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(378, 210);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Development Options";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(23, 140);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(333, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "- Jedi Console Window (Requires: Show Menu Screens in a Window)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(23, 108);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(276, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "- [Debug] List of All Levels on Single Player Menu Screen";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(23, 124);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(180, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "- Advanced Display Options in Setup";
            // 
            // jkFramerateCheckBox
            // 
            this.jkFramerateCheckBox.AutoSize = true;
            this.jkFramerateCheckBox.Location = new System.Drawing.Point(6, 19);
            this.jkFramerateCheckBox.Name = "jkFramerateCheckBox";
            this.jkFramerateCheckBox.Size = new System.Drawing.Size(145, 17);
            this.jkFramerateCheckBox.TabIndex = 0;
            this.jkFramerateCheckBox.Text = "Show Framerate in Game";
            this.jkFramerateCheckBox.UseVisualStyleBackColor = true;
            // 
            // jkDispStatsCheckBox
            // 
            this.jkDispStatsCheckBox.AutoSize = true;
            this.jkDispStatsCheckBox.Location = new System.Drawing.Point(6, 42);
            this.jkDispStatsCheckBox.Name = "jkDispStatsCheckBox";
            this.jkDispStatsCheckBox.Size = new System.Drawing.Size(183, 17);
            this.jkDispStatsCheckBox.TabIndex = 1;
            this.jkDispStatsCheckBox.Text = "Show Game Engine Info in Game";
            this.jkDispStatsCheckBox.UseVisualStyleBackColor = true;
            // 
            // jkDisplayConfigCheckBox
            // 
            this.jkDisplayConfigCheckBox.AutoSize = true;
            this.jkDisplayConfigCheckBox.Location = new System.Drawing.Point(6, 65);
            this.jkDisplayConfigCheckBox.Name = "jkDisplayConfigCheckBox";
            this.jkDisplayConfigCheckBox.Size = new System.Drawing.Size(223, 17);
            this.jkDisplayConfigCheckBox.TabIndex = 2;
            this.jkDisplayConfigCheckBox.Text = "Show Advanced Display Options in Setup";
            this.jkDisplayConfigCheckBox.UseVisualStyleBackColor = true;
            // 
            // jkDevModeCheckBox
            // 
            this.jkDevModeCheckBox.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.jkDevModeCheckBox.Location = new System.Drawing.Point(6, 88);
            this.jkDevModeCheckBox.Name = "jkDevModeCheckBox";
            this.jkDevModeCheckBox.Size = new System.Drawing.Size(337, 17);
            this.jkDevModeCheckBox.TabIndex = 3;
            this.jkDevModeCheckBox.Text = "Show Advanced Development Features:";
            this.jkDevModeCheckBox.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.jkDevModeCheckBox.UseVisualStyleBackColor = true;
            // 
            // jkDebugCheckBox
            // 
            this.jkDebugCheckBox.AutoSize = true;
            this.jkDebugCheckBox.Location = new System.Drawing.Point(6, 159);
            this.jkDebugCheckBox.Name = "jkDebugCheckBox";
            this.jkDebugCheckBox.Size = new System.Drawing.Size(134, 17);
            this.jkDebugCheckBox.TabIndex = 7;
            this.jkDebugCheckBox.Text = "Write Debug Info to a: ";
            this.jkDebugCheckBox.UseVisualStyleBackColor = true;
            // 
            // jkDebugConRadioButton
            // 
            this.jkDebugConRadioButton.AutoSize = true;
            this.jkDebugConRadioButton.Checked = true;
            this.jkDebugConRadioButton.Location = new System.Drawing.Point(146, 158);
            this.jkDebugConRadioButton.Name = "jkDebugConRadioButton";
            this.jkDebugConRadioButton.Size = new System.Drawing.Size(64, 17);
            this.jkDebugConRadioButton.TabIndex = 8;
            this.jkDebugConRadioButton.TabStop = true;
            this.jkDebugConRadioButton.Text = "Window";
            this.jkDebugConRadioButton.UseVisualStyleBackColor = true;
            // 
            // jkDebugLogRadioButton
            // 
            this.jkDebugLogRadioButton.AutoSize = true;
            this.jkDebugLogRadioButton.Location = new System.Drawing.Point(216, 158);
            this.jkDebugLogRadioButton.Name = "jkDebugLogRadioButton";
            this.jkDebugLogRadioButton.Size = new System.Drawing.Size(41, 17);
            this.jkDebugLogRadioButton.TabIndex = 9;
            this.jkDebugLogRadioButton.Text = "File";
            this.jkDebugLogRadioButton.UseVisualStyleBackColor = true;
            // 
            // jkVerboseCheckBox
            // 
            this.jkVerboseCheckBox.AutoSize = true;
            this.jkVerboseCheckBox.Location = new System.Drawing.Point(23, 182);
            this.jkVerboseCheckBox.Name = "jkVerboseCheckBox";
            this.jkVerboseCheckBox.Size = new System.Drawing.Size(75, 17);
            this.jkVerboseCheckBox.TabIndex = 9;
            this.jkVerboseCheckBox.Text = "Verbosity: ";
            this.jkVerboseCheckBox.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.jkVerboseCheckBox.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.jkVerbose0RadioButton);
            this.panel1.Controls.Add(this.jkVerbose1RadioButton);
            this.panel1.Controls.Add(this.jkVerbose2RadioButton);
            this.panel1.Location = new System.Drawing.Point(104, 181);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(113, 18);
            this.panel1.TabIndex = 10;
            // 
            // jkVerbose0RadioButton
            // 
            this.jkVerbose0RadioButton.AutoSize = true;
            this.jkVerbose0RadioButton.Location = new System.Drawing.Point(0, 0);
            this.jkVerbose0RadioButton.Name = "jkVerbose0RadioButton";
            this.jkVerbose0RadioButton.Size = new System.Drawing.Size(31, 17);
            this.jkVerbose0RadioButton.TabIndex = 1;
            this.jkVerbose0RadioButton.Text = "0";
            this.jkVerbose0RadioButton.UseVisualStyleBackColor = true;
            // 
            // jkVerbose1RadioButton
            // 
            this.jkVerbose1RadioButton.AutoSize = true;
            this.jkVerbose1RadioButton.Location = new System.Drawing.Point(37, 0);
            this.jkVerbose1RadioButton.Name = "jkVerbose1RadioButton";
            this.jkVerbose1RadioButton.Size = new System.Drawing.Size(31, 17);
            this.jkVerbose1RadioButton.TabIndex = 2;
            this.jkVerbose1RadioButton.Text = "1";
            this.jkVerbose1RadioButton.UseVisualStyleBackColor = true;
            // 
            // jkVerbose2RadioButton
            // 
            this.jkVerbose2RadioButton.AutoSize = true;
            this.jkVerbose2RadioButton.Checked = true;
            this.jkVerbose2RadioButton.Location = new System.Drawing.Point(73, 0);
            this.jkVerbose2RadioButton.Name = "jkVerbose2RadioButton";
            this.jkVerbose2RadioButton.Size = new System.Drawing.Size(31, 17);
            this.jkVerbose2RadioButton.TabIndex = 0;
            this.jkVerbose2RadioButton.TabStop = true;
            this.jkVerbose2RadioButton.Text = "2";
            this.jkVerbose2RadioButton.UseVisualStyleBackColor = true;
            // 
            // LevelsTabPage
            // 
            this.LevelsTabPage.Controls.Add(this.LevelsWidget);
            this.LevelsTabPage.Location = new System.Drawing.Point(4, 22);
            this.LevelsTabPage.Name = "LevelsTabPage";
            this.LevelsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.LevelsTabPage.Size = new System.Drawing.Size(624, 427);
            this.LevelsTabPage.TabIndex = 4;
            this.LevelsTabPage.Text = "Levels";
            this.LevelsTabPage.UseVisualStyleBackColor = true;
            // 
            // LevelsWidget
            // 
            this.LevelsWidget.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LevelsWidget.Location = new System.Drawing.Point(3, 3);
            this.LevelsWidget.Name = "LevelsWidget";
            this.LevelsWidget.Size = new System.Drawing.Size(618, 421);
            this.LevelsWidget.TabIndex = 0;
            // 
            // ModsTabPage
            // 
            this.ModsTabPage.Controls.Add(this.ModsWidget);
            this.ModsTabPage.Location = new System.Drawing.Point(4, 22);
            this.ModsTabPage.Name = "ModsTabPage";
            this.ModsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.ModsTabPage.Size = new System.Drawing.Size(624, 427);
            this.ModsTabPage.TabIndex = 5;
            this.ModsTabPage.Text = "Mods";
            this.ModsTabPage.UseVisualStyleBackColor = true;
            // 
            // ModsWidget
            // 
            this.ModsWidget.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ModsWidget.Location = new System.Drawing.Point(3, 3);
            this.ModsWidget.Name = "ModsWidget";
            this.ModsWidget.Size = new System.Drawing.Size(618, 421);
            this.ModsWidget.TabIndex = 0;
            // 
            // patchesTabPage
            // 
            this.patchesTabPage.Controls.Add(this.splitContainer6);
            this.patchesTabPage.Location = new System.Drawing.Point(4, 22);
            this.patchesTabPage.Name = "patchesTabPage";
            this.patchesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.patchesTabPage.Size = new System.Drawing.Size(624, 427);
            this.patchesTabPage.TabIndex = 3;
            this.patchesTabPage.Text = "Patches";
            this.patchesTabPage.UseVisualStyleBackColor = true;
            // 
            // splitContainer6
            // 
            this.splitContainer6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer6.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer6.IsSplitterFixed = true;
            this.splitContainer6.Location = new System.Drawing.Point(3, 3);
            this.splitContainer6.Name = "splitContainer6";
            this.splitContainer6.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer6.Panel1.Controls.Add(this.splitContainer8);
            this.splitContainer6.Panel2.Controls.Add(this.patchesProgressTextBox);
            this.splitContainer6.Panel2.Controls.Add(this.patchesCheckButton);
            this.splitContainer6.Panel2.Controls.Add(this.patchesInstallButton);
            this.splitContainer6.Panel2.Controls.Add(this.patchesRevertButton);
            this.splitContainer6.Size = new System.Drawing.Size(618, 421);
            this.splitContainer6.SplitterDistance = 362;
            this.splitContainer6.TabIndex = 0;
            // 
            // splitContainer8
            // 
            this.splitContainer8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer8.Location = new System.Drawing.Point(0, 0);
            this.splitContainer8.Name = "splitContainer8";
            this.splitContainer8.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer8.Panel1.Controls.Add(this.patchesInstalledDateLabel);
            this.splitContainer8.Panel1.Controls.Add(this.patchesInstalledDateTextBox);
            this.splitContainer8.Panel1.Controls.Add(this.patchesInstalledFeaturesLabel);
            this.splitContainer8.Panel1.Controls.Add(this.patchesInstalledFeaturesTextBox);
            this.splitContainer8.Panel2.Controls.Add(this.patchesCheckedDateLabel);
            this.splitContainer8.Panel2.Controls.Add(this.patchesCheckedDateTextBox);
            this.splitContainer8.Panel2.Controls.Add(this.patchesLatestFeaturesLabel);
            this.splitContainer8.Panel2.Controls.Add(this.patchesLatestFeaturesTextBox);
            this.splitContainer8.Size = new System.Drawing.Size(618, 362);
            this.splitContainer8.SplitterDistance = 180;
            this.splitContainer8.TabIndex = 0;
            // 
            // patchesInstalledDateLabel
            // 
            this.patchesInstalledDateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.patchesInstalledDateLabel.AutoSize = true;
            this.patchesInstalledDateLabel.Location = new System.Drawing.Point(386, 6);
            this.patchesInstalledDateLabel.Name = "patchesInstalledDateLabel";
            this.patchesInstalledDateLabel.Size = new System.Drawing.Size(49, 13);
            this.patchesInstalledDateLabel.TabIndex = 5;
            this.patchesInstalledDateLabel.Text = "Installed:";
            // 
            // patchesInstalledDateTextBox
            // 
            this.patchesInstalledDateTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.patchesInstalledDateTextBox.Location = new System.Drawing.Point(443, 3);
            this.patchesInstalledDateTextBox.Name = "patchesInstalledDateTextBox";
            this.patchesInstalledDateTextBox.ReadOnly = true;
            this.patchesInstalledDateTextBox.Size = new System.Drawing.Size(172, 20);
            this.patchesInstalledDateTextBox.TabIndex = 0;
            this.patchesInstalledDateTextBox.WordWrap = false;
            // 
            // patchesInstalledFeaturesLabel
            // 
            this.patchesInstalledFeaturesLabel.AutoSize = true;
            this.patchesInstalledFeaturesLabel.Location = new System.Drawing.Point(3, 6);
            this.patchesInstalledFeaturesLabel.Name = "patchesInstalledFeaturesLabel";
            this.patchesInstalledFeaturesLabel.Size = new System.Drawing.Size(124, 13);
            this.patchesInstalledFeaturesLabel.TabIndex = 1;
            this.patchesInstalledFeaturesLabel.Text = "Installed Patch Features:";
            // 
            // patchesInstalledFeaturesTextBox
            // 
            this.patchesInstalledFeaturesTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.patchesInstalledFeaturesTextBox.Location = new System.Drawing.Point(0, 26);
            this.patchesInstalledFeaturesTextBox.Multiline = true;
            this.patchesInstalledFeaturesTextBox.Name = "patchesInstalledFeaturesTextBox";
            this.patchesInstalledFeaturesTextBox.ReadOnly = true;
            this.patchesInstalledFeaturesTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.patchesInstalledFeaturesTextBox.Size = new System.Drawing.Size(618, 155);
            this.patchesInstalledFeaturesTextBox.TabIndex = 1;
            // 
            // patchesCheckedDateLabel
            // 
            this.patchesCheckedDateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.patchesCheckedDateLabel.AutoSize = true;
            this.patchesCheckedDateLabel.Location = new System.Drawing.Point(384, 6);
            this.patchesCheckedDateLabel.Name = "patchesCheckedDateLabel";
            this.patchesCheckedDateLabel.Size = new System.Drawing.Size(53, 13);
            this.patchesCheckedDateLabel.TabIndex = 3;
            this.patchesCheckedDateLabel.Text = "Checked:";
            // 
            // patchesCheckedDateTextBox
            // 
            this.patchesCheckedDateTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.patchesCheckedDateTextBox.Location = new System.Drawing.Point(443, 3);
            this.patchesCheckedDateTextBox.Name = "patchesCheckedDateTextBox";
            this.patchesCheckedDateTextBox.ReadOnly = true;
            this.patchesCheckedDateTextBox.Size = new System.Drawing.Size(172, 20);
            this.patchesCheckedDateTextBox.TabIndex = 0;
            this.patchesCheckedDateTextBox.WordWrap = false;
            // 
            // patchesLatestFeaturesLabel
            // 
            this.patchesLatestFeaturesLabel.AutoSize = true;
            this.patchesLatestFeaturesLabel.Location = new System.Drawing.Point(3, 6);
            this.patchesLatestFeaturesLabel.Name = "patchesLatestFeaturesLabel";
            this.patchesLatestFeaturesLabel.Size = new System.Drawing.Size(114, 13);
            this.patchesLatestFeaturesLabel.TabIndex = 1;
            this.patchesLatestFeaturesLabel.Text = "Latest Patch Features:";
            // 
            // patchesLatestFeaturesTextBox
            // 
            this.patchesLatestFeaturesTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.patchesLatestFeaturesTextBox.Location = new System.Drawing.Point(0, 26);
            this.patchesLatestFeaturesTextBox.Multiline = true;
            this.patchesLatestFeaturesTextBox.Name = "patchesLatestFeaturesTextBox";
            this.patchesLatestFeaturesTextBox.ReadOnly = true;
            this.patchesLatestFeaturesTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.patchesLatestFeaturesTextBox.Size = new System.Drawing.Size(618, 149);
            this.patchesLatestFeaturesTextBox.TabIndex = 1;
            // 
            // patchesProgressTextBox
            // 
            this.patchesProgressTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.patchesProgressTextBox.CausesValidation = false;
            this.patchesProgressTextBox.Location = new System.Drawing.Point(0, 32);
            this.patchesProgressTextBox.Name = "patchesProgressTextBox";
            this.patchesProgressTextBox.ReadOnly = true;
            this.patchesProgressTextBox.ShortcutsEnabled = false;
            this.patchesProgressTextBox.Size = new System.Drawing.Size(618, 20);
            this.patchesProgressTextBox.TabIndex = 13;
            this.patchesProgressTextBox.TabStop = false;
            // 
            // patchesCheckButton
            // 
            this.patchesCheckButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.patchesCheckButton.Location = new System.Drawing.Point(364, 3);
            this.patchesCheckButton.Name = "patchesCheckButton";
            this.patchesCheckButton.Size = new System.Drawing.Size(101, 23);
            this.patchesCheckButton.TabIndex = 1;
            this.patchesCheckButton.Text = "Check for Update";
            this.patchesCheckButton.UseVisualStyleBackColor = true;
            this.patchesCheckButton.Click += new System.EventHandler(this.patchesCheckButton_Click);
            // 
            // patchesInstallButton
            // 
            this.patchesInstallButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.patchesInstallButton.Location = new System.Drawing.Point(481, 3);
            this.patchesInstallButton.Name = "patchesInstallButton";
            this.patchesInstallButton.Size = new System.Drawing.Size(134, 23);
            this.patchesInstallButton.TabIndex = 2;
            this.patchesInstallButton.Text = "Install Latest Patch";
            this.patchesInstallButton.UseVisualStyleBackColor = true;
            this.patchesInstallButton.Click += new System.EventHandler(this.patchesInstallButton_Click);
            // 
            // patchesRevertButton
            // 
            this.patchesRevertButton.Enabled = false;
            this.patchesRevertButton.Location = new System.Drawing.Point(3, 3);
            this.patchesRevertButton.Name = "patchesRevertButton";
            this.patchesRevertButton.Size = new System.Drawing.Size(155, 23);
            this.patchesRevertButton.TabIndex = 0;
            this.patchesRevertButton.Text = "Revert to Unpatched Version";
            this.patchesRevertButton.UseVisualStyleBackColor = true;
            this.patchesRevertButton.Click += new System.EventHandler(this.patchesRevertButton_Click);
            // 
            // JkOptionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 453);
            this.Controls.Add(this.jkOptionsTabControl);
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "JkOptionsForm";
            this.Text = "JK Options - JKLauncher";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.JkOptionsForm_FormClosing);
            this.jkOptionsTabControl.ResumeLayout(false);
            this.generalTabPage.ResumeLayout(false);
            this.generalTabPage.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.LevelsTabPage.ResumeLayout(false);
            this.ModsTabPage.ResumeLayout(false);
            this.patchesTabPage.ResumeLayout(false);
            this.splitContainer6.Panel1.ResumeLayout(false);
            this.splitContainer6.Panel2.ResumeLayout(false);
            this.splitContainer6.Panel2.PerformLayout();
            this.splitContainer6.ResumeLayout(false);
            this.splitContainer8.Panel1.ResumeLayout(false);
            this.splitContainer8.Panel1.PerformLayout();
            this.splitContainer8.Panel2.ResumeLayout(false);
            this.splitContainer8.Panel2.PerformLayout();
            this.splitContainer8.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl jkOptionsTabControl;
        private System.Windows.Forms.TabPage generalTabPage;
        private System.Windows.Forms.TabPage patchesTabPage;
        private System.Windows.Forms.Button jkUserDataPathButton;
        private System.Windows.Forms.TextBox jkUserDataPathTextBox;
        private System.Windows.Forms.Label userDataPathLabel;
        private System.Windows.Forms.Label gameExeLabel;
        private System.Windows.Forms.TextBox jkGameExeTextBox;
        private System.Windows.Forms.Button jkGameExeButton;
        private System.Windows.Forms.CheckBox jkWindowGuiCheckBox;
        private System.Windows.Forms.CheckBox jkStopScanningWhenGameEnteredCheckBox;
        private System.Windows.Forms.CheckBox jkCloseJKLauncherWhenGameStartsCheckBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox jkFramerateCheckBox;
        private System.Windows.Forms.CheckBox jkDispStatsCheckBox;
        private System.Windows.Forms.CheckBox jkDisplayConfigCheckBox;
        private System.Windows.Forms.CheckBox jkDevModeCheckBox;
        private System.Windows.Forms.CheckBox jkDebugCheckBox;
        private System.Windows.Forms.RadioButton jkDebugConRadioButton;
        private System.Windows.Forms.RadioButton jkDebugLogRadioButton;
        private System.Windows.Forms.CheckBox jkVerboseCheckBox;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton jkVerbose0RadioButton;
        private System.Windows.Forms.RadioButton jkVerbose1RadioButton;
        private System.Windows.Forms.RadioButton jkVerbose2RadioButton;
        private System.Windows.Forms.SplitContainer splitContainer6;
        private System.Windows.Forms.SplitContainer splitContainer8;
        private System.Windows.Forms.Label patchesInstalledFeaturesLabel;
        private System.Windows.Forms.TextBox patchesInstalledFeaturesTextBox;
        private System.Windows.Forms.Label patchesLatestFeaturesLabel;
        private System.Windows.Forms.TextBox patchesLatestFeaturesTextBox;
        private System.Windows.Forms.Button patchesInstallButton;
        private System.Windows.Forms.Button patchesRevertButton;
        private System.Windows.Forms.Button patchesCheckButton;
        private System.Windows.Forms.TextBox patchesCheckedDateTextBox;
        private System.Windows.Forms.Label patchesInstalledDateLabel;
        private System.Windows.Forms.TextBox patchesInstalledDateTextBox;
        private System.Windows.Forms.Label patchesCheckedDateLabel;
        private System.Windows.Forms.TextBox patchesProgressTextBox;
        private System.Windows.Forms.TabPage LevelsTabPage;
        private LevelsWidget LevelsWidget;
        private System.Windows.Forms.TabPage ModsTabPage;
        private JKLauncher.Addons.ModsWidget ModsWidget;
    }
}
