/*
 * Maps an enum property to the checked state of a radio button, one button per member. The
 * converter parameter holds the name of the member that each button stands for.
 */
using System;
using System.Windows.Data;

namespace Todokede.Converters {
    /// <summary>
    /// enumとbool値を変換するクラス
    /// </summary>
    public class EnumToBooleanConverter : IValueConverter {
        /// <summary>
        /// enumの値とパラメータから、RadioButton.IsCheckedにバインドしているbool値を返します。
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            string parameterString = parameter as string;
            // The parameter must be a member name, or Enum.Parse throws. For a value B, parameter
            // "B" gives true and "A" gives false. A non-string parameter or an undefined value
            // gives UnsetValue.
            return
                (parameterString == null || Enum.IsDefined(value.GetType(), value) == false)
                ? global::System.Windows.DependencyProperty.UnsetValue
                : Enum.Parse(value.GetType(), parameterString).Equals(value);
        }

        /// <summary>
        /// RadioButton.IsCheckedにバインドしたbool値とパラメータから、 enumの値であるかを返します。
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            string parameterString = parameter as string;
            // Only a true state is turned back into the member named by the parameter, parsed as
            // targetType. False, null or a missing parameter give UnsetValue instead of a member.
            return
                (parameterString == null)
                ? global::System.Windows.DependencyProperty.UnsetValue
                : (true.Equals(value)) ? Enum.Parse(targetType, parameterString)
                                       : global::System.Windows.DependencyProperty.UnsetValue;
        }
    }
}
