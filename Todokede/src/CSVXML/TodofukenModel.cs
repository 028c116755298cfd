/*
 * Holds a numbered entry and its production quantity as two null-initialised strings, without the
 * Err twins that ErrTodofukenModel carries.
 */
namespace Todokede.CSVXML
{
    public class TodofukenModel
    {
        #region プロパティ

        /// <summary>
        /// 都道府県No
        /// </summary>
        private string _TodofukenNo = null;
        public string TodofukenNo
        {
            get { return this._TodofukenNo; }
            set { this._TodofukenNo = value; }
        }
        /// <summary>
        /// 都道府県製造量
        /// </summary>
        private string _TodofukenSeizoSuryo = null;
        public string TodofukenSeizoSuryo
        {
            get { return this._TodofukenSeizoSuryo; }
            set { this._TodofukenSeizoSuryo = value; }
        }
        #endregion
    }
}
