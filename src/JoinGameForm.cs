/*
 * A dialog shown before joining a game that displays the episode, level, optional password and the
 * active levels and mods of either the jk or the mots game. The constructor binds two grids to the
 * shared settings data set and creates four check-box bindings once. Each time the form becomes
 * visible, Init rebuilds folder paths from the settings and calls ShowJkActiveAddons or
 * ShowMotsActiveAddons based on gameApplicationGuid, which swaps the bindings and filters the
 * grids. GameApplicationGUID and PasswordIsNeeded must be set before the form is shown, because
 * Init reads them then. When the form is closed, it saves its location and the settings XML and
 * syncs mod files between the user's mods folder and the game's mod folder.
 */
#region Using Statements
using System;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;
#endregion

namespace JKLauncher
{
	public class JoinGameForm : System.Windows.Forms.Form
	{
		#region Fields
		
			/// <summary>
			/// Views over the data set's "Level" and "Mod" tables; their Filter is replaced per
			/// game by the Show*ActiveAddons methods.
			/// </summary>
			private BindingSource levelsBindingSource;
			private BindingSource modsBindingSource;
			/// <summary>
			/// Set to true only by the Enter Game button; the constructor and every Init reset it
			/// to false.
			/// </summary>
			private bool gameIsHosted;
			/// <summary>
			/// Decides whether the password controls are enabled in Init and whether GamePassword
			/// returns the typed text.
			/// </summary>
			private bool passwordIsNeeded;
			/// <summary>
			/// Any value other than JediKnightApplicationGUID is handled by the mots branches
			/// throughout the form.
			/// </summary>
			private Guid gameApplicationGuid;
			/// <summary>
			/// Cached by Init: the exe path, or "" when unset. The active levels and mod folders
			/// sit under the exe's directory, and the levels and mods folders sit under the user
			/// data folder.
			/// </summary>
			private string jkGameExe;
			private string jkActiveLevelsFolder;
			private string jkLevelsFolder;
			private string jkModFolder;
			private string jkModsFolder;
			private string motsGameExe;
			private string motsActiveLevelsFolder;
			private string motsLevelsFolder;
			private string motsModFolder;
			private string motsModsFolder;
			/// <summary>
			/// Created once and moved between the two shared check boxes, so each check box writes
			/// to the setting of the game currently shown.
			/// </summary>
			private Binding jkCloseJKLauncherBinding;
			private Binding jkStopScanningBinding;
			private Binding motsCloseJKLauncherBinding;
			private Binding motsStopScanningBinding;
			private System.Windows.Forms.DataGridView ModsDataGridView;
			private System.Windows.Forms.GroupBox modsGroupBox;
		
			private System.Windows.Forms.Button enterGameButton;
			private System.Windows.Forms.Label episodeLabel;
			private System.Windows.Forms.Label levelLabel;
			private System.Windows.Forms.TextBox episodeTextBox;
			private System.Windows.Forms.TextBox levelTextBox;
			private System.Windows.Forms.Button ModsButton;
			private System.Windows.Forms.CheckBox stopScanningWhenGameEnteredCheckBox;
			private System.Windows.Forms.CheckBox closeJKLauncherWhenGameStartsCheckBox;
			private System.Windows.Forms.Button enterLobbyButton;
			private System.Windows.Forms.CheckBox listGameOnInternetScannerCheckBox;
			private System.Windows.Forms.Label passwordLabel;
			private System.Windows.Forms.TextBox passwordTextBox;
			private System.Windows.Forms.Button cancelButton;
			private System.Windows.Forms.GroupBox levelsGroupBox;
			private System.Windows.Forms.DataGridView LevelsDataGridView;
			private System.Windows.Forms.Button LevelsButton;
			private System.Windows.Forms.TextBox LevelCountTextBox;
			private System.Windows.Forms.Label levelCountLabel;
			private System.Windows.Forms.TextBox ModCountTextBox;
			private System.Windows.Forms.Label modCountLabel;
			
			private System.ComponentModel.IContainer components = null;

		public JoinGameForm()
		{
			InitializeComponent();

			// These are only created here; ShowJkActiveAddons or ShowMotsActiveAddons attaches
			// them to the check boxes.
			jkCloseJKLauncherBinding = new Binding("Checked", JKLauncherApp.jklauncherSettingsDataSet, "JKLauncherSettings.JkCloseJKLauncherWhenGameEnteredIsChecked", false, DataSourceUpdateMode.OnPropertyChanged);
			jkStopScanningBinding = new Binding("Checked", JKLauncherApp.jklauncherSettingsDataSet, "JKLauncherSettings.JkStopScanningWhenGameEnteredIsChecked", false, DataSourceUpdateMode.OnPropertyChanged);
			motsCloseJKLauncherBinding = new Binding("Checked", JKLauncherApp.jklauncherSettingsDataSet, "JKLauncherSettings.MotsCloseJKLauncherWhenGameEnteredIsChecked", false, DataSourceUpdateMode.OnPropertyChanged);
			motsStopScanningBinding = new Binding("Checked", JKLauncherApp.jklauncherSettingsDataSet, "JKLauncherSettings.MotsStopScanningWhenGameEnteredIsChecked", false, DataSourceUpdateMode.OnPropertyChanged);

			levelsBindingSource = new BindingSource();
			levelsBindingSource.DataSource = JKLauncherApp.jklauncherSettingsDataSet;
			levelsBindingSource.DataMember = "Level";
			// Columns are generated from the table's schema, then all columns except Name and File
			// are hidden below.
			LevelsDataGridView.AutoGenerateColumns = true;
			LevelsDataGridView.DataSource = levelsBindingSource;
			// Mono's grid drops its generated columns when its handle is created, so the handle
			// is created here, while the columns are still generated.
			IntPtr levelsGridHandle = LevelsDataGridView.Handle;
			LevelsDataGridView.AutoGenerateColumns = false;
			foreach(DataGridViewColumn column in LevelsDataGridView.Columns)
			{
				if(column.Name != "Name" && column.Name != "File")
				{
					column.Visible = false;
				}
			}
			// Indexing by name throws if the table has no such column, which would abort the
			// constructor.
			LevelsDataGridView.Columns["Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			LevelsDataGridView.Columns["File"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

			modsBindingSource = new BindingSource();
			modsBindingSource.DataSource = JKLauncherApp.jklauncherSettingsDataSet;
			modsBindingSource.DataMember = "Mod";
			ModsDataGridView.AutoGenerateColumns = true;
			ModsDataGridView.DataSource = modsBindingSource;
			// Same handle step as the levels grid, for the same reason.
			IntPtr modsGridHandle = ModsDataGridView.Handle;
			ModsDataGridView.AutoGenerateColumns = false;
			foreach(DataGridViewColumn column in ModsDataGridView.Columns)
			{
				if(column.Name != "Name" && column.Name != "File")
				{
					column.Visible = false;
				}
			}
			ModsDataGridView.Columns["Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			ModsDataGridView.Columns["File"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

			// The saved location and the internet scanner binding are optional; on failure the
			// form keeps its designer defaults. The location is unset until the window first
			// closes, so it is read after the binding.
			try
			{
				// Unlike the per-game check boxes, this binding is added once and never swapped.
				this.listGameOnInternetScannerCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", JKLauncherApp.jklauncherSettingsDataSet, "JKLauncherSettings.ListJoinedGameOnInternetScannerIsChecked", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
				this.Location = JKLauncherApp.jklauncherSettings.JoinGameFormLocation;
			}
			catch
			{
				// if any of this fails, it's not a structural problem and not worth showing an error
			}

			// The form is not hosted until Enter Game is pressed.
			this.gameIsHosted = false;
		}

		#endregion
		#region Properties

		/// <summary>
		/// A null or empty value is ignored, so the text from the previous setting stays.
		/// </summary>
		public string Episode
		{
			set
			{
				if(value == null || value == "")
					return;

				episodeTextBox.Text = value;
			}
		}
		public string Level
		{
			set
			{
				if(value == null || value == "")
					return;

				levelTextBox.Text = value;
			}
		}
		public Guid GameApplicationGUID
		{
			set
			{
				gameApplicationGuid = value;
			}
			get
			{
				return gameApplicationGuid;
			}
		}
		/// <summary>
		/// True when the dialog was closed with Enter Game since it was last shown.
		/// </summary>
		public bool GameIsHosted
		{
			get
			{
				return gameIsHosted;
			}
		}
		public bool PasswordIsNeeded
		{
			set
			{
				passwordIsNeeded = value;
			}
		}
		/// <summary>
		/// Returns "" whenever no password is needed, even if text was typed before the box was
		/// disabled.
		/// </summary>
		public string GamePassword
		{
			get
			{
				if(passwordIsNeeded)
				{
					return passwordTextBox.Text;
				}
				else
				{
					return "";
				}
			}
		}
		#endregion

		#region Event Handlers
		
		/// <summary>
		/// Only the two exe paths and the two mods folders are compared; a change to any of them
		/// reruns Init.
		/// </summary>
		private void JoinGameForm_Activated(object sender, System.EventArgs e)
		{
			// If the game or user data locations have changed in the options, reinitialize this window.
			if(
				 jkGameExe != JKLauncherApp.jklauncherSettings.JKGameExeFileName ||
				motsGameExe != JKLauncherApp.jklauncherSettings.MotSGameExeFileName ||
				 jkModsFolder != JKLauncherApp.jklauncherSettings.JkUserDataFolder + @"\" + FileLocations.modsFolder ||
				motsModsFolder != JKLauncherApp.jklauncherSettings.MotsUserDataFolder + @"\" + FileLocations.modsFolder
			)
			{
				Init();
			}
		}
		private void JoinGameForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			string source;
			string destination;
			int numRows;
			bool active;
			string modName;

			// Handle the closing reason
			if(e.CloseReason == System.Windows.Forms.CloseReason.UserClosing)
			{
				// A user close is turned into a hide, so the same form instance is reused; other
				// close reasons let the form close.
				e.Cancel = true;
				this.Visible = false;
			}

			// When the form is minimized or maximized, RestoreBounds gives its normal-state
			// position, so the saved location is always a restorable one.
			if ( this.WindowState == FormWindowState.Normal )
			{
				JKLauncherApp.jklauncherSettings.JoinGameFormLocation = this.Location;
			}
			else
			{
				JKLauncherApp.jklauncherSettings.JoinGameFormLocation = this.RestoreBounds.Location ;
			}

			// Handle the closing reason
			if(e.CloseReason != System.Windows.Forms.CloseReason.FormOwnerClosing)
			{
				try
				{
					JKLauncherApp.jklauncherSettingsDataSet.WriteXml(JKLauncherApp.SettingsFile);
				}
				catch
				{
					// if this fails, there is nothing that can be done about it
				}
		
				// Activate OwnerForm to prevent ugly screen flicker.
				Owner.Activate();

				// Before we close, let's do any cleanup needed to keep the mod folder up to date.
				// Loop through each row in the mod grid:
				//		Check the name and active values
				//		Build the source (user's mods folder) and destination (game's mod folder) paths
				//		If the mod is to be active:
				//			If the destination file doesn't exist, copy the mod file to the mod folder
				//		Else (the mod is to be inactive):
				//			If the destination file exists:
				//				if the source file exists, delete the destination file
				//				else move the mod back to its source location from the mod folder

				numRows = ModsDataGridView.Rows.Count;
				// Each row has its own try, so a failing row is skipped and the rest are still
				// processed. Only the rows the grid shows are visited, which are the rows that
				// pass the binding source's current filter.
				for(int r=0;r<numRows;r++)
				{
					try
					{
						// A cell holding DBNull or a value of another type makes the cast throw,
						// so that row is skipped.
						active = (bool)ModsDataGridView.Rows[r].Cells["active"].Value;
						modName = (string)ModsDataGridView.Rows[r].Cells["name"].Value;

						// Both paths use the same file name. For example, a mod named a.gob is
						// copied from the mods folder to the mod folder under the same name.
						if(gameApplicationGuid == ApplicationGUID.JediKnightApplicationGUID)
						{
							source = jkModsFolder + @"\" + modName;
							destination = jkModFolder + @"\" + modName;
						}
						else
						{
							source = motsModsFolder + @"\" + modName;
							destination = motsModFolder + @"\" + modName;
						}

						if(active)
						{
							// An existing file in the game's mod folder is never overwritten.
							if(!File.Exists(destination))
							{
								File.Copy(source, destination);
							}
						}
						else
						{
							if(File.Exists(destination))
							{
								// If the user's copy still exists, the game copy is a duplicate
								// and is deleted; otherwise, it is moved back so that one copy is
								// kept.
								if(File.Exists(source))
								{
									File.Delete(destination);
								}
								else
									{
										File.Move(destination, source);
									}
							}
						}
					}
					catch
					{
						// for anything that went wrong with this folder save handling, just skip it
					}
				}				
			}
		}
		/// <summary>
		/// Runs on every show, so paths, bindings and filters reflect the current settings; hiding
		/// does nothing.
		/// </summary>
		private void JoinGameForm_VisibleChanged(object sender, System.EventArgs e)
		{
			if(this.Visible)
				Init();

			return;
		}
		
		/// <summary>
		/// Opens the levels view of the options window that belongs to the current game.
		/// </summary>
		private void LevelsButton_Click(object sender, System.EventArgs e)
		{
			if(gameApplicationGuid == ApplicationGUID.JediKnightApplicationGUID)
			{
				JKLauncherApp.jkOptionsWindow.ShowLevels();
			}
			else
			{
				JKLauncherApp.motsOptionsWindow.ShowLevels();
			}
		}

		private void ModsButton_Click(object sender, System.EventArgs e)
		{
			if(gameApplicationGuid == ApplicationGUID.JediKnightApplicationGUID)
			{
				JKLauncherApp.jkOptionsWindow.ShowMods();
			}
			else
			{
				JKLauncherApp.motsOptionsWindow.ShowMods();
			}
		}

		#endregion

		#region Button Handlers

		/// <summary>
		/// The flag is set before Close so the caller can read GameIsHosted after the form hides.
		/// </summary>
		private void enterGameButton_Click(object sender, System.EventArgs e)
		{
			gameIsHosted = true;
			this.Close();
			return;
		}

		/// <summary>
		/// Closes without setting the flag; the designer creates this button disabled.
		/// </summary>
		private void enterLobbyButton_Click(object sender, System.EventArgs e)
		{
			this.Close();
			return;
		}

		private void cancelButton_Click(object sender, System.EventArgs e)
		{
			this.Close();
			return;
		}
		#endregion

		#region Helper Functions

		/// <summary>
		/// Paths must be rebuilt before the Show* call, because it returns early when the exe or
		/// mod folder is "".
		/// </summary>
		private void Init()
		{
			this.passwordLabel.Enabled = passwordIsNeeded;
			this.passwordTextBox.Enabled = passwordIsNeeded;

			// JK
			if(JKLauncherApp.jklauncherSettings.JKGameExeFileName != "")
			{
				jkGameExe = JKLauncherApp.jklauncherSettings.JKGameExeFileName;
				// The game's active levels and mod folders are taken relative to the exe's
				// directory.
				string jkGameExeDirectory = Path.GetDirectoryName(jkGameExe);
				jkActiveLevelsFolder = jkGameExeDirectory + @"\" + FileLocations.episodeFolder ;
				jkModFolder = jkGameExeDirectory + @"\" + FileLocations.modFolder ;
			}
			else
			{
				// "" marks the game as not configured, so Activated and ShowJkActiveAddons compare
				// against it.
				jkGameExe = "";
				jkActiveLevelsFolder = "";
				jkModFolder = "";
			}

			// MotS
			if(JKLauncherApp.jklauncherSettings.MotSGameExeFileName != "")
			{
				motsGameExe = JKLauncherApp.jklauncherSettings.MotSGameExeFileName;
				string motsGameExeDirectory = Path.GetDirectoryName(motsGameExe);
				motsActiveLevelsFolder = motsGameExeDirectory + @"\" + FileLocations.episodeFolder ;
				motsModFolder = motsGameExeDirectory + @"\" + FileLocations.modFolder ;
			}
			else
			{
				motsGameExe = "";
				motsActiveLevelsFolder = "";
				motsModFolder = "";
			}

			// These are built even when the user data folder setting is empty.
			jkLevelsFolder = JKLauncherApp.jklauncherSettings.JkUserDataFolder + @"\" + FileLocations.levelsFolder ;
			motsLevelsFolder = JKLauncherApp.jklauncherSettings.MotsUserDataFolder + @"\" + FileLocations.levelsFolder ;
			jkModsFolder = JKLauncherApp.jklauncherSettings.JkUserDataFolder + @"\" + FileLocations.modsFolder ;
			motsModsFolder = JKLauncherApp.jklauncherSettings.MotsUserDataFolder + @"\" + FileLocations.modsFolder ;

			// The choice of game decides which bindings, filters and folders apply.
			if(gameApplicationGuid == ApplicationGUID.JediKnightApplicationGUID)
			{
				ShowJkActiveAddons();
			}
			else
			{
				ShowMotsActiveAddons();
			}

			// Resets the hosted flag on each show, so a value from a previous session is not
			// reported.
			gameIsHosted = false;

			return;
		}

		private void ShowJkActiveAddons()
		{
			// Both check boxes are shared between the two games, so the other game's bindings must
			// be cleared before these are added; adding a second "Checked" binding to a control
			// throws.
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

			// Returning here leaves the grids with whatever filter and counts they had; before any
			// filter is set, they show every row of the table.
			if(jkGameExe == "" || jkModFolder == "")
				return;
			
			// DataView filter syntax; only this game's rows whose Active column is true are shown.
			levelsBindingSource.Filter = "Game = 'jk' AND Active = true";
			modsBindingSource.Filter = "Game = 'jk' AND Active = true";

			// The select column is needed here because you relate the DataGridView to the binding
			// source, but you don't get the select column at that point, so the select columns
			// don't show up to be shown or hidden.
			this.LevelsDataGridView.Columns["Select"].Visible = false;
			this.ModsDataGridView.Columns["Select"].Visible = false;

			// RowCount is taken after filtering, so three active jk levels give "3".
			this.LevelCountTextBox.Text = this.LevelsDataGridView.RowCount.ToString();
			this.ModCountTextBox.Text = this.ModsDataGridView.RowCount.ToString();
		}

		/// <summary>
		/// Mirrors ShowJkActiveAddons for mots: it detaches the jk bindings, attaches the mots ones
		/// and filters on 'mots'.
		/// </summary>
		private void ShowMotsActiveAddons()
		{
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

			// Same early return as the jk version, leaving the previous filter and counts.
			if(motsGameExe == "" || motsModFolder == "")
				return;
			
			levelsBindingSource.Filter = "Game = 'mots' AND Active = true";
			modsBindingSource.Filter = "Game = 'mots' AND Active = true";

			// The select column is needed here because you relate the DataGridView to the binding
			// source, but you don't get the select column at that point, so the select columns
			// don't show up to be shown or hidden.
			this.LevelsDataGridView.Columns["Select"].Visible = false;
			this.ModsDataGridView.Columns["Select"].Visible = false;

			this.LevelCountTextBox.Text = this.LevelsDataGridView.RowCount.ToString();
			this.ModCountTextBox.Text = this.ModsDataGridView.RowCount.ToString();
		}

		#endregion

		#region Disposal

		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed components are released when disposing is true; the base class handles
			// the rest.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JoinGameForm));
			this.ModsDataGridView = new System.Windows.Forms.DataGridView();
			this.modsGroupBox = new System.Windows.Forms.GroupBox();
			this.ModCountTextBox = new System.Windows.Forms.TextBox();
			this.modCountLabel = new System.Windows.Forms.Label();
			this.ModsButton = new System.Windows.Forms.Button();
			this.enterGameButton = new System.Windows.Forms.Button();
			this.episodeLabel = new System.Windows.Forms.Label();
			this.levelLabel = new System.Windows.Forms.Label();
			this.episodeTextBox = new System.Windows.Forms.TextBox();
			this.levelTextBox = new System.Windows.Forms.TextBox();
			this.stopScanningWhenGameEnteredCheckBox = new System.Windows.Forms.CheckBox();
			this.closeJKLauncherWhenGameStartsCheckBox = new System.Windows.Forms.CheckBox();
			this.enterLobbyButton = new System.Windows.Forms.Button();
			this.listGameOnInternetScannerCheckBox = new System.Windows.Forms.CheckBox();
			this.passwordLabel = new System.Windows.Forms.Label();
			this.passwordTextBox = new System.Windows.Forms.TextBox();
			this.cancelButton = new System.Windows.Forms.Button();
			this.levelsGroupBox = new System.Windows.Forms.GroupBox();
			this.LevelsDataGridView = new System.Windows.Forms.DataGridView();
			this.LevelsButton = new System.Windows.Forms.Button();
			this.LevelCountTextBox = new System.Windows.Forms.TextBox();
			this.levelCountLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.ModsDataGridView)).BeginInit();
			this.modsGroupBox.SuspendLayout();
			this.levelsGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.LevelsDataGridView)).BeginInit();
			this.SuspendLayout();
			// 
			// ModsDataGridView
			// 
			this.ModsDataGridView.AllowUserToAddRows = false;
			this.ModsDataGridView.AllowUserToDeleteRows = false;
			this.ModsDataGridView.AllowUserToOrderColumns = true;
			this.ModsDataGridView.AllowUserToResizeRows = false;
			this.ModsDataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
			this.ModsDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.ModsDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.ModsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.ModsDataGridView.Cursor = System.Windows.Forms.Cursors.Default;
			this.ModsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
			this.ModsDataGridView.Location = new System.Drawing.Point(6, 19);
			this.ModsDataGridView.MultiSelect = false;
			this.ModsDataGridView.Name = "ModsDataGridView";
			this.ModsDataGridView.RowHeadersVisible = false;
			this.ModsDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.ModsDataGridView.RowTemplate.Height = 18;
			this.ModsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.ModsDataGridView.Size = new System.Drawing.Size(324, 106);
			this.ModsDataGridView.TabIndex = 8;
			// 
			// modsGroupBox
			// 
			this.modsGroupBox.Controls.AddRange(new System.Windows.Forms.Control[] {
																					   this.ModCountTextBox,
																					   this.modCountLabel,
																					   this.ModsButton,
																					   this.ModsDataGridView});
			this.modsGroupBox.Location = new System.Drawing.Point(12, 252);
			this.modsGroupBox.Name = "modsGroupBox";
			this.modsGroupBox.Size = new System.Drawing.Size(336, 160);
			this.modsGroupBox.TabIndex = 24;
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
			this.ModCountTextBox.TabIndex = 17;
			// 
			// modCountLabel
			// 
			this.modCountLabel.AutoSize = true;
			this.modCountLabel.Location = new System.Drawing.Point(6, 136);
			this.modCountLabel.Name = "modCountLabel";
			this.modCountLabel.Size = new System.Drawing.Size(62, 13);
			this.modCountLabel.TabIndex = 16;
			this.modCountLabel.Text = "Mod Count:";
			// 
			// ModsButton
			// 
			this.ModsButton.Location = new System.Drawing.Point(255, 131);
			this.ModsButton.Name = "ModsButton";
			this.ModsButton.Size = new System.Drawing.Size(75, 23);
			this.ModsButton.TabIndex = 14;
			this.ModsButton.Text = "Mods...";
			this.ModsButton.UseVisualStyleBackColor = true;
			this.ModsButton.Click += new System.EventHandler(this.ModsButton_Click);
			// 
			// enterGameButton
			// 
			this.enterGameButton.Location = new System.Drawing.Point(102, 503);
			this.enterGameButton.Name = "enterGameButton";
			this.enterGameButton.Size = new System.Drawing.Size(75, 23);
			this.enterGameButton.TabIndex = 85;
			this.enterGameButton.Text = "Enter Game";
			this.enterGameButton.UseVisualStyleBackColor = true;
			this.enterGameButton.Click += new System.EventHandler(this.enterGameButton_Click);
			// 
			// episodeLabel
			// 
			this.episodeLabel.Location = new System.Drawing.Point(9, 14);
			this.episodeLabel.Name = "episodeLabel";
			this.episodeLabel.Size = new System.Drawing.Size(51, 13);
			this.episodeLabel.TabIndex = 88;
			this.episodeLabel.Text = "Episode: ";
			// 
			// levelLabel
			// 
			this.levelLabel.Location = new System.Drawing.Point(9, 40);
			this.levelLabel.Name = "levelLabel";
			this.levelLabel.Size = new System.Drawing.Size(39, 13);
			this.levelLabel.TabIndex = 89;
			this.levelLabel.Text = "Level: ";
			// 
			// episodeTextBox
			// 
			this.episodeTextBox.BackColor = System.Drawing.SystemColors.Control;
			this.episodeTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.episodeTextBox.Location = new System.Drawing.Point(71, 14);
			this.episodeTextBox.MaxLength = 32;
			this.episodeTextBox.Name = "episodeTextBox";
			this.episodeTextBox.ReadOnly = true;
			this.episodeTextBox.Size = new System.Drawing.Size(274, 13);
			this.episodeTextBox.TabIndex = 90;
			// 
			// levelTextBox
			// 
			this.levelTextBox.BackColor = System.Drawing.SystemColors.Control;
			this.levelTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.levelTextBox.Location = new System.Drawing.Point(71, 40);
			this.levelTextBox.MaxLength = 32;
			this.levelTextBox.Name = "levelTextBox";
			this.levelTextBox.ReadOnly = true;
			this.levelTextBox.Size = new System.Drawing.Size(274, 13);
			this.levelTextBox.TabIndex = 91;
			// 
			// stopScanningWhenGameEnteredCheckBox
			// 
			this.stopScanningWhenGameEnteredCheckBox.Location = new System.Drawing.Point(12, 418);
			this.stopScanningWhenGameEnteredCheckBox.Name = "stopScanningWhenGameEnteredCheckBox";
			this.stopScanningWhenGameEnteredCheckBox.Size = new System.Drawing.Size(219, 17);
			this.stopScanningWhenGameEnteredCheckBox.TabIndex = 143;
			this.stopScanningWhenGameEnteredCheckBox.Text = "Stop Scanning When a Game Is Entered";
			this.stopScanningWhenGameEnteredCheckBox.UseVisualStyleBackColor = false;
			// 
			// closeJKLauncherWhenGameStartsCheckBox
			// 
			this.closeJKLauncherWhenGameStartsCheckBox.Location = new System.Drawing.Point(12, 441);
			this.closeJKLauncherWhenGameStartsCheckBox.Name = "closeJKLauncherWhenGameStartsCheckBox";
			this.closeJKLauncherWhenGameStartsCheckBox.Size = new System.Drawing.Size(235, 17);
			this.closeJKLauncherWhenGameStartsCheckBox.TabIndex = 142;
			this.closeJKLauncherWhenGameStartsCheckBox.Text = "Close JKLauncher When a Game Is Entered";
			this.closeJKLauncherWhenGameStartsCheckBox.UseVisualStyleBackColor = false;
			// 
			// enterLobbyButton
			// 
			this.enterLobbyButton.Enabled = false;
			this.enterLobbyButton.Location = new System.Drawing.Point(267, 458);
			this.enterLobbyButton.Name = "enterLobbyButton";
			this.enterLobbyButton.Size = new System.Drawing.Size(75, 23);
			this.enterLobbyButton.TabIndex = 144;
			this.enterLobbyButton.Text = "Enter Lobby";
			this.enterLobbyButton.UseVisualStyleBackColor = true;
			this.enterLobbyButton.Click += new System.EventHandler(this.enterLobbyButton_Click);
			// 
			// listGameOnInternetScannerCheckBox
			// 
			this.listGameOnInternetScannerCheckBox.Location = new System.Drawing.Point(12, 464);
			this.listGameOnInternetScannerCheckBox.Name = "listGameOnInternetScannerCheckBox";
			this.listGameOnInternetScannerCheckBox.Size = new System.Drawing.Size(170, 17);
			this.listGameOnInternetScannerCheckBox.TabIndex = 145;
			this.listGameOnInternetScannerCheckBox.Text = "List Game on Internet Scanner";
			this.listGameOnInternetScannerCheckBox.UseVisualStyleBackColor = false;
			// 
			// passwordLabel
			// 
			this.passwordLabel.Enabled = false;
			this.passwordLabel.Location = new System.Drawing.Point(9, 67);
			this.passwordLabel.Name = "passwordLabel";
			this.passwordLabel.Size = new System.Drawing.Size(56, 13);
			this.passwordLabel.TabIndex = 147;
			this.passwordLabel.Text = "Password:";
			// 
			// passwordTextBox
			// 
			this.passwordTextBox.Enabled = false;
			this.passwordTextBox.Location = new System.Drawing.Point(71, 64);
			this.passwordTextBox.Name = "passwordTextBox";
			this.passwordTextBox.Size = new System.Drawing.Size(277, 20);
			this.passwordTextBox.TabIndex = 146;
			// 
			// cancelButton
			// 
			this.cancelButton.Location = new System.Drawing.Point(183, 503);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.TabIndex = 148;
			this.cancelButton.Text = "Cancel";
			this.cancelButton.UseVisualStyleBackColor = true;
			this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
			// 
			// levelsGroupBox
			// 
			this.levelsGroupBox.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.LevelsDataGridView,
																					this.LevelsButton,
																					this.LevelCountTextBox,
																					this.levelCountLabel});
			this.levelsGroupBox.Location = new System.Drawing.Point(12, 90);
			this.levelsGroupBox.Name = "levelsGroupBox";
			this.levelsGroupBox.Size = new System.Drawing.Size(336, 160);
			this.levelsGroupBox.TabIndex = 149;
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
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.LevelsDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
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
			// JoinGameForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(360, 564);
			this.ControlBox = false;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.levelsGroupBox,
																		  this.cancelButton,
																		  this.passwordLabel,
																		  this.passwordTextBox,
																		  this.listGameOnInternetScannerCheckBox,
																		  this.enterLobbyButton,
																		  this.stopScanningWhenGameEnteredCheckBox,
																		  this.closeJKLauncherWhenGameStartsCheckBox,
																		  this.levelTextBox,
																		  this.episodeTextBox,
																		  this.levelLabel,
																		  this.episodeLabel,
																		  this.enterGameButton,
																		  this.modsGroupBox});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "JoinGameForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Join Game";
			this.Activated += new System.EventHandler(this.JoinGameForm_Activated);
			this.VisibleChanged += new System.EventHandler(this.JoinGameForm_VisibleChanged);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.JoinGameForm_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.ModsDataGridView)).EndInit();
			this.modsGroupBox.ResumeLayout(false);
			this.modsGroupBox.PerformLayout();
			this.levelsGroupBox.ResumeLayout(false);
			this.levelsGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.LevelsDataGridView)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
