using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace JKLauncher
{
    public class AboutForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public AboutForm()
        {
            // Must run first, because it creates aboutTextBox and fills in the resource text that
            // the last line of the constructor prepends to.
            InitializeComponent();
            string version = Application.ProductVersion;
            string info;
            string[] versionParts;
            string versionMinutes, versionHours;
            DateTime date;
            // The version is read as year.month.day.HHMM. The fourth part gives hours from its
            // first two characters and minutes from the next two, so 1430 becomes 14:30. Fewer
            // than four parts, fewer than four characters in the last part, or numbers outside
            // valid date ranges make the constructor throw.
            versionParts = version.Split('.');
            versionHours = versionParts[3].Substring(0, 2);
            versionMinutes = versionParts[3].Substring(2, 2);
            date = new DateTime(Convert.ToInt32(versionParts[0]), Convert.ToInt32(versionParts[1]),
                Convert.ToInt32(versionParts[2]), Convert.ToInt32(versionHours), Convert.ToInt32(versionMinutes), 0);
            info = Application.ProductName + Environment.NewLine;
            info += date.ToString("yyyy.MM.dd.HHmm") + Environment.NewLine;
            info += "Copyright " + date.ToString("yyyy") + Environment.NewLine;
            info += Application.CompanyName + " / DaldeTec" + Environment.NewLine;
            aboutTextBox.Text = info + aboutTextBox.Text;
        }
        
        #region Windows Form Designer generated code

        private void AboutForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close by the user is cancelled and turned into hiding. Closes for other
            // reasons, such as application shutdown, go ahead normally.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Visible = false;
            }
        }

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutForm));
            this.aboutTextBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // aboutTextBox
            // 
            this.aboutTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.aboutTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aboutTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.aboutTextBox.Location = new System.Drawing.Point(12, 12);
            this.aboutTextBox.MaxLength = 1024;
            this.aboutTextBox.Multiline = true;
            this.aboutTextBox.Name = "aboutTextBox";
            this.aboutTextBox.ReadOnly = true;
            this.aboutTextBox.Size = new System.Drawing.Size(399, 570);
            this.aboutTextBox.TabIndex = 0;
            this.aboutTextBox.TabStop = false;
            this.aboutTextBox.Text = resources.GetString("aboutTextBox.Text");
            this.aboutTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // AboutForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(423, 594);
            this.Controls.Add(this.aboutTextBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "About JKLauncher";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AboutForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox aboutTextBox;

    }
}
