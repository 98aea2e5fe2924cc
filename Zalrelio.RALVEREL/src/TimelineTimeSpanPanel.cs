/*
 * Does the same timeline layout as the DateTimeOffset panel, but with TimeSpan positions and a
 * TimelineTimeSpan owner. Both passes give unplotted children equal slices and then place plotted
 * children at their tick distance from Minimum, scaled to the panel width. OversizeLimit caps
 * spans past the panel edges, and coercion keeps Maximum at or above Minimum and End at or above
 * Start. Tick differences against Minimum and Maximum are taken in double because the default
 * TimeSpan.MinValue–MaxValue range is wider than a long can hold.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Zalrelio.RALVEREL
{
	public class TimelineTimeSpanPanel : Panel
	{
		/// <summary>
		/// Changing Minimum re-coerces Maximum so that Maximum never ends up below it.
		/// </summary>
		public static readonly DependencyProperty MinimumProperty =
			DependencyProperty.Register("Minimum", typeof(TimeSpan), typeof(TimelineTimeSpanPanel),
			new FrameworkPropertyMetadata(TimeSpan.MinValue, FrameworkPropertyMetadataOptions.AffectsMeasure, OnMinimumChanged));
		public static readonly DependencyProperty MaximumProperty =
			DependencyProperty.Register("Maximum", typeof(TimeSpan), typeof(TimelineTimeSpanPanel),
			new FrameworkPropertyMetadata(TimeSpan.MaxValue, FrameworkPropertyMetadataOptions.AffectsMeasure, null, CoerceMaximum));
		public static readonly DependencyProperty OversizeLimitProperty =
			DependencyProperty.Register("OversizeLimit", typeof(double), typeof(TimelineTimeSpanPanel),
				new FrameworkPropertyMetadata(double.PositiveInfinity, FrameworkPropertyMetadataOptions.AffectsMeasure), IsOversizeLimitValid);
		/// <summary>
		/// Any change re-measures the parent and re-coerces End on the same child.
		/// </summary>
		public static readonly DependencyProperty StartProperty =
			DependencyProperty.RegisterAttached("Start", typeof(TimeSpan?), typeof(TimelineTimeSpanPanel),
			new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsParentMeasure, OnStartChanged));
		public static readonly DependencyProperty EndProperty =
			DependencyProperty.RegisterAttached("End", typeof(TimeSpan?), typeof(TimelineTimeSpanPanel),
			new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsParentMeasure, null, CoerceEnd));
		public TimeSpan Minimum
		{
			get { return (TimeSpan)GetValue(MinimumProperty); }
			set { SetValue(MinimumProperty, value); }
		}
		public TimeSpan Maximum
		{
			get { return (TimeSpan)GetValue(MaximumProperty); }
			set { SetValue(MaximumProperty, value); }
		}
		public double OversizeLimit
		{
			get { return (double)GetValue(OversizeLimitProperty); }
			set { SetValue(OversizeLimitProperty, value); }
		}

		public static TimeSpan? GetStart(DependencyObject d)
		{
			return (TimeSpan?)d.GetValue(StartProperty);
		}
		public static void SetStart(DependencyObject d, TimeSpan? value)
		{
			d.SetValue(StartProperty, value);
		}
		public static TimeSpan? GetEnd(DependencyObject d)
		{
			return (TimeSpan?)d.GetValue(EndProperty);
		}
		public static void SetEnd(DependencyObject d, TimeSpan? value)
		{
			d.SetValue(EndProperty, value);
		}

		private TimelineTimeSpan owner;
		internal TimelineTimeSpan Owner
		{
			get
			{
				if (owner == null)
				{
					owner = ItemsControl.GetItemsOwner(this) as TimelineTimeSpan;
				}
				return owner;
			}
		}

		protected override Size MeasureOverride(Size availableSize)
		{
			Size size = new Size(0, 0);
			if (!double.IsInfinity(availableSize.Width))
			{
				size.Width = availableSize.Width;
			}
			// Children with neither Start nor End are measured in equal slices of the width; an
			// infinite width leaves each slice at 0.
			UIElement[] unplottedChildren = InternalChildren.Cast<UIElement>().Where(child => !GetStart(child).HasValue && !GetEnd(child).HasValue).ToArray();
			foreach (UIElement child in unplottedChildren)
			{
				child.Measure(new Size(size.Width / unplottedChildren.Length, availableSize.Height));
				size.Height = Math.Max(size.Height, child.DesiredSize.Height);
			}
			// The cast comes before the subtraction: the default MaxValue.Ticks minus
			// MinValue.Ticks is about 1.8e19, past long's 9.2e18 limit. A zero range gives
			// Infinity or NaN, which is reset to 0.
			double widthPerTick = size.Width / ((double)Maximum.Ticks - Minimum.Ticks);
			if (double.IsInfinity(widthPerTick) || double.IsNaN(widthPerTick))
			{
				widthPerTick = 0;
			}
			foreach (UIElement child in InternalChildren)
			{
				TimeSpan? start = GetStart(child);
				TimeSpan? end = GetEnd(child);
				if (start.HasValue || end.HasValue)
				{
					double width = size.Width;
					// A point child, where Start equals End, is measured at full width and later
					// arranged at its own desired width.
					if (start != end)
					{
						child.ClearValue(WidthProperty);
						if (start.HasValue && end.HasValue)
						{
							width = ((end.Value - start.Value).Ticks) * widthPerTick;
						}
						else if (start.HasValue && start.Value < Maximum)
						{
							// An open Start runs to Maximum and an open End begins at Minimum,
							// each computed in double for the same range reason.
							width = ((double)Maximum.Ticks - start.Value.Ticks) * widthPerTick;
						}
						else if (end.HasValue && end.Value > Minimum)
						{
							width = ((double)end.Value.Ticks - Minimum.Ticks) * widthPerTick;
						}
					}
					// Width is capped at the panel width plus OversizeLimit, mirroring the
					// arrange-time cap.
					if (!double.IsInfinity(OversizeLimit) && width > size.Width + OversizeLimit)
					{
						width = size.Width + OversizeLimit;
					}
					child.Measure(new Size(width, availableSize.Height));
					size.Height = Math.Max(size.Height, child.DesiredSize.Height);
				}
			}
			return size;
		}

		protected override Size ArrangeOverride(Size finalSize)
		{
			UIElement[] unplottedChildren = InternalChildren.Cast<UIElement>().Where(child => !GetStart(child).HasValue && !GetEnd(child).HasValue).ToArray();
			for (int i = 0; i < unplottedChildren.Length; i++)
			{
				UIElement child = unplottedChildren[i];
				double width = finalSize.Width / unplottedChildren.Length;
				child.Arrange(new Rect(i * width, 0, width, finalSize.Height));
			}
			double widthPerTick = finalSize.Width / ((double)Maximum.Ticks - Minimum.Ticks);
			if (double.IsInfinity(widthPerTick) || double.IsNaN(widthPerTick))
			{
				widthPerTick = 0;
			}
			foreach (UIElement child in InternalChildren)
			{
				TimeSpan? start = GetStart(child);
				TimeSpan? end = GetEnd(child);
				if (start.HasValue || end.HasValue)
				{
					double offset = 0;
					double width = child.DesiredSize.Width;
					// The left edge comes from Start relative to Minimum and is negative for a
					// Start before Minimum.
					if (start.HasValue)
					{
						offset = ((double)start.Value.Ticks - Minimum.Ticks) * widthPerTick;
					}
					else if (end.Value <= Minimum)
					{
						offset = (end.Value - Minimum).Ticks * widthPerTick - width;
					}
					if (start != end)
					{
						if (start.HasValue && end.HasValue)
						{
							width = ((end.Value - start.Value).Ticks) * widthPerTick;
						}
						else if (start.HasValue && start.Value < Maximum)
						{
							width = ((double)Maximum.Ticks - start.Value.Ticks) * widthPerTick;
						}
						else if (end.HasValue && end.Value > Minimum)
						{
							width = ((double)end.Value.Ticks - Minimum.Ticks) * widthPerTick;
						}
					}
					if (!double.IsInfinity(OversizeLimit) && width > finalSize.Width + OversizeLimit)
					{
						// With width 100 and limit 40, each side gets a 20 margin and the child is
						// at most 140 wide. A left overhang that ends inside the right margin is
						// shifted to keep its right edge. A span overhanging both sides starts at
						// -20.
						double margin = OversizeLimit / 2;
						if (offset <= -margin && offset + width <= finalSize.Width + margin)
						{
							offset += width - finalSize.Width - 2 * margin;
						}
						else if (offset <= -margin && offset + width >= finalSize.Width + margin)
						{
							offset = -margin;
						}
						width = finalSize.Width + 2 * margin;
					}
					child.Arrange(new Rect(offset, 0, width, finalSize.Height));
				}
			}
			return finalSize;
		}

		/// <summary>
		/// Becomes the owner's InternalItemsHost only when the owner's generator also serves this
		/// panel. It clears that link on losing host status if it still holds it.
		/// </summary>
		protected override void OnIsItemsHostChanged(bool oldIsItemsHost, bool newIsItemsHost)
		{
			base.OnIsItemsHostChanged(oldIsItemsHost, newIsItemsHost);
			if (newIsItemsHost)
			{
				TimelineTimeSpan owner = Owner;
				if (owner != null)
				{
					IItemContainerGenerator generator = owner.ItemContainerGenerator;
					if (generator != null && ReferenceEquals(generator, generator.GetItemContainerGeneratorForPanel(this)))
					{
						owner.InternalItemsHost = this;
						return;
					}
				}
			}
			else
			{
				if (owner != null && ReferenceEquals(owner.InternalItemsHost, this))
				{
					owner.InternalItemsHost = null;
				}
				owner = null;
			}
		}

		private static void OnMinimumChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			d.CoerceValue(MaximumProperty);
		}

		private static void OnStartChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			d.CoerceValue(EndProperty);
		}
		/// <summary>
		/// The requested Maximum is kept as the base value, so after Minimum drops it comes back
		/// through OnMinimumChanged.
		/// </summary>
		private static object CoerceMaximum(DependencyObject d, object baseValue)
		{
			TimeSpan minimum = (TimeSpan)d.GetValue(MinimumProperty);
			TimeSpan maximum = (TimeSpan)baseValue;
			if (maximum < minimum)
			{
				return minimum;
			}
			return maximum;
		}

		/// <summary>
		/// An End earlier than Start is raised to Start, giving a point child.
		/// </summary>
		private static object CoerceEnd(DependencyObject d, object baseValue)
		{
			TimeSpan? start = (TimeSpan?)d.GetValue(StartProperty);
			TimeSpan? end = (TimeSpan?)baseValue;
			if (start.HasValue && end.HasValue && end.Value < start.Value)
			{
				return start;
			}
			return end;
		}

		private static bool IsOversizeLimitValid(object value)
		{
			double limit = (double)value;
			return !double.IsNaN(limit) && limit >= 0;
		}
	}
}
