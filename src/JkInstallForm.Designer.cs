namespace JKLauncher
{
    partial class JkInstallForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.cdFolderLabel = new System.Windows.Forms.Label();
            this.cdFolderTextBox = new System.Windows.Forms.TextBox();
            this.cdFolderButton = new System.Windows.Forms.Button();
            this.installFolderLabel = new System.Windows.Forms.Label();
            this.installFolderTextBox = new System.Windows.Forms.TextBox();
            this.installFolderButton = new System.Windows.Forms.Button();
            this.installButton = new System.Windows.Forms.Button();
            this.statusLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cdFolderLabel
            // 
            this.cdFolderLabel.AutoSize = true;
            this.cdFolderLabel.Location = new System.Drawing.Point(12, 15);
            this.cdFolderLabel.Name = "cdFolderLabel";
            this.cdFolderLabel.Size = new System.Drawing.Size(25, 13);
            this.cdFolderLabel.TabIndex = 0;
            this.cdFolderLabel.Text = "CD:";
            // 
            // cdFolderTextBox
            // 
            this.cdFolderTextBox.Location = new System.Drawing.Point(100, 12);
            this.cdFolderTextBox.Name = "cdFolderTextBox";
            this.cdFolderTextBox.Size = new System.Drawing.Size(360, 20);
            this.cdFolderTextBox.TabIndex = 1;
            // 
            // cdFolderButton
            // 
            this.cdFolderButton.Location = new System.Drawing.Point(466, 10);
            this.cdFolderButton.Name = "cdFolderButton";
            this.cdFolderButton.Size = new System.Drawing.Size(28, 23);
            this.cdFolderButton.TabIndex = 2;
            this.cdFolderButton.Text = "...";
            this.cdFolderButton.UseVisualStyleBackColor = true;
            this.cdFolderButton.Click += new System.EventHandler(this.cdFolderButton_Click);
            // 
            // installFolderLabel
            // 
            this.installFolderLabel.AutoSize = true;
            this.installFolderLabel.Location = new System.Drawing.Point(12, 44);
            this.installFolderLabel.Name = "installFolderLabel";
            this.installFolderLabel.Size = new System.Drawing.Size(70, 13);
            this.installFolderLabel.TabIndex = 3;
            this.installFolderLabel.Text = "Install Folder:";
            // 
            // installFolderTextBox
            // 
            this.installFolderTextBox.Location = new System.Drawing.Point(100, 41);
            this.installFolderTextBox.Name = "installFolderTextBox";
            this.installFolderTextBox.Size = new System.Drawing.Size(360, 20);
            this.installFolderTextBox.TabIndex = 4;
            // 
            // installFolderButton
            // 
            this.installFolderButton.Location = new System.Drawing.Point(466, 39);
            this.installFolderButton.Name = "installFolderButton";
            this.installFolderButton.Size = new System.Drawing.Size(28, 23);
            this.installFolderButton.TabIndex = 5;
            this.installFolderButton.Text = "...";
            this.installFolderButton.UseVisualStyleBackColor = true;
            this.installFolderButton.Click += new System.EventHandler(this.installFolderButton_Click);
            // 
            // installButton
            // 
            this.installButton.Location = new System.Drawing.Point(419, 72);
            this.installButton.Name = "installButton";
            this.installButton.Size = new System.Drawing.Size(75, 23);
            this.installButton.TabIndex = 6;
            this.installButton.Text = "Install";
            this.installButton.UseVisualStyleBackColor = true;
            this.installButton.Click += new System.EventHandler(this.installButton_Click);
            // 
            // statusLabel
            // 
            this.statusLabel.Location = new System.Drawing.Point(12, 77);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(401, 13);
            this.statusLabel.TabIndex = 7;
            // 
            // JkInstallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(506, 107);
            this.Controls.Add(this.statusLabel);
            this.Controls.Add(this.installButton);
            this.Controls.Add(this.installFolderButton);
            this.Controls.Add(this.installFolderTextBox);
            this.Controls.Add(this.installFolderLabel);
            this.Controls.Add(this.cdFolderButton);
            this.Controls.Add(this.cdFolderTextBox);
            this.Controls.Add(this.cdFolderLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "JkInstallForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "JK Install / Reinstall";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.JkInstallForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label cdFolderLabel;
        private System.Windows.Forms.TextBox cdFolderTextBox;
        private System.Windows.Forms.Button cdFolderButton;
        private System.Windows.Forms.Label installFolderLabel;
        private System.Windows.Forms.TextBox installFolderTextBox;
        private System.Windows.Forms.Button installFolderButton;
        private System.Windows.Forms.Button installButton;
        private System.Windows.Forms.Label statusLabel;
    }
}
