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
            var parms = new[] { new OleDbParameter { OleDbType = OleDbType.VarChar, Value = KouSinKbn.JISYO } };
            return DataGridParts.ConvertToList<QueVerKanriMaxModel>(Select(MakeSelectJishoSql(), parms, typeof(QueVerKanriMaxModel)));
        }

        /// <summary>
        /// 辞書以外（EXE本体・ヘルプ・config）は一回の更新で同じ版・管理IDを記録するので、一行にまとめる
        /// </summary>
        public string MakeSelectNotJishoSql()
        {
            return "select min(KoshinTaishoKbn) as KoshinTaishoKbn, max(KoshinTaishoVerMax) as KoshinTaishoVerMax, max(KanriIDMax) as KanriIDMax"
                + " from QueVerKanriMax where KoshinTaishoKbn <> @KoshinTaishoKbn;";
        }

        /// <summary>
        /// 辞書以外の最新バージョン（一行）
        /// </summary>
        public List<QueVerKanriMaxModel> SelectNotJisho()
        {
            var parms = new[] { new OleDbParameter { OleDbType = OleDbType.VarChar, Value = KouSinKbn.JISYO } };
            return DataGridParts.ConvertToList<QueVerKanriMaxModel>(Select(MakeSelectNotJishoSql(), parms, typeof(QueVerKanriMaxModel)));
        }
    }
}
