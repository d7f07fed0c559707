namespace JKLauncher {
    public partial class JKLauncherSettingsDataSet : global::System.Data.DataSet {
        
        public delegate void JKLauncherSettingsRowChangeEventHandler(object sender, JKLauncherSettingsRowChangeEvent e);

        public delegate void LevelDownloadRowChangeEventHandler(object sender, LevelDownloadRowChangeEvent e);

        public delegate void GameListingColumnRowChangeEventHandler(object sender, GameListingColumnRowChangeEvent e);

        public delegate void DirectGameRowChangeEventHandler(object sender, DirectGameRowChangeEvent e);

        public delegate void LevelRowChangeEventHandler(object sender, LevelRowChangeEvent e);

        public delegate void ChatNicknamesRowChangeEventHandler(object sender, ChatNicknamesRowChangeEvent e);

        public delegate void ModRowChangeEventHandler(object sender, ModRowChangeEvent e);
    }
}


#pragma warning restore 1591
