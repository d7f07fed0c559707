/*
 * Edits the launcher server and sound setting through controls bound to the shared settings
 * DataSet. A user close only hides the form, and any close except an owner closing writes the
 * DataSet to the settings file.
 */
using System;
using System.Windows.Forms;

namespace JKLauncher
{
    public partial class JKLauncherOptionsForm : Form
    {
        public JKLauncherOptionsForm()
        {
            InitializeComponent();

            this.Icon = JKLauncher.Properties.Resources.JKLauncherMain;

            // OnPropertyChanged writes each edit into the settings row at once, so no apply step
            // is needed.
            this.jklauncherServerTextBox.DataBindings.Add(new Binding("Text", JKLauncherApp.jklauncherSettingsDataSet, "JKLauncherSettings.JKLauncherServer", false, DataSourceUpdateMode.OnPropertyChanged));
            this.soundsAreEnabledCheckBox.DataBindings.Add(new Binding("Checked", JKLauncherApp.jklauncherSettingsDataSet, "JKLauncherSettings.SoundsAreEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
        }

        private void JKLauncherOptionsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling keeps this instance and its bindings for reuse.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // We do this to persist data between instances of this form
                e.Cancel = true;
                this.Visible = false;
            }

            // Don't save Options if we're shutting down the application
            if (e.CloseReason != CloseReason.FormOwnerClosing)
            {
                try
                {
                    // A failed write is caught so closing still goes on.
                    JKLauncherApp.jklauncherSettingsDataSet.WriteXml(JKLauncherApp.SettingsFile);
                }
                catch
                {
                }
            }
        }
    }
}
