// Stand-in for System.Data.OleDb.OleDbConnection / OleDbTransaction of the Access (Jet 4.0) OLE DB provider.
// The database named by "Data Source=" of the Jet connection string is a SQLite file, reached through
// Microsoft.Data.Sqlite. Only the members the program calls.
using System.Data.Common;
using Microsoft.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection Inner;

        public OleDbConnection(string connectionString)
        {
            // Jet opens only an existing file; "OLE DB Services=0" means no pooling, so Close releases the file.
            Inner = new SqliteConnection(new SqliteConnectionStringBuilder
            {
                DataSource = DataSourceOf(connectionString),
                Mode = SqliteOpenMode.ReadWrite,
                Pooling = false,
            }.ToString());
        }

        public ConnectionState State => Inner.State;

        public void Open()
        {
            try
            {
                Inner.Open();
                // WAL lets another connection read while this one holds a write transaction, as Jet's page locks do.
                using (SqliteCommand pragma = Inner.CreateCommand())
                {
                    pragma.CommandText = "PRAGMA journal_mode=WAL; PRAGMA busy_timeout=30000;";
                    pragma.ExecuteNonQuery();
                }
                JetSql.RegisterFunctions(Inner);
            }
            catch (SqliteException ex)
            {
                throw new OleDbException(ex);
            }
        }

        public void Close() => Inner.Close();

        public OleDbTransaction BeginTransaction()
        {
            try
            {
                return new OleDbTransaction(Inner.BeginTransaction(deferred: true));
            }
            catch (SqliteException ex)
            {
                throw new OleDbException(ex);
            }
        }

        public void Dispose() => Inner.Dispose();

        /// <summary>The value of "Data Source=" in a Jet connection string.</summary>
        internal static string DataSourceOf(string connectionString)
        {
            foreach (string part in connectionString.Split(';'))
            {
                int eq = part.IndexOf('=');
                if (eq > 0 && part.Substring(0, eq).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    return part.Substring(eq + 1).Trim();
            }
            throw new ArgumentException("Data Source missing: " + connectionString);
        }
    }

    public sealed class OleDbTransaction : IDisposable
    {
        internal readonly SqliteTransaction Inner;

        internal OleDbTransaction(SqliteTransaction inner) { Inner = inner; }

        public void Commit()
        {
            try { Inner.Commit(); }
            catch (SqliteException ex) { throw new OleDbException(ex); }
        }

        public void Rollback() => Inner.Rollback();

        /// <summary>Disposing without Commit rolls the work back.</summary>
        public void Dispose() => Inner.Dispose();
    }

    /// <summary>Stand-in for OleDbException: the engine's error with an HRESULT as ErrorCode, as Jet reports it.</summary>
    public sealed class OleDbException : DbException
    {
        // E_FAIL: what the Jet provider reports for most engine errors.
        private const int E_FAIL = unchecked((int)0x80004005);

        internal OleDbException(string message) : base(message, E_FAIL) { }

        internal OleDbException(SqliteException inner) : base(inner.Message, inner) { HResult = E_FAIL; }
    }
}
