// Stand-in for JRO.JetEngine (Jet and Replication Objects, COM): CompactDatabase compacts the source
// database into a new file. The databases are the SQLite files of the Jet stand-in, so this is VACUUM INTO.
using System.Data.OleDb;
using Microsoft.Data.Sqlite;

namespace JRO
{
    public class JetEngine
    {
        /// <summary>Compacts the database of the source connection string into the file of the destination one.</summary>
        public void CompactDatabase(string SourceConnection, string Destconnection)
        {
            var source = new OleDbConnection(SourceConnection);
            try
            {
                source.Open();
                using (SqliteCommand command = source.Inner.CreateCommand())
                {
                    command.CommandText = "VACUUM INTO @dest;";
                    command.Parameters.AddWithValue("@dest", OleDbConnection.DataSourceOf(Destconnection));
                    command.ExecuteNonQuery();
                }
            }
            catch (SqliteException ex)
            {
                throw new OleDbException(ex);
            }
            finally
            {
                source.Dispose();
            }
        }
    }
}
