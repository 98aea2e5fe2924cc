/*
 * Places a content element on a timeline by a nullable Start and End instant and an IsInstant
 * flag. Start and End reuse TimelineDateTimeOffsetPanel's Start and End properties through
 * AddOwner, so item and panel share the same property identifiers. CoerceEnd stops End from
 * falling before Start and pins it to Start for instants. Changing Start or IsInstant re-runs that
 * coercion, and each effective Start or End change raises TimeChanged.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Zalrelio.RALVEREL
{
	public class TimelineDateTimeOffsetItem : ContentControl
	{
		public static readonly DependencyProperty StartProperty;
		public static readonly DependencyProperty EndProperty;
		public static readonly DependencyProperty IsInstantProperty;

		public event EventHandler TimeChanged;

		public DateTimeOffset? Start
		{
			get => (DateTimeOffset?)GetValue(StartProperty);
			set => SetValue(StartProperty, value);
		}

		public DateTimeOffset? End
		{
			get => (DateTimeOffset?)GetValue(EndProperty);
			set => SetValue(EndProperty, value);
		}

		public bool IsInstant
		{
			get => (bool)GetValue(IsInstantProperty);
			set => SetValue(IsInstantProperty, value);
		}

		static TimelineDateTimeOffsetItem()
		{
			TimelineDateTimeOffsetItem.StartProperty = TimelineDateTimeOffsetPanel.StartProperty.AddOwner(typeof(TimelineDateTimeOffsetItem), new FrameworkPropertyMetadata(new PropertyChangedCallback(TimelineDateTimeOffsetItem.OnTimeChanged)));
			TimelineDateTimeOffsetItem.EndProperty = TimelineDateTimeOffsetPanel.EndProperty.AddOwner(typeof(TimelineDateTimeOffsetItem), new FrameworkPropertyMetadata(new PropertyChangedCallback(TimelineDateTimeOffsetItem.OnTimeChanged), new CoerceValueCallback(TimelineDateTimeOffsetItem.CoerceEnd)));
			TimelineDateTimeOffsetItem.IsInstantProperty = DependencyProperty.Register("IsInstant", typeof(bool), typeof(TimelineDateTimeOffsetItem), new FrameworkPropertyMetadata(false, new PropertyChangedCallback(TimelineDateTimeOffsetItem.OnIsInstantChanged)));
			// Makes the control take its default template from a theme style keyed by this type
			// rather than by ContentControl.
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(TimelineDateTimeOffsetItem), new FrameworkPropertyMetadata(typeof(TimelineDateTimeOffsetItem)));
		}

		private static void OnIsInstantChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			// End's coercion reads IsInstant, so flipping the flag must re-run it; because WPF
			// keeps End's base value, clearing IsInstant brings back the End last set.
			d.CoerceValue(TimelineDateTimeOffsetItem.EndProperty);
		}

		private static void OnTimeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			TimelineDateTimeOffsetItem timelineItem = (TimelineDateTimeOffsetItem)d;
			if (e.Property == TimelineDateTimeOffsetItem.StartProperty)
			{
				// A new Start can make End invalid; moving Start to 10:00 while End is 09:00
				// coerces End to 10:00, which re-enters this callback and raises TimeChanged once
				// more.
				timelineItem.CoerceValue(TimelineDateTimeOffsetItem.EndProperty);
			}
			timelineItem.TimeChanged?.Invoke(timelineItem, EventArgs.Empty);
		}

		private static object CoerceEnd(DependencyObject d, object baseValue)
		{
			DateTimeOffset? start = (DateTimeOffset?)d.GetValue(TimelineDateTimeOffsetItem.StartProperty);
			DateTimeOffset? end = (DateTimeOffset?)baseValue;
			if ((bool)d.GetValue(TimelineDateTimeOffsetItem.IsInstantProperty) ||
					(start.HasValue && end.HasValue && end.Value < start.Value))
			{
				// A null on either side skips the ordering check, so End is kept when Start is
				// unset, while IsInstant returns Start even when it is null.
				return start;
			}
			return end;
		}
	}
}
