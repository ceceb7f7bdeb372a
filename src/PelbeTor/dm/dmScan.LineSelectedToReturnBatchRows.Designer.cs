namespace PelbeTor.dm {
    using System;
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dmScan : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class LineSelectedRow : global::System.Data.DataRow {
            
            private LineSelectedDataTable tableLineSelected;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LineSelectedRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableLineSelected = ((LineSelectedDataTable)(this.Table));
            }


            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LINE_CODE {
                get {
                    return ((string)(this[this.tableLineSelected.LINE_CODEColumn]));
                }
                set {
                    this[this.tableLineSelected.LINE_CODEColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class UpcPickingDetailRow : global::System.Data.DataRow {
            
            private UpcPickingDetailDataTable tableUpcPickingDetail;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UpcPickingDetailRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableUpcPickingDetail = ((UpcPickingDetailDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PICK_NO {
                get {
                    return ((int)(this[this.tableUpcPickingDetail.PICK_NOColumn]));
                }
                set {
                    this[this.tableUpcPickingDetail.PICK_NOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SEQ_NO {
                get {
                    return ((int)(this[this.tableUpcPickingDetail.SEQ_NOColumn]));
                }
                set {
                    this[this.tableUpcPickingDetail.SEQ_NOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IS_COMPLETED_X {
                get {
                    try {
                        return ((string)(this[this.tableUpcPickingDetail.IS_COMPLETED_XColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IS_COMPLETED_X\' in table \'UpcPickingDetail\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableUpcPickingDetail.IS_COMPLETED_XColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short IS_COMPLETED {
                get {
                    try {
                        return ((short)(this[this.tableUpcPickingDetail.IS_COMPLETEDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IS_COMPLETED\' in table \'UpcPickingDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcPickingDetail.IS_COMPLETEDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LINE_CODE {
                get {
                    try {
                        return ((string)(this[this.tableUpcPickingDetail.LINE_CODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LINE_CODE\' in table \'UpcPickingDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcPickingDetail.LINE_CODEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ITEM_CODE {
                get {
                    try {
                        return ((string)(this[this.tableUpcPickingDetail.ITEM_CODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ITEM_CODE\' in table \'UpcPickingDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcPickingDetail.ITEM_CODEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LINE_TYPE {
                get {
                    try {
                        return ((string)(this[this.tableUpcPickingDetail.LINE_TYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LINE_TYPE\' in table \'UpcPickingDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcPickingDetail.LINE_TYPEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int STATUS_NO {
                get {
                    try {
                        return ((int)(this[this.tableUpcPickingDetail.STATUS_NOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'STATUS_NO\' in table \'UpcPickingDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcPickingDetail.STATUS_NOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PROD_NO {
                get {
                    try {
                        return ((int)(this[this.tableUpcPickingDetail.PROD_NOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PROD_NO\' in table \'UpcPickingDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcPickingDetail.PROD_NOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UPC {
                get {
                    try {
                        return ((string)(this[this.tableUpcPickingDetail.UPCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UPC\' in table \'UpcPickingDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcPickingDetail.UPCColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UPC2 {
                get {
                    try {
                        return ((string)(this[this.tableUpcPickingDetail.UPC2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UPC2\' in table \'UpcPickingDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcPickingDetail.UPC2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DESCR1 {
                get {
                    try {
                        return ((string)(this[this.tableUpcPickingDetail.DESCR1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DESCR1\' in table \'UpcPickingDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcPickingDetail.DESCR1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DESCR2 {
                get {
                    try {
                        return ((string)(this[this.tableUpcPickingDetail.DESCR2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DESCR2\' in table \'UpcPickingDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcPickingDetail.DESCR2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string QTY1 {
                get {
                    try {
                        return ((string)(this[this.tableUpcPickingDetail.QTY1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'QTY1\' in table \'UpcPickingDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcPickingDetail.QTY1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BIN1 {
                get {
                    try {
                        return ((string)(this[this.tableUpcPickingDetail.BIN1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BIN1\' in table \'UpcPickingDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcPickingDetail.BIN1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BIN2 {
                get {
                    try {
                        return ((string)(this[this.tableUpcPickingDetail.BIN2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BIN2\' in table \'UpcPickingDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcPickingDetail.BIN2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BIN3 {
                get {
                    try {
                        return ((string)(this[this.tableUpcPickingDetail.BIN3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BIN3\' in table \'UpcPickingDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcPickingDetail.BIN3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int QTY {
                get {
                    try {
                        return ((int)(this[this.tableUpcPickingDetail.QTYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'QTY\' in table \'UpcPickingDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcPickingDetail.QTYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int QTY_PICK {
                get {
                    try {
                        return ((int)(this[this.tableUpcPickingDetail.QTY_PICKColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'QTY_PICK\' in table \'UpcPickingDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcPickingDetail.QTY_PICKColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int QTY_LEFT {
                get {
                    try {
                        return ((int)(this[this.tableUpcPickingDetail.QTY_LEFTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'QTY_LEFT\' in table \'UpcPickingDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcPickingDetail.QTY_LEFTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UPC_PKG_SCAN {
                get {
                    try {
                        return ((string)(this[this.tableUpcPickingDetail.UPC_PKG_SCANColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UPC_PKG_SCAN\' in table \'UpcPickingDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcPickingDetail.UPC_PKG_SCANColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UPC_PKG_UNIT {
                get {
                    try {
                        return ((string)(this[this.tableUpcPickingDetail.UPC_PKG_UNITColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UPC_PKG_UNIT\' in table \'UpcPickingDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcPickingDetail.UPC_PKG_UNITColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UPC_PKG_QTY {
                get {
                    try {
                        return ((string)(this[this.tableUpcPickingDetail.UPC_PKG_QTYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UPC_PKG_QTY\' in table \'UpcPickingDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcPickingDetail.UPC_PKG_QTYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIS_COMPLETED_XNull() {
                return this.IsNull(this.tableUpcPickingDetail.IS_COMPLETED_XColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIS_COMPLETED_XNull() {
                this[this.tableUpcPickingDetail.IS_COMPLETED_XColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIS_COMPLETEDNull() {
                return this.IsNull(this.tableUpcPickingDetail.IS_COMPLETEDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIS_COMPLETEDNull() {
                this[this.tableUpcPickingDetail.IS_COMPLETEDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLINE_CODENull() {
                return this.IsNull(this.tableUpcPickingDetail.LINE_CODEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLINE_CODENull() {
                this[this.tableUpcPickingDetail.LINE_CODEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsITEM_CODENull() {
                return this.IsNull(this.tableUpcPickingDetail.ITEM_CODEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetITEM_CODENull() {
                this[this.tableUpcPickingDetail.ITEM_CODEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLINE_TYPENull() {
                return this.IsNull(this.tableUpcPickingDetail.LINE_TYPEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLINE_TYPENull() {
                this[this.tableUpcPickingDetail.LINE_TYPEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSTATUS_NONull() {
                return this.IsNull(this.tableUpcPickingDetail.STATUS_NOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSTATUS_NONull() {
                this[this.tableUpcPickingDetail.STATUS_NOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPROD_NONull() {
                return this.IsNull(this.tableUpcPickingDetail.PROD_NOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPROD_NONull() {
                this[this.tableUpcPickingDetail.PROD_NOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUPCNull() {
                return this.IsNull(this.tableUpcPickingDetail.UPCColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUPCNull() {
                this[this.tableUpcPickingDetail.UPCColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUPC2Null() {
                return this.IsNull(this.tableUpcPickingDetail.UPC2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUPC2Null() {
                this[this.tableUpcPickingDetail.UPC2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDESCR1Null() {
                return this.IsNull(this.tableUpcPickingDetail.DESCR1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDESCR1Null() {
                this[this.tableUpcPickingDetail.DESCR1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDESCR2Null() {
                return this.IsNull(this.tableUpcPickingDetail.DESCR2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDESCR2Null() {
                this[this.tableUpcPickingDetail.DESCR2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQTY1Null() {
                return this.IsNull(this.tableUpcPickingDetail.QTY1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQTY1Null() {
                this[this.tableUpcPickingDetail.QTY1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBIN1Null() {
                return this.IsNull(this.tableUpcPickingDetail.BIN1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBIN1Null() {
                this[this.tableUpcPickingDetail.BIN1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBIN2Null() {
                return this.IsNull(this.tableUpcPickingDetail.BIN2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBIN2Null() {
                this[this.tableUpcPickingDetail.BIN2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBIN3Null() {
                return this.IsNull(this.tableUpcPickingDetail.BIN3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBIN3Null() {
                this[this.tableUpcPickingDetail.BIN3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQTYNull() {
                return this.IsNull(this.tableUpcPickingDetail.QTYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQTYNull() {
                this[this.tableUpcPickingDetail.QTYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQTY_PICKNull() {
                return this.IsNull(this.tableUpcPickingDetail.QTY_PICKColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQTY_PICKNull() {
                this[this.tableUpcPickingDetail.QTY_PICKColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQTY_LEFTNull() {
                return this.IsNull(this.tableUpcPickingDetail.QTY_LEFTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQTY_LEFTNull() {
                this[this.tableUpcPickingDetail.QTY_LEFTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUPC_PKG_SCANNull() {
                return this.IsNull(this.tableUpcPickingDetail.UPC_PKG_SCANColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUPC_PKG_SCANNull() {
                this[this.tableUpcPickingDetail.UPC_PKG_SCANColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUPC_PKG_UNITNull() {
                return this.IsNull(this.tableUpcPickingDetail.UPC_PKG_UNITColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUPC_PKG_UNITNull() {
                this[this.tableUpcPickingDetail.UPC_PKG_UNITColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUPC_PKG_QTYNull() {
                return this.IsNull(this.tableUpcPickingDetail.UPC_PKG_QTYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUPC_PKG_QTYNull() {
                this[this.tableUpcPickingDetail.UPC_PKG_QTYColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class StoreListRow : global::System.Data.DataRow {
            
            private StoreListDataTable tableStoreList;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StoreListRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableStoreList = ((StoreListDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short STORE_NO {
                get {
                    try {
                        return ((short)(this[this.tableStoreList.STORE_NOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'STORE_NO\' in table \'StoreList\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStoreList.STORE_NOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string STORE_NAME {
                get {
                    try {
                        return ((string)(this[this.tableStoreList.STORE_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'STORE_NAME\' in table \'StoreList\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStoreList.STORE_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short COMP_NO {
                get {
                    try {
                        return ((short)(this[this.tableStoreList.COMP_NOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'COMP_NO\' in table \'StoreList\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStoreList.COMP_NOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSTORE_NONull() {
                return this.IsNull(this.tableStoreList.STORE_NOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSTORE_NONull() {
                this[this.tableStoreList.STORE_NOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSTORE_NAMENull() {
                return this.IsNull(this.tableStoreList.STORE_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSTORE_NAMENull() {
                this[this.tableStoreList.STORE_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCOMP_NONull() {
                return this.IsNull(this.tableStoreList.COMP_NOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCOMP_NONull() {
                this[this.tableStoreList.COMP_NOColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class DbListRow : global::System.Data.DataRow {
            
            private DbListDataTable tableDbList;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DbListRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDbList = ((DbListDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short NO {
                get {
                    try {
                        return ((short)(this[this.tableDbList.NOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NO\' in table \'DbList\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDbList.NOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NAME {
                get {
                    try {
                        return ((string)(this[this.tableDbList.NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NAME\' in table \'DbList\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDbList.NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IP {
                get {
                    try {
                        return ((string)(this[this.tableDbList.IPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IP\' in table \'DbList\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDbList.IPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short PORT {
                get {
                    try {
                        return ((short)(this[this.tableDbList.PORTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PORT\' in table \'DbList\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDbList.PORTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNONull() {
                return this.IsNull(this.tableDbList.NOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNONull() {
                this[this.tableDbList.NOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNAMENull() {
                return this.IsNull(this.tableDbList.NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNAMENull() {
                this[this.tableDbList.NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIPNull() {
                return this.IsNull(this.tableDbList.IPColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIPNull() {
                this[this.tableDbList.IPColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPORTNull() {
                return this.IsNull(this.tableDbList.PORTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPORTNull() {
                this[this.tableDbList.PORTColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ReturnBatchRow : global::System.Data.DataRow {
            
            private ReturnBatchDataTable tableReturnBatch;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ReturnBatchRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableReturnBatch = ((ReturnBatchDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long SUPPLIER {
                get {
                    try {
                        return ((long)(this[this.tableReturnBatch.SUPPLIERColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SUPPLIER\' in table \'ReturnBatch\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReturnBatch.SUPPLIERColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RGA {
                get {
                    try {
                        return ((string)(this[this.tableReturnBatch.RGAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RGA\' in table \'ReturnBatch\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReturnBatch.RGAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TYPE {
                get {
                    try {
                        return ((string)(this[this.tableReturnBatch.TYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TYPE\' in table \'ReturnBatch\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReturnBatch.TYPEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int QTY {
                get {
                    try {
                        return ((int)(this[this.tableReturnBatch.QTYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'QTY\' in table \'ReturnBatch\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReturnBatch.QTYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BATCH {
                get {
                    try {
                        return ((string)(this[this.tableReturnBatch.BATCHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BATCH\' in table \'ReturnBatch\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReturnBatch.BATCHColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string USER {
                get {
                    try {
                        return ((string)(this[this.tableReturnBatch.USERColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'USER\' in table \'ReturnBatch\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReturnBatch.USERColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MODIFIED_DATE {
                get {
                    try {
                        return ((string)(this[this.tableReturnBatch.MODIFIED_DATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MODIFIED_DATE\' in table \'ReturnBatch\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReturnBatch.MODIFIED_DATEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSUPPLIERNull() {
                return this.IsNull(this.tableReturnBatch.SUPPLIERColumn);
            }
        }
    }
}
