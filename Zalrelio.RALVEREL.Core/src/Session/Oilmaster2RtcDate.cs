using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// The date of the real time clock: day, month and year (packed BCD, years from 2000, UTC).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [DataContract]
    public struct Oilmaster2RtcDate
    {
        [DataMember(Name = "Day")]
        private readonly byte _day;
        [DataMember(Name = "Month")]
        private readonly byte _month;
        [DataMember(Name = "Year")]
        private readonly byte _year;

        /// <summary>
        /// The UTC date of the value; its time of day is dropped.
        /// </summary>
        public Oilmaster2RtcDate(DateTimeOffset value)
        {
            var utc = value.UtcDateTime;
            if (utc.Year < 2000 || utc.Year > 2099) throw new ArgumentOutOfRangeException("value");
            _day = Bcd.FromInt32(utc.Day);
            _month = Bcd.FromInt32(utc.Month);
            _year = Bcd.FromInt32(utc.Year - 2000);
        }

        /// <summary>
        /// False when the bytes are not BCD or do not form a date.
        /// </summary>
        public bool IsValid
        {
            get
            {
                DateTimeOffset value;
                return TryGetValue(out value);
            }
        }

        private bool TryGetValue(out DateTimeOffset value)
        {
            return Bcd.TryToDateTime(_year, _month, _day, 0, 0, 0, out value);
        }

        /// <summary>
        /// Midnight (UTC) of the date; DateTimeOffset.MinValue when the date is not valid.
        /// </summary>
        public static implicit operator DateTimeOffset(Oilmaster2RtcDate value)
        {
            DateTimeOffset result;
            value.TryGetValue(out result);
            return result;
        }
    }
}
