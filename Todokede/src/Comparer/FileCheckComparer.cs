using Common;
using System.Collections.Generic;
using Todokede.Models;

namespace Todokede.Comparer
{
    /// <summary>
    /// 添付書類チェック
    /// </summary>
    public class FileCheckComparer : IComparer<TodokedeModel>
    {
        public int Compare(TodokedeModel tmX, TodokedeModel tmY)
        {

            //判定用、「工番」
            if (!StringUtil.IsEmpty(tmX.TodokedeJissekiModel.Koban) && StringUtil.IsEmpty(tmY.TodokedeJissekiModel.Koban))
            {
                return 1;
            }
            else if (StringUtil.IsEmpty(tmX.TodokedeJissekiModel.Koban) && !StringUtil.IsEmpty(tmY.TodokedeJissekiModel.Koban))
            {
                return -1;
            }
            else if (StringUtil.IsEmpty(tmX.TodokedeJissekiModel.Koban) && StringUtil.IsEmpty(tmY.TodokedeJissekiModel.Koban))
            {
                return 0;
            }
            else if (int.Parse(tmX.TodokedeJissekiModel.Koban) > int.Parse(tmY.TodokedeJissekiModel.Koban))
            {
                // int.Parse makes this a numeric order, so "100" sorts after "20". It throws on
                // text that is not a valid int.
                return 1;
            }
            else if (int.Parse(tmX.TodokedeJissekiModel.Koban) < int.Parse(tmY.TodokedeJissekiModel.Koban))
            {
                return -1;
            }

            return 0;

        }
    }
}
