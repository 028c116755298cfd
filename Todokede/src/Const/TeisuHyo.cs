namespace Todokede.Const
{
    /// <summary>
    /// Upper limits used when building report records.
    /// </summary>
    public static class TeisuHyo
    {

        /// <summary>
        /// 《届出実績》事業所数のMAX
        /// </summary>
        public const int TODOKEDE_JISSEKI_JIGYOSHO = 100;

        /// <summary>
        /// 《届出実績》都道府県数のMAX
        /// </summary>
        public const int TODOKEDE_JISSEKI_TODOFUKEN = 47;


        /// <summary>
        /// 《届出実績》地域別データ数のMAX
        /// </summary>
        public const int TODOKEDE_JISSEKI_KUNICHIIKI = 228;

        /// <summary>
        /// 《届出実績》用途数のMAX
        /// </summary>
        public const int TODOKEDE_JISSEKI_YOTO = 999;

        /// <summary>
        /// ・物質名称の枠内での最大文字数
        /// ・物質名称は76バイトを超えると物質名称以外の枠内に物質名文字列が入り込む
        /// </summary>
        public const int BUSSITS_NAME_MAX_RENGTH = 76;

        /// <summary>
        /// ・《届出実績》の地域別フォーマットのデータ数
        /// ・現状は一般・有化・監視（製造状況は省略）に対して以下項目を作成する。
        /// ・　国内数量、国内数量備考、国内地域、
        /// ・　輸入数量、輸入数量備考、輸入地域、
        /// ・　試験研究用途等数量、試験研究用途等数量備考
        /// ・　輸出数量、輸出数量備考、輸出地域
        /// ・　合計数量、合計数量備考
        /// </summary>
        /// <remarks>少し余裕を持つ。届出系は3、監視系は２不要な項目数</remarks>
        public const int TODOKEDE_JISSEKI_DATASU = 7;

        /// <summary>
        /// cas番号の最大文字数
        /// </summary>
        public const int CAS_MAX_LENGTH = 13;

        /// <summary>
        /// 整理番号（みなし判定用番号）の最大文字数
        /// </summary>
        public const int MITI_MAX_LENGTH = 6;




    }
}
