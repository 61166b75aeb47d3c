// Stand-in for Oracle's managed driver Oracle.ManagedDataAccess (named in the README); it is not
// Oracle's code. On a real host the real driver replaces this assembly.
using System.Data;
using System.Data.Common;

namespace Oracle.ManagedDataAccess.Client
{
    /// <summary>
    /// A SQL command. Executing it needs an open connection, which this stand-in never has, so
    /// every Execute method throws InvalidOperationException.
    /// </summary>
    public sealed class OracleCommand : DbCommand
    {
        private readonly OracleParameterCollection _parameters = new OracleParameterCollection();

        public override string CommandText { get; set; } = string.Empty;

        public override int CommandTimeout { get; set; }

        public override CommandType CommandType { get; set; } = CommandType.Text;

        public override bool DesignTimeVisible { get; set; } = true;

        public override UpdateRowSource UpdatedRowSource { get; set; } = UpdateRowSource.Both;

        public new OracleConnection Connection { get; set; }

        public new OracleParameterCollection Parameters => _parameters;

        protected override DbConnection DbConnection
        {
            get { return Connection; }
            set { Connection = (OracleConnection)value; }
        }

        protected override DbParameterCollection DbParameterCollection => _parameters;

        protected override DbTransaction DbTransaction { get; set; }

        public override int ExecuteNonQuery()
        {
            throw OracleConnection.NotOpen();
        }

        public override object ExecuteScalar()
        {
            throw OracleConnection.NotOpen();
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            throw OracleConnection.NotOpen();
        }

        public override void Prepare()
        {
            throw OracleConnection.NotOpen();
        }

        public override void Cancel()
        {
            // Nothing ever runs, so there is nothing to cancel.
        }

        protected override DbParameter CreateDbParameter() => new OracleParameter();
    }
}
