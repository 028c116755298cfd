/*
 * Carries one row for the state and country-region selection screen, pairing a state code and name
 * with a country-region code and name. RowRead fills the row from the reader, and the values are
 * exposed through plain properties with no change notification.
 */
using Common;
using System.Data.OleDb;

namespace Todokede.Models
{
    /// <summary>
    /// 州国地域選択画面に表示するデータを格納するクラス
    /// </summary>
    public class QueShuKuniChiikiSelectModel : IRowReadable
    {
        /// <summary>
        /// 州コード
        /// </summary>
        private string _ShuCd;
        /// <summary>
        /// 州名
        /// </summary>
        private string _ShuName;
        /// <summary>
        /// 国地域コード
        /// </summary>
        private string _KuniChiikiCd;
        /// <summary>
        /// 国地域名
        /// </summary>
        private string _KuniChiikiName;

        /// <summary>
        /// プロパティ：州コード
        /// </summary>
        public string ShuCd
        {
            get
            {
                // This property is a plain store. Setting it raises no event, so a bound list does
                // not refresh on its own after a change.
                return this._ShuCd;
            }

            set
            {
                this._ShuCd = value;
            }
        }

        /// <summary>
        /// プロパティ：州名
        /// </summary>
        public string ShuName
        {
            get
            {
                return this._ShuName;
            }

            set
            {
                this._ShuName = value;
            }
        }

        /// <summary>
        /// プロパティ：国地域コード
        /// </summary>
        public string KuniChiikiCd
        {
            get
            {
                return _KuniChiikiCd;
            }

            set
            {
                _KuniChiikiCd = value;
            }
        }

        /// <summary>
        /// プロパティ：国地域名
        /// </summary>
        public string KuniChiikiName
        {
            get
            {
                return _KuniChiikiName;
            }

            set
            {
                _KuniChiikiName = value;
            }
        }

        /// <summary>
        /// intyをバインドした値を取得します。
        /// </summary>
        /// <param name="reader">OleDbDataReaderオブジェクト</param>
        void IRowReadable.RowRead(OleDbDataReader reader)
        {
            // The four columns are copied in order with direct string casts, so a null column
            // stays null and a non-string value throws. Because the explicit interface
            // implementation is the only way in, the loader must hold the object as IRowReadable.
            this.ShuCd = (string)ReaderHelp.GetItem(reader, "ShuCd");
            this.ShuName = (string)ReaderHelp.GetItem(reader, "ShuName");
            this.KuniChiikiCd = (string)ReaderHelp.GetItem(reader, "KuniChiikiCd");
            this.KuniChiikiName = (string)ReaderHelp.GetItem(reader, "KuniChiikiName");
        }

    }
}
