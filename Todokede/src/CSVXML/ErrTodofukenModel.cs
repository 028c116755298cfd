/*
 * Holds one row of the 47-slot group that CR04 pre-allocates: a code and a production quantity,
 * each with an Err-prefixed twin. All values are strings, null until set.
 */
namespace Todokede.CSVXML
{
    public class ErrTodofukenModel
    {
        //Err都道府県コード
        private string _ErrTodofukenCd = null;
        public string ErrTodofukenCd
        {
            get { return this._ErrTodofukenCd; }
            set { this._ErrTodofukenCd = value; }
        }

        //都道府県コード
        private string _TodofukenCd = null;
        public string TodofukenCd
        {
            get { return this._TodofukenCd; }
            set { this._TodofukenCd = value; }
        }

        //Err都道府県製造量
        private string _ErrTodofukenSeizoSuryo = null;
        /// <summary>
        /// The quantity is kept as text; this class does no numeric parsing.
        /// </summary>
        public string ErrTodofukenSeizoSuryo
        {
            get { return this._ErrTodofukenSeizoSuryo; }
            set { this._ErrTodofukenSeizoSuryo = value; }
        }

        //都道府県製造量
        private string _TodofukenSeizoSuryo = null;
        public string TodofukenSeizoSuryo
        {
            get { return this._TodofukenSeizoSuryo; }
            set { this._TodofukenSeizoSuryo = value; }
        }
    }
}
