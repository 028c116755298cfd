/*
 * Holds the loaded XML configuration in the shared static SysConfig and looks up settings by
 * two-digit codes. GetConfigFile or GetCDRomConfigFile must run first. Each builds the path
 * root\config\config.xml, deserializes it and stores the Config in SysConfig.config. GetConfig,
 * SetRootPath and GetConfigItem then read that shared instance. GetConfigItem returns URL, version
 * and code page values as stored. For folder settings it returns SYSTEM_PATH joined with the
 * relative folder value, so a SetRootPath call moves every derived folder path.
 */
using System.Reflection;
using System.Xml.Serialization;

namespace Common {
    /// <summary>
    /// Each string constant below is a key accepted by GetConfigItem and selects one field of the
    /// loaded configuration.
    /// </summary>
    public static class ConfigUtil {

        /// <summary>
        /// 経產省URL
        /// </summary>
        public const string METI_URL = "01";

        /// <summary>
        /// NITE URL
        /// </summary>
        public const string NITE_URL = "02";

        /// <summary>
        /// 拠点e-Gove URL
        /// </summary>
        public const string EGOV_URL = "03";

        /// <summary>
        /// 経产省分类履历
        /// </summary>
        public const string METI_UPDATE_HISTORY_FILE_NAME = "04";

        /// <summary>
        /// 経产省分类分类目录差分
        /// </summary>
        public const string METI_UPDATE_CURRENT_FILE_NAME = "05";

        /// <summary>
        /// NITE分类履历
        /// </summary>
        public const string NITE_UPDATE_HISTORY_FILE_NAME = "06";

        /// <summary>
        /// NITE分类分类目录差分
        /// </summary>
        public const string NITE_UPDATE_CURRENT_FILE_NAME = "07";

        /// <summary>
        /// 运行系统Path              
        /// </summary>
        public const string SYSTEM_PATH = "08";

        /// <summary>
        /// 运行数据库Path
        /// </summary>
        public const string DATABASE_PATH = "09";

        /// <summary>
        /// 运行config Path
        /// </summary>
        public const string ENV_PATH = "10";

        /// <summary>
        /// 更新系统Path
        /// </summary>
        public const string SYSTEM_UPDATE_FOLDER_PATH = "11";

        /// <summary>
        /// 更新字典Path
        /// </summary>
        public const string JISHO_UPDATE_FOLDER_PATH = "12";

        /// <summary>
        /// 备份Path
        /// </summary>
        public const string BACKUP_FOLDER_PATH = "13";

        /// <summary>
        /// CSVインポートPath
        /// </summary>
        public const string CSV_INPUT_FOLDER_PATH = "14";

        /// <summary>
        /// XMLインポートPath
        /// </summary>
        public const string XML_INPUT_FOLDER_PATH = "15";

        /// <summary>
        /// CSVエクスポートPath
        /// </summary>
        public const string CSV_OUTPUT_FOLDER_PATH = "16";

        /// <summary>
        /// XMLエクスポートPath
        /// </summary>
        public const string XML_OUTPUT_FOLDER_PATH = "17";

        /// <summary>
        /// ヘルプPath
        /// </summary>
        public const string HELP_FOLDER_PATH = "18";

        /// <summary>
        /// 経產省URLコードページ
        /// </summary>
        public const string METI_CODE_PAGE_HTML = "19";

        /// <summary>
        /// 法人番号URL
        /// </summary>
        public const string CORPORATENO_URL = "20";

        /// <summary>
        /// システム設定情報を取得
        /// </summary>
        /// <param name="path">システムの絶対パス</param>
        public static void GetConfigFile(string path) {
            // パス組み立て
            string configPath = null;
            // The separator is added only when missing, so both "C:\App" and "C:\App\" become
            // "C:\App\config\config.xml".
            if (path.EndsWith("\\")) {
                configPath = path + "config\\config.xml";
            } else {
                configPath = path + "\\config\\config.xml";
            }
            // Replaces any configuration loaded before; every later lookup reads this shared
            // instance.
            SysConfig.config = FileUtil.GetXml<Config>(configPath);
        }

        /// <summary>
        /// CDRomからシステム設定情報を取得
        /// </summary>
        /// <param name="path">システムの絶対パス</param>
        public static void GetCDRomConfigFile(string path) {
            // パス組み立て
            string configPath = null;
            // Builds the path exactly as GetConfigFile does; the two methods differ only in the
            // root the caller passes.
            if (path.EndsWith("\\")) {
                configPath = path + "config\\config.xml";
            } else {
                configPath = path + "\\config\\config.xml";
            }
            // Overwrites the same shared configuration that GetConfigFile fills.
            SysConfig.config = FileUtil.GetXml<Config>(configPath);
        }

        /// <summary>
        /// システムの絶対パスを更新する
        /// </summary>
        /// <param name="path">システムの絶対パス</param>
        public static void SetRootPath(string path) {
            // システムの絶対パスを更新する
            GetConfig().FOLDER_SETTEI.SYSTEM_PATH = path;
        }

        /// <summary>
        /// Configure取得
        /// </summary>
        /// <returns>conﬁgure情報</returns>
        private static Config GetConfig() {
            // Every lookup goes through this shared field, so a later load or SetRootPath call is
            // seen at once.
            return SysConfig.config;
        }

        /// <summary>
        /// システム設定情報を取得
        /// </summary>
        /// <param name="Kbn">区分</param>
        /// <returns>システム設定情報</returns>
        public static string GetConfigItem(string Kbn) {
            // Stays null for a missing configuration, an empty code or a code no case matches.
            string ReturnValue = null;

            // NULLの場合、直接に戻る
            if (GetConfig() == null || StringUtil.IsEmpty(Kbn)) {
                return ReturnValue;
            }

            // Codes are compared as exact strings, so "1" does not match METI_URL's "01".
            switch (Kbn) {
                case ConfigUtil.METI_URL:
                    // 経産省URL
                    ReturnValue = GetConfig().URL_SETTEI.METI_URL;
                    break;
                case ConfigUtil.NITE_URL:
                    // NITE URL
                    ReturnValue = GetConfig().URL_SETTEI.NITE_URL;
                    break;
                case ConfigUtil.EGOV_URL:
                    // 拠点e-Gove URL
                    ReturnValue = GetConfig().URL_SETTEI.EGOV_URL;
                    break;
                case ConfigUtil.METI_UPDATE_HISTORY_FILE_NAME:
                    // 経产省分类履历
                    ReturnValue = GetConfig().VERSIONUP_SETTEI.METI_VERSIONINFO;
                    break;
                case ConfigUtil.METI_UPDATE_CURRENT_FILE_NAME:
                    // 経产省分类/目录差分
                    ReturnValue = GetConfig().VERSIONUP_SETTEI.METI_DIFF_VERSION;
                    break;
                case ConfigUtil.NITE_UPDATE_HISTORY_FILE_NAME:
                    // NITE分类履历
                    ReturnValue = GetConfig().VERSIONUP_SETTEI.NITE_VERSIONINFO;
                    break;
                case ConfigUtil.NITE_UPDATE_CURRENT_FILE_NAME:
                    // NITE分类 /目录差分
                    ReturnValue = GetConfig().VERSIONUP_SETTEI.NITE_DIFF_VERSION;
                    break;
                // Only this folder case returns the root alone; it is the value SetRootPath
                // overwrites.
                case ConfigUtil.SYSTEM_PATH:
                    // 运行系统Path
                    ReturnValue = GetConfig().FOLDER_SETTEI.SYSTEM_PATH;
                    break;
                // Folder values are joined by plain string concatenation, not Path.Combine. Either
                // SYSTEM_PATH must end with a separator or the relative value must start with one:
                // "C:\App\" plus "db" gives "C:\App\db".
                case ConfigUtil.DATABASE_PATH:
                    // 运行数据库Path
                    ReturnValue = GetConfig().FOLDER_SETTEI.SYSTEM_PATH + GetConfig().FOLDER_SETTEI.DATABASE_PATH;
                    break;
                // Same concatenation rule as the database folder: SYSTEM_PATH followed by
                // CONFIG_PATH.
                case ConfigUtil.ENV_PATH:
                    // 运行config Path
                    ReturnValue = GetConfig().FOLDER_SETTEI.SYSTEM_PATH + GetConfig().FOLDER_SETTEI.CONFIG_PATH;
                    break;
                // SYSTEM_PATH followed by UPDATE_SYSTEM_PATH, with no separator inserted.
                case ConfigUtil.SYSTEM_UPDATE_FOLDER_PATH:
                    // 更新系统Path
                    ReturnValue = GetConfig().FOLDER_SETTEI.SYSTEM_PATH + GetConfig().FOLDER_SETTEI.UPDATE_SYSTEM_PATH;
                    break;
                case ConfigUtil.JISHO_UPDATE_FOLDER_PATH:
                    // 更新字典Path
                    ReturnValue = GetConfig().FOLDER_SETTEI.SYSTEM_PATH + GetConfig().FOLDER_SETTEI.UPDATE_JISHO_PATH;
                    break;
                // SYSTEM_PATH followed by BACKUP_PATH, with no separator inserted.
                case ConfigUtil.BACKUP_FOLDER_PATH:
                    // 备份Path
                    ReturnValue = GetConfig().FOLDER_SETTEI.SYSTEM_PATH + GetConfig().FOLDER_SETTEI.BACKUP_PATH;
                    break;
                // The import and export folder cases each prefix their relative value with
                // SYSTEM_PATH in the same way.
                case ConfigUtil.CSV_INPUT_FOLDER_PATH:
                    // CSVインポートPath
                    ReturnValue = GetConfig().FOLDER_SETTEI.SYSTEM_PATH + GetConfig().FOLDER_SETTEI.TODOKEDE_INPUT_CSV_PATH;
                    break;
                case ConfigUtil.XML_INPUT_FOLDER_PATH:
                    // XMLインポートPath
                    ReturnValue = GetConfig().FOLDER_SETTEI.SYSTEM_PATH + GetConfig().FOLDER_SETTEI.TODOKEDE_INPUT_XML_PATH;
                    break;
                case ConfigUtil.CSV_OUTPUT_FOLDER_PATH:
                    // CSVエクスポートPath
                    ReturnValue = GetConfig().FOLDER_SETTEI.SYSTEM_PATH + GetConfig().FOLDER_SETTEI.TODOKEDE_OUTPUT_CSV_PATH;
                    break;
                case ConfigUtil.XML_OUTPUT_FOLDER_PATH:
                    // XMLエクスポートPath
                    ReturnValue = GetConfig().FOLDER_SETTEI.SYSTEM_PATH + GetConfig().FOLDER_SETTEI.TODOKEDE_OUTPUT_XML_PATH;
                    break;
                case ConfigUtil.HELP_FOLDER_PATH:
                    // ヘルプPath
                    ReturnValue = GetConfig().FOLDER_SETTEI.SYSTEM_PATH + GetConfig().FOLDER_SETTEI.HELP_PATH;
                    break;
                // The code page value comes from DOWNLOAD_SETTEI and is returned as stored.
                case ConfigUtil.METI_CODE_PAGE_HTML:
                    // 経產省URLコードページ
                    ReturnValue = GetConfig().DOWNLOAD_SETTEI.METI_CODE_PAGE;
                    break;
                // Sits last in the switch but is read from URL_SETTEI like the other URLs.
                case ConfigUtil.CORPORATENO_URL:
                    // 法人番号URL
                    ReturnValue = GetConfig().URL_SETTEI.CORPORATENO_URL;
                    break;
                // An unrecognised code leaves ReturnValue null.
                default:
                    break;
            }

            return ReturnValue;
        }

        /// <summary>
        /// 获取系统当前目录
        /// </summary>
        /// <returns>システム当前目录 </returns>
        public static string GetCurrentPath() {
            // Uses the folder of the entry assembly's file, so the result is the folder of the
            // running executable, not the current working directory.
            string path = System.IO.Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
            return path;
        }

        // システム情報
        public static SystemConfig SysConfig = new SystemConfig();
    }
}
