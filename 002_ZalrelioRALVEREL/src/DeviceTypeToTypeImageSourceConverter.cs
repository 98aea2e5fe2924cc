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
		private static ImageSource _defaultImageSource;
		private static Dictionary<DeviceType, ImageSource> _imageSources;

		/// <summary>
		/// BeginInit and EndInit make the bitmap load once with its URI set; EndInit runs even if
		/// setting the URI throws.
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
			// The table is built on first use and published only when complete; all converter
			// instances share it.
			if (_imageSources == null)
			{
				var imageSources = new Dictionary<DeviceType, ImageSource>();
				imageSources[DeviceType.Lockable] = CreateImageSource(new Uri("pack://application:,,,/Graphics/SingleLine.tif"));
				imageSources[DeviceType.LockableTransponder] = CreateImageSource(new Uri("pack://application:,,,/Graphics/EcoPlus.tif"));
				imageSources[DeviceType.LockableExtensionOptical_Hardware] = CreateImageSource(new Uri("pack://application:,,,/Graphics/Oilmaster.tif"));
				// Variants share one ImageSource instance rather than loading the same picture
				// again.
				imageSources[DeviceType.LockableExtensionOptical_Software] = imageSources[DeviceType.LockableExtensionOptical_Hardware];
				imageSources[DeviceType.LockableExtensionOptical_Secure] = imageSources[DeviceType.LockableExtensionOptical_Hardware];
				imageSources[DeviceType.LockableExtensionCharging] = CreateImageSource(new Uri("pack://application:,,,/Graphics/Twin.tif"));
				imageSources[DeviceType.LockableExtensionCharging_Hardware] = imageSources[DeviceType.LockableExtensionCharging];
				imageSources[DeviceType.LockableExtensionCharging_Software] = imageSources[DeviceType.LockableExtensionCharging];
				imageSources[DeviceType.LockableExtensionCharging_Secure] = imageSources[DeviceType.LockableExtensionCharging];
				imageSources[DeviceType.LockableTransponderCharging] = imageSources[DeviceType.LockableExtensionCharging];
				imageSources[DeviceType.LockableCounting_Secure] = imageSources[DeviceType.LockableExtensionCharging];
				imageSources[DeviceType.LockableCounting] = imageSources[DeviceType.LockableExtensionCharging];
				imageSources[DeviceType.LockableCounting_Hardware] = imageSources[DeviceType.LockableExtensionCharging];
				imageSources[DeviceType.LockableCounting_Software] = imageSources[DeviceType.LockableExtensionCharging];
				// Must come after LockableCounting is set, or the lookup throws
				// KeyNotFoundException.
				imageSources[DeviceType.LockableChargingTarif] = imageSources[DeviceType.LockableCounting];
				imageSources[DeviceType.LockableChargingTarif_Hardware] = imageSources[DeviceType.LockableChargingTarif];
				imageSources[DeviceType.LockableChargingTarif_Software] = imageSources[DeviceType.LockableChargingTarif];
				// Set before the table is published, so the fallback is ready whenever the table
				// is.
				_defaultImageSource = CreateImageSource(new Uri("pack://application:,,,/Graphics/QuestionMark.tif"));

				_imageSources = imageSources;
			}
			ImageSource imageSource;
			// Non-DeviceType values, null and unmapped types all get the question-mark image.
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
