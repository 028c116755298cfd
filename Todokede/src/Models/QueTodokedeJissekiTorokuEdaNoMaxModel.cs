/*
 * Carries the result of a query for the highest registration-number branch (TorokuEdaNo_Max) in a
 * filing year, read through IRowReadable from one OleDb row. It has two fields with plain
 * properties, and RowRead fills both.
 */
using Common;
using System.Data.OleDb;

namespace Todokede.Models
{
    public class QueTodokedeJissekiTorokuEdaNoMaxModel : IRowReadable
    {
        #region プロパティ
        /// <summary>
        /// 登録番号枝番 最大値
        /// </summary>
        private int? _TorokuEdaNo_Max;
        /// <summary>
        /// 届出年度
        /// </summary>
        private string _TodokedeNendo;
        #endregion プロパティ

        #region パブリックプロパティ
        /// <summary>
        /// 登録番号枝番 最大値
        /// </summary>
        public int? TorokuEdaNo_Max
        {
            get
            {
                return _TorokuEdaNo_Max;
            }
            set
            {
                _TorokuEdaNo_Max = value;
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
            // The column must arrive as a boxed int or null, since any other boxed type throws
            // InvalidCastException. The value is kept as int?, whereas TorokuNo_Max is widened to
            // long?.
            TorokuEdaNo_Max = (int?)ReaderHelp.GetItem(reader, "TorokuEdaNo_Max");
            TodokedeNendo = (string)ReaderHelp.GetItem(reader, "TodokedeNendo");
        }
        #endregion データの格納や変換の処理
    }
}
