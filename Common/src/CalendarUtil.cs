/*
 * Maps dates and year strings onto a fixed list of fiscal years from 2019 through 2029, and
 * formats nullable dates as hyphen-separated text. Both GetNendo overloads fall back to the first
 * list entry whenever the year they work out is not in the list.
 */
using System;
using System.Collections.Generic;

namespace Common {
    public class CalendarUtil {
        /// <summary>
        /// 年度リスト
        /// </summary>
        public static readonly IList<String> NendList = new List<String> {
            "2019",
            "2020",
            "2021",
            "2022",
            "2023",
            "2024",
            "2025",
            "2026",
            "2027",
            "2028",
            "2029"
        };

        /// <summary>
        /// 年度取得
        /// </summary>
        /// <param name="datetime">日付</param>
        /// <returns>年</returns>
        public static string GetNendo(DateTime datetime) {
            // Going back three months makes January to March count toward the previous year:
            // 2021-02-15 becomes 2020-11-15 and yields "2020", while 2021-04-01 yields "2021".
            string nendo = datetime.AddMonths(-3).ToString("yyyy");

            // 存在しない場合、リストの先頭の年度を返す
            if (!NendList.Contains(nendo)) {
                // A date beyond the list, such as 2031-05-01 giving "2031", falls back to "2019".
                nendo = NendList[0];
            }
            return nendo;
        }

        /// <summary>
        /// 年度判断
        /// </summary>
        /// <param name="nendo">年度</param>
        /// <returns>年度</returns>
        public static string GetNendo(string nendo) {
            // 存在しない場合、リストの先頭の年度を返す
            if (!NendList.Contains(nendo)) {
                // Null or an unlisted string such as "2030" is replaced by the first entry.
                nendo = NendList[0];
            }
            return nendo;
        }

        /// <summary>
        /// DatetimeをString型に
        /// </summary>
        /// <param name="ValueDateTime">日付</param>
        /// <returns>日付</returns>
        public static string StringDateTime(DateTime? ValueDateTime) {
            // Stays null when no date is given; otherwise the slashes written by the format are
            // swapped for hyphens, so 2020-03-05 becomes "2020-03-05".
            string DateStrItem = null;
            if (ValueDateTime.HasValue) {
                // 引渡された値がnull以外の場合
                DateStrItem = ValueDateTime.Value.ToString("yyyy/MM/dd");
                DateStrItem = DateStrItem.Replace("/", "-");
            }
            return DateStrItem;
        }
    }
}
