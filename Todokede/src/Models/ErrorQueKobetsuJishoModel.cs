/*
 * Extends a QueKobetsuJishoModel row with error data: a single error string behind ErrorStr1, a
 * list of error strings that starts empty, and the raw input values as a string array.
 */
using System.Collections.Generic;

namespace Todokede.Models
{
    /// <summary>
    /// エラー情報モデル
    /// </summary>
    public class ErrorQueKobetsuJishoModel : QueKobetsuJishoModel
    {
        private string ErrorStr;
        /// <summary>
        /// エラー情報
        /// </summary>
        public string ErrorStr1 
        {
            get
            {
                return this.ErrorStr;
            }
            set
            {
                this.ErrorStr = value;
            }
        }

        /// <summary>
        /// エラー情報
        /// </summary>
        public List<string> ErrorList = new List<string>();

        /// <summary>
        /// 入力データ
        /// </summary>
        public string[] InputData;
	
    }
}
