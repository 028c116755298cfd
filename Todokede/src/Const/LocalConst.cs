namespace Todokede.Const
{
    /// <summary>
    ///  届出データシステムで使う定数
    /// </summary>
    public static class LocalConst
    {

        /// <summary>
        /// 検索フラグON
        /// </summary>
        public const string KENSAKU_ARI = "1";

        /// <summary>
        /// 検索フラグOFF
        /// </summary>
        public const string KENSAKU_NASHI = "0";

        /// <summary>
        /// 登録判定区分=登録可能
        /// </summary>
        public const string TOROKU_KA = "1";

        /// <summary>
        /// 登録判定区分=登録不可能
        /// </summary>
        public const string TOROKU_FUKA = "0";

        /// <summary>
        /// 更新対象区分=削除済
        /// </summary>
        public const string DATA_DELETE_ZUMI = "2";

        /// <summary>
        /// 更新対象区分=更新可
        /// </summary>
        public const string DATA_KOSHIN_KA = "1";

        /// <summary>
        /// 更新対象区分=更新不可
        /// </summary>
        public const string DATA_KOSHIN_FUKA = "0";

        /// <summary>
        /// 個別届出事由=個別届出
        /// </summary>
        public const string KOBETSU_TOROKU = "1";

        /// <summary>
        /// 過去用法=過去
        /// </summary>
        public const string KAKO_INYOU = "2";

        /// <summary>
        /// 定型取込=定型
        /// </summary>
        public const string TEIKEI_TORIKOMI = "3";

        /// <summary>
        /// 帳票出力済フラグ=出力済
        /// </summary>
        public const string REPORT_OUTPUT_ZUMI_FLG_ON = "1";

        /// <summary>
        /// 帳票出力済フラグ=未出力
        /// </summary>
        public const string REPORT_OUTPUT_ZUMI_FLG_OFF = "0";

        /// <summary>
        /// CSVファイルの項目定義行を抽出する区切り文字(Ing0000435③)
        /// </summary>
        public const string CSV_KUGIRI_MOJIOld = "|";

         /// <summary>
        /// CSVファイルの項目定義行を抽出する区切り文字(Ing0000435③)
        /// </summary>
        public const string CSV_KUGIRI_MOJI = ",";

        /// <summary>
        /// 届出書ファイルチェックエラー処理'*'
        /// </summary>
        public const string ERR_SHORI_KEKKA = "*";

        /// <summary>
        /// 届出書ファイルチェックエラー処理'エラー'
        /// </summary>
        public const string ERR_LIST_COULMN_START = "エラー";

        /// <summary>
        /// 検索対象フラグ=検索対象
        /// </summary>
        public const string KENSAKU_TAISHO = "1";

        /// <summary>
        /// 検索対象フラグ=検索対象外
        /// </summary>
        public const string KENSAKU_TAISHOGAI = "0";

        /// <summary>
        /// 登録判定区分=不可
        /// </summary>
        public const string TOROKU_RYOHO = "0";

        /// <summary>
        /// 登録判定区分=正常
        /// </summary>
        public const string TOROKU_SEIJYOU = "1";

        /// <summary>
        /// 過去用法=未使用
        /// </summary>
        public const string KAKO_INYO_MIJISHI = "0";

        /// <summary>
        /// 過去用法=使用
        /// </summary>
        public const string KAKO_INYO_JISHI = "1";

        /// <summary>
        /// 複数登録
        /// </summary>
        public const string FUKUSU_TOROKU = "0";

        /// <summary>
        /// 単独登録
        /// </summary>
        public const string TANITU_TOROKU = "1";

        /// <summary>
        /// 　試し刷りフラグON
        /// </summary>
        public const string TEST_PRINT_FLG_ON = "1";

        /// <summary>
        /// 　試し刷りフラグOFF
        /// </summary>
        public const string TEST_PRINT_FLG_OFF = "0";

        /// <summary>
        /// 　別紙フラグON
        /// </summary>
        public const string BESSHI_FLG_ON = "1";

        /// <summary>
        /// 　別紙フラグOFF
        /// </summary>
        public const string BESSHI_FLG_OFF = "0";

        /// <summary>
        ///  CSVデータ区分：ヘッダ部
        /// </summary>
        public const string CSV_HEADER_DATA_KBN = "H";

        /// <summary>
        ///  CSVデータ区分：データ部
        /// </summary>
        public const string CSV_DATA_DATA_KBN = "D";

        /// <summary>
        /// CSV様式区分：一般様式
        /// </summary>
        public const string CSV_IPN_YOSHIKI_KBN = "11";

        /// <summary>
        /// CSV様式区分：有現評価品様式
        /// </summary>
        public const string CSV_YUSEN_YOSHIKI_KBN = "12";

        /// <summary>
        /// CSV様式区分：監視様式
        /// </summary>
        public const string CSV_KANSHI_YOSHIKI_KBN = "13";

        /// <summary>
        /// CSV様式区分：第１第２様式
        /// </summary>
        public const string CSV_NITOKU_YOSHIKI_KBN = "14";

        /// <summary>
        /// 用途、事業実績、年度実績区分=0（全て）
        /// </summary>
        public const string KBN_ALL = "0";

        /// <summary>
        /// 事前チェックエラー対象外
        /// </summary>
        public const string ERR_TAISHO_GAI = "0";

        /// <summary>
        /// 事前チェックエラー対象
        /// </summary>
        public const string ERR_TAISHO = "1";

        /// <summary>
        /// 事前チェックエラー物質CD重複なしありフラグ
        /// </summary>
        public const string DOITSU_BUSSITSU_CD_ERR_NASHIARI = "2";


        /// <summary>
        /// 印刷対象＝辞書マスタ有＝個別辞書有□対象あり
        /// </summary>
        public const string PRINT_TAISHO_ARI = "0";

        /// <summary>
        /// 印刷対象＝辞書マスタ有＝個別辞書無□対象あり
        /// </summary>
        public const string PRINT_JISHO_ARI_TAISHO_NASHI = "1";

        /// <summary>
        /// 印刷対象＝辞書マスタ無＝個別辞書有□対象あり
        /// </summary>
        public const string PRINT_JISHO_NASHI_TAISHO_ARI = "2";

        #region TOROKU_TAISHO

        /// <summary>
        /// 取込対象＝辞書マスタ有＝個別辞書有□対象あり
        /// </summary>
        public const string TOROKU_TAISHO_ARI = "0";

        /// <summary>
        /// 取込対象＝辞書マスタ有＝個別辞書無□対象あり
        /// </summary>
        public const string TOROKU_JISHO_ARI_TAISHO_NASHI = "1";

        /// <summary>
        /// 取込対象＝辞書マスタ無＝個別辞書有□対象あり
        /// </summary>
        public const string TOROKU_JISHO_NASHI_TAISHO_ARI = "2";

        /// <summary>
        /// 取込対象＝辞書マスタ有＝個別辞書有
        /// </summary>
        public const string TOROKU_JISHO_ARI_TAISHOGAI_ARI = "3";
        #endregion TOROKU_TAISHO

        #region 処理結果
        /// <summary>
        /// 処理結果＝正常
        /// </summary>
        public const string KANRYO = "0";

        /// <summary>
        /// 処理結果＝中断
        /// </summary>
        public const string CHUDAN = "1";

        #endregion 処理結果

        #region SELECT_TAISHO
        /// <summary>
        /// 選択フラグ＝対象外
        /// </summary>
        public const string SELECT_TAISHO_GAI = "0";

        /// <summary>
        /// 選択フラグ＝対象
        /// </summary>
        public const string SELECT_TAISHO = "1";

        #endregion SELECT_TAISHO

        #region 処理結果（最新化）
        /// <summary>
        /// 処理結果（最新化）＝取込
        /// </summary>
        public const string SHORI_KEKKA_TOROKU = "1";

        /// <summary>
        /// 処理結果（最新化）＝削除
        /// </summary>
        public const string SHORI_KEKKA_SAKUJO = "2";
        #endregion 処理結果（最新化）

        #region 更新フラグ
        /// <summary>
        /// 画面（一覧内）の「処理結果（最新化）」の状態に該当する届出データ
        /// </summary>
        public const string TOROKU_TODOKEDESHO_ALL = "0";

        /// <summary>
        /// 処理結果（最新化）が「随時」を示す届出データ
        /// </summary>
        public const string TOROKU_TODOKEDESHO_SEIJO = "1";
        #endregion 更新フラグ

        #region 届出データ：届出状態コード
        /// <summary>
        /// 正常終了
        /// </summary>
        public const string TODOKEDE_SEIJOU = "A";

        /// <summary>
        /// 削除済
        /// </summary>
        public const string TODOKEDE_DELETE = "B";

        /// <summary>
        /// エラー
        /// </summary>
        public const string TODOKEDE_ERROR = "1";

        #endregion


        /// <summary>
        /// 対象
        /// </summary>
        public const string TODOKEDE_TAISHO = "1";

        /// <summary>
        /// 対象なし
        /// </summary>
        public const string TODOKEDE_TAISHO_NASHI = "0";

        /// <summary>
        /// 正式受理後処理 省スー点　有り
        /// </summary>
        public const string SHOSUTEN_ARI = "1";

        /// <summary>
        /// 正式受理後処理 省スー点　無し
        /// </summary>
        public const string SHOSUTEN_NASHI = "0";

        /// <summary>
        /// 正式受理後処理 グループ化　無し
        /// </summary>
        public const string GROUP_NASHI = "0";

        /// <summary>
        /// 正式受理後処理 グループ化　有り
        /// </summary>
        public const string GROUP_ARI = "1";

        /// <summary>
        /// 過去用法=以外
        /// </summary>
        public const string KAKO_INYO_IGAI = "0";

        /// <summary>
        /// 削除可能
        /// </summary>
        public const string SAKUJO_KANO = "0";

        /// <summary>
        /// 削除不可能
        /// </summary>
        public const string SAKUJO_FUKA = "1";

        /// <summary>
        /// チェックフラグON
        /// </summary>
        public const string CHECK_ON = "1";


        /// <summary>
        /// チェックフラグOFF
        /// </summary>
        public const string CHECK_OFF = "0";

        /// <summary>
        /// 届出書番号の最大値
        /// </summary>
        public const long MAX_SHINSEI_NO = 9999999;

        /// <summary>
        /// 届出書番号枝番号の最大値
        /// </summary>
        public const long MAX_SHINSEI_NO_ED_NO = 99999999;
        /// <summary>
        /// 届出書番号履歴番号の最大値
        /// </summary>
        public const long MAX_SHINSEI_NO_VER_NO = 99;

        /// <summary>
        /// 届出書番号の最大値_組合せエラー時用
        /// </summary>
        public const long MAX_SHINSEI_NO_KUMIAWASE_ERR = 8888888;

        /// <summary>
        /// 届出書番号枝番号の最大値_組合せエラー時用
        /// </summary>
        public const long MAX_SHINSEI_NO_ED_NO_KUMIAWASE_ERR = 88888888;
        /// <summary>
        /// 届出書番号履歴番号の最大値_組合せエラー時用
        /// </summary>
        public const long MAX_SHINSEI_NO_VER_NO_KUMIAWASE_ERR = 88;

        /// <summary>
        /// 年月日の空白
        /// </summary>
        public const string TEISHUTSU_YMD_NULL = "　　年　月　日";


        /// <summary>
        /// ワーニング
        /// </summary>
        public const string WARNING = "0";

        /// <summary>
        /// ワーニング:引数１
        /// </summary>
        public const string WARNING_HIKISU_1 = "1";

        /// <summary>
        /// エラー
        /// </summary>
        public const string ERR = "2";

        /// <summary>
        /// エラー:引数１
        /// </summary>
        public const string ERR_HIKISU_1 = "3";

        /// <summary>
        /// エラー:引数２
        /// </summary>
        public const string ERR_HIKISU_2 = "4";


        /// <summary>
        /// 物質コードの最大値
        /// </summary>
        public const long MAX_BUSSITSU_CD = 99999999;

        /// <summary>
        /// ファイル_「プログラム履歴」の項目名称
        /// </summary>
        public const string FILE_ITEM_NAME_VERSIONINFO = "プログラム履歴";

        /// <summary>
        /// ファイル_「辞書履歴」の項目名称
        /// </summary>
        public const string FILE_ITEM_NAME_DB_VERSIONINFO = "辞書履歴";

        /// <summary>
        /// ワークフォルダ名
        /// </summary>
        public const string WORK_DIR_NAME = "KashinhoWork";

        /// <summary>
        /// プログラム更新プログラム用ワークフォルダ名
        /// </summary>
        public const string PGUPD_WORK_DIR_NAME = "KashinPgUpdWork";

        /// <summary>
        /// プログラムアップデータ格納Zipファイル名
        /// </summary>
        public const string PGUPD_ZIP_FILE_NAME = "pgUpd.zip";

        /// <summary>
        /// 辞書データ更新プログラム用ワークフォルダ名
        /// </summary>
        public const string JISHO_WORK_DIR_NAME = "KashinJishoWork";

        /// <summary>
        /// 辞書データアップデータ格納Zipファイル名
        /// </summary>
        public const string JISHO_ZIP_FILE_NAME = "jisho.zip";

        /// <summary>
        /// 辞書データアップデータZIPファイルの解凍用パスワード
        /// </summary>
        public const string JISHO_ZIP_PASSWORD = "<JISHO_ZIP_PASSWORD>";


        /// <summary>
        /// 四捨五入「無」
        /// </summary>
        public const string ROUND_OFF = "0";

        /// <summary>
        /// 四捨五入「有」
        /// </summary>
        public const string ROUND_ON = "1";

        /// <summary>
        /// 個別届出_登録を行う
        /// </summary>
        public const string KOBETSU_TODOKEDE_0 = "0";

        /// <summary>
        /// 個別届出_登録を行わない
        /// </summary>
        public const string  KOBETSU_TODOKEDE_1 = "1";

        /// <summary>
        /// 添付ファイルフォルダ名_一般（プラント）
        /// </summary>
        public const string ATTACHI_FILE_IPPAN = "";

        /// <summary>
        /// 添付ファイルフォルダ名_有化評価品
        /// </summary>
        public const string ATTACHI_FILE_YUSEN = "";

        /// <summary>
        /// 添付ファイルフォルダ名_監視化学物質
        /// </summary>
        public const string ATTACHI_FILE_KANSHI = "";

        /// <summary>
        /// 添付ファイルフォルダ名_第１種・２種特定化学物質
        /// </summary>
        public const string ATTACHI_FILE_NITOKU = "";
    }
}
