namespace JKLauncher
{
    partial class LevelsWidget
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.label8 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.levelsHaveRadioButton = new System.Windows.Forms.RadioButton();
            this.levelsAvailableRadioButton = new System.Windows.Forms.RadioButton();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.levelsDataGridView = new System.Windows.Forms.DataGridView();
            this.levelsListStatusTextBox = new System.Windows.Forms.TextBox();
            this.levelsPackCountTextBox = new System.Windows.Forms.TextBox();
            this.splitContainer5 = new System.Windows.Forms.SplitContainer();
            this.levelsScreenshotButton = new System.Windows.Forms.Button();
            this.splitContainer7 = new System.Windows.Forms.SplitContainer();
            this.label2 = new System.Windows.Forms.Label();
            this.levelsDescriptionTextBox = new System.Windows.Forms.TextBox();
            this.levelsRefreshButton = new System.Windows.Forms.Button();
            this.levelsSelectAllButton = new System.Windows.Forms.Button();
            this.levelsDeselectAllButton = new System.Windows.Forms.Button();
            this.levelsAddButton = new System.Windows.Forms.Button();
            this.levelsDeleteButton = new System.Windows.Forms.Button();
            this.levelsDownloadButton = new System.Windows.Forms.Button();
            this.levelsSearchGametypeComboBox = new System.Windows.Forms.ComboBox();
            this.levelsSearchComboBox = new System.Windows.Forms.ComboBox();
            this.levelsSearchTextBox = new System.Windows.Forms.TextBox();
            this.levelsSearchButton = new System.Windows.Forms.Button();
            this.levelsShowAllButton = new System.Windows.Forms.Button();
            this.levelsProgressTextBox = new System.Windows.Forms.TextBox();
            this.levelsProgressBar = new System.Windows.Forms.ProgressBar();
            this.levelsStopButton = new System.Windows.Forms.Button();
            this.levelsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.levelsDataGridView)).BeginInit();
            this.splitContainer5.Panel1.SuspendLayout();
            this.splitContainer5.Panel2.SuspendLayout();
            this.splitContainer5.SuspendLayout();
            this.splitContainer7.Panel1.SuspendLayout();
            this.splitContainer7.Panel2.SuspendLayout();
            this.splitContainer7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.levelsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            this.splitContainer1.Panel2.Controls.Add(this.levelsRefreshButton);
            this.splitContainer1.Panel2.Controls.Add(this.levelsSelectAllButton);
            this.splitContainer1.Panel2.Controls.Add(this.levelsDeselectAllButton);
            this.splitContainer1.Panel2.Controls.Add(this.levelsAddButton);
            this.splitContainer1.Panel2.Controls.Add(this.levelsDeleteButton);
            this.splitContainer1.Panel2.Controls.Add(this.levelsDownloadButton);
            this.splitContainer1.Panel2.Controls.Add(this.levelsSearchGametypeComboBox);
            this.splitContainer1.Panel2.Controls.Add(this.levelsSearchComboBox);
            this.splitContainer1.Panel2.Controls.Add(this.levelsSearchTextBox);
            this.splitContainer1.Panel2.Controls.Add(this.levelsSearchButton);
            this.splitContainer1.Panel2.Controls.Add(this.levelsShowAllButton);
            this.splitContainer1.Panel2.Controls.Add(this.levelsProgressTextBox);
            this.splitContainer1.Panel2.Controls.Add(this.levelsProgressBar);
            this.splitContainer1.Panel2.Controls.Add(this.levelsStopButton);
            this.splitContainer1.Size = new System.Drawing.Size(618, 421);
            this.splitContainer1.SplitterDistance = 305;
            this.splitContainer1.TabIndex = 69;
            this.splitContainer1.TabStop = false;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.splitContainer3);
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer5);
            this.splitContainer2.Size = new System.Drawing.Size(618, 305);
            this.splitContainer2.SplitterDistance = 347;
            this.splitContainer2.TabIndex = 79;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer3.IsSplitterFixed = true;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer3.Panel1.Controls.Add(this.label8);
            this.splitContainer3.Panel1.Controls.Add(this.panel2);
            this.splitContainer3.Panel1MinSize = 17;
            this.splitContainer3.Panel2.Controls.Add(this.splitContainer4);
            this.splitContainer3.Size = new System.Drawing.Size(347, 305);
            this.splitContainer3.SplitterDistance = 17;
            this.splitContainer3.SplitterWidth = 1;
            this.splitContainer3.TabIndex = 86;
            this.splitContainer3.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(0, 2);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(69, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Level Packs:";
            // 
            // panel2
            // 
            this.panel2.AutoSize = true;
            this.panel2.Controls.Add(this.levelsHaveRadioButton);
            this.panel2.Controls.Add(this.levelsAvailableRadioButton);
            this.panel2.Location = new System.Drawing.Point(78, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(197, 20);
            this.panel2.TabIndex = 79;
            // 
            // levelsHaveRadioButton
            // 
            this.levelsHaveRadioButton.AutoSize = true;
            this.levelsHaveRadioButton.Checked = true;
            this.levelsHaveRadioButton.Location = new System.Drawing.Point(3, 0);
            this.levelsHaveRadioButton.Name = "levelsHaveRadioButton";
            this.levelsHaveRadioButton.Size = new System.Drawing.Size(51, 17);
            this.levelsHaveRadioButton.TabIndex = 0;
            this.levelsHaveRadioButton.TabStop = true;
            this.levelsHaveRadioButton.Text = "Have";
            this.levelsHaveRadioButton.UseVisualStyleBackColor = true;
            this.levelsHaveRadioButton.CheckedChanged += new System.EventHandler(this.levelsHaveRadioButton_CheckedChanged);
            // 
            // levelsAvailableRadioButton
            // 
            this.levelsAvailableRadioButton.AutoSize = true;
            this.levelsAvailableRadioButton.Location = new System.Drawing.Point(60, 0);
            this.levelsAvailableRadioButton.Name = "levelsAvailableRadioButton";
            this.levelsAvailableRadioButton.Size = new System.Drawing.Size(134, 17);
            this.levelsAvailableRadioButton.TabIndex = 1;
            this.levelsAvailableRadioButton.Text = "Available for Download";
            this.levelsAvailableRadioButton.UseVisualStyleBackColor = true;
            this.levelsAvailableRadioButton.CheckedChanged += new System.EventHandler(this.levelsAvailableRadioButton_CheckedChanged);
            // 
            // splitContainer4
            // 
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer4.IsSplitterFixed = true;
            this.splitContainer4.Location = new System.Drawing.Point(0, 0);
            this.splitContainer4.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer4.Name = "splitContainer4";
            this.splitContainer4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer4.Panel1.Controls.Add(this.levelsDataGridView);
            this.splitContainer4.Panel1.Controls.Add(this.levelsListStatusTextBox);
            this.splitContainer4.Panel1MinSize = 0;
            this.splitContainer4.Panel2.Controls.Add(this.levelsPackCountTextBox);
            this.splitContainer4.Panel2MinSize = 20;
            this.splitContainer4.Size = new System.Drawing.Size(347, 287);
            this.splitContainer4.SplitterDistance = 263;
            this.splitContainer4.TabIndex = 85;
            this.splitContainer4.TabStop = false;
            // 
            // levelsDataGridView
            // 
            this.levelsDataGridView.AllowUserToAddRows = false;
            this.levelsDataGridView.AllowUserToDeleteRows = false;
            this.levelsDataGridView.AllowUserToOrderColumns = true;
            this.levelsDataGridView.AllowUserToResizeRows = false;
            this.levelsDataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.levelsDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.levelsDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.levelsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.levelsDataGridView.Cursor = System.Windows.Forms.Cursors.Default;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.levelsDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.levelsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.levelsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.levelsDataGridView.Location = new System.Drawing.Point(0, 0);
            this.levelsDataGridView.MultiSelect = false;
            this.levelsDataGridView.Name = "levelsDataGridView";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.levelsDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.levelsDataGridView.RowHeadersVisible = false;
            this.levelsDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.levelsDataGridView.RowTemplate.Height = 18;
            this.levelsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.levelsDataGridView.Size = new System.Drawing.Size(347, 263);
            this.levelsDataGridView.TabIndex = 0;
            this.levelsDataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.levelsDataGridView_CellValueChanged);
            this.levelsDataGridView.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.levelsDataGridView_PreviewKeyDown);
            this.levelsDataGridView.CurrentCellDirtyStateChanged += new System.EventHandler(this.levelsDataGridView_CurrentCellDirtyStateChanged);
            // 
            // levelsListStatusTextBox
            // 
            this.levelsListStatusTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.levelsListStatusTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.levelsListStatusTextBox.Location = new System.Drawing.Point(0, 0);
            this.levelsListStatusTextBox.Margin = new System.Windows.Forms.Padding(0);
            this.levelsListStatusTextBox.Multiline = true;
            this.levelsListStatusTextBox.Name = "levelsListStatusTextBox";
            this.levelsListStatusTextBox.ReadOnly = true;
            this.levelsListStatusTextBox.Size = new System.Drawing.Size(347, 263);
            this.levelsListStatusTextBox.TabIndex = 66;
            this.levelsListStatusTextBox.Text = "Getting the list of levels...";
            this.levelsListStatusTextBox.Visible = false;
            // 
            // levelsPackCountTextBox
            // 
            this.levelsPackCountTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.levelsPackCountTextBox.Location = new System.Drawing.Point(0, 0);
            this.levelsPackCountTextBox.Name = "levelsPackCountTextBox";
            this.levelsPackCountTextBox.ReadOnly = true;
            this.levelsPackCountTextBox.Size = new System.Drawing.Size(347, 20);
            this.levelsPackCountTextBox.TabIndex = 0;
            this.levelsPackCountTextBox.TabStop = false;
            this.levelsPackCountTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // splitContainer5
            // 
            this.splitContainer5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer5.Location = new System.Drawing.Point(0, 0);
            this.splitContainer5.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer5.Name = "splitContainer5";
            this.splitContainer5.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer5.Panel1.Controls.Add(this.levelsScreenshotButton);
            this.splitContainer5.Panel1MinSize = 50;
            this.splitContainer5.Panel2.Controls.Add(this.splitContainer7);
            this.splitContainer5.Panel2MinSize = 50;
            this.splitContainer5.Size = new System.Drawing.Size(267, 305);
            this.splitContainer5.SplitterDistance = 200;
            this.splitContainer5.TabIndex = 78;
            // 
            // levelsScreenshotButton
            // 
            this.levelsScreenshotButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.levelsScreenshotButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.levelsScreenshotButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.levelsScreenshotButton.Location = new System.Drawing.Point(0, 0);
            this.levelsScreenshotButton.Name = "levelsScreenshotButton";
            this.levelsScreenshotButton.Size = new System.Drawing.Size(267, 200);
            this.levelsScreenshotButton.TabIndex = 0;
            this.levelsScreenshotButton.Text = "screenshot unavailable";
            this.levelsScreenshotButton.UseVisualStyleBackColor = true;
            this.levelsScreenshotButton.Click += new System.EventHandler(this.levelsScreenshotButton_Click);
            // 
            // splitContainer7
            // 
            this.splitContainer7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer7.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer7.IsSplitterFixed = true;
            this.splitContainer7.Location = new System.Drawing.Point(0, 0);
            this.splitContainer7.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer7.Name = "splitContainer7";
            this.splitContainer7.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer7.Panel1.Controls.Add(this.label2);
            this.splitContainer7.Panel1MinSize = 17;
            this.splitContainer7.Panel2.Controls.Add(this.levelsDescriptionTextBox);
            this.splitContainer7.Panel2MinSize = 50;
            this.splitContainer7.Size = new System.Drawing.Size(267, 101);
            this.splitContainer7.SplitterDistance = 17;
            this.splitContainer7.SplitterWidth = 1;
            this.splitContainer7.TabIndex = 78;
            this.splitContainer7.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(0, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 13);
            this.label2.TabIndex = 77;
            this.label2.Text = "Level Pack Description:";
            // 
            // levelsDescriptionTextBox
            // 
            this.levelsDescriptionTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.levelsDescriptionTextBox.Location = new System.Drawing.Point(0, 0);
            this.levelsDescriptionTextBox.MaxLength = 1024;
            this.levelsDescriptionTextBox.Multiline = true;
            this.levelsDescriptionTextBox.Name = "levelsDescriptionTextBox";
            this.levelsDescriptionTextBox.ReadOnly = true;
            this.levelsDescriptionTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.levelsDescriptionTextBox.Size = new System.Drawing.Size(267, 83);
            this.levelsDescriptionTextBox.TabIndex = 0;
            // 
            // levelsRefreshButton
            // 
            this.levelsRefreshButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.levelsRefreshButton.Location = new System.Drawing.Point(440, 3);
            this.levelsRefreshButton.Name = "levelsRefreshButton";
            this.levelsRefreshButton.Size = new System.Drawing.Size(178, 23);
            this.levelsRefreshButton.TabIndex = 5;
            this.levelsRefreshButton.Text = "Refresh";
            this.toolTip1.SetToolTip(this.levelsRefreshButton, "Refresh the list of levels you have.");
            this.levelsRefreshButton.UseVisualStyleBackColor = true;
            this.levelsRefreshButton.Click += new System.EventHandler(this.levelsRefreshButton_Click);
            // 
            // levelsSelectAllButton
            // 
            this.levelsSelectAllButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.levelsSelectAllButton.Location = new System.Drawing.Point(0, 3);
            this.levelsSelectAllButton.Name = "levelsSelectAllButton";
            this.levelsSelectAllButton.Size = new System.Drawing.Size(82, 23);
            this.levelsSelectAllButton.TabIndex = 0;
            this.levelsSelectAllButton.Text = "Select All";
            this.levelsSelectAllButton.UseVisualStyleBackColor = true;
            this.levelsSelectAllButton.Click += new System.EventHandler(this.levelsSelectAllButton_Click);
            // 
            // levelsDeselectAllButton
            // 
            this.levelsDeselectAllButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.levelsDeselectAllButton.Location = new System.Drawing.Point(88, 3);
            this.levelsDeselectAllButton.Name = "levelsDeselectAllButton";
            this.levelsDeselectAllButton.Size = new System.Drawing.Size(82, 23);
            this.levelsDeselectAllButton.TabIndex = 1;
            this.levelsDeselectAllButton.Text = "Deselect All";
            this.levelsDeselectAllButton.UseVisualStyleBackColor = true;
            this.levelsDeselectAllButton.Click += new System.EventHandler(this.levelsDeselectAllButton_Click);
            // 
            // levelsAddButton
            // 
            this.levelsAddButton.Location = new System.Drawing.Point(176, 3);
            this.levelsAddButton.Name = "levelsAddButton";
            this.levelsAddButton.Size = new System.Drawing.Size(82, 23);
            this.levelsAddButton.TabIndex = 3;
            this.levelsAddButton.Text = "Add...";
            this.levelsAddButton.UseVisualStyleBackColor = true;
            this.levelsAddButton.Click += new System.EventHandler(this.levelsAddButton_Click);
            // 
            // levelsDeleteButton
            // 
            this.levelsDeleteButton.Enabled = false;
            this.levelsDeleteButton.Location = new System.Drawing.Point(264, 3);
            this.levelsDeleteButton.Name = "levelsDeleteButton";
            this.levelsDeleteButton.Size = new System.Drawing.Size(82, 23);
            this.levelsDeleteButton.TabIndex = 2;
            this.levelsDeleteButton.Text = "Delete";
            this.levelsDeleteButton.UseVisualStyleBackColor = true;
            this.levelsDeleteButton.Click += new System.EventHandler(this.levelsDeleteButton_Click);
            // 
            // levelsDownloadButton
            // 
            this.levelsDownloadButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.levelsDownloadButton.Enabled = false;
            this.levelsDownloadButton.Location = new System.Drawing.Point(352, 3);
            this.levelsDownloadButton.Name = "levelsDownloadButton";
            this.levelsDownloadButton.Size = new System.Drawing.Size(82, 23);
            this.levelsDownloadButton.TabIndex = 4;
            this.levelsDownloadButton.Text = "Download";
            this.levelsDownloadButton.UseVisualStyleBackColor = true;
            this.levelsDownloadButton.Click += new System.EventHandler(this.levelsDownloadButton_Click);
            // 
            // levelsSearchGametypeComboBox
            // 
            this.levelsSearchGametypeComboBox.FormattingEnabled = true;
            this.levelsSearchGametypeComboBox.Items.AddRange(new object[] {
            "All Gametypes",
            "Single Player",
            "Multiplayer",
            "Deathmatch",
            "Capture the Flag",
            "JK Arena"});
            this.levelsSearchGametypeComboBox.Location = new System.Drawing.Point(0, 34);
            this.levelsSearchGametypeComboBox.Name = "levelsSearchGametypeComboBox";
            this.levelsSearchGametypeComboBox.Size = new System.Drawing.Size(139, 21);
            this.levelsSearchGametypeComboBox.TabIndex = 7;
            this.levelsSearchGametypeComboBox.Text = "All Gametypes";
            // 
            // levelsSearchComboBox
            // 
            this.levelsSearchComboBox.FormattingEnabled = true;
            this.levelsSearchComboBox.Items.AddRange(new object[] {
            "All Text",
            "Name",
            "Description",
            "Author"});
            this.levelsSearchComboBox.Location = new System.Drawing.Point(145, 34);
            this.levelsSearchComboBox.Name = "levelsSearchComboBox";
            this.levelsSearchComboBox.Size = new System.Drawing.Size(119, 21);
            this.levelsSearchComboBox.TabIndex = 8;
            this.levelsSearchComboBox.Text = "All Text";
            // 
            // levelsSearchTextBox
            // 
            this.levelsSearchTextBox.Location = new System.Drawing.Point(270, 34);
            this.levelsSearchTextBox.Name = "levelsSearchTextBox";
            this.levelsSearchTextBox.Size = new System.Drawing.Size(172, 20);
            this.levelsSearchTextBox.TabIndex = 9;
            this.levelsSearchTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.levelsSearchTextBox_KeyUp);
            // 
            // levelsSearchButton
            // 
            this.levelsSearchButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.levelsSearchButton.Location = new System.Drawing.Point(448, 32);
            this.levelsSearchButton.Name = "levelsSearchButton";
            this.levelsSearchButton.Size = new System.Drawing.Size(82, 23);
            this.levelsSearchButton.TabIndex = 10;
            this.levelsSearchButton.Text = "Search";
            this.levelsSearchButton.UseVisualStyleBackColor = true;
            this.levelsSearchButton.Click += new System.EventHandler(this.levelsSearchButton_Click);
            // 
            // levelsShowAllButton
            // 
            this.levelsShowAllButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.levelsShowAllButton.Location = new System.Drawing.Point(536, 32);
            this.levelsShowAllButton.Name = "levelsShowAllButton";
            this.levelsShowAllButton.Size = new System.Drawing.Size(82, 23);
            this.levelsShowAllButton.TabIndex = 11;
            this.levelsShowAllButton.Text = "Show All";
            this.levelsShowAllButton.UseVisualStyleBackColor = true;
            this.levelsShowAllButton.Click += new System.EventHandler(this.levelsShowAllButton_Click);
            // 
            // levelsProgressTextBox
            // 
            this.levelsProgressTextBox.CausesValidation = false;
            this.levelsProgressTextBox.Location = new System.Drawing.Point(0, 63);
            this.levelsProgressTextBox.Name = "levelsProgressTextBox";
            this.levelsProgressTextBox.ReadOnly = true;
            this.levelsProgressTextBox.ShortcutsEnabled = false;
            this.levelsProgressTextBox.Size = new System.Drawing.Size(618, 20);
            this.levelsProgressTextBox.TabIndex = 12;
            this.levelsProgressTextBox.TabStop = false;
            // 
            // levelsProgressBar
            // 
            this.levelsProgressBar.Location = new System.Drawing.Point(0, 90);
            this.levelsProgressBar.Name = "levelsProgressBar";
            this.levelsProgressBar.Size = new System.Drawing.Size(530, 22);
            this.levelsProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.levelsProgressBar.TabIndex = 13;
            // 
            // levelsStopButton
            // 
            this.levelsStopButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.levelsStopButton.Enabled = false;
            this.levelsStopButton.Location = new System.Drawing.Point(536, 89);
            this.levelsStopButton.Name = "levelsStopButton";
            this.levelsStopButton.Size = new System.Drawing.Size(82, 23);
            this.levelsStopButton.TabIndex = 14;
            this.levelsStopButton.Text = "Stop";
            this.levelsStopButton.UseVisualStyleBackColor = true;
            this.levelsStopButton.Click += new System.EventHandler(this.levelsStopButton_Click);
            // 
            // LevelsWidget
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "LevelsWidget";
            this.Size = new System.Drawing.Size(618, 421);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel1.PerformLayout();
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel1.PerformLayout();
            this.splitContainer4.Panel2.ResumeLayout(false);
            this.splitContainer4.Panel2.PerformLayout();
            this.splitContainer4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.levelsDataGridView)).EndInit();
            this.splitContainer5.Panel1.ResumeLayout(false);
            this.splitContainer5.Panel2.ResumeLayout(false);
            this.splitContainer5.ResumeLayout(false);
            this.splitContainer7.Panel1.ResumeLayout(false);
            this.splitContainer7.Panel1.PerformLayout();
            this.splitContainer7.Panel2.ResumeLayout(false);
            this.splitContainer7.Panel2.PerformLayout();
            this.splitContainer7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.levelsBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton levelsHaveRadioButton;
        private System.Windows.Forms.RadioButton levelsAvailableRadioButton;
        private System.Windows.Forms.SplitContainer splitContainer4;
        private System.Windows.Forms.DataGridView levelsDataGridView;
        private System.Windows.Forms.TextBox levelsListStatusTextBox;
        private System.Windows.Forms.TextBox levelsPackCountTextBox;
        private System.Windows.Forms.SplitContainer splitContainer5;
        private System.Windows.Forms.Button levelsScreenshotButton;
        private System.Windows.Forms.SplitContainer splitContainer7;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox levelsDescriptionTextBox;
        private System.Windows.Forms.Button levelsRefreshButton;
        private System.Windows.Forms.Button levelsSelectAllButton;
        private System.Windows.Forms.Button levelsDeselectAllButton;
        private System.Windows.Forms.Button levelsAddButton;
        private System.Windows.Forms.Button levelsDeleteButton;
        private System.Windows.Forms.Button levelsDownloadButton;
        private System.Windows.Forms.ComboBox levelsSearchGametypeComboBox;
        private System.Windows.Forms.ComboBox levelsSearchComboBox;
        private System.Windows.Forms.TextBox levelsSearchTextBox;
        private System.Windows.Forms.Button levelsSearchButton;
        private System.Windows.Forms.Button levelsShowAllButton;
        private System.Windows.Forms.TextBox levelsProgressTextBox;
        private System.Windows.Forms.ProgressBar levelsProgressBar;
        private System.Windows.Forms.Button levelsStopButton;
        private System.Windows.Forms.BindingSource levelsBindingSource;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
