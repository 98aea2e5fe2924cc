using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// The time of day of the real time clock: hours (24 h), minutes and seconds (packed BCD, UTC).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [DataContract]
    public struct Oilmaster2RtcTime
    {
        [DataMember(Name = "Hour")]
        private readonly byte _hour;
        [DataMember(Name = "Minute")]
        private readonly byte _minute;
        [DataMember(Name = "Second")]
        private readonly byte _second;

        /// <summary>
        /// A time of day from zero to one day; fractions of a second are dropped.
        /// </summary>
        public Oilmaster2RtcTime(TimeSpan value)
        {
            if (value < TimeSpan.Zero || value >= TimeSpan.FromDays(1)) throw new ArgumentOutOfRangeException("value");
            _hour = Bcd.FromInt32(value.Hours);
            _minute = Bcd.FromInt32(value.Minutes);
            _second = Bcd.FromInt32(value.Seconds);
        }

        /// <summary>
        /// Bytes that are not BCD count as zero.
        /// </summary>
        public static implicit operator TimeSpan(Oilmaster2RtcTime value)
        {
            return Bcd.ToTimeSpan(value._hour, value._minute, value._second);
        }
    }
}
