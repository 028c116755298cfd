/*
 * Implements the checks, saves and master-data lookups behind the notification registration
 * screen. The substance checks start from each item's dictionary kind (JishoKbn) and substance
 * code. They either test which fields are filled in, or load the matching master-dictionary or
 * individual-dictionary entries and cross them off against the screen items. Saving writes a
 * parent notification-record row plus its office, prefecture, country/region and usage child rows
 * under one TorokuSeq key. The methods that take a connection and transaction run inside the
 * caller's transaction and leave commit, rollback and closing to the caller. The other methods
 * open and close the shared Conn themselves, so they must not be called while Conn is already
 * open, because OleDbConnection.Open throws on an open connection.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data.OleDb;
using Common;
using Todokede.DAL;
using Todokede.Models;
using System;
using Todokede.Comparer;

namespace Todokede.Service
{
    /// <summary>
    /// 届出作成の届出書登録画面
    /// </summary>
    public partial class TodokedeshoTorokuService : ServiceBase
    {
        #region チェック関連
        /// <summary>
        /// 届出書登録画面にて、QUEマスター辞書から届出不要区分を確認する
        /// </summary>
        /// <param name="todokedeModel"></param>
        /// <returns></returns>
        public string masterJishoTodokedeshoTorokuTodokedeFuyoTaishoCheck(OleDbConnection con, OleDbTransaction lclTrans, TodokedeModel todokedeModel)
        {
            // When no connection is supplied, the shared Conn is used and this method owns opening
            // and closing it. A supplied connection is left as the caller opened it.
            OleDbConnection lclCon = (con == null) ? Conn : con;
            // The transaction is passed through unchanged, null or not, so queries join the
            // caller's transaction only when one was given.
            OleDbTransaction lclObjTrans = (lclTrans == null) ? null : lclTrans;

            string fuyo = "";
            try
            {
                // Only the Conn case needs opening here; the finally block below mirrors this test
                // so that a caller's connection is never closed.
                if (con == null)
                {
                    lclCon.Open();
                }
                QueMasterJishoDataAccess qmjDA = new QueMasterJishoDataAccess(lclCon, lclObjTrans);
                // Fills the string form of the substance serial number from the numeric one when
                // it is empty, mutating the caller's model before the lookup reads it. If both are
                // empty the string form stays empty.
                if (StringUtil.IsEmpty(todokedeModel.TodokedeJissekiModel.StrBussitsuRenban))
                {
                    if (todokedeModel.TodokedeJissekiModel.BussitsuRenban != null)
                    {
                        todokedeModel.TodokedeJissekiModel.StrBussitsuRenban =
                            Convert.ToString(todokedeModel.TodokedeJissekiModel.BussitsuRenban);
                    }
                }
                QueMasterJishoModel qmjm = qmjDA.CheckMasterJishoTodokedeshoTorokuErrTaishoCheckName(todokedeModel.TodokedeJissekiModel);
                if (qmjm != null)
                {
                    if ("0".Equals(qmjm.TodokedeFuyoFlg))
                    {
                        fuyo = "0";
                    }
                    else
                    {
                        fuyo = "1";
                    }
                }
                else
                {
                    fuyo = "0";
                }
                return fuyo;
            }
            finally
            {
                if (con == null)
                {
                    lclCon.Close();
                }
            }
        }

        /// <summary>
        /// 物質コードで、QueMasterJishoModelを取得する。
        /// </summary>
        /// <param name="bussitsuCd"></param>
        /// <returns></returns>
        public List<QueMasterJishoModel> GetQueMasterJisho(string bussitsuCd)
        {
            // Copies the untyped ArrayList from the data access layer into a typed list; an empty
            // result gives an empty list, never null.
            List<QueMasterJishoModel> errorCheckList = new List<QueMasterJishoModel>();

            try
            {
                Conn.Open();
                QueMasterJishoDataAccess queMasterJishoDataAccess = new QueMasterJishoDataAccess(Conn);
                // Each element is cast to QueMasterJishoModel, so the data access call is expected
                // to return only that type.
                ArrayList list = queMasterJishoDataAccess.CheckMasterJishoBussitsuCd(bussitsuCd);
                for (int i = 0; i < list.Count; i++)
                {
                    QueMasterJishoModel qmjm = (QueMasterJishoModel)list[i];
                    errorCheckList.Add(qmjm);
                }
                return errorCheckList;
            }
            finally
            {
                // Conn is closed even when the query throws, so each call is a self-contained
                // open–query–close cycle.
                Conn.Close();
            }
        }
        /// <summary>
        /// 物質コードで、QueKobetsuJishoModelを取得する。
        /// </summary>
        /// <param name="bussitsuCd"></param>
        /// <returns></returns>
        public List<QueKobetsuJishoModel> GetQueKobetsuJisho(string bussitsuCd)
        {
            // Same open–query–close pattern as GetQueMasterJisho, but it reads the individual
            // dictionary and returns an empty list when nothing matches.
            List<QueKobetsuJishoModel> errorCheckList = new List<QueKobetsuJishoModel>();

            try
            {
                Conn.Open();
                QueKobetsuJishoDataAccess queKobetsuJishoDataAccess = new QueKobetsuJishoDataAccess(Conn);
                ArrayList list = queKobetsuJishoDataAccess.CheckKobetsuJishoBussitsuCd(bussitsuCd);
                for (int i = 0; i < list.Count; i++)
                {
                    QueKobetsuJishoModel qkjm = (QueKobetsuJishoModel)list[i];
                    errorCheckList.Add(qkjm);
                }
                return errorCheckList;
            }
            finally
            {
                Conn.Close();
            }
        }

        /// <summary>
        /// 届出書登録対象チェック
        /// 入力のエラーチェックを行う
        /// </summary>
        /// <param name="todokedeModel"></param>
        /// <returns></returns>
        public string CheckTodokedeshoTorokuTaisho(TodokedeModel todokedeModel)
        {
            // The returned "1" means the item matched a registration pattern; "0" means it did not
            // or its JishoKbn was neither "1", "2" nor empty.
            string errFlg = "0";
            // A master-dictionary item is tested with pattern 1. An individual-dictionary item, or
            // one with no dictionary kind yet, is tested with pattern 2.
            if ("1".Equals(todokedeModel.TodokedeJissekiModel.JishoKbn))
            {
                //マスター辞書の場合  
                if (IsTodokedeshoTorokuTaishoPattern1(todokedeModel.TodokedeJissekiModel))
                {
                    errFlg = "1";
                    return errFlg;
                }
            }
            else if ("2".Equals(todokedeModel.TodokedeJissekiModel.JishoKbn) ||
                StringUtil.IsEmpty(todokedeModel.TodokedeJissekiModel.JishoKbn))
            {
                //個別辞書の場合  
                if (IsTodokedeshoTorokuTaishoPattern2(todokedeModel.TodokedeJissekiModel))
                {
                    errFlg = "1";
                    return errFlg;
                }
            }
            return errFlg;
        }

        /// <summary>
        /// チェック対象の物質コードでQUEマスター辞書・個別辞書の項目を確認、「0:エラー以外
        /// 1:選択変更のみされている場合、2:対象未選択
        /// </summary>
        /// <param name="tmList"></param>
        /// <returns></returns>
        public string[] TorokuTaishoBussitsuCdCheck(List<TodokedeModel> tmList)
        {
            // The errors array returns [code, CasNo, MitiNo]. Code "0" means no error. Code "1"
            // means a dictionary entry was left uncovered or deselected, and it carries that
            // entry's numbers. Code "2" means a selected item has no dictionary entries or nothing
            // was matched, and it carries the item's numbers. The last two slots stay null when
            // the code is "0".
            string[] errors = new string[3];
            List<QueMasterJishoModel> list = new List<QueMasterJishoModel>();
            List<QueKobetsuJishoModel> list1 = new List<QueKobetsuJishoModel>();
            TodokedeModel todokedeModel = new TodokedeModel();
            List<QueMasterJishoModel> errorlist = new List<QueMasterJishoModel>();
            List<QueKobetsuJishoModel> errorlist1 = new List<QueKobetsuJishoModel>();
            Hashtable ht = null;
            Hashtable ht1 = null;
            string beforeKbn = "";
            string beforeCd = "";
            string changeFlg = "0";
            // Sorts a copy, so the caller's list keeps its order while the loop below works in
            // CustomComparer order.
            List<TodokedeModel> list3 = new List<TodokedeModel>(tmList);
            list3.Sort(new CustomComparer());
            // Consecutive items with the same JishoKbn and BussitsuCd form one group. At each
            // group start the dictionary entries for that code are loaded. Each item then crosses
            // off the entries it covers, and entries still left when the group ends are reported.
            for (int i = 0; i < list3.Count; i++)
            {
                todokedeModel = list3[i];
                // A group starts whenever either key differs from the previous item's. For the
                // first item both "before" keys are empty, so any item with a non-empty key starts
                // a group.
                if (!(beforeKbn.Equals(todokedeModel.TodokedeJissekiModel.JishoKbn) && beforeCd.Equals(todokedeModel.TodokedeJissekiModel.BussitsuCd)))
                {
                    // Skipped for the first group, since there is no previous group whose
                    // leftovers need checking.
                    if (!(beforeKbn.Equals("") && beforeCd.Equals("")))
                    {
                        // The kind of the current item decides which leftover list is examined.
                        // `list` is the same object that was stored in ht and edited through
                        // errorlist, so it holds only entries the previous group did not remove.
                        if ("1".Equals(todokedeModel.TodokedeJissekiModel.JishoKbn))
                        {
                            if (list.Count >= 1)
                            {
                                foreach (QueMasterJishoModel queMasterJishoModel in list)
                                {
                                    if("0".Equals(queMasterJishoModel.ErrFlg) && "0".Equals(queMasterJishoModel.TodokedeFuyoFlg))
                                    {
                                        errors[0] = "1";
                                        errors[1] = queMasterJishoModel.CasNo;
                                        errors[2] = queMasterJishoModel.MitiNo;
                                        return errors;
                                    }
                                }
                                
                            }
                        }
                        else
                        {
                            // For the individual dictionary, any leftover entry is an error, and
                            // the first remaining one is reported.
                            if (list1.Count >= 1)
                            {
                                errors[0] = "1";
                                errors[1] = list1[0].CasNo;
                                errors[2] = list1[0].MitiNo;
                                return errors;
                            }
                        }
                    }
                    // Loads this group's entries fresh from the database and starts a new
                    // Hashtable, so ht and ht1 only ever hold the current group's code.
                    if ("1".Equals(todokedeModel.TodokedeJissekiModel.JishoKbn))
                    {
                        list = GetQueMasterJisho(todokedeModel.TodokedeJissekiModel.BussitsuCd);
                        ht = new Hashtable();
                        // A selected item whose substance code has no master-dictionary entries
                        // returns code "2" at once. An unselected one is allowed to pass with an
                        // empty list.
                        if (list.Count == 0 && todokedeModel.TodokedeJissekiModel.IsSelected) 
                        {
                            errors[0] = "2";
                            errors[1] = todokedeModel.TodokedeJissekiModel.CasNo;
                            errors[2] = todokedeModel.TodokedeJissekiModel.MitiNo;
                            return errors; 
                        }
                        ht.Add(todokedeModel.TodokedeJissekiModel.BussitsuCd, list);
                        beforeKbn = todokedeModel.TodokedeJissekiModel.JishoKbn;
                        beforeCd = todokedeModel.TodokedeJissekiModel.BussitsuCd;
                    }
                    else
                    {
                        // Any kind other than "1", including an empty one, is looked up in the
                        // individual dictionary here, but the matching loop below only runs for
                        // kind "2".
                        list1 = GetQueKobetsuJisho(todokedeModel.TodokedeJissekiModel.BussitsuCd);
                        ht1 = new Hashtable();
                        if (list1.Count == 0 && todokedeModel.TodokedeJissekiModel.IsSelected)
                        {
                            errors[0] = "2";
                            errors[1] = todokedeModel.TodokedeJissekiModel.CasNo;
                            errors[2] = todokedeModel.TodokedeJissekiModel.MitiNo;
                            return errors;
                        }
                        ht1.Add(todokedeModel.TodokedeJissekiModel.BussitsuCd, list1);
                        beforeKbn = todokedeModel.TodokedeJissekiModel.JishoKbn;
                        beforeCd = todokedeModel.TodokedeJissekiModel.BussitsuCd;
                    }
                }

                // The list taken from ht is the same reference as `list`, so removals here are
                // what the group-end check and the final check later see.
                if ("1".Equals(todokedeModel.TodokedeJissekiModel.JishoKbn))
                {
                    errorlist = (List<QueMasterJishoModel>)ht[todokedeModel.TodokedeJissekiModel.BussitsuCd];
                    if (errorlist == null)
                    {
                        errorlist = new List<QueMasterJishoModel>();
                    }

                    // Iterates from the end so that removing index j does not shift the entries
                    // still to be visited. Example: with 3 entries, removing index 2 leaves
                    // indices 1 and 0 unchanged.
                    for (int j = errorlist.Count - 1; j >= 0; j--)
                    {
                        // An entry with the same substance serial number as the item is the item's
                        // own dictionary row.
                        if (errorlist[j].BussitsuRenban == todokedeModel.TodokedeJissekiModel.BussitsuRenban)
                        {
                            // 特定のフラグが立っている項目が未選択の場合は、削除せずにエラーを返す
                            if (("0".Equals(errorlist[j].ErrFlg) && !todokedeModel.TodokedeJissekiModel.IsSelected)
                                || ("0".Equals(errorlist[j].TodokedeFuyoFlg) && !todokedeModel.TodokedeJissekiModel.IsSelected))
                            {
                                errors[0] = "1";
                                errors[1] = errorlist[j].CasNo;
                                errors[2] = errorlist[j].MitiNo;
                                return errors;
                            }

                            // A covered entry is removed so that it is not reported as leftover.
                            // Setting changeFlg records that at least one match has happened in
                            // this call.
                            errorlist.Remove(errorlist[j]);
                            changeFlg = "1";
                        }
                        else if (todokedeModel.TodokedeJissekiModel.KobetsuTodokede == "0")
                        {
                            // When the item's KobetsuTodokede is "0", entries whose MitiNo equals
                            // the item's MitiNo2 or MitiNo3 also count as covered.
                            if (errorlist[j].MitiNo == todokedeModel.TodokedeJissekiModel.MitiNo2 ||
                                errorlist[j].MitiNo == todokedeModel.TodokedeJissekiModel.MitiNo3)
                            {
                                errorlist.Remove(errorlist[j]);
                                changeFlg = "1";
                            }
                        }
                    }
                }
                // Individual-dictionary matching works like the master case, except that any
                // deselected own entry is an error regardless of its flags.
                if ("2".Equals(todokedeModel.TodokedeJissekiModel.JishoKbn))
                {
                    errorlist1 = (List<QueKobetsuJishoModel>)ht1[todokedeModel.TodokedeJissekiModel.BussitsuCd];
                    if (errorlist1 == null)
                    {
                        errorlist1 = new List<QueKobetsuJishoModel>();
                    }

                    for (int j = errorlist1.Count - 1; j >= 0; j--)
                    {
                        if (errorlist1[j].BussitsuRenban == todokedeModel.TodokedeJissekiModel.BussitsuRenban)
                        {
                            // Deselecting an item whose row exists in the individual dictionary
                            // returns code "1" with that entry's numbers.
                            if (!todokedeModel.TodokedeJissekiModel.IsSelected)
                            {
                                errors[0] = "1";
                                errors[1] = errorlist1[j].CasNo;
                                errors[2] = errorlist1[j].MitiNo;
                                return errors;
                            }
                            errorlist1.Remove(errorlist1[j]);
                            changeFlg = "1";
                        }
                        else if (todokedeModel.TodokedeJissekiModel.KobetsuTodokede == "0")
                        {
                            if (errorlist1[j].MitiNo == todokedeModel.TodokedeJissekiModel.MitiNo2 ||
                                errorlist1[j].MitiNo == todokedeModel.TodokedeJissekiModel.MitiNo3)
                            {
                                errorlist1.Remove(errorlist1[j]);
                                changeFlg = "1";
                            }
                        }
                    }
                }
                // changeFlg is never set back to "0", so code "2" here can only occur while no
                // earlier or current item has removed any entry. Example: if the first sorted item
                // matches nothing, the method returns "2" with that item's CasNo and MitiNo.
                if ("0".Equals(changeFlg))
                {
                    errors[0] = "2";
                    errors[1] = todokedeModel.TodokedeJissekiModel.CasNo;
                    errors[2] = todokedeModel.TodokedeJissekiModel.MitiNo;
                    return errors;
                }
            }

            // After the loop, errorlist and errorlist1 still reference the lists last used for
            // each dictionary kind, so the final group's leftovers are checked here with the same
            // rules as at a group change.
            if (errorlist.Count >= 1)
            {
                foreach (QueMasterJishoModel queMasterJishoModel in errorlist)
                {
                    if ("0".Equals(queMasterJishoModel.ErrFlg) && "0".Equals(queMasterJishoModel.TodokedeFuyoFlg))
                    {
                        errors[0] = "1";
                        errors[1] = queMasterJishoModel.CasNo;
                        errors[2] = queMasterJishoModel.MitiNo;
                        return errors;
                    }
                }
            }
            if (errorlist1.Count >= 1)
            {
                errors[0] = "1";
                errors[1] = errorlist1[0].CasNo;
                errors[2] = errorlist1[0].MitiNo;
                return errors;
            }
            // Reached only when every group's required entries were covered. Example: entries with
            // serial numbers 1 and 2 for code A, and two selected items with serial numbers 1 and
            // 2, leave errorlist empty and return "0".
            errors[0] = "0";
            return errors;
        }

        /// <summary>
        /// 届出書登録対象チェックパターン１
        /// </summary>
        /// <param name="qtjm"></param>
        /// <returns></returns>
        public bool IsTodokedeshoTorokuTaishoPattern1(QueTodokedeJissekiModel qtjm)
        {
            // For a general substance (kind "1"), the two alternatives differ only in CasNo. The
            // match therefore needs MitiNo and BussitsuName filled and BussitsuKanriNo empty, with
            // CasNo ignored.
            if ("1".Equals(qtjm.BussitsuKbn))
            {
                if ((!StringUtil.IsEmpty(qtjm.CasNo) &&
                    !StringUtil.IsEmpty(qtjm.MitiNo) &&
                    StringUtil.IsEmpty(qtjm.BussitsuKanriNo) &&
                    !StringUtil.IsEmpty(qtjm.BussitsuName))
                    || (StringUtil.IsEmpty(qtjm.CasNo) &&
                    !StringUtil.IsEmpty(qtjm.MitiNo) &&
                    StringUtil.IsEmpty(qtjm.BussitsuKanriNo) &&
                    !StringUtil.IsEmpty(qtjm.BussitsuName)))
                {
                    return true;
                }
            }
            else if ("2".Equals(qtjm.BussitsuKbn))
            {
                // For kind "2", CasNo is again ignored; MitiNo, BussitsuKanriNo and BussitsuName
                // must all be filled.
                if ((!StringUtil.IsEmpty(qtjm.CasNo) &&
                    !StringUtil.IsEmpty(qtjm.MitiNo) &&
                    !StringUtil.IsEmpty(qtjm.BussitsuKanriNo) &&
                    !StringUtil.IsEmpty(qtjm.BussitsuName))
                    || (StringUtil.IsEmpty(qtjm.CasNo) &&
                    !StringUtil.IsEmpty(qtjm.MitiNo) &&
                    !StringUtil.IsEmpty(qtjm.BussitsuKanriNo) &&
                    !StringUtil.IsEmpty(qtjm.BussitsuName)))
                {
                    return true;
                }
            }
            else if ("3".Equals(qtjm.BussitsuKbn) || "5".Equals(qtjm.BussitsuKbn) || "4".Equals(qtjm.BussitsuKbn))
            {
                // Kinds "3", "4" and "5" use the same rule as kind "2".
                if ((!StringUtil.IsEmpty(qtjm.CasNo) &&
                    !StringUtil.IsEmpty(qtjm.MitiNo) &&
                    !StringUtil.IsEmpty(qtjm.BussitsuKanriNo) &&
                    !StringUtil.IsEmpty(qtjm.BussitsuName))
                    || (StringUtil.IsEmpty(qtjm.CasNo) &&
                    !StringUtil.IsEmpty(qtjm.MitiNo) &&
                    !StringUtil.IsEmpty(qtjm.BussitsuKanriNo) &&
                    !StringUtil.IsEmpty(qtjm.BussitsuName)))
                {
                    return true;
                }
            }
            // Any other kind, including null or empty, never matches pattern 1.
            return false;
        }

        /// <summary>
        /// 届出書登録対象チェックパターン２
        /// </summary>
        /// <param name="qtjm"></param>
        /// <returns></returns>
        public bool IsTodokedeshoTorokuTaishoPattern2(QueTodokedeJissekiModel qtjm)
        {
            // For kind "1", BussitsuKanriNo must be empty and BussitsuName filled. CasNo and
            // MitiNo may be both filled, CasNo only, or both empty. The only excluded combination
            // is MitiNo filled without CasNo.
            if ("1".Equals(qtjm.BussitsuKbn))
            {
                if ((!StringUtil.IsEmpty(qtjm.CasNo) &&
                    !StringUtil.IsEmpty(qtjm.MitiNo) &&
                    StringUtil.IsEmpty(qtjm.BussitsuKanriNo) &&
                    !StringUtil.IsEmpty(qtjm.BussitsuName))
                    || ((!StringUtil.IsEmpty(qtjm.CasNo) &&
                    StringUtil.IsEmpty(qtjm.MitiNo) &&
                    StringUtil.IsEmpty(qtjm.BussitsuKanriNo) &&
                    !StringUtil.IsEmpty(qtjm.BussitsuName))
                    || (StringUtil.IsEmpty(qtjm.CasNo) &&
                    StringUtil.IsEmpty(qtjm.MitiNo) &&
                    StringUtil.IsEmpty(qtjm.BussitsuKanriNo) &&
                    !StringUtil.IsEmpty(qtjm.BussitsuName))))
                {
                    return true;
                }
            }
            else if ("2".Equals(qtjm.BussitsuKbn))
            {
                // Unlike pattern 1, kinds "2" to "5" here also require CasNo, so all four fields
                // must be filled. Example: CasNo empty with the other three filled matches pattern
                // 1 but not pattern 2.
                if ((!StringUtil.IsEmpty(qtjm.CasNo) &&
                    !StringUtil.IsEmpty(qtjm.MitiNo) &&
                    !StringUtil.IsEmpty(qtjm.BussitsuKanriNo) &&
                    !StringUtil.IsEmpty(qtjm.BussitsuName)))
                {
                    return true;
                }
            }
            else if ("3".Equals(qtjm.BussitsuKbn) || "5".Equals(qtjm.BussitsuKbn) || "4".Equals(qtjm.BussitsuKbn))
            {
                if ((!StringUtil.IsEmpty(qtjm.CasNo) &&
                    !StringUtil.IsEmpty(qtjm.MitiNo) &&
                    !StringUtil.IsEmpty(qtjm.BussitsuKanriNo) &&
                    !StringUtil.IsEmpty(qtjm.BussitsuName)))
                {
                    return true;
                }
            }
            // Kinds outside "1" to "5" return false.
            return false;
        }
        #endregion

        #region 登録処理
        /// <summary>
        /// 物質区分：一般物質かどうか
        /// </summary>
        /// <param name="todokedeModel"></param>
        /// <returns></returns>
        public bool IsIppan(TodokedeModel todokedeModel)
        {
            // Each of these kind tests compares exactly one code and yields false for null or
            // empty kinds, since Equals is called on the literal.
            if ("1".Equals(todokedeModel.TodokedeJissekiModel.BussitsuKbn))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 物質区分：優先物質かどうか
        /// </summary>
        /// <param name="todokedeModel"></param>
        /// <returns></returns>
        public bool IsYusen(TodokedeModel todokedeModel)
        {
            if ("2".Equals(todokedeModel.TodokedeJissekiModel.BussitsuKbn))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 物質区分：関心物質かどうか
        /// </summary>
        /// <param name="todokedeModel"></param>
        /// <returns></returns>
        public bool IsKanshi(TodokedeModel todokedeModel)
        {
            if ("3".Equals(todokedeModel.TodokedeJissekiModel.BussitsuKbn))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 物質区分：第一種指定化学物質かどうか
        /// </summary>
        /// <param name="todokedeModel"></param>
        /// <returns></returns>
        public bool IsNitoku(TodokedeModel todokedeModel)
        {
            if ("4".Equals(todokedeModel.TodokedeJissekiModel.BussitsuKbn))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 物質区分：第二種特定化学物質かどうか
        /// </summary>
        /// <param name="todokedeModel"></param>
        /// <returns></returns>
        public bool IsNitokuYotei(TodokedeModel todokedeModel)
        {
            if ("5".Equals(todokedeModel.TodokedeJissekiModel.BussitsuKbn))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 届出実績/個別辞書用に物質コード、物質連番の割当を行う
        /// </summary>
        /// <param name="qkjmList"></param>
        /// <param name="todokedeModel"></param>
        /// <returns></returns>
        public TodokedeModel SetBussitsuCdAndBussitsuRenban(IList<QueKobetsuJishoModel> qkjmList, TodokedeModel todokedeModel)
        {
            // returnTm is the same object as the argument, so the assignments below change the
            // caller's model as well as the returned one.
            TodokedeModel returnTm = todokedeModel;
            foreach (QueKobetsuJishoModel fm in qkjmList)
            {
                // Matching uses ordinal string equality on kind, CasNo, MitiNo and name, the same
                // four-field key as IsSameQueKobetsuJishoModel. Two nulls count as equal.
                if (fm.BussitsuKbn == returnTm.TodokedeJissekiModel.BussitsuKbn
                    && fm.CasNo == returnTm.TodokedeJissekiModel.CasNo
                    && fm.MitiNo == returnTm.TodokedeJissekiModel.MitiNo
                    && fm.BussitsuName == returnTm.TodokedeJissekiModel.BussitsuName)
                {
                    //置き換えで、物質コードと物質連番の採番をする。
                    returnTm.TodokedeJissekiModel.BussitsuCd = fm.BussitsuCd;
                    returnTm.TodokedeJissekiModel.BussitsuRenban = fm.BussitsuRenban;
                    // Marks the item as individual-dictionary based, which moves it from
                    // IsCheckKobetsuJishoAdd's "not yet assigned" state to an assigned one.
                    returnTm.TodokedeJissekiModel.JishoKbn = "2";

                    // The first matching dictionary entry wins; later duplicates are ignored.
                    return returnTm;
                }
            }

            // With no match, the model comes back unchanged, so its code, serial number and
            // dictionary kind stay as they were.
            return returnTm;
        }

        /// <summary>
        /// Exposes the private builder for bulk registration; the entry it returns is not saved
        /// here.
        /// </summary>
        public QueKobetsuJishoModel CreateTorokuQueKobetsuJishoModelByIkkatsuToroku(TodokedeModel todokedeModel)
        {
            return CreateQueKobetsuJishoModel(todokedeModel);
        }

        /// <summary>
        /// 一括登録に登録する個別辞書が既存項目と同様である場合True
        /// </summary>
        /// <param name="qkjmList"></param>
        /// <param name="newQkjm"></param>
        /// <returns></returns>
        public bool IsSameQueKobetsuJishoModel(IList<QueKobetsuJishoModel> qkjmList, QueKobetsuJishoModel newQkjm)
        {
            // Returns true on the first entry with the same four-field key; an empty list always
            // gives false.
            for (int i = 0; i < qkjmList.Count; i++)
            {
                if (newQkjm.BussitsuKbn == qkjmList[i].BussitsuKbn
                    && newQkjm.CasNo == qkjmList[i].CasNo
                    && newQkjm.MitiNo == qkjmList[i].MitiNo
                    && newQkjm.BussitsuName == qkjmList[i].BussitsuName)
                {
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// QueKobetsuJishoModel作成
        /// </summary>
        /// <param name="todokedeModel"></param>
        /// <returns></returns>
        private QueKobetsuJishoModel CreateQueKobetsuJishoModel(TodokedeModel todokedeModel)
        {
            // The serial number is fixed at 1. GroupFlg, KokaiFlg and KobetsuJishoErrFlg get the
            // fixed values shown, and UpdDate uses local time. BussitsuCd is copied as is and may
            // be null if the item has none yet.
            QueKobetsuJishoModel qkjm = new QueKobetsuJishoModel
            {
                BussitsuCd = todokedeModel.TodokedeJissekiModel.BussitsuCd,
                BussitsuRenban = 1,
                BussitsuKbn = todokedeModel.TodokedeJissekiModel.BussitsuKbn,
                CasNo = todokedeModel.TodokedeJissekiModel.CasNo,
                MitiNo = todokedeModel.TodokedeJissekiModel.MitiNo,
                BussitsuKanriNo = todokedeModel.TodokedeJissekiModel.BussitsuKanriNo,
                BussitsuName = todokedeModel.TodokedeJissekiModel.BussitsuName,
                GroupFlg = "0",
                KobetsuTodokede = todokedeModel.TodokedeJissekiModel.KobetsuTodokede,
                KokaiFlg = "1",
                KobetsuJishoErrFlg = "0",
                UpdDate = DateTime.Now
            };
            return qkjm;
        }

        /// <summary>
        /// 届出実績を削除する
        /// </summary>
        /// <param name="delList"></param>
        public void DeleteTodokedeJisseikiList(List<long?> delList)
        {
            //DB接続
            OleDbTransaction lclTrans = null;

            // All deletions share one transaction on Conn, so either every record in delList is
            // removed or, on any exception, none are.
            try
            {
                //DB接続準備
                Conn.Open();
                using (lclTrans = Conn.BeginTransaction())
                {
                    try
                    {
                        TblTodokedeJissekiDataAccess forDelTblTodokedeJissekiDataAccess
                        = new TblTodokedeJissekiDataAccess(Conn, lclTrans);
                        TblTodokedeJissekiJigyoshoDataAccess forDelTblTodokedeJissekiJigyoshoDataAccess
                            = new TblTodokedeJissekiJigyoshoDataAccess(Conn, lclTrans);
                        TblTodokedeJissekiTodofukenDataAccess forDelTblTodokedeJissekiTodofukenDataAccess
                            = new TblTodokedeJissekiTodofukenDataAccess(Conn, lclTrans);
                        TblTodokedeJissekiKuniChiikiDataAccess forDelTblTodokedeJissekiKuniChiikiDataAccess
                            = new TblTodokedeJissekiKuniChiikiDataAccess(Conn, lclTrans);
                        TblTodokedeJissekiYotoDataAccess forDelTblTodokedeJissekiYotoDataAccess
                            = new TblTodokedeJissekiYotoDataAccess(Conn, lclTrans);
                        TblTodokedeJissekiAttachFileDataAccess forDelTblTodokedeJissekiAttachFileig
                            = new TblTodokedeJissekiAttachFileDataAccess(Conn, lclTrans);
                        // For each TorokuSeq, the four child tables are cleared first, then the
                        // parent row, then attached files with null as the second argument. An
                        // empty list just commits an empty transaction.
                        for(int i=0; i<delList.Count; i++)
                        {
                            forDelTblTodokedeJissekiJigyoshoDataAccess.Delete(delList[i]);
                            forDelTblTodokedeJissekiTodofukenDataAccess.Delete(delList[i]);
                            forDelTblTodokedeJissekiKuniChiikiDataAccess.Delete(delList[i]);
                            forDelTblTodokedeJissekiYotoDataAccess.Delete(delList[i]);
                            forDelTblTodokedeJissekiDataAccess.Delete(delList[i]);
                            forDelTblTodokedeJissekiAttachFileig.Delete(delList[i], null);
                        }

                        lclTrans.Commit();
                    }
                    catch (Exception ex)
                    {
                        // Rollback undoes every deletion made so far in this batch before the
                        // exception is passed on. The finally block still closes Conn.
                        lclTrans.Rollback();
                        throw ex;
                    }
                }
            }
            finally
            {
                Conn.Close();
            }
        }

        /// <summary>
        /// Runs entirely on the caller's connection and transaction and does not commit. Unlike
        /// DeleteTodokedeJisseikiList, it leaves attached files in place.
        /// </summary>
        public void DeleteTodokedeJisseikiByTorokuSeq(OleDbConnection con, OleDbTransaction lclTrans, long? torokuSeq)
        {
            TblTodokedeJissekiDataAccess forDelTblTodokedeJissekiDataAccess
            = new TblTodokedeJissekiDataAccess(con, lclTrans);
            TblTodokedeJissekiJigyoshoDataAccess forDelTblTodokedeJissekiJigyoshoDataAccess
                = new TblTodokedeJissekiJigyoshoDataAccess(con, lclTrans);
            TblTodokedeJissekiTodofukenDataAccess forDelTblTodokedeJissekiTodofukenDataAccess
                = new TblTodokedeJissekiTodofukenDataAccess(con, lclTrans);
            TblTodokedeJissekiKuniChiikiDataAccess forDelTblTodokedeJissekiKuniChiikiDataAccess
                = new TblTodokedeJissekiKuniChiikiDataAccess(con, lclTrans);
            TblTodokedeJissekiYotoDataAccess forDelTblTodokedeJissekiYotoDataAccess
                = new TblTodokedeJissekiYotoDataAccess(con, lclTrans);
            
            // Child rows for the key are deleted before the parent row, in the same order as the
            // batch delete.
            forDelTblTodokedeJissekiJigyoshoDataAccess.Delete(torokuSeq);
            forDelTblTodokedeJissekiTodofukenDataAccess.Delete(torokuSeq);
            forDelTblTodokedeJissekiKuniChiikiDataAccess.Delete(torokuSeq);
            forDelTblTodokedeJissekiYotoDataAccess.Delete(torokuSeq);
            forDelTblTodokedeJissekiDataAccess.Delete(torokuSeq);
        }

        /// <summary>
        /// Saves one record with all its child rows on the caller's connection and transaction. The
        /// caller must commit; nothing is rolled back here on failure.
        /// </summary>
        public void TorokuOrUpdateTodokedeJisseikiByTodokedeModel(OleDbConnection con, OleDbTransaction lclTrans, TodokedeModel todokedeModel)
        {
            TblTodokedeJissekiDataAccess tblTodokedeJissekiDataAccess
            = new TblTodokedeJissekiDataAccess(con, lclTrans);
            TblTodokedeJissekiJigyoshoDataAccess tblTodokedeJissekiJigyoshoDataAccess
                = new TblTodokedeJissekiJigyoshoDataAccess(con, lclTrans);
            TblTodokedeJissekiTodofukenDataAccess tblTodokedeJissekiTodofukenDataAccess
                = new TblTodokedeJissekiTodofukenDataAccess(con, lclTrans);
            TblTodokedeJissekiKuniChiikiDataAccess tblTodokedeJissekiKuniChiikiDataAccess
                = new TblTodokedeJissekiKuniChiikiDataAccess(con, lclTrans);
            TblTodokedeJissekiYotoDataAccess tblTodokedeJissekiYotoDataAccess
                = new TblTodokedeJissekiYotoDataAccess(con, lclTrans);

            // The next key is read as current sequence value plus one. Example: GetSequence
            // returning 41 gives TorokuSeq 42. It is computed on every call but used only when
            // inserting a new parent.
            int masterJishoSeq = tblTodokedeJissekiDataAccess
                    .GetSequence("TblTodokedeJisseki"
                    , "TorokuSeq");
            masterJishoSeq = masterJishoSeq + 1;

            // beforeSelected becomes true only for a new parent, and then every child row is
            // inserted under the new key. befPk holds the existing key for the update path.
            bool beforeSelected = false;
            long? befPk = (long?)0;
            // A non-null TorokuSeq marks an existing record, which is updated in place. A null one
            // gets the new key and is inserted.
            if (todokedeModel.TodokedeJissekiModel.TorokuSeq != null)
            {
                tblTodokedeJissekiDataAccess.UpdateSeq(todokedeModel.TodokedeJissekiModel);
                befPk = todokedeModel.TodokedeJissekiModel.TorokuSeq;
            }
            else
            {
                todokedeModel.TodokedeJissekiModel.TorokuSeq = masterJishoSeq;
                tblTodokedeJissekiDataAccess.Insert(todokedeModel.TodokedeJissekiModel);
                beforeSelected = true;
            }

            // Each child list follows the same rule. Under a new parent, every child is inserted
            // with the new key. Under an existing parent, a child with a key is updated and a
            // child without one is inserted under the parent's key. Rows no longer in the lists
            // are not deleted here.
            foreach (QueTodokedeJissekiJigyoshoModel qtjjm in todokedeModel.TodokedeJissekiJigyoshoModelList)
            {
                if (beforeSelected)
                {
                    qtjjm.TorokuSeq = masterJishoSeq;
                    tblTodokedeJissekiJigyoshoDataAccess.Insert(qtjjm);
                }
                else
                {
                    // A child already carrying a TorokuSeq is assumed to be stored and is updated.
                    // It is not checked against befPk.
                    if (qtjjm.TorokuSeq != null)
                    {
                        tblTodokedeJissekiJigyoshoDataAccess.Update(qtjjm);
                    }
                    else
                    {
                        qtjjm.TorokuSeq = befPk;
                        tblTodokedeJissekiJigyoshoDataAccess.Insert(qtjjm);
                    }
                }
            }
            foreach (QueTodokedeJissekiTodofukenModel qtjtm in todokedeModel.TodokedeJissekiTodofukenModelList)
            {
                if (beforeSelected)
                {
                    qtjtm.TorokuSeq = masterJishoSeq;
                    tblTodokedeJissekiTodofukenDataAccess.Insert(qtjtm);
                }
                else
                {
                    if (qtjtm.TorokuSeq != null)
                    {
                        tblTodokedeJissekiTodofukenDataAccess.Update(qtjtm);
                    }
                    else
                    {
                        qtjtm.TorokuSeq = befPk;
                        tblTodokedeJissekiTodofukenDataAccess.Insert(qtjtm);
                    }
                }
            }
            foreach (QueTodokedeJissekiKuniChiikiModel qtjccm in todokedeModel.TodokedeJissekiKuniChiikiModelList)
            {
                if (beforeSelected)
                {
                    qtjccm.TorokuSeq = masterJishoSeq;
                    tblTodokedeJissekiKuniChiikiDataAccess.Insert(qtjccm);
                }
                else
                {
                    if (qtjccm.TorokuSeq != null)
                    {
                        tblTodokedeJissekiKuniChiikiDataAccess.Update(qtjccm);
                    }
                    else
                    {
                        qtjccm.TorokuSeq = befPk;
                        tblTodokedeJissekiKuniChiikiDataAccess.Insert(qtjccm);
                    }
                }
            }
            foreach (QueTodokedeJissekiYotoModel qtjym in todokedeModel.TodokedeJissekiYotoModelList)
            {
                if (beforeSelected)
                {
                    qtjym.TorokuSeq = masterJishoSeq;
                    tblTodokedeJissekiYotoDataAccess.Insert(qtjym);
                }
                else
                {
                    if (qtjym.TorokuSeq != null)
                    {
                        tblTodokedeJissekiYotoDataAccess.Update(qtjym);
                    }
                    else
                    {
                        qtjym.TorokuSeq = befPk;
                        tblTodokedeJissekiYotoDataAccess.Insert(qtjym);
                    }
                }
            }
        }
        #endregion

        #region 更新処理
        /// <summary>
        /// 届出実績の更新処理を行う
        /// </summary>
        /// <param name="queTodokedeJissekiModel"></param>
        public void UpdateTodokedeJisseiki(QueTodokedeJissekiModel queTodokedeJissekiModel)
        {
            //DB接続
            OleDbTransaction lclTrans = null;

            try
            {
                //DB接続準備
                Conn.Open();
                using (lclTrans = Conn.BeginTransaction())
                {
                    try
                    {
                        TblTodokedeJissekiDataAccess forUpdateTblTodokedeJissekiDataAccess
                        = new TblTodokedeJissekiDataAccess(Conn, lclTrans);

                        // Only the parent row is updated, in its own transaction; child rows are
                        // left unchanged.
                        forUpdateTblTodokedeJissekiDataAccess.UpdateSeq(queTodokedeJissekiModel);

                        lclTrans.Commit();
                    }
                    catch (Exception ex)
                    {
                        // The update is rolled back before the exception is rethrown, and Conn is
                        // still closed by the finally block.
                        lclTrans.Rollback();
                        throw ex;
                    }
                }
            }
            finally
            {
                Conn.Close();
            }
        }

        #endregion

        #region マスタ情報取得
        /// <summary>
        /// 都道府県コードから、QueTodofukenCdModelを得る
        /// </summary>
        /// <param name="todofukenCd">都道府県コード</param>
        /// <returns>QueTodofukenCdModel</returns>
        public QueTodofukenCdModel GetQueTodofukenCdModel(string todofukenCd)
        {
            // Each lookup in this region opens Conn, runs one query and closes Conn in finally,
            // even when the query throws.
            try
            {
                //DB接続準備
                Conn.Open();
                QueTodofukenCdDataAccess forUpdateTblTodokedeJissekiDataAccess
                = new QueTodofukenCdDataAccess(Conn);

                return forUpdateTblTodokedeJissekiDataAccess.SelectQueTodofukenCdModelByTodofukenCd(todofukenCd);
            }
            finally
            {
                Conn.Close();
            }
        }
        /// <summary>
        /// 国地域コードから、QueKuniChiikiCdModelを得る
        /// </summary>
        /// <param name="kunichiikiCd">国地域コード</param>
        /// <returns>QueKuniChiikiCdModel</returns>
        public QueKuniChiikiCdModel GetQueKunichiikiCdModel(string kunichiikiCd)
        {
            try
            {
                //DB接続準備
                Conn.Open();
                QueKuniChiikiCdDataAccess forUpdateTblTodokedeJissekiDataAccess
                = new QueKuniChiikiCdDataAccess(Conn);

                return forUpdateTblTodokedeJissekiDataAccess.SelectQueKuniChiikiCdModelByKuniChiikiCd(kunichiikiCd);
            }
            finally
            {
                Conn.Close();
            }
        }
        /// <summary>
        /// Reports whether the prefecture code exists, using the same query as
        /// GetQueTodofukenCdModel but keeping only the null test.
        /// </summary>
        public bool IsQueTodofukenCdModelAri(string todofukenCd)
        {
            try
            {
                //DB接続準備
                Conn.Open();
                QueTodofukenCdDataAccess forUpdateTblTodokedeJissekiDataAccess
                = new QueTodofukenCdDataAccess(Conn);
                if (forUpdateTblTodokedeJissekiDataAccess.SelectQueTodofukenCdModelByTodofukenCd(todofukenCd) != null)
                {
                    return true;
                }
                return false;
            }
            finally
            {
                Conn.Close();
            }
        }

        /// <summary>
        /// Despite the data access method's name, the argument passed is the country/region code.
        /// </summary>
        public QueShuKuniChiikiSelectModel GetQueShuKuniChiikiSelectModel(string kuniChiikiCd)
        {
            try
            {
                //DB接続準備
                Conn.Open();
                QueShuKuniChiikiSelectDataAccess forUpdateTblTodokedeJissekiDataAccess
                = new QueShuKuniChiikiSelectDataAccess(Conn);

                return forUpdateTblTodokedeJissekiDataAccess.SelectQueTodofukenCdModelByKuniChiikiCd(kuniChiikiCd);

            }
            finally
            {
                Conn.Close();
            }
        }

        /// <summary>
        /// Reports whether the country/region code exists by testing the single-row lookup for
        /// null.
        /// </summary>
        public bool IsQueKuniChiikiCdModelAri(string kuniChiikiCd)
        {
            try
            {
                //DB接続準備
                Conn.Open();
                QueKuniChiikiCdDataAccess forUpdateTblTodokedeJissekiDataAccess
                = new QueKuniChiikiCdDataAccess(Conn);

                if (forUpdateTblTodokedeJissekiDataAccess.SelectQueKuniChiikiCdModelByKuniChiikiCd(kuniChiikiCd) != null)
                {
                    return true;
                }
                return false;
            }
            finally
            {
                Conn.Close();
            }
        }

        /// <summary>
        /// Reports whether the usage code exists, from a non-null lookup result.
        /// </summary>
        public bool IsQueYotoModelAri(string yotoCd)
        {
            try
            {
                //DB接続準備
                Conn.Open();
                QueYotoDataAccess queYotoDataAccess
                = new QueYotoDataAccess(Conn);

                if (queYotoDataAccess.SelectQueYotoCdModelByYotoCd(yotoCd) != null)
                {
                    return true;
                }
                return false;
            }
            finally
            {
                Conn.Close();
            }
        }

        /// <summary>
        /// Checks the pair of usage code and usage detail code together; a detail code is found
        /// only under the given usage code as the query defines it.
        /// </summary>
        public bool IsQueYotoShosaiModelAri(string yotoCd, string yotoShosaiCd)
        {
            try
            {
                //DB接続準備
                Conn.Open();
                QueYotoShosaiDataAccess queYotoShosaiDataAccess
                = new QueYotoShosaiDataAccess(Conn);

                if (queYotoShosaiDataAccess.SelectQueYotoShosaiModelByKuniChiikiCd(yotoCd, yotoShosaiCd) != null)
                {
                    return true;
                }
                return false;
            }
            finally
            {
                Conn.Close();
            }
        }

        /// <summary>
        /// Returns whatever SelectCurrent yields for the business-operator master, with no
        /// filtering here.
        /// </summary>
        public QueJigyoshaModel GetQueJigyosha()
        {
            try
            {
                //DB接続準備
                Conn.Open();
                QueJigyoshaMasterDataAccess queJigyoshaMasterDataAccess
                = new QueJigyoshaMasterDataAccess(Conn);

                return queJigyoshaMasterDataAccess.SelectCurrent();

            }
            finally
            {
                Conn.Close();
            }
        }

        /// <summary>
        /// Existence of a master-dictionary entry is decided by the data access layer from kind,
        /// MitiNo and name; CasNo and the other fields are left unset.
        /// </summary>
        public bool IsMasterJishoNameListAri(string BussitsuKbn, string MitiNo, string BussitsuName)
        {
            try
            {
                //DB接続準備
                Conn.Open();
                QueMasterJishoDataAccess queMasterJishoDataAccess
                = new QueMasterJishoDataAccess(Conn);
                // A blank model is used only to carry the three search values into the query.
                QueMasterJishoModel queMasterJishoModel = new QueMasterJishoModel();
                queMasterJishoModel.BussitsuKbn = BussitsuKbn;
                queMasterJishoModel.MitiNo = MitiNo;
                queMasterJishoModel.BussitsuName = BussitsuName;
                return queMasterJishoDataAccess
                    .CheckMasterJishoBussitsuKbnMitiName(queMasterJishoModel);

            }
            finally
            {
                Conn.Close();
            }
        }

        /// <summary>
        /// True only while the item has no dictionary kind, no substance code and no serial number,
        /// the state before SetBussitsuCdAndBussitsuRenban or a dictionary lookup assigns them. Any
        /// one of the three being set gives false.
        /// </summary>
        public bool IsCheckKobetsuJishoAdd(TodokedeModel tm)
        {
            if ((StringUtil.IsEmpty(tm.TodokedeJissekiModel.JishoKbn))
                && (StringUtil.IsEmpty(tm.TodokedeJissekiModel.BussitsuCd))
                && (tm.TodokedeJissekiModel.BussitsuRenban == null))
            {
                return true;
            }
            return false;
        }
        #endregion
    }
}
