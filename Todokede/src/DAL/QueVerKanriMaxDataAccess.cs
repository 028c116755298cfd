/*
 * Reads QueVerKanriMax through two complementary queries on KoshinTaishoKbn: rows equal to
 * KouSinKbn.JISYO, and rows different from it. Both bind the same single VarChar parameter. Both
 * convert the untyped result into a typed list through DataGridParts.ConvertToList.
 */
using System.Collections.Generic;
using System.Data.OleDb;
using Todokede.Const;
using Todokede.Models;
using Common;

namespace Todokede.DAL
{
    /// <summary>
    /// Reads QueVerKanriMax, the highest version and management ID of each update target kind.
    /// </summary>
    class QueVerKanriMaxDataAccess : DataAccessBase
    {
        public QueVerKanriMaxDataAccess(OleDbConnection conn) : base(conn)
        {
        }

        public QueVerKanriMaxDataAccess(OleDbConnection conn, OleDbTransaction trans) : base(conn, trans)
        {
        }

        public string MakeSelectJishoSql()
        {
            return "select * from QueVerKanriMax where KoshinTaishoKbn = @KoshinTaishoKbn;";
        }

        /// <summary>
        /// 辞書の最新バージョン（該当なしは空のリスト）
        /// </summary>
        public List<QueVerKanriMaxModel> SelectJisho()
        {
            // The target kind is fixed to KouSinKbn.JISYO, so callers pass no condition.
            var parms = new[] { new OleDbParameter { OleDbType = OleDbType.VarChar, Value = KouSinKbn.JISYO } };
            return DataGridParts.ConvertToList<QueVerKanriMaxModel>(Select(MakeSelectJishoSql(), parms, typeof(QueVerKanriMaxModel)));
        }

        public string MakeSelectNotJishoSql()
        {
            // Uses <> with the same constant as SelectJisho. Rows whose KoshinTaishoKbn is NULL
            // match neither query, since SQL comparisons with NULL are not true.
            return "select * from QueVerKanriMax where KoshinTaishoKbn <> @KoshinTaishoKbn;";
        }

        /// <summary>
        /// 辞書以外（EXE本体・ヘルプ・config）の最新バージョン（該当なしは空のリスト）
        /// </summary>
        public List<QueVerKanriMaxModel> SelectNotJisho()
        {
            var parms = new[] { new OleDbParameter { OleDbType = OleDbType.VarChar, Value = KouSinKbn.JISYO } };
            // Binds the same unnamed parameter as SelectJisho, by position, to the single
            // placeholder.
            return DataGridParts.ConvertToList<QueVerKanriMaxModel>(Select(MakeSelectNotJishoSql(), parms, typeof(QueVerKanriMaxModel)));
        }
    }
}
