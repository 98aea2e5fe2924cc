/*
 * Byte-backed contract enum; zero has no named member.
 */
using System.Runtime.Serialization;

[DataContract]
public enum GpaV02_14DeviceApplicationTypeType : byte
{
    [EnumMember]
    Truck = 1,
    [EnumMember]
    Trailer = 2
}
