/*
 * Self-test input/output selector: InOut1 to InOut6 are 0x00 to 0x05 (InOut n = n - 1), and
 * NotApplicable is 0xFF.
 */
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    public enum GreenCanSelfTestInputOutput : byte
    {
        [EnumMember]
        InOut1 = 0x00,
        [EnumMember]
        InOut2 = 0x01,
        [EnumMember]
        InOut3 = 0x02,
        [EnumMember]
        InOut4 = 0x03,
        [EnumMember]
        InOut5 = 0x04,
        [EnumMember]
        InOut6 = 0x05,
        [EnumMember]
        NotApplicable = 0xFF
    }
}
