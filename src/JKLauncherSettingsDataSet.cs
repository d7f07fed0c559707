/*
 * Builds the column schema of one settings table inside a typed DataSet and makes that table
 * produce its own strongly typed row class. InitClass creates each DataColumn with a name, a CLR
 * type and element mapping, keeps it in a field for typed access, and appends it to the table's
 * Columns. Once every column exists, it sets AllowDBNull and DefaultValue on most of them.
 * NewJKLauncherSettingsRow, NewRowFromBuilder and GetRowType work together so that NewRow hands
 * back a JKLauncherSettingsRow already holding those defaults. The Point, Size and FormWindowState
 * columns hold window geometry, and the bool and string columns hold check-box choices, paths and
 * patch details.
 */
#pragma warning disable 1591

namespace JKLauncher {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class JKLauncherSettingsDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class JKLauncherSettingsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Defines the whole table layout in two passes. The first pass constructs and adds
            /// every column, and the order of the Columns.Add calls fixes each column's ordinal and
            /// the order of its child elements in XML. MainFormLocation is ordinal 0,
            /// MainFormWindowSize is 1, and so on. The second pass sets the null rules and
            /// defaults. The table has no rows while this runs, so making a column non-nullable
            /// cannot fail on existing nulls. If a column is inserted or moved in the first pass,
            /// every later ordinal shifts, and any code that reads columns by index then reads the
            /// wrong one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // The third constructor argument is the column expression. Passing null makes this
                // a plain stored column rather than a computed one. MappingType.Element writes the
                // value as a child element when the DataSet is saved as XML. This column and the
                // other Point, Size and FormWindowState columns get no AllowDBNull or DefaultValue
                // in the second pass. A new row therefore holds DBNull.Value here, and casting
                // that straight to Point throws InvalidCastException, so readers must test for
                // DBNull first.
                this.columnMainFormLocation = new global::System.Data.DataColumn("MainFormLocation", typeof(global::System.Drawing.Point), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMainFormLocation);
                this.columnMainFormWindowSize = new global::System.Data.DataColumn("MainFormWindowSize", typeof(global::System.Drawing.Size), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMainFormWindowSize);
                // The column stores the Windows Forms enum type itself, so the value round-trips
                // as a FormWindowState rather than as a bare integer.
                this.columnMainFormWindowState = new global::System.Data.DataColumn("MainFormWindowState", typeof(global::System.Windows.Forms.FormWindowState), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMainFormWindowState);
                // Splitter positions are stored as float. The defaults set later are the literals
                // 0.5F and 0.8F, so a fresh row holds 0.5 here and 0.8 in the player-listing
                // splitter column.
                this.columnMainFormSplitterPercentage = new global::System.Data.DataColumn("MainFormSplitterPercentage", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMainFormSplitterPercentage);
                // The three scanner check-box columns are bool. Of these, only
                // InternetScannerIsChecked defaults to true in the second pass, so a new row
                // starts with the local and direct scanners off.
                this.columnLocalScannerIsChecked = new global::System.Data.DataColumn("LocalScannerIsChecked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocalScannerIsChecked);
                this.columnInternetScannerIsChecked = new global::System.Data.DataColumn("InternetScannerIsChecked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInternetScannerIsChecked);
                this.columnDirectScannerIsChecked = new global::System.Data.DataColumn("DirectScannerIsChecked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDirectScannerIsChecked);
                this.columnPlayerListingSplitterPercentage = new global::System.Data.DataColumn("PlayerListingSplitterPercentage", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPlayerListingSplitterPercentage);
                this.columnGameOptionsFormLocation = new global::System.Data.DataColumn("GameOptionsFormLocation", typeof(global::System.Drawing.Point), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGameOptionsFormLocation);
                // The server column is a string that is made non-nullable later and given a fixed
                // address literal as its default. A new row therefore never has an empty value
                // here unless one is assigned.
                this.columnJKLauncherServer = new global::System.Data.DataColumn("JKLauncherServer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJKLauncherServer);
                // This starts the block of per-game launch options for the JK prefix. It covers
                // the executable file name, a run of command-line flag booleans, a path flag
                // paired with a path string, and the user-data and update strings. The MotS block
                // from the MotSGameExeFileName column onward repeats the same shape.
                this.columnJKGameExeFileName = new global::System.Data.DataColumn("JKGameExeFileName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJKGameExeFileName);
                this.columnJKCommandLineDebugIsChecked = new global::System.Data.DataColumn("JKCommandLineDebugIsChecked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJKCommandLineDebugIsChecked);
                this.columnJKCommandLineDebugConIsChecked = new global::System.Data.DataColumn("JKCommandLineDebugConIsChecked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJKCommandLineDebugConIsChecked);
                this.columnJKCommandLineDebugLogIsChecked = new global::System.Data.DataColumn("JKCommandLineDebugLogIsChecked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJKCommandLineDebugLogIsChecked);
                this.columnJKCommandLineDevModeIsChecked = new global::System.Data.DataColumn("JKCommandLineDevModeIsChecked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJKCommandLineDevModeIsChecked);
                this.columnJKCommandLineDisplayConfigIsChecked = new global::System.Data.DataColumn("JKCommandLineDisplayConfigIsChecked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJKCommandLineDisplayConfigIsChecked);
                this.columnJKCommandLineDispStatsIsChecked = new global::System.Data.DataColumn("JKCommandLineDispStatsIsChecked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJKCommandLineDispStatsIsChecked);
                this.columnJKCommandLineFramerateIsChecked = new global::System.Data.DataColumn("JKCommandLineFramerateIsChecked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJKCommandLineFramerateIsChecked);
                this.columnJKCommandLineNoHudIsChecked = new global::System.Data.DataColumn("JKCommandLineNoHudIsChecked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJKCommandLineNoHudIsChecked);
                this.columnJKCommandLinePathIsChecked = new global::System.Data.DataColumn("JKCommandLinePathIsChecked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJKCommandLinePathIsChecked);
                // The path string sits next to its own IsChecked flag. Both are non-nullable, and
                // their defaults are false and an empty string, so a fresh row has the flag off
                // and no path.
                this.columnJKCommandLinePath = new global::System.Data.DataColumn("JKCommandLinePath", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJKCommandLinePath);
                this.columnJKCommandLineVerboseIsChecked = new global::System.Data.DataColumn("JKCommandLineVerboseIsChecked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJKCommandLineVerboseIsChecked);
                // Three numbered verbose flags follow the plain verbose flag. Each is a separate
                // bool column with no rule in this table tying them together, so several can be
                // true at once unless calling code prevents it.
                this.columnJKCommandLineVerbose0IsChecked = new global::System.Data.DataColumn("JKCommandLineVerbose0IsChecked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJKCommandLineVerbose0IsChecked);
                this.columnJKCommandLineVerbose1IsChecked = new global::System.Data.DataColumn("JKCommandLineVerbose1IsChecked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJKCommandLineVerbose1IsChecked);
                this.columnJKCommandLineVerbose2IsChecked = new global::System.Data.DataColumn("JKCommandLineVerbose2IsChecked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJKCommandLineVerbose2IsChecked);
                this.columnJKCommandLineWindowGuiIsChecked = new global::System.Data.DataColumn("JKCommandLineWindowGuiIsChecked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJKCommandLineWindowGuiIsChecked);
                // These two columns, with their Mots counterparts further down, mix "Jk"/"Mots"
                // casing with the "JK"/"MotS" used by nearby columns. Column names are matched by
                // exact string when rows are read by name or loaded from XML, so any code that
                // looks them up must use the same casing shown here.
                this.columnJkCloseJKLauncherWhenGameEnteredIsChecked = new global::System.Data.DataColumn("JkCloseJKLauncherWhenGameEnteredIsChecked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJkCloseJKLauncherWhenGameEnteredIsChecked);
                this.columnJkStopScanningWhenGameEnteredIsChecked = new global::System.Data.DataColumn("JkStopScanningWhenGameEnteredIsChecked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJkStopScanningWhenGameEnteredIsChecked);
                this.columnJkUserDataFolder = new global::System.Data.DataColumn("JkUserDataFolder", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJkUserDataFolder);
                this.columnJkLevelsUpdate = new global::System.Data.DataColumn("JkLevelsUpdate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJkLevelsUpdate);
                this.columnJkModsUpdate = new global::System.Data.DataColumn("JkModsUpdate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJkModsUpdate);
                // This mirrors the JK block column for column, in the same order. Up to
                // MotSCommandLineWindowGuiIsChecked it has the same flags with the same defaults.
                this.columnMotSGameExeFileName = new global::System.Data.DataColumn("MotSGameExeFileName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMotSGameExeFileName);
                this.columnMotSCommandLineDebugIsChecked = new global::System.Data.DataColumn("MotSCommandLineDebugIsChecked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMotSCommandLineDebugIsChecked);
                this.columnMotSCommandLineDebugConIsChecked = new global::System.Data.DataColumn("MotSCommandLineDebugConIsChecked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMotSCommandLineDebugConIsChecked);
                this.columnMotSCommandLineDebugLogIsChecked = new global::System.Data.DataColumn("MotSCommandLineDebugLogIsChecked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMotSCommandLineDebugLogIsChecked);
                this.columnMotSCommandLineDevModeIsChecked = new global::System.Data.DataColumn("MotSCommandLineDevModeIsChecked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMotSCommandLineDevModeIsChecked);
                this.columnMotSCommandLineDisplayConfigIsChecked = new global::System.Data.DataColumn("MotSCommandLineDisplayConfigIsChecked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMotSCommandLineDisplayConfigIsChecked);
                this.columnMotSCommandLineDispStatsIsChecked = new global::System.Data.DataColumn("MotSCommandLineDispStatsIsChecked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMotSCommandLineDispStatsIsChecked);
                this.columnMotSCommandLineFramerateIsChecked = new global::System.Data.DataColumn("MotSCommandLineFramerateIsChecked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMotSCommandLineFramerateIsChecked);
                this.columnMotSCommandLineNoHudIsChecked = new global::System.Data.DataColumn("MotSCommandLineNoHudIsChecked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMotSCommandLineNoHudIsChecked);
                this.columnMotSCommandLinePathIsChecked = new global::System.Data.DataColumn("MotSCommandLinePathIsChecked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMotSCommandLinePathIsChecked);
                this.columnMotSCommandLinePath = new global::System.Data.DataColumn("MotSCommandLinePath", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMotSCommandLinePath);
                this.columnMotSCommandLineVerboseIsChecked = new global::System.Data.DataColumn("MotSCommandLineVerboseIsChecked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMotSCommandLineVerboseIsChecked);
                this.columnMotSCommandLineVerbose0IsChecked = new global::System.Data.DataColumn("MotSCommandLineVerbose0IsChecked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMotSCommandLineVerbose0IsChecked);
                this.columnMotSCommandLineVerbose1IsChecked = new global::System.Data.DataColumn("MotSCommandLineVerbose1IsChecked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMotSCommandLineVerbose1IsChecked);
                this.columnMotSCommandLineVerbose2IsChecked = new global::System.Data.DataColumn("MotSCommandLineVerbose2IsChecked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMotSCommandLineVerbose2IsChecked);
                this.columnMotSCommandLineWindowGuiIsChecked = new global::System.Data.DataColumn("MotSCommandLineWindowGuiIsChecked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMotSCommandLineWindowGuiIsChecked);
                // The MotS block has four flags with no JK counterpart: CogLog, Fail, Fixed and
                // Record. Each is a non-nullable bool that defaults to false.
                this.columnMotSCommandLineCogLogIsChecked = new global::System.Data.DataColumn("MotSCommandLineCogLogIsChecked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMotSCommandLineCogLogIsChecked);
                this.columnMotSCommandLineFailIsChecked = new global::System.Data.DataColumn("MotSCommandLineFailIsChecked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMotSCommandLineFailIsChecked);
                this.columnMotSCommandLineFixedIsChecked = new global::System.Data.DataColumn("MotSCommandLineFixedIsChecked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMotSCommandLineFixedIsChecked);
                this.columnMotSCommandLineRecordIsChecked = new global::System.Data.DataColumn("MotSCommandLineRecordIsChecked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMotSCommandLineRecordIsChecked);
                this.columnMotsCloseJKLauncherWhenGameEnteredIsChecked = new global::System.Data.DataColumn("MotsCloseJKLauncherWhenGameEnteredIsChecked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMotsCloseJKLauncherWhenGameEnteredIsChecked);
                this.columnMotsStopScanningWhenGameEnteredIsChecked = new global::System.Data.DataColumn("MotsStopScanningWhenGameEnteredIsChecked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMotsStopScanningWhenGameEnteredIsChecked);
                this.columnMotsUserDataFolder = new global::System.Data.DataColumn("MotsUserDataFolder", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMotsUserDataFolder);
                this.columnMotsLevelsUpdate = new global::System.Data.DataColumn("MotsLevelsUpdate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMotsLevelsUpdate);
                this.columnMotsModsUpdate = new global::System.Data.DataColumn("MotsModsUpdate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMotsModsUpdate);
                // These are the positions and choices for the smaller dialogs. Their Location
                // columns are nullable Points with no default, like the main form geometry, and
                // their bool columns are made non-nullable below.
                this.columnHostGameFormLocation = new global::System.Data.DataColumn("HostGameFormLocation", typeof(global::System.Drawing.Point), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHostGameFormLocation);
                this.columnHostGameFormJKIsChecked = new global::System.Data.DataColumn("HostGameFormJKIsChecked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHostGameFormJKIsChecked);
                this.columnHostGameFormSPIsChecked = new global::System.Data.DataColumn("HostGameFormSPIsChecked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHostGameFormSPIsChecked);
                this.columnListHostedGameOnInternetScannerIsChecked = new global::System.Data.DataColumn("ListHostedGameOnInternetScannerIsChecked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnListHostedGameOnInternetScannerIsChecked);
                this.columnJoinGameFormLocation = new global::System.Data.DataColumn("JoinGameFormLocation", typeof(global::System.Drawing.Point), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJoinGameFormLocation);
                this.columnListJoinedGameOnInternetScannerIsChecked = new global::System.Data.DataColumn("ListJoinedGameOnInternetScannerIsChecked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnListJoinedGameOnInternetScannerIsChecked);
                this.columnActivateLevelsFormLocation = new global::System.Data.DataColumn("ActivateLevelsFormLocation", typeof(global::System.Drawing.Point), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActivateLevelsFormLocation);
                this.columnActivateLevelsJKIsChecked = new global::System.Data.DataColumn("ActivateLevelsJKIsChecked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActivateLevelsJKIsChecked);
                this.columnActivateModsFormLocation = new global::System.Data.DataColumn("ActivateModsFormLocation", typeof(global::System.Drawing.Point), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActivateModsFormLocation);
                this.columnActivateModsJKIsChecked = new global::System.Data.DataColumn("ActivateModsJKIsChecked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActivateModsJKIsChecked);
                // Patch tracking for each game uses five string columns: installed date, installed
                // features, installed executable hash, checked date and latest features. Dates and
                // hashes are kept as plain strings, so no date parsing or hash comparison happens
                // at this level.
                this.columnJKInstalledPatchDate = new global::System.Data.DataColumn("JKInstalledPatchDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJKInstalledPatchDate);
                this.columnJKInstalledPatchFeatures = new global::System.Data.DataColumn("JKInstalledPatchFeatures", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJKInstalledPatchFeatures);
                this.columnJKInstalledPatchExeHash = new global::System.Data.DataColumn("JKInstalledPatchExeHash", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJKInstalledPatchExeHash);
                this.columnJKCheckedPatchDate = new global::System.Data.DataColumn("JKCheckedPatchDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJKCheckedPatchDate);
                this.columnJKLatestPatchFeatures = new global::System.Data.DataColumn("JKLatestPatchFeatures", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJKLatestPatchFeatures);
                this.columnMotsInstalledPatchDate = new global::System.Data.DataColumn("MotsInstalledPatchDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMotsInstalledPatchDate);
                this.columnMotsInstalledPatchFeatures = new global::System.Data.DataColumn("MotsInstalledPatchFeatures", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMotsInstalledPatchFeatures);
                this.columnMotsInstalledPatchExeHash = new global::System.Data.DataColumn("MotsInstalledPatchExeHash", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMotsInstalledPatchExeHash);
                this.columnMotsCheckedPatchDate = new global::System.Data.DataColumn("MotsCheckedPatchDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMotsCheckedPatchDate);
                this.columnMotsLatestPatchFeatures = new global::System.Data.DataColumn("MotsLatestPatchFeatures", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMotsLatestPatchFeatures);
                // These are the chat and sound preferences. All three become non-nullable, and
                // only SoundsAreEnabled defaults to true.
                this.columnChatTimestampIsEnabled = new global::System.Data.DataColumn("ChatTimestampIsEnabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChatTimestampIsEnabled);
                this.columnChatLogRawMessagesIsEnabled = new global::System.Data.DataColumn("ChatLogRawMessagesIsEnabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChatLogRawMessagesIsEnabled);
                this.columnSoundsAreEnabled = new global::System.Data.DataColumn("SoundsAreEnabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSoundsAreEnabled);
                // From here on, each non-nullable column also gets a DefaultValue. NewRow copies
                // these defaults into every new row, so a row can be added without breaking the
                // not-null rule. Assigning DBNull to one of these columns later makes DataTable
                // throw NoNullAllowedException.
                this.columnMainFormSplitterPercentage.AllowDBNull = false;
                // The float cast keeps the default the same type as the column's DataType, float.
                // A fresh row then reads back exactly 0.5F.
                this.columnMainFormSplitterPercentage.DefaultValue = ((float)(0.5F));
                this.columnLocalScannerIsChecked.AllowDBNull = false;
                this.columnLocalScannerIsChecked.DefaultValue = false;
                this.columnInternetScannerIsChecked.AllowDBNull = false;
                this.columnInternetScannerIsChecked.DefaultValue = true;
                this.columnDirectScannerIsChecked.AllowDBNull = false;
                this.columnDirectScannerIsChecked.DefaultValue = false;
                this.columnPlayerListingSplitterPercentage.AllowDBNull = false;
                // The second splitter starts at 0.8F instead of 0.5F. For example, a new row has
                // MainFormSplitterPercentage 0.5 and PlayerListingSplitterPercentage 0.8.
                this.columnPlayerListingSplitterPercentage.DefaultValue = ((float)(0.8F));
                this.columnJKLauncherServer.AllowDBNull = false;
                this.columnJKLauncherServer.DefaultValue = "http://serverlist.example/lister.php";
                this.columnJKGameExeFileName.AllowDBNull = false;
                // The string columns here default to an empty string rather than DBNull. Code that
                // reads a new row gets "" for the executable name and can call string methods on
                // it without a null check.
                this.columnJKGameExeFileName.DefaultValue = "";
                this.columnJKCommandLineDebugIsChecked.AllowDBNull = false;
                this.columnJKCommandLineDebugIsChecked.DefaultValue = false;
                this.columnJKCommandLineDebugConIsChecked.AllowDBNull = false;
                // In the JK flag group, DebugCon, Verbose2 and WindowGui default to true. Every
                // other JK command-line flag defaults to false.
                this.columnJKCommandLineDebugConIsChecked.DefaultValue = true;
                this.columnJKCommandLineDebugLogIsChecked.AllowDBNull = false;
                this.columnJKCommandLineDebugLogIsChecked.DefaultValue = false;
                this.columnJKCommandLineDevModeIsChecked.AllowDBNull = false;
                this.columnJKCommandLineDevModeIsChecked.DefaultValue = false;
                this.columnJKCommandLineDisplayConfigIsChecked.AllowDBNull = false;
                this.columnJKCommandLineDisplayConfigIsChecked.DefaultValue = false;
                this.columnJKCommandLineDispStatsIsChecked.AllowDBNull = false;
                this.columnJKCommandLineDispStatsIsChecked.DefaultValue = false;
                this.columnJKCommandLineFramerateIsChecked.AllowDBNull = false;
                this.columnJKCommandLineFramerateIsChecked.DefaultValue = false;
                this.columnJKCommandLineNoHudIsChecked.AllowDBNull = false;
                this.columnJKCommandLineNoHudIsChecked.DefaultValue = false;
                this.columnJKCommandLinePathIsChecked.AllowDBNull = false;
                this.columnJKCommandLinePathIsChecked.DefaultValue = false;
                this.columnJKCommandLinePath.AllowDBNull = false;
                this.columnJKCommandLinePath.DefaultValue = "";
                this.columnJKCommandLineVerboseIsChecked.AllowDBNull = false;
                this.columnJKCommandLineVerboseIsChecked.DefaultValue = false;
                this.columnJKCommandLineVerbose0IsChecked.AllowDBNull = false;
                this.columnJKCommandLineVerbose0IsChecked.DefaultValue = false;
                this.columnJKCommandLineVerbose1IsChecked.AllowDBNull = false;
                this.columnJKCommandLineVerbose1IsChecked.DefaultValue = false;
                this.columnJKCommandLineVerbose2IsChecked.AllowDBNull = false;
                // Only the highest numbered verbose flag starts true, and Verbose0 and Verbose1
                // start false. A fresh row therefore has one numbered level set even though the
                // plain verbose flag is false.
                this.columnJKCommandLineVerbose2IsChecked.DefaultValue = true;
                this.columnJKCommandLineWindowGuiIsChecked.AllowDBNull = false;
                this.columnJKCommandLineWindowGuiIsChecked.DefaultValue = true;
                this.columnJkCloseJKLauncherWhenGameEnteredIsChecked.AllowDBNull = false;
                // Closing the launcher and stopping scanning both default to true for this game.
                // The same two defaults are repeated for the Mots columns further down.
                this.columnJkCloseJKLauncherWhenGameEnteredIsChecked.DefaultValue = true;
                this.columnJkStopScanningWhenGameEnteredIsChecked.AllowDBNull = false;
                this.columnJkStopScanningWhenGameEnteredIsChecked.DefaultValue = true;
                this.columnJkUserDataFolder.AllowDBNull = false;
                this.columnJkUserDataFolder.DefaultValue = "";
                // The Caption set here is only a display label. Row lookups by name and XML
                // element names still use the column name passed to the constructor.
                this.columnJkLevelsUpdate.AllowDBNull = false;
                this.columnJkLevelsUpdate.Caption = "LevelsUpdate";
                this.columnJkLevelsUpdate.DefaultValue = "";
                this.columnJkModsUpdate.AllowDBNull = false;
                this.columnJkModsUpdate.Caption = "LevelsUpdate";
                this.columnJkModsUpdate.DefaultValue = "";
                this.columnMotSGameExeFileName.AllowDBNull = false;
                this.columnMotSGameExeFileName.DefaultValue = "";
                this.columnMotSCommandLineDebugIsChecked.AllowDBNull = false;
                this.columnMotSCommandLineDebugIsChecked.DefaultValue = false;
                this.columnMotSCommandLineDebugConIsChecked.AllowDBNull = false;
                this.columnMotSCommandLineDebugConIsChecked.DefaultValue = true;
                this.columnMotSCommandLineDebugLogIsChecked.AllowDBNull = false;
                this.columnMotSCommandLineDebugLogIsChecked.DefaultValue = false;
                this.columnMotSCommandLineDevModeIsChecked.AllowDBNull = false;
                this.columnMotSCommandLineDevModeIsChecked.DefaultValue = false;
                this.columnMotSCommandLineDisplayConfigIsChecked.AllowDBNull = false;
                this.columnMotSCommandLineDisplayConfigIsChecked.DefaultValue = false;
                this.columnMotSCommandLineDispStatsIsChecked.AllowDBNull = false;
                this.columnMotSCommandLineDispStatsIsChecked.DefaultValue = false;
                this.columnMotSCommandLineFramerateIsChecked.AllowDBNull = false;
                this.columnMotSCommandLineFramerateIsChecked.DefaultValue = false;
                this.columnMotSCommandLineNoHudIsChecked.AllowDBNull = false;
                this.columnMotSCommandLineNoHudIsChecked.DefaultValue = false;
                this.columnMotSCommandLinePathIsChecked.AllowDBNull = false;
                this.columnMotSCommandLinePathIsChecked.DefaultValue = false;
                this.columnMotSCommandLinePath.AllowDBNull = false;
                this.columnMotSCommandLinePath.DefaultValue = "";
                this.columnMotSCommandLineVerboseIsChecked.AllowDBNull = false;
                this.columnMotSCommandLineVerboseIsChecked.DefaultValue = false;
                this.columnMotSCommandLineVerbose0IsChecked.AllowDBNull = false;
                this.columnMotSCommandLineVerbose0IsChecked.DefaultValue = false;
                this.columnMotSCommandLineVerbose1IsChecked.AllowDBNull = false;
                this.columnMotSCommandLineVerbose1IsChecked.DefaultValue = false;
                this.columnMotSCommandLineVerbose2IsChecked.AllowDBNull = false;
                // The MotS verbose defaults match the JK ones: Verbose2 true, Verbose0 and
                // Verbose1 false.
                this.columnMotSCommandLineVerbose2IsChecked.DefaultValue = true;
                this.columnMotSCommandLineWindowGuiIsChecked.AllowDBNull = false;
                this.columnMotSCommandLineWindowGuiIsChecked.DefaultValue = true;
                this.columnMotSCommandLineCogLogIsChecked.AllowDBNull = false;
                this.columnMotSCommandLineCogLogIsChecked.DefaultValue = false;
                this.columnMotSCommandLineFailIsChecked.AllowDBNull = false;
                this.columnMotSCommandLineFailIsChecked.DefaultValue = false;
                this.columnMotSCommandLineFixedIsChecked.AllowDBNull = false;
                this.columnMotSCommandLineFixedIsChecked.DefaultValue = false;
                this.columnMotSCommandLineRecordIsChecked.AllowDBNull = false;
                this.columnMotSCommandLineRecordIsChecked.DefaultValue = false;
                this.columnMotsCloseJKLauncherWhenGameEnteredIsChecked.AllowDBNull = false;
                this.columnMotsCloseJKLauncherWhenGameEnteredIsChecked.DefaultValue = true;
                this.columnMotsStopScanningWhenGameEnteredIsChecked.AllowDBNull = false;
                this.columnMotsStopScanningWhenGameEnteredIsChecked.DefaultValue = true;
                this.columnMotsUserDataFolder.AllowDBNull = false;
                this.columnMotsUserDataFolder.DefaultValue = "";
                this.columnMotsLevelsUpdate.AllowDBNull = false;
                this.columnMotsLevelsUpdate.Caption = "LevelsUpdate";
                this.columnMotsLevelsUpdate.DefaultValue = "";
                this.columnMotsModsUpdate.AllowDBNull = false;
                this.columnMotsModsUpdate.Caption = "LevelsUpdate";
                this.columnMotsModsUpdate.DefaultValue = "";
                // Hosting defaults to the JK option being checked and the SP option unchecked.
                // These are two independent bool columns, and nothing in the table stops both from
                // being true.
                this.columnHostGameFormJKIsChecked.AllowDBNull = false;
                this.columnHostGameFormJKIsChecked.DefaultValue = true;
                this.columnHostGameFormSPIsChecked.AllowDBNull = false;
                this.columnHostGameFormSPIsChecked.DefaultValue = false;
                this.columnListHostedGameOnInternetScannerIsChecked.AllowDBNull = false;
                // Listing a hosted game and listing a joined game on the internet scanner are
                // separate columns. Both default to true.
                this.columnListHostedGameOnInternetScannerIsChecked.DefaultValue = true;
                this.columnListJoinedGameOnInternetScannerIsChecked.AllowDBNull = false;
                this.columnListJoinedGameOnInternetScannerIsChecked.DefaultValue = true;
                this.columnActivateLevelsJKIsChecked.AllowDBNull = false;
                this.columnActivateLevelsJKIsChecked.DefaultValue = true;
                this.columnActivateModsJKIsChecked.AllowDBNull = false;
                this.columnActivateModsJKIsChecked.DefaultValue = true;
                // Every patch-tracking string starts empty. Code comparing the installed and
                // latest values sees two empty strings on a new row, not DBNull.
                this.columnJKInstalledPatchDate.AllowDBNull = false;
                this.columnJKInstalledPatchDate.DefaultValue = "";
                this.columnJKInstalledPatchFeatures.AllowDBNull = false;
                this.columnJKInstalledPatchFeatures.DefaultValue = "";
                this.columnJKInstalledPatchExeHash.AllowDBNull = false;
                this.columnJKInstalledPatchExeHash.DefaultValue = "";
                this.columnJKCheckedPatchDate.AllowDBNull = false;
                this.columnJKCheckedPatchDate.DefaultValue = "";
                this.columnJKLatestPatchFeatures.AllowDBNull = false;
                this.columnJKLatestPatchFeatures.DefaultValue = "";
                this.columnMotsInstalledPatchDate.AllowDBNull = false;
                this.columnMotsInstalledPatchDate.DefaultValue = "";
                this.columnMotsInstalledPatchFeatures.AllowDBNull = false;
                // For the Mots patch columns, the Caption and the column name differ. Only the
                // column name passed to the constructor is used when a value is looked up by name.
                this.columnMotsInstalledPatchFeatures.Caption = "JKInstalledPatchFeatures";
                this.columnMotsInstalledPatchFeatures.DefaultValue = "";
                this.columnMotsInstalledPatchExeHash.AllowDBNull = false;
                this.columnMotsInstalledPatchExeHash.Caption = "JKInstalledPatchExeHash";
                this.columnMotsInstalledPatchExeHash.DefaultValue = "";
                this.columnMotsCheckedPatchDate.AllowDBNull = false;
                this.columnMotsCheckedPatchDate.Caption = "JKCheckedPatchDate";
                this.columnMotsCheckedPatchDate.DefaultValue = "";
                this.columnMotsLatestPatchFeatures.AllowDBNull = false;
                this.columnMotsLatestPatchFeatures.Caption = "JKLatestPatchFeatures";
                this.columnMotsLatestPatchFeatures.DefaultValue = "";
                // Both chat options default to false, while sounds default to true.
                this.columnChatTimestampIsEnabled.AllowDBNull = false;
                this.columnChatTimestampIsEnabled.DefaultValue = false;
                this.columnChatLogRawMessagesIsEnabled.AllowDBNull = false;
                this.columnChatLogRawMessagesIsEnabled.DefaultValue = false;
                this.columnSoundsAreEnabled.AllowDBNull = false;
                this.columnSoundsAreEnabled.DefaultValue = true;
            }
            
            /// <summary>
            /// Gives callers a new row already cast to the typed row class. NewRow builds it
            /// through NewRowFromBuilder and fills every column that has a DefaultValue. The row
            /// comes back detached, so it is not part of the table until it is passed to Rows.Add.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public JKLauncherSettingsRow NewJKLauncherSettingsRow() {
                // This cast succeeds only because NewRowFromBuilder below is overridden to build a
                // JKLauncherSettingsRow. If that override returned a plain DataRow, the cast would
                // throw InvalidCastException.
                return ((JKLauncherSettingsRow)(this.NewRow()));
            }
            
            /// <summary>
            /// DataTable calls this whenever it needs a row object, both for NewRow and when it
            /// materializes rows during loading. Overriding it makes every row the table holds an
            /// instance of the typed row class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new JKLauncherSettingsRow(builder);
            }
            
            /// <summary>
            /// The table uses this type when it allocates row arrays. Arrays it returns, for
            /// example from Select, therefore hold JKLauncherSettingsRow elements and can be cast
            /// to that element type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                // This must stay in step with NewRowFromBuilder. If the two named different row
                // classes, storing a built row into an allocated array would fail with an array
                // type mismatch.
                return typeof(JKLauncherSettingsRow);
            }
        }
    }
}

#pragma warning restore 1591
