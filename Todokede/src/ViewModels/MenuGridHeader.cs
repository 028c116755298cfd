/*
 * Holds one grid column's header state: a title and text-box type as plain properties, plus a text
 * filter, a string dictionary and a selected filter value as dependency properties that bindings
 * can track. Being a DependencyObject, it should only be read and written on the thread that
 * created it.
 */
using System.Collections.Generic;
using System.Windows;
using Todokede.Views.Controls;

namespace Todokede.ViewModels
{
    public class MenuGridHeader : DependencyObject
    {
        /// <summary>
        /// Plain properties raise no change notification, so bindings only see the values present
        /// when they first read them.
        /// </summary>
        public string Title { get; set; }

        public CTextBoxType TextType { get; set; }

        /// <summary>
        /// The empty-string default means the getter returns empty, not null, until something
        /// assigns null.
        /// </summary>
        public static readonly DependencyProperty TextFilterProperty = DependencyProperty.Register( nameof(TextFilter), typeof(string), typeof(MenuGridHeader), new FrameworkPropertyMetadata(string.Empty));
        public string TextFilter
        {
            get
            {
                return (string)GetValue(TextFilterProperty);
            }
            set
            {
                SetValue(TextFilterProperty, value);
            }
        }

        /// <summary>
        /// With null metadata the default is null, so callers must check CombFilterDic before
        /// reading from it.
        /// </summary>
        public static readonly DependencyProperty CombFilterDicProperty = DependencyProperty.Register(nameof(CombFilterDic), typeof(IDictionary<string, string>), typeof(MenuGridHeader), null);
        public IDictionary<string, string> CombFilterDic 
        {
            get
            {
                return (IDictionary<string, string>)GetValue(CombFilterDicProperty);
            }
            set
            {
                SetValue(CombFilterDicProperty, value);
            }
        }


        public static readonly DependencyProperty CombFilterProperty = DependencyProperty.Register(nameof(CombFilter), typeof(string), typeof(MenuGridHeader), new FrameworkPropertyMetadata(string.Empty));
        public string CombFilter
        {
            get
            {
                return (string)GetValue(CombFilterProperty);
            }
            set
            {
                SetValue(CombFilterProperty, value);
            }
        }
    }
}
