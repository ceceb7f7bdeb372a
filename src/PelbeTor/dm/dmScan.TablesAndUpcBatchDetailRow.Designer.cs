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
        public class MultiProdSelDataTable : global::System.Data.TypedTableBase<MultiProdSelRow> {
            
            private global::System.Data.DataColumn columnLINE_CODE;
            
            private global::System.Data.DataColumn columnITEM_CODE;
            
            private global::System.Data.DataColumn columnDESCRIPTION;
            
            private global::System.Data.DataColumn columnQTY;
            
            private global::System.Data.DataColumn columnUPC;
            
            private global::System.Data.DataColumn columnPROD_NO;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MultiProdSelDataTable() {
                this.TableName = "MultiProdSel";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal MultiProdSelDataTable(global::System.Data.DataTable table) {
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
            public global::System.Data.DataColumn DESCRIPTIONColumn {
                get {
                    return this.columnDESCRIPTION;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QTYColumn {
                get {
                    return this.columnQTY;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UPCColumn {
                get {
                    return this.columnUPC;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PROD_NOColumn {
                get {
                    return this.columnPROD_NO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MultiProdSelRow this[int index] {
                get {
                    return ((MultiProdSelRow)(this.Rows[index]));
                }
            }
            
            public event MultiProdSelRowChangeEventHandler MultiProdSelRowChanging;
            
            public event MultiProdSelRowChangeEventHandler MultiProdSelRowChanged;
            
            public event MultiProdSelRowChangeEventHandler MultiProdSelRowDeleting;
            
            public event MultiProdSelRowChangeEventHandler MultiProdSelRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddMultiProdSelRow(MultiProdSelRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MultiProdSelRow AddMultiProdSelRow(string LINE_CODE, string ITEM_CODE, string DESCRIPTION, int QTY, string UPC, int PROD_NO) {
                MultiProdSelRow rowMultiProdSelRow = ((MultiProdSelRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        LINE_CODE,
                        ITEM_CODE,
                        DESCRIPTION,
                        QTY,
                        UPC,
                        PROD_NO};
                rowMultiProdSelRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowMultiProdSelRow);
                return rowMultiProdSelRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                MultiProdSelDataTable cln = ((MultiProdSelDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new MultiProdSelDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnLINE_CODE = base.Columns["LINE_CODE"];
                this.columnITEM_CODE = base.Columns["ITEM_CODE"];
                this.columnDESCRIPTION = base.Columns["DESCRIPTION"];
                this.columnQTY = base.Columns["QTY"];
                this.columnUPC = base.Columns["UPC"];
                this.columnPROD_NO = base.Columns["PROD_NO"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnLINE_CODE = new global::System.Data.DataColumn("LINE_CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLINE_CODE);
                this.columnITEM_CODE = new global::System.Data.DataColumn("ITEM_CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnITEM_CODE);
                this.columnDESCRIPTION = new global::System.Data.DataColumn("DESCRIPTION", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDESCRIPTION);
                this.columnQTY = new global::System.Data.DataColumn("QTY", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQTY);
                this.columnUPC = new global::System.Data.DataColumn("UPC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPC);
                this.columnPROD_NO = new global::System.Data.DataColumn("PROD_NO", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROD_NO);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MultiProdSelRow NewMultiProdSelRow() {
                return ((MultiProdSelRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MultiProdSelRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(MultiProdSelRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.MultiProdSelRowChanged != null)) {
                    this.MultiProdSelRowChanged(this, new MultiProdSelRowChangeEvent(((MultiProdSelRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.MultiProdSelRowChanging != null)) {
                    this.MultiProdSelRowChanging(this, new MultiProdSelRowChangeEvent(((MultiProdSelRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.MultiProdSelRowDeleted != null)) {
                    this.MultiProdSelRowDeleted(this, new MultiProdSelRowChangeEvent(((MultiProdSelRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.MultiProdSelRowDeleting != null)) {
                    this.MultiProdSelRowDeleting(this, new MultiProdSelRowChangeEvent(((MultiProdSelRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveMultiProdSelRow(MultiProdSelRow row) {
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
                attribute1.FixedValue = "MultiProdSelDataTable";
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
        public class UpcBatchDataTable : global::System.Data.TypedTableBase<UpcBatchRow> {
            
            private global::System.Data.DataColumn columnBATCH_NO;
            
            private global::System.Data.DataColumn columnBATCH_TYPE;
            
            private global::System.Data.DataColumn columnSTORE_NO;
            
            private global::System.Data.DataColumn columnSTATUS_NO;
            
            private global::System.Data.DataColumn columnPROFORMA_REF;
            
            private global::System.Data.DataColumn columnIS_OPEN;
            
            private global::System.Data.DataColumn columnGUN_NO;
            
            private global::System.Data.DataColumn columnSUP_NO;
            
            private global::System.Data.DataColumn columnQTY_SCAN;
            
            private global::System.Data.DataColumn columnNB_PROD;
            
            private global::System.Data.DataColumn columnLAST_SCAN;
            
            private global::System.Data.DataColumn columnCLEAN_DATE;
            
            private global::System.Data.DataColumn columnSTORE_TO;
            
            private global::System.Data.DataColumn columnNB_VALID;
            
            private global::System.Data.DataColumn columnTRX_REF_NO;
            
            private global::System.Data.DataColumn columnCREATEDBYUSER;
            
            private global::System.Data.DataColumn columnCREATEDON;
            
            private global::System.Data.DataColumn columnMODIFIEDBYUSER;
            
            private global::System.Data.DataColumn columnMODIFIEDON;
            
            private global::System.Data.DataColumn columnBATCH_DISPLAY;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UpcBatchDataTable() {
                this.TableName = "UpcBatch";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UpcBatchDataTable(global::System.Data.DataTable table) {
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
            public global::System.Data.DataColumn PROFORMA_REFColumn {
                get {
                    return this.columnPROFORMA_REF;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IS_OPENColumn {
                get {
                    return this.columnIS_OPEN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GUN_NOColumn {
                get {
                    return this.columnGUN_NO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SUP_NOColumn {
                get {
                    return this.columnSUP_NO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QTY_SCANColumn {
                get {
                    return this.columnQTY_SCAN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NB_PRODColumn {
                get {
                    return this.columnNB_PROD;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LAST_SCANColumn {
                get {
                    return this.columnLAST_SCAN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CLEAN_DATEColumn {
                get {
                    return this.columnCLEAN_DATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn STORE_TOColumn {
                get {
                    return this.columnSTORE_TO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NB_VALIDColumn {
                get {
                    return this.columnNB_VALID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TRX_REF_NOColumn {
                get {
                    return this.columnTRX_REF_NO;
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
            public global::System.Data.DataColumn BATCH_DISPLAYColumn {
                get {
                    return this.columnBATCH_DISPLAY;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UpcBatchRow this[int index] {
                get {
                    return ((UpcBatchRow)(this.Rows[index]));
                }
            }
            
            public event UpcBatchRowChangeEventHandler UpcBatchRowChanging;
            
            public event UpcBatchRowChangeEventHandler UpcBatchRowChanged;
            
            public event UpcBatchRowChangeEventHandler UpcBatchRowDeleting;
            
            public event UpcBatchRowChangeEventHandler UpcBatchRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddUpcBatchRow(UpcBatchRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UpcBatchRow AddUpcBatchRow(int BATCH_NO, int BATCH_TYPE, int STORE_NO, int STATUS_NO, string PROFORMA_REF, short IS_OPEN, int GUN_NO, int SUP_NO, int QTY_SCAN, int NB_PROD, global::System.DateTime LAST_SCAN, global::System.DateTime CLEAN_DATE, int STORE_TO, int NB_VALID, int TRX_REF_NO, string CREATEDBYUSER, global::System.DateTime CREATEDON, string MODIFIEDBYUSER, global::System.DateTime MODIFIEDON, string BATCH_DISPLAY) {
                UpcBatchRow rowUpcBatchRow = ((UpcBatchRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        BATCH_NO,
                        BATCH_TYPE,
                        STORE_NO,
                        STATUS_NO,
                        PROFORMA_REF,
                        IS_OPEN,
                        GUN_NO,
                        SUP_NO,
                        QTY_SCAN,
                        NB_PROD,
                        LAST_SCAN,
                        CLEAN_DATE,
                        STORE_TO,
                        NB_VALID,
                        TRX_REF_NO,
                        CREATEDBYUSER,
                        CREATEDON,
                        MODIFIEDBYUSER,
                        MODIFIEDON,
                        BATCH_DISPLAY};
                rowUpcBatchRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowUpcBatchRow);
                return rowUpcBatchRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                UpcBatchDataTable cln = ((UpcBatchDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new UpcBatchDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnBATCH_NO = base.Columns["BATCH_NO"];
                this.columnBATCH_TYPE = base.Columns["BATCH_TYPE"];
                this.columnSTORE_NO = base.Columns["STORE_NO"];
                this.columnSTATUS_NO = base.Columns["STATUS_NO"];
                this.columnPROFORMA_REF = base.Columns["PROFORMA_REF"];
                this.columnIS_OPEN = base.Columns["IS_OPEN"];
                this.columnGUN_NO = base.Columns["GUN_NO"];
                this.columnSUP_NO = base.Columns["SUP_NO"];
                this.columnQTY_SCAN = base.Columns["QTY_SCAN"];
                this.columnNB_PROD = base.Columns["NB_PROD"];
                this.columnLAST_SCAN = base.Columns["LAST_SCAN"];
                this.columnCLEAN_DATE = base.Columns["CLEAN_DATE"];
                this.columnSTORE_TO = base.Columns["STORE_TO"];
                this.columnNB_VALID = base.Columns["NB_VALID"];
                this.columnTRX_REF_NO = base.Columns["TRX_REF_NO"];
                this.columnCREATEDBYUSER = base.Columns["CREATEDBYUSER"];
                this.columnCREATEDON = base.Columns["CREATEDON"];
                this.columnMODIFIEDBYUSER = base.Columns["MODIFIEDBYUSER"];
                this.columnMODIFIEDON = base.Columns["MODIFIEDON"];
                this.columnBATCH_DISPLAY = base.Columns["BATCH_DISPLAY"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnBATCH_NO = new global::System.Data.DataColumn("BATCH_NO", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBATCH_NO);
                this.columnBATCH_TYPE = new global::System.Data.DataColumn("BATCH_TYPE", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBATCH_TYPE);
                this.columnSTORE_NO = new global::System.Data.DataColumn("STORE_NO", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSTORE_NO);
                this.columnSTATUS_NO = new global::System.Data.DataColumn("STATUS_NO", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSTATUS_NO);
                this.columnPROFORMA_REF = new global::System.Data.DataColumn("PROFORMA_REF", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROFORMA_REF);
                this.columnIS_OPEN = new global::System.Data.DataColumn("IS_OPEN", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIS_OPEN);
                this.columnGUN_NO = new global::System.Data.DataColumn("GUN_NO", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGUN_NO);
                this.columnSUP_NO = new global::System.Data.DataColumn("SUP_NO", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSUP_NO);
                this.columnQTY_SCAN = new global::System.Data.DataColumn("QTY_SCAN", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQTY_SCAN);
                this.columnNB_PROD = new global::System.Data.DataColumn("NB_PROD", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNB_PROD);
                this.columnLAST_SCAN = new global::System.Data.DataColumn("LAST_SCAN", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLAST_SCAN);
                this.columnCLEAN_DATE = new global::System.Data.DataColumn("CLEAN_DATE", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCLEAN_DATE);
                this.columnSTORE_TO = new global::System.Data.DataColumn("STORE_TO", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSTORE_TO);
                this.columnNB_VALID = new global::System.Data.DataColumn("NB_VALID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNB_VALID);
                this.columnTRX_REF_NO = new global::System.Data.DataColumn("TRX_REF_NO", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTRX_REF_NO);
                this.columnCREATEDBYUSER = new global::System.Data.DataColumn("CREATEDBYUSER", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCREATEDBYUSER);
                this.columnCREATEDON = new global::System.Data.DataColumn("CREATEDON", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCREATEDON);
                this.columnMODIFIEDBYUSER = new global::System.Data.DataColumn("MODIFIEDBYUSER", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMODIFIEDBYUSER);
                this.columnMODIFIEDON = new global::System.Data.DataColumn("MODIFIEDON", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMODIFIEDON);
                this.columnBATCH_DISPLAY = new global::System.Data.DataColumn("BATCH_DISPLAY", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBATCH_DISPLAY);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UpcBatchRow NewUpcBatchRow() {
                return ((UpcBatchRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new UpcBatchRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(UpcBatchRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.UpcBatchRowChanged != null)) {
                    this.UpcBatchRowChanged(this, new UpcBatchRowChangeEvent(((UpcBatchRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.UpcBatchRowChanging != null)) {
                    this.UpcBatchRowChanging(this, new UpcBatchRowChangeEvent(((UpcBatchRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.UpcBatchRowDeleted != null)) {
                    this.UpcBatchRowDeleted(this, new UpcBatchRowChangeEvent(((UpcBatchRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.UpcBatchRowDeleting != null)) {
                    this.UpcBatchRowDeleting(this, new UpcBatchRowChangeEvent(((UpcBatchRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveUpcBatchRow(UpcBatchRow row) {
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
                attribute1.FixedValue = "UpcBatchDataTable";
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
        public class OrderSelectDataTable : global::System.Data.TypedTableBase<OrderSelectRow> {
            
            private global::System.Data.DataColumn columnSELECTED;
            
            private global::System.Data.DataColumn columnSUP_NO;
            
            private global::System.Data.DataColumn columnPURCH_NO;
            
            private global::System.Data.DataColumn columnTRX_DATE;
            
            private global::System.Data.DataColumn columnQTY;
            
            private global::System.Data.DataColumn columnTOTAL_DOL;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OrderSelectDataTable() {
                this.TableName = "OrderSelect";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal OrderSelectDataTable(global::System.Data.DataTable table) {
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
            public global::System.Data.DataColumn SELECTEDColumn {
                get {
                    return this.columnSELECTED;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SUP_NOColumn {
                get {
                    return this.columnSUP_NO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PURCH_NOColumn {
                get {
                    return this.columnPURCH_NO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TRX_DATEColumn {
                get {
                    return this.columnTRX_DATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QTYColumn {
                get {
                    return this.columnQTY;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TOTAL_DOLColumn {
                get {
                    return this.columnTOTAL_DOL;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OrderSelectRow this[int index] {
                get {
                    return ((OrderSelectRow)(this.Rows[index]));
                }
            }
            
            public event OrderSelectRowChangeEventHandler OrderSelectRowChanging;
            
            public event OrderSelectRowChangeEventHandler OrderSelectRowChanged;
            
            public event OrderSelectRowChangeEventHandler OrderSelectRowDeleting;
            
            public event OrderSelectRowChangeEventHandler OrderSelectRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddOrderSelectRow(OrderSelectRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OrderSelectRow AddOrderSelectRow(string SELECTED, int SUP_NO, string PURCH_NO, global::System.DateTime TRX_DATE, int QTY, double TOTAL_DOL) {
                OrderSelectRow rowOrderSelectRow = ((OrderSelectRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        SELECTED,
                        SUP_NO,
                        PURCH_NO,
                        TRX_DATE,
                        QTY,
                        TOTAL_DOL};
                rowOrderSelectRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowOrderSelectRow);
                return rowOrderSelectRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                OrderSelectDataTable cln = ((OrderSelectDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new OrderSelectDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnSELECTED = base.Columns["SELECTED"];
                this.columnSUP_NO = base.Columns["SUP_NO"];
                this.columnPURCH_NO = base.Columns["PURCH_NO"];
                this.columnTRX_DATE = base.Columns["TRX_DATE"];
                this.columnQTY = base.Columns["QTY"];
                this.columnTOTAL_DOL = base.Columns["TOTAL_DOL"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnSELECTED = new global::System.Data.DataColumn("SELECTED", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSELECTED);
                this.columnSUP_NO = new global::System.Data.DataColumn("SUP_NO", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSUP_NO);
                this.columnPURCH_NO = new global::System.Data.DataColumn("PURCH_NO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPURCH_NO);
                this.columnTRX_DATE = new global::System.Data.DataColumn("TRX_DATE", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTRX_DATE);
                this.columnQTY = new global::System.Data.DataColumn("QTY", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQTY);
                this.columnTOTAL_DOL = new global::System.Data.DataColumn("TOTAL_DOL", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTOTAL_DOL);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OrderSelectRow NewOrderSelectRow() {
                return ((OrderSelectRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new OrderSelectRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(OrderSelectRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.OrderSelectRowChanged != null)) {
                    this.OrderSelectRowChanged(this, new OrderSelectRowChangeEvent(((OrderSelectRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.OrderSelectRowChanging != null)) {
                    this.OrderSelectRowChanging(this, new OrderSelectRowChangeEvent(((OrderSelectRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.OrderSelectRowDeleted != null)) {
                    this.OrderSelectRowDeleted(this, new OrderSelectRowChangeEvent(((OrderSelectRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.OrderSelectRowDeleting != null)) {
                    this.OrderSelectRowDeleting(this, new OrderSelectRowChangeEvent(((OrderSelectRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveOrderSelectRow(OrderSelectRow row) {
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
                attribute1.FixedValue = "OrderSelectDataTable";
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
        public class DbListDataTable : global::System.Data.TypedTableBase<DbListRow> {
            
            private global::System.Data.DataColumn columnNO;
            
            private global::System.Data.DataColumn columnNAME;
            
            private global::System.Data.DataColumn columnIP;
            
            private global::System.Data.DataColumn columnPORT;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DbListDataTable() {
                this.TableName = "DbList";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DbListDataTable(global::System.Data.DataTable table) {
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
            public global::System.Data.DataColumn NOColumn {
                get {
                    return this.columnNO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NAMEColumn {
                get {
                    return this.columnNAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IPColumn {
                get {
                    return this.columnIP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PORTColumn {
                get {
                    return this.columnPORT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DbListRow this[int index] {
                get {
                    return ((DbListRow)(this.Rows[index]));
                }
            }
            
            public event DbListRowChangeEventHandler DbListRowChanging;
            
            public event DbListRowChangeEventHandler DbListRowChanged;
            
            public event DbListRowChangeEventHandler DbListRowDeleting;
            
            public event DbListRowChangeEventHandler DbListRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddDbListRow(DbListRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DbListRow AddDbListRow(short NO, string NAME, string IP, short PORT) {
                DbListRow rowDbListRow = ((DbListRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        NO,
                        NAME,
                        IP,
                        PORT};
                rowDbListRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowDbListRow);
                return rowDbListRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                DbListDataTable cln = ((DbListDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DbListDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnNO = base.Columns["NO"];
                this.columnNAME = base.Columns["NAME"];
                this.columnIP = base.Columns["IP"];
                this.columnPORT = base.Columns["PORT"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnNO = new global::System.Data.DataColumn("NO", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNO);
                this.columnNAME = new global::System.Data.DataColumn("NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNAME);
                this.columnIP = new global::System.Data.DataColumn("IP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIP);
                this.columnPORT = new global::System.Data.DataColumn("PORT", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPORT);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DbListRow NewDbListRow() {
                return ((DbListRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DbListRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(DbListRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.DbListRowChanged != null)) {
                    this.DbListRowChanged(this, new DbListRowChangeEvent(((DbListRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.DbListRowChanging != null)) {
                    this.DbListRowChanging(this, new DbListRowChangeEvent(((DbListRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.DbListRowDeleted != null)) {
                    this.DbListRowDeleted(this, new DbListRowChangeEvent(((DbListRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.DbListRowDeleting != null)) {
                    this.DbListRowDeleting(this, new DbListRowChangeEvent(((DbListRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveDbListRow(DbListRow row) {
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
                attribute1.FixedValue = "DbListDataTable";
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
        public class ReturnBatchDataTable : global::System.Data.TypedTableBase<ReturnBatchRow> {
            
            private global::System.Data.DataColumn columnSUPPLIER;
            
            private global::System.Data.DataColumn columnRGA;
            
            private global::System.Data.DataColumn columnTYPE;
            
            private global::System.Data.DataColumn columnQTY;
            
            private global::System.Data.DataColumn columnBATCH;
            
            private global::System.Data.DataColumn columnUSER;
            
            private global::System.Data.DataColumn columnMODIFIED_DATE;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReturnBatchDataTable() {
                this.TableName = "ReturnBatch";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ReturnBatchDataTable(global::System.Data.DataTable table) {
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
            public global::System.Data.DataColumn SUPPLIERColumn {
                get {
                    return this.columnSUPPLIER;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RGAColumn {
                get {
                    return this.columnRGA;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TYPEColumn {
                get {
                    return this.columnTYPE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QTYColumn {
                get {
                    return this.columnQTY;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BATCHColumn {
                get {
                    return this.columnBATCH;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn USERColumn {
                get {
                    return this.columnUSER;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MODIFIED_DATEColumn {
                get {
                    return this.columnMODIFIED_DATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReturnBatchRow this[int index] {
                get {
                    return ((ReturnBatchRow)(this.Rows[index]));
                }
            }
            
            public event ReturnBatchRowChangeEventHandler ReturnBatchRowChanging;
            
            public event ReturnBatchRowChangeEventHandler ReturnBatchRowChanged;
            
            public event ReturnBatchRowChangeEventHandler ReturnBatchRowDeleting;
            
            public event ReturnBatchRowChangeEventHandler ReturnBatchRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddReturnBatchRow(ReturnBatchRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReturnBatchRow AddReturnBatchRow(long SUPPLIER, string RGA, string TYPE, int QTY, string BATCH, string USER, string MODIFIED_DATE) {
                ReturnBatchRow rowReturnBatchRow = ((ReturnBatchRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        SUPPLIER,
                        RGA,
                        TYPE,
                        QTY,
                        BATCH,
                        USER,
                        MODIFIED_DATE};
                rowReturnBatchRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowReturnBatchRow);
                return rowReturnBatchRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ReturnBatchDataTable cln = ((ReturnBatchDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ReturnBatchDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnSUPPLIER = base.Columns["SUPPLIER"];
                this.columnRGA = base.Columns["RGA"];
                this.columnTYPE = base.Columns["TYPE"];
                this.columnQTY = base.Columns["QTY"];
                this.columnBATCH = base.Columns["BATCH"];
                this.columnUSER = base.Columns["USER"];
                this.columnMODIFIED_DATE = base.Columns["MODIFIED_DATE"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnSUPPLIER = new global::System.Data.DataColumn("SUPPLIER", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSUPPLIER);
                this.columnRGA = new global::System.Data.DataColumn("RGA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRGA);
                this.columnTYPE = new global::System.Data.DataColumn("TYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTYPE);
                this.columnQTY = new global::System.Data.DataColumn("QTY", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQTY);
                this.columnBATCH = new global::System.Data.DataColumn("BATCH", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBATCH);
                this.columnUSER = new global::System.Data.DataColumn("USER", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUSER);
                this.columnMODIFIED_DATE = new global::System.Data.DataColumn("MODIFIED_DATE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMODIFIED_DATE);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReturnBatchRow NewReturnBatchRow() {
                return ((ReturnBatchRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ReturnBatchRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ReturnBatchRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ReturnBatchRowChanged != null)) {
                    this.ReturnBatchRowChanged(this, new ReturnBatchRowChangeEvent(((ReturnBatchRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ReturnBatchRowChanging != null)) {
                    this.ReturnBatchRowChanging(this, new ReturnBatchRowChangeEvent(((ReturnBatchRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ReturnBatchRowDeleted != null)) {
                    this.ReturnBatchRowDeleted(this, new ReturnBatchRowChangeEvent(((ReturnBatchRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ReturnBatchRowDeleting != null)) {
                    this.ReturnBatchRowDeleting(this, new ReturnBatchRowChangeEvent(((ReturnBatchRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveReturnBatchRow(ReturnBatchRow row) {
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
                attribute1.FixedValue = "ReturnBatchDataTable";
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
        public partial class SupSelectDataTable : global::System.Data.TypedTableBase<SupSelectRow> {
            
            private global::System.Data.DataColumn columnSUP_NO;
            
            private global::System.Data.DataColumn columnNAME;
            
            private global::System.Data.DataColumn columnNB_ORDERS;
            
            private SupSelectRowChangeEventHandler supSelectRowChanging;
            
            private SupSelectRowChangeEventHandler supSelectRowChanged;
            
            private SupSelectRowChangeEventHandler supSelectRowDeleting;
            
            private SupSelectRowChangeEventHandler supSelectRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SupSelectDataTable() {
                this.TableName = "SupSelect";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SupSelectDataTable(global::System.Data.DataTable table) {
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
            public global::System.Data.DataColumn SUP_NOColumn {
                get {
                    return this.columnSUP_NO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NAMEColumn {
                get {
                    return this.columnNAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NB_ORDERSColumn {
                get {
                    return this.columnNB_ORDERS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SupSelectRow this[int index] {
                get {
                    return ((SupSelectRow)(this.Rows[index]));
                }
            }
            
            public event SupSelectRowChangeEventHandler SupSelectRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.supSelectRowChanging = ((SupSelectRowChangeEventHandler)(global::System.Delegate.Combine(this.supSelectRowChanging, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.supSelectRowChanging = ((SupSelectRowChangeEventHandler)(global::System.Delegate.Remove(this.supSelectRowChanging, value)));
                }
            }
            
            public event SupSelectRowChangeEventHandler SupSelectRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.supSelectRowChanged = ((SupSelectRowChangeEventHandler)(global::System.Delegate.Combine(this.supSelectRowChanged, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.supSelectRowChanged = ((SupSelectRowChangeEventHandler)(global::System.Delegate.Remove(this.supSelectRowChanged, value)));
                }
            }
            
            public event SupSelectRowChangeEventHandler SupSelectRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.supSelectRowDeleting = ((SupSelectRowChangeEventHandler)(global::System.Delegate.Combine(this.supSelectRowDeleting, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.supSelectRowDeleting = ((SupSelectRowChangeEventHandler)(global::System.Delegate.Remove(this.supSelectRowDeleting, value)));
                }
            }
            
            public event SupSelectRowChangeEventHandler SupSelectRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.supSelectRowDeleted = ((SupSelectRowChangeEventHandler)(global::System.Delegate.Combine(this.supSelectRowDeleted, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.supSelectRowDeleted = ((SupSelectRowChangeEventHandler)(global::System.Delegate.Remove(this.supSelectRowDeleted, value)));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSupSelectRow(SupSelectRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SupSelectRow AddSupSelectRow(int SUP_NO, string NAME, int NB_ORDERS) {
                SupSelectRow rowSupSelectRow = ((SupSelectRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        SUP_NO,
                        NAME,
                        NB_ORDERS};
                rowSupSelectRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSupSelectRow);
                return rowSupSelectRow;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class StoreListDataTable : global::System.Data.TypedTableBase<StoreListRow> {
            
            public event StoreListRowChangeEventHandler StoreListRowChanging;
            
            public event StoreListRowChangeEventHandler StoreListRowChanged;
            
            public event StoreListRowChangeEventHandler StoreListRowDeleting;
            
            public event StoreListRowChangeEventHandler StoreListRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddStoreListRow(StoreListRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StoreListRow AddStoreListRow(short STORE_NO, string STORE_NAME, short COMP_NO) {
                StoreListRow rowStoreListRow = ((StoreListRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        STORE_NO,
                        STORE_NAME,
                        COMP_NO};
                rowStoreListRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowStoreListRow);
                return rowStoreListRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                StoreListDataTable cln = ((StoreListDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new StoreListDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnSTORE_NO = base.Columns["STORE_NO"];
                this.columnSTORE_NAME = base.Columns["STORE_NAME"];
                this.columnCOMP_NO = base.Columns["COMP_NO"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnSTORE_NO = new global::System.Data.DataColumn("STORE_NO", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSTORE_NO);
                this.columnSTORE_NAME = new global::System.Data.DataColumn("STORE_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSTORE_NAME);
                this.columnCOMP_NO = new global::System.Data.DataColumn("COMP_NO", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOMP_NO);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StoreListRow NewStoreListRow() {
                return ((StoreListRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new StoreListRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(StoreListRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.StoreListRowChanged != null)) {
                    this.StoreListRowChanged(this, new StoreListRowChangeEvent(((StoreListRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.StoreListRowChanging != null)) {
                    this.StoreListRowChanging(this, new StoreListRowChangeEvent(((StoreListRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.StoreListRowDeleted != null)) {
                    this.StoreListRowDeleted(this, new StoreListRowChangeEvent(((StoreListRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.StoreListRowDeleting != null)) {
                    this.StoreListRowDeleting(this, new StoreListRowChangeEvent(((StoreListRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveStoreListRow(StoreListRow row) {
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
                attribute1.FixedValue = "StoreListDataTable";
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
        public partial class UpcActiveBatchDataTable : global::System.Data.TypedTableBase<UpcActiveBatchRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.UpcActiveBatchRowChanging != null)) {
                    this.UpcActiveBatchRowChanging(this, new UpcActiveBatchRowChangeEvent(((UpcActiveBatchRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.UpcActiveBatchRowDeleted != null)) {
                    this.UpcActiveBatchRowDeleted(this, new UpcActiveBatchRowChangeEvent(((UpcActiveBatchRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.UpcActiveBatchRowDeleting != null)) {
                    this.UpcActiveBatchRowDeleting(this, new UpcActiveBatchRowChangeEvent(((UpcActiveBatchRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveUpcActiveBatchRow(UpcActiveBatchRow row) {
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
                attribute1.FixedValue = "UpcActiveBatchDataTable";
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
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class UpcBatchDetailRow : global::System.Data.DataRow {
            
            private UpcBatchDetailDataTable tableUpcBatchDetail;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UpcBatchDetailRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableUpcBatchDetail = ((UpcBatchDetailDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BATCH_NO {
                get {
                    return ((int)(this[this.tableUpcBatchDetail.BATCH_NOColumn]));
                }
                set {
                    this[this.tableUpcBatchDetail.BATCH_NOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SEQ_NO {
                get {
                    return ((int)(this[this.tableUpcBatchDetail.SEQ_NOColumn]));
                }
                set {
                    this[this.tableUpcBatchDetail.SEQ_NOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short STORE_NO {
                get {
                    try {
                        return ((short)(this[this.tableUpcBatchDetail.STORE_NOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'STORE_NO\' in table \'UpcBatchDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatchDetail.STORE_NOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short STATUS_NO {
                get {
                    try {
                        return ((short)(this[this.tableUpcBatchDetail.STATUS_NOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'STATUS_NO\' in table \'UpcBatchDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatchDetail.STATUS_NOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LINE_CODE {
                get {
                    try {
                        return ((string)(this[this.tableUpcBatchDetail.LINE_CODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LINE_CODE\' in table \'UpcBatchDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatchDetail.LINE_CODEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ITEM_CODE {
                get {
                    try {
                        return ((string)(this[this.tableUpcBatchDetail.ITEM_CODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ITEM_CODE\' in table \'UpcBatchDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatchDetail.ITEM_CODEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PROD_NO {
                get {
                    try {
                        return ((int)(this[this.tableUpcBatchDetail.PROD_NOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PROD_NO\' in table \'UpcBatchDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatchDetail.PROD_NOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LINE_CODE_M {
                get {
                    try {
                        return ((string)(this[this.tableUpcBatchDetail.LINE_CODE_MColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LINE_CODE_M\' in table \'UpcBatchDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatchDetail.LINE_CODE_MColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ITEM_CODE_M {
                get {
                    try {
                        return ((string)(this[this.tableUpcBatchDetail.ITEM_CODE_MColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ITEM_CODE_M\' in table \'UpcBatchDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatchDetail.ITEM_CODE_MColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DESCRIPTION_AUTO {
                get {
                    try {
                        return ((string)(this[this.tableUpcBatchDetail.DESCRIPTION_AUTOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DESCRIPTION_AUTO\' in table \'UpcBatchDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatchDetail.DESCRIPTION_AUTOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DESCRIPTION_M {
                get {
                    try {
                        return ((string)(this[this.tableUpcBatchDetail.DESCRIPTION_MColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DESCRIPTION_M\' in table \'UpcBatchDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatchDetail.DESCRIPTION_MColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ALT_KEY {
                get {
                    try {
                        return ((string)(this[this.tableUpcBatchDetail.ALT_KEYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ALT_KEY\' in table \'UpcBatchDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatchDetail.ALT_KEYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UPC_SCAN {
                get {
                    try {
                        return ((string)(this[this.tableUpcBatchDetail.UPC_SCANColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UPC_SCAN\' in table \'UpcBatchDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatchDetail.UPC_SCANColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UPC_PKG_SCAN {
                get {
                    try {
                        return ((string)(this[this.tableUpcBatchDetail.UPC_PKG_SCANColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UPC_PKG_SCAN\' in table \'UpcBatchDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatchDetail.UPC_PKG_SCANColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UPC_PKG_UNIT {
                get {
                    try {
                        return ((string)(this[this.tableUpcBatchDetail.UPC_PKG_UNITColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UPC_PKG_UNIT\' in table \'UpcBatchDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatchDetail.UPC_PKG_UNITColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UPC_PKG_QTY {
                get {
                    try {
                        return ((int)(this[this.tableUpcBatchDetail.UPC_PKG_QTYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UPC_PKG_QTY\' in table \'UpcBatchDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatchDetail.UPC_PKG_QTYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int GUN_NO {
                get {
                    try {
                        return ((int)(this[this.tableUpcBatchDetail.GUN_NOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GUN_NO\' in table \'UpcBatchDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatchDetail.GUN_NOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int QTY_SCAN {
                get {
                    try {
                        return ((int)(this[this.tableUpcBatchDetail.QTY_SCANColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'QTY_SCAN\' in table \'UpcBatchDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatchDetail.QTY_SCANColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int QTY_SCAN_ORI {
                get {
                    try {
                        return ((int)(this[this.tableUpcBatchDetail.QTY_SCAN_ORIColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'QTY_SCAN_ORI\' in table \'UpcBatchDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatchDetail.QTY_SCAN_ORIColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NEW_BATCH_NO {
                get {
                    try {
                        return ((int)(this[this.tableUpcBatchDetail.NEW_BATCH_NOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NEW_BATCH_NO\' in table \'UpcBatchDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatchDetail.NEW_BATCH_NOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int QTY_ASSIGN {
                get {
                    try {
                        return ((int)(this[this.tableUpcBatchDetail.QTY_ASSIGNColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'QTY_ASSIGN\' in table \'UpcBatchDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatchDetail.QTY_ASSIGNColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int QTY_SENT {
                get {
                    try {
                        return ((int)(this[this.tableUpcBatchDetail.QTY_SENTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'QTY_SENT\' in table \'UpcBatchDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatchDetail.QTY_SENTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int QTY_ORDER {
                get {
                    try {
                        return ((int)(this[this.tableUpcBatchDetail.QTY_ORDERColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'QTY_ORDER\' in table \'UpcBatchDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatchDetail.QTY_ORDERColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short IS_VALID {
                get {
                    try {
                        return ((short)(this[this.tableUpcBatchDetail.IS_VALIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IS_VALID\' in table \'UpcBatchDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatchDetail.IS_VALIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short IS_VALID_BATCH {
                get {
                    try {
                        return ((short)(this[this.tableUpcBatchDetail.IS_VALID_BATCHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IS_VALID_BATCH\' in table \'UpcBatchDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatchDetail.IS_VALID_BATCHColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short IS_VALID_PROD {
                get {
                    try {
                        return ((short)(this[this.tableUpcBatchDetail.IS_VALID_PRODColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IS_VALID_PROD\' in table \'UpcBatchDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatchDetail.IS_VALID_PRODColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int QTY_STOCK {
                get {
                    try {
                        return ((int)(this[this.tableUpcBatchDetail.QTY_STOCKColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'QTY_STOCK\' in table \'UpcBatchDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatchDetail.QTY_STOCKColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MIN_QTY {
                get {
                    try {
                        return ((int)(this[this.tableUpcBatchDetail.MIN_QTYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MIN_QTY\' in table \'UpcBatchDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatchDetail.MIN_QTYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MAX_QTY {
                get {
                    try {
                        return ((int)(this[this.tableUpcBatchDetail.MAX_QTYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MAX_QTY\' in table \'UpcBatchDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatchDetail.MAX_QTYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BO {
                get {
                    try {
                        return ((int)(this[this.tableUpcBatchDetail.BOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BO\' in table \'UpcBatchDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatchDetail.BOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MTH_SOLD {
                get {
                    try {
                        return ((int)(this[this.tableUpcBatchDetail.MTH_SOLDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MTH_SOLD\' in table \'UpcBatchDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatchDetail.MTH_SOLDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int YTD_SOLD {
                get {
                    try {
                        return ((int)(this[this.tableUpcBatchDetail.YTD_SOLDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'YTD_SOLD\' in table \'UpcBatchDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatchDetail.YTD_SOLDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MESSAGE_SYS {
                get {
                    try {
                        return ((string)(this[this.tableUpcBatchDetail.MESSAGE_SYSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MESSAGE_SYS\' in table \'UpcBatchDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatchDetail.MESSAGE_SYSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CREATEDBYUSER {
                get {
                    try {
                        return ((string)(this[this.tableUpcBatchDetail.CREATEDBYUSERColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CREATEDBYUSER\' in table \'UpcBatchDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatchDetail.CREATEDBYUSERColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime CREATEDON {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableUpcBatchDetail.CREATEDONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CREATEDON\' in table \'UpcBatchDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatchDetail.CREATEDONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MODIFIEDBYUSER {
                get {
                    try {
                        return ((string)(this[this.tableUpcBatchDetail.MODIFIEDBYUSERColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MODIFIEDBYUSER\' in table \'UpcBatchDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatchDetail.MODIFIEDBYUSERColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime MODIFIEDON {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableUpcBatchDetail.MODIFIEDONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MODIFIEDON\' in table \'UpcBatchDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatchDetail.MODIFIEDONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NEW_QTY_SCAN {
                get {
                    try {
                        return ((int)(this[this.tableUpcBatchDetail.NEW_QTY_SCANColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NEW_QTY_SCAN\' in table \'UpcBatchDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatchDetail.NEW_QTY_SCANColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PHYS_SEQ {
                get {
                    try {
                        return ((int)(this[this.tableUpcBatchDetail.PHYS_SEQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PHYS_SEQ\' in table \'UpcBatchDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatchDetail.PHYS_SEQColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PHYS_SCAN_TOTAL {
                get {
                    try {
                        return ((int)(this[this.tableUpcBatchDetail.PHYS_SCAN_TOTALColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PHYS_SCAN_TOTAL\' in table \'UpcBatchDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatchDetail.PHYS_SCAN_TOTALColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PHYS_TRX_NINJA {
                get {
                    try {
                        return ((int)(this[this.tableUpcBatchDetail.PHYS_TRX_NINJAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PHYS_TRX_NINJA\' in table \'UpcBatchDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatchDetail.PHYS_TRX_NINJAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PHYS_STOCK_FIRST {
                get {
                    try {
                        return ((int)(this[this.tableUpcBatchDetail.PHYS_STOCK_FIRSTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PHYS_STOCK_FIRST\' in table \'UpcBatchDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatchDetail.PHYS_STOCK_FIRSTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PHYS_VAR {
                get {
                    try {
                        return ((int)(this[this.tableUpcBatchDetail.PHYS_VARColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PHYS_VAR\' in table \'UpcBatchDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatchDetail.PHYS_VARColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PHYS_VAR_TOTAL {
                get {
                    try {
                        return ((int)(this[this.tableUpcBatchDetail.PHYS_VAR_TOTALColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PHYS_VAR_TOTAL\' in table \'UpcBatchDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatchDetail.PHYS_VAR_TOTALColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PHYS_VAR_TOTAL_DOL {
                get {
                    try {
                        return ((double)(this[this.tableUpcBatchDetail.PHYS_VAR_TOTAL_DOLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PHYS_VAR_TOTAL_DOL\' in table \'UpcBatchDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatchDetail.PHYS_VAR_TOTAL_DOLColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PHYS_STOCK_AFTER {
                get {
                    try {
                        return ((int)(this[this.tableUpcBatchDetail.PHYS_STOCK_AFTERColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PHYS_STOCK_AFTER\' in table \'UpcBatchDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpcBatchDetail.PHYS_STOCK_AFTERColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
