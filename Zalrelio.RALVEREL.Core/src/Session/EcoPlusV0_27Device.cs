using System;
using Zalrelio.RALVEREL.Security;
using Zalrelio.RALVEREL.Core.Transport;

namespace Zalrelio.RALVEREL.Core.Session
{
  /// <summary>
  /// Represents an Eco Plus device with firmware version v0.27+ that is registered in a <see cref="Session"/>
  /// through a <see cref="Communicator"/>.  
  /// </summary>
  /// <remarks>
  /// Protocol base class: Eco Plus pump.exe API v8.318
  /// </remarks>
  [SupportedDeviceType(DeviceType.EcoPlus, "0.27")]
  public class EcoPlusV0_27Device : EcoPlusDevice
  {

    ///////////////////////////////  DEVICE EVENTS  ///////////////////////////////

    /// <summary>
    /// <para>
    /// Occurs when a request is made for any of the Eco counters to be cleared.
    /// <para>See also: <seealso cref="EcoPlusDevice.ClearCountersPayload"/></para>
    /// </para>
    /// </summary>
    public static readonly DeviceEvent CountersClearedEvent;


    ///////////////////////////////  DEVICE PARAMETERS  ///////////////////////////////

    /// <summary>
    /// <para>
    /// Rotation Timeout: This parameter controls the rotation timeout delay. As mentioned above,
    /// this timeout is used by the microprocessor to determine if the motor has begun to rotate.
    /// If the microprocessor does not detect an input transition within the Rotation-Timeout
    /// parameter the pump will issue an ERROR signal and stop. The Rotation-Timeout begins
    /// timing immediately after the motor is turned ON. This timer is stopped internally and
    /// reset at the first Input Sensor transition.
    /// </para>
    /// </summary>
    public static readonly DeviceParameter RotationTimeoutParameter;

    /// <summary>
    /// <para>
    /// Interval - Brake: The output brake can be programmed with the Brake Interval parameter.
    /// Relating to the example in section 6.20 when the output interval parameter is set to
    /// 2 and the brake interval to 128. If the brake function is enabled the first output will
    /// occur at the second input pulse but the brake pulse will also occur. So there will be
    /// an output at pulse #2 and a brake pulse. Then the brake pulse will be self timed for
    /// a duration of brake interval counts.  This situation will enable the pump to produce an
    /// output and then hold that output for some further number of input pulses. The brake
    /// interval parameter can range from 0 to 9999 and a reset is required after the parameter
    /// is changed.
    /// </para>
    /// </summary>
    public static readonly DeviceParameter IntervalBrakeParameter;

    /// <summary>
    /// <para>
    /// Total Cycles: This parameter counts the number of total cycles that have been performed
    /// by the pump. A cycle is defined as a successful pump operation. An unsuccessful "attempt"
    /// to pump is not counted as a cycle.
    /// </para>
    /// </summary>
    public static readonly DeviceParameter TotalCyclesParameter;

    /// <summary>
    /// <para>
    /// Total No Flow A Timestamp: This parameter is the timestamp the first time an error occurred,
    /// see also <c>@:CTOTNOA</c>.
    /// </para>
    /// </summary>
    public static readonly DeviceParameter TotalNoFlowATimestampParameter;

    /// <summary>
    /// <para>
    /// Total No Flow B Timestamp: This parameter is the timestamp the first time an error occurred,
    /// see also <c>@:CTOTNOB</c>.
    /// </para>
    /// </summary>
    public static readonly DeviceParameter TotalNoFlowBTimestampParameter;

    /// <summary>
    /// <para>
    /// Total Low Level Timestamp: This parameter is the timestamp the first time an error occurred,
    /// see also <c>@:CTOTLL</c>.
    /// </para>
    /// </summary>
    public static readonly DeviceParameter TotalLowLevelTimestampParameter;

    /// <summary>
    /// <para>
    /// Total Empty Reservoir Timestamp: This parameter is the timestamp the first time an error
    /// occurred, see also <c>@:CTOTRE</c>.
    /// </para>
    /// </summary>
    public static readonly DeviceParameter TotalEmptyReservoirTimestampParameter;

    /// <summary>
    /// <para>
    /// Total Pause Pump Timing Timestamp: This parameter is the timestamp the first time an error
    /// occurred, see also <c>@:RPPUMP</c>.
    /// </para>
    /// </summary>
    public static readonly DeviceParameter TotalPausePumpTimingTimestampParameter;

    /// <summary>
    /// <para>
    /// Largest No Flow A Timestamp: This parameter is the timestamp of the biggest error has
    /// occurred, see also <c>@:CLAGNOA</c>.
    /// </para>
    /// </summary>
    public static readonly DeviceParameter LargestNoFlowATimestampParameter;

    /// <summary>
    /// <para>
    /// Largest No Flow B Timestamp: This parameter is the timestamp of the biggest error has
    /// occurred, see also <c>@:CLAGNOB</c>.
    /// </para>
    /// </summary>
    public static readonly DeviceParameter LargestNoFlowBTimestampParameter;

    /// <summary>
    /// <para>
    /// Largest Low Level Timestamp: This parameter is the timestamp of the biggest error has
    /// occurred, see also <c>@:CLAGOLL</c>.
    /// </para>
    /// </summary>
    public static readonly DeviceParameter LargestLowLevelTimestampParameter;

    /// <summary>
    /// <para>
    /// Largest Empty Reservoir Timestamp: This parameter is the timestamp of the biggest error has
    /// occurred, see also <c>@:CLAGRE</c>.
    /// </para>
    /// </summary>
    public static readonly DeviceParameter LargestEmptyReservoirTimestampParameter;

    /// <summary>
    /// <para>
    /// Largest Pause Pump Timing Timestamp: This parameter is the timestamp of the biggest error
    /// has, occurred, see also <see cref="EcoPlusDevice.LargestPausePumpTimingParameter"/>.
    /// </para>
    /// </summary>
    public static readonly DeviceParameter LargestPausePumpTimingTimestampParameter;

    /// <summary>
    /// <para>
    /// <para>Brake Hold off Time: This is a parameter that can be used to hold off the
    /// the braking signal to the motor after the aspirate is completed. This is used
    /// to optimize the suck back effect which is designed to prevent dripping. This setting
    /// can be adjusted at any time to improve or optimize the suck back cooperation of the pump.</para>
    /// </para>
    /// </summary>
    public static readonly DeviceParameter BrakeHoldOffTimeParameter;

    /// <summary>
    /// Runs once, before this type is first used. EcoPlusV1_0Device derives from this class, so the
    /// items registered here also apply to firmware 1.0 to 1.7 unless a subclass registers them
    /// again.
    /// </summary>
    static EcoPlusV0_27Device()
    {

      // Same event code and subcode as in EcoPlusV0_16Device, but the last arguments differ (22
      // here, 99 there). Copy them from the class for the firmware in question rather than
      // assuming they match.
      CountersClearedEvent = DeviceItem.RegisterEvent(11, 1, "CountersCleared", typeof(EcoPlusCountersClearedEventRecord), typeof(EcoPlusV0_27Device), AccessLevel.Factory, 22, 0);

      // Registered as byte, which exactly fits the 0 to 255 range, so any value that passes the
      // range check also fits the wire type.
      RotationTimeoutParameter = DeviceItem.RegisterParameter(28, 0, "RotationTimeout", typeof(byte), typeof(EcoPlusV0_27Device), AccessLevel.Factory, AccessLevel.Factory, 0, 255, 0, false, true, false);
      // The 0 to 9999 range follows the summary. A ushort could hold up to 65535, so only this
      // range check keeps larger values out. The summary says the pump needs a reset after this
      // value changes.
      IntervalBrakeParameter = DeviceItem.RegisterParameter(36, 0, "IntervalBrake", typeof(ushort), typeof(EcoPlusV0_27Device), AccessLevel.User, AccessLevel.User, 0, 9999, 0, false, true, false);
      // Still UInt16 on this firmware line, so the cycle count is capped at 65535.
      TotalCyclesParameter = DeviceItem.RegisterParameterReadOnly(46, 5, "TotalCycles", typeof(UInt16), typeof(EcoPlusV0_27Device), AccessLevel.User, 0, true, false);
      // Timestamp codes 73 to 82 match EcoPlusV0_16Device one for one. Only the owning type
      // differs.
      TotalNoFlowATimestampParameter = DeviceItem.RegisterParameterReadOnly(73, 5, "TotalNoFlowATimestamp", typeof(UInt32), typeof(EcoPlusV0_27Device), AccessLevel.User, 0, true, false);
      TotalNoFlowBTimestampParameter = DeviceItem.RegisterParameterReadOnly(74, 5, "TotalNoFlowBTimestamp", typeof(UInt32), typeof(EcoPlusV0_27Device), AccessLevel.User, 0, true, false);
      TotalLowLevelTimestampParameter = DeviceItem.RegisterParameterReadOnly(75, 5, "TotalLowLevelTimestamp", typeof(UInt32), typeof(EcoPlusV0_27Device), AccessLevel.User, 0, true, false);
      TotalEmptyReservoirTimestampParameter = DeviceItem.RegisterParameterReadOnly(76, 5, "TotalEmptyReservoirTimestamp", typeof(UInt32), typeof(EcoPlusV0_27Device), AccessLevel.User, 0, true, false);
      TotalPausePumpTimingTimestampParameter = DeviceItem.RegisterParameterReadOnly(77, 5, "TotalPausePumpTimingTimestamp", typeof(UInt32), typeof(EcoPlusV0_27Device), AccessLevel.User, 0, true, false);
      LargestNoFlowATimestampParameter = DeviceItem.RegisterParameterReadOnly(78, 5, "LargestNoFlowATimestamp", typeof(UInt32), typeof(EcoPlusV0_27Device), AccessLevel.User, 0, true, false);
      LargestNoFlowBTimestampParameter = DeviceItem.RegisterParameterReadOnly(79, 5, "LargestNoFlowBTimestamp", typeof(UInt32), typeof(EcoPlusV0_27Device), AccessLevel.User, 0, true, false);
      LargestLowLevelTimestampParameter = DeviceItem.RegisterParameterReadOnly(80, 5, "LargestLowLevelTimestamp", typeof(UInt32), typeof(EcoPlusV0_27Device), AccessLevel.User, 0, true, false);
      LargestEmptyReservoirTimestampParameter = DeviceItem.RegisterParameterReadOnly(81, 5, "LargestEmptyReservoirTimestamp", typeof(UInt32), typeof(EcoPlusV0_27Device), AccessLevel.User, 0, true, false);
      LargestPausePumpTimingTimestampParameter = DeviceItem.RegisterParameterReadOnly(82, 5, "LargestPausePumpTimingTimestamp", typeof(UInt32), typeof(EcoPlusV0_27Device), AccessLevel.User, 0, true, false);

      // Factory-only and passes no explicit upper limit, unlike RotationTimeout, so the byte type
      // is the only bound shown here.
      BrakeHoldOffTimeParameter = DeviceItem.RegisterParameter(92, 0, "BrakeHoldOffTime", typeof(byte), typeof(EcoPlusV0_27Device), AccessLevel.Factory, AccessLevel.Factory, 0, false, true, false);
    }

    /// <summary>
    /// Internal pass-through constructor. Keep its signature in line with the subclasses that chain
    /// to it.
    /// </summary>
    internal EcoPlusV0_27Device(Communicator communicator, Version commProtocolVersion, DeviceType deviceType, Version firmwareVersion, string userID, AccessLevel accessLevelSoft, AccessLevel accessLevelHard, DateTimeOffset connectTime)
      : base(communicator, commProtocolVersion, deviceType, firmwareVersion, userID, accessLevelSoft, accessLevelHard, connectTime)
    { }
  }

}
