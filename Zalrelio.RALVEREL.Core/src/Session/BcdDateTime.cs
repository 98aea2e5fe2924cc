using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// A UTC date and time in six packed BCD bytes: year (2000 to 2099), month, day, hour, minute,
    /// second.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [DataContract]
    public struct BcdDateTime : IEquatable<BcdDateTime>
    {
        [DataMember(Name = "Year")]
        private readonly byte _year;
        [DataMember(Name = "Month")]
        private readonly byte _month;
        [DataMember(Name = "Day")]
        private readonly byte _day;
        [DataMember(Name = "Hour")]
        private readonly byte _hour;
        [DataMember(Name = "Minute")]
        private readonly byte _minute;
        [DataMember(Name = "Second")]
        private readonly byte _second;

        /// <summary>
        /// The value is converted to UTC; fractions of a second are dropped.
        /// </summary>
        public BcdDateTime(DateTimeOffset value)
        {
            var utc = value.UtcDateTime;
            if (utc.Year < 2000 || utc.Year > 2099) throw new ArgumentOutOfRangeException("value");
            _year = Bcd.FromInt32(utc.Year - 2000);
            _month = Bcd.FromInt32(utc.Month);
            _day = Bcd.FromInt32(utc.Day);
            _hour = Bcd.FromInt32(utc.Hour);
            _minute = Bcd.FromInt32(utc.Minute);
            _second = Bcd.FromInt32(utc.Second);
        }

        /// <summary>
        /// False for bytes that are not BCD or do not form a date and time, e.g. an unset (all zero)
        /// value.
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
            return Bcd.TryToDateTime(_year, _month, _day, _hour, _minute, _second, out value);
        }

        public bool Equals(BcdDateTime other)
        {
            return _year == other._year && _month == other._month && _day == other._day && _hour == other._hour && _minute == other._minute && _second == other._second;
        }

        public override bool Equals(object obj)
        {
            return obj is BcdDateTime && Equals((BcdDateTime)obj);
        }

        public override int GetHashCode()
        {
            return (_year << 24) ^ (_month << 20) ^ (_day << 15) ^ (_hour << 10) ^ (_minute << 5) ^ _second;
        }

        public override string ToString()
        {
            DateTimeOffset value;
            return TryGetValue(out value) ? value.ToString() : string.Empty;
        }

        public static explicit operator BcdDateTime(DateTimeOffset value)
        {
            return new BcdDateTime(value);
        }

        /// <summary>
        /// An invalid value gives DateTimeOffset.MinValue.
        /// </summary>
        public static explicit operator DateTimeOffset(BcdDateTime value)
        {
            DateTimeOffset result;
            value.TryGetValue(out result);
            return result;
        }
    }
}
