/*
 * Test-cycle command byte: Stop is 0, and the three start values select outlets 1 to 3.
 */
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    public enum TriPlus3TestCycle : byte
    {
        [EnumMember] Stop = 0x00,
        [EnumMember] StartOutlet1 = 0x01,
        [EnumMember] StartOutlet2 = 0x02,
        [EnumMember] StartOutlet3 = 0x03
    }
}
