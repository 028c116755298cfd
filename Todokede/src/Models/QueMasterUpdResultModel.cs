/*
 * Holds one row of the substance master change result in flat form. It has a single set of
 * substance columns plus ShinKyuKbn and ShoriKbn, instead of the paired old and new columns that
 * QueMasterUpdModel reads. The class has no base type, so every column lives in its own backing
 * field behind a plain get and set, and nothing is computed or announced. RowRead is reachable
 * only through IRowReadable and fills all twelve properties from the current reader row. An
 * instance that is never read keeps null in every property.
 */
using Common;
using System.Data.OleDb;

namespace Todokede.Models
{
    /// <summary>
    /// 物質マスタ異動結果表より取得する異動結果分の加工モデルクラス
    /// </summary>
    public class QueMasterUpdResultModel : IRowReadable
    {
        /// <summary>
        /// ID
        /// </summary>
        private long? _ID;

        /// <summary>
        /// 新規・削除区分
        /// </summary>
        private string _ShinKyuKbn;

        /// <summary>
        /// 処理区分
        /// </summary>
        private string _ShoriKbn;
        /// <summary>
        /// 物質コード
        /// </summary>
        private string _BussitsuCd;
        /// <summary>
        /// 物質連番
        /// </summary>
        private long? _BussitsuRenban;
        /// <summary>
        /// 物質区分
        /// </summary>
        private string _BussitsuKbn;
        /// <summary>
        /// CAS番号
        /// </summary>
        private string _CasNo;
        /// <summary>
        /// みちNO.
        /// </summary>
        private string _MitiNo;
        /// <summary>
        /// 物質管理番号
        /// </summary>
        private string _BussitsuKanriNo;
        /// <summary>
        /// 物質名
        /// </summary>
        private string _BussitsuName;
        /// <summary>
        /// 届出不要フラグ
        /// </summary>
        private string _TodokedeFuyoFlg;
        /// <summary>
        /// ERRフラグ
        /// </summary>
        private string _ErrFlg;

        /// <summary>
        /// プロパティ:ID
        /// </summary>
        public long? ID
        {
            get
            {
                // ID is nullable, matching the int? unboxing in RowRead, so a row whose ID column
                // is null is held as null rather than zero.
                return _ID;
            }

            set
            {
                _ID = value;
            }
        }

        /// <summary>
        /// プロパティ:新規・削除区分
        /// </summary>
        public string ShinKyuKbn
        {
            get
            {
                return _ShinKyuKbn;
            }

            set
            {
                _ShinKyuKbn = value;
            }
        }

        /// <summary>
        /// プロパティ:処理区分
        /// </summary>
        public string ShoriKbn
        {
            get
            {
                return _ShoriKbn;
            }

            set
            {
                _ShoriKbn = value;
            }
        }

        /// <summary>
        /// プロパティ:物質コード
        /// </summary>
        public string BussitsuCd
        {
            get
            {
                return _BussitsuCd;
            }

            set
            {
                _BussitsuCd = value;
            }
        }

        /// <summary>
        /// プロパティ:物質連番
        /// </summary>
        public long? BussitsuRenban
        {
            get
            {
                return _BussitsuRenban;
            }

            set
            {
                _BussitsuRenban = value;
            }
        }

        /// <summary>
        /// プロパティ:物質区分
        /// </summary>
        public string BussitsuKbn
        {
            get
            {
                return _BussitsuKbn;
            }

            set
            {
                _BussitsuKbn = value;
            }
        }

        /// <summary>
        /// プロパティ:CAS番号
        /// </summary>
        public string CasNo
        {
            get
            {
                return _CasNo;
            }

            set
            {
                _CasNo = value;
            }
        }

        /// <summary>
        /// プロパティ:みちNO.
        /// </summary>
        public string MitiNo
        {
            get
            {
                return _MitiNo;
            }

            set
            {
                _MitiNo = value;
            }
        }

        /// <summary>
        /// プロパティ:物質管理番号
        /// </summary>
        public string BussitsuKanriNo
        {
            get
            {
                return _BussitsuKanriNo;
            }

            set
            {
                _BussitsuKanriNo = value;
            }
        }

        /// <summary>
        /// プロパティ:物質名
        /// </summary>
        public string BussitsuName
        {
            get
            {
                return _BussitsuName;
            }

            set
            {
                _BussitsuName = value;
            }
        }

        /// <summary>
        /// プロパティ:届出不要フラグ
        /// </summary>
        public string TodokedeFuyoFlg
        {
            get
            {
                return _TodokedeFuyoFlg;
            }

            set
            {
                _TodokedeFuyoFlg = value;
            }
        }

        /// <summary>
        /// プロパティ:ERRフラグ
        /// </summary>
        public string ErrFlg
        {
            get
            {
                return _ErrFlg;
            }

            set
            {
                _ErrFlg = value;
            }
        }

        /// <summary>
        /// intyをバインドした値を取得します。
        /// </summary>
        /// <param name="reader">OleDbDataReaderオブジェクト</param>
        void IRowReadable.RowRead(OleDbDataReader reader)
        {
            // ID and BussitsuRenban are unboxed as int? and then widened to long?. A null
            // reference gives null, while a value boxed as any type other than int throws
            // InvalidCastException.
            this.ID = (long?)(int?)ReaderHelp.GetItem(reader, "ID");
            // ShinKyuKbn and ShoriKbn are stored exactly as read, with no check against known
            // codes and no derived name.
            this.ShinKyuKbn = (string)ReaderHelp.GetItem(reader, "ShinKyuKbn");
            this.ShoriKbn = (string)ReaderHelp.GetItem(reader, "ShoriKbn");
            // Each string cast accepts a null reference but throws if the reader helper hands back
            // a non-string object for that column.
            this.BussitsuCd = (string)ReaderHelp.GetItem(reader, "BussitsuCd");
            this.BussitsuRenban = (long?)(int?)ReaderHelp.GetItem(reader, "BussitsuRenban");
            this.BussitsuKbn = (string)ReaderHelp.GetItem(reader, "BussitsuKbn");
            this.CasNo = (string)ReaderHelp.GetItem(reader, "CasNo");
            this.MitiNo = (string)ReaderHelp.GetItem(reader, "MitiNo");
            this.BussitsuKanriNo = (string)ReaderHelp.GetItem(reader, "BussitsuKanriNo");
            this.BussitsuName = (string)ReaderHelp.GetItem(reader, "BussitsuName");
            this.TodokedeFuyoFlg = (string)ReaderHelp.GetItem(reader, "TodokedeFuyoFlg");
            this.ErrFlg = (string)ReaderHelp.GetItem(reader, "ErrFlg");
        }

    }
}
