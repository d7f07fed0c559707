namespace JKLauncher
{
    partial class JKLauncherOptionsForm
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
            this.jklauncherServerLabel = new System.Windows.Forms.Label();
            this.jklauncherServerTextBox = new System.Windows.Forms.TextBox();
            this.soundsAreEnabledCheckBox = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // jklauncherServerLabel
            // 
            this.jklauncherServerLabel.AutoSize = true;
            this.jklauncherServerLabel.Location = new System.Drawing.Point(12, 15);
            this.jklauncherServerLabel.Name = "jklauncherServerLabel";
            this.jklauncherServerLabel.Size = new System.Drawing.Size(94, 13);
            this.jklauncherServerLabel.TabIndex = 0;
            this.jklauncherServerLabel.Text = "JKLauncher Server:";
            // 
            // jklauncherServerTextBox
            // 
            this.jklauncherServerTextBox.Location = new System.Drawing.Point(130, 12);
            this.jklauncherServerTextBox.Name = "jklauncherServerTextBox";
            this.jklauncherServerTextBox.Size = new System.Drawing.Size(330, 20);
            this.jklauncherServerTextBox.TabIndex = 1;
            // 
            // soundsAreEnabledCheckBox
            // 
            this.soundsAreEnabledCheckBox.AutoSize = true;
            this.soundsAreEnabledCheckBox.Location = new System.Drawing.Point(15, 44);
            this.soundsAreEnabledCheckBox.Name = "soundsAreEnabledCheckBox";
            this.soundsAreEnabledCheckBox.Size = new System.Drawing.Size(90, 17);
            this.soundsAreEnabledCheckBox.TabIndex = 2;
            this.soundsAreEnabledCheckBox.Text = "Play Sounds";
            this.soundsAreEnabledCheckBox.UseVisualStyleBackColor = true;
            // 
            // JKLauncherOptionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(472, 74);
            this.Controls.Add(this.soundsAreEnabledCheckBox);
            this.Controls.Add(this.jklauncherServerTextBox);
            this.Controls.Add(this.jklauncherServerLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "JKLauncherOptionsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "JKLauncher Options";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.JKLauncherOptionsForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label jklauncherServerLabel;
        private System.Windows.Forms.TextBox jklauncherServerTextBox;
        private System.Windows.Forms.CheckBox soundsAreEnabledCheckBox;
    }
}
