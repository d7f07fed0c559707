namespace JKLauncher {
    
    
    public partial class JKLauncherSettingsDataSet : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class GameListingColumnDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnSort;
            
            private global::System.Data.DataColumn columnWidth;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GameListingColumnDataTable() {
                this.TableName = "GameListingColumn";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SortColumn {
                get {
                    return this.columnSort;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WidthColumn {
                get {
                    return this.columnWidth;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GameListingColumnRow this[int index] {
                get {
                    return ((GameListingColumnRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GameListingColumnRow AddGameListingColumnRow(string Name, string Sort, int Width) {
                GameListingColumnRow rowGameListingColumnRow = ((GameListingColumnRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Name,
                        Sort,
                        Width};
                rowGameListingColumnRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowGameListingColumnRow);
                return rowGameListingColumnRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnName = base.Columns["Name"];
                this.columnSort = base.Columns["Sort"];
                this.columnWidth = base.Columns["Width"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnSort = new global::System.Data.DataColumn("Sort", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSort);
                this.columnWidth = new global::System.Data.DataColumn("Width", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWidth);
                this.columnWidth.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GameListingColumnRow NewGameListingColumnRow() {
                return ((GameListingColumnRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new GameListingColumnRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(GameListingColumnRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DirectGameDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnServer_Address;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DirectGameDataTable() {
                this.TableName = "DirectGame";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Server_AddressColumn {
                get {
                    return this.columnServer_Address;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DirectGameRow this[int index] {
                get {
                    return ((DirectGameRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DirectGameRow AddDirectGameRow(string Server_Address) {
                DirectGameRow rowDirectGameRow = ((DirectGameRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Server_Address};
                rowDirectGameRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowDirectGameRow);
                return rowDirectGameRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnServer_Address = base.Columns["Server_Address"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnServer_Address = new global::System.Data.DataColumn("Server_Address", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnServer_Address);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnServer_Address}, true));
                this.columnServer_Address.AllowDBNull = false;
                this.columnServer_Address.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DirectGameRow NewDirectGameRow() {
                return ((DirectGameRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DirectGameRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(DirectGameRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class LevelDownloadDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnSelect;
            
            private global::System.Data.DataColumn columnHave;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnFile;
            
            private global::System.Data.DataColumn columnDescription;
            
            private global::System.Data.DataColumn columnAuthor;
            
            private global::System.Data.DataColumn columnReleased;
            
            private global::System.Data.DataColumn columnURL;
            
            private global::System.Data.DataColumn columnID;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LevelDownloadDataTable() {
                this.TableName = "LevelDownload";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SelectColumn {
                get {
                    return this.columnSelect;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HaveColumn {
                get {
                    return this.columnHave;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FileColumn {
                get {
                    return this.columnFile;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AuthorColumn {
                get {
                    return this.columnAuthor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReleasedColumn {
                get {
                    return this.columnReleased;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn URLColumn {
                get {
                    return this.columnURL;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LevelDownloadRow this[int index] {
                get {
                    return ((LevelDownloadRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LevelDownloadRow AddLevelDownloadRow(bool Select, bool Have, string Name, string File, string Description, string Author, string Released, string URL, string ID) {
                LevelDownloadRow rowLevelDownloadRow = ((LevelDownloadRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Select,
                        Have,
                        Name,
                        File,
                        Description,
                        Author,
                        Released,
                        URL,
                        ID};
                rowLevelDownloadRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowLevelDownloadRow);
                return rowLevelDownloadRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnSelect = base.Columns["Select"];
                this.columnHave = base.Columns["Have"];
                this.columnName = base.Columns["Name"];
                this.columnFile = base.Columns["File"];
                this.columnDescription = base.Columns["Description"];
                this.columnAuthor = base.Columns["Author"];
                this.columnReleased = base.Columns["Released"];
                this.columnURL = base.Columns["URL"];
                this.columnID = base.Columns["ID"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnSelect = new global::System.Data.DataColumn("Select", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSelect);
                this.columnHave = new global::System.Data.DataColumn("Have", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHave);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnFile = new global::System.Data.DataColumn("File", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFile);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnAuthor = new global::System.Data.DataColumn("Author", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAuthor);
                this.columnReleased = new global::System.Data.DataColumn("Released", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReleased);
                this.columnURL = new global::System.Data.DataColumn("URL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnURL);
                this.columnID = new global::System.Data.DataColumn("ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnSelect.AllowDBNull = false;
                this.columnHave.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LevelDownloadRow NewLevelDownloadRow() {
                return ((LevelDownloadRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LevelDownloadRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(LevelDownloadRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class LevelDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnSelect;
            
            private global::System.Data.DataColumn columnActive;
            
            private global::System.Data.DataColumn columnHave;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnFile;
            
            private global::System.Data.DataColumn columnDescription;
            
            private global::System.Data.DataColumn columnAuthor;
            
            private global::System.Data.DataColumn columnReleased;
            
            private global::System.Data.DataColumn columnLastPlayed;
            
            private global::System.Data.DataColumn columnURL;
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnGametype;
            
            private global::System.Data.DataColumn columnGame;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LevelDataTable() {
                this.TableName = "Level";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SelectColumn {
                get {
                    return this.columnSelect;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ActiveColumn {
                get {
                    return this.columnActive;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HaveColumn {
                get {
                    return this.columnHave;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FileColumn {
                get {
                    return this.columnFile;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AuthorColumn {
                get {
                    return this.columnAuthor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReleasedColumn {
                get {
                    return this.columnReleased;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LastPlayedColumn {
                get {
                    return this.columnLastPlayed;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn URLColumn {
                get {
                    return this.columnURL;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GametypeColumn {
                get {
                    return this.columnGametype;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GameColumn {
                get {
                    return this.columnGame;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LevelRow this[int index] {
                get {
                    return ((LevelRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LevelRow AddLevelRow(bool Select, bool Active, bool Have, string Name, string File, string Description, string Author, string Released, string LastPlayed, string URL, string ID, string Gametype, string Game) {
                LevelRow rowLevelRow = ((LevelRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Select,
                        Active,
                        Have,
                        Name,
                        File,
                        Description,
                        Author,
                        Released,
                        LastPlayed,
                        URL,
                        ID,
                        Gametype,
                        Game};
                rowLevelRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowLevelRow);
                return rowLevelRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnSelect = base.Columns["Select"];
                this.columnActive = base.Columns["Active"];
                this.columnHave = base.Columns["Have"];
                this.columnName = base.Columns["Name"];
                this.columnFile = base.Columns["File"];
                this.columnDescription = base.Columns["Description"];
                this.columnAuthor = base.Columns["Author"];
                this.columnReleased = base.Columns["Released"];
                this.columnLastPlayed = base.Columns["LastPlayed"];
                this.columnURL = base.Columns["URL"];
                this.columnID = base.Columns["ID"];
                this.columnGametype = base.Columns["Gametype"];
                this.columnGame = base.Columns["Game"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnSelect = new global::System.Data.DataColumn("Select", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSelect);
                this.columnActive = new global::System.Data.DataColumn("Active", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActive);
                this.columnHave = new global::System.Data.DataColumn("Have", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHave);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnFile = new global::System.Data.DataColumn("File", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFile);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnAuthor = new global::System.Data.DataColumn("Author", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAuthor);
                this.columnReleased = new global::System.Data.DataColumn("Released", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReleased);
                this.columnLastPlayed = new global::System.Data.DataColumn("LastPlayed", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastPlayed);
                this.columnURL = new global::System.Data.DataColumn("URL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnURL);
                this.columnID = new global::System.Data.DataColumn("ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnGametype = new global::System.Data.DataColumn("Gametype", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGametype);
                this.columnGame = new global::System.Data.DataColumn("Game", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGame);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnSelect.AllowDBNull = false;
                this.columnActive.AllowDBNull = false;
                this.columnHave.AllowDBNull = false;
                this.columnID.AllowDBNull = false;
                this.columnGametype.AllowDBNull = false;
                this.columnID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LevelRow NewLevelRow() {
                return ((LevelRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LevelRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(LevelRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ModDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnSelect;
            
            private global::System.Data.DataColumn columnActive;
            
            private global::System.Data.DataColumn columnHave;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnFile;
            
            private global::System.Data.DataColumn columnDescription;
            
            private global::System.Data.DataColumn columnAuthor;
            
            private global::System.Data.DataColumn columnReleased;
            
            private global::System.Data.DataColumn columnLastPlayed;
            
            private global::System.Data.DataColumn columnURL;
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnGametype;
            
            private global::System.Data.DataColumn columnSize;
            
            private global::System.Data.DataColumn columnGame;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ModDataTable() {
                this.TableName = "Mod";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SelectColumn {
                get {
                    return this.columnSelect;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ActiveColumn {
                get {
                    return this.columnActive;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HaveColumn {
                get {
                    return this.columnHave;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FileColumn {
                get {
                    return this.columnFile;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AuthorColumn {
                get {
                    return this.columnAuthor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReleasedColumn {
                get {
                    return this.columnReleased;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LastPlayedColumn {
                get {
                    return this.columnLastPlayed;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn URLColumn {
                get {
                    return this.columnURL;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GametypeColumn {
                get {
                    return this.columnGametype;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SizeColumn {
                get {
                    return this.columnSize;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GameColumn {
                get {
                    return this.columnGame;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ModRow this[int index] {
                get {
                    return ((ModRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ModRow AddModRow(bool Select, bool Active, bool Have, string Name, string File, string Description, string Author, string Released, string LastPlayed, string URL, string ID, string Gametype, string Size, string Game) {
                ModRow rowModRow = ((ModRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Select,
                        Active,
                        Have,
                        Name,
                        File,
                        Description,
                        Author,
                        Released,
                        LastPlayed,
                        URL,
                        ID,
                        Gametype,
                        Size,
                        Game};
                rowModRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowModRow);
                return rowModRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnSelect = base.Columns["Select"];
                this.columnActive = base.Columns["Active"];
                this.columnHave = base.Columns["Have"];
                this.columnName = base.Columns["Name"];
                this.columnFile = base.Columns["File"];
                this.columnDescription = base.Columns["Description"];
                this.columnAuthor = base.Columns["Author"];
                this.columnReleased = base.Columns["Released"];
                this.columnLastPlayed = base.Columns["LastPlayed"];
                this.columnURL = base.Columns["URL"];
                this.columnID = base.Columns["ID"];
                this.columnGametype = base.Columns["Gametype"];
                this.columnSize = base.Columns["Size"];
                this.columnGame = base.Columns["Game"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnSelect = new global::System.Data.DataColumn("Select", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSelect);
                this.columnActive = new global::System.Data.DataColumn("Active", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActive);
                this.columnHave = new global::System.Data.DataColumn("Have", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHave);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnFile = new global::System.Data.DataColumn("File", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFile);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnAuthor = new global::System.Data.DataColumn("Author", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAuthor);
                this.columnReleased = new global::System.Data.DataColumn("Released", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReleased);
                this.columnLastPlayed = new global::System.Data.DataColumn("LastPlayed", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastPlayed);
                this.columnURL = new global::System.Data.DataColumn("URL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnURL);
                this.columnID = new global::System.Data.DataColumn("ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnGametype = new global::System.Data.DataColumn("Gametype", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGametype);
                this.columnSize = new global::System.Data.DataColumn("Size", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSize);
                this.columnGame = new global::System.Data.DataColumn("Game", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGame);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnSelect.AllowDBNull = false;
                this.columnActive.AllowDBNull = false;
                this.columnHave.AllowDBNull = false;
                this.columnID.AllowDBNull = false;
                this.columnGametype.AllowDBNull = false;
                this.columnSize.AllowDBNull = false;
                this.columnID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ModRow NewModRow() {
                return ((ModRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ModRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ModRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ChatAccountDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnIsJoining;
            
            private global::System.Data.DataColumn columnIsOpen;
            
            private global::System.Data.DataColumn columnAutoJoinEnabled;
            
            private global::System.Data.DataColumn columnServerAddress;
            
            private global::System.Data.DataColumn columnServerPort;
            
            private global::System.Data.DataColumn columnHost;
            
            private global::System.Data.DataColumn columnRoomNameVisual;
            
            private global::System.Data.DataColumn columnRoomName;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ChatAccountDataTable() {
                this.TableName = "ChatAccount";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsJoiningColumn {
                get {
                    return this.columnIsJoining;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsOpenColumn {
                get {
                    return this.columnIsOpen;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AutoJoinEnabledColumn {
                get {
                    return this.columnAutoJoinEnabled;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ServerAddressColumn {
                get {
                    return this.columnServerAddress;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ServerPortColumn {
                get {
                    return this.columnServerPort;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HostColumn {
                get {
                    return this.columnHost;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RoomNameVisualColumn {
                get {
                    return this.columnRoomNameVisual;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RoomNameColumn {
                get {
                    return this.columnRoomName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ChatAccountRow this[int index] {
                get {
                    return ((ChatAccountRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ChatAccountRow AddChatAccountRow(bool IsJoining, bool IsOpen, bool AutoJoinEnabled, string ServerAddress, string ServerPort, string Host, string RoomNameVisual, string RoomName) {
                ChatAccountRow rowChatAccountRow = ((ChatAccountRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        IsJoining,
                        IsOpen,
                        AutoJoinEnabled,
                        ServerAddress,
                        ServerPort,
                        Host,
                        RoomNameVisual,
                        RoomName};
                rowChatAccountRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowChatAccountRow);
                return rowChatAccountRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnIsJoining = base.Columns["IsJoining"];
                this.columnIsOpen = base.Columns["IsOpen"];
                this.columnAutoJoinEnabled = base.Columns["AutoJoinEnabled"];
                this.columnServerAddress = base.Columns["ServerAddress"];
                this.columnServerPort = base.Columns["ServerPort"];
                this.columnHost = base.Columns["Host"];
                this.columnRoomNameVisual = base.Columns["RoomNameVisual"];
                this.columnRoomName = base.Columns["RoomName"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnIsJoining = new global::System.Data.DataColumn("IsJoining", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsJoining);
                this.columnIsOpen = new global::System.Data.DataColumn("IsOpen", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsOpen);
                this.columnAutoJoinEnabled = new global::System.Data.DataColumn("AutoJoinEnabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAutoJoinEnabled);
                this.columnServerAddress = new global::System.Data.DataColumn("ServerAddress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnServerAddress);
                this.columnServerPort = new global::System.Data.DataColumn("ServerPort", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnServerPort);
                this.columnHost = new global::System.Data.DataColumn("Host", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHost);
                this.columnRoomNameVisual = new global::System.Data.DataColumn("RoomNameVisual", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRoomNameVisual);
                this.columnRoomName = new global::System.Data.DataColumn("RoomName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRoomName);
                this.columnAutoJoinEnabled.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ChatAccountRow NewChatAccountRow() {
                return ((ChatAccountRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ChatAccountRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ChatAccountRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ChatNicknamesDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnNickname;
            
            private global::System.Data.DataColumn columnUsername;
            
            private global::System.Data.DataColumn columnRealName;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ChatNicknamesDataTable() {
                this.TableName = "ChatNicknames";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NicknameColumn {
                get {
                    return this.columnNickname;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UsernameColumn {
                get {
                    return this.columnUsername;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RealNameColumn {
                get {
                    return this.columnRealName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ChatNicknamesRow this[int index] {
                get {
                    return ((ChatNicknamesRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ChatNicknamesRow AddChatNicknamesRow(string Nickname, string Username, string RealName) {
                ChatNicknamesRow rowChatNicknamesRow = ((ChatNicknamesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Nickname,
                        Username,
                        RealName};
                rowChatNicknamesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowChatNicknamesRow);
                return rowChatNicknamesRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnNickname = base.Columns["Nickname"];
                this.columnUsername = base.Columns["Username"];
                this.columnRealName = base.Columns["RealName"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnNickname = new global::System.Data.DataColumn("Nickname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNickname);
                this.columnUsername = new global::System.Data.DataColumn("Username", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsername);
                this.columnRealName = new global::System.Data.DataColumn("RealName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRealName);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ChatNicknamesRow NewChatNicknamesRow() {
                return ((ChatNicknamesRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ChatNicknamesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ChatNicknamesRow);
            }
        }
    }
}
