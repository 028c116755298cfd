/*
 * Extends the per-priority site/substance row with a display name for the site class and can be
 * copied with Clone. Because this class lists IRowReadable again, its public RowRead replaces the
 * base class's explicit implementation for calls made through the interface. As a result,
 * ShoriKekka, ErrNaiyo, KobetsuTodokede and Biko stay unset on rows this class loads.
 */
using Common;
using System;
using System.Data.OleDb;
using Todokede.Const;

namespace Todokede.Models
{
    /// <summary>
    ///届出用　優先度別　事業所_物質　届出区分別の加工モデルクラス
    /// </summary>
    public class QueMasterKobetsuJishoModel : QueMasterJishoModel, IRowReadable, ICloneable
    {
        /// <summary>
        ///自社区分名
        /// </summary>
        private string _JishoKbnName;
        /// <summary>
        /// 処理結果
        /// </summary>
        private string _Shorikekka;

        /// <summary>
        /// プロパティ：自社区分名 優先度別用
        /// </summary>
        public string JishoKbnName
        {
            get
            {
                return _JishoKbnName;
            }

            set
            {
                _JishoKbnName = value;
            }
        }

        /// <summary>
        /// プロパティ：処理結果 優先度別用
        /// </summary>
        public string Shorikekka
        {
            get
            {
                // This property has its own backing field, separate from the inherited ShoriKekka,
                // and RowRead sets neither of them.
                return _Shorikekka;
            }

            set
            {
                _Shorikekka = value;
            }
        }

        /// <summary>
        /// intyをバインドした値を取得します。
        /// </summary>
        /// <param name="reader">OleDbDataReaderオブジェクト</param>
        public  void RowRead(OleDbDataReader reader)
        {
            base.BussitsuCd = (string)ReaderHelp.GetItem(reader, "BussitsuCd");
            base.BussitsuRenban = (long?)(int)ReaderHelp.GetItem(reader, "BussitsuRenban");
            base.BussitsuKbn = (string)ReaderHelp.GetItem(reader, "BussitsuKbn");
            base.BussitsuKbnName = BusitsuKbn.GetBusitsuKbn(base.BussitsuKbn);
            base.CasNo = (string)ReaderHelp.GetItem(reader, "CasNo");
            base.MitiNo = (string)ReaderHelp.GetItem(reader, "MitiNo");
            base.BussitsuKanriNo = (string)ReaderHelp.GetItem(reader, "BussitsuKanriNo");
            base.BussitsuName = (string)ReaderHelp.GetItem(reader, "BussitsuName");
            base.GroupFlg = (string)ReaderHelp.GetItem(reader, "GroupFlg");
            base.TodokedeFuyoFlg = (string)ReaderHelp.GetItem(reader, "TodokedeFuyoFlg");
            base.ErrFlg = (string)ReaderHelp.GetItem(reader, "ErrFlg");
            base.KokaiFlg = (string)ReaderHelp.GetItem(reader, "KokaiFlg");
            base.KobetsuJishoErrFlg = (string)ReaderHelp.GetItem(reader, "KobetsuJishoErrFlg");
            base.JishoKbn = (string)ReaderHelp.GetItem(reader, "JishoKbn");
            // The name is looked up from the JishoKbn assigned just above, so these two lines must
            // keep this order.
            this.JishoKbnName = Const.JishoKbn.GetJishoKbn(base.JishoKbn);
            this.UpdDate = (DateTime)ReaderHelp.GetItem(reader, "UpdDate");
        }

        public object Clone()
        {
            // This is a shallow copy. Strings and the inherited PropertyChanged subscriber list
            // are shared with the original, but later assignments on either object do not affect
            // the other.
            return this.MemberwiseClone();
        }
    }
}
