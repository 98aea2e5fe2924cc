using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;


namespace Zalrelio.Windows.Controls
{
    /// <summary>
    /// Shows an element for true and collapses it for false; back, only Visible gives true.
    /// </summary>
    [ValueConversion(typeof(Boolean), typeof(Visibility))]
    public sealed class BooleanToVisibilityConverter : MarkupExtension, IValueConverter
    {
        public Object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            // Null or any non-Boolean value collapses the element instead of throwing.
            return value is Boolean && (Boolean)value ? Visibility.Visible : Visibility.Collapsed;
        }

        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            // Hidden, Collapsed and any non-Visibility value all give false.
            return value is Visibility && (Visibility)value == Visibility.Visible;
        }

        /// <summary>
        /// Returning this lets XAML use the converter inline without declaring a resource.
        /// </summary>
        public override Object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
