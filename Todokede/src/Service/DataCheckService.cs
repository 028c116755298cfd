/*
 * Static checks for three identifier strings typed by the user: a CAS number, a gazette number
 * (官報整理番号) and a substance management number. Each check trims its input, and blank input passes
 * with no message. Otherwise it tests the parts in a fixed order: how many pieces the split gives,
 * then each part's length, then its digits, then whether all parts are filled, and for CAS a check
 * digit last. The first failure shows a message box on the given view model through
 * ViewModelManager and returns false, so the message is already on screen when the caller gets
 * false. The methods share no state.
 */
using Common;
using System;
using System.Windows;
using Todokede.Const;
using Todokede.ViewModels;
using Todokede.Models;
using Todokede.DAL;
using Todokede.CSVXML;
using System.Data.OleDb;

namespace Todokede.Service {
    /// <summary>
    /// データのチェックサービスクラス
    /// </summary>
    public class DataCheckService   {        
        /// <summary>
        /// Ｃａｓ番号のチェック
        /// </summary> 
        /// <param name="vm">VM</param>
        /// <param name="casNo">Cas番号</param>
        /// <returns>結果</returns>
        public static bool CheckCasNo(IViewModel vm, string casNo) {
            // Empty or whitespace input is allowed and returns true; a null casNo throws at Trim.
            bool result = false;
            // cnt counts the parts that are non-blank and passed their checks; it later tells "all
            // blank" apart from "partly filled".
            int cnt = 0;
            if (!StringUtil.IsEmpty(casNo.Trim())) {
                // Split on '-' keeps empty entries, so "1319--6" gives three parts with an empty
                // middle, while "1-2-3-4" gives four and fails the next test.
                string[] casNos = casNo.Split('-');

                // Exactly two hyphens are required, e.g. "1319-46-6"; other counts are rejected
                // before parts are read.
                if (casNos.Length != 3) {
                    ViewModelManager.ShowMessage(vm, new MessageBoxViewModel(
                                                                MessageIdConst.W00000B3,
                                                                "CAS番号", @"""1319-46-6"""));
                    return result;
                }

                if (!StringUtil.IsEmpty(casNos[0].Trim())) {
                    // Parts are 1 to 8 digits, 2 digits, and 1 digit; an empty part is skipped
                    // here and caught by the count test.
                    if (casNos[0].Trim().Length > 8) {
                        // Length is tested before digits, so an overlong part such as "123456789"
                        // reports the length limit rather than a digit error.
                        ViewModelManager.ShowMessage(vm, new MessageBoxViewModel(
                                                                    MessageIdConst.E0000011,
                                                                    "CAS番号の第１パートの数字", "8"));
                        return result;
                    } else if (!casNos[0].Trim().IsNum()) {
                        ViewModelManager.ShowMessage(vm, new MessageBoxViewModel(
                                                                    MessageIdConst.E0000006,
                                                                    "CAS番号"));
                        return result;
                    }
                    // Counted only after both tests pass; a failing part returns before reaching
                    // here.
                    cnt += 1;
                }

                if (!StringUtil.IsEmpty(casNos[1].Trim())) {
                    // The second part must be exactly two characters, so "1319-4-6" fails here
                    // with a length message rather than the format message.
                    if (casNos[1].Trim().Length != 2) {
                        ViewModelManager.ShowMessage(vm, new MessageBoxViewModel(
                                                                    MessageIdConst.E0000002,
                                                                    "CAS番号の第２パートの数字", "2"));
                        return result;
                    } else if (!casNos[1].Trim().IsNum()) {
                        ViewModelManager.ShowMessage(vm, new MessageBoxViewModel(
                                                                    MessageIdConst.E0000006,
                                                                    "CAS番号"));
                        return result;
                    }
                    cnt += 1;
                }

                if (!StringUtil.IsEmpty(casNos[2].Trim())) {
                    // Exactly one character, so "1319-46-67" fails here on length.
                    if (casNos[2].Trim().Length != 1) {
                        ViewModelManager.ShowMessage(vm, new MessageBoxViewModel(
                                                                    MessageIdConst.E0000002,
                                                                    "CAS番号の第３パートの数字", "1"));
                        return result;
                    } else if (!casNos[2].Trim().IsNum()) {
                        ViewModelManager.ShowMessage(vm, new MessageBoxViewModel(
                                                                    MessageIdConst.E0000006,
                                                                    "CAS番号"));
                        return result;
                    }
                    cnt += 1;
                }

                // Some but not all parts filled means bad format; cnt 0 means all three are blank.
                if(cnt > 0) {
                    if(cnt != 3) {
                        ViewModelManager.ShowMessage(vm, new MessageBoxViewModel(
                                                                    MessageIdConst.W00000B3,
                                                                    "CAS番号", @"""1319-46-6"""));
                        return result;
                    }
                }

                // The check digit test runs even when all three parts are blank, as with "--".
                if (!casNos[0].Trim().IsRightCASCheckDigit(casNos[1].Trim(), casNos[2].Trim())) {
                    // The parts are trimmed before this call, so spaces around the hyphens, as in
                    // "1319 - 46 - 6", pass the earlier length tests and are checked here as
                    // digits alone.
                    ViewModelManager.ShowMessage(vm, new MessageBoxViewModel(MessageIdConst.W0500002,
                                                            "CAS番号"));
                    return result;
                }
            }

            // Reached for blank input or when every earlier test has passed.
            result = true;
            return result;
        }

     
        /// <summary>
        /// 官報整理番号のチェック
        /// </summary>
        /// <param name="vm">VM</param>
        /// <param name="mitiNo">官報整理番号</param>
        /// <returns>結果</returns>
        public static bool CheckMitiNo(IViewModel vm, string mitiNo) {
            // result stays false on every early return, as in CheckCasNo; the same pattern of
            // length, then digits, then part count applies here.
            bool result = false;
            int cnt = 0;
            if (!StringUtil.IsEmpty(mitiNo.Trim())) {
                // With no hyphen, "1148" splits into one part and is rejected by the count test,
                // not read as two halves.
                string[] mitiNos = mitiNo.Split('-');

                // Exactly one hyphen, as in "1-148": a single-digit class and up to four digits.
                if (mitiNos.Length != 2) {
                    ViewModelManager.ShowMessage(vm, new MessageBoxViewModel(
                                                                MessageIdConst.W00000B3,
                                                                "官報整理番号", @"""1-148"""));
                    return result;

                }

                if (!StringUtil.IsEmpty(mitiNos[0].Trim())) {
                    // The first half must be one character, so "12-148" is rejected with the
                    // length message.
                    if (mitiNos[0].Trim().Length != 1) {
                        ViewModelManager.ShowMessage(vm, new MessageBoxViewModel(
                                                                    MessageIdConst.E0000002,
                                                                    "官報整理番号の前半の数字", "1"));
                        return result;
                    } else if (!mitiNos[0].Trim().IsNum()) {
                        ViewModelManager.ShowMessage(vm, new MessageBoxViewModel(
                                                                    MessageIdConst.E0000006,
                                                                    "官報整理番号"));
                        return result;
                    }
                    cnt += 1;
                }

                if (!StringUtil.IsEmpty(mitiNos[1].Trim())) {
                    // The second half may be one to four characters, so "1-12345" fails while
                    // "1-5" passes.
                    if (mitiNos[1].Trim().Length > 4) {
                        ViewModelManager.ShowMessage(vm, new MessageBoxViewModel(
                                                                    MessageIdConst.E0000011,
                                                                    "官報整理番号の後半の数字", "4"));
                        return result;
                    } else if (!mitiNos[1].Trim().IsNum()) {
                        ViewModelManager.ShowMessage(vm, new MessageBoxViewModel(
                                                                    MessageIdConst.E0000006,
                                                                    "官報整理番号"));
                        return result;
                    }
                    cnt += 1;
                }

                // One filled half and one blank half is rejected; both blank, such as "-", passes.
                if (cnt > 0) {
                    if (cnt != 2) {
                        ViewModelManager.ShowMessage(vm, new MessageBoxViewModel(
                                                                    MessageIdConst.W00000B3,
                                                                    "官報整理番号", @"""1-148"""));
                        return result;
                    }
                }
            }

            // Blank input, "-" and "1-148" all arrive here; unlike the CAS check, no check digit
            // is tested.
            result = true;
            return result;
        }


        /// <summary>
        /// 物質管理番号のチェック
        /// </summary>
        /// <param name="vm">VM</param>
        /// <param name="busssitsuKanriNo">物質管理番号</param>
        /// <returns>結果</returns>
        public static bool CheckBusssitsuKanriNo(IViewModel vm, string busssitsuKanriNo) {
            // A null argument throws at the first Trim, as in the other two checks, before any
            // message can be shown.
            bool result = false;
            // The same condition is tested twice; empty input passes without checks.
            if (!StringUtil.IsEmpty(busssitsuKanriNo.Trim()) && !StringUtil.IsEmpty(busssitsuKanriNo.Trim())) {

                // At most five characters, all digits.
                if (busssitsuKanriNo.Trim().Length > 5) {
                    // Length is counted after Trim, so " 12345 " passes this test while "123456"
                    // fails it.
                    ViewModelManager.ShowMessage(vm, new MessageBoxViewModel(
                                                                MessageIdConst.E0000011,
                                                                "物質管理番号", "5"));
                    return result;
                } else if (!busssitsuKanriNo.Trim().IsNum()) {
                    // Reached only when the trimmed value has five characters or fewer, so "12a"
                    // reports a digit error rather than a length error.
                    ViewModelManager.ShowMessage(vm, new MessageBoxViewModel(
                                                                MessageIdConst.E0000006,
                                                                "物質管理番号"));
                    return result;
                }
            }
            // There is no split and no part count here; one trimmed value within the length limit
            // that passes the digit test is enough.
            result = true;
            return result;
        }
    }
}
