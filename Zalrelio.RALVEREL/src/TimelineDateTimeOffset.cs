using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Zalrelio.RALVEREL
{
	/// <summary>
	/// Represents a control that displays a collection of dates as timelines.
	/// </summary>
	[StyleTypedProperty(Property = "ItemContainerStyle", StyleTargetType = typeof(TimelineDateTimeOffsetItem))]
	public class TimelineDateTimeOffset : HeaderedItemsControl
	{
		/// <summary>
		/// Identifies the <see cref="Minimum"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MinimumProperty =
			TimelineDateTimeOffsetPanel.MinimumProperty.AddOwner(typeof(TimelineDateTimeOffset), new FrameworkPropertyMetadata(OnMinimumChanged));

		/// <summary>
		/// Identifies the <see cref="Maximum"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MaximumProperty =
			TimelineDateTimeOffsetPanel.MaximumProperty.AddOwner(typeof(TimelineDateTimeOffset), new FrameworkPropertyMetadata(null, CoerceMaximum));

		/// <summary>
		/// Only this class holds the key, so the calculated range can be set only from inside the
		/// control, while callers can still read and bind to it.
		/// </summary>
		private static readonly DependencyPropertyKey CalculatedMinimumPropertyKey =
			DependencyProperty.RegisterReadOnly("CalculatedMinimum", typeof(DateTimeOffset?), typeof(TimelineDateTimeOffset), new FrameworkPropertyMetadata(null, OnCalculatedRangeChanged));

		/// <summary>
		/// Identifies the <see cref="CalculatedMinimum"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty CalculatedMinimumProperty = CalculatedMinimumPropertyKey.DependencyProperty;

		private static readonly DependencyPropertyKey CalculatedMaximumPropertyKey =
			DependencyProperty.RegisterReadOnly("CalculatedMaximum", typeof(DateTimeOffset?), typeof(TimelineDateTimeOffset), new FrameworkPropertyMetadata(null, OnCalculatedRangeChanged));

		/// <summary>
		/// Identifies the <see cref="CalculatedMaximum"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty CalculatedMaximumProperty = CalculatedMaximumPropertyKey.DependencyProperty;

		/// <summary>
		/// Represents the panel that hosts the items.
		/// </summary>
		private Panel internalItemsHost;

		/// <summary>
		/// Occurs when the <see cref="CalculatedMinimum"/> or <see cref="CalculatedMaximum"/> dependency property is changed.
		/// </summary>
		public event EventHandler CalculatedRangeChanged;

		/// <summary>
		/// Gets or sets the inclusive minimum value of the range all child items will be scaled to.
		/// </summary>
		/// <value>
		/// The minimum inclusive value to scale to. This value should be lower than/equal to the inclusive
		/// maximum value. The default value is <see cref="DateTimeOffset.MinValue"/>.
		/// </value>
		/// <remarks>
		/// All value of the child items below <see cref="Minimum"/> are clipped to the render bounds of the child item.
		/// </remarks>
		public DateTimeOffset Minimum
		{
			get { return (DateTimeOffset)GetValue(MinimumProperty); }
			set { SetValue(MinimumProperty, value); }
		}

		/// <summary>
		/// Gets or sets the inclusive maximum value of the range all child items will be scaled to.
		/// </summary>
		/// <value>
		/// The maximum inclusive value to scale to. This value should should be higher than/equal to the
		/// inclusive minimum value. The default value is <see cref="DateTimeOffset.MaxValue"/>.
		/// </value>
		/// <remarks>
		/// All value of the child items above <see cref="Maximum"/> are clipped to the render bounds of the child item.
		/// </remarks>
		public DateTimeOffset Maximum
		{
			get { return (DateTimeOffset)GetValue(MaximumProperty); }
			set { SetValue(MaximumProperty, value); }
		}

		/// <summary>
		/// Gets the calculated minimum from all child items.
		/// </summary>
		/// <remarks>
		/// The calculated minimum is the minimum before the <see cref="Minimum"/> governor is applied.
		/// </remarks>
		public DateTimeOffset? CalculatedMinimum
		{
			// Null means no item has reported a start or end yet, for example when the control has
			// no items or every item's times are null.
			get { return (DateTimeOffset?)GetValue(CalculatedMinimumProperty); }
			private set { SetValue(CalculatedMinimumPropertyKey, value); }
		}

		/// <summary>
		/// Gets the calculated maximum from all child items.
		/// </summary>
		/// <remarks>
		/// The calculated maximum is the maximum before the <see cref="Maximum"/> governor is applied.
		/// </remarks>
		public DateTimeOffset? CalculatedMaximum
		{
			get { return (DateTimeOffset?)GetValue(CalculatedMaximumProperty); }
			private set { SetValue(CalculatedMaximumPropertyKey, value); }
		}

		/// <summary>
		/// Gets or sets the panel that hosts the items.
		/// </summary>
		internal Panel InternalItemsHost
		{
			get { return this.internalItemsHost; }
			set { this.internalItemsHost = value; }
		}

		/// <summary>
		/// Prepares the specified element to display the specified item.
		/// </summary>
		protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
		{
			base.PrepareContainerForItemOverride(element, item);

			// The cast assumes every container is a TimelineDateTimeOffsetItem, which holds
			// because GetContainerForItemOverride creates one and IsItemItsOwnContainerOverride
			// passes only that type through.
			TimelineDateTimeOffsetItem timelineItem = (TimelineDateTimeOffsetItem)element;
			// The subscription lets a later edit to an item's times trigger a full recalculation;
			// ClearContainerForItemOverride removes it so reused or discarded containers stop
			// raising into this control.
			timelineItem.TimeChanged += this.TimelineItem_TimeChanged;

			// Preparing a container can only widen the range, so the new item's start and end are
			// folded into the current bounds instead of rescanning every item.
			var minimum = this.CalculatedMinimum;
			var maximum = this.CalculatedMaximum;
			UpdateMinMax(timelineItem.Start, ref minimum, ref maximum);
			UpdateMinMax(timelineItem.End, ref minimum, ref maximum);
			// Each assignment goes through OnCalculatedRangeChanged, so CalculatedRangeChanged can
			// fire once for the minimum and once more for the maximum.
			this.CalculatedMinimum = minimum;
			this.CalculatedMaximum = maximum;
		}

		/// <summary>
		/// Undoes the effects of the <see cref="M:ItemsControl.PrepareContainerForItemOverride(DependencyObject,object)"/> method.
		/// </summary>
		protected override void ClearContainerForItemOverride(DependencyObject element, object item)
		{
			TimelineDateTimeOffsetItem timelineItem = (TimelineDateTimeOffsetItem)element;
			// Detaching before the base call keeps a container that is being cleared from driving
			// recalculation.
			timelineItem.TimeChanged -= this.TimelineItem_TimeChanged;

			base.ClearContainerForItemOverride(element, item);

			// Removing an item can shrink the range, which incremental widening cannot express, so
			// the bounds are rebuilt from the containers that remain.
			this.RefreshMinMax();
		}

		/// <summary>
		/// Creates or identifies the element that is used to display the given item.
		/// </summary>
		/// <returns>
		/// The element that is used to display the given item.
		/// </returns>
		protected override DependencyObject GetContainerForItemOverride()
		{
			return new TimelineDateTimeOffsetItem();
		}

		/// <summary>
		/// Determines if the specified item is (or is eligible to be) its own container.
		/// </summary>
		/// <returns>
		/// true if the item is (or is eligible to be) its own container; otherwise, false.
		/// </returns>
		protected override bool IsItemItsOwnContainerOverride(object item)
		{
			return item is TimelineDateTimeOffsetItem;
		}

		/// <summary>
		/// Static constructor.
		/// </summary>
		static TimelineDateTimeOffset()
		{
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(TimelineDateTimeOffset), new FrameworkPropertyMetadata(typeof(TimelineDateTimeOffset)));

			// The control is not a tab stop itself; Once lets Tab enter the item set a single
			// time, and Contained keeps arrow keys from leaving it.
			Control.IsTabStopProperty.OverrideMetadata(typeof(TimelineDateTimeOffset), new FrameworkPropertyMetadata(false));

			KeyboardNavigation.TabNavigationProperty.OverrideMetadata(typeof(TimelineDateTimeOffset), new FrameworkPropertyMetadata(KeyboardNavigationMode.Once));
			KeyboardNavigation.DirectionalNavigationProperty.OverrideMetadata(typeof(TimelineDateTimeOffset), new FrameworkPropertyMetadata(KeyboardNavigationMode.Contained));

			// The background has no default of its own and is routed through CoerceBackground so
			// alternate rows can take a different brush.
			Control.BackgroundProperty.OverrideMetadata(typeof(TimelineDateTimeOffset), new FrameworkPropertyMetadata(null, CoerceBackground));
		}

		private static void OnMinimumChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			// Raising Minimum may leave Maximum below it, so Maximum is coerced again; lowering
			// Minimum lets an earlier clamped Maximum return to its base value.
			d.CoerceValue(MaximumProperty);
		}

		private static void OnCalculatedRangeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			TimelineDateTimeOffset tdo = (TimelineDateTimeOffset)d;

			EventHandler handler = tdo.CalculatedRangeChanged;
			if (handler != null)
			{
				handler(tdo, EventArgs.Empty);
			}
		}

		private static object CoerceMaximum(DependencyObject d, object baseValue)
		{
			// The result is never below Minimum: with Minimum at 10:00 and a requested Maximum of
			// 09:00, Maximum becomes 10:00.
			DateTimeOffset minimum = (DateTimeOffset)d.GetValue(MinimumProperty);

			DateTimeOffset baseMaximum = (DateTimeOffset)baseValue;
			if (baseMaximum < minimum)
			{
				return minimum;
			}

			return baseMaximum;
		}

		private static object CoerceBackground(DependencyObject d, object baseValue)
		{
			TimelineDateTimeOffsetControl tris = ItemsControl.ItemsControlFromItemContainer(d) as TimelineDateTimeOffsetControl;
			// The alternate brush is applied only when the alternation index is 1, so the shading
			// repeats every other row when the alternation count is 2.
			int alternationIndex = (int)d.GetValue(ItemsControl.AlternationIndexProperty);
			if (tris != null && alternationIndex == 1 && tris.AlternatingTimelineBackground != null)
			{
				return tris.AlternatingTimelineBackground;
			}

			return baseValue;
		}

		private static void UpdateMinMax(DateTimeOffset? value, ref DateTimeOffset? minimum, ref DateTimeOffset? maximum)
		{
			if (value.HasValue)
			{
				// A null bound always takes the first value, so the first non-null time sets both
				// minimum and maximum.
				if (!minimum.HasValue || value.Value < minimum.Value)
				{
					minimum = value;
				}

				if (!maximum.HasValue || value.Value > maximum.Value)
				{
					maximum = value;
				}
			}
		}

		private void TimelineItem_TimeChanged(object sender, EventArgs e)
		{
			this.RefreshMinMax();
		}

		private void RefreshMinMax()
		{
			ItemContainerGenerator generator = this.ItemContainerGenerator;

			DateTimeOffset? minimum = null;
			DateTimeOffset? maximum = null;
			// Items whose container has not been generated return null and are skipped, so they do
			// not count toward the range.
			foreach (object item in this.Items)
			{
				TimelineDateTimeOffsetItem timelineItem = generator.ContainerFromItem(item) as TimelineDateTimeOffsetItem;
				if (timelineItem != null)
				{
					UpdateMinMax(timelineItem.Start, ref minimum, ref maximum);
					UpdateMinMax(timelineItem.End, ref minimum, ref maximum);
				}
			}

			this.CalculatedMinimum = minimum;
			this.CalculatedMaximum = maximum;
		}
	}
}
