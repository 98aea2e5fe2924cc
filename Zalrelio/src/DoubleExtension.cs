/*
 * Compares doubles with a tolerance counted in units in the last place, and rounds them to
 * multiples of a step. IsCloseTo reads each value's bits as a long through an explicit-layout
 * union and compares the integer distance. The ordered comparisons and IsMultipleOf are built on
 * IsCloseTo, and RoundTo rounds through decimal arithmetic.
 */
using System;
using System.Runtime.InteropServices;

namespace Zalrelio
{
	public static class DoubleExtension
	{
		public static bool IsCloseTo(this double x, double y)
		{
			return IsCloseTo(x, y, 1);
		}

		/// <summary>
		/// For doubles of the same sign, adjacent representable values have adjacent bit patterns.
		/// So 1.0 and the next larger double differ by exactly 1 and pass with the default maxULPs
		/// of 1.
		/// </summary>
		public static bool IsCloseTo(this double x, double y, long maxULPs)
		{
			DoubleInt64Union tx = new DoubleInt64Union { DoubleValue = x };
			DoubleInt64Union ty = new DoubleInt64Union { DoubleValue = y };

			// For inputs of different signs, return true only if both inputs are close to zero.
			if ((tx.Int64Value >> 63) != (ty.Int64Value >> 63))
				return x == y;

			// Find the difference in ULPs between the integer representations of both double values.
			return Math.Abs(tx.Int64Value - ty.Int64Value) <= maxULPs;
		}

		public static bool IsLessThan(this double x, double y)
		{
			return IsLessThan(x, y, 1);
		}

		/// <summary>
		/// True only when x is below y by more than maxULPs, so nearly equal values never count as
		/// less.
		/// </summary>
		public static bool IsLessThan(this double x, double y, long maxULPs)
		{
			return x < y && !IsCloseTo(x, y, maxULPs);
		}

		public static bool IsGreaterThan(this double x, double y)
		{
			return IsGreaterThan(x, y, 1);
		}

		public static bool IsGreaterThan(this double x, double y, long maxULPs)
		{
			return x > y && !IsCloseTo(x, y, maxULPs);
		}

		public static bool IsLessThanOrCloseTo(this double x, double y)
		{
			return IsLessThanOrCloseTo(x, y, 1);
		}

		public static bool IsLessThanOrCloseTo(this double x, double y, long maxULPs)
		{
			return x < y || IsCloseTo(x, y, maxULPs);
		}

		public static bool IsGreaterThanOrCloseTo(this double x, double y)
		{
			return IsGreaterThanOrCloseTo(x, y, 1);
		}

		public static bool IsGreaterThanOrCloseTo(this double x, double y, long maxULPs)
		{
			return x > y || IsCloseTo(x, y, maxULPs);
		}

		public static bool IsMultipleOf(this double x, double y)
		{
			return IsMultipleOf(x, y, 1);
		}

		public static bool IsMultipleOf(this double x, double y, long maxULPs)
		{
			// Account for precision errors when the divisor is very small.
			return RoundTo(x, y).IsCloseTo(x, maxULPs);
		}

		/// <summary>
		/// Rounds x to the nearest multiple of y, with midpoints going away from zero: for 7.25
		/// with step 0.5, 14.5 rounds to 15, giving 7.5. NaN or infinite inputs return x unchanged.
		/// The decimal conversion throws OverflowException beyond decimal's range.
		/// </summary>
		public static double RoundTo(this double x, double y)
		{
			if (Double.IsNaN(x) || Double.IsNaN(y))
				return x;

			if (Double.IsInfinity(x) || Double.IsInfinity(y))
				return x;

			return (double)((decimal)x).RoundTo((decimal)y);
		}

		private static decimal RoundTo(this decimal x, decimal y)
		{
			if (y == 0.0M)
				throw new ArgumentOutOfRangeException("y");

			return Math.Round(x / y, 0, MidpointRounding.AwayFromZero) * y;
		}

		/// <summary>
		/// Both fields share offset 0, so writing DoubleValue and reading Int64Value gives the raw
		/// 64 bits.
		/// </summary>
		[StructLayout(LayoutKind.Explicit)]
		private struct DoubleInt64Union
		{
			[FieldOffset(0)]
			internal Double DoubleValue;

			[FieldOffset(0)]
			internal Int64 Int64Value;
		}
	}
}
