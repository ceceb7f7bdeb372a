namespace PelbeTor.dm {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dmScan : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class UpcPickingDetailDataTable : global::System.Data.TypedTableBase<UpcPickingDetailRow> {

            global::System.Data.DataColumn columnPICK_NO;

            global::System.Data.DataColumn columnSEQ_NO;

            global::System.Data.DataColumn columnIS_COMPLETED_X;

            global::System.Data.DataColumn columnIS_COMPLETED;

            global::System.Data.DataColumn columnLINE_CODE;

            global::System.Data.DataColumn columnITEM_CODE;

            global::System.Data.DataColumn columnLINE_TYPE;

            global::System.Data.DataColumn columnSTATUS_NO;

            global::System.Data.DataColumn columnPROD_NO;

            global::System.Data.DataColumn columnUPC;

            global::System.Data.DataColumn columnUPC2;

            global::System.Data.DataColumn columnDESCR1;

            global::System.Data.DataColumn columnDESCR2;

            global::System.Data.DataColumn columnQTY1;

            global::System.Data.DataColumn columnBIN1;

            global::System.Data.DataColumn columnBIN2;

            global::System.Data.DataColumn columnBIN3;

            global::System.Data.DataColumn columnQTY;

            global::System.Data.DataColumn columnQTY_PICK;

            global::System.Data.DataColumn columnQTY_LEFT;

            global::System.Data.DataColumn columnUPC_PKG_SCAN;

            global::System.Data.DataColumn columnUPC_PKG_UNIT;

            global::System.Data.DataColumn columnUPC_PKG_QTY;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UpcPickingDetailDataTable() {
                this.TableName = "UpcPickingDetail";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UpcPickingDetailDataTable(global::System.Data.DataTable table) {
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
            public global::System.Data.DataColumn PICK_NOColumn {
                get {
                    return this.columnPICK_NO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SEQ_NOColumn {
                get {
                    return this.columnSEQ_NO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IS_COMPLETED_XColumn {
                get {
                    return this.columnIS_COMPLETED_X;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IS_COMPLETEDColumn {
                get {
                    return this.columnIS_COMPLETED;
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
            public global::System.Data.DataColumn LINE_TYPEColumn {
                get {
                    return this.columnLINE_TYPE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn STATUS_NOColumn {
                get {
                    return this.columnSTATUS_NO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PROD_NOColumn {
                get {
                    return this.columnPROD_NO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UPCColumn {
                get {
                    return this.columnUPC;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UPC2Column {
                get {
                    return this.columnUPC2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DESCR1Column {
                get {
                    return this.columnDESCR1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DESCR2Column {
                get {
                    return this.columnDESCR2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QTY1Column {
                get {
                    return this.columnQTY1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BIN1Column {
                get {
                    return this.columnBIN1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BIN2Column {
                get {
                    return this.columnBIN2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BIN3Column {
                get {
                    return this.columnBIN3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QTYColumn {
                get {
                    return this.columnQTY;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QTY_PICKColumn {
                get {
                    return this.columnQTY_PICK;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QTY_LEFTColumn {
                get {
                    return this.columnQTY_LEFT;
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
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UpcPickingDetailRow this[int index] {
                get {
                    return ((UpcPickingDetailRow)(this.Rows[index]));
                }
            }

            public event UpcPickingDetailRowChangeEventHandler UpcPickingDetailRowChanging;

            public event UpcPickingDetailRowChangeEventHandler UpcPickingDetailRowChanged;

            public event UpcPickingDetailRowChangeEventHandler UpcPickingDetailRowDeleting;

            public event UpcPickingDetailRowChangeEventHandler UpcPickingDetailRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddUpcPickingDetailRow(UpcPickingDetailRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UpcPickingDetailRow AddUpcPickingDetailRow(int PICK_NO, int SEQ_NO, string IS_COMPLETED_X, short IS_COMPLETED, string LINE_CODE, string ITEM_CODE, string LINE_TYPE, int STATUS_NO, int PROD_NO, string UPC, string UPC2, string DESCR1, string DESCR2, string QTY1, string BIN1, string BIN2, string BIN3, int QTY, int QTY_PICK, int QTY_LEFT, string UPC_PKG_SCAN, string UPC_PKG_UNIT, string UPC_PKG_QTY) {
                UpcPickingDetailRow rowUpcPickingDetailRow = ((UpcPickingDetailRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        PICK_NO,
                        SEQ_NO,
                        IS_COMPLETED_X,
                        IS_COMPLETED,
                        LINE_CODE,
                        ITEM_CODE,
                        LINE_TYPE,
                        STATUS_NO,
                        PROD_NO,
                        UPC,
                        UPC2,
                        DESCR1,
                        DESCR2,
                        QTY1,
                        BIN1,
                        BIN2,
                        BIN3,
                        QTY,
                        QTY_PICK,
                        QTY_LEFT,
                        UPC_PKG_SCAN,
                        UPC_PKG_UNIT,
                        UPC_PKG_QTY};
                rowUpcPickingDetailRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowUpcPickingDetailRow);
                return rowUpcPickingDetailRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UpcPickingDetailRow FindByPICK_NOSEQ_NO(int PICK_NO, int SEQ_NO) {
                return ((UpcPickingDetailRow)(this.Rows.Find(new object[] {
                            PICK_NO,
                            SEQ_NO})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                UpcPickingDetailDataTable cln = ((UpcPickingDetailDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new UpcPickingDetailDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnPICK_NO = base.Columns["PICK_NO"];
                this.columnSEQ_NO = base.Columns["SEQ_NO"];
                this.columnIS_COMPLETED_X = base.Columns["IS_COMPLETED_X"];
                this.columnIS_COMPLETED = base.Columns["IS_COMPLETED"];
                this.columnLINE_CODE = base.Columns["LINE_CODE"];
                this.columnITEM_CODE = base.Columns["ITEM_CODE"];
                this.columnLINE_TYPE = base.Columns["LINE_TYPE"];
                this.columnSTATUS_NO = base.Columns["STATUS_NO"];
                this.columnPROD_NO = base.Columns["PROD_NO"];
                this.columnUPC = base.Columns["UPC"];
                this.columnUPC2 = base.Columns["UPC2"];
                this.columnDESCR1 = base.Columns["DESCR1"];
                this.columnDESCR2 = base.Columns["DESCR2"];
                this.columnQTY1 = base.Columns["QTY1"];
                this.columnBIN1 = base.Columns["BIN1"];
                this.columnBIN2 = base.Columns["BIN2"];
                this.columnBIN3 = base.Columns["BIN3"];
                this.columnQTY = base.Columns["QTY"];
                this.columnQTY_PICK = base.Columns["QTY_PICK"];
                this.columnQTY_LEFT = base.Columns["QTY_LEFT"];
                this.columnUPC_PKG_SCAN = base.Columns["UPC_PKG_SCAN"];
                this.columnUPC_PKG_UNIT = base.Columns["UPC_PKG_UNIT"];
                this.columnUPC_PKG_QTY = base.Columns["UPC_PKG_QTY"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnPICK_NO = new global::System.Data.DataColumn("PICK_NO", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPICK_NO);
                this.columnSEQ_NO = new global::System.Data.DataColumn("SEQ_NO", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSEQ_NO);
                this.columnIS_COMPLETED_X = new global::System.Data.DataColumn("IS_COMPLETED_X", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIS_COMPLETED_X);
                this.columnIS_COMPLETED = new global::System.Data.DataColumn("IS_COMPLETED", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIS_COMPLETED);
                this.columnLINE_CODE = new global::System.Data.DataColumn("LINE_CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLINE_CODE);
                this.columnITEM_CODE = new global::System.Data.DataColumn("ITEM_CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnITEM_CODE);
                this.columnLINE_TYPE = new global::System.Data.DataColumn("LINE_TYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLINE_TYPE);
                this.columnSTATUS_NO = new global::System.Data.DataColumn("STATUS_NO", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSTATUS_NO);
                this.columnPROD_NO = new global::System.Data.DataColumn("PROD_NO", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROD_NO);
                this.columnUPC = new global::System.Data.DataColumn("UPC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPC);
                this.columnUPC2 = new global::System.Data.DataColumn("UPC2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPC2);
                this.columnDESCR1 = new global::System.Data.DataColumn("DESCR1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDESCR1);
                this.columnDESCR2 = new global::System.Data.DataColumn("DESCR2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDESCR2);
                this.columnQTY1 = new global::System.Data.DataColumn("QTY1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQTY1);
                this.columnBIN1 = new global::System.Data.DataColumn("BIN1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBIN1);
                this.columnBIN2 = new global::System.Data.DataColumn("BIN2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBIN2);
                this.columnBIN3 = new global::System.Data.DataColumn("BIN3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBIN3);
                this.columnQTY = new global::System.Data.DataColumn("QTY", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQTY);
                this.columnQTY_PICK = new global::System.Data.DataColumn("QTY_PICK", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQTY_PICK);
                this.columnQTY_LEFT = new global::System.Data.DataColumn("QTY_LEFT", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQTY_LEFT);
                this.columnUPC_PKG_SCAN = new global::System.Data.DataColumn("UPC_PKG_SCAN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPC_PKG_SCAN);
                this.columnUPC_PKG_UNIT = new global::System.Data.DataColumn("UPC_PKG_UNIT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPC_PKG_UNIT);
                this.columnUPC_PKG_QTY = new global::System.Data.DataColumn("UPC_PKG_QTY", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPC_PKG_QTY);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("UpcPickingDetailKey1", new global::System.Data.DataColumn[] {
                                this.columnPICK_NO,
                                this.columnSEQ_NO}, true));
                this.columnPICK_NO.AllowDBNull = false;
                this.columnSEQ_NO.AllowDBNull = false;
                this.columnIS_COMPLETED_X.Caption = "";
                this.columnIS_COMPLETED.Caption = "";
                this.columnLINE_CODE.Caption = "Line";
                this.columnITEM_CODE.Caption = "Prod";
                this.columnDESCR1.Caption = "Descr";
                this.columnDESCR2.Caption = "Descr";
                this.columnQTY.Caption = "Cm";
                this.columnQTY_PICK.Caption = "Pc";
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UpcPickingDetailRow NewUpcPickingDetailRow() {
                return ((UpcPickingDetailRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new UpcPickingDetailRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(UpcPickingDetailRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.UpcPickingDetailRowChanged != null)) {
                    this.UpcPickingDetailRowChanged(this, new UpcPickingDetailRowChangeEvent(((UpcPickingDetailRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.UpcPickingDetailRowChanging != null)) {
                    this.UpcPickingDetailRowChanging(this, new UpcPickingDetailRowChangeEvent(((UpcPickingDetailRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.UpcPickingDetailRowDeleted != null)) {
                    this.UpcPickingDetailRowDeleted(this, new UpcPickingDetailRowChangeEvent(((UpcPickingDetailRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.UpcPickingDetailRowDeleting != null)) {
                    this.UpcPickingDetailRowDeleting(this, new UpcPickingDetailRowChangeEvent(((UpcPickingDetailRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveUpcPickingDetailRow(UpcPickingDetailRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                dmScan ds = new dmScan();
                global::System.Xml.Schema.XmlSchemaAny any0 = new global::System.Xml.Schema.XmlSchemaAny();
                any0.Namespace = "http://www.w3.org/2001/XMLSchema";
                any0.MinOccurs = new decimal(0);
                any0.MaxOccurs = decimal.MaxValue;
                any0.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any0);
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any1.MinOccurs = new decimal(1);
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute0 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute0.Name = "namespace";
                attribute0.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute0);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "tableTypeName";
                attribute1.FixedValue = "UpcPickingDetailDataTable";
                type.Attributes.Add(attribute1);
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
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class LineSelectedDataTable : global::System.Data.TypedTableBase<LineSelectedRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                dmScan ds = new dmScan();
                global::System.Xml.Schema.XmlSchemaAny any0 = new global::System.Xml.Schema.XmlSchemaAny();
                any0.Namespace = "http://www.w3.org/2001/XMLSchema";
                any0.MinOccurs = new decimal(0);
                any0.MaxOccurs = decimal.MaxValue;
                any0.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any0);
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any1.MinOccurs = new decimal(1);
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute0 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute0.Name = "namespace";
                attribute0.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute0);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "tableTypeName";
                attribute1.FixedValue = "LineSelectedDataTable";
                type.Attributes.Add(attribute1);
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
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class StoreListDataTable : global::System.Data.TypedTableBase<StoreListRow> {

            global::System.Data.DataColumn columnSTORE_NO;

            global::System.Data.DataColumn columnSTORE_NAME;

            global::System.Data.DataColumn columnCOMP_NO;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StoreListDataTable() {
                this.TableName = "StoreList";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StoreListDataTable(global::System.Data.DataTable table) {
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
            public global::System.Data.DataColumn STORE_NOColumn {
                get {
                    return this.columnSTORE_NO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn STORE_NAMEColumn {
                get {
                    return this.columnSTORE_NAME;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn COMP_NOColumn {
                get {
                    return this.columnCOMP_NO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StoreListRow this[int index] {
                get {
                    return ((StoreListRow)(this.Rows[index]));
                }
            }
        }
    }
}

#pragma warning restore 1591
