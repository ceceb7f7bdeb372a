#pragma warning disable 1591

namespace PelbeTor.dm {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dmScan : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class UpcActiveBatchDataTable : global::System.Data.TypedTableBase<UpcActiveBatchRow> {
            
            private global::System.Data.DataColumn columnBATCH_NO;
            
            private global::System.Data.DataColumn columnBATCH_TYPE;
            
            private global::System.Data.DataColumn columnPICK_TYPE;
            
            private global::System.Data.DataColumn columnPROFORMA_REF;
            
            private global::System.Data.DataColumn columnNB_PROD;
            
            private global::System.Data.DataColumn columnQTY_SCAN;
            
            private global::System.Data.DataColumn columnUSER_NAME;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UpcActiveBatchDataTable() {
                this.TableName = "UpcActiveBatch";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UpcActiveBatchDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BATCH_NOColumn {
                get {
                    return this.columnBATCH_NO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BATCH_TYPEColumn {
                get {
                    return this.columnBATCH_TYPE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PICK_TYPEColumn {
                get {
                    return this.columnPICK_TYPE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PROFORMA_REFColumn {
                get {
                    return this.columnPROFORMA_REF;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NB_PRODColumn {
                get {
                    return this.columnNB_PROD;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QTY_SCANColumn {
                get {
                    return this.columnQTY_SCAN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn USER_NAMEColumn {
                get {
                    return this.columnUSER_NAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UpcActiveBatchRow this[int index] {
                get {
                    return ((UpcActiveBatchRow)(this.Rows[index]));
                }
            }
            
            public event UpcActiveBatchRowChangeEventHandler UpcActiveBatchRowChanging;
            
            public event UpcActiveBatchRowChangeEventHandler UpcActiveBatchRowChanged;
            
            public event UpcActiveBatchRowChangeEventHandler UpcActiveBatchRowDeleting;
            
            public event UpcActiveBatchRowChangeEventHandler UpcActiveBatchRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddUpcActiveBatchRow(UpcActiveBatchRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UpcActiveBatchRow AddUpcActiveBatchRow(int BATCH_NO, string BATCH_TYPE, string PICK_TYPE, string PROFORMA_REF, int NB_PROD, int QTY_SCAN, string USER_NAME) {
                UpcActiveBatchRow rowUpcActiveBatchRow = ((UpcActiveBatchRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        BATCH_NO,
                        BATCH_TYPE,
                        PICK_TYPE,
                        PROFORMA_REF,
                        NB_PROD,
                        QTY_SCAN,
                        USER_NAME};
                rowUpcActiveBatchRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowUpcActiveBatchRow);
                return rowUpcActiveBatchRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                UpcActiveBatchDataTable cln = ((UpcActiveBatchDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new UpcActiveBatchDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnBATCH_NO = base.Columns["BATCH_NO"];
                this.columnBATCH_TYPE = base.Columns["BATCH_TYPE"];
                this.columnPICK_TYPE = base.Columns["PICK_TYPE"];
                this.columnPROFORMA_REF = base.Columns["PROFORMA_REF"];
                this.columnNB_PROD = base.Columns["NB_PROD"];
                this.columnQTY_SCAN = base.Columns["QTY_SCAN"];
                this.columnUSER_NAME = base.Columns["USER_NAME"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnBATCH_NO = new global::System.Data.DataColumn("BATCH_NO", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBATCH_NO);
                this.columnBATCH_TYPE = new global::System.Data.DataColumn("BATCH_TYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBATCH_TYPE);
                this.columnPICK_TYPE = new global::System.Data.DataColumn("PICK_TYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPICK_TYPE);
                this.columnPROFORMA_REF = new global::System.Data.DataColumn("PROFORMA_REF", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROFORMA_REF);
                this.columnNB_PROD = new global::System.Data.DataColumn("NB_PROD", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNB_PROD);
                this.columnQTY_SCAN = new global::System.Data.DataColumn("QTY_SCAN", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQTY_SCAN);
                this.columnUSER_NAME = new global::System.Data.DataColumn("USER_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUSER_NAME);
                this.columnBATCH_NO.Caption = "#";
                this.columnBATCH_TYPE.Caption = "Type";
                this.columnPICK_TYPE.Caption = "Type";
                this.columnPROFORMA_REF.Caption = "Pk Slip";
                this.columnPROFORMA_REF.MaxLength = 20;
                this.columnNB_PROD.Caption = "No. Items";
                this.columnQTY_SCAN.Caption = "Qty Scan";
                this.columnUSER_NAME.Caption = "User";
                this.columnUSER_NAME.MaxLength = 10;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UpcActiveBatchRow NewUpcActiveBatchRow() {
                return ((UpcActiveBatchRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new UpcActiveBatchRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(UpcActiveBatchRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.UpcActiveBatchRowChanged != null)) {
                    this.UpcActiveBatchRowChanged(this, new UpcActiveBatchRowChangeEvent(((UpcActiveBatchRow)(e.Row)), e.Action));
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class UpcBatchDetailDataTable : global::System.Data.TypedTableBase<UpcBatchDetailRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnBATCH_NO = base.Columns["BATCH_NO"];
                this.columnSEQ_NO = base.Columns["SEQ_NO"];
                this.columnSTORE_NO = base.Columns["STORE_NO"];
                this.columnSTATUS_NO = base.Columns["STATUS_NO"];
                this.columnLINE_CODE = base.Columns["LINE_CODE"];
                this.columnITEM_CODE = base.Columns["ITEM_CODE"];
                this.columnPROD_NO = base.Columns["PROD_NO"];
                this.columnLINE_CODE_M = base.Columns["LINE_CODE_M"];
                this.columnITEM_CODE_M = base.Columns["ITEM_CODE_M"];
                this.columnDESCRIPTION_AUTO = base.Columns["DESCRIPTION_AUTO"];
                this.columnDESCRIPTION_M = base.Columns["DESCRIPTION_M"];
                this.columnALT_KEY = base.Columns["ALT_KEY"];
                this.columnUPC_SCAN = base.Columns["UPC_SCAN"];
                this.columnUPC_PKG_SCAN = base.Columns["UPC_PKG_SCAN"];
                this.columnUPC_PKG_UNIT = base.Columns["UPC_PKG_UNIT"];
                this.columnUPC_PKG_QTY = base.Columns["UPC_PKG_QTY"];
                this.columnGUN_NO = base.Columns["GUN_NO"];
                this.columnQTY_SCAN = base.Columns["QTY_SCAN"];
                this.columnQTY_SCAN_ORI = base.Columns["QTY_SCAN_ORI"];
                this.columnNEW_BATCH_NO = base.Columns["NEW_BATCH_NO"];
                this.columnQTY_ASSIGN = base.Columns["QTY_ASSIGN"];
                this.columnQTY_SENT = base.Columns["QTY_SENT"];
                this.columnQTY_ORDER = base.Columns["QTY_ORDER"];
                this.columnIS_VALID = base.Columns["IS_VALID"];
                this.columnIS_VALID_BATCH = base.Columns["IS_VALID_BATCH"];
                this.columnIS_VALID_PROD = base.Columns["IS_VALID_PROD"];
                this.columnQTY_STOCK = base.Columns["QTY_STOCK"];
                this.columnMIN_QTY = base.Columns["MIN_QTY"];
                this.columnMAX_QTY = base.Columns["MAX_QTY"];
                this.columnBO = base.Columns["BO"];
                this.columnMTH_SOLD = base.Columns["MTH_SOLD"];
                this.columnYTD_SOLD = base.Columns["YTD_SOLD"];
                this.columnMESSAGE_SYS = base.Columns["MESSAGE_SYS"];
                this.columnCREATEDBYUSER = base.Columns["CREATEDBYUSER"];
                this.columnCREATEDON = base.Columns["CREATEDON"];
                this.columnMODIFIEDBYUSER = base.Columns["MODIFIEDBYUSER"];
                this.columnMODIFIEDON = base.Columns["MODIFIEDON"];
                this.columnNEW_QTY_SCAN = base.Columns["NEW_QTY_SCAN"];
                this.columnPHYS_SEQ = base.Columns["PHYS_SEQ"];
                this.columnPHYS_SCAN_TOTAL = base.Columns["PHYS_SCAN_TOTAL"];
                this.columnPHYS_TRX_NINJA = base.Columns["PHYS_TRX_NINJA"];
                this.columnPHYS_STOCK_FIRST = base.Columns["PHYS_STOCK_FIRST"];
                this.columnPHYS_VAR = base.Columns["PHYS_VAR"];
                this.columnPHYS_VAR_TOTAL = base.Columns["PHYS_VAR_TOTAL"];
                this.columnPHYS_VAR_TOTAL_DOL = base.Columns["PHYS_VAR_TOTAL_DOL"];
                this.columnPHYS_STOCK_AFTER = base.Columns["PHYS_STOCK_AFTER"];
                this.columnCOST = base.Columns["COST"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnBATCH_NO = new global::System.Data.DataColumn("BATCH_NO", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBATCH_NO);
                this.columnSEQ_NO = new global::System.Data.DataColumn("SEQ_NO", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSEQ_NO);
                this.columnSTORE_NO = new global::System.Data.DataColumn("STORE_NO", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSTORE_NO);
                this.columnSTATUS_NO = new global::System.Data.DataColumn("STATUS_NO", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSTATUS_NO);
                this.columnLINE_CODE = new global::System.Data.DataColumn("LINE_CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLINE_CODE);
                this.columnITEM_CODE = new global::System.Data.DataColumn("ITEM_CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnITEM_CODE);
                this.columnPROD_NO = new global::System.Data.DataColumn("PROD_NO", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROD_NO);
                this.columnLINE_CODE_M = new global::System.Data.DataColumn("LINE_CODE_M", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLINE_CODE_M);
                this.columnITEM_CODE_M = new global::System.Data.DataColumn("ITEM_CODE_M", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnITEM_CODE_M);
                this.columnDESCRIPTION_AUTO = new global::System.Data.DataColumn("DESCRIPTION_AUTO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDESCRIPTION_AUTO);
                this.columnDESCRIPTION_M = new global::System.Data.DataColumn("DESCRIPTION_M", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDESCRIPTION_M);
                this.columnALT_KEY = new global::System.Data.DataColumn("ALT_KEY", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnALT_KEY);
                this.columnUPC_SCAN = new global::System.Data.DataColumn("UPC_SCAN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPC_SCAN);
                this.columnUPC_PKG_SCAN = new global::System.Data.DataColumn("UPC_PKG_SCAN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPC_PKG_SCAN);
                this.columnUPC_PKG_UNIT = new global::System.Data.DataColumn("UPC_PKG_UNIT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPC_PKG_UNIT);
                this.columnUPC_PKG_QTY = new global::System.Data.DataColumn("UPC_PKG_QTY", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPC_PKG_QTY);
                this.columnGUN_NO = new global::System.Data.DataColumn("GUN_NO", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGUN_NO);
                this.columnQTY_SCAN = new global::System.Data.DataColumn("QTY_SCAN", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQTY_SCAN);
                this.columnQTY_SCAN_ORI = new global::System.Data.DataColumn("QTY_SCAN_ORI", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQTY_SCAN_ORI);
                this.columnNEW_BATCH_NO = new global::System.Data.DataColumn("NEW_BATCH_NO", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNEW_BATCH_NO);
                this.columnQTY_ASSIGN = new global::System.Data.DataColumn("QTY_ASSIGN", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQTY_ASSIGN);
                this.columnQTY_SENT = new global::System.Data.DataColumn("QTY_SENT", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQTY_SENT);
                this.columnQTY_ORDER = new global::System.Data.DataColumn("QTY_ORDER", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQTY_ORDER);
                this.columnIS_VALID = new global::System.Data.DataColumn("IS_VALID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIS_VALID);
                this.columnIS_VALID_BATCH = new global::System.Data.DataColumn("IS_VALID_BATCH", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIS_VALID_BATCH);
                this.columnIS_VALID_PROD = new global::System.Data.DataColumn("IS_VALID_PROD", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIS_VALID_PROD);
                this.columnQTY_STOCK = new global::System.Data.DataColumn("QTY_STOCK", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQTY_STOCK);
                this.columnMIN_QTY = new global::System.Data.DataColumn("MIN_QTY", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMIN_QTY);
                this.columnMAX_QTY = new global::System.Data.DataColumn("MAX_QTY", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAX_QTY);
                this.columnBO = new global::System.Data.DataColumn("BO", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBO);
                this.columnMTH_SOLD = new global::System.Data.DataColumn("MTH_SOLD", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMTH_SOLD);
                this.columnYTD_SOLD = new global::System.Data.DataColumn("YTD_SOLD", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnYTD_SOLD);
                this.columnMESSAGE_SYS = new global::System.Data.DataColumn("MESSAGE_SYS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMESSAGE_SYS);
                this.columnCREATEDBYUSER = new global::System.Data.DataColumn("CREATEDBYUSER", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCREATEDBYUSER);
                this.columnCREATEDON = new global::System.Data.DataColumn("CREATEDON", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCREATEDON);
                this.columnMODIFIEDBYUSER = new global::System.Data.DataColumn("MODIFIEDBYUSER", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMODIFIEDBYUSER);
                this.columnMODIFIEDON = new global::System.Data.DataColumn("MODIFIEDON", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMODIFIEDON);
                this.columnNEW_QTY_SCAN = new global::System.Data.DataColumn("NEW_QTY_SCAN", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNEW_QTY_SCAN);
                this.columnPHYS_SEQ = new global::System.Data.DataColumn("PHYS_SEQ", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPHYS_SEQ);
                this.columnPHYS_SCAN_TOTAL = new global::System.Data.DataColumn("PHYS_SCAN_TOTAL", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPHYS_SCAN_TOTAL);
                this.columnPHYS_TRX_NINJA = new global::System.Data.DataColumn("PHYS_TRX_NINJA", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPHYS_TRX_NINJA);
                this.columnPHYS_STOCK_FIRST = new global::System.Data.DataColumn("PHYS_STOCK_FIRST", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPHYS_STOCK_FIRST);
                this.columnPHYS_VAR = new global::System.Data.DataColumn("PHYS_VAR", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPHYS_VAR);
                this.columnPHYS_VAR_TOTAL = new global::System.Data.DataColumn("PHYS_VAR_TOTAL", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPHYS_VAR_TOTAL);
                this.columnPHYS_VAR_TOTAL_DOL = new global::System.Data.DataColumn("PHYS_VAR_TOTAL_DOL", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPHYS_VAR_TOTAL_DOL);
                this.columnPHYS_STOCK_AFTER = new global::System.Data.DataColumn("PHYS_STOCK_AFTER", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPHYS_STOCK_AFTER);
                this.columnCOST = new global::System.Data.DataColumn("COST", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOST);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("UpcBatchDetailKey1", new global::System.Data.DataColumn[] {
                                this.columnBATCH_NO,
                                this.columnSEQ_NO}, true));
                this.columnBATCH_NO.AllowDBNull = false;
                this.columnSEQ_NO.AllowDBNull = false;
                this.columnLINE_CODE.MaxLength = 3;
                this.columnITEM_CODE.MaxLength = 30;
                this.columnLINE_CODE_M.MaxLength = 3;
                this.columnITEM_CODE_M.MaxLength = 30;
                this.columnDESCRIPTION_AUTO.MaxLength = 40;
                this.columnDESCRIPTION_M.MaxLength = 40;
                this.columnALT_KEY.MaxLength = 30;
                this.columnUPC_SCAN.MaxLength = 20;
                this.columnUPC_PKG_SCAN.MaxLength = 20;
                this.columnUPC_PKG_UNIT.MaxLength = 4;
                this.columnMESSAGE_SYS.MaxLength = 255;
                this.columnCREATEDBYUSER.MaxLength = 10;
                this.columnMODIFIEDBYUSER.MaxLength = 10;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UpcBatchDetailRow NewUpcBatchDetailRow() {
                return ((UpcBatchDetailRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new UpcBatchDetailRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(UpcBatchDetailRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.UpcBatchDetailRowChanged != null)) {
                    this.UpcBatchDetailRowChanged(this, new UpcBatchDetailRowChangeEvent(((UpcBatchDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.UpcBatchDetailRowChanging != null)) {
                    this.UpcBatchDetailRowChanging(this, new UpcBatchDetailRowChangeEvent(((UpcBatchDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.UpcBatchDetailRowDeleted != null)) {
                    this.UpcBatchDetailRowDeleted(this, new UpcBatchDetailRowChangeEvent(((UpcBatchDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.UpcBatchDetailRowDeleting != null)) {
                    this.UpcBatchDetailRowDeleting(this, new UpcBatchDetailRowChangeEvent(((UpcBatchDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveUpcBatchDetailRow(UpcBatchDetailRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                dmScan ds = new dmScan();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "UpcBatchDetailDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
    }
}

#pragma warning restore 1591
