/*
 * Reads one column of the current OleDbDataReader row, by name or ordinal, and turns DBNull into
 * null so callers can use a plain null check.
 */
using System;
using System.Data.OleDb;

namespace Common
{
    public class ReaderHelp
    {
        public static object GetItem(OleDbDataReader reader, string itemname)
        {
            // The indexer is read a second time for the non-null result.
            if (reader[itemname] is DBNull)
                return null;
            else
                return reader[itemname];
        }
        public static object GetItem(OleDbDataReader reader, int idx)
        {
            if (reader[idx] is DBNull)
                return null;
            else
                return reader[idx];
        }
    }
}
