/*
 * Byte choice among Ignition (zero), FillCommand and IgnitionOrFillCommand. These are plain
 * values, not a flag combination.
 */
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    public enum Oilmaster3AppExternalCommandInclinationValidation : byte
    {
        [EnumMember]
        Ignition = 0x00,
        [EnumMember]
        FillCommand = 0x01,
        [EnumMember]
        IgnitionOrFillCommand = 0x02
    }
}
