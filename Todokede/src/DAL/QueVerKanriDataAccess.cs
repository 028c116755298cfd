/*
 * Runs one query on QueVerKanri, filtered by update-target kind and error flag, and returns each
 * row as a QueVerKanriModel in an ArrayList.
 */
using System.Collections;
using System.Data.OleDb;
using Todokede.Models;
using Common;

namespace Todokede.DAL
{
    /// <summary>
    /// Reads QueVerKanri, the version management rows of program and dictionary updates.
    /// </summary>
    class QueVerKanriDataAccess : DataAccessBase
    {
        public QueVerKanriDataAccess(OleDbConnection conn) : base(conn)
        {
        }

        public QueVerKanriDataAccess(OleDbConnection conn, OleDbTransaction trans) : base(conn, trans)
        {
        }

        public string MakeSelectByKoshinTaishoKbnAndErrFlgSql()
        {
            // The two placeholders are matched by position: the target kind comes first and the
            // error flag second.
            return "select * from QueVerKanri where KoshinTaishoKbn = @KoshinTaishoKbn and ErrFlg = @ErrFlg;";
        }

        /// <summary>
        /// 更新対象区分とエラーフラグで検索する（該当なしは空のリスト）
        /// </summary>
        /// <param name="koshinTaishoKbn">更新対象区分</param>
        /// <param name="errFlg">エラーフラグ</param>
        /// <returns>QueVerKanriModelのリスト</returns>
        public ArrayList SelectByKoshinTaishoKbnAndErrFlg(string koshinTaishoKbn, string errFlg)
        {
            // The parameters carry no names, so only their order ties them to the placeholders;
            // swapping the two array entries would swap the filters.
            var parms = new[] {
                new OleDbParameter { OleDbType = OleDbType.VarChar, Value = koshinTaishoKbn },
                new OleDbParameter { OleDbType = OleDbType.VarChar, Value = errFlg }
            };
            // No matching row gives an empty list rather than null.
            return Select(MakeSelectByKoshinTaishoKbnAndErrFlgSql(), parms, typeof(QueVerKanriModel));
        }
    }
}
