/*
 * Maps a DeviceType to its picture for XAML bindings, and works as a markup extension that returns
 * itself. On the first Convert call, images are loaded from application resources into a static
 * table shared by all instances. Many device types share one image object. Values that are not a
 * DeviceType, or are missing from the table, get a question-mark image. Conversion works in one
 * direction only.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL
{
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "False positive")]
	[ValueConversion(typeof (DeviceType), typeof (ImageSource))]
	public sealed class DeviceTypeToTypeImageSourceConverter : MarkupExtension, IValueConverter
	{
		/// <summary>
		/// Assigned before _imageSources, so once the table is visible the default image is ready
		/// too.
		/// </summary>
		private static ImageSource _defaultImageSource;
		/// <summary>
		/// Published only after it is fully filled, so a non-null table means every mapping is
		/// present.
		/// </summary>
		private static Dictionary<DeviceType, ImageSource> _imageSources;

		/// <summary>
		/// EndInit sits in finally so initialization is always closed, even if setting UriSource
		/// throws.
		/// </summary>
		private static ImageSource CreateImageSource(Uri uriSource)
		{
			var bitmapImage = new BitmapImage();
			bitmapImage.BeginInit();
			try
			{
				bitmapImage.UriSource = uriSource;
			}
			finally
			{
				bitmapImage.EndInit();
			}
			return bitmapImage;
		}

		/// <inheritdoc />
		public override Object ProvideValue(IServiceProvider serviceProvider)
		{
			return this;
		}

		/// <inheritdoc />
		public Object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
		{
			// Built lazily on the first conversion, after the application's resources are
			// available for pack URIs.
			if (_imageSources == null)
			{
				var imageSources = new Dictionary<DeviceType, ImageSource>();
				imageSources[DeviceType.SingleLine] = CreateImageSource(new Uri("pack://application:,,,/Graphics/SingleLine.tif"));
				imageSources[DeviceType.EcoPlus] = CreateImageSource(new Uri("pack://application:,,,/Graphics/EcoPlus.tif"));
				imageSources[DeviceType.Oilmaster2] = CreateImageSource(new Uri("pack://application:,,,/Graphics/Oilmaster.tif"));
				// Entries reuse the same ImageSource object rather than loading the file again.
				imageSources[DeviceType.Oilmaster3] = imageSources[DeviceType.Oilmaster2];
				imageSources[DeviceType.GreenCan] = imageSources[DeviceType.Oilmaster2];
				imageSources[DeviceType.Twin3] = CreateImageSource(new Uri("pack://application:,,,/Graphics/Twin.tif"));
				imageSources[DeviceType.Twin3CANopen] = imageSources[DeviceType.Twin3];
				imageSources[DeviceType.Twin3JDADT] = imageSources[DeviceType.Twin3];
				imageSources[DeviceType.Twin3Renvevio] = imageSources[DeviceType.Twin3];
				imageSources[DeviceType.CANBusElectricPump] = imageSources[DeviceType.Twin3];
				imageSources[DeviceType.Gpa] = imageSources[DeviceType.Twin3];
				imageSources[DeviceType.OnePlus] = imageSources[DeviceType.Twin3];
				imageSources[DeviceType.OnePlus2] = imageSources[DeviceType.Twin3];
				imageSources[DeviceType.OnePlusLL] = imageSources[DeviceType.Twin3];
				// Must come after OnePlus is set, or the lookup throws
				// KeyNotFoundException.
				imageSources[DeviceType.TriPlus3] = imageSources[DeviceType.OnePlus];
				imageSources[DeviceType.TriPlus3Industrial] = imageSources[DeviceType.TriPlus3];
				imageSources[DeviceType.TriPlus3J1939500kbps] = imageSources[DeviceType.TriPlus3];
				_defaultImageSource = CreateImageSource(new Uri("pack://application:,,,/Graphics/QuestionMark.tif"));

				// The table is built in a local and stored only at the end, so a failure part-way
				// leaves the cache null and the next call retries.
				_imageSources = imageSources;
			}
			ImageSource imageSource;
			// A boxed int, null, or a DeviceType with no entry all fall back to the question-mark
			// image.
			if (!(value is DeviceType) || !_imageSources.TryGetValue((DeviceType) value, out imageSource)) imageSource = _defaultImageSource;
			return imageSource;
		}

		/// <inheritdoc />
		public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
