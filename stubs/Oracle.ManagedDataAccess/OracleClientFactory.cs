// Stand-in for Oracle's managed driver Oracle.ManagedDataAccess (named in the README); it is not
// Oracle's code. On a real host the real driver replaces this assembly.
using System.Data.Common;

namespace Oracle.ManagedDataAccess.Client
{
    /// <summary>
    /// Provider factory for the invariant name "Oracle.ManagedDataAccess.Client". DbProviderFactories
    /// reads the public static Instance field of the type named in App.config.
    /// </summary>
    public sealed class OracleClientFactory : DbProviderFactory
    {
        public static readonly OracleClientFactory Instance = new OracleClientFactory();

        private OracleClientFactory()
        {
        }

        public override DbConnection CreateConnection() => new OracleConnection();
    }
}
