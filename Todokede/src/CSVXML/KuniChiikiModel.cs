/*
 * Holds a numbered entry and its import quantity as two null-initialised strings, with no
 * Err-prefixed fields, unlike ErrKuniChiikiModel.
 */
namespace Todokede.CSVXML
{
    public class KuniChiikiModel
    {
        #region プロパティ
        /// <summary>
        /// 国・地域No
        /// </summary>
        private string _KuniChiikiNo = null;
        public string KuniChiikiNo
        {
            get { return this._KuniChiikiNo; }
            set { this._KuniChiikiNo = value; }
        }

        /// <summary>
        /// 国・地域輸入予定
        /// </summary>
        private string _KuniChiikiYunyuSuryo = null;
        public string KuniChiikiYunyuSuryo
        {
            get { return this._KuniChiikiYunyuSuryo; }
            set { this._KuniChiikiYunyuSuryo = value; }
        }
        #endregion
    }
}
