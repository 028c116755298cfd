/*
 * Builds Jet OLE DB connection strings for two Access database files, both found in the database
 * folder that ConfigUtil derives from the loaded configuration.
 */
using System.IO;

namespace Common
{
    public class ConnectStringHelp
    {
        public static string GetConnectString()
        {
            // The configuration must be loaded first; a null folder makes Path.Combine throw,
            // while a missing separator is inserted.
            string filename = Path.Combine(ConfigUtil.GetConfigItem(ConfigUtil.DATABASE_PATH), Todokede.Const.TodokedeFileNameConst.DATABASE_TODOKEDE);
            string param = @"Provider=Microsoft.JET.OLEDB.4.0;OLE DB Services=0;Data Source=" + filename + @";Jet OLEDB:Database Password=YOUR_DATABASE_PASSWORD;";
            return param;
        }

        public static string GetConnectStringSeihinShurui()
        {
            // Same format as GetConnectString, pointing at the second database file.
            string filename = Path.Combine(ConfigUtil.GetConfigItem(ConfigUtil.DATABASE_PATH), Todokede.Const.TodokedeFileNameConst.DATABASE_SEIHIN_SHURUI);
            string param = @"Provider=Microsoft.JET.OLEDB.4.0;OLE DB Services=0;Data Source=" + filename + @";Jet OLEDB:Database Password=YOUR_DATABASE_PASSWORD;";
            return param;
        }

    }
}
