/*
 * Formats numbers as strings with engineering prefixes and parses such strings back, as a WPF
 * binding converter usable inline in XAML. Convert scales by powers of 1000, or of 1024 with
 * Binary set, and appends the matching prefix; ConvertBack strips a recognised prefix and scales
 * back. Values it cannot handle yield DependencyProperty.UnsetValue instead of an exception.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;


namespace Zalrelio.Windows.Controls
{
    [ValueConversion(typeof(Double), typeof(String)), ValueConversion(typeof(Single), typeof(String)), ValueConversion(typeof(Decimal), typeof(String)), ValueConversion(typeof(Int64), typeof(String)), ValueConversion(typeof(UInt64), typeof(String)), ValueConversion(typeof(Int32), typeof(String)), ValueConversion(typeof(UInt32), typeof(String)), ValueConversion(typeof(Int16), typeof(String)), ValueConversion(typeof(UInt16), typeof(String)), ValueConversion(typeof(SByte), typeof(String)), ValueConversion(typeof(Byte), typeof(String))]
    public sealed class NumberToEngineeringConverter : MarkupExtension, IValueConverter
    {
        /// <summary>
        /// Index n stands for a factor of 1000 to the power n, or 1024 to the power n for binary
        /// large values.
        /// </summary>
        static readonly String[] SuffixesSmall = { String.Empty, "m", "µ", "n", "p", "f", "a", "z", "y" };
        static readonly String[] SuffixesLarge = { String.Empty, "k", "M", "G", "T", "P", "E", "Z", "Y" };
        /// <summary>
        /// When true, large values use powers of 1024 with an uppercase prefix and a trailing "i",
        /// and values below 1 get no prefix.
        /// </summary>
        public Boolean Binary { get; set; }

        public Object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            if(targetType != typeof(System.String) && targetType != typeof(Object))
                return DependencyProperty.UnsetValue;

            Double dValue;

            try
            {
                // Input that ChangeType cannot turn into a double ends in UnsetValue.
                dValue = (Double)System.Convert.ChangeType(value, typeof(Double), culture);
            }
            catch(Exception)
            {
                return DependencyProperty.UnsetValue;
            }

            // 1e27 is 1000 Y, beyond what the largest prefix can bring below 1000.
            if(Math.Abs(dValue) >= 1e27)
                return DependencyProperty.UnsetValue;

            Boolean binary = Binary;
            Int32 index = 0;

            // Decimal mode only: multiply by 1000 per step until the magnitude reaches 1, going no
            // further than "y"; e.g. 0.0047 becomes 4.7, shown as "4.7 m".
            while(!binary && dValue != 0 && Math.Abs(dValue) < 1 && index < SuffixesSmall.Length - 1)
            {
                dValue *= 1000;
                index += 1;
            }

            if(index > 0)
                return String.Format(culture, "{0:G3} {1}", Math.Round(dValue, 3), SuffixesSmall[index]);

            index = 0;

            // Binary values below 1 pass through unchanged. E.g. binary 1572864 divides by 1024
            // twice to 1.5 and prints "1.5 Mi"; decimal 25000 prints "25 k".
            while(Math.Abs(dValue) >= 1000 && index < SuffixesLarge.Length - 1)
            {
                dValue /= binary ? 1024 : 1000;
                index += 1;
            }

            if(index > 0)
                return String.Format(culture, "{0:G3} {1}{2}", Math.Round(dValue, 3), binary ? SuffixesLarge[index].ToUpper() : SuffixesLarge[index], binary ? "i" : String.Empty);
            else
                return String.Format(culture, "{0:G3}", Math.Round(dValue, 3));
        }

        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            String sValue = value as String;

            if(sValue == null)
                return DependencyProperty.UnsetValue;

            sValue = sValue.Trim();
            Boolean binary = Binary;

            // A trailing "i" is rejected unless Binary is set; with Binary it is optional, since
            // values below 1000 are shown without it.
            if(!binary && sValue.EndsWith("i", StringComparison.Ordinal))
                return DependencyProperty.UnsetValue;

            if(binary && sValue.EndsWith("i", StringComparison.Ordinal))
                sValue = sValue.Substring(0, sValue.Length - 1);

            // Binary mode starts at 0, so small prefixes are never matched; otherwise the search
            // runs from "y" downward. Index 0 is the empty suffix, which every string ends with,
            // so it is never tested.
            Int32 index = binary ? 0 : SuffixesSmall.Length - 1;

            while(index > 0 && !sValue.EndsWith(SuffixesSmall[index]))
                index -= 1;

            Object result;

            if(index > 0)
            {
                // Each prefix is one character; dropping it and any space before it turns "4.7 m"
                // into 4.7, which is then divided by 1000.
                sValue = sValue.Substring(0, sValue.Length - 1).TrimEnd();

                try
                {
                    result = System.Convert.ChangeType(Double.Parse(sValue, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, culture) / Math.Pow(1000, index), targetType, culture);
                }
                catch(Exception)
                {
                    result = DependencyProperty.UnsetValue;
                }
            }
            else
            {
                index = SuffixesLarge.Length - 1;

                while(index > 0 && !sValue.EndsWith(binary ? SuffixesLarge[index].ToUpper() : SuffixesLarge[index]))
                    index -= 1;

                if(index > 0)
                {
                    sValue = sValue.Substring(0, sValue.Length - 1).TrimEnd();

                    try
                    {
                        // E.g. binary "1.5 Mi", after losing its "i", matches "M" and yields 1.5 ×
                        // 1024² = 1572864.
                        result = System.Convert.ChangeType(Double.Parse(sValue, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, culture) * Math.Pow(binary ? 1024 : 1000, index), targetType, culture);
                    }
                    catch(Exception)
                    {
                        result = DependencyProperty.UnsetValue;
                    }
                }
                else
                {
                    try
                    {
                        result = System.Convert.ChangeType(Double.Parse(sValue, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, culture), targetType, culture);
                    }
                    catch(Exception)
                    {
                        result = DependencyProperty.UnsetValue;
                    }
                }
            }

            return result;
        }

        #region MarkupExtension Members

        /// <summary>
        /// Returning the instance lets XAML create and configure the converter in place.
        /// </summary>
        public override Object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }

        #endregion
    }
}
