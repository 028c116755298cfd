/*
 * Plain data holder for one master-update record with two copies of a substance row, marked Old
 * and New. Each copy covers code, serial number, kind, CAS and other numbers, name,
 * notification-not-needed flag and error flag. That is the TblMasterJishoModel column set without
 * GroupFlg, KobetsuTodokede and Biko. The record adds an ID, a processing kind and one shared
 * update date. Nothing here ties ShoriKbn to which copy is filled, and no member validates,
 * converts or notifies.
 */
using System;

namespace Todokede.Models
{
    /// <summary>
    /// TBL_マスタ更新　Modelクラスです。
    /// </summary>
    public class TblMasterUpdModel
    {
        #region フィールド
        /// <summary>
        /// Nullable, so a missing ID is held as null rather than 0.
        /// </summary>
        private Int64? _ID;
        /// <summary>
        /// Free text. The class doesn't check its value against whether the Old or New fields are
        /// filled.
        /// </summary>
        private String _ShoriKbn;
        /// <summary>
        /// Before values. Each field here has a partner with the New suffix holding the after
        /// value.
        /// </summary>
        private String _BussitsuCdOld;
        /// <summary>
        /// Nullable like its New partner, so a side that has no row can leave it null.
        /// </summary>
        private Int64? _BussitsuRenbanOld;
        private String _BussitsuKbnOld;
        private String _CasNoOld;
        private String _MitiNoOld;
        private String _BussitsuKanriNoOld;
        private String _BussitsuNameOld;
        /// <summary>
        /// Flags are strings, so the Old and New values are compared as text by whatever reads
        /// them.
        /// </summary>
        private String _TodokedeFuyoFlgOld;
        private String _ErrFlgOld;
        /// <summary>
        /// After values. This block must match the Old block field for field, so a column added to
        /// one side needs its partner on the other to keep the pair comparable.
        /// </summary>
        private String _BussitsuCdNew;
        private Int64? _BussitsuRenbanNew;
        private String _BussitsuKbnNew;
        private String _CasNoNew;
        private String _MitiNoNew;
        private String _BussitsuKanriNoNew;
        private String _BussitsuNameNew;
        private String _TodokedeFuyoFlgNew;
        private String _ErrFlgNew;
        /// <summary>
        /// Only one update date is kept for the whole record, not one for each side.
        /// </summary>
        private DateTime? _UpdDate;
        #endregion

        #region プロパティ
        /// <summary>
        /// ID
        /// </summary>
        public Int64? ID
        {
            get { return this._ID; }
            set { this._ID = value; }
        }
        /// <summary>
        /// 処理区分
        /// </summary>
        public String ShoriKbn
        {
            get { return this._ShoriKbn; }
            set { this._ShoriKbn = value; }
        }
        /// <summary>
        /// 物質CD_変更前
        /// </summary>
        public String BussitsuCdOld
        {
            get { return this._BussitsuCdOld; }
            set { this._BussitsuCdOld = value; }
        }
        /// <summary>
        /// 物質連番_変更前
        /// </summary>
        public Int64? BussitsuRenbanOld
        {
            get { return this._BussitsuRenbanOld; }
            set { this._BussitsuRenbanOld = value; }
        }
        /// <summary>
        /// 物質区分_変更前
        /// </summary>
        public String BussitsuKbnOld
        {
            get { return this._BussitsuKbnOld; }
            set { this._BussitsuKbnOld = value; }
        }
        /// <summary>
        /// CAS番号_変更前
        /// </summary>
        public String CasNoOld
        {
            get { return this._CasNoOld; }
            set { this._CasNoOld = value; }
        }
        /// <summary>
        /// 見決番号_変更前
        /// </summary>
        public String MitiNoOld
        {
            get { return this._MitiNoOld; }
            set { this._MitiNoOld = value; }
        }
        /// <summary>
        /// 物質管理番号_変更前
        /// </summary>
        public String BussitsuKanriNoOld
        {
            get { return this._BussitsuKanriNoOld; }
            set { this._BussitsuKanriNoOld = value; }
        }
        /// <summary>
        /// 物質名_変更前
        /// </summary>
        public String BussitsuNameOld
        {
            get { return this._BussitsuNameOld; }
            set { this._BussitsuNameOld = value; }
        }
        /// <summary>
        /// 届出不要フラグ_変更前
        /// </summary>
        public String TodokedeFuyoFlgOld
        {
            get { return this._TodokedeFuyoFlgOld; }
            set { this._TodokedeFuyoFlgOld = value; }
        }
        /// <summary>
        /// エラーフラグ_変更前
        /// </summary>
        public String ErrFlgOld
        {
            get { return this._ErrFlgOld; }
            set { this._ErrFlgOld = value; }
        }
        /// <summary>
        /// 物質CD_変更後
        /// </summary>
        public String BussitsuCdNew
        {
            get { return this._BussitsuCdNew; }
            set { this._BussitsuCdNew = value; }
        }
        /// <summary>
        /// 物質連番_変更後
        /// </summary>
        public Int64? BussitsuRenbanNew
        {
            get { return this._BussitsuRenbanNew; }
            set { this._BussitsuRenbanNew = value; }
        }
        /// <summary>
        /// 物質区分_変更後
        /// </summary>
        public String BussitsuKbnNew
        {
            get { return this._BussitsuKbnNew; }
            set { this._BussitsuKbnNew = value; }
        }
        /// <summary>
        /// CAS番号_変更後
        /// </summary>
        public String CasNoNew
        {
            get { return this._CasNoNew; }
            set { this._CasNoNew = value; }
        }
        /// <summary>
        /// 見決番号_変更後
        /// </summary>
        public String MitiNoNew
        {
            get { return this._MitiNoNew; }
            set { this._MitiNoNew = value; }
        }
        /// <summary>
        /// 物質管理番号_変更後
        /// </summary>
        public String BussitsuKanriNoNew
        {
            get { return this._BussitsuKanriNoNew; }
            set { this._BussitsuKanriNoNew = value; }
        }
        /// <summary>
        /// 物質名_変更後
        /// </summary>
        public String BussitsuNameNew
        {
            get { return this._BussitsuNameNew; }
            set { this._BussitsuNameNew = value; }
        }
        /// <summary>
        /// 届出不要フラグ_変更後
        /// </summary>
        public String TodokedeFuyoFlgNew
        {
            get { return this._TodokedeFuyoFlgNew; }
            set { this._TodokedeFuyoFlgNew = value; }
        }
        /// <summary>
        /// エラーフラグ_変更後
        /// </summary>
        public String ErrFlgNew
        {
            get { return this._ErrFlgNew; }
            set { this._ErrFlgNew = value; }
        }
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
