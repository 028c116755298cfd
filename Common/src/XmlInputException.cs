/*
 * Exception for XML input errors, carrying a message ID and an optional parameter. Constructors
 * taking MsgId do not set the base Message, so handlers use MsgId and Param, while the
 * message-and-innerException constructor leaves those two properties null.
 */
using System;

namespace Common
{
    /// <summary>
    /// XMLファイル入力エラーメッセージを保持する.
    /// </summary>
    public class XmlInputException : ApplicationException
    {
        private string _MsgId;

        private string _Param;

        public string MsgId
        {
            get { return _MsgId; } set { _MsgId=value; }
        }

        public string Param
        {
            get { return _Param; }
            set { _Param = value; }
        }

        public XmlInputException()
        {
        }

        public XmlInputException(string MsgId)
        {
            this.MsgId = MsgId;
        }

        public XmlInputException(string MsgId,String param)
        {
            this.MsgId = MsgId;
            this.Param = param;
        }

        public XmlInputException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
