/*
 * Holds one row of menu-management settings: eleven string values and a nullable update timestamp,
 * each behind a plain property that stores and returns its backing field unchanged. No member
 * checks, trims or converts a value. Whatever string a caller or data layer assigns, including
 * null or an empty string, is returned exactly as given. Reading meaning into the values is left
 * to the code that consumes them.
 */
using System;

namespace Todokede.Models
{
    /// <summary>
    /// PRG_CD：TblMenuKanriModel
    /// PRG_NM：届出メニュー管理テーブル
    /// CREATE_DATE：2017/12/26
    /// </summary>
    public class TblMenuKanriModel
    {
        // ツール実施可否
        private string _ToolShiyoKahi;
        // ヘルプ実施可否
        private string _HelpShiyoKahi;
        // 一括実施可否
        private string _IkkatsuShiyoKahi;
        // 複数指摘事業者届出実施可否
        private string _MultiShiyoKahi;
        // 就労施設等事業者届出実施可否
        private string _IpShiyoKahi;
        // 優先物質事業者届出実施可否
        private string _YusenShiyoKahi;
        // 管理指定物質国内製造輸入届出実施可否
        private string _KanshiShiyoKahi;
        // 電子化についての届出実施可否
        private string _DenshiShiyoKahi;
        // 個別事業者の特例に基づく届出実施可否
        private string _TodokedeShiyoKahi;
        // 実績値届出（事業者情報）実施可否
        private string _JigyoshaShiyoKahi;
        // 実績値届出（事務所情報）実施可否
        private string _JishoShiyoKahi;
        // 更新日時
        private DateTime? _UpdDate;

        /// <summary>
        /// ツール実施可否（プロパティ）
        /// </summary>
        public string ToolShiyoKahi
        {
            // The setter performs no validation. A later assignment simply overwrites the earlier
            // one, and null is accepted like any other value.
            set { _ToolShiyoKahi = value; }
            // The getter returns null for a new instance until a value is assigned, because the
            // backing string field starts unset.
            get { return _ToolShiyoKahi; }
        }

        /// <summary>
        /// ヘルプ実施可否（プロパティ）
        /// </summary>
        public string HelpShiyoKahi
        {
            set { _HelpShiyoKahi = value; }
            get { return _HelpShiyoKahi; }
        }

        /// <summary>
        /// 一括実施可否（プロパティ）
        /// </summary>
        public string IkkatsuShiyoKahi
        {
            set { _IkkatsuShiyoKahi = value; }
            get { return _IkkatsuShiyoKahi; }
        }

        /// <summary>
        /// 複数指摘事業者届出実施可否（プロパティ）
        /// </summary>
        public string MultiShiyoKahi
        {
            set { _MultiShiyoKahi = value; }
            get { return _MultiShiyoKahi; }
        }

        /// <summary>
        /// 就労施設等事業者届出実施可否（プロパティ）
        /// </summary>
        public string IpShiyoKahi
        {
            set { _IpShiyoKahi = value; }
            get { return _IpShiyoKahi; }
        }

        /// <summary>
        /// 優先物質事業者届出実施可否（プロパティ）
        /// </summary>
        public string YusenShiyoKahi
        {
            set { _YusenShiyoKahi = value; }
            get { return _YusenShiyoKahi; }
        }

        /// <summary>
        /// 管理指定物質国内製造輸入届出実施可否（プロパティ）
        /// </summary>
        public string KanshiShiyoKahi
        {
            set { _KanshiShiyoKahi = value; }
            get { return _KanshiShiyoKahi; }
        }

        /// <summary>
        /// 電子化についての届出実施可否（プロパティ）
        /// </summary>
        public string DenshiShiyoKahi
        {
            // Every setting in this class is a string rather than a bool. Any check on it
            // therefore compares text, and a value such as "1" or "0" passes through here without
            // being interpreted.
            set { _DenshiShiyoKahi = value; }
            get { return _DenshiShiyoKahi; }
        }

        /// <summary>
        /// 個別事業者の特例に基づく届出実施可否（プロパティ）
        /// </summary>
        public string TodokedeShiyoKahi
        {
            set { _TodokedeShiyoKahi = value; }
            get { return _TodokedeShiyoKahi; }
        }

        /// <summary>
        /// 実績値届出（事業者情報）実施可否（プロパティ）
        /// </summary>
        public string JigyoshaShiyoKahi
        {
            set { _JigyoshaShiyoKahi = value; }
            get { return _JigyoshaShiyoKahi; }
        }

        /// <summary>
        /// 実績値届出（事務所情報）実施可否（プロパティ）
        /// </summary>
        public string JishoShiyoKahi
        {
            set { _JishoShiyoKahi = value; }
            get { return _JishoShiyoKahi; }
        }

        /// <summary>
        /// 更新日時（プロパティ）
        /// </summary>
        public DateTime? UpdDate
        {
            // The timestamp is nullable, so null means no time was recorded. It is distinct from
            // DateTime.MinValue, which would only appear if explicitly assigned.
            set { _UpdDate = value; }
            get { return _UpdDate; }
        }
    }
}
