/*
 * Orders QueKobetsuJishoModel items by BussitsuCd using StringUtil.Compare. When the codes tie, it
 * compares BussitsuRenban with NumberUtil.Compare, reading a null sequence number as 0.
 */
using Common;
using System.Collections.Generic;
using Todokede.Models;

namespace Todokede.Comparer
{
    /// <summary>
    /// 個別事由取込で使用するComparer
    /// </summary>
    public class KobetsuJishoComparer : IComparer<QueKobetsuJishoModel>
    {
        public int Compare(QueKobetsuJishoModel jishoX, QueKobetsuJishoModel jishoY)
        {
            //物質コード
            int ret = StringUtil.Compare(jishoX.BussitsuCd, jishoY.BussitsuCd);
            if (ret != 0)
            {
                return ret;
            }

            //物質連番
            long intBussitsuRenbanX = 0;
            long intBussitsuRenbanY = 0;

            // Because null becomes 0, an item with no sequence number ties with one whose number
            // is 0.
            if (jishoX.BussitsuRenban != null)
            {
                intBussitsuRenbanX = (long)jishoX.BussitsuRenban;
            }
            if (jishoY.BussitsuRenban != null)
            {
                intBussitsuRenbanY = (long)jishoY.BussitsuRenban;
            }

            ret = NumberUtil.Compare(intBussitsuRenbanX, intBussitsuRenbanY);
            if (ret != 0)
            {
                return ret;
            }

            return 0;
        }
    }
}
