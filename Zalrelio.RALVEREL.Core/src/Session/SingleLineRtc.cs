using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// The registers of the real time clock: seconds (bit 7 starts the oscillator), minutes, hours (24 h),
    /// weekday with the configuration bits, day, month (bit 5 marks a leap year) and year (packed BCD,
    /// years from 2000, UTC).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [DataContract]
    public struct SingleLineRtc
    {
        [DataMember(Name = "Second")]
        private readonly byte _second;
        [DataMember(Name = "Minute")]
        private readonly byte _minute;
        [DataMember(Name = "Hour")]
        private readonly byte _hour;
        [DataMember(Name = "Weekday")]
        private readonly byte _weekday;
        [DataMember(Name = "Day")]
        private readonly byte _day;
        [DataMember(Name = "Month")]
        private readonly byte _month;
        [DataMember(Name = "Year")]
        private readonly byte _year;

        /// <summary>
        /// The configuration bits kept in the weekday register.
        /// </summary>
        public SingleLineRtcConfig Config { get { return (SingleLineRtcConfig)(_weekday & (byte)(SingleLineRtcConfig.VBatEn | SingleLineRtcConfig.VBat | SingleLineRtcConfig.OscOn)); } }

        /// <summary>
        /// False when the clock bytes are not BCD or do not form a date and time.
        /// </summary>
        public bool IsValid
        {
            get
            {
                DateTimeOffset value;
                return TryGetDateTime(out value);
            }
        }

        /// <summary>
        /// The clock time (UTC); DateTimeOffset.MinValue when it is not valid.
        /// </summary>
        public DateTimeOffset DateTime
        {
            get
            {
                DateTimeOffset value;
                TryGetDateTime(out value);
                return value;
            }
        }

        private bool TryGetDateTime(out DateTimeOffset value)
        {
            return Bcd.TryToDateTime(_year, (byte)(_month & 0x1F), _day, (byte)(_hour & 0x3F), _minute, (byte)(_second & 0x7F), out value);
        }
    }
}
