/*
 * Wrap panel that does its own scrolling for a ScrollViewer through IScrollInfo. Measure and
 * arrange flow children into lines along U (the Orientation axis) and stack the lines along V,
 * wrapping when a line would exceed the available length. When the U axis may scroll, arrange
 * first grows the line length until the lines fit the V size, then places children shifted by the
 * scroll offset and records viewport and extent. Scroll commands go through the two offset
 * setters, which clamp and request a new arrange.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;


namespace Zalrelio.Windows.Controls
{
    public class ScrollableWrapPanel : WrapPanel, IScrollInfo
    {
        #region UVSize Type Definition

        /// <summary>
        /// Maps width and height onto flow axes: U is the length along a line and V the thickness
        /// across lines. Horizontal orientation gives U = Width and V = Height; vertical swaps
        /// them.
        /// </summary>
        private struct UVSize
        {
            internal Double U, V;

            private Orientation orientation;

            internal UVSize(Orientation orientation, Double width, Double height)
            {
                // A struct constructor must assign every field before its properties can be used,
                // so U and V are zeroed first.
                U = V = 0d;
                this.orientation = orientation;
                Width = width;
                Height = height;
            }

            internal UVSize(Orientation orientation)
            {
                U = V = 0d;
                this.orientation = orientation;
            }

            internal Double Width
            {
                get { return orientation == Orientation.Horizontal ? U : V; }
                set
                {
                    if(orientation == Orientation.Horizontal)
                        U = value;
                    else
                        V = value;
                }
            }

            internal Double Height
            {
                get { return orientation == Orientation.Horizontal ? V : U; }
                set
                {
                    if(orientation == Orientation.Horizontal)
                        V = value;
                    else
                        U = value;
                }
            }
        }

        #endregion

        #region Private Fields

        private Boolean allowHorizontalScroll;
        private Boolean allowVerticalScroll;
        /// <summary>
        /// Extent and viewport are set at the end of each arrange; offset is the scroll position
        /// inside the extent.
        /// </summary>
        private Size extent;
        private Size viewport;
        private Vector offset;
        private ScrollViewer scrollOwner;

        #endregion

        #region IScrollInfo Members

        Boolean IScrollInfo.CanHorizontallyScroll
        {
            get { return allowHorizontalScroll; }
            set
            {
                // Scroll permission changes the child constraint and the wrapping, so layout is
                // measured again.
                if(allowHorizontalScroll != value)
                {
                    allowHorizontalScroll = value;
                    InvalidateMeasure();
                }
            }
        }

        Boolean IScrollInfo.CanVerticallyScroll
        {
            get { return allowVerticalScroll; }
            set
            {
                if(allowVerticalScroll != value)
                {
                    allowVerticalScroll = value;
                    InvalidateMeasure();
                }
            }
        }

        Double IScrollInfo.ExtentHeight
        {
            get { return extent.Height; }
        }

        Double IScrollInfo.ExtentWidth
        {
            get { return extent.Width; }
        }

        Double IScrollInfo.HorizontalOffset
        {
            get { return offset.X; }
        }

        ScrollViewer IScrollInfo.ScrollOwner
        {
            get { return scrollOwner; }
            set
            {
                if(scrollOwner != value)
                {
                    scrollOwner = value;
                    // A new owner starts unscrolled with nothing to scroll, until the owner sets
                    // the flags again and the next arrange computes the extent.
                    offset = new Vector();
                    extent = viewport;
                    allowHorizontalScroll = false;
                    allowVerticalScroll = false;

                    if(scrollOwner != null)
                        scrollOwner.InvalidateScrollInfo();
                }
            }
        }

        Double IScrollInfo.VerticalOffset
        {
            get { return offset.Y; }
        }

        Double IScrollInfo.ViewportHeight
        {
            get { return viewport.Height; }
        }

        Double IScrollInfo.ViewportWidth
        {
            get { return viewport.Width; }
        }

        /// <summary>
        /// Line steps are a fixed 16 units.
        /// </summary>
        void IScrollInfo.LineDown()
        {
            ((IScrollInfo)this).SetVerticalOffset(offset.Y + 16d);
        }

        void IScrollInfo.LineLeft()
        {
            ((IScrollInfo)this).SetHorizontalOffset(offset.X - 16d);
        }

        void IScrollInfo.LineRight()
        {
            ((IScrollInfo)this).SetHorizontalOffset(offset.X + 16d);
        }

        void IScrollInfo.LineUp()
        {
            ((IScrollInfo)this).SetVerticalOffset(offset.Y - 16d);
        }

        Rect IScrollInfo.MakeVisible(Visual visual, Rect rectangle)
        {
            // Only a non-empty rectangle of a descendant visual can be brought into view; anything
            // else returns Rect.Empty without scrolling.
            if(rectangle.IsEmpty || visual == null || visual == this || !IsAncestorOf(visual))
                return Rect.Empty;

            // Converts the rectangle into panel coordinates; adding the offset below places it in
            // extent coordinates, as the view rectangle is.
            rectangle = visual.TransformToAncestor(this).TransformBounds(rectangle);

            Rect viewRect = new Rect(offset.X, offset.Y, viewport.Width, viewport.Height);
            rectangle.X += viewRect.X;
            rectangle.Y += viewRect.Y;

            // Each axis is solved on its own by the minimal-scroll rule below.
            viewRect.X = ComputeScrollOffsetWithMinimalScroll(viewRect.Left, viewRect.Right, rectangle.Left, rectangle.Right);
            viewRect.Y = ComputeScrollOffsetWithMinimalScroll(viewRect.Top, viewRect.Bottom, rectangle.Top, rectangle.Bottom);

            ((IScrollInfo)this).SetHorizontalOffset(viewRect.X);
            ((IScrollInfo)this).SetVerticalOffset(viewRect.Y);

            // The result is the part of the target inside the computed view, shifted back to
            // viewport coordinates.
            rectangle.Intersect(viewRect);
            rectangle.X -= viewRect.X;
            rectangle.Y -= viewRect.Y;

            return rectangle;
        }

        /// <summary>
        /// The vertical wheel moves 16 units per system wheel line, e.g. 48 for three lines;
        /// horizontal wheel steps are a fixed 48.
        /// </summary>
        void IScrollInfo.MouseWheelDown()
        {
            ((IScrollInfo)this).SetVerticalOffset(offset.Y + 16d * SystemParameters.WheelScrollLines);
        }

        void IScrollInfo.MouseWheelLeft()
        {
            ((IScrollInfo)this).SetHorizontalOffset(offset.X - 48d);
        }

        void IScrollInfo.MouseWheelRight()
        {
            ((IScrollInfo)this).SetHorizontalOffset(offset.X + 48d);
        }

        void IScrollInfo.MouseWheelUp()
        {
            ((IScrollInfo)this).SetVerticalOffset(offset.Y - 16d * SystemParameters.WheelScrollLines);
        }

        void IScrollInfo.PageDown()
        {
            ((IScrollInfo)this).SetVerticalOffset(offset.Y + viewport.Height);
        }

        void IScrollInfo.PageLeft()
        {
            ((IScrollInfo)this).SetHorizontalOffset(offset.X - viewport.Width);
        }

        void IScrollInfo.PageRight()
        {
            ((IScrollInfo)this).SetHorizontalOffset(offset.X + viewport.Width);
        }

        void IScrollInfo.PageUp()
        {
            ((IScrollInfo)this).SetVerticalOffset(offset.Y - viewport.Height);
        }

        void IScrollInfo.SetHorizontalOffset(Double offset)
        {
            // NaN throws, and the call is ignored while horizontal scrolling is off. Otherwise the
            // offset is clamped to the range 0 to extent minus viewport, e.g. extent 300 and
            // viewport 100 allow 0 to 200.
            if(Double.IsNaN(offset))
                throw new ArgumentOutOfRangeException("offset");

            if(!allowHorizontalScroll)
                return;

            offset = Math.Min(Math.Max(offset, 0d), extent.Width - viewport.Width);

            // Only a changed offset triggers a new arrange, which repositions the children.
            if(this.offset.X != offset)
            {
                this.offset.X = offset;
                InvalidateArrange();
            }
        }

        void IScrollInfo.SetVerticalOffset(Double offset)
        {
            if(Double.IsNaN(offset))
                throw new ArgumentOutOfRangeException("offset");

            if(!allowVerticalScroll)
                return;

            offset = Math.Min(Math.Max(offset, 0d), extent.Height - viewport.Height);

            if(!DoubleExtension.IsCloseTo(this.offset.Y, offset))
            {
                this.offset.Y = offset;
                InvalidateArrange();
            }
        }

        #endregion

        #region Protected Overrides

        protected override Size MeasureOverride(Size availableSize)
        {
            Orientation orientation = Orientation;
            Double itemWidth = ItemWidth;
            Double itemHeight = ItemHeight;
            Boolean hasFixedWidth = !Double.IsNaN(itemWidth);
            Boolean hasFixedHeight = !Double.IsNaN(itemHeight);
            UIElementCollection children = InternalChildren;
            UVSize lineSize = new UVSize(orientation);
            UVSize panelSize = new UVSize(orientation);
            UVSize maxSize = new UVSize(orientation, availableSize.Width, availableSize.Height);
            // A fixed ItemWidth or ItemHeight is used as is; otherwise a scrollable axis gives
            // children unlimited room and a non-scrollable one limits them to the available size.
            Size childConstraint = new Size(hasFixedWidth ? itemWidth : allowHorizontalScroll ? Double.PositiveInfinity : availableSize.Width, hasFixedHeight ? itemHeight : allowVerticalScroll ? Double.PositiveInfinity : availableSize.Height);

            for(Int32 i = 0; i < children.Count; i++)
            {
                UIElement child = children[i];

                if(child != null)
                {
                    child.Measure(childConstraint);

                    UVSize childSize = new UVSize(orientation, hasFixedWidth ? itemWidth : child.DesiredSize.Width, hasFixedHeight ? itemHeight : child.DesiredSize.Height);

                    // Wrap when this child would overflow the line: the finished line widens the
                    // panel and adds its thickness, and the child starts the next line. E.g. width
                    // 100 and three 40×20 children give lines of 80 and 40, so 80×40.
                    if(DoubleExtension.IsGreaterThan(lineSize.U + childSize.U, maxSize.U))
                    {
                        panelSize.U = Math.Max(lineSize.U, panelSize.U);
                        panelSize.V += lineSize.V;
                        lineSize = childSize;
                    }
                    else
                    {
                        lineSize.U += childSize.U;
                        lineSize.V = Math.Max(childSize.V, lineSize.V);
                    }
                }
            }

            // Accounts for the last line, which the loop never closes.
            panelSize.U = Math.Max(lineSize.U, panelSize.U);
            panelSize.V += lineSize.V;
            // Desired size never exceeds the available size; the full content size on a scrollable
            // axis becomes the extent in arrange.
            panelSize.Width = Math.Min(panelSize.Width, availableSize.Width);
            panelSize.Height = Math.Min(panelSize.Height, availableSize.Height);

            return new Size(panelSize.Width, panelSize.Height);
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            Orientation orientation = Orientation;
            Double itemWidth = ItemWidth;
            Double itemHeight = ItemHeight;
            Double itemU = orientation == Orientation.Horizontal ? itemWidth : itemHeight;
            Boolean hasFixedWidth = !Double.IsNaN(itemWidth);
            Boolean hasFixedHeight = !Double.IsNaN(itemHeight);
            Boolean fixedItemU = orientation == Orientation.Horizontal ? hasFixedWidth : hasFixedHeight;
            UIElementCollection children = InternalChildren;
            UVSize[] childSizes = new UVSize[children.Count];
            // Starts infinite so that the first pass cannot pass the fit test.
            UVSize panelSize = new UVSize(orientation, Double.PositiveInfinity, Double.PositiveInfinity);
            UVSize scrollOffset = new UVSize(orientation, allowHorizontalScroll ? offset.X : 0d, allowVerticalScroll ? offset.Y : 0d);
            UVSize arrangeSize = new UVSize(orientation, finalSize.Width, finalSize.Height);
            // Children are placed in the first pass unless the U axis may scroll; in that case
            // measure-only passes first choose the line length.
            Boolean arrange = (orientation == Orientation.Vertical && !allowVerticalScroll) || (orientation == Orientation.Horizontal && !allowHorizontalScroll);
            Boolean offsetChanged = false;
            Double minOverflow = 0d;
            Int32 firstInLine = -1;

            do
            {
                if(!arrange)
                {
                    // Accepts the last layout when all children sit on one line, nothing wrapped,
                    // or the lines fit the V size; otherwise the length grows by the smallest
                    // overflow. E.g. viewport 100×30 with three 40×20 children: the first pass
                    // wraps at 120 (overflow 20) with height 40 > 30, so the length becomes 120,
                    // the next pass fits one line, and the pass after that arranges.
                    if(firstInLine == 0 || Double.IsPositiveInfinity(minOverflow) || DoubleExtension.IsLessThanOrCloseTo(panelSize.V, arrangeSize.V))
                        arrange = true;
                    else
                        arrangeSize.U += minOverflow;
                }

                firstInLine = 0;
                panelSize = new UVSize(orientation);
                minOverflow = Double.PositiveInfinity;
                UVSize lineSize = new UVSize(orientation);

                for(Int32 i = 0; i < children.Count; i++)
                {
                    UIElement child = children[i];

                    if(child != null)
                    {
                        childSizes[i] = new UVSize(orientation, hasFixedWidth ? itemWidth : child.DesiredSize.Width, hasFixedHeight ? itemHeight : child.DesiredSize.Height);

                        if(DoubleExtension.IsGreaterThan(lineSize.U + childSizes[i].U, arrangeSize.U))
                        {
                            // Lines are placed at the running V total minus the scroll offset and
                            // start at minus the U offset, so scrolled-out children get negative
                            // positions.
                            if(arrange)
                                ArrangeLine(panelSize.V - scrollOffset.V, lineSize.V, firstInLine, i, -scrollOffset.U, fixedItemU, itemU);

                            // Smallest growth of the line length that would have kept one more
                            // child on a line.
                            minOverflow = Math.Min(minOverflow, lineSize.U + childSizes[i].U - arrangeSize.U);
                            panelSize.U = Math.Max(lineSize.U, panelSize.U);
                            panelSize.V += lineSize.V;
                            lineSize = childSizes[i];
                            firstInLine = i;
                        }
                        else
                        {
                            lineSize.U += childSizes[i].U;
                            lineSize.V = Math.Max(childSizes[i].V, lineSize.V);
                        }
                    }
                }

                if(arrange && firstInLine < children.Count)
                    ArrangeLine(panelSize.V - scrollOffset.V, lineSize.V, firstInLine, children.Count, -scrollOffset.U, fixedItemU, itemU);

                panelSize.U = Math.Max(lineSize.U, panelSize.U);
                panelSize.V += lineSize.V;

                if(arrange)
                {
                    viewport = finalSize;
                    // On a scrollable axis the extent is the larger of content and viewport;
                    // otherwise it equals the viewport, leaving nothing to scroll.
                    extent.Height = allowVerticalScroll ? Math.Max(finalSize.Height, panelSize.Height) : finalSize.Height;
                    extent.Width = allowHorizontalScroll ? Math.Max(finalSize.Width, panelSize.Width) : finalSize.Width;
                    // Pulls the offset back when the content shrank, so the view cannot go past
                    // the end of the extent.
                    offset.X = Math.Min(offset.X, extent.Width - viewport.Width);
                    offset.Y = Math.Min(offset.Y, extent.Height - viewport.Height);

                    // If clamping moved the offset away from the one the children were just placed
                    // with, one more arranging pass runs with it; that pass clears the flag and
                    // ends the loop.
                    if(offsetChanged)
                    {
                        offsetChanged = false;
                    }
                    else if(!DoubleExtension.IsCloseTo(offset.X, scrollOffset.Width) || !DoubleExtension.IsCloseTo(offset.Y, scrollOffset.Height))
                    {
                        scrollOffset.Width = offset.X;
                        scrollOffset.Height = offset.Y;
                        offsetChanged = true;
                    }
                }
            }
            while(!arrange || offsetChanged);

            // Lets the ScrollViewer refresh its scroll bars from the new extent, viewport and
            // offset.
            if(scrollOwner != null)
                scrollOwner.InvalidateScrollInfo();

            return finalSize;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Places children start through end-1 side by side from u, each at cross position v with
        /// the full line thickness lineV. The U size is the fixed item size when set, else the
        /// desired size; vertical orientation swaps x and y.
        /// </summary>
        private void ArrangeLine(Double v, Double lineV, Int32 start, Int32 end, Double u, Boolean fixedItemU, Double itemU)
        {
            Orientation orientation = Orientation;
            UIElementCollection children = InternalChildren;

            for(Int32 i = start; i < end; i++)
            {
                UIElement element = children[i];

                if(element != null)
                {
                    if(orientation == Orientation.Horizontal)
                    {
                        Double itemWidth = fixedItemU ? itemU : element.DesiredSize.Width;
                        element.Arrange(new Rect(u, v, itemWidth, lineV));
                        u += itemWidth;
                    }
                    else
                    {
                        Double itemHeight = fixedItemU ? itemU : element.DesiredSize.Height;
                        element.Arrange(new Rect(v, u, lineV, itemHeight));
                        u += itemHeight;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the new leading edge of the view on one axis. A child that starts before the
        /// view and ends before its end is aligned by its start, or by its end if larger than the
        /// view; the mirror case is aligned by its end, or by its start if larger; otherwise the
        /// view stays. E.g. for a view of 100–200: 50–80 gives 50, 250–280 gives 180, 250–400 gives
        /// 250, 120–150 gives 100.
        /// </summary>
        private static Double ComputeScrollOffsetWithMinimalScroll(Double topView, Double bottomView, Double topChild, Double bottomChild)
        {
            Boolean offBottom = (topChild < topView && bottomChild < bottomView);
            Boolean offTop = (bottomChild > bottomView && topChild > topView);
            Boolean tooBig = ((bottomChild - topChild) > (bottomView - topView));

            if((offBottom && !tooBig) || (offTop && tooBig))
                return topChild;

            if(offBottom || offTop)
                return (bottomChild - (bottomView - topView));
            else
                return topView;
        }

        #endregion
    }
}
