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
        }
    }
}

#pragma warning restore 1591
