//*******************************************************************************
//  システム名　：PRTR
//  ファイル名　：SystemConfig.cs
//　バージョン　：1.0.0
//　概要      　：システム設定クラス
//　作成日　　　：2010.10.01
//*******************************************************************************
using Common;

namespace Common
{
    /// <summary>
    /// システム設定クラス
    /// </summary>
    public class SystemConfig
    {
        /// <summary>
        /// CD起動の場合
        /// </summary>
        public const int CD_KIDO = 0;

        /// <summary>
        /// インストール起動の場合
        /// </summary>
        public const int INSTALL_KIDO = 1;

        /// <summary>
        /// システムフォルダ
        /// </summary>
        public const string SYS_FOLDER = @"C:\kashinho";

        /// <summary>
        /// CD起動フラグ
        /// </summary>
        private int _CdStartFlg = INSTALL_KIDO;
        /// <summary>
        /// CD起動フラグ
        /// </summary>
        public int CdStartFlg
        {
            // The default is INSTALL_KIDO, so launching from CD has to be set explicitly.
            get { return _CdStartFlg; }
            set { _CdStartFlg = value; }
        }

        /// <summary>
        /// CDドライブ
        /// </summary>
        private string _CD_HelpPath;
        /// <summary>
        /// CDドライブ
        /// </summary>
        public string CD_HelpPath
        {
            get { return _CD_HelpPath; }
            set { _CD_HelpPath = value; }
        }

        /// <summary>
        /// PRTR配下CDドライブ
        /// </summary>
        private string _CD_ROOT_PATH;
        /// <summary>
        /// PRTR配下CDドライブ
        /// </summary>
        public string CD_ROOT_PATH
        {
            get { return _CD_ROOT_PATH; }
            set { _CD_ROOT_PATH = value; }
        }

        /// <summary>
        /// 設定情報
        /// </summary>
        private Config _Config;
        /// <summary>
        /// 設定情報
        /// </summary>
        public Config config
        {
            // Null until it is assigned. Nothing in this class creates it.
            get { return _Config; }
            set { _Config = value; }
        }
    }
}
