/*
 * Plain data holder for one business-operator record. It has an operator block with company name,
 * notifier title, representative name, postal code, address and phone, and a contact-person block
 * with the same kinds of details plus department, fax and mail. Every property reads and writes
 * its own backing field and adds no validation, trimming, conversion or change notification. Only
 * UpdDate is a value type; it is nullable, so every member can be null. The class has no
 * behaviour, so code that fills or saves it decides which fields must be set.
 */
using System;

namespace Todokede.Models
{
    /// <summary>
    /// TBL_事業者　Modelクラスです。
    /// </summary>
    public class TblJigyoshaModel
    {
        #region フィールド
        /// <summary>
        /// Held as a string, so a code such as "007" keeps its leading zeros.
        /// </summary>
        private String _JigyoshaCd;
        /// <summary>
        /// Names come in separate kanji and kana fields, and nothing here keeps each pair
        /// consistent.
        /// </summary>
        private String _KaishaNameKanji;
        private String _KaishaNameKana;
        private String _TodokedeshaYakushoku;
        private String _DaihyoNameKanji;
        private String _DaihyoNameKana;
        /// <summary>
        /// Postal code and phone are text, so hyphens and leading zeros are kept exactly as
        /// assigned.
        /// </summary>
        private String _YubinNo;
        private String _Jusho;
        private String _TelNo;
        /// <summary>
        /// The contact block repeats the title, name, postal code, address and phone fields of the
        /// operator block and adds department, fax and mail, which the operator block lacks.
        /// </summary>
        private String _RenrakutantoBusho;
        private String _RenrakutantoYakushoku;
        private String _RenrakutantoNameKanji;
        private String _RenrakutantoNameKana;
        private String _RenrakutantoYubinNo;
        private String _RenrakutantoJusho;
        private String _RenrakutantoTelNo;
        private String _RenrakutantoFaxNo;
        private String _RenrakutantoMailAddress;
        /// <summary>
        /// Nullable, so a missing date is held as null rather than DateTime.MinValue.
        /// </summary>
        private DateTime? _UpdDate;
        #endregion

        #region プロパティ
        /// <summary>
        /// 事業者CD
        /// </summary>
        public String JigyoshaCd
        {
            // Stores whatever is assigned, including null or an empty string, and raises no
            // notification.
            get { return this._JigyoshaCd; }
            set { this._JigyoshaCd = value; }
        }
        /// <summary>
        /// 会社名_漢字
        /// </summary>
        public String KaishaNameKanji
        {
            get { return this._KaishaNameKanji; }
            set { this._KaishaNameKanji = value; }
        }
        /// <summary>
        /// 会社名_かな
        /// </summary>
        public String KaishaNameKana
        {
            get { return this._KaishaNameKana; }
            set { this._KaishaNameKana = value; }
        }
        /// <summary>
        /// 届出者役職
        /// </summary>
        public String TodokedeshaYakushoku
        {
            get { return this._TodokedeshaYakushoku; }
            set { this._TodokedeshaYakushoku = value; }
        }
        /// <summary>
        /// 代表者名_漢字
        /// </summary>
        public String DaihyoNameKanji
        {
            get { return this._DaihyoNameKanji; }
            set { this._DaihyoNameKanji = value; }
        }
        /// <summary>
        /// 代表者名_かな
        /// </summary>
        public String DaihyoNameKana
        {
            get { return this._DaihyoNameKana; }
            set { this._DaihyoNameKana = value; }
        }
        /// <summary>
        /// 郵便番号
        /// </summary>
        public String YubinNo
        {
            get { return this._YubinNo; }
            set { this._YubinNo = value; }
        }
        /// <summary>
        /// 住所
        /// </summary>
        public String Jusho
        {
            get { return this._Jusho; }
            set { this._Jusho = value; }
        }
        /// <summary>
        /// 電話番号
        /// </summary>
        public String TelNo
        {
            get { return this._TelNo; }
            set { this._TelNo = value; }
        }
        /// <summary>
        /// 連絡担当者部署
        /// </summary>
        public String RenrakutantoBusho
        {
            get { return this._RenrakutantoBusho; }
            set { this._RenrakutantoBusho = value; }
        }
        /// <summary>
        /// 連絡担当者役職
        /// </summary>
        public String RenrakutantoYakushoku
        {
            get { return this._RenrakutantoYakushoku; }
            set { this._RenrakutantoYakushoku = value; }
        }
        /// <summary>
        /// 連絡担当者名_漢字
        /// </summary>
        public String RenrakutantoNameKanji
        {
            get { return this._RenrakutantoNameKanji; }
            set { this._RenrakutantoNameKanji = value; }
        }
        /// <summary>
        /// 連絡担当者名_かな
        /// </summary>
        public String RenrakutantoNameKana
        {
            get { return this._RenrakutantoNameKana; }
            set { this._RenrakutantoNameKana = value; }
        }
        /// <summary>
        /// 連絡担当者郵便番号
        /// </summary>
        public String RenrakutantoYubinNo
        {
            get { return this._RenrakutantoYubinNo; }
            set { this._RenrakutantoYubinNo = value; }
        }
        /// <summary>
        /// 連絡担当者住所
        /// </summary>
        public String RenrakutantoJusho
        {
            get { return this._RenrakutantoJusho; }
            set { this._RenrakutantoJusho = value; }
        }
        /// <summary>
        /// 連絡担当者電話番号
        /// </summary>
        public String RenrakutantoTelNo
        {
            get { return this._RenrakutantoTelNo; }
            set { this._RenrakutantoTelNo = value; }
        }
        /// <summary>
        /// 連絡担当者FAX番号
        /// </summary>
        public String RenrakutantoFaxNo
        {
            get { return this._RenrakutantoFaxNo; }
            set { this._RenrakutantoFaxNo = value; }
        }
        /// <summary>
        /// 連絡担当者メールアドレス
        /// </summary>
        public String RenrakutantoMailAddress
        {
            get { return this._RenrakutantoMailAddress; }
            set { this._RenrakutantoMailAddress = value; }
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
