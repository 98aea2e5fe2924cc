using System.Runtime.Serialization;

/// <summary>
/// Byte-backed; Cycle1 sits after the three modes shared with the pump, lamp and GPIO mode sets.
/// </summary>
[DataContract]
public enum GpaV02_14DeviceDisplayModeType : byte
{
    [EnumMember]
    Auto = 0,
    [EnumMember]
    ManualOff = 1,
    [EnumMember]
    ManualOn = 2,
    [EnumMember]
    Cycle1 = 3
}
