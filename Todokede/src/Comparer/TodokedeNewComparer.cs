/*
 * Orders QueMasterKobetsuJishoModel items by three keys. First comes BussitsuCd, then BussitsuKbn
 * in reversed order, then BussitsuRenban with null read as 0.
 */
using Common;
using System.Collections.Generic;
using Todokede.Models;

namespace Todokede.Comparer
{
    /// <summary>
    /// 物質重複チェックで使用するComparer
    /// </summary>
    public class TodokedeNewComparer : IComparer<QueMasterKobetsuJishoModel>
    {
        public int Compare(QueMasterKobetsuJishoModel jishoX, QueMasterKobetsuJishoModel jishoY)
        {

            //物質コード
            int ret = StringUtil.Compare(jishoX.BussitsuCd ,jishoY.BussitsuCd);
            if (ret != 0)
            {
                return ret;
            }

            // 物質区分
            ret = StringUtil.Compare(jishoY.BussitsuKbn, jishoX.BussitsuKbn);
            // The BussitsuKbn call above passes Y before X. That reverses the order
            // StringUtil.Compare gives, so this key sorts opposite to BussitsuCd and
            // BussitsuRenban.
            if (ret != 0)
            {
                return ret;
            }

            //物質連番
            long intBussitsuRenbanX = 0;
            long intBussitsuRenbanY = 0;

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
