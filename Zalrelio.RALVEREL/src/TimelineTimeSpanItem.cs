/*
 * Gives a content element a place on a timeline measured as nullable TimeSpan offsets, with an
 * IsInstant flag. Start and End are the TimelineTimeSpanPanel properties added to this owner, so
 * both types share one identifier per property. End is coerced to Start whenever the item is an
 * instant or End would come before Start. Start and IsInstant changes re-run that coercion, and
 * effective Start or End changes raise TimeChanged.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Zalrelio.RALVEREL
{
	public class TimelineTimeSpanItem : ContentControl
	{
		public static readonly DependencyProperty StartProperty;
		public static readonly DependencyProperty EndProperty;
		public static readonly DependencyProperty IsInstantProperty;

		public event EventHandler TimeChanged;

		public TimeSpan? Start
		{
			get => (TimeSpan?)GetValue(StartProperty);
			set => SetValue(StartProperty, value);
		}

		public TimeSpan? End
		{
			get => (TimeSpan?)GetValue(EndProperty);
			set => SetValue(EndProperty, value);
		}

		public bool IsInstant
		{
			get => (bool)GetValue(IsInstantProperty);
			set => SetValue(IsInstantProperty, value);
		}

		static TimelineTimeSpanItem()
		{
			TimelineTimeSpanItem.StartProperty = TimelineTimeSpanPanel.StartProperty.AddOwner(typeof(TimelineTimeSpanItem), new FrameworkPropertyMetadata(new PropertyChangedCallback(TimelineTimeSpanItem.OnTimeChanged)));
			TimelineTimeSpanItem.EndProperty = TimelineTimeSpanPanel.EndProperty.AddOwner(typeof(TimelineTimeSpanItem), new FrameworkPropertyMetadata(new PropertyChangedCallback(TimelineTimeSpanItem.OnTimeChanged), new CoerceValueCallback(TimelineTimeSpanItem.CoerceEnd)));
			TimelineTimeSpanItem.IsInstantProperty = DependencyProperty.Register("IsInstant", typeof(bool), typeof(TimelineTimeSpanItem), new FrameworkPropertyMetadata(false, new PropertyChangedCallback(TimelineTimeSpanItem.OnIsInstantChanged)));
			// Points the default style lookup at a theme style keyed by this type.
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(TimelineTimeSpanItem), new FrameworkPropertyMetadata(typeof(TimelineTimeSpanItem)));
		}

		private static void OnIsInstantChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			// Coercion depends on this flag; End's base value is kept, so turning the flag off
			// again restores the set End.
			d.CoerceValue(TimelineTimeSpanItem.EndProperty);
		}

		private static void OnTimeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			TimelineTimeSpanItem timelineItem = (TimelineTimeSpanItem)d;
			if (e.Property == TimelineTimeSpanItem.StartProperty)
			{
				// Start at 00:05 with End at 00:03 coerces End to 00:05, which itself raises
				// TimeChanged before this one does.
				timelineItem.CoerceValue(TimelineTimeSpanItem.EndProperty);
			}
			timelineItem.TimeChanged?.Invoke(timelineItem, EventArgs.Empty);
		}

		private static object CoerceEnd(DependencyObject d, object baseValue)
		{
			TimeSpan? start = (TimeSpan?)d.GetValue(TimelineTimeSpanItem.StartProperty);
			TimeSpan? end = (TimeSpan?)baseValue;
			if ((bool)d.GetValue(TimelineTimeSpanItem.IsInstantProperty) ||
					(start.HasValue && end.HasValue && end.Value < start.Value))
			{
				// End with no Start, or Start with no End, passes unchanged unless IsInstant
				// forces End to Start.
				return start;
			}
			return end;
		}
	}
}
