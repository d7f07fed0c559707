namespace JKLauncher
{
	partial class MainForm
	{
		private System.Windows.Forms.MenuStrip mainMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem gamesAndPlayersToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem chatRoomsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem gameToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem gameHostGameToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem joinGameToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator enterIPAddressToolStripSeparator;
		private System.Windows.Forms.ToolStripMenuItem enterIPAddressToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem pasteIPAddressToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem copyIPAddressToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator deleteIPAddressToolStripSeparator;
		private System.Windows.Forms.ToolStripMenuItem deleteIPAddressToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem jKToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem jkGeneralOptionsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem jkLevelsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem jkModsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem jkPatchesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem motSToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem motsGeneralOptionsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem motsLevelsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem motsModsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem motsPatchesToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator optionsToolStripSeparator;
		private System.Windows.Forms.ToolStripMenuItem skinsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem updateToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem JKLauncherOptionsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem jkInstallReinstallToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem aboutJKLauncherToolStripMenuItem;
		private System.Windows.Forms.SplitContainer mainFormSplitContainer;
		private System.Windows.Forms.NotifyIcon trayIcon;
		private System.Windows.Forms.ContextMenuStrip trayContextMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem exitJKLauncherToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem openJKLauncherToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem closeJKLauncherToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator openJKLauncherToolStripSeparator;
		private System.Windows.Forms.ToolStripMenuItem showGameInfoToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem playerToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem copyPlayerAddressToolStripMenuItem;
		private System.Windows.Forms.ContextMenuStrip chatAccountsTabContextMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem chatAccountsCloseToolStripMenuItem;
		private System.Windows.Forms.ContextMenuStrip chatServerContextMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem chatServerLogoutToolStripMenuItem;
		private System.Windows.Forms.ContextMenuStrip chatRoomContextMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem chatRoomCloseToolStripMenuItem;
		private System.Windows.Forms.ContextMenuStrip chatServerLogContextMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem chatServerLogCloseToolStripMenuItem;
		private System.Windows.Forms.ContextMenuStrip chatPrivateMessageContextMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem chatPrivateMessageCloseToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem hostGameToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator exitJKLauncherToolStripSeparator;
		private System.Windows.Forms.ToolStripMenuItem jkModsTrayIconToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem stopScanningToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem motsInstallReinstallToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem jkLevelsTrayIconToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem showPlayerInfoToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator copyPlayerAddressToolStripSeparator;
		private System.Windows.Forms.ToolStripSeparator jkLevelsTrayIconToolStripSeparator;
		private System.Windows.Forms.ToolStripMenuItem motsModsTrayIconToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem motsLevelsTrayIconToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem chatToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem JoinGamingRoomToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem JoinEditingRoomToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem JoinChattingRoomToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem changeNicknameToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ChatOptionsToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator changeNicknameToolStripSeparator;
		private System.Windows.Forms.ToolStripSeparator updateToolStripSeparator;
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		#region Windows Forms Designer generated code
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.mainMenuStrip = new System.Windows.Forms.MenuStrip();
			this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.gamesAndPlayersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.chatRoomsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.optionsToolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.JKLauncherOptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.skinsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.updateToolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.updateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.gameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.gameHostGameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.joinGameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.showGameInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.enterIPAddressToolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.enterIPAddressToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pasteIPAddressToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.copyIPAddressToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.deleteIPAddressToolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.deleteIPAddressToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.playerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.showPlayerInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.copyPlayerAddressToolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.copyPlayerAddressToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.chatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.JoinGamingRoomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.JoinEditingRoomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.JoinChattingRoomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.changeNicknameToolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.changeNicknameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ChatOptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.jKToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.jkGeneralOptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.jkLevelsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.jkModsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.jkPatchesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.jkInstallReinstallToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.motSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.motsGeneralOptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.motsLevelsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.motsModsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.motsPatchesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.motsInstallReinstallToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutJKLauncherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.mainFormSplitContainer = new System.Windows.Forms.SplitContainer();
			this.trayIcon = new System.Windows.Forms.NotifyIcon(this.components);
			this.trayContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.hostGameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.jkLevelsTrayIconToolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.jkLevelsTrayIconToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.jkModsTrayIconToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.motsLevelsTrayIconToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.motsModsTrayIconToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openJKLauncherToolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.openJKLauncherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.closeJKLauncherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.stopScanningToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exitJKLauncherToolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.exitJKLauncherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.chatAccountsTabContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.chatAccountsCloseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.chatServerContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.chatServerLogoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.chatRoomContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.chatRoomCloseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.chatServerLogContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.chatServerLogCloseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.chatPrivateMessageContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.chatPrivateMessageCloseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.mainMenuStrip.SuspendLayout();
			this.mainFormSplitContainer.SuspendLayout();
			this.trayContextMenuStrip.SuspendLayout();
			this.chatAccountsTabContextMenuStrip.SuspendLayout();
			this.chatServerContextMenuStrip.SuspendLayout();
			this.chatRoomContextMenuStrip.SuspendLayout();
			this.chatServerLogContextMenuStrip.SuspendLayout();
			this.chatPrivateMessageContextMenuStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainMenuStrip
			// 
			this.mainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.viewToolStripMenuItem,
									this.gameToolStripMenuItem,
									this.playerToolStripMenuItem,
									this.chatToolStripMenuItem,
									this.jKToolStripMenuItem,
									this.motSToolStripMenuItem,
									this.helpToolStripMenuItem});
			this.mainMenuStrip.Location = new System.Drawing.Point(0, 0);
			this.mainMenuStrip.Name = "mainMenuStrip";
			this.mainMenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.mainMenuStrip.Size = new System.Drawing.Size(913, 24);
			this.mainMenuStrip.TabIndex = 0;
			this.mainMenuStrip.Text = "menuStrip1";
			// 
			// viewToolStripMenuItem
			// 
			this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.gamesAndPlayersToolStripMenuItem,
									this.chatRoomsToolStripMenuItem,
									this.optionsToolStripSeparator,
									this.JKLauncherOptionsToolStripMenuItem,
									this.skinsToolStripMenuItem,
									this.updateToolStripSeparator,
									this.updateToolStripMenuItem});
			this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
			this.viewToolStripMenuItem.Size = new System.Drawing.Size(76, 20);
			this.viewToolStripMenuItem.Text = "JKLauncher";
			// 
			// gamesAndPlayersToolStripMenuItem
			// 
			this.gamesAndPlayersToolStripMenuItem.Enabled = false;
			this.gamesAndPlayersToolStripMenuItem.Name = "gamesAndPlayersToolStripMenuItem";
			this.gamesAndPlayersToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
			this.gamesAndPlayersToolStripMenuItem.Text = "Show Games and Players";
			this.gamesAndPlayersToolStripMenuItem.Click += new System.EventHandler(this.gamesAndPlayersToolStripMenuItem_Click);
			// 
			// chatRoomsToolStripMenuItem
			// 
			this.chatRoomsToolStripMenuItem.Enabled = false;
			this.chatRoomsToolStripMenuItem.Name = "chatRoomsToolStripMenuItem";
			this.chatRoomsToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
			this.chatRoomsToolStripMenuItem.Text = "Show Chat Rooms";
			this.chatRoomsToolStripMenuItem.Click += new System.EventHandler(this.chatRoomsToolStripMenuItem_Click);
			// 
			// optionsToolStripSeparator
			// 
			this.optionsToolStripSeparator.Name = "optionsToolStripSeparator";
			this.optionsToolStripSeparator.Size = new System.Drawing.Size(195, 6);
			// 
			// JKLauncherOptionsToolStripMenuItem
			// 
			this.JKLauncherOptionsToolStripMenuItem.Name = "JKLauncherOptionsToolStripMenuItem";
			this.JKLauncherOptionsToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
			this.JKLauncherOptionsToolStripMenuItem.Text = "Options";
			this.JKLauncherOptionsToolStripMenuItem.Click += new System.EventHandler(this.JKLauncherOptionsToolStripMenuItem_Click);
			// 
			// skinsToolStripMenuItem
			// 
			this.skinsToolStripMenuItem.Name = "skinsToolStripMenuItem";
			this.skinsToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
			this.skinsToolStripMenuItem.Text = "Themes";
			this.skinsToolStripMenuItem.Visible = false;
			this.skinsToolStripMenuItem.Click += new System.EventHandler(this.JKLauncherThemesToolStripMenuItem_Click);
			// 
			// updateToolStripSeparator
			// 
			this.updateToolStripSeparator.Name = "updateToolStripSeparator";
			this.updateToolStripSeparator.Size = new System.Drawing.Size(195, 6);
			this.updateToolStripSeparator.Visible = false;
			// 
			// updateToolStripMenuItem
			// 
			this.updateToolStripMenuItem.Name = "updateToolStripMenuItem";
			this.updateToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
			this.updateToolStripMenuItem.Text = "Update...";
			this.updateToolStripMenuItem.Visible = false;
			this.updateToolStripMenuItem.Click += new System.EventHandler(this.JKLauncherUpdateToolStripMenuItem_Click);
			// 
			// gameToolStripMenuItem
			// 
			this.gameToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.gameHostGameToolStripMenuItem,
									this.joinGameToolStripMenuItem,
									this.showGameInfoToolStripMenuItem,
									this.enterIPAddressToolStripSeparator,
									this.enterIPAddressToolStripMenuItem,
									this.pasteIPAddressToolStripMenuItem,
									this.copyIPAddressToolStripMenuItem,
									this.deleteIPAddressToolStripSeparator,
									this.deleteIPAddressToolStripMenuItem});
			this.gameToolStripMenuItem.Name = "gameToolStripMenuItem";
			this.gameToolStripMenuItem.Size = new System.Drawing.Size(47, 20);
			this.gameToolStripMenuItem.Text = "Game";
			// 
			// gameHostGameToolStripMenuItem
			// 
			this.gameHostGameToolStripMenuItem.Name = "gameHostGameToolStripMenuItem";
			this.gameHostGameToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
			this.gameHostGameToolStripMenuItem.Text = "Host Game...";
			this.gameHostGameToolStripMenuItem.Click += new System.EventHandler(this.hostGameToolStripMenuItem_Click);
			// 
			// joinGameToolStripMenuItem
			// 
			this.joinGameToolStripMenuItem.Enabled = false;
			this.joinGameToolStripMenuItem.Name = "joinGameToolStripMenuItem";
			this.joinGameToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
			this.joinGameToolStripMenuItem.Text = "Join Game...";
			this.joinGameToolStripMenuItem.Click += new System.EventHandler(this.joinGameToolStripMenuItem_Click);
			// 
			// showGameInfoToolStripMenuItem
			// 
			this.showGameInfoToolStripMenuItem.Name = "showGameInfoToolStripMenuItem";
			this.showGameInfoToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
			this.showGameInfoToolStripMenuItem.Text = "Show Game Details";
			this.showGameInfoToolStripMenuItem.Click += new System.EventHandler(this.showGameInfoToolStripMenuItem_Click);
			// 
			// enterIPAddressToolStripSeparator
			// 
			this.enterIPAddressToolStripSeparator.Name = "enterIPAddressToolStripSeparator";
			this.enterIPAddressToolStripSeparator.Size = new System.Drawing.Size(167, 6);
			// 
			// enterIPAddressToolStripMenuItem
			// 
			this.enterIPAddressToolStripMenuItem.Name = "enterIPAddressToolStripMenuItem";
			this.enterIPAddressToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
			this.enterIPAddressToolStripMenuItem.Text = "Enter IP Address...";
			this.enterIPAddressToolStripMenuItem.Click += new System.EventHandler(this.enterIPAddressToolStripMenuItem_Click);
			// 
			// pasteIPAddressToolStripMenuItem
			// 
			this.pasteIPAddressToolStripMenuItem.Name = "pasteIPAddressToolStripMenuItem";
			this.pasteIPAddressToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
			this.pasteIPAddressToolStripMenuItem.Text = "Paste IP Address";
			this.pasteIPAddressToolStripMenuItem.Click += new System.EventHandler(this.pasteIPAddressToolStripMenuItem_Click);
			// 
			// copyIPAddressToolStripMenuItem
			// 
			this.copyIPAddressToolStripMenuItem.Enabled = false;
			this.copyIPAddressToolStripMenuItem.Name = "copyIPAddressToolStripMenuItem";
			this.copyIPAddressToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
			this.copyIPAddressToolStripMenuItem.Text = "Copy IP Address";
			this.copyIPAddressToolStripMenuItem.Click += new System.EventHandler(this.copyIPAddressToolStripMenuItem_Click);
			// 
			// deleteIPAddressToolStripSeparator
			// 
			this.deleteIPAddressToolStripSeparator.Name = "deleteIPAddressToolStripSeparator";
			this.deleteIPAddressToolStripSeparator.Size = new System.Drawing.Size(167, 6);
			// 
			// deleteIPAddressToolStripMenuItem
			// 
			this.deleteIPAddressToolStripMenuItem.Enabled = false;
			this.deleteIPAddressToolStripMenuItem.Name = "deleteIPAddressToolStripMenuItem";
			this.deleteIPAddressToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
			this.deleteIPAddressToolStripMenuItem.Text = "Delete IP Address";
			this.deleteIPAddressToolStripMenuItem.Click += new System.EventHandler(this.deleteIPAddressToolStripMenuItem_Click);
			// 
			// playerToolStripMenuItem
			// 
			this.playerToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.showPlayerInfoToolStripMenuItem,
									this.copyPlayerAddressToolStripSeparator,
									this.copyPlayerAddressToolStripMenuItem});
			this.playerToolStripMenuItem.Name = "playerToolStripMenuItem";
			this.playerToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
			this.playerToolStripMenuItem.Text = "Player";
			// 
			// showPlayerInfoToolStripMenuItem
			// 
			this.showPlayerInfoToolStripMenuItem.Name = "showPlayerInfoToolStripMenuItem";
			this.showPlayerInfoToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
			this.showPlayerInfoToolStripMenuItem.Text = "Show Player Details";
			this.showPlayerInfoToolStripMenuItem.Click += new System.EventHandler(this.showPlayerInfoToolStripMenuItem_Click);
			// 
			// copyPlayerAddressToolStripSeparator
			// 
			this.copyPlayerAddressToolStripSeparator.Name = "copyPlayerAddressToolStripSeparator";
			this.copyPlayerAddressToolStripSeparator.Size = new System.Drawing.Size(168, 6);
			// 
			// copyPlayerAddressToolStripMenuItem
			// 
			this.copyPlayerAddressToolStripMenuItem.Enabled = false;
			this.copyPlayerAddressToolStripMenuItem.Name = "copyPlayerAddressToolStripMenuItem";
			this.copyPlayerAddressToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
			this.copyPlayerAddressToolStripMenuItem.Text = "Copy IP Address";
			this.copyPlayerAddressToolStripMenuItem.Click += new System.EventHandler(this.copyPlayerAddressToolStripMenuItem_Click);
			// 
			// chatToolStripMenuItem
			// 
			this.chatToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.JoinGamingRoomToolStripMenuItem,
									this.JoinEditingRoomToolStripMenuItem,
									this.JoinChattingRoomToolStripMenuItem,
									this.changeNicknameToolStripSeparator,
									this.changeNicknameToolStripMenuItem,
									this.ChatOptionsToolStripMenuItem});
			this.chatToolStripMenuItem.Name = "chatToolStripMenuItem";
			this.chatToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
			this.chatToolStripMenuItem.Text = "Chat";
			// 
			// JoinGamingRoomToolStripMenuItem
			// 
			this.JoinGamingRoomToolStripMenuItem.Name = "JoinGamingRoomToolStripMenuItem";
			this.JoinGamingRoomToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
			this.JoinGamingRoomToolStripMenuItem.Text = "Join Gaming Room";
			this.JoinGamingRoomToolStripMenuItem.Click += new System.EventHandler(this.showGamingRoomToolStripMenuItem_Click);
			// 
			// JoinEditingRoomToolStripMenuItem
			// 
			this.JoinEditingRoomToolStripMenuItem.Name = "JoinEditingRoomToolStripMenuItem";
			this.JoinEditingRoomToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
			this.JoinEditingRoomToolStripMenuItem.Text = "Join Editing Room";
			this.JoinEditingRoomToolStripMenuItem.Click += new System.EventHandler(this.showEditingRoomToolStripMenuItem_Click);
			// 
			// JoinChattingRoomToolStripMenuItem
			// 
			this.JoinChattingRoomToolStripMenuItem.Name = "JoinChattingRoomToolStripMenuItem";
			this.JoinChattingRoomToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
			this.JoinChattingRoomToolStripMenuItem.Text = "Join Chatting Room";
			this.JoinChattingRoomToolStripMenuItem.Click += new System.EventHandler(this.showChattingRoomToolStripMenuItem_Click);
			// 
			// changeNicknameToolStripSeparator
			// 
			this.changeNicknameToolStripSeparator.Name = "changeNicknameToolStripSeparator";
			this.changeNicknameToolStripSeparator.Size = new System.Drawing.Size(171, 6);
			// 
			// changeNicknameToolStripMenuItem
			// 
			this.changeNicknameToolStripMenuItem.Name = "changeNicknameToolStripMenuItem";
			this.changeNicknameToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
			this.changeNicknameToolStripMenuItem.Text = "Change Nickname...";
			this.changeNicknameToolStripMenuItem.Click += new System.EventHandler(this.changeNicknameToolStripMenuItem_Click);
			// 
			// ChatOptionsToolStripMenuItem
			// 
			this.ChatOptionsToolStripMenuItem.Name = "ChatOptionsToolStripMenuItem";
			this.ChatOptionsToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
			this.ChatOptionsToolStripMenuItem.Text = "Chat Options";
			this.ChatOptionsToolStripMenuItem.Click += new System.EventHandler(this.ChatOptionsToolStripMenuItem_Click);
			// 
			// jKToolStripMenuItem
			// 
			this.jKToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.jkGeneralOptionsToolStripMenuItem,
									this.jkLevelsToolStripMenuItem,
									this.jkModsToolStripMenuItem,
									this.jkPatchesToolStripMenuItem,
									this.jkInstallReinstallToolStripMenuItem});
			this.jKToolStripMenuItem.Name = "jKToolStripMenuItem";
			this.jKToolStripMenuItem.Size = new System.Drawing.Size(31, 20);
			this.jKToolStripMenuItem.Text = "JK";
			// 
			// jkGeneralOptionsToolStripMenuItem
			// 
			this.jkGeneralOptionsToolStripMenuItem.Name = "jkGeneralOptionsToolStripMenuItem";
			this.jkGeneralOptionsToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
			this.jkGeneralOptionsToolStripMenuItem.Text = "General Options";
			this.jkGeneralOptionsToolStripMenuItem.Click += new System.EventHandler(this.jkOptionsToolStripMenuItem_Click);
			// 
			// jkLevelsToolStripMenuItem
			// 
			this.jkLevelsToolStripMenuItem.Name = "jkLevelsToolStripMenuItem";
			this.jkLevelsToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
			this.jkLevelsToolStripMenuItem.Text = "Levels";
			this.jkLevelsToolStripMenuItem.Click += new System.EventHandler(this.jkLevelsToolStripMenuItem_Click);
			// 
			// jkModsToolStripMenuItem
			// 
			this.jkModsToolStripMenuItem.Name = "jkModsToolStripMenuItem";
			this.jkModsToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
			this.jkModsToolStripMenuItem.Text = "Mods";
			this.jkModsToolStripMenuItem.Click += new System.EventHandler(this.jkModsToolStripMenuItem_Click);
			// 
			// jkPatchesToolStripMenuItem
			// 
			this.jkPatchesToolStripMenuItem.Name = "jkPatchesToolStripMenuItem";
			this.jkPatchesToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
			this.jkPatchesToolStripMenuItem.Text = "Patches";
			this.jkPatchesToolStripMenuItem.Click += new System.EventHandler(this.jkPatchesToolStripMenuItem_Click);
			// 
			// jkInstallReinstallToolStripMenuItem
			// 
			this.jkInstallReinstallToolStripMenuItem.Name = "jkInstallReinstallToolStripMenuItem";
			this.jkInstallReinstallToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
			this.jkInstallReinstallToolStripMenuItem.Text = "Install / Reinstall...";
			this.jkInstallReinstallToolStripMenuItem.Click += new System.EventHandler(this.jkInstallReinstallToolStripMenuItem_Click);
			// 
			// motSToolStripMenuItem
			// 
			this.motSToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.motsGeneralOptionsToolStripMenuItem,
									this.motsLevelsToolStripMenuItem,
									this.motsModsToolStripMenuItem,
									this.motsPatchesToolStripMenuItem,
									this.motsInstallReinstallToolStripMenuItem});
			this.motSToolStripMenuItem.Name = "motSToolStripMenuItem";
			this.motSToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
			this.motSToolStripMenuItem.Text = "MotS";
			// 
			// motsGeneralOptionsToolStripMenuItem
			// 
			this.motsGeneralOptionsToolStripMenuItem.Name = "motsGeneralOptionsToolStripMenuItem";
			this.motsGeneralOptionsToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
			this.motsGeneralOptionsToolStripMenuItem.Text = "General Options";
			this.motsGeneralOptionsToolStripMenuItem.Click += new System.EventHandler(this.motsOptionsToolStripMenuItem_Click);
			// 
			// motsLevelsToolStripMenuItem
			// 
			this.motsLevelsToolStripMenuItem.Name = "motsLevelsToolStripMenuItem";
			this.motsLevelsToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
			this.motsLevelsToolStripMenuItem.Text = "Levels";
			this.motsLevelsToolStripMenuItem.Click += new System.EventHandler(this.motsLevelsToolStripMenuItem_Click);
			// 
			// motsModsToolStripMenuItem
			// 
			this.motsModsToolStripMenuItem.Name = "motsModsToolStripMenuItem";
			this.motsModsToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
			this.motsModsToolStripMenuItem.Text = "Mods";
			this.motsModsToolStripMenuItem.Click += new System.EventHandler(this.motsModsToolStripMenuItem_Click);
			// 
			// motsPatchesToolStripMenuItem
			// 
			this.motsPatchesToolStripMenuItem.Name = "motsPatchesToolStripMenuItem";
			this.motsPatchesToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
			this.motsPatchesToolStripMenuItem.Text = "Patches";
			this.motsPatchesToolStripMenuItem.Click += new System.EventHandler(this.motsPatchesToolStripMenuItem_Click);
			// 
			// motsInstallReinstallToolStripMenuItem
			// 
			this.motsInstallReinstallToolStripMenuItem.Name = "motsInstallReinstallToolStripMenuItem";
			this.motsInstallReinstallToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
			this.motsInstallReinstallToolStripMenuItem.Text = "Install / Reinstall...";
			this.motsInstallReinstallToolStripMenuItem.Click += new System.EventHandler(this.MotsInstallReinstallToolStripMenuItem_Click);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.aboutJKLauncherToolStripMenuItem});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
			this.helpToolStripMenuItem.Text = "Help";
			// 
			// aboutJKLauncherToolStripMenuItem
			// 
			this.aboutJKLauncherToolStripMenuItem.Name = "aboutJKLauncherToolStripMenuItem";
			this.aboutJKLauncherToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
			this.aboutJKLauncherToolStripMenuItem.Text = "About JKLauncher";
			this.aboutJKLauncherToolStripMenuItem.Click += new System.EventHandler(this.aboutJKLauncherToolStripMenuItem_Click);
			// 
			// mainFormSplitContainer
			// 
			this.mainFormSplitContainer.BackColor = System.Drawing.SystemColors.Control;
			this.mainFormSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mainFormSplitContainer.ForeColor = System.Drawing.SystemColors.ControlText;
			this.mainFormSplitContainer.Location = new System.Drawing.Point(0, 24);
			this.mainFormSplitContainer.Name = "mainFormSplitContainer";
			this.mainFormSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.mainFormSplitContainer.Panel1MinSize = 0;
			this.mainFormSplitContainer.Panel2MinSize = 0;
			this.mainFormSplitContainer.Size = new System.Drawing.Size(913, 488);
			this.mainFormSplitContainer.SplitterDistance = 248;
			this.mainFormSplitContainer.TabIndex = 1;
			this.mainFormSplitContainer.TabStop = false;
			this.mainFormSplitContainer.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.mainFormSplitContainer_SplitterMoved);
			// 
			// trayIcon
			// 
			this.trayIcon.ContextMenuStrip = this.trayContextMenuStrip;
			this.trayIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("trayIcon.Icon")));
			this.trayIcon.Text = "JKLauncher";
			this.trayIcon.Visible = true;
			this.trayIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.trayIcon_MouseClick);
			this.trayIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.trayIcon_MouseDoubleClick);
			// 
			// trayContextMenuStrip
			// 
			this.trayContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.hostGameToolStripMenuItem,
									this.jkLevelsTrayIconToolStripSeparator,
									this.jkLevelsTrayIconToolStripMenuItem,
									this.jkModsTrayIconToolStripMenuItem,
									this.motsLevelsTrayIconToolStripMenuItem,
									this.motsModsTrayIconToolStripMenuItem,
									this.openJKLauncherToolStripSeparator,
									this.openJKLauncherToolStripMenuItem,
									this.closeJKLauncherToolStripMenuItem,
									this.stopScanningToolStripMenuItem,
									this.exitJKLauncherToolStripSeparator,
									this.exitJKLauncherToolStripMenuItem});
			this.trayContextMenuStrip.Name = "trayContextMenuStrip";
			this.trayContextMenuStrip.Size = new System.Drawing.Size(185, 220);
			this.trayContextMenuStrip.Text = "Exit JKLauncher";
			this.trayContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.trayContextMenuStrip_Opening);
			// 
			// hostGameToolStripMenuItem
			// 
			this.hostGameToolStripMenuItem.Name = "hostGameToolStripMenuItem";
			this.hostGameToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
			this.hostGameToolStripMenuItem.Text = "Host Game...";
			this.hostGameToolStripMenuItem.Click += new System.EventHandler(this.hostGameToolStripMenuItem_Click);
			// 
			// jkLevelsTrayIconToolStripSeparator
			// 
			this.jkLevelsTrayIconToolStripSeparator.Name = "jkLevelsTrayIconToolStripSeparator";
			this.jkLevelsTrayIconToolStripSeparator.Size = new System.Drawing.Size(181, 6);
			// 
			// jkLevelsTrayIconToolStripMenuItem
			// 
			this.jkLevelsTrayIconToolStripMenuItem.Name = "jkLevelsTrayIconToolStripMenuItem";
			this.jkLevelsTrayIconToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
			this.jkLevelsTrayIconToolStripMenuItem.Text = "JK Levels";
			this.jkLevelsTrayIconToolStripMenuItem.Click += new System.EventHandler(this.jkLevelsTrayIconToolStripMenuItem_Click);
			// 
			// jkModsTrayIconToolStripMenuItem
			// 
			this.jkModsTrayIconToolStripMenuItem.Name = "jkModsTrayIconToolStripMenuItem";
			this.jkModsTrayIconToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
			this.jkModsTrayIconToolStripMenuItem.Text = "JK Mods";
			this.jkModsTrayIconToolStripMenuItem.Click += new System.EventHandler(this.jkModsTrayIconToolStripMenuItem_Click);
			// 
			// motsLevelsTrayIconToolStripMenuItem
			// 
			this.motsLevelsTrayIconToolStripMenuItem.Name = "motsLevelsTrayIconToolStripMenuItem";
			this.motsLevelsTrayIconToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
			this.motsLevelsTrayIconToolStripMenuItem.Text = "MotS Levels";
			this.motsLevelsTrayIconToolStripMenuItem.Click += new System.EventHandler(this.motsLevelsTrayIconToolStripMenuItem_Click);
			// 
			// motsModsTrayIconToolStripMenuItem
			// 
			this.motsModsTrayIconToolStripMenuItem.Name = "motsModsTrayIconToolStripMenuItem";
			this.motsModsTrayIconToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
			this.motsModsTrayIconToolStripMenuItem.Text = "MotS Mods";
			this.motsModsTrayIconToolStripMenuItem.Click += new System.EventHandler(this.motsModsTrayIconToolStripMenuItem_Click);
			// 
			// openJKLauncherToolStripSeparator
			// 
			this.openJKLauncherToolStripSeparator.Name = "openJKLauncherToolStripSeparator";
			this.openJKLauncherToolStripSeparator.Size = new System.Drawing.Size(181, 6);
			// 
			// openJKLauncherToolStripMenuItem
			// 
			this.openJKLauncherToolStripMenuItem.Name = "openJKLauncherToolStripMenuItem";
			this.openJKLauncherToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
			this.openJKLauncherToolStripMenuItem.Text = "Show";
			this.openJKLauncherToolStripMenuItem.Click += new System.EventHandler(this.openJKLauncherToolStripMenuItem_Click);
			// 
			// closeJKLauncherToolStripMenuItem
			// 
			this.closeJKLauncherToolStripMenuItem.Name = "closeJKLauncherToolStripMenuItem";
			this.closeJKLauncherToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
			this.closeJKLauncherToolStripMenuItem.Text = "Hide (Minimize to Tray)";
			this.closeJKLauncherToolStripMenuItem.Click += new System.EventHandler(this.closeJKLauncherToolStripMenuItem_Click);
			// 
			// stopScanningToolStripMenuItem
			// 
			this.stopScanningToolStripMenuItem.Name = "stopScanningToolStripMenuItem";
			this.stopScanningToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
			this.stopScanningToolStripMenuItem.Text = "Stop Scanning";
			this.stopScanningToolStripMenuItem.Click += new System.EventHandler(this.stopScanningToolStripMenuItem_Click);
			// 
			// exitJKLauncherToolStripSeparator
			// 
			this.exitJKLauncherToolStripSeparator.Name = "exitJKLauncherToolStripSeparator";
			this.exitJKLauncherToolStripSeparator.Size = new System.Drawing.Size(181, 6);
			// 
			// exitJKLauncherToolStripMenuItem
			// 
			this.exitJKLauncherToolStripMenuItem.Name = "exitJKLauncherToolStripMenuItem";
			this.exitJKLauncherToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
			this.exitJKLauncherToolStripMenuItem.Text = "Exit";
			this.exitJKLauncherToolStripMenuItem.Click += new System.EventHandler(this.exitJKLauncherToolStripMenuItem_Click);
			// 
			// chatAccountsTabContextMenuStrip
			// 
			this.chatAccountsTabContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.chatAccountsCloseToolStripMenuItem});
			this.chatAccountsTabContextMenuStrip.Name = "chatAccountsTabContextMenuStrip";
			this.chatAccountsTabContextMenuStrip.Size = new System.Drawing.Size(104, 26);
			// 
			// chatAccountsCloseToolStripMenuItem
			// 
			this.chatAccountsCloseToolStripMenuItem.Name = "chatAccountsCloseToolStripMenuItem";
			this.chatAccountsCloseToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
			this.chatAccountsCloseToolStripMenuItem.Text = "Close";
			// 
			// chatServerContextMenuStrip
			// 
			this.chatServerContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.chatServerLogoutToolStripMenuItem});
			this.chatServerContextMenuStrip.Name = "chatServerContextMenuStrip";
			this.chatServerContextMenuStrip.Size = new System.Drawing.Size(111, 26);
			// 
			// chatServerLogoutToolStripMenuItem
			// 
			this.chatServerLogoutToolStripMenuItem.Name = "chatServerLogoutToolStripMenuItem";
			this.chatServerLogoutToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
			this.chatServerLogoutToolStripMenuItem.Text = "Logout";
			// 
			// chatRoomContextMenuStrip
			// 
			this.chatRoomContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.chatRoomCloseToolStripMenuItem});
			this.chatRoomContextMenuStrip.Name = "chatRoomContextMenuStrip";
			this.chatRoomContextMenuStrip.Size = new System.Drawing.Size(201, 26);
			// 
			// chatRoomCloseToolStripMenuItem
			// 
			this.chatRoomCloseToolStripMenuItem.Name = "chatRoomCloseToolStripMenuItem";
			this.chatRoomCloseToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
			this.chatRoomCloseToolStripMenuItem.Text = "Close and Exit Chat Room";
			// 
			// chatServerLogContextMenuStrip
			// 
			this.chatServerLogContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.chatServerLogCloseToolStripMenuItem});
			this.chatServerLogContextMenuStrip.Name = "chatServerLogContextMenuStrip";
			this.chatServerLogContextMenuStrip.Size = new System.Drawing.Size(104, 26);
			// 
			// chatServerLogCloseToolStripMenuItem
			// 
			this.chatServerLogCloseToolStripMenuItem.Name = "chatServerLogCloseToolStripMenuItem";
			this.chatServerLogCloseToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
			this.chatServerLogCloseToolStripMenuItem.Text = "Close";
			// 
			// chatPrivateMessageContextMenuStrip
			// 
			this.chatPrivateMessageContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.chatPrivateMessageCloseToolStripMenuItem});
			this.chatPrivateMessageContextMenuStrip.Name = "chatPrivateMessageContextMenuStrip";
			this.chatPrivateMessageContextMenuStrip.Size = new System.Drawing.Size(104, 26);
			// 
			// chatPrivateMessageCloseToolStripMenuItem
			// 
			this.chatPrivateMessageCloseToolStripMenuItem.Name = "chatPrivateMessageCloseToolStripMenuItem";
			this.chatPrivateMessageCloseToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
			this.chatPrivateMessageCloseToolStripMenuItem.Text = "Close";
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
			this.CausesValidation = false;
			this.ClientSize = new System.Drawing.Size(913, 512);
			this.Controls.Add(this.mainFormSplitContainer);
			this.Controls.Add(this.mainMenuStrip);
			this.MainMenuStrip = this.mainMenuStrip;
			this.MinimumSize = new System.Drawing.Size(320, 240);
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "JKLauncher";
			this.SizeChanged += new System.EventHandler(this.MainForm_SizeChanged);
			this.Activated += new System.EventHandler(this.MainForm_Activated);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.mainMenuStrip.ResumeLayout(false);
			this.mainMenuStrip.PerformLayout();
			this.mainFormSplitContainer.ResumeLayout(false);
			this.trayContextMenuStrip.ResumeLayout(false);
			this.chatAccountsTabContextMenuStrip.ResumeLayout(false);
			this.chatServerContextMenuStrip.ResumeLayout(false);
			this.chatRoomContextMenuStrip.ResumeLayout(false);
			this.chatServerLogContextMenuStrip.ResumeLayout(false);
			this.chatPrivateMessageContextMenuStrip.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		#endregion
	}
}
