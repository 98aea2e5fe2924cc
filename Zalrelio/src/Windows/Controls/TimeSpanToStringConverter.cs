using System;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;


namespace Zalrelio.Windows.Controls
{
    /// <summary>
    /// Formats a TimeSpan with a custom format string and parses it back; two formats allow a
    /// leading part wider than a field.
    /// </summary>
    [ValueConversion(typeof(TimeSpan), typeof(String)), ValueConversion(typeof(TimeSpan?), typeof(String))]
    public sealed class TimeSpanToStringConverter : MarkupExtension, IValueConverter
    {
        static readonly Regex RegexMinutes = new Regex(@"^(?<minutes>-?\d+):(?<seconds>\d{2})$", RegexOptions.Compiled);
        static readonly Regex RegexHours = new Regex(@"^(?<hours>-?\d+):(?<minutes>\d{2}):(?<seconds>\d{2})$", RegexOptions.Compiled);

        public String Format { get; set; }
        /// <summary>
        /// A TimeSpan equal to this value is shown as unset, and empty text converts back to it.
        /// </summary>
        public TimeSpan? UnsetValue { get; set; }

        public Object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            if(targetType != typeof(System.String) && targetType != typeof(Object))
                return DependencyProperty.UnsetValue;

            TimeSpan timeSpan;

            if(value is TimeSpan)
                timeSpan = (TimeSpan)value;
            else if(value is TimeSpan? && ((TimeSpan?)value).HasValue)
            {
                timeSpan = ((TimeSpan?)value).Value;
            }
            else
                return DependencyProperty.UnsetValue;

            // The matching value yields UnsetValue so the binding shows its fallback.
            if(UnsetValue.HasValue && timeSpan == UnsetValue.Value)
                return DependencyProperty.UnsetValue;

            String format = Format;

            if(!String.IsNullOrEmpty(format))
                format = format.Replace("\\:", "':'");

            if(format == "mmm':'ss")
            {
                // Minutes are the whole total, so 90:05 stays 90 rather than 1:30:05; the sign is
                // written by hand since the "ss" format drops it.
                return String.Format(culture, timeSpan < TimeSpan.Zero ? "-{0:D}:{1:ss}" : "{0:D}:{1:ss}", Math.Abs((Int32)timeSpan.TotalMinutes), timeSpan);
            }
            else if(format == "hhh':'mm':'ss")
            {
                // Same as above with total hours, so 30 hours shows as "30:00:00".
                return String.Format(culture, timeSpan < TimeSpan.Zero ? "-{0:D}:{1:mm}:{1:ss}" : "{0:D}:{1:mm}:{1:ss}", Math.Abs((Int32)timeSpan.TotalHours), timeSpan);
            }
            else
            {
                return timeSpan.ToString(format, culture);
            }
        }

        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            if(targetType != typeof(TimeSpan) && targetType != typeof(TimeSpan?) && targetType != typeof(Object))
                return DependencyProperty.UnsetValue;

            String strValue = value as String;

            if(strValue == null)
                return DependencyProperty.UnsetValue;

            strValue = strValue.Trim();

            if(strValue == String.Empty)
            {
                // Empty text maps to UnsetValue only for a non-nullable target; a nullable target
                // gets null.
                if(targetType == typeof(TimeSpan) && UnsetValue.HasValue)
                    return UnsetValue.Value;
                else if(targetType == typeof(TimeSpan?))
                    return null;
                else
                    return DependencyProperty.UnsetValue;
            }

            String format = Format;
            TimeSpan timeSpan;

            try
            {
                if(String.IsNullOrEmpty(format))
                {
                    timeSpan = TimeSpan.Parse(strValue, culture);
                }
                else
                {
                    format = format.Replace("\\:", "':'");

                    if(format == "mmm':'ss")
                    {
                        Match match = RegexMinutes.Match(strValue);

                        if(!match.Groups["minutes"].Success || !match.Groups["seconds"].Success)
                            return DependencyProperty.UnsetValue;

                        // A leading minus applies to the whole value, seconds included.
                        timeSpan = new TimeSpan(0, Math.Abs(Int32.Parse(match.Groups["minutes"].Value, culture)), Int32.Parse(match.Groups["seconds"].Value, culture));
                        if(match.Groups["minutes"].Value.StartsWith("-", StringComparison.Ordinal))
                            timeSpan = timeSpan.Negate();
                    }
                    else if(format == "hhh':'mm':'ss")
                    {
                        Match match = RegexHours.Match(strValue);

                        if(!match.Groups["hours"].Success || !match.Groups["minutes"].Success || !match.Groups["seconds"].Success)
                            return DependencyProperty.UnsetValue;

                        timeSpan = new TimeSpan(Math.Abs(Int32.Parse(match.Groups["hours"].Value, culture)), Int32.Parse(match.Groups["minutes"].Value, culture), Int32.Parse(match.Groups["seconds"].Value, culture));
                        if(match.Groups["hours"].Value.StartsWith("-", StringComparison.Ordinal))
                            timeSpan = timeSpan.Negate();
                    }
                    else
                    {
                        timeSpan = TimeSpan.ParseExact(strValue, format, culture);
                    }
                }
            }
            catch
            {
                return DependencyProperty.UnsetValue;
            }

            if(targetType == typeof(TimeSpan?))
                return (TimeSpan?)timeSpan;
            else
                return timeSpan;
        }

        public override Object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
