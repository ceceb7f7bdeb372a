/*
 * Provides the typed row-change plumbing and two strongly typed row classes for the dmScan
 * DataSet. Thirteen handler delegates each pair a sender with a matching event-argument class, and
 * each of those classes carries the affected row and its DataRowAction. The ReturnBatchRow members
 * here are only null tests and null setters, while UpcProdInvRow adds typed getters and setters
 * over the untyped DataRow indexer. Every typed access indexes the row by a DataColumn object
 * taken from the row's table, so a row can only be read or written once its table has built it.
 * Call the IsXNull helper before reading a nullable column, because the guarded getters turn a
 * stored DBNull into a StrongTypingException.
 */
namespace PelbeTor.dm {
    public partial class dmScan : global::System.Data.DataSet {


        /// <summary>
        /// Each handler type takes the sender and an argument object of the matching RowChangeEvent
        /// class declared below. Subscribers therefore receive the row already typed, with no cast
        /// from a plain DataRow.
        /// </summary>
        public delegate void UpcProdInvRowChangeEventHandler(object sender, UpcProdInvRowChangeEvent e);
        public delegate void ReturnBatchRowChangeEventHandler(object sender, ReturnBatchRowChangeEvent e);
        public delegate void DbListRowChangeEventHandler(object sender, DbListRowChangeEvent e);
        public delegate void StoreListRowChangeEventHandler(object sender, StoreListRowChangeEvent e);
        public delegate void UpcPickingDetailRowChangeEventHandler(object sender, UpcPickingDetailRowChangeEvent e);
        public delegate void LineSelectedRowChangeEventHandler(object sender, LineSelectedRowChangeEvent e);
        public delegate void InvLineRowChangeEventHandler(object sender, InvLineRowChangeEvent e);
        public delegate void SupSelectRowChangeEventHandler(object sender, SupSelectRowChangeEvent e);
        public delegate void OrderSelectRowChangeEventHandler(object sender, OrderSelectRowChangeEvent e);
        public delegate void UpcBatchRowChangeEventHandler(object sender, UpcBatchRowChangeEvent e);
        public delegate void MultiProdSelRowChangeEventHandler(object sender, MultiProdSelRowChangeEvent e);
        public delegate void UpcActiveBatchRowChangeEventHandler(object sender, UpcActiveBatchRowChangeEvent e);
        public delegate void UpcBatchDetailRowChangeEventHandler(object sender, UpcBatchDetailRowChangeEvent e);

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ReturnBatchRow : global::System.Data.DataRow {

            /// <summary>
            /// DebuggerNonUserCode makes the debugger step over these small accessors when Just My
            /// Code is on. SetSUPPLIERNull writes Convert.DBNull, which is the same singleton as
            /// DBNull.Value, through the row indexer, so the change runs the table's normal
            /// column-change path.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSUPPLIERNull() {
                this[this.tableReturnBatch.SUPPLIERColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Passes the column object to DataRow.IsNull rather than a column name, so no name
            /// lookup happens. It returns true after SetRGANull has run.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRGANull() {
                return this.IsNull(this.tableReturnBatch.RGAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRGANull() {
                this[this.tableReturnBatch.RGAColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Like the other ReturnBatch helpers, this pair touches only its own column. Clearing
            /// TYPE leaves QTY, BATCH and the rest as they were.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTYPENull() {
                return this.IsNull(this.tableReturnBatch.TYPEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTYPENull() {
                this[this.tableReturnBatch.TYPEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Lets a caller tell a stored DBNull in QTY apart from a stored number, including
            /// zero.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQTYNull() {
                return this.IsNull(this.tableReturnBatch.QTYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQTYNull() {
                this[this.tableReturnBatch.QTYColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The check is per row. A row whose BATCH is DBNull still holds whatever values its
            /// other columns had.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBATCHNull() {
                return this.IsNull(this.tableReturnBatch.BATCHColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBATCHNull() {
                this[this.tableReturnBatch.BATCHColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUSERNull() {
                return this.IsNull(this.tableReturnBatch.USERColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUSERNull() {
                this[this.tableReturnBatch.USERColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when MODIFIED_DATE holds DBNull. A DateTime value cannot itself be null, so
            /// this test is the way to detect a missing date.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMODIFIED_DATENull() {
                return this.IsNull(this.tableReturnBatch.MODIFIED_DATEColumn);
            }
            
            /// <summary>
            /// After this call IsMODIFIED_DATENull returns true until a date is written to the
            /// column again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMODIFIED_DATENull() {
                this[this.tableReturnBatch.MODIFIED_DATEColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class UpcProdInvRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Holds the row's table, cast once in the constructor and never reassigned. Every
            /// accessor below reaches its DataColumn objects through it instead of casting
            /// this.Table again.
            /// </summary>
            private UpcProdInvDataTable tableUpcProdInv;

            /// <summary>
            /// The constructor is internal, and only a DataTable can supply the DataRowBuilder.
            /// Rows of this type therefore come from the table's own row creation, not from outside
            /// callers. The base constructor binds the row to its table before the cast below reads
            /// this.Table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UpcProdInvRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Throws InvalidCastException if the builder belongs to any table other than an
                // UpcProdInvDataTable, so this row type can only exist inside that table type.
                this.tableUpcProdInv = ((UpcProdInvDataTable)(this.Table));
            }
            
            /// <summary>
            /// The getter unboxes to short, which succeeds only when the stored object is exactly a
            /// boxed Int16. Unlike the guarded columns below, it has no try/catch and no
            /// IsSTORE_NONull helper, so a DBNull here surfaces as a bare InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short STORE_NO {
                get {
                    return ((short)(this[this.tableUpcProdInv.STORE_NOColumn]));
                }
                set {
                    // The short parameter limits callers to -32768 through 32767. For example,
                    // 1200 is accepted, while the int literal 40000 will not convert implicitly to
                    // short. The indexer then checks the value against the column's type.
                    this[this.tableUpcProdInv.STORE_NOColumn] = value;
                }
            }
            
            /// <summary>
            /// Follows the same unguarded pattern as STORE_NO, but unboxes to int. If the stored
            /// object were any other boxed numeric type, such as Int64, the cast would fail even
            /// for a small value like 5.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PROD_NO {
                get {
                    return ((int)(this[this.tableUpcProdInv.PROD_NOColumn]));
                }
                set {
                    this[this.tableUpcProdInv.PROD_NOColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded getter: casting a DBNull to string throws InvalidCastException, which is
            /// rewrapped as StrongTypingException naming the column and table, with the original
            /// kept as the inner exception. A stored empty string is a real value and reads back
            /// without error.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LINE_CODE {
                get {
                    try {
                        return ((string)(this[this.tableUpcProdInv.LINE_CODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LINE_CODE\' in table \'UpcProdInv\' is DBNull.", e);
                    }
                }
                set {
                    // The setter goes through the DataRow indexer, which raises the table's
                    // ColumnChanging and ColumnChanged events before and after the value is
                    // stored.
                    this[this.tableUpcProdInv.LINE_CODEColumn] = value;
                }
            }
            
            /// <summary>
            /// Uses the same DBNull-to-StrongTypingException rule as LINE_CODE. For example, after
            /// SetITEM_CODENull, reading ITEM_CODE throws until a string is assigned again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ITEM_CODE {
                get {
                    try {
                        return ((string)(this[this.tableUpcProdInv.ITEM_CODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ITEM_CODE\' in table \'UpcProdInv\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcProdInv.ITEM_CODEColumn] = value;
                }
            }
            
            /// <summary>
            /// A database null arrives in the row as DBNull, so reading this property on such a row
            /// throws. Guard the read with IsCREATEDBYUSERNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CREATEDBYUSER {
                get {
                    try {
                        return ((string)(this[this.tableUpcProdInv.CREATEDBYUSERColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CREATEDBYUSER\' in table \'UpcProdInv\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcProdInv.CREATEDBYUSERColumn] = value;
                }
            }
            
            /// <summary>
            /// DateTime is a value type, so the getter has no null to return. A DBNull cell fails
            /// the unboxing cast and becomes a StrongTypingException, not DateTime.MinValue or
            /// default(DateTime).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CREATEDON {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableUpcProdInv.CREATEDONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CREATEDON\' in table \'UpcProdInv\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcProdInv.CREATEDONColumn] = value;
                }
            }
            
            /// <summary>
            /// DBNull is never read as 0 here. Code that sums QTY_STOCK across rows must skip rows
            /// where IsQTY_STOCKNull is true, or the first such row throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int QTY_STOCK {
                get {
                    try {
                        return ((int)(this[this.tableUpcProdInv.QTY_STOCKColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'QTY_STOCK\' in table \'UpcProdInv\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcProdInv.QTY_STOCKColumn] = value;
                }
            }
            
            /// <summary>
            /// For example, a row loaded with QTY_ORDER 3 returns 3, while a row loaded with a
            /// database null throws StrongTypingException instead of returning 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int QTY_ORDER {
                get {
                    try {
                        return ((int)(this[this.tableUpcProdInv.QTY_ORDERColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'QTY_ORDER\' in table \'UpcProdInv\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcProdInv.QTY_ORDERColumn] = value;
                }
            }
            
            /// <summary>
            /// A guarded int read. The setter accepts any int from -2147483648 through 2147483647
            /// and does no range check of its own before handing the value to the indexer.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BO {
                get {
                    try {
                        return ((int)(this[this.tableUpcProdInv.BOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BO\' in table \'UpcProdInv\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcProdInv.BOColumn] = value;
                }
            }
            
            /// <summary>
            /// The getter neither trims nor converts, so ALT_KEY comes back exactly as it was
            /// stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ALT_KEY {
                get {
                    try {
                        return ((string)(this[this.tableUpcProdInv.ALT_KEYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ALT_KEY\' in table \'UpcProdInv\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcProdInv.ALT_KEYColumn] = value;
                }
            }
            
            /// <summary>
            /// Nothing in this class computes DESCRIPTION_AUTO. It holds whatever was loaded or
            /// last assigned through this setter or the indexer.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DESCRIPTION_AUTO {
                get {
                    try {
                        return ((string)(this[this.tableUpcProdInv.DESCRIPTION_AUTOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DESCRIPTION_AUTO\' in table \'UpcProdInv\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcProdInv.DESCRIPTION_AUTOColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns the stored string unchanged. A lookup that matches scanned input against
            /// UPC_SCAN has to pass over rows where IsUPC_SCANNull is true, because reading those
            /// throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UPC_SCAN {
                get {
                    try {
                        return ((string)(this[this.tableUpcProdInv.UPC_SCANColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UPC_SCAN\' in table \'UpcProdInv\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcProdInv.UPC_SCANColumn] = value;
                }
            }
            
            /// <summary>
            /// UPC_PKG_QTY and UPC_PKG_SCAN have separate null flags. Either can be DBNull while
            /// the other holds a value, so each must be tested on its own.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UPC_PKG_QTY {
                get {
                    try {
                        return ((int)(this[this.tableUpcProdInv.UPC_PKG_QTYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UPC_PKG_QTY\' in table \'UpcProdInv\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcProdInv.UPC_PKG_QTYColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded like UPC_SCAN but reads its own column, so a value in one of the two scan
            /// columns says nothing about the other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UPC_PKG_SCAN {
                get {
                    try {
                        return ((string)(this[this.tableUpcProdInv.UPC_PKG_SCANColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UPC_PKG_SCAN\' in table \'UpcProdInv\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcProdInv.UPC_PKG_SCANColumn] = value;
                }
            }
            
            /// <summary>
            /// Typed as string, unlike the numeric STORE_NO. Ordinal string comparison of two
            /// values puts "10" before "9".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string STATUS_NO {
                get {
                    try {
                        return ((string)(this[this.tableUpcProdInv.STATUS_NOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'STATUS_NO\' in table \'UpcProdInv\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcProdInv.STATUS_NOColumn] = value;
                }
            }
            
            /// <summary>
            /// BIN1, BIN2 and BIN3 are three separate nullable string columns, each with its own
            /// Is/Set null pair. None of the three getters falls back to another bin when its own
            /// value is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BIN1 {
                get {
                    try {
                        return ((string)(this[this.tableUpcProdInv.BIN1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BIN1\' in table \'UpcProdInv\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcProdInv.BIN1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BIN2 {
                get {
                    try {
                        return ((string)(this[this.tableUpcProdInv.BIN2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BIN2\' in table \'UpcProdInv\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcProdInv.BIN2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BIN3 {
                get {
                    try {
                        return ((string)(this[this.tableUpcProdInv.BIN3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BIN3\' in table \'UpcProdInv\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcProdInv.BIN3Column] = value;
                }
            }
            
            /// <summary>
            /// Each column from LINE_CODE through UM, seventeen in all, has this guarded getter and
            /// a matching IsXNull/SetXNull pair below. STORE_NO and PROD_NO have neither.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UM {
                get {
                    try {
                        return ((string)(this[this.tableUpcProdInv.UMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UM\' in table \'UpcProdInv\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcProdInv.UMColumn] = value;
                }
            }
            
            /// <summary>
            /// Calls DataRow.IsNull with the column object held by tableUpcProdInv. It returns true
            /// for DBNull, the case in which the LINE_CODE getter throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLINE_CODENull() {
                return this.IsNull(this.tableUpcProdInv.LINE_CODEColumn);
            }
            
            /// <summary>
            /// Writes Convert.DBNull through the indexer, so the table's column-change events fire
            /// as for any other assignment. The next IsLINE_CODENull then returns true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLINE_CODENull() {
                this[this.tableUpcProdInv.LINE_CODEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Same pattern as IsLINE_CODENull, applied to ITEM_CODE.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsITEM_CODENull() {
                return this.IsNull(this.tableUpcProdInv.ITEM_CODEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetITEM_CODENull() {
                this[this.tableUpcProdInv.ITEM_CODEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCREATEDBYUSERNull() {
                return this.IsNull(this.tableUpcProdInv.CREATEDBYUSERColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCREATEDBYUSERNull() {
                this[this.tableUpcProdInv.CREATEDBYUSERColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Because the CREATEDON getter can never return null, this helper is the only way to
            /// ask whether the column is set without catching an exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCREATEDONNull() {
                return this.IsNull(this.tableUpcProdInv.CREATEDONColumn);
            }
            
            /// <summary>
            /// Clears the timestamp. Until a DateTime is assigned again, reading CREATEDON throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCREATEDONNull() {
                this[this.tableUpcProdInv.CREATEDONColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// For example, a row with QTY_STOCK stored as 0 returns false here, so zero and
            /// missing stay distinguishable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQTY_STOCKNull() {
                return this.IsNull(this.tableUpcProdInv.QTY_STOCKColumn);
            }
            
            /// <summary>
            /// Clearing is not the same as setting 0: afterwards IsQTY_STOCKNull is true and the
            /// getter throws instead of returning a number.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQTY_STOCKNull() {
                this[this.tableUpcProdInv.QTY_STOCKColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQTY_ORDERNull() {
                return this.IsNull(this.tableUpcProdInv.QTY_ORDERColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQTY_ORDERNull() {
                this[this.tableUpcProdInv.QTY_ORDERColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True only for DBNull. A BO value of 0 counts as set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBONull() {
                return this.IsNull(this.tableUpcProdInv.BOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBONull() {
                this[this.tableUpcProdInv.BOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsALT_KEYNull() {
                return this.IsNull(this.tableUpcProdInv.ALT_KEYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetALT_KEYNull() {
                this[this.tableUpcProdInv.ALT_KEYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDESCRIPTION_AUTONull() {
                return this.IsNull(this.tableUpcProdInv.DESCRIPTION_AUTOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDESCRIPTION_AUTONull() {
                this[this.tableUpcProdInv.DESCRIPTION_AUTOColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Test this before comparing scanned input with UPC_SCAN, since the getter throws on
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUPC_SCANNull() {
                return this.IsNull(this.tableUpcProdInv.UPC_SCANColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUPC_SCANNull() {
                this[this.tableUpcProdInv.UPC_SCANColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUPC_PKG_QTYNull() {
                return this.IsNull(this.tableUpcProdInv.UPC_PKG_QTYColumn);
            }
            
            /// <summary>
            /// Clears UPC_PKG_QTY only and leaves UPC_PKG_SCAN untouched. To clear both columns,
            /// call both setters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUPC_PKG_QTYNull() {
                this[this.tableUpcProdInv.UPC_PKG_QTYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUPC_PKG_SCANNull() {
                return this.IsNull(this.tableUpcProdInv.UPC_PKG_SCANColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUPC_PKG_SCANNull() {
                this[this.tableUpcProdInv.UPC_PKG_SCANColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSTATUS_NONull() {
                return this.IsNull(this.tableUpcProdInv.STATUS_NOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSTATUS_NONull() {
                this[this.tableUpcProdInv.STATUS_NOColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks BIN1 alone. A false result says nothing about BIN2 or BIN3.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBIN1Null() {
                return this.IsNull(this.tableUpcProdInv.BIN1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBIN1Null() {
                this[this.tableUpcProdInv.BIN1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBIN2Null() {
                return this.IsNull(this.tableUpcProdInv.BIN2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBIN2Null() {
                this[this.tableUpcProdInv.BIN2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBIN3Null() {
                return this.IsNull(this.tableUpcProdInv.BIN3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBIN3Null() {
                this[this.tableUpcProdInv.BIN3Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Last of the null tests. Like the others, it reads the column through the cached
            /// table reference rather than by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUMNull() {
                return this.IsNull(this.tableUpcProdInv.UMColumn);
            }
            
            /// <summary>
            /// After this call, reading UM throws StrongTypingException until a string is stored
            /// again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUMNull() {
                this[this.tableUpcProdInv.UMColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        /// Argument object for UpcBatchDetailRow change handlers. It captures the row and the
        /// DataRowAction in its constructor and exposes both through getters only, so a handler
        /// cannot replace either one.
        /// </summary>
        public class UpcBatchDetailRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The constructor does no null check, so Row returns null if the constructor was given
            /// null.
            /// </summary>
            private UpcBatchDetailRow eventRow;

            /// <summary>
            /// Tells the handler what happened to the row, such as Add, Change, Delete or Commit.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UpcBatchDetailRowChangeEvent(UpcBatchDetailRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// Returns the same row reference that was passed to the constructor, so edits a
            /// handler makes through it change that row in its table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UpcBatchDetailRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// Compare against DataRowAction values. For example, a handler can act only when
            /// Action is Add and ignore Commit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        /// Same shape as UpcBatchDetailRowChangeEvent, typed to UpcActiveBatchRow. Both fields are
        /// private and set only in the constructor, so the row and action never change after
        /// construction.
        /// </summary>
        public class UpcActiveBatchRowChangeEvent : global::System.EventArgs {
            
            private UpcActiveBatchRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UpcActiveBatchRowChangeEvent(UpcActiveBatchRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UpcActiveBatchRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        /// Carries a MultiProdSelRow and its action. The row is exposed typed, so a handler needs
        /// no cast to reach its columns.
        /// </summary>
        public class MultiProdSelRowChangeEvent : global::System.EventArgs {
            
            private MultiProdSelRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MultiProdSelRowChangeEvent(MultiProdSelRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MultiProdSelRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        /// Pairs an UpcBatchRow with the action that affected it. Like the other argument classes,
        /// it adds no behavior beyond holding the two values.
        /// </summary>
        public class UpcBatchRowChangeEvent : global::System.EventArgs {
            
            private UpcBatchRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UpcBatchRowChangeEvent(UpcBatchRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UpcBatchRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        /// OrderSelectRow variant. A null row or any action value is stored exactly as given.
        /// </summary>
        public class OrderSelectRowChangeEvent : global::System.EventArgs {
            
            private OrderSelectRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OrderSelectRowChangeEvent(OrderSelectRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OrderSelectRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        /// SupSelectRow variant, matched by SupSelectRowChangeEventHandler above.
        /// </summary>
        public class SupSelectRowChangeEvent : global::System.EventArgs {
            
            private SupSelectRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SupSelectRowChangeEvent(SupSelectRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SupSelectRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        /// InvLineRow variant. Row and Action come back exactly as passed in.
        /// </summary>
        public class InvLineRowChangeEvent : global::System.EventArgs {
            
            private InvLineRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InvLineRowChangeEvent(InvLineRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InvLineRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        /// LineSelectedRow variant, used with LineSelectedRowChangeEventHandler.
        /// </summary>
        public class LineSelectedRowChangeEvent : global::System.EventArgs {
            
            private LineSelectedRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LineSelectedRowChangeEvent(LineSelectedRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LineSelectedRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        /// UpcPickingDetailRow variant. Row returns the stored reference itself, not a copy of the
        /// row.
        /// </summary>
        public class UpcPickingDetailRowChangeEvent : global::System.EventArgs {
            
            private UpcPickingDetailRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UpcPickingDetailRowChangeEvent(UpcPickingDetailRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UpcPickingDetailRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        /// StoreListRow variant, read-only after construction.
        /// </summary>
        public class StoreListRowChangeEvent : global::System.EventArgs {
            
            private StoreListRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StoreListRowChangeEvent(StoreListRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StoreListRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        /// DbListRow variant. It holds one row and one action per instance.
        /// </summary>
        public class DbListRowChangeEvent : global::System.EventArgs {
            
            private DbListRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DbListRowChangeEvent(DbListRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DbListRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        /// When Action is Delete, reading Row's current column values makes DataRow throw
        /// DeletedRowInaccessibleException. A handler for deletions should read only the original
        /// version or the action itself.
        /// </summary>
        public class ReturnBatchRowChangeEvent : global::System.EventArgs {
            
            private ReturnBatchRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReturnBatchRowChangeEvent(ReturnBatchRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReturnBatchRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        /// Argument object for UpcProdInvRow changes. A handler reading guarded columns such as
        /// QTY_STOCK from Row should still test IsQTY_STOCKNull first, since the event does not
        /// screen out DBNull values.
        /// </summary>
        public class UpcProdInvRowChangeEvent : global::System.EventArgs {
            
            private UpcProdInvRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UpcProdInvRowChangeEvent(UpcProdInvRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UpcProdInvRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}
