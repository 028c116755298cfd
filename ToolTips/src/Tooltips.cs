/*
 * Holds the display strings for tool tips as static fields, plus a lookup from a form identifier
 * to the name of its help file. The constant texts are read straight from the type. The help-file
 * lookup is an instance method, so callers get the single shared object from Instance() first and
 * then call GetHelpFileName, which reads a static dictionary built once when the class is first
 * used.
 */
using System;
using System.Collections.Generic;

namespace ToolTips
{
    /// <summary>
    /// ツールチップ文言
    /// </summary>
    public class Tooltips
    {
        /// <summary>
        /// The constructor is private so that Instance() is the only way to obtain an object.
        /// </summary>
        private Tooltips() { }

        /// <summary>
        /// Returns the one shared object, creating it on the first call; later calls return that
        /// same object.
        /// </summary>
        public static Tooltips Instance()
        {
            // The object is created only when the field is still null, so it is built lazily on
            // first request rather than when the class loads.
            if (_Instance == null)
            {
                _Instance = new Tooltips();
            }
            return _Instance;
        }

        /// <summary>
        /// Backing field for Instance(); it stays null until the first call creates the object.
        /// </summary>
        private static Tooltips _Instance = null;

        #region public属性
        /// <summary>
        /// These texts are static and readonly, so they are read through the type name, for example
        /// Tooltips.Help, with no call to Instance() needed.
        /// </summary>
        public static readonly string Help = "このプログラムの使用方法等について記述しています。";
        public static readonly string Close = "この画面を閉じます。";
        public static readonly string Import = "CSVファイルのデータをインポートします。";
        public static readonly string Export = "選択されたデータをCSVファイル形式でエクスポートします。";
        public static readonly string ReportPrint = "選択データの届出書を印刷します。";
        /// <summary>
        /// The \n splits this tip over two lines when it is shown.
        /// </summary>
        public static readonly string ReportCd = "光ディスク提出票を印刷して、\n選択データをXMLファイルで出力します。";
        public static readonly string ReportEa = "選択データをXMLファイルで出力します。";
        public static readonly string TodokedeNew = "物質を検索して新規データを追加します。";
        public static readonly string TodokedeOld = "過去データを引用してデータを追加します。";
        public static readonly string EditTodokede = "選択データを編集します。";
        public static readonly string ChangeStatus = "選択データのステータスを変更します。";
        public static readonly string DeleteTodokede = "選択データを削除します。";
        public static readonly string DbOptimization = "データベースを最適化します。";
        public static readonly string MaintenanceDic = "個別辞書に物質を登録する場合に使用します。";
        public static readonly string JigyosyaSetting = "事業者情報を設定してください。";
        public static readonly string MoveMetiUrl = "電子情報処理組織届出に関するサイトを別ブラウザで表示します。";
        public static readonly string MoveGovUrl = "電子政府サイトを別ブラウザで表示します。";
        public static readonly string Version = "プログラムおよび辞書のバージョンを管理します。";
        public static readonly string About = "このプログラムのライセンス等について記述しています。";
        public static readonly string ExecImport = "作成したファイルを一括取込する場合選択してください。";
        public static readonly string ReImport = "一覧に表示されているすべての行を再取込する場合選択してください。";
        public static readonly string ImportEntry = "選択データを届出書データとして登録する場合選択してください。";
        public static readonly string SelectJisho = "特定したい物質を選択してください。";
        public static readonly string ChangeContact = "届出書単位で担当連絡先が異なる場合選択してください。";
        public static readonly string AttachFile = "届出書にファイルを添付します。";
        public static readonly string RemoveFile = "添付ファイルを削除します。";
        public static readonly string PrevPage = "複数件届出書データがある場合、ひとつ前の届出書データを表示します。";
        public static readonly string NextPage = "複数件届出書データがある場合、ひとつ後の届出書データを表示します。";
        public static readonly string TodokedeEntry = "システムに届出書データを登録する場合選択してください。";
        public static readonly string OutputReport = "届出書を作成する場合選択してください。";
        public static readonly string GetCorporateNumber = "法人番号から事業者情報を取得します。";
        public static readonly string EntryJigyosha = "事業者情報を登録します。";
        public static readonly string SearchMasterJisho = "マスタ辞書を検索します。";
        public static readonly string CopyJisho = "マスタ辞書一覧で選択されている情報を個別辞書一覧に複写します。";
        public static readonly string SearchKobetsuJisho = "個別辞書を検索します。";
        public static readonly string CreateKobetsuJisho = "個別辞書を新規作成します。";
        public static readonly string EntryKobetsuJisho = "システムに個別辞書データを登録する場合選択してください。";
        public static readonly string DeleteKobetsuJisho = "画面に表示されている情報を削除します。";
        public static readonly string ImportKobetsuJisho = "作成したファイルを一括取込する場合選択してください。";
        public static readonly string ExportKobetsuJisho = "一覧に表示されている個別辞書を外部ファイルに出力したい場合選択してください。";
        public static readonly string EntryJisho = "個別辞書情報を登録します。";
        public static readonly string AutoVupProgram = "プログラムを最新にする場合選択してください。";
        public static readonly string ManualVupProgram = "手動でプログラムを更新する場合選択してください。";
        public static readonly string AutoVupJisho = "辞書情報を最新にする場合選択してください。";
        public static readonly string ManualVupJisho = "手動で辞書情報を更新する場合選択してください。";
        public static readonly string SearchJisho = "マスタ辞書、個別辞書情報を検索します。";
        public static readonly string SelectBussitsu = "届出書を作成したい物質を辞書情報より選択してください。";
        public static readonly string SearchTodokede = "既に登録されている情報より届出書データを検索します。";
        public static readonly string SelectTodokede = "届出書を作成したい物質を選択してください。";
        public static readonly string ChangeEntryContact = "届出書単位の担当連絡先情報を設定します。システムへの登録は各届出書画面に戻って行ってください。";
        public static readonly string SelectCode = "選択したコードを各届出書画面に戻します。";
        public string GetHelpFileName(string frmId)
        {
            // The null test comes first because Dictionary.ContainsKey throws
            // ArgumentNullException on a null key. Checking for the key before indexing also keeps
            // an unknown id from raising KeyNotFoundException.
            if (frmId == null || !HelpDic.ContainsKey(frmId))
            {
                return null;
            }

            return HelpDic[frmId];
        }
        /// <summary>
        /// Every listed id maps to the same file name. The default comparer is ordinal and
        /// case-sensitive, so "af01" finds no entry and GetHelpFileName returns null for it. The
        /// duplicate keys that a collection initializer rejects would throw when the class is first
        /// used.
        /// </summary>
        private static readonly IDictionary<string, string> HelpDic = new Dictionary<string, string>()
        {
            {"AF01", "todokede.chm"},
            {"BF01", "todokede.chm"},
            {"BF02", "todokede.chm"},
            {"BF03", "todokede.chm"},
            {"CF01", "todokede.chm"},
            {"DF01", "todokede.chm"},
            {"DF02", "todokede.chm"},
            {"DF03", "todokede.chm"},
            {"DF04", "todokede.chm"},
            {"EF01", "todokede.chm"},
            {"EF02", "todokede.chm"},
            {"EF03", "todokede.chm"},
            {"EF04", "todokede.chm"},
        };
        #endregion
    }
}
