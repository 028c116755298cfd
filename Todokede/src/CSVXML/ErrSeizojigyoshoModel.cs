/*
 * Holds one row of the 100-slot group that CR04 pre-allocates: a name, a code and a location, each
 * paired with an Err-prefixed string. Every property starts as null and accepts any text, so an
 * untouched row reads back as all nulls. Nothing here ties an Err value to its partner; callers
 * keep each pair consistent.
 */
namespace Todokede.CSVXML
{
    public class ErrSeizojigyoshoModel
    {
        //Err事業所名称
        private string _ErrSeizojigyoshoName = null;
        public string ErrSeizojigyoshoName
        {
            get { return this._ErrSeizojigyoshoName; }
            set { this._ErrSeizojigyoshoName = value; }
        }

        //事業所名称
        private string _SeizojigyoshoName = null;
        public string SeizojigyoshoName
        {
            get { return this._SeizojigyoshoName; }
            set { this._SeizojigyoshoName = value; }
        }

        //Err事業所都道府県コード
        private string _ErrSeizojigyoshoTodofukenCd = null;
        /// <summary>
        /// The code is stored as a string, so leading zeros survive but no range check is applied.
        /// </summary>
        public string ErrSeizojigyoshoTodofukenCd
        {
            get { return this._ErrSeizojigyoshoTodofukenCd; }
            set { this._ErrSeizojigyoshoTodofukenCd = value; }
        }

        //事業所都道府県コード
        private string _SeizojigyoshoTodofukenCd = null;
        public string SeizojigyoshoTodofukenCd
        {
            get { return this._SeizojigyoshoTodofukenCd; }
            set { this._SeizojigyoshoTodofukenCd = value; }
        }

        //Err事業所所在地
        private string _ErrSeizojigyoshoShozaichi = null;
        public string ErrSeizojigyoshoShozaichi
        {
            get { return this._ErrSeizojigyoshoShozaichi; }
            set { this._ErrSeizojigyoshoShozaichi = value; }
        }

        //事業所所在地
        private string _SeizojigyoshoShozaichi = null;
        public string SeizojigyoshoShozaichi
        {
            get { return this._SeizojigyoshoShozaichi; }
            set { this._SeizojigyoshoShozaichi = value; }
        }
    }
}
