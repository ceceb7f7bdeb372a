/*
 * Defines typed tables nested in the dmScan DataSet: a supplier table with supplier number, name
 * and order count; an invoice line table of three string columns; and a LineSelected table keyed
 * by a three-character line code. InitClass creates each table's columns, and InvLine and
 * LineSelected call it from their constructors. After Clone, InitVars rebinds the column fields.
 * The On... overrides pass each base row event on as a typed event carrying the concrete row
 * class. GetTypedTableSchema gives XML serialization a complex type for a table and adds the
 * dataset schema to the shared XmlSchemaSet unless the byte comparison finds it already there.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Xml.Serialization;
using System.Collections;
using System.Xml.Schema;

namespace PelbeTor.dm {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dmScan : DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class SupSelectDataTable : TypedTableBase<SupSelectRow> {
            /// <summary>
            /// base.Clone builds the copy through CreateInstance and copies the schema. InitVars
            /// then binds the column fields to the columns found by name in the copy, so typed
            /// column access on the clone reaches the clone's own columns.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                SupSelectDataTable cln = ((SupSelectDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            /// <summary>
            /// DataTable calls this factory when it needs a new empty instance, for example during
            /// Clone. The copy is therefore a SupSelectDataTable, which is what lets the cast in
            /// Clone succeed.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SupSelectDataTable();
            }
            /// <summary>
            /// Looks columns up by name. An unknown name yields null instead of throwing, so
            /// renaming a column in InitClass without renaming it here leaves the field null.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnSUP_NO = base.Columns["SUP_NO"];
                this.columnNAME = base.Columns["NAME"];
                this.columnNB_ORDERS = base.Columns["NB_ORDERS"];
            }
            /// <summary>
            /// Adds SUP_NO and NB_ORDERS as int and NAME as string, in that order, which is the
            /// order any ItemArray must follow. Captions only change display text, and MaxLength 40
            /// makes NAME reject longer strings. No key or unique constraint is set, so duplicate
            /// supplier numbers are accepted.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnSUP_NO = new DataColumn("SUP_NO", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnSUP_NO);
                this.columnNAME = new DataColumn("NAME", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnNAME);
                this.columnNB_ORDERS = new DataColumn("NB_ORDERS", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnNB_ORDERS);
                this.columnSUP_NO.Caption = "Supplier";
                this.columnNAME.Caption = "Name";
                this.columnNAME.MaxLength = 40;
                this.columnNB_ORDERS.Caption = "No. Orders";
            }
            /// <summary>
            /// The cast holds because NewRowFromBuilder creates SupSelectRow instances. The
            /// returned row stays detached until it is added to Rows.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public SupSelectRow NewSupSelectRow() {
                return ((SupSelectRow)(this.NewRow()));
            }
            /// <summary>
            /// The base table calls this whenever it materializes a row. Returning the typed class
            /// here is what makes the casts to SupSelectRow valid for rows this table creates.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SupSelectRow(builder);
            }
            /// <summary>
            /// Tells the base DataTable which row class this table produces.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(SupSelectRow);
            }
            /// <summary>
            /// The base handler runs first, so the untyped RowChanged event is raised before the
            /// typed one. The typed event fires only when a handler is subscribed; it receives the
            /// row cast to SupSelectRow and the original action.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.supSelectRowChanged != null)) {
                    this.supSelectRowChanged(this, new SupSelectRowChangeEvent(((SupSelectRow)(e.Row)), e.Action));
                }
            }
            /// <summary>
            /// Runs before a change is committed. An exception from a handler of either event
            /// propagates out of the call that made the change.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.supSelectRowChanging != null)) {
                    this.supSelectRowChanging(this, new SupSelectRowChangeEvent(((SupSelectRow)(e.Row)), e.Action));
                }
            }
            /// <summary>
            /// Raised after a delete. The row is then in the Deleted state, so handlers reading its
            /// current values get DeletedRowInaccessibleException.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.supSelectRowDeleted != null)) {
                    this.supSelectRowDeleted(this, new SupSelectRowChangeEvent(((SupSelectRow)(e.Row)), e.Action));
                }
            }
            /// <summary>
            /// Raised before a delete takes effect, while the row's values can still be read.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.supSelectRowDeleting != null)) {
                    this.supSelectRowDeleting(this, new SupSelectRowChangeEvent(((SupSelectRow)(e.Row)), e.Action));
                }
            }
            /// <summary>
            /// Rows.Remove takes the row out of the collection at once instead of leaving it marked
            /// Deleted, so no pending change remains for a later update. The deleting and deleted
            /// events still fire.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemoveSupSelectRow(SupSelectRow row) {
                this.Rows.Remove(row);
            }
            /// <summary>
            /// Describes the table to XML serialization as a complex type. The type holds any
            /// number of XML Schema elements, then at least one diffgram element, plus fixed
            /// namespace and tableTypeName attributes.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                // A fresh dmScan is created only to read its Namespace and its serializable
                // schema; nothing is added to it.
                dmScan ds = new dmScan();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                // MinOccurs 0 together with MaxOccurs decimal.MaxValue lets the inline schema part
                // be absent or repeated without bound.
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // The diffgram element is required at least once; MaxOccurs keeps its default of
                // one.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                // The fixed type name lets a reader map the element back to SupSelectDataTable.
                attribute2.FixedValue = "SupSelectDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                // When xs already holds schemas for the dataset's target namespace, each one is
                // written out and compared byte by byte with the dataset schema. This keeps the
                // same schema from being added again when several dmScan tables are described into
                // one set.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    MemoryStream s1 = new MemoryStream();
                    MemoryStream s2 = new MemoryStream();
                    try {
                        XmlSchema schema = null;
                        // s1 is written once and reused. s2 is truncated with SetLength(0) for
                        // each candidate so bytes from an earlier, longer schema do not remain.
                        dsSchema.Write(s1);
                        for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            // A candidate whose serialized length differs is skipped without
                            // reading any bytes.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // The loop body is empty: the condition itself advances both
                                // streams one byte per step and stops at the end of s1 or at the
                                // first pair that differs. Example: two equal 5-byte streams take
                                // five steps and leave s1.Position at 5.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Reaching the end of s1 counts as a match. The type is returned
                                // at once and dsSchema is not added.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // Both streams are closed on every exit path, including the early return
                        // from inside the loop.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when xs has no schema for the namespace or no candidate passed the
                // comparison. The dataset schema is added, and the same complex type is returned
                // either way.
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [XmlSchemaProvider("GetTypedTableSchema")]
        public class InvLineDataTable : TypedTableBase<InvLineRow> {
            
            /// <summary>
            /// InitClass sets these column fields in the constructor, and InitVars resets them
            /// after Clone; the typed column properties return them.
            /// </summary>
            private DataColumn columnLINE_CODE;
            
            private DataColumn columnDESCRIPTION;
            
            private DataColumn columnNB_PRODUCT;
            
            /// <summary>
            /// Backing delegates for the four typed events. Each stays null until a handler
            /// subscribes, which is what the null checks in the On... overrides test.
            /// </summary>
            private InvLineRowChangeEventHandler invLineRowChanging;
            
            private InvLineRowChangeEventHandler invLineRowChanged;
            
            private InvLineRowChangeEventHandler invLineRowDeleting;
            
            private InvLineRowChangeEventHandler invLineRowDeleted;
            
            /// <summary>
            /// TableName is set before InitClass runs. BeginInit and EndInit bracket the column
            /// setup so the table treats it as one initialization.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public InvLineDataTable() {
                this.TableName = "InvLine";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies only table-level settings, not columns or rows. The table passed in must
            /// belong to a DataSet, because table.DataSet is read. CaseSensitive, Locale (compared
            /// by its string form) and Namespace are copied only where they differ from the
            /// dataset's, so values that just match the dataset are left unset here. Prefix and
            /// MinimumCapacity are copied unconditionally.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal InvLineDataTable(DataTable table) {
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
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn LINE_CODEColumn {
                get {
                    return this.columnLINE_CODE;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn DESCRIPTIONColumn {
                get {
                    return this.columnDESCRIPTION;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn NB_PRODUCTColumn {
                get {
                    return this.columnNB_PRODUCT;
                }
            }
            
            /// <summary>
            /// Rows.Count also counts rows marked Deleted until their changes are accepted.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// The index is a position in Rows, not a key. An index outside 0..Count-1 throws.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public InvLineRow this[int index] {
                get {
                    return ((InvLineRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Each add and remove accessor is Synchronized, so concurrent subscription changes on
            /// one table are serialized. Delegate.Combine and Remove build a new delegate, and
            /// removing a handler that was never added leaves the list unchanged.
            /// </summary>
            public event InvLineRowChangeEventHandler InvLineRowChanging {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.invLineRowChanging = ((InvLineRowChangeEventHandler)(Delegate.Combine(this.invLineRowChanging, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.invLineRowChanging = ((InvLineRowChangeEventHandler)(Delegate.Remove(this.invLineRowChanging, value)));
                }
            }
            
            public event InvLineRowChangeEventHandler InvLineRowChanged {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.invLineRowChanged = ((InvLineRowChangeEventHandler)(Delegate.Combine(this.invLineRowChanged, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.invLineRowChanged = ((InvLineRowChangeEventHandler)(Delegate.Remove(this.invLineRowChanged, value)));
                }
            }
            
            public event InvLineRowChangeEventHandler InvLineRowDeleting {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.invLineRowDeleting = ((InvLineRowChangeEventHandler)(Delegate.Combine(this.invLineRowDeleting, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.invLineRowDeleting = ((InvLineRowChangeEventHandler)(Delegate.Remove(this.invLineRowDeleting, value)));
                }
            }
            
            public event InvLineRowChangeEventHandler InvLineRowDeleted {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.invLineRowDeleted = ((InvLineRowChangeEventHandler)(Delegate.Combine(this.invLineRowDeleted, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.invLineRowDeleted = ((InvLineRowChangeEventHandler)(Delegate.Remove(this.invLineRowDeleted, value)));
                }
            }
            
            /// <summary>
            /// The row should come from NewInvLineRow on this table and not be attached yet.
            /// Rows.Add raises the changing and changed events.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddInvLineRow(InvLineRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Values go in through ItemArray in column order LINE_CODE, DESCRIPTION, NB_PRODUCT,
            /// so the parameter order must match InitClass. NB_PRODUCT is a string column, so a
            /// product count is passed as text. A LINE_CODE over 3 or a DESCRIPTION over 40
            /// characters is rejected.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public InvLineRow AddInvLineRow(string LINE_CODE, string DESCRIPTION, string NB_PRODUCT) {
                InvLineRow rowInvLineRow = ((InvLineRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        LINE_CODE,
                        DESCRIPTION,
                        NB_PRODUCT};
                rowInvLineRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowInvLineRow);
                return rowInvLineRow;
            }
            
            /// <summary>
            /// InitVars rebinds the three column fields to the clone's columns after base.Clone.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                InvLineDataTable cln = ((InvLineDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Makes base.Clone produce an InvLineDataTable.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new InvLineDataTable();
            }
            
            /// <summary>
            /// Re-reads the column fields by name; a name not in Columns leaves its field null.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnLINE_CODE = base.Columns["LINE_CODE"];
                this.columnDESCRIPTION = base.Columns["DESCRIPTION"];
                this.columnNB_PRODUCT = base.Columns["NB_PRODUCT"];
            }
            
            /// <summary>
            /// Three string columns: LINE_CODE is limited to 3 characters, DESCRIPTION to 40, and
            /// NB_PRODUCT has no limit. No constraint is added, so the same line code may appear in
            /// several rows, unlike LineSelected.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnLINE_CODE = new DataColumn("LINE_CODE", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnLINE_CODE);
                this.columnDESCRIPTION = new DataColumn("DESCRIPTION", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDESCRIPTION);
                this.columnNB_PRODUCT = new DataColumn("NB_PRODUCT", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnNB_PRODUCT);
                this.columnLINE_CODE.Caption = "Line";
                this.columnLINE_CODE.MaxLength = 3;
                this.columnDESCRIPTION.Caption = "Description";
                this.columnDESCRIPTION.MaxLength = 40;
                this.columnNB_PRODUCT.Caption = "Products";
            }
            
            /// <summary>
            /// Returns a detached InvLineRow; it joins the table only through AddInvLineRow or
            /// Rows.Add.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public InvLineRow NewInvLineRow() {
                return ((InvLineRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Creating InvLineRow here is what makes the casts in the indexer and event overrides
            /// valid.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new InvLineRow(builder);
            }
            
            [DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(InvLineRow);
            }
            
            /// <summary>
            /// The untyped event runs first. The typed InvLineRowChanged event fires only if
            /// someone subscribed.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.invLineRowChanged != null)) {
                    this.invLineRowChanged(this, new InvLineRowChangeEvent(((InvLineRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before the change is committed. A handler exception propagates to the caller
            /// that made the change.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.invLineRowChanging != null)) {
                    this.invLineRowChanging(this, new InvLineRowChangeEvent(((InvLineRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// The row is already Deleted here, so its current values can no longer be read.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.invLineRowDeleted != null)) {
                    this.invLineRowDeleted(this, new InvLineRowChangeEvent(((InvLineRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before the delete, while the row's values are still readable.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.invLineRowDeleting != null)) {
                    this.invLineRowDeleting(this, new InvLineRowChangeEvent(((InvLineRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row from the collection at once rather than marking it Deleted.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemoveInvLineRow(InvLineRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Same construction as SupSelect's schema provider; only tableTypeName differs, so a
            /// change to one usually belongs in the other.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                dmScan ds = new dmScan();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                // The fixed name ties the serialized element to InvLineDataTable.
                attribute2.FixedValue = "InvLineDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                // The dataset schema is compared against existing schemas of its namespace so that
                // a repeat call does not add it twice.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    MemoryStream s1 = new MemoryStream();
                    MemoryStream s2 = new MemoryStream();
                    try {
                        XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Advances both streams together until s1 ends or a byte pair
                                // differs.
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
                // The dataset schema is added only when the comparison found no match.
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [XmlSchemaProvider("GetTypedTableSchema")]
        public partial class LineSelectedDataTable : TypedTableBase<LineSelectedRow> {
            /// <summary>
            /// The only column; it is the table's primary key.
            /// </summary>
            private DataColumn columnLINE_CODE;
            /// <summary>
            /// Backing delegates for the typed events, null while no handler is attached.
            /// </summary>
            private LineSelectedRowChangeEventHandler lineSelectedRowChanging;
            private LineSelectedRowChangeEventHandler lineSelectedRowChanged;
            private LineSelectedRowChangeEventHandler lineSelectedRowDeleting;
            private LineSelectedRowChangeEventHandler lineSelectedRowDeleted;

            /// <summary>
            /// Sets TableName "LineSelected" and builds the key column inside BeginInit/EndInit.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public LineSelectedDataTable() {
                this.TableName = "LineSelected";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies table-level settings from a table that belongs to a DataSet. Settings equal
            /// to the dataset's are not copied, so they are not set separately on this table.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal LineSelectedDataTable(DataTable table) {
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
            
            /// <summary>
            /// Returns the key column used by FindByLINE_CODE.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public DataColumn LINE_CODEColumn {
                get {
                    return this.columnLINE_CODE;
                }
            }
            
            /// <summary>
            /// Includes rows marked Deleted until their changes are accepted.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Positional access by row index, not by line code; FindByLINE_CODE looks up by key.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public LineSelectedRow this[int index] {
                get {
                    return ((LineSelectedRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// The accessors lock the table instance while combining or removing handlers.
            /// </summary>
            public event LineSelectedRowChangeEventHandler LineSelectedRowChanging {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.lineSelectedRowChanging = ((LineSelectedRowChangeEventHandler)(Delegate.Combine(this.lineSelectedRowChanging, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.lineSelectedRowChanging = ((LineSelectedRowChangeEventHandler)(Delegate.Remove(this.lineSelectedRowChanging, value)));
                }
            }
            
            public event LineSelectedRowChangeEventHandler LineSelectedRowChanged {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.lineSelectedRowChanged = ((LineSelectedRowChangeEventHandler)(Delegate.Combine(this.lineSelectedRowChanged, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.lineSelectedRowChanged = ((LineSelectedRowChangeEventHandler)(Delegate.Remove(this.lineSelectedRowChanged, value)));
                }
            }
            
            public event LineSelectedRowChangeEventHandler LineSelectedRowDeleting {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.lineSelectedRowDeleting = ((LineSelectedRowChangeEventHandler)(Delegate.Combine(this.lineSelectedRowDeleting, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.lineSelectedRowDeleting = ((LineSelectedRowChangeEventHandler)(Delegate.Remove(this.lineSelectedRowDeleting, value)));
                }
            }
            
            public event LineSelectedRowChangeEventHandler LineSelectedRowDeleted {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.lineSelectedRowDeleted = ((LineSelectedRowChangeEventHandler)(Delegate.Combine(this.lineSelectedRowDeleted, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.lineSelectedRowDeleted = ((LineSelectedRowChangeEventHandler)(Delegate.Remove(this.lineSelectedRowDeleted, value)));
                }
            }
            
            /// <summary>
            /// An existing LINE_CODE violates the primary key and throws ConstraintException. A row
            /// with no LINE_CODE fails because the column disallows null.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddLineSelectedRow(LineSelectedRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Example: adding "A1" when "A1" is already present throws on Rows.Add, the table
            /// keeps its single "A1" row, and nothing is returned.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public LineSelectedRow AddLineSelectedRow(string LINE_CODE) {
                LineSelectedRow rowLineSelectedRow = ((LineSelectedRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        LINE_CODE};
                rowLineSelectedRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowLineSelectedRow);
                return rowLineSelectedRow;
            }
            
            /// <summary>
            /// Rows.Find searches the primary key set up by Constraint1 and returns null when no
            /// row has the code. Matching follows the table's CaseSensitive setting.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public LineSelectedRow FindByLINE_CODE(string LINE_CODE) {
                return ((LineSelectedRow)(this.Rows.Find(new object[] {
                            LINE_CODE})));
            }
            
            /// <summary>
            /// InitVars rebinds columnLINE_CODE to the clone's column after base.Clone.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                LineSelectedDataTable cln = ((LineSelectedDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Makes base.Clone produce a LineSelectedDataTable.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new LineSelectedDataTable();
            }
            
            /// <summary>
            /// Rebinds the single column field by name.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnLINE_CODE = base.Columns["LINE_CODE"];
            }
            
            /// <summary>
            /// Passing true for isPrimaryKey makes Constraint1 the primary key that FindByLINE_CODE
            /// needs. AllowDBNull false and Unique true state what that key already requires.
            /// MaxLength 3 equals InvLine's LINE_CODE limit, so any line code an invoice line holds
            /// fits here.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnLINE_CODE = new DataColumn("LINE_CODE", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnLINE_CODE);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnLINE_CODE}, true));
                this.columnLINE_CODE.AllowDBNull = false;
                this.columnLINE_CODE.Unique = true;
                this.columnLINE_CODE.MaxLength = 3;
            }
            
            /// <summary>
            /// Returns a detached row; LINE_CODE must be set before adding it, because the column
            /// disallows null.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public LineSelectedRow NewLineSelectedRow() {
                return ((LineSelectedRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Creating LineSelectedRow here is what the casts in this class rely on.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new LineSelectedRow(builder);
            }
            
            /// <summary>
            /// Tells the base table that rows are LineSelectedRow instances.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(LineSelectedRow);
            }
            
            /// <summary>
            /// The base event runs first, then the typed event if any handler is attached.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.lineSelectedRowChanged != null)) {
                    this.lineSelectedRowChanged(this, new LineSelectedRowChangeEvent(((LineSelectedRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// A handler exception here stops the change from being committed and reaches the
            /// caller.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.lineSelectedRowChanging != null)) {
                    this.lineSelectedRowChanging(this, new LineSelectedRowChangeEvent(((LineSelectedRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// The row is in the Deleted state, so handlers can no longer read its current
            /// LINE_CODE.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.lineSelectedRowDeleted != null)) {
                    this.lineSelectedRowDeleted(this, new LineSelectedRowChangeEvent(((LineSelectedRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before the delete, while LINE_CODE is still readable.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.lineSelectedRowDeleting != null)) {
                    this.lineSelectedRowDeleting(this, new LineSelectedRowChangeEvent(((LineSelectedRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row at once, freeing its LINE_CODE for reuse by a later add.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemoveLineSelectedRow(LineSelectedRow row) {
                this.Rows.Remove(row);
            }
        }
    }
}
