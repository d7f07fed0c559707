namespace JKLauncher
{
    partial class GameListingWidget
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.headerPanel = new System.Windows.Forms.Panel();
            this.gamesLabel = new System.Windows.Forms.Label();
            this.localScannerCheckBox = new System.Windows.Forms.CheckBox();
            this.internetScannerCheckBox = new System.Windows.Forms.CheckBox();
            this.directScannerCheckBox = new System.Windows.Forms.CheckBox();
            this.closeButton = new System.Windows.Forms.Button();
            this.gamesAndPlayersSplitContainer = new System.Windows.Forms.SplitContainer();
            this.gameAndDetailsSplitContainer = new System.Windows.Forms.SplitContainer();
            this.gamesDataGridView = new System.Windows.Forms.DataGridView();
            this.gameNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.episodeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.levelColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.playersColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.addressColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.scannerColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gameDetailsTextBox = new System.Windows.Forms.TextBox();
            this.gameDetailsCloseButton = new System.Windows.Forms.Button();
            this.playerAndDetailsSplitContainer = new System.Windows.Forms.SplitContainer();
            this.playersDataGridView = new System.Windows.Forms.DataGridView();
            this.playerNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.playerDetailsTextBox = new System.Windows.Forms.TextBox();
            this.playerDetailsCloseButton = new System.Windows.Forms.Button();
            this.gamesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.scanTimer = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.headerPanel.SuspendLayout();
            this.gamesAndPlayersSplitContainer.Panel1.SuspendLayout();
            this.gamesAndPlayersSplitContainer.Panel2.SuspendLayout();
            this.gamesAndPlayersSplitContainer.SuspendLayout();
            this.gameAndDetailsSplitContainer.Panel1.SuspendLayout();
            this.gameAndDetailsSplitContainer.Panel2.SuspendLayout();
            this.gameAndDetailsSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gamesDataGridView)).BeginInit();
            this.playerAndDetailsSplitContainer.Panel1.SuspendLayout();
            this.playerAndDetailsSplitContainer.Panel2.SuspendLayout();
            this.playerAndDetailsSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.playersDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gamesBindingSource)).BeginInit();
            this.SuspendLayout();
            //
            // headerPanel
            //
            this.headerPanel.Controls.Add(this.gamesLabel);
            this.headerPanel.Controls.Add(this.localScannerCheckBox);
            this.headerPanel.Controls.Add(this.internetScannerCheckBox);
            this.headerPanel.Controls.Add(this.directScannerCheckBox);
            this.headerPanel.Controls.Add(this.closeButton);
            this.headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerPanel.Location = new System.Drawing.Point(0, 0);
            this.headerPanel.Name = "headerPanel";
            this.headerPanel.Size = new System.Drawing.Size(700, 24);
            this.headerPanel.TabIndex = 0;
            //
            // gamesLabel
            //
            this.gamesLabel.AutoSize = true;
            this.gamesLabel.Location = new System.Drawing.Point(3, 5);
            this.gamesLabel.Name = "gamesLabel";
            this.gamesLabel.Size = new System.Drawing.Size(110, 13);
            this.gamesLabel.TabIndex = 0;
            this.gamesLabel.Text = "Games and Players";
            //
            // localScannerCheckBox
            //
            this.localScannerCheckBox.AutoSize = true;
            this.localScannerCheckBox.Location = new System.Drawing.Point(140, 3);
            this.localScannerCheckBox.Name = "localScannerCheckBox";
            this.localScannerCheckBox.Size = new System.Drawing.Size(52, 17);
            this.localScannerCheckBox.TabIndex = 1;
            this.localScannerCheckBox.Text = "Local";
            this.toolTip1.SetToolTip(this.localScannerCheckBox, "Scan this computer for games.");
            this.localScannerCheckBox.CheckedChanged += new System.EventHandler(this.scannerCheckBox_CheckedChanged);
            //
            // internetScannerCheckBox
            //
            this.internetScannerCheckBox.AutoSize = true;
            this.internetScannerCheckBox.Location = new System.Drawing.Point(210, 3);
            this.internetScannerCheckBox.Name = "internetScannerCheckBox";
            this.internetScannerCheckBox.Size = new System.Drawing.Size(62, 17);
            this.internetScannerCheckBox.TabIndex = 2;
            this.internetScannerCheckBox.Text = "Internet";
            this.toolTip1.SetToolTip(this.internetScannerCheckBox, "Scan the games listed by the JKLauncher server.");
            this.internetScannerCheckBox.CheckedChanged += new System.EventHandler(this.scannerCheckBox_CheckedChanged);
            //
            // directScannerCheckBox
            //
            this.directScannerCheckBox.AutoSize = true;
            this.directScannerCheckBox.Location = new System.Drawing.Point(290, 3);
            this.directScannerCheckBox.Name = "directScannerCheckBox";
            this.directScannerCheckBox.Size = new System.Drawing.Size(54, 17);
            this.directScannerCheckBox.TabIndex = 3;
            this.directScannerCheckBox.Text = "Direct";
            this.toolTip1.SetToolTip(this.directScannerCheckBox, "Scan the IP addresses you entered.");
            this.directScannerCheckBox.CheckedChanged += new System.EventHandler(this.scannerCheckBox_CheckedChanged);
            //
            // closeButton
            //
            this.closeButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.closeButton.Location = new System.Drawing.Point(676, 0);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(24, 24);
            this.closeButton.TabIndex = 4;
            this.closeButton.Text = "X";
            this.toolTip1.SetToolTip(this.closeButton, "Close the games and players.");
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            //
            // gamesAndPlayersSplitContainer
            //
            this.gamesAndPlayersSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gamesAndPlayersSplitContainer.Location = new System.Drawing.Point(0, 24);
            this.gamesAndPlayersSplitContainer.Name = "gamesAndPlayersSplitContainer";
            this.gamesAndPlayersSplitContainer.Panel1.Controls.Add(this.gameAndDetailsSplitContainer);
            this.gamesAndPlayersSplitContainer.Panel2.Controls.Add(this.playerAndDetailsSplitContainer);
            this.gamesAndPlayersSplitContainer.Size = new System.Drawing.Size(700, 226);
            this.gamesAndPlayersSplitContainer.SplitterDistance = 560;
            this.gamesAndPlayersSplitContainer.TabIndex = 1;
            this.gamesAndPlayersSplitContainer.TabStop = false;
            //
            // gameAndDetailsSplitContainer
            //
            this.gameAndDetailsSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gameAndDetailsSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gameAndDetailsSplitContainer.Name = "gameAndDetailsSplitContainer";
            this.gameAndDetailsSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.gameAndDetailsSplitContainer.Panel1.Controls.Add(this.gamesDataGridView);
            this.gameAndDetailsSplitContainer.Panel2.Controls.Add(this.gameDetailsTextBox);
            this.gameAndDetailsSplitContainer.Panel2.Controls.Add(this.gameDetailsCloseButton);
            this.gameAndDetailsSplitContainer.Panel2Collapsed = true;
            this.gameAndDetailsSplitContainer.Size = new System.Drawing.Size(560, 226);
            this.gameAndDetailsSplitContainer.SplitterDistance = 100;
            this.gameAndDetailsSplitContainer.TabIndex = 0;
            this.gameAndDetailsSplitContainer.TabStop = false;
            //
            // gamesDataGridView
            //
            this.gamesDataGridView.AllowUserToAddRows = false;
            this.gamesDataGridView.AllowUserToDeleteRows = false;
            this.gamesDataGridView.AllowUserToResizeRows = false;
            this.gamesDataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gamesDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gamesDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gameNameColumn,
            this.episodeColumn,
            this.levelColumn,
            this.gameColumn,
            this.playersColumn,
            this.addressColumn,
            this.scannerColumn});
            this.gamesDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gamesDataGridView.Location = new System.Drawing.Point(0, 0);
            this.gamesDataGridView.MultiSelect = false;
            this.gamesDataGridView.Name = "gamesDataGridView";
            this.gamesDataGridView.ReadOnly = true;
            this.gamesDataGridView.RowHeadersVisible = false;
            this.gamesDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gamesDataGridView.Size = new System.Drawing.Size(560, 226);
            this.gamesDataGridView.TabIndex = 0;
            this.gamesDataGridView.SelectionChanged += new System.EventHandler(this.gamesDataGridView_SelectionChanged);
            this.gamesDataGridView.Sorted += new System.EventHandler(this.gamesDataGridView_Sorted);
            //
            // gameNameColumn
            //
            this.gameNameColumn.DataPropertyName = "Name";
            this.gameNameColumn.HeaderText = "Name";
            this.gameNameColumn.Name = "Name";
            this.gameNameColumn.ReadOnly = true;
            this.gameNameColumn.Width = 150;
            //
            // episodeColumn
            //
            this.episodeColumn.DataPropertyName = "Episode";
            this.episodeColumn.HeaderText = "Episode";
            this.episodeColumn.Name = "Episode";
            this.episodeColumn.ReadOnly = true;
            this.episodeColumn.Width = 110;
            //
            // levelColumn
            //
            this.levelColumn.DataPropertyName = "Level";
            this.levelColumn.HeaderText = "Level";
            this.levelColumn.Name = "Level";
            this.levelColumn.ReadOnly = true;
            this.levelColumn.Width = 110;
            //
            // gameColumn
            //
            this.gameColumn.DataPropertyName = "Game";
            this.gameColumn.HeaderText = "Game";
            this.gameColumn.Name = "Game";
            this.gameColumn.ReadOnly = true;
            this.gameColumn.Width = 45;
            //
            // playersColumn
            //
            this.playersColumn.DataPropertyName = "Players";
            this.playersColumn.HeaderText = "Players";
            this.playersColumn.Name = "Players";
            this.playersColumn.ReadOnly = true;
            this.playersColumn.Width = 50;
            //
            // addressColumn
            //
            this.addressColumn.DataPropertyName = "Address";
            this.addressColumn.HeaderText = "Address";
            this.addressColumn.Name = "Address";
            this.addressColumn.ReadOnly = true;
            this.addressColumn.Width = 100;
            //
            // scannerColumn
            //
            this.scannerColumn.DataPropertyName = "Scanner";
            this.scannerColumn.HeaderText = "Scanner";
            this.scannerColumn.Name = "Scanner";
            this.scannerColumn.ReadOnly = true;
            this.scannerColumn.Width = 60;
            //
            // gameDetailsTextBox
            //
            this.gameDetailsTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.gameDetailsTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gameDetailsTextBox.Multiline = true;
            this.gameDetailsTextBox.Name = "gameDetailsTextBox";
            this.gameDetailsTextBox.ReadOnly = true;
            this.gameDetailsTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gameDetailsTextBox.TabIndex = 1;
            //
            // gameDetailsCloseButton
            //
            this.gameDetailsCloseButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.gameDetailsCloseButton.Name = "gameDetailsCloseButton";
            this.gameDetailsCloseButton.Size = new System.Drawing.Size(560, 22);
            this.gameDetailsCloseButton.TabIndex = 0;
            this.gameDetailsCloseButton.Text = "Hide Game Details";
            this.gameDetailsCloseButton.Click += new System.EventHandler(this.gameDetailsCloseButton_Click);
            //
            // playerAndDetailsSplitContainer
            //
            this.playerAndDetailsSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.playerAndDetailsSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.playerAndDetailsSplitContainer.Name = "playerAndDetailsSplitContainer";
            this.playerAndDetailsSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.playerAndDetailsSplitContainer.Panel1.Controls.Add(this.playersDataGridView);
            this.playerAndDetailsSplitContainer.Panel2.Controls.Add(this.playerDetailsTextBox);
            this.playerAndDetailsSplitContainer.Panel2.Controls.Add(this.playerDetailsCloseButton);
            this.playerAndDetailsSplitContainer.Panel2Collapsed = true;
            this.playerAndDetailsSplitContainer.Size = new System.Drawing.Size(136, 226);
            this.playerAndDetailsSplitContainer.SplitterDistance = 100;
            this.playerAndDetailsSplitContainer.TabIndex = 0;
            this.playerAndDetailsSplitContainer.TabStop = false;
            //
            // playersDataGridView
            //
            this.playersDataGridView.AllowUserToAddRows = false;
            this.playersDataGridView.AllowUserToDeleteRows = false;
            this.playersDataGridView.AllowUserToResizeRows = false;
            this.playersDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.playersDataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.playersDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.playersDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.playerNameColumn});
            this.playersDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.playersDataGridView.Location = new System.Drawing.Point(0, 0);
            this.playersDataGridView.MultiSelect = false;
            this.playersDataGridView.Name = "playersDataGridView";
            this.playersDataGridView.ReadOnly = true;
            this.playersDataGridView.RowHeadersVisible = false;
            this.playersDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.playersDataGridView.Size = new System.Drawing.Size(136, 226);
            this.playersDataGridView.TabIndex = 0;
            this.playersDataGridView.SelectionChanged += new System.EventHandler(this.playersDataGridView_SelectionChanged);
            //
            // playerNameColumn
            //
            this.playerNameColumn.HeaderText = "Player";
            this.playerNameColumn.Name = "Player";
            this.playerNameColumn.ReadOnly = true;
            //
            // playerDetailsTextBox
            //
            this.playerDetailsTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.playerDetailsTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.playerDetailsTextBox.Multiline = true;
            this.playerDetailsTextBox.Name = "playerDetailsTextBox";
            this.playerDetailsTextBox.ReadOnly = true;
            this.playerDetailsTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.playerDetailsTextBox.TabIndex = 1;
            //
            // playerDetailsCloseButton
            //
            this.playerDetailsCloseButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.playerDetailsCloseButton.Name = "playerDetailsCloseButton";
            this.playerDetailsCloseButton.Size = new System.Drawing.Size(136, 22);
            this.playerDetailsCloseButton.TabIndex = 0;
            this.playerDetailsCloseButton.Text = "Hide Player Details";
            this.playerDetailsCloseButton.Click += new System.EventHandler(this.playerDetailsCloseButton_Click);
            //
            // scanTimer
            //
            this.scanTimer.Interval = 5000;
            this.scanTimer.Tick += new System.EventHandler(this.scanTimer_Tick);
            //
            // GameListingWidget
            //
            this.Controls.Add(this.gamesAndPlayersSplitContainer);
            this.Controls.Add(this.headerPanel);
            this.Name = "GameListingWidget";
            this.Size = new System.Drawing.Size(700, 250);
            this.headerPanel.ResumeLayout(false);
            this.headerPanel.PerformLayout();
            this.gamesAndPlayersSplitContainer.Panel1.ResumeLayout(false);
            this.gamesAndPlayersSplitContainer.Panel2.ResumeLayout(false);
            this.gamesAndPlayersSplitContainer.ResumeLayout(false);
            this.gameAndDetailsSplitContainer.Panel1.ResumeLayout(false);
            this.gameAndDetailsSplitContainer.Panel2.ResumeLayout(false);
            this.gameAndDetailsSplitContainer.Panel2.PerformLayout();
            this.gameAndDetailsSplitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gamesDataGridView)).EndInit();
            this.playerAndDetailsSplitContainer.Panel1.ResumeLayout(false);
            this.playerAndDetailsSplitContainer.Panel2.ResumeLayout(false);
            this.playerAndDetailsSplitContainer.Panel2.PerformLayout();
            this.playerAndDetailsSplitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.playersDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gamesBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel headerPanel;
        private System.Windows.Forms.Label gamesLabel;
        private System.Windows.Forms.CheckBox localScannerCheckBox;
        private System.Windows.Forms.CheckBox internetScannerCheckBox;
        private System.Windows.Forms.CheckBox directScannerCheckBox;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.SplitContainer gamesAndPlayersSplitContainer;
        private System.Windows.Forms.SplitContainer gameAndDetailsSplitContainer;
        private System.Windows.Forms.DataGridView gamesDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn gameNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn episodeColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn levelColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn playersColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn addressColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn scannerColumn;
        private System.Windows.Forms.TextBox gameDetailsTextBox;
        private System.Windows.Forms.Button gameDetailsCloseButton;
        private System.Windows.Forms.SplitContainer playerAndDetailsSplitContainer;
        private System.Windows.Forms.DataGridView playersDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn playerNameColumn;
        private System.Windows.Forms.TextBox playerDetailsTextBox;
        private System.Windows.Forms.Button playerDetailsCloseButton;
        private System.Windows.Forms.BindingSource gamesBindingSource;
        private System.Windows.Forms.Timer scanTimer;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
