/*
 * Carries the EF02 search conditions: start and end values for the registration number and for the
 * application number, added to the fields of QueTodokedeJissekiModel. The properties are plain
 * get/set wrappers that keep the strings as given, so any comparison of start against end and any
 * parsing is left to the code that reads them.
 */
namespace Todokede.Models
{
    /// <summary>
    /// EF02物質届出実績一覧(変更)の検索条件
    /// </summary>
    public class EF02SearchCondModel : QueTodokedeJissekiModel
    {
        #region 変数

        /// <summary>
        /// Null until set, so an unset bound stays null rather than becoming an empty string.
        /// </summary>
        private string _TorokuNoStart;
        /// <summary>
        /// 登録番号開始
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

        /// <summary>
        /// Pairs with _TorokuNoStart as the upper bound of the same range.
        /// </summary>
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

        private string _ShinseiNoStart;
        /// <summary>
        /// 申請書番号開始
        /// </summary>
        public string ShinseiNoStart
        {
            get
            {
                return this._ShinseiNoStart;
            }
            set
            {
                this._ShinseiNoStart = value;
            }
        }


        private string _ShinseiNoEnd;
        /// <summary>
        /// 申請書番号終了
        /// </summary>
        public string ShinseiNoEnd
        {
            get
            {
                return this._ShinseiNoEnd;
            }
            set
            {
                this._ShinseiNoEnd = value;
            }
        }

        #endregion

    }
}
