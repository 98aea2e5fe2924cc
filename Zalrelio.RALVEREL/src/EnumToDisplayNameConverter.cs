/*
 * Turns enum values into localized text. Each member name is looked up in resources under "Enum_"
 * + type name + member name. Flag combinations are split, translated one by one and joined again.
 * DeviceTypeToDisplayNameConverter builds on this Convert.
 */
using System;
using System.Globalization;
using System.Text;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using Zalrelio.RALVEREL.Properties;

namespace Zalrelio.RALVEREL
{
	[ValueConversion(typeof(Enum), typeof(String))]
	public class EnumToDisplayNameConverter : MarkupExtension, IValueConverter
	{
		/// <inheritdoc />
		public override Object ProvideValue(IServiceProvider serviceProvider)
		{
			return this;
		}

		/// <inheritdoc />
		public virtual Object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
		{
			try
			{
				var type = value.GetType();
				// Flags values print as "A, B", so each part is looked up separately. For example,
				// enum Color with "Red, Blue" uses the keys Enum_ColorRed and Enum_ColorBlue.
				var texts = value.ToString().Split(new[] {", "}, StringSplitOptions.RemoveEmptyEntries);
				if (texts.Length == 0) return String.Empty;
				var sb = new StringBuilder();
				foreach (var text in texts)
				{
					var valueText = Resources.ResourceManager.GetString($"Enum_{type.Name}{text}");
					if (valueText != null)
					{
						sb.Append(valueText);
					}
					else
					{
						// A missing resource shows the raw member name in brackets, such as
						// "[Red]".
						sb.Append('[');
						sb.Append(text);
						sb.Append(']');
					}
					sb.Append(", ");
				}
				// Removes the ", " added after the last part.
				if (sb.Length >= 2) sb.Length -= 2;
				return sb.ToString();
			}
			catch
			{
				// A null value throws at GetType and lands here, so the binding uses its fallback
				// value.
				return DependencyProperty.UnsetValue;
			}
		}

		/// <inheritdoc />
		public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
