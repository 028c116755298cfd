/*
 * Carries the result of a query for the highest application number (ShinseiNo_Max) in a filing
 * year, read through IRowReadable from one OleDb row. It has two fields with plain properties, and
 * RowRead fills both.
 */
using Common;
using System.Data.OleDb;

namespace Todokede.Models
{
    public class QueTodokedeJissekiShinseiNoMaxModel : IRowReadable
    {
        #region プロパティ
        /// <summary>
        /// 申請番号 最大値
        /// </summary>
        private long? _ShinseiNo_Max;
        /// <summary>
        /// 届出年度
        /// </summary>
        private string _TodokedeNendo;
        #endregion プロパティ

        #region パブリックプロパティ
        /// <summary>
        /// 申請番号 最大値
        /// </summary>
        public long? ShinseiNo_Max
        {
            get
            {
                return _ShinseiNo_Max;
            }
            set
            {
                _ShinseiNo_Max = value;
            }
        }
        /// <summary>
        /// 届出年度
        /// </summary>
        public string TodokedeNendo
        {
            get
            {
                return _TodokedeNendo;
            }
            set
            {
                _TodokedeNendo = value;
            }
        }
        #endregion パブリックプロパティ

        #region データの格納や変換の処理
        /// <summary>
        /// データを格納する
        /// </summary>
        /// <param name="reader">データリーダー</param>
        void IRowReadable.RowRead(OleDbDataReader reader)
        {
            // The column is unboxed as int? and then widened to long?, so the reader must return a
            // boxed int or null. A boxed long would throw InvalidCastException even though the
            // property is long?.
            ShinseiNo_Max = (long?)((int?)ReaderHelp.GetItem(reader, "ShinseiNo_Max"));
            TodokedeNendo = (string)ReaderHelp.GetItem(reader, "TodokedeNendo");
        }
        #endregion データの格納や変換の処理
    }
}
