namespace PelbeTor.dm {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dmScan : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class MultiProdSelRow : global::System.Data.DataRow {

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQTYNull() {
                return this.IsNull(this.tableMultiProdSel.QTYColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQTYNull() {
                this[this.tableMultiProdSel.QTYColumn] = global::System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUPCNull() {
                return this.IsNull(this.tableMultiProdSel.UPCColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUPCNull() {
                this[this.tableMultiProdSel.UPCColumn] = global::System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPROD_NONull() {
                return this.IsNull(this.tableMultiProdSel.PROD_NOColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPROD_NONull() {
                this[this.tableMultiProdSel.PROD_NOColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class UpcBatchRow : global::System.Data.DataRow {
            
            private UpcBatchDataTable tableUpcBatch;
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UpcBatchRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableUpcBatch = ((UpcBatchDataTable)(this.Table));
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BATCH_NO {
                get {
                    try {
                        return ((int)(this[this.tableUpcBatch.BATCH_NOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BATCH_NO\' in table \'UpcBatch\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatch.BATCH_NOColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BATCH_TYPE {
                get {
                    try {
                        return ((int)(this[this.tableUpcBatch.BATCH_TYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BATCH_TYPE\' in table \'UpcBatch\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatch.BATCH_TYPEColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int STORE_NO {
                get {
                    try {
                        return ((int)(this[this.tableUpcBatch.STORE_NOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'STORE_NO\' in table \'UpcBatch\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatch.STORE_NOColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int STATUS_NO {
                get {
                    try {
                        return ((int)(this[this.tableUpcBatch.STATUS_NOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'STATUS_NO\' in table \'UpcBatch\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatch.STATUS_NOColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PROFORMA_REF {
                get {
                    try {
                        return ((string)(this[this.tableUpcBatch.PROFORMA_REFColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PROFORMA_REF\' in table \'UpcBatch\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatch.PROFORMA_REFColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short IS_OPEN {
                get {
                    try {
                        return ((short)(this[this.tableUpcBatch.IS_OPENColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IS_OPEN\' in table \'UpcBatch\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatch.IS_OPENColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int GUN_NO {
                get {
                    try {
                        return ((int)(this[this.tableUpcBatch.GUN_NOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GUN_NO\' in table \'UpcBatch\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatch.GUN_NOColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SUP_NO {
                get {
                    try {
                        return ((int)(this[this.tableUpcBatch.SUP_NOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SUP_NO\' in table \'UpcBatch\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatch.SUP_NOColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int QTY_SCAN {
                get {
                    try {
                        return ((int)(this[this.tableUpcBatch.QTY_SCANColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'QTY_SCAN\' in table \'UpcBatch\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatch.QTY_SCANColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NB_PROD {
                get {
                    try {
                        return ((int)(this[this.tableUpcBatch.NB_PRODColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NB_PROD\' in table \'UpcBatch\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatch.NB_PRODColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime LAST_SCAN {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableUpcBatch.LAST_SCANColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LAST_SCAN\' in table \'UpcBatch\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatch.LAST_SCANColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CLEAN_DATE {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableUpcBatch.CLEAN_DATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CLEAN_DATE\' in table \'UpcBatch\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatch.CLEAN_DATEColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int STORE_TO {
                get {
                    try {
                        return ((int)(this[this.tableUpcBatch.STORE_TOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'STORE_TO\' in table \'UpcBatch\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatch.STORE_TOColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NB_VALID {
                get {
                    try {
                        return ((int)(this[this.tableUpcBatch.NB_VALIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NB_VALID\' in table \'UpcBatch\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatch.NB_VALIDColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TRX_REF_NO {
                get {
                    try {
                        return ((int)(this[this.tableUpcBatch.TRX_REF_NOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TRX_REF_NO\' in table \'UpcBatch\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatch.TRX_REF_NOColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CREATEDBYUSER {
                get {
                    try {
                        return ((string)(this[this.tableUpcBatch.CREATEDBYUSERColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CREATEDBYUSER\' in table \'UpcBatch\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatch.CREATEDBYUSERColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CREATEDON {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableUpcBatch.CREATEDONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CREATEDON\' in table \'UpcBatch\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatch.CREATEDONColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MODIFIEDBYUSER {
                get {
                    try {
                        return ((string)(this[this.tableUpcBatch.MODIFIEDBYUSERColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MODIFIEDBYUSER\' in table \'UpcBatch\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatch.MODIFIEDBYUSERColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime MODIFIEDON {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableUpcBatch.MODIFIEDONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MODIFIEDON\' in table \'UpcBatch\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatch.MODIFIEDONColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BATCH_DISPLAY {
                get {
                    try {
                        return ((string)(this[this.tableUpcBatch.BATCH_DISPLAYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BATCH_DISPLAY\' in table \'UpcBatch\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatch.BATCH_DISPLAYColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBATCH_NONull() {
                return this.IsNull(this.tableUpcBatch.BATCH_NOColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBATCH_NONull() {
                this[this.tableUpcBatch.BATCH_NOColumn] = global::System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBATCH_TYPENull() {
                return this.IsNull(this.tableUpcBatch.BATCH_TYPEColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBATCH_TYPENull() {
                this[this.tableUpcBatch.BATCH_TYPEColumn] = global::System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSTORE_NONull() {
                return this.IsNull(this.tableUpcBatch.STORE_NOColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSTORE_NONull() {
                this[this.tableUpcBatch.STORE_NOColumn] = global::System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSTATUS_NONull() {
                return this.IsNull(this.tableUpcBatch.STATUS_NOColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSTATUS_NONull() {
                this[this.tableUpcBatch.STATUS_NOColumn] = global::System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPROFORMA_REFNull() {
                return this.IsNull(this.tableUpcBatch.PROFORMA_REFColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPROFORMA_REFNull() {
                this[this.tableUpcBatch.PROFORMA_REFColumn] = global::System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIS_OPENNull() {
                return this.IsNull(this.tableUpcBatch.IS_OPENColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIS_OPENNull() {
                this[this.tableUpcBatch.IS_OPENColumn] = global::System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGUN_NONull() {
                return this.IsNull(this.tableUpcBatch.GUN_NOColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGUN_NONull() {
                this[this.tableUpcBatch.GUN_NOColumn] = global::System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSUP_NONull() {
                return this.IsNull(this.tableUpcBatch.SUP_NOColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSUP_NONull() {
                this[this.tableUpcBatch.SUP_NOColumn] = global::System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQTY_SCANNull() {
                return this.IsNull(this.tableUpcBatch.QTY_SCANColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQTY_SCANNull() {
                this[this.tableUpcBatch.QTY_SCANColumn] = global::System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNB_PRODNull() {
                return this.IsNull(this.tableUpcBatch.NB_PRODColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNB_PRODNull() {
                this[this.tableUpcBatch.NB_PRODColumn] = global::System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLAST_SCANNull() {
                return this.IsNull(this.tableUpcBatch.LAST_SCANColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLAST_SCANNull() {
                this[this.tableUpcBatch.LAST_SCANColumn] = global::System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCLEAN_DATENull() {
                return this.IsNull(this.tableUpcBatch.CLEAN_DATEColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCLEAN_DATENull() {
                this[this.tableUpcBatch.CLEAN_DATEColumn] = global::System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSTORE_TONull() {
                return this.IsNull(this.tableUpcBatch.STORE_TOColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSTORE_TONull() {
                this[this.tableUpcBatch.STORE_TOColumn] = global::System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNB_VALIDNull() {
                return this.IsNull(this.tableUpcBatch.NB_VALIDColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNB_VALIDNull() {
                this[this.tableUpcBatch.NB_VALIDColumn] = global::System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTRX_REF_NONull() {
                return this.IsNull(this.tableUpcBatch.TRX_REF_NOColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTRX_REF_NONull() {
                this[this.tableUpcBatch.TRX_REF_NOColumn] = global::System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCREATEDBYUSERNull() {
                return this.IsNull(this.tableUpcBatch.CREATEDBYUSERColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCREATEDBYUSERNull() {
                this[this.tableUpcBatch.CREATEDBYUSERColumn] = global::System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCREATEDONNull() {
                return this.IsNull(this.tableUpcBatch.CREATEDONColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCREATEDONNull() {
                this[this.tableUpcBatch.CREATEDONColumn] = global::System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMODIFIEDBYUSERNull() {
                return this.IsNull(this.tableUpcBatch.MODIFIEDBYUSERColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMODIFIEDBYUSERNull() {
                this[this.tableUpcBatch.MODIFIEDBYUSERColumn] = global::System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMODIFIEDONNull() {
                return this.IsNull(this.tableUpcBatch.MODIFIEDONColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMODIFIEDONNull() {
                this[this.tableUpcBatch.MODIFIEDONColumn] = global::System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBATCH_DISPLAYNull() {
                return this.IsNull(this.tableUpcBatch.BATCH_DISPLAYColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBATCH_DISPLAYNull() {
                this[this.tableUpcBatch.BATCH_DISPLAYColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class OrderSelectRow : global::System.Data.DataRow {
            
            private OrderSelectDataTable tableOrderSelect;
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal OrderSelectRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableOrderSelect = ((OrderSelectDataTable)(this.Table));
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SELECTED {
                get {
                    try {
                        return ((string)(this[this.tableOrderSelect.SELECTEDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SELECTED\' in table \'OrderSelect\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderSelect.SELECTEDColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SUP_NO {
                get {
                    try {
                        return ((int)(this[this.tableOrderSelect.SUP_NOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SUP_NO\' in table \'OrderSelect\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderSelect.SUP_NOColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PURCH_NO {
                get {
                    try {
                        return ((string)(this[this.tableOrderSelect.PURCH_NOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PURCH_NO\' in table \'OrderSelect\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderSelect.PURCH_NOColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime TRX_DATE {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableOrderSelect.TRX_DATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TRX_DATE\' in table \'OrderSelect\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderSelect.TRX_DATEColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int QTY {
                get {
                    try {
                        return ((int)(this[this.tableOrderSelect.QTYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'QTY\' in table \'OrderSelect\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderSelect.QTYColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double TOTAL_DOL {
                get {
                    try {
                        return ((double)(this[this.tableOrderSelect.TOTAL_DOLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TOTAL_DOL\' in table \'OrderSelect\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderSelect.TOTAL_DOLColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSELECTEDNull() {
                return this.IsNull(this.tableOrderSelect.SELECTEDColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSELECTEDNull() {
                this[this.tableOrderSelect.SELECTEDColumn] = global::System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSUP_NONull() {
                return this.IsNull(this.tableOrderSelect.SUP_NOColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSUP_NONull() {
                this[this.tableOrderSelect.SUP_NOColumn] = global::System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPURCH_NONull() {
                return this.IsNull(this.tableOrderSelect.PURCH_NOColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPURCH_NONull() {
                this[this.tableOrderSelect.PURCH_NOColumn] = global::System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTRX_DATENull() {
                return this.IsNull(this.tableOrderSelect.TRX_DATEColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTRX_DATENull() {
                this[this.tableOrderSelect.TRX_DATEColumn] = global::System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQTYNull() {
                return this.IsNull(this.tableOrderSelect.QTYColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQTYNull() {
                this[this.tableOrderSelect.QTYColumn] = global::System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTOTAL_DOLNull() {
                return this.IsNull(this.tableOrderSelect.TOTAL_DOLColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTOTAL_DOLNull() {
                this[this.tableOrderSelect.TOTAL_DOLColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class SupSelectRow : global::System.Data.DataRow {
            
            private SupSelectDataTable tableSupSelect;
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SupSelectRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSupSelect = ((SupSelectDataTable)(this.Table));
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SUP_NO {
                get {
                    try {
                        return ((int)(this[this.tableSupSelect.SUP_NOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SUP_NO\' in table \'SupSelect\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSupSelect.SUP_NOColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NAME {
                get {
                    try {
                        return ((string)(this[this.tableSupSelect.NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NAME\' in table \'SupSelect\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSupSelect.NAMEColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NB_ORDERS {
                get {
                    try {
                        return ((int)(this[this.tableSupSelect.NB_ORDERSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NB_ORDERS\' in table \'SupSelect\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSupSelect.NB_ORDERSColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSUP_NONull() {
                return this.IsNull(this.tableSupSelect.SUP_NOColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSUP_NONull() {
                this[this.tableSupSelect.SUP_NOColumn] = global::System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNAMENull() {
                return this.IsNull(this.tableSupSelect.NAMEColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNAMENull() {
                this[this.tableSupSelect.NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNB_ORDERSNull() {
                return this.IsNull(this.tableSupSelect.NB_ORDERSColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNB_ORDERSNull() {
                this[this.tableSupSelect.NB_ORDERSColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class InvLineRow : global::System.Data.DataRow {
            
            private InvLineDataTable tableInvLine;
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal InvLineRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableInvLine = ((InvLineDataTable)(this.Table));
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LINE_CODE {
                get {
                    try {
                        return ((string)(this[this.tableInvLine.LINE_CODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LINE_CODE\' in table \'InvLine\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvLine.LINE_CODEColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DESCRIPTION {
                get {
                    try {
                        return ((string)(this[this.tableInvLine.DESCRIPTIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DESCRIPTION\' in table \'InvLine\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvLine.DESCRIPTIONColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NB_PRODUCT {
                get {
                    try {
                        return ((string)(this[this.tableInvLine.NB_PRODUCTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NB_PRODUCT\' in table \'InvLine\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvLine.NB_PRODUCTColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLINE_CODENull() {
                return this.IsNull(this.tableInvLine.LINE_CODEColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLINE_CODENull() {
                this[this.tableInvLine.LINE_CODEColumn] = global::System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDESCRIPTIONNull() {
                return this.IsNull(this.tableInvLine.DESCRIPTIONColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDESCRIPTIONNull() {
                this[this.tableInvLine.DESCRIPTIONColumn] = global::System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNB_PRODUCTNull() {
                return this.IsNull(this.tableInvLine.NB_PRODUCTColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNB_PRODUCTNull() {
                this[this.tableInvLine.NB_PRODUCTColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
