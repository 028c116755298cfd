/*
 * Reads one menu control row through the interface-only RowRead. The values go into the inherited
 * TblMenuKanriModel properties, one ShiyoKahi string per feature.
 */
using Common;
using System.Data.OleDb;

namespace Todokede.Models
{
    /// <summary>
    /// データベース値を格納するクラスです。。
    /// </summary>
    public class QueMenuKanriModel : TblMenuKanriModel, IRowReadable
    {
        /// <summary>
        /// intyをバインドした値を取得します。
        /// </summary>
        /// <param name="reader">OleDbDataReaderオブジェクト</param>
        void IRowReadable.RowRead(OleDbDataReader reader)
        {
            // Each flag is stored as the raw string from its column with no conversion or default.
            // A null column therefore leaves the flag null, and a non-string value makes the cast
            // throw.
            this.ToolShiyoKahi = (string)ReaderHelp.GetItem(reader, "ToolShiyoKahi");
            this.HelpShiyoKahi = (string)ReaderHelp.GetItem(reader, "HelpShiyoKahi");
            this.IkkatsuShiyoKahi = (string)ReaderHelp.GetItem(reader, "IkkatsuShiyoKahi");
            this.MultiShiyoKahi = (string)ReaderHelp.GetItem(reader, "MultiShiyoKahi");
            this.IpShiyoKahi = (string)ReaderHelp.GetItem(reader, "IpShiyoKahi");
            this.YusenShiyoKahi = (string)ReaderHelp.GetItem(reader, "YusenShiyoKahi");
            this.KanshiShiyoKahi = (string)ReaderHelp.GetItem(reader, "KanshiShiyoKahi");
            this.DenshiShiyoKahi = (string)ReaderHelp.GetItem(reader, "DenshiShiyoKahi");
            this.TodokedeShiyoKahi = (string)ReaderHelp.GetItem(reader, "TodokedeShiyoKahi");
            this.JigyoshaShiyoKahi = (string)ReaderHelp.GetItem(reader, "JigyoshaShiyoKahi");
            this.JishoShiyoKahi = (string)ReaderHelp.GetItem(reader, "JishoShiyoKahi");
        }
    }
}
