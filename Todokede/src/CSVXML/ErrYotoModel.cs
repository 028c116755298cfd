/*
 * Holds one row of the 999-slot group that CR04 pre-allocates. It has five value properties, each
 * paired with an Err-prefixed string: a combined area code, two use codes, a free-text use and a
 * shipped quantity. All ten properties start as null and have unchecked setters. Nothing links a
 * value to its Err twin or checks that the codes agree with one another, so that is left to the
 * code filling the rows.
 */
namespace Todokede.CSVXML
{
    public class ErrYotoModel
    {
        //Err都道府県・国・地域コード
        private string _ErrTodofukenKuniChiikiCd = null;
        public string ErrTodofukenKuniChiikiCd
        {
            get { return this._ErrTodofukenKuniChiikiCd; }
            set { this._ErrTodofukenKuniChiikiCd = value; }
        }

        //都道府県・国・地域コード
        private string _TodofukenKuniChiikiCd = null;
        public string TodofukenKuniChiikiCd
        {
            get { return this._TodofukenKuniChiikiCd; }
            set { this._TodofukenKuniChiikiCd = value; }
        }

        //Err用途コード
        private string _ErrYotoCd = null;
        public string ErrYotoCd
        {
            get { return this._ErrYotoCd; }
            set { this._ErrYotoCd = value; }
        }

        //用途コード
        private string _YotoCd = null;
        public string YotoCd
        {
            get { return this._YotoCd; }
            set { this._YotoCd = value; }
        }

        //Err用途詳細コード
        private string _ErrYotoShosaiCd = null;
        public string ErrYotoShosaiCd
        {
            get { return this._ErrYotoShosaiCd; }
            set { this._ErrYotoShosaiCd = value; }
        }

        //用途詳細コード
        private string _YotoShosaiCd = null;
        public string YotoShosaiCd
        {
            get { return this._YotoShosaiCd; }
            set { this._YotoShosaiCd = value; }
        }

        //Err具体的用途
        private string _ErrGutaitekiYoto = null;
        public string ErrGutaitekiYoto
        {
            get { return this._ErrGutaitekiYoto; }
            set { this._ErrGutaitekiYoto = value; }
        }

        //具体的用途
        private string _GutaitekiYoto = null;
        public string GutaitekiYoto
        {
            get { return this._GutaitekiYoto; }
            set { this._GutaitekiYoto = value; }
        }

        //Err用途出荷量
        private string _ErrYotoShukkaSuryo = null;
        public string ErrYotoShukkaSuryo
        {
            get { return this._ErrYotoShukkaSuryo; }
            set { this._ErrYotoShukkaSuryo = value; }
        }

        //用途出荷量
        private string _YotoShukkaSuryo = null;
        /// <summary>
        /// The shipped quantity is a string; any sum across rows must parse it outside this class.
        /// </summary>
        public string YotoShukkaSuryo
        {
            get { return this._YotoShukkaSuryo; }
            set { this._YotoShukkaSuryo = value; }
        }
    }
}
