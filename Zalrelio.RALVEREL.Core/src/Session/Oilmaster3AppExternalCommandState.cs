/*
 * State byte for external command handling, sequential from 0x00 to 0x09. Init is zero, so an
 * unset value reads as Init. Idle is the last code, 0x09, not zero.
 */
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    public enum Oilmaster3AppExternalCommandState : byte
    {
        [EnumMember]
        Init = 0x00,
        [EnumMember]
        WaitForIgnition = 0x01,
        [EnumMember]
        ValidateInclinationIgnition = 0x02,
        [EnumMember]
        WaitForExternalCommand = 0x03,
        [EnumMember]
        MeasuringCommandPulseLength = 0x04,
        [EnumMember]
        ValidateInclinationCommand = 0x05,
        [EnumMember]
        WaitForEngineRunning = 0x06,
        [EnumMember]
        DelayBeforeCycleStart = 0x07,
        [EnumMember]
        PerformingPumpCycle = 0x08,
        [EnumMember]
        Idle = 0x09
    }
}
