/*
 * Holds one row of a usage search query and lets a screen edit it through data binding. RowRead
 * fills the inherited record properties straight from the reader. The Disp wrapper properties read
 * and write those same inherited properties. Their setters record in IsChangeEntry whether that
 * write changed the value, then raise PropertyChanged for themselves and for any enable flag that
 * reads the value. The display names live in separate fields that the caller must set itself.
 * IsEntryData reports whether the row holds any user input, and Clone makes a shallow copy.
 */
using System;
using System.ComponentModel;
using System.Data.OleDb;

namespace Todokede.Models
{
    /// <summary>
    /// [T24A]用途検索クエリのレコードを格納するModelです。
    /// </summary>
    public class QueTodokedeJissekiYotoModel : TblTodokedeJissekiYotoModel, Common.IRowReadable, ICloneable, INotifyPropertyChanged
    {
        /// <summary>
        /// Text form of the inbound shipment quantity, kept apart from the numeric
        /// YotoShukkaSuryoIn. Setting either one leaves the other unchanged.
        /// </summary>
        private String _strYotoShukkaSuryoIn;
        /// <summary>
        /// RowRead never fills these three name fields, so they stay null until the matching
        /// DispXxxName setter runs.
        /// </summary>
        private String _todofukenKuniChiikiName;
        private String _yotoName;
        private String _yotoShosaiName;
        /// <summary>
        /// Raised only by the Disp setters. With no subscriber, each ?.Invoke does nothing.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        public String StrYotoShukkaSuryoIn { get { return this._strYotoShukkaSuryoIn; } set { this._strYotoShukkaSuryoIn = value; } }

        //  変更の有無（エントリチェック用）
        public bool IsChangeEntry { get; set; }

        // 表示用都道府県・国・地域コード
        public String DispTodofukenKuniChiikiCd
        {
            get { return this.TodofukenKuniChiikiCd; }
            set
            {
                // Compared before the assignment, so the flag says whether this write changed the
                // code. Each Disp setter overwrites the flag rather than adding to it, so it
                // reflects only the latest write.
                IsChangeEntry = (this.TodofukenKuniChiikiCd != value);
                this.TodofukenKuniChiikiCd = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DispTodofukenKuniChiikiCd"));
                // IsEnabledYotoShukkaSuryo reads this code, so bound controls have to be told to
                // query it again.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsEnabledYotoShukkaSuryo"));
            }
        }
        // 表示用都道府県・国・地域マスタ_名称
        public String DispTodofukenKuniChiikiName
        {
            get { return this._todofukenKuniChiikiName; }
            set
            {
                this._todofukenKuniChiikiName = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DispTodofukenKuniChiikiName"));
            }
        }

        // 表示用用途コード
        public String DispYotoCd
        {
            get { return this.YotoCd; }
            set
            {
                IsChangeEntry = (this.YotoCd != value);
                this.YotoCd = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DispYotoCd"));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsEnabledYotoShukkaSuryo"));
                // Both enable flags read YotoCd, so both are announced again.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsEnabledGutaitekiYoto"));
            }
        }
        // 表示用用途マスタ.用途名称
        public String DispYotoName
        {
            get { return this._yotoName; }
            set
            {
                this._yotoName = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DispYotoName"));
            }
        }
        // 表示用用途詳細コード
        public String DispYotoShosaiCd
        {
            get { return this.YotoShosaiCd; }
            set
            {
                IsChangeEntry = (this.YotoShosaiCd != value);
                this.YotoShosaiCd = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DispYotoShosaiCd"));
                // IsEnabledGutaitekiYoto also tests YotoShosaiCd, so a change here can flip it.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsEnabledGutaitekiYoto"));
            }
        }
        // 表示用用途詳細マスタ.用途詳細名称
        public String DispYotoShosaiName
        {
            get { return this._yotoShosaiName; }
            set
            {
                this._yotoShosaiName = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DispYotoShosaiName"));
            }
        }

        // 具体的用途活性制御
        public bool IsEnabledGutaitekiYoto
        {
            get
            {
                bool result = false;
                // 用途コードがその他、もしくは用途詳細コードがその他の場合
                if ("198".Equals(YotoCd) || "109".Equals(YotoCd) || "z".Equals(YotoShosaiCd) || "y".Equals(YotoShosaiCd)) 
                {
                    result = true;
                }
                return result;
            }
        }
        // 具体的用途
        public String DispGutaitekiYoto
        {
            get { return this.GutaitekiYoto; }
            set
            {
                IsChangeEntry = (this.GutaitekiYoto != value);
                this.GutaitekiYoto = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DispGutaitekiYoto"));
            }
        }

        // 用途の具体的機能活性制御
        public bool IsEnabledYotoShukkaSuryo
        {
            get
            {
                bool result = false;
                // True when either code contains a non-whitespace character. For example, region "
                // " with YotoCd null gives false, and region "13" alone gives true.
                if (!string.IsNullOrWhiteSpace(DispTodofukenKuniChiikiCd) || !string.IsNullOrWhiteSpace(YotoCd))
                {
                    result = true;
                }
                return result;
            }
        }

        public String DispYotoShukkaSuryoIn
        {
            get 
            {
                // The "R" round-trip format keeps enough digits to parse back to the same double,
                // so 0.1 shows as "0.1". Null returns null, so an empty stored value shows as an
                // empty box.
                Double? inValue = this.YotoShukkaSuryoIn;
                if (inValue == null)
                {
                    return null;
                }
                return inValue.GetValueOrDefault().ToString("R");
            }
            set
            {
                Double tempValue;
                // Text that fails Double.TryParse under the current culture, including null or
                // empty text, stores null instead of throwing.
                Double? outValue = Double.TryParse(value, out tempValue) ? new Double?(tempValue) : null;
                // When both values are present, the row counts as changed only if the doubles
                // differ, so "1.50" over 1.5 is no change. Otherwise it counts as changed only
                // when exactly one side is null, and null over null is no change.
                IsChangeEntry = (this.YotoShukkaSuryoIn != null && outValue != null) ? this.YotoShukkaSuryoIn.GetValueOrDefault() != outValue.GetValueOrDefault() : (this.YotoShukkaSuryoIn != null || outValue != null);
                this.YotoShukkaSuryoIn = outValue;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DispYotoShukkaSuryoIn"));
            }
        }
        #region IRowReadable メンバ

        /// <summary>
        /// Writes the inherited properties directly instead of going through the Disp setters, so
        /// loading raises no PropertyChanged and leaves IsChangeEntry as it was.
        /// </summary>
        void Common.IRowReadable.RowRead(System.Data.OleDb.OleDbDataReader reader)
        {
            // Unboxing needs the exact boxed type. The value is first unboxed as Int32? and then
            // widened to Int64?. A boxed Int32 cast straight to Int64? would throw
            // InvalidCastException.
            this.TorokuSeq = (Int64?)(Int32?)Common.ReaderHelp.GetItem(reader, "TorokuSeq");
            this.Uchiwake = (Int64?)(Int32?)Common.ReaderHelp.GetItem(reader, "Uchiwake");
            this.YotoCd = (String)Common.ReaderHelp.GetItem(reader, "YotoCd");
            this.YotoShosaiCd = (String)Common.ReaderHelp.GetItem(reader, "YotoShosaiCd");
            this.GutaitekiYoto = (String)Common.ReaderHelp.GetItem(reader, "GutaitekiYoto");
            this.TodofukenKuniChiikiCd = (String)Common.ReaderHelp.GetItem(reader, "TodofukenKuniChiikiCd");
            // Each of these casts requires the column to arrive as a boxed Double or as null.
            this.YotoShukkaSuryoIn = (Double?)Common.ReaderHelp.GetItem(reader, "YotoShukkaSuryoIn");
            this.YotoShukkaSuryoOut = (Double?)Common.ReaderHelp.GetItem(reader, "YotoShukkaSuryoOut");
            this.UpdDate = (DateTime?)Common.ReaderHelp.GetItem(reader, "UpdDate");
        }

        #endregion

        #region ICloneable メンバ

        public Object Clone()
        {
            // Shallow copy: every field is copied, including the event's delegate, so the clone
            // notifies the same subscribers as the original.
            return this.MemberwiseClone();
        }

        #endregion

        public Boolean IsEntryData
        {
            get
            {
                Boolean result = false;
                // True as soon as any of the four codes or text values, or either quantity, has a
                // value. TorokuSeq, Uchiwake and UpdDate are ignored, so a row holding only keys
                // counts as not entered.
                if (!Common.StringUtil.IsEmpty(this.YotoCd) ||
                   !Common.StringUtil.IsEmpty(this.YotoShosaiCd) ||
                   !Common.StringUtil.IsEmpty(this.GutaitekiYoto) ||
                   !Common.StringUtil.IsEmpty(this.TodofukenKuniChiikiCd) ||
                   this.YotoShukkaSuryoIn != null ||
                   this.YotoShukkaSuryoOut != null)
                {
                    return true;
                }

                return result;
            }
        }
    }
}
