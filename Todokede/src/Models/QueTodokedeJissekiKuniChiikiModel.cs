/*
 * Wraps one country-region import-quantity row for an editable grid. RowRead loads the inherited
 * columns, and the Disp properties track edits in IsChangeEntry and raise PropertyChanged. The
 * quantity is stored as double? but shown as text: the getter formats it with round-trip "R", and
 * the setter parses the text back, turning anything unparsable into null. Setting the
 * country-region code also announces IsEnabledKuniChiikiYunyuSuryo, so the quantity field follows
 * the code.
 */
using Common;
using System;
using System.ComponentModel;
using System.Data.OleDb;

namespace Todokede.Models
{
    /// <summary>
    /// 国地域ごとの輸入数量の加工モデルクラス
    /// </summary>
    public class QueTodokedeJissekiKuniChiikiModel : TblTodokedeJissekiKuniChiikiModel, IRowReadable, ICloneable, INotifyPropertyChanged
    {
        /// <summary>
        /// 　輸入数量輸入数量（入力・文字列型)
        /// </summary>
        private string _StrKuniChiikiYunyuSuryoIn;
        /// <summary>
        /// 　国地域名
        /// </summary>
        private string _kuniChiikinName;

        /// <summary>
        /// Only the Disp setters raise this event. RowRead and StrKuniChiikiYunyuSuryoIn change
        /// values without raising it.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// 輸入数量輸入数量（入力・文字列型)
        /// </summary>
        public string StrKuniChiikiYunyuSuryoIn
        {
            get
            {
                return _StrKuniChiikiYunyuSuryoIn;
            }
            set
            {
                // This is a plain text holder with no link to KuniChiikiYunyuSuryoIn. It is never
                // parsed, announced or counted in IsChangeEntry.
                _StrKuniChiikiYunyuSuryoIn = value;
            }
        }

        /// <summary>
        /// 当該国地域情報が入力エリア(備考以外）から変更されているかの判定用プロパティ
        /// </summary>
        public bool IsChangeEntry { get; set; }

        /// <summary>
        /// プロパティ：国地域CD
        /// </summary>
        public string DispKuniChiikiCd
        {
            get
            {
                return KuniChiikiCd;
            }
            set
            {
                // Overwrites IsChangeEntry with this field's own comparison, so the flag reflects
                // only the latest setter call.
                IsChangeEntry = KuniChiikiCd != value ? true : false;
                KuniChiikiCd = value;
                // 変更通知
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(this.DispKuniChiikiCd)));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(this.IsEnabledKuniChiikiYunyuSuryo)));
            }
        }

        /// <summary>
        /// プロパティ：国地域名
        /// </summary>
        public string DispKuniChiikiName
        {
            get
            {
                return _kuniChiikinName;
            }

            set
            {
                _kuniChiikinName = value;

                // 変更通知
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(this.DispKuniChiikiName)));
            }
        }

        /// <summary>
        /// プロパティ：輸入数量配置判定
        /// </summary>
        public bool IsEnabledKuniChiikiYunyuSuryo
        {
            get
            {
                return !string.IsNullOrWhiteSpace(DispKuniChiikiCd);
            }
        }

        /// <summary>
        /// プロパティ：国地域ごとの輸入数量
        /// </summary>
        public string DispKuniChiikiYunyuSuryoIn
        {
            get
            {
                if (KuniChiikiYunyuSuryoIn == null)
                {
                    return null;
                }

                // The round-trip format keeps every significant digit, so 0.1 shows as 0.1 and
                // 1234.5 as 1234.5. Writing that text back yields the same double and leaves
                // IsChangeEntry false.
                return KuniChiikiYunyuSuryoIn.GetValueOrDefault().ToString("R");

            }

            set
            {
                // 判定用
                double? val;
                double n;

                // チェック用
                if (!double.TryParse(value, out n))
                {
                    val = null;
                }
                else
                {
                    val = n;
                }

                // This is a nullable comparison. Null against null counts as unchanged, 5 against
                // the parsed 5.0 is unchanged, and 5 against null is a change.
                IsChangeEntry = KuniChiikiYunyuSuryoIn == val ? false : true;
                KuniChiikiYunyuSuryoIn = val;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(this.DispKuniChiikiYunyuSuryoIn)));
            }
        }

        /// <summary>
        /// プロパティ：明細入力判定
        /// </summary>
        public bool IsEntryData
        {
            get
            {
                var result = false;
                // Any of the code, the incoming quantity or the outgoing quantity marks the row as
                // entered. A quantity of zero also counts, because only null is tested.
                if (!StringUtil.IsEmpty(KuniChiikiCd)
                    || KuniChiikiYunyuSuryoIn != null
                    || KuniChiikiYunyuSuryoOut != null)
                {
                    return true;
                }
                return result;
            }
        }

        /// <summary>
        /// intyをバインドした値を取得します。
        /// </summary>
        /// <param name="reader">OleDbDataReaderオブジェクト</param>
        void IRowReadable.RowRead(OleDbDataReader reader)
        {
            this.TorokuSeq = (long?)(int?)ReaderHelp.GetItem(reader, "TorokuSeq");
            this.Uchiwake = (long?)(int?)ReaderHelp.GetItem(reader, "Uchiwake");
            this.KuniChiikiCd = (string)ReaderHelp.GetItem(reader, "KuniChiikiCd");
            // Quantities must come back as a boxed double or a null reference. A decimal or float
            // value throws on this cast.
            this.KuniChiikiYunyuSuryoIn = (double?)ReaderHelp.GetItem(reader, "KuniChiikiYunyuSuryoIn");
            this.KuniChiikiYunyuSuryoOut = (double?)ReaderHelp.GetItem(reader, "KuniChiikiYunyuSuryoOut");
            this.UpdDate = (System.DateTime?)ReaderHelp.GetItem(reader, "UpdDate");
        }

        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
