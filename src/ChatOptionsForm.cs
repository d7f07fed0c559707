/*
 * Chat settings are edited by binding each control directly to a table of the shared settings
 * DataSet. Edits go into the DataSet as they are made, and the whole DataSet is written to the
 * settings file when the form closes. Three text boxes show rows 0 to 2 of the nickname table;
 * three check boxes show the auto-join flag and room name of rows 0 to 2 of the account table; and
 * two check boxes show settings columns.
 */
using System;
using System.Windows.Forms;


namespace JKLauncher
{
    public partial class ChatOptionsForm : Form
    {
        public ChatOptionsForm()
        {
            InitializeComponent();
            
        }

        private void ChatOptionsForm_Load(object sender, EventArgs e)
        {
            // Bindings to one table within one BindingContext share a single current row. Giving
            // each control its own context lets each one show a different row, chosen by setting
            // Position after the binding is added.
            BindingContext rowBindingContext = new BindingContext();
            NicknameTextBox.BindingContext = rowBindingContext;
            // OnPropertyChanged writes every change into the row right away, not only when the
            // control is validated.
            NicknameTextBox.DataBindings.Add("Text", JKLauncherApp.jklauncherSettingsDataSet.ChatNicknames, "Nickname", false, DataSourceUpdateMode.OnPropertyChanged);
            rowBindingContext[JKLauncherApp.jklauncherSettingsDataSet.ChatNicknames].Position = 0;

            rowBindingContext = new BindingContext();
            Nickname2TextBox.BindingContext = rowBindingContext;
            Nickname2TextBox.DataBindings.Add("Text", JKLauncherApp.jklauncherSettingsDataSet.ChatNicknames, "Nickname", false, DataSourceUpdateMode.OnPropertyChanged);
            rowBindingContext[JKLauncherApp.jklauncherSettingsDataSet.ChatNicknames].Position = 1;

            rowBindingContext = new BindingContext();
            Nickname3TextBox.BindingContext = rowBindingContext;
            Nickname3TextBox.DataBindings.Add("Text", JKLauncherApp.jklauncherSettingsDataSet.ChatNicknames, "Nickname", false, DataSourceUpdateMode.OnPropertyChanged);
            rowBindingContext[JKLauncherApp.jklauncherSettingsDataSet.ChatNicknames].Position = 2;

            rowBindingContext = new BindingContext();
            GamingRoomCheckBox.BindingContext = rowBindingContext;
            GamingRoomCheckBox.DataBindings.Add("Checked", JKLauncherApp.jklauncherSettingsDataSet.ChatAccount, "AutoJoinEnabled", false, DataSourceUpdateMode.OnPropertyChanged);
            // The check box's label is bound to the same row as its checked state, so it shows
            // that room's name.
            GamingRoomCheckBox.DataBindings.Add("Text", JKLauncherApp.jklauncherSettingsDataSet.ChatAccount, "RoomNameVisual", false, DataSourceUpdateMode.OnPropertyChanged);
            rowBindingContext[JKLauncherApp.jklauncherSettingsDataSet.ChatAccount].Position = 0;

            rowBindingContext = new BindingContext();
            EditingRoomCheckBox.BindingContext = rowBindingContext;
            EditingRoomCheckBox.DataBindings.Add("Checked", JKLauncherApp.jklauncherSettingsDataSet.ChatAccount, "AutoJoinEnabled", false, DataSourceUpdateMode.OnPropertyChanged);
            EditingRoomCheckBox.DataBindings.Add("Text", JKLauncherApp.jklauncherSettingsDataSet.ChatAccount, "RoomNameVisual", false, DataSourceUpdateMode.OnPropertyChanged);
            rowBindingContext[JKLauncherApp.jklauncherSettingsDataSet.ChatAccount].Position = 1;

            rowBindingContext = new BindingContext();
            ChattingRoomCheckBox.BindingContext = rowBindingContext;
            ChattingRoomCheckBox.DataBindings.Add("Checked", JKLauncherApp.jklauncherSettingsDataSet.ChatAccount, "AutoJoinEnabled", false, DataSourceUpdateMode.OnPropertyChanged);
            ChattingRoomCheckBox.DataBindings.Add("Text", JKLauncherApp.jklauncherSettingsDataSet.ChatAccount, "RoomNameVisual", false, DataSourceUpdateMode.OnPropertyChanged);
            rowBindingContext[JKLauncherApp.jklauncherSettingsDataSet.ChatAccount].Position = 2;

            // These two use the form's own BindingContext, so they follow that context's current
            // row of the settings table.
            ShowTimestampsCheckBox.DataBindings.Add("Checked", JKLauncherApp.jklauncherSettingsDataSet.JKLauncherSettings, "ChatTimestampIsEnabled", false, DataSourceUpdateMode.OnPropertyChanged);
            LogRawMessagesCheckBox.DataBindings.Add("Checked", JKLauncherApp.jklauncherSettingsDataSet.JKLauncherSettings, "ChatLogRawMessagesIsEnabled", false, DataSourceUpdateMode.OnPropertyChanged);

        }

        private void ChatOptionsForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Write out the xml that was changed just incase even though all changes should be
            // changed at this point.
            try
            {
                // Any exception from the write is caught and ignored, so closing the form does not
                // fail here.
                JKLauncherApp.jklauncherSettingsDataSet.WriteXml(JKLauncherApp.SettingsFile);
            }
            catch { }
        }
    }
}
