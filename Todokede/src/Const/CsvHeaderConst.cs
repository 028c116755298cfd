/*
 * Supplies the headings of a 42-column CSV layout, keyed by 1-based column number; CSV_COLUMN_NUM
 * equals the highest key in HeaderTile02. HeaderTile02 names every column from 1 to 42.
 * HeaderTile01 puts a group title on the first column of each group: 7 for the contact person, 11
 * for substance data, and 27, 31, 34, 36 and 38 for the quantity, site, prefecture, country and
 * shipping groups. Columns 1 to 6 sit under no group title. HeaderTile03 marks selected columns
 * with the substance categories they apply to. Because all three dictionaries share the same
 * column numbering, a column added or moved has to be renumbered in each of them and in
 * CSV_COLUMN_NUM together.
 */
using System.Collections.Generic;

namespace Todokede.Const
{
    /// <summary>
    /// CSV定数クラス
    /// </summary>
    public static class CsvHeaderConst
    {
        /// <summary>
        /// CSVの列数
        /// </summary>
        public const int CSV_COLUMN_NUM = 42;

        /// <summary>
        /// 空白
        /// </summary>
        public const string HEADER_EMPTY = "";

        /// <summary>
        /// 担当者情報
        /// </summary>
        public const string HEADER_TITLE_01 = "担当者情報";

        /// <summary>
        /// 物質情報
        /// </summary>
        public const string HEADER_TITLE_02 = "物質情報";

        /// <summary>
        /// 年度計製造輸入出荷数量
        /// </summary>
        public const string HEADER_TITLE_03 = "年度計製造輸入出荷数量";

        /// <summary>
        /// 事業所名・住所
        /// </summary>
        public const string HEADER_TITLE_04 = "事業所名・住所";

        /// <summary>
        /// 都道府県別製造数量
        /// </summary>
        public const string HEADER_TITLE_05 = "都道府県別製造数量";

        /// <summary>
        /// 国別輸入数量
        /// </summary>
        public const string HEADER_TITLE_06 = "国別輸入数量";

        /// <summary>
        /// 出荷先別用途別出荷数量
        /// </summary>
        public const string HEADER_TITLE_07 = "出荷先別用途別出荷数量";

        /// <summary>
        /// H
        /// </summary>
        public const string HEADER_TITLE_00_01 = "H";

        /// <summary>
        /// 項番
        /// </summary>
        public const string HEADER_TITLE_00_02 = "項番";

        /// <summary>
        /// 様式区分
        /// </summary>
        public const string HEADER_TITLE_00_03 = "様式区分";

        /// <summary>
        /// 申請区分
        /// </summary>
        public const string HEADER_TITLE_00_04 = "申請区分";

        /// <summary>
        /// 捨印
        /// </summary>
        public const string HEADER_TITLE_00_05 = "捨印";

        /// <summary>
        /// 提出年月日
        /// </summary>
        public const string HEADER_TITLE_00_06 = "提出年月日";


        /// <summary>
        /// 担当者氏名
        /// </summary>
        public const string HEADER_TITLE_01_01 = "担当者氏名";

        /// <summary>
        /// 所属部署名
        /// </summary>
        public const string HEADER_TITLE_01_02 = "所属部署名";

        /// <summary>
        /// 連絡先
        /// </summary>
        public const string HEADER_TITLE_01_03 = "連絡先";

        /// <summary>
        /// メールアドレス
        /// </summary>
        public const string HEADER_TITLE_01_04 = "メールアドレス";



        /// <summary>
        /// 辞書区分
        /// </summary>
        public const string HEADER_TITLE_02_01 = "辞書区分";

        /// <summary>
        /// 物質コード
        /// </summary>
        public const string HEADER_TITLE_02_02 = "物質コード";

        /// <summary>
        /// 物質連番
        /// </summary>
        public const string HEADER_TITLE_02_03 = "物質連番";

        /// <summary>
        /// 物質区分
        /// </summary>
        public const string HEADER_TITLE_02_04 = "物質区分";

        /// <summary>
        /// 官報公示名称
        /// </summary>
        public const string HEADER_TITLE_02_05 = "官報公示名称";

        /// <summary>
        /// 物質管理番号
        /// </summary>
        public const string HEADER_TITLE_02_06 = "物質管理番号";

        /// <summary>
        /// 官報整理番号
        /// </summary>
        public const string HEADER_TITLE_02_07 = "官報整理番号";

        /// <summary>
        /// ＣＡＳ番号
        /// </summary>
        public const string HEADER_TITLE_02_08 = "ＣＡＳ番号";

        /// <summary>
        /// 高分子化合物有無
        /// </summary>
        public const string HEADER_TITLE_02_09 = "高分子化合物有無";

        /// <summary>
        /// 官報整理番号２
        /// </summary>
        public const string HEADER_TITLE_02_10 = "官報整理番号２";

        /// <summary>
        /// 官報公示名称２
        /// </summary>
        public const string HEADER_TITLE_02_11 = "官報公示名称２";

        /// <summary>
        /// 官報整理番号３
        /// </summary>
        public const string HEADER_TITLE_02_12 = "官報整理番号３";

        /// <summary>
        /// 官報公示名称３
        /// </summary>
        public const string HEADER_TITLE_02_13 = "官報公示名称３";

        /// <summary>
        /// 物質名称
        /// </summary>
        public const string HEADER_TITLE_02_14 = "物質名称";

        /// <summary>
        /// 元優先物質管理番号
        /// </summary>
        public const string HEADER_TITLE_02_15 = "元優先物質管理番号";

        /// <summary>
        /// 年度
        /// </summary>
        public const string HEADER_TITLE_02_16 = "年度";



        /// <summary>
        /// 年度計_製造数量
        /// </summary>
        public const string HEADER_TITLE_03_01 = "年度計_製造数量";

        /// <summary>
        /// 年度計_輸入数量
        /// </summary>
        public const string HEADER_TITLE_03_02 = "年度計_輸入数量";

        /// <summary>
        /// 年度計_製造・輸入合計数量
        /// </summary>
        public const string HEADER_TITLE_03_03 = "年度計_製造・輸入合計数量";

        /// <summary>
        /// 出荷合計数量
        /// </summary>
        public const string HEADER_TITLE_03_04 = "出荷合計数量";



        /// <summary>
        /// 製造事業所名
        /// </summary>
        public const string HEADER_TITLE_04_01 = "製造事業所名";

        /// <summary>
        /// 製造事業所都道府県番号
        /// </summary>
        public const string HEADER_TITLE_04_02 = "製造事業所都道府県番号";

        /// <summary>
        /// 製造事業所所在地
        /// </summary>
        public const string HEADER_TITLE_04_03 = "製造事業所所在地";



        /// <summary>
        /// 都道府県番号
        /// </summary>
        public const string HEADER_TITLE_05_01 = "都道府県番号";

        /// <summary>
        /// 都道府県別_製造数量
        /// </summary>
        public const string HEADER_TITLE_05_02 = "都道府県別_製造数量";



        /// <summary>
        /// 国・地域番号
        /// </summary>
        public const string HEADER_TITLE_06_01 = "国・地域番号";

        /// <summary>
        /// 国・地域別_輸入数量
        /// </summary>
        public const string HEADER_TITLE_06_02 = "国・地域別_輸入数量";



        /// <summary>
        /// 都道府県・国・地域番号
        /// </summary>
        public const string HEADER_TITLE_07_01 = "都道府県・国・地域番号";

        /// <summary>
        /// 用途番号
        /// </summary>
        public const string HEADER_TITLE_07_02 = "用途番号";

        /// <summary>
        /// 用途番号_詳細
        /// </summary>
        public const string HEADER_TITLE_07_03 = "用途番号_詳細";

        /// <summary>
        /// 具体的用途
        /// </summary>
        public const string HEADER_TITLE_07_04 = "具体的用途";

        /// <summary>
        /// 用途別_出荷数量
        /// </summary>
        public const string HEADER_TITLE_07_05 = "用途別_出荷数量";

        /// <summary>
        /// エラーデータ区分
        /// </summary>
        public const string HEADER_TITLE90 = "エラーデータ区分";

        /// <summary>
        /// エラーステータス
        /// </summary>
        public const string HEADER_TITLE99 = "エラーステータス";

        /// <summary>
        /// 公開
        /// </summary>
        public const string HEADER_TITLE98 = "公開";

        /// <summary>
        /// 物質情報ヘッダ画面表示用辞書
        /// </summary>
        public static readonly IDictionary<int, string> HeaderTile01 = new Dictionary<int, string>()
        {
            { 7 , HEADER_TITLE_01         },
            { 11, HEADER_TITLE_02         },
            { 27, HEADER_TITLE_03         },
            { 31, HEADER_TITLE_04         },
            { 34, HEADER_TITLE_05         },
            { 36, HEADER_TITLE_06         },
            { 38, HEADER_TITLE_07         },
        };

        /// <summary>
        /// データグリッドビュー用、CSVヘッダ画面表示用辞書
        /// </summary>
        public static readonly IDictionary<int, string> HeaderTile02 = new Dictionary<int, string>()
        {
            { 1 , HEADER_TITLE_00_01 },
            { 2 , HEADER_TITLE_00_02 },
            { 3 , HEADER_TITLE_00_03 },
            { 4 , HEADER_TITLE_00_04 },
            { 5 , HEADER_TITLE_00_05 },
            { 6 , HEADER_TITLE_00_06 },

            { 7 , HEADER_TITLE_01_01 },
            { 8 , HEADER_TITLE_01_02 },
            { 9 , HEADER_TITLE_01_03 },
            { 10, HEADER_TITLE_01_04 },

            { 11, HEADER_TITLE_02_01 },
            { 12, HEADER_TITLE_02_02 },
            { 13, HEADER_TITLE_02_03 },
            { 14, HEADER_TITLE_02_04 },
            { 15, HEADER_TITLE_02_05 },
            { 16, HEADER_TITLE_02_06 },
            { 17, HEADER_TITLE_02_07 },
            { 18, HEADER_TITLE_02_08 },
            { 19, HEADER_TITLE_02_09 },
            { 20, HEADER_TITLE_02_10 },
            { 21, HEADER_TITLE_02_11 },
            { 22, HEADER_TITLE_02_12 },
            { 23, HEADER_TITLE_02_13 },
            { 24, HEADER_TITLE_02_14 },
            { 25, HEADER_TITLE_02_15 },
            { 26, HEADER_TITLE_02_16 },

            { 27, HEADER_TITLE_03_01 },
            { 28, HEADER_TITLE_03_02 },
            { 29, HEADER_TITLE_03_03 },
            { 30, HEADER_TITLE_03_04 },

            { 31, HEADER_TITLE_04_01 },
            { 32, HEADER_TITLE_04_02 },
            { 33, HEADER_TITLE_04_03 },

            { 34, HEADER_TITLE_05_01 },
            { 35, HEADER_TITLE_05_02 },

            { 36, HEADER_TITLE_06_01 },
            { 37, HEADER_TITLE_06_02 },

            { 38, HEADER_TITLE_07_01 },
            { 39, HEADER_TITLE_07_02 },
            { 40, HEADER_TITLE_07_03 },
            { 41, HEADER_TITLE_07_04 },
            { 42, HEADER_TITLE_07_05 },
        };

        /// <summary>
        /// Single-category marker for HeaderTile03. Its character matches the first character of
        /// the label 一般 in BusitsuKbnDic. HeaderTile03 puts it only on column 25, which
        /// HeaderTile02 names 元優先物質管理番号. A caller that compares a row's category against this text
        /// must compare whole strings, since the two- and three-part markers below also contain 一
        /// or 優.
        /// </summary>
        public const string HEADER_IP               = "一";
        /// <summary>
        /// Two-category marker whose parts match the first characters of the labels 一般 and 優先評価,
        /// joined by a middle dot. HeaderTile03 places it on columns 20 to 23, which HeaderTile02
        /// names 官報整理番号２, 官報公示名称２, 官報整理番号３ and 官報公示名称３. Those four columns therefore carry one
        /// shared marker, and changing this constant relabels all four at once.
        /// </summary>
        public const string HEADER_IP_YUSEN         = "一・優";
        /// <summary>
        /// Three-category marker whose parts match the first characters of 優先評価, 監視 and 第二種特定.
        /// HeaderTile03 places it on column 16 (物質管理番号), on columns 31 to 38 (manufacturing site,
        /// prefecture, country and shipping-destination columns) and on column 40 (用途番号_詳細).
        /// Columns with no HeaderTile03 entry, such as 39, 41 and 42, get no marker, and indexing
        /// HeaderTile03 with them throws KeyNotFoundException.
        /// </summary>
        public const string HEADER_YUSEN_KANSHI_NITOKU = "優・監・二";

        /// <summary>
        /// 対象物質区分の表示用辞書
        /// </summary>
        public static readonly IDictionary<int, string> HeaderTile03 = new Dictionary<int, string>()
        {
            { 16, HEADER_YUSEN_KANSHI_NITOKU },
            { 20, HEADER_IP_YUSEN },
            { 21, HEADER_IP_YUSEN },
            { 22, HEADER_IP_YUSEN },
            { 23, HEADER_IP_YUSEN },
            { 25, HEADER_IP },
            { 31, HEADER_YUSEN_KANSHI_NITOKU },
            { 32, HEADER_YUSEN_KANSHI_NITOKU },
            { 33, HEADER_YUSEN_KANSHI_NITOKU },
            { 34, HEADER_YUSEN_KANSHI_NITOKU },
            { 35, HEADER_YUSEN_KANSHI_NITOKU },
            { 36, HEADER_YUSEN_KANSHI_NITOKU },
            { 37, HEADER_YUSEN_KANSHI_NITOKU },
            { 38, HEADER_YUSEN_KANSHI_NITOKU },
            { 40, HEADER_YUSEN_KANSHI_NITOKU },
        };
    }
}
