/*
 * Lays out item containers in a vertical stack below a time header, and draws a time grid behind
 * them that maps a visible TimeSpan window onto the panel's width. Horizontal scrolling is
 * measured in ticks: the IScrollInfo offsets and sizes are differences between Minimum, Maximum,
 * VisibleMinimum and VisibleMaximum, which the coercion callbacks keep ordered and at least
 * MinimumVisibleRange apart. Vertical scrolling is logical and counts whole children;
 * MeasureOverride turns the requested offset into verticalOffset, viewportHeight and extentHeight.
 * ArrangeOverride stores the viewport size and padding, then picks the finest interval whose
 * sample label fits, and OnRender draws header labels, grid lines and alternating backgrounds from
 * that choice.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Threading;

namespace Zalrelio.RALVEREL
{
    /// <summary>
    /// This panel shows time spans stacked on top of each other.
    /// </summary>
    public class TimelineTimeSpanStackPanel : Panel, IScrollInfo
    {
        /// <summary>
        /// Shares the Minimum property of TimelineTimeSpanPanel. Here a change re-coerces Maximum
        /// and the visible range. The value is capped so that Minimum plus MinimumVisibleRange
        /// still fits in a TimeSpan.
        /// </summary>
        public static readonly DependencyProperty MinimumProperty = TimelineTimeSpanPanel.MinimumProperty.AddOwner(
            typeof(TimelineTimeSpanStackPanel),
            new FrameworkPropertyMetadata(
                OnMinimumChanged,
                CoerceMinimum));

        /// <summary>
        /// Identifies the <see cref="Maximum"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty MaximumProperty = TimelineTimeSpanPanel.MaximumProperty.AddOwner(
            typeof(TimelineTimeSpanStackPanel),
            new FrameworkPropertyMetadata(
                OnMaximumChanged,
                CoerceMaximum));

        /// <summary>
        /// Identifies the <see cref="VisibleMinimum"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty VisibleMinimumProperty = DependencyProperty.Register(
            "VisibleMinimum",
            typeof(TimeSpan),
            typeof(TimelineTimeSpanStackPanel),
            new FrameworkPropertyMetadata(
                TimeSpan.MinValue,
                FrameworkPropertyMetadataOptions.AffectsArrange | FrameworkPropertyMetadataOptions.AffectsRender | FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                OnVisibleMinimumChanged,
                CoerceVisibleMinimum));

        /// <summary>
        /// Identifies the <see cref="VisibleMaximum"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty VisibleMaximumProperty = DependencyProperty.Register(
            "VisibleMaximum",
            typeof(TimeSpan),
            typeof(TimelineTimeSpanStackPanel),
            new FrameworkPropertyMetadata(
                TimeSpan.MaxValue,
                FrameworkPropertyMetadataOptions.AffectsArrange | FrameworkPropertyMetadataOptions.AffectsRender | FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                OnVisibleMaximumChanged,
                CoerceVisibleMaximum));

        /// <summary>
        /// Identifies the <see cref="AlternatingIntervalBackground"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty AlternatingIntervalBackgroundProperty = DependencyProperty.Register(
            "AlternatingIntervalBackground",
            typeof(Brush),
            typeof(TimelineTimeSpanStackPanel),
            new FrameworkPropertyMetadata(
                null,
                FrameworkPropertyMetadataOptions.AffectsRender,
                OnAlternatingIntervalBackgroundChanged));

        /// <summary>
        /// Identifies the <see cref="AlternationCount"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty AlternationCountProperty = ItemsControl.AlternationCountProperty.AddOwner(
            typeof(TimelineTimeSpanStackPanel),
            new FrameworkPropertyMetadata(
                0,
                FrameworkPropertyMetadataOptions.AffectsRender,
                null,
                CoerceAlternationCount));

        /// <summary>
        /// Identifies the <see cref="IntervalGridLinesBrush"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty IntervalGridLinesBrushProperty = DependencyProperty.Register(
            "IntervalGridLinesBrush",
            typeof(Brush),
            typeof(TimelineTimeSpanStackPanel),
            new FrameworkPropertyMetadata(
                null,
                FrameworkPropertyMetadataOptions.AffectsRender));

        /// <summary>
        /// Read-only from outside. Only ArrangeOverride writes it, through the private setter,
        /// after it has chosen an interval provider. An increase triggers a new measure, because
        /// MeasureOverride subtracts the header from the height left for children.
        /// </summary>
        private static readonly DependencyPropertyKey HeaderHeightPropertyKey = DependencyProperty.RegisterReadOnly(
            "HeaderHeight",
            typeof(double),
            typeof(TimelineTimeSpanStackPanel),
            new FrameworkPropertyMetadata(
                default(double),
                FrameworkPropertyMetadataOptions.AffectsRender,
                OnHeaderHeightChanged));

        /// <summary>
        /// Identifies the <see cref="HeaderHeight"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty HeaderHeightProperty = HeaderHeightPropertyKey.DependencyProperty;

        /// <summary>
        /// Identifies the <see cref="MinimumVisibleRange"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty MinimumVisibleRangeProperty = DependencyProperty.Register(
            "MinimumVisibleRange",
            typeof(TimeSpan),
            typeof(TimelineTimeSpanStackPanel),
            new FrameworkPropertyMetadata(
                TimeSpan.FromSeconds(1),
                OnMinimumVisibleRangeChanged),
            IsMinimumVisibleRangeValid);

        /// <summary>
        /// Identifies the <see cref="Foreground"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ForegroundProperty = TextElement.ForegroundProperty.AddOwner(
            typeof(TimelineTimeSpanStackPanel),
            new FrameworkPropertyMetadata(
                SystemColors.ControlTextBrush,
                FrameworkPropertyMetadataOptions.Inherits));

        /// <summary>
        /// Identifies the <see cref="FontFamily"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty FontFamilyProperty = TextElement.FontFamilyProperty.AddOwner(
            typeof(TimelineTimeSpanStackPanel),
            new FrameworkPropertyMetadata(
                SystemFonts.MessageFontFamily,
                FrameworkPropertyMetadataOptions.Inherits));

        /// <summary>
        /// Identifies the <see cref="FontSize"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty FontSizeProperty = TextElement.FontSizeProperty.AddOwner(
            typeof(TimelineTimeSpanStackPanel),
            new FrameworkPropertyMetadata(
                SystemFonts.MessageFontSize,
                FrameworkPropertyMetadataOptions.Inherits));

        /// <summary>
        /// Identifies the <see cref="FontStretch"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty FontStretchProperty = TextElement.FontStretchProperty.AddOwner(
            typeof(TimelineTimeSpanStackPanel),
            new FrameworkPropertyMetadata(
                TextElement.FontStretchProperty.DefaultMetadata.DefaultValue,
                FrameworkPropertyMetadataOptions.Inherits));

        /// <summary>
        /// Identifies the <see cref="FontStyle"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty FontStyleProperty = TextElement.FontStyleProperty.AddOwner(
            typeof(TimelineTimeSpanStackPanel),
            new FrameworkPropertyMetadata(
                SystemFonts.MessageFontStyle,
                FrameworkPropertyMetadataOptions.Inherits));

        /// <summary>
        /// Identifies the <see cref="FontWeight"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty FontWeightProperty = TextElement.FontWeightProperty.AddOwner(
            typeof(TimelineTimeSpanStackPanel),
            new FrameworkPropertyMetadata(
                SystemFonts.MessageFontWeight,
                FrameworkPropertyMetadataOptions.Inherits));

        /// <summary>
        /// Upper bound for each label's MaxTextWidth in OnRender. It is used instead of the
        /// period's pixel length whenever that length is larger.
        /// </summary>
        private const double MaximumTextWidth = 3579139.4066666667;

        /// <summary>
        /// Filled by the Owner property on first use, and cleared when the panel stops being an
        /// items host.
        /// </summary>
        private TimelineTimeSpanControl owner;
        /// <summary>
        /// Horizontal scrolling is on until a ScrollViewer turns it off. While it is false, the
        /// visible-range coercions ignore the requested window and show the whole Minimum..Maximum
        /// range.
        /// </summary>
        private bool allowHorizontalScroll = true;
        private bool allowVerticalScroll;
        /// <summary>
        /// The three vertical scroll values count children, not pixels. extentHeight is the child
        /// count, viewportHeight is the number of children that fit below the header, and
        /// verticalOffset is the index of the first child shown. MeasureOverride updates them only
        /// while vertical scrolling is allowed.
        /// </summary>
        private double extentHeight;
        private double viewportHeight;
        private double verticalOffset;
        /// <summary>
        /// The offset last requested through SetVerticalOffset. It may be fractional, negative or
        /// past the end; MeasureOverride turns it into the integer verticalOffset.
        /// </summary>
        private double desiredVerticalOffset;
        /// <summary>
        /// The interval granularity chosen by the last ArrangeOverride and read by OnRender. It
        /// stays None until TicksPerPixel is non-zero.
        /// </summary>
        private IntervalPeriodProvider intervalProvider = IntervalPeriodProvider.None;
        /// <summary>
        /// Size from the last ArrangeOverride. TicksPerPixel, OnRender and the MakeVisible helpers
        /// measure against it, so until the first arrange its width is 0 and the scale reads 0.
        /// </summary>
        private Size physicalViewport;
        /// <summary>
        /// Horizontal insets of the time axis, taken in the last arrange from the
        /// TimelineTimeSpanPanel children. The axis spans only the width between the two insets.
        /// </summary>
        private double paddingLeft;
        private double paddingRight;
        private ScrollViewer scrollOwner;
        /// <summary>
        /// Set when a horizontal scroll is clamped at an end of the extent. While set, a change of
        /// Minimum (left) or Maximum (right) carries the visible window along with it. Any other
        /// change of the visible range clears both flags.
        /// </summary>
        private bool autoScrollToLeft;
        private bool autoScrollToRight;
        /// <summary>
        /// True while the panel itself rewrites VisibleMinimum and VisibleMaximum. The change
        /// callbacks then keep the auto-scroll flags instead of clearing them.
        /// </summary>
        private bool isScrollPending;

        static TimelineTimeSpanStackPanel()
        {
            // Clipping is on by default. ArrangeOverride places children above the vertical offset
            // at negative Y positions, and it can arrange children wider than the panel.
            ClipToBoundsProperty.OverrideMetadata(typeof(TimelineTimeSpanStackPanel), new PropertyMetadata(true));
        }

        /// <summary>
        /// Gets or sets the lower boundry of the timespan available to this panel.
        /// </summary>
        public TimeSpan Minimum
        {
            get { return (TimeSpan)GetValue(MinimumProperty); }
            set { SetValue(MinimumProperty, value); }
        }

        /// <summary>
        /// Gets or sets the upper boundry of the timespan available to this panel.
        /// </summary>
        public TimeSpan Maximum
        {
            get { return (TimeSpan)GetValue(MaximumProperty); }
            set { SetValue(MaximumProperty, value); }
        }

        /// <summary>
        /// Gets or sets the lower boundry of the timespan visible on this panel.
        /// </summary>
        public TimeSpan VisibleMinimum
        {
            get { return (TimeSpan)GetValue(VisibleMinimumProperty); }
            set { SetValue(VisibleMinimumProperty, value); }
        }

        /// <summary>
        /// Gets or sets the upper boundry of the timespan visible on this panel.
        /// </summary>
        public TimeSpan VisibleMaximum
        {
            get { return (TimeSpan)GetValue(VisibleMaximumProperty); }
            set { SetValue(VisibleMaximumProperty, value); }
        }

        /// <summary>
        /// Gets or sets a brush that describes the background of a visible interval.
        /// </summary>
        public Brush AlternatingIntervalBackground
        {
            get { return (Brush)GetValue(AlternatingIntervalBackgroundProperty); }
            set { SetValue(AlternatingIntervalBackgroundProperty, value); }
        }

        /// <summary>
        /// Gets or sets the number of alternating intervals.
        /// </summary>
        public int AlternationCount
        {
            get { return (int)GetValue(AlternationCountProperty); }
            set { SetValue(ItemsControl.AlternationCountProperty, value); }
        }

        /// <summary>
        /// Gets or sets the brush the describes the lines between intervals.
        /// </summary>
        public Brush IntervalGridLinesBrush
        {
            get { return (Brush)GetValue(IntervalGridLinesBrushProperty); }
            set { SetValue(IntervalGridLinesBrushProperty, value); }
        }

        /// <summary>
        /// Gets or sets the brush used to draw a the time information in the header.
        /// </summary>
        public Brush Foreground
        {
            // The Foreground and font properties are added from TextElement with Inherits. Header
            // labels therefore take their colour and font from ancestors unless they are set here;
            // ArrangeOverride measures with them and OnRender draws with them.
            get { return (Brush)GetValue(ForegroundProperty); }
            set { SetValue(ForegroundProperty, value); }
        }

        /// <summary>
        /// Gets or sets font family of the time header text.
        /// </summary>
        public FontFamily FontFamily
        {
            get { return (FontFamily)GetValue(FontFamilyProperty); }
            set { SetValue(FontFamilyProperty, value); }
        }

        /// <summary>
        /// Gets or sets font size of the time header text.
        /// </summary>
        public double FontSize
        {
            get { return (double)GetValue(FontSizeProperty); }
            set { SetValue(FontSizeProperty, value); }
        }

        /// <summary>
        /// Gets or sets font stretch of the time header text.
        /// </summary>
        public FontStretch FontStretch
        {
            get { return (FontStretch)GetValue(FontStretchProperty); }
            set { SetValue(FontStretchProperty, value); }
        }

        /// <summary>
        /// Gets or sets font style of the time header text.
        /// </summary>
        public FontStyle FontStyle
        {
            get { return (FontStyle)GetValue(FontStyleProperty); }
            set { SetValue(FontStyleProperty, value); }
        }

        /// <summary>
        /// Gets or sets font weight of the time header text.
        /// </summary>
        public FontWeight FontWeight
        {
            get { return (FontWeight)GetValue(FontWeightProperty); }
            set { SetValue(FontWeightProperty, value); }
        }

        /// <summary>
        /// Gets the display height of the header.
        /// </summary>
        public double HeaderHeight
        {
            get { return (double)GetValue(HeaderHeightProperty); }
            private set { SetValue(HeaderHeightPropertyKey, value); }
        }

        /// <summary>
        /// Gets or sets the minmum timespan showed at a time.
        /// </summary>
        public TimeSpan MinimumVisibleRange
        {
            // The smallest allowed gap between VisibleMinimum and VisibleMaximum, and between
            // Minimum and Maximum; it defaults to one second. Values under one millisecond,
            // including zero and negatives, fail IsMinimumVisibleRangeValid. A change re-coerces
            // all four range properties.
            get { return (TimeSpan)GetValue(MinimumVisibleRangeProperty); }
            set { SetValue(MinimumVisibleRangeProperty, value); }
        }

        #region IScrollInfo Members

        bool IScrollInfo.CanHorizontallyScroll
        {
            get
            {
                return this.allowHorizontalScroll;
            }

            set
            {
                // CoerceValue reruns coercion on the stored base value. Turning scrolling off
                // snaps the visible range to Minimum..Maximum. Turning it back on brings back the
                // last requested range, clamped to the current limits.
                if (this.allowHorizontalScroll != value)
                {
                    this.allowHorizontalScroll = value;

                    // If scrolling was disabled, reset visibility to minimum & maximum.
                    CoerceValue(VisibleMinimumProperty);
                    CoerceValue(VisibleMaximumProperty);
                }
            }
        }

        bool IScrollInfo.CanVerticallyScroll
        {
            get
            {
                return this.allowVerticalScroll;
            }

            set
            {
                // MeasureOverride computes the vertical scroll data only while this flag is set,
                // so a change needs a new measure.
                if (this.allowVerticalScroll != value)
                {
                    this.allowVerticalScroll = value;
                    InvalidateMeasure();
                }
            }
        }

        double IScrollInfo.ExtentHeight
        {
            get { return extentHeight; }
        }

        /// <summary>
        /// Horizontal extent, offset and viewport are all in ticks. With Minimum 0, Maximum one
        /// hour and a visible window of 10 to 20 minutes, ExtentWidth is 36,000,000,000,
        /// HorizontalOffset is 6,000,000,000 and ViewportWidth is 6,000,000,000.
        /// </summary>
        double IScrollInfo.ExtentWidth
        {
            get { return (Maximum - Minimum).Ticks; }
        }

        double IScrollInfo.HorizontalOffset
        {
            get { return (VisibleMinimum - Minimum).Ticks; }
        }

        double IScrollInfo.VerticalOffset
        {
            get { return this.verticalOffset; }
        }

        double IScrollInfo.ViewportHeight
        {
            get { return this.viewportHeight; }
        }

        double IScrollInfo.ViewportWidth
        {
            get { return (VisibleMaximum - VisibleMinimum).Ticks; }
        }

        ScrollViewer IScrollInfo.ScrollOwner
        {
            get { return scrollOwner; }
            // A new ScrollViewer first clears the vertical scroll data and the auto-scroll state.
            // The notification to the new owner is queued at Loaded priority, so the owner reads
            // the scroll values after layout has refilled them, not the values just reset.
            set
            {
                if (scrollOwner != value)
                {
                    ResetScrollInfo();

                    scrollOwner = value;
                    if (scrollOwner != null)
                    {
                        Dispatcher.BeginInvoke(new Action(this.InvalidateScrollInfo), DispatcherPriority.Loaded);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Resolves the TimelineTimeSpanControl that owns this panel's items. A found control is
        /// cached; a null result is looked up again on the next access.
        /// </summary>
        internal TimelineTimeSpanControl Owner
        {
            get
            {
                if (owner == null)
                {
                    owner = ItemsControl.GetItemsOwner(this) as TimelineTimeSpanControl;
                }

                return owner;
            }
        }

        /// <summary>
        /// Ticks covered by one pixel of the time axis: the visible tick range divided by the
        /// arranged width minus both paddings. A 10 s window (100,000,000 ticks) over 520 px with
        /// 10 px padding on each side gives 200,000 ticks per pixel. An infinite or NaN result, as
        /// before the first arrange when the width is 0, is reported as 0, and callers treat 0 as
        /// "no scale yet".
        /// </summary>
        internal double TicksPerPixel
        {
            get
            {
                Debug.Assert(physicalViewport.Width > 0);
                var x = (this.VisibleMaximum - this.VisibleMinimum).Ticks / (physicalViewport.Width - paddingLeft - paddingRight);

                if (double.IsInfinity(x) || double.IsNaN(x))
                {
                    return 0;
                }
                else
                {
                    return x;
                }
            }
        }

        /// <summary>
        /// Converts a panel X coordinate to a time: subtract the left padding, scale by
        /// TicksPerPixel, add to VisibleMinimum. With the scale above, X = 60 gives 50 px × 200,000
        /// = 10,000,000 ticks, one second after VisibleMinimum. Results outside the TimeSpan range
        /// are clamped by TimeSpanFromTicks.
        /// </summary>
        internal TimeSpan GetValueAtPosition(Point position)
        {
            var ticksFromMinimum = (position.X - this.paddingLeft) * this.TicksPerPixel;
            return TimeSpanFromTicks(this.VisibleMinimum.Ticks + ticksFromMinimum);
        }

        /// <summary>
        /// Implements <see cref="Panel.MeasureOverride(Size)"/>.
        /// </summary>
        protected override Size MeasureOverride(Size availableSize)
        {
            // Parent is telling us how much space they'd like to have for us.
            // We respond by telling them, based on our constraints, how much space we'd like to have
            // and return that value.

            // At the end we'll return out the same value, trimmed down to fix within the constraints.
            Size totalDesiredSize = availableSize;

            // For the children, we want to measure them, but do so in a infite space, so
            // that they will tell us how big they'd like to be - this way we can provide
            // any scrolling that is necessary (otherwise, they'll be constrained to our size).
            availableSize.Height = double.PositiveInfinity;

            // We need to figure out how large the children would like to get.
            // We start with a desiredsize of nothing (0, 0), and then measure
            // each child to see if it is larger.
            Size idealSize = new Size(0, 0);

            // firstVisibleChild starts as the requested offset, truncated and clamped to the child
            // range. remaining is the height left under the header for children from that index
            // on.
            int firstVisibleChild = CoerceVerticalOffsetToInteger(this.desiredVerticalOffset, this.InternalChildren.Count);
            int lastVisibleChild = -1;
            double remaining = totalDesiredSize.Height - this.HeaderHeight;

            // Every child is measured with unlimited height. The first child at or after
            // firstVisibleChild that uses up the remaining height becomes lastVisibleChild.
            // Example: ten 20 px children, 100 px available, header 20 and offset 2. remaining
            // goes 80, 60, 40, 20, 0, so lastVisibleChild is 5 and remaining ends at 0.
            for (int childIndex = 0; childIndex < this.InternalChildren.Count; childIndex++)
            {
                UIElement child = this.InternalChildren[childIndex];
                child.Measure(availableSize);

                idealSize.Width = Math.Max(idealSize.Width, child.DesiredSize.Width);
                idealSize.Height += child.DesiredSize.Height;

                if (lastVisibleChild < 0 && childIndex >= firstVisibleChild)
                {
                    remaining -= child.DesiredSize.Height;
                    if (remaining <= 0)
                    {
                        lastVisibleChild = childIndex;
                    }
                }
            }

            // When scrolling vertically, the children are limited to our constraints,
            // since we provide the scrolling.
            if (this.allowVerticalScroll)
            {
                // With vertical scrolling the panel never asks for more than it was offered.
                // Without it, the full stacked height and the widest child's width are returned.
                idealSize.Width = Math.Min(idealSize.Width, totalDesiredSize.Width);
                idealSize.Height = Math.Min(idealSize.Height, totalDesiredSize.Height);

                // Calculate how many children we can fit into the space provided and set
                // the verticalOffset accordingly.
                if (lastVisibleChild < 0)
                {
                    // All remaining children fit, the last child is the last visible one.
                    lastVisibleChild = this.InternalChildren.Count - 1;
                }

                // Grow visible children at the start until we overflow
                while (firstVisibleChild > 0)
                {
                    // Each step tries the child just before the current first visible one. If that
                    // child fits with height to spare, it is pulled into view and the first
                    // visible index moves up. This fills the viewport when the requested offset
                    // lies near the end of the list.
                    double nextChildHeight = remaining - this.InternalChildren[firstVisibleChild - 1].DesiredSize.Height;
                    if (nextChildHeight <= 0)
                    {
                        break;
                    }
                    else
                    {
                        firstVisibleChild -= 1;
                        remaining = nextChildHeight;
                    }
                }

                // Caluculate the number of visible children.
                var visibleChildren = lastVisibleChild - firstVisibleChild;
                // In the example above, visibleChildren is 5 − 2 = 3, and because remaining is 0
                // the last child counts too, giving 4. A last child that only partly fits leaves
                // remaining negative and is not counted, unless it is the only visible child.
                if (visibleChildren == 0 || remaining >= 0)
                {
                    // Count the last child as visible as well.
                    visibleChildren += 1;
                }

                // The scroll owner is notified only when a value actually changes, because
                // InvalidateScrollInfo makes the ScrollViewer re-read every value.
                if (visibleChildren != this.viewportHeight || this.InternalChildren.Count != this.extentHeight || firstVisibleChild != this.verticalOffset)
                {
                    this.viewportHeight = visibleChildren;
                    this.extentHeight = this.InternalChildren.Count;
                    this.verticalOffset = firstVisibleChild;

                    this.InvalidateScrollInfo();
                }
            }

            // Return our ideal size.
            return idealSize;
        }

        /// <summary>
        /// Implements <see cref="Panel.ArrangeOverride(Size)"/>.
        /// </summary>
        protected override Size ArrangeOverride(Size finalSize)
        {
            // The arranged size is stored first because TicksPerPixel, called further down,
            // depends on it.
            this.physicalViewport = finalSize;

            double physicalX = 0;

            // Children above the first visible one get negative Y positions (the negated sum of
            // their heights), which places them above the clipped area. With vertical scrolling
            // off, every child is arranged from the top.
            var physicalY = allowVerticalScroll ? ComputePhysicalFromLogicalVerticalOffset(this.verticalOffset) : 0;

            // visibleIndex reaches 0 exactly at the first visible child, where the header space is
            // inserted. At that point physicalY is 0, so the header stays at the top of the panel
            // while scrolled children move beneath it.
            int visibleIndex = allowVerticalScroll ? -(int)this.verticalOffset : 0;

            // Arrange the children in a vertical stacking arrangement
            foreach (FrameworkElement child in this.InternalChildren)
            {
                // Provide space for the header above the first displayed child.
                if (visibleIndex == 0)
                {
                    physicalY += HeaderHeight;
                }

                // Each child gets at least the panel's full width and exactly its desired height.
                child.Arrange(new Rect(physicalX, physicalY, Math.Max(finalSize.Width, child.DesiredSize.Width), child.DesiredSize.Height));

                physicalY += child.DesiredSize.Height;
                visibleIndex++;
            }

            double paddingLeft = 0;
            double paddingRight = 0;

            // Finds the time-axis area inside each child: either the child is a
            // TimelineTimeSpanPanel, or it is a TimelineTimeSpan whose items host is one. Its
            // bounds in this panel's coordinates give a left inset and a right inset, and the
            // largest of each over all children is kept. For a 500 px panel and inner bounds
            // 100..480, paddingLeft is 100 and paddingRight is 20.
            foreach (var child in InternalChildren)
            {
                TimelineTimeSpanPanel timelineTimeSpanPanel = child as TimelineTimeSpanPanel;
                if (timelineTimeSpanPanel == null && child is TimelineTimeSpan)
                {
                    timelineTimeSpanPanel = ((TimelineTimeSpan)child).InternalItemsHost as TimelineTimeSpanPanel;
                }

                if (timelineTimeSpanPanel != null)
                {
                    var childBounds = new Rect(0, 0, timelineTimeSpanPanel.RenderSize.Width, timelineTimeSpanPanel.RenderSize.Height);
                    var transform = timelineTimeSpanPanel.TransformToAncestor(this);
                    childBounds = transform.TransformBounds(childBounds);

                    paddingLeft = Math.Max(paddingLeft, childBounds.Left);
                    paddingRight = Math.Max(paddingRight, finalSize.Width - childBounds.Right);
                }
            }

            // The clamps keep paddingLeft within the width and keep both paddings together no
            // larger than the width.
            this.paddingLeft = Math.Min(paddingLeft, finalSize.Width);
            this.paddingRight = Math.Min(paddingRight, finalSize.Width - this.paddingLeft);
            IntervalPeriodProvider newIntervalProvider = IntervalPeriodProvider.None;
            double headerHeight = 0;

            // A zero scale means there is no usable width or range yet. The provider then stays
            // None and the header height 0, and OnRender draws nothing.
            double currentTicksPerPixel = TicksPerPixel;
            if (currentTicksPerPixel != 0)
            {
                var background = AlternatingIntervalBackground;
                var foreground = this.Foreground;
                var culture = CultureInfo.CurrentCulture;
                var typeface = new Typeface(this.FontFamily, this.FontStyle, this.FontWeight, this.FontStretch);
                var flowDirection = this.FlowDirection;
                var fontSize = this.FontSize;

                // Providers are tried from the finest interval up. The first whose sample label,
                // widened by 10%, fits inside one interval's pixel width is chosen. If none fits,
                // TenMillionHours is used with a header height of 0. Example: at 200,000 ticks per
                // pixel one second is 50 px, so the Second provider wins if its label measures at
                // most about 45 px.
                newIntervalProvider = IntervalPeriodProvider.TenMillionHours;
                foreach (var candidateProvider in IntervalPeriodProvider.GetDefaultProviders())
                {
                    var samplePeriod = candidateProvider.GetSamplePeriod();
                    var width = samplePeriod.Duration.Ticks / currentTicksPerPixel;
                    var formattedText = new FormattedText(samplePeriod.ToString(culture), culture, flowDirection, typeface, fontSize, foreground)
                        { MaxLineCount = 1 };

                    // Some languages may use longer glyphs.
                    // Demand at most 110% use of the space.
                    if ((formattedText.Width * 1.1) <= width)
                    {
                        newIntervalProvider = candidateProvider;
                        // A header row is the text height plus 2 px. When the chosen provider also
                        // has an hour row, the row height is doubled and 2 px are added for the
                        // separator.
                        headerHeight = formattedText.Height + 2;
                        break;
                    }
                }
            }

            this.intervalProvider = newIntervalProvider;
            // A larger HeaderHeight triggers a new measure through OnHeaderHeightChanged, so the
            // visible child count is recomputed for the taller header.
            this.HeaderHeight = newIntervalProvider.HasMajorInterval ? headerHeight * 2 + 2 : headerHeight;

            return finalSize;
        }

        /// <summary>
        /// Implements <see cref="UIElement.OnRender(DrawingContext)"/>.
        /// </summary>
        protected override void OnRender(DrawingContext dc)
        {
            // Drawing relies on the provider, paddings and size from the last arrange. The header
            // rows are drawn first, and headerHeight, built up here, tells where the minor row and
            // the background area begin.
            double currentTicksPerPixel = TicksPerPixel;

            if (currentTicksPerPixel != 0)
            {
                var useLayoutRounding = this.UseLayoutRounding;
                // With layout rounding, the line width is one whole device pixel expressed in
                // DIPs. At 150% scaling M11 is 1.5 and the width is 1/1.5 ≈ 0.667; at 250% it is
                // 2/2.5 = 0.8, that is two device pixels. Without rounding the width is 1 DIP.
                double lineOffset = 1;
                if (useLayoutRounding)
                {
                    var matrix = PresentationSource.FromVisual(this).CompositionTarget.TransformToDevice;
                    lineOffset = Math.Truncate(matrix.M11) / matrix.M11;
                }

                var gridLines = IntervalGridLinesBrush;
                var foreground = Foreground;
                var gridPen = new Pen(gridLines, lineOffset);
                var culture = CultureInfo.CurrentCulture;
                var typeface = new Typeface(this.FontFamily, this.FontStyle, this.FontWeight, this.FontStretch);
                var flowDirection = this.FlowDirection;
                var fontSize = this.FontSize;
                double headerHeight = 0;
                var intervalProvider = this.intervalProvider;

                // Only providers with an hour major interval draw this top row. Each hour period
                // gets a tick line and, if it fits, a label; then a thicker line separates this
                // row from the minor row.
                if (intervalProvider.HasMajorInterval)
                {
                    var majorPen = new Pen(gridLines, 2 * lineOffset);
                    foreach (var intervalPeriod in intervalProvider.GetIntervalPeriods(this.VisibleMinimum, this.VisibleMaximum, true, 0))
                    {
                        // duration holds the period's left X in pixels: the ticks from
                        // VisibleMinimum divided by TicksPerPixel, shifted by the left padding.
                        // length is its width. A partial first period that would start right of X
                        // = 0 is widened back to 0, and a partial last period that stops short of
                        // the right edge is stretched to reach it.
                        var duration = (intervalPeriod.Start - this.VisibleMinimum).Ticks / currentTicksPerPixel + this.paddingLeft;
                        var length = intervalPeriod.Duration.Ticks / currentTicksPerPixel;
                        if (intervalPeriod.PartialStart && duration > 0)
                        {
                            length += duration;
                            duration = 0;
                        }
                        else if (intervalPeriod.PartialEnd && duration + length < physicalViewport.Width)
                        {
                            length = physicalViewport.Width - duration;
                        }

                        // Labels are one line and limited to the period's width in pixels, capped
                        // at MaximumTextWidth. A label wider than that limit is not drawn further
                        // down.
                        var formattedText = new FormattedText(intervalPeriod.ToString(culture), culture, flowDirection, typeface, fontSize, foreground, null, TextFormattingMode.Display)
                            {
                                MaxLineCount = 1,
                                MaxTextWidth = Math.Min(length, MaximumTextWidth)
                            };
                        // headerHeight grows to the tallest hour label plus 2. Tick lines drawn in
                        // this loop use the height reached so far.
                        headerHeight = Math.Max(headerHeight, formattedText.Height + 2);

                        // No line if this is the next containers first period.
                        if (!intervalPeriod.PartialStart)
                        {
                            var start = new Point(duration + (gridPen.Thickness / 2), 0);
                            var end = new Point(duration + (gridPen.Thickness / 2), headerHeight);

                            // With layout rounding, the guideline set snaps the line's edges to
                            // device pixels, so a one-pixel line is not blurred across two. It is
                            // popped right after drawing so later drawing is unaffected.
                            if (useLayoutRounding)
                            {
                                dc.PushGuidelineSet(new GuidelineSet(
                                    new[] { duration, duration + gridPen.Thickness },
                                    new[] { 0.0, headerHeight }));
                            }

                            dc.DrawLine(gridPen, start, end);

                            if (useLayoutRounding)
                            {
                                dc.Pop();
                            }
                        }

                        // A label is drawn only for complete periods whose text fits their width,
                        // and it is centred in the period. When the period runs past the left
                        // edge, the label is held at X = 0 until the period's end pushes it
                        // further left, where it is right-aligned with a 1 px gap. At the right
                        // edge the label is held flush right until the period's start, past its
                        // line, lies further right.
                        if (!intervalPeriod.PartialStart && !intervalPeriod.PartialEnd && formattedText.MaxTextWidth >= formattedText.Width)
                        {
                            duration += (length - formattedText.Width) / 2;
                            if (length + formattedText.Width > physicalViewport.Width && duration < 0)
                            {
                                duration = Math.Min(duration + ((length - formattedText.Width) / 2) - 1, 0);
                            }
                            else if (length / 2 + 1.5 * formattedText.Width > physicalViewport.Width && duration + formattedText.Width > physicalViewport.Width)
                            {
                                duration = Math.Max(duration - ((length - formattedText.Width) / 2) + 1 + gridPen.Thickness, physicalViewport.Width - formattedText.Width);
                            }

                            // For right-to-left flow, the label is reflected around the centre of
                            // its MaxTextWidth span. It still occupies X..X+MaxTextWidth, but
                            // mirrored.
                            if (flowDirection == FlowDirection.RightToLeft)
                            {
                                dc.PushTransform(new MatrixTransform(-1, 0, 0, 1, 2 * duration + formattedText.MaxTextWidth, 0));
                            }

                            dc.DrawText(formattedText, new Point(duration, 1));

                            if (flowDirection == FlowDirection.RightToLeft)
                            {
                                dc.Pop();
                            }
                        }
                    }

                    // The separator under the hour row spans the full width. Its thickness is then
                    // added to headerHeight, so the minor row starts below it.
                    var majorStart = new Point(0, headerHeight + (majorPen.Thickness / 2));
                    var majorEnd = new Point(physicalViewport.Width, headerHeight + (majorPen.Thickness / 2));

                    if (useLayoutRounding)
                    {
                        dc.PushGuidelineSet(new GuidelineSet(
                            new[] { 0.0, physicalViewport.Width },
                            new[] { headerHeight, headerHeight + majorPen.Thickness }));
                    }

                    dc.DrawLine(majorPen, majorStart, majorEnd);

                    if (useLayoutRounding)
                    {
                        dc.Pop();
                    }

                    headerHeight += majorPen.Thickness;
                }

                var background = AlternatingIntervalBackground;
                int alternationCount = this.AlternationCount;

                // For each minor period: an alternating background (index 1 only) fills from the
                // header to the bottom, a grid line of the same height marks the period's start,
                // and the label sits at the top of the body. With AlternationCount 2 every second
                // period is shaded; with 3, one period in three.
                foreach (var intervalPeriod in intervalProvider.GetIntervalPeriods(this.VisibleMinimum, this.VisibleMaximum, false, alternationCount))
                {
                    var duration = (intervalPeriod.Start - this.VisibleMinimum).Ticks / currentTicksPerPixel + this.paddingLeft;
                    var length = intervalPeriod.Duration.Ticks / currentTicksPerPixel;
                    if (intervalPeriod.PartialStart && duration > 0)
                    {
                        length += duration;
                        duration = 0;
                    }
                    else if (intervalPeriod.PartialEnd && duration + length < physicalViewport.Width)
                    {
                        length = physicalViewport.Width - duration;
                    }

                    var formattedText = new FormattedText(intervalPeriod.ToString(culture), culture, flowDirection, typeface, fontSize, foreground, null, TextFormattingMode.Display)
                        {
                            MaxLineCount = 1,
                            MaxTextWidth = Math.Min(length, MaximumTextWidth)
                        };

                    if (intervalPeriod.AlternationIndex == 1)
                    {
                        var backgroundRect = new Rect(duration, headerHeight, length, physicalViewport.Height - headerHeight);
                        if (useLayoutRounding)
                        {
                            dc.PushGuidelineSet(new GuidelineSet(
                                new[] { duration, duration + length },
                                new[] { headerHeight, physicalViewport.Height }));
                            dc.DrawRectangle(background, null, backgroundRect);
                            dc.Pop();
                        }
                        else
                        {
                            dc.DrawRectangle(background, null, backgroundRect);
                        }
                    }

                    // Unlike the hour row, a line is drawn for a partial first period too; after
                    // widening, that line sits at X = 0.
                    var start = new Point(duration + (gridPen.Thickness / 2), headerHeight);
                    var end = new Point(duration + (gridPen.Thickness / 2), physicalViewport.Height);

                    if (useLayoutRounding)
                    {
                        dc.PushGuidelineSet(new GuidelineSet(
                            new[] { duration, duration + gridPen.Thickness },
                            new[] { headerHeight, physicalViewport.Height }));
                        dc.DrawLine(gridPen, start, end);
                        dc.Pop();
                    }
                    else
                    {
                        dc.DrawLine(gridPen, start, end);
                    }

                    // Same label placement as in the hour row, except that the right-edge case
                    // does not add the line thickness.
                    if (!intervalPeriod.PartialStart && !intervalPeriod.PartialEnd && formattedText.MaxTextWidth >= formattedText.Width)
                    {
                        duration += (length - formattedText.Width) / 2;
                        if (length + formattedText.Width > physicalViewport.Width && duration < 0)
                        {
                            duration = Math.Min(duration + ((length - formattedText.Width) / 2) - 1, 0);
                        }
                        else if (length / 2 + 1.5 * formattedText.Width > physicalViewport.Width && duration + formattedText.Width > physicalViewport.Width)
                        {
                            duration = Math.Max(duration - ((length - formattedText.Width) / 2) + 1, physicalViewport.Width - formattedText.Width);
                        }

                        if (flowDirection == FlowDirection.RightToLeft)
                        {
                            dc.PushTransform(new MatrixTransform(-1, 0, 0, 1, 2 * duration + formattedText.MaxTextWidth, 0));
                        }

                        dc.DrawText(formattedText, new Point(duration, headerHeight+1));

                        if (flowDirection == FlowDirection.RightToLeft)
                        {
                            dc.Pop();
                        }
                    }
                }
            }

            base.OnRender(dc);
        }

        /// <summary>
        /// The panel registers itself as the control's items host only when the generator returned
        /// for this panel is the control's own generator. When it stops being a host, it clears the
        /// control's reference only if that reference still points here, and it drops the cached
        /// owner so Owner looks it up again.
        /// </summary>
        protected override void OnIsItemsHostChanged(bool oldIsItemsHost, bool newIsItemsHost)
        {
            base.OnIsItemsHostChanged(oldIsItemsHost, newIsItemsHost);

            if (newIsItemsHost)
            {
                TimelineTimeSpanControl control = this.Owner;
                if (control != null)
                {
                    IItemContainerGenerator generator = control.ItemContainerGenerator;
                    if (generator != null)
                    {
                        if (object.ReferenceEquals(generator, generator.GetItemContainerGeneratorForPanel(this)))
                        {
                            control.InternalItemsHost = this;
                        }
                    }
                }
            }
            else
            {
                if (owner != null && object.ReferenceEquals(owner.InternalItemsHost, this))
                {
                    owner.InternalItemsHost = null;
                }

                owner = null;
            }
        }

        #region Static Methods

        /// <summary>
        /// Converts a double tick count to a TimeSpan and saturates instead of failing. NaN and
        /// values below long.MinValue give TimeSpan.MinValue; values above long.MaxValue give
        /// TimeSpan.MaxValue. Convert.ToInt64 rounds to the nearest integer with ties to even, so
        /// 2.5 ticks becomes 2 and 3.5 becomes 4.
        /// </summary>
        private static TimeSpan TimeSpanFromTicks(double ticks)
        {
            if (double.IsNaN(ticks) || ticks < long.MinValue)
            {
                // Not a Number.
                return TimeSpan.MinValue;
            }
            else if (ticks > long.MaxValue)
            {
                return TimeSpan.MaxValue;
            }

            var longTicks = Convert.ToInt64(ticks);
            if (longTicks < TimeSpan.MinValue.Ticks)
            {
                return TimeSpan.MinValue;
            }
            else if (longTicks > TimeSpan.MaxValue.Ticks)
            {
                return TimeSpan.MaxValue;
            }

            return new TimeSpan(longTicks);
        }

        /// <summary>
        /// Turns a requested vertical offset into a child index in 0..count−1, truncating
        /// fractions. With 10 children, 3.7 gives 3, 25 gives 9 and −2 gives 0. With no children
        /// the upper bound makes the result −1.
        /// </summary>
        private static int CoerceVerticalOffsetToInteger(double offset, int count)
        {
            if (double.IsNegativeInfinity(offset))
            {
                return 0;
            }

            if (double.IsPositiveInfinity(offset))
            {
                return count - 1;
            }

            return (int)Math.Min(Math.Max((int)offset, 0), count - 1);
        }

        /// <summary>
        /// Chooses the new top of the view along one axis, moving it as little as possible. For a
        /// view of 100..300: child 50..120 lies above and fits, so 50 is returned (top edges
        /// aligned). Child 250..400 lies below and fits, so 400 − 200 = 200 (bottom edges aligned).
        /// Child 150..200 is inside, so 100 is kept.
        /// </summary>
        private static double ComputeScrollOffsetWithMinimalScroll(
            double topView, 
            double bottomView, 
            double topChild, 
            double bottomChild)
        {
            // # CHILD POSITION     CHILD SIZE     SCROLL   REMEDY
            // 1 Above viewport     <= viewport    Down     Align top edge of child & viewport
            // 2 Above viewport     > viewport     Down     Align bottom egde of child & viewport 
            // 3 Below viewport     <= viewport    Up       Align bottom edge of child & viewport
            // 4 Below viewport     > viewport     Up       Align top edge of child & viewport 
            // 5 Entirely within viewport  NA      No scroll. 
            // 6 Spanning viewport  NA             No scroll.

            bool topAbove = topChild < topView && bottomChild < bottomView;
            bool bottomBelow = bottomChild > bottomView && topChild > topView;

            bool fitsInViewport = bottomChild - topChild <= bottomView - topView;

            if ((topAbove && fitsInViewport) || (bottomBelow && !fitsInViewport))
            {
                // Case 1, Case 4.
                return topChild;
            }
            else if (topAbove || bottomBelow)
            {
                // Case 2 & 3.
                return bottomChild - (bottomView - topView);
            }

            return topView;
        }

        /// <summary>
        /// Re-coerces in dependency order. Maximum reads Minimum and VisibleMaximum reads
        /// VisibleMinimum, so each is coerced after the value it depends on.
        /// </summary>
        private static void OnMinimumVisibleRangeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            d.CoerceValue(MinimumProperty);
            d.CoerceValue(MaximumProperty);
            d.CoerceValue(VisibleMinimumProperty);
            d.CoerceValue(VisibleMaximumProperty);
        }

        /// <summary>
        /// Maximum is re-coerced first because its lower limit is Minimum plus MinimumVisibleRange.
        /// When the view was pinned to the left end, the window keeps its width and moves to start
        /// at the new Minimum; a 10-minute window with Minimum moving from 0 to 5 minutes becomes
        /// 5..15 minutes. isScrollPending stops the visible-range callbacks from clearing the pin.
        /// </summary>
        private static void OnMinimumChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            d.CoerceValue(MaximumProperty);

            var panel = d as TimelineTimeSpanStackPanel;
            if (panel != null && panel.autoScrollToLeft && panel.allowHorizontalScroll)
            {
                // If panel was on auto scroll to left, first advance visiblemin before minimum to visible interval.
                // Because this is faster in the layout algorithm.
                panel.isScrollPending = true;
                double ticks = (panel.VisibleMaximum - panel.VisibleMinimum).Ticks;

                panel.VisibleMinimum = panel.Minimum;
                panel.VisibleMaximum = TimeSpanFromTicks(panel.Minimum.Ticks + ticks);

                panel.isScrollPending = false;
            }
            else
            {
                d.CoerceValue(VisibleMinimumProperty);
                d.CoerceValue(VisibleMaximumProperty);
            }

            if (panel != null)
            {
                panel.InvalidateScrollInfo();
            }
        }

        /// <summary>
        /// The right-end counterpart. When the view is pinned to the right, the window keeps its
        /// width and ends at the new Maximum, so a growing Maximum is followed. Otherwise the
        /// visible range is only re-clamped. The Maximum read here is already the coerced value.
        /// </summary>
        private static void OnMaximumChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var panel = d as TimelineTimeSpanStackPanel;
            if (panel != null && panel.autoScrollToRight && panel.allowHorizontalScroll)
            {
                // If panel was on auto scroll to right, first retard visiblemax maximum to visible interval.
                // Because this is faster in the layout algorithm.
                panel.isScrollPending = true;
                double ticks = (panel.VisibleMaximum - panel.VisibleMinimum).Ticks;

                panel.VisibleMinimum = TimeSpanFromTicks(panel.Maximum.Ticks - ticks);
                panel.VisibleMaximum = panel.Maximum;

                panel.isScrollPending = false;
            }
            else
            {
                d.CoerceValue(VisibleMinimumProperty);
                d.CoerceValue(VisibleMaximumProperty);
            }

            if (panel != null)
            {
                panel.InvalidateScrollInfo();
            }
        }

        /// <summary>
        /// VisibleMaximum is re-coerced because its lower limit is VisibleMinimum plus
        /// MinimumVisibleRange. A change made by anything other than the panel's own scroll logic
        /// unpins the view from both ends.
        /// </summary>
        private static void OnVisibleMinimumChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            d.CoerceValue(VisibleMaximumProperty);

            var panel = d as TimelineTimeSpanStackPanel;
            if (panel != null && !panel.isScrollPending)
            {
                panel.autoScrollToLeft = false;
                panel.autoScrollToRight = false;
            }

            if (panel != null)
            {
                panel.InvalidateScrollInfo();
            }
        }

        private static void OnVisibleMaximumChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var panel = d as TimelineTimeSpanStackPanel;
            if (panel != null && !panel.isScrollPending)
            {
                panel.autoScrollToLeft = false;
                panel.autoScrollToRight = false;
            }

            if (panel != null)
            {
                panel.InvalidateScrollInfo();
            }
        }

        /// <summary>
        /// A shrinking header does not trigger a remeasure; the freed room is used only at the next
        /// measure.
        /// </summary>
        private static void OnHeaderHeightChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // When header height was increased, invalidate measure to check if that fits.
            if ((double)e.NewValue > (double)e.OldValue)
            {
                ((UIElement)d).InvalidateMeasure();
            }
        }

        private static void OnAlternatingIntervalBackgroundChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            d.CoerceValue(AlternationCountProperty);
        }

        /// <summary>
        /// Caps Minimum so that adding MinimumVisibleRange cannot pass TimeSpan.MaxValue. With a
        /// one-second range, Minimum cannot exceed MaxValue minus one second.
        /// </summary>
        private static object CoerceMinimum(DependencyObject d, object baseValue)
        {
            // Make sure the minimum value allows the visible range.
            var minimumVisibleRange = (TimeSpan)d.GetValue(MinimumVisibleRangeProperty);
            var minimumValue = (TimeSpan)baseValue;

            var maximumMinimum = TimeSpan.MaxValue - minimumVisibleRange;
            if (minimumValue > maximumMinimum)
            {
                return maximumMinimum;
            }
            else
            {
                return minimumValue;
            }
        }

        /// <summary>
        /// Raises Maximum to at least Minimum plus MinimumVisibleRange. With Minimum 10 s and a
        /// range of 1 s, a Maximum of 5 s becomes 11 s.
        /// </summary>
        private static object CoerceMaximum(DependencyObject d, object baseValue)
        {
            // Make sure the maximum value allows the visible range.
            var minimumVisibleRange = (TimeSpan)d.GetValue(MinimumVisibleRangeProperty);
            var minimumMaximum = (TimeSpan)d.GetValue(MinimumProperty) + minimumVisibleRange;
            var maximumValue = (TimeSpan)baseValue;

            if (maximumValue < minimumMaximum)
            {
                return minimumMaximum;
            }
            else
            {
                return maximumValue;
            }
        }

        /// <summary>
        /// Clamps VisibleMinimum to Minimum..Maximum−MinimumVisibleRange, so a window of the
        /// minimum size always fits to its right. With Minimum 0, Maximum 60 s and range 1 s, 70 s
        /// becomes 59 s and −5 s becomes 0.
        /// </summary>
        private static object CoerceVisibleMinimum(DependencyObject d, object baseValue)
        {
            var minimumVisibleRange = (TimeSpan)d.GetValue(MinimumVisibleRangeProperty);
            var minimumMinimumVisible = (TimeSpan)d.GetValue(MinimumProperty);
            var maximumMinimumVisible = (TimeSpan)d.GetValue(MaximumProperty) - minimumVisibleRange;
            var valueVisibleMinimum = (TimeSpan)baseValue;

            // Without horizontal scrolling the full range is visible.
            var panel = d as TimelineTimeSpanStackPanel;
            if (panel != null && !panel.allowHorizontalScroll)
            {
                return minimumMinimumVisible;
            }

            if (valueVisibleMinimum < minimumMinimumVisible)
            {
                return minimumMinimumVisible;
            }
            else if (valueVisibleMinimum > maximumMinimumVisible)
            {
                return maximumMinimumVisible;
            }
            else
            {
                return valueVisibleMinimum;
            }
        }

        /// <summary>
        /// Clamps VisibleMaximum to VisibleMinimum+MinimumVisibleRange..Maximum. In the example
        /// above, with VisibleMinimum 59 s, a VisibleMaximum of 30 s becomes 60 s.
        /// </summary>
        private static object CoerceVisibleMaximum(DependencyObject d, object baseValue)
        {
            var minimumVisibleRange = (TimeSpan)d.GetValue(MinimumVisibleRangeProperty);
            var minimumMaximumVisible = (TimeSpan)d.GetValue(VisibleMinimumProperty) + minimumVisibleRange;
            var maximumMaximumVisible = (TimeSpan)d.GetValue(MaximumProperty);
            var valueVisibleMaximum = (TimeSpan)baseValue;

            // Without horizontal scrolling the full range is visible.
            var panel = d as TimelineTimeSpanStackPanel;
            if (panel != null && !panel.allowHorizontalScroll)
            {
                return maximumMaximumVisible;
            }

            if (valueVisibleMaximum < minimumMaximumVisible)
            {
                return minimumMaximumVisible;
            }
            else if (valueVisibleMaximum > maximumMaximumVisible)
            {
                return maximumMaximumVisible;
            }
            else
            {
                return valueVisibleMaximum;
            }
        }

        /// <summary>
        /// OnRender shades only periods whose alternation index is 1, which needs a count of at
        /// least 2. So while a background brush is set, smaller counts, including 0 and negatives,
        /// are raised to 2.
        /// </summary>
        private static object CoerceAlternationCount(DependencyObject d, object baseValue)
        {
            var background = (Brush)d.GetValue(AlternatingIntervalBackgroundProperty);
            var alternationCount = (int)baseValue;

            if (background != null && alternationCount < 2)
            {
                return 2;
            }

            return alternationCount;
        }

        /// <summary>
        /// A false result makes WPF reject the value with an exception instead of storing it.
        /// </summary>
        private static bool IsMinimumVisibleRangeValid(object value)
        {
            return ((TimeSpan)value) >= TimeSpan.FromMilliseconds(1);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Will displace item vertically using the same ruler that MakeVisible uses to displace
        /// items it may encounter that are too far down.
        /// </summary>
        /// <param name="logicalOffset">The logical offset.</param>
        /// <returns>The calculated value.</returns>
        private double ComputePhysicalFromLogicalVerticalOffset(double logicalOffset)
        {
            // Returns the negated total height of the children before the logical offset, which
            // ArrangeOverride uses as its starting Y. Offset 2 over children of 20 and 30 px gives
            // −50.
            double physicalOffset = 0;
            for (int index = 0; index < logicalOffset; index++)
            {
                physicalOffset -= this.InternalChildren[index].DesiredSize.Height;
            }

            return physicalOffset;
        }

        /// <summary>
        /// Works in pixels measured from Minimum. The current offset in ticks is divided by
        /// TicksPerPixel, and the rectangle's X is moved into that frame. Example at 200,000
        /// ticks/px with offset 500 px, viewport 400 px and a rectangle at X −50, width 40: the
        /// span 450..490 lies above the view 500..900 and fits, so the new start is 450 px.
        /// newOffset.X becomes 90,000,000 ticks, and newRectangle gets X −50 and width 40.
        /// </summary>
        private void MakeVisibleHorizontalHelper(
            Rect rectangle, ref Vector newOffset, ref Rect newRectangle)
        {
            double currentTicksPerPixel = TicksPerPixel;
            if (currentTicksPerPixel == 0)
            {
                // Detect division by zero.
                return;
            }

            double scrollableOffset = ((IScrollInfo)this).HorizontalOffset / currentTicksPerPixel;
            double viewport = this.physicalViewport.Width;
            double offset = rectangle.X;
            double size = rectangle.Width;

            offset += scrollableOffset;

            // Compute the offset so that rectangle fits as well as possible.
            var newStart = ComputeScrollOffsetWithMinimalScroll(
                scrollableOffset,
                scrollableOffset + viewport,
                offset,
                offset + size);

            // Must calculate variables in proper order!

            // Calculate newRectX
            double newStartOrLarger = Math.Max(offset, newStart);
            size = Math.Max(Math.Min(size + offset, newStart + viewport) - newStartOrLarger, 0);
            offset = newStartOrLarger;

            // Calculate newOffset.X
            newOffset.X = newStart * currentTicksPerPixel;

            // Convert offset to be relative to extent (vs. viewport)
            offset -= scrollableOffset;

            newRectangle.X = offset;
            newRectangle.Width = size;
        }

        /// <summary>
        /// Chooses the first visible child needed to show childIndex. A child above the view
        /// becomes the first visible one. A child below the view is placed at the bottom: walking
        /// up from it, earlier children are added while space under the header remains, and the one
        /// that overflows is dropped again. Example: 100 px viewport, 20 px header, 20 px children
        /// and child 9. Children 6 to 9 fill the 80 px, so the offset becomes 6 and newRectangle.Y
        /// is 60 + 20 = 80.
        /// </summary>
        private void MakeVisibleVerticallHelper(
            int childIndex, ref Vector newOffset, ref Rect newRectangle)
        {
            double rectangleTop = 0;
            int firstVisibleChild = (int)this.verticalOffset;
            int visibleChildren = (int)this.viewportHeight;
            int setValue = firstVisibleChild;

            // Figure out what to do with the child.
            if (childIndex < firstVisibleChild)
            {
                // Top of child isn't visible, display that.
                setValue = childIndex;
            }
            else if (childIndex > firstVisibleChild + visibleChildren - 1)
            {
                // Bottom child isn't visible -- line the top edge of the child up with the top edge of the viewport.
                double remainingHeight = this.InternalChildren[childIndex].DesiredSize.Height;

                var physicalViewportHeight = this.physicalViewport.Height - this.HeaderHeight - remainingHeight;
                int index = childIndex;
                while (index > 0 && physicalViewportHeight >= 0)
                {
                    index--;
                    remainingHeight = this.InternalChildren[index].DesiredSize.Height;
                    rectangleTop += remainingHeight;
                    physicalViewportHeight -= remainingHeight;
                }

                // Correct by decreasing setValue only if child is on the edge.
                if (index != childIndex && physicalViewportHeight < 0)
                {
                    rectangleTop -= remainingHeight;
                    index += 1;
                }

                setValue = index;
            }

            newOffset.Y = setValue;
            newRectangle.Y = rectangleTop + HeaderHeight;
            newRectangle.Height = this.InternalChildren[childIndex].DesiredSize.Height;
        }

        /// <summary>
        /// Walks up the visual tree from the given visual until its parent is this panel, then
        /// returns that ancestor's index among the children. Reaching the root without meeting the
        /// panel throws ArgumentException.
        /// </summary>
        private int FindChildIndexThatParentsVisual(Visual child)
        {
            DependencyObject parent = child;
            DependencyObject intermediateParent = System.Windows.Media.VisualTreeHelper.GetParent(child);
            while (!object.ReferenceEquals(intermediateParent, this))
            {
                parent = intermediateParent;
                intermediateParent = System.Windows.Media.VisualTreeHelper.GetParent(parent);
                if (intermediateParent == null)
                {
                    // A walk from child should never encounter a null.  If it does, the caller
                    // was confused and provided wrong values.
                    throw new ArgumentException("child");
                }
            }

            return this.InternalChildren.IndexOf((UIElement)parent);
        }

        /// <summary>
        /// Nothing happens until a ScrollViewer has claimed the panel through ScrollOwner.
        /// </summary>
        private void InvalidateScrollInfo()
        {
            if (this.scrollOwner != null)
            {
                this.scrollOwner.InvalidateScrollInfo();
            }
        }

        /// <summary>
        /// Restores the state a new scroll owner expects. verticalOffset and the child counts are
        /// zeroed, the auto-scroll pins are cleared, horizontal scrolling is turned on and vertical
        /// scrolling off. The visible range is re-coerced last because its coercion reads
        /// allowHorizontalScroll.
        /// </summary>
        private void ResetScrollInfo()
        {
            // When the scroll owner changes, scroll back to the upper left corner
            // and clear the cached Extent/ViewportSize/Offset.
            InvalidateMeasure();

            this.verticalOffset = 0;
            this.extentHeight = 0;
            this.viewportHeight = this.extentHeight;

            this.autoScrollToLeft = false;
            this.autoScrollToRight = false;
            this.isScrollPending = false;

            this.allowVerticalScroll = false;
            this.allowHorizontalScroll = true;

            CoerceValue(VisibleMinimumProperty);
            CoerceValue(VisibleMaximumProperty);
        }

        #endregion

        #region IScrollInfo Methods

        /// <summary>
        /// Vertical steps count children. A line is one child, a page is the current
        /// viewportHeight, and a wheel notch is SystemParameters.WheelScrollLines children.
        /// </summary>
        void IScrollInfo.LineDown()
        {
            ((IScrollInfo)this).SetVerticalOffset(((IScrollInfo)this).VerticalOffset + 1);
        }

        /// <summary>
        /// Horizontal steps are pixels converted to ticks: 16 px per line and 48 px per wheel
        /// notch, while a page moves by the whole ViewportWidth. With no scale yet (TicksPerPixel
        /// 0), line and wheel steps do nothing.
        /// </summary>
        void IScrollInfo.LineLeft()
        {
            double currentTicksPerPixel = TicksPerPixel;
            if (currentTicksPerPixel == 0)
            {
                // Detect division by zero.
                return;
            }

            ((IScrollInfo)this).SetHorizontalOffset(((IScrollInfo)this).HorizontalOffset - (16 * currentTicksPerPixel));
        }

        void IScrollInfo.LineRight()
        {
            double currentTicksPerPixel = TicksPerPixel;
            if (currentTicksPerPixel == 0)
            {
                // Detect division by zero.
                return;
            }

            ((IScrollInfo)this).SetHorizontalOffset(((IScrollInfo)this).HorizontalOffset + (16 * currentTicksPerPixel));
        }

        void IScrollInfo.LineUp()
        {
            ((IScrollInfo)this).SetVerticalOffset(((IScrollInfo)this).VerticalOffset - 1);
        }

        /// <summary>
        /// Converts the rectangle to panel coordinates and lets each enabled axis compute its
        /// target offset and resulting rectangle. Only then are the offsets applied, so the
        /// horizontal helper reads the scale and offset from before any scrolling. The vertical
        /// offset goes through SetVerticalOffset and takes effect at the next measure.
        /// </summary>
        Rect IScrollInfo.MakeVisible(Visual visual, Rect rectangle)
        {
            if (rectangle.IsEmpty ||
                visual == null ||
                object.ReferenceEquals(visual, this) ||
                !this.IsAncestorOf(visual))
            {
                // In either of these cases, it doesn't make sense to continue.
                return Rect.Empty;
            }

            // Compute the visual's rect to parent's coordinates.
            rectangle = visual.TransformToAncestor(this).TransformBounds(rectangle);

            // Without scrolling there is nothing to do.
            if (!this.allowHorizontalScroll && !this.allowVerticalScroll)
            {
                return rectangle;
            }

            // Delegate most of the rest of the algorithm to helper functions. This is common
            // code for two separate directions; by doing it all in helper functions, we can
            // reach the highest amount of shareability.
            Vector newOffset = default(Vector);
            Rect newRectangle = default(Rect);

            // Do the x-dimension calculations.
            if (this.allowHorizontalScroll)
            {
                MakeVisibleHorizontalHelper(rectangle, ref newOffset, ref newRectangle);
            }

            // Do the y-dimension calculations.
            if (this.allowVerticalScroll)
            {
                // The vertical target is found by child index rather than by the rectangle,
                // because vertical offsets count children.
                int newVerticalOffset = FindChildIndexThatParentsVisual(visual);
                MakeVisibleVerticallHelper(newVerticalOffset, ref newOffset, ref newRectangle);
            }

            // Actually do the scroll now.
            if (this.allowHorizontalScroll)
            {
                ((IScrollInfo)this).SetHorizontalOffset(newOffset.X);
            }

            if (this.allowVerticalScroll)
            {
                ((IScrollInfo)this).SetVerticalOffset(newOffset.Y);
            }

            return newRectangle;
        }

        void IScrollInfo.MouseWheelDown()
        {
            ((IScrollInfo)this).SetVerticalOffset(((IScrollInfo)this).VerticalOffset + 1 * SystemParameters.WheelScrollLines);
        }

        void IScrollInfo.MouseWheelLeft()
        {
            double currentTicksPerPixel = TicksPerPixel;
            if (currentTicksPerPixel == 0)
            {
                // Detect division by zero.
                return;
            }

            ((IScrollInfo)this).SetHorizontalOffset(((IScrollInfo)this).HorizontalOffset - (48 * currentTicksPerPixel));
        }

        void IScrollInfo.MouseWheelRight()
        {
            double currentTicksPerPixel = TicksPerPixel;
            if (currentTicksPerPixel == 0)
            {
                // Detect division by zero.
                return;
            }

            ((IScrollInfo)this).SetHorizontalOffset(((IScrollInfo)this).HorizontalOffset + (48 * currentTicksPerPixel));
        }

        void IScrollInfo.MouseWheelUp()
        {
            ((IScrollInfo)this).SetVerticalOffset(((IScrollInfo)this).VerticalOffset - 1 * SystemParameters.WheelScrollLines);
        }

        void IScrollInfo.PageDown()
        {
            ((IScrollInfo)this).SetVerticalOffset(((IScrollInfo)this).VerticalOffset + ((IScrollInfo)this).ViewportHeight);
        }

        void IScrollInfo.PageLeft()
        {
            ((IScrollInfo)this).SetHorizontalOffset(((IScrollInfo)this).HorizontalOffset - ((IScrollInfo)this).ViewportWidth);
        }

        void IScrollInfo.PageRight()
        {
            ((IScrollInfo)this).SetHorizontalOffset(((IScrollInfo)this).HorizontalOffset + ((IScrollInfo)this).ViewportWidth);
        }

        void IScrollInfo.PageUp()
        {
            ((IScrollInfo)this).SetVerticalOffset(((IScrollInfo)this).VerticalOffset - ((IScrollInfo)this).ViewportHeight);
        }

        /// <summary>
        /// NaN throws, and the call is ignored while horizontal scrolling is off. Otherwise the
        /// offset is clamped to 0..ExtentWidth−ViewportWidth, and the clamp records which end was
        /// hit. Going past the right end pins the view to the right; going below 0 pins it to the
        /// left. Any value within the range, ends included, unpins both.
        /// </summary>
        void IScrollInfo.SetHorizontalOffset(double offset)
        {
            if (double.IsNaN(offset))
            {
                throw new ArgumentOutOfRangeException("offset");
            }

            if (!this.allowHorizontalScroll)
            {
                return;
            }

            double extentWidth = ((IScrollInfo)this).ExtentWidth;
            double viewportWidth = ((IScrollInfo)this).ViewportWidth;
            double horizonalOffset = ((IScrollInfo)this).HorizontalOffset;

            if (offset > extentWidth - viewportWidth)
            {
                offset = extentWidth - viewportWidth;
                autoScrollToRight = true;
            }
            else if (offset < 0)
            {
                offset = 0;
                autoScrollToLeft = true;
            }
            else
            {
                autoScrollToRight = false;
                autoScrollToLeft = false;
            }

            if (offset != horizonalOffset)
            {
                // While the new window is set, isScrollPending keeps the pin just recorded from
                // being cleared by the change callbacks. VisibleMinimum is set first because
                // VisibleMaximum's coercion reads it. Example: Minimum 0, offset 6,000,000,000 and
                // viewport 6,000,000,000 give a window of 10 to 20 minutes.
                isScrollPending = autoScrollToRight || autoScrollToLeft;

                this.VisibleMinimum = TimeSpanFromTicks(this.Minimum.Ticks + offset);
                this.VisibleMaximum = TimeSpanFromTicks(this.Minimum.Ticks + offset + viewportWidth);

                isScrollPending = false;
            }
        }

        /// <summary>
        /// Only stores the request and remeasures. MeasureOverride clamps it to a child index and
        /// may lower it so the viewport stays filled, so VerticalOffset can end up different from
        /// the value passed here.
        /// </summary>
        void IScrollInfo.SetVerticalOffset(double offset)
        {
            if (double.IsNaN(offset))
            {
                throw new ArgumentOutOfRangeException("offset");
            }

            if (offset != desiredVerticalOffset)
            {
                this.desiredVerticalOffset = offset;
                InvalidateMeasure();
            }
        }

        #endregion

        /// <summary>
        /// One period of the time grid. A partial period has an open side: as GetIntervalPeriods
        /// builds them, PartialStart periods begin at TimeSpan.MinValue and PartialEnd periods end
        /// at TimeSpan.MaxValue.
        /// </summary>
        private struct IntervalPeriod
        {
            private readonly TimeSpan start;
            private readonly TimeSpan end;
            private readonly bool partialStart;
            private readonly bool partialEnd;
            private readonly string format;
            private readonly int alternationIndex;

            public TimeSpan Start
            {
                get { return start; }
            }

            public TimeSpan End
            {
                get { return end; }
            }

            public TimeSpan Duration
            {
                // For partial periods, end minus start can exceed the TimeSpan range, and TimeSpan
                // subtraction would then throw OverflowException. Those periods are subtracted as
                // doubles and clamped by TimeSpanFromTicks instead.
                get { return this.partialStart || this.partialEnd ? TimeSpanFromTicks((double)end.Ticks - start.Ticks) : end - start; }
            }

            public int AlternationIndex
            {
                get { return alternationIndex; }
            }

            public bool PartialStart
            {
                get { return partialStart; }
            }

            public bool PartialEnd
            {
                get { return partialEnd; }
            }

            public IntervalPeriod(
                TimeSpan start, TimeSpan end, bool partialStart, bool partialEnd, string format, int alternationIndex)
            {
                this.start = start;
                this.end = end;
                this.partialStart = partialStart;
                this.partialEnd = partialEnd;
                this.format = format;
                this.alternationIndex = alternationIndex;
            }

            /// <summary>
            /// Without a provider the UI culture is used, while the panel's drawing passes
            /// CultureInfo.CurrentCulture.
            /// </summary>
            public override string ToString()
            {
                return this.ToString(CultureInfo.CurrentUICulture);
            }

            /// <summary>
            /// Partial periods show only "-". A format may write the colon as an escaped \: or as a
            /// quoted ':', and the escaped form is rewritten so the comparisons below match either.
            /// The hour-based formats print the whole-hour count themselves, with a leading minus
            /// for negative starts: 26 h 5 min gives "26:05" with "hhh':'mm" and "26 h" with "hhh".
            /// Any other format goes to TimeSpan.ToString.
            /// </summary>
            public string ToString(IFormatProvider provider)
            {
                if (this.partialStart || this.partialEnd)
                {
                    return "-";
                }

                var format = this.format;
                if (!string.IsNullOrEmpty(format))
                {
                    format = format.Replace("\\:", "':'");
                }

                // The minute count is the truncated total, not the minute component, so 125 min 7
                // s prints "125:07". The seconds come from the seconds component of start.
                if (format == "mmm':'ss")
                {
                    return string.Format(
                        provider,
                        this.start < TimeSpan.Zero ? "-{0:D}:{1:ss}" : "{0:D}:{1:ss}",
                        Math.Abs((int)this.start.TotalMinutes),
                        this.start);
                }
                else if (format == "hhh':'mm':'ss")
                {
                    return string.Format(
                        provider,
                        this.start < TimeSpan.Zero ? "-{0:D}:{1:mm}:{1:ss}" : "{0:D}:{1:mm}:{1:ss}",
                        Math.Abs((int)this.start.TotalHours),
                        this.start);
                }
                else if (format == "hhh':'mm")
                {
                    return string.Format(
                        provider,
                        this.start < TimeSpan.Zero ? "-{0:D}:{1:mm}" : "{0:D}:{1:mm}",
                        Math.Abs((int)this.start.TotalHours),
                        this.start);
                }
                else if (format == "hhh")
                {
                    return string.Format(
                        provider,
                        "{0:F0} h",
                        this.Start.TotalHours);
                }
                else
                {
                    return this.start.ToString(this.format, provider);
                }
            }
        }

        /// <summary>
        /// Describes one grid granularity: a minor interval for the main row, an hour major
        /// interval for the header when the minor one is shorter than an hour, and the label format
        /// for each row. The constructor is private, so the static instances below are the ones the
        /// panel works with.
        /// </summary>
        private class IntervalPeriodProvider
        {
            public static readonly IntervalPeriodProvider None = new IntervalPeriodProvider(Interval.None);
            public static readonly IntervalPeriodProvider Second = new IntervalPeriodProvider(Interval.Second);
            public static readonly IntervalPeriodProvider HalfAMinute = new IntervalPeriodProvider(Interval.HalfAMinute);
            public static readonly IntervalPeriodProvider Minute = new IntervalPeriodProvider(Interval.Minute);
            public static readonly IntervalPeriodProvider HalfAnHour = new IntervalPeriodProvider(Interval.HalfAnHour);
            public static readonly IntervalPeriodProvider Hour = new IntervalPeriodProvider(Interval.Hour);
            public static readonly IntervalPeriodProvider TenHours = new IntervalPeriodProvider(Interval.TenHours);
            public static readonly IntervalPeriodProvider OneHundredHours = new IntervalPeriodProvider(Interval.OneHundredHours);
            public static readonly IntervalPeriodProvider OneThousandHours = new IntervalPeriodProvider(Interval.OneThousandHours);
            public static readonly IntervalPeriodProvider TenThousandHours = new IntervalPeriodProvider(Interval.TenThousandHours);
            public static readonly IntervalPeriodProvider OneHundredThousandHours = new IntervalPeriodProvider(Interval.OneHundredThousandHours);
            public static readonly IntervalPeriodProvider OneMillionHours = new IntervalPeriodProvider(Interval.OneMillionHours);
            public static readonly IntervalPeriodProvider TenMillionHours = new IntervalPeriodProvider(Interval.TenMillionHours);

            private readonly Interval minorInterval;
            private readonly Interval majorInterval;
            private readonly string minorFormat;
            private readonly string majorFormat;

            public bool HasMajorInterval
            {
                get { return this.majorInterval != Interval.None; }
            }

            /// <summary>
            /// Second and HalfAMinute are labelled as minutes and seconds, Minute and HalfAnHour as
            /// minutes under the hour row, and Hour and coarser as whole hours. None gets empty
            /// formats and no major row.
            /// </summary>
            private IntervalPeriodProvider(Interval minorInterval)
            {
                this.minorInterval = minorInterval;

                switch (this.minorInterval)
                {
                    case Interval.Second:
                    case Interval.HalfAMinute:
                    case Interval.Minute:
                    case Interval.HalfAnHour:
                        this.majorInterval = Interval.Hour;
                        break;
                    default:
                        this.majorInterval = Interval.None;
                        break;
                }

                switch (this.minorInterval)
                {
                    case Interval.Second:
                    case Interval.HalfAMinute:
                        this.minorFormat = "mm':'ss";
                        break;
                    case Interval.Minute:
                    case Interval.HalfAnHour:
                        this.minorFormat = "mm";
                        break;
                    case Interval.Hour:
                    case Interval.TenHours:
                    case Interval.OneHundredHours:
                    case Interval.OneThousandHours:
                    case Interval.TenThousandHours:
                    case Interval.OneHundredThousandHours:
                    case Interval.OneMillionHours:
                    case Interval.TenMillionHours:
                        this.minorFormat = "hhh";
                        break;
                    default:
                        this.minorFormat = string.Empty;
                        break;
                }

                if (this.majorInterval == Interval.Hour)
                {
                    this.majorFormat = "hhh";
                }
                else
                {
                    this.majorFormat = string.Empty;
                }
            }

            /// <summary>
            /// Candidates for ArrangeOverride, finest first. HalfAMinute and HalfAnHour exist as
            /// instances but are not offered here.
            /// </summary>
            public static IEnumerable<IntervalPeriodProvider> GetDefaultProviders()
            {
                yield return IntervalPeriodProvider.Second;
                yield return IntervalPeriodProvider.Minute;
                yield return IntervalPeriodProvider.Hour;
                yield return IntervalPeriodProvider.TenHours;
                yield return IntervalPeriodProvider.OneHundredHours;
                yield return IntervalPeriodProvider.OneThousandHours;
                yield return IntervalPeriodProvider.TenThousandHours;
                yield return IntervalPeriodProvider.OneHundredThousandHours;
                yield return IntervalPeriodProvider.OneMillionHours;
                yield return IntervalPeriodProvider.TenMillionHours;
            }

            /// <summary>
            /// Yields the periods covering minimum..maximum for the minor or the major interval.
            /// The first boundary is minimum truncated toward zero to an interval multiple, clamped
            /// to the interval's limits; if it lies above minimum, a partial period from MinValue
            /// to it comes first. Full periods follow until maximum or the last boundary is
            /// reached. A closing partial period to MaxValue appears only when the last boundary
            /// ended the loop. Interval None or an inverted range yields nothing.
            /// </summary>
            public IEnumerable<IntervalPeriod> GetIntervalPeriods(
                TimeSpan minimum, TimeSpan maximum, bool major, int alternationCount)
            {
                var interval = major ? this.majorInterval : this.minorInterval;
                if (interval == Interval.None || maximum < minimum)
                {
                    yield break;
                }

                var format = major ? this.majorFormat : this.minorFormat;

                var lastBoundry = GetMaximumBoundry(interval);
                var nextBoundry = GetFirstBoundry(interval, minimum);
                // Alternation indices continue the cycle from the first boundary, and the leading
                // partial period takes the index before it, wrapping from 0 to alternationCount−1.
                // Example: Minute, count 2, range 10 min 30 s..13 min. The first boundary, 10 min,
                // has index 0 and there is no partial period. Then 10–11 gets 0, 11–12 gets 1 and
                // 12–13 gets 0, and the loop stops at 13 min.
                var alternationIndex = IntervalPeriodProvider.GetAlternationIndex(interval, nextBoundry, alternationCount);
                if (minimum < nextBoundry)
                {
                    yield return new IntervalPeriod(
                        TimeSpan.MinValue,
                        nextBoundry,
                        true,
                        false,
                        format,
                        alternationCount <= 0 ? 0 : (alternationIndex == 0 ? alternationCount - 1 : alternationIndex - 1));
                }

                var start = nextBoundry;
                while (start < maximum && start < lastBoundry)
                {
                    nextBoundry = Increment(interval, start);

                    yield return new IntervalPeriod(start, nextBoundry, false, false, format, alternationCount > 0 ? alternationIndex++ % alternationCount : 0);

                    start = nextBoundry;
                }

                if (start < maximum)
                {
                    yield return new IntervalPeriod(start, TimeSpan.MaxValue, false, true, format, alternationCount <= 0 ? 0 : alternationIndex % alternationCount);
                }
            }

            /// <summary>
            /// Returns one full interval used only for measuring: its duration gives the interval's
            /// width in pixels and its label gives the text to measure. Each case spans exactly one
            /// interval; the default case spans zero.
            /// </summary>
            public IntervalPeriod GetSamplePeriod()
            {
                switch (minorInterval)
                {
                    case Interval.Second:
                        return new IntervalPeriod(new TimeSpan(-256204777, -58, -59), new TimeSpan(-256204777, -58, -58), false, false, minorFormat, 0);
                    case Interval.HalfAMinute:
                        return new IntervalPeriod(new TimeSpan(-256204777, -59, 0), new TimeSpan(-256204777, -58, -30), false, false, minorFormat, 0);
                    case Interval.Minute:
                        return new IntervalPeriod(new TimeSpan(-256204777, -59, 0), new TimeSpan(-256204777, -58, 0), false, false, minorFormat, 0);
                    case Interval.HalfAnHour:
                        return new IntervalPeriod(new TimeSpan(-256204777, -30, 0), new TimeSpan(-256204777, 0, 0), false, false, minorFormat, 0);
                    case Interval.Hour:
                        return new IntervalPeriod(new TimeSpan(-256204777, 0, 0), new TimeSpan(-256204776, 0, 0), false, false, minorFormat, 0);
                    case Interval.TenHours:
                        return new IntervalPeriod(new TimeSpan(-256204770, 0, 0), new TimeSpan(-256204760, 0, 0), false, false, minorFormat, 0);
                    case Interval.OneHundredHours:
                        return new IntervalPeriod(new TimeSpan(-256204700, 0, 0), new TimeSpan(-256204600, 0, 0), false, false, minorFormat, 0);
                    case Interval.OneThousandHours:
                        return new IntervalPeriod(new TimeSpan(-256204000, 0, 0), new TimeSpan(-256203000, 0, 0), false, false, minorFormat, 0);
                    case Interval.TenThousandHours:
                        return new IntervalPeriod(new TimeSpan(-256200000, 0, 0), new TimeSpan(-256190000, 0, 0), false, false, minorFormat, 0);
                    case Interval.OneHundredThousandHours:
                        return new IntervalPeriod(new TimeSpan(-256200000, 0, 0), new TimeSpan(-256100000, 0, 0), false, false, minorFormat, 0);
                    case Interval.OneMillionHours:
                        return new IntervalPeriod(new TimeSpan(-256000000, 0, 0), new TimeSpan(-255000000, 0, 0), false, false, minorFormat, 0);
                    case Interval.TenMillionHours:
                        return new IntervalPeriod(new TimeSpan(-250000000, 0, 0), new TimeSpan(-240000000, 0, 0), false, false, minorFormat, 0);
                    default:
                        return new IntervalPeriod(new TimeSpan(-256204777, -58, -58), new TimeSpan(-256204777, -58, -58), false, false, minorFormat, 0);
                }
            }

            /// <summary>
            /// Declared after None from finest to coarsest, matching the order GetDefaultProviders
            /// tries them in.
            /// </summary>
            private enum Interval
            {
                None,
                Second,
                HalfAMinute,
                Minute,
                HalfAnHour,
                Hour,
                TenHours,
                OneHundredHours,
                OneThousandHours,
                TenThousandHours,
                OneHundredThousandHours,
                OneMillionHours,
                TenMillionHours
            }

            /// <summary>
            /// Fixed lower limits per interval; GetFirstBoundry raises any earlier value to the
            /// matching limit. Second and None use the default case.
            /// </summary>
            private static TimeSpan GetMinimumBoundry(Interval interval)
            {
                switch (interval)
                {
                    case Interval.HalfAMinute:
                    case Interval.Minute:
                        return new TimeSpan(-256204778, -48, 0);
                    case Interval.HalfAnHour:
                        return new TimeSpan(-256204778, -30, 0);
                    case Interval.Hour:
                        return new TimeSpan(-256204778, 0, 0);
                    case Interval.TenHours:
                        return new TimeSpan(-256204770, 0, 0);
                    case Interval.OneHundredHours:
                        return new TimeSpan(-256204700, 0, 0);
                    case Interval.OneThousandHours:
                        return new TimeSpan(-256204000, 0, 0);
                    case Interval.TenThousandHours:
                    case Interval.OneHundredThousandHours:
                        return new TimeSpan(-256200000, 0, 0);
                    case Interval.OneMillionHours:
                        return new TimeSpan(-256000000, 0, 0);
                    case Interval.TenMillionHours:
                        return new TimeSpan(-250000000, 0, 0);
                    default:
                        return new TimeSpan(-256204778, -48, -5);
                }
            }

            /// <summary>
            /// Matching upper limits. GetFirstBoundry lowers later values to them, and
            /// GetIntervalPeriods stops yielding full periods once a period start reaches one.
            /// </summary>
            private static TimeSpan GetMaximumBoundry(Interval interval)
            {
                switch (interval)
                {
                    case Interval.HalfAMinute:
                    case Interval.Minute:
                        return new TimeSpan(256204778, 48, 0);
                    case Interval.HalfAnHour:
                        return new TimeSpan(256204778, 30, 0);
                    case Interval.Hour:
                        return new TimeSpan(256204778, 0, 0);
                    case Interval.TenHours:
                        return new TimeSpan(256204770, 0, 0);
                    case Interval.OneHundredHours:
                        return new TimeSpan(256204700, 0, 0);
                    case Interval.OneThousandHours:
                        return new TimeSpan(256204000, 0, 0);
                    case Interval.TenThousandHours:
                    case Interval.OneHundredThousandHours:
                        return new TimeSpan(256200000, 0, 0);
                    case Interval.OneMillionHours:
                        return new TimeSpan(256000000, 0, 0);
                    case Interval.TenMillionHours:
                        return new TimeSpan(250000000, 0, 0);
                    default:
                        return new TimeSpan(256204778, 48, 5);
                }
            }

            /// <summary>
            /// Rounds a time to a multiple of the interval by integer division of ticks (10,000,000
            /// per second), which truncates toward zero. For Minute, 10 min 30 s (6,300,000,000
            /// ticks) becomes 10 min, while −90 s becomes −60 s, a boundary above the input. Inputs
            /// beyond the interval's limits are clamped to those limits first.
            /// </summary>
            private static TimeSpan GetFirstBoundry(Interval interval, TimeSpan timeSpan)
            {
                var minimumTimeSpan = GetMinimumBoundry(interval);
                if (timeSpan < minimumTimeSpan)
                {
                    return minimumTimeSpan;
                }

                var maximumTimeSpan = GetMaximumBoundry(interval);
                if (timeSpan > maximumTimeSpan)
                {
                    return maximumTimeSpan;
                }

                switch (interval)
                {
                    case Interval.Second:
                        return new TimeSpan(timeSpan.Ticks / 10000000L * 10000000L);
                    case Interval.HalfAMinute:
                        return new TimeSpan(timeSpan.Ticks / 300000000L * 300000000L);
                    case Interval.Minute:
                        return new TimeSpan(timeSpan.Ticks / 600000000L * 600000000L);
                    case Interval.HalfAnHour:
                        return new TimeSpan(timeSpan.Ticks / 18000000000L * 18000000000L);
                    case Interval.Hour:
                        return new TimeSpan(timeSpan.Ticks / 36000000000L * 36000000000L);
                    case Interval.TenHours:
                        return new TimeSpan(timeSpan.Ticks / 360000000000L * 360000000000L);
                    case Interval.OneHundredHours:
                        return new TimeSpan(timeSpan.Ticks / 3600000000000L * 3600000000000L);
                    case Interval.OneThousandHours:
                        return new TimeSpan(timeSpan.Ticks / 36000000000000L * 36000000000000L);
                    case Interval.TenThousandHours:
                        return new TimeSpan(timeSpan.Ticks / 360000000000000L * 360000000000000L);
                    case Interval.OneHundredThousandHours:
                        return new TimeSpan(timeSpan.Ticks / 3600000000000000L * 3600000000000000L);
                    case Interval.OneMillionHours:
                        return new TimeSpan(timeSpan.Ticks / 36000000000000000L * 36000000000000000L);
                    case Interval.TenMillionHours:
                        return new TimeSpan(timeSpan.Ticks / 360000000000000000L * 360000000000000000L);
                    default:
                        return timeSpan;
                }
            }

            /// <summary>
            /// Advances a boundary by one interval. None and any other value not listed return the
            /// input unchanged.
            /// </summary>
            private static TimeSpan Increment(Interval interval, TimeSpan timeSpan)
            {
                switch (interval)
                {
                    case Interval.Second:
                        return timeSpan.Add(TimeSpan.FromSeconds(1));
                    case Interval.HalfAMinute:
                        return timeSpan.Add(TimeSpan.FromMinutes(0.5));
                    case Interval.Minute:
                        return timeSpan.Add(TimeSpan.FromMinutes(1));
                    case Interval.HalfAnHour:
                        return timeSpan.Add(TimeSpan.FromHours(0.5));
                    case Interval.Hour:
                        return timeSpan.Add(TimeSpan.FromHours(1));
                    case Interval.TenHours:
                        return timeSpan.Add(TimeSpan.FromHours(10));
                    case Interval.OneHundredHours:
                        return timeSpan.Add(TimeSpan.FromHours(100));
                    case Interval.OneThousandHours:
                        return timeSpan.Add(TimeSpan.FromHours(1000));
                    case Interval.TenThousandHours:
                        return timeSpan.Add(TimeSpan.FromHours(10000));
                    case Interval.OneHundredThousandHours:
                        return timeSpan.Add(TimeSpan.FromHours(100000));
                    case Interval.OneMillionHours:
                        return timeSpan.Add(TimeSpan.FromHours(1000000));
                    case Interval.TenMillionHours:
                        return timeSpan.Add(TimeSpan.FromHours(10000000));
                    default:
                        return timeSpan;
                }
            }

            /// <summary>
            /// Position of a boundary in the alternation cycle. Sub-hour intervals use the seconds
            /// or minutes component, so the count restarts every minute or hour. Hourly and coarser
            /// intervals divide the total whole hours. With count 2, Hour gives 1 for 25 h, and
            /// HalfAnHour gives 0 at :00 and 1 at :30.
            /// </summary>
            private static int GetAlternationIndex(Interval interval, TimeSpan timeSpan, int alternationCount)
            {
                if (alternationCount <= 0)
                {
                    return 0;
                }

                switch (interval)
                {
                    case Interval.Second:
                        return timeSpan.Seconds % alternationCount;
                    case Interval.HalfAMinute:
                        return timeSpan.Seconds / 30 % alternationCount;
                    case Interval.Minute:
                        return timeSpan.Minutes % alternationCount;
                    case Interval.HalfAnHour:
                        return timeSpan.Minutes / 30 % alternationCount;
                    case Interval.Hour:
                        return (int)timeSpan.TotalHours % alternationCount;
                    case Interval.TenHours:
                        return (int)timeSpan.TotalHours / 10 % alternationCount;
                    case Interval.OneHundredHours:
                        return (int)timeSpan.TotalHours / 100 % alternationCount;
                    case Interval.OneThousandHours:
                        return (int)timeSpan.TotalHours / 1000 % alternationCount;
                    case Interval.TenThousandHours:
                        return (int)timeSpan.TotalHours / 10000 % alternationCount;
                    case Interval.OneHundredThousandHours:
                        return (int)timeSpan.TotalHours / 100000 % alternationCount;
                    case Interval.OneMillionHours:
                        return (int)timeSpan.TotalHours / 1000000 % alternationCount;
                    case Interval.TenMillionHours:
                        return (int)timeSpan.TotalHours / 10000000 % alternationCount;
                    default:
                        return 0;
                }
            }
        }
    }
}
