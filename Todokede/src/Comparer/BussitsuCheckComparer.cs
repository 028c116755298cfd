using Common;
using System.Collections.Generic;
using Todokede.Models;

namespace Todokede.Comparer
{
    /// <summary>
    /// 物質重複チェックで使用するComparer
    /// </summary>
    public class BussitsuCheckComparer : IComparer<TodokedeModel>
    {
        public int Compare(TodokedeModel tmX, TodokedeModel tmY)
        {

            //事業所別届出・一括管理用
            int ret = StringUtil.Compare(tmX.TodokedeJissekiModel.JishoKbn, tmY.TodokedeJissekiModel.JishoKbn);
            if (ret != 0)
            {
                return ret;
            }

            //連結物質コード
            ret = StringUtil.Compare(tmX.TodokedeJissekiModel.BussitsuCd, tmY.TodokedeJissekiModel.BussitsuCd);
            if (ret != 0)
            {
                return ret;
            }

            //物質連番
            long intBussitsuRenbanX = 0;
            long intBussitsuRenbanY = 0;

            // A null BussitsuRenban is read as 0, so null and 0 tie here. For example, if X is
            // null and Y is 0, both become 0 and the comparison moves on to BussitsuKbn.
            if (tmX.TodokedeJissekiModel.BussitsuRenban != null)
            {
                intBussitsuRenbanX = (long)tmX.TodokedeJissekiModel.BussitsuRenban;
            }
            if (tmY.TodokedeJissekiModel.BussitsuRenban != null)
            {
                intBussitsuRenbanY = (long)tmY.TodokedeJissekiModel.BussitsuRenban;
            }

            ret = NumberUtil.Compare(intBussitsuRenbanX, intBussitsuRenbanY);
            if (ret != 0)
            {
                return ret;
            }


            //物質区分
            ret = StringUtil.Compare(tmX.TodokedeJissekiModel.BussitsuKbn, tmY.TodokedeJissekiModel.BussitsuKbn);
            if (ret != 0)
            {
                return ret;
            }

            //CAS番号
            ret = StringUtil.Compare(tmX.TodokedeJissekiModel.CasNo, tmY.TodokedeJissekiModel.CasNo);
            if (ret != 0)
            {
                return ret;
            }

            //みなし判定用番号
            ret = StringUtil.Compare(tmX.TodokedeJissekiModel.MitiNo, tmY.TodokedeJissekiModel.MitiNo);
            if (ret != 0)
            {
                return ret;
            }

            //物質名称
            ret = StringUtil.Compare(tmX.TodokedeJissekiModel.BussitsuName, tmY.TodokedeJissekiModel.BussitsuName);
            if (ret != 0)
            {
                return ret;
            }

            // Reached only when all seven keys compare equal.
            return 0;

        }
    }
}
