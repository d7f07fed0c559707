/*
 * Builds and drives the main window: a horizontal split with the game listing pane on top and the
 * chat pane below, plus a menu bar and a tray icon menu. The constructor loads the settings XML
 * into the shared JKLauncherApp dataset, or builds defaults, before anything reads from it. It
 * then applies the stored window geometry, creates the helper windows and both panes, and either
 * opens chat options (first run) or connects to chat servers. Menu clicks are forwarded to the
 * panes and option windows, and pane events switch menu items on and off. A user close hides the
 * window to the tray; only the Exit item, or a close the user did not start, unsubscribes
 * handlers, frees the panes, saves settings and restores the registry.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.XPath;

using JKLauncher.Properties;

namespace JKLauncher
{
	public partial class MainForm : Form
	{
		public delegate void ActivateCallback();

		/// <summary>
		/// Created once in the constructor and owned by this form; the About item re-shows this
		/// same instance instead of making a new one.
		/// </summary>
		private AboutForm aboutWindow;
		private GameListingWidget gameListingPane;
		private ChatWidget chatPane;
		/// <summary>
		/// Set from File.Exists alone, so it stays true even when reading the file failed and
		/// defaults were used; at the end of the constructor it chooses between showing chat
		/// options and connecting to servers.
		/// </summary>
		private bool settingsFileWasFound;
		/// <summary>
		/// Only the tray Exit item sets this; MainForm_FormClosing reads it to tell a hide-to-tray
		/// close from a real shutdown.
		/// </summary>
		private bool exitHasBeenChosen;
		/// <summary>
		/// Marks that a single tray click has just opened a hidden window, so the double-click
		/// event raised by the same click pair activates the window instead of closing it again.
		/// </summary>
		private bool jklauncherIsOpeningViaMouseClick;
		
		/// <summary>
		/// Order matters here: settings must be loaded before the geometry is applied, before the
		/// panes are initialised and before the chat menu labels read ChatAccount rows 0 to 2.
		/// </summary>
		public MainForm()
		{
			// The InitializeComponent() call is required for Windows Forms designer support.
			InitializeComponent();

            // Set the window icon
            Icon = JKLauncher.Properties.Resources.JKLauncherMain;

            // Set the window state of the MainForm window to its default value.
            JKLauncherApp.jklauncherSettingsDataSet.JKLauncherSettings.MainFormWindowStateColumn.DefaultValue = FormWindowState.Normal;

            // See if the settings file exists.
            if (File.Exists(JKLauncherApp.SettingsFile))
            {
                settingsFileWasFound = true;

                // Read its xml.
                try
                {
                    // ReadXml fills the shared dataset. Its first settings row becomes the live
                    // settings object; if the table came back empty, Rows[0] throws and the catch
                    // path below runs.
                    JKLauncherApp.jklauncherSettingsDataSet.ReadXml(JKLauncherApp.SettingsFile);

                    // Every later read and write of settings goes through this one row;
                    // SetDefaultSettings replaces it when the file is missing or unreadable.
                    JKLauncherApp.jklauncherSettings = (JKLauncherSettingsDataSet.JKLauncherSettingsRow)JKLauncherApp.jklauncherSettingsDataSet.JKLauncherSettings.Rows[0];
                }
                catch
                {
                    // Some error occured and the settings file has not been read. Move the file and use the original defaults.
                    string backupSettingsFile = Path.GetDirectoryName(JKLauncherApp.SettingsFile) + "\\" + Path.GetFileNameWithoutExtension(JKLauncherApp.SettingsFile) + DateTime.Now.ToString("_yyyy-MM-dd_HH-mm-ss") + Path.GetExtension(JKLauncherApp.SettingsFile);
                    // The unreadable file is renamed with a _yyyy-MM-dd_HH-mm-ss timestamp
                    // inserted before its extension, e.g. settings.xml becomes
                    // settings_<timestamp>.xml in the same folder, so SetDefaultSettings can write
                    // a fresh file without losing the old one.
                    File.Move(JKLauncherApp.SettingsFile, backupSettingsFile);

                    // Set the defaults.
                    SetDefaultSettings();
                }
            }
            else
            {
                // No file means first run; defaults are written and the chat options window is
                // shown at the end of the constructor.
                settingsFileWasFound = false;

                // Set the defaults.
                SetDefaultSettings();
            }

			// Set the window size and location. If the settings have become corrupted we do nothing.
			try
			{
				// Location and size are applied while the window is still normal, then
				// WindowState, so a maximized window keeps these bounds to restore to. A throw on
				// any of these lines skips the lines after it and leaves the designer values.
				Location = JKLauncherApp.jklauncherSettings.MainFormLocation;
				Size = JKLauncherApp.jklauncherSettings.MainFormWindowSize;
				WindowState = JKLauncherApp.jklauncherSettings.MainFormWindowState;
				// The splitter is stored as a fraction of the container height, e.g. 0.5 with a
				// height of 488 gives a distance of 244; an out-of-range result throws and the
				// designer's 248 stays.
				mainFormSplitContainer.SplitterDistance = Convert.ToInt32(JKLauncherApp.jklauncherSettings.MainFormSplitterPercentage * mainFormSplitContainer.Height);
			}
			catch
			{
			}

            // Create the JKLauncher options form.
			JKLauncherApp.JKLauncherOptionsWindow = new JKLauncherOptionsForm();
			// Owned forms appear in OwnedForms, which both hide-to-tray paths loop over. The JK
			// and MotS options windows are not added here, so those paths hide them by name.
			AddOwnedForm(JKLauncherApp.JKLauncherOptionsWindow);

            // Create the jk options form.
            JKLauncherApp.jkOptionsWindow = new JkOptionsForm();
			
			// Owned as well, so it is hidden with the rest when the window goes to the tray.
			JKLauncherApp.jkInstallWindow = new JkInstallForm();
			AddOwnedForm(JKLauncherApp.jkInstallWindow);
			
            // Create the mots options form.
            JKLauncherApp.motsOptionsWindow = new MotsOptionsForm();

            // Create the about form.
            aboutWindow = new AboutForm();
            // The About window is also owned and so is hidden by the OwnedForms loops.
            AddOwnedForm(aboutWindow);

            // Create the gameListing pane.
            gameListingPane = new GameListingWidget();
            // Docked to fill the top panel, so it resizes with the splitter.
            gameListingPane.Dock = DockStyle.Fill;
            // Placed in Panel1, the upper half of the horizontal split; the Games and Players menu
            // item and GameListingClosed collapse and restore this panel.
            mainFormSplitContainer.Panel1.Controls.Add(gameListingPane);
            // Moved to the front of the panel's z-order.
            mainFormSplitContainer.Panel1.Controls.SetChildIndex(gameListingPane, 0);

            // Set up delegates for the game listing pane.
            gameListingPane.GameSelectionChanged += new GameListingWidget.GameSelectionChangedEventHandler(this.gameListingPane_GameSelectionChanged);
            // Each handler attached here is removed in MainForm_FormClosing with a matching
            // delegate; any new subscription needs a matching removal there.
            gameListingPane.GameInserted += new GameListingWidget.GameInsertedEventHandler(this.gameListingPane_GameInserted);
            gameListingPane.GameEntered += new GameListingWidget.GameEnteredEventHandler(this.gameListingPane_GameEntered);
            gameListingPane.GameListingClosed += new GameListingWidget.GameListingClosedEventHandler(this.gameListingPane_GameListingClosed);
            gameListingPane.GameDetailsVisibleChanged += new GameListingWidget.GameDetailsVisibleChangedEventHandler(this.gameListingPane_GameDetailsVisibleChanged);
            gameListingPane.PlayerSelectionChanged += new GameListingWidget.PlayerSelectionChangedEventHandler(this.gameListingPane_PlayerSelectionChanged);
            gameListingPane.PlayerDetailsVisibleChanged += new GameListingWidget.PlayerDetailsVisibleChangedEventHandler(this.gameListingPane_PlayerDetailsVisibleChanged);
            // Called after every handler is attached, so any event the pane raises while
            // initialising already reaches this form.
            gameListingPane.Init();

            // Create the chat pane.
            chatPane = new ChatWidget();
            chatPane.Dock = DockStyle.Fill;
            // These four chat handlers are detached in MainForm_FormClosing before chatPane.Free.
            chatPane.ChatClosed += new ChatWidget.ChatClosedEventHandler(this.chatPane_ChatClosed);
            chatPane.ChatRoomClosed += new ChatWidget.ChatRoomEventHandler(this.chatPane_ChatRoomClosed);
            chatPane.ChatCopied += new ChatWidget.ChatCopiedEventHandler(this.chatPane_ChatCopied);
            chatPane.ChatMessagesReceived += new ChatWidget.ChatMessagesReceivedEventHandler(this.chatPane_ChatMessagesReceived);
            // The chat pane lives in Panel2, the lower half; the Show Chat Rooms item and
            // ChatClosed collapse and restore it.
            mainFormSplitContainer.Panel2.Controls.Add(chatPane);
            mainFormSplitContainer.Panel2.Controls.SetChildIndex(chatPane, 0);
            // Like the game pane, initialised only after its handlers are attached.
            chatPane.Init();

            // Set up the menu items
            this.JoinGamingRoomToolStripMenuItem.Text = "Enter " + JKLauncherApp.jklauncherSettingsDataSet.ChatAccount[0].RoomNameVisual + " Room";
            this.JoinEditingRoomToolStripMenuItem.Text = "Enter " + JKLauncherApp.jklauncherSettingsDataSet.ChatAccount[1].RoomNameVisual + " Room";
            this.JoinChattingRoomToolStripMenuItem.Text = "Enter " + JKLauncherApp.jklauncherSettingsDataSet.ChatAccount[2].RoomNameVisual + " Room";
            // The window starts visible, so Show is disabled; OpenJKLauncher and the two hide
            // paths keep the Show and Hide items opposite to each other.
            openJKLauncherToolStripMenuItem.Enabled = false;
			
            // Done.
            exitHasBeenChosen = false;
			
			// Paired with registryJK.Restore in the shutdown branch of MainForm_FormClosing.
			JKLauncherApp.registryJK.Init();
			
			// Close the splash screen.
			SplashForm.CloseForm(this);
			
			// If the connfig file was not found, display the chat settings window. We don't connect to servers yet.
			if (!settingsFileWasFound)
			{
				// First run: the user sets up chat accounts before any connection is made.
				chatPane.ShowChatOptionsWindow();
			}
			else
			{
				// Connect to the chat servers.
				chatPane.ConnectToServers();
			}
        }

        /// <summary>
        /// Raised by the chat pane for incoming messages; swaps the tray icon only while no control
        /// in this form has focus, e.g. when hidden in the tray or behind another window.
        /// </summary>
        private void chatPane_ChatMessagesReceived(object sender)
        {
            // If we are unfocused, change JKLauncher's icon in the tray.
            if (!ContainsFocus)
            {
                trayIcon.Icon = JKLauncher.Properties.Resources.JKLauncherChat;
            }
        }

		/// <summary>
		/// Undoes the chat-notification icon from chatPane_ChatMessagesReceived as soon as the
		/// window is activated.
		/// </summary>
		private void MainForm_Activated(object sender, EventArgs e)
		{
			// Make sure we've got the correct tray icon.
			trayIcon.Icon = JKLauncher.Properties.Resources.JKLauncherMain;
		}

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user-started close without Exit hides to the tray. Any other close reason, or
            // a close after Exit was chosen, goes to the shutdown branch.
            if (e.CloseReason == CloseReason.UserClosing && !exitHasBeenChosen)
            {
                // Hide all windows
                for (int i = 0; i < this.OwnedForms.Length; i++)
                {
                    // Owned dialogs are hidden, not closed, so they can be shown again unchanged
                    // from the tray.
                    this.OwnedForms[i].Hide();
                }
                // These two windows are not owned by this form, so the loop above does not reach
                // them.
                JKLauncherApp.motsOptionsWindow.Hide();
                JKLauncherApp.jkOptionsWindow.Hide();
                Hide();
                // Keeps the tray Show and Hide items in step with the now hidden window.
                openJKLauncherToolStripMenuItem.Enabled = true;
				closeJKLauncherToolStripMenuItem.Enabled = false;

                // Cancel closing the app
                e.Cancel = true;
            }
            else
            {
                // Dispose of resources
                chatPane.ChatClosed -= new ChatWidget.ChatClosedEventHandler(this.chatPane_ChatClosed);
                chatPane.ChatRoomClosed -= new ChatWidget.ChatRoomEventHandler(this.chatPane_ChatRoomClosed);
                chatPane.ChatCopied -= new ChatWidget.ChatCopiedEventHandler(this.chatPane_ChatCopied);
                chatPane.ChatMessagesReceived -= new ChatWidget.ChatMessagesReceivedEventHandler(this.chatPane_ChatMessagesReceived);
                // Handlers are detached before Free, so nothing the pane raises while freeing
                // reaches this form.
                chatPane.Free();

                gameListingPane.GameSelectionChanged -= new GameListingWidget.GameSelectionChangedEventHandler(this.gameListingPane_GameSelectionChanged);
                gameListingPane.GameInserted -= new GameListingWidget.GameInsertedEventHandler(this.gameListingPane_GameInserted);
                gameListingPane.GameEntered -= new GameListingWidget.GameEnteredEventHandler(this.gameListingPane_GameEntered);
                gameListingPane.GameListingClosed -= new GameListingWidget.GameListingClosedEventHandler(this.gameListingPane_GameListingClosed);
                gameListingPane.GameDetailsVisibleChanged -= new GameListingWidget.GameDetailsVisibleChangedEventHandler(this.gameListingPane_GameDetailsVisibleChanged);
                gameListingPane.PlayerSelectionChanged -= new GameListingWidget.PlayerSelectionChangedEventHandler(this.gameListingPane_PlayerSelectionChanged);
                gameListingPane.PlayerDetailsVisibleChanged -= new GameListingWidget.PlayerDetailsVisibleChangedEventHandler(this.gameListingPane_PlayerDetailsVisibleChanged);
                // Same order as the chat pane: detach every handler, then free.
                gameListingPane.Free();

                // Mono's NotifyIcon is not in the components container, so the form does not
                // dispose it; left to the finalizer it removes the tray icon after the display
                // connection is gone.
                trayIcon.Dispose();

                // Cancelled the closing, allow it to continue happening
                if (e.Cancel)
                {
                    e.Cancel = false;
                }

                // Save the location and size of the window.
                if (WindowState == FormWindowState.Normal)
                {
                    // In the normal state the current bounds are the ones to keep.
                    JKLauncherApp.jklauncherSettings.MainFormLocation = Location;
                    JKLauncherApp.jklauncherSettings.MainFormWindowSize = Size;
                }
                else
                {
                    // When maximized or minimized, RestoreBounds holds the normal bounds, so a
                    // window closed while maximized reopens at its earlier normal size, with
                    // maximize reapplied from MainFormWindowState.
                    JKLauncherApp.jklauncherSettings.MainFormLocation = RestoreBounds.Location;
                    JKLauncherApp.jklauncherSettings.MainFormWindowSize = RestoreBounds.Size;
                }

                try
                {
                    // A failed save is ignored so that shutdown goes on and the registry restore
                    // below still runs.
                    JKLauncherApp.jklauncherSettingsDataSet.WriteXml(JKLauncherApp.SettingsFile);
                }
                catch
                {
                }

                // remove hacked registry keys.
                JKLauncherApp.registryJK.Restore();

            }
        }
		
        private void MainForm_SizeChanged(object sender, EventArgs e)
        {
            // Remember the window state for when the window is shown again.
            try
            {
                // Minimized is never stored, so the next start opens in the last normal or
                // maximized state; hiding to the tray uses Hide and does not change WindowState.
                if (WindowState != FormWindowState.Minimized)
                {
                    JKLauncherApp.jklauncherSettings.MainFormWindowState = WindowState;
                }
            }
            catch
            {
            }
        }

        private void trayIcon_MouseClick(object sender, MouseEventArgs e)
        {
            // Reset on every click so a flag left from an earlier opening cannot change how a
            // later double click is handled.
            jklauncherIsOpeningViaMouseClick = false;

            // Only a single left click opens the window; .NET counts it as zero Clicks and Mono as
            // one. A double click is handled separately in trayIcon_MouseDoubleClick.
            if (e.Button == MouseButtons.Left && e.Clicks <= 1)
            {
                if (!Visible)
                {
                    // Example: the window is hidden, the first click of a double click opens it
                    // and sets this flag, and the double-click event that follows calls Activate
                    // rather than Close.
                    jklauncherIsOpeningViaMouseClick = true;
                }

                // Called for visible windows as well, which brings an already shown window to the
                // front.
                OpenJKLauncher();
            }
        }

        private void trayIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // This is triggered if the window is opened by trayIcon_MouseClick.
            if (e.Button == MouseButtons.Left)
            {
                if (Visible)
                {
                    // With the window already visible, the first click resets the flag to false,
                    // so the double click calls Close, which hides to the tray because
                    // exitHasBeenChosen is false.
                    if (!jklauncherIsOpeningViaMouseClick)
                    {
                        Close();
                    }
                    else
                    {
                        Activate();
                    }
                }
            }
        }

        private void trayContextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Rechecked each time the tray menu opens, so Stop Scanning is enabled only while the
            // game pane reports an active scan.
            stopScanningToolStripMenuItem.Enabled = gameListingPane.ScanningIsActive();
        }

        private void jkLevelsTrayIconToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JKLauncherApp.jkOptionsWindow.ShowLevels();
        }

        private void jkModsTrayIconToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JKLauncherApp.jkOptionsWindow.ShowMods();
        }

        private void motsLevelsTrayIconToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JKLauncherApp.motsOptionsWindow.ShowLevels();
        }

        private void motsModsTrayIconToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JKLauncherApp.motsOptionsWindow.ShowMods();
        }

        private void openJKLauncherToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenJKLauncher();
        }

        private void closeJKLauncherToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void stopScanningToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gameListingPane.StopScanning();
        }

        private void exitJKLauncherToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Must be set before Close so that MainForm_FormClosing takes the shutdown branch
            // instead of hiding.
            exitHasBeenChosen = true;
            Close();
        }

        private void gamesAndPlayersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reverses gameListingPane_GameListingClosed: the game and player menus come back and
            // the show item is disabled while the pane is shown.
            gamesAndPlayersToolStripMenuItem.Enabled = false;
            gameToolStripMenuItem.Enabled = true;
            playerToolStripMenuItem.Enabled = true;
            mainFormSplitContainer.Panel1Collapsed = false;
            // The container is hidden when both panes are closed, so it has to be made visible
            // again whenever either pane is shown.
            mainFormSplitContainer.Visible = true;
        }

        private void chatRoomsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            chatRoomsToolStripMenuItem.Enabled = false;
            // Reverses chatPane_ChatClosed.
            mainFormSplitContainer.Panel2Collapsed = false;
            mainFormSplitContainer.Visible = true;
        }

        private void JKLauncherOptionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Show followed by Activate also brings the window to the front when it is already
            // open.
            JKLauncherApp.JKLauncherOptionsWindow.Show();
            JKLauncherApp.JKLauncherOptionsWindow.Activate();
        }

        private void JKLauncherThemesToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void JKLauncherUpdateToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void hostGameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shared by the Game menu item and the tray item of the same name.
            gameListingPane.ShowHostGameWindow();
        }

        private void joinGameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gameListingPane.ShowJoinGameWindow();
        }

        private void showGameInfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gameListingPane.ShowGameDetailsWindow();
        }

        private void enterIPAddressToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gameListingPane.EnterIPAddress();
        }

        private void pasteIPAddressToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gameListingPane.PasteIPAddress();
        }

        private void copyIPAddressToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gameListingPane.CopyServerIPAddress();
        }

        private void deleteIPAddressToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gameListingPane.DeleteIPAddress();
        }

        ////////////////////////////////////////////////////////////////////////////////////////////////////////

        private void showGamingRoomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.chatPane.ShowGamingRoom();
            // Stays disabled until chatPane_ChatRoomClosed receives the room name "Gaming".
            JoinGamingRoomToolStripMenuItem.Enabled = false;
        }

        private void showEditingRoomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.chatPane.ShowEditingRoom();
            // Re-enabled only when the room name "Editing" comes back through ChatRoomClosed.
            JoinEditingRoomToolStripMenuItem.Enabled = false;
        }

        private void showChattingRoomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.chatPane.ShowChattingRoom();
            // Re-enabled only when the room name "Chatting" comes back through ChatRoomClosed.
            JoinChattingRoomToolStripMenuItem.Enabled = false;
        }

        private void changeNicknameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.chatPane.ShowChangeNicknameWindow();
        }

        private void ChatOptionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.chatPane.ShowChatOptionsWindow();
        }

        ////////////////////////////////////////////////////////////////////////////////////////////////////////

        private void showPlayerInfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gameListingPane.ShowPlayerDetailsWindow();
        }

        private void copyPlayerAddressToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gameListingPane.CopyPlayerIPAddress();
        }

        private void jkOptionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JKLauncherApp.jkOptionsWindow.ShowGeneralOptions();
        }

        private void jkLevelsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JKLauncherApp.jkOptionsWindow.ShowLevels();
        }

        private void jkModsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JKLauncherApp.jkOptionsWindow.ShowMods();
        }

        private void jkPatchesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JKLauncherApp.jkOptionsWindow.ShowPatches();
        }

        private void jkInstallReinstallToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Show then Activate brings an install window that is already open to the front.
            JKLauncherApp.jkInstallWindow.Show();
            JKLauncherApp.jkInstallWindow.Activate();
        }

        private void motsOptionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JKLauncherApp.motsOptionsWindow.ShowGeneralOptions();
        }

        private void motsLevelsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JKLauncherApp.motsOptionsWindow.ShowLevels();
        }

        private void motsModsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JKLauncherApp.motsOptionsWindow.ShowMods();
        }

        private void motsPatchesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JKLauncherApp.motsOptionsWindow.ShowPatches();
        }

        private void MotsInstallReinstallToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void aboutJKLauncherToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Setting Visible shows the single About instance again.
            aboutWindow.Visible = true;
            aboutWindow.Activate();
        }

        private void gameListingPane_GameListingClosed(object sender, EventArgs eventArgs)
        {
            gamesAndPlayersToolStripMenuItem.Enabled = true;
            gameToolStripMenuItem.Enabled = false;
            playerToolStripMenuItem.Enabled = false;
            // If the chat panel is already collapsed, closing the game panel leaves nothing to
            // show, so the whole container is hidden.
            if (mainFormSplitContainer.Panel2Collapsed)
            {
                mainFormSplitContainer.Visible = false;
            }
            mainFormSplitContainer.Panel1Collapsed = true;
            // Any running scan is stopped when the listing is closed.
            gameListingPane.StopScanning();
        }

        private void gameListingPane_GameSelectionChanged(object sender, GameSelectionChangedEventArgs eventArgs)
        {
            // Join needs an active game; copying needs any selected game; deleting is offered only
            // for entries from the direct scanner.
            joinGameToolStripMenuItem.Enabled = eventArgs.GameIsActive;
            copyIPAddressToolStripMenuItem.Enabled = eventArgs.GameIsSelected;
            deleteIPAddressToolStripMenuItem.Enabled = eventArgs.GameUsesDirectScanner;
        }

        private void gameListingPane_GameInserted(object sender, EventArgs e)
        {
            // A new toast window is created for each inserted game.
            ToastForm toastForm = new ToastForm(5000, "New Game", "A new game has started.");
            JKLauncherApp.PlaySound("Resources\\GameInserted_Respawn");
            toastForm.Show();
        }

        private void gameListingPane_GameEntered(object sender, GameEnteredEventArgs eventArgs)
        {
            // Both Host Game items, in the tray and in the Game menu, are disabled while a game is
            // entered.
            hostGameToolStripMenuItem.Enabled = !eventArgs.GameIsEntered;
            gameHostGameToolStripMenuItem.Enabled = !eventArgs.GameIsEntered;

            // && binds tighter than ||, so the JK setting applies when GameIsJk is true and the
            // MotS setting otherwise; e.g. entering a MotS game with only the JK option checked
            // leaves the window as it is.
            if (eventArgs.GameIsJk && JKLauncherApp.jklauncherSettings.JkCloseJKLauncherWhenGameEnteredIsChecked || !eventArgs.GameIsJk && JKLauncherApp.jklauncherSettings.MotsCloseJKLauncherWhenGameEnteredIsChecked)
            {
                if (eventArgs.GameIsEntered)
                {
                    // Hide all windows
                    for (int i = 0; i < this.OwnedForms.Length; i++)
                    {
                        this.OwnedForms[i].Hide();
                    }
                    JKLauncherApp.motsOptionsWindow.Hide();
                    JKLauncherApp.jkOptionsWindow.Hide();
                    Hide();
                    openJKLauncherToolStripMenuItem.Enabled = true;
                    closeJKLauncherToolStripMenuItem.Enabled = false;
                }
                else
                {
                    // Leaving the game reopens the window only when that same per-game setting is
                    // on.
                    OpenJKLauncher();
                }
            }
        }

        private void gameListingPane_GameDetailsVisibleChanged(Object sender)
        {
            SplitContainer gameAndDetailsSplitContainer = (SplitContainer)sender;
            // The sender is the pane's game/details split container; Show Game Details is enabled
            // only while the details panel is collapsed.
            showGameInfoToolStripMenuItem.Enabled = gameAndDetailsSplitContainer.Panel2Collapsed;
        }

        private void gameListingPane_PlayerSelectionChanged(object sender, PlayerSelectionChangedEventArgs eventArgs)
        {
            copyPlayerAddressToolStripMenuItem.Enabled = eventArgs.PlayerIsSelected;
        }

        private void gameListingPane_PlayerDetailsVisibleChanged(Object sender)
        {
            SplitContainer playerAndDetailsSplitContainer = (SplitContainer)sender;
            // Same rule for players: the item is enabled while the details panel is collapsed.
            showPlayerInfoToolStripMenuItem.Enabled = playerAndDetailsSplitContainer.Panel2Collapsed;
        }

        private void chatPane_ChatClosed(object sender)
        {
            chatRoomsToolStripMenuItem.Enabled = true;
            // Mirror of gameListingPane_GameListingClosed: hide the container when the game panel
            // is also collapsed.
            if (mainFormSplitContainer.Panel1Collapsed)
            {
                mainFormSplitContainer.Visible = false;
            }
            mainFormSplitContainer.Panel2Collapsed = true;
        }

        private void chatPane_ChatRoomClosed(object sender, ChatRoomEventArgs eventArgs)
        {
            // Names are compared exactly and case-sensitively; any other room name leaves every
            // item unchanged.
            if (eventArgs.RoomName == "Gaming")
            {
                JoinGamingRoomToolStripMenuItem.Enabled = true;
            }
            else if (eventArgs.RoomName == "Editing")
            {
                JoinEditingRoomToolStripMenuItem.Enabled = true;
            }
            else if (eventArgs.RoomName == "Chatting")
            {
                JoinChattingRoomToolStripMenuItem.Enabled = true;
            }
        }

        private void chatPane_ChatCopied(object sender, ChatCopiedEventArgs eventArgs)
        {
            // The copied text is always pasted as an address; the direct scanner starts only when
            // that text is exactly "StartScanner".
            gameListingPane.PasteIPAddress();
            if (eventArgs.PastedText == "StartScanner")
            {
                gameListingPane.StartDirectScanning();
            }
        }

        private void OpenJKLauncher()
        {
            // Used by the tray click, the tray Show item and leaving an entered game.
            ShowInTaskbar = true;
            Show();
            Activate();
            if (WindowState == FormWindowState.Minimized)
            {
                // Show alone does not undo a minimize, so the window is restored to normal here.
                WindowState = FormWindowState.Normal;
            }
            openJKLauncherToolStripMenuItem.Enabled = false;
            closeJKLauncherToolStripMenuItem.Enabled = true;
        }

        private int ReverseCompareFolderInfos(DirectoryInfo folderInfo1, DirectoryInfo folderInfo2)
        {
            return string.Compare(folderInfo2.Name, folderInfo1.Name);
        }

        private void mainFormSplitContainer_SplitterMoved(object sender, System.Windows.Forms.SplitterEventArgs e)
        {
            try
            {
                // Stored as a fraction so the split scales with the window, e.g. 248 / 488 is
                // about 0.508; the constructor multiplies it back by the new height. Failures are
                // ignored.
                JKLauncherApp.jklauncherSettings.MainFormSplitterPercentage = (float)mainFormSplitContainer.SplitterDistance / mainFormSplitContainer.Height;
            }
            catch
            {
            }
        }

        private void SetDefaultSettings()
        {
            // Clears any rows a failed read left behind, then adds one new row with column
            // defaults as the only row, so the constructor's Rows[0] finds it on the next start.
            JKLauncherApp.jklauncherSettingsDataSet.JKLauncherSettings.Clear();
            JKLauncherApp.jklauncherSettings = JKLauncherApp.jklauncherSettingsDataSet.JKLauncherSettings.NewJKLauncherSettingsRow();
            JKLauncherApp.jklauncherSettingsDataSet.JKLauncherSettings.AddJKLauncherSettingsRow(JKLauncherApp.jklauncherSettings);

            // Save the file. This will help when we the user updates the application and uses the same settings file.
            JKLauncherApp.jklauncherSettingsDataSet.WriteXml(JKLauncherApp.SettingsFile);

            // Save the file again. This will help if one day we update JKLauncher and add more elements to the structure, then the nodes will get created.
            JKLauncherApp.jklauncherSettingsDataSet.WriteXml(JKLauncherApp.SettingsFile);
        }
    }
}
