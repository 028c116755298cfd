/*
 * Validates notification records against the general ("master") and individual substance
 * dictionaries. It also checks record state, quantity patterns and CAS numbers, and collects
 * bulleted error messages. Each check that reads the database opens the shared Conn itself and
 * closes it in a finally block. Helpers that use those lookups, such as CheckExistsMitiNo,
 * therefore leave the connection alone. Failures are reported in two ways: as a string array whose
 * first slot holds a message ID, or by appending text to a StringBuilder through CheckErrAri and
 * SetMessageItemById. The batch import check instead writes Status "7" straight onto the records
 * it is given.
 */
using Common;
using Message;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Todokede.DAL;
using Todokede.Models;

namespace Todokede.Service
{
    /// <summary>
    /// 届出書登録サービスクラス
    /// </summary>
    public partial class TodokedeshoTorokuService : ServiceBase
    {
        #region	外部データの取込

        /// <summary>
        /// 物質情報のチェックを行い、Statusを返却する
        /// </summary>
        /// <param name="todokedeList"></param>
        public IList<TodokedeModel> CheckGaibuTorikomiBussitsuJoho2(IList<TodokedeModel> todokedeList)
        {
            // Records are grouped by dictionary kind plus substance code, so each dictionary
            // lookup runs once per group. The group's first record stands in for the whole group
            // when its ministry numbers and names are compared. Dictionary entries that survive
            // the filtering below cause every record in the group to get Status "7".
            foreach (var tgList in todokedeList.GroupBy(m => new { m.TodokedeJissekiModel.JishoKbn, m.TodokedeJissekiModel.BussitsuCd }).ToDictionary(g => g.Key, g => g.ToList()).Values)
            {
                // JishoKbn "1" selects the general dictionary; any other value, including null,
                // takes the individual-dictionary branch.
                if (tgList[0].TodokedeJissekiModel.JishoKbn == "1")
                {
                    // マスタ辞書に物質の存在チェック
                    var queMasterJishoList = this.GetQueMasterJisho(tgList[0].TodokedeJissekiModel.BussitsuCd);
                    // 個別辞書限定物質届出Indなし又は39物質以外の一般辞書の場合
                    if (tgList[0].TodokedeJissekiModel.KobetsuTodokede == "0")
                    {
                        // 省庁番号２，３が指定あり、かつ、物質名が誤っている場合異常
                        if (!String.IsNullOrWhiteSpace(tgList[0].TodokedeJissekiModel.BussitsuName2) && (!queMasterJishoList.Any(m => StringUtil.IsSame(m.MitiNo, tgList[0].TodokedeJissekiModel.MitiNo2) && StringUtil.IsSame(m.BussitsuName, tgList[0].TodokedeJissekiModel.BussitsuName2))))
                        {
                            // Only the group's first record is marked here, whereas the
                            // leftover-entry checks below mark every record in the group.
                            tgList[0].TodokedeJissekiModel.Status = "7";
                        }
                        if (!String.IsNullOrWhiteSpace(tgList[0].TodokedeJissekiModel.BussitsuName3) && (!queMasterJishoList.Any(m => StringUtil.IsSame(m.MitiNo, tgList[0].TodokedeJissekiModel.MitiNo3) && StringUtil.IsSame(m.BussitsuName, tgList[0].TodokedeJissekiModel.BussitsuName3))))
                        {
                            tgList[0].TodokedeJissekiModel.Status = "7";
                        }
                        // 省庁番号、物質名が異常か判定する
                        queMasterJishoList = queMasterJishoList.Where(m => (!StringUtil.IsSame(m.MitiNo, tgList[0].TodokedeJissekiModel.MitiNo) || !StringUtil.IsSame(m.BussitsuName, tgList[0].TodokedeJissekiModel.BussitsuName))
                                                                            && (!StringUtil.IsSame(m.MitiNo, tgList[0].TodokedeJissekiModel.MitiNo2) || !StringUtil.IsSame(m.BussitsuName, tgList[0].TodokedeJissekiModel.BussitsuName2))
                                                                            && (!StringUtil.IsSame(m.MitiNo, tgList[0].TodokedeJissekiModel.MitiNo3) || !StringUtil.IsSame(m.BussitsuName, tgList[0].TodokedeJissekiModel.BussitsuName3))).ToList();
                    }
                    //39物質指定一般辞書での届出の場合（判定の視点が異なる為、一般辞書の処理と合わせられない部分がある。）
                    else
                    {
                        //　届出書の枝番と検索したMasterJishoListの枝番が同じなら適正。
                        queMasterJishoList = queMasterJishoList.Where(m => !(tgList.Any(t => IsSameBussitsuRenban(t, m.BussitsuRenban)))).ToList();
                    }
                    // 物質情報が存在しない状態の場合、登録、下書き不可の判定を行う。
                    if (queMasterJishoList.Any(m => m.ErrFlg == "0" && m.TodokedeFuyoFlg == "0"))
                    {
                        tgList.ForEach(m => { m.TodokedeJissekiModel.Status = "7"; });
                    }
                }
                else
                {
                    // 個別辞書に物質の存在チェック
                    var queKobetsuJishoList = this.GetQueKobetsuJisho(tgList[0].TodokedeJissekiModel.BussitsuCd);
                    // 個別辞書限定物質届出Indなし又は39物質以外の一般辞書の場合
                    if (tgList[0].TodokedeJissekiModel.KobetsuTodokede == "0")
                    {
                        // 省庁番号２，３が指定あり、かつ、物質名が誤っている場合異常
                        if (!String.IsNullOrWhiteSpace(tgList[0].TodokedeJissekiModel.BussitsuName2) && (!queKobetsuJishoList.Any(m => StringUtil.IsSame(m.MitiNo, tgList[0].TodokedeJissekiModel.MitiNo2) && StringUtil.IsSame(m.BussitsuName, tgList[0].TodokedeJissekiModel.BussitsuName2))))
                        {
                            tgList[0].TodokedeJissekiModel.Status = "7";
                        }
                        if (!String.IsNullOrWhiteSpace(tgList[0].TodokedeJissekiModel.BussitsuName3) && (!queKobetsuJishoList.Any(m => StringUtil.IsSame(m.MitiNo, tgList[0].TodokedeJissekiModel.MitiNo3) && StringUtil.IsSame(m.BussitsuName, tgList[0].TodokedeJissekiModel.BussitsuName3))))
                        {
                            tgList[0].TodokedeJissekiModel.Status = "7";
                        }
                        // 省庁番号、物質名が異常か判定する
                        queKobetsuJishoList = queKobetsuJishoList.Where(m => (!StringUtil.IsSame(m.MitiNo, tgList[0].TodokedeJissekiModel.MitiNo) || !StringUtil.IsSame(m.BussitsuName, tgList[0].TodokedeJissekiModel.BussitsuName))
                                                                                && (!StringUtil.IsSame(m.MitiNo, tgList[0].TodokedeJissekiModel.MitiNo2) || !StringUtil.IsSame(m.BussitsuName, tgList[0].TodokedeJissekiModel.BussitsuName2))
                                                                                && (!StringUtil.IsSame(m.MitiNo, tgList[0].TodokedeJissekiModel.MitiNo3) || !StringUtil.IsSame(m.BussitsuName, tgList[0].TodokedeJissekiModel.BussitsuName3))).ToList();
                    }
                    //39物質指定一般辞書での届出の場合（判定の視点が異なる為、一般辞書の処理と合わせられない部分がある。）
                    else
                    {
                        //　届出書の枝番と検索したMasterJishoListの枝番が同じなら適正。
                        queKobetsuJishoList = queKobetsuJishoList.Where(m => !(tgList.Any(t => IsSameBussitsuRenban(t, m.BussitsuRenban)))).ToList();
                    }
                    // 物質情報が存在しない状態の場合、登録不可の判定を行う。
                    if (queKobetsuJishoList.Count > 0)
                    {
                        // Unlike the general-dictionary branch, any leftover individual-dictionary
                        // entry marks the group, whatever its flags are.
                        tgList.ForEach(m => { m.TodokedeJissekiModel.Status = "7"; });
                    }
                }
            }
            // The same list instance is returned, with Status changed in place on the affected
            // records.
            return todokedeList;
        }

        /// <summary>
        /// Matches when either the numeric branch number or the string branch number of the record,
        /// as text, equals the text of the dictionary value. The comparison is an exact string
        /// match, so 12 matches "12" but not "0012".
        /// </summary>
        private Boolean IsSameBussitsuRenban(TodokedeModel model, Int64? bussitsuRenban)
        {
            //　届出書の枝番または文字列の枝番が、検索したList内の枝番と一致すればTRUEを返す。
            var renban = model.TodokedeJissekiModel.BussitsuRenban.ToString();
            // The ?? turns a null string branch number into a non-null value, so the string
            // comparison below cannot see a null.
            var strBussitsuRenban = model.TodokedeJissekiModel.StrBussitsuRenban ?? "";
            var bussitsuReban404 = bussitsuRenban.ToString();

            if (renban == bussitsuReban404 || strBussitsuRenban == bussitsuReban404)
            {
                return true;
            }
            return false;
        }



        #endregion

        #region 物質情報登録設定

        /// <summary>
        /// 届出BLL エラーチェックを行う
        /// </summary>
        /// <param name="element">貨物確認BLLのエレメント</param>
        public string[] CheckExistsMitiNo(TodokedeModel element)
        {
            // Only slot 0 is ever set, with a message ID; the other two slots stay null.
            string[] errCd = new string[3];
            //省庁番号存在チェック
            if (!string.IsNullOrWhiteSpace(element.TodokedeJissekiModel.MitiNo2))
            {
                QueMasterJishoModel queMasterJishoModel = new QueMasterJishoModel()
                {
                    MitiNo = element.TodokedeJissekiModel.MitiNo2,
                    BussitsuKbn = element.TodokedeJissekiModel.BussitsuKbn
                };
                // GetMasterJisho opens and closes Conn itself, which is why this method does not
                // open the connection.
                IList<QueMasterJishoModel> jishoList = GetMasterJisho(queMasterJishoModel);

                if (jishoList.Count <= 0)
                {
                    errCd[0] = "E0400001";

                    return errCd;
                }
            }
            // When MitiNo2 already failed, the method has returned, so MitiNo3 is looked up only
            // once MitiNo2 is blank or found.
            if (!string.IsNullOrWhiteSpace(element.TodokedeJissekiModel.MitiNo3))
            {
                QueMasterJishoModel queMasterJishoModel = new QueMasterJishoModel()
                {
                    MitiNo = element.TodokedeJissekiModel.MitiNo3,
                    BussitsuKbn = element.TodokedeJissekiModel.BussitsuKbn
                };
                IList<QueMasterJishoModel> jishoList = GetMasterJisho(queMasterJishoModel);

                if (jishoList.Count <= 0)
                {
                    errCd[0] = "E0400001";

                    return errCd;
                }
            }
            return errCd;
        }

        /// <summary>
        /// 届出BLL エラーチェックを行う
        /// </summary>
        /// <param name="element">貨物確認BLLのエレメント</param>
        public string[] CheckKumiawase(TodokedeModel element)
        {
            try
            {
                // Both data-access objects share this one connection, and the finally block closes
                // it on every exit path.
                Conn.Open();

                string[] errCd = new string[3];

                QueMasterJishoDataAccess qmj = new QueMasterJishoDataAccess(Conn);
                QueKobetsuJishoDataAccess qkj = new QueKobetsuJishoDataAccess(Conn);

                string bussitsuName = element.TodokedeJissekiModel.BussitsuName;

                #region "物質名が				物質名【<物質名>】"
                // A name written in the form 物質名【…】 is cut down to the inner text for the lookups,
                // and the original is put back after them. The substring starts four characters
                // after the marker and drops the final character, whatever it is. For "物質名【ABC】"
                // (length 8), from = 0 + 4 = 4 and len = 8 − 4 − 1 = 3, which gives "ABC".
                if (bussitsuName.Contains("物質名【"))
                {
                    int from = bussitsuName.IndexOf("物質名【") + 4;
                    int len = bussitsuName.Length - from - 1;

                    element.TodokedeJissekiModel.BussitsuName = bussitsuName.Substring(from, len);
                }
                #endregion

                // 一般辞書の物質の存在チェック
                IList<QueMasterJishoModel> queMasterJishoList = qmj.GetQueMasterJishoKumiawase(element.TodokedeJissekiModel);
                // 個別辞書の物質の存在チェック
                IList<QueKobetsuJishoModel> queKobetsuJishoList = qkj.GetQueKobetsuJishoKumiawase(element.TodokedeJissekiModel);
                // 物質名を元に戻す
                element.TodokedeJissekiModel.BussitsuName = bussitsuName;
                // The error is raised only when neither dictionary returns a row; a hit in either
                // one is enough to pass.
                if (queMasterJishoList == null || queMasterJishoList.Count == 0)
                {
                    if (queKobetsuJishoList == null || queKobetsuJishoList.Count == 0)
                    {
                        errCd[0] = "E0200044";

                        return errCd;
                    }
                }

                return errCd;
            }
            finally
            {
                Conn.Close();
            }
        }

        /// <summary>
        /// 既存データチェック
        /// </summary>
        /// <param name="element">貨物確認BLLのエレメント</param>
        private bool CheckKizonDt(TodokedeModel element, StringBuilder msg)
        {
            // Slots 1 and 2 stay null, so the messages built through CheckErrAri get null
            // parameters.
            string[] errCd = new string[3];

            bool errJudge = false;
            bool rtnAns = true;

            // The stored record matching this one decides which rules apply. When none exists, the
            // incoming record's own Status is checked instead.
            QueTodokedeJissekiModel qtjm = GetQueTodokedeJissekiModelByQueTodokedeJissekiModel(element.TodokedeJissekiModel);

            // A stored record whose Status is "3" or "6" skips every later check and passes.
            if (qtjm != null)
            {
                // 画面で下書き保存していた場合
                if ("3".Equals(qtjm.Status) || "6".Equals(qtjm.Status))
                {
                    return rtnAns;
                }
            }

            // 届出書作成の場合
            if (Common.StringUtil.IsEmpty(element.TodokedeJissekiModel.ShinseiKbn))
            {
                // An empty ShinseiKbn and ShinseiKbn "1" run identical rules. Any other ShinseiKbn
                // value skips all checks and returns true.
                if (qtjm != null)
                {
                    // 届出種類=取下、状態=申請済or届出書取下
                    if ("1".Equals(qtjm.ShinseiKbn))
                    {
                        // For a stored record with ShinseiKbn "1", only Status values 1, 2, 4, 6
                        // and 8 are allowed.
                        if (!"1".Equals(qtjm.Status) && !"2".Equals(qtjm.Status) && !"4".Equals(qtjm.Status) && !"6".Equals(qtjm.Status) && !"8".Equals(qtjm.Status))
                        {
                            // Both checks can fire for the same record. rtnAns only ever moves
                            // from true to false, because CheckErrAri always returns true.
                            errCd[0] = "E0200011";
                            errJudge = CheckErrAri(element, errCd, msg);
                            rtnAns = rtnAns && !errJudge;
                        }

                        // 届出種類=取下、状態=審査済or取下げかつ取下げ対象データがあった場合
                        if ("4".Equals(qtjm.Status) && IsShinseizumiOrTorisageKaTaishoAri(element.TodokedeJissekiModel))
                        {
                            errCd[0] = "E0200011";
                            errJudge = CheckErrAri(element, errCd, msg);
                            rtnAns = rtnAns && !errJudge;
                        }
                    }
                }
                else
                {
                    // 物質情報に存在しない場合は、状態＝下書き、申請済、審査済みor取下げでデータを登録する
                    if (!Common.StringUtil.IsEmpty(element.TodokedeJissekiModel.Status) && !"0".Equals(element.TodokedeJissekiModel.Status) && !"1".Equals(element.TodokedeJissekiModel.Status) && !"2".Equals(element.TodokedeJissekiModel.Status) && !"4".Equals(element.TodokedeJissekiModel.Status) && !"8".Equals(element.TodokedeJissekiModel.Status))
                    {
                        // With no stored record, an empty Status or one of 0, 1, 2, 4 or 8 is
                        // accepted; anything else adds E0200014.
                        errCd[0] = "E0200014";
                        errJudge = CheckErrAri(element, errCd, msg);
                        rtnAns = rtnAns && !errJudge;
                    }
                }
            }
            // 取下の場合
            else if ("1".Equals(element.TodokedeJissekiModel.ShinseiKbn))
            {
                if (qtjm != null)
                {
                    // 届出種類=取下、状態=申請済or届出書取下
                    if ("1".Equals(qtjm.ShinseiKbn))
                    {
                        if (!"1".Equals(qtjm.Status) && !"2".Equals(qtjm.Status) && !"4".Equals(qtjm.Status) && !"6".Equals(qtjm.Status) && !"8".Equals(qtjm.Status))
                        {
                            errCd[0] = "E0200011";
                            errJudge = CheckErrAri(element, errCd, msg);
                            rtnAns = rtnAns && !errJudge;
                        }

                        // 届出種類=取下、状態=審査済or取下げかつ取下げ対象データがあった場合
                        if ("4".Equals(qtjm.Status) && IsShinseizumiOrTorisageKaTaishoAri(element.TodokedeJissekiModel))
                        {
                            errCd[0] = "E0200011";
                            errJudge = CheckErrAri(element, errCd, msg);
                            rtnAns = rtnAns && !errJudge;
                        }
                    }
                }
                else
                {
                    // 物質情報に存在しない場合は、状態＝下書き、申請済、審査済みor取下げでデータを登録する
                    if (!Common.StringUtil.IsEmpty(element.TodokedeJissekiModel.Status) && !"0".Equals(element.TodokedeJissekiModel.Status) && !"1".Equals(element.TodokedeJissekiModel.Status) && !"2".Equals(element.TodokedeJissekiModel.Status) && !"4".Equals(element.TodokedeJissekiModel.Status) && !"8".Equals(element.TodokedeJissekiModel.Status))
                    {
                        errCd[0] = "E0200014";
                        errJudge = CheckErrAri(element, errCd, msg);
                        rtnAns = rtnAns && !errJudge;
                    }
                }
            }

            // True means no error message was appended on any path.
            return rtnAns;
        }

        /// <summary>
        /// 届出払出書作業最大数取得
        /// </summary>
        /// <param name="element">貨物確認BLLのエレメント</param>
        private string[] GetTodokedeJissekiMaxHenkomaeSeq(TodokedeModel element, StringBuilder msg)
        {
            try
            {
                // This lookup finds the record for the pre-change sequence. It reports E0200012
                // when that record has the same dictionary kind, substance code and branch number
                // as the element.
                Conn.Open();

                string[] errCd = new string[2];

                QueTodokedeJissekiMaxDataAccess qtj = new QueTodokedeJissekiMaxDataAccess(Conn);

                ArrayList queTodokedeJissekiMax = qtj.SelectQueTodokedeJissekiMaxListByHenkomaeSeq(element.TodokedeJissekiModel);

                if (queTodokedeJissekiMax != null)
                {
                    // Only the first row of a non-null result is compared.
                    QueTodokedeJissekiModel qtjm = (QueTodokedeJissekiModel)queTodokedeJissekiMax[0];

                    // 物質分類、物質コードが同一かつ届出書管理番号が同一
                    if (element.TodokedeJissekiModel.JishoKbn == qtjm.JishoKbn && element.TodokedeJissekiModel.BussitsuCd == qtjm.BussitsuCd && element.TodokedeJissekiModel.BussitsuRenban == qtjm.BussitsuRenban)
                    {
                        errCd[0] = "E0200012";
                        SetMessageItemById(msg, errCd[0]);

                        return errCd;
                    }
                }

                return errCd;
            }
            finally
            {
                Conn.Close();
            }
        }

        /// <summary>
        /// 届出書実績の枝番が最大値を超えているかのチェック
        /// </summary>
        public bool CheckBussitsuCdMax(string KonkaiBussitsuCd)
        {
            // True means the given code, read as a 64-bit integer, is no greater than 99999999.
            // For example, "99999999" gives true and "100000000" gives false. Convert.ToInt64
            // throws on text that is not an integer.
            long maxbussitsuRenban = Convert.ToInt64("99999999");
            long strBussitsuRenban = Convert.ToInt64(KonkaiBussitsuCd);

            if (maxbussitsuRenban >= strBussitsuRenban)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 製造or輸入or合計パターンチェック
        /// </summary>
        /// <param name="element">貨物確認BLLのエレメント</param>
        public bool CheckInputSuryoPattern(TodokedeModel element, StringBuilder msg)
        {
            // Null amounts count as 0. Each amount is then sorted as either zero or positive, and
            // the combination decides the outcome. A combination matched by none of the branches,
            // such as a negative amount, reaches the end and returns true.
            bool errJudge = true;
            string[] errCd = new string[3];

            // 年度計製造・輸入合計が入力されているときは、
            // 年度計製造または輸入のどちらかが記入されているかをチェックする。
            double seizoSuryo = Convert.ToDouble(element.TodokedeJissekiModel.NendokeiSeizoSuryoIn ?? 0);
            double yunyuSuryo = Convert.ToDouble(element.TodokedeJissekiModel.NendokeiYunyuSuryoIn ?? 0);
            double goukeiSuryo = Convert.ToDouble(element.TodokedeJissekiModel.NendokeiGoukeiSuryoIn ?? 0);

            // 製造・輸入合計のチェック
            if ((seizoSuryo > 0 && yunyuSuryo > 0 && goukeiSuryo > 0) ||
                    (seizoSuryo > 0 && yunyuSuryo == 0 && goukeiSuryo > 0) ||
                    (seizoSuryo == 0 && yunyuSuryo > 0 && goukeiSuryo > 0))
            {
                // Valid pattern: the total is positive and at least one of the manufacture or
                // import amounts is positive.
                return errJudge;
            }
            else if ((seizoSuryo > 0 && yunyuSuryo > 0 && goukeiSuryo == 0) ||
                (seizoSuryo > 0 && yunyuSuryo == 0 && goukeiSuryo == 0) ||
                (seizoSuryo == 0 && yunyuSuryo > 0 && goukeiSuryo == 0))
            {
                // Manufacture or import amounts are present but the total is 0. The item name
                // placed in the message depends on whether BussitsuKbn is "5".
                if ("5".Equals(element.TodokedeJissekiModel.BussitsuKbn))
                {
                    errCd[1] = "年度計製造・輸入予定合計数量";
                }
                else
                {
                    errCd[1] = "年度計製造・輸入合計数量";
                }

                errCd[0] = "E0500019";
                errJudge = CheckErrAri(element, errCd, msg);

                return false;
            }
            else if (seizoSuryo == 0 && yunyuSuryo == 0 && goukeiSuryo > 0)
            {
                // A total with no manufacture or import amount: the message ID depends on
                // BussitsuKbn, either "5", "1" or "2", or any other value.
                if ("5".Equals(element.TodokedeJissekiModel.BussitsuKbn))
                {
                    errCd[0] = "E0500022";
                }
                else
                {
                    if ("1".Equals(element.TodokedeJissekiModel.BussitsuKbn) || "2".Equals(element.TodokedeJissekiModel.BussitsuKbn))
                    {
                        errCd[0] = "E0500021";
                    }
                    else
                    {
                        errCd[0] = "E0500023";
                    }
                }

                errJudge = CheckErrAri(element, errCd, msg);

                return false;
            }
            else if (seizoSuryo == 0 && yunyuSuryo == 0 && goukeiSuryo == 0)
            {
                if ("5".Equals(element.TodokedeJissekiModel.BussitsuKbn))
                {
                    // All three amounts are zero. An error is always appended, and BussitsuKbn
                    // values 1, 2, 3 and 5 also append a warning, so up to two lines are added.
                    errCd[0] = "E0200071";
                }
                else
                {
                    errCd[0] = "E0200063";
                }

                errJudge = CheckErrAri(element, errCd, msg);

                if ("1".Equals(element.TodokedeJissekiModel.BussitsuKbn) || "2".Equals(element.TodokedeJissekiModel.BussitsuKbn))
                {
                    errCd[0] = "W0200003";
                    errJudge = CheckErrAri(element, errCd, msg);
                }
                else if ("3".Equals(element.TodokedeJissekiModel.BussitsuKbn))
                {
                    errCd[0] = "W0200004";
                    errJudge = CheckErrAri(element, errCd, msg);
                }
                else if ("5".Equals(element.TodokedeJissekiModel.BussitsuKbn))
                {
                    errCd[0] = "W0200036";
                    errJudge = CheckErrAri(element, errCd, msg);
                }

                return false;
            }

            // Reached only by combinations not matched above; errJudge is still its initial true
            // here.
            return errJudge;
        }

        /// <summary>
        /// 一般辞書のマスタ情報を取得する。
        /// </summary>
        /// <param name="element">貨物確認BLLのエレメント</param>
        public IList<QueMasterJishoModel> GetMasterJishoKakoData(TodokedeModel element)
        {
            try
            {
                // The connection is closed in finally even though the result is returned from
                // inside the try block.
                Conn.Open();
                QueMasterJishoDataAccess qmj = new QueMasterJishoDataAccess(Conn);

                return qmj.GetQueMasterJishoKumiawase(element.TodokedeJissekiModel);
            }
            finally
            {
                Conn.Close();
            }
        }

        /// <summary>
        /// 個別辞書のマスタ情報を取得する。
        /// </summary>
        /// <param name="element">貨物確認BLLのエレメント</param>
        public IList<QueKobetsuJishoModel> GetKobetsuJishoKakoData(TodokedeModel element)
        {
            try
            {
                Conn.Open();
                QueKobetsuJishoDataAccess qkj = new QueKobetsuJishoDataAccess(Conn);

                return qkj.GetQueKobetsuJishoKumiawase(element.TodokedeJissekiModel);

            }
            finally
            {
                Conn.Close();
            }
        }

        /// <summary>
        /// 39物質限定届出の一般辞書特定検索を行う。
        /// </summary>
        /// <param name="SearchCond"></param>
        /// <returns></returns>
        public List<QueMasterJishoModel> GetMasterJishoListByBussitsuTokutei(QueTodokedeJissekiModel SearchCond)
        {
            try
            {
                Conn.Open();
                QueMasterJishoDataAccess qmj = new QueMasterJishoDataAccess(Conn);
                return qmj.GetQueMasterJishoModelByBussitsuTokutei(SearchCond);
            }
            finally
            {
                Conn.Close();
            }
        }

        /// <summary>
        /// 39物質限定届出の個別辞書特定検索を行う。
        /// </summary>
        /// <param name="SearchCond"></param>
        /// <returns></returns>
        public List<QueKobetsuJishoModel> GetKobetsuJishoListByBussitsuTokutei(QueTodokedeJissekiModel SearchCond)
        {
            try
            {
                Conn.Open();
                QueKobetsuJishoDataAccess qmj = new QueKobetsuJishoDataAccess(Conn);
                return qmj.GetQueKobetsuJishoModelByBussitsuTokutei(SearchCond);
            }
            finally
            {
                Conn.Close();
            }
        }

        /// <summary>
        /// 届出書個別登録のチェックを行う
        /// </summary>
        /// <param name="element"></param>
        /// <param name="msg"></param>
        public bool ValidateTodokedeshoKobetsuToroku(TodokedeModel element, StringBuilder msg)
        {
            // Every section check is called before its result is combined with rtnAns, so all four
            // run and add their messages even after an earlier one fails. The result is true only
            // when all four pass.
            bool rtnAns = false;

            // 登録物質情報欄を判定する
            rtnAns = CheckTorokuBussitsuJoho(element, msg);

            // 取扱品目情報欄を判定する
            rtnAns = CheckSeizoAndYunyuJoho(element, msg) && rtnAns;

            // 輸入前の輸出国情報欄を判定する
            rtnAns = CheckShukkaJoho(element, msg) && rtnAns;

            // 年度データ・その他情報欄を判定する
            rtnAns = CheckSonotaJoho(element, msg) && rtnAns;

            return rtnAns;
        }

        /// <summary>
        /// Looks up general-dictionary rows using the ministry number and substance kind set on
        /// SearchCond, and manages Conn around the query.
        /// </summary>
        public IList<QueMasterJishoModel> GetMasterJisho(QueMasterJishoModel SearchCond)
        {
            try
            {
                Conn.Open();
                QueMasterJishoDataAccess qmj = new QueMasterJishoDataAccess(Conn);
                return qmj.GetMasterJishoMitiNo(SearchCond);
            }
            finally
            {
                Conn.Close();
            }
        }

        #endregion

        /// <summary>
        /// メッセージにエラー内容を追加し、エラーありを返す
        /// </summary>
        /// <param name="element"></param>
        /// <param name="errCd"></param>
        /// <returns></returns>
        private Boolean CheckErrAri(TodokedeModel element, string[] errCd, StringBuilder msg)
        {
            // Slot 0 is the message ID, and slots 1 and 2 become its parameters. The return value
            // is always true, so callers treat any call as an error found.
            SetMessageItemById(msg, errCd[0], new string[] { errCd[1], errCd[2] });

            return true;
        }

        private void SetMessageItemById(StringBuilder msg, string msgId, params string[] msgParam)
        {
            SetMessageItem(msg, Msg.Instance().GetMsgWithStamp(msgId, msgParam));
        }

        private void SetMessageItem(StringBuilder msg, string item)
        {
            // Each message becomes one bulleted line ending in a newline, so several checks can
            // pile up into one text block.
            msg.Append("・").Append(item).Append("\n");
        }

        #region 共用エラー判定

        /// <summary>
        /// 画面入力されたCAS番号の妥当性をチェックする。
        /// </summary>
        /// <param name="casNo">CAS番号。</param>
        /// <returns></returns>
        public static string[] CheckCasNo(string casNo, string koumokuName)
        {
            // On success every slot stays null. Otherwise slot 0 holds the message ID and slots 1
            // and 2 hold its parameters, ready for CheckErrAri.
            string[] errParam = new string[3];

            int nonZeroCount = 0;

            // Input that is blank after trimming passes with no checks.
            if (!StringUtil.IsEmpty(casNo.Trim()))
            {
                // Splitting on '-' must give exactly three parts. For example, "7732-18-5" gives
                // "7732", "18" and "5", while "7732-18" or "1-2-3-4" gets W00000B3.
                string[] casNoArr = casNo.Split('-');

                if (casNoArr.Length != 3)
                {
                    errParam[0] = "W00000B3";
                    errParam[1] = koumokuName;
                    errParam[2] = "\"1319-46-6\"";

                    return errParam;
                }

                // The rules are: part one has at most 8 characters, part two exactly 2, part three
                // exactly 1, and each non-blank part must be numeric. Blank parts skip these
                // checks.
                if (!StringUtil.IsEmpty(casNoArr[0].Trim()))
                {
                    if (casNoArr[0].Trim().Length > 8)
                    {
                        errParam[0] = "E0000011";
                        errParam[1] = koumokuName + "の第１パートの数字";
                        errParam[2] = "8";

                        return errParam;
                    }
                    if (!StringUtil.IsNum(casNoArr[0].Trim()))
                    {
                        errParam[0] = "E0000006";
                        errParam[1] = koumokuName;

                        return errParam;
                    }

                    // nonZeroCount counts the non-blank parts, whatever their digits are, not
                    // parts with non-zero values.
                    nonZeroCount++;
                }

                if (!StringUtil.IsEmpty(casNoArr[1].Trim()))
                {
                    if (casNoArr[1].Trim().Length != 2)
                    {
                        errParam[0] = "E0000002";
                        errParam[1] = koumokuName + "の第２パートの数字";
                        errParam[2] = "2";

                        return errParam;
                    }
                    if (!StringUtil.IsNum(casNoArr[1].Trim()))
                    {
                        errParam[0] = "E0000006";
                        errParam[1] = koumokuName;

                        return errParam;
                    }

                    nonZeroCount++;
                }

                if (!StringUtil.IsEmpty(casNoArr[2].Trim()))
                {
                    if (casNoArr[2].Trim().Length != 1)
                    {
                        errParam[0] = "E0000002";
                        errParam[1] = koumokuName + "の第３パートの数字";
                        errParam[2] = "1";

                        return errParam;
                    }
                    if (!StringUtil.IsNum(casNoArr[2].Trim()))
                    {
                        errParam[0] = "E0000006";
                        errParam[1] = koumokuName;
                        errParam[2] = "1";

                        return errParam;
                    }

                    nonZeroCount++;
                }

                // Mixing blank and filled parts, such as "7732--5", gives W00000B3.
                if (nonZeroCount > 0 && nonZeroCount != 3)
                {
                    errParam[0] = "W00000B3";
                    errParam[1] = koumokuName;
                    errParam[2] = "\"1319-46-6\"";

                    return errParam;
                }

                // The check digit is tested only after all the format rules pass. For example,
                // "7732-18-5" reaches this line with the three trimmed parts.
                if (!StringUtil.IsRightCASCheckDigit(casNoArr[0].Trim(), casNoArr[1].Trim(), casNoArr[2].Trim()))
                {
                    errParam[0] = "W0500002";
                    errParam[1] = koumokuName;

                    return errParam;
                }
            }

            // Returned with every slot null when no rule failed.
            return errParam;
        }

        #endregion
    }
}
