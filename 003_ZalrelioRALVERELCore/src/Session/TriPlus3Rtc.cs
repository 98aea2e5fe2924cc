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

        public TriPlus3RtcControl Control { get { return _control; } }
        public TriPlus3RtcStatus Status { get { return _status; } }
        public TriPlus3RtcTrickleCharge TrickleCharge { get { return _trickleCharge; } }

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
            value = DateTimeOffset.MinValue;
            int year = Bcd.ToInt32(_year), month = Bcd.ToInt32((byte)(_month & 0x1F)), day = Bcd.ToInt32(_day);
            int hour = Bcd.ToInt32((byte)(_hour & 0x3F)), minute = Bcd.ToInt32(_minute), second = Bcd.ToInt32((byte)(_second & 0x7F));
            if (year < 0 || month < 1 || month > 12 || day < 1 || day > System.DateTime.DaysInMonth(2000 + year, month)) return false;
            if (hour < 0 || hour > 23 || minute < 0 || minute > 59 || second < 0 || second > 59) return false;
            value = new DateTimeOffset(2000 + year, month, day, hour, minute, second, TimeSpan.Zero);
            return true;
        }
    }
}
