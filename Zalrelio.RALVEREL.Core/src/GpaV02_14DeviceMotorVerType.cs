/*
 * Byte-backed serializable motor version; Motor12V is the zero default.
 */
using System.Runtime.Serialization;

[DataContract]
public enum GpaV02_14DeviceMotorVerType : byte
{
    [EnumMember]
    Motor12V = 0,
    [EnumMember]
    Motor24V = 1
}
