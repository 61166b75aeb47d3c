// Stand-in for Oracle's managed driver Oracle.ManagedDataAccess (named in the README); it is not
// Oracle's code. On a real host the real driver replaces this assembly.
using System;
using System.Data;
using System.Data.Common;

namespace Oracle.ManagedDataAccess.Client
{
    /// <summary>
    /// A connection that can never be opened: no Oracle server can be reached from here, so Open()
    /// fails the way the driver does when the data source does not answer, and State stays Closed.
    /// </summary>
    public sealed class OracleConnection : DbConnection
    {
        private string _connectionString = string.Empty;

        public OracleConnection()
        {
        }

        public OracleConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        /// <summary>Checked for syntax when set (ArgumentException), like any DbConnection.</summary>
        public override string ConnectionString
        {
            get { return _connectionString; }
            set
            {
                string text = value ?? string.Empty;
                new DbConnectionStringBuilder { ConnectionString = text };
                _connectionString = text;
            }
        }

        public override string DataSource => new OracleConnectionStringBuilder(_connectionString).DataSource;

        /// <summary>Oracle has no database to switch to; the driver documents an empty string.</summary>
        public override string Database => string.Empty;

        public override string ServerVersion
        {
            get { throw NotOpen(); }
        }

        public override ConnectionState State => ConnectionState.Closed;

        protected override DbProviderFactory DbProviderFactory => OracleClientFactory.Instance;

        public override void Open()
        {
            if (_connectionString.Length == 0)
            {
                throw new InvalidOperationException("The ConnectionString property has not been initialized.");
            }

            string dataSource = DataSource;
            string message = "ORA-12154: TNS:could not resolve the connect identifier specified";
            if (dataSource.Length != 0)
            {
                message += " (" + dataSource + ")";
            }

            throw new OracleException(message);
        }

        public override void Close()
        {
            // Never open, so there is nothing to close.
        }

        public override void ChangeDatabase(string databaseName)
        {
            throw NotOpen();
        }

        public new OracleCommand CreateCommand() => new OracleCommand { Connection = this };

        protected override DbCommand CreateDbCommand() => CreateCommand();

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            throw NotOpen();
        }

        internal static InvalidOperationException NotOpen()
        {
            return new InvalidOperationException("Connection must be open for this operation.");
        }
    }
}
