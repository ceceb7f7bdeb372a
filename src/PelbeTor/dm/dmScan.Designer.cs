namespace PelbeTor.dm {
    using System;
    
    
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("dmScan")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class dmScan : global::System.Data.DataSet {

        private UpcBatchDetailDataTable tableUpcBatchDetail;

        private UpcActiveBatchDataTable tableUpcActiveBatch;

        private MultiProdSelDataTable tableMultiProdSel;

        private UpcBatchDataTable tableUpcBatch;

        private OrderSelectDataTable tableOrderSelect;

        private SupSelectDataTable tableSupSelect;

        private InvLineDataTable tableInvLine;

        private LineSelectedDataTable tableLineSelected;

        private UpcPickingDetailDataTable tableUpcPickingDetail;

        private StoreListDataTable tableStoreList;

        private DbListDataTable tableDbList;

        private ReturnBatchDataTable tableReturnBatch;

        private UpcProdInvDataTable tableUpcProdInv;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dmScan() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public UpcBatchDetailDataTable UpcBatchDetail {
            get {
                return this.tableUpcBatchDetail;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public UpcActiveBatchDataTable UpcActiveBatch {
            get {
                return this.tableUpcActiveBatch;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public MultiProdSelDataTable MultiProdSel {
            get {
                return this.tableMultiProdSel;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public UpcBatchDataTable UpcBatch {
            get {
                return this.tableUpcBatch;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public OrderSelectDataTable OrderSelect {
            get {
                return this.tableOrderSelect;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SupSelectDataTable SupSelect {
            get {
                return this.tableSupSelect;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public InvLineDataTable InvLine {
            get {
                return this.tableInvLine;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public LineSelectedDataTable LineSelected {
            get {
                return this.tableLineSelected;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public UpcPickingDetailDataTable UpcPickingDetail {
            get {
                return this.tableUpcPickingDetail;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public StoreListDataTable StoreList {
            get {
                return this.tableStoreList;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DbListDataTable DbList {
            get {
                return this.tableDbList;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ReturnBatchDataTable ReturnBatch {
            get {
                return this.tableReturnBatch;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public UpcProdInvDataTable UpcProdInv {
            get {
                return this.tableUpcProdInv;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            dmScan cln = ((dmScan)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["UpcBatchDetail"] != null)) {
                    base.Tables.Add(new UpcBatchDetailDataTable(ds.Tables["UpcBatchDetail"]));
                }
                if ((ds.Tables["UpcActiveBatch"] != null)) {
                    base.Tables.Add(new UpcActiveBatchDataTable(ds.Tables["UpcActiveBatch"]));
                }
                if ((ds.Tables["MultiProdSel"] != null)) {
                    base.Tables.Add(new MultiProdSelDataTable(ds.Tables["MultiProdSel"]));
                }
                if ((ds.Tables["UpcBatch"] != null)) {
                    base.Tables.Add(new UpcBatchDataTable(ds.Tables["UpcBatch"]));
                }
                if ((ds.Tables["OrderSelect"] != null)) {
                    base.Tables.Add(new OrderSelectDataTable(ds.Tables["OrderSelect"]));
                }
                if ((ds.Tables["SupSelect"] != null)) {
                    base.Tables.Add(new SupSelectDataTable(ds.Tables["SupSelect"]));
                }
                if ((ds.Tables["InvLine"] != null)) {
                    base.Tables.Add(new InvLineDataTable(ds.Tables["InvLine"]));
                }
                if ((ds.Tables["LineSelected"] != null)) {
                    base.Tables.Add(new LineSelectedDataTable(ds.Tables["LineSelected"]));
                }
                if ((ds.Tables["UpcPickingDetail"] != null)) {
                    base.Tables.Add(new UpcPickingDetailDataTable(ds.Tables["UpcPickingDetail"]));
                }
                if ((ds.Tables["StoreList"] != null)) {
                    base.Tables.Add(new StoreListDataTable(ds.Tables["StoreList"]));
                }
                if ((ds.Tables["DbList"] != null)) {
                    base.Tables.Add(new DbListDataTable(ds.Tables["DbList"]));
                }
                if ((ds.Tables["ReturnBatch"] != null)) {
                    base.Tables.Add(new ReturnBatchDataTable(ds.Tables["ReturnBatch"]));
                }
                if ((ds.Tables["UpcProdInv"] != null)) {
                    base.Tables.Add(new UpcProdInvDataTable(ds.Tables["UpcProdInv"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tableUpcBatchDetail = ((UpcBatchDetailDataTable)(base.Tables["UpcBatchDetail"]));
            if ((initTable == true)) {
                if ((this.tableUpcBatchDetail != null)) {
                    this.tableUpcBatchDetail.InitVars();
                }
            }
            this.tableUpcActiveBatch = ((UpcActiveBatchDataTable)(base.Tables["UpcActiveBatch"]));
            if ((initTable == true)) {
                if ((this.tableUpcActiveBatch != null)) {
                    this.tableUpcActiveBatch.InitVars();
                }
            }
            this.tableMultiProdSel = ((MultiProdSelDataTable)(base.Tables["MultiProdSel"]));
            if ((initTable == true)) {
                if ((this.tableMultiProdSel != null)) {
                    this.tableMultiProdSel.InitVars();
                }
            }
            this.tableUpcBatch = ((UpcBatchDataTable)(base.Tables["UpcBatch"]));
            if ((initTable == true)) {
                if ((this.tableUpcBatch != null)) {
                    this.tableUpcBatch.InitVars();
                }
            }
            this.tableOrderSelect = ((OrderSelectDataTable)(base.Tables["OrderSelect"]));
            if ((initTable == true)) {
                if ((this.tableOrderSelect != null)) {
                    this.tableOrderSelect.InitVars();
                }
            }
            this.tableSupSelect = ((SupSelectDataTable)(base.Tables["SupSelect"]));
            if ((initTable == true)) {
                if ((this.tableSupSelect != null)) {
                    this.tableSupSelect.InitVars();
                }
            }
            this.tableInvLine = ((InvLineDataTable)(base.Tables["InvLine"]));
            if ((initTable == true)) {
                if ((this.tableInvLine != null)) {
                    this.tableInvLine.InitVars();
                }
            }
            this.tableLineSelected = ((LineSelectedDataTable)(base.Tables["LineSelected"]));
            if ((initTable == true)) {
                if ((this.tableLineSelected != null)) {
                    this.tableLineSelected.InitVars();
                }
            }
            this.tableUpcPickingDetail = ((UpcPickingDetailDataTable)(base.Tables["UpcPickingDetail"]));
            if ((initTable == true)) {
                if ((this.tableUpcPickingDetail != null)) {
                    this.tableUpcPickingDetail.InitVars();
                }
            }
            this.tableStoreList = ((StoreListDataTable)(base.Tables["StoreList"]));
            if ((initTable == true)) {
                if ((this.tableStoreList != null)) {
                    this.tableStoreList.InitVars();
                }
            }
            this.tableDbList = ((DbListDataTable)(base.Tables["DbList"]));
            if ((initTable == true)) {
                if ((this.tableDbList != null)) {
                    this.tableDbList.InitVars();
                }
            }
            this.tableReturnBatch = ((ReturnBatchDataTable)(base.Tables["ReturnBatch"]));
            if ((initTable == true)) {
                if ((this.tableReturnBatch != null)) {
                    this.tableReturnBatch.InitVars();
                }
            }
            this.tableUpcProdInv = ((UpcProdInvDataTable)(base.Tables["UpcProdInv"]));
            if ((initTable == true)) {
                if ((this.tableUpcProdInv != null)) {
                    this.tableUpcProdInv.InitVars();
                }
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "dmScan";
            this.Prefix = "";
            this.Namespace = "dmScan.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableUpcBatchDetail = new UpcBatchDetailDataTable();
            base.Tables.Add(this.tableUpcBatchDetail);
            this.tableUpcActiveBatch = new UpcActiveBatchDataTable();
            base.Tables.Add(this.tableUpcActiveBatch);
            this.tableMultiProdSel = new MultiProdSelDataTable();
            base.Tables.Add(this.tableMultiProdSel);
            this.tableUpcBatch = new UpcBatchDataTable();
            base.Tables.Add(this.tableUpcBatch);
            this.tableOrderSelect = new OrderSelectDataTable();
            base.Tables.Add(this.tableOrderSelect);
            this.tableSupSelect = new SupSelectDataTable();
            base.Tables.Add(this.tableSupSelect);
            this.tableInvLine = new InvLineDataTable();
            base.Tables.Add(this.tableInvLine);
            this.tableLineSelected = new LineSelectedDataTable();
            base.Tables.Add(this.tableLineSelected);
            this.tableUpcPickingDetail = new UpcPickingDetailDataTable();
            base.Tables.Add(this.tableUpcPickingDetail);
            this.tableStoreList = new StoreListDataTable();
            base.Tables.Add(this.tableStoreList);
            this.tableDbList = new DbListDataTable();
            base.Tables.Add(this.tableDbList);
            this.tableReturnBatch = new ReturnBatchDataTable();
            base.Tables.Add(this.tableReturnBatch);
            this.tableUpcProdInv = new UpcProdInvDataTable();
            base.Tables.Add(this.tableUpcProdInv);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeUpcBatchDetail() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeUpcActiveBatch() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeMultiProdSel() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeUpcBatch() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeOrderSelect() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSupSelect() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeInvLine() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeLineSelected() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeUpcPickingDetail() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeStoreList() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeDbList() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeReturnBatch() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeUpcProdInv() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            dmScan ds = new dmScan();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace)) {
                System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                System.IO.MemoryStream s2 = new System.IO.MemoryStream();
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

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class UpcProdInvDataTable : global::System.Data.TypedTableBase<UpcProdInvRow> {
            
            private global::System.Data.DataColumn columnSTORE_NO;
            
            private global::System.Data.DataColumn columnPROD_NO;
            
            private global::System.Data.DataColumn columnLINE_CODE;
            
            private global::System.Data.DataColumn columnITEM_CODE;
            
            private global::System.Data.DataColumn columnCREATEDBYUSER;
            
            private global::System.Data.DataColumn columnCREATEDON;
            
            private global::System.Data.DataColumn columnQTY_STOCK;
            
            private global::System.Data.DataColumn columnQTY_ORDER;
            
            private global::System.Data.DataColumn columnBO;
            
            private global::System.Data.DataColumn columnALT_KEY;
            
            private global::System.Data.DataColumn columnDESCRIPTION_AUTO;
            
            private global::System.Data.DataColumn columnUPC_SCAN;
            
            private global::System.Data.DataColumn columnUPC_PKG_QTY;
            
            private global::System.Data.DataColumn columnUPC_PKG_SCAN;
            
            private global::System.Data.DataColumn columnSTATUS_NO;
            
            private global::System.Data.DataColumn columnBIN1;
            
            private global::System.Data.DataColumn columnBIN2;
            
            private global::System.Data.DataColumn columnBIN3;
            
            private global::System.Data.DataColumn columnUM;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UpcProdInvDataTable() {
                this.TableName = "UpcProdInv";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UpcProdInvDataTable(global::System.Data.DataTable table) {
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
            public global::System.Data.DataColumn PROD_NOColumn {
                get {
                    return this.columnPROD_NO;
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
            public global::System.Data.DataColumn QTY_STOCKColumn {
                get {
                    return this.columnQTY_STOCK;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QTY_ORDERColumn {
                get {
                    return this.columnQTY_ORDER;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BOColumn {
                get {
                    return this.columnBO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ALT_KEYColumn {
                get {
                    return this.columnALT_KEY;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DESCRIPTION_AUTOColumn {
                get {
                    return this.columnDESCRIPTION_AUTO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UPC_SCANColumn {
                get {
                    return this.columnUPC_SCAN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UPC_PKG_QTYColumn {
                get {
                    return this.columnUPC_PKG_QTY;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UPC_PKG_SCANColumn {
                get {
                    return this.columnUPC_PKG_SCAN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn STATUS_NOColumn {
                get {
                    return this.columnSTATUS_NO;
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
            public global::System.Data.DataColumn UMColumn {
                get {
                    return this.columnUM;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UpcProdInvRow this[int index] {
                get {
                    return ((UpcProdInvRow)(this.Rows[index]));
                }
            }
            
            public event UpcProdInvRowChangeEventHandler UpcProdInvRowChanging;
            
            public event UpcProdInvRowChangeEventHandler UpcProdInvRowChanged;
            
            public event UpcProdInvRowChangeEventHandler UpcProdInvRowDeleting;
            
            public event UpcProdInvRowChangeEventHandler UpcProdInvRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddUpcProdInvRow(UpcProdInvRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UpcProdInvRow AddUpcProdInvRow(short STORE_NO, int PROD_NO, string LINE_CODE, string ITEM_CODE, string CREATEDBYUSER, System.DateTime CREATEDON, int QTY_STOCK, int QTY_ORDER, int BO, string ALT_KEY, string DESCRIPTION_AUTO, string UPC_SCAN, int UPC_PKG_QTY, string UPC_PKG_SCAN, string STATUS_NO, string BIN1, string BIN2, string BIN3, string UM) {
                UpcProdInvRow rowUpcProdInvRow = ((UpcProdInvRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        STORE_NO,
                        PROD_NO,
                        LINE_CODE,
                        ITEM_CODE,
                        CREATEDBYUSER,
                        CREATEDON,
                        QTY_STOCK,
                        QTY_ORDER,
                        BO,
                        ALT_KEY,
                        DESCRIPTION_AUTO,
                        UPC_SCAN,
                        UPC_PKG_QTY,
                        UPC_PKG_SCAN,
                        STATUS_NO,
                        BIN1,
                        BIN2,
                        BIN3,
                        UM};
                rowUpcProdInvRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowUpcProdInvRow);
                return rowUpcProdInvRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UpcProdInvRow FindBySTORE_NOPROD_NO(short STORE_NO, int PROD_NO) {
                return ((UpcProdInvRow)(this.Rows.Find(new object[] {
                            STORE_NO,
                            PROD_NO})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                UpcProdInvDataTable cln = ((UpcProdInvDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new UpcProdInvDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnSTORE_NO = base.Columns["STORE_NO"];
                this.columnPROD_NO = base.Columns["PROD_NO"];
                this.columnLINE_CODE = base.Columns["LINE_CODE"];
                this.columnITEM_CODE = base.Columns["ITEM_CODE"];
                this.columnCREATEDBYUSER = base.Columns["CREATEDBYUSER"];
                this.columnCREATEDON = base.Columns["CREATEDON"];
                this.columnQTY_STOCK = base.Columns["QTY_STOCK"];
                this.columnQTY_ORDER = base.Columns["QTY_ORDER"];
                this.columnBO = base.Columns["BO"];
                this.columnALT_KEY = base.Columns["ALT_KEY"];
                this.columnDESCRIPTION_AUTO = base.Columns["DESCRIPTION_AUTO"];
                this.columnUPC_SCAN = base.Columns["UPC_SCAN"];
                this.columnUPC_PKG_QTY = base.Columns["UPC_PKG_QTY"];
                this.columnUPC_PKG_SCAN = base.Columns["UPC_PKG_SCAN"];
                this.columnSTATUS_NO = base.Columns["STATUS_NO"];
                this.columnBIN1 = base.Columns["BIN1"];
                this.columnBIN2 = base.Columns["BIN2"];
                this.columnBIN3 = base.Columns["BIN3"];
                this.columnUM = base.Columns["UM"];
            }
        }
    }
}

#pragma warning restore 1591
