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
            // Each control gets its own BindingContext so each can sit on a different row of the
            // same table; with a shared context all three would show one row.
            BindingContext nicknameIndexBindingContext = new BindingContext();
            NicknameTextBox.BindingContext = nicknameIndexBindingContext;
            NicknameTextBox.DataBindings.Add("Text", JKLauncherApp.jklauncherSettingsDataSet.ChatNicknames, "Nickname", false, DataSourceUpdateMode.OnPropertyChanged);
            // Rows 0 to 2 of ChatNicknames map to the first, second and third choice; the table is
            // expected to hold at least three rows.
            nicknameIndexBindingContext[JKLauncherApp.jklauncherSettingsDataSet.ChatNicknames].Position = 0;

            nicknameIndexBindingContext = new BindingContext();
            Nickname2TextBox.BindingContext = nicknameIndexBindingContext;
            Nickname2TextBox.DataBindings.Add("Text", JKLauncherApp.jklauncherSettingsDataSet.ChatNicknames, "Nickname", false, DataSourceUpdateMode.OnPropertyChanged);
            nicknameIndexBindingContext[JKLauncherApp.jklauncherSettingsDataSet.ChatNicknames].Position = 1;

            nicknameIndexBindingContext = new BindingContext();
            Nickname3TextBox.BindingContext = nicknameIndexBindingContext;
            Nickname3TextBox.DataBindings.Add("Text", JKLauncherApp.jklauncherSettingsDataSet.ChatNicknames, "Nickname", false, DataSourceUpdateMode.OnPropertyChanged);
            nicknameIndexBindingContext[JKLauncherApp.jklauncherSettingsDataSet.ChatNicknames].Position = 2;

            nicknameIndexBindingContext = new BindingContext();
            // The room check boxes bind both the flag and the label to the same row, so row order
            // in ChatAccount fixes which room each box shows.
            GamingRoomCheckBox.BindingContext = nicknameIndexBindingContext;
            GamingRoomCheckBox.DataBindings.Add("Checked", JKLauncherApp.jklauncherSettingsDataSet.ChatAccount, "AutoJoinEnabled", false, DataSourceUpdateMode.OnPropertyChanged);
            GamingRoomCheckBox.DataBindings.Add("Text", JKLauncherApp.jklauncherSettingsDataSet.ChatAccount, "RoomNameVisual", false, DataSourceUpdateMode.OnPropertyChanged);
            nicknameIndexBindingContext[JKLauncherApp.jklauncherSettingsDataSet.ChatAccount].Position = 0;

            nicknameIndexBindingContext = new BindingContext();
            EditingRoomCheckBox.BindingContext = nicknameIndexBindingContext;
            EditingRoomCheckBox.DataBindings.Add("Checked", JKLauncherApp.jklauncherSettingsDataSet.ChatAccount, "AutoJoinEnabled", false, DataSourceUpdateMode.OnPropertyChanged);
            EditingRoomCheckBox.DataBindings.Add("Text", JKLauncherApp.jklauncherSettingsDataSet.ChatAccount, "RoomNameVisual", false, DataSourceUpdateMode.OnPropertyChanged);
            nicknameIndexBindingContext[JKLauncherApp.jklauncherSettingsDataSet.ChatAccount].Position = 1;

            nicknameIndexBindingContext = new BindingContext();
            ChattingRoomCheckBox.BindingContext = nicknameIndexBindingContext;
            ChattingRoomCheckBox.DataBindings.Add("Checked", JKLauncherApp.jklauncherSettingsDataSet.ChatAccount, "AutoJoinEnabled", false, DataSourceUpdateMode.OnPropertyChanged);
            ChattingRoomCheckBox.DataBindings.Add("Text", JKLauncherApp.jklauncherSettingsDataSet.ChatAccount, "RoomNameVisual", false, DataSourceUpdateMode.OnPropertyChanged);
            nicknameIndexBindingContext[JKLauncherApp.jklauncherSettingsDataSet.ChatAccount].Position = 2;

            // Timestamps and raw logging bind to the form's own context, so they use the current
            // row of JKLauncherSettings.
            ShowTimestampsCheckBox.DataBindings.Add("Checked", JKLauncherApp.jklauncherSettingsDataSet.JKLauncherSettings, "ChatTimestampIsEnabled", false, DataSourceUpdateMode.OnPropertyChanged);
            LogRawMessagesCheckBox.DataBindings.Add("Checked", JKLauncherApp.jklauncherSettingsDataSet.JKLauncherSettings, "ChatLogRawMessagesIsEnabled", false, DataSourceUpdateMode.OnPropertyChanged);

        }

        /// <summary>
        /// OnPropertyChanged pushes edits into the data set at once, so closing only has to save
        /// it; write errors are ignored and the form still closes.
        /// </summary>
        private void ChatOptionsForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Write out the xml that was changed just incase even though all changes should be
            // changed at this point.
            try
            {
                JKLauncherApp.jklauncherSettingsDataSet.WriteXml(JKLauncherApp.SettingsFile);
            }
            catch { }
        }
    }
}
