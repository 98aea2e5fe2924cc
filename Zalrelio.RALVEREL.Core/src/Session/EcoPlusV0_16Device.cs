using System;
using System.Security.Cryptography.X509Certificates;
using Zalrelio.RALVEREL.Security;
using Zalrelio.RALVEREL.Core.Transport;

namespace Zalrelio.RALVEREL.Core.Session
{

  /// <summary>
  /// Represents an Eco Plus device with firmware version v0.16 that is registered in a <see cref="Session"/>
  /// through a <see cref="Communicator"/>.  
  /// </summary>
  /// <remarks>
  /// Protocol base class: Eco Plus pump.exe API v8.318
  /// <para>This class cannot be derived from.</para>
  /// </remarks>
  [SupportedDeviceType(DeviceType.EcoPlus, "0.16")]
  [SupportedDeviceType(DeviceType.EcoPlus, "0.18")]
  public sealed class EcoPlusV0_16Device : EcoPlusDevice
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
    /// Interval Multiple - Test: This parameter only applies to the Eco-Plus system when the
    /// Output Interval parameter is used. The Interval Multiple parameter instructs the pump
    /// to count a number of input pulses equal to the Eco-Plus injection count, multiplied
    /// by the Interval Multiple parameter. After the specified number of pulses have been
    /// counted the pump will operate. The pump will display test mode whenever this parameter
    /// is not 1, this means that a trigger multiplier more than 1 will continue a test
    /// sequence but will only trigger the pump once per multiplied occurrence.
    /// </para>
    /// </summary>
    public static readonly DeviceParameter IntervalMultipleTestParameter;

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
    /// Total Cycles: This parameter counts the number of total cycles that have been performed
    /// by the pump. A cycle is defined as a successful pump operation. An unsuccessful "attempt"
    /// to pump is not counted as a cycle.
    /// </para>
    /// </summary>
    public static readonly DeviceParameter TotalCyclesParameter;

    /// <summary>
    /// <para>
    /// Total EEPROM Write Cycles: This parameter counts the number of times the internal
    /// EEPROM has been written into by the micro-controller. This is an indicator of wear.
    /// </para>
    /// </summary>
    public static readonly DeviceParameter TotalEepromWriteCyclesParameter;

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
    /// Runs once, before this type is first used, and ties every item below to EcoPlusV0_16Device,
    /// so a session only sees them for devices created as this class. The same class serves
    /// firmware 0.16 and 0.18, so any item added here must exist on both.
    /// </summary>
    static EcoPlusV0_16Device()
    {
      // Counters-cleared event on code 11, subcode 1, visible only at Factory level. The same code
      // and subcode are registered again by the other Eco Plus classes, each under its own type.
      CountersClearedEvent = DeviceItem.RegisterEvent(11, 1, "CountersCleared", typeof(EcoPlusCountersClearedEventRecord), typeof(EcoPlusV0_16Device), AccessLevel.Factory, 99, 0);

      // Read and written at User level with a range of 1 to 100. Per the summary, any value other
      // than 1 puts the pump in test mode, so 1 is the normal setting. For example, 3 makes the
      // pump wait for three times the injection count of pulses before it runs.
      IntervalMultipleTestParameter = DeviceItem.RegisterParameter(22, 0, "IntervalMultipleTest", typeof(UInt16), typeof(EcoPlusV0_16Device), AccessLevel.User, AccessLevel.User, 1, 100, 0, false, true, false);
      // Factory-only setting on code 28, limited to 0 to 255. Here it is typed UInt16, while the
      // later classes register the same code as byte with the same limits.
      RotationTimeoutParameter = DeviceItem.RegisterParameter(28, 0, "RotationTimeout", typeof(UInt16), typeof(EcoPlusV0_16Device), AccessLevel.Factory, AccessLevel.Factory, 0, 255, 0, false, true, false);
      // Read-only counter typed UInt16, so it can hold at most 65535. EcoPlusV1_8Device registers
      // code 46 as UInt32.
      TotalCyclesParameter = DeviceItem.RegisterParameterReadOnly(46, 5, "TotalCycles", typeof(UInt16), typeof(EcoPlusV0_16Device), AccessLevel.User, 0, true, false);
      // Factory-only wear counter on code 53. In EcoPlusV1_0Device code 53 is registered as
      // IntervalCounter instead, so what this code means depends on the device class.
      TotalEepromWriteCyclesParameter = DeviceItem.RegisterParameterReadOnly(53, 5, "TotalEepromWriteCycles", typeof(UInt32), typeof(EcoPlusV0_16Device), AccessLevel.Factory, 0, true, false);
      // Codes 73 to 82 are the ten error timestamps: five "total" first-occurrence stamps followed
      // by five "largest" stamps, in the same order as their errors. Every class registers these
      // codes the same way, as read-only UInt32 values at User level.
      TotalNoFlowATimestampParameter = DeviceItem.RegisterParameterReadOnly(73, 5, "TotalNoFlowATimestamp", typeof(UInt32), typeof(EcoPlusV0_16Device), AccessLevel.User, 0, true, false);
      TotalNoFlowBTimestampParameter = DeviceItem.RegisterParameterReadOnly(74, 5, "TotalNoFlowBTimestamp", typeof(UInt32), typeof(EcoPlusV0_16Device), AccessLevel.User, 0, true, false);
      TotalLowLevelTimestampParameter = DeviceItem.RegisterParameterReadOnly(75, 5, "TotalLowLevelTimestamp", typeof(UInt32), typeof(EcoPlusV0_16Device), AccessLevel.User, 0, true, false);
      TotalEmptyReservoirTimestampParameter = DeviceItem.RegisterParameterReadOnly(76, 5, "TotalEmptyReservoirTimestamp", typeof(UInt32), typeof(EcoPlusV0_16Device), AccessLevel.User, 0, true, false);
      TotalPausePumpTimingTimestampParameter = DeviceItem.RegisterParameterReadOnly(77, 5, "TotalPausePumpTimingTimestamp", typeof(UInt32), typeof(EcoPlusV0_16Device), AccessLevel.User, 0, true, false);
      // The "largest" stamps start here at code 78, each one five codes after its matching "total"
      // stamp. For example, No Flow A is 73 for the total and 78 for the largest.
      LargestNoFlowATimestampParameter = DeviceItem.RegisterParameterReadOnly(78, 5, "LargestNoFlowATimestamp", typeof(UInt32), typeof(EcoPlusV0_16Device), AccessLevel.User, 0, true, false);
      LargestNoFlowBTimestampParameter = DeviceItem.RegisterParameterReadOnly(79, 5, "LargestNoFlowBTimestamp", typeof(UInt32), typeof(EcoPlusV0_16Device), AccessLevel.User, 0, true, false);
      LargestLowLevelTimestampParameter = DeviceItem.RegisterParameterReadOnly(80, 5, "LargestLowLevelTimestamp", typeof(UInt32), typeof(EcoPlusV0_16Device), AccessLevel.User, 0, true, false);
      LargestEmptyReservoirTimestampParameter = DeviceItem.RegisterParameterReadOnly(81, 5, "LargestEmptyReservoirTimestamp", typeof(UInt32), typeof(EcoPlusV0_16Device), AccessLevel.User, 0, true, false);
      LargestPausePumpTimingTimestampParameter = DeviceItem.RegisterParameterReadOnly(82, 5, "LargestPausePumpTimingTimestamp", typeof(UInt32), typeof(EcoPlusV0_16Device), AccessLevel.User, 0, true, false);
    }


    /// <summary>
    /// Internal, so only code inside this assembly can create devices. The constructor only passes
    /// everything to the base class, and all item registration happens in the static constructor.
    /// </summary>
    internal EcoPlusV0_16Device(Communicator communicator, Version commProtocolVersion, DeviceType deviceType, Version firmwareVersion, string userID, AccessLevel accessLevelSoft, AccessLevel accessLevelHard, DateTimeOffset connectTime)
      : base(communicator, commProtocolVersion, deviceType, firmwareVersion, userID, accessLevelSoft, accessLevelHard, connectTime)
    { }
  }

}
