namespace PelbeTor.dm {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dmScan : global::System.Data.DataSet {


/// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
		public partial class UpcBatchDetailRow : global::System.Data.DataRow {
			
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double COST {
                get {
                    try {
                        return ((double)(this[this.tableUpcBatchDetail.COSTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'COST\' in table \'UpcBatchDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatchDetail.COSTColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSTORE_NONull() {
                return this.IsNull(this.tableUpcBatchDetail.STORE_NOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSTORE_NONull() {
                this[this.tableUpcBatchDetail.STORE_NOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSTATUS_NONull() {
                return this.IsNull(this.tableUpcBatchDetail.STATUS_NOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSTATUS_NONull() {
                this[this.tableUpcBatchDetail.STATUS_NOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLINE_CODENull() {
                return this.IsNull(this.tableUpcBatchDetail.LINE_CODEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLINE_CODENull() {
                this[this.tableUpcBatchDetail.LINE_CODEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsITEM_CODENull() {
                return this.IsNull(this.tableUpcBatchDetail.ITEM_CODEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetITEM_CODENull() {
                this[this.tableUpcBatchDetail.ITEM_CODEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPROD_NONull() {
                return this.IsNull(this.tableUpcBatchDetail.PROD_NOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPROD_NONull() {
                this[this.tableUpcBatchDetail.PROD_NOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLINE_CODE_MNull() {
                return this.IsNull(this.tableUpcBatchDetail.LINE_CODE_MColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLINE_CODE_MNull() {
                this[this.tableUpcBatchDetail.LINE_CODE_MColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsITEM_CODE_MNull() {
                return this.IsNull(this.tableUpcBatchDetail.ITEM_CODE_MColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetITEM_CODE_MNull() {
                this[this.tableUpcBatchDetail.ITEM_CODE_MColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDESCRIPTION_AUTONull() {
                return this.IsNull(this.tableUpcBatchDetail.DESCRIPTION_AUTOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDESCRIPTION_AUTONull() {
                this[this.tableUpcBatchDetail.DESCRIPTION_AUTOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDESCRIPTION_MNull() {
                return this.IsNull(this.tableUpcBatchDetail.DESCRIPTION_MColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDESCRIPTION_MNull() {
                this[this.tableUpcBatchDetail.DESCRIPTION_MColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsALT_KEYNull() {
                return this.IsNull(this.tableUpcBatchDetail.ALT_KEYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetALT_KEYNull() {
                this[this.tableUpcBatchDetail.ALT_KEYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUPC_SCANNull() {
                return this.IsNull(this.tableUpcBatchDetail.UPC_SCANColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUPC_SCANNull() {
                this[this.tableUpcBatchDetail.UPC_SCANColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUPC_PKG_SCANNull() {
                return this.IsNull(this.tableUpcBatchDetail.UPC_PKG_SCANColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUPC_PKG_SCANNull() {
                this[this.tableUpcBatchDetail.UPC_PKG_SCANColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUPC_PKG_UNITNull() {
                return this.IsNull(this.tableUpcBatchDetail.UPC_PKG_UNITColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUPC_PKG_UNITNull() {
                this[this.tableUpcBatchDetail.UPC_PKG_UNITColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUPC_PKG_QTYNull() {
                return this.IsNull(this.tableUpcBatchDetail.UPC_PKG_QTYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUPC_PKG_QTYNull() {
                this[this.tableUpcBatchDetail.UPC_PKG_QTYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGUN_NONull() {
                return this.IsNull(this.tableUpcBatchDetail.GUN_NOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGUN_NONull() {
                this[this.tableUpcBatchDetail.GUN_NOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQTY_SCANNull() {
                return this.IsNull(this.tableUpcBatchDetail.QTY_SCANColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQTY_SCANNull() {
                this[this.tableUpcBatchDetail.QTY_SCANColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQTY_SCAN_ORINull() {
                return this.IsNull(this.tableUpcBatchDetail.QTY_SCAN_ORIColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQTY_SCAN_ORINull() {
                this[this.tableUpcBatchDetail.QTY_SCAN_ORIColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNEW_BATCH_NONull() {
                return this.IsNull(this.tableUpcBatchDetail.NEW_BATCH_NOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNEW_BATCH_NONull() {
                this[this.tableUpcBatchDetail.NEW_BATCH_NOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQTY_ASSIGNNull() {
                return this.IsNull(this.tableUpcBatchDetail.QTY_ASSIGNColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQTY_ASSIGNNull() {
                this[this.tableUpcBatchDetail.QTY_ASSIGNColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQTY_SENTNull() {
                return this.IsNull(this.tableUpcBatchDetail.QTY_SENTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQTY_SENTNull() {
                this[this.tableUpcBatchDetail.QTY_SENTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQTY_ORDERNull() {
                return this.IsNull(this.tableUpcBatchDetail.QTY_ORDERColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQTY_ORDERNull() {
                this[this.tableUpcBatchDetail.QTY_ORDERColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIS_VALIDNull() {
                return this.IsNull(this.tableUpcBatchDetail.IS_VALIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIS_VALIDNull() {
                this[this.tableUpcBatchDetail.IS_VALIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIS_VALID_BATCHNull() {
                return this.IsNull(this.tableUpcBatchDetail.IS_VALID_BATCHColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIS_VALID_BATCHNull() {
                this[this.tableUpcBatchDetail.IS_VALID_BATCHColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIS_VALID_PRODNull() {
                return this.IsNull(this.tableUpcBatchDetail.IS_VALID_PRODColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIS_VALID_PRODNull() {
                this[this.tableUpcBatchDetail.IS_VALID_PRODColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQTY_STOCKNull() {
                return this.IsNull(this.tableUpcBatchDetail.QTY_STOCKColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQTY_STOCKNull() {
                this[this.tableUpcBatchDetail.QTY_STOCKColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMIN_QTYNull() {
                return this.IsNull(this.tableUpcBatchDetail.MIN_QTYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMIN_QTYNull() {
                this[this.tableUpcBatchDetail.MIN_QTYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMAX_QTYNull() {
                return this.IsNull(this.tableUpcBatchDetail.MAX_QTYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMAX_QTYNull() {
                this[this.tableUpcBatchDetail.MAX_QTYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBONull() {
                return this.IsNull(this.tableUpcBatchDetail.BOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBONull() {
                this[this.tableUpcBatchDetail.BOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMTH_SOLDNull() {
                return this.IsNull(this.tableUpcBatchDetail.MTH_SOLDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMTH_SOLDNull() {
                this[this.tableUpcBatchDetail.MTH_SOLDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsYTD_SOLDNull() {
                return this.IsNull(this.tableUpcBatchDetail.YTD_SOLDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetYTD_SOLDNull() {
                this[this.tableUpcBatchDetail.YTD_SOLDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMESSAGE_SYSNull() {
                return this.IsNull(this.tableUpcBatchDetail.MESSAGE_SYSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMESSAGE_SYSNull() {
                this[this.tableUpcBatchDetail.MESSAGE_SYSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCREATEDBYUSERNull() {
                return this.IsNull(this.tableUpcBatchDetail.CREATEDBYUSERColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCREATEDBYUSERNull() {
                this[this.tableUpcBatchDetail.CREATEDBYUSERColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCREATEDONNull() {
                return this.IsNull(this.tableUpcBatchDetail.CREATEDONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCREATEDONNull() {
                this[this.tableUpcBatchDetail.CREATEDONColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMODIFIEDBYUSERNull() {
                return this.IsNull(this.tableUpcBatchDetail.MODIFIEDBYUSERColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMODIFIEDBYUSERNull() {
                this[this.tableUpcBatchDetail.MODIFIEDBYUSERColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMODIFIEDONNull() {
                return this.IsNull(this.tableUpcBatchDetail.MODIFIEDONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMODIFIEDONNull() {
                this[this.tableUpcBatchDetail.MODIFIEDONColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNEW_QTY_SCANNull() {
                return this.IsNull(this.tableUpcBatchDetail.NEW_QTY_SCANColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNEW_QTY_SCANNull() {
                this[this.tableUpcBatchDetail.NEW_QTY_SCANColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPHYS_SEQNull() {
                return this.IsNull(this.tableUpcBatchDetail.PHYS_SEQColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPHYS_SEQNull() {
                this[this.tableUpcBatchDetail.PHYS_SEQColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPHYS_SCAN_TOTALNull() {
                return this.IsNull(this.tableUpcBatchDetail.PHYS_SCAN_TOTALColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPHYS_SCAN_TOTALNull() {
                this[this.tableUpcBatchDetail.PHYS_SCAN_TOTALColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPHYS_TRX_NINJANull() {
                return this.IsNull(this.tableUpcBatchDetail.PHYS_TRX_NINJAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPHYS_TRX_NINJANull() {
                this[this.tableUpcBatchDetail.PHYS_TRX_NINJAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPHYS_STOCK_FIRSTNull() {
                return this.IsNull(this.tableUpcBatchDetail.PHYS_STOCK_FIRSTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPHYS_STOCK_FIRSTNull() {
                this[this.tableUpcBatchDetail.PHYS_STOCK_FIRSTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPHYS_VARNull() {
                return this.IsNull(this.tableUpcBatchDetail.PHYS_VARColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPHYS_VARNull() {
                this[this.tableUpcBatchDetail.PHYS_VARColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPHYS_VAR_TOTALNull() {
                return this.IsNull(this.tableUpcBatchDetail.PHYS_VAR_TOTALColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPHYS_VAR_TOTALNull() {
                this[this.tableUpcBatchDetail.PHYS_VAR_TOTALColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPHYS_VAR_TOTAL_DOLNull() {
                return this.IsNull(this.tableUpcBatchDetail.PHYS_VAR_TOTAL_DOLColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPHYS_VAR_TOTAL_DOLNull() {
                this[this.tableUpcBatchDetail.PHYS_VAR_TOTAL_DOLColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPHYS_STOCK_AFTERNull() {
                return this.IsNull(this.tableUpcBatchDetail.PHYS_STOCK_AFTERColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPHYS_STOCK_AFTERNull() {
                this[this.tableUpcBatchDetail.PHYS_STOCK_AFTERColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCOSTNull() {
                return this.IsNull(this.tableUpcBatchDetail.COSTColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCOSTNull() {
                this[this.tableUpcBatchDetail.COSTColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class UpcActiveBatchRow : global::System.Data.DataRow {
            
            private UpcActiveBatchDataTable tableUpcActiveBatch;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UpcActiveBatchRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableUpcActiveBatch = ((UpcActiveBatchDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BATCH_NO {
                get {
                    try {
                        return ((int)(this[this.tableUpcActiveBatch.BATCH_NOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BATCH_NO\' in table \'UpcActiveBatch\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcActiveBatch.BATCH_NOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BATCH_TYPE {
                get {
                    try {
                        return ((string)(this[this.tableUpcActiveBatch.BATCH_TYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BATCH_TYPE\' in table \'UpcActiveBatch\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcActiveBatch.BATCH_TYPEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PICK_TYPE {
                get {
                    try {
                        return ((string)(this[this.tableUpcActiveBatch.PICK_TYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PICK_TYPE\' in table \'UpcActiveBatch\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcActiveBatch.PICK_TYPEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PROFORMA_REF {
                get {
                    try {
                        return ((string)(this[this.tableUpcActiveBatch.PROFORMA_REFColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PROFORMA_REF\' in table \'UpcActiveBatch\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcActiveBatch.PROFORMA_REFColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NB_PROD {
                get {
                    try {
                        return ((int)(this[this.tableUpcActiveBatch.NB_PRODColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NB_PROD\' in table \'UpcActiveBatch\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcActiveBatch.NB_PRODColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int QTY_SCAN {
                get {
                    try {
                        return ((int)(this[this.tableUpcActiveBatch.QTY_SCANColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'QTY_SCAN\' in table \'UpcActiveBatch\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcActiveBatch.QTY_SCANColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string USER_NAME {
                get {
                    try {
                        return ((string)(this[this.tableUpcActiveBatch.USER_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'USER_NAME\' in table \'UpcActiveBatch\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcActiveBatch.USER_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBATCH_NONull() {
                return this.IsNull(this.tableUpcActiveBatch.BATCH_NOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBATCH_NONull() {
                this[this.tableUpcActiveBatch.BATCH_NOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBATCH_TYPENull() {
                return this.IsNull(this.tableUpcActiveBatch.BATCH_TYPEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBATCH_TYPENull() {
                this[this.tableUpcActiveBatch.BATCH_TYPEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPICK_TYPENull() {
                return this.IsNull(this.tableUpcActiveBatch.PICK_TYPEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPICK_TYPENull() {
                this[this.tableUpcActiveBatch.PICK_TYPEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPROFORMA_REFNull() {
                return this.IsNull(this.tableUpcActiveBatch.PROFORMA_REFColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPROFORMA_REFNull() {
                this[this.tableUpcActiveBatch.PROFORMA_REFColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNB_PRODNull() {
                return this.IsNull(this.tableUpcActiveBatch.NB_PRODColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNB_PRODNull() {
                this[this.tableUpcActiveBatch.NB_PRODColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQTY_SCANNull() {
                return this.IsNull(this.tableUpcActiveBatch.QTY_SCANColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQTY_SCANNull() {
                this[this.tableUpcActiveBatch.QTY_SCANColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUSER_NAMENull() {
                return this.IsNull(this.tableUpcActiveBatch.USER_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUSER_NAMENull() {
                this[this.tableUpcActiveBatch.USER_NAMEColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class MultiProdSelRow : global::System.Data.DataRow {
            
            private MultiProdSelDataTable tableMultiProdSel;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal MultiProdSelRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMultiProdSel = ((MultiProdSelDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LINE_CODE {
                get {
                    try {
                        return ((string)(this[this.tableMultiProdSel.LINE_CODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LINE_CODE\' in table \'MultiProdSel\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMultiProdSel.LINE_CODEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ITEM_CODE {
                get {
                    try {
                        return ((string)(this[this.tableMultiProdSel.ITEM_CODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ITEM_CODE\' in table \'MultiProdSel\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMultiProdSel.ITEM_CODEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DESCRIPTION {
                get {
                    try {
                        return ((string)(this[this.tableMultiProdSel.DESCRIPTIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DESCRIPTION\' in table \'MultiProdSel\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMultiProdSel.DESCRIPTIONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int QTY {
                get {
                    try {
                        return ((int)(this[this.tableMultiProdSel.QTYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'QTY\' in table \'MultiProdSel\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMultiProdSel.QTYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UPC {
                get {
                    try {
                        return ((string)(this[this.tableMultiProdSel.UPCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UPC\' in table \'MultiProdSel\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMultiProdSel.UPCColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PROD_NO {
                get {
                    try {
                        return ((int)(this[this.tableMultiProdSel.PROD_NOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PROD_NO\' in table \'MultiProdSel\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMultiProdSel.PROD_NOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLINE_CODENull() {
                return this.IsNull(this.tableMultiProdSel.LINE_CODEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLINE_CODENull() {
                this[this.tableMultiProdSel.LINE_CODEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsITEM_CODENull() {
                return this.IsNull(this.tableMultiProdSel.ITEM_CODEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetITEM_CODENull() {
                this[this.tableMultiProdSel.ITEM_CODEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDESCRIPTIONNull() {
                return this.IsNull(this.tableMultiProdSel.DESCRIPTIONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDESCRIPTIONNull() {
                this[this.tableMultiProdSel.DESCRIPTIONColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
