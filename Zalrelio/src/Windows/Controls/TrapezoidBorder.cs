/*
 * A Border whose left and right sides lean inward toward the top by angles in degrees, giving a
 * trapezoid wider at the bottom, with only the top corners rounded by CornerRadius.
 * MeasureOverride and ArrangeOverride add the horizontal run of each slanted side, tan(slant)
 * times the height, to the space the child needs or gets. ArrangeOverride also builds two frozen
 * StreamGeometry objects, cached in fields, that OnRender fills: a background shape inside the
 * borders and a border ring made of an outer and an inner figure. ControlPoints turns corner
 * radii, border thickness and slants into the offsets GenerateGeometry needs to place the straight
 * edges and arcs.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Zalrelio.Windows.Controls
{
	public class TrapezoidBorder : Border
	{
		private StreamGeometry backgroundGeometryCache;

		private StreamGeometry borderGeometryCache;

		/// <summary>
		/// Slant of the left side in degrees from vertical, default 30; changing it triggers both a
		/// new measure and a new render.
		/// </summary>
		public static readonly DependencyProperty LeftSlantProperty =
			DependencyProperty.Register("LeftSlant", typeof(double), typeof(TrapezoidBorder),
				new FrameworkPropertyMetadata(30d,
					FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsRender),
				IsSlantValid);

		public double LeftSlant {
			get { return (double) GetValue(LeftSlantProperty); }
			set { SetValue(LeftSlantProperty, value); }
		}

		/// <summary>
		/// Right side slant in degrees, default 0, meaning a vertical right side.
		/// </summary>
		public static readonly DependencyProperty RightSlantProperty =
			DependencyProperty.Register("RightSlant", typeof(double), typeof(TrapezoidBorder),
				new FrameworkPropertyMetadata(0d,
					FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsRender),
				IsSlantValid);

		public double RightSlant {
			get { return (double) GetValue(RightSlantProperty); }
			set { SetValue(RightSlantProperty, value); }
		}

		/// <summary>
		/// Each slanted side needs extra width equal to tan(slant) times the height it spans; e.g.
		/// a 30 degree slant with 10 units of vertical padding adds about 0.577 * 10 = 5.77.
		/// </summary>
		protected override Size MeasureOverride(Size constraint)
		{
			Size bordersSize = CollapseThickness(BorderThickness);
			Size paddingSize = CollapseThickness(Padding);
			double leftSlant = LeftSlant;
			double rightSlant = RightSlant;
			Size desiredSize = new Size(bordersSize.Width + paddingSize.Width,
				bordersSize.Height + paddingSize.Height);

			if (!paddingSize.Height.IsCloseTo(0d)) {
				if (!leftSlant.IsCloseTo(0d)) {
					desiredSize.Width += Math.Tan(leftSlant*Math.PI/180d)*paddingSize.Height;
				}
				if (!rightSlant.IsCloseTo(0d)) {
					desiredSize.Width += Math.Tan(rightSlant*Math.PI/180d)*paddingSize.Height;
				}
			}

			UIElement child = Child;
			if (child != null) {
				// The child is offered what is left after borders, padding and padding-height
				// slant, clamped so neither dimension goes negative.
				Size desiredConstraint = new Size(
					Math.Max(0, constraint.Width - desiredSize.Width),
					Math.Max(0, constraint.Height - desiredSize.Height));

				child.Measure(desiredConstraint);

				Size childDesiredSize = child.DesiredSize;

				// With a child present the size is rebuilt from the child's desired size, and the
				// slant run then spans padding plus child height; border height is not included in
				// that run.
				desiredSize.Width = childDesiredSize.Width + paddingSize.Width + bordersSize.Width;
				desiredSize.Height = childDesiredSize.Height + paddingSize.Height + bordersSize.Height;

				if (!paddingSize.Height.IsCloseTo(0d)
					|| !childDesiredSize.Height.IsCloseTo(0d)) {

					if (!leftSlant.IsCloseTo(0d)) {
						desiredSize.Width += Math.Tan(leftSlant*Math.PI/180d)*
							(paddingSize.Height + childDesiredSize.Height);
					}
					if (!rightSlant.IsCloseTo(0d)) {
						desiredSize.Width += Math.Tan(rightSlant*Math.PI/180d)*
							(paddingSize.Height + childDesiredSize.Height);
					}
				}
			}

			return desiredSize;
		}

		protected override Size ArrangeOverride(Size finalSize)
		{
			Thickness borders = BorderThickness;

			Rect finalRect = new Rect(finalSize);
			Rect innerRect = DeflateRect(finalRect, borders);

			UIElement child = Child;

			double leftSlant = LeftSlant;
			double rightSlant = RightSlant;

			if (child != null) {
				Thickness padding = Padding;
				// Widening the padding by each side's full run over the inner height keeps the
				// whole child rectangle inside the narrower top edge; e.g. inner height 40 at 30
				// degrees adds about 23.09 on the left.
				if (!leftSlant.IsCloseTo(0d)) {
					padding.Left += Math.Tan(leftSlant*Math.PI/180d)*innerRect.Height;
				}
				if (!rightSlant.IsCloseTo(0d)) {
					padding.Right += Math.Tan(rightSlant*Math.PI/180d)*innerRect.Height;
				}

				Rect childRect = DeflateRect(innerRect, padding);
				child.Arrange(childRect);
			}

			// backgroudn geometry is suited for rendering background and for clipping Child element
			var background = CornerRadius;
			ControlPoints backgroundCpts = new ControlPoints(background, borders, leftSlant, rightSlant, false);
			StreamGeometry backgroundGeometry = null;
			// An empty inner area leaves no background geometry, so OnRender then draws no
			// background.
			if (innerRect.Width != 0d && innerRect.Height != 0d) {
				backgroundGeometry = new StreamGeometry();
				using (StreamGeometryContext ctx = backgroundGeometry.Open()) {
					GenerateGeometry(ctx, innerRect, backgroundCpts, leftSlant, rightSlant);
				}
				backgroundGeometry.Freeze();
				this.backgroundGeometryCache = backgroundGeometry;
			} else {
				this.backgroundGeometryCache = null;
			}

			if (!finalRect.Width.IsCloseTo(0d) && !finalRect.Height.IsCloseTo(0d)) {
				// border geometry is suited for rendering border
				ControlPoints borderCpts = new ControlPoints(background, borders, leftSlant, rightSlant, true);
				StreamGeometry borderGeometry = new StreamGeometry();
				using (StreamGeometryContext ctx2 = borderGeometry.Open()) {
					// The inner figure is added to the same geometry; StreamGeometry fills with
					// the even-odd rule by default, so the overlap becomes a hole and only the
					// border ring is filled.
					GenerateGeometry(ctx2, finalRect, borderCpts, leftSlant, rightSlant);
// ReSharper disable once PossibleNullReferenceException
					if (backgroundGeometry != null)
						GenerateGeometry(ctx2, innerRect, backgroundCpts, leftSlant, rightSlant);
				}
				borderGeometry.Freeze();
				this.borderGeometryCache = borderGeometry;
			} else {
				this.borderGeometryCache = null;
			}

			return finalSize;
		}

		/// <summary>
		/// Fills the border ring first and then the background on top, both with a null pen, so
		/// shapes are filled but not outlined.
		/// </summary>
		protected override void OnRender(DrawingContext dc)
		{
			StreamGeometry borderGeometry = this.borderGeometryCache;
			Brush borderBrush;
// ReSharper disable once PossibleNullReferenceException
			if (borderGeometry != null && (borderBrush = BorderBrush) != null)
				dc.DrawGeometry(borderBrush, null, borderGeometry);

			StreamGeometry backgroundGeometry = this.backgroundGeometryCache;
			Brush background;
// ReSharper disable once PossibleNullReferenceException
			if (backgroundGeometry != null && (background = Background) != null)
				dc.DrawGeometry(background, null, backgroundGeometry);
		}

		/// <summary>
		/// Accepts only angles in [0, 90), since the tangent used in layout grows without bound
		/// toward 90 degrees; NaN fails both comparisons and is rejected.
		/// </summary>
		private static bool IsSlantValid(object value)
		{
			double val = (double) value;

			return val >= 0d && val < 90d;
		}

		/// <summary>
		/// Width and height are clamped at zero, so a thickness larger than the rectangle yields an
		/// empty rectangle rather than a negative one.
		/// </summary>
		private static Rect DeflateRect(Rect rect, Thickness thickness)
		{
			return new Rect(
				rect.Left + thickness.Left,
				rect.Top + thickness.Top,
				Math.Max(0.0, rect.Width - thickness.Left - thickness.Right),
				Math.Max(0.0, rect.Height - thickness.Top - thickness.Bottom));
		}

		/// <summary>
		/// Sums opposite sides, e.g. Thickness(1, 2, 3, 4) gives Size(4, 6).
		/// </summary>
		private static Size CollapseThickness(Thickness thickness)
		{
			return new Size(thickness.Left + thickness.Right, thickness.Top + thickness.Bottom);
		}

		private static void GenerateGeometry(StreamGeometryContext ctx, Rect rect, ControlPoints cpts,
			double leftSlant, double rightSlant)
		{
			// calculate absolute points
			Point lb = new Point(cpts.LeftBottom, rect.Height);
			// Points are first computed relative to the rectangle's origin: lb and rb on the
			// bottom edge, lt and rt where each slanted side ends at the arc's start height, and
			// tl and tr where the arcs meet the top edge. With a zero radius both top offsets are
			// 0, so tl equals lt and the side runs straight into the top edge.
			Point lt = leftSlant.IsCloseTo(0d)
				? new Point(lb.X, cpts.TopLeft)
				: new Point(Math.Tan(leftSlant*Math.PI/180d)*(rect.Height - cpts.TopLeft) + lb.X,
					cpts.TopLeft);
			Point tl = new Point(cpts.LeftTop + lt.X, 0d);

			Point rb = new Point(rect.Width - cpts.RightBottom, rect.Height);
			Point rt = rightSlant.IsCloseTo(0d)
				? new Point(rb.X, cpts.TopRight)
				: new Point(rb.X - Math.Tan(rightSlant*Math.PI/180d)*(rect.Height - cpts.TopRight),
					cpts.TopRight);
			Point tr = new Point(rt.X - cpts.RightTop, 0d);

			// normalize according to source rect
			Vector normal = new Vector(rect.TopLeft.X, rect.TopLeft.Y);
			lb = lb + normal;
			lt = lt + normal;
			tl = tl + normal;
			tr = tr + normal;
			rt = rt + normal;
			rb = rb + normal;

			// geometry
			ctx.BeginFigure(lb, isFilled: true, isClosed: true);
			// Bottom-left, up the left side, optional arc, across the top, optional arc, down the
			// right side; closing the figure adds the bottom edge.
			ctx.LineTo(lt, isStroked: true, isSmoothJoin: false);
			if (!cpts.TopLeftRX.IsCloseTo(0d)
				|| !cpts.TopLeftRY.IsCloseTo(0d))
				ctx.ArcTo(tl, new Size(cpts.TopLeftRX, cpts.TopLeftRY), 0d, false, SweepDirection.Clockwise, isStroked: true,
					isSmoothJoin: false);
			ctx.LineTo(point: tr, isStroked: true, isSmoothJoin: false);
			if (!cpts.TopRightRX.IsCloseTo(0d)
				|| !cpts.TopRightRY.IsCloseTo(0d))
				ctx.ArcTo(rt, new Size(cpts.TopRightRX, cpts.TopRightRY), 0d, false, SweepDirection.Clockwise, isStroked: true,
					isSmoothJoin: false);
			ctx.LineTo(point: rb, isStroked: true, isSmoothJoin: false);
		}

		/// <summary>
		/// Offsets for one figure: LeftBottom and RightBottom move the bottom corners inward,
		/// TopLeft and TopRight are the heights where the arcs start on the sides, LeftTop and
		/// RightTop are the horizontal lengths of the arcs, and the RX and RY pairs are the arc
		/// radii.
		/// </summary>
		private struct ControlPoints
		{
			internal double LeftBottom;

			internal double LeftTop;

			internal double TopLeft;

			internal double TopRight;

			internal double RightTop;

			internal double RightBottom;

			internal double TopLeftRX;

			internal double TopLeftRY;

			internal double TopRightRX;

			internal double TopRightRY;

			internal ControlPoints(CornerRadius radii, Thickness borders, double leftSlant, double rightSlant, bool outer)
			{
				// The inner figure uses radii shrunk by half the border width on each axis,
				// clamped at zero, and the outer figure uses radii grown by the same amount.
				if (!outer) {
					TopLeftRX = Math.Max(0, radii.TopLeft - .5*borders.Left);
					TopLeftRY = Math.Max(0, radii.TopLeft - .5*borders.Top);

					TopRightRX = Math.Max(0, radii.TopRight - .5*borders.Right);
					TopRightRY = Math.Max(0, radii.TopRight - .5*borders.Top);

					// Extra inset of the inner bottom corner so the inner slanted edge keeps clear
					// of the slanted border; since tan(90 - s) equals 1 / tan(s), the last term is
					// Bottom * tan(s). E.g. s = 30 with left and bottom borders of 2 gives 2 /
					// 0.866 - 2 + 2 * 0.577, about 0.31 + 1.15 = 1.46.
					LeftBottom = leftSlant.IsCloseTo(0d)
						? 0d
						: borders.Left/Math.Cos(leftSlant*Math.PI/180d) - borders.Left +
							borders.Bottom/Math.Tan((90d - leftSlant) * Math.PI/180d);
					RightBottom = rightSlant.IsCloseTo(0d)
						? 0d
						: borders.Right/Math.Cos(rightSlant*Math.PI/180d) - borders.Right +
							borders.Bottom/Math.Tan((90d - rightSlant) * Math.PI/180d);
				} else {
					TopLeftRX = Math.Max(0, radii.TopLeft + .5*borders.Left);
					TopLeftRY = Math.Max(0, radii.TopLeft + .5*borders.Top);

					TopRightRX = Math.Max(0, radii.TopRight + .5*borders.Right);
					TopRightRY = Math.Max(0, radii.TopRight + .5*borders.Top);

					LeftBottom = 0d;
					RightBottom = 0d;
				}

				// Beta is the angle on the elliptical arc where it meets the slanted side. For a
				// circle of radius 10 and a 30 degree slant, atan2(tan 60, 1) is 60, so beta is
				// 30, TopLeft becomes 10 - 10 * sin 30 = 5 and LeftTop becomes 10 * cos 30, about
				// 8.66.
				double beta = (leftSlant.IsCloseTo(0d) || TopLeftRX.IsCloseTo(0d) || TopLeftRY.IsCloseTo(0d))
					// optimization to avoid atan fraction with 0 denominator
					? 0d
					: 90d - Math.Atan2(Math.Tan((90d - leftSlant)*Math.PI/180d),
						TopLeftRY*TopLeftRY/TopLeftRX/TopLeftRX)*180d/Math.PI;

				// When beta is 0, because the side is vertical or a radius is zero, the arc is a
				// plain quarter ellipse starting RY down and ending RX across.
				TopLeft = beta.IsCloseTo(0d)
					? TopLeftRY
					: TopLeftRY - TopLeftRY*Math.Sin(beta*Math.PI/180d);
				LeftTop = beta.IsCloseTo(0d)
					? TopLeftRX
					: TopLeftRX*Math.Cos(beta*Math.PI/180d);

				// Same calculation for the top-right arc against the right slant.
				beta = (rightSlant.IsCloseTo(0d) || TopRightRX.IsCloseTo(0d) || TopRightRY.IsCloseTo(0d))
					? 0d
					: 90d - Math.Atan2(Math.Tan((90d - rightSlant)*Math.PI/180d),
						TopRightRY*TopRightRY/TopRightRX/TopRightRX)*180d/Math.PI;

				TopRight = beta.IsCloseTo(0d)
					? TopRightRY
					: TopRightRY - TopRightRY*Math.Sin(beta*Math.PI/180d);
				RightTop = beta.IsCloseTo(0d)
					? TopRightRX
					: TopRightRX*Math.Cos(beta*Math.PI/180d);
			}
		}
	}
}
