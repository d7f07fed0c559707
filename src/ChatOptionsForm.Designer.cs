namespace JKLauncher
{
    partial class ChatOptionsForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.ShowTimestampsCheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Nickname3TextBox = new System.Windows.Forms.TextBox();
            this.Nickname2TextBox = new System.Windows.Forms.TextBox();
            this.NicknameTextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ChattingRoomCheckBox = new System.Windows.Forms.CheckBox();
            this.EditingRoomCheckBox = new System.Windows.Forms.CheckBox();
            this.GamingRoomCheckBox = new System.Windows.Forms.CheckBox();
            this.LogRawMessagesCheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ShowTimestampsCheckBox
            // 
            this.ShowTimestampsCheckBox.Location = new System.Drawing.Point(12, 228);
            this.ShowTimestampsCheckBox.Name = "ShowTimestampsCheckBox";
            this.ShowTimestampsCheckBox.Size = new System.Drawing.Size(132, 24);
            this.ShowTimestampsCheckBox.TabIndex = 6;
            this.ShowTimestampsCheckBox.Text = "Show Timestamps";
            this.ShowTimestampsCheckBox.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Nickname3TextBox);
            this.groupBox1.Controls.Add(this.Nickname2TextBox);
            this.groupBox1.Controls.Add(this.NicknameTextBox);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(258, 106);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Nickname";
            // 
            // Nickname3TextBox
            // 
            this.Nickname3TextBox.Location = new System.Drawing.Point(94, 71);
            this.Nickname3TextBox.Name = "Nickname3TextBox";
            this.Nickname3TextBox.Size = new System.Drawing.Size(150, 20);
            this.Nickname3TextBox.TabIndex = 11;
            // 
            // Nickname2TextBox
            // 
            this.Nickname2TextBox.Location = new System.Drawing.Point(94, 45);
            this.Nickname2TextBox.Name = "Nickname2TextBox";
            this.Nickname2TextBox.Size = new System.Drawing.Size(150, 20);
            this.Nickname2TextBox.TabIndex = 10;
            // 
            // NicknameTextBox
            // 
            this.NicknameTextBox.Location = new System.Drawing.Point(94, 19);
            this.NicknameTextBox.Name = "NicknameTextBox";
            this.NicknameTextBox.Size = new System.Drawing.Size(150, 20);
            this.NicknameTextBox.TabIndex = 9;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Third Choice:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Second Choice:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Preferred:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ChattingRoomCheckBox);
            this.groupBox2.Controls.Add(this.EditingRoomCheckBox);
            this.groupBox2.Controls.Add(this.GamingRoomCheckBox);
            this.groupBox2.Location = new System.Drawing.Point(12, 124);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(257, 98);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Auto-Join";
            // 
            // ChattingRoomCheckBox
            // 
            this.ChattingRoomCheckBox.AutoSize = true;
            this.ChattingRoomCheckBox.Location = new System.Drawing.Point(8, 65);
            this.ChattingRoomCheckBox.Name = "ChattingRoomCheckBox";
            this.ChattingRoomCheckBox.Size = new System.Drawing.Size(15, 14);
            this.ChattingRoomCheckBox.TabIndex = 2;
            this.ChattingRoomCheckBox.UseVisualStyleBackColor = true;
            // 
            // EditingRoomCheckBox
            // 
            this.EditingRoomCheckBox.AutoSize = true;
            this.EditingRoomCheckBox.Location = new System.Drawing.Point(8, 42);
            this.EditingRoomCheckBox.Name = "EditingRoomCheckBox";
            this.EditingRoomCheckBox.Size = new System.Drawing.Size(15, 14);
            this.EditingRoomCheckBox.TabIndex = 1;
            this.EditingRoomCheckBox.UseVisualStyleBackColor = true;
            // 
            // GamingRoomCheckBox
            // 
            this.GamingRoomCheckBox.AutoSize = true;
            this.GamingRoomCheckBox.Location = new System.Drawing.Point(8, 19);
            this.GamingRoomCheckBox.Name = "GamingRoomCheckBox";
            this.GamingRoomCheckBox.Size = new System.Drawing.Size(15, 14);
            this.GamingRoomCheckBox.TabIndex = 0;
            this.GamingRoomCheckBox.UseVisualStyleBackColor = true;
            // 
            // LogRawMessagesCheckBox
            // 
            this.LogRawMessagesCheckBox.AutoSize = true;
            this.LogRawMessagesCheckBox.Location = new System.Drawing.Point(12, 258);
            this.LogRawMessagesCheckBox.Name = "LogRawMessagesCheckBox";
            this.LogRawMessagesCheckBox.Size = new System.Drawing.Size(156, 17);
            this.LogRawMessagesCheckBox.TabIndex = 9;
            this.LogRawMessagesCheckBox.Text = "Log Raw Messages to Files";
            this.LogRawMessagesCheckBox.UseVisualStyleBackColor = true;
            // 
            // ChatOptionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(281, 288);
            this.Controls.Add(this.LogRawMessagesCheckBox);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ShowTimestampsCheckBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChatOptionsForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Chat Options";
            this.Load += new System.EventHandler(this.ChatOptionsForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ChatOptionsForm_FormClosed);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox ShowTimestampsCheckBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox Nickname3TextBox;
        private System.Windows.Forms.TextBox Nickname2TextBox;
        private System.Windows.Forms.TextBox NicknameTextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox ChattingRoomCheckBox;
        private System.Windows.Forms.CheckBox EditingRoomCheckBox;
        private System.Windows.Forms.CheckBox GamingRoomCheckBox;
        private System.Windows.Forms.CheckBox LogRawMessagesCheckBox;
    }
}
