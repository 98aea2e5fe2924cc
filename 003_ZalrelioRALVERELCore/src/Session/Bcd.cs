namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// Packed BCD bytes of the device clocks: two decimal digits per byte, tens in the high nibble.
    /// </summary>
    internal static class Bcd
    {
        /// <summary>
        /// 0x59 gives 59; -1 when a nibble is not a decimal digit.
        /// </summary>
        internal static int ToInt32(byte value)
        {
            int tens = value >> 4, units = value & 0x0F;
            if (tens > 9 || units > 9) return -1;
            return tens * 10 + units;
        }

        /// <summary>
        /// 59 gives 0x59; only the last two decimal digits are kept.
        /// </summary>
        internal static byte FromInt32(int value)
        {
            value %= 100;
            return (byte)(((value / 10) << 4) | (value % 10));
        }
    }
}
