using EvteMex;

namespace JKLauncher.Chat
{
    partial class ChatRoomUserControl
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
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.chatVerticalSplitContainer = new System.Windows.Forms.SplitContainer();
            this.chatHorizontalSplitContainer = new System.Windows.Forms.SplitContainer();
            this.chatOutputRichTextBox = new ExtendedRichTextBox();
            this.chatInputTextBox = new ExtendedRichTextBox();
            this.chatPeopleCountTextBox = new System.Windows.Forms.TextBox();
            this.chatPeopleDataGridView = new System.Windows.Forms.DataGridView();
            System.Windows.Forms.DataGridViewCellStyle columnHeadersCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewTextBoxColumn modesColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn nicknameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn statusColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn fillColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            chatVerticalSplitContainer.Panel1.SuspendLayout();
            chatVerticalSplitContainer.Panel2.SuspendLayout();
            chatVerticalSplitContainer.SuspendLayout();
            chatHorizontalSplitContainer.Panel1.SuspendLayout();
            chatHorizontalSplitContainer.Panel2.SuspendLayout();
            chatHorizontalSplitContainer.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( chatPeopleDataGridView ) ).BeginInit();
            // 
            // chatVerticalSplitContainer
            // 
            chatVerticalSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            chatVerticalSplitContainer.Location = new System.Drawing.Point(0, 0);
            chatVerticalSplitContainer.Name = "chatVerticalSplitContainer";
            chatVerticalSplitContainer.SplitterDistance = 720;
            chatVerticalSplitContainer.TabIndex = 1;
            chatVerticalSplitContainer.TabStop = false;
            chatVerticalSplitContainer.Panel1.Controls.Add(chatHorizontalSplitContainer);
            chatVerticalSplitContainer.Panel2.Controls.Add(chatPeopleDataGridView);
            chatVerticalSplitContainer.Panel2.Controls.Add(chatPeopleCountTextBox);
            // 
            // chatHorizontalSplitContainer
            // 
            chatHorizontalSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            chatHorizontalSplitContainer.Location = new System.Drawing.Point(0, 0);
            chatHorizontalSplitContainer.Name = "chatHorizontalSplitContainer";
            chatHorizontalSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            chatHorizontalSplitContainer.Size = new System.Drawing.Size(725, 189);
            chatHorizontalSplitContainer.SplitterDistance = 154;
            chatHorizontalSplitContainer.TabIndex = 1;
            chatHorizontalSplitContainer.TabStop = false;
            chatHorizontalSplitContainer.Panel1.Controls.Add(chatOutputRichTextBox);
            chatHorizontalSplitContainer.Panel2.Controls.Add(chatInputTextBox);
            // 
            // chatOutputRichTextBox
            // 
            chatOutputRichTextBox.BackColor = System.Drawing.SystemColors.Window;
            chatOutputRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            chatOutputRichTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ));
            chatOutputRichTextBox.HideSelection = false;
            chatOutputRichTextBox.Location = new System.Drawing.Point(0, 0);
            chatOutputRichTextBox.Name = "chatOutputRichTextBox";
            chatOutputRichTextBox.ReadOnly = true;
            chatOutputRichTextBox.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            chatOutputRichTextBox.SelectionTabs = new int[] { 20, 40, 80, 120 };
            chatOutputRichTextBox.Size = new System.Drawing.Size(725, 154);
            chatOutputRichTextBox.TabIndex = 13;
            chatOutputRichTextBox.Text = "";
            chatOutputRichTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chatOutputRichTextBox_KeyDown);
            chatOutputRichTextBox.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.chatOutputRichTextBox_LinkClicked);
            // 
            // chatInputTextBox
            // 
            chatInputTextBox.AcceptsTab = true;
            chatInputTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            chatInputTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ));
            chatInputTextBox.HideSelection = false;
            chatInputTextBox.Location = new System.Drawing.Point(0, 0);
            chatInputTextBox.Multiline = true;
            chatInputTextBox.Name = "chatInputTextBox";
            chatInputTextBox.Size = new System.Drawing.Size(725, 31);
            chatInputTextBox.TabIndex = 11;
            chatInputTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chatInputTextBox_KeyDown);
            chatInputTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chatInputTextBox_KeyPress);
            // 
            // chatPeopleCountTextBox
            // 
            chatPeopleCountTextBox.BackColor = System.Drawing.SystemColors.Control;
            chatPeopleCountTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            chatPeopleCountTextBox.Location = new System.Drawing.Point(0, 0);
            chatPeopleCountTextBox.Name = "chatPeopleCountTextBox";
            chatPeopleCountTextBox.Size = new System.Drawing.Size(174, 20);
            chatPeopleCountTextBox.TabIndex = 14;
            chatPeopleCountTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chatPeopleDataGridView
            // 
            chatPeopleDataGridView.AllowUserToAddRows = false;
            chatPeopleDataGridView.AllowUserToDeleteRows = false;
            chatPeopleDataGridView.AllowUserToOrderColumns = true;
            chatPeopleDataGridView.AllowUserToResizeRows = false;
            chatPeopleDataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            chatPeopleDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            chatPeopleDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            columnHeadersCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            columnHeadersCellStyle.BackColor = System.Drawing.SystemColors.Control;
            columnHeadersCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ));
            columnHeadersCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            columnHeadersCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            columnHeadersCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            columnHeadersCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            chatPeopleDataGridView.ColumnHeadersDefaultCellStyle = columnHeadersCellStyle;
            chatPeopleDataGridView.ColumnHeadersHeight = 18;
            chatPeopleDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            chatPeopleDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            nicknameColumn,
            modesColumn,
            statusColumn,
            fillColumn});
            chatPeopleDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            chatPeopleDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            chatPeopleDataGridView.GridColor = System.Drawing.SystemColors.Window;
            chatPeopleDataGridView.Location = new System.Drawing.Point(0, 20);
            chatPeopleDataGridView.MultiSelect = false;
            chatPeopleDataGridView.Name = "chatPeopleDataGridView";
            chatPeopleDataGridView.ReadOnly = true;
            chatPeopleDataGridView.RowHeadersVisible = false;
            chatPeopleDataGridView.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            chatPeopleDataGridView.RowTemplate.Height = 18;
            chatPeopleDataGridView.RowTemplate.ReadOnly = true;
            chatPeopleDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            chatPeopleDataGridView.ShowCellErrors = false;
            chatPeopleDataGridView.ShowEditingIcon = false;
            chatPeopleDataGridView.ShowRowErrors = false;
            chatPeopleDataGridView.Size = new System.Drawing.Size(174, 189);
            chatPeopleDataGridView.StandardTab = true;
            chatPeopleDataGridView.TabIndex = 15;
            chatPeopleDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.chatPeopleDataGridView_CellDoubleClick);
            // 
            // modesColumn
            // 
            modesColumn.HeaderText = "Modes";
            modesColumn.Name = "modesColumn";
            modesColumn.ReadOnly = true;
            modesColumn.Width = 50;
            // 
            // nicknameColumn
            // 
            nicknameColumn.HeaderText = "Nickname";
            nicknameColumn.Name = "nicknameColumn";
            nicknameColumn.ReadOnly = true;
            nicknameColumn.Width = 75;
            // 
            // statusColumn
            // 
            statusColumn.HeaderText = "Status";
            statusColumn.Name = "statusColumn";
            statusColumn.ReadOnly = true;
            statusColumn.Width = 50;
            // 
            // fillColumn
            // 
            fillColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            fillColumn.HeaderText = "";
            fillColumn.Name = "fillColumn";
            fillColumn.ReadOnly = true;
            chatVerticalSplitContainer.Panel1.ResumeLayout(false);
            chatVerticalSplitContainer.Panel2.ResumeLayout(false);
            chatVerticalSplitContainer.ResumeLayout(false);
            chatHorizontalSplitContainer.Panel1.ResumeLayout(false);
            chatHorizontalSplitContainer.Panel2.ResumeLayout(false);
            chatHorizontalSplitContainer.ResumeLayout(false);
            ( (System.ComponentModel.ISupportInitialize)( chatPeopleDataGridView ) ).EndInit();
            chatVerticalSplitContainer.PerformLayout();
            this.Controls.Add(chatVerticalSplitContainer);
        }

        #endregion

        private System.Windows.Forms.SplitContainer chatVerticalSplitContainer;
        private System.Windows.Forms.SplitContainer chatHorizontalSplitContainer;
        internal ExtendedRichTextBox chatOutputRichTextBox;
        internal ExtendedRichTextBox chatInputTextBox;
        private System.Windows.Forms.TextBox chatPeopleCountTextBox;
        private System.Windows.Forms.DataGridView chatPeopleDataGridView;
    }
}
