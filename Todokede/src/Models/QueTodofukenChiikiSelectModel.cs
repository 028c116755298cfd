/*
 * Carries one row for the prefecture-region selection screen, pairing a region code and name with
 * a prefecture code and name. RowRead fills the row, and the values are exposed as plain
 * properties that raise no change events.
 */
using Common;
using System.Data.OleDb;

namespace Todokede.Models
{
    /// <summary>
    /// 都道府県圏域選択画面に表示するデータを格納するクラス
    /// </summary>
    public class QueTodofukenChiikiSelectModel : IRowReadable
    {

        /// <summary>
        ///　都道府県圏域コード
        /// </summary>
        private string _TodofukenChiikiCd;

        /// <summary>
        /// 都道府県圏域名
        /// </summary>
        private string _TodofukenChiikiName;

        /// <summary>
        /// 都道府県コード
        /// </summary>
        private string _TodofukenCd;

        /// <summary>
        /// 都道府県名
        /// </summary>
        private string _TodofukenName;

        /// <summary>
        /// プロパティ:都道府県圏域コード
        /// </summary>
        public string TodofukenChiikiCd
        {
            get
            {
                return this._TodofukenChiikiCd;
            }
            set
            {
                // Setters only store the value. Nothing ties a prefecture code to a region code,
                // so the pairing is whatever the query or the caller supplies.
                this._TodofukenChiikiCd = value;
            }
        }

        /// <summary>
        /// プロパティ:都道府県圏域名
        /// </summary>
        public string TodofukenChiikiName
        {
            get
            {
                return this._TodofukenChiikiName;
            }
            set
            {
                this._TodofukenChiikiName = value;
            }
        }

        /// <summary>
        /// プロパティ:都道府県コード
        /// </summary>
        public string TodofukenCd
        {
            get
            {
                return this._TodofukenCd;
            }
            set
            {
                this._TodofukenCd = value;
            }
        }

        /// <summary>
        /// プロパティ：都道府県名
        /// </summary>
        public string TodofukenName
        {
            get
            {
                return this._TodofukenName;
            }
            set
            {
                this._TodofukenName = value;
            }
        }

        /// <summary>
        /// intyをバインドした値を取得します。
        /// </summary>
        /// <param name="reader">OleDbDataReaderオブジェクト</param>
        public void RowRead(OleDbDataReader reader)
        {
            // Unlike most readers in these models, RowRead here is public, so it can be called on
            // the class directly as well as through IRowReadable. Each column is cast straight to
            // string, so null stays null and a non-string value throws.
            this.TodofukenChiikiCd = (string)ReaderHelp.GetItem(reader, "TodofukenChiikiCd");
            this.TodofukenChiikiName = (string)ReaderHelp.GetItem(reader, "TodofukenChiikiName");
            this.TodofukenCd = (string)ReaderHelp.GetItem(reader, "TodofukenCd");
            this.TodofukenName = (string)ReaderHelp.GetItem(reader, "TodofukenName");
        }

    }
}
