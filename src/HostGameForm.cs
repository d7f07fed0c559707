/*
 * Hosts a Jedi Knight or Mysteries of the Sith game from a dialog that shows the chosen game's
 * active levels and mods and its launch options, all drawn from the shared settings data set. Init
 * runs each time the form becomes visible, and again on activation when the executable or
 * mods-folder settings have changed. It rebuilds the folder paths, enables only games whose
 * executable exists, and calls ShowJkActiveAddons or ShowMotsActiveAddons. Those two methods swap
 * the per-game check-box bindings and filter both grids. Closing by the user hides the form
 * instead of disposing it, saves the location and settings, then copies or removes mod files to
 * match each grid row's active flag. The public properties expose the choices, and GameIsHosted is
 * true only after Enter Game.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace JKLauncher
{
    public class HostGameForm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button enterGameButton;
        private System.Windows.Forms.Button enterLobbyButton;
        private System.Windows.Forms.GroupBox levelsGroupBox;
        private System.Windows.Forms.CheckBox stopScanningWhenGameEnteredCheckBox;
        private System.Windows.Forms.CheckBox closeJKLauncherWhenGameStartsCheckBox;
        private System.Windows.Forms.CheckBox listGameOnInternetScannerCheckBox;
        private System.Windows.Forms.TextBox passwordTextBox;
        private System.Windows.Forms.Label passwordLabel;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.TextBox LevelCountTextBox;
        private System.Windows.Forms.Label levelCountLabel;
        private System.Windows.Forms.Button LevelsButton;
        private System.Windows.Forms.DataGridView LevelsDataGridView;
        private System.Windows.Forms.GroupBox modsGroupBox;
        private System.Windows.Forms.Button ModsButton;
        private System.Windows.Forms.DataGridView ModsDataGridView;
        private System.Windows.Forms.TextBox ModCountTextBox;
        private System.Windows.Forms.Label modCountLabel;
        private System.Windows.Forms.GroupBox gameTypeGroupBox;
        private System.Windows.Forms.RadioButton singlePlayerRadioButton;
        private System.Windows.Forms.RadioButton multiplayerRadioButton;
        private System.Windows.Forms.GroupBox gameGroupBox;
        private System.Windows.Forms.RadioButton jkRadioButton;
        private System.Windows.Forms.RadioButton motsRadioButton;
        private System.Windows.Forms.BindingSource levelsBindingSource;
        private System.Windows.Forms.BindingSource modsBindingSource;

        /// <summary>
        /// Full path of the JK executable, copied from settings by Init; empty when that setting is
        /// empty. Activated compares it with the setting to detect a change.
        /// </summary>
        private string jkGameExe;
        /// <summary>
        /// Episode folder beside the JK executable, derived by Init; empty when no executable is
        /// set.
        /// </summary>
        private string jkActiveLevelsFolder;
        private string jkLevelsFolder;
        /// <summary>
        /// Mod folder beside the JK executable; on close it is the destination for active mods and
        /// the place inactive copies are removed from.
        /// </summary>
        private string jkModFolder;
        /// <summary>
        /// Mods store under the JK user-data folder; on close it is the source of copies and the
        /// place inactive mods are moved back to.
        /// </summary>
        private string jkModsFolder;
        /// <summary>
        /// MotS counterparts of the five JK paths above, derived the same way by Init.
        /// </summary>
        private string motsGameExe;
        private string motsActiveLevelsFolder;
        private string motsLevelsFolder;
        private string motsModFolder;
        private string motsModsFolder;
        /// <summary>
        /// The four bindings are built once in the constructor and never attached there. Only one
        /// game's pair is attached to the two shared check boxes at a time, so each game keeps its
        /// own stored settings.
        /// </summary>
        private System.Windows.Forms.Binding jkCloseJKLauncherBinding;
        private System.Windows.Forms.Binding jkStopScanningBinding;
        private System.Windows.Forms.Binding motsCloseJKLauncherBinding;
        private System.Windows.Forms.Binding motsStopScanningBinding;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// StartPosition is Manual so the saved Location applies, and ControlBox is off, so the
        /// form closes through its buttons or code. Multiplayer and MotS start checked as designer
        /// defaults, which hold whenever the settings bindings leave them unchanged.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JKLauncher.HostGameForm));
            this.enterGameButton = new System.Windows.Forms.Button();
            this.enterLobbyButton = new System.Windows.Forms.Button();
            this.levelsGroupBox = new System.Windows.Forms.GroupBox();
            this.LevelsDataGridView = new System.Windows.Forms.DataGridView();
            this.LevelsButton = new System.Windows.Forms.Button();
            this.LevelCountTextBox = new System.Windows.Forms.TextBox();
            this.levelCountLabel = new System.Windows.Forms.Label();
            this.stopScanningWhenGameEnteredCheckBox = new System.Windows.Forms.CheckBox();
            this.closeJKLauncherWhenGameStartsCheckBox = new System.Windows.Forms.CheckBox();
            this.listGameOnInternetScannerCheckBox = new System.Windows.Forms.CheckBox();
            this.passwordTextBox = new System.Windows.Forms.TextBox();
            this.passwordLabel = new System.Windows.Forms.Label();
            this.cancelButton = new System.Windows.Forms.Button();
            this.modsGroupBox = new System.Windows.Forms.GroupBox();
            this.ModCountTextBox = new System.Windows.Forms.TextBox();
            this.modCountLabel = new System.Windows.Forms.Label();
            this.ModsButton = new System.Windows.Forms.Button();
            this.ModsDataGridView = new System.Windows.Forms.DataGridView();
            this.gameTypeGroupBox = new System.Windows.Forms.GroupBox();
            this.singlePlayerRadioButton = new System.Windows.Forms.RadioButton();
            this.multiplayerRadioButton = new System.Windows.Forms.RadioButton();
            this.gameGroupBox = new System.Windows.Forms.GroupBox();
            this.jkRadioButton = new System.Windows.Forms.RadioButton();
            this.motsRadioButton = new System.Windows.Forms.RadioButton();
            this.levelsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LevelsDataGridView)).BeginInit();
            this.modsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ModsDataGridView)).BeginInit();
            this.gameTypeGroupBox.SuspendLayout();
            this.gameGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // enterGameButton
            // 
            this.enterGameButton.Location = new System.Drawing.Point(102, 503);
            this.enterGameButton.Name = "enterGameButton";
            this.enterGameButton.Size = new System.Drawing.Size(75, 23);
            this.enterGameButton.TabIndex = 17;
            this.enterGameButton.Text = "Enter Game";
            this.enterGameButton.UseVisualStyleBackColor = true;
            this.enterGameButton.Click += new System.EventHandler(this.enterGameButton_Click);
            // 
            // enterLobbyButton
            // 
            this.enterLobbyButton.Enabled = false;
            this.enterLobbyButton.Location = new System.Drawing.Point(267, 462);
            this.enterLobbyButton.Name = "enterLobbyButton";
            this.enterLobbyButton.Size = new System.Drawing.Size(75, 23);
            this.enterLobbyButton.TabIndex = 18;
            this.enterLobbyButton.Text = "Enter Lobby";
            this.enterLobbyButton.UseVisualStyleBackColor = true;
            this.enterLobbyButton.Visible = false;
            this.enterLobbyButton.Click += new System.EventHandler(this.enterLobbyButton_Click);
            // 
            // levelsGroupBox
            // 
            this.levelsGroupBox.Controls.Add(this.LevelsDataGridView);
            this.levelsGroupBox.Controls.Add(this.LevelsButton);
            this.levelsGroupBox.Controls.Add(this.LevelCountTextBox);
            this.levelsGroupBox.Controls.Add(this.levelCountLabel);
            this.levelsGroupBox.Location = new System.Drawing.Point(12, 90);
            this.levelsGroupBox.Name = "levelsGroupBox";
            this.levelsGroupBox.Size = new System.Drawing.Size(336, 160);
            this.levelsGroupBox.TabIndex = 23;
            this.levelsGroupBox.TabStop = false;
            this.levelsGroupBox.Text = "Active Levels";
            // 
            // LevelsDataGridView
            // 
            this.LevelsDataGridView.AllowUserToAddRows = false;
            this.LevelsDataGridView.AllowUserToDeleteRows = false;
            this.LevelsDataGridView.AllowUserToOrderColumns = true;
            this.LevelsDataGridView.AllowUserToResizeRows = false;
            this.LevelsDataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.LevelsDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.LevelsDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.LevelsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.LevelsDataGridView.Cursor = System.Windows.Forms.Cursors.Default;
            this.LevelsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.LevelsDataGridView.Location = new System.Drawing.Point(6, 19);
            this.LevelsDataGridView.MultiSelect = false;
            this.LevelsDataGridView.Name = "LevelsDataGridView";
            this.LevelsDataGridView.ReadOnly = true;
            this.LevelsDataGridView.RowHeadersVisible = false;
            this.LevelsDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.LevelsDataGridView.RowTemplate.Height = 18;
            this.LevelsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.LevelsDataGridView.Size = new System.Drawing.Size(324, 106);
            this.LevelsDataGridView.TabIndex = 15;
            // 
            // LevelsButton
            // 
            this.LevelsButton.Location = new System.Drawing.Point(255, 131);
            this.LevelsButton.Name = "LevelsButton";
            this.LevelsButton.Size = new System.Drawing.Size(75, 23);
            this.LevelsButton.TabIndex = 14;
            this.LevelsButton.Text = "Levels...";
            this.LevelsButton.UseVisualStyleBackColor = true;
            this.LevelsButton.Click += new System.EventHandler(this.LevelsButton_Click);
            // 
            // LevelCountTextBox
            // 
            this.LevelCountTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.LevelCountTextBox.Location = new System.Drawing.Point(146, 136);
            this.LevelCountTextBox.Name = "LevelCountTextBox";
            this.LevelCountTextBox.ReadOnly = true;
            this.LevelCountTextBox.Size = new System.Drawing.Size(50, 13);
            this.LevelCountTextBox.TabIndex = 13;
            // 
            // levelCountLabel
            // 
            this.levelCountLabel.AutoSize = true;
            this.levelCountLabel.Location = new System.Drawing.Point(6, 136);
            this.levelCountLabel.Name = "levelCountLabel";
            this.levelCountLabel.Size = new System.Drawing.Size(134, 13);
            this.levelCountLabel.TabIndex = 12;
            this.levelCountLabel.Text = "Level Count (64 maximum):";
            // 
            // stopScanningWhenGameEnteredCheckBox
            // 
            this.stopScanningWhenGameEnteredCheckBox.Location = new System.Drawing.Point(12, 422);
            this.stopScanningWhenGameEnteredCheckBox.Name = "stopScanningWhenGameEnteredCheckBox";
            this.stopScanningWhenGameEnteredCheckBox.Size = new System.Drawing.Size(219, 17);
            this.stopScanningWhenGameEnteredCheckBox.TabIndex = 141;
            this.stopScanningWhenGameEnteredCheckBox.Text = "Stop Scanning When a Game Is Entered";
            this.stopScanningWhenGameEnteredCheckBox.UseVisualStyleBackColor = false;
            // 
            // closeJKLauncherWhenGameStartsCheckBox
            // 
            this.closeJKLauncherWhenGameStartsCheckBox.Location = new System.Drawing.Point(12, 445);
            this.closeJKLauncherWhenGameStartsCheckBox.Name = "closeJKLauncherWhenGameStartsCheckBox";
            this.closeJKLauncherWhenGameStartsCheckBox.Size = new System.Drawing.Size(235, 17);
            this.closeJKLauncherWhenGameStartsCheckBox.TabIndex = 140;
            this.closeJKLauncherWhenGameStartsCheckBox.Text = "Close JKLauncher When a Game Is Entered";
            this.closeJKLauncherWhenGameStartsCheckBox.UseVisualStyleBackColor = false;
            // 
            // listGameOnInternetScannerCheckBox
            // 
            this.listGameOnInternetScannerCheckBox.Location = new System.Drawing.Point(12, 468);
            this.listGameOnInternetScannerCheckBox.Name = "listGameOnInternetScannerCheckBox";
            this.listGameOnInternetScannerCheckBox.Size = new System.Drawing.Size(170, 17);
            this.listGameOnInternetScannerCheckBox.TabIndex = 142;
            this.listGameOnInternetScannerCheckBox.Text = "List Game on Internet Scanner";
            this.listGameOnInternetScannerCheckBox.UseVisualStyleBackColor = false;
            // 
            // passwordTextBox
            // 
            this.passwordTextBox.Enabled = false;
            this.passwordTextBox.Location = new System.Drawing.Point(71, 64);
            this.passwordTextBox.Name = "passwordTextBox";
            this.passwordTextBox.ReadOnly = true;
            this.passwordTextBox.Size = new System.Drawing.Size(277, 20);
            this.passwordTextBox.TabIndex = 12;
            this.passwordTextBox.Text = "[Must enter this in JK or MotS, for now.]";
            // 
            // passwordLabel
            // 
            this.passwordLabel.Enabled = false;
            this.passwordLabel.Location = new System.Drawing.Point(9, 67);
            this.passwordLabel.Name = "passwordLabel";
            this.passwordLabel.Size = new System.Drawing.Size(56, 13);
            this.passwordLabel.TabIndex = 143;
            this.passwordLabel.Text = "Password:";
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(183, 503);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 144;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // modsGroupBox
            // 
            this.modsGroupBox.Controls.Add(this.ModCountTextBox);
            this.modsGroupBox.Controls.Add(this.modCountLabel);
            this.modsGroupBox.Controls.Add(this.ModsButton);
            this.modsGroupBox.Controls.Add(this.ModsDataGridView);
            this.modsGroupBox.Location = new System.Drawing.Point(12, 256);
            this.modsGroupBox.Name = "modsGroupBox";
            this.modsGroupBox.Size = new System.Drawing.Size(336, 160);
            this.modsGroupBox.TabIndex = 145;
            this.modsGroupBox.TabStop = false;
            this.modsGroupBox.Text = "Active Mods";
            // 
            // ModCountTextBox
            // 
            this.ModCountTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ModCountTextBox.Location = new System.Drawing.Point(74, 136);
            this.ModCountTextBox.Name = "ModCountTextBox";
            this.ModCountTextBox.ReadOnly = true;
            this.ModCountTextBox.Size = new System.Drawing.Size(50, 13);
            this.ModCountTextBox.TabIndex = 15;
            // 
            // modCountLabel
            // 
            this.modCountLabel.AutoSize = true;
            this.modCountLabel.Location = new System.Drawing.Point(6, 136);
            this.modCountLabel.Name = "modCountLabel";
            this.modCountLabel.Size = new System.Drawing.Size(62, 13);
            this.modCountLabel.TabIndex = 14;
            this.modCountLabel.Text = "Mod Count:";
            // 
            // ModsButton
            // 
            this.ModsButton.Location = new System.Drawing.Point(255, 131);
            this.ModsButton.Name = "ModsButton";
            this.ModsButton.Size = new System.Drawing.Size(75, 23);
            this.ModsButton.TabIndex = 13;
            this.ModsButton.Text = "Mods...";
            this.ModsButton.UseVisualStyleBackColor = true;
            this.ModsButton.Click += new System.EventHandler(this.ModsButton_Click);
            // 
            // ModsDataGridView
            // 
            this.ModsDataGridView.AllowUserToAddRows = false;
            this.ModsDataGridView.AllowUserToDeleteRows = false;
            this.ModsDataGridView.AllowUserToOrderColumns = true;
            this.ModsDataGridView.AllowUserToResizeRows = false;
            this.ModsDataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.ModsDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ModsDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.ModsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ModsDataGridView.Cursor = System.Windows.Forms.Cursors.Default;
            this.ModsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.ModsDataGridView.Location = new System.Drawing.Point(6, 19);
            this.ModsDataGridView.MultiSelect = false;
            this.ModsDataGridView.Name = "ModsDataGridView";
            this.ModsDataGridView.ReadOnly = true;
            this.ModsDataGridView.RowHeadersVisible = false;
            this.ModsDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.ModsDataGridView.RowTemplate.Height = 18;
            this.ModsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ModsDataGridView.Size = new System.Drawing.Size(324, 106);
            this.ModsDataGridView.TabIndex = 12;
            // 
            // gameTypeGroupBox
            // 
            this.gameTypeGroupBox.Controls.Add(this.singlePlayerRadioButton);
            this.gameTypeGroupBox.Controls.Add(this.multiplayerRadioButton);
            this.gameTypeGroupBox.Location = new System.Drawing.Point(183, 3);
            this.gameTypeGroupBox.Name = "gameTypeGroupBox";
            this.gameTypeGroupBox.Size = new System.Drawing.Size(165, 55);
            this.gameTypeGroupBox.TabIndex = 146;
            this.gameTypeGroupBox.TabStop = false;
            // 
            // singlePlayerRadioButton
            // 
            this.singlePlayerRadioButton.Location = new System.Drawing.Point(6, 9);
            this.singlePlayerRadioButton.Name = "singlePlayerRadioButton";
            this.singlePlayerRadioButton.Size = new System.Drawing.Size(86, 17);
            this.singlePlayerRadioButton.TabIndex = 16;
            this.singlePlayerRadioButton.Text = "Single Player";
            this.singlePlayerRadioButton.UseVisualStyleBackColor = true;
            this.singlePlayerRadioButton.CheckedChanged += new System.EventHandler(this.singlePlayerRadioButton_CheckedChanged);
            // 
            // multiplayerRadioButton
            // 
            this.multiplayerRadioButton.Checked = true;
            this.multiplayerRadioButton.Location = new System.Drawing.Point(6, 32);
            this.multiplayerRadioButton.Name = "multiplayerRadioButton";
            this.multiplayerRadioButton.Size = new System.Drawing.Size(75, 17);
            this.multiplayerRadioButton.TabIndex = 17;
            this.multiplayerRadioButton.TabStop = true;
            this.multiplayerRadioButton.Text = "Multiplayer";
            this.multiplayerRadioButton.UseVisualStyleBackColor = true;
            this.multiplayerRadioButton.CheckedChanged += new System.EventHandler(this.multiplayerRadioButton_CheckedChanged);
            // 
            // gameGroupBox
            // 
            this.gameGroupBox.Controls.Add(this.jkRadioButton);
            this.gameGroupBox.Controls.Add(this.motsRadioButton);
            this.gameGroupBox.Location = new System.Drawing.Point(12, 3);
            this.gameGroupBox.Name = "gameGroupBox";
            this.gameGroupBox.Size = new System.Drawing.Size(165, 55);
            this.gameGroupBox.TabIndex = 18;
            this.gameGroupBox.TabStop = false;
            // 
            // jkRadioButton
            // 
            this.jkRadioButton.AutoSize = true;
            this.jkRadioButton.Location = new System.Drawing.Point(6, 9);
            this.jkRadioButton.Name = "jkRadioButton";
            this.jkRadioButton.Size = new System.Drawing.Size(77, 17);
            this.jkRadioButton.TabIndex = 14;
            this.jkRadioButton.Text = "Jedi Knight";
            this.jkRadioButton.UseVisualStyleBackColor = true;
            this.jkRadioButton.CheckedChanged += new System.EventHandler(this.jkRadioButton_CheckedChanged);
            // 
            // motsRadioButton
            // 
            this.motsRadioButton.AutoSize = true;
            this.motsRadioButton.Checked = true;
            this.motsRadioButton.Location = new System.Drawing.Point(6, 32);
            this.motsRadioButton.Name = "motsRadioButton";
            this.motsRadioButton.Size = new System.Drawing.Size(120, 17);
            this.motsRadioButton.TabIndex = 15;
            this.motsRadioButton.TabStop = true;
            this.motsRadioButton.Text = "Mysteries of the Sith";
            this.motsRadioButton.UseVisualStyleBackColor = true;
            this.motsRadioButton.CheckedChanged += new System.EventHandler(this.motsRadioButton_CheckedChanged);
            // 
            // HostGameForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 564);
            this.ControlBox = false;
            this.Controls.Add(this.gameGroupBox);
            this.Controls.Add(this.gameTypeGroupBox);
            this.Controls.Add(this.modsGroupBox);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.passwordLabel);
            this.Controls.Add(this.listGameOnInternetScannerCheckBox);
            this.Controls.Add(this.stopScanningWhenGameEnteredCheckBox);
            this.Controls.Add(this.passwordTextBox);
            this.Controls.Add(this.closeJKLauncherWhenGameStartsCheckBox);
            this.Controls.Add(this.levelsGroupBox);
            this.Controls.Add(this.enterGameButton);
            this.Controls.Add(this.enterLobbyButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HostGameForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Host Game";
            this.Activated += new System.EventHandler(this.HostGameForm_Activated);
            this.VisibleChanged += new System.EventHandler(this.HostGameForm_VisibleChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HostGameForm_FormClosing);
            this.levelsGroupBox.ResumeLayout(false);
            this.levelsGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LevelsDataGridView)).EndInit();
            this.modsGroupBox.ResumeLayout(false);
            this.modsGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ModsDataGridView)).EndInit();
            this.gameTypeGroupBox.ResumeLayout(false);
            this.gameGroupBox.ResumeLayout(false);
            this.gameGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because every later step uses the controls it
        /// creates. The steps then follow this order: check-box bindings, grid bindings, persisted
        /// choices, location.
        /// </summary>
        public HostGameForm()
        {
            InitializeComponent();

            // Create the settings bindings.
            jkCloseJKLauncherBinding = new System.Windows.Forms.Binding("Checked",
                    JKLauncherApp.jklauncherSettingsDataSet, "JKLauncherSettings.JkCloseJKLauncherWhenGameEnteredIsChecked",
                    false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            // OnPropertyChanged writes each toggle into the data set as soon as it happens, not
            // when focus leaves the check box.
            jkStopScanningBinding = new System.Windows.Forms.Binding("Checked", JKLauncherApp.jklauncherSettingsDataSet,
                    "JKLauncherSettings.JkStopScanningWhenGameEnteredIsChecked", false,
                    System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

            motsCloseJKLauncherBinding = new System.Windows.Forms.Binding("Checked",
                    JKLauncherApp.jklauncherSettingsDataSet, "JKLauncherSettings.MotsCloseJKLauncherWhenGameEnteredIsChecked",
                    false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            motsStopScanningBinding = new System.Windows.Forms.Binding("Checked", JKLauncherApp.jklauncherSettingsDataSet,
                    "JKLauncherSettings.MotsStopScanningWhenGameEnteredIsChecked", false,
                    System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

            // Bind the binding source properties.
            this.levelsBindingSource = new System.Windows.Forms.BindingSource();
            // Both grids read the one shared settings data set, so edits made in the options
            // windows show up here through the same tables.
            this.levelsBindingSource.DataSource = JKLauncherApp.jklauncherSettingsDataSet;
            // The Level table is the row source; later filters pick out one game's active rows.
            this.levelsBindingSource.DataMember = "Level";

            // Bind the datagridview.
            LevelsDataGridView.AutoGenerateColumns = true;
            // With AutoGenerateColumns on, assigning the source creates one grid column per table
            // column.
            LevelsDataGridView.DataSource = levelsBindingSource;
            // Mono's grid drops its generated columns when its handle is created, so the handle
            // is created here, while the columns are still generated.
            IntPtr levelsGridHandle = LevelsDataGridView.Handle;
            LevelsDataGridView.AutoGenerateColumns = false;

            // Hide all but the name and file columns.
            foreach (DataGridViewColumn c in LevelsDataGridView.Columns)
            {
                // Only the Name and File columns stay visible; every other table column is hidden.
                if ((c.Name != "Name") && (c.Name != "File"))
                    c.Visible = false;
            }

            // Format the datagridview.
            LevelsDataGridView.Columns["Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            // Both visible columns fill the grid, so they split its width. These lines need the
            // table to have Name and File columns, and they run outside the try below.
            LevelsDataGridView.Columns["File"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            // Bind the binding source properties.
            this.modsBindingSource = new System.Windows.Forms.BindingSource();
            // Same shared data set as the levels grid, but using its Mod table.
            this.modsBindingSource.DataSource = JKLauncherApp.jklauncherSettingsDataSet;
            this.modsBindingSource.DataMember = "Mod";

            // Bind the datagridview.
            ModsDataGridView.AutoGenerateColumns = true;
            ModsDataGridView.DataSource = modsBindingSource;
            // Created here for the same reason as the levels grid handle.
            IntPtr modsGridHandle = ModsDataGridView.Handle;
            ModsDataGridView.AutoGenerateColumns = false;

            // Hide all but the name and file columns.
            foreach (DataGridViewColumn c in ModsDataGridView.Columns)
            {
                // Same column rule as for levels.
                if ((c.Name != "Name") && (c.Name != "File"))
                    c.Visible = false;
            }

            // Format the datagridview.
            ModsDataGridView.Columns["Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            ModsDataGridView.Columns["File"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            // Try to load the user settings.
            try
            {
                // If any step throws, the steps after it are not done. The location is unset until
                // the window first closes, so it is read after the bindings.
                jkRadioButton.DataBindings.Add(new System.Windows.Forms.Binding("Checked", JKLauncherApp.jklauncherSettingsDataSet,
                        "JKLauncherSettings.HostGameFormJKIsChecked", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                // Only jkRadioButton and singlePlayerRadioButton are bound. Their group partners
                // follow automatically: a stored false unchecks JK and leaves MotS checked.
                singlePlayerRadioButton.DataBindings.Add(new System.Windows.Forms.Binding("Checked", JKLauncherApp.jklauncherSettingsDataSet,
                        "JKLauncherSettings.HostGameFormSPIsChecked", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                // The internet-listing choice persists across sessions; its Enabled state is
                // driven separately by the multiplayer button.
                listGameOnInternetScannerCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked",
                        JKLauncherApp.jklauncherSettingsDataSet, "JKLauncherSettings.ListHostedGameOnInternetScannerIsChecked",
                        false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                // Assigned last, so a missing location skips only this step.
                Location = JKLauncherApp.jklauncherSettings.HostGameFormLocation;
            }
            catch
            {
                // Maybe the settings could not be loaded.
            }

            // These start empty; Init overwrites them from settings whenever the form is shown.
            jkGameExe = "";
            jkModFolder = "";
            gameIsHosted = false;
        }

        /// <summary>
        /// Any state other than MotS checked yields the JK GUID.
        /// </summary>
        public Guid GameApplicationGUID
        {
            get
            {
                if (motsRadioButton.Checked)
                    return ApplicationGUID.MysteriesOfTheSithApplicationGUID;
                else
                    return ApplicationGUID.JediKnightApplicationGUID;
            }
        }

        /// <summary>
        /// Set true only by Enter Game, and cleared by every Init, so a stale true never survives a
        /// reshow.
        /// </summary>
        private bool gameIsHosted;

        public bool GameIsHosted
        {
            get { return gameIsHosted; }
        }

        public bool GameIsMultiplayer
        {
            get { return multiplayerRadioButton.Checked; }
        }

        public string GamePassword
        {
            get { return passwordTextBox.Text; }
        }

        /// <summary>
        /// Example: if the user picks a new JK executable in another window and then returns here,
        /// the first comparison differs and Init rebuilds paths and filters. The mods-folder
        /// strings are built exactly as in Init, so they match unless a setting changed.
        /// </summary>
        private void HostGameForm_Activated(object sender, System.EventArgs e)
        {
            if ((jkGameExe != JKLauncherApp.jklauncherSettings.JKGameExeFileName)
                || (motsGameExe != JKLauncherApp.jklauncherSettings.MotSGameExeFileName)
                || (jkModsFolder != (JKLauncherApp.jklauncherSettings.JkUserDataFolder + "\\" + FileLocations.modsFolder))
                || (motsModsFolder != (JKLauncherApp.jklauncherSettings.MotsUserDataFolder + "\\" + FileLocations.modsFolder)))
            {
                // Re-initialize the window controls.
                Init();
            }
        }

        /// <summary>
        /// Buttons close the form through Close, which reports UserClosing, so the steps below run
        /// after every button press.
        /// </summary>
        private void HostGameForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // If the user is trying to close the window, simply hide it.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // Cancelling and hiding keep this instance for reuse. Execution continues, so the
                // location save, settings write and mod sync still run on a hide.
                e.Cancel = true;
                Visible = false;
            }

            // Save the window location, using the restore bounds if it is minimized or maximized.
            if (WindowState == FormWindowState.Normal)
                JKLauncherApp.jklauncherSettings.HostGameFormLocation = Location;
            else
                JKLauncherApp.jklauncherSettings.HostGameFormLocation = RestoreBounds.Location;

            // When the owner is closing, the settings write, owner activation and mod sync are
            // skipped. Every other close reason does them.
            if (e.CloseReason != CloseReason.FormOwnerClosing)
            {
                try
                {
                    // Ok, write the new user settings to the file.
                    JKLauncherApp.jklauncherSettingsDataSet.WriteXml(JKLauncherApp.SettingsFile);
                }
                catch
                {
                    // If the user settings don't save, oh well...
                }

                // Bring our owner window back to the front.
                Owner.Activate();

                /*
                 * Loop through our mods grid view.
                 * It contains the current states of the mods.
                 * Turn each one on or off as necessary...
                 */

                int n = ModsDataGridView.Rows.Count;

                // Each row has its own try, so one failing copy or move does not stop the others.
                // The rows are those the filtered binding source currently exposes.
                for (int i = 0; i < n; i++)
                {
                    try
                    {
                        // Get the file's selection state.
                        bool active = (bool)ModsDataGridView.Rows[i].Cells["active"].Value;

                        // Get the mod's name.
                        string modName = (string)ModsDataGridView.Rows[i].Cells["name"].Value;

                        // There are two different folders depending upon the game selected.
                        string source;
                        string destination;
                        // The JK button picks the JK folders; any other state uses the MotS
                        // folders.
                        if (jkRadioButton.Checked == true)
                        {
                            // Example: mod name m gives source <JK mods store>\m and destination
                            // <JK mod folder>\m.
                            source = jkModsFolder + "\\" + modName;
                            destination = jkModFolder + "\\" + modName;
                        }
                        else
                        {
                            source = motsModsFolder + "\\" + modName;
                            destination = motsModFolder + "\\" + modName;
                        }

                        // An existing game copy is left as is rather than overwritten.
                        if (active == true)
                        {
                            // The mod is now active, so we need to ensure that
                            // a copy in the game folder exists.
                            if (!File.Exists(destination))
                                File.Copy(source, destination);
                        }
                        else
                        {
                            // The mod is now inactive, so we need to ensure that
                            // no copy remains in the game folder.
                            if (File.Exists(destination))
                            {
                                // If the store still holds the file, the game copy is deleted.
                                // Otherwise it is moved back, so the only copy is kept.
                                if (File.Exists(source))
                                    File.Delete(destination);
                                else
                                    File.Move(destination, source);
                            }
                        }
                    }
                    catch
                    {
                        // Error modifying the active mod file.
                    }
                }
            }
        }

        /// <summary>
        /// Hiding also raises this event, but only becoming visible reruns Init.
        /// </summary>
        private void HostGameForm_VisibleChanged(object sender, System.EventArgs e)
        {
            if (Visible == true)
            {
                // Initialize the window controls.
                Init();
            }
        }

        /// <summary>
        /// CheckedChanged fires on both the button losing and the one gaining the check, so the
        /// guard makes only the newly chosen game refresh.
        /// </summary>
        private void jkRadioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            if (jkRadioButton.Checked == true)
                ShowJkActiveAddons();
        }

        private void motsRadioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            if (motsRadioButton.Checked == true)
                ShowMotsActiveAddons();
        }

        private void singlePlayerRadioButton_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Runs on both transitions, so listing is enabled exactly while Multiplayer is checked.
        /// </summary>
        private void multiplayerRadioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            listGameOnInternetScannerCheckBox.Enabled = multiplayerRadioButton.Checked;
        }

        /// <summary>
        /// Opens the selected game's own options window, whose edits reach this grid through the
        /// shared data set.
        /// </summary>
        private void LevelsButton_Click(object sender, System.EventArgs e)
        {
            if (jkRadioButton.Checked == true)
                JKLauncherApp.jkOptionsWindow.ShowLevels();
            else
                JKLauncherApp.motsOptionsWindow.ShowLevels();
        }

        private void ModsButton_Click(object sender, System.EventArgs e)
        {
            if (jkRadioButton.Checked == true)
                JKLauncherApp.jkOptionsWindow.ShowMods();
            else
                JKLauncherApp.motsOptionsWindow.ShowMods();
        }

        /// <summary>
        /// The flag is set before Close, so it is already true when FormClosing hides the form.
        /// </summary>
        private void enterGameButton_Click(object sender, System.EventArgs e)
        {
            gameIsHosted = true;
            Close();
        }

        private void enterLobbyButton_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Leaves gameIsHosted as Init set it, false.
        /// </summary>
        private void cancelButton_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Rebuilds every path from settings, enables game choices, refreshes the checked game's
        /// view, and clears the hosted flag.
        /// </summary>
        private void Init()
        {
            if (JKLauncherApp.jklauncherSettings.JKGameExeFileName != "")
            {
                // Tell the class what the current path to the JK executable is.
                jkGameExe = JKLauncherApp.jklauncherSettings.JKGameExeFileName;

                // Example: an executable at C:\Games\JK\JK.EXE gives the directory C:\Games\JK, to
                // which the episode and mod folder names are appended.
                String jkGameExeDirectory = Path.GetDirectoryName(jkGameExe);
                jkActiveLevelsFolder = jkGameExeDirectory + "\\" + FileLocations.episodeFolder;
                jkModFolder = jkGameExeDirectory + "\\" + FileLocations.modFolder;
            }
            else
            {
                jkGameExe = "";
                jkActiveLevelsFolder = "";
                jkModFolder = "";
            }

            if (JKLauncherApp.jklauncherSettings.MotSGameExeFileName != "")
            {
                // Tell the class what the current path to the MotS executable is.
                motsGameExe = JKLauncherApp.jklauncherSettings.MotSGameExeFileName;

                String motsGameExeDirectory = Path.GetDirectoryName(motsGameExe);
                motsActiveLevelsFolder = motsGameExeDirectory + "\\" + FileLocations.episodeFolder;
                motsModFolder = motsGameExeDirectory + "\\" + FileLocations.modFolder;
            }
            else
            {
                motsGameExe = "";
                motsActiveLevelsFolder = "";
                motsModFolder = "";
            }

            // User-data paths are rebuilt even when no executable is set.
            jkLevelsFolder = JKLauncherApp.jklauncherSettings.JkUserDataFolder + "\\" + FileLocations.levelsFolder;
            motsLevelsFolder = JKLauncherApp.jklauncherSettings.MotsUserDataFolder + "\\" + FileLocations.levelsFolder;
            jkModsFolder = JKLauncherApp.jklauncherSettings.JkUserDataFolder + "\\" + FileLocations.modsFolder;
            motsModsFolder = JKLauncherApp.jklauncherSettings.MotsUserDataFolder + "\\" + FileLocations.modsFolder;

            // File.Exists returns false for an empty path, so an unset executable disables its
            // button; a disabled button can still be checked.
            jkRadioButton.Enabled = File.Exists(jkGameExe);
            motsRadioButton.Enabled = File.Exists(motsGameExe);

            // If neither game is checked, the grids and check boxes keep their previous state.
            if (jkRadioButton.Checked == true)
                ShowJkActiveAddons();
            else if (motsRadioButton.Checked == true)
                ShowMotsActiveAddons();

            // Indicate to the calling class that the game has not been hosted yet.
            gameIsHosted = false;
        }

        /// <summary>
        /// Attaches the JK option bindings first, then filters both grids to JK's active rows if
        /// its paths are known.
        /// </summary>
        private void ShowJkActiveAddons()
        {
            // A control can hold only one binding per property, and adding a second binding for
            // Checked throws. So the old game's bindings are cleared before adding this game's.
            // Under Mono a cleared binding stays on its check box and still writes to its setting,
            // so the other game's bindings stop writing.
            motsCloseJKLauncherBinding.DataSourceUpdateMode = DataSourceUpdateMode.Never;
            motsStopScanningBinding.DataSourceUpdateMode = DataSourceUpdateMode.Never;
            jkCloseJKLauncherBinding.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            jkStopScanningBinding.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            closeJKLauncherWhenGameStartsCheckBox.DataBindings.Clear();
            stopScanningWhenGameEnteredCheckBox.DataBindings.Clear();

            closeJKLauncherWhenGameStartsCheckBox.DataBindings.Add(jkCloseJKLauncherBinding);
            stopScanningWhenGameEnteredCheckBox.DataBindings.Add(jkStopScanningBinding);

            // Without an executable or mod folder, the previous filter and counts stay as they
            // were.
            if ((jkGameExe == "") || (jkModFolder == ""))
            {
            }
            else
            {
                // Bind only active levels.
                levelsBindingSource.Filter = "Game = 'jk' AND Active = true";

                // Bind only active mods.
                modsBindingSource.Filter = "Game = 'jk' AND Active = true";

                // Hide the obnoxious checkbox column (it's all checked).
                LevelsDataGridView.Columns["Select"].Visible = false;
                // The constructor already hid this column; hiding it again keeps it hidden after
                // each refresh.
                ModsDataGridView.Columns["Select"].Visible = false;

                // Other visual enhancements.
                LevelCountTextBox.Text = LevelsDataGridView.RowCount.ToString();
                // Counts are read after filtering, so they reflect only this game's active rows;
                // for example, three active JK mods show "3".
                ModCountTextBox.Text = ModsDataGridView.RowCount.ToString();
            }
        }

        /// <summary>
        /// Mirror of ShowJkActiveAddons for MotS: the JK bindings stop writing, the MotS pair is
        /// attached, and the filters select MotS rows.
        /// </summary>
        private void ShowMotsActiveAddons()
        {
            // Clear before adding, as in ShowJkActiveAddons, so that Checked never has two
            // bindings.
            // Under Mono a cleared binding stays on its check box and still writes to its setting,
            // so the other game's bindings stop writing.
            jkCloseJKLauncherBinding.DataSourceUpdateMode = DataSourceUpdateMode.Never;
            jkStopScanningBinding.DataSourceUpdateMode = DataSourceUpdateMode.Never;
            motsCloseJKLauncherBinding.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            motsStopScanningBinding.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            closeJKLauncherWhenGameStartsCheckBox.DataBindings.Clear();
            stopScanningWhenGameEnteredCheckBox.DataBindings.Clear();

            closeJKLauncherWhenGameStartsCheckBox.DataBindings.Add(motsCloseJKLauncherBinding);
            stopScanningWhenGameEnteredCheckBox.DataBindings.Add(motsStopScanningBinding);

            // As for JK, a missing path leaves the previous filter and counts in place.
            if ((motsGameExe == "") || (motsModFolder == ""))
            {
            }
            else
            {
                // Bind only active levels.
                levelsBindingSource.Filter = "Game = 'mots' AND Active = true";

                // Bind only active mods.
                modsBindingSource.Filter = "Game = 'mots' AND Active = true";

                // Hide the obnoxious checkbox column (it's all checked).
                LevelsDataGridView.Columns["Select"].Visible = false;
                ModsDataGridView.Columns["Select"].Visible = false;

                // Other visual enhancements.
                LevelCountTextBox.Text = LevelsDataGridView.RowCount.ToString();
                // Counts are taken after the MotS filter, so they show MotS's active rows only.
                ModCountTextBox.Text = ModsDataGridView.RowCount.ToString();
            }
        }
    }
}
