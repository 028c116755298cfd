using Message;
using System;
using System.Data.OleDb;
using System.Windows;

namespace Common
{

    public class MsgUtil
    {

        public static readonly String FORM_TITLE = "";

        #region 非トランザクション用
        public static MessageBoxResult show(String formId, String code, params String[] param)
        {
            String messageText = null;
            if (param.Length > 0)
            {
                messageText = Msg.Instance().GetMsg(code, param);
            }
            else
            {
                messageText = Msg.Instance().GetMsg(code);
            }
            return show(formId, code, messageText);
        }

        public static MessageBoxResult show(String formId, String code, Exception ex)
        {
            // The OLE DB error code is converted to lowercase hex and used as the message code;
            // e.g. -2147217900 becomes "80040e14". Such a string never starts with an uppercase I,
            // W or E, so it always falls to the final branch and shows as an error.
            if (ex is OleDbException)
            {
                //1回目はDBのエラー判定（エラー番号）
                String dbErrorCode = Convert.ToString(((OleDbException)ex).ErrorCode, 16);
                // The exception text is fed into catalogue message E0000000 and then given a
                // DB-error prefix.
                String dbErrMsgText = Msg.Instance().GetMsg("E0000000", new string[] { ex.Message });
                dbErrMsgText = "[DBエラー]： " + dbErrMsgText;
                return show(formId, dbErrorCode, dbErrMsgText);
            }
            // Any other exception keeps the caller's code, so its prefix still picks the icon.
            String messageText = "[エラー]： " + ex.Message;
            return show(formId, code, messageText);
        }

        private static MessageBoxResult show(String formId, String code, String msg)
        {
            MessageBoxResult result = MessageBoxResult.None;
            if (code.StartsWith("I"))
            {
                MessageBox.Show(msg, FORM_TITLE, MessageBoxButton.OK, MessageBoxImage.Information);                
            }
            else if (code.StartsWith("W"))
            {
                // The fourth character marks a confirmation; e.g. "W001…" asks Yes/No with No as
                // the default button, and a code shorter than four characters throws here.
                if (code.Substring(3, 1) == "1")
                {
                    result = MessageBox.Show(msg, FORM_TITLE, MessageBoxButton.YesNo, MessageBoxImage.Warning,MessageBoxResult.No);
                }
                else
                {
                    MessageBox.Show(msg, FORM_TITLE, MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
            else if (code.StartsWith("E"))
            {
                MessageBox.Show(msg,FORM_TITLE,MessageBoxButton.OK, MessageBoxImage.Error);
            }
            else
            {
                MessageBox.Show(msg, FORM_TITLE, MessageBoxButton.OK, MessageBoxImage.Error); 
            }
                // Returns None for every case except the Yes/No warning.
                return result;
        }
        #endregion 非トランザクション用

        #region トランザクション用
        public static MessageBoxResult show2(Window owner, String code, params String[] param)
        {
            String messageText = null;
            if (param.Length > 0)
            {
                messageText = Msg.Instance().GetMsg(code, param);
            }
            else
            {
                messageText = Msg.Instance().GetMsg(code);
            }
            return show2(owner, code, messageText);
        }

        public static MessageBoxResult show2(Window owner, String code, Exception ex)
        {
            if (ex is OleDbException)
            {
                //1回目はDBのエラー判定（エラー番号）
                String dbErrorCode = Convert.ToString(((OleDbException)ex).ErrorCode, 16);
                String dbErrMsgText = Msg.Instance().GetMsg("E0000000", new string[] { ex.Message });
                dbErrMsgText = "[DBエラー]： " + dbErrMsgText;
                return show2(owner, dbErrorCode, dbErrMsgText);
            }
            String messageText = "[エラー]： " + ex.Message;
            return show2(owner, code, messageText);
        }

        private static MessageBoxResult show2(Window owner, String code, String msg)
        {
            MessageBoxResult result = MessageBoxResult.None;

            // Activating the owner and making it Topmost keeps it, and the owned box, above other
            // windows while the message shows; Topmost is reset once the box closes.
            if(owner!=null)
            {
                owner.Activate();
                owner.Topmost=true;
            }
            if (code.StartsWith("I"))
            {
                MessageBox.Show(owner, msg, FORM_TITLE, MessageBoxButton.OK, MessageBoxImage.Information);
            }
            else if (code.StartsWith("W"))
            {
                // Same fourth-character rule as show: "1" gives a Yes/No prompt defaulting to No.
                if (code.Substring(3, 1) == "1")
                {
                    result = MessageBox.Show(owner, msg, FORM_TITLE, MessageBoxButton.YesNo, MessageBoxImage.Warning,MessageBoxResult.No);
                }
                else
                {
                    MessageBox.Show(owner, msg, FORM_TITLE, MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
            else if (code.StartsWith("E"))
            {
                MessageBox.Show(owner, msg, FORM_TITLE, MessageBoxButton.OK, MessageBoxImage.Error);
            }
            else
            {
                MessageBox.Show(owner, msg, FORM_TITLE, MessageBoxButton.OK, MessageBoxImage.Error);
            }

            // Topmost is cleared only after the box has closed, so the owner returns to normal
            // stacking.
            if (owner != null)
            {
                owner.Topmost = false;
            }
            return result;
        }

        #endregion トランザクション用

        /// <summary>
        /// エラーメッセージ戻り値割り当て
        /// </summary>
        /// <param name="errCd">エラーコード</param>
        /// <returns></returns>
        public static string CheckErrOrWarning(string[] errCd)
        {
            // Result values: the kind of the first code and the number of codes pick one of these
            // five strings.
            string errW = "0";      //警告（メッセージ１つのみ）
            string errW2 = "1";     //警告（メッセージ２つ）
            string errE = "2";      //エラー（メッセージ１つのみ）
            string errE2 = "3";     //エラー（メッセージ２つ）
            string errE3 = "4";     //エラー（メッセージ３つ）
            string res = "";

            // Only the first code's prefix is checked; e.g. {"E01","W02"} has an E first and
            // length 2, so the result is "3".
            if (errCd[0].StartsWith("E"))
            {
                if (errCd.Length == 1)
                {
                    res = errE;
                }
                else if (errCd.Length == 2)
                {
                    res = errE2;
                }
                else if (errCd.Length == 3)
                {
                    res = errE3;
                }
            }
            else if (errCd[0].StartsWith("W"))
            {
                if (errCd.Length == 1)
                {
                    res = errW;
                }
                else if (errCd.Length == 2)
                {
                    res = errW2;
                }
            }

            // Returns "" when the first code starts with neither E nor W, or when there are more
            // codes than its branch handles (over 3 errors, over 2 warnings).
            return res;
        }
    }
}
