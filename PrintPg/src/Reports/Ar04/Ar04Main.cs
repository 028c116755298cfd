/*
 * Adapts FormReport to the Ar04 form with four selection boxes. SetFields maps the four model
 * values in order onto SelectNitokuYotei1 to SelectNitokuYotei4. The import subreport is Ar03's,
 * fed through a new Ar03Model that copies the three properties it needs from the Ar04 model. The
 * shipment subreport is specific to Ar04.
 */
using DataDynamics.ActiveReports;
using PrintPg.Model;
using PrintPg.Reports.Ar03;

namespace PrintPg.Reports.Ar04
{
    /// <summary>
    /// 第二種特定化学物質製造（輸入）予定数量等届出書又は変更届出書（Ar04 様式）。
    /// 都道府県別製造数量・国・地域別輸入数量は Ar03YunyuJoho、用途別出荷数量は Ar04ShukkaJoho（共通部分は FormReport）。
    /// </summary>
    public class Ar04Main : FormReport
    {
        Ar04Model ar04Model;

        /// <summary>
        /// isBesshi が true なら別紙をこのレポートのフッターに入れ、false なら GetBesshi が別のレポートとして返す。
        /// </summary>
        public Ar04Main(string testFlg, Ar04Model ar04Model, bool isBesshi = true)
            : base(testFlg, ar04Model, isBesshi, "第二種特定化学物質製造（輸入）予定数量等届出書又は変更届出書",
                "SelectNitokuYotei1", "製造（輸入）予定数量", "SelectNitokuYotei2", "使用製品輸入予定数量",
                "SelectNitokuYotei3", "製造（輸入）予定数量の変更", "SelectNitokuYotei4", "使用製品輸入予定数量の変更")
        {
            this.ar04Model = ar04Model;
            this.FetchData += new FetchEventHandler(this.Ar04Main_FetchData);
        }

        private void Ar04Main_FetchData(object sender, FetchEventArgs eArgs)
        {
            ReportLayout.SetFields(Fields, "SelectNitokuYotei", ar04Model.SelectNitokuYotei1, ar04Model.SelectNitokuYotei2,
                ar04Model.SelectNitokuYotei3, ar04Model.SelectNitokuYotei4);
        }

        protected override ActiveReport YunyuJoho()
        {
            return new Ar03YunyuJoho(new Ar03Model { TorokuNo = ar04Model.TorokuNo, Todofukens = ar04Model.Todofukens, KuniChiikis = ar04Model.KuniChiikis });
        }

        protected override ActiveReport ShukkaJoho()
        {
            return new Ar04ShukkaJoho(this.ar04Model);
        }
    }
}
