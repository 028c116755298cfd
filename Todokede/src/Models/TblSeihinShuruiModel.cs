/*
 * Plain data holder for a product type row: a management number, a nullable integer ID, a type and
 * a product name. Each property is a bare get/set over its private field with no checking, and
 * QueSeihinShuruiModel fills these from query rows.
 */
namespace Todokede.Models
{
    /// <summary>
    /// 製品種類テーブルモデル
    /// </summary>
    public class TblSeihinShuruiModel
    {
        /// <summary>
        /// Null until assigned; the getter returns the field unchanged.
        /// </summary>
        private string _BussitsuKanriNo;
        /// <summary>
        /// 物質基本情報管理ソフト物質管理番号
        /// </summary>
        public string BussitsuKanriNo
        {
            get
            {
                return this._BussitsuKanriNo;
            }
            set
            {
                this._BussitsuKanriNo = value;
            }
        }
        
        /// <summary>
        /// Nullable so that a row without an ID can be held; it stays null until set.
        /// </summary>
        private int? _SeihinShuruiID;
        /// <summary>
        /// 製品種類ID
        /// </summary>
        public int? SeihinShuruiID
        {
            get
            {
                return this._SeihinShuruiID;
            }
            set
            {
                this._SeihinShuruiID = value;
            }
        }
        
        private string _SeihinShurui;
        /// <summary>
        /// 製品種類
        /// </summary>
        public string SeihinShurui
        {
            get
            {
                return this._SeihinShurui;
            }
            set
            {
                this._SeihinShurui = value;
            }
        }
        
        private string _SeihinName;
        /// <summary>
        /// 製品名
        /// </summary>
        public string SeihinName
        {
            get
            {
                return this._SeihinName;
            }
            set
            {
                this._SeihinName = value;
            }
        }
    }
}
