// Stand-in for Oracle's managed driver Oracle.ManagedDataAccess (named in the README); it is not
// Oracle's code. On a real host the real driver replaces this assembly.
using System;
using System.Data.Common;
using System.Globalization;

namespace Oracle.ManagedDataAccess.Client
{
    /// <summary>
    /// Typed access to the usual keys. Values are stored as keys of the builder, so ToString()
    /// gives the connection string.
    /// </summary>
    public sealed class OracleConnectionStringBuilder : DbConnectionStringBuilder
    {
        private const int DefaultConnectionTimeout = 15;

        public OracleConnectionStringBuilder()
        {
        }

        public OracleConnectionStringBuilder(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string UserID
        {
            get { return GetString("User Id"); }
            set { this["User Id"] = value; }
        }

        public string Password
        {
            get { return GetString("Password"); }
            set { this["Password"] = value; }
        }

        public string DataSource
        {
            get { return GetString("Data Source"); }
            set { this["Data Source"] = value; }
        }

        public int ConnectionTimeout
        {
            get
            {
                object value;
                return TryGetValue("Connection Timeout", out value)
                    ? Convert.ToInt32(value, CultureInfo.InvariantCulture)
                    : DefaultConnectionTimeout;
            }
            set { this["Connection Timeout"] = value; }
        }

        private string GetString(string keyword)
        {
            object value;
            return TryGetValue(keyword, out value) ? Convert.ToString(value, CultureInfo.InvariantCulture) : string.Empty;
        }
    }
}
