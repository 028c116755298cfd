using Common;
using System;
using System.ComponentModel;
using System.Data.OleDb;

namespace Todokede.Models
{
    public class QueTodokedeJissekiTodofukenModel : TblTodokedeJissekiTodofukenModel, IRowReadable, ICloneable, INotifyPropertyChanged
    {
        private string _strTodofukenSeizoSuryoIn;

        public event PropertyChangedEventHandler PropertyChanged;

        #region プロパティ
        /// <summary>
        /// 都道府県製造数量
        /// </summary>
        public string StrTodofukenSeizoSuryoIn
        {
            get
            {
                return _strTodofukenSeizoSuryoIn;
            }
            set
            {
                _strTodofukenSeizoSuryoIn = value;
            }
        }
        /// <summary>
        /// 都道府県CD,製造数量の入力値は変更された
        /// </summary>
        public bool IsChangeEntry { get; set; }
        /// <summary>
        /// 一覧表示用 都道府県コード
        /// </summary>
        public string DispTodofukenCd
        {
            // Setting the code notifies DispTodofukenCd and IsEnabledTodofukenSeizoSuryo, so a
            // binding to either refreshes.
            get
            {
                return this.TodofukenCd;
            }
            set
            {
                this.TodofukenCd = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DispTodofukenCd"));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsEnabledTodofukenSeizoSuryo"));
            }
        }
        /// <summary>
        /// 一覧表示用 都道府県名称
        /// </summary>
        public string DispTodofukenName
        {
            get
            {
                // The name is kept in a field of this class, not in the base model, and RowRead
                // does not fill it, so it is null until it is set.
                return _todofukenName;
            }
            set
            {
                _todofukenName = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DispTodofukenName"));
            }
        }
        /// <summary>
        /// 都道府県コードが存在する場合、都道府県製造数量は入力可能
        /// </summary>
        public bool IsEnabledTodofukenSeizoSuryo
        {
            get
            {
                // The code is read through DispTodofukenCd, which is why the DispTodofukenCd
                // setter also raises a change for this property; a whitespace-only code counts as
                // absent.
                return !string.IsNullOrWhiteSpace(DispTodofukenCd);
            }
        }
        /// <summary>
        /// 一覧表示用 都道府県製造数量
        /// </summary>
        public string DispTodofukenSeizoSuryoIn
        {
            get
            {
                // The "R" round-trip format returns text that parses back to the same double, for
                // example 1234.5 gives "1234.5", and a null quantity gives null.
                return this.TodofukenSeizoSuryoIn == null ? null : this.TodofukenSeizoSuryoIn.Value.ToString("R");
            }
            set
            {
                double parsedValue;
                // Text that does not parse, including empty or null text, stores null. Parsing
                // uses the current culture, so the accepted decimal separator depends on the
                // machine settings.
                var tmp = double.TryParse(value, out parsedValue) ? (double?)parsedValue : null;
                //変更前の値と違うかどうか
                this.IsChangeEntry = this.TodofukenSeizoSuryoIn != tmp;
                this.TodofukenSeizoSuryoIn = tmp;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DispTodofukenSeizoSuryoIn"));
            }
        }
        /// <summary>
        /// データ入力有無　True：あり　False：なし
        /// </summary>
        public bool IsEntryData
        {
            get
            {
                bool isEntryData = false;

                //Excel取込を考慮して、都道府県の製造数量の入力有無も判断する
                if (!StringUtil.IsEmpty(this.TodofukenCd)
                    || this.TodofukenSeizoSuryoIn != null
                    || this.TodofukenSeizoSuryoOut != null)
                {
                    isEntryData = true;
                }
                return isEntryData;
            }
        }
        private string _todofukenName;
        #endregion プロパティ

        #region データの格納や変換の処理
        /// <summary>
        /// データを格納する
        /// </summary>
        /// <param name="reader">データリーダー</param>
        void IRowReadable.RowRead(OleDbDataReader reader)
        {
            // As in the other models, integer columns must be boxed int or null before being
            // widened to long?, and the quantity columns must be boxed double.
            TorokuSeq = (long?)(int?)ReaderHelp.GetItem(reader, "TorokuSeq");
            Uchiwake = (long?)(int?)ReaderHelp.GetItem(reader, "Uchiwake");
            TodofukenCd = (string)ReaderHelp.GetItem(reader, "TodofukenCd");
            TodofukenSeizoSuryoIn = (Double?)ReaderHelp.GetItem(reader, "TodofukenSeizoSuryoIn");
            TodofukenSeizoSuryoOut = (Double?)ReaderHelp.GetItem(reader, "TodofukenSeizoSuryoOut");
            UpdDate = (DateTime?)ReaderHelp.GetItem(reader, "UpdDate");
        }
        #endregion データの格納や変換の処理

        public object Clone()
        {
            // The shallow copy keeps the PropertyChanged delegate and IsChangeEntry of the
            // original, so handlers attached to the source also receive changes made on the copy.
            return MemberwiseClone();
        }
    }
}
