using System.Runtime.Serialization;

/// <summary>
/// Auto is zero, so a default-initialized field reads as Auto.
/// </summary>
[DataContract]
public enum GpaV02_14DeviceLampModeType : byte
{
    [EnumMember]
    Auto = 0,
    [EnumMember]
    ManualOff = 1,
    [EnumMember]
    ManualOn = 2,
    /// <summary>
    /// Names of the application's device model: Off is automatic mode (output not forced),
    /// Manual is forced off, On is forced on.
    /// </summary>
    Off = Auto,
    Manual = ManualOff,
    On = ManualOn
}
