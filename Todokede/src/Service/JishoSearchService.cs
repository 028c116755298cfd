/*
 * Runs dictionary and individual-notification searches on an open connection and optionally
 * expands grouped rows into their member records. Each method queries once, then walks the ordered
 * result. A row whose GroupFlg is "1" is replaced by every record sharing its BussitsuCd, and any
 * other row is kept. Rows repeating the previous row's JishoKbn and BussitsuCd are skipped. The
 * raw query result is returned unchanged only when CasNo, MitiNo, BussitsuKanriNo and BussitsuName
 * are all empty and all four kind flags are set. The connection is closed in a finally block
 * whether the query succeeds or throws.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data.OleDb;
using Todokede.DAL;
using Todokede.Models;

namespace Todokede.Service
{
    public class JishoSearchService : Common.ServiceBase
    {
        public JishoSearchService(string ConnectString) : base(ConnectString) { }
        /// <summary>
        /// 辞書検索サービス
        /// </summary>
        /// <param name="SearchCond">検索条件</param>
        /// <returns>辞書マスタリスト</returns>
        public IList<QueMasterJishoModel> GetMasterJishoList(QueMasterJishoModel SearchCond)
        {

            try
            {
                Conn.Open();

                // Created without a transaction, so these searches read only committed data.
                QueMasterJishoDataAccess queMasterJishoDataAccess = new QueMasterJishoDataAccess(Conn);

                // 辞書取得（異性体グループ取得)
                IList<QueMasterJishoModel> models = queMasterJishoDataAccess.CheckMasterJishoCasMitiBussitsuNameByJishoSearch(SearchCond);

                // 検索条件.CAS番号、申請情報登録物質名、属性区分(日本、環境、監視、優先)がすべて指定されていない場合はグルーピング解除
                if (!Common.StringUtil.IsEmpty(SearchCond.CasNo)
                    || !Common.StringUtil.IsEmpty(SearchCond.MitiNo)
                    || !Common.StringUtil.IsEmpty(SearchCond.BussitsuKanriNo)
                    || !Common.StringUtil.IsEmpty(SearchCond.BussitsuName)
                    || Common.StringUtil.IsEmpty(SearchCond.BussitsuKbnIpFlg)
                    || Common.StringUtil.IsEmpty(SearchCond.BussitsuKbnYusenFlg)
                    || Common.StringUtil.IsEmpty(SearchCond.BussitsuKbnKanshiFlg)
                    || Common.StringUtil.IsEmpty(SearchCond.BussitsuKbnNitokuFlg))
                {

                    // Expansion applies when any text condition is given or any kind flag is
                    // empty.
                    List<QueMasterJishoModel> newModels = new List<QueMasterJishoModel>();
                    string tmpStr = "";
                    for (int i = 0; i < models.Count; i++)
                    {
                        QueMasterJishoModel model = models[i];

                        // Only consecutive duplicates are skipped, so this relies on the query
                        // returning rows ordered by JishoKbn and BussitsuCd. For keys A-1, A-1,
                        // B-2 the second A-1 is dropped, but A-1, B-2, A-1 would expand A-1 twice.
                        if (!tmpStr.Equals(model.JishoKbn + "-" + model.BussitsuCd))
                        {
                            if ("1".Equals(model.GroupFlg))
                            {
                                // グルーピング対象
                                newModels.AddRange((IEnumerable<QueMasterJishoModel>)queMasterJishoDataAccess.SelectMasterJishoBussitsuCd(model));

                            }
                            else
                            {
                                // グルーピング対象外
                                newModels.Add(models[i]);
                            }
                        }

                        // The key is updated even for skipped rows, so a run of equal keys is
                        // handled once.
                        tmpStr = model.JishoKbn + "-" + model.BussitsuCd;

                    }

                    return newModels;
                }
                else
                {
                    // Reached only when no text condition is given and every kind flag is set.
                    return models;
                }

            }
            finally
            {
                Conn.Close();
            }
        }

        /// <summary>
        /// 個別届出検索サービス
        /// </summary>
        /// <param name="SearchCond">検索条件</param>
        /// <returns>辞書マスタリスト</returns>
        public IList<QueKobetsuJishoModel> GetKobetsuJishoList(QueKobetsuJishoModel SearchCond)
        {

            try
            {
                Conn.Open();

                QueKobetsuJishoDataAccess queKobetsuJishoDataAccess = new QueKobetsuJishoDataAccess(Conn);

                // 辞書取得（異性体グループ取得)
                IList<QueKobetsuJishoModel> models = queKobetsuJishoDataAccess.CheckKobetsuJishoCasMitiBussitsuByJishoSearchName(SearchCond);

                // 検索条件.CAS番号、申請情報登録物質名、属性区分(日本、環境、監視、優先)がすべて指定されていない場合はグルーピング解除
                if (!Common.StringUtil.IsEmpty(SearchCond.CasNo)
                    || !Common.StringUtil.IsEmpty(SearchCond.MitiNo)
                    || !Common.StringUtil.IsEmpty(SearchCond.BussitsuKanriNo)
                    || !Common.StringUtil.IsEmpty(SearchCond.BussitsuName)
                    || Common.StringUtil.IsEmpty(SearchCond.BussitsuKbnIpFlg)
                    || Common.StringUtil.IsEmpty(SearchCond.BussitsuKbnYusenFlg)
                    || Common.StringUtil.IsEmpty(SearchCond.BussitsuKbnKanshiFlg)
                    || Common.StringUtil.IsEmpty(SearchCond.BussitsuKbnNitokuFlg))
                {

                    List<QueKobetsuJishoModel> newModels = new List<QueKobetsuJishoModel>();
                    string tmpStr = "";
                    for (int i = 0; i < models.Count; i++)
                    {
                        QueKobetsuJishoModel model = models[i];

                        // Same consecutive-key rule as the dictionary search: equal
                        // JishoKbn-BussitsuCd keys in a row are handled once.
                        if (!tmpStr.Equals(model.JishoKbn + "-" + model.BussitsuCd))
                        {
                            // Grouped rows are replaced by the full result of
                            // SelectKobetsuJishoBussitsuCd for that code, not by the row itself.
                            if ("1".Equals(model.GroupFlg))
                            {
                                // グルーピング対象
                                newModels.AddRange((IEnumerable<QueKobetsuJishoModel>)queKobetsuJishoDataAccess.SelectKobetsuJishoBussitsuCd(model));

                            }
                            else
                            {
                                // グルーピング対象外
                                newModels.Add(models[i]);
                            }
                        }

                        tmpStr = model.JishoKbn + "-" + model.BussitsuCd;

                    }

                    return newModels;
                }
                else
                {
                    return models;
                }

            }
            finally
            {
                // Closes the connection opened above, also when the query or the expansion throws.
                Conn.Close();
            }
        }
    }
}
