namespace JKLauncher.Addons
{
    partial class ModsWidget
    {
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.modsScreenshotButton = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.label8 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.modsHaveRadioButton = new System.Windows.Forms.RadioButton();
            this.modsAvailableRadioButton = new System.Windows.Forms.RadioButton();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.modsDataGridView = new System.Windows.Forms.DataGridView();
            this.modsListStatusTextBox = new System.Windows.Forms.TextBox();
            this.modsPackCountTextBox = new System.Windows.Forms.TextBox();
            this.splitContainer5 = new System.Windows.Forms.SplitContainer();
            this.splitContainer7 = new System.Windows.Forms.SplitContainer();
            this.label2 = new System.Windows.Forms.Label();
            this.modsDescriptionTextBox = new System.Windows.Forms.TextBox();
            this.modsRefreshButton = new System.Windows.Forms.Button();
            this.modsSelectAllButton = new System.Windows.Forms.Button();
            this.modsDeselectAllButton = new System.Windows.Forms.Button();
            this.modsAddButton = new System.Windows.Forms.Button();
            this.modsDeleteButton = new System.Windows.Forms.Button();
            this.modsDownloadButton = new System.Windows.Forms.Button();
            this.modsSearchGametypeComboBox = new System.Windows.Forms.ComboBox();
            this.modsSearchComboBox = new System.Windows.Forms.ComboBox();
            this.modsSearchTextBox = new System.Windows.Forms.TextBox();
            this.modsSearchButton = new System.Windows.Forms.Button();
            this.modsShowAllButton = new System.Windows.Forms.Button();
            this.modsProgressTextBox = new System.Windows.Forms.TextBox();
            this.modsProgressBar = new System.Windows.Forms.ProgressBar();
            this.modsStopButton = new System.Windows.Forms.Button();
            this.modsBindingSource = new System.Windows.Forms.BindingSource(this.components);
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
            ((System.ComponentModel.ISupportInitialize)(this.modsDataGridView)).BeginInit();
            this.splitContainer5.Panel1.SuspendLayout();
            this.splitContainer5.Panel2.SuspendLayout();
            this.splitContainer5.SuspendLayout();
            this.splitContainer7.Panel1.SuspendLayout();
            this.splitContainer7.Panel2.SuspendLayout();
            this.splitContainer7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.modsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // modsScreenshotButton
            // 
            this.modsScreenshotButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.modsScreenshotButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.modsScreenshotButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.modsScreenshotButton.Location = new System.Drawing.Point(0, 0);
            this.modsScreenshotButton.Name = "modsScreenshotButton";
            this.modsScreenshotButton.Size = new System.Drawing.Size(267, 200);
            this.modsScreenshotButton.TabIndex = 0;
            this.modsScreenshotButton.Text = "screenshot unavailable";
            this.modsScreenshotButton.UseVisualStyleBackColor = true;
            this.modsScreenshotButton.Click += new System.EventHandler(this.modsScreenshotButton_Click);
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
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.modsRefreshButton);
            this.splitContainer1.Panel2.Controls.Add(this.modsSelectAllButton);
            this.splitContainer1.Panel2.Controls.Add(this.modsDeselectAllButton);
            this.splitContainer1.Panel2.Controls.Add(this.modsAddButton);
            this.splitContainer1.Panel2.Controls.Add(this.modsDeleteButton);
            this.splitContainer1.Panel2.Controls.Add(this.modsDownloadButton);
            this.splitContainer1.Panel2.Controls.Add(this.modsSearchGametypeComboBox);
            this.splitContainer1.Panel2.Controls.Add(this.modsSearchComboBox);
            this.splitContainer1.Panel2.Controls.Add(this.modsSearchTextBox);
            this.splitContainer1.Panel2.Controls.Add(this.modsSearchButton);
            this.splitContainer1.Panel2.Controls.Add(this.modsShowAllButton);
            this.splitContainer1.Panel2.Controls.Add(this.modsProgressTextBox);
            this.splitContainer1.Panel2.Controls.Add(this.modsProgressBar);
            this.splitContainer1.Panel2.Controls.Add(this.modsStopButton);
            this.splitContainer1.Size = new System.Drawing.Size(618, 421);
            this.splitContainer1.SplitterDistance = 305;
            this.splitContainer1.TabIndex = 70;
            this.splitContainer1.TabStop = false;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.splitContainer3);
            // 
            // splitContainer2.Panel2
            // 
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
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.label8);
            this.splitContainer3.Panel1.Controls.Add(this.panel2);
            this.splitContainer3.Panel1MinSize = 17;
            // 
            // splitContainer3.Panel2
            // 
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
            this.label8.Size = new System.Drawing.Size(36, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Mods:";
            // 
            // panel2
            // 
            this.panel2.AutoSize = true;
            this.panel2.Controls.Add(this.modsHaveRadioButton);
            this.panel2.Controls.Add(this.modsAvailableRadioButton);
            this.panel2.Location = new System.Drawing.Point(78, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(197, 20);
            this.panel2.TabIndex = 79;
            // 
            // modsHaveRadioButton
            // 
            this.modsHaveRadioButton.AutoSize = true;
            this.modsHaveRadioButton.Checked = true;
            this.modsHaveRadioButton.Location = new System.Drawing.Point(3, 0);
            this.modsHaveRadioButton.Name = "modsHaveRadioButton";
            this.modsHaveRadioButton.Size = new System.Drawing.Size(51, 17);
            this.modsHaveRadioButton.TabIndex = 0;
            this.modsHaveRadioButton.TabStop = true;
            this.modsHaveRadioButton.Text = "Have";
            this.modsHaveRadioButton.UseVisualStyleBackColor = true;
            this.modsHaveRadioButton.CheckedChanged += new System.EventHandler(this.modsHaveRadioButton_CheckedChanged);
            // 
            // modsAvailableRadioButton
            // 
            this.modsAvailableRadioButton.AutoSize = true;
            this.modsAvailableRadioButton.Location = new System.Drawing.Point(60, 0);
            this.modsAvailableRadioButton.Name = "modsAvailableRadioButton";
            this.modsAvailableRadioButton.Size = new System.Drawing.Size(134, 17);
            this.modsAvailableRadioButton.TabIndex = 1;
            this.modsAvailableRadioButton.Text = "Available for Download";
            this.modsAvailableRadioButton.UseVisualStyleBackColor = true;
            this.modsAvailableRadioButton.CheckedChanged += new System.EventHandler(this.modsAvailableRadioButton_CheckedChanged);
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
            // 
            // splitContainer4.Panel1
            // 
            this.splitContainer4.Panel1.Controls.Add(this.modsDataGridView);
            this.splitContainer4.Panel1.Controls.Add(this.modsListStatusTextBox);
            this.splitContainer4.Panel1MinSize = 0;
            // 
            // splitContainer4.Panel2
            // 
            this.splitContainer4.Panel2.Controls.Add(this.modsPackCountTextBox);
            this.splitContainer4.Panel2MinSize = 20;
            this.splitContainer4.Size = new System.Drawing.Size(347, 287);
            this.splitContainer4.SplitterDistance = 263;
            this.splitContainer4.TabIndex = 85;
            this.splitContainer4.TabStop = false;
            // 
            // modsDataGridView
            // 
            this.modsDataGridView.AllowUserToAddRows = false;
            this.modsDataGridView.AllowUserToDeleteRows = false;
            this.modsDataGridView.AllowUserToOrderColumns = true;
            this.modsDataGridView.AllowUserToResizeRows = false;
            this.modsDataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.modsDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.modsDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.modsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.modsDataGridView.Cursor = System.Windows.Forms.Cursors.Default;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.modsDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.modsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.modsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.modsDataGridView.Location = new System.Drawing.Point(0, 0);
            this.modsDataGridView.MultiSelect = false;
            this.modsDataGridView.Name = "modsDataGridView";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.modsDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.modsDataGridView.RowHeadersVisible = false;
            this.modsDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.modsDataGridView.RowTemplate.Height = 18;
            this.modsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.modsDataGridView.Size = new System.Drawing.Size(347, 263);
            this.modsDataGridView.TabIndex = 0;
            this.modsDataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.modsDataGridView_CellValueChanged);
            this.modsDataGridView.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.modsDataGridView_PreviewKeyDown);
            this.modsDataGridView.CurrentCellDirtyStateChanged += new System.EventHandler(this.modsDataGridView_CurrentCellDirtyStateChanged);
            // 
            // modsListStatusTextBox
            // 
            this.modsListStatusTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.modsListStatusTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.modsListStatusTextBox.Location = new System.Drawing.Point(0, 0);
            this.modsListStatusTextBox.Margin = new System.Windows.Forms.Padding(0);
            this.modsListStatusTextBox.Multiline = true;
            this.modsListStatusTextBox.Name = "modsListStatusTextBox";
            this.modsListStatusTextBox.ReadOnly = true;
            this.modsListStatusTextBox.Size = new System.Drawing.Size(347, 263);
            this.modsListStatusTextBox.TabIndex = 66;
            this.modsListStatusTextBox.Text = "Getting the list of levels...";
            this.modsListStatusTextBox.Visible = false;
            // 
            // modsPackCountTextBox
            // 
            this.modsPackCountTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.modsPackCountTextBox.Location = new System.Drawing.Point(0, 0);
            this.modsPackCountTextBox.Name = "modsPackCountTextBox";
            this.modsPackCountTextBox.ReadOnly = true;
            this.modsPackCountTextBox.Size = new System.Drawing.Size(347, 20);
            this.modsPackCountTextBox.TabIndex = 0;
            this.modsPackCountTextBox.TabStop = false;
            this.modsPackCountTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // splitContainer5
            // 
            this.splitContainer5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer5.Location = new System.Drawing.Point(0, 0);
            this.splitContainer5.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer5.Name = "splitContainer5";
            this.splitContainer5.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer5.Panel1
            // 
            this.splitContainer5.Panel1.Controls.Add(this.modsScreenshotButton);
            this.splitContainer5.Panel1MinSize = 50;
            // 
            // splitContainer5.Panel2
            // 
            this.splitContainer5.Panel2.Controls.Add(this.splitContainer7);
            this.splitContainer5.Panel2MinSize = 50;
            this.splitContainer5.Size = new System.Drawing.Size(267, 305);
            this.splitContainer5.SplitterDistance = 200;
            this.splitContainer5.TabIndex = 78;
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
            // 
            // splitContainer7.Panel1
            // 
            this.splitContainer7.Panel1.Controls.Add(this.label2);
            this.splitContainer7.Panel1MinSize = 17;
            // 
            // splitContainer7.Panel2
            // 
            this.splitContainer7.Panel2.Controls.Add(this.modsDescriptionTextBox);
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
            this.label2.Size = new System.Drawing.Size(87, 13);
            this.label2.TabIndex = 77;
            this.label2.Text = "Mod Description:";
            // 
            // modsDescriptionTextBox
            // 
            this.modsDescriptionTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.modsDescriptionTextBox.Location = new System.Drawing.Point(0, 0);
            this.modsDescriptionTextBox.MaxLength = 1024;
            this.modsDescriptionTextBox.Multiline = true;
            this.modsDescriptionTextBox.Name = "modsDescriptionTextBox";
            this.modsDescriptionTextBox.ReadOnly = true;
            this.modsDescriptionTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.modsDescriptionTextBox.Size = new System.Drawing.Size(267, 83);
            this.modsDescriptionTextBox.TabIndex = 0;
            // 
            // modsRefreshButton
            // 
            this.modsRefreshButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.modsRefreshButton.Location = new System.Drawing.Point(448, 3);
            this.modsRefreshButton.Name = "modsRefreshButton";
            this.modsRefreshButton.Size = new System.Drawing.Size(170, 23);
            this.modsRefreshButton.TabIndex = 5;
            this.modsRefreshButton.Text = "Refresh";
            this.toolTip1.SetToolTip(this.modsRefreshButton, "Refresh the list of mods you have.");
            this.modsRefreshButton.UseVisualStyleBackColor = true;
            this.modsRefreshButton.Click += new System.EventHandler(this.modsRefreshButton_Click);
            // 
            // modsSelectAllButton
            // 
            this.modsSelectAllButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.modsSelectAllButton.Location = new System.Drawing.Point(0, 3);
            this.modsSelectAllButton.Name = "modsSelectAllButton";
            this.modsSelectAllButton.Size = new System.Drawing.Size(82, 23);
            this.modsSelectAllButton.TabIndex = 0;
            this.modsSelectAllButton.Text = "Select All";
            this.modsSelectAllButton.UseVisualStyleBackColor = true;
            this.modsSelectAllButton.Click += new System.EventHandler(this.modsSelectAllButton_Click);
            // 
            // modsDeselectAllButton
            // 
            this.modsDeselectAllButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.modsDeselectAllButton.Location = new System.Drawing.Point(88, 3);
            this.modsDeselectAllButton.Name = "modsDeselectAllButton";
            this.modsDeselectAllButton.Size = new System.Drawing.Size(82, 23);
            this.modsDeselectAllButton.TabIndex = 1;
            this.modsDeselectAllButton.Text = "Deselect All";
            this.modsDeselectAllButton.UseVisualStyleBackColor = true;
            this.modsDeselectAllButton.Click += new System.EventHandler(this.modsDeselectAllButton_Click);
            // 
            // modsAddButton
            // 
            this.modsAddButton.Location = new System.Drawing.Point(176, 3);
            this.modsAddButton.Name = "modsAddButton";
            this.modsAddButton.Size = new System.Drawing.Size(82, 23);
            this.modsAddButton.TabIndex = 3;
            this.modsAddButton.Text = "Add...";
            this.modsAddButton.UseVisualStyleBackColor = true;
            this.modsAddButton.Click += new System.EventHandler(this.modsAddButton_Click);
            // 
            // modsDeleteButton
            // 
            this.modsDeleteButton.Enabled = false;
            this.modsDeleteButton.Location = new System.Drawing.Point(264, 3);
            this.modsDeleteButton.Name = "modsDeleteButton";
            this.modsDeleteButton.Size = new System.Drawing.Size(82, 23);
            this.modsDeleteButton.TabIndex = 2;
            this.modsDeleteButton.Text = "Delete";
            this.modsDeleteButton.UseVisualStyleBackColor = true;
            this.modsDeleteButton.Click += new System.EventHandler(this.modsDeleteButton_Click);
            // 
            // modsDownloadButton
            // 
            this.modsDownloadButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.modsDownloadButton.Enabled = false;
            this.modsDownloadButton.Location = new System.Drawing.Point(352, 3);
            this.modsDownloadButton.Name = "modsDownloadButton";
            this.modsDownloadButton.Size = new System.Drawing.Size(82, 23);
            this.modsDownloadButton.TabIndex = 4;
            this.modsDownloadButton.Text = "Download";
            this.modsDownloadButton.UseVisualStyleBackColor = true;
            this.modsDownloadButton.Click += new System.EventHandler(this.modsDownloadButton_Click);
            // 
            // modsSearchGametypeComboBox
            // 
            this.modsSearchGametypeComboBox.FormattingEnabled = true;
            this.modsSearchGametypeComboBox.Items.AddRange(new object[] {
            "All Gametypes",
            "Single Player",
            "Multiplayer",
            "Deathmatch",
            "Capture the Flag",
            "JK Arena"});
            this.modsSearchGametypeComboBox.Location = new System.Drawing.Point(0, 34);
            this.modsSearchGametypeComboBox.Name = "modsSearchGametypeComboBox";
            this.modsSearchGametypeComboBox.Size = new System.Drawing.Size(139, 21);
            this.modsSearchGametypeComboBox.TabIndex = 7;
            this.modsSearchGametypeComboBox.Text = "All Gametypes";
            // 
            // modsSearchComboBox
            // 
            this.modsSearchComboBox.FormattingEnabled = true;
            this.modsSearchComboBox.Items.AddRange(new object[] {
            "All Text",
            "Name",
            "Description",
            "Author"});
            this.modsSearchComboBox.Location = new System.Drawing.Point(145, 34);
            this.modsSearchComboBox.Name = "modsSearchComboBox";
            this.modsSearchComboBox.Size = new System.Drawing.Size(119, 21);
            this.modsSearchComboBox.TabIndex = 8;
            this.modsSearchComboBox.Text = "All Text";
            // 
            // modsSearchTextBox
            // 
            this.modsSearchTextBox.Location = new System.Drawing.Point(270, 34);
            this.modsSearchTextBox.Name = "modsSearchTextBox";
            this.modsSearchTextBox.Size = new System.Drawing.Size(172, 20);
            this.modsSearchTextBox.TabIndex = 9;
            this.modsSearchTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.modsSearchTextBox_KeyUp);
            // 
            // modsSearchButton
            // 
            this.modsSearchButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.modsSearchButton.Location = new System.Drawing.Point(448, 32);
            this.modsSearchButton.Name = "modsSearchButton";
            this.modsSearchButton.Size = new System.Drawing.Size(82, 23);
            this.modsSearchButton.TabIndex = 10;
            this.modsSearchButton.Text = "Search";
            this.modsSearchButton.UseVisualStyleBackColor = true;
            this.modsSearchButton.Click += new System.EventHandler(this.modsSearchButton_Click);
            // 
            // modsShowAllButton
            // 
            this.modsShowAllButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.modsShowAllButton.Location = new System.Drawing.Point(536, 32);
            this.modsShowAllButton.Name = "modsShowAllButton";
            this.modsShowAllButton.Size = new System.Drawing.Size(82, 23);
            this.modsShowAllButton.TabIndex = 11;
            this.modsShowAllButton.Text = "Show All";
            this.modsShowAllButton.UseVisualStyleBackColor = true;
            this.modsShowAllButton.Click += new System.EventHandler(this.modsShowAllButton_Click);
            // 
            // modsProgressTextBox
            // 
            this.modsProgressTextBox.CausesValidation = false;
            this.modsProgressTextBox.Location = new System.Drawing.Point(0, 63);
            this.modsProgressTextBox.Name = "modsProgressTextBox";
            this.modsProgressTextBox.ReadOnly = true;
            this.modsProgressTextBox.ShortcutsEnabled = false;
            this.modsProgressTextBox.Size = new System.Drawing.Size(618, 20);
            this.modsProgressTextBox.TabIndex = 12;
            this.modsProgressTextBox.TabStop = false;
            // 
            // modsProgressBar
            // 
            this.modsProgressBar.Location = new System.Drawing.Point(0, 90);
            this.modsProgressBar.Name = "modsProgressBar";
            this.modsProgressBar.Size = new System.Drawing.Size(530, 22);
            this.modsProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.modsProgressBar.TabIndex = 13;
            // 
            // modsStopButton
            // 
            this.modsStopButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.modsStopButton.Enabled = false;
            this.modsStopButton.Location = new System.Drawing.Point(536, 89);
            this.modsStopButton.Name = "modsStopButton";
            this.modsStopButton.Size = new System.Drawing.Size(82, 23);
            this.modsStopButton.TabIndex = 14;
            this.modsStopButton.Text = "Stop";
            this.modsStopButton.UseVisualStyleBackColor = true;
            this.modsStopButton.Click += new System.EventHandler(this.modsStopButton_Click);
            // 
            // ModsWidget
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "ModsWidget";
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
            ((System.ComponentModel.ISupportInitialize)(this.modsDataGridView)).EndInit();
            this.splitContainer5.Panel1.ResumeLayout(false);
            this.splitContainer5.Panel2.ResumeLayout(false);
            this.splitContainer5.ResumeLayout(false);
            this.splitContainer7.Panel1.ResumeLayout(false);
            this.splitContainer7.Panel1.PerformLayout();
            this.splitContainer7.Panel2.ResumeLayout(false);
            this.splitContainer7.Panel2.PerformLayout();
            this.splitContainer7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.modsBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button modsScreenshotButton;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton modsHaveRadioButton;
        private System.Windows.Forms.RadioButton modsAvailableRadioButton;
        private System.Windows.Forms.SplitContainer splitContainer4;
        private System.Windows.Forms.DataGridView modsDataGridView;
        private System.Windows.Forms.TextBox modsListStatusTextBox;
        private System.Windows.Forms.TextBox modsPackCountTextBox;
        private System.Windows.Forms.SplitContainer splitContainer5;
        private System.Windows.Forms.SplitContainer splitContainer7;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox modsDescriptionTextBox;
        private System.Windows.Forms.Button modsRefreshButton;
        private System.Windows.Forms.Button modsSelectAllButton;
        private System.Windows.Forms.Button modsDeselectAllButton;
        private System.Windows.Forms.Button modsAddButton;
        private System.Windows.Forms.Button modsDeleteButton;
        private System.Windows.Forms.Button modsDownloadButton;
        private System.Windows.Forms.ComboBox modsSearchGametypeComboBox;
        private System.Windows.Forms.ComboBox modsSearchComboBox;
        private System.Windows.Forms.TextBox modsSearchTextBox;
        private System.Windows.Forms.Button modsSearchButton;
        private System.Windows.Forms.Button modsShowAllButton;
        private System.Windows.Forms.TextBox modsProgressTextBox;
        private System.Windows.Forms.ProgressBar modsProgressBar;
        private System.Windows.Forms.Button modsStopButton;
        private System.Windows.Forms.BindingSource modsBindingSource;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
