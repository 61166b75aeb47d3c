#pragma warning disable 1591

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
    public class BDBC_CATEGORYTableAdapter : global::System.ComponentModel.Component {
        
        private global::Oracle.ManagedDataAccess.Client.OracleDataAdapter _adapter;
        
        private global::Oracle.ManagedDataAccess.Client.OracleConnection _connection;
        
        private global::Oracle.ManagedDataAccess.Client.OracleTransaction _transaction;
        
        private global::Oracle.ManagedDataAccess.Client.OracleCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public BDBC_CATEGORYTableAdapter() {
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
            tableMapping.DataSetTable = "BDBC_CATEGORY";
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("ID_POPIS", "ID_POPIS");
            tableMapping.ColumnMappings.Add("ORDERX", "ORDERX");
            tableMapping.ColumnMappings.Add("TEXT", "TEXT");
            tableMapping.ColumnMappings.Add("FILTER", "FILTER");
            tableMapping.ColumnMappings.Add("ISEXCLUSIVE", "ISEXCLUSIVE");
            tableMapping.ColumnMappings.Add("NUMBERX", "NUMBERX");
            tableMapping.ColumnMappings.Add("REQUIRESCOMMENT", "REQUIRESCOMMENT");
            tableMapping.ColumnMappings.Add("COMMENTS", "COMMENTS");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::Oracle.ManagedDataAccess.Client.OracleCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM \"SETDOM\".\"BDBC_CATEGORY\" WHERE ((\"ID\" = :Original_ID) AND (\"ID_POPI" +
                "S\" = :Original_ID_POPIS) AND (\"ORDERX\" = :Original_ORDERX) AND (\"TEXT\" = :Original_T" +
                "EXT) AND ((:IsNull_FILTER = 1 AND \"FILTER\" IS NULL) OR (\"FILTER\" = :Original_FILTE" +
                "R)) AND (\"ISEXCLUSIVE\" = :Original_ISEXCLUSIVE) AND (\"NUMBERX\" = :Original_NUMBERX" +
                ") AND (\"REQUIRESCOMMENT\" = :Original_REQUIRESCOMMENT) AND ((:IsNull_COMMENTS = 1 AN" +
                "D \"COMMENTS\" IS NULL) OR (\"COMMENTS\" = :Original_COMMENTS)))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            global::Oracle.ManagedDataAccess.Client.OracleParameter parameter = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            parameter.ParameterName = "Original_ID";
            parameter.DbType = global::System.Data.DbType.Decimal;
            parameter.OracleDbTypeEx = Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            parameter.Size = 22;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ID";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            parameter.ParameterName = "Original_ID_POPIS";
            parameter.DbType = global::System.Data.DbType.Decimal;
            parameter.OracleDbTypeEx = Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            parameter.Size = 22;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ID_POPIS";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            parameter.ParameterName = "Original_ORDERX";
            parameter.DbType = global::System.Data.DbType.Decimal;
            parameter.OracleDbTypeEx = Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            parameter.Size = 22;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ORDERX";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            parameter.ParameterName = "Original_TEXT";
            parameter.OracleDbTypeEx = Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            parameter.Size = 2000;
            parameter.IsNullable = true;
            parameter.SourceColumn = "TEXT";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            parameter.ParameterName = "IsNull_FILTER";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.OracleDbTypeEx = Oracle.ManagedDataAccess.Client.OracleDbType.Int32;
            parameter.Size = 2000;
            parameter.IsNullable = true;
            parameter.SourceColumn = "FILTER";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            parameter.ParameterName = "Original_FILTER";
            parameter.OracleDbTypeEx = Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            parameter.Size = 2000;
            parameter.IsNullable = true;
            parameter.SourceColumn = "FILTER";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            parameter.ParameterName = "Original_ISEXCLUSIVE";
            parameter.DbType = global::System.Data.DbType.Int16;
            parameter.OracleDbTypeEx = Oracle.ManagedDataAccess.Client.OracleDbType.Int16;
            parameter.Size = 22;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ISEXCLUSIVE";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            parameter.ParameterName = "Original_NUMBERX";
            parameter.DbType = global::System.Data.DbType.Decimal;
            parameter.OracleDbTypeEx = Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            parameter.Size = 22;
            parameter.IsNullable = true;
            parameter.SourceColumn = "NUMBERX";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            parameter.ParameterName = "Original_REQUIRESCOMMENT";
            parameter.DbType = global::System.Data.DbType.Int16;
            parameter.OracleDbTypeEx = Oracle.ManagedDataAccess.Client.OracleDbType.Int16;
            parameter.Size = 22;
            parameter.IsNullable = true;
            parameter.SourceColumn = "REQUIRESCOMMENT";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            parameter.ParameterName = "IsNull_COMMENTS";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.OracleDbTypeEx = Oracle.ManagedDataAccess.Client.OracleDbType.Int32;
            parameter.Size = 255;
            parameter.IsNullable = true;
            parameter.SourceColumn = "COMMENTS";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            parameter.ParameterName = "Original_COMMENTS";
            parameter.OracleDbTypeEx = Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            parameter.Size = 255;
            parameter.IsNullable = true;
            parameter.SourceColumn = "COMMENTS";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            this._adapter.InsertCommand = new global::Oracle.ManagedDataAccess.Client.OracleCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO \"SETDOM\".\"BDBC_CATEGORY\" (\"ID\", \"ID_POPIS\", \"ORDERX\", \"TEXT\", \"FILTE" +
                "R\", \"ISEXCLUSIVE\", \"NUMBERX\", \"REQUIRESCOMMENT\", \"COMMENTS\") VALUES (:ID, :ID_POP" +
                "IS, :ORDERX, :TEXT, :FILTER, :ISEXCLUSIVE, :NUMBERX, :REQUIRESCOMMENT, :COMMENTS)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            parameter = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            parameter.ParameterName = "ID";
            parameter.DbType = global::System.Data.DbType.Decimal;
            parameter.OracleDbTypeEx = Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            parameter.Size = 22;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ID";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            parameter.ParameterName = "ID_POPIS";
            parameter.DbType = global::System.Data.DbType.Decimal;
            parameter.OracleDbTypeEx = Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            parameter.Size = 22;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ID_POPIS";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            parameter.ParameterName = "ORDERX";
            parameter.DbType = global::System.Data.DbType.Decimal;
            parameter.OracleDbTypeEx = Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            parameter.Size = 22;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ORDERX";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            parameter.ParameterName = "TEXT";
            parameter.OracleDbTypeEx = Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            parameter.Size = 2000;
            parameter.IsNullable = true;
            parameter.SourceColumn = "TEXT";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            parameter.ParameterName = "FILTER";
            parameter.OracleDbTypeEx = Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            parameter.Size = 2000;
            parameter.IsNullable = true;
            parameter.SourceColumn = "FILTER";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            parameter.ParameterName = "ISEXCLUSIVE";
            parameter.DbType = global::System.Data.DbType.Int16;
            parameter.OracleDbTypeEx = Oracle.ManagedDataAccess.Client.OracleDbType.Int16;
            parameter.Size = 22;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ISEXCLUSIVE";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            parameter.ParameterName = "NUMBERX";
            parameter.DbType = global::System.Data.DbType.Decimal;
            parameter.OracleDbTypeEx = Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            parameter.Size = 22;
            parameter.IsNullable = true;
            parameter.SourceColumn = "NUMBERX";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            parameter.ParameterName = "REQUIRESCOMMENT";
            parameter.DbType = global::System.Data.DbType.Int16;
            parameter.OracleDbTypeEx = Oracle.ManagedDataAccess.Client.OracleDbType.Int16;
            parameter.Size = 22;
            parameter.IsNullable = true;
            parameter.SourceColumn = "REQUIRESCOMMENT";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            parameter.ParameterName = "COMMENTS";
            parameter.OracleDbTypeEx = Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            parameter.Size = 255;
            parameter.IsNullable = true;
            parameter.SourceColumn = "COMMENTS";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            this._adapter.UpdateCommand = new global::Oracle.ManagedDataAccess.Client.OracleCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = @"UPDATE ""SETDOM"".""BDBC_CATEGORY"" SET ""ID"" = :ID, ""ID_POPIS"" = :ID_POPIS, ""ORDERX"" = :ORDERX, ""TEXT"" = :TEXT, ""FILTER"" = :FILTER, ""ISEXCLUSIVE"" = :ISEXCLUSIVE, ""NUMBERX"" = :NUMBERX, ""REQUIRESCOMMENT"" = :REQUIRESCOMMENT, ""COMMENTS"" = :COMMENTS WHERE ((""ID"" = :Original_ID) AND (""ID_POPIS"" = :Original_ID_POPIS) AND (""ORDERX"" = :Original_ORDERX) AND (""TEXT"" = :Original_TEXT) AND ((:IsNull_FILTER = 1 AND ""FILTER"" IS NULL) OR (""FILTER"" = :Original_FILTER)) AND (""ISEXCLUSIVE"" = :Original_ISEXCLUSIVE) AND (""NUMBERX"" = :Original_NUMBERX) AND (""REQUIRESCOMMENT"" = :Original_REQUIRESCOMMENT) AND ((:IsNull_COMMENTS = 1 AND ""COMMENTS"" IS NULL) OR (""COMMENTS"" = :Original_COMMENTS)))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            parameter = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            parameter.ParameterName = "ID";
            parameter.DbType = global::System.Data.DbType.Decimal;
            parameter.OracleDbTypeEx = Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            parameter.Size = 22;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ID";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            parameter.ParameterName = "ID_POPIS";
            parameter.DbType = global::System.Data.DbType.Decimal;
            parameter.OracleDbTypeEx = Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            parameter.Size = 22;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ID_POPIS";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            parameter.ParameterName = "ORDERX";
            parameter.DbType = global::System.Data.DbType.Decimal;
            parameter.OracleDbTypeEx = Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            parameter.Size = 22;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ORDERX";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            parameter.ParameterName = "TEXT";
            parameter.OracleDbTypeEx = Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            parameter.Size = 2000;
            parameter.IsNullable = true;
            parameter.SourceColumn = "TEXT";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            parameter.ParameterName = "FILTER";
            parameter.OracleDbTypeEx = Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            parameter.Size = 2000;
            parameter.IsNullable = true;
            parameter.SourceColumn = "FILTER";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            parameter.ParameterName = "ISEXCLUSIVE";
            parameter.DbType = global::System.Data.DbType.Int16;
            parameter.OracleDbTypeEx = Oracle.ManagedDataAccess.Client.OracleDbType.Int16;
            parameter.Size = 22;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ISEXCLUSIVE";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            parameter.ParameterName = "NUMBERX";
            parameter.DbType = global::System.Data.DbType.Decimal;
            parameter.OracleDbTypeEx = Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            parameter.Size = 22;
            parameter.IsNullable = true;
            parameter.SourceColumn = "NUMBERX";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            parameter.ParameterName = "REQUIRESCOMMENT";
            parameter.DbType = global::System.Data.DbType.Int16;
            parameter.OracleDbTypeEx = Oracle.ManagedDataAccess.Client.OracleDbType.Int16;
            parameter.Size = 22;
            parameter.IsNullable = true;
            parameter.SourceColumn = "REQUIRESCOMMENT";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            parameter.ParameterName = "COMMENTS";
            parameter.OracleDbTypeEx = Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            parameter.Size = 255;
            parameter.IsNullable = true;
            parameter.SourceColumn = "COMMENTS";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            parameter.ParameterName = "Original_ID";
            parameter.DbType = global::System.Data.DbType.Decimal;
            parameter.OracleDbTypeEx = Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            parameter.Size = 22;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ID";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            parameter.ParameterName = "Original_ID_POPIS";
            parameter.DbType = global::System.Data.DbType.Decimal;
            parameter.OracleDbTypeEx = Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            parameter.Size = 22;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ID_POPIS";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            parameter.ParameterName = "Original_ORDERX";
            parameter.DbType = global::System.Data.DbType.Decimal;
            parameter.OracleDbTypeEx = Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            parameter.Size = 22;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ORDERX";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            parameter.ParameterName = "Original_TEXT";
            parameter.OracleDbTypeEx = Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            parameter.Size = 2000;
            parameter.IsNullable = true;
            parameter.SourceColumn = "TEXT";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            parameter.ParameterName = "IsNull_FILTER";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.OracleDbTypeEx = Oracle.ManagedDataAccess.Client.OracleDbType.Int32;
            parameter.Size = 2000;
            parameter.IsNullable = true;
            parameter.SourceColumn = "FILTER";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            parameter.ParameterName = "Original_FILTER";
            parameter.OracleDbTypeEx = Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            parameter.Size = 2000;
            parameter.IsNullable = true;
            parameter.SourceColumn = "FILTER";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            parameter.ParameterName = "Original_ISEXCLUSIVE";
            parameter.DbType = global::System.Data.DbType.Int16;
            parameter.OracleDbTypeEx = Oracle.ManagedDataAccess.Client.OracleDbType.Int16;
            parameter.Size = 22;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ISEXCLUSIVE";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            parameter.ParameterName = "Original_NUMBERX";
            parameter.DbType = global::System.Data.DbType.Decimal;
            parameter.OracleDbTypeEx = Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            parameter.Size = 22;
            parameter.IsNullable = true;
            parameter.SourceColumn = "NUMBERX";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            parameter.ParameterName = "Original_REQUIRESCOMMENT";
            parameter.DbType = global::System.Data.DbType.Int16;
            parameter.OracleDbTypeEx = Oracle.ManagedDataAccess.Client.OracleDbType.Int16;
            parameter.Size = 22;
            parameter.IsNullable = true;
            parameter.SourceColumn = "REQUIRESCOMMENT";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            parameter.ParameterName = "IsNull_COMMENTS";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.OracleDbTypeEx = Oracle.ManagedDataAccess.Client.OracleDbType.Int32;
            parameter.Size = 255;
            parameter.IsNullable = true;
            parameter.SourceColumn = "COMMENTS";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            parameter.ParameterName = "Original_COMMENTS";
            parameter.OracleDbTypeEx = Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            parameter.Size = 255;
            parameter.IsNullable = true;
            parameter.SourceColumn = "COMMENTS";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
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
            this._commandCollection[0].CommandText = "SELECT ID, ID_POPIS, ORDERX, TEXT, FILTER, ISEXCLUSIVE, NUMBERX, REQUIRESCOMMENT, C" +
                "OMMENTS FROM SETDOM.BDBC_CATEGORY";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(DataSet2.BDBC_CATEGORYDataTable dataTable) {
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
        public virtual DataSet2.BDBC_CATEGORYDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            DataSet2.BDBC_CATEGORYDataTable dataTable = new DataSet2.BDBC_CATEGORYDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(DataSet2.BDBC_CATEGORYDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(DataSet2 dataSet) {
            return this.Adapter.Update(dataSet, "BDBC_CATEGORY");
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
        public virtual int Delete(decimal Original_ID, decimal Original_ID_POPIS, decimal Original_ORDERX, string Original_TEXT, string Original_FILTER, short Original_ISEXCLUSIVE, decimal Original_NUMBERX, short Original_REQUIRESCOMMENT, string Original_COMMENTS) {
            this.Adapter.DeleteCommand.Parameters[0].Value = ((decimal)(Original_ID));
            this.Adapter.DeleteCommand.Parameters[1].Value = ((decimal)(Original_ID_POPIS));
            this.Adapter.DeleteCommand.Parameters[2].Value = ((decimal)(Original_ORDERX));
            if ((Original_TEXT == null)) {
                throw new global::System.ArgumentNullException("Original_TEXT");
            }
            else {
                this.Adapter.DeleteCommand.Parameters[3].Value = ((string)(Original_TEXT));
            }
            if ((Original_FILTER == null)) {
                this.Adapter.DeleteCommand.Parameters[4].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[4].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[5].Value = ((string)(Original_FILTER));
            }
            this.Adapter.DeleteCommand.Parameters[6].Value = ((short)(Original_ISEXCLUSIVE));
            this.Adapter.DeleteCommand.Parameters[7].Value = ((decimal)(Original_NUMBERX));
            this.Adapter.DeleteCommand.Parameters[8].Value = ((short)(Original_REQUIRESCOMMENT));
            if ((Original_COMMENTS == null)) {
                this.Adapter.DeleteCommand.Parameters[9].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[9].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[10].Value = ((string)(Original_COMMENTS));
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
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(decimal ID, decimal ID_POPIS, decimal ORDERX, string TEXT, string FILTER, short ISEXCLUSIVE, decimal NUMBERX, short REQUIRESCOMMENT, string COMMENTS) {
            this.Adapter.InsertCommand.Parameters[0].Value = ((decimal)(ID));
            this.Adapter.InsertCommand.Parameters[1].Value = ((decimal)(ID_POPIS));
            this.Adapter.InsertCommand.Parameters[2].Value = ((decimal)(ORDERX));
            if ((TEXT == null)) {
                throw new global::System.ArgumentNullException("TEXT");
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = ((string)(TEXT));
            }
            if ((FILTER == null)) {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = ((string)(FILTER));
            }
            this.Adapter.InsertCommand.Parameters[5].Value = ((short)(ISEXCLUSIVE));
            this.Adapter.InsertCommand.Parameters[6].Value = ((decimal)(NUMBERX));
            this.Adapter.InsertCommand.Parameters[7].Value = ((short)(REQUIRESCOMMENT));
            if ((COMMENTS == null)) {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = ((string)(COMMENTS));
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
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(decimal ID, decimal ID_POPIS, decimal ORDERX, string TEXT, string FILTER, short ISEXCLUSIVE, decimal NUMBERX, short REQUIRESCOMMENT, string COMMENTS, decimal Original_ID, decimal Original_ID_POPIS, decimal Original_ORDERX, string Original_TEXT, string Original_FILTER, short Original_ISEXCLUSIVE, decimal Original_NUMBERX, short Original_REQUIRESCOMMENT, string Original_COMMENTS) {
            this.Adapter.UpdateCommand.Parameters[0].Value = ((decimal)(ID));
            this.Adapter.UpdateCommand.Parameters[1].Value = ((decimal)(ID_POPIS));
            this.Adapter.UpdateCommand.Parameters[2].Value = ((decimal)(ORDERX));
            if ((TEXT == null)) {
                throw new global::System.ArgumentNullException("TEXT");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((string)(TEXT));
            }
            if ((FILTER == null)) {
                this.Adapter.UpdateCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((string)(FILTER));
            }
            this.Adapter.UpdateCommand.Parameters[5].Value = ((short)(ISEXCLUSIVE));
            this.Adapter.UpdateCommand.Parameters[6].Value = ((decimal)(NUMBERX));
            this.Adapter.UpdateCommand.Parameters[7].Value = ((short)(REQUIRESCOMMENT));
            if ((COMMENTS == null)) {
                this.Adapter.UpdateCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((string)(COMMENTS));
            }
            this.Adapter.UpdateCommand.Parameters[9].Value = ((decimal)(Original_ID));
            this.Adapter.UpdateCommand.Parameters[10].Value = ((decimal)(Original_ID_POPIS));
            this.Adapter.UpdateCommand.Parameters[11].Value = ((decimal)(Original_ORDERX));
            if ((Original_TEXT == null)) {
                throw new global::System.ArgumentNullException("Original_TEXT");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((string)(Original_TEXT));
            }
            if ((Original_FILTER == null)) {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[14].Value = ((string)(Original_FILTER));
            }
            this.Adapter.UpdateCommand.Parameters[15].Value = ((short)(Original_ISEXCLUSIVE));
            this.Adapter.UpdateCommand.Parameters[16].Value = ((decimal)(Original_NUMBERX));
            this.Adapter.UpdateCommand.Parameters[17].Value = ((short)(Original_REQUIRESCOMMENT));
            if ((Original_COMMENTS == null)) {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[19].Value = ((string)(Original_COMMENTS));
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
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(decimal ID_POPIS, decimal ORDERX, string TEXT, string FILTER, short ISEXCLUSIVE, decimal NUMBERX, short REQUIRESCOMMENT, string COMMENTS, decimal Original_ID, decimal Original_ID_POPIS, decimal Original_ORDERX, string Original_TEXT, string Original_FILTER, short Original_ISEXCLUSIVE, decimal Original_NUMBERX, short Original_REQUIRESCOMMENT, string Original_COMMENTS) {
            return this.Update(Original_ID, ID_POPIS, ORDERX, TEXT, FILTER, ISEXCLUSIVE, NUMBERX, REQUIRESCOMMENT, COMMENTS, Original_ID, Original_ID_POPIS, Original_ORDERX, Original_TEXT, Original_FILTER, Original_ISEXCLUSIVE, Original_NUMBERX, Original_REQUIRESCOMMENT, Original_COMMENTS);
        }
    }
}

#pragma warning restore 1591
