/*
 * Stacks timeline rows top to bottom under a drawn time header and scrolls them through
 * IScrollInfo: horizontally across a DateTimeOffset range measured in ticks, and vertically one
 * child at a time. The visible time window lives in VisibleMinimum and VisibleMaximum, which
 * coerce callbacks keep inside Minimum..Maximum and at least MinimumVisibleRange wide; the scroll
 * methods move that window, and the change callbacks tell the ScrollViewer. MeasureOverride turns
 * the requested vertical offset into a first shown child and a viewport count. ArrangeOverride
 * places children below the header, takes left and right padding from nested item hosts and picks
 * the finest IntervalPeriodProvider whose labels fit. OnRender then draws labels, grid lines and
 * alternating bands from that provider's periods, so it relies on values that only arrange sets.
 */
namespace Zalrelio.RALVEREL
{
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Documents;
    using System.Windows.Media;
    using System.Windows.Threading;
    using System.Globalization;

    public class TimelineDateTimeOffsetStackPanel : Panel, IScrollInfo
    {
        /// <summary>
        /// Shares the Minimum property of TimelineDateTimeOffsetPanel with new metadata for this
        /// type: CoerceMinimum keeps it at least MinimumVisibleRange before
        /// DateTimeOffset.MaxValue, so adding that range to it can never overflow, and
        /// OnMinimumChanged re-coerces Maximum and the visible window.
        /// </summary>
        public static readonly DependencyProperty MinimumProperty = TimelineDateTimeOffsetPanel.MinimumProperty.AddOwner(
            typeof(TimelineDateTimeOffsetStackPanel), new FrameworkPropertyMetadata(OnMinimumChanged, CoerceMinimum));

        /// <summary>
        /// CoerceMaximum keeps Maximum at least MinimumVisibleRange after Minimum, so the full
        /// range is never narrower than the smallest visible window; OnMaximumChanged lets a window
        /// pinned to the right edge follow it.
        /// </summary>
        public static readonly DependencyProperty MaximumProperty = TimelineDateTimeOffsetPanel.MaximumProperty.AddOwner(
            typeof(TimelineDateTimeOffsetStackPanel), new FrameworkPropertyMetadata(OnMaximumChanged, CoerceMaximum));

        /// <summary>
        /// Start of the visible window. The horizontal offset reported to the ScrollViewer is its
        /// distance in ticks from Minimum. A change re-arranges, because the interval choice
        /// depends on the window, and it is coerced into Minimum..Maximum minus
        /// MinimumVisibleRange.
        /// </summary>
        public static readonly DependencyProperty VisibleMinimumProperty = DependencyProperty.Register(
            "VisibleMinimum", typeof(DateTimeOffset), typeof(TimelineDateTimeOffsetStackPanel),
            new FrameworkPropertyMetadata(DateTimeOffset.MinValue, FrameworkPropertyMetadataOptions.AffectsArrange | FrameworkPropertyMetadataOptions.AffectsRender | FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnVisibleMinimumChanged, CoerceVisibleMinimum));

        /// <summary>
        /// End of the visible window; the window's width in ticks is the horizontal viewport.
        /// Coercion keeps it at least MinimumVisibleRange after VisibleMinimum and no later than
        /// Maximum.
        /// </summary>
        public static readonly DependencyProperty VisibleMaximumProperty = DependencyProperty.Register(
            "VisibleMaximum", typeof(DateTimeOffset), typeof(TimelineDateTimeOffsetStackPanel),
            new FrameworkPropertyMetadata(DateTimeOffset.MaxValue, FrameworkPropertyMetadataOptions.AffectsArrange | FrameworkPropertyMetadataOptions.AffectsRender | FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnVisibleMaximumChanged, CoerceVisibleMaximum));

        /// <summary>
        /// Fill for alternate minor interval bands. Setting it re-coerces AlternationCount, which a
        /// non-null brush raises to at least 2 so the bands actually alternate.
        /// </summary>
        public static readonly DependencyProperty AlternatingIntervalBackgroundProperty = DependencyProperty.Register(
            "AlternatingIntervalBackground", typeof(Brush), typeof(TimelineDateTimeOffsetStackPanel), 
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender, OnAlternatingIntervalBackgroundChanged));

        /// <summary>
        /// Reuses the AlternationCount property of ItemsControl. OnRender fills only periods whose
        /// AlternationIndex is 1, so a count of 2 fills every second interval, a count of 3 one
        /// interval in three, and 0 fills none.
        /// </summary>
        public static readonly DependencyProperty AlternationCountProperty = ItemsControl.AlternationCountProperty.AddOwner(
            typeof(TimelineDateTimeOffsetStackPanel), 
            new FrameworkPropertyMetadata(0, FrameworkPropertyMetadataOptions.AffectsRender, null, CoerceAlternationCount));

        /// <summary>
        /// Both grid pens are made from this brush in OnRender: a 1-pixel pen for minor lines and a
        /// 2-pixel pen for the major separator, each scaled by the device rounding correction.
        /// </summary>
        public static readonly DependencyProperty IntervalGridLinesBrushProperty = DependencyProperty.Register(
            "IntervalGridLinesBrush", typeof(Brush), typeof(TimelineDateTimeOffsetStackPanel),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender));

        /// <summary>
        /// Read-only through its key: only ArrangeOverride writes it, from the text height of the
        /// chosen interval labels. A rise triggers a new measure, since MeasureOverride subtracts
        /// it from the height left for rows.
        /// </summary>
        private static readonly DependencyPropertyKey HeaderHeightPropertyKey = DependencyProperty.RegisterReadOnly(
            "HeaderHeight", typeof(double), typeof(TimelineDateTimeOffsetStackPanel),
            new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.AffectsRender, OnHeaderHeightChanged));

        public static readonly DependencyProperty HeaderHeightProperty = HeaderHeightPropertyKey.DependencyProperty;

        /// <summary>
        /// Smallest allowed width of both the full and the visible range, validated to lie between
        /// one millisecond and the whole DateTimeOffset span. A change re-coerces all four range
        /// properties, Minimum first, since each bound depends on the one before.
        /// </summary>
        public static readonly DependencyProperty MinimumVisibleRangeProperty = DependencyProperty.Register(
            "MinimumVisibleRange", typeof(TimeSpan), typeof(TimelineDateTimeOffsetStackPanel),
            new FrameworkPropertyMetadata(TimeSpan.FromSeconds(1), OnMinimumVisibleRangeChanged), IsMinimumVisibleRangeValid);

        /// <summary>
        /// Text properties are added as owner with Inherits so font and colour settings from
        /// ancestors reach the header labels, which ArrangeOverride and OnRender build from these
        /// values.
        /// </summary>
        public static readonly DependencyProperty ForegroundProperty = TextElement.ForegroundProperty.AddOwner(
            typeof(TimelineDateTimeOffsetStackPanel), new FrameworkPropertyMetadata(SystemColors.ControlTextBrush, FrameworkPropertyMetadataOptions.Inherits));

        public static readonly DependencyProperty FontFamilyProperty = TextElement.FontFamilyProperty.AddOwner(
            typeof(TimelineDateTimeOffsetStackPanel), new FrameworkPropertyMetadata(SystemFonts.MessageFontFamily, FrameworkPropertyMetadataOptions.Inherits));

        public static readonly DependencyProperty FontSizeProperty = TextElement.FontSizeProperty.AddOwner(
            typeof(TimelineDateTimeOffsetStackPanel), new FrameworkPropertyMetadata(SystemFonts.MessageFontSize, FrameworkPropertyMetadataOptions.Inherits));

        public static readonly DependencyProperty FontStretchProperty = TextElement.FontStretchProperty.AddOwner(
            typeof(TimelineDateTimeOffsetStackPanel), new FrameworkPropertyMetadata(TextElement.FontStretchProperty.DefaultMetadata.DefaultValue, FrameworkPropertyMetadataOptions.Inherits));

        public static readonly DependencyProperty FontStyleProperty = TextElement.FontStyleProperty.AddOwner(
            typeof(TimelineDateTimeOffsetStackPanel), new FrameworkPropertyMetadata(SystemFonts.MessageFontStyle, FrameworkPropertyMetadataOptions.Inherits));

        public static readonly DependencyProperty FontWeightProperty = TextElement.FontWeightProperty.AddOwner(
            typeof(TimelineDateTimeOffsetStackPanel), new FrameworkPropertyMetadata(SystemFonts.MessageFontWeight, FrameworkPropertyMetadataOptions.Inherits));

        /// <summary>
        /// When false, coercion pins VisibleMinimum to Minimum and VisibleMaximum to Maximum, and
        /// SetHorizontalOffset does nothing; the ScrollViewer sets it through
        /// CanHorizontallyScroll.
        /// </summary>
        private bool allowHorizontalScroll = true;
        /// <summary>
        /// When false, MeasureOverride computes no vertical scroll data and ArrangeOverride starts
        /// the first child at the top, below the header.
        /// </summary>
        private bool allowVerticalScroll = false;

        /// <summary>
        /// Provider picked at the end of each arrange and read by OnRender. It stays None until an
        /// arrange sees a non-zero scale, and None yields no periods, so nothing is drawn for the
        /// header.
        /// </summary>
        private IntervalPeriodProvider intervalProvider = IntervalPeriodProvider.None;

        /// <summary>
        /// Vertical scroll values count children, not pixels: extent is the number of children,
        /// viewport the number of shown rows and offset the index of the first shown child.
        /// desiredVerticalOffset keeps what SetVerticalOffset asked for until MeasureOverride
        /// settles verticalOffset from it.
        /// </summary>
        private double extentHeight = 0.0;
        private double viewportHeight = 0.0;
        private double verticalOffset = 0.0;
        private double desiredVerticalOffset = 0.0;
        /// <summary>
        /// Size from the last arrange. TicksPerPixel and every drawing coordinate use it, so before
        /// the first arrange its zero width makes TicksPerPixel return 0.
        /// </summary>
        private Size physicalViewport;

        /// <summary>
        /// Insets of the widest nested items host. The time axis is mapped onto the width between
        /// them, so header lines line up with the item hosts inside the rows.
        /// </summary>
        private double paddingLeft = 0.0;
        private double paddingRight = 0.0;

        /// <summary>
        /// Cached by the Owner getter and cleared when the panel stops being an items host.
        /// </summary>
        private TimelineDateTimeOffsetControl owner;
        private ScrollViewer scrollOwner;

        /// <summary>
        /// Set when a horizontal scroll request is clamped at an edge. While set, a change to
        /// Minimum or Maximum drags the window along so it stays at that edge. isScrollPending
        /// marks window changes made by this code, so the visible-range change callbacks do not
        /// clear the flags during them.
        /// </summary>
        private bool autoScrollToLeft = false;
        private bool autoScrollToRight = false;
        private bool isScrollPending = false;

        static TimelineDateTimeOffsetStackPanel()
        {
            // Rows scrolled above the first shown one are arranged at negative Y, and clipping by
            // default keeps them from being drawn over the header or outside the panel.
            ClipToBoundsProperty.OverrideMetadata(typeof(TimelineDateTimeOffsetStackPanel), new PropertyMetadata(true));
        }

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

        public DateTimeOffset VisibleMinimum
        {
            get { return (DateTimeOffset)GetValue(VisibleMinimumProperty); }
            set { SetValue(VisibleMinimumProperty, value); }
        }

        public DateTimeOffset VisibleMaximum
        {
            get { return (DateTimeOffset)GetValue(VisibleMaximumProperty); }
            set { SetValue(VisibleMaximumProperty, value); }
        }

        public Brush AlternatingIntervalBackground
        {
            get { return (Brush)GetValue(AlternatingIntervalBackgroundProperty); }
            set { SetValue(AlternatingIntervalBackgroundProperty, value); }
        }

        public int AlternationCount
        {
            get { return (int)GetValue(AlternationCountProperty); }
            set { SetValue(ItemsControl.AlternationCountProperty, value); }
        }

        public Brush IntervalGridLinesBrush
        {
            get { return (Brush)GetValue(IntervalGridLinesBrushProperty); }
            set { SetValue(IntervalGridLinesBrushProperty, value); }
        }

        public Brush Foreground
        {
            get { return (Brush)GetValue(ForegroundProperty); }
            set { SetValue(ForegroundProperty, value); }
        }

        public FontFamily FontFamily
        {
            get { return (FontFamily)GetValue(FontFamilyProperty); }
            set { SetValue(FontFamilyProperty, value); }
        }

        public double FontSize
        {
            get { return (double)GetValue(FontSizeProperty); }
            set { SetValue(FontSizeProperty, value); }
        }

        public FontStretch FontStretch
        {
            get { return (FontStretch)GetValue(FontStretchProperty); }
            set { SetValue(FontStretchProperty, value); }
        }

        public FontStyle FontStyle
        {
            get { return (FontStyle)GetValue(FontStyleProperty); }
            set { SetValue(FontStyleProperty, value); }
        }

        public FontWeight FontWeight
        {
            get { return (FontWeight)GetValue(FontWeightProperty); }
            set { SetValue(FontWeightProperty, value); }
        }

        public double HeaderHeight
        {
            get { return (double)GetValue(HeaderHeightProperty); }
            private set { SetValue(HeaderHeightPropertyKey, value); }
        }

        public TimeSpan MinimumVisibleRange
        {
            get { return (TimeSpan)GetValue(MinimumVisibleRangeProperty); }
            set { SetValue(MinimumVisibleRangeProperty, value); }
        }

        bool IScrollInfo.CanHorizontallyScroll
        {
            get { return allowHorizontalScroll; }
            set
            {
                // CoerceValue runs coercion again on the stored base value. While horizontal
                // scrolling is off the window is pinned to the full range, and turning it back on
                // restores the requested window within bounds.
                if (allowHorizontalScroll != value)
                {
                    allowHorizontalScroll = value;
                    CoerceValue(VisibleMinimumProperty);
                    CoerceValue(VisibleMaximumProperty);
                }
            }
        }

        bool IScrollInfo.CanVerticallyScroll
        {
            get { return allowVerticalScroll; }
            set
            {
                // MeasureOverride computes vertical scroll data only while this is on, so a toggle
                // needs a new measure.
                if (allowVerticalScroll != value)
                {
                    allowVerticalScroll = value;
                    InvalidateMeasure();
                }
            }
        }

        double IScrollInfo.ExtentHeight
        {
            get { return extentHeight; }
        }

        /// <summary>
        /// Horizontal sizes are ticks held in doubles; a one-day range gives an extent of
        /// 864,000,000,000. Doubles hold whole tick counts exactly only up to 2^53, about 28.5
        /// years of ticks, so larger offsets are rounded.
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
            get { return verticalOffset; }
        }

        double IScrollInfo.ViewportHeight
        {
            get { return viewportHeight; }
        }

        double IScrollInfo.ViewportWidth
        {
            get { return (VisibleMaximum - VisibleMinimum).Ticks; }
        }

        ScrollViewer IScrollInfo.ScrollOwner
        {
            get { return scrollOwner; }
            set
            {
                // All scroll state is reset before the new owner is stored. The owner's refresh is
                // queued at Loaded priority on the dispatcher, so it runs after pending layout has
                // computed the extent and viewport.
                if (scrollOwner != value)
                {
                    ResetScrollInfo();
                    scrollOwner = value;
                    if (scrollOwner != null)
                        Dispatcher.BeginInvoke(new Action(InvalidateScrollInfo), DispatcherPriority.Loaded);
                }
            }
        }

        internal TimelineDateTimeOffsetControl Owner
        {
            get
            {
                // Resolved lazily through ItemsControl.GetItemsOwner; while the result is not a
                // TimelineDateTimeOffsetControl it stays null and is looked up again on each read.
                if (owner == null)
                    owner = ItemsControl.GetItemsOwner(this) as TimelineDateTimeOffsetControl;
                return owner;
            }
        }

        internal double TicksPerPixel
        {
            get
            {
                // Window ticks divided by the usable width between the paddings. Example: a
                // 1000-tick window on a 120-pixel panel with 10 pixels of padding each side gives
                // 1000 / 100 = 10 ticks per pixel. A zero width yields infinity or NaN, returned
                // as 0, which callers treat as not yet laid out.
                var ticksPerPixel = (VisibleMaximum - VisibleMinimum).Ticks / (physicalViewport.Width - paddingLeft - paddingRight);
                if (double.IsInfinity(ticksPerPixel) || double.IsNaN(ticksPerPixel))
                    return 0.0;
                return ticksPerPixel;
            }
        }

        internal DateTimeOffset GetValueAtPosition(Point position)
        {
            // Inverse of the header mapping. With padding 10 and 10 ticks per pixel, X = 35 gives
            // 25 * 10 = 250 ticks after VisibleMinimum. The result is built at offset zero and
            // clamped by DateTimeOffsetFromTicks; with a scale of 0 it returns VisibleMinimum.
            double time = (position.X - paddingLeft) * TicksPerPixel;
            return DateTimeOffsetFromTicks(VisibleMinimum.UtcTicks + time);
        }

        protected override Size MeasureOverride(Size availableSize)
        {
            // resultSize keeps the offered size for the clamps below, while children are measured
            // with unlimited height so each reports its natural height.
            Size resultSize = availableSize;
            availableSize.Height = double.PositiveInfinity; 

            var measuredSize = new Size(0, 0);
            // The requested offset cut to a whole child index inside the child range.
            var firstVisibleIndex = CoerceVerticalOffsetToInteger(desiredVerticalOffset, InternalChildren.Count);
            var firstFullyVisible = -1;
            var remainingHeight = resultSize.Height - HeaderHeight;
            // Sums widths and heights of all children. From firstVisibleIndex on it also subtracts
            // heights from the space under the header; firstFullyVisible records the child at
            // which that space first runs out, and after that neither it nor remainingHeight
            // changes.
            for (int i = 0; i < InternalChildren.Count; i++)
            {
                var child = InternalChildren[i];
                child.Measure(availableSize);
                measuredSize.Width = Math.Max(measuredSize.Width, child.DesiredSize.Width);
                measuredSize.Height = measuredSize.Height + child.DesiredSize.Height;
                if (firstFullyVisible < 0 && i >= firstVisibleIndex)
                {
                    remainingHeight -= child.DesiredSize.Height;
                    if (remainingHeight <= 0)
                        firstFullyVisible = i;
                }
            }

            // With vertical scrolling the panel asks for no more than it was offered, the rest
            // being scrolled, and derives its scroll data; without it the desired size is the full
            // stacked height.
            if (allowVerticalScroll)
            {
                measuredSize.Width = Math.Min(measuredSize.Width, resultSize.Width);
                measuredSize.Height = Math.Min(measuredSize.Height, resultSize.Height);

                // If the space never ran out, every child from firstVisibleIndex fits, so the last
                // child ends the shown run.
                if (firstFullyVisible < 0)
                    firstFullyVisible = InternalChildren.Count - 1;

                // Moves the first index back while the previous child fits wholly into the
                // leftover space, so scrolling to the end leaves no empty gap; verticalOffset can
                // thus end lower than requested.
                while (firstVisibleIndex > 0)
                {
                    var remainingHeightCandidate = remainingHeight - InternalChildren[firstVisibleIndex - 1].DesiredSize.Height;
                    if (remainingHeightCandidate <= 0)
                        break;

                    firstVisibleIndex--;
                    remainingHeight = remainingHeightCandidate;
                }

                // With 80 pixels under the header and 30-pixel rows, offset 0 runs out at child 2
                // with -10 left, giving 2: two whole rows and a cut one. With 5 children and
                // offset 3 the space never runs out, firstFullyVisible becomes 4 with 20 left,
                // child 2 does not fit back, and the count 1 is raised to 2.
                var measuredViewportHeight = firstFullyVisible - firstVisibleIndex;
                if (measuredViewportHeight == 0 || remainingHeight >= 0)
                    measuredViewportHeight++;

                // The ScrollViewer is told only when a value changed, so repeated measures with
                // the same result cause no further invalidation.
                if (measuredViewportHeight != viewportHeight || InternalChildren.Count != extentHeight || firstVisibleIndex != verticalOffset)
                {
                    viewportHeight = measuredViewportHeight;
                    extentHeight = InternalChildren.Count;
                    verticalOffset = firstVisibleIndex;
                    InvalidateScrollInfo();
                }
            }

            return measuredSize;
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            // Stored before anything else, since TicksPerPixel below and the later render read it.
            physicalViewport = finalSize;

            var left = 0.0;
            var right = 0.0;

            // physicalY starts at minus the total height of the rows above verticalOffset and
            // childIndex at minus the offset. Example: offset 2 with 30-pixel rows places rows 0
            // and 1 at -60 and -30, hidden by clipping, and row 2, where childIndex reaches 0, at
            // HeaderHeight.
            var physicalY = allowVerticalScroll ? ComputePhysicalFromLogicalVerticalOffset(verticalOffset) : 0;
            var childIndex = allowVerticalScroll ? -(int)verticalOffset : 0;
            foreach (FrameworkElement child in InternalChildren)
            {
                if (childIndex == 0)
                    physicalY += HeaderHeight;

                // Each row gets at least the panel width but may be wider, with the excess
                // clipped.
                child.Arrange(new Rect(0, physicalY, Math.Max(finalSize.Width, child.DesiredSize.Width), child.DesiredSize.Height));
                physicalY += child.DesiredSize.Height;
                childIndex++;

                // A row's items host is the row itself when it is a TimelineDateTimeOffsetPanel,
                // or the InternalItemsHost of a TimelineDateTimeOffset. Its bounds in panel
                // coordinates give a left inset and a right inset, and the largest of each over
                // all rows become the padding.
                var itemsHost = child as TimelineDateTimeOffsetPanel;
                if (itemsHost == null && child is TimelineDateTimeOffset)
                    itemsHost = ((TimelineDateTimeOffset)child).InternalItemsHost as TimelineDateTimeOffsetPanel;

                if (itemsHost != null)
                {
                    var bounds = itemsHost.TransformToAncestor(this).TransformBounds(new Rect(itemsHost.RenderSize));
                    left = Math.Max(left, bounds.Left);
                    right = Math.Max(right, finalSize.Width - bounds.Right);
                }
            }

            // The left padding is capped at the panel width first and the right one at what
            // remains, so the two never add up to more than the width.
            paddingLeft = Math.Min(left, finalSize.Width);
            paddingRight = Math.Min(right, finalSize.Width - paddingLeft);

            // Locals shadow the field, which is written only once the choice is made.
            var intervalProvider = IntervalPeriodProvider.None;
            var headerHeight = 0.0;
            var ticksPerPixel = TicksPerPixel;
            if (ticksPerPixel != 0.0)
            {
                var culture = CultureInfo.CurrentCulture;
                var typeface = new Typeface(FontFamily, FontStyle, FontWeight, FontStretch);
                var flowDirection = FlowDirection;
                var emSize = FontSize;

                // Providers are tried from finest to coarsest, measuring a sample label each time;
                // the first whose label plus a 10% margin fits its period's pixel width wins, and
                // Millennium is kept if none fits. At one second per pixel a minute spans 60
                // pixels, so a 40-pixel label (44 with margin) picks Minute.
                intervalProvider = IntervalPeriodProvider.Millennium;
                foreach (var candidateProvider in IntervalPeriodProvider.GetDefaultProviders())
                {
                    var samplePeriod = candidateProvider.GetSamplePeriod();
                    var intervalWidth = samplePeriod.Duration.Ticks / ticksPerPixel;
                    var formattedText = new FormattedText(samplePeriod.ToString(culture), culture, flowDirection, typeface, emSize, Foreground) { MaxLineCount = 1 };

                    if (formattedText.Width * 1.1 <= intervalWidth)
                    {
                        intervalProvider = candidateProvider;
                        headerHeight = formattedText.Height + 2;
                        break;
                    }
                }
            }

            this.intervalProvider = intervalProvider;
            // With a major row the header holds two label rows plus 2 pixels for the separator:
            // 16-pixel text gives 18 per row and 38 in all. When no provider fit or the scale was
            // 0, the height stays 0.
            HeaderHeight = intervalProvider.HasMajorInterval ? ((headerHeight * 2) + 2) : headerHeight;
            return finalSize;
        }

        protected override void OnRender(DrawingContext dc)
        {
            var ticksPerPixel = TicksPerPixel;
            if (ticksPerPixel != 0.0)
            {
                var roundingCorrection = 1.0;
                var useLayoutRounding = UseLayoutRounding;
                if (useLayoutRounding)
                {
                    var m = PresentationSource.FromVisual(this).CompositionTarget.TransformToDevice;
                    roundingCorrection = Math.Truncate(m.M11) / m.M11;
                }

                var intervalGridLinesBrush = IntervalGridLinesBrush;
                var alternatingIntervalBackground = AlternatingIntervalBackground;
                var foreground = Foreground;
                var minorPen = new Pen(intervalGridLinesBrush, 1.0 * roundingCorrection);
                var culture = CultureInfo.CurrentCulture;
                var typeface = new Typeface(FontFamily, FontStyle, FontWeight, FontStretch);
                var flowDirection = FlowDirection;
                var emSize = FontSize;

                var headerHeight = 0.0;
                var intervalProvider = this.intervalProvider;
                // Only providers with a major interval draw the upper label row and the separator
                // under it.
                if (intervalProvider.HasMajorInterval)
                {
                    var majorPen = new Pen(intervalGridLinesBrush, 2.0 * roundingCorrection);
                    foreach (var intervalPeriod in intervalProvider.GetIntervalPeriods(VisibleMinimum, VisibleMaximum, true, 0))
                    {
                        // Pixel position of a period: its tick distance from VisibleMinimum over
                        // the scale, shifted by the left padding.
                        var left = (intervalPeriod.Start - VisibleMinimum).Ticks / ticksPerPixel + paddingLeft;
                        var width = intervalPeriod.Duration.Ticks / ticksPerPixel;
                        // Partial periods carry DateTimeOffset.MinValue or MaxValue as an end. A
                        // partial start whose left edge lies inside the view is stretched back to
                        // 0, and a partial end that stops inside the view is stretched to the
                        // right edge.
                        if (intervalPeriod.PartialStart && left > 0)
                        {
                            width += left;
                            left = 0.0;
                        }
                        else if (intervalPeriod.PartialEnd && left + width < physicalViewport.Width)
                        {
                            width = physicalViewport.Width - left;
                        }

                        // Labels are one line, at most as wide as their period, with a fixed upper
                        // cap on the width. A label wider than its period can no longer fit, and
                        // such labels are skipped below.
                        var formattedText = new FormattedText(intervalPeriod.ToString(culture), culture, flowDirection, typeface, emSize, foreground, null, TextFormattingMode.Display) { MaxLineCount = 1, MaxTextWidth = Math.Min(width, 3579139.4066666667) };
                        // The major row becomes as tall as its tallest label plus 2 pixels.
                        headerHeight = Math.Max(headerHeight, formattedText.Height + 2);

                        // A vertical line marks the start of each period that has a true start,
                        // spanning only the major row.
                        if (!intervalPeriod.PartialStart)
                        {
                            var start = new Point(left + (minorPen.Thickness / 2), 0);
                            var end = new Point(left + (minorPen.Thickness / 2), headerHeight);
                            if (useLayoutRounding)
                            {
                                // The guideline set snaps the line's edges to device pixels while
                                // layout rounding is on, and it is popped right after drawing.
                                dc.PushGuidelineSet(new GuidelineSet(new[] { left, left + minorPen.Thickness }, new[] { 0.0, headerHeight }));
                            }
                            dc.DrawLine(minorPen, start, end);
                            if (useLayoutRounding)
                            {
                                dc.Pop();
                            }
                        }

                        // A label is drawn only for whole periods where it fits, first centred in
                        // its period; the two branches below keep it on screen when the period is
                        // wider than the view.
                        if (!intervalPeriod.PartialStart && !intervalPeriod.PartialEnd && formattedText.MaxTextWidth >= formattedText.Width)
                        {
                            left += (width - formattedText.Width) / 2;
                            // The label moves to min(period left + width - text width - 1, 0): it
                            // sticks to the left edge while the period covers it and then leaves
                            // with the period's right end. In a 600-pixel view with 80-pixel text,
                            // a period from -900 to 300 puts it at 0; one from -1150 to 50 puts it
                            // at -31.
                            if (width + formattedText.Width > physicalViewport.Width && left < 0)
                                left = Math.Min((left + (width - formattedText.Width) / 2) - 1, 0);
                            else if (width / 2 + 1.5 * formattedText.Width > physicalViewport.Width && left + formattedText.Width > physicalViewport.Width)
                                left = Math.Max((left - (width - formattedText.Width) / 2) + 1 + minorPen.Thickness, physicalViewport.Width - formattedText.Width);

                            if (flowDirection == FlowDirection.RightToLeft)
                            {
                                // For right-to-left flow the label is mirrored about the middle of
                                // the box from left to left plus MaxTextWidth, so the same box is
                                // used in either direction.
                                dc.PushTransform(new MatrixTransform(-1, 0, 0, 1, 2 * left + formattedText.MaxTextWidth, 0));
                            }
                            dc.DrawText(formattedText, new Point(left, 1.0));
                            if (flowDirection == FlowDirection.RightToLeft)
                            {
                                dc.Pop();
                            }
                        }
                    }

                    // The separator runs across the whole width below the major labels; afterwards
                    // headerHeight grows by its thickness so the minor row starts beneath it.
                    var majorLineStart = new Point(0, headerHeight + (majorPen.Thickness / 2));
                    var majorLineEnd = new Point(physicalViewport.Width, headerHeight + (majorPen.Thickness / 2));
                    if (useLayoutRounding)
                    {
                        dc.PushGuidelineSet(new GuidelineSet(new[] { 0, physicalViewport.Width }, new[] { headerHeight, headerHeight + majorPen.Thickness }));
                    }
                    dc.DrawLine(majorPen, majorLineStart, majorLineEnd);
                    if (useLayoutRounding)
                    {
                        dc.Pop();
                    }
                    headerHeight += majorPen.Thickness;
                }

                var alternationCount = AlternationCount;
                // The minor row uses the alternation count, so each period carries its place in
                // the band cycle.
                foreach (var intervalPeriod in intervalProvider.GetIntervalPeriods(VisibleMinimum, VisibleMaximum, false, alternationCount))
                {
                    var left = (intervalPeriod.Start - VisibleMinimum).Ticks / ticksPerPixel + paddingLeft;
                    var width = intervalPeriod.Duration.Ticks / ticksPerPixel;
                    if (intervalPeriod.PartialStart && left > 0)
                    {
                        width += left;
                        left = 0.0;
                    }
                    else if (intervalPeriod.PartialEnd && left + width < physicalViewport.Width)
                    {
                        width = physicalViewport.Width - left;
                    }

                    var formattedText = new FormattedText(intervalPeriod.ToString(culture), culture, flowDirection, typeface, emSize, foreground, null, TextFormattingMode.Display) { MaxLineCount = 1, MaxTextWidth = Math.Min(width, 3579139.4066666667) };
                    // Bands run from the top of the minor row to the bottom of the panel, behind
                    // the rows drawn later.
                    if (intervalPeriod.AlternationIndex == 1)
                    {
                        var rect = new Rect(left, headerHeight, width, physicalViewport.Height - headerHeight);
                        if (useLayoutRounding)
                        {
                            dc.PushGuidelineSet(new GuidelineSet(new[] { left, left + width }, new[] { headerHeight, physicalViewport.Height }));
                            dc.DrawRectangle(alternatingIntervalBackground, null, rect);
                            dc.Pop();
                        }
                        else
                            dc.DrawRectangle(alternatingIntervalBackground, null, rect);
                    }

                    // Every minor period, partial ones included, gets a grid line at its left edge
                    // from the minor row down to the bottom.
                    var start = new Point(left + (minorPen.Thickness / 2), headerHeight);
                    var end = new Point(left + (minorPen.Thickness / 2), physicalViewport.Height);
                    if (useLayoutRounding)
                    {
                        dc.PushGuidelineSet(new GuidelineSet(new[] { left, left + minorPen.Thickness }, new[] { headerHeight, physicalViewport.Height }));
                        dc.DrawLine(minorPen, start, end);
                        dc.Pop();
                    }
                    else
                        dc.DrawLine(minorPen, start, end);

                    // Same label placement as the major row, except that the right-edge case adds
                    // no pen width.
                    if (!intervalPeriod.PartialStart && !intervalPeriod.PartialEnd && formattedText.MaxTextWidth >= formattedText.Width)
                    {
                        left += (width - formattedText.Width) / 2;
                        if (width + formattedText.Width > physicalViewport.Width && left < 0)
                            left = Math.Min((left + (width - formattedText.Width) / 2) - 1, 0);
                        else if (width / 2 + 1.5 * formattedText.Width > physicalViewport.Width && left + formattedText.Width > physicalViewport.Width)
                            left = Math.Max((left - (width - formattedText.Width) / 2) + 1, physicalViewport.Width - formattedText.Width);

                        if (flowDirection == FlowDirection.RightToLeft)
                        {
                            dc.PushTransform(new MatrixTransform(-1, 0, 0, 1, 2 * left + formattedText.MaxTextWidth, 0));
                        }
                        // Minor labels sit 1 pixel below the top of the minor row.
                        dc.DrawText(formattedText, new Point(left, headerHeight + 1));
                        if (flowDirection == FlowDirection.RightToLeft)
                        {
                            dc.Pop();
                        }
                    }
                }
            }

            base.OnRender(dc);
        }

        protected override void OnIsItemsHostChanged(bool oldIsItemsHost, bool newIsItemsHost)
        {
            base.OnIsItemsHostChanged(oldIsItemsHost, newIsItemsHost);

            // The panel registers as the owner's InternalItemsHost only when the owner's generator
            // is the one returned for this panel. When it stops being a host it unregisters only
            // if still registered, and drops the cached owner so the next Owner read looks again.
            if (newIsItemsHost)
            {
                var owner = Owner;
                IItemContainerGenerator generator = owner == null ? null : owner.ItemContainerGenerator;
                if (generator != null && generator == generator.GetItemContainerGeneratorForPanel(this))
                {
                    owner.InternalItemsHost = this;
                    return;
                }
            }
            else
            {
                if (this.owner != null && this.owner.InternalItemsHost == this)
                    this.owner.InternalItemsHost = null;
                this.owner = null;
            }
        }

        /// <summary>
        /// Vertical line, wheel and page commands move by whole children; MeasureOverride clamps
        /// the result.
        /// </summary>
        void IScrollInfo.LineDown()
        {
            ((IScrollInfo)this).SetVerticalOffset(((IScrollInfo)this).VerticalOffset + 1.0);
        }

        /// <summary>
        /// A line step is 16 pixels converted to ticks, and does nothing before a layout has set a
        /// scale.
        /// </summary>
        void IScrollInfo.LineLeft()
        {
            var ticksPerPixel = TicksPerPixel;
            if (ticksPerPixel == 0.0)
                return;

            ((IScrollInfo)this).SetHorizontalOffset(((IScrollInfo)this).HorizontalOffset - (16.0 * ticksPerPixel));
        }

        void IScrollInfo.LineRight()
        {
            var ticksPerPixel = TicksPerPixel;
            if (ticksPerPixel == 0.0)
                return;

            ((IScrollInfo)this).SetHorizontalOffset(((IScrollInfo)this).HorizontalOffset + (16.0 * ticksPerPixel));
        }

        void IScrollInfo.LineUp()
        {
            ((IScrollInfo)this).SetVerticalOffset(((IScrollInfo)this).VerticalOffset - 1.0);
        }

        Rect IScrollInfo.MakeVisible(Visual visual, Rect rectangle)
        {
            // An empty rectangle, a null visual, the panel itself or a visual outside its subtree
            // gives Rect.Empty.
            if (rectangle.IsEmpty || visual == null || visual == (Visual)this || !IsAncestorOf(visual))
                return Rect.Empty;
            rectangle = visual.TransformToAncestor(this).TransformBounds(rectangle);

            // With neither direction scrollable, the rectangle is returned in panel coordinates
            // and nothing moves.
            if (!allowHorizontalScroll && !allowVerticalScroll)
                return rectangle;

            Vector newOffset = new Vector();
            Rect newRectangle = new Rect();

            // The helpers fill a shared offset and rectangle, the horizontal one setting X and
            // Width and the vertical one Y and Height; an axis that cannot scroll keeps zeros. The
            // offsets are then applied, horizontal first.
            if (allowHorizontalScroll)
                MakeVisibleHorizontalHelper(rectangle, ref newOffset, ref newRectangle);

            if (allowVerticalScroll)
            {
                int childIndex = FindChildIndexThatParentsVisual(visual);
                MakeVisibleVerticallHelper(childIndex, ref newOffset, ref newRectangle);
            }

            if (allowHorizontalScroll)
                ((IScrollInfo)this).SetHorizontalOffset(newOffset.X);

            if (allowVerticalScroll)
                ((IScrollInfo)this).SetVerticalOffset(newOffset.Y);

            return newRectangle;
        }

        /// <summary>
        /// A wheel notch moves as many children as the system's wheel scroll lines setting.
        /// </summary>
        void IScrollInfo.MouseWheelDown()
        {
            ((IScrollInfo)this).SetVerticalOffset(((IScrollInfo)this).VerticalOffset + (1.0 * SystemParameters.WheelScrollLines));
        }

        /// <summary>
        /// A horizontal wheel notch is three line steps, 48 pixels in ticks.
        /// </summary>
        void IScrollInfo.MouseWheelLeft()
        {
            var ticksPerPixel = TicksPerPixel;
            if (ticksPerPixel == 0.0)
                return;

            ((IScrollInfo)this).SetHorizontalOffset(((IScrollInfo)this).HorizontalOffset - (3.0 * 16.0 * ticksPerPixel));
        }

        void IScrollInfo.MouseWheelRight()
        {
            var ticksPerPixel = TicksPerPixel;
            if (ticksPerPixel == 0.0)
                return;

            ((IScrollInfo)this).SetHorizontalOffset(((IScrollInfo)this).HorizontalOffset + (3.0 * 16.0 * ticksPerPixel));
        }

        void IScrollInfo.MouseWheelUp()
        {
            ((IScrollInfo)this).SetVerticalOffset(((IScrollInfo)this).VerticalOffset - (1.0 * SystemParameters.WheelScrollLines));
        }

        void IScrollInfo.PageDown()
        {
            ((IScrollInfo)this).SetVerticalOffset(((IScrollInfo)this).VerticalOffset + ((IScrollInfo)this).ViewportHeight);
        }

        /// <summary>
        /// Page steps move by one full viewport width of ticks.
        /// </summary>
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

        void IScrollInfo.SetHorizontalOffset(double offset)
        {
            // NaN is rejected outright; infinities are clamped like any other value.
            if (double.IsNaN(offset))
                throw new ArgumentOutOfRangeException("offset");

            if (!allowHorizontalScroll)
                return;

            var extent = ((IScrollInfo)this).ExtentWidth;
            var viewport = ((IScrollInfo)this).ViewportWidth;
            var old = ((IScrollInfo)this).HorizontalOffset;

            // Requests past either end are clamped and mark the window as pinned to that edge;
            // in-range requests clear both marks. Example: extent 1000 and viewport 200 turn 900
            // into 800 with autoScrollToRight set. The marks are set even when the clamped offset
            // equals the current one.
            if (offset > extent - viewport)
            {
                offset = extent - viewport;
                autoScrollToRight = true;
            }
            else if (offset < 0.0)
            {
                offset = 0.0;
                autoScrollToLeft = true;
            }
            else
            {
                autoScrollToLeft = false;
                autoScrollToRight = false;
            }

            if (offset == old)
                return;

            // Marked as pending only for a clamped request, so the change callbacks keep the edge
            // marks; after an unclamped request both marks are already clear.
            isScrollPending = autoScrollToLeft || autoScrollToRight;
            // VisibleMinimum is set first so that its callback coerces VisibleMaximum against the
            // new start; both ends are computed from Minimum so the window keeps its width.
            VisibleMinimum = DateTimeOffsetFromTicks(Minimum.UtcTicks + offset);
            VisibleMaximum = DateTimeOffsetFromTicks(Minimum.UtcTicks + offset + viewport);
            isScrollPending = false;
        }

        void IScrollInfo.SetVerticalOffset(double offset)
        {
            if (double.IsNaN(offset))
                throw new ArgumentOutOfRangeException("offset");

            // Only the wish is stored: MeasureOverride derives the actual offset from it, so the
            // ScrollViewer sees the settled value after layout. Infinities pass here and are
            // mapped by CoerceVerticalOffsetToInteger.
            if (offset != desiredVerticalOffset)
            {
                desiredVerticalOffset = offset;
                InvalidateMeasure();
            }
        }

        private void MakeVisibleHorizontalHelper(Rect rectangle, ref Vector newOffset, ref Rect newRectangle)
        {
            var ticksPerPixel = TicksPerPixel;
            if (ticksPerPixel == 0.0)
                return;

            // Works in pixels: the current offset becomes pixels from Minimum and the rectangle is
            // moved into those coordinates before the minimal scroll is found.
            var offset = ((IScrollInfo)this).HorizontalOffset / ticksPerPixel;
            var viewport = physicalViewport.Width;
            var left = rectangle.X;
            // Holds the rectangle's width, not its right edge.
            var right = rectangle.Width;

            left += offset;
            // The scroll offset that brings the rectangle into view with the least movement, in
            // pixels from Minimum.
            var result = ComputeScrollOffsetWithMinimalScroll(offset, offset + viewport, left, left + right);
            // The part of the rectangle inside the new view is kept, its width floored at 0, then
            // turned back into view coordinates.
            var newLeft = Math.Max(left, result);
            right = Math.Max((Math.Min(right + left, result + viewport)) - newLeft, 0.0);
            left = newLeft;
            left -= offset;

            // The new offset goes back to ticks for SetHorizontalOffset.
            newOffset.X = result * ticksPerPixel;
            newRectangle.X = left;
            newRectangle.Width = right;
        }

        private void MakeVisibleVerticallHelper(int childIndex, ref Vector newOffset, ref Rect newRectangle)
        {
            var lefttOver = 0.0;
            // A target above the first shown row becomes the first row. A target below the shown
            // rows is put at the bottom: earlier rows are added back while they fit. With 80
            // pixels under the header, 30-pixel rows and target 5, rows 4 and 3 are tried, row 3
            // overflows, so the scroll goes to 4 and the rectangle's top is 20 + 30 = 50.
            var firstVisibleIndex = (int)verticalOffset;
            var visibleCount = (int)viewportHeight;
            var scrollTo = firstVisibleIndex;
            if (childIndex < firstVisibleIndex)
            {
                scrollTo = childIndex;
            }
            else if (childIndex > firstVisibleIndex + visibleCount - 1)
            {
                var height = InternalChildren[childIndex].DesiredSize.Height;
                var remaining = physicalViewport.Height - HeaderHeight - height;

                var i = childIndex;
                while (i > 0 && remaining >= 0)
                {
                    i--;
                    height = InternalChildren[i].DesiredSize.Height;
                    lefttOver += height;
                    remaining -= height;
                }

                // The last row tried overflowed, so it is dropped from the height above the target
                // and the first row moves one forward.
                if (i != childIndex && remaining < 0)
                {
                    lefttOver -= height;
                    i++;
                }

                scrollTo = i;
            }

            newOffset.Y = scrollTo;
            // The rectangle's top is the header plus the heights of the rows above the target that
            // stay in view.
            newRectangle.Y = lefttOver + HeaderHeight;
            newRectangle.Height = InternalChildren[childIndex].DesiredSize.Height;
        }

        private int FindChildIndexThatParentsVisual(Visual child)
        {
            // Climbs visual parents until it reaches a direct child of this panel and returns that
            // child's index; running out of parents throws ArgumentException.
            DependencyObject childDO = child;
            DependencyObject parent = VisualTreeHelper.GetParent(child);
            while (parent != this)
            {
                childDO = parent;
                parent = VisualTreeHelper.GetParent(childDO);

                if (parent == null)
                    throw new ArgumentException("child");
            }

            return InternalChildren.IndexOf((UIElement)childDO);
        }

        private void InvalidateScrollInfo()
        {
            // Scroll data lives on the panel; the ScrollViewer reads it again only when told.
            if (scrollOwner != null)
                scrollOwner.InvalidateScrollInfo();
        }

        private void ResetScrollInfo()
        {
            // Restores the fresh state for a new owner: vertical data zeroed, edge marks cleared,
            // horizontal scrolling on and vertical off, then the visible window re-coerced under
            // those settings.
            InvalidateMeasure();

            verticalOffset = 0.0;
            extentHeight = viewportHeight = 0.0;
            autoScrollToLeft = autoScrollToRight = isScrollPending = false;

            allowVerticalScroll = false;
            allowHorizontalScroll = true;
            CoerceValue(VisibleMinimumProperty);
            CoerceValue(VisibleMaximumProperty);
        }

        private double ComputePhysicalFromLogicalVerticalOffset(double logicalOffset)
        {
            var result = 0.0;
            // Adds up, as a negative sum, the heights of the children before the offset, giving
            // the Y at which arrange starts.
            for (int i = 0; i < logicalOffset; i++)
            {
                result -= InternalChildren[i].DesiredSize.Height;
            }
            return result;
        }

        private static int CoerceVerticalOffsetToInteger(double offset, int count)
        {
            // Infinite offsets map to the ends; otherwise the value is truncated toward zero and
            // clamped to 0..count - 1, so 2.7 gives 2, -3 gives 0, and 9 with 5 children gives 4.
            if (Double.IsNegativeInfinity(offset))
                return 0;

            if (Double.IsPositiveInfinity(offset))
                return count - 1;

            return Math.Min(Math.Max((int)offset, 0), count - 1);
        }

        private static DateTimeOffset DateTimeOffsetFromTicks(double ticks)
        {
            // Range checks come before Convert.ToInt64, which rounds to the nearest whole tick;
            // NaN gives MinValue, and values outside DateTimeOffset's ticks clamp to its ends. The
            // result is always at offset zero.
            if (double.IsNaN(ticks) || ticks < long.MinValue)
                return DateTimeOffset.MinValue;
            if (ticks > long.MaxValue)
                return DateTimeOffset.MaxValue;
            var roundedTicks = Convert.ToInt64(ticks);
            if (roundedTicks < DateTimeOffset.MinValue.Ticks)
                return DateTimeOffset.MinValue;
            if (roundedTicks > DateTimeOffset.MaxValue.Ticks)
                return DateTimeOffset.MaxValue;
            return new DateTimeOffset(roundedTicks, TimeSpan.Zero);
        }

        private static double ComputeScrollOffsetWithMinimalScroll(double topView, double bottomView, double topChild, double bottomChild)
        {
            // View [100, 300] and child [50, 120] scroll to 50; child [250, 350] to 350 - 200 =
            // 150; child [150, 400], larger than the view, to 150; child [50, 400] spans the view,
            // so the view stays at 100.
            bool otherSideTooSmall = (topChild < topView) && (bottomChild < bottomView);
            bool fartherSideTooSmall = (bottomChild > bottomView) && (topChild > topView);
            bool tooLarge = bottomChild - topChild > bottomView - topView;

            if ((otherSideTooSmall && !tooLarge) || (fartherSideTooSmall && tooLarge))
            {
                return topChild;
            }
            else if (otherSideTooSmall || fartherSideTooSmall)
            {
                return bottomChild - (bottomView - topView);
            }
            else
            {
                return topView;
            }
        }

        private static void OnMinimumVisibleRangeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Order follows dependency: Maximum depends on Minimum, VisibleMinimum on both,
            // VisibleMaximum on VisibleMinimum.
            d.CoerceValue(MinimumProperty);
            d.CoerceValue(MaximumProperty);
            d.CoerceValue(VisibleMinimumProperty);
            d.CoerceValue(VisibleMaximumProperty);
        }

        private static void OnMinimumChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Maximum is coerced first because its lower bound is Minimum plus
            // MinimumVisibleRange.
            d.CoerceValue(MaximumProperty);
            var control = d as TimelineDateTimeOffsetStackPanel;
            // When pinned to the left edge the window keeps its width and jumps to the new
            // Minimum: a 2-hour window, with Minimum moving 10 minutes earlier, also starts 10
            // minutes earlier. Otherwise the window is only pushed back into bounds.
            if (control != null && control.autoScrollToLeft && control.allowHorizontalScroll)
            {
                control.isScrollPending = true;
                var ticks = (control.VisibleMaximum - control.VisibleMinimum).Ticks;
                control.VisibleMinimum = control.Minimum;
                control.VisibleMaximum = DateTimeOffsetFromTicks(control.Minimum.UtcTicks + ticks);
                control.isScrollPending = false;
            }
            else
            {
                d.CoerceValue(VisibleMinimumProperty);
                d.CoerceValue(VisibleMaximumProperty);
            }

            if (control != null)
                control.InvalidateScrollInfo();
        }

        private static void OnMaximumChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = d as TimelineDateTimeOffsetStackPanel;
            // When pinned to the right edge the window keeps its width and ends at the new
            // Maximum, so a growing range keeps its latest part in view. Otherwise it is only
            // pushed back into bounds.
            if (control != null && control.autoScrollToRight && control.allowHorizontalScroll)
            {
                control.isScrollPending = true;
                var ticks = (control.VisibleMaximum - control.VisibleMinimum).Ticks;
                control.VisibleMinimum = DateTimeOffsetFromTicks(control.Maximum.UtcTicks - ticks);
                control.VisibleMaximum = control.Maximum;
                control.isScrollPending = false;
            }
            else
            {
                d.CoerceValue(VisibleMinimumProperty);
                d.CoerceValue(VisibleMaximumProperty);
            }

            if (control != null)
                control.InvalidateScrollInfo();
        }

        private static void OnVisibleMinimumChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // VisibleMaximum's lower bound moves with VisibleMinimum, so it is coerced again. Any
            // change not made while scrolling is pending, such as a binding or direct set,
            // releases both edges.
            d.CoerceValue(VisibleMaximumProperty);
            var control = d as TimelineDateTimeOffsetStackPanel;
            if (control != null && !control.isScrollPending)
            {
                control.autoScrollToLeft = false;
                control.autoScrollToRight = false;
            }
            
            if (control != null)
                control.InvalidateScrollInfo();
        }

        private static void OnVisibleMaximumChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = d as TimelineDateTimeOffsetStackPanel;
            if (control != null && !control.isScrollPending)
            {
                control.autoScrollToLeft = false;
                control.autoScrollToRight = false;
            }

            if (control != null)
                control.InvalidateScrollInfo();
        }

        private static void OnHeaderHeightChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Only growth remeasures, since a taller header leaves less height for rows.
            if ((double)e.NewValue > (double)e.OldValue)
                ((UIElement)d).InvalidateMeasure();
        }

        private static void OnAlternatingIntervalBackgroundChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            d.CoerceValue(AlternationCountProperty);
        }

        private static object CoerceMinimum(DependencyObject d, object baseValue)
        {
            // Keeps room for MinimumVisibleRange below DateTimeOffset.MaxValue, so later coercions
            // can add the range without overflow.
            var range = (TimeSpan)d.GetValue(MinimumVisibleRangeProperty);
            var min = (DateTimeOffset)baseValue;
            var max = DateTimeOffset.MaxValue - range;
            return min > max ? max : min;
        }

        private static object CoerceMaximum(DependencyObject d, object baseValue)
        {
            var range = (TimeSpan)d.GetValue(MinimumVisibleRangeProperty);
            var min = (DateTimeOffset)d.GetValue(MinimumProperty) + range;
            var max = (DateTimeOffset)baseValue;
            return max < min ? min : max;
        }

        private static object CoerceVisibleMinimum(DependencyObject d, object baseValue)
        {
            // Clamped to Minimum..Maximum minus MinimumVisibleRange, or Minimum while horizontal
            // scrolling is off. Example: a range of 08:00..09:00 with a 1-second minimum turns
            // 08:59:59.5 into 08:59:59.
            var range = (TimeSpan)d.GetValue(MinimumVisibleRangeProperty);
            DateTimeOffset min = (DateTimeOffset)d.GetValue(MinimumProperty);
            var max = (DateTimeOffset)d.GetValue(MaximumProperty) - range;
            var value = (DateTimeOffset)baseValue;
            if (d is TimelineDateTimeOffsetStackPanel && !((TimelineDateTimeOffsetStackPanel)d).allowHorizontalScroll)
                return min;
            return value < min ? min : value > max ? max : value;
        }

        private static object CoerceVisibleMaximum(DependencyObject d, object baseValue)
        {
            // Clamped to VisibleMinimum plus MinimumVisibleRange..Maximum, or Maximum while
            // horizontal scrolling is off.
            var range = (TimeSpan)d.GetValue(MinimumVisibleRangeProperty);
            var min = (DateTimeOffset)d.GetValue(VisibleMinimumProperty) + range;
            var max = (DateTimeOffset)d.GetValue(MaximumProperty);
            var value = (DateTimeOffset)baseValue;
            if (d is TimelineDateTimeOffsetStackPanel && !((TimelineDateTimeOffsetStackPanel)d).allowHorizontalScroll)
                return max;
            return value < min ? min : value > max ? max : value;
        }

        private static object CoerceAlternationCount(DependencyObject d, object baseValue)
        {
            // With a band brush set, counts below 2 become 2 so at least every second band is
            // filled; without one the base value stands.
            var brush = (Brush)d.GetValue(AlternatingIntervalBackgroundProperty);
            var alternationCount = (int)baseValue;
            if (brush != null && alternationCount < 2)
                return 2;

            return alternationCount;
        }

        private static bool IsMinimumVisibleRangeValid(object value)
        {
            // Rejects windows under one millisecond or wider than the whole DateTimeOffset span.
            var ts = (TimeSpan)value;
            return ts >= TimeSpan.FromMilliseconds(1.0) && ts <= (DateTimeOffset.MaxValue - DateTimeOffset.MinValue);
        }

        /// <summary>
        /// One interval between two boundaries, with flags for open ends, its label format and its
        /// place in the band cycle.
        /// </summary>
        private struct IntervalPeriod
        {
            private readonly DateTimeOffset start;
            private readonly DateTimeOffset end;
            private readonly bool partialStart;
            private readonly bool partialEnd;
            private readonly string format;
            private readonly int alternationIndex;

            public DateTimeOffset Start
            {
                get { return start; }
            }

            public DateTimeOffset End
            {
                get { return end; }
            }

            public TimeSpan Duration
            {
                get { return end - start; }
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

            public IntervalPeriod(DateTimeOffset start, DateTimeOffset end, bool partialStart, bool partialEnd, string format, int alternationIndex)
            {
                this.start = start;
                this.end = end;
                this.partialStart = partialStart;
                this.partialEnd = partialEnd;
                this.format = format;
                this.alternationIndex = alternationIndex;
            }

            public override string ToString()
            {
                return ToString(CultureInfo.CurrentUICulture);
            }

            public string ToString(IFormatProvider provider)
            {
                // Open-ended periods have no true start, so their label is "-".
                if (partialStart || partialEnd)
                    return "-";

                return start.ToString(format, provider);
            }
        }

        /// <summary>
        /// Generates interval boundaries for one level of detail, with an optional coarser level
        /// for the major row. Sub-day steps follow UTC and day and larger steps follow the local
        /// calendar.
        /// </summary>
        private class IntervalPeriodProvider
        {
            enum Interval
            {
                None,
                Second,
                HalfAMinute,
                Minute,
                HalfAnHour,
                Hour,
                Day,
                Month,
                Year,
                Decade,
                Century,
                Millennium
            };

            /// <summary>
            /// Shared instances built once; ArrangeOverride picks one of them.
            /// </summary>
            public static readonly IntervalPeriodProvider None = new IntervalPeriodProvider(Interval.None);
            public static readonly IntervalPeriodProvider Second = new IntervalPeriodProvider(Interval.Second);
            public static readonly IntervalPeriodProvider HalfAMinute = new IntervalPeriodProvider(Interval.HalfAMinute);
            public static readonly IntervalPeriodProvider Minute = new IntervalPeriodProvider(Interval.Minute);
            public static readonly IntervalPeriodProvider HalfAnHour = new IntervalPeriodProvider(Interval.HalfAnHour);
            public static readonly IntervalPeriodProvider Hour = new IntervalPeriodProvider(Interval.Hour);
            public static readonly IntervalPeriodProvider Day = new IntervalPeriodProvider(Interval.Day);
            public static readonly IntervalPeriodProvider Month = new IntervalPeriodProvider(Interval.Month);
            public static readonly IntervalPeriodProvider Year = new IntervalPeriodProvider(Interval.Year);
            public static readonly IntervalPeriodProvider Decade = new IntervalPeriodProvider(Interval.Decade);
            public static readonly IntervalPeriodProvider Century = new IntervalPeriodProvider(Interval.Century);
            public static readonly IntervalPeriodProvider Millennium = new IntervalPeriodProvider(Interval.Millennium);

            private readonly Interval minorInterval;
            private readonly Interval majorInterval;
            private readonly string minorFormat;
            private readonly string majorFormat;

            public bool HasMajorInterval
            {
                get { return majorInterval != Interval.None; }
            }

            private IntervalPeriodProvider(Interval minorInterval)
            {
                this.minorInterval = minorInterval;

                // Sub-day minor intervals get days as the major row, days get months, months get
                // years; years and coarser have no major row.
                switch (this.minorInterval)
                {
                    case Interval.Second:
                    case Interval.HalfAMinute:
                    case Interval.Minute:
                    case Interval.HalfAnHour:
                    case Interval.Hour:
                        majorInterval = Interval.Day;
                        break;
                    case Interval.Day:
                        majorInterval = Interval.Month;
                        break;
                    case Interval.Month:
                        majorInterval = Interval.Year;
                        break;
                    default:
                        majorInterval = Interval.None;
                        break;
                }

                // Standard .NET date format strings: long time, short time, the day number alone,
                // short month name and four-digit year.
                switch (this.minorInterval)
                {
                    case Interval.Second:
                    case Interval.HalfAMinute:
                        minorFormat = "T";
                        break;
                    case Interval.Minute:
                    case Interval.HalfAnHour:
                        minorFormat = "t";
                        break;
                    case Interval.Hour:
                        minorFormat = "t";
                        break;
                    case Interval.Day:
                        minorFormat = "%d";
                        break;
                    case Interval.Month:
                        minorFormat = "MMM";
                        break;
                    case Interval.Year:
                    case Interval.Decade:
                    case Interval.Century:
                    case Interval.Millennium:
                        minorFormat = "yyyy";
                        break;
                    default:
                        minorFormat = string.Empty;
                        break;
                }

                // Major labels use the long date, year-month and four-digit year patterns.
                switch (majorInterval)
                {
                    case Interval.Day:
                        majorFormat = "D";
                        break;
                    case Interval.Month:
                        majorFormat = "y";
                        break;
                    case Interval.Year:
                        majorFormat = "yyyy";
                        break;
                    default:
                        majorFormat = string.Empty;
                        break;
                }
            }

            /// <summary>
            /// Finest first, as ArrangeOverride relies on; the half-minute and half-hour providers
            /// are not among the nine yielded.
            /// </summary>
            public static IEnumerable<IntervalPeriodProvider> GetDefaultProviders()
            {
                yield return IntervalPeriodProvider.Second;
                yield return IntervalPeriodProvider.Minute;
                yield return IntervalPeriodProvider.Hour;
                yield return IntervalPeriodProvider.Day;
                yield return IntervalPeriodProvider.Month;
                yield return IntervalPeriodProvider.Year;
                yield return IntervalPeriodProvider.Decade;
                yield return IntervalPeriodProvider.Century;
                yield return IntervalPeriodProvider.Millennium;
            }

            public IEnumerable<IntervalPeriod> GetIntervalPeriods(DateTimeOffset minimum, DateTimeOffset maximum, bool major, int alternationCount)
            {
                // Yields periods covering minimum..maximum at the chosen level; a None level or
                // reversed bounds yield nothing.
                var interval = major ? majorInterval : minorInterval;
                if (interval == Interval.None || maximum < minimum)
                    yield break;

                var format = major ? majorFormat : minorFormat;
                var lastBoundry = GetMaximumBoundry(interval);
                // Because GetFirstBoundry rounds down, the first whole period usually starts at or
                // before minimum and may begin left of the view; a partial start appears only when
                // minimum lies before the earliest boundary.
                var nextBoundry = GetFirstBoundry(interval, minimum);

                var alternationIndex = GetAlternationIndex(interval, nextBoundry, alternationCount);
                if (minimum < nextBoundry)
                    yield return new IntervalPeriod(DateTimeOffset.MinValue, nextBoundry, true, false, format, alternationCount <= 0 ? 0 : alternationIndex == 0 ? alternationCount - 1 : alternationIndex - 1);

                var start = nextBoundry;
                // The band index starts at the first boundary's calendar position and rises by one
                // per period. For days with a count of 2, the third day of the year gives (3 - 1)
                // % 2 = 0, so bands go 0, 1, 0, 1.
                for (; start < maximum && start < lastBoundry; start = nextBoundry)
                {
                    nextBoundry = Increment(interval, start);
                    var end = nextBoundry;
                    yield return new IntervalPeriod(start, end, false, false, format, alternationCount <= 0 ? 0 : alternationIndex++ % alternationCount);
                }
                // Reached only when the loop stopped at the last boundary before maximum; the rest
                // becomes an open-ended period.
                if (start < maximum)
                    yield return new IntervalPeriod(start, DateTimeOffset.MaxValue, false, true, format, alternationCount <= 0 ? 0 : alternationIndex % alternationCount);
            }

            public IntervalPeriod GetSamplePeriod()
            {
                // A fixed representative period per interval whose label width ArrangeOverride
                // measures; the sample times have wide digits.
                switch (minorInterval)
                {
                    case Interval.Second: return new IntervalPeriod(new DateTime(2000, 9, 30, 22, 58, 58), new DateTime(2000, 9, 30, 22, 58, 59), false, false, minorFormat, 0);
                    case Interval.HalfAMinute: return new IntervalPeriod(new DateTime(2000, 9, 30, 22, 58, 30), new DateTime(2000, 9, 30, 22, 59, 00), false, false, minorFormat, 0);
                    case Interval.Minute: return new IntervalPeriod(new DateTime(2000, 9, 30, 22, 58, 00), new DateTime(2000, 9, 30, 22, 59, 00), false, false, minorFormat, 0);
                    case Interval.HalfAnHour: return new IntervalPeriod(new DateTime(2000, 9, 30, 22, 30, 00), new DateTime(2000, 9, 30, 23, 0, 0), false, false, minorFormat, 0);
                    case Interval.Hour: return new IntervalPeriod(new DateTime(2000, 9, 30, 22, 0, 0), new DateTime(2000, 9, 30, 23, 0, 0), false, false, minorFormat, 0);
                    case Interval.Day: return new IntervalPeriod(new DateTime(2000, 9, 29), new DateTime(2000, 9, 30), false, false, minorFormat, 0);
                    case Interval.Month: return new IntervalPeriod(new DateTime(2000, 9, 1), new DateTime(2000, 10, 1), false, false, minorFormat, 0);
                    case Interval.Year: return new IntervalPeriod(new DateTime(2000, 1, 1), new DateTime(2001, 1, 1), false, false, minorFormat, 0);
                    case Interval.Decade: return new IntervalPeriod(new DateTime(2000, 1, 1), new DateTime(2010, 1, 1), false, false, minorFormat, 0);
                    case Interval.Century: return new IntervalPeriod(new DateTime(2000, 1, 1), new DateTime(2100, 1, 1), false, false, minorFormat, 0);
                    case Interval.Millennium: return new IntervalPeriod(new DateTime(2000, 1, 1), new DateTime(3000, 1, 1), false, false, minorFormat, 0);
                    default: return new IntervalPeriod(new DateTime(2000, 9, 30, 22, 58, 58), new DateTime(2000, 9, 30, 22, 58, 58), false, false, minorFormat, 0);
                }
            }

            private static DateTimeOffset GetMinimum()
            {
                // Earliest local DateTimeOffset at the local offset whose UTC value stays in
                // range: a positive offset is added to DateTime.MinValue.
                var offset = TimeZoneInfo.Local.GetUtcOffset(DateTime.MinValue);
                return offset > TimeSpan.Zero ? new DateTimeOffset(DateTime.MinValue + offset, offset) : new DateTimeOffset(DateTime.MinValue, offset);
            }

            private static DateTimeOffset GetMaximum()
            {
                // Latest such value: a negative offset is subtracted from DateTime.MaxValue
                // through adding it.
                var offset = TimeZoneInfo.Local.GetUtcOffset(DateTime.MaxValue);
                return offset < TimeSpan.Zero ? new DateTimeOffset(DateTime.MaxValue + offset, offset) : new DateTimeOffset(DateTime.MaxValue, offset);
            }

            private static DateTimeOffset GetMinimumBoundry(Interval interval)
            {
                // Earliest boundary per interval whose UTC value is valid. For offsets of zero or
                // more the first day, month or year is skipped, and hour boundaries round the
                // offset up: +5:30 gives 05:30 for half hours and 06:00 for hours.
                var offset = TimeZoneInfo.Local.GetUtcOffset(DateTime.MinValue);
                if (offset < TimeSpan.Zero)
                {
                    switch (interval)
                    {
                        case Interval.Decade:
                            return new DateTimeOffset(10, 1, 1, 0, 0, 0, offset);
                        case Interval.Century:
                            return new DateTimeOffset(100, 1, 1, 0, 0, 0, offset);
                        case Interval.Millennium:
                            return new DateTimeOffset(1000, 1, 1, 0, 0, 0, offset);
                        default:
                            return new DateTimeOffset(1, 1, 1, 0, 0, 0, offset);
                    }
                }

                switch (interval)
                {
                    case Interval.HalfAnHour:
                        return new DateTimeOffset(new DateTime(1, 1, 1, 0, 0, 0) + TimeSpan.FromHours(Math.Ceiling(offset.TotalHours * 2) / 2), offset);
                    case Interval.Hour:
                        return new DateTimeOffset(new DateTime(1, 1, 1, 0, 0, 0) + TimeSpan.FromHours(Math.Ceiling(offset.TotalHours)), offset);
                    case Interval.Day:
                        return new DateTimeOffset(1, 1, 2, 0, 0, 0, offset);
                    case Interval.Month:
                        return new DateTimeOffset(1, 2, 1, 0, 0, 0, offset);
                    case Interval.Year:
                        return new DateTimeOffset(2, 1, 1, 0, 0, 0, offset);
                    case Interval.Decade:
                        return new DateTimeOffset(10, 1, 1, 0, 0, 0, offset);
                    case Interval.Century:
                        return new DateTimeOffset(100, 1, 1, 0, 0, 0, offset);
                    case Interval.Millennium:
                        return new DateTimeOffset(1000, 1, 1, 0, 0, 0, offset);
                    default:
                        return new DateTimeOffset(new DateTime(1, 1, 1, 0, 0, 0) + offset, offset);
                }
            }

            private static DateTimeOffset GetMaximumBoundry(Interval interval)
            {
                // Last boundary per interval. For negative offsets sub-day boundaries move earlier
                // by the offset, floored to the step: -3:30 gives 20:00 for half hours and 19:00
                // for hours on the last day.
                var offset = TimeZoneInfo.Local.GetUtcOffset(DateTime.MaxValue);
                switch (interval)
                {
                    case Interval.Second:
                        if (offset < TimeSpan.Zero)
                            return new DateTimeOffset(new DateTime(9999, 12, 31, 23, 59, 59, 0) + offset, offset);
                        return new DateTimeOffset(9999, 12, 31, 23, 59, 59, 0, offset);
                    case Interval.HalfAMinute:
                        if (offset < TimeSpan.Zero)
                            return new DateTimeOffset(new DateTime(9999, 12, 31, 23, 59, 30, 0) + offset, offset);
                        return new DateTimeOffset(9999, 12, 31, 23, 59, 30, 0, offset);
                    case Interval.Minute:
                        if (offset < TimeSpan.Zero)
                            return new DateTimeOffset(new DateTime(9999, 12, 31, 23, 59, 00, 0) + offset, offset);
                        return new DateTimeOffset(9999, 12, 31, 23, 59, 00, 0, offset);
                    case Interval.HalfAnHour:
                        if (offset < TimeSpan.Zero)
                            return new DateTimeOffset(new DateTime(9999, 12, 31, 23, 30, 0, 0) + TimeSpan.FromHours(Math.Floor(offset.TotalHours * 2) / 2), offset);
                        return new DateTimeOffset(9999, 12, 31, 23, 30, 0, 0, offset);
                    case Interval.Hour:
                        if (offset < TimeSpan.Zero)
                            return new DateTimeOffset(new DateTime(9999, 12, 31, 23, 00, 0, 0) + TimeSpan.FromHours(Math.Floor(offset.TotalHours)), offset);
                        return new DateTimeOffset(9999, 12, 31, 23, 00, 0, 0, offset);
                    case Interval.Day:
                        return new DateTimeOffset(9999, 12, 31, 0, 0, 0, 0, offset);
                    case Interval.Month:
                        return new DateTimeOffset(9999, 12, 1, 0, 0, 0, 0, offset);
                    case Interval.Year:
                        return new DateTimeOffset(9999, 1, 1, 0, 0, 0, 0, offset);
                    case Interval.Decade:
                        return new DateTimeOffset(9990, 1, 1, 0, 0, 0, 0, offset);
                    case Interval.Century:
                        return new DateTimeOffset(9900, 1, 1, 0, 0, 0, 0, offset);
                    case Interval.Millennium:
                        return new DateTimeOffset(9000, 1, 1, 0, 0, 0, 0, offset);
                    default:
                        return offset < TimeSpan.Zero ? new DateTimeOffset(DateTime.MaxValue + offset, offset) : new DateTimeOffset(DateTime.MaxValue, offset);
                }
            }

            private static DateTimeOffset GetFirstBoundry(Interval interval, DateTimeOffset dateTimeOffset)
            {
                // Values outside the valid boundaries are clamped first. Otherwise the local time
                // is truncated to the interval: 14:47:38 gives 14:47:30 for half minutes and 14:30
                // for half hours, year 1234 gives 1230 for decades. Building from that DateTime
                // uses the local offset at that time.
                var min = GetMinimumBoundry(interval);
                if (dateTimeOffset < min)
                    return min;

                var max = GetMaximumBoundry(interval);
                if (dateTimeOffset > max)
                    return max;

                var dateTime = dateTimeOffset.LocalDateTime;
                switch (interval)
                {
                    case Interval.Second:
                        return new DateTimeOffset(new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, dateTime.Minute, dateTime.Second, 0));
                    case Interval.HalfAMinute:
                        return new DateTimeOffset(new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, dateTime.Minute, dateTime.Second / 30 * 30, 0));
                    case Interval.Minute:
                        return new DateTimeOffset(new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, dateTime.Minute, 0, 0));
                    case Interval.HalfAnHour:
                        return new DateTimeOffset(new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, dateTime.Minute / 30 * 30, 0, 0));
                    case Interval.Hour:
                        return new DateTimeOffset(new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, 0, 0, 0));
                    case Interval.Day:
                        return new DateTimeOffset(new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, 0, 0, 0, 0));
                    case Interval.Month:
                        return new DateTimeOffset(new DateTime(dateTime.Year, dateTime.Month, 1, 0, 0, 0, 0));
                    case Interval.Year:
                        return new DateTimeOffset(new DateTime(dateTime.Year, 1, 1, 0, 0, 0, 0));
                    case Interval.Decade:
                        return new DateTimeOffset(new DateTime(dateTime.Year / 10 * 10, 1, 1, 0, 0, 0, 0));
                    case Interval.Century:
                        return new DateTimeOffset(new DateTime(dateTime.Year / 100 * 100, 1, 1, 0, 0, 0, 0));
                    case Interval.Millennium:
                        return new DateTimeOffset(new DateTime(dateTime.Year / 1000 * 1000, 1, 1, 0, 0, 0, 0));
                    default:
                        return new DateTimeOffset(dateTime);
                }
            }

            private static DateTimeOffset Increment(Interval interval, DateTimeOffset dateTimeOffset)
            {
                switch (interval)
                {
                    // Sub-day steps add in UTC and convert back, so each step is a fixed span even
                    // across offset changes; day and longer steps add on the local calendar, so a
                    // day can last 23 or 25 hours.
                    case Interval.Second:
                        return dateTimeOffset.ToUniversalTime().AddSeconds(1).ToLocalTime();
                    case Interval.HalfAMinute:
                        return dateTimeOffset.ToUniversalTime().AddSeconds(30).ToLocalTime();
                    case Interval.Minute:
                        return dateTimeOffset.ToUniversalTime().AddMinutes(1).ToLocalTime();
                    case Interval.HalfAnHour:
                        return dateTimeOffset.ToUniversalTime().AddMinutes(30).ToLocalTime();
                    case Interval.Hour:
                        return dateTimeOffset.ToUniversalTime().AddHours(1).ToLocalTime();
                    case Interval.Day:
                        return new DateTimeOffset(dateTimeOffset.LocalDateTime.AddDays(1));
                    case Interval.Month:
                        return new DateTimeOffset(dateTimeOffset.LocalDateTime.AddMonths(1));
                    case Interval.Year:
                        return new DateTimeOffset(dateTimeOffset.LocalDateTime.AddYears(1));
                    case Interval.Decade:
                        return new DateTimeOffset(dateTimeOffset.LocalDateTime.AddYears(10));
                    case Interval.Century:
                        return new DateTimeOffset(dateTimeOffset.LocalDateTime.AddYears(100));
                    case Interval.Millennium:
                        return new DateTimeOffset(dateTimeOffset.LocalDateTime.AddYears(1000));
                    default:
                        return dateTimeOffset;
                }
            }

            private static int GetAlternationIndex(Interval interval, DateTimeOffset dateTimeOffset, int alternationCount)
            {
                // Position of a boundary in a repeating cycle taken from its calendar fields, such
                // as month minus one or year divided by ten, each modulo the count.
                if (alternationCount <= 0)
                    return 0;

                switch (interval)
                {
                    case Interval.Second:
                        return dateTimeOffset.Second % alternationCount;
                    case Interval.HalfAMinute:
                        return (dateTimeOffset.Second / 30) % alternationCount;
                    case Interval.Minute:
                        return dateTimeOffset.Minute % alternationCount;
                    case Interval.HalfAnHour:
                        return (dateTimeOffset.Minute / 30) % alternationCount;
                    case Interval.Hour:
                        return dateTimeOffset.Hour % alternationCount;
                    case Interval.Day:
                        return (dateTimeOffset.DayOfYear - 1) % alternationCount;
                    case Interval.Month:
                        return (dateTimeOffset.Month - 1) % alternationCount;
                    case Interval.Year:
                        return dateTimeOffset.Year % alternationCount;
                    case Interval.Decade:
                        return (dateTimeOffset.Year / 10) % alternationCount;
                    case Interval.Century:
                        return (dateTimeOffset.Year / 100) % alternationCount;
                    case Interval.Millennium:
                        return (dateTimeOffset.Year / 1000) % alternationCount;
                    default:
                        return 0;
                }
            }
        }
    }
}
