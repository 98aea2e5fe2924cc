using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;


namespace Zalrelio.Windows.Controls
{
    /// <summary>
    /// Formats a DateTimeOffset with a standard or custom format string and parses it back.
    /// </summary>
    [ValueConversion(typeof(DateTimeOffset), typeof(String)), ValueConversion(typeof(DateTimeOffset?), typeof(String))]
    public sealed class DateTimeOffsetToStringConverter : MarkupExtension, IValueConverter
    {
        public String Format { get; set; }
        /// <summary>
        /// A DateTimeOffset equal to this value is shown as unset, and empty text converts back to
        /// it.
        /// </summary>
        public DateTimeOffset? UnsetValue { get; set; }

        public Object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            if(targetType != typeof(System.String) && targetType != typeof(Object))
                return DependencyProperty.UnsetValue;

            // A boxed DateTimeOffset? is either null or a boxed DateTimeOffset.
            if(!(value is DateTimeOffset))
                return DependencyProperty.UnsetValue;

            DateTimeOffset dateTimeOffset = (DateTimeOffset)value;

            // The matching value yields UnsetValue so the binding shows its fallback.
            if(UnsetValue.HasValue && dateTimeOffset == UnsetValue.Value)
                return DependencyProperty.UnsetValue;

            return dateTimeOffset.ToString(Format, culture);
        }

        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            if(targetType != typeof(DateTimeOffset) && targetType != typeof(DateTimeOffset?) && targetType != typeof(Object))
                return DependencyProperty.UnsetValue;

            String strValue = value as String;

            if(strValue == null)
                return DependencyProperty.UnsetValue;

            strValue = strValue.Trim();

            if(strValue == String.Empty)
            {
                // Empty text maps to UnsetValue only for a non-nullable target; a nullable target
                // gets null.
                if(targetType == typeof(DateTimeOffset) && UnsetValue.HasValue)
                    return UnsetValue.Value;
                else if(targetType == typeof(DateTimeOffset?))
                    return null;
                else
                    return DependencyProperty.UnsetValue;
            }

            DateTimeOffset dateTimeOffset;

            if(String.IsNullOrEmpty(Format))
            {
                if(!DateTimeOffset.TryParse(strValue, culture, DateTimeStyles.AssumeLocal, out dateTimeOffset))
                    return DependencyProperty.UnsetValue;
            }
            else if(!DateTimeOffset.TryParseExact(strValue, Format, culture, DateTimeStyles.AssumeLocal, out dateTimeOffset))
                return DependencyProperty.UnsetValue;

            if(targetType == typeof(DateTimeOffset?))
                return (DateTimeOffset?)dateTimeOffset;
            else
                return dateTimeOffset;
        }

        public override Object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
