// Stand-in for Oracle's managed driver Oracle.ManagedDataAccess (named in the README); it is not
// Oracle's code. On a real host the real driver replaces this assembly.
using System.Data.Common;

namespace Oracle.ManagedDataAccess.Client
{
    /// <summary>An error reported by the (absent) Oracle server; the message starts with its ORA- code.</summary>
    public sealed class OracleException : DbException
    {
        public OracleException(string message)
            : base(message)
        {
        }
    }
}
