/*
 * Holds the search conditions for the CF05 result list: a start and end registration number and a
 * list of selected rows, added to the fields inherited from QueTodokedeJissekiModel. Each property
 * only stores and returns its backing field, with no checking.
 */
using System.Collections;

namespace Todokede.Models
{
    /// <summary>
    /// CF05物質届出実績一覧の検索条件
    /// </summary>
    public class CF05SearchCondModel : QueTodokedeJissekiModel
    {
        private string _TorokuNoStart;
        /// <summary>
        ///登録番号開始
        /// </summary>
        public string TorokuNoStart
        {
            get
            {
                return this._TorokuNoStart;
            }
            set
            {
                this._TorokuNoStart = value;
            }
        }

        private string _TorokuNoEnd;
        /// <summary>
        /// 登録番号終了
        /// </summary>
        public string TorokuNoEnd
        {
            get
            {
                return this._TorokuNoEnd;
            }
            set
            {
                this._TorokuNoEnd = value;
            }
        }


        /// <summary>
        /// Untyped ArrayList, so its items are not type-checked; it stays null until a caller
        /// assigns it.
        /// </summary>
        private System.Collections.ArrayList _TorokuSeqList;
        /// <summary>
        /// 削除対象選択された行のリスト
        /// </summary>
        public System.Collections.ArrayList TorokuSeqList
        {
            get
            {
                return this._TorokuSeqList;
            }
            set
            {
                this._TorokuSeqList = value;
            }
        }

    }
}
