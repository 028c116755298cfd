
/*
 * Pairs a regional code with its name through two plain string properties, with no update
 * timestamp, unlike the other master models here.
 */
namespace Todokede.Models
{
    /// <summary>
    /// PRG_CD：TblTodofukenChiikiCdModel
    /// PRG_NM：都道府県地域マスタテーブル
    /// CREATE_DATE：2017/12/26
    /// </summary>
    public class TblTodofukenChiikiCdModel
    {
        // 都道府県地域CD
        private string _TodofukenChiikiCd;
        // 名称
        private string _Name;

        /// <summary>
        /// 都道府県地域CD（プロパティ）
        /// </summary>
        public string TodofukenChiikiCd
        {
            // Kept as a string, so values match by exact text, case and leading zeros included.
            set { _TodofukenChiikiCd = value; }
            get { return _TodofukenChiikiCd; }
        }

        /// <summary>
        /// 名称（プロパティ）
        /// </summary>
        public string Name
        {
            set { _Name = value; }
            get { return _Name; }
        }
    }
}
