using System;
using Zalrelio.RALVEREL.Security;
using Zalrelio.RALVEREL.Core.Transport;

namespace Zalrelio.RALVEREL.Core.Session
{

  /// <summary>
  /// Represents an Eco Plus device with firmware version v1.0 that is registered in a <see cref="Session"/>
  /// through a <see cref="Communicator"/>.  
  /// </summary>
  /// <remarks>
  /// Protocol base class: Eco Plus pump.exe API v8.318
  /// </remarks>
  [SupportedDeviceType(DeviceType.EcoPlus, "1.0")]
  [SupportedDeviceType(DeviceType.EcoPlus, "1.1")]
  [SupportedDeviceType(DeviceType.EcoPlus, "1.2")]
  [SupportedDeviceType(DeviceType.EcoPlus, "1.3")]
  [SupportedDeviceType(DeviceType.EcoPlus, "1.4")]
  [SupportedDeviceType(DeviceType.EcoPlus, "1.5")]
  public class EcoPlusV1_0Device : EcoPlusV0_27Device
  {

    ///////////////////////////////  DEVICE PARAMETERS  ///////////////////////////////

    /// <summary>
    /// <para>
    /// System Error Mask: This parameter allows the errors to be masked. The errors masked will be
    /// treated as not existing. The parameter type is a 16 bit bit-mask word. When a bit in the bit-mask is
    /// set (one) the error condition related to that bit will be detected by the pump.  When the bit in the
    /// bit-mask word is cleared (zero) the error condition will be ignored and the pump will continue
    /// operation regardless of the error detected.  Using the 16 bit word the user can choose any
    /// combination of errors to be ignored. All errors checked for by the pump can be ignored (Therefore
    /// even the 'Pause Pump' error can be ignored).
    /// <para>See also: <seealso cref="EcoPlusDevice.SystemErrorParameter"/></para>
    /// </para>
    /// </summary>
    public static readonly DeviceParameter SystemErrorMaskParameter;

    /// <summary>
    /// <para>
    /// Total Brake Pulses: This parameter is a counter of the total number of Output Interval Counts
    /// that have occurred. It is simply a counter meant for statistical analysis of total pump
    /// operations.
    /// </para>
    /// </summary>
    public static readonly DeviceParameter TotalBrakePulsesParameter;

    /// <summary>
    /// <para>
    /// Interval Counter: The Output Interval parameter value is linked with the Interval Counter output
    /// signal. The Interval Counter actual value signal contains the count value of Output Interval's
    /// since last Reset occurred. It contains the value of the number of times that the Output Interval
    /// value has been reached since the last Reset condition. This is an important counter when the
    /// Interval Multiple parameter is used.
    /// </para>
    /// </summary>
    public static readonly DeviceParameter IntervalCounterParameter;

    /// <summary>
    /// Adds only three items. Everything else comes from EcoPlusV0_27Device, whose static items
    /// stay registered under that type.
    /// </summary>
    static EcoPlusV1_0Device()
    {
      // Typed as the EcoPlusSystemError flag type and open at Unregistered level for both read and
      // write. Per the summary, a cleared bit makes the pump ignore that error, so writing zero
      // disables every error check, even Pause Pump.
      SystemErrorMaskParameter = DeviceItem.RegisterParameter(37, 0, "SystemErrorMask", typeof(EcoPlusSystemError), typeof(EcoPlusV1_0Device), AccessLevel.Unregistered, AccessLevel.Unregistered, 0, false, false, false);
      // Read-only UInt32 counter on code 38, one code after the mask.
      TotalBrakePulsesParameter = DeviceItem.RegisterParameterReadOnly(38, 5, "TotalBrakePulses", typeof(UInt32), typeof(EcoPlusV1_0Device), AccessLevel.User, 0, true, false);
      // Reuses code 53, which EcoPlusV0_16Device registers as TotalEepromWriteCycles. On this
      // firmware line it is a UInt16 interval counter.
      IntervalCounterParameter = DeviceItem.RegisterParameterReadOnly(53, 5, "IntervalCounter", typeof(UInt16), typeof(EcoPlusV1_0Device), AccessLevel.User, 0, true, false);
    }


    /// <summary>
    /// Internal pass-through constructor. EcoPlusV1_6Device chains through it.
    /// </summary>
    internal EcoPlusV1_0Device(Communicator communicator, Version commProtocolVersion, DeviceType deviceType, Version firmwareVersion, string userID, AccessLevel accessLevelSoft, AccessLevel accessLevelHard, DateTimeOffset connectTime)
      : base(communicator, commProtocolVersion, deviceType, firmwareVersion, userID, accessLevelSoft, accessLevelHard, connectTime)
    { }
  }

}
