using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    // Note: This enum is mapped to the underlying protocol, do not change
    [DataContract]
    public enum Twin3OperatingMode : byte
    {
        /// <summary>
        /// AutomaticFast is 5 here but 9 in the set operating mode command, so the two enums are
        /// not interchangeable.
        /// </summary>
        [EnumMember] Automatic = 0x01,
        [EnumMember] Manual = 0x02,
        [EnumMember] SingleCycle = 0x03,
        [EnumMember] MultipleCycles = 0x04,
        [EnumMember] AutomaticFast = 0x05
    }
}
