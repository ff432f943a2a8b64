/*
 * A typed DataSet that holds one table, "satici", with an int column saticiRef and a string column
 * saticiAdi. These are the member names frm_lisans binds its vendor combo box to as ValueMember
 * and DisplayMember. SaticiListesiCompletedEventArgs hands results back as this table type. The
 * dataset builds its table once in InitClass. The table creates its columns and makes its rows
 * typed, so saticiRow can read both columns through the table's cached column fields.
 */
namespace eMarkBasic.ws.eMarkLisans {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlRootAttribute("DataSet1")]
    public partial class DataSet1 : global::System.Data.DataSet {
        
        /// <summary>
        /// This is set once in InitClass and is the same instance that base.Tables holds, so the
        /// satici property and Tables["satici"] reach the same table.
        /// </summary>
        private saticiDataTable tablesatici;
        
        /// <summary>
        /// InitClass runs between BeginInit and EndInit, so the table is added while the dataset is
        /// still initializing.
        /// </summary>
        public DataSet1() {
            this.BeginInit();
            this.InitClass();
            base.EndInit();
        }
        
        public saticiDataTable satici {
            get {
                return this.tablesatici;
            }
        }
        
        private void InitClass() {
            this.DataSetName = "DataSet1";
            this.Prefix = "";
            // DataSetName and Namespace become the root element name and namespace of the XML this
            // dataset writes, so changing them changes what it writes and expects to read.
            this.Namespace = "http://tempuri.org/DataSet1.xsd";
            // InitClass adds no key or unique constraint, so enforcing constraints does not stop
            // two rows sharing a saticiRef.
            this.EnforceConstraints = true;
            this.tablesatici = new saticiDataTable();
            base.Tables.Add(this.tablesatici);
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class saticiDataTable : global::System.Data.TypedTableBase<saticiRow> {
            
            private global::System.Data.DataColumn columnsaticiRef;
            
            private global::System.Data.DataColumn columnsaticiAdi;
            
            public saticiDataTable() {
                this.TableName = "satici";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Here the base constructor restores the columns but none of the column fields.
            /// InitVars then looks the columns up again by name; without it saticiRefColumn and
            /// saticiAdiColumn would be null.
            /// </summary>
            protected saticiDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn saticiRefColumn {
                get {
                    return this.columnsaticiRef;
                }
            }
            
            public global::System.Data.DataColumn saticiAdiColumn {
                get {
                    return this.columnsaticiAdi;
                }
            }
            
            /// <summary>
            /// The copy's column fields are rebound by name, so its rows read the copy's own
            /// columns and not this table's.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                saticiDataTable cln = ((saticiDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new saticiDataTable();
            }
            
            /// <summary>
            /// A column missing by that name leaves its field null, and the row properties that
            /// read through it then fail.
            /// </summary>
            internal void InitVars() {
                this.columnsaticiRef = base.Columns["saticiRef"];
                this.columnsaticiAdi = base.Columns["saticiAdi"];
            }
            
            private void InitClass() {
                this.columnsaticiRef = new global::System.Data.DataColumn("saticiRef", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsaticiRef);
                this.columnsaticiAdi = new global::System.Data.DataColumn("saticiAdi", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsaticiAdi);
            }
            
            /// <summary>
            /// NewRow and the rows the table loads come out as saticiRow through this override, and
            /// GetRowType reports the same type.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new saticiRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(saticiRow);
            }
            
            /// <summary>
            /// The schema is a sequence: any number of XML Schema elements, since minOccurs is 0
            /// and MaxOccurs decimal.MaxValue means unbounded, then at least one diffgram element,
            /// both checked laxly. So the table's XML is an inline schema followed by a diffgram.
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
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
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class saticiRow : global::System.Data.DataRow {
            
            private saticiDataTable tablesatici;
            
            internal saticiRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast holds because rows are built only through
                // saticiDataTable.NewRowFromBuilder.
                this.tablesatici = ((saticiDataTable)(this.Table));
            }
            
            public int saticiRef {
                get {
                    // A column that was never set holds DBNull.Value, since no default is given.
                    // For example, a row added with only saticiAdi filled makes this cast throw
                    // InvalidCastException.
                    return ((int)(this[this.tablesatici.saticiRefColumn]));
                }
                set {
                    this[this.tablesatici.saticiRefColumn] = value;
                }
            }
            
            public string saticiAdi {
                get {
                    // DBNull cannot be cast to string, so an unset saticiAdi throws here rather
                    // than returning null.
                    return ((string)(this[this.tablesatici.saticiAdiColumn]));
                }
                set {
                    this[this.tablesatici.saticiAdiColumn] = value;
                }
            }
        }
    }
}
