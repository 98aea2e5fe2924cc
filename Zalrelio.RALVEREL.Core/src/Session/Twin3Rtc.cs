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
    public struct Twin3Rtc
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
        private readonly Twin3RtcControl _control;
        [DataMember(Name = "Status")]
        private readonly Twin3RtcStatus _status;
        [DataMember(Name = "TrickleCharge")]
        private readonly Twin3RtcTrickleCharge _trickleCharge;
    }
}
