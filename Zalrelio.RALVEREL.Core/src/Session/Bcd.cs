using System;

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

        /// <summary>
        /// The UTC date and time of the clock bytes (years 2000 to 2099); false, with
        /// DateTimeOffset.MinValue, when a byte is not BCD or they do not form a date and time.
        /// </summary>
        internal static bool TryToDateTime(byte year, byte month, byte day, byte hour, byte minute, byte second, out DateTimeOffset value)
        {
            value = DateTimeOffset.MinValue;
            int y = ToInt32(year), mo = ToInt32(month), d = ToInt32(day), h = ToInt32(hour), mi = ToInt32(minute), s = ToInt32(second);
            if (y < 0 || mo < 1 || mo > 12 || d < 1 || d > DateTime.DaysInMonth(2000 + y, mo)) return false;
            if (h < 0 || h > 23 || mi < 0 || mi > 59 || s < 0 || s > 59) return false;
            value = new DateTimeOffset(2000 + y, mo, d, h, mi, s, TimeSpan.Zero);
            return true;
        }

        /// <summary>
        /// Hours, minutes and seconds as a TimeSpan; bytes that are not BCD count as zero.
        /// </summary>
        internal static TimeSpan ToTimeSpan(byte hours, byte minutes, byte seconds)
        {
            return new TimeSpan(Math.Max(0, ToInt32(hours)), Math.Max(0, ToInt32(minutes)), Math.Max(0, ToInt32(seconds)));
        }
    }
}
