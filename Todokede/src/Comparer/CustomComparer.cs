using Common;
using System.Collections.Generic;
using Todokede.Models;

namespace Todokede.Comparer
{
    /// <summary>
    /// 「届出済データ印刷」で使用するComparer
    /// </summary>
    public class CustomComparer : IComparer<TodokedeModel>
    {
        public int Compare(TodokedeModel tmX, TodokedeModel tmY)
        {

            //判定用、「物質番号(一般用)」
            if (!StringUtil.IsEmpty(tmX.TodokedeJissekiModel.JishoKbn) && StringUtil.IsEmpty(tmY.TodokedeJissekiModel.JishoKbn))
            {
                return 1;
            }
            else if (StringUtil.IsEmpty(tmX.TodokedeJissekiModel.JishoKbn) && !StringUtil.IsEmpty(tmY.TodokedeJissekiModel.JishoKbn))
            {
                return -1;
            }
            else if (StringUtil.IsEmpty(tmX.TodokedeJissekiModel.JishoKbn) && StringUtil.IsEmpty(tmY.TodokedeJissekiModel.JishoKbn))
            {
                // When both JishoKbn values are empty, the method returns 0 straight away and
                // never looks at BussitsuCd or BussitsuRenban.
                return 0;
            }
            else if (int.Parse(tmX.TodokedeJissekiModel.JishoKbn) > int.Parse(tmY.TodokedeJissekiModel.JishoKbn))
            {
                // Both codes are parsed with int.Parse, so the order is numeric rather than text
                // order; for example, "10" sorts after "9". int.Parse throws if the text is not a
                // valid int. Equal numbers fall through to the BussitsuCd checks.
                return 1;
            }
            else if (int.Parse(tmX.TodokedeJissekiModel.JishoKbn) < int.Parse(tmY.TodokedeJissekiModel.JishoKbn))
            {
                return -1;
            }


            //判定用、「連結コード(一般用)」
            if (!StringUtil.IsEmpty(tmX.TodokedeJissekiModel.BussitsuCd) && StringUtil.IsEmpty(tmY.TodokedeJissekiModel.BussitsuCd))
            {
                return 1;
            }
            else if (StringUtil.IsEmpty(tmX.TodokedeJissekiModel.BussitsuCd) && !StringUtil.IsEmpty(tmY.TodokedeJissekiModel.BussitsuCd))
            {
                return -1;
            }
            else if (StringUtil.IsEmpty(tmX.TodokedeJissekiModel.BussitsuCd) && StringUtil.IsEmpty(tmY.TodokedeJissekiModel.BussitsuCd))
            {
                // When both BussitsuCd values are empty, 0 is returned and BussitsuRenban is not
                // compared.
                return 0;
            }
            else if (int.Parse(tmX.TodokedeJissekiModel.BussitsuCd) > int.Parse(tmY.TodokedeJissekiModel.BussitsuCd))
            {
                return 1;
            }
            else if (int.Parse(tmX.TodokedeJissekiModel.BussitsuCd) < int.Parse(tmY.TodokedeJissekiModel.BussitsuCd))
            {
                return -1;
            }


            // The nullable sequence number follows the same rule: null sorts before any value, two
            // nulls tie, and otherwise the values compare with the lifted > and < operators.
            if (tmX.TodokedeJissekiModel.BussitsuRenban != null && tmY.TodokedeJissekiModel.BussitsuRenban == null)
            {
                return 1;
            }
            else if (tmX.TodokedeJissekiModel.BussitsuRenban == null && tmY.TodokedeJissekiModel.BussitsuRenban != null)
            {
                return -1;
            }
            else if (tmX.TodokedeJissekiModel.BussitsuRenban == null && tmY.TodokedeJissekiModel.BussitsuRenban == null)
            {
                return 0;
            }
            else if (tmX.TodokedeJissekiModel.BussitsuRenban > tmY.TodokedeJissekiModel.BussitsuRenban)
            {
                return 1;
            }
            else if (tmX.TodokedeJissekiModel.BussitsuRenban < tmY.TodokedeJissekiModel.BussitsuRenban)
            {
                return -1;
            }

            // Reached only when all three keys hold equal values.
            return 0;

        }
    }
}
