/*
 * Wraps a manufacturer site row of the notification record for an editable grid. RowRead loads the
 * inherited columns, and the Disp properties expose them to the view, record whether a value
 * changed and raise PropertyChanged. IsChangeEntry reflects only the most recent Disp setter call,
 * because each setter overwrites it with whether its own value differed. Setting the name or the
 * prefecture code also announces IsEnabledSeizojigyoshoShozaichi, which is computed from those two
 * fields.
 */
using Common;
using System;
using System.ComponentModel;
using System.Data.OleDb;
using Todokede.Const;

namespace Todokede.Models
{
    /// <summary>
    /// 製造者の加工モデルクラス
    /// </summary>
    public class QueTodokedeJissekiJigyoshoModel : TblTodokedeJissekiJigyoshoModel, IRowReadable, ICloneable, INotifyPropertyChanged
    {
        /// <summary>
        /// 都道府県名
        /// </summary>
        private string _todofukenName;
        /// <summary>
        /// 都道府県国地域名
        /// </summary>
        private string _todofukenKuniChiikiName;
        /// <summary>
        /// プロパティ変更イベント
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// 当該製造者情報が入力エリア(事業所名、都道府県、所在地)から変更されているかの判定用プロパティ
        /// </summary>
        public bool IsChangeEntry { get; set; }

        /// <summary>
        /// プロパティ：事業所名
        /// </summary>
        public string DispSeizojigyoshoName
        {
            get
            {
                return SeizojigyoshoName;
            }
            set
            {
                // The new value is compared before it is stored, and the result overwrites
                // IsChangeEntry. Typing a new name sets it to true, but re-entering the same name
                // sets it to false even if another field changed earlier.
                IsChangeEntry = SeizojigyoshoName != value ? true : false;
                SeizojigyoshoName = value;
                // 変更通知
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(this.DispSeizojigyoshoName)));
                // Address enablement depends on the name, so its binding is told to re-read it
                // here.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(this.IsEnabledSeizojigyoshoShozaichi)));
            }
        }

        /// <summary>
        /// プロパティ：都道府県CD
        /// </summary>
        public string DispTodofukenCd
        {
            get
            {
                return TodofukenCd;
            }
            set
            {
                // Follows the same overwrite rule as the name. A change of prefecture code also
                // causes the address enablement to be re-evaluated.
                IsChangeEntry = TodofukenCd != value ? true : false;
                TodofukenCd = value;
                //変更通知
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(this.DispTodofukenCd)));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(this.IsEnabledSeizojigyoshoShozaichi)));
            }
        }

        /// <summary>
        ///　プロパティ：都道府県名
        /// </summary>
        public string DispTodofukenName
        {
            get
            {
                return _todofukenName;
            }

            set
            {
                // The prefecture name is held only in this model. It is not written to any table
                // column and does not touch IsChangeEntry.
                _todofukenName = value;
                // 変更通知
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(this.DispTodofukenName)));
            }
        }

        /// <summary>
        /// プロパティ：都道府県国地域名
        /// </summary>
        public string DispTodofukenKuniChiikiName
        {
            get
            {
                return _todofukenKuniChiikiName;
            }

            set
            {
                _todofukenKuniChiikiName = value;
                // 変更通知
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(this.DispTodofukenKuniChiikiName)));
            }
        }

        /// <summary>
        /// プロパティ：所在地配置判定
        /// </summary>
        public bool IsEnabledSeizojigyoshoShozaichi
        {
            get
            {
                bool result = false;
                // The result is true when either the name or the prefecture code has
                // non-whitespace text. For example, a name made only of spaces with no code keeps
                // the address disabled.
                if (!string.IsNullOrWhiteSpace(DispSeizojigyoshoName)
                    || !string.IsNullOrWhiteSpace(DispTodofukenCd))
                {
                    result = true;
                }

                return result;
            }
        }

        /// <summary>
        /// プロパティ：所在地
        /// </summary>
        public string DispSeizojigyoshoShozaichi
        {
            get
            {
                return SeizojigyoshoShozaichi;
            }
            set
            {
                IsChangeEntry = SeizojigyoshoShozaichi != value ? true : false;
                SeizojigyoshoShozaichi = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(this.DispSeizojigyoshoShozaichi)));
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
                // The row counts as entered when any one of name, prefecture code or address is
                // non-empty. An address alone therefore qualifies, even though the address field
                // is enabled only by the name or the code.
                if (!StringUtil.IsEmpty(SeizojigyoshoName)
                    || !StringUtil.IsEmpty(TodofukenCd)
                    || !StringUtil.IsEmpty(SeizojigyoshoShozaichi))
                {
                    return true;
                }
                return result;
            }
        }

        /// <summary>
        /// intyをバインドした値を取得します
        /// </summary>
        /// <param name="reader">OleDbDataReaderオブジェクト</param>
        void IRowReadable.RowRead(OleDbDataReader reader)
        {
            // The base fields are written directly rather than through the Disp setters, so
            // loading raises no events and leaves IsChangeEntry untouched. TorokuSeq and Uchiwake
            // are unboxed as int?, so any other boxed type throws.
            TorokuSeq = (long?)(int?)ReaderHelp.GetItem(reader, "TorokuSeq");
            Uchiwake = (long?)(int?)ReaderHelp.GetItem(reader, "Uchiwake");
            SeizojigyoshoName = (string)ReaderHelp.GetItem(reader, "SeizojigyoshoName");
            SeizojigyoshoShozaichi = (string)ReaderHelp.GetItem(reader, "SeizojigyoshoShozaichi");
            TodofukenCd = (string)ReaderHelp.GetItem(reader, "TodofukenCd");
            UpdDate = (System.DateTime?)ReaderHelp.GetItem(reader, "UpdDate");
        }

        public object Clone()
        {
            // MemberwiseClone copies every field, including IsChangeEntry and the PropertyChanged
            // handler list. The copy therefore starts with the same subscribers as the original.
            return (QueTodokedeJissekiJigyoshoModel)this.MemberwiseClone();
        }
    }
}
