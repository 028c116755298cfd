/*
 * Represents one individual substance row for display and editing: it extends TblKobetsuJishoModel
 * with a check state, source flags, extra string fields and two computed display names. RowRead
 * fills the fields from an OleDb row, deriving BussitsuKbnName from the code it has just read.
 * IsSelected raises PropertyChanged so a bound check box follows changes, and Clone gives a
 * shallow copy for editing.
 */
using System;
using System.ComponentModel;
using Common;

namespace Todokede.Models
{
    /// <summary>
    ///個別実証テーブルモデル
    /// </summary>
    public class QueKobetsuJishoModel : TblKobetsuJishoModel, IRowReadable, ICloneable, INotifyPropertyChanged
    {
        /// <summary>
        /// チェック状態
        /// </summary>
        private bool _isSelected;

        /// <summary>
        /// Only IsSelected raises this event; changes to the other properties do not notify
        /// listeners.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// チェック状態
        /// </summary>
        public bool IsSelected
        {
            get
            {
                return this._isSelected;
            }
            set
            {
                // The field is stored before the event fires, so a handler reading IsSelected sees
                // the new value; the event fires even when the value has not changed.
                this._isSelected = value;
                // With no subscriber the delegate is null, and invoking it would throw
                // NullReferenceException.
                if (this.PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("IsSelected"));
                }
            }
        }

        /// <summary>
        /// データ取得元が「DB」のレコードか
        /// </summary>
        public bool IsDbData { get; set; }

        /// <summary>
        /// データ取得元が「エクセルインポート」のレコードか
        /// </summary>
        public bool IsImportData { get; set; }

        /// <summary>
        /// 物質名称（加工）
        /// </summary>
        public string NpBussitsuName
        {
            get
            {
                // Worked out anew on each read from BussitsuName, so it has no field and no change
                // event of its own.
                return StringUtil.GetNpBussitsuName(this.BussitsuName);
            }
        }

        /// <summary>
        /// 物質管理番号（加工）
        /// </summary>
        public string NpMitiNo
        {
            get
            {
                // Derived from both MitiNo and BussitsuName on each read; setting either one
                // changes the next result.
                return StringUtil.GetNpMitiNo(this.MitiNo, this.BussitsuName);
            }
        }


        private string _JishoKbn;
        /// <summary>
        /// 実証区分
        /// </summary>
        public string JishoKbn
        {
            get { return this._JishoKbn; }
            set { this._JishoKbn = value; }
        }

        private string _BussitsuKbnName;
        /// <summary>
        /// 物質区分名称
        /// </summary>
        public string BussitsuKbnName
        {
            get { return this._BussitsuKbnName; }
            set { this._BussitsuKbnName = value; }
        }

        private string _KobetsuShorikekka;
        /// <summary>
        /// 個別処理結果
        /// </summary>
        public string KobetsuShorikekka
        {
            get { return this._KobetsuShorikekka; }
            set { this._KobetsuShorikekka = value; }
        }

        private string _KobetsuErr;
        /// <summary>
        /// 個別エラー
        /// </summary>
        public string KobetsuErr
        {
            get { return this._KobetsuErr; }
            set { this._KobetsuErr = value; }
        }

        private string _TodokedeFuyoFlg;
        /// <summary>
        /// 届出不要フラグ
        /// </summary>
        public string TodokedeFuyoFlg
        {
            get { return this._TodokedeFuyoFlg; }
            set { this._TodokedeFuyoFlg = value; }
        }

        private string _ShoriKekka;
        /// <summary>
        /// 処理結果
        /// </summary>
        public string ShoriKekka
        {
            get { return this._ShoriKekka; }
            set { this._ShoriKekka = value; }
        }

        private string _ErrNaiyo;
        /// <summary>
        /// エラー内容
        /// </summary>
        public string ErrNaiyo
        {
            get { return this._ErrNaiyo; }
            set { this._ErrNaiyo = value; }
        }

        private string _BussitsuKbnIpFlg;
        /// <summary>
        /// 物質区分IPフラグ
        /// </summary>
        public string BussitsuKbnIpFlg
        {
            get { return this._BussitsuKbnIpFlg; }
            set { this._BussitsuKbnIpFlg = value; }
        }

        private string _BussitsuKbnYusenFlg;
        /// <summary>
        /// 物質区分優先フラグ
        /// </summary>
        public string BussitsuKbnYusenFlg
        {
            get { return this._BussitsuKbnYusenFlg; }
            set { this._BussitsuKbnYusenFlg = value; }
        }

        private string _BussitsuKbnKanshiFlg;
        /// <summary>
        /// 物質区分監視フラグ
        /// </summary>
        public string BussitsuKbnKanshiFlg
        {
            get { return this._BussitsuKbnKanshiFlg; }
            set { this._BussitsuKbnKanshiFlg = value; }
        }

        private string _BussitsuKbnNitokuFlg;
        /// <summary>
        /// 物質区分特定フラグ
        /// </summary>
        public string BussitsuKbnNitokuFlg
        {
            get { return this._BussitsuKbnNitokuFlg; }
            set { this._BussitsuKbnNitokuFlg = value; }
        }

        /// <summary>
        /// データリーダーから読取る
        /// </summary>
        /// <param name="reader">OleDbDataReaderオブジェクト</param>
        public void RowRead(System.Data.OleDb.OleDbDataReader reader)
        {
            // RowRead is public here rather than explicit, so callers can invoke it directly on
            // the model as well as through IRowReadable.
            this.JishoKbn = (string)ReaderHelp.GetItem(reader, "JishoKbn");
            this.BussitsuCd = (string)ReaderHelp.GetItem(reader, "BussitsuCd");
            // The unbox to int has no nullable step, so this column must hold an integer; a null
            // would throw, unlike the int? casts used elsewhere.
            this.BussitsuRenban = (long?)(int)ReaderHelp.GetItem(reader, "BussitsuRenban");
            this.BussitsuKbn = (string)ReaderHelp.GetItem(reader, "BussitsuKbn");
            // Must stay after the BussitsuKbn read, since the name is looked up from that freshly
            // read code.
            this.BussitsuKbnName = Const.BusitsuKbn.GetBusitsuKbn(this.BussitsuKbn);
            this.CasNo = (string)ReaderHelp.GetItem(reader, "CasNo");
            this.MitiNo = (string)ReaderHelp.GetItem(reader, "MitiNo");
            this.BussitsuKanriNo = (string)ReaderHelp.GetItem(reader, "BussitsuKanriNo");
            this.BussitsuName = (string)ReaderHelp.GetItem(reader, "BussitsuName");
            this.GroupFlg = (string)ReaderHelp.GetItem(reader, "GroupFlg");
            this.KokaiFlg = (string)ReaderHelp.GetItem(reader, "KokaiFlg");
            this.KobetsuJishoErrFlg = (string)ReaderHelp.GetItem(reader, "KobetsuJishoErrFlg");
            this.TodokedeFuyoFlg = (string)ReaderHelp.GetItem(reader, "TodokedeFuyoFlg");
            this.ShoriKekka = (string)ReaderHelp.GetItem(reader, "ShoriKekka");
            this.ErrNaiyo = (string)ReaderHelp.GetItem(reader, "ErrNaiyo");
            this.KobetsuTodokede = (string)ReaderHelp.GetItem(reader, "KobetsuTodokede");
            this.Biko = (string)ReaderHelp.GetItem(reader, "Biko");
            // UpdDate is cast to non-nullable DateTime, so the row must carry a date; a null value
            // throws.
            this.UpdDate = (DateTime)ReaderHelp.GetItem(reader, "UpdDate");
        }

        /// <summary>
        /// クローン
        /// </summary>
        /// <returns>オブジェクト</returns>
        public object Clone()
        {
            // Shallow copy: the PropertyChanged delegate field is copied too, so the clone raises
            // its events to the same subscribers as the original.
            return this.MemberwiseClone();
        }
    }
}
