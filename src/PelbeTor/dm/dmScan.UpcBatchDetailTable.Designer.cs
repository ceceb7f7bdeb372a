namespace PelbeTor.dm {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dmScan : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class UpcBatchDetailDataTable : global::System.Data.TypedTableBase<UpcBatchDetailRow> {
            private global::System.Data.DataColumn columnBATCH_NO;
            private global::System.Data.DataColumn columnSEQ_NO;
            private global::System.Data.DataColumn columnSTORE_NO;
            private global::System.Data.DataColumn columnSTATUS_NO;
            private global::System.Data.DataColumn columnLINE_CODE;
            private global::System.Data.DataColumn columnITEM_CODE;
            private global::System.Data.DataColumn columnPROD_NO;
            private global::System.Data.DataColumn columnLINE_CODE_M;
            private global::System.Data.DataColumn columnITEM_CODE_M;
            private global::System.Data.DataColumn columnDESCRIPTION_AUTO;
            private global::System.Data.DataColumn columnDESCRIPTION_M;
            private global::System.Data.DataColumn columnALT_KEY;
            private global::System.Data.DataColumn columnUPC_SCAN;
            private global::System.Data.DataColumn columnUPC_PKG_SCAN;
            private global::System.Data.DataColumn columnUPC_PKG_UNIT;
            private global::System.Data.DataColumn columnUPC_PKG_QTY;
            private global::System.Data.DataColumn columnGUN_NO;
            private global::System.Data.DataColumn columnQTY_SCAN;
            private global::System.Data.DataColumn columnQTY_SCAN_ORI;
            private global::System.Data.DataColumn columnNEW_BATCH_NO;
            private global::System.Data.DataColumn columnQTY_ASSIGN;
            private global::System.Data.DataColumn columnQTY_SENT;
            private global::System.Data.DataColumn columnQTY_ORDER;
            private global::System.Data.DataColumn columnIS_VALID;
            private global::System.Data.DataColumn columnIS_VALID_BATCH;
            private global::System.Data.DataColumn columnIS_VALID_PROD;
            private global::System.Data.DataColumn columnQTY_STOCK;
            private global::System.Data.DataColumn columnMIN_QTY;
            private global::System.Data.DataColumn columnMAX_QTY;
            private global::System.Data.DataColumn columnBO;
            private global::System.Data.DataColumn columnMTH_SOLD;
            private global::System.Data.DataColumn columnYTD_SOLD;
            private global::System.Data.DataColumn columnMESSAGE_SYS;
            private global::System.Data.DataColumn columnCREATEDBYUSER;
            private global::System.Data.DataColumn columnCREATEDON;
            private global::System.Data.DataColumn columnMODIFIEDBYUSER;
            private global::System.Data.DataColumn columnMODIFIEDON;
            private global::System.Data.DataColumn columnNEW_QTY_SCAN;
            private global::System.Data.DataColumn columnPHYS_SEQ;
            private global::System.Data.DataColumn columnPHYS_SCAN_TOTAL;
            private global::System.Data.DataColumn columnPHYS_TRX_NINJA;
            private global::System.Data.DataColumn columnPHYS_STOCK_FIRST;
            private global::System.Data.DataColumn columnPHYS_VAR;
            private global::System.Data.DataColumn columnPHYS_VAR_TOTAL;
            private global::System.Data.DataColumn columnPHYS_VAR_TOTAL_DOL;
            private global::System.Data.DataColumn columnPHYS_STOCK_AFTER;
            private global::System.Data.DataColumn columnCOST;
            #region events

            public event UpcBatchDetailRowChangeEventHandler UpcBatchDetailRowChanging;
            public event UpcBatchDetailRowChangeEventHandler UpcBatchDetailRowChanged;
            public event UpcBatchDetailRowChangeEventHandler UpcBatchDetailRowDeleting;
            public event UpcBatchDetailRowChangeEventHandler UpcBatchDetailRowDeleted;
            #endregion

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UpcBatchDetailDataTable() {
                this.TableName = "UpcBatchDetail";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UpcBatchDetailDataTable(global::System.Data.DataTable table) {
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
            #region properties

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UpcBatchDetailRow this[int index] {
                get {
                    return ((UpcBatchDetailRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BATCH_NOColumn {
                get {
                    return this.columnBATCH_NO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SEQ_NOColumn {
                get {
                    return this.columnSEQ_NO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn STORE_NOColumn {
                get {
                    return this.columnSTORE_NO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn STATUS_NOColumn {
                get {
                    return this.columnSTATUS_NO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LINE_CODEColumn {
                get {
                    return this.columnLINE_CODE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ITEM_CODEColumn {
                get {
                    return this.columnITEM_CODE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PROD_NOColumn {
                get {
                    return this.columnPROD_NO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LINE_CODE_MColumn {
                get {
                    return this.columnLINE_CODE_M;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ITEM_CODE_MColumn {
                get {
                    return this.columnITEM_CODE_M;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DESCRIPTION_AUTOColumn {
                get {
                    return this.columnDESCRIPTION_AUTO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DESCRIPTION_MColumn {
                get {
                    return this.columnDESCRIPTION_M;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ALT_KEYColumn {
                get {
                    return this.columnALT_KEY;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UPC_SCANColumn {
                get {
                    return this.columnUPC_SCAN;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UPC_PKG_SCANColumn {
                get {
                    return this.columnUPC_PKG_SCAN;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UPC_PKG_UNITColumn {
                get {
                    return this.columnUPC_PKG_UNIT;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UPC_PKG_QTYColumn {
                get {
                    return this.columnUPC_PKG_QTY;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GUN_NOColumn {
                get {
                    return this.columnGUN_NO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QTY_SCANColumn {
                get {
                    return this.columnQTY_SCAN;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QTY_SCAN_ORIColumn {
                get {
                    return this.columnQTY_SCAN_ORI;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NEW_BATCH_NOColumn {
                get {
                    return this.columnNEW_BATCH_NO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QTY_ASSIGNColumn {
                get {
                    return this.columnQTY_ASSIGN;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QTY_SENTColumn {
                get {
                    return this.columnQTY_SENT;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QTY_ORDERColumn {
                get {
                    return this.columnQTY_ORDER;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IS_VALIDColumn {
                get {
                    return this.columnIS_VALID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IS_VALID_BATCHColumn {
                get {
                    return this.columnIS_VALID_BATCH;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IS_VALID_PRODColumn {
                get {
                    return this.columnIS_VALID_PROD;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QTY_STOCKColumn {
                get {
                    return this.columnQTY_STOCK;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MIN_QTYColumn {
                get {
                    return this.columnMIN_QTY;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MAX_QTYColumn {
                get {
                    return this.columnMAX_QTY;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BOColumn {
                get {
                    return this.columnBO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MTH_SOLDColumn {
                get {
                    return this.columnMTH_SOLD;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn YTD_SOLDColumn {
                get {
                    return this.columnYTD_SOLD;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MESSAGE_SYSColumn {
                get {
                    return this.columnMESSAGE_SYS;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CREATEDBYUSERColumn {
                get {
                    return this.columnCREATEDBYUSER;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CREATEDONColumn {
                get {
                    return this.columnCREATEDON;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MODIFIEDBYUSERColumn {
                get {
                    return this.columnMODIFIEDBYUSER;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MODIFIEDONColumn {
                get {
                    return this.columnMODIFIEDON;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NEW_QTY_SCANColumn {
                get {
                    return this.columnNEW_QTY_SCAN;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PHYS_SEQColumn {
                get {
                    return this.columnPHYS_SEQ;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PHYS_SCAN_TOTALColumn {
                get {
                    return this.columnPHYS_SCAN_TOTAL;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PHYS_TRX_NINJAColumn {
                get {
                    return this.columnPHYS_TRX_NINJA;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PHYS_STOCK_FIRSTColumn {
                get {
                    return this.columnPHYS_STOCK_FIRST;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PHYS_VARColumn {
                get {
                    return this.columnPHYS_VAR;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PHYS_VAR_TOTALColumn {
                get {
                    return this.columnPHYS_VAR_TOTAL;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PHYS_VAR_TOTAL_DOLColumn {
                get {
                    return this.columnPHYS_VAR_TOTAL_DOL;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PHYS_STOCK_AFTERColumn {
                get {
                    return this.columnPHYS_STOCK_AFTER;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn COSTColumn {
                get {
                    return this.columnCOST;
                }
            }
            #endregion

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddUpcBatchDetailRow(UpcBatchDetailRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UpcBatchDetailRow AddUpcBatchDetailRow(int BATCH_NO, int SEQ_NO, short STORE_NO, short STATUS_NO, string LINE_CODE, string ITEM_CODE, int PROD_NO, string LINE_CODE_M, string ITEM_CODE_M, string DESCRIPTION_AUTO, string DESCRIPTION_M, string ALT_KEY, string UPC_SCAN, string UPC_PKG_SCAN, string UPC_PKG_UNIT, int UPC_PKG_QTY, int GUN_NO, int QTY_SCAN, int QTY_SCAN_ORI, int NEW_BATCH_NO, int QTY_ASSIGN, int QTY_SENT, int QTY_ORDER, short IS_VALID, short IS_VALID_BATCH, short IS_VALID_PROD, int QTY_STOCK, int MIN_QTY, int MAX_QTY, int BO, int MTH_SOLD, int YTD_SOLD, string MESSAGE_SYS, string CREATEDBYUSER, System.DateTime CREATEDON, string MODIFIEDBYUSER, System.DateTime MODIFIEDON, int NEW_QTY_SCAN, int PHYS_SEQ, int PHYS_SCAN_TOTAL, int PHYS_TRX_NINJA, int PHYS_STOCK_FIRST, int PHYS_VAR, int PHYS_VAR_TOTAL, double PHYS_VAR_TOTAL_DOL, int PHYS_STOCK_AFTER, double COST) {
                UpcBatchDetailRow rowUpcBatchDetailRow = ((UpcBatchDetailRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        BATCH_NO,
                        SEQ_NO,
                        STORE_NO,
                        STATUS_NO,
                        LINE_CODE,
                        ITEM_CODE,
                        PROD_NO,
                        LINE_CODE_M,
                        ITEM_CODE_M,
                        DESCRIPTION_AUTO,
                        DESCRIPTION_M,
                        ALT_KEY,
                        UPC_SCAN,
                        UPC_PKG_SCAN,
                        UPC_PKG_UNIT,
                        UPC_PKG_QTY,
                        GUN_NO,
                        QTY_SCAN,
                        QTY_SCAN_ORI,
                        NEW_BATCH_NO,
                        QTY_ASSIGN,
                        QTY_SENT,
                        QTY_ORDER,
                        IS_VALID,
                        IS_VALID_BATCH,
                        IS_VALID_PROD,
                        QTY_STOCK,
                        MIN_QTY,
                        MAX_QTY,
                        BO,
                        MTH_SOLD,
                        YTD_SOLD,
                        MESSAGE_SYS,
                        CREATEDBYUSER,
                        CREATEDON,
                        MODIFIEDBYUSER,
                        MODIFIEDON,
                        NEW_QTY_SCAN,
                        PHYS_SEQ,
                        PHYS_SCAN_TOTAL,
                        PHYS_TRX_NINJA,
                        PHYS_STOCK_FIRST,
                        PHYS_VAR,
                        PHYS_VAR_TOTAL,
                        PHYS_VAR_TOTAL_DOL,
                        PHYS_STOCK_AFTER,
                        COST};
                rowUpcBatchDetailRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowUpcBatchDetailRow);
                return rowUpcBatchDetailRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UpcBatchDetailRow FindByBATCH_NOSEQ_NO(int BATCH_NO, int SEQ_NO) {
                return ((UpcBatchDetailRow)(this.Rows.Find(new object[] {
                            BATCH_NO,
                            SEQ_NO})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                UpcBatchDetailDataTable cln = ((UpcBatchDetailDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new UpcBatchDetailDataTable();
            }

        }
    }
}
