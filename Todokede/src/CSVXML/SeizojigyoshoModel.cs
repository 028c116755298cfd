/*
 * Holds a name, a numbered code and a location as three strings that start as null. It has no
 * Err-prefixed fields, and it uses a No suffix where ErrSeizojigyoshoModel uses Cd.
 */
namespace Todokede.CSVXML
{
    public class SeizojigyoshoModel
    {
        #region プロパティ

        /// <summary>
        /// 事業所名称
        /// </summary>
        private string _SeizojigyoshoName = null;
        public string SeizojigyoshoName
        {
            get { return this._SeizojigyoshoName; }
            set { this._SeizojigyoshoName = value; }
        }
        /// <summary>
        /// 事業所都道府県No
        /// </summary>
        private string _SeizojigyoshoTodofukenNo = null;
        public string SeizojigyoshoTodofukenNo
        {
            get { return this._SeizojigyoshoTodofukenNo; }
            set { this._SeizojigyoshoTodofukenNo = value; }
        }
        /// <summary>
        /// 事業所所在地
        /// </summary>
        private string _SeizojigyoshoShozaichi = null;
        public string SeizojigyoshoShozaichi
        {
            get { return this._SeizojigyoshoShozaichi; }
            set { this._SeizojigyoshoShozaichi = value; }
        }
        #endregion
    }
}
