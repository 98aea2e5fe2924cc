using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;


namespace Zalrelio.Windows.Controls
{
    /// <summary>
    /// Adorner that shows a ControlTemplate over the whole adorned element.
    /// </summary>
    internal class TemplatedAdorner : Adorner
    {
        private readonly Control child;

        public TemplatedAdorner(UIElement adornedElement)
            : base(adornedElement)
        {
            // Not a tab stop, so keyboard focus skips the overlay.
            child = new Control { IsTabStop = false };

            if(adornedElement is Control)
                child.Margin = ((Control)adornedElement).Padding;

            // Added as a visual child so it is rendered and gets layout.
            AddVisualChild(child);
        }

        #region Public Members

        public ControlTemplate Template
        {
            get { return child.Template; }
            set { child.Template = value; }
        }

        #endregion

        #region Protected Overrides

        /// <summary>
        /// Gets the number of visual child elements within this element.
        /// </summary>
        protected override Int32 VisualChildrenCount
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Overrides System.Windows.Media.Visual.GetVisualChild(System.Int32), and returns a child at the specified index from a collection of child elements.
        /// </summary>
        protected override Visual GetVisualChild(Int32 index)
        {
            if(index != 0)
                throw new ArgumentOutOfRangeException("index");

            return child;
        }

        /// <summary>
        /// Implements any custom measuring behavior for the adorner.
        /// </summary>
        protected override Size MeasureOverride(Size constraint)
        {
            // Here's the secret to getting the adorner to cover the whole control
            Size size = new Size(Math.Min(constraint.Width, AdornedElement.RenderSize.Width), Math.Min(constraint.Height, AdornedElement.RenderSize.Height));
            // Limited to the element's rendered size so the overlay covers it but does not go past
            // it.
            child.Measure(size);
            return size;
        }

        /// <summary>
        /// When overridden in a derived class, positions child elements and determines a size for a System.Windows.FrameworkElement derived class.
        /// </summary>
        protected override Size ArrangeOverride(Size finalSize)
        {
            child.Arrange(new Rect(finalSize));
            return finalSize;
        }

        #endregion
    }
}
