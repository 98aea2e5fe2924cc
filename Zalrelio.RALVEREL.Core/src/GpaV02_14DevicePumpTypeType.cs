/*
 * Byte-backed serializable pump type; Paddle at zero is the default.
 */
using System.Runtime.Serialization;

[DataContract]
public enum GpaV02_14DevicePumpTypeType : byte
{
    [EnumMember]
    Paddle = 0,
    [EnumMember]
    Follower = 1,
    [EnumMember]
    Cartridge = 2
}
