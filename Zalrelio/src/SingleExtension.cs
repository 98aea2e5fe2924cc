/*
 * Single-precision versions of the ULP-based comparisons and step rounding. A float's bits are
 * read as an int through an explicit-layout union, and rounding goes through decimal.
 */
using System;
using System.Runtime.InteropServices;

namespace Zalrelio
{
	public static class SingleExtension
	{
		public static bool IsCloseTo(this float x, float y)
		{
			return IsCloseTo(x, y, 1);
		}

		/// <summary>
		/// Bit patterns of same-sign floats are ordered like their values, so the int difference
		/// counts the representable floats between them; 1.0f and its next neighbour differ by 1.
		/// </summary>
		public static bool IsCloseTo(this float x, float y, int maxULPs)
		{
			SingleIntUnion tx = new SingleIntUnion { SingleValue = x };
			SingleIntUnion ty = new SingleIntUnion { SingleValue = y };

			// For inputs of different signs, return true only if both inputs are close to zero.
			if ((tx.IntValue >> 31) != (ty.IntValue >> 31))
				return x == y;

			// Find the difference in ULPs between the integer representations of both float values.
			return Math.Abs(tx.IntValue - ty.IntValue) <= maxULPs;
		}

		public static bool IsLessThan(this float x, float y)
		{
			return IsLessThan(x, y, 1);
		}

		public static bool IsLessThan(this float x, float y, int maxULPs)
		{
			return x < y && !IsCloseTo(x, y, maxULPs);
		}

		public static bool IsGreaterThan(this float x, float y)
		{
			return IsGreaterThan(x, y, 1);
		}

		public static bool IsGreaterThan(this float x, float y, int maxULPs)
		{
			return x > y && !IsCloseTo(x, y, maxULPs);
		}

		public static bool IsLessThanOrCloseTo(this float x, float y)
		{
			return IsLessThanOrCloseTo(x, y, 1);
		}

		public static bool IsLessThanOrCloseTo(this float x, float y, int maxULPs)
		{
			return x < y || IsCloseTo(x, y, maxULPs);
		}

		public static bool IsGreaterThanOrCloseTo(this float x, float y)
		{
			return IsGreaterThanOrCloseTo(x, y, 1);
		}

		public static bool IsGreaterThanOrCloseTo(this float x, float y, int maxULPs)
		{
			return x > y || IsCloseTo(x, y, maxULPs);
		}

		public static bool IsMultipleOf(this float x, float y)
		{
			return IsMultipleOf(x, y, 1);
		}

		/// <summary>
		/// x counts as a multiple when rounding it to y moves it by at most maxULPs; 1.5f with y
		/// 0.5f rounds to itself, so the result is true.
		/// </summary>
		public static bool IsMultipleOf(this float x, float y, int maxULPs)
		{
			// Account for precision errors when the divisor is very small.
			return RoundTo(x, y).IsCloseTo(x, maxULPs);
		}

		/// <summary>
		/// NaN and infinities pass through unchanged. A zero step makes the decimal helper throw
		/// ArgumentOutOfRangeException.
		/// </summary>
		public static float RoundTo(this float x, float y)
		{
			if (Single.IsNaN(x) || Single.IsNaN(y))
				return x;

			if (Single.IsInfinity(x) || Single.IsInfinity(y))
				return x;

			return (float)((decimal)x).RoundTo((decimal)y);
		}

		private static decimal RoundTo(this decimal x, decimal y)
		{
			if (y == 0.0M)
				throw new ArgumentOutOfRangeException("y");

			return Math.Round(x / y, 0, MidpointRounding.AwayFromZero) * y;
		}

		/// <summary>
		/// Both fields share offset 0, so writing SingleValue and reading IntValue gives the
		/// float's raw 32 bits.
		/// </summary>
		[StructLayout(LayoutKind.Explicit)]
		private struct SingleIntUnion
		{
			[FieldOffset(0)]
			internal Single SingleValue;

			[FieldOffset(0)]
			internal int IntValue;
		}
	}
}
