/*
 * Plain data holder for one master reason record about a substance. It holds the substance
 * identity columns, a group flag, a notification-not-needed flag, an error flag, a flag requesting
 * an individual-reason notification, a remark and an update date. TblKobetsuJishoModel repeats the
 * same identity columns with different flags, and TblMasterUpdModel keeps Old and New copies of
 * most of these columns. None of the members validates, converts or notifies, so any consistency
 * between flags rests with the callers.
 */
using System;

namespace Todokede.Models
{
    /// <summary>
    /// TBLマスタ事由　Modelクラスです。
    /// </summary>
    public class TblMasterJishoModel
    {
        #region フィールド
        private String _BussitsuCd;
        /// <summary>
        /// Nullable Int64, so an absent serial number is null rather than 0.
        /// </summary>
        private Int64? _BussitsuRenban;
        private String _BussitsuKbn;
        private String _CasNo;
        private String _MitiNo;
        private String _BussitsuKanriNo;
        private String _BussitsuName;
        /// <summary>
        /// All three flags are strings, not booleans, and any text is accepted.
        /// </summary>
        private String _GroupFlg;
        private String _TodokedeFuyoFlg;
        private String _ErrFlg;
        /// <summary>
        /// Nullable, so a missing update date is held as null.
        /// </summary>
        private DateTime? _UpdDate;
        #endregion

        #region プロパティ
        /// <summary>
        /// 物質CD
        /// </summary>
        public String BussitsuCd
        {
            get { return this._BussitsuCd; }
            set { this._BussitsuCd = value; }
        }
        /// <summary>
        /// 物質連番
        /// </summary>
        public Int64? BussitsuRenban
        {
            get { return this._BussitsuRenban; }
            set { this._BussitsuRenban = value; }
        }
        /// <summary>
        /// 物質区分
        /// </summary>
        public String BussitsuKbn
        {
            get { return this._BussitsuKbn; }
            set { this._BussitsuKbn = value; }
        }
        /// <summary>
        /// CAS番号
        /// </summary>
        public String CasNo
        {
            get { return this._CasNo; }
            set { this._CasNo = value; }
        }
        /// <summary>
        /// 見決番号
        /// </summary>
        public String MitiNo
        {
            get { return this._MitiNo; }
            set { this._MitiNo = value; }
        }
        /// <summary>
        /// 物質管理番号
        /// </summary>
        public String BussitsuKanriNo
        {
            get { return this._BussitsuKanriNo; }
            set { this._BussitsuKanriNo = value; }
        }
        /// <summary>
        /// 物質名
        /// </summary>
        public String BussitsuName
        {
            get { return this._BussitsuName; }
            set { this._BussitsuName = value; }
        }
        /// <summary>
        /// グループ化フラグ
        /// </summary>
        public String GroupFlg
        {
            get { return this._GroupFlg; }
            set { this._GroupFlg = value; }
        }
        /// <summary>
        /// 届出不要フラグ
        /// </summary>
        public String TodokedeFuyoFlg
        {
            get { return this._TodokedeFuyoFlg; }
            set { this._TodokedeFuyoFlg = value; }
        }
        /// <summary>
        /// エラーフラグ
        /// </summary>
        public String ErrFlg
        {
            get { return this._ErrFlg; }
            set { this._ErrFlg = value; }
        }
        /// <summary>
        /// 個別事由届出書希望フラグ
        /// </summary>
        public String KobetsuTodokede { get; set; }
        /// <summary>
        /// 備考
        /// </summary>
        public String Biko { get; set; }
        /// <summary>
        /// 更新日
        /// </summary>
        public DateTime? UpdDate
        {
            get { return this._UpdDate; }
            set { this._UpdDate = value; }
        }
        #endregion
    }
}
