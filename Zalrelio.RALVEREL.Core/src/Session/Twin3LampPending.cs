/*
 * Flags for pending lamp reasons in bits 0 to 2; several can be pending at once.
 */
using System;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    [Flags]
    public enum Twin3LampPending : byte
    {
        [EnumMember] DutyMode = 0x01,
        [EnumMember] LowLevel = 0x02,
        [EnumMember] PressureFailure = 0x04
    }
}
