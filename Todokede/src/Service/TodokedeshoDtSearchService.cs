using System.Collections.Generic;
using Common;
using Todokede.CSVXML;
using Todokede.DAL;
using Todokede.Models;
using Todokede.Properties;

namespace Todokede.Service
{
    /// <summary>
    /// Service over the connection string given to ServiceBase; Conn, used for the queries here,
    /// comes from that base.
    /// </summary>
    public class TodokedeshoDtSearchService : ServiceBase
    {
        public TodokedeshoDtSearchService(string ConnectString) : base(ConnectString) { }

        #region 届出DT一括出力用

        /// <summary>
        /// 届出DT作成データ最大実績番号一覧取得
        /// </summary>
        /// <param name="SearchCond"></param>
        /// <returns></returns>
        public IList<QueTodokedeJissekiModel> GetTodokedeJissekiMaxList(EF02SearchCondModel SearchCond)
        {
            // The finally block closes Conn whether the queries succeed or throw, so every call
            // leaves the connection closed.
            try
            {
                this.Conn.Open();

                // One data-access object bound to the open connection serves both the initial
                // search and the per-group expansion inside the loop.
                QueTodokedeJissekiMaxDataAccess queTodokedeJissekiMaxDataAccess = new QueTodokedeJissekiMaxDataAccess(Conn);

                IList<QueTodokedeJissekiModel> lstQueTodokedeJissekiModel
                    = queTodokedeJissekiMaxDataAccess.SelectQueTodokedeJissekiMaxSearchList(SearchCond);

                List<QueTodokedeJissekiModel> newLstQueTodokedeJissekiModel = new List<QueTodokedeJissekiModel>();
                // temp holds only the previous row's key, so a row is dropped only when it
                // directly follows a row with the same key. The query's ordering decides whether
                // all duplicates end up adjacent. Starting from "" always keeps the first row,
                // because every key contains "-".
                string temp = "";
                // Example: keys A-1, A-1, B-2, A-1 keep the first, drop the second, keep the
                // third, and keep the fourth, since the row before it is B-2.
                for (int i = 0; i < lstQueTodokedeJissekiModel.Count; i++)
                {
                    // DT一括出力の重複除去
                    if (!temp.Equals(lstQueTodokedeJissekiModel[i].JishoKbn + "-" + lstQueTodokedeJissekiModel[i].BussitsuCd))
                    {
                        // グループの物質コード毎
                        if ("1".Equals(lstQueTodokedeJissekiModel[i].GroupFlg))
                        {
                            // A group row ("1") is not added itself; the rows the second query
                            // returns for it are added in its place, possibly none.
                            newLstQueTodokedeJissekiModel.AddRange(queTodokedeJissekiMaxDataAccess.SelectQueTodokedeJissekiMaxBussitsuCdSearchList(lstQueTodokedeJissekiModel[i]));
                        }
                        else
                        {
                            // Rows with any other GroupFlg value, including null, are added
                            // unchanged.
                            newLstQueTodokedeJissekiModel.Add(lstQueTodokedeJissekiModel[i]);
                        }
                    }

                    // Updated for every row, kept or dropped, so each comparison is against the
                    // immediately preceding row.
                    temp = lstQueTodokedeJissekiModel[i].JishoKbn + "-" + lstQueTodokedeJissekiModel[i].BussitsuCd;
                }

                // Empty when the first query returns no rows.
                return newLstQueTodokedeJissekiModel;

            }
            finally
            {
                this.Conn.Close();
            }
        }

        /// <summary>
        /// 届出DTの項目を編集する
        /// </summary>
        public CR01 editCr01Koumoku(TodokedeshoTorokuService todokedeshoTorokuService,  TodokedeModel element, QueJigyoshaModel qjm, int shoriCount)
        {
            CR01 cr01Model = new CR01();

            // The checks run in this order and the first match wins, so a record that passes
            // several gets the earliest code. Both Nitoku and NitokuYotei map to "14", and a
            // record matching none gets "".
            if (todokedeshoTorokuService.IsIppan(element))
            {
                cr01Model.YoshikiKbn = "11";
            }
            else if (todokedeshoTorokuService.IsYusen(element))
            {
                cr01Model.YoshikiKbn = "12";
            }
            else if (todokedeshoTorokuService.IsKanshi(element))
            {
                cr01Model.YoshikiKbn = "13";
            }
            else if (todokedeshoTorokuService.IsNitoku(element))
            {
                cr01Model.YoshikiKbn = "14";
            }
            else if (todokedeshoTorokuService.IsNitokuYotei(element))
            {
                cr01Model.YoshikiKbn = "14";
            }
            else
            {
                // 通常ありえない
                cr01Model.YoshikiKbn = "";
            }

            {

                cr01Model.DataKbn = "D";
                // Seq is shoriCount plus one as a string; for example, shoriCount 4 gives "5".
                cr01Model.Seq = System.Convert.ToString(shoriCount + 1);
                cr01Model.IsRound = element.TodokedeJissekiModel.IsRound;
                cr01Model.KobetsuTodokede = element.TodokedeJissekiModel.KobetsuTodokede;
                cr01Model.BussitsuShurui = element.TodokedeJissekiModel.BussitsuShurui;
                cr01Model.SeihinShurui = System.Convert.ToString(element.TodokedeJissekiModel.SeihinShurui);
                // The submission date is turned into its string form by
                // CalendarUtil.StringDateTime before being stored.
                cr01Model.TeishutsuYmd = CalendarUtil.StringDateTime(element.TodokedeJissekiModel.TeishutsuYmd);
                cr01Model.BussitsuName = element.TodokedeJissekiModel.NpBussitsuName;
                cr01Model.BussitsuKanriNo = element.TodokedeJissekiModel.BussitsuKanriNo;
                cr01Model.MitiNo = element.TodokedeJissekiModel.NpMitiNo;
                // SonotaNo takes the record's CasNo, while CasNo1 to CasNo3 go to their same-named
                // fields.
                cr01Model.SonotaNo = element.TodokedeJissekiModel.CasNo;
                cr01Model.CasNo1 = element.TodokedeJissekiModel.CasNo1;
                cr01Model.CasNo2 = element.TodokedeJissekiModel.CasNo2;
                cr01Model.CasNo3 = element.TodokedeJissekiModel.CasNo3;
                cr01Model.KobunshiKagobutsuUmu = element.TodokedeJissekiModel.KobunshiKagobutsuFlg;
                cr01Model.MitiNo2 = element.TodokedeJissekiModel.NpMitiNo2;
                cr01Model.BussitsuName2 = element.TodokedeJissekiModel.NpBussitsuName2;
                cr01Model.MitiNo3 = element.TodokedeJissekiModel.NpMitiNo3;
                cr01Model.BussitsuName3 = element.TodokedeJissekiModel.NpBussitsuName3;
                cr01Model.BussitsuNameNew = element.TodokedeJissekiModel.BussitsuNameNew;
                cr01Model.BussitsuName1New = element.TodokedeJissekiModel.BussitsuName1New;
                cr01Model.BussitsuName2New = element.TodokedeJissekiModel.BussitsuName2New;
                cr01Model.BussitsuName3New = element.TodokedeJissekiModel.BussitsuName3New;
                cr01Model.MotoBussitsuKanriNo = element.TodokedeJissekiModel.MotoBussitsuKanriNo;
                cr01Model.Nendo = element.TodokedeJissekiModel.TodokedeNendo;
                cr01Model.NendokeiSeizoSuryo = System.Convert.ToString(element.TodokedeJissekiModel.NendokeiSeizoSuryoIn);
                cr01Model.NendokeiYunyuSuryo = System.Convert.ToString(element.TodokedeJissekiModel.NendokeiYunyuSuryoIn);
                cr01Model.NendokeiGoukeiSuryo = System.Convert.ToString(element.TodokedeJissekiModel.NendokeiGoukeiSuryoIn);
                cr01Model.NitokuGanyuritsu = System.Convert.ToString(element.TodokedeJissekiModel.NitokuGanyuritsu);
                // Each loop writes into an existing element at the same index of the CR01 list and
                // never adds one. Each CR01 list must therefore already be at least as long as its
                // source list.
                for (int i = 0; i < element.TodokedeJissekiJigyoshoModelList.Count; i++)
                {
                    cr01Model.SeizojigyoshoModelList[i].SeizojigyoshoName = element.TodokedeJissekiJigyoshoModelList[i].SeizojigyoshoName;
                    cr01Model.SeizojigyoshoModelList[i].SeizojigyoshoTodofukenNo = element.TodokedeJissekiJigyoshoModelList[i].TodofukenCd;
                    cr01Model.SeizojigyoshoModelList[i].SeizojigyoshoShozaichi = element.TodokedeJissekiJigyoshoModelList[i].SeizojigyoshoShozaichi;
                }
                // Prefecture code and manufacturing quantity are copied pairwise by index.
                for (int i = 0; i < element.TodokedeJissekiTodofukenModelList.Count; i++)
                {
                    cr01Model.TodofukenModelList[i].TodofukenNo = element.TodokedeJissekiTodofukenModelList[i].TodofukenCd;
                    cr01Model.TodofukenModelList[i].TodofukenSeizoSuryo = System.Convert.ToString(element.TodokedeJissekiTodofukenModelList[i].TodofukenSeizoSuryoIn);
                }
                // Country or region code and import quantity are copied pairwise by index.
                for (int i = 0; i < element.TodokedeJissekiKuniChiikiModelList.Count; i++)
                {
                    cr01Model.KuniChiikiModelList[i].KuniChiikiNo = element.TodokedeJissekiKuniChiikiModelList[i].KuniChiikiCd;
                    cr01Model.KuniChiikiModelList[i].KuniChiikiYunyuSuryo = System.Convert.ToString(element.TodokedeJissekiKuniChiikiModelList[i].KuniChiikiYunyuSuryoIn);
                }
                // Each use row keeps its prefecture or country code, use codes, free-text use and
                // shipment quantity together at one index.
                for (int i = 0; i < element.TodokedeJissekiYotoModelList.Count; i++)
                {
                    cr01Model.YotoModelList[i].TodofukenKuniChiikiNo = element.TodokedeJissekiYotoModelList[i].TodofukenKuniChiikiCd;
                    cr01Model.YotoModelList[i].YotoNo = element.TodokedeJissekiYotoModelList[i].YotoCd;
                    cr01Model.YotoModelList[i].YotoShosaiNo = element.TodokedeJissekiYotoModelList[i].YotoShosaiCd;
                    cr01Model.YotoModelList[i].GutaitekiYoto = element.TodokedeJissekiYotoModelList[i].GutaitekiYoto;
                    cr01Model.YotoModelList[i].YotoShukkaSuryo = System.Convert.ToString(element.TodokedeJissekiYotoModelList[i].YotoShukkaSuryoIn);
                }
                // The total shipment quantity is copied from the record itself, not summed from
                // the use rows above.
                cr01Model.KeiShukkaSuryo = System.Convert.ToString(element.TodokedeJissekiModel.KeiShukkaSuryoIn);
                cr01Model.TantoName = element.TodokedeJissekiModel.RenrakutantoNameKanji;
                cr01Model.ShozokuBushoName = element.TodokedeJissekiModel.RenrakutantoBusho;
                cr01Model.Renrakusaki = element.TodokedeJissekiModel.RenrakutantoTelNo;
                cr01Model.MailAddress = element.TodokedeJissekiModel.RenrakutantoMailAddress;
                cr01Model.TorokuNo = System.Convert.ToString(element.TodokedeJissekiModel.TorokuNo);
                cr01Model.TorokuNoEdaNo = System.Convert.ToString(element.TodokedeJissekiModel.TorokuNoEdaNo);
                cr01Model.TorokuNoVerNo = System.Convert.ToString(element.TodokedeJissekiModel.TorokuNoVerNo);
                cr01Model.TorokuKbn = element.TodokedeJissekiModel.TorokuKbn;
                cr01Model.ShinseiNo = System.Convert.ToString(element.TodokedeJissekiModel.ShinseiNo);
                cr01Model.ShinseiNoEdaNo = System.Convert.ToString(element.TodokedeJissekiModel.ShinseiNoEdaNo);
                cr01Model.ShinseiNoVerNo = System.Convert.ToString(element.TodokedeJissekiModel.ShinseiNoVerNo);
                // JishoKbn and BussitsuCd are the same pair that GetTodokedeJissekiMaxList joins
                // with "-" as its duplicate key.
                cr01Model.JishoKbn = element.TodokedeJissekiModel.JishoKbn;
                cr01Model.BussitsuCd = element.TodokedeJissekiModel.BussitsuCd;
                cr01Model.BussitsuRenban = System.Convert.ToString(element.TodokedeJissekiModel.BussitsuRenban);
                cr01Model.BussitsuKbn = element.TodokedeJissekiModel.BussitsuKbn;
                cr01Model.ShinseiKbn = element.TodokedeJissekiModel.ShinseiKbn;
                cr01Model.Status = element.TodokedeJissekiModel.Status;
            }
            // The record is returned even when YoshikiKbn is "" because no check matched.
            return cr01Model;
        }
        #endregion

    }
}
