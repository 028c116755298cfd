// Stand-in for System.Data.OleDb.OleDbCommand / OleDbParameter / OleDbDataReader of the Access (Jet 4.0)
// OLE DB provider. Statements run on SQLite after JetSql has translated them; markers are bound as Jet binds
// them, and values come back in the types Jet returns. Only the members the program calls.
using System.Collections.Generic;
using System.Globalization;
using Microsoft.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// Only these seven members are defined, numbered from 0, whereas System.Data.OleDb gives each
    /// member its OLE DB type code (Date is 7, VarChar is 200), so an int cast to this enum names a
    /// different type here.
    /// </summary>
    public enum OleDbType
    {
        Date,
        Double,
        BigInt,
        Binary,
        DBDate,
        DBTimeStamp,
        VarChar,
    }

    public sealed class OleDbParameter
    {
        public OleDbParameter() { }

        public OleDbParameter(string name, OleDbType dataType)
        {
            ParameterName = name;
            OleDbType = dataType;
        }

        public string ParameterName { get; set; }
        public object Value { get; set; }
        public OleDbType OleDbType { get; set; }
    }

    public sealed class OleDbParameterCollection
    {
        private readonly List<OleDbParameter> list = new List<OleDbParameter>();

        public OleDbParameter Add(OleDbParameter value)
        {
            list.Add(value);
            return value;
        }

        public void Clear() => list.Clear();

        public int Count => list.Count;

        public OleDbParameter this[int index] => list[index];
    }

    public sealed class OleDbCommand : IDisposable
    {
        public OleDbCommand() { }

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public OleDbCommand(string cmdText, OleDbConnection connection, OleDbTransaction transaction)
            : this(cmdText, connection)
        {
            Transaction = transaction;
        }

        public string CommandText { get; set; }
        public OleDbConnection Connection { get; set; }
        public OleDbTransaction Transaction { get; set; }
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public OleDbDataReader ExecuteReader()
        {
            SqliteCommand command = Prepare();
            try
            {
                return new OleDbDataReader(command.ExecuteReader(), command);
            }
            catch (SqliteException ex)
            {
                command.Dispose();
                throw new OleDbException(ex);
            }
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = Prepare())
            {
                try { return command.ExecuteNonQuery(); }
                catch (SqliteException ex) { throw new OleDbException(ex); }
            }
        }

        public object ExecuteScalar()
        {
            using (OleDbDataReader reader = ExecuteReader())
            {
                return reader.Read() ? reader[0] : null;
            }
        }

        /// <summary>
        /// This does nothing, whereas System.Data.OleDb's command releases its resources here; each
        /// Execute call here disposes its own SQLite command or hands it to the reader, whose Close
        /// disposes it.
        /// </summary>
        public void Dispose() { }

        /// <summary>
        /// Jet binds by position: each distinct @name, in order of first appearance, takes the next value.
        /// </summary>
        private SqliteCommand Prepare()
        {
            string sql = JetSql.Translate(CommandText);
            // A null Connection fails here with NullReferenceException, whereas System.Data.OleDb
            // throws InvalidOperationException for a command with no connection.
            SqliteCommand command = Connection.Inner.CreateCommand();
            command.CommandText = sql;
            command.Transaction = Transaction?.Inner;
            List<string> names = JetSql.MarkerNames(sql);
            var taken = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            foreach (string name in names)
            {
                if (!taken.ContainsKey(name))
                {
                    if (taken.Count >= Parameters.Count)
                    {
                        command.Dispose();
                        throw new OleDbException("No value given for one or more required parameters.");
                    }
                    taken[name] = ToSqlite(Parameters[taken.Count]);
                }
                if (!command.Parameters.Contains(name))
                    command.Parameters.AddWithValue(name, taken[name]);
            }
            return command;
        }

        private static object ToSqlite(OleDbParameter p)
        {
            object v = p.Value;
            if (v == null || v is DBNull) return DBNull.Value;
            // DBDate carries the date alone.
            if (v is DateTime d) return JetSql.FormatDate(p.OleDbType == OleDbType.DBDate ? d.Date : d);
            if (v is decimal m) return (double)m;
            if (v is bool b) return b ? -1 : 0;
            return v;
        }
    }

    public sealed class OleDbDataReader : IDisposable
    {
        private readonly SqliteDataReader inner;
        private readonly SqliteCommand command;

        internal OleDbDataReader(SqliteDataReader inner, SqliteCommand command)
        {
            this.inner = inner;
            this.command = command;
        }

        public bool Read()
        {
            try { return inner.Read(); }
            catch (SqliteException ex) { throw new OleDbException(ex); }
        }

        public object this[int ordinal] => JetValue(ordinal);

        /// <summary>An unknown column throws IndexOutOfRangeException, as OleDb does.</summary>
        public object this[string name]
        {
            get
            {
                int ordinal;
                try { ordinal = inner.GetOrdinal(name); }
                catch (ArgumentOutOfRangeException) { throw new IndexOutOfRangeException(name); }
                return JetValue(ordinal);
            }
        }

        public void Close()
        {
            inner.Dispose();
            command.Dispose();
        }

        public void Dispose() => Close();

        /// <summary>Integers come back as Int32 (Jet's Long), date/time columns as DateTime.</summary>
        private object JetValue(int ordinal)
        {
            object v = inner.GetValue(ordinal);
            if (v is DBNull) return v;
            string type = inner.GetDataTypeName(ordinal).ToUpperInvariant();
            if (v is string s && (type.Contains("DATE") || type.Contains("TIME")))
                return DateTime.Parse(s, CultureInfo.CurrentCulture);
            if (v is long l && l >= int.MinValue && l <= int.MaxValue)
                return (int)l;
            return v;
        }
    }
}
