/*
 * Lays out item containers along a horizontal time axis from Minimum to Maximum, placing each
 * child by its attached Start and End values. Both layout passes first give children with neither
 * value an equal share of the width. They then convert the Minimum–Maximum range into a width per
 * tick and size and place the other children by their tick distances. OversizeLimit caps how far a
 * span may reach past the panel, and coercion keeps Maximum at or above Minimum and End at or
 * above Start. The panel registers itself with its TimelineDateTimeOffset owner as the items host
 * when the owner's generator serves it directly.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Zalrelio.RALVEREL
{
    public class TimelineDateTimeOffsetPanel : Panel
    {
        /// <summary>
        /// Changing Minimum re-coerces Maximum through OnMinimumChanged, so the pair stays ordered
        /// whichever one is set first.
        /// </summary>
        public static readonly DependencyProperty MinimumProperty =
            DependencyProperty.Register("Minimum", typeof(DateTimeOffset), typeof(TimelineDateTimeOffsetPanel),
                                        new FrameworkPropertyMetadata(DateTimeOffset.MinValue, FrameworkPropertyMetadataOptions.AffectsMeasure, OnMinimumChanged));
        public static readonly DependencyProperty MaximumProperty =
            DependencyProperty.Register("Maximum", typeof(DateTimeOffset), typeof(TimelineDateTimeOffsetPanel),
                                        new FrameworkPropertyMetadata(DateTimeOffset.MaxValue, FrameworkPropertyMetadataOptions.AffectsMeasure, null, CoerceMaximum));
        /// <summary>
        /// The default PositiveInfinity turns the cap off, and the validation callback rejects NaN
        /// and negative values.
        /// </summary>
        public static readonly DependencyProperty OversizeLimitProperty =
            DependencyProperty.Register("OversizeLimit", typeof(double), typeof(TimelineDateTimeOffsetPanel),
                                        new FrameworkPropertyMetadata(double.PositiveInfinity, FrameworkPropertyMetadataOptions.AffectsMeasure), IsOversizeLimitValid);
        /// <summary>
        /// This is attached to each child. AffectsParentMeasure makes a change re-run this panel's
        /// layout, and OnStartChanged re-coerces End on the same child.
        /// </summary>
        public static readonly DependencyProperty StartProperty =
            DependencyProperty.RegisterAttached("Start", typeof(DateTimeOffset?), typeof(TimelineDateTimeOffsetPanel),
                                                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsParentMeasure, OnStartChanged));
        /// <summary>
        /// A child with neither Start nor End is unplotted and shares the width evenly. With only
        /// End set, the child spans from Minimum to End.
        /// </summary>
        public static readonly DependencyProperty EndProperty =
            DependencyProperty.RegisterAttached("End", typeof(DateTimeOffset?), typeof(TimelineDateTimeOffsetPanel),
                                                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsParentMeasure, null, CoerceEnd));
        public DateTimeOffset Minimum
        {
            get { return (DateTimeOffset)GetValue(MinimumProperty); }
            set { SetValue(MinimumProperty, value); }
        }
        public DateTimeOffset Maximum
        {
            get { return (DateTimeOffset)GetValue(MaximumProperty); }
            set { SetValue(MaximumProperty, value); }
        }
        public double OversizeLimit
        {
            get { return (double)GetValue(OversizeLimitProperty); }
            set { SetValue(OversizeLimitProperty, value); }
        }

        public static DateTimeOffset? GetStart(DependencyObject d)
        {
            return (DateTimeOffset?)d.GetValue(StartProperty);
        }
        public static void SetStart(DependencyObject d, DateTimeOffset? value)
        {
            d.SetValue(StartProperty, value);
        }
        public static DateTimeOffset? GetEnd(DependencyObject d)
        {
            return (DateTimeOffset?)d.GetValue(EndProperty);
        }
        public static void SetEnd(DependencyObject d, DateTimeOffset? value)
        {
            d.SetValue(EndProperty, value);
        }

        private TimelineDateTimeOffset owner;
        internal TimelineDateTimeOffset Owner
        {
            get
            {
                if (owner == null)
                {
                    owner = ItemsControl.GetItemsOwner(this) as TimelineDateTimeOffset;
                }
                return owner;
            }
        }

        /// <summary>
        /// Returns the full available width, or zero when that width is infinite, and the tallest
        /// desired height among all children.
        /// </summary>
        protected override Size MeasureOverride(Size availableSize)
        {
            Size size = new Size(0, 0);
            if (!double.IsInfinity(availableSize.Width))
            {
                size.Width = availableSize.Width;
            }
            // Unplotted children split the width equally: three of them in 300 units are each
            // measured 100 wide.
            UIElement[] unplottedChildren = InternalChildren.Cast<UIElement>().Where(child => !GetStart(child).HasValue && !GetEnd(child).HasValue).ToArray();
            foreach (UIElement child in unplottedChildren)
            {
                child.Measure(new Size(size.Width / unplottedChildren.Length, availableSize.Height));
                size.Height = Math.Max(size.Height, child.DesiredSize.Height);
            }
            // Example: 1000 units over a 10-second range (100,000,000 ticks) gives 0.00001 per
            // tick. A zero-length range divides by zero and yields Infinity or NaN, which is reset
            // to 0.
            double widthPerTick = size.Width / (Maximum - Minimum).Ticks;
            if (double.IsInfinity(widthPerTick) || double.IsNaN(widthPerTick))
            {
                widthPerTick = 0;
            }
            foreach (UIElement child in InternalChildren)
            {
                DateTimeOffset? start = GetStart(child);
                DateTimeOffset? end = GetEnd(child);
                if (start.HasValue || end.HasValue)
                {
                    // When Start equals End, the child keeps this full-width measure and its own
                    // desired width is used at arrange time; only a true span has its local Width
                    // cleared.
                    double width = size.Width;
                    if (start != end)
                    {
                        child.ClearValue(WidthProperty);
                        if (start.HasValue && end.HasValue)
                        {
                            width = ((end.Value - start.Value).Ticks) * widthPerTick;
                        }
                        else if (start.HasValue && start.Value < Maximum)
                        {
                            // A lone Start stretches to Maximum and a lone End starts from
                            // Minimum. An open end that lies outside the range keeps the full
                            // width.
                            width = (Maximum - start.Value).Ticks * widthPerTick;
                        }
                        else if (end.HasValue && end.Value > Minimum)
                        {
                            width = (end.Value - Minimum).Ticks * widthPerTick;
                        }
                    }
                    // Measurement is capped at the panel width plus OversizeLimit; ArrangeOverride
                    // applies the matching cap.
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
            double widthPerTick = finalSize.Width / (Maximum - Minimum).Ticks;
            if (double.IsInfinity(widthPerTick) || double.IsNaN(widthPerTick))
            {
                widthPerTick = 0;
            }
            foreach (UIElement child in InternalChildren)
            {
                DateTimeOffset? start = GetStart(child);
                DateTimeOffset? end = GetEnd(child);
                if (start.HasValue || end.HasValue)
                {
                    // Offset is the left edge measured from Minimum, so a Start before Minimum
                    // gives a negative offset.
                    double offset = 0;
                    double width = child.DesiredSize.Width;
                    if (start.HasValue)
                    {
                        offset = (start.Value - Minimum).Ticks * widthPerTick;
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
                            width = ((Maximum - start.Value).Ticks) * widthPerTick;
                        }
                        else if (end.HasValue && end.Value > Minimum)
                        {
                            width = (end.Value - Minimum).Ticks * widthPerTick;
                        }
                    }
                    if (!double.IsInfinity(OversizeLimit) && width > finalSize.Width + OversizeLimit)
                    {
                        // The cap is split into equal margins: with width 100 and OversizeLimit
                        // 40, margin is 20 and the arranged width becomes 140.
                        double margin = OversizeLimit / 2;
                        if (offset <= -margin && offset + width <= finalSize.Width + margin)
                        {
                            // This keeps the true right edge: offset -300 with width 380 ends at
                            // 80, so offset becomes -300 + 380 - 140 = -60, and -60 + 140 still
                            // ends at 80.
                            offset += width - finalSize.Width - 2 * margin;
                        }
                        else if (offset <= -margin && offset + width >= finalSize.Width + margin)
                        {
                            // A span overhanging both margins is centred from -margin; one
                            // starting right of -margin keeps its left edge.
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
        /// Registers this panel only when the owner's generator is also this panel's generator.
        /// Losing host status unregisters the panel if it is still the host and drops the cached
        /// owner.
        /// </summary>
        protected override void OnIsItemsHostChanged(bool oldIsItemsHost, bool newIsItemsHost)
        {
            base.OnIsItemsHostChanged(oldIsItemsHost, newIsItemsHost);
            if (newIsItemsHost)
            {
                TimelineDateTimeOffset owner = Owner;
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
        /// Minimum 10:00 with a requested Maximum of 09:00 yields 10:00. WPF keeps the requested
        /// base value, so lowering Minimum later restores it.
        /// </summary>
        private static object CoerceMaximum(DependencyObject d, object baseValue)
        {
            DateTimeOffset minimum = (DateTimeOffset)d.GetValue(MinimumProperty);
            DateTimeOffset maximum = (DateTimeOffset)baseValue;
            if (maximum < minimum)
            {
                return minimum;
            }
            return maximum;
        }

        /// <summary>
        /// An End before Start becomes Start, turning the child into a point; a null on either side
        /// passes through.
        /// </summary>
        private static object CoerceEnd(DependencyObject d, object baseValue)
        {
            DateTimeOffset? start = (DateTimeOffset?)d.GetValue(StartProperty);
            DateTimeOffset? end = (DateTimeOffset?)baseValue;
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
