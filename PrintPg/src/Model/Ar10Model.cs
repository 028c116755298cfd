/*
 * Holds the submission header and the per-category report counts for one AR10 printout as plain
 * string properties, each backed by a private field and passed through unchanged on get and set.
 * Counts such as IpSuryoReportKensu are kept as text, so any numeric parsing or formatting belongs
 * to the caller. No field has an initializer, so every property reads null until assigned. Because
 * the class derives from PrintBase, an instance also carries PrintId and can sit in the
 * PrintCommon.PrintBase list alongside other report models.
 */
namespace PrintPg.Model
{
    public class Ar10Model : PrintBase
    {
        // 提出年月日
        private string _TeishutsuYmd;
        /// <summary>
        /// The date is stored as a string with no format check. This property name equals the value
        /// of ReportItemConst.TEISHUTSU_YMD, and the other property names here likewise equal their
        /// matching constants, so renaming one leaves the two out of step.
        /// </summary>
        public string TeishutsuYmd
        {
            get { return _TeishutsuYmd; }
            set { _TeishutsuYmd = value; }
        }
        // 会社名
        private string _KaishaName;
        public string KaishaName
        {
            get { return _KaishaName; }
            set { _KaishaName = value; }
        }
        // 届出者役職
        private string _TodokedeshaYakushoku;
        public string TodokedeshaYakushoku
        {
            get { return _TodokedeshaYakushoku; }
            set { _TodokedeshaYakushoku = value; }
        }

        // 届出者氏名
        private string _TodokedeshaName;
        public string TodokedeshaName
        {
            get { return _TodokedeshaName; }
            set { _TodokedeshaName = value; }
        }
        // 届出者住所
        private string _TodokedeshaJusho;
        public string TodokedeshaJusho
        {
            get { return _TodokedeshaJusho; }
            set { _TodokedeshaJusho = value; }
        }
        // 事業者
        private string _JigyoshaCd;
        public string JigyoshaCd
        {
            get { return _JigyoshaCd; }
            set { _JigyoshaCd = value; }
        }


        // IP推奨情報
        private string _IpSuryoReportKensu;
        /// <summary>
        /// This count and the ones after it have no default of zero: a category that is never set
        /// reads null, not "0".
        /// </summary>
        public string IpSuryoReportKensu
        {
            get { return _IpSuryoReportKensu; }
            set { _IpSuryoReportKensu = value; }
        }
        // 有専評価情報
        private string _YusenhyokaSuryoReportKensu;
        public string YusenhyokaSuryoReportKensu
        {
            get { return _YusenhyokaSuryoReportKensu; }
            set { _YusenhyokaSuryoReportKensu = value; }
        }
        // 監視化学物質
        private string _KanshiSuryoReportKensu;
        public string KanshiSuryoReportKensu
        {
            get { return _KanshiSuryoReportKensu; }
            set { _KanshiSuryoReportKensu = value; }
        }
        // 届出情報?(旧第一種)
        // 実績
        private string _NitokuJissekiSuryoReportKensu;
        /// <summary>
        /// The Nitoku counts come in three kinds, actual, planned and planned-change, and each kind
        /// has a Seihin variant kept in its own field.
        /// </summary>
        public string NitokuJissekiSuryoReportKensu
        {
            get { return _NitokuJissekiSuryoReportKensu; }
            set { _NitokuJissekiSuryoReportKensu = value; }
        }
        // 製品
        private string _NitokuJissekiSeihinSuryoReportKensu;
        public string NitokuJissekiSeihinSuryoReportKensu
        {
            get { return _NitokuJissekiSeihinSuryoReportKensu; }
            set { _NitokuJissekiSeihinSuryoReportKensu = value; }
        }
        // 届出情報?(旧第二種)
        // 予定
        private string _NitokuYoteiSuryoReportKensu;
        public string NitokuYoteiSuryoReportKensu
        {
            get { return _NitokuYoteiSuryoReportKensu; }
            set { _NitokuYoteiSuryoReportKensu = value; }
        }
        // 製品
        private string _NitokuYoteiSeihinSuryoReportKensu;
        public string NitokuYoteiSeihinSuryoReportKensu
        {
            get { return _NitokuYoteiSeihinSuryoReportKensu; }
            set { _NitokuYoteiSeihinSuryoReportKensu = value; }
        }
        // 変更
        private string _NitokuYoteiHenkouSuryoReportKensu;
        public string NitokuYoteiHenkouSuryoReportKensu
        {
            get { return _NitokuYoteiHenkouSuryoReportKensu; }
            set { _NitokuYoteiHenkouSuryoReportKensu = value; }
        }
        // 製品
        private string _NitokuYoteiHenkouSeihinSuryoReportKensu;
        public string NitokuYoteiHenkouSeihinSuryoReportKensu
        {
            get { return _NitokuYoteiHenkouSeihinSuryoReportKensu; }
            set { _NitokuYoteiHenkouSeihinSuryoReportKensu = value; }
        }
    }
}
