using Common;
using System.ComponentModel;
using System.Data.OleDb;
using Todokede.Const;

namespace Todokede.Models
{
    /// <summary>
    ///届出用　優先度別　事業所_物質　届出区分別の加工モデルクラス
    /// </summary>
    public class QueMasterJishoModel : TblMasterJishoModel, IRowReadable, INotifyPropertyChanged
    {
        /// <summary>
        /// チェック
        /// </summary>
        private bool _isSelected;
        /// <summary>
        /// 自社区分
        /// </summary>
        private string _JishoKbn;
        /// <summary>
        /// 物質区分名
        /// </summary>
        private string _BussitsuKbnName;
        /// <summary>
        /// 公開フラグ
        /// </summary>
        private string _KokaiFlg;
        /// <summary>
        /// 優先度別事業所_物質フラグ
        /// </summary>
        private string _KobetsuJishoErrFlg;
        /// <summary>
        /// 処理結果
        /// </summary>
        private string _ShoriKekka;
        /// <summary>
        /// ERR内容
        /// </summary>
        private string _ErrNaiyo;
        /// <summary>
        /// 物質区分IPフラグ
        /// </summary>
        private string _BussitsuKbnIpFlg;
        /// <summary>
        /// 物質区分優先フラグ
        /// </summary>
        private string _BussitsuKbnYusenFlg;
        /// <summary>
        /// 物質区分監視フラグ
        /// </summary>
        private string _BussitsuKbnKanshiFlg;
        /// <summary>
        /// 物質区分特テフラグ
        /// </summary>
        private string _BussitsuKbnNitokuFlg;
        /// <summary>
        /// プロパティ変更イベント
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// プロパティ：チェック
        /// </summary>
        public bool IsSelected
        {
            get
            {
                return this._isSelected;
            }
            set
            {
                // The field is set before the event is raised so that handlers reading IsSelected
                // see the new value. The event fires on every set, even when the value is
                // unchanged.
                this._isSelected = value;
                // 変更通知
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(this.IsSelected)));
            }
        }

        /// <summary>
        ///プロパティ：NP物質名
        /// </summary>
        public string NpBussitsuName => StringUtil.GetNpBussitsuName(BussitsuName);

        /// <summary>
        /// プロパティ：NPみち番号
        /// </summary>
        public string NpMitiNo => StringUtil.GetNpMitiNo(MitiNo, BussitsuName);

        /// <summary>
        /// プロパティ：届出
        /// </summary>
        public string Todokede
        {
            get
            {
                var keikoku = "";
                keikoku = (this.TodokedeFuyoFlg != null && this.TodokedeFuyoFlg == "1") ? "不要" : "";
                var err = ((this.ErrFlg != null && this.ErrFlg == "1")) ? "不可" : "";

                keikoku = keikoku + err;

                // When neither flag is "1", nothing has been appended, and the text falls back to
                // 可能.
                if (StringUtil.IsEmpty(keikoku))
                {
                    keikoku = "可能";
                }

                return keikoku;
            }
        }

        /// <summary>
        /// 自社区分
        /// </summary>
        public string JishoKbn
        {
            get
            {
                return _JishoKbn;
            }

            set
            {
                _JishoKbn = value;
            }
        }

        /// <summary>
        /// 物質区分名
        /// </summary>
        public string BussitsuKbnName
        {
            get
            {
                return _BussitsuKbnName;
            }

            set
            {
                _BussitsuKbnName = value;
            }
        }

        /// <summary>
        /// 公開フラグ
        /// </summary>
        public string KokaiFlg
        {
            get
            {
                return _KokaiFlg;
            }

            set
            {
                _KokaiFlg = value;
            }
        }

        /// <summary>
        ///   優先度別事業所_物質フラグ
        /// </summary>
        public string KobetsuJishoErrFlg
        {
            get
            {
                return _KobetsuJishoErrFlg;
            }

            set
            {
                _KobetsuJishoErrFlg = value;
            }
        }

        /// <summary>
        /// 処理結果
        /// </summary>
        public string ShoriKekka
        {
            get
            {
                return this._ShoriKekka;
            }

            set
            {
                this._ShoriKekka = value;
            }
        }

        /// <summary>
        /// ERR内容
        /// </summary>
        public string ErrNaiyo
        {
            get
            {
                return this._ErrNaiyo;
            }

            set
            {
                this._ErrNaiyo = value;
            }
        }

        /// <summary>
        /// 物質区分IPフラグ
        /// </summary>
        public string BussitsuKbnIpFlg
        {
            get
            {
                return this._BussitsuKbnIpFlg;
            }

            set
            {
                this._BussitsuKbnIpFlg = value;
            }
        }

        /// <summary>
        /// 物質区分優先フラグ
        /// </summary>
        public string BussitsuKbnYusenFlg
        {
            get
            {
                return this._BussitsuKbnYusenFlg;
            }

            set
            {
                this._BussitsuKbnYusenFlg = value;
            }
        }

        /// <summary>
        /// 物質区分監視フラグ
        /// </summary>
        public string BussitsuKbnKanshiFlg
        {
            get
            {
                return this._BussitsuKbnKanshiFlg;
            }

            set
            {
                this._BussitsuKbnKanshiFlg = value;
            }
        }

        /// <summary>
        /// 物質区分特テフラグ
        /// </summary>
        public string BussitsuKbnNitokuFlg
        {
            get
            {
                return this._BussitsuKbnNitokuFlg;
            }

            set
            {
                this._BussitsuKbnNitokuFlg = value;
            }
        }

        /// <summary>
        /// 1行読み込み (IRowReadable の実装)
        /// </summary>
        /// <param name="reader"></param>
        void IRowReadable.RowRead(OleDbDataReader reader)
        {
            // Column names must match the aliases in the query. Each value is cast straight to the
            // property type, so a column that comes back as a different type makes the cast throw.
            this.JishoKbn = (string)ReaderHelp.GetItem(reader, "JishoKbn");
            this.BussitsuCd = (string)ReaderHelp.GetItem(reader, "BussitsuCd");
            // The value is unboxed as a non-nullable int and then widened to long?. The column
            // must therefore yield an int; a null reference or any other boxed type throws instead
            // of leaving BussitsuRenban empty.
            this.BussitsuRenban = (long?)(int)ReaderHelp.GetItem(reader, "BussitsuRenban");
            this.BussitsuKbn = (string)ReaderHelp.GetItem(reader, "BussitsuKbn");
            // The name is derived from the BussitsuKbn just read, so this line must stay after
            // that assignment. ToString is called on BussitsuKbn, so the column must not be null.
            this.BussitsuKbnName = BusitsuKbn.GetBusitsuKbn(this.BussitsuKbn.ToString());
            this.CasNo = (string)ReaderHelp.GetItem(reader, "CasNo");
            this.MitiNo = (string)ReaderHelp.GetItem(reader, "MitiNo");
            this.BussitsuKanriNo = (string)ReaderHelp.GetItem(reader, "BussitsuKanriNo");
            this.BussitsuName = (string)ReaderHelp.GetItem(reader, "BussitsuName");
            this.GroupFlg = (string)ReaderHelp.GetItem(reader, "GroupFlg");
            this.TodokedeFuyoFlg = (string)ReaderHelp.GetItem(reader, "TodokedeFuyoFlg");
            this.ErrFlg = (string)ReaderHelp.GetItem(reader, "ErrFlg");
            this.KokaiFlg = (string)ReaderHelp.GetItem(reader, "KokaiFlg");
            this.KobetsuJishoErrFlg = (string)ReaderHelp.GetItem(reader, "KobetsuJishoErrFlg");
            this.ShoriKekka = (string)ReaderHelp.GetItem(reader, "ShoriKekka");
            this.ErrNaiyo = (string)ReaderHelp.GetItem(reader, "ErrNaiyo");
            this.KobetsuTodokede = (string)ReaderHelp.GetItem(reader, "KobetsuTodokede");
            this.Biko = (string)ReaderHelp.GetItem(reader, "Biko");
            // UpdDate is cast to a non-nullable DateTime, so a null value throws here, whereas the
            // other readers in these models take UpdDate as DateTime?.
            this.UpdDate = (System.DateTime)ReaderHelp.GetItem(reader, "UpdDate");
        }
    }
}
