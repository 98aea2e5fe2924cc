/*
 * Computes greatest common divisors by Euclid's remainder loop; results are made non-negative, and
 * Gcd(0, 0) returns 0.
 */
namespace Zalrelio
{
	public static class Calculate
	{
		public static int Gcd(int a, int b)
		{
			while (b != 0)
			{
				int temp = b;
				b = a % b;
				a = temp;
			}
			return (a < 0) ? -a : a;
		}

		public static long Gcd(long a, long b)
		{
			while (b != 0)
			{
				long temp = b;
				b = a % b;
				a = temp;
			}
			return (a < 0) ? -a : a;
		}
	}
}
