// Stand-in for Oracle's managed driver Oracle.ManagedDataAccess (named in the README); it is not
// Oracle's code. On a real host the real driver replaces this assembly.
using System;
using System.Collections.ObjectModel;
using System.Data;

namespace Oracle.ManagedDataAccess.Client
{
    public enum OracleBulkCopyOptions
    {
        UseInternalTransaction = 1,
    }

    /// <summary>Maps a DataTable column (source) to a column of the destination table.</summary>
    public sealed class OracleBulkCopyColumnMapping
    {
        public OracleBulkCopyColumnMapping(string sourceColumn, string destinationColumn)
        {
            SourceColumn = sourceColumn;
            DestinationColumn = destinationColumn;
        }

        public string SourceColumn { get; set; }

        public string DestinationColumn { get; set; }
    }

    public sealed class OracleBulkCopyColumnMappingCollection : Collection<OracleBulkCopyColumnMapping>
    {
        public OracleBulkCopyColumnMapping Add(string sourceColumn, string destinationColumn)
        {
            var mapping = new OracleBulkCopyColumnMapping(sourceColumn, destinationColumn);
            Add(mapping);
            return mapping;
        }
    }

    /// <summary>
    /// Copies the rows of a DataTable into a table. It opens its own connection from the connection
    /// string, which fails here as OracleConnection.Open() does.
    /// </summary>
    public sealed class OracleBulkCopy : IDisposable
    {
        private readonly string _connectionString;
        private bool _disposed;

        public OracleBulkCopy(string connectionString, OracleBulkCopyOptions options)
        {
            _connectionString = connectionString ?? string.Empty;
        }

        public string DestinationTableName { get; set; }

        public int BatchSize { get; set; }

        public OracleBulkCopyColumnMappingCollection ColumnMappings { get; } = new OracleBulkCopyColumnMappingCollection();

        public void WriteToServer(DataTable table)
        {
            if (_disposed)
            {
                throw new ObjectDisposedException(nameof(OracleBulkCopy));
            }

            if (table == null)
            {
                throw new ArgumentNullException(nameof(table));
            }

            foreach (OracleBulkCopyColumnMapping mapping in ColumnMappings)
            {
                if (!table.Columns.Contains(mapping.SourceColumn))
                {
                    throw new InvalidOperationException(
                        "The source column '" + mapping.SourceColumn + "' of a column mapping is not in the DataTable.");
                }
            }

            if (string.IsNullOrEmpty(DestinationTableName))
            {
                throw new InvalidOperationException("DestinationTableName must be set.");
            }

            using (var connection = new OracleConnection(_connectionString))
            {
                connection.Open();
            }
        }

        public void Dispose()
        {
            _disposed = true;
        }
    }
}
