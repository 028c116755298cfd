/*
 * Holds one use row as five null-initialised strings: three numbered codes, free-text use and a
 * shipped quantity. Unlike ErrYotoModel, it has no Err-prefixed fields and uses No suffixes in
 * place of Cd.
 */
namespace Todokede.CSVXML
{
    public class YotoModel
    {
        #region プロパティ

        /// <summary>
        /// 都道府県・国・地域No
        /// </summary>
        private string _TodofukenKuniChiikiNo = null;
        public string TodofukenKuniChiikiNo
        {
            get { return this._TodofukenKuniChiikiNo; }
            set { this._TodofukenKuniChiikiNo = value; }
        }
        /// <summary>
        /// 用途No
        /// </summary>
        private string _YotoNo = null;
        public string YotoNo
        {
            get { return this._YotoNo; }
            set { this._YotoNo = value; }
        }
        /// <summary>
        /// 用途詳細No
        /// </summary>
        private string _YotoShosaiNo = null;
        public string YotoShosaiNo
        {
            get { return this._YotoShosaiNo; }
            set { this._YotoShosaiNo = value; }
        }
        /// <summary>
        /// 具体的用途
        /// </summary>
        private string _GutaitekiYoto = null;
        public string GutaitekiYoto
        {
            get { return this._GutaitekiYoto; }
            set { this._GutaitekiYoto = value; }
        }
        /// <summary>
        /// 用途出荷量
        /// </summary>
        private string _YotoShukkaSuryo = null;
        /// <summary>
        /// Kept as text like every other field here, so no numeric format is enforced.
        /// </summary>
        public string YotoShukkaSuryo
        {
            get { return this._YotoShukkaSuryo; }
            set { this._YotoShukkaSuryo = value; }
        }
        #endregion
    }
}
