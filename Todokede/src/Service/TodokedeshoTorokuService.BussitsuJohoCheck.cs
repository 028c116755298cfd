/*
 * Validates the substance fields of one notification record before registration. It adds messages
 * to msg and returns whether the record may be registered. Some checks apply only to certain
 * BussitsuKbn codes and others always run. A failed check puts a message id, and sometimes a field
 * label, into checkItems and passes it to CheckErrAri, whose result is folded into IsOK. The two
 * W02000xx notices are added directly and never change the result. The result of CheckKizonDt is
 * combined in last.
 */
using System;
using System.Linq.Expressions;
using System.Text;
using Common;
using Todokede.Models;
using Todokede.Const;
using Todokede.Properties;

namespace Todokede.Service
{
    public partial class TodokedeshoTorokuService : ServiceBase
    {
        /// <summary>
        /// Runs every check with no early return, so msg can collect several messages in one call.
        /// Returns true only if every CheckErrAri call made here returned false and CheckKizonDt
        /// returned true.
        /// </summary>
        public bool CheckTorokuBussitsuJoho(TodokedeModel element, StringBuilder msg)
        {
            // Shared buffer: slot 0 holds the message id and slot 1 the field label passed to
            // CheckErrAri. It is replaced outright by the arrays that CheckCasNo,
            // CheckExistsMitiNo and CheckKumiawase return.
            string[] checkItems = new string[3];
            bool IsErrorFlg = false;
            // Starts true and can only turn false, because each later update is an AND.
            bool IsOK = true;

            //届出の物質状態区分が「新規」「再構築」の場合
            if (element.TodokedeJissekiModel.BussitsuKbn == "4" || element.TodokedeJissekiModel.BussitsuKbn == "5")
            {
                //化学物質の種類がnullの場合、登録時エラー
                if (StringUtil.IsEmpty(element.TodokedeJissekiModel.BussitsuShurui))
                {
                    checkItems[0] = "E0000001";
                    checkItems[1] = "化学物質の種類及び適用条文";
                    IsErrorFlg = CheckErrAri(element, checkItems, msg);

                    // ANDing keeps an earlier failure in place even when a later check passes.
                    IsOK = IsOK && (!IsErrorFlg);
                }
                //化学物質の種類が指定されているのに、製品種類コードが指定されていない場合、登録時警告
                
                if (element.TodokedeJissekiModel.seihinShuruiList != null && element.TodokedeJissekiModel.seihinShuruiList.Count > 0)
                {
                    // These three substance types expect a product type code. For any other type,
                    // supplying one is an error instead. This block runs only when
                    // seihinShuruiList has at least one entry.
                    if (BussitsuShuruiExt.Value(BussitsuShurui.NitokuJisseki2).Equals(element.TodokedeJissekiModel.BussitsuShurui) ||
                        BussitsuShuruiExt.Value(BussitsuShurui.NitokuYotei2).Equals(element.TodokedeJissekiModel.BussitsuShurui) ||
                        BussitsuShuruiExt.Value(BussitsuShurui.NitokuYotei4).Equals(element.TodokedeJissekiModel.BussitsuShurui))
                    {
                        // Zero and null both count as no product type chosen.
                        if (element.TodokedeJissekiModel.SeihinShurui == 0 || element.TodokedeJissekiModel.SeihinShurui == null)

                        {
                            checkItems[0] = "W0000013";
                            IsErrorFlg = CheckErrAri(element, checkItems, msg);

                            IsOK = IsOK && (!IsErrorFlg);
                        }
                    }
                    else
                    {
                        // Together with the inner null test, E0000039 is raised only when
                        // SeihinShurui is non-null and non-zero. For example, null or 0 gives no
                        // message here, while 3 does.
                        if (element.TodokedeJissekiModel.SeihinShurui != 0)
                        {
                            if (element.TodokedeJissekiModel.SeihinShurui != null)
                            {
                                checkItems[0] = "E0000039";
                                IsErrorFlg = CheckErrAri(element, checkItems, msg);

                                IsOK = IsOK && (!IsErrorFlg);
                            }
                        }
                    }


                }
            }
            
            //届出の物質状態区分が「更新」「変更」の場合
            if (element.TodokedeJissekiModel.BussitsuKbn == "1" || element.TodokedeJissekiModel.BussitsuKbn == "2")
            {
                //KobunshiKagobutsuFlgがnullの場合、登録時エラー
                if (element.TodokedeJissekiModel.KobunshiKagobutsuFlg == null)
                {
                    // Only codes "1" and "2" require KobunshiKagobutsuFlg.
                    checkItems[0] = "E0000001";
                    checkItems[1] = "高分子化合物の該当の有無";
                    IsErrorFlg = CheckErrAri(element, checkItems, msg);

                    IsOK = IsOK && (!IsErrorFlg);
                }
            }

            //JishoKbnがnullの場合、登録時エラー
            if (StringUtil.IsEmpty(element.TodokedeJissekiModel.JishoKbn))
            {
                // Missing JishoKbn, BussitsuCd, BussitsuRenban and BussitsuKbn all produce the
                // same id, E0200010, and none of these four checks sets a label.
                checkItems[0] = "E0200010";
                IsErrorFlg = CheckErrAri(element, checkItems, msg);
                        
                IsOK = IsOK && (!IsErrorFlg);
            }
                    
            //BussitsuCdがnullの場合、登録時エラー
            if (StringUtil.IsEmpty(element.TodokedeJissekiModel.BussitsuCd))
            {
                checkItems[0] = "E0200010";
                IsErrorFlg = CheckErrAri(element, checkItems, msg);
                        
                IsOK = IsOK && (!IsErrorFlg);
            }
                    
            //BussitsuRenbanがnullの場合、登録時エラー
            if (element.TodokedeJissekiModel.BussitsuRenban == null)
            {
                checkItems[0] = "E0200010";
                IsErrorFlg = CheckErrAri(element, checkItems, msg);

                        
                IsOK = IsOK && (!IsErrorFlg);
            }

            //BussitsuKbnがnullの場合、登録時エラー
            if (StringUtil.IsEmpty(element.TodokedeJissekiModel.BussitsuKbn))
            {
                // An empty code matched none of the code-specific branches above, so for such a
                // record only the code-independent checks add messages.
                checkItems[0] = "E0200010";
                IsErrorFlg = CheckErrAri(element, checkItems, msg);
                        
                IsOK = IsOK && (!IsErrorFlg);
            }
            
            //BussitsuKbnが「変更」かつ物質名称がnullの場合、登録時エラー
            if (element.TodokedeJissekiModel.BussitsuKbn == "1")
            {
                // The new substance name is required only for code "1".
                if (StringUtil.IsEmpty(element.TodokedeJissekiModel.BussitsuNameNew))
                {
                    checkItems[0] = "E0000001";
                    checkItems[1] = "物質名称";
                    IsErrorFlg = CheckErrAri(element, checkItems, msg);

                    IsOK = IsOK && (!IsErrorFlg);
                }
            }
            
            //BussitsuNameがnullの場合、登録時エラー
            if (StringUtil.IsEmpty(element.TodokedeJissekiModel.BussitsuName))
            {
                checkItems[0] = "E0000001";
                checkItems[1] = "官報公示名称";
                IsErrorFlg = CheckErrAri(element, checkItems, msg);
                        
                IsOK = IsOK && (!IsErrorFlg);
            }

            //BussitsuNameが全角でない場合、登録時エラー
            if (!StringUtil.IsZenkaku(element.TodokedeJissekiModel.BussitsuName))
            {
                // Runs whether or not the emptiness check above fired, so an empty name goes
                // through both checks.
                checkItems[0] = "E0000005";
                checkItems[1] = "官報公示名称";
                IsErrorFlg = CheckErrAri(element, checkItems, msg);
                        
                IsOK = IsOK && (!IsErrorFlg);
            }

            //CasNoが空ではなく、数字のみでない場合、登録時エラー
            if (!StringUtil.IsEmpty(element.TodokedeJissekiModel.CasNo))
            {
                // CAS numbers use their own digit validator, CasNoIsNum, rather than IsNum.
                if (!StringUtil.CasNoIsNum(element.TodokedeJissekiModel.CasNo))
                {
                    checkItems[0] = "E0000003";
                    checkItems[1] = "CAS番号";
                    IsErrorFlg = CheckErrAri(element, checkItems, msg);
                           
                    IsOK = IsOK && (!IsErrorFlg);
                }
            }

            //MitiNoが空ではなく、数字のみでない場合、登録時エラー
            if (!StringUtil.IsEmpty(element.TodokedeJissekiModel.MitiNo))
            {
                // Like CasNo, an empty MitiNo passes. Only a non-empty value in the wrong form is
                // rejected.
                if (!StringUtil.MitiNoIsNum(element.TodokedeJissekiModel.MitiNo))
                {
                    checkItems[0] = "E0000003";
                    checkItems[1] = "官報整理番号";
                    IsErrorFlg = CheckErrAri(element, checkItems, msg);
                        
                    IsOK = IsOK && (!IsErrorFlg);
                }
            }
                    
            //届出の物質状態区分が「変更」で、かつ、物質管理番号が空ではなく、数字のみでない場合、登録時エラー
            if (element.TodokedeJissekiModel.BussitsuKbn == "1")
            {
                // The original management number is checked only for code "1". Codes "2" to "5"
                // check BussitsuKanriNo below under the same label.
                if (!StringUtil.IsEmpty(element.TodokedeJissekiModel.MotoBussitsuKanriNo))
                {
                    if (!StringUtil.IsNum(element.TodokedeJissekiModel.MotoBussitsuKanriNo))
                    {
                        checkItems[0] = "E0000003";
                        checkItems[1] = "物質管理番号";
                        IsErrorFlg = CheckErrAri(element, checkItems, msg);
                        
                        IsOK = IsOK && (!IsErrorFlg);
                    }
                }
            }

            //届出の物質状態区分が「削除」「再構築」「新規」「更新」の場合
            if (element.TodokedeJissekiModel.BussitsuKbn == "2" || element.TodokedeJissekiModel.BussitsuKbn == "3" || element.TodokedeJissekiModel.BussitsuKbn == "4" || element.TodokedeJissekiModel.BussitsuKbn == "5")
            {
                //届出時：物質管理番号が空ではなく、数字のみでない場合、登録時エラー
                if (!StringUtil.IsEmpty(element.TodokedeJissekiModel.BussitsuKanriNo))
                {
                    if (!StringUtil.IsNum(element.TodokedeJissekiModel.BussitsuKanriNo))
                    {
                        checkItems[0] = "E0000003";
                        checkItems[1] = "物質管理番号";
                        IsErrorFlg = CheckErrAri(element, checkItems, msg);
                        
                        IsOK = IsOK && (!IsErrorFlg);
                    }
                }
            }
            
            //届出の物質状態区分が「削除」「再構築」「新規」の場合
            if (element.TodokedeJissekiModel.BussitsuKbn == "3" || element.TodokedeJissekiModel.BussitsuKbn == "4" || element.TodokedeJissekiModel.BussitsuKbn == "5")
            {
                //CasNo1が空でないならばCheckCasNoを呼び出す
                if (!StringUtil.IsEmpty(element.TodokedeJissekiModel.CasNo1))
                {
                    // CheckCasNo returns a fresh array whose slot 0 is null when the value passes.
                    // Only a non-null slot 0 is forwarded to CheckErrAri.
                    checkItems = CheckCasNo(element.TodokedeJissekiModel.CasNo1, "CAS登録番号(CAS RN)1");
                    if (checkItems[0] != null)
                    {
                        IsErrorFlg = CheckErrAri(element, checkItems, msg);
                        
                        IsOK = IsOK && (!IsErrorFlg);
                    }
                }
                        
                //CasNo2が空でないならばCheckCasNoを呼び出す
                if (!StringUtil.IsEmpty(element.TodokedeJissekiModel.CasNo2))
                {
                    // Same check as CasNo1 with its own label, so messages can tell the three CAS
                    // fields apart.
                    checkItems = CheckCasNo(element.TodokedeJissekiModel.CasNo2, "CAS登録番号(CAS RN)2");
                    if (checkItems[0] != null)
                    {
                        IsErrorFlg = CheckErrAri(element, checkItems, msg);
                        
                        IsOK = IsOK && (!IsErrorFlg);
                    }
                }

                //CasNo3が空でないならばCheckCasNoを呼び出す
                if (!StringUtil.IsEmpty(element.TodokedeJissekiModel.CasNo3))
                {
                    checkItems = CheckCasNo(element.TodokedeJissekiModel.CasNo3, "CAS登録番号(CAS RN)3");
                    if (checkItems[0] != null)
                    {
                        IsErrorFlg = CheckErrAri(element, checkItems, msg);
                        
                        IsOK = IsOK && (!IsErrorFlg);
                    }
                }
            }
                    
            //個別届出が「0」ではない場合
            if (element.TodokedeJissekiModel.KobetsuTodokede != "0")
            {
                //官報整理番号が存在しない場合、登録時警告
                checkItems = CheckExistsMitiNo(element);
                // Runs only when KobetsuTodokede is not "0", which includes a null value. The
                // existence check fills slot 0 only when it finds a problem.
                if (checkItems[0] != null)
                {
                    IsErrorFlg = CheckErrAri(element, checkItems, msg);
                    
                    IsOK = IsOK && (!IsErrorFlg);
                }
            }
            
            //所属事業所名と代表者役職名の組み合わせが適切かどうかチェック
            checkItems = CheckKumiawase(element);
            if (checkItems[0] != null)
            {
                IsErrorFlg = CheckErrAri(element, checkItems, msg);
                        
                IsOK = IsOK && (!IsErrorFlg);
            }

            //登録時エラー対象チェック
            string result = masterJishoTodokedeshoTorokuErrTaishoCheck(element);
            // A result of "1" adds a notice through SetMessageItemById. IsOK is left unchanged, so
            // the notice never blocks registration.
            if ("1".Equals(result))
            {
                this.SetMessageItemById(msg, "W0200021");

                
            }

            //登録時（変更届出、廃止届出）届出不要対象行チェック
            result = masterJishoTodokedeshoTorokuTodokedeFuyoTaishoCheck(null, null, element);
            // Called with two null arguments and the record; like the check above, it only adds a
            // notice.
            if ("1".Equals(result))
            {
                this.SetMessageItemById(msg, "W0200001");
            }

            // CheckKizonDt writes its own messages into msg. Its boolean is ANDed in, so a false
            // here fails the record even if every earlier check passed.
            bool bl = CheckKizonDt(element, msg);
            IsOK &= bl;

            // True means no check reported a blocking error, though msg may still hold warnings.
            return (IsOK);
        }
    }
}
