using System;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;

namespace Zalrelio.RALVEREL
{
    /// <summary>
    /// Visuelles Element zur Darstellung eines Zeitintervalls bei Klassen, die von
    /// <see cref="TimelineTimeSpanControl"/> abgeleitet sind.
    /// </summary>
    [StyleTypedProperty(Property = "ItemContainerStyle", StyleTargetType = typeof(TimelineTimeSpan))]
    public class TimelineTimeSpanControl
        : ItemsControl
    {
        /// <summary>
        /// Öffentliches Dependency/Attached Property.
        /// Gibt den alternierenden Brush für den Hintergrund von Zeitachsen an.
        /// </summary>
        /// <remarks>
        /// Alternierend bedeutet nicht, dass die Hintergründe aufeinander folgender Zeitachsen
        /// abwechseln, sondern dass die Paare von Zeitachsen abwechseln: erste und zweite,
        /// dritte und vierte und so weiter.
        /// </remarks>
        public static readonly DependencyProperty AlternatingTimelineBackgroundProperty =
            DependencyProperty.Register("AlternatingTimelineBackground", typeof(Brush), typeof(TimelineTimeSpanControl),
                new FrameworkPropertyMetadata(null,
                    OnAlternatingTimelineBackgroundChanged));

        /// <summary>
        /// Öffentliches Dependency/Attached Property.
        /// Gibt den alternierenden Hintergrund für die Intervalle der Zeitachsen an.
        /// </summary>
        public static readonly DependencyProperty AlternatingIntervalBackgroundProperty =
            TimelineTimeSpanStackPanel.AlternatingIntervalBackgroundProperty.AddOwner(typeof(TimelineTimeSpanControl));

        /// <summary>
        /// Öffentliches Dependency/Attached Property.
        /// Gibt die Gitterlinie an, die an Intervallendezeitpunkten in den Zeitachsen gezeichnet wird.
        /// </summary>
        public static readonly DependencyProperty IntervalGridLinesBrushProperty =
            TimelineTimeSpanStackPanel.IntervalGridLinesBrushProperty.AddOwner(typeof(TimelineTimeSpanControl));

        /// <summary>
        /// Öffentliches Dependency/Attached Property.
        /// Ermöglicht die Registrierung eines Minimalwertes für eine Klasse, die von
        /// <see cref="TimelineTimeSpanControl"/> abgeleitet ist.
        /// </summary>
        public static readonly DependencyProperty MinimumProperty =
            TimelineTimeSpanPanel.MinimumProperty.AddOwner(typeof(TimelineTimeSpanControl),
                new FrameworkPropertyMetadata(OnMinimumChanged, CoerceMinimum));

        /// <summary>
        /// Öffentliches Dependency/Attached Property.
        /// Ermöglicht die Registrierung eines Maximalwertes für eine Klasse, die von
        /// <see cref="TimelineTimeSpanControl"/> abgeleitet ist.
        /// </summary>
        public static readonly DependencyProperty MaximumProperty =
            TimelineTimeSpanPanel.MaximumProperty.AddOwner(typeof(TimelineTimeSpanControl),
                new FrameworkPropertyMetadata(OnMaximumChanged, CoerceMaximum));

        /// <summary>
        /// Öffentliches Dependency Property.
        /// Ermöglicht die Registrierung eines Minimalwertes für den Bereich, der sichtbar ist, ohne horizontalen Bildlauf
        /// auszuführen.
        /// </summary>
        public static readonly DependencyProperty VisibleMinimumProperty =
            TimelineTimeSpanStackPanel.VisibleMinimumProperty.AddOwner(typeof(TimelineTimeSpanControl),
                new FrameworkPropertyMetadata(TimelineTimeSpanStackPanel.VisibleMinimumProperty.DefaultMetadata.DefaultValue,
                    FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnVisibleMinimumChanged,
                    CoerceVisibleMinimum));

        /// <summary>
        /// Öffentliches Dependency Property.
        /// Ermöglicht die Registrierung eines Maximalwertes für den Bereich, der sichtbar ist, ohne horizontalen Bildlauf
        /// auszuführen.
        /// </summary>
        public static readonly DependencyProperty VisibleMaximumProperty =
            TimelineTimeSpanStackPanel.VisibleMaximumProperty.AddOwner(typeof(TimelineTimeSpanControl),
                new FrameworkPropertyMetadata(TimelineTimeSpanStackPanel.VisibleMaximumProperty.DefaultMetadata.DefaultValue,
                    FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, null, CoerceVisibleMaximum));

        // to access the controls read only dependency property

        private static readonly DependencyPropertyKey CalculatedMinimumPropertyKey =
            DependencyProperty.RegisterReadOnly("CalculatedMinimum", typeof(TimeSpan?), typeof(TimelineTimeSpanControl),
                new FrameworkPropertyMetadata(null));

        /// <summary>
        /// Gibt den tatsächlichen Minimalwert beim Rendern an.
        /// </summary>
        public static readonly DependencyProperty CalculatedMinimumProperty = CalculatedMinimumPropertyKey.DependencyProperty;

        private static readonly DependencyPropertyKey CalculatedMaximumPropertyKey =
            DependencyProperty.RegisterReadOnly("CalculatedMaximum", typeof(TimeSpan?), typeof(TimelineTimeSpanControl),
                new FrameworkPropertyMetadata(null));

        /// <summary>
        /// Gibt den tatsächlichen Maximalwert beim Rendern an.
        /// </summary>
        public static readonly DependencyProperty CalculatedMaximumProperty = CalculatedMaximumPropertyKey.DependencyProperty;

        /// <summary>
        /// Öffentliches Dependency Property.
        /// Ermöglicht das Speichern des Mindestzeitraums, der sichtbar sein muss.
        /// </summary>
        public static readonly DependencyProperty MinimumVisibleRangeProperty =
            TimelineTimeSpanStackPanel.MinimumVisibleRangeProperty.AddOwner(typeof(TimelineTimeSpanControl),
                new FrameworkPropertyMetadata(OnMinimumVisibleRangeChanged));

        /// <summary>
        /// This is the percentage of the visible span removed per zoom-in step.
        /// </summary>
        private static readonly double ZoomStep = 10.0;

        private TimelineTimeSpanControl.ManipulationInfo manipulationInfo;
        private bool seenTapGesture;
        /// <summary>
        /// This is set by wheel zoom to end running inertia, and reset when a manipulation starts
        /// or completes.
        /// </summary>
        private bool completeManipulation;

        /// <summary>
        /// Fragement des Kontrollobjekts zur Darstellung eines bestimmten Zeitabschnitts.
        /// </summary>
        private Panel internalItemsHost;

        /// <summary>
        /// Wird als Erstes aufgerufen, wenn der Wert der eigenschaft <see cref="MinimumProperty"/> geändert wird.
        /// Gibt den Minimalwert an.
        /// </summary>
        public TimeSpan Minimum
        {
            get { return (TimeSpan)GetValue(TimelineTimeSpanControl.MinimumProperty); }
            set { SetValue(TimelineTimeSpanControl.MinimumProperty, value); }
        }

        /// <summary>
        /// Wird als Erstes aufgerufen, wenn der Wert der eigenschaft <see cref="MaximumProperty"/> geändert wird.
        /// Gibt den Maximalwert an.
        /// </summary>
        public TimeSpan Maximum
        {
            get { return (TimeSpan)GetValue(MaximumProperty); }
            set { SetValue(TimelineTimeSpanControl.MaximumProperty, value); }
        }

        /// <summary>
        /// Wird als Erstes aufgerufen, wenn der Wert der Eigenschaft <see cref="VisibleMinimumProperty"/> geändert wird.
        /// Ruft den Minimalwert für den sichtbaren Bereich ohne
        /// horizontalen Bildlauf ab oder legt diesen fest.
        /// </summary>
        public TimeSpan VisibleMinimum
        {
            get { return (TimeSpan)GetValue(VisibleMinimumProperty); }
            set { SetValue(VisibleMinimumProperty, value); }
        }

        /// <summary>
        /// Wird als Erstes aufgerufen, wenn der Wert der Eigenschaft <see cref="VisibleMaximumProperty"/> geändert wird.
        /// Ruft den Maximalwert für den sichtbaren Bereich ohne
        /// horizontalen Bildlauf ab oder legt diesen fest.
        /// </summary>
        public TimeSpan VisibleMaximum
        {
            get { return (TimeSpan)GetValue(VisibleMaximumProperty); }
            set { SetValue(VisibleMaximumProperty, value); }
        }

        /// <summary>
        /// Gibt den Minimalwert für die Elemente im Steuerelement an.
        /// </summary>
        /// <value>
        /// Der Minimalwert, oder <c>null</c>, falls kein Minimum vorhanden ist.
        /// </value>
        public TimeSpan? CalculatedMinimum
        {
            get { return (TimeSpan?)GetValue(CalculatedMinimumProperty); }
            private set { SetValue(CalculatedMinimumPropertyKey, value); }
        }

        /// <summary>
        /// Gibt den Maximalwert für die Elemente im Steuerelement an.
        /// </summary>
        /// <value>
        /// Der Maximalwert, oder <c>null</c>, falls kein Maximum vorhanden ist.
        /// </value>
        public TimeSpan? CalculatedMaximum
        {
            get { return (TimeSpan?)GetValue(CalculatedMaximumProperty); }
            private set { SetValue(CalculatedMaximumPropertyKey, value); }
        }

        /// <summary>
        /// Wird als Erstes aufgerufen, wenn der Wert der Eigenschaft <see cref="AlternatingTimelineBackgroundProperty"/> geändert wird.
        /// Gibt den alternierenden Brush für den Hintergrund von Zeitachsen an.
        /// </summary>
        /// <remarks>
        /// Alternierend bedeutet nicht, dass die Hintergründe aufeinander folgender Zeitachsen
        /// abwechseln, sondern dass die Paare von Zeitachsen abwechseln: erste und zweite,
        /// dritte und vierte und so weiter.
        /// </remarks>
        public Brush AlternatingTimelineBackground
        {
            get { return (Brush)GetValue(AlternatingTimelineBackgroundProperty); }
            set { SetValue(AlternatingTimelineBackgroundProperty, value); }
        }

        /// <summary>
        /// Wird als Erstes aufgerufen, wenn der Wert der Eigenschaft <see cref="AlternatingIntervalBackgroundProperty"/> geändert wird.
        /// Gibt den alternierenden Hintergrund für die Intervalle der Zeitachsen an.
        /// </summary>
        public Brush AlternatingIntervalBackground
        {
            get { return (Brush)GetValue(AlternatingIntervalBackgroundProperty); }
            set { SetValue(AlternatingIntervalBackgroundProperty, value); }
        }

        /// <summary>
        /// Wird als Erstes aufgerufen, wenn der Wert der Eigenschaft <see cref="IntervalGridLinesBrushProperty"/> geändert wird.
        /// Gibt die Gitterlinie an, die an Intervallendezeitpunkten in den Zeitachsen gezeichnet wird.
        /// </summary>
        public Brush IntervalGridLinesBrush
        {
            get { return (Brush)GetValue(IntervalGridLinesBrushProperty); }
            set { SetValue(IntervalGridLinesBrushProperty, value); }
        }

        /// <summary>
        /// Wird als Erstes aufgerufen, wenn der Wert der Eigenschaft <see cref="MinimumVisibleRangeProperty"/> geändert wird.
        /// Gibt den Mindestzeitraum an, der sichtbar sein muss.
        /// </summary>
        public TimeSpan MinimumVisibleRange
        {
            get { return (TimeSpan)GetValue(MinimumVisibleRangeProperty); }
            set { SetValue(MinimumVisibleRangeProperty, value); }
        }

        /// <summary>
        /// Gets or sets the internal items host child. This is <see cref="TimelineTimeSpanControl.internalItemsHost"/>
        /// </summary>
        internal Panel InternalItemsHost
        {
            get { return this.internalItemsHost; }
            set { this.internalItemsHost = value; }
        }

        static TimelineTimeSpanControl()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(TimelineTimeSpanControl), new FrameworkPropertyMetadata(typeof(TimelineTimeSpanControl)));
            // The control itself is not a tab stop. Tab enters the items once, and arrow keys stay
            // within the control.
            IsTabStopProperty.OverrideMetadata(typeof(TimelineTimeSpanControl), new FrameworkPropertyMetadata(false));
            KeyboardNavigation.TabNavigationProperty.OverrideMetadata(typeof(TimelineTimeSpanControl), new FrameworkPropertyMetadata(KeyboardNavigationMode.Once));
            KeyboardNavigation.DirectionalNavigationProperty.OverrideMetadata(typeof(TimelineTimeSpanControl), new FrameworkPropertyMetadata(KeyboardNavigationMode.Contained));
            ItemsControl.AlternationCountProperty.OverrideMetadata(typeof(TimelineTimeSpanControl), new FrameworkPropertyMetadata(null, CoerceAlternationCount));

            // register class bindings
            CommandManager.RegisterClassCommandBinding(typeof(TimelineTimeSpanControl), new CommandBinding(NavigationCommands.IncreaseZoom, ExecutedRoutedEventHandler, QueryEnabledHandler));
            // Both the numpad and main-keyboard plus, with and without Shift, zoom in; Shift is
            // accepted because on some layouts plus needs it.
            CommandManager.RegisterClassInputBinding(typeof(TimelineTimeSpanControl), new InputBinding(NavigationCommands.IncreaseZoom, new KeyGesture(Key.Add, ModifierKeys.Control)));
            CommandManager.RegisterClassInputBinding(typeof(TimelineTimeSpanControl), new InputBinding(NavigationCommands.IncreaseZoom, new KeyGesture(Key.Add, ModifierKeys.Control | ModifierKeys.Shift)));
            CommandManager.RegisterClassInputBinding(typeof(TimelineTimeSpanControl), new InputBinding(NavigationCommands.IncreaseZoom, new KeyGesture(Key.OemPlus, ModifierKeys.Control)));
            CommandManager.RegisterClassInputBinding(typeof(TimelineTimeSpanControl), new InputBinding(NavigationCommands.IncreaseZoom, new KeyGesture(Key.OemPlus, ModifierKeys.Control | ModifierKeys.Shift)));

            CommandManager.RegisterClassCommandBinding(typeof(TimelineTimeSpanControl), new CommandBinding(NavigationCommands.DecreaseZoom, ExecutedRoutedEventHandler, QueryEnabledHandler));
            CommandManager.RegisterClassInputBinding(typeof(TimelineTimeSpanControl), new InputBinding(NavigationCommands.DecreaseZoom, new KeyGesture(Key.Subtract, ModifierKeys.Control)));
            CommandManager.RegisterClassInputBinding(typeof(TimelineTimeSpanControl), new InputBinding(NavigationCommands.DecreaseZoom, new KeyGesture(Key.Subtract, ModifierKeys.Control | ModifierKeys.Shift)));
            CommandManager.RegisterClassInputBinding(typeof(TimelineTimeSpanControl), new InputBinding(NavigationCommands.DecreaseZoom, new KeyGesture(Key.OemMinus, ModifierKeys.Control)));
            CommandManager.RegisterClassInputBinding(typeof(TimelineTimeSpanControl), new InputBinding(NavigationCommands.DecreaseZoom, new KeyGesture(Key.OemMinus, ModifierKeys.Control | ModifierKeys.Shift)));
        }

        /// <summary>
        /// Gibt an, ob der sichtbare Bereich vergrößert werden kann.
        /// </summary>
        /// <returns>
        /// Ein boolescher Wert, der angibt, ob die obere Grenze des sichtbaren Bereichs aktuell geändert werden kann.
        /// </returns>
        public bool CanIncreaseZoom()
        {
            // Zoom in is possible only while the visible span is above MinimumVisibleRange.
            return (this.VisibleMaximum - this.VisibleMinimum) > this.MinimumVisibleRange;
        }

        /// <summary>
        /// Gibt an, ob der sichtbare Bereich verkleinert werden kann.
        /// </summary>
        /// <returns>
        /// Ein boolescher Wert, der angibt, ob die obere Grenze des sichtbaren Bereichs aktuell geändert werden kann.
        /// </returns>
        public bool CanDecreaseZoom()
        {
            // Zoom out is possible only while the visible span is smaller than the full
            // Minimum..Maximum range.
            return (this.VisibleMaximum - this.VisibleMinimum) < (this.Maximum - this.Minimum);
        }

        /// <summary>
        /// Steuert den Ergebniswert beim Abrufen der Eigenschaft <see cref="MinimumProperty"/>.
        /// </summary>
        /// <returns>
        /// Der im Abhängigkeitsobjekt gespeicherte Baiswert der Eigenschaft <see cref="MinimumProperty"/>.
        /// </returns>
        private static object CoerceMinimum(DependencyObject d, object baseValue)
        {
            // Minimum is capped at MaxValue - MinimumVisibleRange, so Minimum +
            // MinimumVisibleRange in CoerceMaximum cannot overflow.
            TimeSpan minimumVisibleRange = (TimeSpan)d.GetValue(MinimumVisibleRangeProperty);
            TimeSpan value = (TimeSpan)baseValue;

            TimeSpan maxEnd = TimeSpan.MaxValue - minimumVisibleRange;
            if (value > maxEnd)
            {
                return maxEnd;
            }

            return value;
        }

        /// <summary>
        /// Steuert den Ergebniswert beim Abrufen der Eigenschaft <see cref="MaximumProperty"/>.
        /// </summary>
        /// <param name="d">Das <see cref="DependencyObject"/>, dessen <see cref="MaximumProperty"/> bestimmt werden muss.</param>
        /// <param name="baseValue">Der Basiswert der Eigenschaft.</param>
        private static object CoerceMaximum(DependencyObject d, object baseValue)
        {
            TimeSpan minimumVisibleRange = (TimeSpan)d.GetValue(MinimumVisibleRangeProperty);
            TimeSpan start = (TimeSpan)d.GetValue(MinimumProperty);
            // Maximum is kept at least MinimumVisibleRange after Minimum, so the total range can
            // always hold the smallest visible span.
            TimeSpan minEnd = start + minimumVisibleRange;

            TimeSpan value = (TimeSpan)baseValue;
            if (value < minEnd)
            {
                return minEnd;
            }

            return value;
        }

        /// <summary>
        /// Steuert den Ergebniswert beim Abrufen der Eigenschaft <see cref="VisibleMinimumProperty"/>.
        /// </summary>
        private static object CoerceVisibleMinimum(DependencyObject d, object baseValue)
        {
            TimeSpan minimumVisibleRange = (TimeSpan)d.GetValue(MinimumVisibleRangeProperty);

            TimeSpan minimum = (TimeSpan)d.GetValue(MinimumProperty);
            // The visible start may not lie closer to Maximum than MinimumVisibleRange, leaving
            // room for the visible end.
            TimeSpan maxStart = (TimeSpan)d.GetValue(MaximumProperty) - minimumVisibleRange;

            TimeSpan value = (TimeSpan)baseValue;

            // With the horizontal scroll bar disabled, the visible range is pinned to the full
            // range. Here the start is always Minimum.
            if (ScrollViewer.GetHorizontalScrollBarVisibility(d) == ScrollBarVisibility.Disabled)
            {
                return minimum;
            }

            if (value < minimum)
            {
                return minimum;
            }

            if (value > maxStart)
            {
                return maxStart;
            }

            return value;
        }

        private static void OnMinimumChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The order matters. Maximum depends on Minimum, the visible start depends on both,
            // and the visible end depends on the visible start.
            d.CoerceValue(MaximumProperty);
            d.CoerceValue(VisibleMinimumProperty);
            d.CoerceValue(VisibleMaximumProperty);
        }

        private static void OnMaximumChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            d.CoerceValue(VisibleMinimumProperty);
            d.CoerceValue(VisibleMaximumProperty);
        }

        private static void OnVisibleMinimumChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // A moved start can push the end, so VisibleMaximum is re-coerced.
            d.CoerceValue(VisibleMaximumProperty);
        }

        private static void OnMinimumVisibleRangeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // All four bounds depend on MinimumVisibleRange and are re-coerced in dependency
            // order.
            d.CoerceValue(MinimumProperty);
            d.CoerceValue(MaximumProperty);
            d.CoerceValue(VisibleMinimumProperty);
            d.CoerceValue(VisibleMaximumProperty);
        }

        /// <summary>
        /// Steuert den Ergebniswert beim Abrufen der Eigenschaft <see cref="VisibleMaximumProperty"/>.
        /// </summary>
        private static object CoerceVisibleMaximum(DependencyObject d, object baseValue)
        {
            TimeSpan minimumVisibleRange = (TimeSpan)d.GetValue(MinimumVisibleRangeProperty);

            // The visible end is kept at least MinimumVisibleRange after the visible start. This
            // lower bound is checked before the Maximum cap, so the cap wins if they conflict.
            TimeSpan minStart = (TimeSpan)d.GetValue(VisibleMinimumProperty) + minimumVisibleRange;
            TimeSpan maximum = (TimeSpan)d.GetValue(MaximumProperty);
            TimeSpan value = (TimeSpan)baseValue;

            // With horizontal scrolling disabled, the end is pinned to Maximum.
            if (ScrollViewer.GetHorizontalScrollBarVisibility(d) == ScrollBarVisibility.Disabled)
            {
                return maximum;
            }

            if (value < minStart)
            {
                return minStart;
            }

            if (value > maximum)
            {
                return maximum;
            }

            return value;
        }

        /// <summary>
        /// Wird als Erstes aufgerufen, wenn der Wert der Eigenschaft <see cref="AlternatingTimelineBackgroundProperty"/> geändert wird.
        /// Wirft das <see cref="Control.BackgroundProperty"/> für Elemente bei Änderungen aus.
        /// </summary>
        private static void OnAlternatingTimelineBackgroundChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The alternation count is re-coerced first, so containers see the new count when
            // their Background is re-coerced.
            d.CoerceValue(ItemsControl.AlternationCountProperty);
            ((TimelineTimeSpanControl)d).UpdateAlternatingTimelineBackground();
        }

        /// <summary>
        /// Erzwingt, dass der Wert von <see cref="ItemsControl.AlternationCountProperty"/> auf
        /// mindestens den Wert 2 festgelegt wird, wenn <see cref="AlternatingTimelineBackgroundProperty"/> festgelegt wird.
        /// </summary>
        private static object CoerceAlternationCount(DependencyObject d, object baseValue)
        {
            Brush alternatingTimelineBackground = (Brush)d.GetValue(TimelineTimeSpanControl.AlternatingTimelineBackgroundProperty);
            int alternationCount = (int)baseValue;
            // When an alternating brush is set, at least two alternation indices are needed;
            // larger counts stay as they are. Without a brush the base value is kept.
            return alternatingTimelineBackground != null && alternationCount < 2 ? 2 : alternationCount;
        }

        /// <summary>
        /// Erstellt oder identifiziert das Element, das zum Anzeigen des angegebenen Elements verwendet wird.
        /// </summary>
        /// <param name="element">
        /// Das Element, das als Element des Steuerelements verwendet werden soll.
        /// </param>
        /// <param name="item">Das anzuzeigende Element.</param>
        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            base.PrepareContainerForItemOverride(element, item);

            // Each timeline shows exactly the control's visible range. Cleared containers drop
            // these bindings again.
            BindingOperations.SetBinding(element, TimelineTimeSpan.MinimumProperty, new Binding("VisibleMinimum") { Source = this });
            BindingOperations.SetBinding(element, TimelineTimeSpan.MaximumProperty, new Binding("VisibleMaximum") { Source = this });

            TimelineTimeSpan timelineTimeSpan = (TimelineTimeSpan)element;
            timelineTimeSpan.CalculatedRangeChanged += this.Timeline_CalculatedRangeChanged;

            TimeSpan? minimum = this.CalculatedMinimum;
            TimeSpan? maximum = this.CalculatedMaximum;
            // A newly prepared container only widens the current overall bounds, so no full scan
            // is needed here. Removal needs one because a bound may shrink.
            UpdateMinMax(timelineTimeSpan.CalculatedMinimum, ref minimum, ref maximum);
            UpdateMinMax(timelineTimeSpan.CalculatedMaximum, ref minimum, ref maximum);
            this.CalculatedMinimum = minimum;
            this.CalculatedMaximum = maximum;
        }

        /// <summary>
        /// Bereitet den angegebenen Zeitabschnitt für den Fall vor, dass er nicht mehr als Element des Steuerelements verwendet wird.
        /// </summary>
        /// <param name="element">Element, das die Bindung enthält.</param>
        /// <param name="item">Das anzuzeigende Element.</param>
        protected override void ClearContainerForItemOverride(DependencyObject element, object item)
        {
            BindingOperations.ClearBinding(element, TimelineTimeSpan.MinimumProperty);
            BindingOperations.ClearBinding(element, TimelineTimeSpan.MaximumProperty);

            TimelineTimeSpan timelineTimeSpan = (TimelineTimeSpan)element;
            timelineTimeSpan.CalculatedRangeChanged -= this.Timeline_CalculatedRangeChanged;
            base.ClearContainerForItemOverride(element, item);

            // After a container is removed, the bounds are rebuilt from all remaining containers,
            // since the removed one may have defined them.
            RefreshMinMax();
        }

        /// <summary>
        /// Gibt an, ob es sich bei <paramref name="item">item</paramref> um ein <see cref="TimelineTimeSpan">TimelineTimeSpan</see> handelt, oder nicht.
        /// </summary>
        /// <param name="item">Zu prüfendes Element</param>
        /// <returns>Gibt <see langword="true" /> zurück, wenn <paramref name="item">item</paramref> ein <see cref="TimelineTimeSpan">TimelineTimeSpan</see> ist;
        /// andernfalls <see langword="false"/>.</returns>
        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is TimelineTimeSpan;
        }

        /// <summary>
        /// Erstellt <see cref="TimelineTimeSpan"/> als Container für das Element <see cref="TimelineTimeSpanControl"/>.
        /// </summary>
        /// <returns>
        /// Gibt <see cref="TimelineTimeSpan"/> als Container für das Element <see cref="TimelineTimeSpanControl"/> zurück.
        /// </returns>
        protected override DependencyObject GetContainerForItemOverride()
        {
            return new TimelineTimeSpan();
        }

        /// <summary>
        /// Fügt dem Zeitabschnitt einen alternierenden Hintergrund hinzu.
        /// </summary>
        /// <param name="oldAlternationCount">Der vorherige Wert für den Pfad.</param>
        /// <param name="newAlternationCount">Der aktuelle Wert für den Pfad.</param>
        protected override void OnAlternationCountChanged(int oldAlternationCount, int newAlternationCount)
        {
            base.OnAlternationCountChanged(oldAlternationCount, newAlternationCount);
            this.UpdateAlternatingTimelineBackground();
        }

        /// <summary>
        /// Wird aufgerufen, wenn sich die Auflistung ändert, mit der das Steuerelement erstellt wurde.
        /// </summary>
        /// <param name="e">
        /// Informationen über Änderungen an einer Auflistung.
        /// </param>
        protected override void OnItemsChanged(NotifyCollectionChangedEventArgs e)
        {
            base.OnItemsChanged(e);
            var generator = this.ItemContainerGenerator;
            // Before generation starts there are no containers to update, so the update waits for
            // the generator's status change.
            if (generator.Status == GeneratorStatus.NotStarted)
            {
                generator.StatusChanged += (sender, e1) => { this.UpdateAlternatingTimelineBackground(); };
            }
            else
            {
                this.UpdateAlternatingTimelineBackground();
            }
        }

        private static void QueryEnabledHandler(object sender, CanExecuteRoutedEventArgs e)
        {
            TimelineTimeSpanControl control = sender as TimelineTimeSpanControl;

            if (control == null) return;
            if (e.Command == NavigationCommands.IncreaseZoom)
            {
                e.CanExecute = control.CanIncreaseZoom();
            }
            else if (e.Command == NavigationCommands.DecreaseZoom)
            {
                e.CanExecute = control.CanDecreaseZoom();
            }
            else return;

            // The event is marked handled only for the two zoom commands, so other commands keep
            // routing.
            e.Handled = true;
        }

        private static void ExecutedRoutedEventHandler(object sender, ExecutedRoutedEventArgs e)
        {
            var control = sender as TimelineTimeSpanControl;

            if (control == null) return;

            if (e.Command == NavigationCommands.IncreaseZoom)
            {
                // Keyboard zoom keeps the centre of the visible range fixed.
                control.IncreaseZoom(0.5);
            }
            else if (e.Command == NavigationCommands.DecreaseZoom)
            {
                control.DecreaseZoom(0.5);
            }
        }

        protected override void OnPreviewMouseWheel(MouseWheelEventArgs e)
        {
            if (e.Handled)
                return;

            // Only Ctrl plus wheel zooms. Without Ctrl the event is left unhandled, so normal
            // scrolling still works.
            if (Keyboard.IsKeyDown(Key.RightCtrl) || Keyboard.IsKeyDown(Key.LeftCtrl))
            {
                var panel = this.internalItemsHost as TimelineTimeSpanStackPanel;

                if (panel != null)
                {
                    e.Handled = true;

                    // This flags any running touch inertia to be completed on its next delta, so
                    // wheel zoom and inertial panning do not fight.
                    this.completeManipulation = true;

                    var mousePosition = e.GetPosition(panel);
                    // This is the fraction of the visible span left of the mouse. When
                    // VisibleMaximum equals VisibleMinimum it is 0/0, which yields NaN and falls
                    // back to zooming around the centre.
                    var relativeInterval = (panel.GetValueAtPosition(mousePosition) - this.VisibleMinimum).Ticks / (double)(this.VisibleMaximum - this.VisibleMinimum).Ticks;
                    if (double.IsNaN(relativeInterval))
                    {
                        relativeInterval = 0.5;
                    }
                    else if (relativeInterval < 0.0)
                    {
                        relativeInterval = 0.0;
                    }
                    else if (relativeInterval > 1.0)
                    {
                        relativeInterval = 1.0;
                    }

                    // A negative wheel delta (scrolling toward the user) zooms out; any other
                    // delta zooms in.
                    if (e.Delta < 0)
                    {
                        this.DecreaseZoom(relativeInterval);
                    }
                    else
                    {
                        this.IncreaseZoom(relativeInterval);
                    }
                }
            }
        }

        protected override void OnStylusSystemGesture(StylusSystemGestureEventArgs e)
        {
            // This remembers whether the last stylus gesture was a tap, which the next
            // manipulation delta checks.
            this.seenTapGesture = e.SystemGesture == SystemGesture.Tap;
        }

        protected override void OnManipulationStarting(ManipulationStartingEventArgs e)
        {
            // State from any earlier manipulation is dropped before deciding whether to start a
            // new one.
            this.manipulationInfo = null;
            this.seenTapGesture = false;

            var timeline = this.internalItemsHost as TimelineTimeSpanStackPanel;
            if (timeline == null)
                return;

            var bounds = new Rect(timeline.RenderSize);
            // Manipulations that start with any contact outside the panel are rejected, so touches
            // on headers or scroll bars keep their own handling.
            if (e.Manipulators.Any(m => !bounds.Contains(m.GetPosition(timeline))))
            {
                e.Cancel();
                e.Handled = true;
                return;
            }

            this.completeManipulation = false;

            this.manipulationInfo = new ManipulationInfo
            {
                OriginalHorizontalOffset = ((IScrollInfo)timeline).HorizontalOffset,
                OriginalVerticalOffset = ((IScrollInfo)timeline).VerticalOffset,
                DeltaPerHorizontalOffset = ((IScrollInfo)timeline).ViewportWidth == 0.0 ? 0.0 : timeline.ActualWidth / ((IScrollInfo)timeline).ViewportWidth,
                DeltaPerVerticalOffset = ((IScrollInfo)timeline).ViewportHeight == 0.0 ? 0.0 : timeline.ActualHeight / ((IScrollInfo)timeline).ViewportHeight
            };

            // Only translation and scale are requested; rotation is never interpreted.
            e.Mode = ManipulationModes.TranslateX | ManipulationModes.TranslateY | ManipulationModes.Scale;
            // Positions in deltas are relative to the panel, which GetValueAtPosition expects.
            e.ManipulationContainer = timeline;
            e.Handled = true;
        }

        protected override void OnManipulationDelta(ManipulationDeltaEventArgs e)
        {
            var timeline = this.internalItemsHost as TimelineTimeSpanStackPanel;
            if (timeline == null || this.manipulationInfo == null)
                return;

            // A wheel zoom during inertia ends the inertial phase here.
            if (e.IsInertial && this.completeManipulation)
            {
                e.Complete();
            }

            // Prevent interpreting manipulation delta when tap gesture is seen.
            if (this.seenTapGesture)
            {
                this.manipulationInfo = null;
                e.Cancel();
                e.Handled = true;
                return;
            }

            var canHorizontalPan = ((IScrollInfo)timeline).ExtentWidth - ((IScrollInfo)timeline).ViewportWidth > 0.0;
            var canVerticalPan = ((IScrollInfo)timeline).ExtentHeight - ((IScrollInfo)timeline).ViewportHeight > 0.0;
            // This is true when vertical panning is impossible, or when horizontal panning is
            // possible and the current delta is mostly horizontal. During inertia it picks a
            // single axis to follow.
            var bothPanDirections = !canVerticalPan || (canHorizontalPan && (Math.Abs(e.DeltaManipulation.Translation.X) > Math.Abs(e.DeltaManipulation.Translation.Y)));

            // Panning starts only after 3 device-independent pixels of cumulative movement, so
            // small jitter during a pinch or tap does not scroll.
            if (Math.Abs(e.CumulativeManipulation.Translation.X) > 3.0 || Math.Abs(e.CumulativeManipulation.Translation.Y) > 3.0)
                this.manipulationInfo.IsPanning = true;

            // Pan the timeline
            if (this.manipulationInfo.IsPanning)
            {
                if (e.DeltaManipulation.Translation.X != 0 && canHorizontalPan && ((!e.IsInertial) || bothPanDirections))
                {
                    ((IScrollInfo)timeline).SetHorizontalOffset(this.manipulationInfo.OriginalHorizontalOffset - e.CumulativeManipulation.Translation.X / this.manipulationInfo.DeltaPerHorizontalOffset);

                    if (!this.manipulationInfo.IsInHorizontalFeedback)
                        this.manipulationInfo.InertiaBoundaryBeginTimestamp = 0;
                }

                if (e.DeltaManipulation.Translation.Y != 0 && canVerticalPan)
                {
                    if (!e.IsInertial || !bothPanDirections)
                    {
                        ((IScrollInfo)timeline).SetVerticalOffset(this.manipulationInfo.OriginalVerticalOffset - e.CumulativeManipulation.Translation.Y / this.manipulationInfo.DeltaPerVerticalOffset);

                        if (!this.manipulationInfo.IsInVerticalFeedback)
                            this.manipulationInfo.InertiaBoundaryBeginTimestamp = 0;
                    }
                }
            }

            // Zoom the timeline
            if (e.DeltaManipulation.Scale.X != 1.0)
            {
                var oldOffset = ((IScrollInfo)timeline).HorizontalOffset;
                var oldViewport = ((IScrollInfo)timeline).ViewportWidth;

                var zoom = e.DeltaManipulation.Scale.X;
                var oldInterval = timeline.VisibleMaximum - timeline.VisibleMinimum;
                // The pinch factor is limited so the new span never drops below
                // MinimumVisibleRange. Example: a 2 h span with a 1 h minimum caps the zoom at
                // 2.0.
                if (oldInterval.Ticks / zoom < this.MinimumVisibleRange.Ticks)
                {
                    zoom = (double)oldInterval.Ticks / this.MinimumVisibleRange.Ticks;
                }

                // The pinch centre is the fixed point. The distances from it to both edges are
                // divided by the zoom factor.
                var middle = timeline.GetValueAtPosition(e.ManipulationOrigin);

                var startDelta = TimeSpan.FromTicks((long)((middle - timeline.VisibleMinimum).Ticks / zoom));
                var endDelta = TimeSpan.FromTicks((long)((timeline.VisibleMaximum - middle).Ticks / zoom));

                timeline.VisibleMinimum = middle - startDelta;
                timeline.VisibleMaximum = middle + endDelta;

                // Zoom does affect the offset
                zoom = oldViewport == 0 ? 1.0 : ((IScrollInfo)timeline).ViewportWidth / oldViewport;
                this.manipulationInfo.DeltaPerHorizontalOffset /= zoom;
                // The part of the pan already done since the start, (oldOffset - original), is
                // scaled by the same factor and subtracted from the new offset.
                this.manipulationInfo.OriginalHorizontalOffset = ((IScrollInfo)timeline).HorizontalOffset - (oldOffset - this.manipulationInfo.OriginalHorizontalOffset) * zoom;
            }

            // Check whether in boundary feedback zone
            var boundaryX = 0.0;
            var boundaryY = 0.0;
            var scrollableWidth = ((IScrollInfo)timeline).ExtentWidth - ((IScrollInfo)timeline).ViewportWidth;
            var scrollableHeight = ((IScrollInfo)timeline).ExtentHeight - ((IScrollInfo)timeline).ViewportHeight;

            if (this.manipulationInfo.IsPanning && scrollableWidth > 0.0 && (!e.IsInertial || bothPanDirections))
            {
                // minX and maxX are the cumulative translations at which the offset would reach
                // the scrollable end or 0. Anything beyond them is reported as overscroll.
                var minX = (this.manipulationInfo.OriginalHorizontalOffset - scrollableWidth - 1.0) * this.manipulationInfo.DeltaPerHorizontalOffset;
                var maxX = (this.manipulationInfo.OriginalHorizontalOffset - 0.0) * this.manipulationInfo.DeltaPerHorizontalOffset;
                if (e.CumulativeManipulation.Translation.X > maxX)
                    boundaryX = e.CumulativeManipulation.Translation.X - maxX;
                else if (e.CumulativeManipulation.Translation.X < minX)
                    boundaryX = e.CumulativeManipulation.Translation.X - minX;
            }

            if (this.manipulationInfo.IsPanning && scrollableHeight > 0.0 && (!e.IsInertial || !bothPanDirections))
            {
                var minY = (this.manipulationInfo.OriginalVerticalOffset - scrollableHeight - 1.0) * this.manipulationInfo.DeltaPerVerticalOffset;
                var maxY = (this.manipulationInfo.OriginalVerticalOffset - 0.0) * this.manipulationInfo.DeltaPerVerticalOffset;
                if (e.CumulativeManipulation.Translation.Y > maxY)
                    boundaryY = e.CumulativeManipulation.Translation.Y - maxY;
                else if (e.CumulativeManipulation.Translation.Y < minY)
                    boundaryY = e.CumulativeManipulation.Translation.Y - minY;
            }

            // Check whether we should really see inertia beyond boundary
            if (e.IsInertial && Environment.TickCount - this.manipulationInfo.InertiaBoundaryBeginTimestamp >= 100)
            {
                if (Math.Abs(boundaryX) >= 50.0 || Math.Abs(boundaryY) >= 50.0)
                {
                    e.Complete();
                    e.Handled = true;

                    return;
                }
            }

            // Handle per-manipulation dead zone
            if (!this.manipulationInfo.IsInHorizontalFeedback && Math.Abs(boundaryX) < 8.0)
                boundaryX = 0.0;
            if (!this.manipulationInfo.IsInVerticalFeedback && Math.Abs(boundaryY) < 5.0)
                boundaryY = 0.0;

            // Show boundary feedback
            this.manipulationInfo.IsInHorizontalFeedback = boundaryX != 0.0;
            this.manipulationInfo.IsInVerticalFeedback = boundaryY != 0.0;
            if (this.manipulationInfo.IsInHorizontalFeedback || this.manipulationInfo.IsInVerticalFeedback)
            {
                // Boundary feedback lets the system move the window by the overshoot. Scale 1 and
                // rotation 0 report no zoom feedback.
                e.ReportBoundaryFeedback(new ManipulationDelta(new Vector(boundaryX, boundaryY), 0.0, new Vector(1.0, 1.0), new Vector()));

                // Record beginning of inertia in boundary feedback territory
                if (e.IsInertial && this.manipulationInfo.InertiaBoundaryBeginTimestamp == 0)
                    this.manipulationInfo.InertiaBoundaryBeginTimestamp = Environment.TickCount;
            }

            // Mark event as handled
            e.Handled = true;
        }

        protected override void OnManipulationInertiaStarting(ManipulationInertiaStartingEventArgs e)
        {
            if (this.manipulationInfo == null)
                return;

            // Only a panning gesture gets inertia, decelerated like a ScrollViewer. A pure pinch
            // is stopped when the fingers lift.
            if (this.manipulationInfo.IsPanning)
                e.TranslationBehavior.DesiredDeceleration = ScrollViewer.GetPanningDeceleration(this);
            else
            {
                e.Cancel();
                this.manipulationInfo = null;
            }

            e.Handled = true;
        }

        protected override void OnManipulationCompleted(ManipulationCompletedEventArgs e)
        {
            if (this.manipulationInfo == null)
                return;

            // Clearing the state makes later events of a finished manipulation return early.
            this.manipulationInfo = null;

            this.completeManipulation = false;
            e.Handled = true;
        }

        private class ManipulationInfo
        {
            public double OriginalHorizontalOffset { get; set; }

            public double OriginalVerticalOffset { get; set; }

            public double DeltaPerHorizontalOffset { get; set; }

            public double DeltaPerVerticalOffset { get; set; }

            public int InertiaBoundaryBeginTimestamp { get; set; }

            public bool IsPanning { get; set; }

            public bool IsInHorizontalFeedback { get; set; }

            public bool IsInVerticalFeedback { get; set; }
        }

        /// <summary>
        /// Aktualisiert den Hintergrund der Zeitachsen.
        /// </summary>
        /// <remarks>
        /// Aktualisiert auch <see cref="Control.BackgroundProperty"/> für Zeitachsen, die bereits generiert wurden.
        /// </remarks>
        private void UpdateAlternatingTimelineBackground()
        {
            var generator = this.ItemContainerGenerator;
            // Only items that already have a container are re-coerced; the rest pick up the
            // background when generated.
            foreach (var item in this.Items)
            {
                var timelineTimeSpan = generator.ContainerFromItem(item) as TimelineTimeSpan;
                if (timelineTimeSpan != null)
                {
                    timelineTimeSpan.CoerceValue(Control.BackgroundProperty);
                }
            }
        }

        private void Timeline_CalculatedRangeChanged(object sender, EventArgs e)
        {
            this.RefreshMinMax();
        }

        /// <summary>
        /// Null values are skipped. Both bounds start from the first non-null value and widen from
        /// there.
        /// </summary>
        private static void UpdateMinMax(TimeSpan? value, ref TimeSpan? minimum, ref TimeSpan? maximum)
        {
            if (value.HasValue)
            {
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

        /// <summary>
        /// Only generated containers count. Items without a container do not contribute, and with
        /// none the bounds become null.
        /// </summary>
        private void RefreshMinMax()
        {
            var generator = this.ItemContainerGenerator;
            TimeSpan? minimum = null;
            TimeSpan? maximum = null;
            foreach (var item in this.Items)
            {
                TimelineTimeSpan timelineTimeSpan = generator.ContainerFromItem(item) as TimelineTimeSpan;
                if (timelineTimeSpan != null)
                {
                    UpdateMinMax(timelineTimeSpan.CalculatedMinimum, ref minimum, ref maximum);
                    UpdateMinMax(timelineTimeSpan.CalculatedMaximum, ref minimum, ref maximum);
                }
            }

            this.CalculatedMinimum = minimum;
            this.CalculatedMaximum = maximum;
        }

        private void IncreaseZoom(double relativePosition)
        {
            if (!this.CanIncreaseZoom())
            {
                return;
            }

            // The span may shrink at most until it reaches MinimumVisibleRange. For example, a 10
            // h span with a 9.5 h minimum shrinks by 0.5 h, not by the 1 h step.
            var maximumDifference = (this.VisibleMaximum - this.VisibleMinimum - this.MinimumVisibleRange).Ticks;
            // One step removes ZoomStep percent of the visible span. For 10 h that is 1 h.
            var difference = (this.VisibleMaximum - this.VisibleMinimum).Ticks * ZoomStep / 100;

            if (difference > maximumDifference)
            {
                difference = maximumDifference;
            }

            // The removed amount is split by relativePosition. At 0.25, a quarter comes off the
            // left edge and three quarters off the right, so the point under the cursor stays put.
            var startDelta = TimeSpan.FromTicks((long)(difference * relativePosition));
            var endDelta = TimeSpan.FromTicks((long)(difference - (difference * relativePosition)));

            // VisibleMinimum is set first. Its change handler re-coerces VisibleMaximum against
            // the new VisibleMinimum + MinimumVisibleRange before the new maximum is assigned.
            this.VisibleMinimum = this.VisibleMinimum + startDelta;
            this.VisibleMaximum = this.VisibleMaximum - endDelta;
        }

        private void DecreaseZoom(double relativePosition)
        {
            if (!this.CanDecreaseZoom())
            {
                return;
            }

            var currentDifference = (this.VisibleMaximum - this.VisibleMinimum).Ticks;
            // Zoom step 10 gives a factor of -10 / (10 - 100) = 1/9, so the span grows by about
            // 11.1 %. This exactly reverses IncreaseZoom: 10 h shrinks by 10 % to 9 h, and 9 h
            // grows by 9 h / 9 = 1 h back to 10 h.
            var difference = currentDifference * (-ZoomStep / (ZoomStep - 100));
            var startDelta = TimeSpan.FromTicks((long)(difference * relativePosition));
            var endDelta = TimeSpan.FromTicks((long)(difference - (difference * relativePosition)));
            // The comparison is strict, so a gap equal to startDelta also goes through the clamp
            // branch. The result is the same boundary value.
            if (this.VisibleMinimum - this.Minimum > startDelta)
            {
                this.VisibleMinimum = this.VisibleMinimum - startDelta;
            }
            else
            {
                // If the edge would pass Minimum, TimeSpan.MinValue is assigned.
                // CoerceVisibleMinimum then clamps it to Minimum, so the view stops at the left
                // edge instead of shifting.
                this.VisibleMinimum = TimeSpan.MinValue;
            }

            if (this.Maximum - this.VisibleMaximum > endDelta)
            {
                this.VisibleMaximum = this.VisibleMaximum + endDelta;
            }
            else
            {
                // Same for the right edge: TimeSpan.MaxValue is clamped by CoerceVisibleMaximum to
                // Maximum.
                this.VisibleMaximum = TimeSpan.MaxValue;
            }
        }
    }
}
