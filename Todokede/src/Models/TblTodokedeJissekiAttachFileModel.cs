using System;

namespace Todokede.Models
{
    /// <summary>
    /// 届出届出実績書出力可能ファイル
    /// </summary>
    public class TblTodokedeJissekiAttachFileModel
    {
        /// <summary>
        /// 登録番号
        /// </summary>
        public long? TorokuSeq { get; set; }

        /// <summary>
        /// 内訳
        /// </summary>
        public long? Uchiwake { get; set; }

        /// <summary>
        /// 添付申請書ファイル名
        /// </summary>
        public string AttachFileName { get; set; }

        /// <summary>
        /// 添付申請書ファイル
        /// </summary>
        public byte[] AttachFile { get; set; }

        /// <summary>
        /// 更新日付
        /// </summary>
        public DateTime? UpdDate { get; set; }
    }
}
