namespace JKLauncher {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class JKLauncherSettingsDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class JKLauncherSettingsRow : global::System.Data.DataRow {

            private JKLauncherSettingsDataTable tableJKLauncherSettings;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal JKLauncherSettingsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableJKLauncherSettings = ((JKLauncherSettingsDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Drawing.Point MainFormLocation {
                get {
                    try {
                        return ((global::System.Drawing.Point)(this[this.tableJKLauncherSettings.MainFormLocationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainFormLocation\' in table \'JKLauncherSettings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJKLauncherSettings.MainFormLocationColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Drawing.Size MainFormWindowSize {
                get {
                    try {
                        return ((global::System.Drawing.Size)(this[this.tableJKLauncherSettings.MainFormWindowSizeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainFormWindowSize\' in table \'JKLauncherSettings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJKLauncherSettings.MainFormWindowSizeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Windows.Forms.FormWindowState MainFormWindowState {
                get {
                    try {
                        return ((global::System.Windows.Forms.FormWindowState)(this[this.tableJKLauncherSettings.MainFormWindowStateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainFormWindowState\' in table \'JKLauncherSettings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJKLauncherSettings.MainFormWindowStateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float MainFormSplitterPercentage {
                get {
                    return ((float)(this[this.tableJKLauncherSettings.MainFormSplitterPercentageColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.MainFormSplitterPercentageColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool LocalScannerIsChecked {
                get {
                    return ((bool)(this[this.tableJKLauncherSettings.LocalScannerIsCheckedColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.LocalScannerIsCheckedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool InternetScannerIsChecked {
                get {
                    return ((bool)(this[this.tableJKLauncherSettings.InternetScannerIsCheckedColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.InternetScannerIsCheckedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool DirectScannerIsChecked {
                get {
                    return ((bool)(this[this.tableJKLauncherSettings.DirectScannerIsCheckedColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.DirectScannerIsCheckedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PlayerListingSplitterPercentage {
                get {
                    return ((float)(this[this.tableJKLauncherSettings.PlayerListingSplitterPercentageColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.PlayerListingSplitterPercentageColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Drawing.Point GameOptionsFormLocation {
                get {
                    try {
                        return ((global::System.Drawing.Point)(this[this.tableJKLauncherSettings.GameOptionsFormLocationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GameOptionsFormLocation\' in table \'JKLauncherSettings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJKLauncherSettings.GameOptionsFormLocationColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string JKLauncherServer {
                get {
                    return ((string)(this[this.tableJKLauncherSettings.JKLauncherServerColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.JKLauncherServerColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string JKGameExeFileName {
                get {
                    return ((string)(this[this.tableJKLauncherSettings.JKGameExeFileNameColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.JKGameExeFileNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool JKCommandLineDebugIsChecked {
                get {
                    return ((bool)(this[this.tableJKLauncherSettings.JKCommandLineDebugIsCheckedColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.JKCommandLineDebugIsCheckedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool JKCommandLineDebugConIsChecked {
                get {
                    return ((bool)(this[this.tableJKLauncherSettings.JKCommandLineDebugConIsCheckedColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.JKCommandLineDebugConIsCheckedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool JKCommandLineDebugLogIsChecked {
                get {
                    return ((bool)(this[this.tableJKLauncherSettings.JKCommandLineDebugLogIsCheckedColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.JKCommandLineDebugLogIsCheckedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool JKCommandLineDevModeIsChecked {
                get {
                    return ((bool)(this[this.tableJKLauncherSettings.JKCommandLineDevModeIsCheckedColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.JKCommandLineDevModeIsCheckedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool JKCommandLineDisplayConfigIsChecked {
                get {
                    return ((bool)(this[this.tableJKLauncherSettings.JKCommandLineDisplayConfigIsCheckedColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.JKCommandLineDisplayConfigIsCheckedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool JKCommandLineDispStatsIsChecked {
                get {
                    return ((bool)(this[this.tableJKLauncherSettings.JKCommandLineDispStatsIsCheckedColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.JKCommandLineDispStatsIsCheckedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool JKCommandLineFramerateIsChecked {
                get {
                    return ((bool)(this[this.tableJKLauncherSettings.JKCommandLineFramerateIsCheckedColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.JKCommandLineFramerateIsCheckedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool JKCommandLineNoHudIsChecked {
                get {
                    return ((bool)(this[this.tableJKLauncherSettings.JKCommandLineNoHudIsCheckedColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.JKCommandLineNoHudIsCheckedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool JKCommandLinePathIsChecked {
                get {
                    return ((bool)(this[this.tableJKLauncherSettings.JKCommandLinePathIsCheckedColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.JKCommandLinePathIsCheckedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string JKCommandLinePath {
                get {
                    return ((string)(this[this.tableJKLauncherSettings.JKCommandLinePathColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.JKCommandLinePathColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool JKCommandLineVerboseIsChecked {
                get {
                    return ((bool)(this[this.tableJKLauncherSettings.JKCommandLineVerboseIsCheckedColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.JKCommandLineVerboseIsCheckedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool JKCommandLineVerbose0IsChecked {
                get {
                    return ((bool)(this[this.tableJKLauncherSettings.JKCommandLineVerbose0IsCheckedColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.JKCommandLineVerbose0IsCheckedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool JKCommandLineVerbose1IsChecked {
                get {
                    return ((bool)(this[this.tableJKLauncherSettings.JKCommandLineVerbose1IsCheckedColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.JKCommandLineVerbose1IsCheckedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool JKCommandLineVerbose2IsChecked {
                get {
                    return ((bool)(this[this.tableJKLauncherSettings.JKCommandLineVerbose2IsCheckedColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.JKCommandLineVerbose2IsCheckedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool JKCommandLineWindowGuiIsChecked {
                get {
                    return ((bool)(this[this.tableJKLauncherSettings.JKCommandLineWindowGuiIsCheckedColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.JKCommandLineWindowGuiIsCheckedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool JkCloseJKLauncherWhenGameEnteredIsChecked {
                get {
                    return ((bool)(this[this.tableJKLauncherSettings.JkCloseJKLauncherWhenGameEnteredIsCheckedColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.JkCloseJKLauncherWhenGameEnteredIsCheckedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool JkStopScanningWhenGameEnteredIsChecked {
                get {
                    return ((bool)(this[this.tableJKLauncherSettings.JkStopScanningWhenGameEnteredIsCheckedColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.JkStopScanningWhenGameEnteredIsCheckedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string JkUserDataFolder {
                get {
                    return ((string)(this[this.tableJKLauncherSettings.JkUserDataFolderColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.JkUserDataFolderColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string JkLevelsUpdate {
                get {
                    return ((string)(this[this.tableJKLauncherSettings.JkLevelsUpdateColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.JkLevelsUpdateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string JkModsUpdate {
                get {
                    return ((string)(this[this.tableJKLauncherSettings.JkModsUpdateColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.JkModsUpdateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MotSGameExeFileName {
                get {
                    return ((string)(this[this.tableJKLauncherSettings.MotSGameExeFileNameColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.MotSGameExeFileNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool MotSCommandLineDebugIsChecked {
                get {
                    return ((bool)(this[this.tableJKLauncherSettings.MotSCommandLineDebugIsCheckedColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.MotSCommandLineDebugIsCheckedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool MotSCommandLineDebugConIsChecked {
                get {
                    return ((bool)(this[this.tableJKLauncherSettings.MotSCommandLineDebugConIsCheckedColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.MotSCommandLineDebugConIsCheckedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool MotSCommandLineDebugLogIsChecked {
                get {
                    return ((bool)(this[this.tableJKLauncherSettings.MotSCommandLineDebugLogIsCheckedColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.MotSCommandLineDebugLogIsCheckedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool MotSCommandLineDevModeIsChecked {
                get {
                    return ((bool)(this[this.tableJKLauncherSettings.MotSCommandLineDevModeIsCheckedColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.MotSCommandLineDevModeIsCheckedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool MotSCommandLineDisplayConfigIsChecked {
                get {
                    return ((bool)(this[this.tableJKLauncherSettings.MotSCommandLineDisplayConfigIsCheckedColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.MotSCommandLineDisplayConfigIsCheckedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool MotSCommandLineDispStatsIsChecked {
                get {
                    return ((bool)(this[this.tableJKLauncherSettings.MotSCommandLineDispStatsIsCheckedColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.MotSCommandLineDispStatsIsCheckedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool MotSCommandLineFramerateIsChecked {
                get {
                    return ((bool)(this[this.tableJKLauncherSettings.MotSCommandLineFramerateIsCheckedColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.MotSCommandLineFramerateIsCheckedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool MotSCommandLineNoHudIsChecked {
                get {
                    return ((bool)(this[this.tableJKLauncherSettings.MotSCommandLineNoHudIsCheckedColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.MotSCommandLineNoHudIsCheckedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool MotSCommandLinePathIsChecked {
                get {
                    return ((bool)(this[this.tableJKLauncherSettings.MotSCommandLinePathIsCheckedColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.MotSCommandLinePathIsCheckedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MotSCommandLinePath {
                get {
                    return ((string)(this[this.tableJKLauncherSettings.MotSCommandLinePathColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.MotSCommandLinePathColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool MotSCommandLineVerboseIsChecked {
                get {
                    return ((bool)(this[this.tableJKLauncherSettings.MotSCommandLineVerboseIsCheckedColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.MotSCommandLineVerboseIsCheckedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool MotSCommandLineVerbose0IsChecked {
                get {
                    return ((bool)(this[this.tableJKLauncherSettings.MotSCommandLineVerbose0IsCheckedColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.MotSCommandLineVerbose0IsCheckedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool MotSCommandLineVerbose1IsChecked {
                get {
                    return ((bool)(this[this.tableJKLauncherSettings.MotSCommandLineVerbose1IsCheckedColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.MotSCommandLineVerbose1IsCheckedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool MotSCommandLineVerbose2IsChecked {
                get {
                    return ((bool)(this[this.tableJKLauncherSettings.MotSCommandLineVerbose2IsCheckedColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.MotSCommandLineVerbose2IsCheckedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool MotSCommandLineWindowGuiIsChecked {
                get {
                    return ((bool)(this[this.tableJKLauncherSettings.MotSCommandLineWindowGuiIsCheckedColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.MotSCommandLineWindowGuiIsCheckedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool MotSCommandLineCogLogIsChecked {
                get {
                    return ((bool)(this[this.tableJKLauncherSettings.MotSCommandLineCogLogIsCheckedColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.MotSCommandLineCogLogIsCheckedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool MotSCommandLineFailIsChecked {
                get {
                    return ((bool)(this[this.tableJKLauncherSettings.MotSCommandLineFailIsCheckedColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.MotSCommandLineFailIsCheckedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool MotSCommandLineFixedIsChecked {
                get {
                    return ((bool)(this[this.tableJKLauncherSettings.MotSCommandLineFixedIsCheckedColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.MotSCommandLineFixedIsCheckedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool MotSCommandLineRecordIsChecked {
                get {
                    return ((bool)(this[this.tableJKLauncherSettings.MotSCommandLineRecordIsCheckedColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.MotSCommandLineRecordIsCheckedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool MotsCloseJKLauncherWhenGameEnteredIsChecked {
                get {
                    return ((bool)(this[this.tableJKLauncherSettings.MotsCloseJKLauncherWhenGameEnteredIsCheckedColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.MotsCloseJKLauncherWhenGameEnteredIsCheckedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool MotsStopScanningWhenGameEnteredIsChecked {
                get {
                    return ((bool)(this[this.tableJKLauncherSettings.MotsStopScanningWhenGameEnteredIsCheckedColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.MotsStopScanningWhenGameEnteredIsCheckedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MotsUserDataFolder {
                get {
                    return ((string)(this[this.tableJKLauncherSettings.MotsUserDataFolderColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.MotsUserDataFolderColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MotsLevelsUpdate {
                get {
                    return ((string)(this[this.tableJKLauncherSettings.MotsLevelsUpdateColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.MotsLevelsUpdateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MotsModsUpdate {
                get {
                    return ((string)(this[this.tableJKLauncherSettings.MotsModsUpdateColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.MotsModsUpdateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Drawing.Point HostGameFormLocation {
                get {
                    try {
                        return ((global::System.Drawing.Point)(this[this.tableJKLauncherSettings.HostGameFormLocationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HostGameFormLocation\' in table \'JKLauncherSettings\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableJKLauncherSettings.HostGameFormLocationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool HostGameFormJKIsChecked {
                get {
                    return ((bool)(this[this.tableJKLauncherSettings.HostGameFormJKIsCheckedColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.HostGameFormJKIsCheckedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool HostGameFormSPIsChecked {
                get {
                    return ((bool)(this[this.tableJKLauncherSettings.HostGameFormSPIsCheckedColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.HostGameFormSPIsCheckedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ListHostedGameOnInternetScannerIsChecked {
                get {
                    return ((bool)(this[this.tableJKLauncherSettings.ListHostedGameOnInternetScannerIsCheckedColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.ListHostedGameOnInternetScannerIsCheckedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Drawing.Point JoinGameFormLocation {
                get {
                    try {
                        return ((global::System.Drawing.Point)(this[this.tableJKLauncherSettings.JoinGameFormLocationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JoinGameFormLocation\' in table \'JKLauncherSettings\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableJKLauncherSettings.JoinGameFormLocationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ListJoinedGameOnInternetScannerIsChecked {
                get {
                    return ((bool)(this[this.tableJKLauncherSettings.ListJoinedGameOnInternetScannerIsCheckedColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.ListJoinedGameOnInternetScannerIsCheckedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Drawing.Point ActivateLevelsFormLocation {
                get {
                    try {
                        return ((global::System.Drawing.Point)(this[this.tableJKLauncherSettings.ActivateLevelsFormLocationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ActivateLevelsFormLocation\' in table \'JKLauncherSettings\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJKLauncherSettings.ActivateLevelsFormLocationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ActivateLevelsJKIsChecked {
                get {
                    return ((bool)(this[this.tableJKLauncherSettings.ActivateLevelsJKIsCheckedColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.ActivateLevelsJKIsCheckedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Drawing.Point ActivateModsFormLocation {
                get {
                    try {
                        return ((global::System.Drawing.Point)(this[this.tableJKLauncherSettings.ActivateModsFormLocationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ActivateModsFormLocation\' in table \'JKLauncherSettings\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableJKLauncherSettings.ActivateModsFormLocationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ActivateModsJKIsChecked {
                get {
                    return ((bool)(this[this.tableJKLauncherSettings.ActivateModsJKIsCheckedColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.ActivateModsJKIsCheckedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string JKInstalledPatchDate {
                get {
                    return ((string)(this[this.tableJKLauncherSettings.JKInstalledPatchDateColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.JKInstalledPatchDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string JKInstalledPatchFeatures {
                get {
                    return ((string)(this[this.tableJKLauncherSettings.JKInstalledPatchFeaturesColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.JKInstalledPatchFeaturesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string JKInstalledPatchExeHash {
                get {
                    return ((string)(this[this.tableJKLauncherSettings.JKInstalledPatchExeHashColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.JKInstalledPatchExeHashColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string JKCheckedPatchDate {
                get {
                    return ((string)(this[this.tableJKLauncherSettings.JKCheckedPatchDateColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.JKCheckedPatchDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string JKLatestPatchFeatures {
                get {
                    return ((string)(this[this.tableJKLauncherSettings.JKLatestPatchFeaturesColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.JKLatestPatchFeaturesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MotsInstalledPatchDate {
                get {
                    return ((string)(this[this.tableJKLauncherSettings.MotsInstalledPatchDateColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.MotsInstalledPatchDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MotsInstalledPatchFeatures {
                get {
                    return ((string)(this[this.tableJKLauncherSettings.MotsInstalledPatchFeaturesColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.MotsInstalledPatchFeaturesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MotsInstalledPatchExeHash {
                get {
                    return ((string)(this[this.tableJKLauncherSettings.MotsInstalledPatchExeHashColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.MotsInstalledPatchExeHashColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MotsCheckedPatchDate {
                get {
                    return ((string)(this[this.tableJKLauncherSettings.MotsCheckedPatchDateColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.MotsCheckedPatchDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MotsLatestPatchFeatures {
                get {
                    return ((string)(this[this.tableJKLauncherSettings.MotsLatestPatchFeaturesColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.MotsLatestPatchFeaturesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ChatTimestampIsEnabled {
                get {
                    return ((bool)(this[this.tableJKLauncherSettings.ChatTimestampIsEnabledColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.ChatTimestampIsEnabledColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ChatLogRawMessagesIsEnabled {
                get {
                    return ((bool)(this[this.tableJKLauncherSettings.ChatLogRawMessagesIsEnabledColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.ChatLogRawMessagesIsEnabledColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool SoundsAreEnabled {
                get {
                    return ((bool)(this[this.tableJKLauncherSettings.SoundsAreEnabledColumn]));
                }
                set {
                    this[this.tableJKLauncherSettings.SoundsAreEnabledColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMainFormLocationNull() {
                return this.IsNull(this.tableJKLauncherSettings.MainFormLocationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMainFormLocationNull() {
                this[this.tableJKLauncherSettings.MainFormLocationColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMainFormWindowSizeNull() {
                return this.IsNull(this.tableJKLauncherSettings.MainFormWindowSizeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMainFormWindowSizeNull() {
                this[this.tableJKLauncherSettings.MainFormWindowSizeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMainFormWindowStateNull() {
                return this.IsNull(this.tableJKLauncherSettings.MainFormWindowStateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMainFormWindowStateNull() {
                this[this.tableJKLauncherSettings.MainFormWindowStateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGameOptionsFormLocationNull() {
                return this.IsNull(this.tableJKLauncherSettings.GameOptionsFormLocationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGameOptionsFormLocationNull() {
                this[this.tableJKLauncherSettings.GameOptionsFormLocationColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHostGameFormLocationNull() {
                return this.IsNull(this.tableJKLauncherSettings.HostGameFormLocationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHostGameFormLocationNull() {
                this[this.tableJKLauncherSettings.HostGameFormLocationColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJoinGameFormLocationNull() {
                return this.IsNull(this.tableJKLauncherSettings.JoinGameFormLocationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJoinGameFormLocationNull() {
                this[this.tableJKLauncherSettings.JoinGameFormLocationColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsActivateLevelsFormLocationNull() {
                return this.IsNull(this.tableJKLauncherSettings.ActivateLevelsFormLocationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetActivateLevelsFormLocationNull() {
                this[this.tableJKLauncherSettings.ActivateLevelsFormLocationColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsActivateModsFormLocationNull() {
                return this.IsNull(this.tableJKLauncherSettings.ActivateModsFormLocationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetActivateModsFormLocationNull() {
                this[this.tableJKLauncherSettings.ActivateModsFormLocationColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class GameListingColumnRow : global::System.Data.DataRow {
            private GameListingColumnDataTable tableGameListingColumn;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GameListingColumnRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGameListingColumn = ((GameListingColumnDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableGameListingColumn.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'GameListingColumn\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGameListingColumn.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Sort {
                get {
                    try {
                        return ((string)(this[this.tableGameListingColumn.SortColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Sort\' in table \'GameListingColumn\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGameListingColumn.SortColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Width {
                get {
                    return ((int)(this[this.tableGameListingColumn.WidthColumn]));
                }
                set {
                    this[this.tableGameListingColumn.WidthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableGameListingColumn.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableGameListingColumn.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSortNull() {
                return this.IsNull(this.tableGameListingColumn.SortColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSortNull() {
                this[this.tableGameListingColumn.SortColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class DirectGameRow : global::System.Data.DataRow {
            private DirectGameDataTable tableDirectGame;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DirectGameRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDirectGame = ((DirectGameDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Server_Address {
                get {
                    return ((string)(this[this.tableDirectGame.Server_AddressColumn]));
                }
                set {
                    this[this.tableDirectGame.Server_AddressColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class LevelDownloadRow : global::System.Data.DataRow {
            private LevelDownloadDataTable tableLevelDownload;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LevelDownloadRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableLevelDownload = ((LevelDownloadDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Select {
                get {
                    return ((bool)(this[this.tableLevelDownload.SelectColumn]));
                }
                set {
                    this[this.tableLevelDownload.SelectColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Have {
                get {
                    return ((bool)(this[this.tableLevelDownload.HaveColumn]));
                }
                set {
                    this[this.tableLevelDownload.HaveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableLevelDownload.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'LevelDownload\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLevelDownload.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string File {
                get {
                    try {
                        return ((string)(this[this.tableLevelDownload.FileColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'File\' in table \'LevelDownload\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLevelDownload.FileColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableLevelDownload.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'LevelDownload\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLevelDownload.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Author {
                get {
                    try {
                        return ((string)(this[this.tableLevelDownload.AuthorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Author\' in table \'LevelDownload\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLevelDownload.AuthorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Released {
                get {
                    try {
                        return ((string)(this[this.tableLevelDownload.ReleasedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Released\' in table \'LevelDownload\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLevelDownload.ReleasedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string URL {
                get {
                    try {
                        return ((string)(this[this.tableLevelDownload.URLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'URL\' in table \'LevelDownload\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLevelDownload.URLColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ID {
                get {
                    try {
                        return ((string)(this[this.tableLevelDownload.IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ID\' in table \'LevelDownload\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLevelDownload.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableLevelDownload.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableLevelDownload.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFileNull() {
                return this.IsNull(this.tableLevelDownload.FileColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFileNull() {
                this[this.tableLevelDownload.FileColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableLevelDownload.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableLevelDownload.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAuthorNull() {
                return this.IsNull(this.tableLevelDownload.AuthorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAuthorNull() {
                this[this.tableLevelDownload.AuthorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReleasedNull() {
                return this.IsNull(this.tableLevelDownload.ReleasedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReleasedNull() {
                this[this.tableLevelDownload.ReleasedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsURLNull() {
                return this.IsNull(this.tableLevelDownload.URLColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetURLNull() {
                this[this.tableLevelDownload.URLColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIDNull() {
                return this.IsNull(this.tableLevelDownload.IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIDNull() {
                this[this.tableLevelDownload.IDColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class LevelRow : global::System.Data.DataRow {
            private LevelDataTable tableLevel;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LevelRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableLevel = ((LevelDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Select {
                get {
                    return ((bool)(this[this.tableLevel.SelectColumn]));
                }
                set {
                    this[this.tableLevel.SelectColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
