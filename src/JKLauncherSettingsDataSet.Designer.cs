namespace JKLauncher {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("JKLauncherSettingsDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class JKLauncherSettingsDataSet : global::System.Data.DataSet {
        private JKLauncherSettingsDataTable tableJKLauncherSettings;
        
        private GameListingColumnDataTable tableGameListingColumn;
        
        private DirectGameDataTable tableDirectGame;
        
        private LevelDownloadDataTable tableLevelDownload;
        
        private LevelDataTable tableLevel;
        
        private ModDataTable tableMod;
        
        private ChatAccountDataTable tableChatAccount;
        
        private ChatNicknamesDataTable tableChatNicknames;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public JKLauncherSettingsDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public JKLauncherSettingsDataTable JKLauncherSettings {
            get {
                return this.tableJKLauncherSettings;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public GameListingColumnDataTable GameListingColumn {
            get {
                return this.tableGameListingColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DirectGameDataTable DirectGame {
            get {
                return this.tableDirectGame;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public LevelDownloadDataTable LevelDownload {
            get {
                return this.tableLevelDownload;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public LevelDataTable Level {
            get {
                return this.tableLevel;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ModDataTable Mod {
            get {
                return this.tableMod;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ChatAccountDataTable ChatAccount {
            get {
                return this.tableChatAccount;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ChatNicknamesDataTable ChatNicknames {
            get {
                return this.tableChatNicknames;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.tableJKLauncherSettings = ((JKLauncherSettingsDataTable)(base.Tables["JKLauncherSettings"]));
            if ((this.tableJKLauncherSettings != null)) {
                this.tableJKLauncherSettings.InitVars();
            }
            this.tableGameListingColumn = ((GameListingColumnDataTable)(base.Tables["GameListingColumn"]));
            if ((this.tableGameListingColumn != null)) {
                this.tableGameListingColumn.InitVars();
            }
            this.tableDirectGame = ((DirectGameDataTable)(base.Tables["DirectGame"]));
            if ((this.tableDirectGame != null)) {
                this.tableDirectGame.InitVars();
            }
            this.tableLevelDownload = ((LevelDownloadDataTable)(base.Tables["LevelDownload"]));
            if ((this.tableLevelDownload != null)) {
                this.tableLevelDownload.InitVars();
            }
            this.tableLevel = ((LevelDataTable)(base.Tables["Level"]));
            if ((this.tableLevel != null)) {
                this.tableLevel.InitVars();
            }
            this.tableMod = ((ModDataTable)(base.Tables["Mod"]));
            if ((this.tableMod != null)) {
                this.tableMod.InitVars();
            }
            this.tableChatAccount = ((ChatAccountDataTable)(base.Tables["ChatAccount"]));
            if ((this.tableChatAccount != null)) {
                this.tableChatAccount.InitVars();
            }
            this.tableChatNicknames = ((ChatNicknamesDataTable)(base.Tables["ChatNicknames"]));
            if ((this.tableChatNicknames != null)) {
                this.tableChatNicknames.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "JKLauncherSettingsDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/JKLauncherSettingsDataSet.xsd";
            this.EnforceConstraints = true;
            this.tableJKLauncherSettings = new JKLauncherSettingsDataTable();
            base.Tables.Add(this.tableJKLauncherSettings);
            this.tableGameListingColumn = new GameListingColumnDataTable();
            base.Tables.Add(this.tableGameListingColumn);
            this.tableDirectGame = new DirectGameDataTable();
            base.Tables.Add(this.tableDirectGame);
            this.tableLevelDownload = new LevelDownloadDataTable();
            base.Tables.Add(this.tableLevelDownload);
            this.tableLevel = new LevelDataTable();
            base.Tables.Add(this.tableLevel);
            this.tableMod = new ModDataTable();
            base.Tables.Add(this.tableMod);
            this.tableChatAccount = new ChatAccountDataTable();
            base.Tables.Add(this.tableChatAccount);
            this.tableChatNicknames = new ChatNicknamesDataTable();
            base.Tables.Add(this.tableChatNicknames);
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class JKLauncherSettingsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnMainFormLocation;
            
            private global::System.Data.DataColumn columnMainFormWindowSize;
            
            private global::System.Data.DataColumn columnMainFormWindowState;
            
            private global::System.Data.DataColumn columnMainFormSplitterPercentage;
            
            private global::System.Data.DataColumn columnLocalScannerIsChecked;
            
            private global::System.Data.DataColumn columnInternetScannerIsChecked;
            
            private global::System.Data.DataColumn columnDirectScannerIsChecked;
            
            private global::System.Data.DataColumn columnPlayerListingSplitterPercentage;
            
            private global::System.Data.DataColumn columnGameOptionsFormLocation;
            
            private global::System.Data.DataColumn columnJKLauncherServer;
            
            private global::System.Data.DataColumn columnJKGameExeFileName;
            
            private global::System.Data.DataColumn columnJKCommandLineDebugIsChecked;
            
            private global::System.Data.DataColumn columnJKCommandLineDebugConIsChecked;
            
            private global::System.Data.DataColumn columnJKCommandLineDebugLogIsChecked;
            
            private global::System.Data.DataColumn columnJKCommandLineDevModeIsChecked;
            
            private global::System.Data.DataColumn columnJKCommandLineDisplayConfigIsChecked;
            
            private global::System.Data.DataColumn columnJKCommandLineDispStatsIsChecked;
            
            private global::System.Data.DataColumn columnJKCommandLineFramerateIsChecked;
            
            private global::System.Data.DataColumn columnJKCommandLineNoHudIsChecked;
            
            private global::System.Data.DataColumn columnJKCommandLinePathIsChecked;
            
            private global::System.Data.DataColumn columnJKCommandLinePath;
            
            private global::System.Data.DataColumn columnJKCommandLineVerboseIsChecked;
            
            private global::System.Data.DataColumn columnJKCommandLineVerbose0IsChecked;
            
            private global::System.Data.DataColumn columnJKCommandLineVerbose1IsChecked;
            
            private global::System.Data.DataColumn columnJKCommandLineVerbose2IsChecked;
            
            private global::System.Data.DataColumn columnJKCommandLineWindowGuiIsChecked;
            
            private global::System.Data.DataColumn columnJkCloseJKLauncherWhenGameEnteredIsChecked;
            
            private global::System.Data.DataColumn columnJkStopScanningWhenGameEnteredIsChecked;
            
            private global::System.Data.DataColumn columnJkUserDataFolder;
            
            private global::System.Data.DataColumn columnJkLevelsUpdate;
            
            private global::System.Data.DataColumn columnJkModsUpdate;

            private global::System.Data.DataColumn columnMotSGameExeFileName;

            private global::System.Data.DataColumn columnMotSCommandLineDebugIsChecked;

            private global::System.Data.DataColumn columnMotSCommandLineDebugConIsChecked;

            private global::System.Data.DataColumn columnMotSCommandLineDebugLogIsChecked;

            private global::System.Data.DataColumn columnMotSCommandLineDevModeIsChecked;

            private global::System.Data.DataColumn columnMotSCommandLineDisplayConfigIsChecked;

            private global::System.Data.DataColumn columnMotSCommandLineDispStatsIsChecked;

            private global::System.Data.DataColumn columnMotSCommandLineFramerateIsChecked;

            private global::System.Data.DataColumn columnMotSCommandLineNoHudIsChecked;

            private global::System.Data.DataColumn columnMotSCommandLinePathIsChecked;

            private global::System.Data.DataColumn columnMotSCommandLinePath;

            private global::System.Data.DataColumn columnMotSCommandLineVerboseIsChecked;

            private global::System.Data.DataColumn columnMotSCommandLineVerbose0IsChecked;

            private global::System.Data.DataColumn columnMotSCommandLineVerbose1IsChecked;

            private global::System.Data.DataColumn columnMotSCommandLineVerbose2IsChecked;

            private global::System.Data.DataColumn columnMotSCommandLineWindowGuiIsChecked;

            private global::System.Data.DataColumn columnMotSCommandLineCogLogIsChecked;

            private global::System.Data.DataColumn columnMotSCommandLineFailIsChecked;

            private global::System.Data.DataColumn columnMotSCommandLineFixedIsChecked;

            private global::System.Data.DataColumn columnMotSCommandLineRecordIsChecked;

            private global::System.Data.DataColumn columnMotsCloseJKLauncherWhenGameEnteredIsChecked;

            private global::System.Data.DataColumn columnMotsStopScanningWhenGameEnteredIsChecked;

            private global::System.Data.DataColumn columnMotsUserDataFolder;
            
            private global::System.Data.DataColumn columnMotsLevelsUpdate;
            
            private global::System.Data.DataColumn columnMotsModsUpdate;
            
            private global::System.Data.DataColumn columnHostGameFormLocation;
            
            private global::System.Data.DataColumn columnHostGameFormJKIsChecked;
            
            private global::System.Data.DataColumn columnHostGameFormSPIsChecked;
            
            private global::System.Data.DataColumn columnListHostedGameOnInternetScannerIsChecked;
            
            private global::System.Data.DataColumn columnJoinGameFormLocation;
            
            private global::System.Data.DataColumn columnListJoinedGameOnInternetScannerIsChecked;

            private global::System.Data.DataColumn columnActivateLevelsFormLocation;

            private global::System.Data.DataColumn columnActivateLevelsJKIsChecked;

            private global::System.Data.DataColumn columnActivateModsFormLocation;
            
            private global::System.Data.DataColumn columnActivateModsJKIsChecked;

            private global::System.Data.DataColumn columnJKInstalledPatchDate;

            private global::System.Data.DataColumn columnJKInstalledPatchFeatures;

            private global::System.Data.DataColumn columnJKInstalledPatchExeHash;

            private global::System.Data.DataColumn columnJKCheckedPatchDate;

            private global::System.Data.DataColumn columnJKLatestPatchFeatures;

            private global::System.Data.DataColumn columnMotsInstalledPatchDate;

            private global::System.Data.DataColumn columnMotsInstalledPatchFeatures;

            private global::System.Data.DataColumn columnMotsInstalledPatchExeHash;

            private global::System.Data.DataColumn columnMotsCheckedPatchDate;

            private global::System.Data.DataColumn columnMotsLatestPatchFeatures;
            
            private global::System.Data.DataColumn columnChatTimestampIsEnabled;
            
            private global::System.Data.DataColumn columnChatLogRawMessagesIsEnabled;
            
            private global::System.Data.DataColumn columnSoundsAreEnabled;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnMainFormLocation = base.Columns["MainFormLocation"];
                this.columnMainFormWindowSize = base.Columns["MainFormWindowSize"];
                this.columnMainFormWindowState = base.Columns["MainFormWindowState"];
                this.columnMainFormSplitterPercentage = base.Columns["MainFormSplitterPercentage"];
                this.columnLocalScannerIsChecked = base.Columns["LocalScannerIsChecked"];
                this.columnInternetScannerIsChecked = base.Columns["InternetScannerIsChecked"];
                this.columnDirectScannerIsChecked = base.Columns["DirectScannerIsChecked"];
                this.columnPlayerListingSplitterPercentage = base.Columns["PlayerListingSplitterPercentage"];
                this.columnGameOptionsFormLocation = base.Columns["GameOptionsFormLocation"];
                this.columnJKLauncherServer = base.Columns["JKLauncherServer"];
                this.columnJKGameExeFileName = base.Columns["JKGameExeFileName"];
                this.columnJKCommandLineDebugIsChecked = base.Columns["JKCommandLineDebugIsChecked"];
                this.columnJKCommandLineDebugConIsChecked = base.Columns["JKCommandLineDebugConIsChecked"];
                this.columnJKCommandLineDebugLogIsChecked = base.Columns["JKCommandLineDebugLogIsChecked"];
                this.columnJKCommandLineDevModeIsChecked = base.Columns["JKCommandLineDevModeIsChecked"];
                this.columnJKCommandLineDisplayConfigIsChecked = base.Columns["JKCommandLineDisplayConfigIsChecked"];
                this.columnJKCommandLineDispStatsIsChecked = base.Columns["JKCommandLineDispStatsIsChecked"];
                this.columnJKCommandLineFramerateIsChecked = base.Columns["JKCommandLineFramerateIsChecked"];
                this.columnJKCommandLineNoHudIsChecked = base.Columns["JKCommandLineNoHudIsChecked"];
                this.columnJKCommandLinePathIsChecked = base.Columns["JKCommandLinePathIsChecked"];
                this.columnJKCommandLinePath = base.Columns["JKCommandLinePath"];
                this.columnJKCommandLineVerboseIsChecked = base.Columns["JKCommandLineVerboseIsChecked"];
                this.columnJKCommandLineVerbose0IsChecked = base.Columns["JKCommandLineVerbose0IsChecked"];
                this.columnJKCommandLineVerbose1IsChecked = base.Columns["JKCommandLineVerbose1IsChecked"];
                this.columnJKCommandLineVerbose2IsChecked = base.Columns["JKCommandLineVerbose2IsChecked"];
                this.columnJKCommandLineWindowGuiIsChecked = base.Columns["JKCommandLineWindowGuiIsChecked"];
                this.columnJkCloseJKLauncherWhenGameEnteredIsChecked = base.Columns["JkCloseJKLauncherWhenGameEnteredIsChecked"];
                this.columnJkStopScanningWhenGameEnteredIsChecked = base.Columns["JkStopScanningWhenGameEnteredIsChecked"];
                this.columnJkUserDataFolder = base.Columns["JkUserDataFolder"];
                this.columnJkLevelsUpdate = base.Columns["JkLevelsUpdate"];
                this.columnJkModsUpdate = base.Columns["JkModsUpdate"];
                this.columnMotSGameExeFileName = base.Columns["MotSGameExeFileName"];
                this.columnMotSCommandLineDebugIsChecked = base.Columns["MotSCommandLineDebugIsChecked"];
                this.columnMotSCommandLineDebugConIsChecked = base.Columns["MotSCommandLineDebugConIsChecked"];
                this.columnMotSCommandLineDebugLogIsChecked = base.Columns["MotSCommandLineDebugLogIsChecked"];
                this.columnMotSCommandLineDevModeIsChecked = base.Columns["MotSCommandLineDevModeIsChecked"];
                this.columnMotSCommandLineDisplayConfigIsChecked = base.Columns["MotSCommandLineDisplayConfigIsChecked"];
                this.columnMotSCommandLineDispStatsIsChecked = base.Columns["MotSCommandLineDispStatsIsChecked"];
                this.columnMotSCommandLineFramerateIsChecked = base.Columns["MotSCommandLineFramerateIsChecked"];
                this.columnMotSCommandLineNoHudIsChecked = base.Columns["MotSCommandLineNoHudIsChecked"];
                this.columnMotSCommandLinePathIsChecked = base.Columns["MotSCommandLinePathIsChecked"];
                this.columnMotSCommandLinePath = base.Columns["MotSCommandLinePath"];
                this.columnMotSCommandLineVerboseIsChecked = base.Columns["MotSCommandLineVerboseIsChecked"];
                this.columnMotSCommandLineVerbose0IsChecked = base.Columns["MotSCommandLineVerbose0IsChecked"];
                this.columnMotSCommandLineVerbose1IsChecked = base.Columns["MotSCommandLineVerbose1IsChecked"];
                this.columnMotSCommandLineVerbose2IsChecked = base.Columns["MotSCommandLineVerbose2IsChecked"];
                this.columnMotSCommandLineWindowGuiIsChecked = base.Columns["MotSCommandLineWindowGuiIsChecked"];
                this.columnMotSCommandLineCogLogIsChecked = base.Columns["MotSCommandLineCogLogIsChecked"];
                this.columnMotSCommandLineFailIsChecked = base.Columns["MotSCommandLineFailIsChecked"];
                this.columnMotSCommandLineFixedIsChecked = base.Columns["MotSCommandLineFixedIsChecked"];
                this.columnMotSCommandLineRecordIsChecked = base.Columns["MotSCommandLineRecordIsChecked"];
                this.columnMotsCloseJKLauncherWhenGameEnteredIsChecked = base.Columns["MotsCloseJKLauncherWhenGameEnteredIsChecked"];
                this.columnMotsStopScanningWhenGameEnteredIsChecked = base.Columns["MotsStopScanningWhenGameEnteredIsChecked"];
                this.columnMotsUserDataFolder = base.Columns["MotsUserDataFolder"];
                this.columnMotsLevelsUpdate = base.Columns["MotsLevelsUpdate"];
                this.columnMotsModsUpdate = base.Columns["MotsModsUpdate"];
                this.columnHostGameFormLocation = base.Columns["HostGameFormLocation"];
                this.columnHostGameFormJKIsChecked = base.Columns["HostGameFormJKIsChecked"];
                this.columnHostGameFormSPIsChecked = base.Columns["HostGameFormSPIsChecked"];
                this.columnListHostedGameOnInternetScannerIsChecked = base.Columns["ListHostedGameOnInternetScannerIsChecked"];
                this.columnJoinGameFormLocation = base.Columns["JoinGameFormLocation"];
                this.columnListJoinedGameOnInternetScannerIsChecked = base.Columns["ListJoinedGameOnInternetScannerIsChecked"];
                this.columnActivateLevelsFormLocation = base.Columns["ActivateLevelsFormLocation"];
                this.columnActivateLevelsJKIsChecked = base.Columns["ActivateLevelsJKIsChecked"];
                this.columnActivateModsFormLocation = base.Columns["ActivateModsFormLocation"];
                this.columnActivateModsJKIsChecked = base.Columns["ActivateModsJKIsChecked"];
                this.columnJKInstalledPatchDate = base.Columns["JKInstalledPatchDate"];
                this.columnJKInstalledPatchFeatures = base.Columns["JKInstalledPatchFeatures"];
                this.columnJKInstalledPatchExeHash = base.Columns["JKInstalledPatchExeHash"];
                this.columnJKCheckedPatchDate = base.Columns["JKCheckedPatchDate"];
                this.columnJKLatestPatchFeatures = base.Columns["JKLatestPatchFeatures"];
                this.columnMotsInstalledPatchDate = base.Columns["MotsInstalledPatchDate"];
                this.columnMotsInstalledPatchFeatures = base.Columns["MotsInstalledPatchFeatures"];
                this.columnMotsInstalledPatchExeHash = base.Columns["MotsInstalledPatchExeHash"];
                this.columnMotsCheckedPatchDate = base.Columns["MotsCheckedPatchDate"];
                this.columnMotsLatestPatchFeatures = base.Columns["MotsLatestPatchFeatures"];
                this.columnChatTimestampIsEnabled = base.Columns["ChatTimestampIsEnabled"];
                this.columnChatLogRawMessagesIsEnabled = base.Columns["ChatLogRawMessagesIsEnabled"];
                this.columnSoundsAreEnabled = base.Columns["SoundsAreEnabled"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public JKLauncherSettingsDataTable() {
                this.TableName = "JKLauncherSettings";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MainFormLocationColumn {
                get {
                    return this.columnMainFormLocation;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MainFormWindowSizeColumn {
                get {
                    return this.columnMainFormWindowSize;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MainFormWindowStateColumn {
                get {
                    return this.columnMainFormWindowState;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MainFormSplitterPercentageColumn {
                get {
                    return this.columnMainFormSplitterPercentage;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LocalScannerIsCheckedColumn {
                get {
                    return this.columnLocalScannerIsChecked;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InternetScannerIsCheckedColumn {
                get {
                    return this.columnInternetScannerIsChecked;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DirectScannerIsCheckedColumn {
                get {
                    return this.columnDirectScannerIsChecked;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PlayerListingSplitterPercentageColumn {
                get {
                    return this.columnPlayerListingSplitterPercentage;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GameOptionsFormLocationColumn {
                get {
                    return this.columnGameOptionsFormLocation;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn JKLauncherServerColumn {
                get {
                    return this.columnJKLauncherServer;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn JKGameExeFileNameColumn {
                get {
                    return this.columnJKGameExeFileName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn JKCommandLineDebugIsCheckedColumn {
                get {
                    return this.columnJKCommandLineDebugIsChecked;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn JKCommandLineDebugConIsCheckedColumn {
                get {
                    return this.columnJKCommandLineDebugConIsChecked;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn JKCommandLineDebugLogIsCheckedColumn {
                get {
                    return this.columnJKCommandLineDebugLogIsChecked;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn JKCommandLineDevModeIsCheckedColumn {
                get {
                    return this.columnJKCommandLineDevModeIsChecked;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn JKCommandLineDisplayConfigIsCheckedColumn {
                get {
                    return this.columnJKCommandLineDisplayConfigIsChecked;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn JKCommandLineDispStatsIsCheckedColumn {
                get {
                    return this.columnJKCommandLineDispStatsIsChecked;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn JKCommandLineFramerateIsCheckedColumn {
                get {
                    return this.columnJKCommandLineFramerateIsChecked;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn JKCommandLineNoHudIsCheckedColumn {
                get {
                    return this.columnJKCommandLineNoHudIsChecked;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn JKCommandLinePathIsCheckedColumn {
                get {
                    return this.columnJKCommandLinePathIsChecked;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn JKCommandLinePathColumn {
                get {
                    return this.columnJKCommandLinePath;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn JKCommandLineVerboseIsCheckedColumn {
                get {
                    return this.columnJKCommandLineVerboseIsChecked;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn JKCommandLineVerbose0IsCheckedColumn {
                get {
                    return this.columnJKCommandLineVerbose0IsChecked;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn JKCommandLineVerbose1IsCheckedColumn {
                get {
                    return this.columnJKCommandLineVerbose1IsChecked;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn JKCommandLineVerbose2IsCheckedColumn {
                get {
                    return this.columnJKCommandLineVerbose2IsChecked;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn JKCommandLineWindowGuiIsCheckedColumn {
                get {
                    return this.columnJKCommandLineWindowGuiIsChecked;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn JkCloseJKLauncherWhenGameEnteredIsCheckedColumn {
                get {
                    return this.columnJkCloseJKLauncherWhenGameEnteredIsChecked;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn JkStopScanningWhenGameEnteredIsCheckedColumn {
                get {
                    return this.columnJkStopScanningWhenGameEnteredIsChecked;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn JkUserDataFolderColumn {
                get {
                    return this.columnJkUserDataFolder;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn JkLevelsUpdateColumn {
                get {
                    return this.columnJkLevelsUpdate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn JkModsUpdateColumn {
                get {
                    return this.columnJkModsUpdate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MotSGameExeFileNameColumn {
                get {
                    return this.columnMotSGameExeFileName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MotSCommandLineDebugIsCheckedColumn {
                get {
                    return this.columnMotSCommandLineDebugIsChecked;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MotSCommandLineDebugConIsCheckedColumn {
                get {
                    return this.columnMotSCommandLineDebugConIsChecked;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MotSCommandLineDebugLogIsCheckedColumn {
                get {
                    return this.columnMotSCommandLineDebugLogIsChecked;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MotSCommandLineDevModeIsCheckedColumn {
                get {
                    return this.columnMotSCommandLineDevModeIsChecked;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MotSCommandLineDisplayConfigIsCheckedColumn {
                get {
                    return this.columnMotSCommandLineDisplayConfigIsChecked;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MotSCommandLineDispStatsIsCheckedColumn {
                get {
                    return this.columnMotSCommandLineDispStatsIsChecked;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MotSCommandLineFramerateIsCheckedColumn {
                get {
                    return this.columnMotSCommandLineFramerateIsChecked;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MotSCommandLineNoHudIsCheckedColumn {
                get {
                    return this.columnMotSCommandLineNoHudIsChecked;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MotSCommandLinePathIsCheckedColumn {
                get {
                    return this.columnMotSCommandLinePathIsChecked;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MotSCommandLinePathColumn {
                get {
                    return this.columnMotSCommandLinePath;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MotSCommandLineVerboseIsCheckedColumn {
                get {
                    return this.columnMotSCommandLineVerboseIsChecked;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MotSCommandLineVerbose0IsCheckedColumn {
                get {
                    return this.columnMotSCommandLineVerbose0IsChecked;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MotSCommandLineVerbose1IsCheckedColumn {
                get {
                    return this.columnMotSCommandLineVerbose1IsChecked;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MotSCommandLineVerbose2IsCheckedColumn {
                get {
                    return this.columnMotSCommandLineVerbose2IsChecked;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MotSCommandLineWindowGuiIsCheckedColumn {
                get {
                    return this.columnMotSCommandLineWindowGuiIsChecked;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MotSCommandLineCogLogIsCheckedColumn {
                get {
                    return this.columnMotSCommandLineCogLogIsChecked;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MotSCommandLineFailIsCheckedColumn {
                get {
                    return this.columnMotSCommandLineFailIsChecked;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MotSCommandLineFixedIsCheckedColumn {
                get {
                    return this.columnMotSCommandLineFixedIsChecked;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MotSCommandLineRecordIsCheckedColumn {
                get {
                    return this.columnMotSCommandLineRecordIsChecked;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MotsCloseJKLauncherWhenGameEnteredIsCheckedColumn {
                get {
                    return this.columnMotsCloseJKLauncherWhenGameEnteredIsChecked;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MotsStopScanningWhenGameEnteredIsCheckedColumn {
                get {
                    return this.columnMotsStopScanningWhenGameEnteredIsChecked;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MotsUserDataFolderColumn {
                get {
                    return this.columnMotsUserDataFolder;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MotsLevelsUpdateColumn {
                get {
                    return this.columnMotsLevelsUpdate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MotsModsUpdateColumn {
                get {
                    return this.columnMotsModsUpdate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HostGameFormLocationColumn {
                get {
                    return this.columnHostGameFormLocation;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HostGameFormJKIsCheckedColumn {
                get {
                    return this.columnHostGameFormJKIsChecked;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HostGameFormSPIsCheckedColumn {
                get {
                    return this.columnHostGameFormSPIsChecked;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ListHostedGameOnInternetScannerIsCheckedColumn {
                get {
                    return this.columnListHostedGameOnInternetScannerIsChecked;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn JoinGameFormLocationColumn {
                get {
                    return this.columnJoinGameFormLocation;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ListJoinedGameOnInternetScannerIsCheckedColumn {
                get {
                    return this.columnListJoinedGameOnInternetScannerIsChecked;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ActivateLevelsFormLocationColumn {
                get {
                    return this.columnActivateLevelsFormLocation;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ActivateLevelsJKIsCheckedColumn {
                get {
                    return this.columnActivateLevelsJKIsChecked;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ActivateModsFormLocationColumn {
                get {
                    return this.columnActivateModsFormLocation;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ActivateModsJKIsCheckedColumn {
                get {
                    return this.columnActivateModsJKIsChecked;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn JKInstalledPatchDateColumn {
                get {
                    return this.columnJKInstalledPatchDate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn JKInstalledPatchFeaturesColumn {
                get {
                    return this.columnJKInstalledPatchFeatures;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn JKInstalledPatchExeHashColumn {
                get {
                    return this.columnJKInstalledPatchExeHash;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn JKCheckedPatchDateColumn {
                get {
                    return this.columnJKCheckedPatchDate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn JKLatestPatchFeaturesColumn {
                get {
                    return this.columnJKLatestPatchFeatures;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MotsInstalledPatchDateColumn {
                get {
                    return this.columnMotsInstalledPatchDate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MotsInstalledPatchFeaturesColumn {
                get {
                    return this.columnMotsInstalledPatchFeatures;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MotsInstalledPatchExeHashColumn {
                get {
                    return this.columnMotsInstalledPatchExeHash;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MotsCheckedPatchDateColumn {
                get {
                    return this.columnMotsCheckedPatchDate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MotsLatestPatchFeaturesColumn {
                get {
                    return this.columnMotsLatestPatchFeatures;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ChatTimestampIsEnabledColumn {
                get {
                    return this.columnChatTimestampIsEnabled;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ChatLogRawMessagesIsEnabledColumn {
                get {
                    return this.columnChatLogRawMessagesIsEnabled;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SoundsAreEnabledColumn {
                get {
                    return this.columnSoundsAreEnabled;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddJKLauncherSettingsRow(JKLauncherSettingsRow row) {
                this.Rows.Add(row);
            }
        }
    }
}

#pragma warning restore 1591
