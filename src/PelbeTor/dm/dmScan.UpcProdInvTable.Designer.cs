namespace PelbeTor.dm {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dmScan : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class UpcProdInvDataTable : global::System.Data.TypedTableBase<UpcProdInvRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnSTORE_NO = new global::System.Data.DataColumn("STORE_NO", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSTORE_NO);
                this.columnPROD_NO = new global::System.Data.DataColumn("PROD_NO", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROD_NO);
                this.columnLINE_CODE = new global::System.Data.DataColumn("LINE_CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLINE_CODE);
                this.columnITEM_CODE = new global::System.Data.DataColumn("ITEM_CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnITEM_CODE);
                this.columnCREATEDBYUSER = new global::System.Data.DataColumn("CREATEDBYUSER", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCREATEDBYUSER);
                this.columnCREATEDON = new global::System.Data.DataColumn("CREATEDON", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCREATEDON);
                this.columnQTY_STOCK = new global::System.Data.DataColumn("QTY_STOCK", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQTY_STOCK);
                this.columnQTY_ORDER = new global::System.Data.DataColumn("QTY_ORDER", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQTY_ORDER);
                this.columnBO = new global::System.Data.DataColumn("BO", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBO);
                this.columnALT_KEY = new global::System.Data.DataColumn("ALT_KEY", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnALT_KEY);
                this.columnDESCRIPTION_AUTO = new global::System.Data.DataColumn("DESCRIPTION_AUTO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDESCRIPTION_AUTO);
                this.columnUPC_SCAN = new global::System.Data.DataColumn("UPC_SCAN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPC_SCAN);
                this.columnUPC_PKG_QTY = new global::System.Data.DataColumn("UPC_PKG_QTY", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPC_PKG_QTY);
                this.columnUPC_PKG_SCAN = new global::System.Data.DataColumn("UPC_PKG_SCAN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPC_PKG_SCAN);
				this.columnSTATUS_NO = new global::System.Data.DataColumn("STATUS_NO", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnSTATUS_NO);

				this.columnBIN1 = new global::System.Data.DataColumn("BIN1", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnBIN1);

				this.columnBIN2 = new global::System.Data.DataColumn("BIN2", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnBIN2);

				this.columnBIN3 = new global::System.Data.DataColumn("BIN3", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnBIN3);

				this.columnUM = new global::System.Data.DataColumn("UM", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnUM);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("UpcProdInvKey1", new global::System.Data.DataColumn[] {
								this.columnSTORE_NO,
								this.columnPROD_NO}, true));
                this.columnSTORE_NO.AllowDBNull = false;
                this.columnPROD_NO.AllowDBNull = false;
                this.columnLINE_CODE.Caption = "Line";
                this.columnITEM_CODE.Caption = "Product";

				this.columnBIN1.Caption = "Bin 1";
				this.columnBIN2.Caption = "Bin 2";
				this.columnBIN3.Caption = "Bin 3";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UpcProdInvRow NewUpcProdInvRow() {
                return ((UpcProdInvRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new UpcProdInvRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(UpcProdInvRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.UpcProdInvRowChanged != null)) {
                    this.UpcProdInvRowChanged(this, new UpcProdInvRowChangeEvent(((UpcProdInvRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.UpcProdInvRowChanging != null)) {
                    this.UpcProdInvRowChanging(this, new UpcProdInvRowChangeEvent(((UpcProdInvRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.UpcProdInvRowDeleted != null)) {
                    this.UpcProdInvRowDeleted(this, new UpcProdInvRowChangeEvent(((UpcProdInvRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.UpcProdInvRowDeleting != null)) {
                    this.UpcProdInvRowDeleting(this, new UpcProdInvRowChangeEvent(((UpcProdInvRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveUpcProdInvRow(UpcProdInvRow row) {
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
                attribute2.FixedValue = "UpcProdInvDataTable";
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
