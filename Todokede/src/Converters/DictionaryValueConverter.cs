/*
 * Looks up display text for a WPF multi-binding. The first bound value is a key string and the
 * second is a string-to-string dictionary, and the entry under that key is returned. A wrong
 * binding count, a null or empty key, a value of another type or a missing key each yield an empty
 * string instead of an exception.
 */
using System;
using System.Collections.Generic;
using System.Windows.Data;

namespace Todokede.Converters {
    /// <summary>
    /// 指示画面で使用するConverter
    /// <para>MultiConverter</para>
    /// </summary>
    public class DictionaryValueConverter : IMultiValueConverter {
        /// <summary>
        /// ディレクトリより変換して返します。
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            // Exactly two bindings are expected, with the key first and the dictionary second.
            if (values.Length != 2) {
                return string.Empty;
            }

            // 指示Index, 指示一覧
            string index = values[0] as string;
            Dictionary<string, string> dic = values[1] as Dictionary<string, string>;
            if(!string.IsNullOrEmpty(index) && dic != null) {
                try {
                    return dic[index];
                }
                catch(KeyNotFoundException) { }
            }

            return string.Empty;
        }

        /// <summary>
        /// サポートしていません。
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture) {
            throw new NotSupportedException();
        }
    }
}
