/*
 * Shows a templated adorner over a UI element as a watermark, driven by two attached properties.
 * IsWatermarkVisible adds or removes the adorner, and waits for the Loaded event when a
 * FrameworkElement is not yet loaded. WatermarkTemplate supplies the ControlTemplate the adorner
 * renders. The adorner sits in the element's adorner layer and takes visibility, text formatting
 * mode, layout rounding and DataContext from the element through bindings.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Media;
using Zalrelio.Windows.Controls;

namespace Zalrelio.Windows
{
    public static class Watermark
    {
        #region watermark template attached dependency property

        /// <summary>
        /// Inherits, so a template set on a container reaches every descendant that turns the
        /// watermark on.
        /// </summary>
        public static readonly DependencyProperty WatermarkTemplateProperty = DependencyProperty.RegisterAttached("WatermarkTemplate", typeof(ControlTemplate), typeof(Watermark), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits, OnWatermarkTemplateChanged));

        public static ControlTemplate GetWatermarkTemplate(DependencyObject d)
        {
            return (ControlTemplate) d.GetValue(WatermarkTemplateProperty);
        }

        public static void SetWatermarkTemplate(DependencyObject d, ControlTemplate value)
        {
            d.SetValue(WatermarkTemplateProperty, value);
        }

        private static void OnWatermarkTemplateChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (!(d is UIElement uiElement))
                return;
            // Unloaded elements are skipped; the template is read anyway when AddWatermarkAdorner
            // creates the adorner after Loaded.
            if (d is FrameworkElement fe && !fe.IsLoaded)
                return;

            if (GetIsWatermarkVisible(d))
            {
                // Only an existing adorner is updated; none is created here.
                var watermarkAdorner = GetWatermarkAdorner(uiElement);
                if (watermarkAdorner != null)
                    watermarkAdorner.Template = (ControlTemplate) e.NewValue;
            }
        }

        #endregion

        #region is watermark visible attached dependency property

        public static readonly DependencyProperty IsWatermarkVisibleProperty = DependencyProperty.RegisterAttached("IsWatermarkVisible", typeof(bool), typeof(Watermark), new FrameworkPropertyMetadata(OnIsWatermarkVisibleChanged));

        public static bool GetIsWatermarkVisible(DependencyObject d)
        {
            return (bool) d.GetValue(IsWatermarkVisibleProperty);
        }

        public static void SetIsWatermarkVisible(DependencyObject d, bool value)
        {
            d.SetValue(IsWatermarkVisibleProperty, value);
        }

        private static void OnIsWatermarkVisibleChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (!(d is UIElement uiElement))
                return;
            // The work is put off until Loaded; the handler stays attached, so each later Loaded
            // adds the adorner again while the property is true.
            if (d is FrameworkElement fe && !fe.IsLoaded)
            {
                fe.Loaded += FrameworkElement_Loaded;
                return;
            }

            if ((bool) e.NewValue)
                AddWatermarkAdorner(uiElement);
            else
                RemoveWatermarkAdorner(uiElement);
        }

        private static void FrameworkElement_Loaded(object sender, RoutedEventArgs e)
        {
            // Reads the current value rather than the one that caused the subscription, so turning
            // the watermark off before load adds nothing; repeated subscriptions still give at
            // most one adorner, because AddWatermarkAdorner skips an element that already has one.
            if (GetIsWatermarkVisible((DependencyObject) sender))
                AddWatermarkAdorner((UIElement) sender);
        }

        #endregion

        private static TemplatedAdorner GetWatermarkAdorner(UIElement uiElement)
        {
            // Returns null when there is no adorner layer or no adorners; any TemplatedAdorner on
            // the element counts as the watermark.
            return AdornerLayer.GetAdornerLayer(uiElement)?.GetAdorners(uiElement)?
                .FirstOrDefault(a => a is TemplatedAdorner && a.AdornedElement == uiElement) as TemplatedAdorner;
        }

        private static void AddWatermarkAdorner(UIElement uiElement)
        {
            if (GetWatermarkAdorner(uiElement) != null)
                return;

            var adornerLayer = AdornerLayer.GetAdornerLayer(uiElement);
            // Without an adorner layer nothing is added; only a later Loaded or property change
            // tries again.
            if (adornerLayer != null)
            {
                // Not hit-test visible, so mouse input passes through the watermark to the
                // element.
                var adorner = new TemplatedAdorner(uiElement)
                {
                    Template = GetWatermarkTemplate(uiElement),
                    IsHitTestVisible = false
                };
                // Through the converter on IsVisible, the adorner hides whenever the element is
                // not visible.
                var binding = new Binding("IsVisible")
                {
                    Source = uiElement,
                    Converter = new Zalrelio.Windows.Controls.BooleanToVisibilityConverter()
                };
                adorner.SetBinding(UIElement.VisibilityProperty, binding);
                // The parenthesised path addresses the attached TextOptions property, so the
                // watermark renders text with the element's formatting mode.
                binding = new Binding("(TextOptions.TextFormattingMode)")
                {
                    Source = uiElement
                };
                adorner.SetBinding(TextOptions.TextFormattingModeProperty, binding);

                if (uiElement is FrameworkElement)
                {
                    binding = new Binding("UseLayoutRounding")
                    {
                        Source = uiElement
                    };
                    adorner.SetBinding(FrameworkElement.UseLayoutRoundingProperty, binding);

                    // DataContext is shared so bindings inside the template resolve against the
                    // element's data.
                    binding = new Binding("DataContext")
                    {
                        Source = uiElement
                    };
                    adorner.SetBinding(FrameworkElement.DataContextProperty, binding);
                }

                adornerLayer.Add(adorner);
            }
        }

        private static void RemoveWatermarkAdorner(UIElement uiElement)
        {
            var adornerLayer = AdornerLayer.GetAdornerLayer(uiElement);
            if (adornerLayer == null)
                return;

            var adorners = adornerLayer.GetAdorners(uiElement);
            if (adorners == null)
                return;

            // Removes every TemplatedAdorner on the element, not just the first.
            foreach (var adorner in adorners)
                if (adorner is TemplatedAdorner && adorner.AdornedElement == uiElement)
                    adornerLayer.Remove(adorner);
        }
    }
}
