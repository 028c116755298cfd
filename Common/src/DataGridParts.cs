using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Collections;

namespace Common
{
    /// <summary>
    /// WPF grid helpers.
    /// </summary>
    public class DataGridParts
    {
        /// <summary>
        /// 显示列（ただし、Boolean）
        /// </summary>
        /// <param name="dataGrid">データグリッドビュー</param>
        /// <param name="columnName">カラム名</param>
        public static void SetOnDataGridCheckBoxColumn(DataGrid dataGrid, string columnName)
        {
        }

        /// <summary>
        /// 隠し列（ただし、Boolean）
        /// </summary>
        /// <param name="dataGrid">データグリッドビュー</param>
        /// <param name="columnName">カラム名</param>
        public static void SetOffDataGridCheckBoxColumn(DataGrid dataGrid, string columnName)
        {
        }

        /// <summary>
        /// 选中的情报をget
        /// </summary>
        /// <param name="dataGridView"></param>
        /// <param name="columnName"></param>
        /// <param name="DialogFlag">画面遷移フラット</param>
        /// <param name="callingForm">自分画面</param>
        /// <param name="param">遷移画面</param>
        /// <param name="flg">get情報フラット</param>
        /// <returns></returns>
        public static ArrayList GetSelectedList(DataGrid dataGridView, string columnName, bool DialogFlag, Window callingForm, string param, params string[] flg)
        {
            ArrayList list = new ArrayList();

            return list;
        }

        /// <summary>
        /// 选中的情报をget
        /// </summary>
        /// <param name="dataGridView"></param>
        /// <param name="columnName"></param>
        /// <param name="DialogFlag"></param>
        /// <param name="callingForm"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public static ArrayList GetSelectedIndexList(DataGrid dataGridView, string columnName, bool DialogFlag, Window callingForm, string param)
        {
            return GetSelectedList(dataGridView, columnName, DialogFlag, callingForm, param, "index");
        }

        /// <summary>
        /// 选中的情报をget
        /// </summary>
        /// <param name="dataGridView"></param>
        /// <param name="columnName"></param>
        /// <returns></returns>
        public static ArrayList GetSelectedList(DataGrid dataGridView, string columnName)
        {
            return GetSelectedList(dataGridView, columnName, false, null, "");
        }

        /// <summary>
        /// ArrayList convert to List
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="list"></param>
        /// <returns></returns>
        public static List<T> ConvertToList<T>(ArrayList list)
        {
            List<T> result = new List<T>();

            // Each element is cast to T, so an element of another type throws
            // InvalidCastException.
            foreach(T item in list)
            {
                result.Add(item);
            }

            return result;
        }
    }
}
