/*
 * Lets the user pick a CD folder and an install folder, copies the CD's game data folder into the
 * install folder, and saves the game executable path to the launcher settings. Both browse buttons
 * fill their text box through BrowseFolder, and the install button reads both boxes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic.FileIO;

namespace JKLauncher
{
    public partial class JkInstallForm : Form
    {
        public JkInstallForm()
        {
            InitializeComponent();

            this.Icon = JKLauncher.Properties.Resources.JKLauncherMain;

            this.installFolderTextBox.Text = FileLocations.jkDefaultInstallPath;
        }

        private void JkInstallForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // We do this to persist data between instances of this form
                e.Cancel = true;
                this.Visible = false;
            }
        }

        private void cdFolderButton_Click(object sender, EventArgs e)
        {
            this.BrowseFolder("Choose the JK CD (the folder that holds " + FileLocations.jkCDRootFolder + "):", this.cdFolderTextBox);
        }

        private void installFolderButton_Click(object sender, EventArgs e)
        {
            this.BrowseFolder("Choose the folder to install JK in:", this.installFolderTextBox);
        }

        private void installButton_Click(object sender, EventArgs e)
        {
            // The CD box names the folder above the data folder. For example, a box holding D:\
            // gives a source of D:\ joined with the root folder name.
            String gameDataFolder = Path.Combine(this.cdFolderTextBox.Text, FileLocations.jkCDRootFolder);
            String installFolder = this.installFolderTextBox.Text;

            if (!Directory.Exists(gameDataFolder))
            {
                this.statusLabel.Text = "There is no " + FileLocations.jkCDRootFolder + " folder on the CD.";
                return;
            }

            this.statusLabel.Text = "Installing...";
            this.installButton.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            // The copy runs on the UI thread and blocks painting until it ends, so the status text
            // and wait cursor are drawn now.
            this.Refresh();
            try
            {
                // The overwrite flag replaces files already in the install folder, which lets a
                // reinstall reuse the same folder.
                FileSystem.CopyDirectory(gameDataFolder, installFolder, true);

                // This line is reached only after the copy succeeded, so a failed copy leaves the
                // stored executable path unchanged.
                JKLauncherApp.jklauncherSettings.JKGameExeFileName = Path.Combine(installFolder, GameEngineFileNames.jk);
                JKLauncherApp.jklauncherSettingsDataSet.WriteXml(JKLauncherApp.SettingsFile);

                this.statusLabel.Text = "JK is installed.";
            }
            catch (Exception ex)
            {
                this.statusLabel.Text = "Install failed: " + ex.Message;
            }
            finally
            {
                // Restores the cursor and button whether the install succeeded or threw.
                this.Cursor = Cursors.Default;
                this.installButton.Enabled = true;
            }
        }

        private void BrowseFolder(String description, TextBox folderTextBox)
        {
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            folderBrowserDialog.Description = description;
            // The dialog opens at the folder already typed, and Cancel leaves the box unchanged.
            folderBrowserDialog.SelectedPath = folderTextBox.Text;
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                folderTextBox.Text = folderBrowserDialog.SelectedPath;
            }
        }
    }
}
