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
    Cycle1 = 3,
    /// <summary>
    /// Names of the application's device model: Off is automatic mode (output not forced),
    /// Manual is forced off, On is forced on, Undefined is the display cycle.
    /// </summary>
    Off = Auto,
    Manual = ManualOff,
    On = ManualOn,
    Undefined = Cycle1
}
