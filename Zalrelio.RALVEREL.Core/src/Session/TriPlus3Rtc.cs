using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// The registers of the real time clock: seconds, minutes, hours (24 h), weekday, day, month and year
    /// (packed BCD, years from 2000, UTC), then control, status and trickle charge (1 byte each).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [DataContract]
    public struct TriPlus3Rtc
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
        [DataMember(Name = "Control")]
        private readonly TriPlus3RtcControl _control;
        [DataMember(Name = "Status")]
        private readonly TriPlus3RtcStatus _status;
        [DataMember(Name = "TrickleCharge")]
        private readonly TriPlus3RtcTrickleCharge _trickleCharge;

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
