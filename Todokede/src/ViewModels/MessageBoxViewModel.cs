/*
 * Builds the code and text for the message dialog, either from the message catalogue or from an
 * exception.
 */
using System;
using System.Data.OleDb;
using Common;

namespace Todokede.ViewModels
{
    /// <summary>
    /// メッセージダイアログのViewModelクラス
    /// </summary>
    public class MessageBoxViewModel : IViewModel
    {
        /// <summary>
        /// エラーコード
        /// </summary>
        private string _code;
        public string Code => _code;

        /// <summary>
        /// エラーメッセージの置換文字
        /// </summary>
        private string[] _parameter;

        /// <summary>
        /// エラーメッセージ
        /// </summary>
        private string _message;
        public string Message => _message;

        /// <summary>
        /// 例外情報
        /// </summary>
        private Exception _ex;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="code">エラーコード</param>
        public MessageBoxViewModel(string code, params string[] parameter)
        {
            this._code = code;
            this._parameter = parameter;
            // The text comes from the Msg singleton using the code and its replacement parameters.
            this._message = global::Message.Msg.Instance().GetMsg(code, parameter);
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="code">エラーコード</param>
        /// <param name="ex">例外情報</param>
        public MessageBoxViewModel(string code, Exception ex)
        {
            this._ex = ex;
            if (ex is OleDbException)
            {
                // For an OleDbException, the given code is ignored and replaced by ErrorCode in
                // hexadecimal. For example, 255 gives "ff" and -1 gives "ffffffff".
                this._code = Convert.ToString(((OleDbException)ex).ErrorCode, 16);
                this._message = "[DBエラー]： " + global::Message.Msg.Instance().GetMsg("E0000000", ex.Message);
            }
            else
            {
                this._code = code;
                // Other exceptions show their raw message without any catalogue lookup.
                this._message = "[エラー]： " + ex.Message;
            }
        }
    }
}
