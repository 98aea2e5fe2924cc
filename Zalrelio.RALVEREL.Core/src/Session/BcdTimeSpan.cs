using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// A period of up to 99:59:59 in three packed BCD bytes: hours, minutes, seconds.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [DataContract]
    public struct BcdTimeSpan
    {
        [DataMember(Name = "Hours")]
        private readonly byte _hours;
        [DataMember(Name = "Minutes")]
        private readonly byte _minutes;
        [DataMember(Name = "Seconds")]
        private readonly byte _seconds;

        /// <summary>
        /// Bytes that are not BCD count as zero.
        /// </summary>
        public static explicit operator TimeSpan(BcdTimeSpan value)
        {
            return Bcd.ToTimeSpan(value._hours, value._minutes, value._seconds);
        }
    }
}
