/*
 * Adapts FormReport to the Ar03 form. It passes the title and three selection boxes to the base
 * class as name/caption pairs, and its own FetchData handler fills those boxes after the base
 * handler has filled the common fields. It also builds the two subreports that the base class
 * places in the detail and the group footer.
 */
using DataDynamics.ActiveReports;
using PrintPg.Model;

namespace PrintPg.Reports.Ar03
{
    /// <summary>
    /// 監視化学物質又は第二種特定化学物質製造数量等届出書（Ar03 様式）。
    /// 都道府県別製造数量・国・地域別輸入数量は Ar03YunyuJoho、用途別出荷数量は Ar03ShukkaJoho（共通部分は FormReport）。
    /// </summary>
    public class Ar03Main : FormReport
    {
        Ar03Model ar03Model;

        /// <summary>
        /// isBesshi が true なら別紙をこのレポートのフッターに入れ、false なら GetBesshi が別のレポートとして返す。
        /// </summary>
        public Ar03Main(string testFlg, Ar03Model ar03Model, bool isBesshi = true)
            : base(testFlg, ar03Model, isBesshi, "監視化学物質又は第二種特定化学物質製造数量等届出書",
                "SelectKanshi", "監視化学物質", "SelectNitoku1", "第二種特定化学物質", "SelectNitoku2", "第二種特定化学物質使用製品")
        {
            this.ar03Model = ar03Model;
            this.FetchData += new FetchEventHandler(this.Ar03Main_FetchData);
        }

        /// <summary>
        /// These names must be the even-indexed strings given to the base constructor, because only
        /// those are registered as fields by FormReport_DataInitialize.
        /// </summary>
        private void Ar03Main_FetchData(object sender, FetchEventArgs eArgs)
        {
            Fields["SelectKanshi"].Value = ar03Model.SelectKanshi;
            Fields["SelectNitoku1"].Value = ar03Model.SelectNitoku1;
            Fields["SelectNitoku2"].Value = ar03Model.SelectNitoku2;
        }

        protected override ActiveReport YunyuJoho()
        {
            return new Ar03YunyuJoho(this.ar03Model);
        }

        protected override ActiveReport ShukkaJoho()
        {
            return new Ar03ShukkaJoho(this.ar03Model);
        }
    }
}
