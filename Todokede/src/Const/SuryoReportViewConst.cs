/*
 * Holds the fixed Japanese notice and label texts shown on the quantity report screens, one group
 * for each substance category. Each notice item starts with a "・" bullet. The text for the general
 * screen joins two notices into one string with "\n" between them. The text for the
 * risk-assessment screen is split into three constants instead, each holding one notice. The texts
 * for monitored substances and for first- and second-class substances say that amounts converted
 * at other sites of the same company are to be included.
 */
namespace Todokede.Const
{
    /// <summary>
    /// 数量報告画面　で使用する定数
    /// </summary>
    public static class SuryoReportViewConst
    {
        /// <summary>
        /// 一般の数量報告画面　重要注意文用定数　スクリーニング評価物質用
        /// </summary>
        public const string SURYO_REPORT_VIEW_MONGON_IP = "・用途情報は、化審法に基づくスクリーニング評価を実施するにあたって、" +
                                                          " 重要な情報です。適切な用途選択にご協力ください。" + "\n" +
                                                          "・本来 #101 「中間物」に該当するところ、" +
                                                          "他の用途（#113 等）を選択する間違いが見受けられます。化学反応を起こし、合成原料として使用している場合等は #101 となります。";

        /// <summary>
        /// 有化評価品の数量報告画面　重要注意文用定数　リスク評価物質用
        /// </summary>
        public const string SURYO_REPORT_VIEW_MONGON_YUSEN_1 = "・用途情報は、化審法に基づくリスク評価を実施するにあたって、重要な情報です。適切な用途選択にご協力ください。";
        /// <summary>
        /// This is the second notice for the risk-assessment screen. It repeats the
        /// #101-versus-#113 use-selection warning found in the second half of the general screen
        /// text.
        /// </summary>
        public const string SURYO_REPORT_VIEW_MONGON_YUSEN_2 = "・本来 #101 「中間物」に該当するところ、他の用途（ #113 等）を選択する間違いが見受けられます。化学反応を起こし、合成原料として使用している場合等は #101 となります。";
        /// <summary>
        /// This third notice excludes amounts converted at the same manufacturer's or importer's
        /// site. The monitored and first- and second-class texts instead include amounts converted
        /// at other sites of the same company.
        /// </summary>
        public const string SURYO_REPORT_VIEW_MONGON_YUSEN_3 = "・製造数量・出荷数量には、同一の製造・輸入者の事業所で全量他の化学物質に変化する数量を含めないものとすること。";


        /// <summary>
        /// 監視化学物質の数量報告画面　重要注意文用定数　監視化学物質用
        /// </summary>
        public const string SURYO_REPORT_VIEW_MONGON_KANSHI_1 = "・製造数量・出荷数量には、同一企業内の他の事業所で全量他の化学物質に変化する数量を含めること。また、その場合には、全量他の化学物質に変化させた事業所の所在都道府県を出荷先としてその数量を記載すること。なお、同じ事業所内で全量他の化学物質に変化させた場合は、記載不要である。";

        /// <summary>
        /// 第１種及び第２種の製造数量・輸入数量の変更届出・製造数量・輸入数量報告画面　画面項目用定数　第２種用
        /// </summary>
        public const string SURYO_REPORT_VIEW_GANYURITSU_NITOKU_1 = "「第２種特定化学物質使用製品」の場合、輸入数量には、製品の重量を記載してください。";

        /// <summary>
        /// 第１種及び第２種の製造数量・輸入数量の変更届出・製造数量・輸入数量報告画面　重要注意文用定数　予定用
        /// </summary>
        public const string SURYO_REPORT_VIEW_MONGON_NITOKU_YOTEI_1 = "・製造予定数量・出荷予定数量には、同一企業内の他の事業所で全量他の化学物質に変化する予定数量を含めること。なお、同じ事業所内で全量他の化学物質に変化させる場合は、記載不要である。";

        /// <summary>
        /// 第１種及び第２種の製造数量・輸入数量の変更届出・製造数量・輸入数量報告画面　重要注意文用定数　実績用
        /// </summary>
        public const string SURYO_REPORT_VIEW_MONGON_NITOKU_1 = "・製造数量・出荷数量には、同一企業内の他の事業所で全量他の化学物質に変化する数量を含めること。また、その場合には、全量他の化学物質に変化させた事業所の所在都道府県を出荷先としてその数量を記載すること。なお、同じ事業所内で全量他の化学物質に変化させた場合は、記載不要である。";



    }
}
