/*
 * Holds one row of filing-record data for the screens: it extends the base table model with
 * display strings, a selection flag and string holders, and fills itself from an OleDb query row.
 * The display getters join up to three substance names and MITI numbers after passing each through
 * StringUtil. They also choose which serial or management number to show from Status and
 * BussitsuKbn. RowRead copies columns into the base properties plus five fields of this class, and
 * the string holders stay untouched until a caller sets them. Clone gives a shallow copy.
 */
using Common;
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Text;

namespace Todokede.Models
{
    public class QueTodokedeJissekiModel : TblTodokedeJissekiModel, IRowReadable, ICloneable, INotifyPropertyChanged
    {
        /// <summary>
        /// Within this class only the IsSelected setter raises this event, so a bound view is not
        /// told when any other property changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #region プロパティ
        private bool _isSelected;

        public bool IsSelected
        {
            get { return _isSelected; }
            // The event is raised on every set, even when the new value equals the old one.
            set { _isSelected = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsSelected")); }
        }

        /// <summary>
        /// 表示用物質名称（物質名称を結合したもの）
        /// </summary>
        public string DispBussitsuName
        {
            get
            {
                // The Np values come from StringUtil, not straight from BussitsuName,
                // BussitsuName2 and BussitsuName3, so the joined text shows the converted names.
                var tmpNpName = this.NpBussitsuName;
                var tmpNpName2 = this.NpBussitsuName2;
                var tmpNpName3 = this.NpBussitsuName3;
                
                // A null first name gives an empty builder, and the first name is appended without
                // the blank check that the second and third get.
                System.Text.StringBuilder np = new System.Text.StringBuilder(tmpNpName);
                np.Append(",").Append(string.IsNullOrWhiteSpace(tmpNpName2) ? ("") : (tmpNpName2));
                np.Append(",").Append(string.IsNullOrWhiteSpace(tmpNpName3) ? ("") : (tmpNpName3));

                // Blank parts leave extra commas that Trim and Replace remove. For example, "A",
                // blank, "C" builds "A,,C" and returns "A,C"; blank, blank, "C" builds ",,C" and
                // returns "C"; three blanks build ",," and return an empty string.
                return np.ToString().Trim(',').Replace(",,", ",");
            }
        }

        /// <summary>
        /// 表示用MITI番号（MITI番号を結合したもの）
        /// </summary>
        public string DispMitiNo
        {
            get
            {
                var tmpNpMiti = this.NpMitiNo;
                var tmpNpMiti2 = this.NpMitiNo2;
                var tmpNpMiti3 = this.NpMitiNo3;

                // This uses the same join as DispBussitsuName, but each list drops its own blanks,
                // so the second entry here need not belong to the second entry there.
                StringBuilder np = new StringBuilder(tmpNpMiti);
                np.Append(",").Append(string.IsNullOrWhiteSpace(tmpNpMiti2) ? ("") : (tmpNpMiti2));
                np.Append(",").Append(string.IsNullOrWhiteSpace(tmpNpMiti3) ? ("") : (tmpNpMiti3));

                return np.ToString().Trim(',').Replace(",,", ",");
            }
        }

        /// <summary>
        /// ネットワーク用物質名称
        /// </summary>
        public string NpBussitsuName
        {
            get
            {
                // Each of the three NpBussitsuName getters recomputes its value from the stored
                // name on every read; nothing is cached.
                return StringUtil.GetNpBussitsuName(this.BussitsuName);
            }
        }
        /// <summary>
        /// ネットワーク用物質名称2
        /// </summary>
        public string NpBussitsuName2
        {
            get
            {
                return StringUtil.GetNpBussitsuName(this.BussitsuName2);
            }
        }
        /// <summary>
        /// ネットワーク用物質名称3
        /// </summary>
        public string NpBussitsuName3
        {
            get
            {
                return StringUtil.GetNpBussitsuName(this.BussitsuName3);
            }
        }
        /// <summary>
        /// ネットワーク用MITI番号
        /// </summary>
        public string NpMitiNo
        {
            get
            {
                // The MITI number is converted together with the matching substance name, so a
                // change to BussitsuName can change NpMitiNo even when MitiNo stays the same.
                return StringUtil.GetNpMitiNo(this.MitiNo, this.BussitsuName);
            }
        }
        /// <summary>
        /// ネットワーク用MITI番号2
        /// </summary>
        public string NpMitiNo2
        {
            get
            {
                return StringUtil.GetNpMitiNo(this.MitiNo2, this.BussitsuName2);
            }
        }
        /// <summary>
        /// ネットワーク用MITI番号3
        /// </summary>
        public string NpMitiNo3
        {
            get
            {
                return StringUtil.GetNpMitiNo(this.MitiNo3, this.BussitsuName3);
            }
        }

        /// <summary>
        /// 物質連番　表示用
        /// </summary>
        public string DispBussitsuRenban
        {
            get
            {
                // An empty string is returned when neither branch applies, that is, when Status is
                // not "7" or the held string is empty, and BussitsuRenban is null.
                string strBussitsuRenban = "";
                //「修正中」の場合、前画面で保持していた連番を表示する
                if ("7".Equals(Status) && !StringUtil.IsEmpty(StrBussitsuRenban))
                {
                    // The held string StrBussitsuRenban takes priority over the numeric
                    // BussitsuRenban read from the database only in this status.
                    strBussitsuRenban = StrBussitsuRenban;
                }
                else if (this.BussitsuRenban != null)
                {
                    strBussitsuRenban = this.BussitsuRenban.ToString();
                }
                return strBussitsuRenban;
            }
        }
        /// <summary>
        /// 物質管理番号（表示用）
        /// </summary>
        public string DispBussitsuKanriNo
        {
            get
            {
                // When BussitsuKbn is "1" the screen shows MotoBussitsuKanriNo, even if it is
                // null; with any other value, including null, it shows BussitsuKanriNo.
                if (BussitsuKbn == "1")
                {
                    return MotoBussitsuKanriNo;
                }
                return BussitsuKanriNo;
            }
        }

        /// <summary>
        /// This property and the other plain ones down to Koban only read and write a backing field
        /// and raise no PropertyChanged, so a bound view does not refresh when they are set from
        /// code.
        /// </summary>
        public string BussitsuKbnIpFlg
        {
            get
            {
                return _BussitsuKbnIpFlg;
            }
            set
            {
                _BussitsuKbnIpFlg = value;
            }
        }
        public string BussitsuKbnYusenFlg
        {
            get
            {
                return _BussitsuKbnYusenFlg;
            }
            set
            {
                _BussitsuKbnYusenFlg = value;
            }
        }
        public string BussitsuKbnKanshiFlg
        {
            get
            {
                return _BussitsuKbnKanshiFlg;
            }
            set
            {
                _BussitsuKbnKanshiFlg = value;
            }
        }
        public string TodokedeTaishoFlg
        {
            get
            {
                return _TodokedeTaishoFlg;
            }
            set
            {
                _TodokedeTaishoFlg = value;
            }
        }
        /// <summary>
        /// DataKbn and YoshikiKbn are never set by RowRead, so they stay null until a caller
        /// assigns them.
        /// </summary>
        public string DataKbn
        {
            get
            {
                return _DataKbn;
            }
            set
            {
                _DataKbn = value;
            }
        }
        public string YoshikiKbn
        {
            get
            {
                return _YoshikiKbn;
            }
            set
            {
                _YoshikiKbn = value;
            }
        }
        /// <summary>
        /// The Str-prefixed properties hold text next to the typed base values such as
        /// TeishutsuYmd, NendokeiSeizoSuryoIn, TorokuNo and ShinseiNo. Nothing in this class
        /// converts between the two forms, so a caller must keep them in step.
        /// </summary>
        public string StrTeishutsuYmd
        {
            get
            {
                return _StrTeishutsuYmd;
            }
            set
            {
                _StrTeishutsuYmd = value;
            }
        }
        public string StrNendokeiSeizoSuryoIn
        {
            get
            {
                return _StrNendokeiSeizoSuryoIn;
            }
            set
            {
                _StrNendokeiSeizoSuryoIn = value;
            }
        }
        public string StrNendokeiYunyuSuryoIn
        {
            get
            {
                return _StrNendokeiYunyuSuryoIn;
            }
            set
            {
                _StrNendokeiYunyuSuryoIn = value;
            }
        }
        public string StrNendokeiGoukeiSuryoIn
        {
            get
            {
                return _StrNendokeiGoukeiSuryoIn;
            }
            set
            {
                _StrNendokeiGoukeiSuryoIn = value;
            }
        }
        public string StrKeiShukkaSuryoIn
        {
            get
            {
                return _StrKeiShukkaSuryoIn;
            }
            set
            {
                _StrKeiShukkaSuryoIn = value;
            }
        }
        public string StrBussitsuRenban
        {
            get
            {
                return _StrBussitsuRenban;
            }
            set
            {
                _StrBussitsuRenban = value;
            }
        }
        public string StrTorokuNo
        {
            get
            {
                return _StrTorokuNo;
            }
            set
            {
                _StrTorokuNo = value;
            }
        }
        public string StrTorokuNoEdaNo
        {
            get
            {
                return _StrTorokuNoEdaNo;
            }
            set
            {
                _StrTorokuNoEdaNo = value;
            }
        }
        public string StrTorokuNoVerNo
        {
            get
            {
                return _StrTorokuNoVerNo;
            }
            set
            {
                _StrTorokuNoVerNo = value;
            }
        }
        public string StrShinseiNo
        {
            get
            {
                return _StrShinseiNo;
            }
            set
            {
                _StrShinseiNo = value;
            }
        }
        public string StrShinseiNoEdaNo
        {
            get
            {
                return _StrShinseiNoEdaNo;
            }
            set
            {
                _StrShinseiNoEdaNo = value;
            }
        }
        public string StrShinseiNoVerNo
        {
            get
            {
                return _StrShinseiNoVerNo;
            }
            set
            {
                _StrShinseiNoVerNo = value;
            }
        }
        public string GroupFlg
        {
            get { return _GroupFlg; }
            set { _GroupFlg = value; }
        }
        /// <summary>
        /// HenkomaeTorokuSeq and Koban are not read from the query row either; like the Str holders
        /// they carry values set by other code.
        /// </summary>
        public long? HenkomaeTorokuSeq
        {
            get { return _HenkomaeTorokuSeq; }
            set { _HenkomaeTorokuSeq = value; }
        }
        public string Koban
        {
            get { return _Koban; }
            set { _Koban = value; }
        }
        #endregion プロパティ

        /// <summary>
        /// These four flag fields are the only fields of this class, together with _GroupFlg, that
        /// RowRead fills.
        /// </summary>
        private string _BussitsuKbnIpFlg;
        private string _BussitsuKbnYusenFlg;
        private string _BussitsuKbnKanshiFlg;
        private string _TodokedeTaishoFlg;

        #region 一時的に保持しておくプロパティ
        /// <summary>
        /// These holders start as null for each new instance; Clone copies them along with the rest
        /// of the object.
        /// </summary>
        private string _DataKbn;
        private string _YoshikiKbn;
        private string _StrTeishutsuYmd;
        // 年度計製造量
        private string _StrNendokeiSeizoSuryoIn;
        // 年度計輸入量
        private string _StrNendokeiYunyuSuryoIn;
        // 年度計合計量
        private string _StrNendokeiGoukeiSuryoIn;
        // 系外出荷量
        private string _StrKeiShukkaSuryoIn;
        private string _StrBussitsuRenban;
        private string _StrTorokuNo;
        private string _StrTorokuNoEdaNo;
        private string _StrTorokuNoVerNo;
        private string _StrShinseiNo;
        private string _StrShinseiNoEdaNo;
        private string _StrShinseiNoVerNo;
        private string _GroupFlg;
        private long? _HenkomaeTorokuSeq;
        private string _Koban;
        #endregion 一時的に保持しておくプロパティ

        #region 格納処理
        /// <summary>
        /// 届出実績データをModelに格納
        /// </summary>
        /// <param name="reader">データ行</param>
        void IRowReadable.RowRead(OleDbDataReader reader)
        {
            // Each integer column is unboxed as int? and then widened to long?, so the reader must
            // return a boxed int or null. A boxed long or any other type throws
            // InvalidCastException.
            TorokuSeq = (long?)(int?)ReaderHelp.GetItem(reader, "TorokuSeq");
            TorokuNo = (long?)(int?)ReaderHelp.GetItem(reader, "TorokuNo");
            TorokuNoEdaNo = (long?)(int?)ReaderHelp.GetItem(reader, "TorokuNoEdaNo");
            TorokuNoVerNo = (long?)(int?)ReaderHelp.GetItem(reader, "TorokuNoVerNo");
            TorokuKbn = (string)ReaderHelp.GetItem(reader, "TorokuKbn");
            ShinseiNo = (long?)(int?)ReaderHelp.GetItem(reader, "ShinseiNo");
            ShinseiNoEdaNo = (long?)(int?)ReaderHelp.GetItem(reader, "ShinseiNoEdaNo");
            ShinseiNoVerNo = (long?)(int?)ReaderHelp.GetItem(reader, "ShinseiNoVerNo");
            JigyoshaCd = (string)ReaderHelp.GetItem(reader, "JigyoshaCd");
            TodokedeNendo = (string)ReaderHelp.GetItem(reader, "TodokedeNendo");
            // Date columns are unboxed straight to DateTime?, so the value must be a boxed
            // DateTime or null.
            TeishutsuYmd = (DateTime?)ReaderHelp.GetItem(reader, "TeishutsuYmd");
            JishoKbn = (string)ReaderHelp.GetItem(reader, "JishoKbn");
            BussitsuCd = (string)ReaderHelp.GetItem(reader, "BussitsuCd");
            // BussitsuCd must hold only an integer within long range. long.Parse throws
            // ArgumentNullException on null and FormatException on other text, which stops the
            // rest of the row from being read. The numeric copy makes "10" compare after "9".
            BussitsuCdSort = long.Parse(BussitsuCd);
            BussitsuRenban = (long?)(int?)ReaderHelp.GetItem(reader, "BussitsuRenban");
            BussitsuKbn = (string)ReaderHelp.GetItem(reader, "BussitsuKbn");
            CasNo = (string)ReaderHelp.GetItem(reader, "CasNo");
            MitiNo = (string)ReaderHelp.GetItem(reader, "MitiNo");
            MitiNo2 = (string)ReaderHelp.GetItem(reader, "MitiNo2");
            MitiNo3 = (string)ReaderHelp.GetItem(reader, "MitiNo3");
            BussitsuKanriNo = (string)ReaderHelp.GetItem(reader, "BussitsuKanriNo");
            MotoBussitsuKanriNo = (string)ReaderHelp.GetItem(reader, "MotoBussitsuKanriNo");
            BussitsuName = (string)ReaderHelp.GetItem(reader, "BussitsuName");
            BussitsuName2 = (string)ReaderHelp.GetItem(reader, "BussitsuName2");
            BussitsuName3 = (string)ReaderHelp.GetItem(reader, "BussitsuName3");
            BussitsuNameNew = (string)ReaderHelp.GetItem(reader, "BussitsuNameNew");
            BussitsuName1New = (string)ReaderHelp.GetItem(reader, "BussitsuName1New");
            BussitsuName2New = (string)ReaderHelp.GetItem(reader, "BussitsuName2New");
            BussitsuName3New = (string)ReaderHelp.GetItem(reader, "BussitsuName3New");
            CasNo1 = (string)ReaderHelp.GetItem(reader, "CasNo1");
            CasNo2 = (string)ReaderHelp.GetItem(reader, "CasNo2");
            CasNo3 = (string)ReaderHelp.GetItem(reader, "CasNo3");
            // NitokuGanyuritsu is unboxed as Int32? and is not widened like the key columns above.
            NitokuGanyuritsu = (Int32?)ReaderHelp.GetItem(reader, "NitokuGanyuritsu");
            KobunshiKagobutsuFlg = (string)ReaderHelp.GetItem(reader, "KobunshiKagobutsuFlg");
            // The quantity columns must come back as boxed double; a boxed decimal or float would
            // throw InvalidCastException.
            NendokeiSeizoSuryoIn = (double?)ReaderHelp.GetItem(reader, "NendokeiSeizoSuryoIn");
            NendokeiSeizoSuryoOut = (double?)ReaderHelp.GetItem(reader, "NendokeiSeizoSuryoOut");
            NendokeiYunyuSuryoIn = (double?)ReaderHelp.GetItem(reader, "NendokeiYunyuSuryoIn");
            NendokeiYunyuSuryoOut = (double?)ReaderHelp.GetItem(reader, "NendokeiYunyuSuryoOut");
            NendokeiGoukeiSuryoIn = (double?)ReaderHelp.GetItem(reader, "NendokeiGoukeiSuryoIn");
            NendokeiGoukeiSuryoOut = (double?)ReaderHelp.GetItem(reader, "NendokeiGoukeiSuryoOut");
            KeiShukkaSuryoIn = (double?)ReaderHelp.GetItem(reader, "KeiShukkaSuryoIn");
            KeiShukkaSuryoOut = (double?)ReaderHelp.GetItem(reader, "KeiShukkaSuryoOut");
            RenrakutantoBusho = (string)ReaderHelp.GetItem(reader, "RenrakutantoBusho");
            RenrakutantoYakushoku = (string)ReaderHelp.GetItem(reader, "RenrakutantoYakushoku");
            RenrakutantoNameKanji = (string)ReaderHelp.GetItem(reader, "RenrakutantoNameKanji");
            RenrakutantoNameKana = (string)ReaderHelp.GetItem(reader, "RenrakutantoNameKana");
            RenrakutantoYubinNo = (string)ReaderHelp.GetItem(reader, "RenrakutantoYubinNo");
            RenrakutantoJusho = (string)ReaderHelp.GetItem(reader, "RenrakutantoJusho");
            RenrakutantoTelNo = (string)ReaderHelp.GetItem(reader, "RenrakutantoTelNo");
            RenrakutantoFaxNo = (string)ReaderHelp.GetItem(reader, "RenrakutantoFaxNo");
            RenrakutantoMailAddress = (string)ReaderHelp.GetItem(reader, "RenrakutantoMailAddress");
            ChohyoZumiFlg = (string)ReaderHelp.GetItem(reader, "ChohyoZumiFlg");
            ShinseiKbn = (string)ReaderHelp.GetItem(reader, "ShinseiKbn");
            ShinseiHoho = (string)ReaderHelp.GetItem(reader, "ShinseiHoho");
            Status = (string)ReaderHelp.GetItem(reader, "Status");
            TodokedeErrFlg = (string)ReaderHelp.GetItem(reader, "TodokedeErrFlg");
            TodokedeOutTime = (DateTime?)ReaderHelp.GetItem(reader, "TodokedeOutTime");
            IsRound = (string)ReaderHelp.GetItem(reader, "IsRound");
            BussitsuShurui = (string)ReaderHelp.GetItem(reader, "BussitsuShurui");
            // The column is named SeihinShuruiID while the property is SeihinShurui, so renaming
            // either one requires matching the other here.
            SeihinShurui = (int?)ReaderHelp.GetItem(reader, "SeihinShuruiID");
            KobetsuTodokede = (string)ReaderHelp.GetItem(reader, "KobetsuTodokede");
            UpdDate = (DateTime?)ReaderHelp.GetItem(reader, "UpdDate");
            // These five columns come from the query rather than the base table model and go into
            // this class's own fields.
            BussitsuKbnIpFlg = (string)ReaderHelp.GetItem(reader, "BussitsuKbnIpFlg");
            BussitsuKbnYusenFlg = (string)ReaderHelp.GetItem(reader, "BussitsuKbnYusenFlg");
            BussitsuKbnKanshiFlg = (string)ReaderHelp.GetItem(reader, "BussitsuKbnKanshiFlg");
            TodokedeTaishoFlg = (string)ReaderHelp.GetItem(reader, "TodokedeTaishoFlg");
            GroupFlg = (string)ReaderHelp.GetItem(reader, "GroupFlg");
        }
        #endregion 格納処理

        public object Clone()
        {
            // MemberwiseClone copies every field, including the PropertyChanged delegate, so the
            // copy notifies the same handlers as the original. Any reference-type values the two
            // objects hold are shared, not copied.
            return MemberwiseClone();
        }
    }
}
