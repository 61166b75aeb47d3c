namespace DrameDex.DataSet2TableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSD" +
        "esigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class BDBC_POPISYTableAdapter : global::System.ComponentModel.Component {
        
        private global::Oracle.ManagedDataAccess.Client.OracleDataAdapter _adapter;
        
        private global::Oracle.ManagedDataAccess.Client.OracleConnection _connection;
        
        private global::Oracle.ManagedDataAccess.Client.OracleTransaction _transaction;
        
        private global::Oracle.ManagedDataAccess.Client.OracleCommand[] _commandCollection;

        private bool _clearBeforeFill;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public BDBC_POPISYTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected internal  global::Oracle.ManagedDataAccess.Client.OracleDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal  global::Oracle.ManagedDataAccess.Client.OracleConnection Connection {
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
        internal  global::Oracle.ManagedDataAccess.Client.OracleTransaction Transaction {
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
        protected  global::Oracle.ManagedDataAccess.Client.OracleCommand[] CommandCollection {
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
            tableMapping.DataSetTable = "BDBC_POPISY";
            tableMapping.ColumnMappings.Add("VARIABLE", "VARIABLE");
            tableMapping.ColumnMappings.Add("ID_OBDOBI", "ID_OBDOBI");
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("CAPIDOTFILE", "CAPIDOTFILE");
            tableMapping.ColumnMappings.Add("BLBLAISEBLOCK", "BLBLAISEBLOCK");
            tableMapping.ColumnMappings.Add("BLDATATYPE", "BLDATATYPE");
            tableMapping.ColumnMappings.Add("BLDISPLAYDATATYPE", "BLDISPLAYDATATYPE");
            tableMapping.ColumnMappings.Add("BLBMIFILEORDER", "BLBMIFILEORDER");
            tableMapping.ColumnMappings.Add("IDQNNAIREQORDERQORDERMOTHER", "IDQNNAIREQORDERQORDERMOTHER");
            tableMapping.ColumnMappings.Add("IDQUESTIONNAIRE", "IDQUESTIONNAIRE");
            tableMapping.ColumnMappings.Add("QTYPE", "QTYPE");
            tableMapping.ColumnMappings.Add("ALLOWDK", "ALLOWDK");
            tableMapping.ColumnMappings.Add("ALLOWNA", "ALLOWNA");
            tableMapping.ColumnMappings.Add("ALLOWEMPTY", "ALLOWEMPTY");
            tableMapping.ColumnMappings.Add("CLASSNAME", "CLASSNAME");
            tableMapping.ColumnMappings.Add("CODEBOOK", "CODEBOOK");
            tableMapping.ColumnMappings.Add("DECIMALS", "DECIMALS");
            tableMapping.ColumnMappings.Add("LABEL", "LABEL");
            tableMapping.ColumnMappings.Add("LOWERBOUND", "LOWERBOUND");
            tableMapping.ColumnMappings.Add("LOWERDATEBOUND", "LOWERDATEBOUND");
            tableMapping.ColumnMappings.Add("NUMBERX", "NUMBERX");
            tableMapping.ColumnMappings.Add("NUMORDER", "NUMORDER");
            tableMapping.ColumnMappings.Add("PREFIX", "PREFIX");
            tableMapping.ColumnMappings.Add("STRINGLENGTH", "STRINGLENGTH");
            tableMapping.ColumnMappings.Add("UPPERBOUND", "UPPERBOUND");
            tableMapping.ColumnMappings.Add("UPPERDATEBOUND", "UPPERDATEBOUND");
            tableMapping.ColumnMappings.Add("VAR", "VAR");
            tableMapping.ColumnMappings.Add("DEFINITION", "DEFINITION");
            tableMapping.ColumnMappings.Add("CAPIWORDING", "CAPIWORDING");
            tableMapping.ColumnMappings.Add("FILTER", "FILTER");
            tableMapping.ColumnMappings.Add("NOTE", "NOTE");
            tableMapping.ColumnMappings.Add("WORDING", "WORDING");
            tableMapping.ColumnMappings.Add("COMMENTS", "COMMENTS");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::Oracle.ManagedDataAccess.Client.OracleCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = @"DELETE FROM ""SETDOM"".""BDBC_POPISY"" WHERE ((""VARIABLE"" = :Original_VARIABLE) AND (""ID_OBDOBI"" = :Original_ID_OBDOBI) AND (""ID"" = :Original_ID) AND (""CAPIDOTFILE"" = :Original_CAPIDOTFILE) AND (""BLBLAISEBLOCK"" = :Original_BLBLAISEBLOCK) AND (""BLDATATYPE"" = :Original_BLDATATYPE) AND (""BLDISPLAYDATATYPE"" = :Original_BLDISPLAYDATATYPE) AND (""BLBMIFILEORDER"" = :Original_BLBMIFILEORDER) AND (""IDQNNAIREQORDERQORDERMOTHER"" = :p2) AND (""IDQUESTIONNAIRE"" = :Original_IDQUESTIONNAIRE) AND (""QTYPE"" = :Original_QTYPE) AND (""ALLOWDK"" = :Original_ALLOWDK) AND (""ALLOWNA"" = :Original_ALLOWNA) AND (""ALLOWEMPTY"" = :Original_ALLOWEMPTY) AND ((:IsNull_CLASSNAME = 1 AND ""CLASSNAME"" IS NULL) OR (""CLASSNAME"" = :Original_CLASSNAME)) AND ((:IsNull_CODEBOOK = 1 AND ""CODEBOOK"" IS NULL) OR (""CODEBOOK"" = :Original_CODEBOOK)) AND ((:IsNull_DECIMALS = 1 AND ""DECIMALS"" IS NULL) OR (""DECIMALS"" = :Original_DECIMALS)) AND (""LABEL"" = :Original_LABEL) AND ((:IsNull_LOWERBOUND = 1 AND ""LOWERBOUND"" IS NULL) OR (""LOWERBOUND"" = :Original_LOWERBOUND)) AND ((:IsNull_LOWERDATEBOUND = 1 AND ""LOWERDATEBOUND"" IS NULL) OR (""LOWERDATEBOUND"" = :Original_LOWERDATEBOUND)) AND ((:IsNull_NUMBERX = 1 AND ""NUMBERX"" IS NULL) OR (""NUMBERX"" = :Original_NUMBERX)) AND ((:IsNull_NUMORDER = 1 AND ""NUMORDER"" IS NULL) OR (""NUMORDER"" = :Original_NUMORDER)) AND (""PREFIX"" = :Original_PREFIX) AND ((:IsNull_STRINGLENGTH = 1 AND ""STRINGLENGTH"" IS NULL) OR (""STRINGLENGTH"" = :Original_STRINGLENGTH)) AND ((:IsNull_UPPERBOUND = 1 AND ""UPPERBOUND"" IS NULL) OR (""UPPERBOUND"" = :Original_UPPERBOUND)) AND ((:IsNull_UPPERDATEBOUND = 1 AND ""UPPERDATEBOUND"" IS NULL) OR (""UPPERDATEBOUND"" = :Original_UPPERDATEBOUND)) AND (""VAR"" = :Original_VAR) AND ((:IsNull_FILTER = 1 AND ""FILTER"" IS NULL) OR (""FILTER"" = :Original_FILTER)) AND ((:IsNull_NOTE = 1 AND ""NOTE"" IS NULL) OR (""NOTE"" = :Original_NOTE)) AND ((:IsNull_COMMENTS = 1 AND ""COMMENTS"" IS NULL) OR (""COMMENTS"" = :Original_COMMENTS)))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            global::Oracle.ManagedDataAccess.Client.OracleParameter param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_VARIABLE";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2;
            param.Size = 200;
            param.IsNullable = true;
            param.SourceColumn = "VARIABLE";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_ID_OBDOBI";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "ID_OBDOBI";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_ID";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "ID";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_CAPIDOTFILE";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "CAPIDOTFILE";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_BLBLAISEBLOCK";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "BLBLAISEBLOCK";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_BLDATATYPE";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "BLDATATYPE";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_BLDISPLAYDATATYPE";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "BLDISPLAYDATATYPE";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_BLBMIFILEORDER";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "BLBMIFILEORDER";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "p2";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "IDQNNAIREQORDERQORDERMOTHER";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_IDQUESTIONNAIRE";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "IDQUESTIONNAIRE";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_QTYPE";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "QTYPE";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_ALLOWDK";
            param.DbType = global::System.Data.DbType.Int16;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Int16;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "ALLOWDK";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_ALLOWNA";
            param.DbType = global::System.Data.DbType.Int16;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Int16;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "ALLOWNA";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_ALLOWEMPTY";
            param.DbType = global::System.Data.DbType.Int16;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Int16;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "ALLOWEMPTY";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "IsNull_CLASSNAME";
            param.DbType = global::System.Data.DbType.Int32;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Int32;
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "CLASSNAME";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_CLASSNAME";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "CLASSNAME";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "IsNull_CODEBOOK";
            param.DbType = global::System.Data.DbType.Int32;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Int32;
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "CODEBOOK";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_CODEBOOK";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "CODEBOOK";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "IsNull_DECIMALS";
            param.DbType = global::System.Data.DbType.Int32;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Int32;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "DECIMALS";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_DECIMALS";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "DECIMALS";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_LABEL";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "LABEL";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "IsNull_LOWERBOUND";
            param.DbType = global::System.Data.DbType.Int32;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Int32;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "LOWERBOUND";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_LOWERBOUND";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "LOWERBOUND";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "IsNull_LOWERDATEBOUND";
            param.DbType = global::System.Data.DbType.Int32;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Int32;
            param.Size = 7;
            param.IsNullable = true;
            param.SourceColumn = "LOWERDATEBOUND";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_LOWERDATEBOUND";
            param.DbType = global::System.Data.DbType.Date;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Date;
            param.Size = 7;
            param.IsNullable = true;
            param.SourceColumn = "LOWERDATEBOUND";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "IsNull_NUMBERX";
            param.DbType = global::System.Data.DbType.Int32;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Int32;
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "NUMBERX";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_NUMBERX";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "NUMBERX";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "IsNull_NUMORDER";
            param.DbType = global::System.Data.DbType.Int32;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Int32;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "NUMORDER";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_NUMORDER";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "NUMORDER";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_PREFIX";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "PREFIX";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "IsNull_STRINGLENGTH";
            param.DbType = global::System.Data.DbType.Int32;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Int32;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "STRINGLENGTH";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_STRINGLENGTH";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "STRINGLENGTH";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "IsNull_UPPERBOUND";
            param.DbType = global::System.Data.DbType.Int32;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Int32;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "UPPERBOUND";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_UPPERBOUND";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "UPPERBOUND";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "IsNull_UPPERDATEBOUND";
            param.DbType = global::System.Data.DbType.Int32;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Int32;
            param.Size = 7;
            param.IsNullable = true;
            param.SourceColumn = "UPPERDATEBOUND";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_UPPERDATEBOUND";
            param.DbType = global::System.Data.DbType.Date;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Date;
            param.Size = 7;
            param.IsNullable = true;
            param.SourceColumn = "UPPERDATEBOUND";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_VAR";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "VAR";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "IsNull_FILTER";
            param.DbType = global::System.Data.DbType.Int32;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Int32;
            param.Size = 2000;
            param.IsNullable = true;
            param.SourceColumn = "FILTER";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_FILTER";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            param.Size = 2000;
            param.IsNullable = true;
            param.SourceColumn = "FILTER";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "IsNull_NOTE";
            param.DbType = global::System.Data.DbType.Int32;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Int32;
            param.Size = 2000;
            param.IsNullable = true;
            param.SourceColumn = "NOTE";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_NOTE";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            param.Size = 2000;
            param.IsNullable = true;
            param.SourceColumn = "NOTE";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "IsNull_COMMENTS";
            param.DbType = global::System.Data.DbType.Int32;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Int32;
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "COMMENTS";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_COMMENTS";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "COMMENTS";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            this._adapter.InsertCommand = new global::Oracle.ManagedDataAccess.Client.OracleCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO \"SETDOM\".\"BDBC_POPISY\" (\"VARIABLE\", \"ID_OBDOBI\", \"ID\", \"CAPIDOTFILE" +
                "\", \"BLBLAISEBLOCK\", \"BLDATATYPE\", \"BLDISPLAYDATATYPE\", \"BLBMIFILEORDER\", \"IDQNN" +
                "AIREQORDERQORDERMOTHER\", \"IDQUESTIONNAIRE\", \"QTYPE\", \"ALLOWDK\", \"ALLOWNA\", \"ALLO" +
                "WEMPTY\", \"CLASSNAME\", \"CODEBOOK\", \"DECIMALS\", \"LABEL\", \"LOWERBOUND\", \"LOWERDATEBOUN" +
                "D\", \"NUMBERX\", \"NUMORDER\", \"PREFIX\", \"STRINGLENGTH\", \"UPPERBOUND\", \"UPPERDATEBOUND" +
                "\", \"VAR\", \"DEFINITION\", \"CAPIWORDING\", \"FILTER\", \"NOTE\", \"WORDING\", \"COMMENTS" +
                "\") VALUES (:VARIABLE, :ID_OBDOBI, :ID, :CAPIDOTFILE, :BLBLAISEBLOCK, :BLDATATYP" +
                "E, :BLDISPLAYDATATYPE, :BLBMIFILEORDER, :p1, :IDQUESTIONNAIRE, :QTYPE, :ALLOWDK" +
                ", :ALLOWNA, :ALLOWEMPTY, :CLASSNAME, :CODEBOOK, :DECIMALS, :LABEL, :LOWERBOUND," +
                " :LOWERDATEBOUND, :NUMBERX, :NUMORDER, :PREFIX, :STRINGLENGTH, :UPPERBOUND, :UPP" +
                "ERDATEBOUND, :VAR, :DEFINITION, :CAPIWORDING, :FILTER, :NOTE, :WORDING, :COMMENT" +
                "S)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "VARIABLE";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2;
            param.Size = 200;
            param.IsNullable = true;
            param.SourceColumn = "VARIABLE";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "ID_OBDOBI";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "ID_OBDOBI";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "ID";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "ID";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "CAPIDOTFILE";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "CAPIDOTFILE";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "BLBLAISEBLOCK";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "BLBLAISEBLOCK";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "BLDATATYPE";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "BLDATATYPE";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "BLDISPLAYDATATYPE";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "BLDISPLAYDATATYPE";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "BLBMIFILEORDER";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "BLBMIFILEORDER";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "p1";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "IDQNNAIREQORDERQORDERMOTHER";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "IDQUESTIONNAIRE";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "IDQUESTIONNAIRE";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "QTYPE";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "QTYPE";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "ALLOWDK";
            param.DbType = global::System.Data.DbType.Int16;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Int16;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "ALLOWDK";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "ALLOWNA";
            param.DbType = global::System.Data.DbType.Int16;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Int16;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "ALLOWNA";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "ALLOWEMPTY";
            param.DbType = global::System.Data.DbType.Int16;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Int16;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "ALLOWEMPTY";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "CLASSNAME";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "CLASSNAME";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "CODEBOOK";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "CODEBOOK";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "DECIMALS";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "DECIMALS";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "LABEL";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "LABEL";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "LOWERBOUND";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "LOWERBOUND";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "LOWERDATEBOUND";
            param.DbType = global::System.Data.DbType.Date;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Date;
            param.Size = 7;
            param.IsNullable = true;
            param.SourceColumn = "LOWERDATEBOUND";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "NUMBERX";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "NUMBERX";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "NUMORDER";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "NUMORDER";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "PREFIX";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "PREFIX";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "STRINGLENGTH";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "STRINGLENGTH";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "UPPERBOUND";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "UPPERBOUND";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "UPPERDATEBOUND";
            param.DbType = global::System.Data.DbType.Date;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Date;
            param.Size = 7;
            param.IsNullable = true;
            param.SourceColumn = "UPPERDATEBOUND";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "VAR";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "VAR";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "DEFINITION";
            param.DbType = global::System.Data.DbType.Object;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Clob;
            param.Size = 2147483647;
            param.IsNullable = true;
            param.SourceColumn = "DEFINITION";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "CAPIWORDING";
            param.DbType = global::System.Data.DbType.Object;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Clob;
            param.Size = 2147483647;
            param.IsNullable = true;
            param.SourceColumn = "CAPIWORDING";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "FILTER";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            param.Size = 2000;
            param.IsNullable = true;
            param.SourceColumn = "FILTER";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "NOTE";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            param.Size = 2000;
            param.IsNullable = true;
            param.SourceColumn = "NOTE";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "WORDING";
            param.DbType = global::System.Data.DbType.Object;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Clob;
            param.Size = 2147483647;
            param.IsNullable = true;
            param.SourceColumn = "WORDING";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "COMMENTS";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "COMMENTS";
            this._adapter.InsertCommand.Parameters.Add(param);
            this._adapter.UpdateCommand = new global::Oracle.ManagedDataAccess.Client.OracleCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = @"UPDATE ""SETDOM"".""BDBC_POPISY"" SET ""VARIABLE"" = :VARIABLE, ""ID_OBDOBI"" = :ID_OBDOBI, ""ID"" = :ID, ""CAPIDOTFILE"" = :CAPIDOTFILE, ""BLBLAISEBLOCK"" = :BLBLAISEBLOCK, ""BLDATATYPE"" = :BLDATATYPE, ""BLDISPLAYDATATYPE"" = :BLDISPLAYDATATYPE, ""BLBMIFILEORDER"" = :BLBMIFILEORDER, ""IDQNNAIREQORDERQORDERMOTHER"" = :p1, ""IDQUESTIONNAIRE"" = :IDQUESTIONNAIRE, ""QTYPE"" = :QTYPE, ""ALLOWDK"" = :ALLOWDK, ""ALLOWNA"" = :ALLOWNA, ""ALLOWEMPTY"" = :ALLOWEMPTY, ""CLASSNAME"" = :CLASSNAME, ""CODEBOOK"" = :CODEBOOK, ""DECIMALS"" = :DECIMALS, ""LABEL"" = :LABEL, ""LOWERBOUND"" = :LOWERBOUND, ""LOWERDATEBOUND"" = :LOWERDATEBOUND, ""NUMBERX"" = :NUMBERX, ""NUMORDER"" = :NUMORDER, ""PREFIX"" = :PREFIX, ""STRINGLENGTH"" = :STRINGLENGTH, ""UPPERBOUND"" = :UPPERBOUND, ""UPPERDATEBOUND"" = :UPPERDATEBOUND, ""VAR"" = :VAR, ""DEFINITION"" = :DEFINITION, ""CAPIWORDING"" = :CAPIWORDING, ""FILTER"" = :FILTER, ""NOTE"" = :NOTE, ""WORDING"" = :WORDING, ""COMMENTS"" = :COMMENTS WHERE ((""VARIABLE"" = :Original_VARIABLE) AND (""ID_OBDOBI"" = :Original_ID_OBDOBI) AND (""ID"" = :Original_ID) AND (""CAPIDOTFILE"" = :Original_CAPIDOTFILE) AND (""BLBLAISEBLOCK"" = :Original_BLBLAISEBLOCK) AND (""BLDATATYPE"" = :Original_BLDATATYPE) AND (""BLDISPLAYDATATYPE"" = :Original_BLDISPLAYDATATYPE) AND (""BLBMIFILEORDER"" = :Original_BLBMIFILEORDER) AND (""IDQNNAIREQORDERQORDERMOTHER"" = :p2) AND (""IDQUESTIONNAIRE"" = :Original_IDQUESTIONNAIRE) AND (""QTYPE"" = :Original_QTYPE) AND (""ALLOWDK"" = :Original_ALLOWDK) AND (""ALLOWNA"" = :Original_ALLOWNA) AND (""ALLOWEMPTY"" = :Original_ALLOWEMPTY) AND ((:IsNull_CLASSNAME = 1 AND ""CLASSNAME"" IS NULL) OR (""CLASSNAME"" = :Original_CLASSNAME)) AND ((:IsNull_CODEBOOK = 1 AND ""CODEBOOK"" IS NULL) OR (""CODEBOOK"" = :Original_CODEBOOK)) AND ((:IsNull_DECIMALS = 1 AND ""DECIMALS"" IS NULL) OR (""DECIMALS"" = :Original_DECIMALS)) AND (""LABEL"" = :Original_LABEL) AND ((:IsNull_LOWERBOUND = 1 AND ""LOWERBOUND"" IS NULL) OR (""LOWERBOUND"" = :Original_LOWERBOUND)) AND ((:IsNull_LOWERDATEBOUND = 1 AND ""LOWERDATEBOUND"" IS NULL) OR (""LOWERDATEBOUND"" = :Original_LOWERDATEBOUND)) AND ((:IsNull_NUMBERX = 1 AND ""NUMBERX"" IS NULL) OR (""NUMBERX"" = :Original_NUMBERX)) AND ((:IsNull_NUMORDER = 1 AND ""NUMORDER"" IS NULL) OR (""NUMORDER"" = :Original_NUMORDER)) AND (""PREFIX"" = :Original_PREFIX) AND ((:IsNull_STRINGLENGTH = 1 AND ""STRINGLENGTH"" IS NULL) OR (""STRINGLENGTH"" = :Original_STRINGLENGTH)) AND ((:IsNull_UPPERBOUND = 1 AND ""UPPERBOUND"" IS NULL) OR (""UPPERBOUND"" = :Original_UPPERBOUND)) AND ((:IsNull_UPPERDATEBOUND = 1 AND ""UPPERDATEBOUND"" IS NULL) OR (""UPPERDATEBOUND"" = :Original_UPPERDATEBOUND)) AND (""VAR"" = :Original_VAR) AND ((:IsNull_FILTER = 1 AND ""FILTER"" IS NULL) OR (""FILTER"" = :Original_FILTER)) AND ((:IsNull_NOTE = 1 AND ""NOTE"" IS NULL) OR (""NOTE"" = :Original_NOTE)) AND ((:IsNull_COMMENTS = 1 AND ""COMMENTS"" IS NULL) OR (""COMMENTS"" = :Original_COMMENTS)))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "VARIABLE";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2;
            param.Size = 200;
            param.IsNullable = true;
            param.SourceColumn = "VARIABLE";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "ID_OBDOBI";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "ID_OBDOBI";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "ID";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "ID";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "CAPIDOTFILE";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "CAPIDOTFILE";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "BLBLAISEBLOCK";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "BLBLAISEBLOCK";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "BLDATATYPE";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "BLDATATYPE";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "BLDISPLAYDATATYPE";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "BLDISPLAYDATATYPE";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "BLBMIFILEORDER";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "BLBMIFILEORDER";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "p1";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "IDQNNAIREQORDERQORDERMOTHER";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "IDQUESTIONNAIRE";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "IDQUESTIONNAIRE";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "QTYPE";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "QTYPE";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "ALLOWDK";
            param.DbType = global::System.Data.DbType.Int16;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Int16;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "ALLOWDK";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "ALLOWNA";
            param.DbType = global::System.Data.DbType.Int16;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Int16;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "ALLOWNA";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "ALLOWEMPTY";
            param.DbType = global::System.Data.DbType.Int16;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Int16;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "ALLOWEMPTY";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "CLASSNAME";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "CLASSNAME";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "CODEBOOK";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "CODEBOOK";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "DECIMALS";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "DECIMALS";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "LABEL";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "LABEL";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "LOWERBOUND";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "LOWERBOUND";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "LOWERDATEBOUND";
            param.DbType = global::System.Data.DbType.Date;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Date;
            param.Size = 7;
            param.IsNullable = true;
            param.SourceColumn = "LOWERDATEBOUND";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "NUMBERX";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "NUMBERX";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "NUMORDER";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "NUMORDER";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "PREFIX";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "PREFIX";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "STRINGLENGTH";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "STRINGLENGTH";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "UPPERBOUND";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "UPPERBOUND";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "UPPERDATEBOUND";
            param.DbType = global::System.Data.DbType.Date;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Date;
            param.Size = 7;
            param.IsNullable = true;
            param.SourceColumn = "UPPERDATEBOUND";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "VAR";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "VAR";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "DEFINITION";
            param.DbType = global::System.Data.DbType.Object;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Clob;
            param.Size = 2147483647;
            param.IsNullable = true;
            param.SourceColumn = "DEFINITION";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "CAPIWORDING";
            param.DbType = global::System.Data.DbType.Object;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Clob;
            param.Size = 2147483647;
            param.IsNullable = true;
            param.SourceColumn = "CAPIWORDING";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "FILTER";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            param.Size = 2000;
            param.IsNullable = true;
            param.SourceColumn = "FILTER";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "NOTE";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            param.Size = 2000;
            param.IsNullable = true;
            param.SourceColumn = "NOTE";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "WORDING";
            param.DbType = global::System.Data.DbType.Object;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Clob;
            param.Size = 2147483647;
            param.IsNullable = true;
            param.SourceColumn = "WORDING";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "COMMENTS";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "COMMENTS";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_VARIABLE";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2;
            param.Size = 200;
            param.IsNullable = true;
            param.SourceColumn = "VARIABLE";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_ID_OBDOBI";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "ID_OBDOBI";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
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
            param.ParameterName = "Original_CAPIDOTFILE";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "CAPIDOTFILE";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_BLBLAISEBLOCK";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "BLBLAISEBLOCK";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_BLDATATYPE";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "BLDATATYPE";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_BLDISPLAYDATATYPE";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "BLDISPLAYDATATYPE";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_BLBMIFILEORDER";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "BLBMIFILEORDER";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "p2";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "IDQNNAIREQORDERQORDERMOTHER";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_IDQUESTIONNAIRE";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "IDQUESTIONNAIRE";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_QTYPE";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "QTYPE";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_ALLOWDK";
            param.DbType = global::System.Data.DbType.Int16;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Int16;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "ALLOWDK";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_ALLOWNA";
            param.DbType = global::System.Data.DbType.Int16;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Int16;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "ALLOWNA";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_ALLOWEMPTY";
            param.DbType = global::System.Data.DbType.Int16;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Int16;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "ALLOWEMPTY";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "IsNull_CLASSNAME";
            param.DbType = global::System.Data.DbType.Int32;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Int32;
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "CLASSNAME";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_CLASSNAME";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "CLASSNAME";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "IsNull_CODEBOOK";
            param.DbType = global::System.Data.DbType.Int32;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Int32;
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "CODEBOOK";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_CODEBOOK";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "CODEBOOK";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "IsNull_DECIMALS";
            param.DbType = global::System.Data.DbType.Int32;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Int32;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "DECIMALS";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_DECIMALS";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "DECIMALS";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_LABEL";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "LABEL";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "IsNull_LOWERBOUND";
            param.DbType = global::System.Data.DbType.Int32;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Int32;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "LOWERBOUND";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_LOWERBOUND";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "LOWERBOUND";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "IsNull_LOWERDATEBOUND";
            param.DbType = global::System.Data.DbType.Int32;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Int32;
            param.Size = 7;
            param.IsNullable = true;
            param.SourceColumn = "LOWERDATEBOUND";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_LOWERDATEBOUND";
            param.DbType = global::System.Data.DbType.Date;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Date;
            param.Size = 7;
            param.IsNullable = true;
            param.SourceColumn = "LOWERDATEBOUND";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "IsNull_NUMBERX";
            param.DbType = global::System.Data.DbType.Int32;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Int32;
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "NUMBERX";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_NUMBERX";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "NUMBERX";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "IsNull_NUMORDER";
            param.DbType = global::System.Data.DbType.Int32;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Int32;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "NUMORDER";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_NUMORDER";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "NUMORDER";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_PREFIX";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "PREFIX";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "IsNull_STRINGLENGTH";
            param.DbType = global::System.Data.DbType.Int32;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Int32;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "STRINGLENGTH";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_STRINGLENGTH";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "STRINGLENGTH";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "IsNull_UPPERBOUND";
            param.DbType = global::System.Data.DbType.Int32;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Int32;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "UPPERBOUND";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_UPPERBOUND";
            param.DbType = global::System.Data.DbType.Decimal;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
            param.Size = 22;
            param.IsNullable = true;
            param.SourceColumn = "UPPERBOUND";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "IsNull_UPPERDATEBOUND";
            param.DbType = global::System.Data.DbType.Int32;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Int32;
            param.Size = 7;
            param.IsNullable = true;
            param.SourceColumn = "UPPERDATEBOUND";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_UPPERDATEBOUND";
            param.DbType = global::System.Data.DbType.Date;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Date;
            param.Size = 7;
            param.IsNullable = true;
            param.SourceColumn = "UPPERDATEBOUND";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_VAR";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "VAR";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "IsNull_FILTER";
            param.DbType = global::System.Data.DbType.Int32;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Int32;
            param.Size = 2000;
            param.IsNullable = true;
            param.SourceColumn = "FILTER";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_FILTER";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            param.Size = 2000;
            param.IsNullable = true;
            param.SourceColumn = "FILTER";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "IsNull_NOTE";
            param.DbType = global::System.Data.DbType.Int32;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Int32;
            param.Size = 2000;
            param.IsNullable = true;
            param.SourceColumn = "NOTE";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_NOTE";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            param.Size = 2000;
            param.IsNullable = true;
            param.SourceColumn = "NOTE";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "IsNull_COMMENTS";
            param.DbType = global::System.Data.DbType.Int32;
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.Int32;
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "COMMENTS";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::Oracle.ManagedDataAccess.Client.OracleParameter();
            param.ParameterName = "Original_COMMENTS";
            param.OracleDbTypeEx = global::Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
            param.Size = 255;
            param.IsNullable = true;
            param.SourceColumn = "COMMENTS";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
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
            this._commandCollection[0].CommandText = "SELECT VARIABLE, ID_OBDOBI, ID, CAPIDOTFILE, BLBLAISEBLOCK, BLDATATYPE, BLDISPLAYD" +
                "ATATYPE, BLBMIFILEORDER, IDQNNAIREQORDERQORDERMOTHER, IDQUESTIONNAIRE, QTYPE, ALL" +
                "OWDK, ALLOWNA, ALLOWEMPTY, CLASSNAME, CODEBOOK, DECIMALS, LABEL, LOWERBOUND, LOWE" +
                "RDATEBOUND, NUMBERX, NUMORDER, PREFIX, STRINGLENGTH, UPPERBOUND, UPPERDATEBOUND," +
                " VAR, DEFINITION, CAPIWORDING, FILTER, NOTE, WORDING, COMMENTS FROM SETDOM.BDBC_" +
                "POPISY";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(DataSet2.BDBC_POPISYDataTable dataTable) {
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
        public virtual DataSet2.BDBC_POPISYDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            DataSet2.BDBC_POPISYDataTable dataTable = new DataSet2.BDBC_POPISYDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(DataSet2.BDBC_POPISYDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(DataSet2 dataSet) {
            return this.Adapter.Update(dataSet, "BDBC_POPISY");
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
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Delete(string Original_VARIABLE, decimal Original_ID_OBDOBI, decimal Original_ID, string Original_CAPIDOTFILE, string Original_BLBLAISEBLOCK, string Original_BLDATATYPE, string Original_BLDISPLAYDATATYPE, decimal Original_BLBMIFILEORDER, string p2, decimal Original_IDQUESTIONNAIRE, decimal Original_QTYPE, short Original_ALLOWDK, short Original_ALLOWNA, short Original_ALLOWEMPTY, string Original_CLASSNAME, string Original_CODEBOOK, global::System.Nullable<decimal> Original_DECIMALS, string Original_LABEL, global::System.Nullable<decimal> Original_LOWERBOUND, global::System.Nullable<global::System.DateTime> Original_LOWERDATEBOUND, string Original_NUMBERX, global::System.Nullable<decimal> Original_NUMORDER, string Original_PREFIX, global::System.Nullable<decimal> Original_STRINGLENGTH, global::System.Nullable<decimal> Original_UPPERBOUND, global::System.Nullable<global::System.DateTime> Original_UPPERDATEBOUND, string Original_VAR, string Original_FILTER, string Original_NOTE, string Original_COMMENTS) {
            if ((Original_VARIABLE == null)) {
                throw new global::System.ArgumentNullException("Original_VARIABLE");
            }
            else {
                this.Adapter.DeleteCommand.Parameters[0].Value = ((string)(Original_VARIABLE));
            }
            this.Adapter.DeleteCommand.Parameters[1].Value = ((decimal)(Original_ID_OBDOBI));
            this.Adapter.DeleteCommand.Parameters[2].Value = ((decimal)(Original_ID));
            if ((Original_CAPIDOTFILE == null)) {
                throw new global::System.ArgumentNullException("Original_CAPIDOTFILE");
            }
            else {
                this.Adapter.DeleteCommand.Parameters[3].Value = ((string)(Original_CAPIDOTFILE));
            }
            if ((Original_BLBLAISEBLOCK == null)) {
                throw new global::System.ArgumentNullException("Original_BLBLAISEBLOCK");
            }
            else {
                this.Adapter.DeleteCommand.Parameters[4].Value = ((string)(Original_BLBLAISEBLOCK));
            }
            if ((Original_BLDATATYPE == null)) {
                throw new global::System.ArgumentNullException("Original_BLDATATYPE");
            }
            else {
                this.Adapter.DeleteCommand.Parameters[5].Value = ((string)(Original_BLDATATYPE));
            }
            if ((Original_BLDISPLAYDATATYPE == null)) {
                throw new global::System.ArgumentNullException("Original_BLDISPLAYDATATYPE");
            }
            else {
                this.Adapter.DeleteCommand.Parameters[6].Value = ((string)(Original_BLDISPLAYDATATYPE));
            }
            this.Adapter.DeleteCommand.Parameters[7].Value = ((decimal)(Original_BLBMIFILEORDER));
            if ((p2 == null)) {
                throw new global::System.ArgumentNullException("p2");
            }
            else {
                this.Adapter.DeleteCommand.Parameters[8].Value = ((string)(p2));
            }
            this.Adapter.DeleteCommand.Parameters[9].Value = ((decimal)(Original_IDQUESTIONNAIRE));
            this.Adapter.DeleteCommand.Parameters[10].Value = ((decimal)(Original_QTYPE));
            this.Adapter.DeleteCommand.Parameters[11].Value = ((short)(Original_ALLOWDK));
            this.Adapter.DeleteCommand.Parameters[12].Value = ((short)(Original_ALLOWNA));
            this.Adapter.DeleteCommand.Parameters[13].Value = ((short)(Original_ALLOWEMPTY));
            if ((Original_CLASSNAME == null)) {
                this.Adapter.DeleteCommand.Parameters[14].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[14].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[15].Value = ((string)(Original_CLASSNAME));
            }
            if ((Original_CODEBOOK == null)) {
                this.Adapter.DeleteCommand.Parameters[16].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[16].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[17].Value = ((string)(Original_CODEBOOK));
            }
            if ((Original_DECIMALS.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[18].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[19].Value = ((decimal)(Original_DECIMALS.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[18].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((Original_LABEL == null)) {
                throw new global::System.ArgumentNullException("Original_LABEL");
            }
            else {
                this.Adapter.DeleteCommand.Parameters[20].Value = ((string)(Original_LABEL));
            }
            if ((Original_LOWERBOUND.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[21].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[22].Value = ((decimal)(Original_LOWERBOUND.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[21].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((Original_LOWERDATEBOUND.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[23].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[24].Value = ((System.DateTime)(Original_LOWERDATEBOUND.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[23].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((Original_NUMBERX == null)) {
                this.Adapter.DeleteCommand.Parameters[25].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[25].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[26].Value = ((string)(Original_NUMBERX));
            }
            if ((Original_NUMORDER.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[27].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[28].Value = ((decimal)(Original_NUMORDER.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[27].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((Original_PREFIX == null)) {
                throw new global::System.ArgumentNullException("Original_PREFIX");
            }
            else {
                this.Adapter.DeleteCommand.Parameters[29].Value = ((string)(Original_PREFIX));
            }
            if ((Original_STRINGLENGTH.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[30].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[31].Value = ((decimal)(Original_STRINGLENGTH.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[30].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            if ((Original_UPPERBOUND.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[32].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[33].Value = ((decimal)(Original_UPPERBOUND.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[32].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            if ((Original_UPPERDATEBOUND.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[34].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[35].Value = ((System.DateTime)(Original_UPPERDATEBOUND.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[34].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((Original_VAR == null)) {
                throw new global::System.ArgumentNullException("Original_VAR");
            }
            else {
                this.Adapter.DeleteCommand.Parameters[36].Value = ((string)(Original_VAR));
            }
            if ((Original_FILTER == null)) {
                this.Adapter.DeleteCommand.Parameters[37].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[37].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[38].Value = ((string)(Original_FILTER));
            }
            if ((Original_NOTE == null)) {
                this.Adapter.DeleteCommand.Parameters[39].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[39].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[40].Value = ((string)(Original_NOTE));
            }
            if ((Original_COMMENTS == null)) {
                this.Adapter.DeleteCommand.Parameters[41].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[41].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[42].Value = ((string)(Original_COMMENTS));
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
        public virtual int Insert(string VARIABLE, decimal ID_OBDOBI, decimal ID, string CAPIDOTFILE, string BLBLAISEBLOCK, string BLDATATYPE, string BLDISPLAYDATATYPE, decimal BLBMIFILEORDER, string p1, decimal IDQUESTIONNAIRE, decimal QTYPE, short ALLOWDK, short ALLOWNA, short ALLOWEMPTY, string CLASSNAME, string CODEBOOK, global::System.Nullable<decimal> DECIMALS, string LABEL, global::System.Nullable<decimal> LOWERBOUND, global::System.Nullable<global::System.DateTime> LOWERDATEBOUND, string NUMBERX, global::System.Nullable<decimal> NUMORDER, string PREFIX, global::System.Nullable<decimal> STRINGLENGTH, global::System.Nullable<decimal> UPPERBOUND, global::System.Nullable<global::System.DateTime> UPPERDATEBOUND, string VAR, object DEFINITION, object CAPIWORDING, string FILTER, string NOTE, object WORDING, string COMMENTS) {
            if ((VARIABLE == null)) {
                throw new global::System.ArgumentNullException("VARIABLE");
            }
            else {
                this.Adapter.InsertCommand.Parameters[0].Value = ((string)(VARIABLE));
            }
            this.Adapter.InsertCommand.Parameters[1].Value = ((decimal)(ID_OBDOBI));
            this.Adapter.InsertCommand.Parameters[2].Value = ((decimal)(ID));
            if ((CAPIDOTFILE == null)) {
                throw new global::System.ArgumentNullException("CAPIDOTFILE");
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = ((string)(CAPIDOTFILE));
            }
            if ((BLBLAISEBLOCK == null)) {
                throw new global::System.ArgumentNullException("BLBLAISEBLOCK");
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = ((string)(BLBLAISEBLOCK));
            }
            if ((BLDATATYPE == null)) {
                throw new global::System.ArgumentNullException("BLDATATYPE");
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = ((string)(BLDATATYPE));
            }
            if ((BLDISPLAYDATATYPE == null)) {
                throw new global::System.ArgumentNullException("BLDISPLAYDATATYPE");
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = ((string)(BLDISPLAYDATATYPE));
            }
            this.Adapter.InsertCommand.Parameters[7].Value = ((decimal)(BLBMIFILEORDER));
            if ((p1 == null)) {
                throw new global::System.ArgumentNullException("p1");
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = ((string)(p1));
            }
            this.Adapter.InsertCommand.Parameters[9].Value = ((decimal)(IDQUESTIONNAIRE));
            this.Adapter.InsertCommand.Parameters[10].Value = ((decimal)(QTYPE));
            this.Adapter.InsertCommand.Parameters[11].Value = ((short)(ALLOWDK));
            this.Adapter.InsertCommand.Parameters[12].Value = ((short)(ALLOWNA));
            this.Adapter.InsertCommand.Parameters[13].Value = ((short)(ALLOWEMPTY));
            if ((CLASSNAME == null)) {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = ((string)(CLASSNAME));
            }
            if ((CODEBOOK == null)) {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = ((string)(CODEBOOK));
            }
            if ((DECIMALS.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[16].Value = ((decimal)(DECIMALS.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((LABEL == null)) {
                throw new global::System.ArgumentNullException("LABEL");
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = ((string)(LABEL));
            }
            if ((LOWERBOUND.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[18].Value = ((decimal)(LOWERBOUND.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((LOWERDATEBOUND.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[19].Value = ((System.DateTime)(LOWERDATEBOUND.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((NUMBERX == null)) {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = ((string)(NUMBERX));
            }
            if ((NUMORDER.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[21].Value = ((decimal)(NUMORDER.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((PREFIX == null)) {
                throw new global::System.ArgumentNullException("PREFIX");
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = ((string)(PREFIX));
            }
            if ((STRINGLENGTH.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[23].Value = ((decimal)(STRINGLENGTH.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((UPPERBOUND.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[24].Value = ((decimal)(UPPERBOUND.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((UPPERDATEBOUND.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[25].Value = ((System.DateTime)(UPPERDATEBOUND.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((VAR == null)) {
                throw new global::System.ArgumentNullException("VAR");
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = ((string)(VAR));
            }
            if ((DEFINITION == null)) {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = ((object)(DEFINITION));
            }
            if ((CAPIWORDING == null)) {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = ((object)(CAPIWORDING));
            }
            if ((FILTER == null)) {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = ((string)(FILTER));
            }
            if ((NOTE == null)) {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = ((string)(NOTE));
            }
            if ((WORDING == null)) {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = ((object)(WORDING));
            }
            if ((COMMENTS == null)) {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = ((string)(COMMENTS));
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
        public virtual int Update(string VARIABLE, decimal ID_OBDOBI, decimal ID, string CAPIDOTFILE, string BLBLAISEBLOCK, string BLDATATYPE, string BLDISPLAYDATATYPE, decimal BLBMIFILEORDER, string p1, decimal IDQUESTIONNAIRE, decimal QTYPE, short ALLOWDK, short ALLOWNA, short ALLOWEMPTY, string CLASSNAME, string CODEBOOK, global::System.Nullable<decimal> DECIMALS, string LABEL, global::System.Nullable<decimal> LOWERBOUND, global::System.Nullable<global::System.DateTime> LOWERDATEBOUND, string NUMBERX, global::System.Nullable<decimal> NUMORDER, string PREFIX, global::System.Nullable<decimal> STRINGLENGTH, global::System.Nullable<decimal> UPPERBOUND, global::System.Nullable<global::System.DateTime> UPPERDATEBOUND, string VAR, object DEFINITION, object CAPIWORDING, string FILTER, string NOTE, object WORDING, string COMMENTS, string Original_VARIABLE, decimal Original_ID_OBDOBI, decimal Original_ID, string Original_CAPIDOTFILE, string Original_BLBLAISEBLOCK, string Original_BLDATATYPE, string Original_BLDISPLAYDATATYPE, decimal Original_BLBMIFILEORDER, string p2, decimal Original_IDQUESTIONNAIRE, decimal Original_QTYPE, short Original_ALLOWDK, short Original_ALLOWNA, short Original_ALLOWEMPTY, string Original_CLASSNAME, string Original_CODEBOOK, global::System.Nullable<decimal> Original_DECIMALS, string Original_LABEL, global::System.Nullable<decimal> Original_LOWERBOUND, global::System.Nullable<global::System.DateTime> Original_LOWERDATEBOUND, string Original_NUMBERX, global::System.Nullable<decimal> Original_NUMORDER, string Original_PREFIX, global::System.Nullable<decimal> Original_STRINGLENGTH, global::System.Nullable<decimal> Original_UPPERBOUND, global::System.Nullable<global::System.DateTime> Original_UPPERDATEBOUND, string Original_VAR, string Original_FILTER, string Original_NOTE, string Original_COMMENTS) {
            if ((VARIABLE == null)) {
                throw new global::System.ArgumentNullException("VARIABLE");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[0].Value = ((string)(VARIABLE));
            }
            this.Adapter.UpdateCommand.Parameters[1].Value = ((decimal)(ID_OBDOBI));
            this.Adapter.UpdateCommand.Parameters[2].Value = ((decimal)(ID));
            if ((CAPIDOTFILE == null)) {
                throw new global::System.ArgumentNullException("CAPIDOTFILE");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((string)(CAPIDOTFILE));
            }
            if ((BLBLAISEBLOCK == null)) {
                throw new global::System.ArgumentNullException("BLBLAISEBLOCK");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((string)(BLBLAISEBLOCK));
            }
            if ((BLDATATYPE == null)) {
                throw new global::System.ArgumentNullException("BLDATATYPE");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((string)(BLDATATYPE));
            }
            if ((BLDISPLAYDATATYPE == null)) {
                throw new global::System.ArgumentNullException("BLDISPLAYDATATYPE");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((string)(BLDISPLAYDATATYPE));
            }
            this.Adapter.UpdateCommand.Parameters[7].Value = ((decimal)(BLBMIFILEORDER));
            if ((p1 == null)) {
                throw new global::System.ArgumentNullException("p1");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((string)(p1));
            }
            this.Adapter.UpdateCommand.Parameters[9].Value = ((decimal)(IDQUESTIONNAIRE));
            this.Adapter.UpdateCommand.Parameters[10].Value = ((decimal)(QTYPE));
            this.Adapter.UpdateCommand.Parameters[11].Value = ((short)(ALLOWDK));
            this.Adapter.UpdateCommand.Parameters[12].Value = ((short)(ALLOWNA));
            this.Adapter.UpdateCommand.Parameters[13].Value = ((short)(ALLOWEMPTY));
            if ((CLASSNAME == null)) {
                this.Adapter.UpdateCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((string)(CLASSNAME));
            }
            if ((CODEBOOK == null)) {
                this.Adapter.UpdateCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((string)(CODEBOOK));
            }
            if ((DECIMALS.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((decimal)(DECIMALS.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((LABEL == null)) {
                throw new global::System.ArgumentNullException("LABEL");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((string)(LABEL));
            }
            if ((LOWERBOUND.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((decimal)(LOWERBOUND.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((LOWERDATEBOUND.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((System.DateTime)(LOWERDATEBOUND.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((NUMBERX == null)) {
                this.Adapter.UpdateCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((string)(NUMBERX));
            }
            if ((NUMORDER.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((decimal)(NUMORDER.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((PREFIX == null)) {
                throw new global::System.ArgumentNullException("PREFIX");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[22].Value = ((string)(PREFIX));
            }
            if ((STRINGLENGTH.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((decimal)(STRINGLENGTH.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((UPPERBOUND.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((decimal)(UPPERBOUND.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((UPPERDATEBOUND.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((System.DateTime)(UPPERDATEBOUND.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((VAR == null)) {
                throw new global::System.ArgumentNullException("VAR");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((string)(VAR));
            }
            if ((DEFINITION == null)) {
                this.Adapter.UpdateCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((object)(DEFINITION));
            }
            if ((CAPIWORDING == null)) {
                this.Adapter.UpdateCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((object)(CAPIWORDING));
            }
            if ((FILTER == null)) {
                this.Adapter.UpdateCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[29].Value = ((string)(FILTER));
            }
            if ((NOTE == null)) {
                this.Adapter.UpdateCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[30].Value = ((string)(NOTE));
            }
            if ((WORDING == null)) {
                this.Adapter.UpdateCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[31].Value = ((object)(WORDING));
            }
            if ((COMMENTS == null)) {
                this.Adapter.UpdateCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[32].Value = ((string)(COMMENTS));
            }
            if ((Original_VARIABLE == null)) {
                throw new global::System.ArgumentNullException("Original_VARIABLE");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[33].Value = ((string)(Original_VARIABLE));
            }
            this.Adapter.UpdateCommand.Parameters[34].Value = ((decimal)(Original_ID_OBDOBI));
            this.Adapter.UpdateCommand.Parameters[35].Value = ((decimal)(Original_ID));
            if ((Original_CAPIDOTFILE == null)) {
                throw new global::System.ArgumentNullException("Original_CAPIDOTFILE");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[36].Value = ((string)(Original_CAPIDOTFILE));
            }
            if ((Original_BLBLAISEBLOCK == null)) {
                throw new global::System.ArgumentNullException("Original_BLBLAISEBLOCK");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[37].Value = ((string)(Original_BLBLAISEBLOCK));
            }
            if ((Original_BLDATATYPE == null)) {
                throw new global::System.ArgumentNullException("Original_BLDATATYPE");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((string)(Original_BLDATATYPE));
            }
            if ((Original_BLDISPLAYDATATYPE == null)) {
                throw new global::System.ArgumentNullException("Original_BLDISPLAYDATATYPE");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[39].Value = ((string)(Original_BLDISPLAYDATATYPE));
            }
            this.Adapter.UpdateCommand.Parameters[40].Value = ((decimal)(Original_BLBMIFILEORDER));
            if ((p2 == null)) {
                throw new global::System.ArgumentNullException("p2");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[41].Value = ((string)(p2));
            }
            this.Adapter.UpdateCommand.Parameters[42].Value = ((decimal)(Original_IDQUESTIONNAIRE));
            this.Adapter.UpdateCommand.Parameters[43].Value = ((decimal)(Original_QTYPE));
            this.Adapter.UpdateCommand.Parameters[44].Value = ((short)(Original_ALLOWDK));
            this.Adapter.UpdateCommand.Parameters[45].Value = ((short)(Original_ALLOWNA));
            this.Adapter.UpdateCommand.Parameters[46].Value = ((short)(Original_ALLOWEMPTY));
            if ((Original_CLASSNAME == null)) {
                this.Adapter.UpdateCommand.Parameters[47].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[47].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[48].Value = ((string)(Original_CLASSNAME));
            }
            if ((Original_CODEBOOK == null)) {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[50].Value = ((string)(Original_CODEBOOK));
            }
            if ((Original_DECIMALS.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[52].Value = ((decimal)(Original_DECIMALS.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            if ((Original_LABEL == null)) {
                throw new global::System.ArgumentNullException("Original_LABEL");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[53].Value = ((string)(Original_LABEL));
            }
            if ((Original_LOWERBOUND.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[54].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[55].Value = ((decimal)(Original_LOWERBOUND.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[54].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            if ((Original_LOWERDATEBOUND.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[56].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[57].Value = ((System.DateTime)(Original_LOWERDATEBOUND.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[56].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            if ((Original_NUMBERX == null)) {
                this.Adapter.UpdateCommand.Parameters[58].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[58].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[59].Value = ((string)(Original_NUMBERX));
            }
            if ((Original_NUMORDER.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[60].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[61].Value = ((decimal)(Original_NUMORDER.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[60].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            if ((Original_PREFIX == null)) {
                throw new global::System.ArgumentNullException("Original_PREFIX");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[62].Value = ((string)(Original_PREFIX));
            }
            if ((Original_STRINGLENGTH.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[63].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[64].Value = ((decimal)(Original_STRINGLENGTH.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[63].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            if ((Original_UPPERBOUND.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[65].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[66].Value = ((decimal)(Original_UPPERBOUND.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[65].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            if ((Original_UPPERDATEBOUND.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[67].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[68].Value = ((System.DateTime)(Original_UPPERDATEBOUND.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[67].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            if ((Original_VAR == null)) {
                throw new global::System.ArgumentNullException("Original_VAR");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((string)(Original_VAR));
            }
            if ((Original_FILTER == null)) {
                this.Adapter.UpdateCommand.Parameters[70].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[70].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[71].Value = ((string)(Original_FILTER));
            }
            if ((Original_NOTE == null)) {
                this.Adapter.UpdateCommand.Parameters[72].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[73].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[72].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[73].Value = ((string)(Original_NOTE));
            }
            if ((Original_COMMENTS == null)) {
                this.Adapter.UpdateCommand.Parameters[74].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[75].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[74].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[75].Value = ((string)(Original_COMMENTS));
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
        public virtual int Update(string VARIABLE, decimal ID_OBDOBI, string CAPIDOTFILE, string BLBLAISEBLOCK, string BLDATATYPE, string BLDISPLAYDATATYPE, decimal BLBMIFILEORDER, string p1, decimal IDQUESTIONNAIRE, decimal QTYPE, short ALLOWDK, short ALLOWNA, short ALLOWEMPTY, string CLASSNAME, string CODEBOOK, global::System.Nullable<decimal> DECIMALS, string LABEL, global::System.Nullable<decimal> LOWERBOUND, global::System.Nullable<global::System.DateTime> LOWERDATEBOUND, string NUMBERX, global::System.Nullable<decimal> NUMORDER, string PREFIX, global::System.Nullable<decimal> STRINGLENGTH, global::System.Nullable<decimal> UPPERBOUND, global::System.Nullable<global::System.DateTime> UPPERDATEBOUND, string VAR, object DEFINITION, object CAPIWORDING, string FILTER, string NOTE, object WORDING, string COMMENTS, string Original_VARIABLE, decimal Original_ID_OBDOBI, decimal Original_ID, string Original_CAPIDOTFILE, string Original_BLBLAISEBLOCK, string Original_BLDATATYPE, string Original_BLDISPLAYDATATYPE, decimal Original_BLBMIFILEORDER, string p2, decimal Original_IDQUESTIONNAIRE, decimal Original_QTYPE, short Original_ALLOWDK, short Original_ALLOWNA, short Original_ALLOWEMPTY, string Original_CLASSNAME, string Original_CODEBOOK, global::System.Nullable<decimal> Original_DECIMALS, string Original_LABEL, global::System.Nullable<decimal> Original_LOWERBOUND, global::System.Nullable<global::System.DateTime> Original_LOWERDATEBOUND, string Original_NUMBERX, global::System.Nullable<decimal> Original_NUMORDER, string Original_PREFIX, global::System.Nullable<decimal> Original_STRINGLENGTH, global::System.Nullable<decimal> Original_UPPERBOUND, global::System.Nullable<global::System.DateTime> Original_UPPERDATEBOUND, string Original_VAR, string Original_FILTER, string Original_NOTE, string Original_COMMENTS) {
            return this.Update(VARIABLE, ID_OBDOBI, Original_ID, CAPIDOTFILE, BLBLAISEBLOCK, BLDATATYPE, BLDISPLAYDATATYPE, BLBMIFILEORDER, p1, IDQUESTIONNAIRE, QTYPE, ALLOWDK, ALLOWNA, ALLOWEMPTY, CLASSNAME, CODEBOOK, DECIMALS, LABEL, LOWERBOUND, LOWERDATEBOUND, NUMBERX, NUMORDER, PREFIX, STRINGLENGTH, UPPERBOUND, UPPERDATEBOUND, VAR, DEFINITION, CAPIWORDING, FILTER, NOTE, WORDING, COMMENTS, Original_VARIABLE, Original_ID_OBDOBI, Original_ID, Original_CAPIDOTFILE, Original_BLBLAISEBLOCK, Original_BLDATATYPE, Original_BLDISPLAYDATATYPE, Original_BLBMIFILEORDER, p2, Original_IDQUESTIONNAIRE, Original_QTYPE, Original_ALLOWDK, Original_ALLOWNA, Original_ALLOWEMPTY, Original_CLASSNAME, Original_CODEBOOK, Original_DECIMALS, Original_LABEL, Original_LOWERBOUND, Original_LOWERDATEBOUND, Original_NUMBERX, Original_NUMORDER, Original_PREFIX, Original_STRINGLENGTH, Original_UPPERBOUND, Original_UPPERDATEBOUND, Original_VAR, Original_FILTER, Original_NOTE, Original_COMMENTS);
        }
    }
}

#pragma warning restore 1591
