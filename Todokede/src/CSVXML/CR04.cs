/*
 * Holds the text fields of one record. Nearly every value property is paired with an Err-prefixed
 * sibling of the same string type. Four repeating groups are kept as lists of row models:
 * ErrSeizojigyoshoModel, ErrTodofukenModel, ErrKuniChiikiModel and ErrYotoModel. The constructor
 * pre-sizes those lists with fresh, empty row objects, so callers can address slots by index right
 * away instead of adding rows first. No member validates, parses or converts anything. Every value
 * is a string that starts as null and stays null until set, so the object is a passive container
 * filled and read by its callers.
 */
using System.Collections.Generic;

namespace Todokede.CSVXML
{
    /// <summary>
    /// Every property is a plain get/set over a string or a list, with no checks. Reading a
    /// property that was never assigned returns null rather than an empty string, so callers that
    /// concatenate or compare values must allow for null.
    /// </summary>
    public class CR04
    {
        /// <summary>
        /// Builds four lists with fixed sizes of 100, 47, 228 and 999, so every new instance
        /// carries 1374 row objects before any data is set. The valid index ranges are 0–99, 0–46,
        /// 0–227 and 0–998. Reading index 100 of the first list throws ArgumentOutOfRangeException
        /// unless a caller has added rows or replaced the list.
        /// </summary>
        public CR04()
        {
            //製造事業所の配列初期化
            ErrSeizojigyoshoModel ErrSeizojigyosho = null;
            // Field initializers run before the constructor body, so the null given to this field
            // at its declaration is replaced here before any caller can see it.
            this._ErrSeizojigyoshoModelList = new List<ErrSeizojigyoshoModel>();
            // The loop bound is the only place this count is set; i runs 0 to 99, giving exactly
            // 100 rows.
            for (int i = 0; i < 100; i++)
            {
                // A new instance is created on each iteration, so every slot is a distinct object.
                // Reusing one instance would make all 100 slots alias the same row, and a write
                // through any index would show up at every index.
                ErrSeizojigyosho = new ErrSeizojigyoshoModel();
                this._ErrSeizojigyoshoModelList.Add(ErrSeizojigyosho);
            }

            //都道府県の配列初期化
            ErrTodofukenModel ErrTodofuken = null;
            this._ErrTodofukenModelList = new List<ErrTodofukenModel>();
            // Same pattern with 47 slots, indices 0 through 46, each holding its own
            // ErrTodofukenModel.
            for (int i = 0; i < 47; i++)
            {
                ErrTodofuken = new ErrTodofukenModel();
                this._ErrTodofukenModelList.Add(ErrTodofuken);
            }

            //国・地域行の配列初期化
            ErrKuniChiikiModel ErrKuniChiiki = null;
            this._ErrKuniChiikiModelList = new List<ErrKuniChiikiModel>();
            // Same pattern with 228 slots, indices 0 through 227.
            for (int i = 0; i < 228; i++)
            {
                ErrKuniChiiki = new ErrKuniChiikiModel();
                this._ErrKuniChiikiModelList.Add(ErrKuniChiiki);
            }

            //用途使用量別集計行の配列初期化
            ErrYotoModel ErrYoto = null;
            this._ErrYotoModelList = new List<ErrYotoModel>();
            // The largest group, with 999 slots at indices 0 through 998. All of them are
            // allocated up front, even when a record fills only a few.
            for (int i = 0; i < 999; i++)
            {
                ErrYoto = new ErrYotoModel();
                this._ErrYotoModelList.Add(ErrYoto);
            }
        }

        /// <summary>
        /// Starts null. The setter stores whatever it is given, including null or an empty string,
        /// without trimming.
        /// </summary>
        private string _ValidateResultKekka = null;
        public string ValidateResultKekka
        {
            get { return this._ValidateResultKekka; }
            set { this._ValidateResultKekka = value; }
        }

        /// <summary>
        /// Each Err-prefixed property sits beside the plain property with the same suffix, here
        /// DataKbn. Nothing in this class links the two, so keeping a pair consistent is up to the
        /// code that sets them.
        /// </summary>
        private string _ErrDataKbn = null;
        public string ErrDataKbn
        {
            get { return this._ErrDataKbn; }
            set { this._ErrDataKbn = value; }
        }
        private string _DataKbn = null;
        public string DataKbn
        {
            get { return this._DataKbn; }
            set { this._DataKbn = value; }
        }

        /// <summary>
        /// ErrKoban and Koban follow the same pairing: two independent strings, neither derived
        /// from the other.
        /// </summary>
        private string _ErrKoban = null;
        public string ErrKoban
        {
            get { return this._ErrKoban; }
            set { this._ErrKoban = value; }
        }
        private string _Koban = null;
        public string Koban
        {
            get { return this._Koban; }
            set { this._Koban = value; }
        }

        private string _ErrYoshikiKbn = null;
        public string ErrYoshikiKbn
        {
            get { return this._ErrYoshikiKbn; }
            set { this._ErrYoshikiKbn = value; }
        }
        private string _YoshikiKbn = null;
        public string YoshikiKbn
        {
            get { return this._YoshikiKbn; }
            set { this._YoshikiKbn = value; }
        }

        /// <summary>
        /// These auto-implemented properties behave like the hand-written field-backed ones: a
        /// string defaulting to null with an unchecked setter. Callers cannot tell the two styles
        /// apart.
        /// </summary>
        public string ErrMarginalSealFlg { get; set; }
        public string MarginalSealFlg { get; set; }
        public string ErrBussitsuShurui { get; set; }
        public string BussitsuShurui { get; set; }

        /// <summary>
        /// TeishutsuYmd is kept as text with no date parsing, so the class accepts any format.
        /// </summary>
        private string _ErrTeishutsuYmd = null;
        public string ErrTeishutsuYmd
        {
            get { return this._ErrTeishutsuYmd; }
            set { this._ErrTeishutsuYmd = value; }
        }

        private string _TeishutsuYmd = null;
        public string TeishutsuYmd
        {
            get { return this._TeishutsuYmd; }
            set { this._TeishutsuYmd = value; }
        }

        private string _ErrJigyoshaCd = null;
        public string ErrJigyoshaCd
        {
            get { return this._ErrJigyoshaCd; }
            set { this._ErrJigyoshaCd = value; }
        }

        private string _JigyoshaCd = null;
        public string JigyoshaCd
        {
            get { return this._JigyoshaCd; }
            set { this._JigyoshaCd = value; }
        }

        private string _ErrBussitsuName = null;
        public string ErrBussitsuName
        {
            get { return this._ErrBussitsuName; }
            set { this._ErrBussitsuName = value; }
        }

        private string _BussitsuName = null;
        public string BussitsuName
        {
            get { return this._BussitsuName; }
            set { this._BussitsuName = value; }
        }

        /// <summary>
        /// BussitsuKanriNo here and MotoBussitsuKanriNo further down are separate properties;
        /// setting one never changes the other.
        /// </summary>
        private string _ErrBussitsuKanriNo = null;
        public string ErrBussitsuKanriNo
        {
            get { return this._ErrBussitsuKanriNo; }
            set { this._ErrBussitsuKanriNo = value; }
        }

        private string _BussitsuKanriNo = null;
        public string BussitsuKanriNo
        {
            get { return this._BussitsuKanriNo; }
            set { this._BussitsuKanriNo = value; }
        }

        private string _ErrMitiNo = null;
        public string ErrMitiNo
        {
            get { return this._ErrMitiNo; }
            set { this._ErrMitiNo = value; }
        }

        private string _MitiNo = null;
        public string MitiNo
        {
            get { return this._MitiNo; }
            set { this._MitiNo = value; }
        }

        private string _ErrCasNo = null;
        public string ErrCasNo
        {
            get { return this._ErrCasNo; }
            set { this._ErrCasNo = value; }
        }

        private string _CasNo = null;
        public string CasNo
        {
            get { return this._CasNo; }
            set { this._CasNo = value; }
        }

        private string _ErrKobunshiKagobutsuFlg = null;
        public string ErrKobunshiKagobutsuFlg
        {
            get { return this._ErrKobunshiKagobutsuFlg; }
            set { this._ErrKobunshiKagobutsuFlg = value; }
        }

        private string _KobunshiKagobutsuFlg = null;
        public string KobunshiKagobutsuFlg
        {
            get { return this._KobunshiKagobutsuFlg; }
            set { this._KobunshiKagobutsuFlg = value; }
        }

        /// <summary>
        /// The numbered variants 2 and 3 are fixed properties, not list entries. A further name or
        /// number would need a new pair of properties rather than another element.
        /// </summary>
        public string ErrMitiNo2 { get; set; }
        public string MitiNo2 { get; set; }

        public string ErrBussitsuName2 { get; set; }
        public string BussitsuName2 { get; set; }

        public string ErrMitiNo3 { get; set; }
        public string MitiNo3 { get; set; }

        public string ErrBussitsuName3 { get; set; }
        public string BussitsuName3 { get; set; }

        /// <summary>
        /// BussitsuNameNew is independent of BussitsuName, BussitsuName2 and BussitsuName3; none of
        /// them is copied or cleared when another is set.
        /// </summary>
        public string ErrBussitsuNameNew { get; set; }
        public string BussitsuNameNew { get; set; }

        public string ErrMotoBussitsuKanriNo { get; set; }
        public string MotoBussitsuKanriNo { get; set; }

        private string _ErrTodokedeNendo = null;
        public string ErrTodokedeNendo
        {
            get { return this._ErrTodokedeNendo; }
            set { this._ErrTodokedeNendo = value; }
        }

        private string _TodokedeNendo = null;
        public string TodokedeNendo
        {
            get { return this._TodokedeNendo; }
            set { this._TodokedeNendo = value; }
        }

        /// <summary>
        /// The Nendokei quantities are held as strings. No numeric parsing or overflow check
        /// happens here, so any such check belongs to the caller.
        /// </summary>
        private string _ErrNendokeiSeizoSuryo = null;
        public string ErrNendokeiSeizoSuryo
        {
            get { return this._ErrNendokeiSeizoSuryo; }
            set { this._ErrNendokeiSeizoSuryo = value; }
        }

        //年度計製造量
        private string _NendokeiSeizoSuryo = null;
        public string NendokeiSeizoSuryo
        {
            get { return this._NendokeiSeizoSuryo; }
            set { this._NendokeiSeizoSuryo = value; }
        }

        private string _ErrNendokeiYunyuSuryo = null;
        public string ErrNendokeiYunyuSuryo
        {
            get { return this._ErrNendokeiYunyuSuryo; }
            set { this._ErrNendokeiYunyuSuryo = value; }
        }

        private string _NendokeiYunyuSuryo = null;
        public string NendokeiYunyuSuryo
        {
            get { return this._NendokeiYunyuSuryo; }
            set { this._NendokeiYunyuSuryo = value; }
        }

        private string _ErrNendokeiShukkaSuryo = null;
        public string ErrNendokeiShukkaSuryo
        {
            get { return this._ErrNendokeiShukkaSuryo; }
            set { this._ErrNendokeiShukkaSuryo = value; }
        }

        private string _NendokeiShukkaSuryo = null;
        public string NendokeiShukkaSuryo
        {
            get { return this._NendokeiShukkaSuryo; }
            set { this._NendokeiShukkaSuryo = value; }
        }

        /// <summary>
        /// The list properties expose the list itself. A caller that adds, removes or reorders
        /// entries changes this object's rows directly. Assigning a new list, or null, discards the
        /// pre-filled one together with its fixed size.
        /// </summary>
        private List<ErrSeizojigyoshoModel> _ErrSeizojigyoshoModelList = null;
        public List<ErrSeizojigyoshoModel> ErrSeizojigyoshoModelList
        {
            get { return this._ErrSeizojigyoshoModelList; }
            set { this._ErrSeizojigyoshoModelList = value; }
        }

        /// <summary>
        /// Same exposure as the list above: the getter returns the live list, not a copy.
        /// </summary>
        private List<ErrTodofukenModel> _ErrTodofukenModelList = null;
        public List<ErrTodofukenModel> ErrTodofukenModelList
        {
            get { return this._ErrTodofukenModelList; }
            set { this._ErrTodofukenModelList = value; }
        }

        /// <summary>
        /// Same rule applies to this list of ErrKuniChiikiModel rows.
        /// </summary>
        private List<ErrKuniChiikiModel> _ErrKuniChiikiModelList = null;
        public List<ErrKuniChiikiModel> ErrKuniChiikiModelList
        {
            get { return this._ErrKuniChiikiModelList; }
            set { this._ErrKuniChiikiModelList = value; }
        }

        /// <summary>
        /// Same rule applies to this list of ErrYotoModel rows.
        /// </summary>
        private List<ErrYotoModel> _ErrYotoModelList = null;
        public List<ErrYotoModel> ErrYotoModelList
        {
            get { return this._ErrYotoModelList; }
            set { this._ErrYotoModelList = value; }
        }

        /// <summary>
        /// KeiShukkaSuryo is separate from NendokeiShukkaSuryo. Neither is computed from the rows
        /// in the lists, so any total must be set explicitly.
        /// </summary>
        private string _ErrKeiShukkaSuryo = null;
        public string ErrKeiShukkaSuryo
        {
            get { return this._ErrKeiShukkaSuryo; }
            set { this._ErrKeiShukkaSuryo = value; }
        }
        private string _KeiShukkaSuryo = null;
        public string KeiShukkaSuryo
        {
            get { return this._KeiShukkaSuryo; }
            set { this._KeiShukkaSuryo = value; }
        }

        /// <summary>
        /// The Renrakutanto-prefixed properties form their own Err/value pairs. Each is stored as
        /// free text with no format check, for example on MailAddress or TelNo.
        /// </summary>
        private string _ErrRenrakutantoName = null;
        public string ErrRenrakutantoName
        {
            get { return this._ErrRenrakutantoName; }
            set { this._ErrRenrakutantoName = value; }
        }

        private string _RenrakutantoName = null;
        public string RenrakutantoName
        {
            get { return this._RenrakutantoName; }
            set { this._RenrakutantoName = value; }
        }

        private string _ErrRenrakutantoBusho = null;
        public string ErrRenrakutantoBusho
        {
            get { return this._ErrRenrakutantoBusho; }
            set { this._ErrRenrakutantoBusho = value; }
        }

        private string _RenrakutantoBusho = null;
        public string RenrakutantoBusho
        {
            get { return this._RenrakutantoBusho; }
            set { this._RenrakutantoBusho = value; }
        }

        private string _ErrRenrakutantoYakushoku = null;
        public string ErrRenrakutantoYakushoku
        {
            get { return this._ErrRenrakutantoYakushoku; }
            set { this._ErrRenrakutantoYakushoku = value; }
        }

        private string _RenrakutantoYakushoku = null;
        public string RenrakutantoYakushoku
        {
            get { return this._RenrakutantoYakushoku; }
            set { this._RenrakutantoYakushoku = value; }
        }

        private string _ErrRenrakutantoYubinNo = null;
        public string ErrRenrakutantoYubinNo
        {
            get { return this._ErrRenrakutantoYubinNo; }
            set { this._ErrRenrakutantoYubinNo = value; }
        }

        private string _RenrakutantoYubinNo = null;
        public string RenrakutantoYubinNo
        {
            get { return this._RenrakutantoYubinNo; }
            set { this._RenrakutantoYubinNo = value; }
        }

        private string _ErrRenrakutantoJusho = null;
        public string ErrRenrakutantoJusho
        {
            get { return this._ErrRenrakutantoJusho; }
            set { this._ErrRenrakutantoJusho = value; }
        }

        private string _RenrakutantoJusho = null;
        public string RenrakutantoJusho
        {
            get { return this._RenrakutantoJusho; }
            set { this._RenrakutantoJusho = value; }
        }

        private string _ErrRenrakutantoTelNo = null;
        public string ErrRenrakutantoTelNo
        {
            get { return this._ErrRenrakutantoTelNo; }
            set { this._ErrRenrakutantoTelNo = value; }
        }

        private string _RenrakutantoTelNo = null;
        public string RenrakutantoTelNo
        {
            get { return this._RenrakutantoTelNo; }
            set { this._RenrakutantoTelNo = value; }
        }

        private string _ErrRenrakutantoFaxNo = null;
        public string ErrRenrakutantoFaxNo
        {
            get { return this._ErrRenrakutantoFaxNo; }
            set { this._ErrRenrakutantoFaxNo = value; }
        }

        private string _RenrakutantoFaxNo = null;
        public string RenrakutantoFaxNo
        {
            get { return this._RenrakutantoFaxNo; }
            set { this._RenrakutantoFaxNo = value; }
        }

        private string _ErrRenrakutantoMailAddress = null;
        public string ErrRenrakutantoMailAddress
        {
            get { return this._ErrRenrakutantoMailAddress; }
            set { this._ErrRenrakutantoMailAddress = value; }
        }

        private string _RenrakutantoMailAddress = null;
        public string RenrakutantoMailAddress
        {
            get { return this._RenrakutantoMailAddress; }
            set { this._RenrakutantoMailAddress = value; }
        }

        /// <summary>
        /// TorokuNo, TorokuNoEdaNo and TorokuNoVerNo are three separate strings. The class never
        /// combines them into one identifier, so the caller must build any joined form.
        /// </summary>
        private string _ErrTorokuNo = null;
        public string ErrTorokuNo
        {
            get { return this._ErrTorokuNo; }
            set { this._ErrTorokuNo = value; }
        }

        private string _TorokuNo = null;
        public string TorokuNo
        {
            get { return this._TorokuNo; }
            set { this._TorokuNo = value; }
        }

        private string _ErrTorokuNoEdaNo = null;
        public string ErrTorokuNoEdaNo
        {
            get { return this._ErrTorokuNoEdaNo; }
            set { this._ErrTorokuNoEdaNo = value; }
        }

        private string _TorokuNoEdaNo = null;
        public string TorokuNoEdaNo
        {
            get { return this._TorokuNoEdaNo; }
            set { this._TorokuNoEdaNo = value; }
        }

        private string _ErrTorokuNoVerNo = null;
        public string ErrTorokuNoVerNo
        {
            get { return this._ErrTorokuNoVerNo; }
            set { this._ErrTorokuNoVerNo = value; }
        }

        private string _TorokuNoVerNo = null;
        public string TorokuNoVerNo
        {
            get { return this._TorokuNoVerNo; }
            set { this._TorokuNoVerNo = value; }
        }

        private string _ErrTorokuKbn = null;
        public string ErrTorokuKbn
        {
            get { return this._ErrTorokuKbn; }
            set { this._ErrTorokuKbn = value; }
        }

        private string _TorokuKbn = null;
        public string TorokuKbn
        {
            get { return this._TorokuKbn; }
            set { this._TorokuKbn = value; }
        }

        /// <summary>
        /// ShinseiNo, ShinseiNoEdaNo and ShinseiNoVerNo follow the same three-part pattern, each
        /// with its own Err twin.
        /// </summary>
        private string _ErrShinseiNo = null;
        public string ErrShinseiNo
        {
            get { return this._ErrShinseiNo; }
            set { this._ErrShinseiNo = value; }
        }

        private string _ShinseiNo = null;
        public string ShinseiNo
        {
            get { return this._ShinseiNo; }
            set { this._ShinseiNo = value; }
        }

        private string _ErrShinseiNoEdaNo = null;
        public string ErrShinseiNoEdaNo
        {
            get { return this._ErrShinseiNoEdaNo; }
            set { this._ErrShinseiNoEdaNo = value; }
        }

        private string _ShinseiNoEdaNo = null;
        public string ShinseiNoEdaNo
        {
            get { return this._ShinseiNoEdaNo; }
            set { this._ShinseiNoEdaNo = value; }
        }

        private string _ErrShinseiNoVerNo = null;
        public string ErrShinseiNoVerNo
        {
            get { return this._ErrShinseiNoVerNo; }
            set { this._ErrShinseiNoVerNo = value; }
        }

        private string _ShinseiNoVerNo = null;
        public string ShinseiNoVerNo
        {
            get { return this._ShinseiNoVerNo; }
            set { this._ShinseiNoVerNo = value; }
        }

        private string _ErrJishoKbn = null;
        public string ErrJishoKbn
        {
            get { return this._ErrJishoKbn; }
            set { this._ErrJishoKbn = value; }
        }

        private string _JishoKbn = null;
        public string JishoKbn
        {
            get { return this._JishoKbn; }
            set { this._JishoKbn = value; }
        }

        private string _ErrBussitsuCd = null;
        public string ErrBussitsuCd
        {
            get { return this._ErrBussitsuCd; }
            set { this._ErrBussitsuCd = value; }
        }

        private string _BussitsuCd = null;
        public string BussitsuCd
        {
            get { return this._BussitsuCd; }
            set { this._BussitsuCd = value; }
        }

        private string _ErrBussitsuRenban = null;
        public string ErrBussitsuRenban
        {
            get { return this._ErrBussitsuRenban; }
            set { this._ErrBussitsuRenban = value; }
        }

        private string _BussitsuRenban = null;
        public string BussitsuRenban
        {
            get { return this._BussitsuRenban; }
            set { this._BussitsuRenban = value; }
        }

        private string _ErrBussitsuKbn = null;
        public string ErrBussitsuKbn
        {
            get { return this._ErrBussitsuKbn; }
            set { this._ErrBussitsuKbn = value; }
        }

        private string _BussitsuKbn = null;
        public string BussitsuKbn
        {
            get { return this._BussitsuKbn; }
            set { this._BussitsuKbn = value; }
        }

        private string _ErrShinseiKbn = null;
        public string ErrShinseiKbn
        {
            get { return this._ErrShinseiKbn; }
            set { this._ErrShinseiKbn = value; }
        }

        private string _ShinseiKbn = null;
        public string ShinseiKbn
        {
            get { return this._ShinseiKbn; }
            set { this._ShinseiKbn = value; }
        }

        private string _ErrShinseiHoho = null;
        public string ErrShinseiHoho
        {
            get { return this._ErrShinseiHoho; }
            set { this._ErrShinseiHoho = value; }
        }

        private string _ShinseiHoho = null;
        public string ShinseiHoho
        {
            get { return this._ShinseiHoho; }
            set { this._ShinseiHoho = value; }
        }

        /// <summary>
        /// Status is declared before its Err twin, the reverse of the other pairs; declaration
        /// order has no effect on behaviour.
        /// </summary>
        private string _Status = null;
        public string Status
        {
            get { return this._Status; }
            set { this._Status = value; }
        }

        private string _ErrStatus = null;
        public string ErrStatus
        {
            get { return this._ErrStatus; }
            set { this._ErrStatus = value; }
        }

        /// <summary>
        /// Unlike the other properties, this flag has no Err-prefixed partner. It is a single
        /// string that the class never sets itself.
        /// </summary>
        private string _BussitsuCdErrAriFlg = null;
        public string BussitsuCdErrAriFlg
        {
            get { return this._BussitsuCdErrAriFlg; }
            set { this._BussitsuCdErrAriFlg = value; }
        }
    }
}
