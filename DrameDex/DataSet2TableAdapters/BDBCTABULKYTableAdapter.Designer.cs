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
    public class BDBCTABULKYTableAdapter : global::System.ComponentModel.Component {
        private global::Oracle.ManagedDataAccess.Client.OracleDataAdapter _adapter;
        private global::Oracle.ManagedDataAccess.Client.OracleConnection _connection;
        private global::Oracle.ManagedDataAccess.Client.OracleTransaction _transaction;
        private global::Oracle.ManagedDataAccess.Client.OracleCommand[] _commandCollection;
        private bool _clearBeforeFill;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public BDBCTABULKYTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected internal global::Oracle.ManagedDataAccess.Client.OracleDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::Oracle.ManagedDataAccess.Client.OracleCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitAdapter() {
            this._adapter = new global::Oracle.ManagedDataAccess.Client.OracleDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "BDBCTABULKY";
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("JMENO", "JMENO");
            tableMapping.ColumnMappings.Add("BLOKY_PK", "BLOKY_PK");
            tableMapping.ColumnMappings.Add("JMENA_PK", "JMENA_PK");
            tableMapping.ColumnMappings.Add("POPIS", "POPIS");
            tableMapping.ColumnMappings.Add("ID_SETRENI", "ID_SETRENI");
            tableMapping.ColumnMappings.Add("ID_SLUC", "ID_SLUC");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::Oracle.ManagedDataAccess.Client.OracleCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM \"SETDOM\".\"BDBCTABULKY\" WHERE ((\"ID\" = :Original_ID) AND (\"JMENO\" = :" +
                "Original_JMENO) AND (\"BLOKY_PK\" = :Original_BLOKY_PK) AND ((:IsNull_JMENA_PK = 1 A" +
                "ND \"JMENA_PK\" IS NULL) OR (\"JMENA_PK\" = :Original_JMENA_PK)) AND ((:IsNull_POPIS " +
                "= 1 AND \"POPIS\" IS NULL) OR (\"POPIS\" = :Original_POPIS)) AND (\"ID_SETRENI\" = :Or" +
                "iginal_ID_SETRENI) AND ((:IsNull_ID_SLUC = 1 AND \"ID_SLUC\" IS NULL) OR (\"ID_SLUC" +
                "\" = :Original_ID_SLUC)))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            global::Oracle.ManagedDataAccess.Client.OracleParameter param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_ID";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "ID";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_JMENO";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2;
            param.Size = 50;
            param.IsNullable = true;
            param.SourceColumn = "JMENO";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_BLOKY_PK";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "BLOKY_PK";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "IsNull_JMENA_PK";
            param.DbType = global::System.Data.DbType.Int32;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Int32;
            param.Size = 150;
            param.IsNullable = true;
            param.SourceColumn = "JMENA_PK";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_JMENA_PK";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2;
            param.Size = 150;
            param.IsNullable = true;
            param.SourceColumn = "JMENA_PK";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "IsNull_POPIS";
            param.DbType = global::System.Data.DbType.Int32;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Int32;
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "POPIS";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_POPIS";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "POPIS";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_ID_SETRENI";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "ID_SETRENI";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "IsNull_ID_SLUC";
            param.DbType = global::System.Data.DbType.Int32;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Int32;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "ID_SLUC";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_ID_SLUC";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "ID_SLUC";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            this._adapter.InsertCommand = new global::Oracle.ManagedDataAccess.Client.OracleCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO \"SETDOM\".\"BDBCTABULKY\" (\"ID\", \"JMENO\", \"BLOKY_PK\", \"JMENA_PK\", " +
                "\"POPIS\", \"ID_SETRENI\", \"ID_SLUC\") VALUES (:ID, :JMENO, :BLOKY_PK, :JMENA_PK, :POPIS" +
                ", :ID_SETRENI, :ID_SLUC)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "ID";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "ID";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "JMENO";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2;
            param.Size = 50;
            param.IsNullable = true;
            param.SourceColumn = "JMENO";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "BLOKY_PK";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "BLOKY_PK";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "JMENA_PK";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2;
            param.Size = 150;
            param.IsNullable = true;
            param.SourceColumn = "JMENA_PK";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "POPIS";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "POPIS";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "ID_SETRENI";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "ID_SETRENI";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "ID_SLUC";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "ID_SLUC";
            this._adapter.InsertCommand.Parameters.Add(param);
            this._adapter.UpdateCommand = new global::Oracle.ManagedDataAccess.Client.OracleCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = @"UPDATE ""SETDOM"".""BDBCTABULKY"" SET ""ID"" = :ID, ""JMENO"" = :JMENO, ""BLOKY_PK"" = :BLOKY_PK, ""JMENA_PK"" = :JMENA_PK, ""POPIS"" = :POPIS, ""ID_SETRENI"" = :ID_SETRENI, ""ID_SLUC"" = :ID_SLUC WHERE ((""ID"" = :Original_ID) AND (""JMENO"" = :Original_JMENO) AND (""BLOKY_PK"" = :Original_BLOKY_PK) AND ((:IsNull_JMENA_PK = 1 AND ""JMENA_PK"" IS NULL) OR (""JMENA_PK"" = :Original_JMENA_PK)) AND ((:IsNull_POPIS = 1 AND ""POPIS"" IS NULL) OR (""POPIS"" = :Original_POPIS)) AND (""ID_SETRENI"" = :Original_ID_SETRENI) AND ((:IsNull_ID_SLUC = 1 AND ""ID_SLUC"" IS NULL) OR (""ID_SLUC"" = :Original_ID_SLUC)))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "ID";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "ID";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "JMENO";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2;
            param.Size = 50;
            param.IsNullable = true;
            param.SourceColumn = "JMENO";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "BLOKY_PK";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "BLOKY_PK";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "JMENA_PK";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2;
            param.Size = 150;
            param.IsNullable = true;
            param.SourceColumn = "JMENA_PK";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "POPIS";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "POPIS";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "ID_SETRENI";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "ID_SETRENI";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "ID_SLUC";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "ID_SLUC";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_ID";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "ID";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_JMENO";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2;
            param.Size = 50;
            param.IsNullable = true;
            param.SourceColumn = "JMENO";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_BLOKY_PK";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "BLOKY_PK";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "IsNull_JMENA_PK";
            param.DbType = global::System.Data.DbType.Int32;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Int32;
            param.Size = 150;
            param.IsNullable = true;
            param.SourceColumn = "JMENA_PK";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_JMENA_PK";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2;
            param.Size = 150;
            param.IsNullable = true;
            param.SourceColumn = "JMENA_PK";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "IsNull_POPIS";
            param.DbType = global::System.Data.DbType.Int32;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Int32;
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "POPIS";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_POPIS";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "POPIS";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_ID_SETRENI";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "ID_SETRENI";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "IsNull_ID_SLUC";
            param.DbType = global::System.Data.DbType.Int32;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Int32;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "ID_SLUC";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_ID_SLUC";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "ID_SLUC";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitConnection() {
            this._connection = new global::Oracle.ManagedDataAccess.Client.OracleConnection();
            this._connection.ConnectionString = "DATA SOURCE=APOLO;USER ID=SETDOM";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitCommandCollection() {
            this._commandCollection = new global::Oracle.ManagedDataAccess.Client.OracleCommand[1];
            this._commandCollection[0] = new global::Oracle.ManagedDataAccess.Client.OracleCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT ID, JMENO, BLOKY_PK, JMENA_PK, POPIS, ID_SETRENI, ID_SLUC FROM SETDOM.B" +
                "DBCTABULKY";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(DataSet2.BDBCTABULKYDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual DataSet2.BDBCTABULKYDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            DataSet2.BDBCTABULKYDataTable dataTable = new DataSet2.BDBCTABULKYDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(DataSet2.BDBCTABULKYDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(DataSet2 dataSet) {
            return this.Adapter.Update(dataSet, "BDBCTABULKY");
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(decimal Original_ID, string Original_JMENO, decimal Original_BLOKY_PK, string Original_JMENA_PK, string Original_POPIS, decimal Original_ID_SETRENI, decimal? Original_ID_SLUC) {
            ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.DeleteCommand.Parameters[0])).Value = ((decimal)(Original_ID));
            if ((Original_JMENO == null)) {
                throw new global::System.ArgumentNullException("Original_JMENO");
            }
            else {
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.DeleteCommand.Parameters[1])).Value = ((string)(Original_JMENO));
            }
            ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.DeleteCommand.Parameters[2])).Value = ((decimal)(Original_BLOKY_PK));
            if ((Original_JMENA_PK == null)) {
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = ((object)(1));
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = ((object)(0));
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = ((string)(Original_JMENA_PK));
            }
            if ((Original_POPIS == null)) {
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = ((object)(1));
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = ((object)(0));
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = ((string)(Original_POPIS));
            }
            ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = ((decimal)(Original_ID_SETRENI));
            if ((Original_ID_SLUC.HasValue == true)) {
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = ((object)(0));
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = ((decimal)(Original_ID_SLUC.Value));
            }
            else {
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = ((object)(1));
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.DeleteCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
            return returnValue;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(decimal ID, string JMENO, decimal BLOKY_PK, string JMENA_PK, string POPIS, decimal ID_SETRENI, decimal? ID_SLUC) {
            ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.InsertCommand.Parameters[0])).Value = ((decimal)(ID));
            if ((JMENO == null)) {
                throw new global::System.ArgumentNullException("JMENO");
            }
            else {
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = ((string)(JMENO));
            }
            ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = ((decimal)(BLOKY_PK));
            if ((JMENA_PK == null)) {
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = ((string)(JMENA_PK));
            }
            if ((POPIS == null)) {
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = ((string)(POPIS));
            }
            ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = ((decimal)(ID_SETRENI));
            if ((ID_SLUC.HasValue == true)) {
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = ((decimal)(ID_SLUC.Value));
            }
            else {
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            return returnValue;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(decimal ID, string JMENO, decimal BLOKY_PK, string JMENA_PK, string POPIS, decimal ID_SETRENI, decimal? ID_SLUC, decimal Original_ID, string Original_JMENO, decimal Original_BLOKY_PK, string Original_JMENA_PK, string Original_POPIS, decimal Original_ID_SETRENI, decimal? Original_ID_SLUC) {
            ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.UpdateCommand.Parameters[0])).Value = ((decimal)(ID));
            if ((JMENO == null)) {
                throw new global::System.ArgumentNullException("JMENO");
            }
            else {
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = ((string)(JMENO));
            }
            ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = ((decimal)(BLOKY_PK));
            if ((JMENA_PK == null)) {
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = ((string)(JMENA_PK));
            }
            if ((POPIS == null)) {
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = ((string)(POPIS));
            }
            ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = ((decimal)(ID_SETRENI));
            if ((ID_SLUC.HasValue == true)) {
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = ((decimal)(ID_SLUC.Value));
            }
            else {
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = ((decimal)(Original_ID));
            if ((Original_JMENO == null)) {
                throw new global::System.ArgumentNullException("Original_JMENO");
            }
            else {
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = ((string)(Original_JMENO));
            }
            ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = ((decimal)(Original_BLOKY_PK));
            if ((Original_JMENA_PK == null)) {
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = ((object)(1));
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = ((object)(0));
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = ((string)(Original_JMENA_PK));
            }
            if ((Original_POPIS == null)) {
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = ((object)(1));
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = ((object)(0));
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = ((string)(Original_POPIS));
            }
            ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = ((decimal)(Original_ID_SETRENI));
            if ((Original_ID_SLUC.HasValue == true)) {
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = ((object)(0));
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = ((decimal)(Original_ID_SLUC.Value));
            }
            else {
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = ((object)(1));
                ((global::Oracle.ManagedDataAccess.Client.OracleParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            return returnValue;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(string JMENO, decimal BLOKY_PK, string JMENA_PK, string POPIS, decimal ID_SETRENI, decimal? ID_SLUC, decimal Original_ID, string Original_JMENO, decimal Original_BLOKY_PK, string Original_JMENA_PK, string Original_POPIS, decimal Original_ID_SETRENI, decimal? Original_ID_SLUC) {
            return this.Update(Original_ID, JMENO, BLOKY_PK, JMENA_PK, POPIS, ID_SETRENI, ID_SLUC, Original_ID, Original_JMENO, Original_BLOKY_PK, Original_JMENA_PK, Original_POPIS, Original_ID_SETRENI, Original_ID_SLUC);
        }
    }
}

#pragma warning restore 1591
