using System.Runtime.Serialization;

/// <summary>
/// Byte-backed; the numbers are stored as they stand, so renumbering changes what a stored byte
/// means.
/// </summary>
[DataContract]
public enum GpaV02_14DevicePumpModeType : byte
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
