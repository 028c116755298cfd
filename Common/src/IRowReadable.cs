/*
 * Code-page numbers for text conversion, and a callback for consuming OleDb data-reader rows.
 */
using System.Data.OleDb;

namespace Common
{
    public enum ConvertCodePage { unicode = 65001, sjis = 932 };

    public interface IRowReadable
    {
        void RowRead(OleDbDataReader reader);
    }
}
