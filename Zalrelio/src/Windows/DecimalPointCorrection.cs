/*
 * Attached property that makes the numeric keypad's decimal key type the current culture's number,
 * currency or percent separator in any UIElement it is set on. Setting a mode other than None
 * hooks a PreviewKeyDown handler, which swallows the key and injects the separator as text input.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Input;

namespace Zalrelio.Windows
{
	public static class DecimalPointCorrection
	{
		public static readonly DependencyProperty ModeProperty = DependencyProperty.RegisterAttached(
			"Mode", typeof(DecimalPointCorrectionMode), typeof(DecimalPointCorrection),
			new FrameworkPropertyMetadata(OnModeChanged)
		);

		public static DecimalPointCorrectionMode GetMode(DependencyObject d)
		{
			return (DecimalPointCorrectionMode)d.GetValue(ModeProperty);
		}

		public static void SetMode(DependencyObject d, DecimalPointCorrectionMode mode)
		{
			d.SetValue(ModeProperty, mode);
		}

		private static void OnModeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			if (!(d is UIElement))
				return;

			// Subscribes only on a switch away from None and unsubscribes only on a switch back,
			// so changing between two non-None modes keeps a single handler.
			if ((DecimalPointCorrectionMode)e.NewValue != DecimalPointCorrectionMode.None &&
				(DecimalPointCorrectionMode)e.OldValue == DecimalPointCorrectionMode.None)
				((UIElement)d).PreviewKeyDown += UIElement_PreviewKeyDown;
			else
				if ((DecimalPointCorrectionMode)e.NewValue == DecimalPointCorrectionMode.None &&
				(DecimalPointCorrectionMode)e.OldValue != DecimalPointCorrectionMode.None)
				((UIElement)d).PreviewKeyDown -= UIElement_PreviewKeyDown;
		}

		private static void UIElement_PreviewKeyDown(Object sender, KeyEventArgs e)
		{
			if (e.Key != Key.Decimal)
				return;

			// The key is marked handled before the separator is chosen, so a mode with no matching
			// case swallows the key without typing anything.
			e.Handled = true;

			DecimalPointCorrectionMode mode = GetMode((DependencyObject)sender);
			NumberFormatInfo numberFormat = NumberFormatInfo.CurrentInfo;
			string separator = null;

			switch (mode)
			{
				case DecimalPointCorrectionMode.Number:
					separator = numberFormat.NumberDecimalSeparator;
					break;

				case DecimalPointCorrectionMode.Currency:
					separator = numberFormat.CurrencyDecimalSeparator;
					break;

				case DecimalPointCorrectionMode.Percent:
					separator = numberFormat.PercentDecimalSeparator;
					break;
			}

			// The separator goes as a new text composition to the element that raised the key, as
			// if typed; for example, a comma under a culture that uses one.
			if (!String.IsNullOrEmpty(separator))
				TextCompositionManager.StartComposition(
					new TextComposition(InputManager.Current, (IInputElement)e.OriginalSource, separator));
		}
	}
}
