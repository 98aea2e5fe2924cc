/*
 * Defines a WPF items control that stacks timeline containers over one shared, zoomable time axis.
 * Each item gets a TimelineDateTimeOffset container whose Minimum/Maximum are bound to the
 * control's visible window. The control folds every container's calculated range into its own
 * read-only CalculatedMinimum/CalculatedMaximum. Coercion callbacks keep Minimum <= VisibleMinimum
 * < VisibleMaximum <= Maximum with spans of at least MinimumVisibleRange. Zoom commands,
 * Ctrl+wheel and touch pinch or pan all move that window. Touch gestures work through a stack
 * panel host held in a field, with per-gesture state in a nested ManipulationInfo.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;

namespace Zalrelio.RALVEREL
{
    /// <summary>
    /// The attribute tells style tooling that ItemContainerStyle applies to TimelineDateTimeOffset,
    /// the container type that GetContainerForItemOverride creates.
    /// </summary>
    [StyleTypedProperty(Property = "ItemContainerStyle", StyleTargetType = typeof(TimelineDateTimeOffset))]
    public class TimelineDateTimeOffsetControl : ItemsControl
    {
        public static readonly DependencyProperty AlternatingTimelineBackgroundProperty;
        public static readonly DependencyProperty AlternatingIntervalBackgroundProperty;
        public static readonly DependencyProperty IntervalGridLinesBrushProperty;
        public static readonly DependencyProperty MinimumProperty;
        public static readonly DependencyProperty MaximumProperty;
        public static readonly DependencyProperty VisibleMinimumProperty;
        public static readonly DependencyProperty VisibleMaximumProperty;
        /// <summary>
        /// Private key for the read-only property; only this class can write CalculatedMinimum
        /// through it.
        /// </summary>
        private static readonly DependencyPropertyKey CalculatedMinimumPropertyKey;
        public static readonly DependencyProperty CalculatedMinimumProperty;
        private static readonly DependencyPropertyKey CalculatedMaximumPropertyKey;
        public static readonly DependencyProperty CalculatedMaximumProperty;
        public static readonly DependencyProperty MinimumVisibleRangeProperty;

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

        /// <summary>
        /// Earliest calculated value across all realized containers, or null when none of them
        /// reports one; written by PrepareContainerForItemOverride and RefreshMinMax.
        /// </summary>
        public DateTimeOffset? CalculatedMinimum
        {
            get { return (DateTimeOffset?)GetValue(CalculatedMinimumProperty); }
            private set { SetValue(CalculatedMinimumPropertyKey, value); }
        }

        public DateTimeOffset? CalculatedMaximum
        {
            get { return (DateTimeOffset?)GetValue(CalculatedMaximumProperty); }
            private set { SetValue(CalculatedMaximumPropertyKey, value); }
        }

        public Brush AlternatingTimelineBackground
        {
            get { return (Brush)GetValue(AlternatingTimelineBackgroundProperty); }
            set { SetValue(AlternatingTimelineBackgroundProperty, value); }
        }

        public Brush AlternatingIntervalBackground
        {
            get { return (Brush)GetValue(AlternatingIntervalBackgroundProperty); }
            set { SetValue(AlternatingIntervalBackgroundProperty, value); }
        }

        public Brush IntervalGridLinesBrush
        {
            get { return (Brush)GetValue(IntervalGridLinesBrushProperty); }
            set { SetValue(IntervalGridLinesBrushProperty, value); }
        }

        /// <summary>
        /// Smallest span the visible window may shrink to; the coercion callbacks and both zoom
        /// paths use it as the lower bound on VisibleMaximum - VisibleMinimum.
        /// </summary>
        public TimeSpan MinimumVisibleRange
        {
            get { return (TimeSpan)GetValue(MinimumVisibleRangeProperty); }
            set { SetValue(MinimumVisibleRangeProperty, value); }
        }

        /// <summary>
        /// Panel that hosts the item containers; the wheel and touch handlers only act when it is a
        /// TimelineDateTimeOffsetStackPanel.
        /// </summary>
        internal Panel InternalItemsHost
        {
            get { return internalItemsHost; }
            set { internalItemsHost = value; }
        }

        /// <summary>
        /// Registers the properties, zoom step, keyboard behaviour and zoom commands once per type.
        /// Most range properties are shared with the panel classes through AddOwner, so one
        /// property identity serves both the control and its panels.
        /// </summary>
        static TimelineDateTimeOffsetControl()
        {
            AlternatingTimelineBackgroundProperty = DependencyProperty.Register("AlternatingTimelineBackground", typeof(Brush), typeof(TimelineDateTimeOffsetControl), new FrameworkPropertyMetadata(null, OnAlternatingTimelineBackgroundChanged));
            // AddOwner without new metadata keeps the stack panel's default value and callbacks
            // for the two brush properties.
            AlternatingIntervalBackgroundProperty = TimelineDateTimeOffsetStackPanel.AlternatingIntervalBackgroundProperty.AddOwner(typeof(TimelineDateTimeOffsetControl));
            IntervalGridLinesBrushProperty = TimelineDateTimeOffsetStackPanel.IntervalGridLinesBrushProperty.AddOwner(typeof(TimelineDateTimeOffsetControl));
            MinimumProperty = TimelineDateTimeOffsetPanel.MinimumProperty.AddOwner(typeof(TimelineDateTimeOffsetControl), new FrameworkPropertyMetadata(OnMinimumChanged, CoerceMinimum));
            MaximumProperty = TimelineDateTimeOffsetPanel.MaximumProperty.AddOwner(typeof(TimelineDateTimeOffsetControl), new FrameworkPropertyMetadata(OnMaximumChanged, CoerceMaximum));
            // VisibleMinimum and VisibleMaximum bind two-way by default, so a binding on them
            // receives the window changes made by zooming and pinching. The panel's default value
            // is reused so both owners start from the same window.
            VisibleMinimumProperty = TimelineDateTimeOffsetStackPanel.VisibleMinimumProperty.AddOwner(typeof(TimelineDateTimeOffsetControl), new FrameworkPropertyMetadata(TimelineDateTimeOffsetStackPanel.VisibleMinimumProperty.DefaultMetadata.DefaultValue, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnVisibleMinimumChanged, CoerceVisibleMinimum));
            // VisibleMaximum has no change callback of its own; other callbacks re-coerce it
            // whenever its bounds move.
            VisibleMaximumProperty = TimelineDateTimeOffsetStackPanel.VisibleMaximumProperty.AddOwner(typeof(TimelineDateTimeOffsetControl), new FrameworkPropertyMetadata(TimelineDateTimeOffsetStackPanel.VisibleMaximumProperty.DefaultMetadata.DefaultValue, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, null, CoerceVisibleMaximum));
            CalculatedMinimumPropertyKey = DependencyProperty.RegisterReadOnly("CalculatedMinimum", typeof(DateTimeOffset?), typeof(TimelineDateTimeOffsetControl), new FrameworkPropertyMetadata(null));
            CalculatedMinimumProperty = CalculatedMinimumPropertyKey.DependencyProperty;
            CalculatedMaximumPropertyKey = DependencyProperty.RegisterReadOnly("CalculatedMaximum", typeof(DateTimeOffset?), typeof(TimelineDateTimeOffsetControl), new FrameworkPropertyMetadata(null));
            CalculatedMaximumProperty = CalculatedMaximumPropertyKey.DependencyProperty;
            MinimumVisibleRangeProperty = TimelineDateTimeOffsetStackPanel.MinimumVisibleRangeProperty.AddOwner(typeof(TimelineDateTimeOffsetControl), new FrameworkPropertyMetadata(OnMinimumVisibleRangeChanged));
            // Zoom step is a percentage; with 10 each IncreaseZoom removes 10% of the visible
            // span.
            ZoomStep = 10.0;
            DefaultStyleKeyProperty.OverrideMetadata(typeof(TimelineDateTimeOffsetControl), new FrameworkPropertyMetadata(typeof(TimelineDateTimeOffsetControl)));
            // The control itself takes no tab stop. Tab enters the contents once, and arrow-key
            // navigation stays inside the control.
            IsTabStopProperty.OverrideMetadata(typeof(TimelineDateTimeOffsetControl), new FrameworkPropertyMetadata(false));
            KeyboardNavigation.TabNavigationProperty.OverrideMetadata(typeof(TimelineDateTimeOffsetControl), new FrameworkPropertyMetadata(KeyboardNavigationMode.Once));
            KeyboardNavigation.DirectionalNavigationProperty.OverrideMetadata(typeof(TimelineDateTimeOffsetControl), new FrameworkPropertyMetadata(KeyboardNavigationMode.Contained));
            // AlternationCount is coerced so that setting AlternatingTimelineBackground forces at
            // least two alternation indices.
            ItemsControl.AlternationCountProperty.OverrideMetadata(typeof(TimelineDateTimeOffsetControl), new FrameworkPropertyMetadata(null, CoerceAlternationCount));
            CommandManager.RegisterClassCommandBinding(typeof(TimelineDateTimeOffsetControl), new CommandBinding(NavigationCommands.IncreaseZoom, ExecutedRoutedEventHandler, QueryEnabledHandler));
            // IncreaseZoom is bound to Ctrl with either the numeric-pad Add key or the main-row
            // plus key, each with and without Shift, giving four gestures. DecreaseZoom below
            // mirrors this with Subtract and minus.
            CommandManager.RegisterClassInputBinding(typeof(TimelineDateTimeOffsetControl), new InputBinding(NavigationCommands.IncreaseZoom, new KeyGesture(Key.Add, ModifierKeys.Control)));
            CommandManager.RegisterClassInputBinding(typeof(TimelineDateTimeOffsetControl), new InputBinding(NavigationCommands.IncreaseZoom, new KeyGesture(Key.Add, ModifierKeys.Control | ModifierKeys.Shift)));
            CommandManager.RegisterClassInputBinding(typeof(TimelineDateTimeOffsetControl), new InputBinding(NavigationCommands.IncreaseZoom, new KeyGesture(Key.OemPlus, ModifierKeys.Control)));
            CommandManager.RegisterClassInputBinding(typeof(TimelineDateTimeOffsetControl), new InputBinding(NavigationCommands.IncreaseZoom, new KeyGesture(Key.OemPlus, ModifierKeys.Control | ModifierKeys.Shift)));
            CommandManager.RegisterClassCommandBinding(typeof(TimelineDateTimeOffsetControl), new CommandBinding(NavigationCommands.DecreaseZoom, ExecutedRoutedEventHandler, QueryEnabledHandler));
            CommandManager.RegisterClassInputBinding(typeof(TimelineDateTimeOffsetControl), new InputBinding(NavigationCommands.DecreaseZoom, new KeyGesture(Key.Subtract, ModifierKeys.Control)));
            CommandManager.RegisterClassInputBinding(typeof(TimelineDateTimeOffsetControl), new InputBinding(NavigationCommands.DecreaseZoom, new KeyGesture(Key.Subtract, ModifierKeys.Control | ModifierKeys.Shift)));
            CommandManager.RegisterClassInputBinding(typeof(TimelineDateTimeOffsetControl), new InputBinding(NavigationCommands.DecreaseZoom, new KeyGesture(Key.OemMinus, ModifierKeys.Control)));
            CommandManager.RegisterClassInputBinding(typeof(TimelineDateTimeOffsetControl), new InputBinding(NavigationCommands.DecreaseZoom, new KeyGesture(Key.OemMinus, ModifierKeys.Control | ModifierKeys.Shift)));
        }

        /// <summary>
        /// Zoom-in is allowed only while the visible span is still strictly larger than
        /// MinimumVisibleRange.
        /// </summary>
        public bool CanIncreaseZoom()
        {
            return VisibleMaximum - VisibleMinimum > MinimumVisibleRange;
        }

        /// <summary>
        /// Zoom-out is allowed only while the visible span is smaller than the full
        /// Minimum..Maximum span.
        /// </summary>
        public bool CanDecreaseZoom()
        {
            return (VisibleMaximum - VisibleMinimum) < (Maximum - Minimum);
        }

        /// <summary>
        /// Ties each new container to the shared window and merges its calculated range into the
        /// control's totals. The merge is incremental: the current CalculatedMinimum/Maximum are
        /// widened by the container's two values, which is enough when adding. For example, totals
        /// 10:00..12:00 and a container reporting 09:00..11:00 give 09:00..12:00.
        /// </summary>
        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            base.PrepareContainerForItemOverride(element, item);
            // One-way binding from the control, so every container shows the same
            // VisibleMinimum..VisibleMaximum window.
            BindingOperations.SetBinding(element, TimelineDateTimeOffset.MinimumProperty, new Binding("VisibleMinimum") { Source = this });
            BindingOperations.SetBinding(element, TimelineDateTimeOffset.MaximumProperty, new Binding("VisibleMaximum") { Source = this });
            TimelineDateTimeOffset lineChart = (TimelineDateTimeOffset)element;
            // Later changes inside the container trigger a full RefreshMinMax through this
            // handler.
            lineChart.CalculatedRangeChanged += Timeline_CalculatedRangeChanged;
            DateTimeOffset? minimum = CalculatedMinimum;
            DateTimeOffset? maximum = CalculatedMaximum;
            UpdateMinMax(lineChart.CalculatedMinimum, ref minimum, ref maximum);
            UpdateMinMax(lineChart.CalculatedMaximum, ref minimum, ref maximum);
            CalculatedMinimum = minimum;
            CalculatedMaximum = maximum;
        }

        /// <summary>
        /// Detaches the container from the shared window and its range event, then recomputes the
        /// totals from scratch. Removing a container can shrink the range, and the incremental
        /// merge used when adding cannot undo a contribution.
        /// </summary>
        protected override void ClearContainerForItemOverride(DependencyObject element, object item)
        {
            BindingOperations.ClearBinding(element, TimelineDateTimeOffset.MinimumProperty);
            BindingOperations.ClearBinding(element, TimelineDateTimeOffset.MaximumProperty);
            ((TimelineDateTimeOffset)element).CalculatedRangeChanged -= Timeline_CalculatedRangeChanged;
            base.ClearContainerForItemOverride(element, item);
            RefreshMinMax();
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            // Plain items are wrapped in a new TimelineDateTimeOffset. Items that already are one
            // are used directly, per IsItemItsOwnContainerOverride.
            return new TimelineDateTimeOffset();
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is TimelineDateTimeOffset;
        }

        /// <summary>
        /// A new alternation count changes which background each container should use, so every
        /// realized container re-runs its Background coercion.
        /// </summary>
        protected override void OnAlternationCountChanged(int oldAlternationCount, int newAlternationCount)
        {
            base.OnAlternationCountChanged(oldAlternationCount, newAlternationCount);
            UpdateAlternatingTimelineBackground();
        }

        /// <summary>
        /// Containers do not exist until the generator has run. While its status is NotStarted, the
        /// background refresh is deferred to the generator's next StatusChanged. Otherwise it runs
        /// at once.
        /// </summary>
        protected override void OnItemsChanged(NotifyCollectionChangedEventArgs e)
        {
            base.OnItemsChanged(e);
            ItemContainerGenerator generator = this.ItemContainerGenerator;
            if (generator.Status == GeneratorStatus.NotStarted)
            {
                generator.StatusChanged += (sender, e1) =>
                {
                    UpdateAlternatingTimelineBackground();
                };
            }
            else
            {
                UpdateAlternatingTimelineBackground();
            }
        }

        /// <summary>
        /// Ctrl+wheel zooms around the time under the mouse. The pointer's time is turned into a
        /// fraction of the visible span, clamped to 0..1, and passed to the zoom methods. Those
        /// methods split the span change into left and right parts by that fraction, so the time
        /// under the pointer stays roughly fixed. The event is handled only when the host is a
        /// stack panel.
        /// </summary>
        protected override void OnPreviewMouseWheel(MouseWheelEventArgs e)
        {
            if (e.Handled)
            {
                return;
            }
            if (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl))
            {
                TimelineDateTimeOffsetStackPanel panel = internalItemsHost as TimelineDateTimeOffsetStackPanel;
                if (panel != null)
                {
                    e.Handled = true;
                    // Marks the zoom as wheel-driven; OnManipulationDelta completes any inertial
                    // phase that is still running while this flag is set.
                    completeManipulation = true;
                    // Fraction = (time at pointer - VisibleMinimum) / visible span, in ticks. For
                    // example, a window of 08:00..12:00 with the pointer over 09:00 gives 0.25.
                    double relativePosition = (double)(panel.GetValueAtPosition(e.GetPosition(panel)) - VisibleMinimum).Ticks / (double)(VisibleMaximum - VisibleMinimum).Ticks;
                    // A zero-tick span with the pointer at VisibleMinimum divides 0 by 0 and gives
                    // NaN, so the zoom is centred. A nonzero numerator over zero gives an infinity
                    // that the next branches clamp to 0 or 1.
                    if (Double.IsNaN(relativePosition))
                    {
                        relativePosition = 0.5;
                    }
                    else if (relativePosition < 0.0)
                    {
                        relativePosition = 0.0;
                    }
                    else if (relativePosition > 1.0)
                    {
                        relativePosition = 1.0;
                    }
                    // A negative delta (wheel toward the user) zooms out; zero or positive zooms
                    // in.
                    if (e.Delta < 0)
                    {
                        DecreaseZoom(relativePosition);
                    }
                    else
                    {
                        IncreaseZoom(relativePosition);
                    }
                }
            }
        }

        /// <summary>
        /// Remembers whether the latest stylus system gesture was a tap; OnManipulationDelta
        /// cancels the manipulation in that case, so a tap does not pan.
        /// </summary>
        protected override void OnStylusSystemGesture(StylusSystemGestureEventArgs e)
        {
            seenTapGesture = e.SystemGesture == SystemGesture.Tap;
        }

        /// <summary>
        /// Decides whether a touch manipulation may begin and records the baseline that later
        /// deltas are measured from. If any contact point lies outside the panel's render bounds,
        /// the manipulation is cancelled. Otherwise the current scroll offsets and the
        /// pixels-per-offset ratios are stored, and translation plus scale are enabled with the
        /// panel as the reference frame.
        /// </summary>
        protected override void OnManipulationStarting(ManipulationStartingEventArgs e)
        {
            manipulationInfo = null;
            seenTapGesture = false;
            TimelineDateTimeOffsetStackPanel panel = internalItemsHost as TimelineDateTimeOffsetStackPanel;
            if (panel == null)
            {
                return;
            }
            // Bounds start at the panel's origin because positions are taken relative to the
            // panel.
            Rect boundingBox = new Rect(panel.RenderSize);
            if (e.Manipulators.Any(m => !boundingBox.Contains(m.GetPosition(panel))))
            {
                e.Cancel();
                e.Handled = true;
                return;
            }
            // A fresh gesture clears the wheel-zoom flag so its inertia is not ended early.
            completeManipulation = false;
            // DeltaPerHorizontalOffset converts pixels to scroll offset units: with ActualWidth
            // 800 and ViewportWidth 2, one offset unit is 400 pixels. A zero viewport gives a
            // ratio of 0 instead of dividing by zero.
            manipulationInfo = new ManipulationInfo()
            {
                OriginalHorizontalOffset = ((IScrollInfo)panel).HorizontalOffset,
                OriginalVerticalOffset = ((IScrollInfo)panel).VerticalOffset,
                DeltaPerHorizontalOffset = ((IScrollInfo)panel).ViewportWidth != 0.0 ? panel.ActualWidth / ((IScrollInfo)panel).ViewportWidth : 0.0,
                DeltaPerVerticalOffset = ((IScrollInfo)panel).ViewportHeight != 0.0 ? panel.ActualHeight / ((IScrollInfo)panel).ViewportHeight : 0.0,
            };
            e.Mode = ManipulationModes.TranslateX | ManipulationModes.TranslateY | ManipulationModes.Scale;
            // Setting the panel as container makes ManipulationOrigin and translations come in
            // panel coordinates, which GetValueAtPosition expects.
            e.ManipulationContainer = panel;
            e.Handled = true;
        }

        /// <summary>
        /// Applies each touch delta to the stack panel's scroll offsets and visible window.
        /// Afterwards it works out how far the finger has gone past a scroll limit and reports that
        /// as boundary feedback. Offsets are always computed from the baseline saved at start plus
        /// the cumulative translation, not by adding deltas, so rounding does not build up over a
        /// long pan.
        /// </summary>
        protected override void OnManipulationDelta(ManipulationDeltaEventArgs e)
        {
            TimelineDateTimeOffsetStackPanel panel = internalItemsHost as TimelineDateTimeOffsetStackPanel;
            if (panel == null || manipulationInfo == null)
            {
                return;
            }
            // An inertial phase that began while a wheel zoom was in progress is ended here.
            if (e.IsInertial && completeManipulation)
            {
                e.Complete();
            }
            if (seenTapGesture)
            {
                manipulationInfo = null;
                e.Cancel();
                e.Handled = true;
                return;
            }
            bool isHorizontalScrollingEnabled = ((IScrollInfo)panel).ExtentWidth - ((IScrollInfo)panel).ViewportWidth > 0.0;
            bool isVerticalScrollingEnabled = ((IScrollInfo)panel).ExtentHeight - ((IScrollInfo)panel).ViewportHeight > 0.0;
            // The horizontal axis is dominant when vertical scrolling is impossible, or when both
            // can scroll and this delta's X movement is larger than its Y movement. During inertia
            // only the dominant axis keeps scrolling.
            bool isInDominantDirection = !isVerticalScrollingEnabled || isHorizontalScrollingEnabled && Math.Abs(e.DeltaManipulation.Translation.X) > Math.Abs(e.DeltaManipulation.Translation.Y);
            // Panning starts only after the cumulative movement passes 3 pixels on either axis, so
            // small jitter during a pinch does not scroll. Once set, IsPanning stays true for the
            // rest of the gesture.
            if (Math.Abs(e.CumulativeManipulation.Translation.X) > 3 || Math.Abs(e.CumulativeManipulation.Translation.Y) > 3)
            {
                manipulationInfo.IsPanning = true;
            }
            if (manipulationInfo.IsPanning)
            {
                if (e.DeltaManipulation.Translation.X != 0.0 && isHorizontalScrollingEnabled && (!e.IsInertial || isInDominantDirection))
                {
                    ((IScrollInfo)panel).SetHorizontalOffset(manipulationInfo.OriginalHorizontalOffset - (e.CumulativeManipulation.Translation.X / manipulationInfo.DeltaPerHorizontalOffset));
                    if (!manipulationInfo.IsInHorizontalFeedback)
                    {
                        // A scroll that happens outside boundary feedback clears the inertia
                        // boundary timestamp, so the 100 ms timer starts again the next time
                        // feedback begins.
                        manipulationInfo.InertiaBoundaryBeginTimestamp = 0;
                    }
                }
                if (e.DeltaManipulation.Translation.Y != 0.0 && isVerticalScrollingEnabled && (!e.IsInertial || !isInDominantDirection))
                {
                    ((IScrollInfo)panel).SetVerticalOffset(manipulationInfo.OriginalVerticalOffset - (e.CumulativeManipulation.Translation.Y / manipulationInfo.DeltaPerVerticalOffset));
                    if (!manipulationInfo.IsInVerticalFeedback)
                    {
                        manipulationInfo.InertiaBoundaryBeginTimestamp = 0;
                    }
                }
            }
            // A pinch scales the visible window about the time under the manipulation origin. A
            // scale above 1 (fingers spreading) divides both sides of the window by the scale. It
            // is capped so the result is not narrower than MinimumVisibleRange: a 10 h window with
            // a 4 h minimum and scale 5 would give 2 h, so scale becomes 2.5 and the window
            // becomes exactly 4 h.
            if (e.DeltaManipulation.Scale.X != 1.0)
            {
                double offsetBefore = ((IScrollInfo)panel).HorizontalOffset;
                double viewportBefore = ((IScrollInfo)panel).ViewportWidth;
                double scale = e.DeltaManipulation.Scale.X;
                TimeSpan range = panel.VisibleMaximum - panel.VisibleMinimum;
                if (range.Ticks / scale < MinimumVisibleRange.Ticks)
                {
                    scale = (double)range.Ticks / (double)MinimumVisibleRange.Ticks;
                }
                DateTimeOffset valueAtOrigin = panel.GetValueAtPosition(e.ManipulationOrigin);
                // Distances from the origin to each edge are divided by the scale, which keeps the
                // origin's time at the same relative spot on screen.
                TimeSpan left = TimeSpan.FromTicks((long)((valueAtOrigin - panel.VisibleMinimum).Ticks / scale));
                TimeSpan right = TimeSpan.FromTicks((long)((panel.VisibleMaximum - valueAtOrigin).Ticks / scale));
                panel.VisibleMinimum = valueAtOrigin - left;
                panel.VisibleMaximum = valueAtOrigin + right;
                // After the window changes, the scale is re-derived from the ratio of viewport
                // widths. The pan baseline is rescaled with it, so later translations keep mapping
                // to the same pixels. A viewport width of zero before the change leaves the ratio
                // at 1.
                scale = viewportBefore == 0.0 ? 1.0 : ((IScrollInfo)panel).ViewportWidth / viewportBefore;
                manipulationInfo.DeltaPerHorizontalOffset /= scale;
                manipulationInfo.OriginalHorizontalOffset = ((IScrollInfo)panel).HorizontalOffset - (offsetBefore - manipulationInfo.OriginalHorizontalOffset) * scale;
            }
            double horizontalFeedback = 0.0;
            double verticalFeedback = 0.0;
            double maxHorizontalOffset = ((IScrollInfo)panel).ExtentWidth - ((IScrollInfo)panel).ViewportWidth;
            double maxVerticalOffset = ((IScrollInfo)panel).ExtentHeight - ((IScrollInfo)panel).ViewportHeight;
            if (manipulationInfo.IsPanning && maxHorizontalOffset > 0.0 && (!e.IsInertial || isInDominantDirection))
            {
                // Feedback limits in pixels. Dragging right by more than OriginalHorizontalOffset
                // * DeltaPerHorizontalOffset would push the offset below 0, and the excess becomes
                // positive feedback. Dragging left past the distance to the maximum offset gives
                // negative feedback.
                double minHorizontalFeedback = (manipulationInfo.OriginalHorizontalOffset - maxHorizontalOffset - 1.0) * manipulationInfo.DeltaPerHorizontalOffset;
                double maxHorizontalFeedback = (manipulationInfo.OriginalHorizontalOffset - 0.0) * manipulationInfo.DeltaPerHorizontalOffset;
                if (e.CumulativeManipulation.Translation.X > maxHorizontalFeedback)
                {
                    horizontalFeedback = e.CumulativeManipulation.Translation.X - maxHorizontalFeedback;
                }
                else if (e.CumulativeManipulation.Translation.X < minHorizontalFeedback)
                {
                    horizontalFeedback = e.CumulativeManipulation.Translation.X - minHorizontalFeedback;
                }
            }
            if (manipulationInfo.IsPanning && maxVerticalOffset > 0.0 && (!e.IsInertial || !isInDominantDirection))
            {
                double minVerticalFeedback = (manipulationInfo.OriginalVerticalOffset - maxVerticalOffset - 1.0) * manipulationInfo.DeltaPerVerticalOffset;
                double maxVerticalFeedback = (manipulationInfo.OriginalVerticalOffset - 0.0) * manipulationInfo.DeltaPerVerticalOffset;
                if (e.CumulativeManipulation.Translation.Y > maxVerticalFeedback)
                {
                    verticalFeedback = e.CumulativeManipulation.Translation.Y - maxVerticalFeedback;
                }
                else if (e.CumulativeManipulation.Translation.Y < minVerticalFeedback)
                {
                    verticalFeedback = e.CumulativeManipulation.Translation.Y - minVerticalFeedback;
                }
            }
            // During inertia, once the boundary timestamp is at least 100 ms old and feedback
            // reaches 50 pixels on either axis, the manipulation is completed instead of bouncing
            // further.
            if (e.IsInertial && Environment.TickCount - manipulationInfo.InertiaBoundaryBeginTimestamp >= 100)
            {
                if (Math.Abs(horizontalFeedback) >= 50.0 || Math.Abs(verticalFeedback) >= 50.0)
                {
                    e.Complete();
                    e.Handled = true;
                    return;
                }
            }
            // Small overshoots are ignored until feedback has started: under 8 pixels horizontally
            // or 5 vertically is dropped. Once feedback is active on an axis, any nonzero amount
            // is reported.
            if (!manipulationInfo.IsInHorizontalFeedback && Math.Abs(horizontalFeedback) < 8.0)
            {
                horizontalFeedback = 0.0;
            }
            if (!manipulationInfo.IsInVerticalFeedback && Math.Abs(verticalFeedback) < 5.0)
            {
                verticalFeedback = 0.0;
            }
            manipulationInfo.IsInHorizontalFeedback = horizontalFeedback != 0.0;
            manipulationInfo.IsInVerticalFeedback = verticalFeedback != 0.0;
            if (manipulationInfo.IsInHorizontalFeedback || manipulationInfo.IsInVerticalFeedback)
            {
                // Reports only the translation overshoot, with no rotation and an identity scale,
                // so the window can show the boundary effect.
                e.ReportBoundaryFeedback(new ManipulationDelta(new Vector(horizontalFeedback, verticalFeedback), 0.0, new Vector(1.0, 1.0), new Vector()));
                // Records when inertia first hits a boundary; the 100 ms check above measures from
                // this time.
                if (e.IsInertial && manipulationInfo.InertiaBoundaryBeginTimestamp == 0)
                {
                    manipulationInfo.InertiaBoundaryBeginTimestamp = Environment.TickCount;
                }
            }
            e.Handled = true;
        }

        /// <summary>
        /// Only panning gestures get inertia, using the ScrollViewer panning deceleration attached
        /// to this control. A pinch that never panned is cancelled here and its state dropped.
        /// </summary>
        protected override void OnManipulationInertiaStarting(ManipulationInertiaStartingEventArgs e)
        {
            if (manipulationInfo == null)
            {
                return;
            }
            if (manipulationInfo.IsPanning)
            {
                e.TranslationBehavior.DesiredDeceleration = ScrollViewer.GetPanningDeceleration(this);
            }
            else
            {
                e.Cancel();
                manipulationInfo = null;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Clears the per-gesture state and the wheel flag, but only for manipulations this control
        /// began tracking.
        /// </summary>
        protected override void OnManipulationCompleted(ManipulationCompletedEventArgs e)
        {
            if (manipulationInfo == null)
            {
                return;
            }
            manipulationInfo = null;
            completeManipulation = false;
            e.Handled = true;
        }

        /// <summary>
        /// Coercion order matters. Maximum's lower bound depends on Minimum, and VisibleMaximum's
        /// lower bound depends on VisibleMinimum, so VisibleMinimum is coerced before
        /// VisibleMaximum.
        /// </summary>
        private static void OnMinimumChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            d.CoerceValue(MaximumProperty);
            d.CoerceValue(VisibleMinimumProperty);
            d.CoerceValue(VisibleMaximumProperty);
        }

        /// <summary>
        /// Maximum bounds both visible edges: VisibleMinimum may be at most Maximum -
        /// MinimumVisibleRange, and VisibleMaximum may be at most Maximum.
        /// </summary>
        private static void OnMaximumChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            d.CoerceValue(VisibleMinimumProperty);
            d.CoerceValue(VisibleMaximumProperty);
        }

        /// <summary>
        /// VisibleMaximum must stay at least MinimumVisibleRange after VisibleMinimum, so it is
        /// re-coerced whenever VisibleMinimum moves.
        /// </summary>
        private static void OnVisibleMinimumChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            d.CoerceValue(VisibleMaximumProperty);
        }

        /// <summary>
        /// Every range bound involves MinimumVisibleRange. The properties are re-coerced in
        /// dependency order: Minimum, Maximum, VisibleMinimum, VisibleMaximum.
        /// </summary>
        private static void OnMinimumVisibleRangeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            d.CoerceValue(MinimumProperty);
            d.CoerceValue(MaximumProperty);
            d.CoerceValue(VisibleMinimumProperty);
            d.CoerceValue(VisibleMaximumProperty);
        }

        /// <summary>
        /// A brush being set or cleared changes whether AlternationCount must be at least 2. The
        /// count is re-coerced first, then each container refreshes its background.
        /// </summary>
        private static void OnAlternatingTimelineBackgroundChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            d.CoerceValue(AlternationCountProperty);
            ((TimelineDateTimeOffsetControl)d).UpdateAlternatingTimelineBackground();
        }

        /// <summary>
        /// Caps Minimum at DateTimeOffset.MaxValue - MinimumVisibleRange, so Minimum +
        /// MinimumVisibleRange in CoerceMaximum stays inside the DateTimeOffset range.
        /// </summary>
        private static object CoerceMinimum(DependencyObject d, object baseValue)
        {
            TimeSpan minimumVisibleRange = (TimeSpan)d.GetValue(MinimumVisibleRangeProperty);
            DateTimeOffset value = (DateTimeOffset)baseValue;
            DateTimeOffset limit = DateTimeOffset.MaxValue - minimumVisibleRange;
            if (value > limit)
            {
                return limit;
            }
            return value;
        }

        /// <summary>
        /// Raises Maximum to at least Minimum + MinimumVisibleRange. For example, Minimum 08:00 and
        /// a 1 h range turn a requested 08:30 into 09:00.
        /// </summary>
        private static object CoerceMaximum(DependencyObject d, object baseValue)
        {
            TimeSpan minimumVisibleRange = (TimeSpan)d.GetValue(MinimumVisibleRangeProperty);
            DateTimeOffset limit = (DateTimeOffset)d.GetValue(MinimumProperty) + minimumVisibleRange;
            DateTimeOffset value = (DateTimeOffset)baseValue;
            if (value < limit)
            {
                return limit;
            }
            return value;
        }

        /// <summary>
        /// Clamps VisibleMinimum into Minimum..Maximum - MinimumVisibleRange. If horizontal
        /// scrolling is disabled through the ScrollViewer attached property on this control, it is
        /// pinned to Minimum whatever was asked.
        /// </summary>
        private static object CoerceVisibleMinimum(DependencyObject d, object baseValue)
        {
            TimeSpan minimumVisibleRange = (TimeSpan)d.GetValue(MinimumVisibleRangeProperty);
            DateTimeOffset minimum = (DateTimeOffset)d.GetValue(MinimumProperty);
            DateTimeOffset maximumVisibleMinimum = (DateTimeOffset)d.GetValue(MaximumProperty) - minimumVisibleRange;
            DateTimeOffset value = (DateTimeOffset)baseValue;
            if (ScrollViewer.GetHorizontalScrollBarVisibility(d) == ScrollBarVisibility.Disabled)
            {
                // With horizontal scrolling disabled, the whole range is always shown;
                // CoerceVisibleMaximum pins the other edge to Maximum.
                return minimum;
            }
            if (value < minimum)
            {
                return minimum;
            }
            if (value > maximumVisibleMinimum)
            {
                return maximumVisibleMinimum;
            }
            return value;
        }

        /// <summary>
        /// Clamps VisibleMaximum into VisibleMinimum + MinimumVisibleRange..Maximum, or pins it to
        /// Maximum when horizontal scrolling is disabled. The lower bound is checked first, so if
        /// the two bounds cross, Maximum wins.
        /// </summary>
        private static object CoerceVisibleMaximum(DependencyObject d, object baseValue)
        {
            TimeSpan minimumVisibleRange = (TimeSpan)d.GetValue(MinimumVisibleRangeProperty);
            DateTimeOffset minimumVisibleMaximum = (DateTimeOffset)d.GetValue(VisibleMinimumProperty) + minimumVisibleRange;
            DateTimeOffset maximum = (DateTimeOffset)d.GetValue(MaximumProperty);
            DateTimeOffset value = (DateTimeOffset)baseValue;
            if (ScrollViewer.GetHorizontalScrollBarVisibility(d) == ScrollBarVisibility.Disabled)
            {
                return maximum;
            }
            if (value < minimumVisibleMaximum)
            {
                return minimumVisibleMaximum;
            }
            if (value > maximum)
            {
                return maximum;
            }
            return value;
        }

        /// <summary>
        /// With an alternating timeline brush set, a count of 0 or 1 becomes 2 so containers
        /// alternate between two indices. Without a brush, the requested count is kept.
        /// </summary>
        private static object CoerceAlternationCount(DependencyObject d, object baseValue)
        {
            Brush alternatingTimelineBackground = (Brush)d.GetValue(AlternatingTimelineBackgroundProperty);
            int alternationCount = (int)baseValue;
            if (alternatingTimelineBackground != null && alternationCount < 2)
            {
                return 2;
            }
            return alternationCount;
        }

        /// <summary>
        /// Enables the zoom commands from CanIncreaseZoom and CanDecreaseZoom. Other commands are
        /// left unhandled so they keep routing.
        /// </summary>
        private static void QueryEnabledHandler(object sender, CanExecuteRoutedEventArgs e)
        {
            TimelineDateTimeOffsetControl lineChart = sender as TimelineDateTimeOffsetControl;
            if (lineChart == null)
            {
                return;
            }
            if (e.Command == NavigationCommands.IncreaseZoom)
            {
                e.CanExecute = lineChart.CanIncreaseZoom();
            }
            else if (e.Command == NavigationCommands.DecreaseZoom)
            {
                e.CanExecute = lineChart.CanDecreaseZoom();
            }
            else
            {
                return;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Keyboard and command zooms have no pointer, so they zoom around the centre of the
        /// visible window (fraction 0.5).
        /// </summary>
        private static void ExecutedRoutedEventHandler(object sender, ExecutedRoutedEventArgs e)
        {
            TimelineDateTimeOffsetControl lineChart = sender as TimelineDateTimeOffsetControl;
            if (lineChart == null)
            {
                return;
            }
            if (e.Command == NavigationCommands.IncreaseZoom)
            {
                lineChart.IncreaseZoom(0.5);
            }
            else if (e.Command == NavigationCommands.DecreaseZoom)
            {
                lineChart.DecreaseZoom(0.5);
            }
        }

        /// <summary>
        /// Widens a running min/max pair to include value. A null value leaves both unchanged, and
        /// a null bound takes the first non-null value. For example, min 10:00 and max 12:00 with
        /// value 13:00 become 10:00..13:00.
        /// </summary>
        private static void UpdateMinMax(DateTimeOffset? value, ref DateTimeOffset? minimum, ref DateTimeOffset? maximum)
        {
            if (value != null)
            {
                if (minimum == null || value.Value < minimum.Value)
                {
                    minimum = value;
                }
                if (maximum == null || value.Value > maximum.Value)
                {
                    maximum = value;
                }
            }
        }

        /// <summary>
        /// Only containers that have been generated are touched. Items without a container are
        /// skipped and get their background when their container is prepared.
        /// </summary>
        private void UpdateAlternatingTimelineBackground()
        {
            ItemContainerGenerator generator = ItemContainerGenerator;
            foreach (object item in Items)
            {
                TimelineDateTimeOffset lineChart = generator.ContainerFromItem(item) as TimelineDateTimeOffset;
                if (lineChart != null)
                {
                    lineChart.CoerceValue(BackgroundProperty);
                }
            }
        }

        private void Timeline_CalculatedRangeChanged(object sender, EventArgs e)
        {
            RefreshMinMax();
        }

        /// <summary>
        /// Rebuilds CalculatedMinimum/Maximum from every realized container's calculated range. If
        /// no container reports a value, both are set to null.
        /// </summary>
        private void RefreshMinMax()
        {
            ItemContainerGenerator generator = this.ItemContainerGenerator;
            DateTimeOffset? minimum = null;
            DateTimeOffset? maximum = null;
            foreach (object item in Items)
            {
                TimelineDateTimeOffset lineChart = generator.ContainerFromItem(item) as TimelineDateTimeOffset;
                if (lineChart == null)
                {
                    continue;
                }
                UpdateMinMax(lineChart.CalculatedMinimum, ref minimum, ref maximum);
                UpdateMinMax(lineChart.CalculatedMaximum, ref minimum, ref maximum);
            }
            CalculatedMinimum = minimum;
            CalculatedMaximum = maximum;
        }

        /// <summary>
        /// Narrows the visible span by ZoomStep percent and splits the cut by relativePosition. The
        /// cut is capped so the span does not drop below MinimumVisibleRange. For example, a 100 h
        /// span with a 95 h minimum gives a 10 h cut capped to 5 h. At fraction 0.25, 1.25 h comes
        /// off the left and 3.75 h off the right.
        /// </summary>
        private void IncreaseZoom(double relativePosition)
        {
            if (!CanIncreaseZoom())
            {
                return;
            }
            double maxDelta = ((VisibleMaximum - VisibleMinimum) - MinimumVisibleRange).Ticks;
            double delta = (VisibleMaximum - VisibleMinimum).Ticks * ZoomStep / 100.0;
            if (delta > maxDelta)
            {
                delta = maxDelta;
            }
            TimeSpan left = TimeSpan.FromTicks((long)(delta * relativePosition));
            TimeSpan right = TimeSpan.FromTicks((long)(delta - (delta * relativePosition)));
            // VisibleMinimum is set first; its change callback re-coerces VisibleMaximum before
            // VisibleMaximum gets its own new value.
            VisibleMinimum += left;
            VisibleMaximum -= right;
        }

        private void DecreaseZoom(double relativePosition)
        {
            if (!CanDecreaseZoom())
            {
                return;
            }
            // Widens by span * Z/(100 - Z), which with Z = 10 is one ninth, so zooming out undoes
            // one zoom-in. A 90 h span grows by 10 h to 100 h, and a zoom-in on that takes 10 h
            // back off.
            double delta = (VisibleMaximum - VisibleMinimum).Ticks * (-ZoomStep / (ZoomStep - 100.0));
            TimeSpan left = TimeSpan.FromTicks((long)(delta * relativePosition));
            TimeSpan right = TimeSpan.FromTicks((long)(delta - (delta * relativePosition)));
            // If the left growth would pass Minimum, VisibleMinimum is set to
            // DateTimeOffset.MinValue, which CoerceVisibleMinimum clamps to Minimum. The right
            // edge does the same with MaxValue, which is clamped to Maximum.
            if (VisibleMinimum - Minimum > left)
            {
                VisibleMinimum -= left;
            }
            else
            {
                VisibleMinimum = DateTimeOffset.MinValue;
            }
            if (Maximum - VisibleMaximum > right)
            {
                VisibleMaximum += right;
            }
            else
            {
                VisibleMaximum = DateTimeOffset.MaxValue;
            }
        }

        /// <summary>
        /// Per-gesture touch state. It is created in OnManipulationStarting and set to null on
        /// completion, on cancel or on a tap; a null value makes the later manipulation handlers do
        /// nothing.
        /// </summary>
        private class ManipulationInfo
        {
            /// <summary>
            /// Scroll offsets at gesture start, adjusted after each pinch so that baseline minus
            /// cumulative translation gives the current offset.
            /// </summary>
            public double OriginalHorizontalOffset { get; set; }
            public double OriginalVerticalOffset { get; set; }
            /// <summary>
            /// Pixels per scroll offset unit on each axis, or 0 when the viewport size was 0.
            /// </summary>
            public double DeltaPerHorizontalOffset { get; set; }
            public double DeltaPerVerticalOffset { get; set; }
            /// <summary>
            /// Environment.TickCount when inertia first produced boundary feedback; 0 means not yet
            /// recorded.
            /// </summary>
            public int InertiaBoundaryBeginTimestamp { get; set; }
            public bool IsPanning { get; set; }
            /// <summary>
            /// Whether feedback was reported on each axis in the last delta; once feedback is
            /// active, the 8 and 5 pixel dead zones no longer apply.
            /// </summary>
            public bool IsInHorizontalFeedback { get; set; }
            public bool IsInVerticalFeedback { get; set; }
        }

        /// <summary>
        /// Zoom step as a percentage of the visible span, set to 10 in the static constructor.
        /// </summary>
        private static readonly double ZoomStep;
        private Panel internalItemsHost;
        private ManipulationInfo manipulationInfo;
        /// <summary>
        /// Set by OnStylusSystemGesture and cleared when a manipulation starts.
        /// </summary>
        private bool seenTapGesture;
        /// <summary>
        /// True after a Ctrl+wheel zoom until the next manipulation starts or completes; while
        /// true, an inertial delta is completed at once.
        /// </summary>
        private bool completeManipulation;
    }
}
