namespace DrameDex.DataSet2TableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class BDBCPRIRAZENE_FIELDYTableAdapter : global::System.ComponentModel.Component {
        private global::Oracle.ManagedDataAccess.Client.OracleDataAdapter _adapter;
        private global::Oracle.ManagedDataAccess.Client.OracleConnection _connection;
        private global::Oracle.ManagedDataAccess.Client.OracleTransaction _transaction;
        private global::Oracle.ManagedDataAccess.Client.OracleCommand[] _commandCollection;
        private bool _clearBeforeFill;

        /// <summary>
        ///Initializes a new instance of the BDBCPRIRAZENE_FIELDYTableAdapter class.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public BDBCPRIRAZENE_FIELDYTableAdapter() {
            this.ClearBeforeFill = true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected internal global::Oracle.ManagedDataAccess.Client.OracleDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal global::Oracle.ManagedDataAccess.Client.OracleConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::Oracle.ManagedDataAccess.Client.OracleCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal global::Oracle.ManagedDataAccess.Client.OracleTransaction Transaction {
            get {
                return this._transaction;
            }
            set {
                this._transaction = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    this.CommandCollection[i].Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.DeleteCommand != null))) {
                    this.Adapter.DeleteCommand.Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.InsertCommand != null))) {
                    this.Adapter.InsertCommand.Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.UpdateCommand != null))) {
                    this.Adapter.UpdateCommand.Transaction = this._transaction;
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected global::Oracle.ManagedDataAccess.Client.OracleCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitAdapter() {
            this._adapter = new global::Oracle.ManagedDataAccess.Client.OracleDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "BDBCPRIRAZENE_FIELDY";
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("ID_TABULKY", "ID_TABULKY");
            tableMapping.ColumnMappings.Add("NAZEV_FIELDU", "NAZEV_FIELDU");
            tableMapping.ColumnMappings.Add("KRATKE_JMENO", "KRATKE_JMENO");
            tableMapping.ColumnMappings.Add("PORADI", "PORADI");
            tableMapping.ColumnMappings.Add("PRIMARNI_KLIC", "PRIMARNI_KLIC");
            tableMapping.ColumnMappings.Add("PODMINKA", "PODMINKA");
            tableMapping.ColumnMappings.Add("FIELD_PODMINKY", "FIELD_PODMINKY");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::Oracle.ManagedDataAccess.Client.OracleCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = @"DELETE FROM ""SETDOM"".""BDBCPRIRAZENE_FIELDY"" WHERE ((""ID"" = :Original_ID) AND (""ID_TABULKY"" = :Original_ID_TABULKY) AND (""NAZEV_FIELDU"" = :Original_NAZEV_FIELDU) AND (""KRATKE_JMENO"" = :Original_KRATKE_JMENO) AND (""PORADI"" = :Original_PORADI) AND (""PRIMARNI_KLIC"" = :Original_PRIMARNI_KLIC) AND ((:IsNull_PODMINKA = 1 AND ""PODMINKA"" IS NULL) OR (""PODMINKA"" = :Original_PODMINKA)) AND ((:IsNull_FIELD_PODMINKY = 1 AND ""FIELD_PODMINKY"" IS NULL) OR (""FIELD_PODMINKY"" = :Original_FIELD_PODMINKY)))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            global::Oracle.ManagedDataAccess.Client.OracleParameter p1 = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            p1.ParameterName = "Original_ID";
            p1.DbType = global::System.Data.DbType.Decimal;
            p1.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            p1.Size = 22;
            p1.IsNullable = true;
            p1.SourceColumn = "ID";
            p1.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(p1);
            global::Oracle.ManagedDataAccess.Client.OracleParameter p2 = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            p2.ParameterName = "Original_ID_TABULKY";
            p2.DbType = global::System.Data.DbType.Decimal;
            p2.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            p2.Size = 22;
            p2.IsNullable = true;
            p2.SourceColumn = "ID_TABULKY";
            p2.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(p2);
            global::Oracle.ManagedDataAccess.Client.OracleParameter p3 = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            p3.ParameterName = "Original_NAZEV_FIELDU";
            p3.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2;
            p3.Size = 200;
            p3.IsNullable = true;
            p3.SourceColumn = "NAZEV_FIELDU";
            p3.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(p3);
            global::Oracle.ManagedDataAccess.Client.OracleParameter p4 = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            p4.ParameterName = "Original_KRATKE_JMENO";
            p4.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2;
            p4.Size = 50;
            p4.IsNullable = true;
            p4.SourceColumn = "KRATKE_JMENO";
            p4.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(p4);
            global::Oracle.ManagedDataAccess.Client.OracleParameter p5 = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            p5.ParameterName = "Original_PORADI";
            p5.DbType = global::System.Data.DbType.Decimal;
            p5.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            p5.Size = 22;
            p5.IsNullable = true;
            p5.SourceColumn = "PORADI";
            p5.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(p5);
            global::Oracle.ManagedDataAccess.Client.OracleParameter p6 = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            p6.ParameterName = "Original_PRIMARNI_KLIC";
            p6.DbType = global::System.Data.DbType.Int16;
            p6.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Int16;
            p6.Size = 22;
            p6.IsNullable = true;
            p6.SourceColumn = "PRIMARNI_KLIC";
            p6.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(p6);
            global::Oracle.ManagedDataAccess.Client.OracleParameter p7 = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            p7.ParameterName = "IsNull_PODMINKA";
            p7.DbType = global::System.Data.DbType.Int32;
            p7.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Int32;
            p7.Size = 255;
            p7.IsNullable = true;
            p7.SourceColumn = "PODMINKA";
            p7.SourceVersion = global::System.Data.DataRowVersion.Original;
            p7.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(p7);
            global::Oracle.ManagedDataAccess.Client.OracleParameter p8 = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            p8.ParameterName = "Original_PODMINKA";
            p8.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2;
            p8.Size = 255;
            p8.IsNullable = true;
            p8.SourceColumn = "PODMINKA";
            p8.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(p8);
            global::Oracle.ManagedDataAccess.Client.OracleParameter p9 = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            p9.ParameterName = "IsNull_FIELD_PODMINKY";
            p9.DbType = global::System.Data.DbType.Int32;
            p9.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Int32;
            p9.Size = 200;
            p9.IsNullable = true;
            p9.SourceColumn = "FIELD_PODMINKY";
            p9.SourceVersion = global::System.Data.DataRowVersion.Original;
            p9.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(p9);
            global::Oracle.ManagedDataAccess.Client.OracleParameter p10 = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            p10.ParameterName = "Original_FIELD_PODMINKY";
            p10.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2;
            p10.Size = 200;
            p10.IsNullable = true;
            p10.SourceColumn = "FIELD_PODMINKY";
            p10.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(p10);
            this._adapter.InsertCommand = new global::Oracle.ManagedDataAccess.Client.OracleCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO \"SETDOM\".\"BDBCPRIRAZENE_FIELDY\" (\"ID\", \"ID_TABULKY\", \"NAZEV_FIELDU\", \"KR" +
                "ATKE_JMENO\", \"PORADI\", \"PRIMARNI_KLIC\", \"PODMINKA\", \"FIELD_PODMINKY\") VALUES (:ID, :" +
                "ID_TABULKY, :NAZEV_FIELDU, :KRATKE_JMENO, :PORADI, :PRIMARNI_KLIC, :PODMINKA, :FIEL" +
                "D_PODMINKY)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            global::Oracle.ManagedDataAccess.Client.OracleParameter p11 = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            p11.ParameterName = "ID";
            p11.DbType = global::System.Data.DbType.Decimal;
            p11.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            p11.Size = 22;
            p11.IsNullable = true;
            p11.SourceColumn = "ID";
            this._adapter.InsertCommand.Parameters.Add(p11);
            global::Oracle.ManagedDataAccess.Client.OracleParameter p12 = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            p12.ParameterName = "ID_TABULKY";
            p12.DbType = global::System.Data.DbType.Decimal;
            p12.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            p12.Size = 22;
            p12.IsNullable = true;
            p12.SourceColumn = "ID_TABULKY";
            this._adapter.InsertCommand.Parameters.Add(p12);
            global::Oracle.ManagedDataAccess.Client.OracleParameter p13 = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            p13.ParameterName = "NAZEV_FIELDU";
            p13.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2;
            p13.Size = 200;
            p13.IsNullable = true;
            p13.SourceColumn = "NAZEV_FIELDU";
            this._adapter.InsertCommand.Parameters.Add(p13);
            global::Oracle.ManagedDataAccess.Client.OracleParameter p14 = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            p14.ParameterName = "KRATKE_JMENO";
            p14.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2;
            p14.Size = 50;
            p14.IsNullable = true;
            p14.SourceColumn = "KRATKE_JMENO";
            this._adapter.InsertCommand.Parameters.Add(p14);
            global::Oracle.ManagedDataAccess.Client.OracleParameter p15 = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            p15.ParameterName = "PORADI";
            p15.DbType = global::System.Data.DbType.Decimal;
            p15.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            p15.Size = 22;
            p15.IsNullable = true;
            p15.SourceColumn = "PORADI";
            this._adapter.InsertCommand.Parameters.Add(p15);
            global::Oracle.ManagedDataAccess.Client.OracleParameter p16 = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            p16.ParameterName = "PRIMARNI_KLIC";
            p16.DbType = global::System.Data.DbType.Int16;
            p16.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Int16;
            p16.Size = 22;
            p16.IsNullable = true;
            p16.SourceColumn = "PRIMARNI_KLIC";
            this._adapter.InsertCommand.Parameters.Add(p16);
            global::Oracle.ManagedDataAccess.Client.OracleParameter p17 = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            p17.ParameterName = "PODMINKA";
            p17.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2;
            p17.Size = 255;
            p17.IsNullable = true;
            p17.SourceColumn = "PODMINKA";
            this._adapter.InsertCommand.Parameters.Add(p17);
            global::Oracle.ManagedDataAccess.Client.OracleParameter p18 = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            p18.ParameterName = "FIELD_PODMINKY";
            p18.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2;
            p18.Size = 200;
            p18.IsNullable = true;
            p18.SourceColumn = "FIELD_PODMINKY";
            this._adapter.InsertCommand.Parameters.Add(p18);
            this._adapter.UpdateCommand = new global::Oracle.ManagedDataAccess.Client.OracleCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = @"UPDATE ""SETDOM"".""BDBCPRIRAZENE_FIELDY"" SET ""ID"" = :ID, ""ID_TABULKY"" = :ID_TABULKY, ""NAZEV_FIELDU"" = :NAZEV_FIELDU, ""KRATKE_JMENO"" = :KRATKE_JMENO, ""PORADI"" = :PORADI, ""PRIMARNI_KLIC"" = :PRIMARNI_KLIC, ""PODMINKA"" = :PODMINKA, ""FIELD_PODMINKY"" = :FIELD_PODMINKY WHERE ((""ID"" = :Original_ID) AND (""ID_TABULKY"" = :Original_ID_TABULKY) AND (""NAZEV_FIELDU"" = :Original_NAZEV_FIELDU) AND (""KRATKE_JMENO"" = :Original_KRATKE_JMENO) AND (""PORADI"" = :Original_PORADI) AND (""PRIMARNI_KLIC"" = :Original_PRIMARNI_KLIC) AND ((:IsNull_PODMINKA = 1 AND ""PODMINKA"" IS NULL) OR (""PODMINKA"" = :Original_PODMINKA)) AND ((:IsNull_FIELD_PODMINKY = 1 AND ""FIELD_PODMINKY"" IS NULL) OR (""FIELD_PODMINKY"" = :Original_FIELD_PODMINKY)))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            global::Oracle.ManagedDataAccess.Client.OracleParameter p19 = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            p19.ParameterName = "ID";
            p19.DbType = global::System.Data.DbType.Decimal;
            p19.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            p19.Size = 22;
            p19.IsNullable = true;
            p19.SourceColumn = "ID";
            this._adapter.UpdateCommand.Parameters.Add(p19);
            global::Oracle.ManagedDataAccess.Client.OracleParameter p20 = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            p20.ParameterName = "ID_TABULKY";
            p20.DbType = global::System.Data.DbType.Decimal;
            p20.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            p20.Size = 22;
            p20.IsNullable = true;
            p20.SourceColumn = "ID_TABULKY";
            this._adapter.UpdateCommand.Parameters.Add(p20);
            global::Oracle.ManagedDataAccess.Client.OracleParameter p21 = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            p21.ParameterName = "NAZEV_FIELDU";
            p21.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2;
            p21.Size = 200;
            p21.IsNullable = true;
            p21.SourceColumn = "NAZEV_FIELDU";
            this._adapter.UpdateCommand.Parameters.Add(p21);
            global::Oracle.ManagedDataAccess.Client.OracleParameter p22 = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            p22.ParameterName = "KRATKE_JMENO";
            p22.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2;
            p22.Size = 50;
            p22.IsNullable = true;
            p22.SourceColumn = "KRATKE_JMENO";
            this._adapter.UpdateCommand.Parameters.Add(p22);
            global::Oracle.ManagedDataAccess.Client.OracleParameter p23 = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            p23.ParameterName = "PORADI";
            p23.DbType = global::System.Data.DbType.Decimal;
            p23.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            p23.Size = 22;
            p23.IsNullable = true;
            p23.SourceColumn = "PORADI";
            this._adapter.UpdateCommand.Parameters.Add(p23);
            global::Oracle.ManagedDataAccess.Client.OracleParameter p24 = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            p24.ParameterName = "PRIMARNI_KLIC";
            p24.DbType = global::System.Data.DbType.Int16;
            p24.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Int16;
            p24.Size = 22;
            p24.IsNullable = true;
            p24.SourceColumn = "PRIMARNI_KLIC";
            this._adapter.UpdateCommand.Parameters.Add(p24);
            global::Oracle.ManagedDataAccess.Client.OracleParameter p25 = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            p25.ParameterName = "PODMINKA";
            p25.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2;
            p25.Size = 255;
            p25.IsNullable = true;
            p25.SourceColumn = "PODMINKA";
            this._adapter.UpdateCommand.Parameters.Add(p25);
            global::Oracle.ManagedDataAccess.Client.OracleParameter p26 = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            p26.ParameterName = "FIELD_PODMINKY";
            p26.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2;
            p26.Size = 200;
            p26.IsNullable = true;
            p26.SourceColumn = "FIELD_PODMINKY";
            this._adapter.UpdateCommand.Parameters.Add(p26);
            global::Oracle.ManagedDataAccess.Client.OracleParameter p27 = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            p27.ParameterName = "Original_ID";
            p27.DbType = global::System.Data.DbType.Decimal;
            p27.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            p27.Size = 22;
            p27.IsNullable = true;
            p27.SourceColumn = "ID";
            p27.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(p27);
            global::Oracle.ManagedDataAccess.Client.OracleParameter p28 = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            p28.ParameterName = "Original_ID_TABULKY";
            p28.DbType = global::System.Data.DbType.Decimal;
            p28.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            p28.Size = 22;
            p28.IsNullable = true;
            p28.SourceColumn = "ID_TABULKY";
            p28.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(p28);
            global::Oracle.ManagedDataAccess.Client.OracleParameter p29 = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            p29.ParameterName = "Original_NAZEV_FIELDU";
            p29.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2;
            p29.Size = 200;
            p29.IsNullable = true;
            p29.SourceColumn = "NAZEV_FIELDU";
            p29.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(p29);
            global::Oracle.ManagedDataAccess.Client.OracleParameter p30 = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            p30.ParameterName = "Original_KRATKE_JMENO";
            p30.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2;
            p30.Size = 50;
            p30.IsNullable = true;
            p30.SourceColumn = "KRATKE_JMENO";
            p30.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(p30);
            global::Oracle.ManagedDataAccess.Client.OracleParameter p31 = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            p31.ParameterName = "Original_PORADI";
            p31.DbType = global::System.Data.DbType.Decimal;
            p31.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            p31.Size = 22;
            p31.IsNullable = true;
            p31.SourceColumn = "PORADI";
            p31.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(p31);
            global::Oracle.ManagedDataAccess.Client.OracleParameter p32 = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            p32.ParameterName = "Original_PRIMARNI_KLIC";
            p32.DbType = global::System.Data.DbType.Int16;
            p32.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Int16;
            p32.Size = 22;
            p32.IsNullable = true;
            p32.SourceColumn = "PRIMARNI_KLIC";
            p32.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(p32);
            global::Oracle.ManagedDataAccess.Client.OracleParameter p33 = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            p33.ParameterName = "IsNull_PODMINKA";
            p33.DbType = global::System.Data.DbType.Int32;
            p33.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Int32;
            p33.Size = 255;
            p33.IsNullable = true;
            p33.SourceColumn = "PODMINKA";
            p33.SourceVersion = global::System.Data.DataRowVersion.Original;
            p33.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(p33);
            global::Oracle.ManagedDataAccess.Client.OracleParameter p34 = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            p34.ParameterName = "Original_PODMINKA";
            p34.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2;
            p34.Size = 255;
            p34.IsNullable = true;
            p34.SourceColumn = "PODMINKA";
            p34.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(p34);
            global::Oracle.ManagedDataAccess.Client.OracleParameter p35 = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            p35.ParameterName = "IsNull_FIELD_PODMINKY";
            p35.DbType = global::System.Data.DbType.Int32;
            p35.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Int32;
            p35.Size = 200;
            p35.IsNullable = true;
            p35.SourceColumn = "FIELD_PODMINKY";
            p35.SourceVersion = global::System.Data.DataRowVersion.Original;
            p35.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(p35);
            global::Oracle.ManagedDataAccess.Client.OracleParameter p36 = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            p36.ParameterName = "Original_FIELD_PODMINKY";
            p36.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2;
            p36.Size = 200;
            p36.IsNullable = true;
            p36.SourceColumn = "FIELD_PODMINKY";
            p36.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(p36);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection() {
            this._connection = new global::Oracle.ManagedDataAccess.Client.OracleConnection();
            this._connection.ConnectionString = "DATA SOURCE=APOLO;USER ID=SETDOM";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection() {
            this._commandCollection = new global::Oracle.ManagedDataAccess.Client.OracleCommand[1];
            this._commandCollection[0] = new global::Oracle.ManagedDataAccess.Client.OracleCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = @"SELECT ID, ID_TABULKY, NAZEV_FIELDU, KRATKE_JMENO, PORADI, PRIMARNI_KLIC, PODMINKA, FIELD_PODMINKY FROM SETDOM.BDBCPRIRAZENE_FIELDY";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(DataSet2.BDBCPRIRAZENE_FIELDYDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual DataSet2.BDBCPRIRAZENE_FIELDYDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            DataSet2.BDBCPRIRAZENE_FIELDYDataTable dataTable = new DataSet2.BDBCPRIRAZENE_FIELDYDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(DataSet2.BDBCPRIRAZENE_FIELDYDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(DataSet2 dataSet) {
            return this.Adapter.Update(dataSet, "BDBCPRIRAZENE_FIELDY");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(decimal Original_ID, decimal Original_ID_TABULKY, string Original_NAZEV_FIELDU, string Original_KRATKE_JMENO, decimal Original_PORADI, short Original_PRIMARNI_KLIC, string Original_PODMINKA, string Original_FIELD_PODMINKY) {
            ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.DeleteCommand.Parameters[0])).Value = ((decimal)(Original_ID));
            ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.DeleteCommand.Parameters[1])).Value = ((decimal)(Original_ID_TABULKY));
            if ((Original_NAZEV_FIELDU == null)) {
                throw new global::System.ArgumentNullException("Original_NAZEV_FIELDU");
            }
            else {
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.DeleteCommand.Parameters[2])).Value = ((string)(Original_NAZEV_FIELDU));
            }
            if ((Original_KRATKE_JMENO == null)) {
                throw new global::System.ArgumentNullException("Original_KRATKE_JMENO");
            }
            else {
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = ((string)(Original_KRATKE_JMENO));
            }
            ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = ((decimal)(Original_PORADI));
            ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = ((short)(Original_PRIMARNI_KLIC));
            if ((Original_PODMINKA == null)) {
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = ((object)(1));
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = ((object)(0));
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = ((string)(Original_PODMINKA));
            }
            if ((Original_FIELD_PODMINKY == null)) {
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = ((object)(1));
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = ((object)(0));
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = ((string)(Original_FIELD_PODMINKY));
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.DeleteCommand.Connection.Open();
            }
            try {
                int returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(decimal ID, decimal ID_TABULKY, string NAZEV_FIELDU, string KRATKE_JMENO, decimal PORADI, short PRIMARNI_KLIC, string PODMINKA, string FIELD_PODMINKY) {
            ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.InsertCommand.Parameters[0])).Value = ((decimal)(ID));
            ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = ((decimal)(ID_TABULKY));
            if ((NAZEV_FIELDU == null)) {
                throw new global::System.ArgumentNullException("NAZEV_FIELDU");
            }
            else {
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = ((string)(NAZEV_FIELDU));
            }
            if ((KRATKE_JMENO == null)) {
                throw new global::System.ArgumentNullException("KRATKE_JMENO");
            }
            else {
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = ((string)(KRATKE_JMENO));
            }
            ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = ((decimal)(PORADI));
            ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = ((short)(PRIMARNI_KLIC));
            if ((PODMINKA == null)) {
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = ((string)(PODMINKA));
            }
            if ((FIELD_PODMINKY == null)) {
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = ((string)(FIELD_PODMINKY));
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            try {
                int returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(decimal ID, decimal ID_TABULKY, string NAZEV_FIELDU, string KRATKE_JMENO, decimal PORADI, short PRIMARNI_KLIC, string PODMINKA, string FIELD_PODMINKY, decimal Original_ID, decimal Original_ID_TABULKY, string Original_NAZEV_FIELDU, string Original_KRATKE_JMENO, decimal Original_PORADI, short Original_PRIMARNI_KLIC, string Original_PODMINKA, string Original_FIELD_PODMINKY) {
            ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.UpdateCommand.Parameters[0])).Value = ((decimal)(ID));
            ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = ((decimal)(ID_TABULKY));
            if ((NAZEV_FIELDU == null)) {
                throw new global::System.ArgumentNullException("NAZEV_FIELDU");
            }
            else {
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = ((string)(NAZEV_FIELDU));
            }
            if ((KRATKE_JMENO == null)) {
                throw new global::System.ArgumentNullException("KRATKE_JMENO");
            }
            else {
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = ((string)(KRATKE_JMENO));
            }
            ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = ((decimal)(PORADI));
            ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = ((short)(PRIMARNI_KLIC));
            if ((PODMINKA == null)) {
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = ((string)(PODMINKA));
            }
            if ((FIELD_PODMINKY == null)) {
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = ((string)(FIELD_PODMINKY));
            }
            ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = ((decimal)(Original_ID));
            ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = ((decimal)(Original_ID_TABULKY));
            if ((Original_NAZEV_FIELDU == null)) {
                throw new global::System.ArgumentNullException("Original_NAZEV_FIELDU");
            }
            else {
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = ((string)(Original_NAZEV_FIELDU));
            }
            if ((Original_KRATKE_JMENO == null)) {
                throw new global::System.ArgumentNullException("Original_KRATKE_JMENO");
            }
            else {
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = ((string)(Original_KRATKE_JMENO));
            }
            ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = ((decimal)(Original_PORADI));
            ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = ((short)(Original_PRIMARNI_KLIC));
            if ((Original_PODMINKA == null)) {
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = ((object)(1));
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = ((object)(0));
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = ((string)(Original_PODMINKA));
            }
            if ((Original_FIELD_PODMINKY == null)) {
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = ((object)(1));
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.UpdateCommand.Parameters[17])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = ((object)(0));
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.UpdateCommand.Parameters[17])).Value = ((string)(Original_FIELD_PODMINKY));
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            try {
                int returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(decimal ID_TABULKY, string NAZEV_FIELDU, string KRATKE_JMENO, decimal PORADI, short PRIMARNI_KLIC, string PODMINKA, string FIELD_PODMINKY, decimal Original_ID, decimal Original_ID_TABULKY, string Original_NAZEV_FIELDU, string Original_KRATKE_JMENO, decimal Original_PORADI, short Original_PRIMARNI_KLIC, string Original_PODMINKA, string Original_FIELD_PODMINKY) {
            return this.Update(Original_ID, ID_TABULKY, NAZEV_FIELDU, KRATKE_JMENO, PORADI, PRIMARNI_KLIC, PODMINKA, FIELD_PODMINKY, Original_ID, Original_ID_TABULKY, Original_NAZEV_FIELDU, Original_KRATKE_JMENO, Original_PORADI, Original_PRIMARNI_KLIC, Original_PODMINKA, Original_FIELD_PODMINKY);
        }
    }
}

#pragma warning restore 1591
