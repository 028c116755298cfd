/*
 * Carries the result of a query for the highest application-number branch (ShinseiNoEdaNo_Max) in
 * a filing year, read through IRowReadable from one OleDb row. It has two fields with plain
 * properties, and RowRead fills both.
 */
using Common;
using System.Data.OleDb;

namespace Todokede.Models
{
    public class QueTodokedeJissekiShinseiEdaNoMaxModel : IRowReadable
    {
        #region プロパティ
        /// <summary>
        /// 申請番号枝番 最大値
        /// </summary>
        private int? _ShinseiNoEdaNo_Max;
        /// <summary>
        /// 届出年度
        /// </summary>
        private string _TodokedeNendo;
        #endregion プロパティ

        #region パブリックプロパティ
        /// <summary>
        /// 申請番号枝番 最大値
        /// </summary>
        public int? ShinseiNoEdaNo_Max
        {
            get
            {
                return _ShinseiNoEdaNo_Max;
            }
            set
            {
                _ShinseiNoEdaNo_Max = value;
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
            // InvalidCastException. The value stays int? here, unlike ShinseiNo_Max, which is
            // widened to long?.
            ShinseiNoEdaNo_Max = (int?)ReaderHelp.GetItem(reader, "ShinseiNoEdaNo_Max");
            TodokedeNendo = (string)ReaderHelp.GetItem(reader, "TodokedeNendo");
        }
        #endregion データの格納や変換の処理
    }
}
