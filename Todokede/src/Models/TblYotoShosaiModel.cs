/*
 * Carries one usage-detail master row: the parent usage code, the detail code, a name and a
 * nullable update time. YotoCd shares its name with the code in TblYotoModel, and the pair matches
 * by name the two codes held by TblTodokedeJissekiYotoModel. Every property simply stores and
 * returns, so no link is enforced here.
 */
using System;

namespace Todokede.Models
{
    /// <summary>
    /// PRG_CD：TblYotoShosaiModel
    /// PRG_NM：用途詳細マスタテーブル
    /// CREATE_DATE：2017/12/26
    /// </summary>
    public class TblYotoShosaiModel
    {
        // 用途CD
        private string _YotoCd;
        // 用途詳細CD
        private string _YotoShosaiCd;
        // 名称
        private string _Name;
        // 更新日時
        private DateTime? _UpdDate;

        /// <summary>
        /// 用途CD（プロパティ）
        /// </summary>
        public string YotoCd
        {
            set { _YotoCd = value; }
            get { return _YotoCd; }
        }

        /// <summary>
        /// 用途詳細CD（プロパティ）
        /// </summary>
        public string YotoShosaiCd
        {
            // Stored separately from YotoCd. The same detail code may appear under different usage
            // codes, since nothing here prevents it.
            set { _YotoShosaiCd = value; }
            get { return _YotoShosaiCd; }
        }

        /// <summary>
        /// 名称（プロパティ）
        /// </summary>
        public string Name
        {
            set { _Name = value; }
            get { return _Name; }
        }

        /// <summary>
        /// 更新日時（プロパティ）
        /// </summary>
        public DateTime? UpdDate
        {
            set { _UpdDate = value; }
            get { return _UpdDate; }
        }
    }
}
