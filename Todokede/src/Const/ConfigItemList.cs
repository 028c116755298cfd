using Common;

namespace Todokede.Const
{
    /// <summary>
    /// 設定項目コード(DataBaseOptimizeServiceでの呼び名。値はConfigUtilの定数)
    /// </summary>
    public static class ConfigItemList
    {
        /// <summary>データベースフォルダ</summary>
        public const string ConfigItemCode09 = ConfigUtil.DATABASE_PATH;

        /// <summary>バックアップフォルダ</summary>
        public const string ConfigItemCode13 = ConfigUtil.BACKUP_FOLDER_PATH;
    }
}
