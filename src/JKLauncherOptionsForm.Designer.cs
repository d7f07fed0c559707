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
            this.label1 = new System.Windows.Forms.Label();
            this.jklauncherServerTextBox = new System.Windows.Forms.TextBox();
            this.soundsAreEnabledCheckBox = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "JKLauncher Server:";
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
            this.Controls.Add(this.label1);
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

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox jklauncherServerTextBox;
        private System.Windows.Forms.CheckBox soundsAreEnabledCheckBox;
    }
}
