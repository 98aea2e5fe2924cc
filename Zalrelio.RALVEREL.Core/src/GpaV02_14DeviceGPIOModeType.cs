using System.Runtime.Serialization;

/// <summary>
/// Same values as the pump and lamp mode sets, but a separate type, so values need an explicit cast
/// between them.
/// </summary>
[DataContract]
public enum GpaV02_14DeviceGPIOModeType : byte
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
