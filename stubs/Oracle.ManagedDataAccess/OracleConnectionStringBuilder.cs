// Stand-in for Oracle's managed driver Oracle.ManagedDataAccess (named in the README); it is not
// Oracle's code. On a real host the real driver replaces this assembly.
using System;
using System.Data.Common;
using System.Globalization;

namespace Oracle.ManagedDataAccess.Client
{
    /// <summary>
    /// Typed access to the keys that DrameDex sets or reads. Values are stored as keys of the
    /// builder, so ToString() gives the connection string.
    /// </summary>
    public sealed class OracleConnectionStringBuilder : DbConnectionStringBuilder
    {
        public OracleConnectionStringBuilder(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string UserID
        {
            set { this["User Id"] = value; }
        }

        public string Password
        {
            set { this["Password"] = value; }
        }

        public string DataSource
        {
            get
            {
                object value;
                return TryGetValue("Data Source", out value) ? Convert.ToString(value, CultureInfo.InvariantCulture) : string.Empty;
            }
        }

        public int ConnectionTimeout
        {
            set { this["Connection Timeout"] = value; }
        }
    }
}
