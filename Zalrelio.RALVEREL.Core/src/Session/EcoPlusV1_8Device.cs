using Zalrelio.RALVEREL.Core.Transport;
using Zalrelio.RALVEREL.Security;
using System;
using System.Linq;

namespace Zalrelio.RALVEREL.Core.Session
{
  /// <summary>
  /// Represents an Eco Plus device with firmware version v1.8 that is registered in a <see cref="Session"/>
  /// through a <see cref="Communicator"/>.  
  /// </summary>
  /// <remarks>
  /// Protocol base class: Eco Plus pump.exe API v9.104
  /// </remarks>
  [SupportedDeviceType(DeviceType.EcoPlus, "1.8")]
  [SupportedDeviceType(DeviceType.EcoPlus, "1.9")]
  public class EcoPlusV1_8Device : EcoPlusDevice
  {

    //////////////////////////////// DEVICE EVENTS ////////////////////////////////
    #region Device Events

    /// <summary>
    /// <para>
    /// Occurs when a request is made for any of the Eco counters to be cleared.
    /// <para>See also: <seealso cref="EcoPlusDevice.ClearCountersPayload"/></para>
    /// </para>
    /// </summary>
    public static readonly DeviceEvent CountersClearedEvent;

    #endregion
    //////////////////////////////// DEVICE COMMANDS ////////////////////////////////
    #region Device Commands

    /// <summary>
    /// <para>Saves the customer parameters. This is accomplished in one easy to issue command.</para>
    /// </summary>
    public static readonly DeviceCommand SaveCustomerParametersCommand;

    /// <summary>
    /// <para>Restores the customer parameters that have been previously saved,
    /// by way of the SaveCustomerParametersCommand, to the defaults.</para>
    /// 
    /// <para>Please note: You cannot accidentally restore the saved parameters back to their default values.
    /// This is done to prevent any inadvertent saved parameter loss.  The command must be issued a first, second,
    /// and third time in order to activate it.  If the command is issued a second time or third time with
    /// the wrong parameter value, then it re-starts. Pump functions are not effected.
    /// The purpose of the three times request is to prevent a device restart when receiving a garbled
    /// message. Garbled messages can easily be discarded by the receiving device.</para>
    /// </summary>
    public static readonly DeviceCommand RestoreCustomerParametersCommand;

    #endregion
    //////////////////////////////// DEVICE PARAMETERS ////////////////////////////////
    #region Device Parameters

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
    /// Total Successful Pump Cycles: This parameter is similar to the Total-Cycles parameter, except
    /// that it does not reset with the power switch. The counter is also incremented on each successful
    /// pump cycle but is not reset at power off.
    /// </para>
    /// </summary>
    public static readonly DeviceParameter TotalSuccessfulPumpCyclesParameter;

    /// <summary>
    /// <para>
    /// Total Rotation Timeout Errors: This is a simple counter that is incremented every time a 'Rotation
    /// Timeout' error occurs at any time. It is simply a counter meant for statistical analysis of total
    /// pump operations.
    /// </para>
    /// </summary>
    public static readonly DeviceParameter TotalRotationTimeoutErrorsParameter;

    /// <summary>
    /// <para>
    /// Pump Serial Number Parameter: This is a read-write parameter. This is a serial number parameter
    /// which can be displayed in the 7 segment readout (which by the way has the capability to display
    /// the letters of the alphabet).  To enable this display the Setup-Start and Setup-A input signals should
    /// be LOW while the command is being sent.  Then the Setup-Start and Setup-A signals should
    /// be taken HIGH for normal display functions.  The reason this serial number parameter is
    /// displayed on the seven segment readout in this manner is to facilitate the bench top system
    /// calibration requirements mentioned in sections 6.15, 6.16, and 6.18 above.
    /// <para>Firmware 1.4 and below had a 32bit serial number which was later changed to
    /// take advantage of the full response message space since the change of the
    /// communications protocol encoding from base-64 to 8-bit-ASCII. This new parameter
    /// uses an ASCII format.</para>
    /// </para>
    /// </summary>
    public static readonly DeviceParameter PumpSerialNumberParameter;

    /// <summary>
    /// <para>
    /// Total Cycles: This parameter counts the number of total cycles that have been performed
    /// by the pump. A cycle is defined as a successful pump operation. An unsuccessful "attempt"
    /// to pump is not counted as a cycle.
    /// <para>See also: <seealso cref="TotalSuccessfulPumpCyclesParameter"/></para>
    /// </para>
    /// </summary>
    public static readonly DeviceParameter TotalCyclesParameter;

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
    /// <para>Brake Hold off Time: This is a parameter that can be used to hold off the
    /// the braking signal to the motor after the aspirate is completed. This is used
    /// to optimize the suck back effect which is designed to prevent dripping. This setting
    /// can be adjusted at any time to improve or optimize the suck back cooperation of the pump.</para>
    /// </summary>
    public static readonly DeviceParameter BrakeHoldOffTimeParameter;

    /// <summary>
    /// <para>Pending System Errors: This is a read only parameter that serves as a precursor indicator
    /// mechanism. When an error is indicated in this parameter it serves as a "pre-alarm" warning.
    /// If any fault condition exists for too long a period of time, the pump will shut down and signal
    /// an alarm. The pending error mechanism allows the user and the equipment maintenance staff to
    /// predict when the pump will fail. This is something that can be very useful in service and
    /// maintenance schedules and may also be useful in linking device failures to multiple pump
    /// failure conditions.</para>
    /// </summary>
    public static readonly DeviceParameter PendingSystemErrorsParameter;

    /// <summary>
    /// <para>Parameter Version: This parameter indicates the version of the parameters that are stored
    /// in the EEPROM of the Eco Plus pump. This is a factory parameter. This parameter relates to the
    /// Save Parameters/Restore Parameters commands.</para>
    /// </summary>
    public static readonly DeviceParameter ParameterVersionParameter;

    #endregion

    /// <summary>
    /// This class derives from EcoPlusDevice directly, not from the 1.x chain, so it registers
    /// every item it needs itself. An item added to EcoPlusV1_6Device or its bases does not reach
    /// firmware 1.8 or 1.9 unless it is also registered here.
    /// </summary>
    static EcoPlusV1_8Device()
    {

      // Uses its own record type, EcoPlusV1_8CountersClearedEventRecord, so the event payload on
      // 1.8 and 1.9 is decoded differently from the older EcoPlusCountersClearedEventRecord.
      CountersClearedEvent = DeviceItem.RegisterEvent(11, 1, "CountersCleared", typeof(EcoPlusV1_8CountersClearedEventRecord), typeof(EcoPlusV1_8Device), AccessLevel.Factory, 22, 0);

      // Same codes (99/6 and 99/9) and arguments as in EcoPlusV1_6Device, but owned by this type.
      SaveCustomerParametersCommand = DeviceItem.RegisterCommand(99, 6, "SaveCustomerParameters", typeof(byte), typeof(EcoPlusV1_8Device), AccessLevel.User, 100, false, false, false);
      // The three-times rule for restore applies here as well: a wrong value restarts the count on
      // the pump.
      RestoreCustomerParametersCommand = DeviceItem.RegisterCommand(99, 9, "RestoreCustomerParameters", typeof(byte), typeof(EcoPlusV1_8Device), AccessLevel.User, 100, false, true, false);

      RotationTimeoutParameter = DeviceItem.RegisterParameter(28, 0, "RotationTimeout", typeof(byte), typeof(EcoPlusV1_8Device), AccessLevel.Factory, AccessLevel.Factory, 0, 255, 0, false, true, false);
      IntervalBrakeParameter = DeviceItem.RegisterParameter(36, 0, "IntervalBrake", typeof(ushort), typeof(EcoPlusV1_8Device), AccessLevel.User, AccessLevel.User, 0, 9999, 0, false, true, false);
      // As in EcoPlusV1_0Device, the mask is open at Unregistered level and a zero value turns off
      // all error detection.
      SystemErrorMaskParameter = DeviceItem.RegisterParameter(37, 0, "SystemErrorMask", typeof(EcoPlusSystemError), typeof(EcoPlusV1_8Device), AccessLevel.Unregistered, AccessLevel.Unregistered, 0, false, false, false);
      TotalBrakePulsesParameter = DeviceItem.RegisterParameterReadOnly(38, 5, "TotalBrakePulses", typeof(UInt32), typeof(EcoPlusV1_8Device), AccessLevel.User, 0, true, false);
      // Unlike TotalCycles, this counter survives a power-off according to its summary, so the two
      // values can differ after a restart.
      TotalSuccessfulPumpCyclesParameter = DeviceItem.RegisterParameterReadOnly(39, 5, "TotalSuccessfulPumpCycles", typeof(UInt32), typeof(EcoPlusV1_8Device), AccessLevel.User, 0, true, false);
      // Read-only UInt16, so it holds at most 65535 rotation-timeout errors.
      TotalRotationTimeoutErrorsParameter = DeviceItem.RegisterParameterReadOnly(40, 5, "TotalRotationTimeoutErrors", typeof(UInt16), typeof(EcoPlusV1_8Device), AccessLevel.User, 0, true, false);
      // Readable at User level but writable only at Service level. The value is a fixed 10-byte
      // ASCII string and replaces the older 32-bit serial number. The summary says Setup-Start and
      // Setup-A must be held LOW while writing to show it on the display.
      PumpSerialNumberParameter = DeviceItem.RegisterParameter(44, 0, "PumpSerialNumber", typeof(Fixed10ByteAsciiString), typeof(EcoPlusV1_8Device), AccessLevel.User, AccessLevel.Service, 200, false, false, false);
      // Widened to UInt32 on this firmware, so it can count up to 4294967295 cycles instead of the
      // 65535 the older classes allow on code 46.
      TotalCyclesParameter = DeviceItem.RegisterParameterReadOnly(46, 5, "TotalCycles", typeof(UInt32), typeof(EcoPlusV1_8Device), AccessLevel.User, 0, true, false);
      // Code 53 keeps the IntervalCounter meaning from the 1.x line, not the EEPROM write counter
      // from 0.16.
      IntervalCounterParameter = DeviceItem.RegisterParameterReadOnly(53, 5, "IntervalCounter", typeof(UInt16), typeof(EcoPlusV1_8Device), AccessLevel.User, 0, true, false);
      // Timestamp codes 73 to 82 are unchanged from every earlier class.
      TotalNoFlowATimestampParameter = DeviceItem.RegisterParameterReadOnly(73, 5, "TotalNoFlowATimestamp", typeof(UInt32), typeof(EcoPlusV1_8Device), AccessLevel.User, 0, true, false);
      TotalNoFlowBTimestampParameter = DeviceItem.RegisterParameterReadOnly(74, 5, "TotalNoFlowBTimestamp", typeof(UInt32), typeof(EcoPlusV1_8Device), AccessLevel.User, 0, true, false);
      TotalLowLevelTimestampParameter = DeviceItem.RegisterParameterReadOnly(75, 5, "TotalLowLevelTimestamp", typeof(UInt32), typeof(EcoPlusV1_8Device), AccessLevel.User, 0, true, false);
      TotalEmptyReservoirTimestampParameter = DeviceItem.RegisterParameterReadOnly(76, 5, "TotalEmptyReservoirTimestamp", typeof(UInt32), typeof(EcoPlusV1_8Device), AccessLevel.User, 0, true, false);
      TotalPausePumpTimingTimestampParameter = DeviceItem.RegisterParameterReadOnly(77, 5, "TotalPausePumpTimingTimestamp", typeof(UInt32), typeof(EcoPlusV1_8Device), AccessLevel.User, 0, true, false);
      LargestNoFlowATimestampParameter = DeviceItem.RegisterParameterReadOnly(78, 5, "LargestNoFlowATimestamp", typeof(UInt32), typeof(EcoPlusV1_8Device), AccessLevel.User, 0, true, false);
      LargestNoFlowBTimestampParameter = DeviceItem.RegisterParameterReadOnly(79, 5, "LargestNoFlowBTimestamp", typeof(UInt32), typeof(EcoPlusV1_8Device), AccessLevel.User, 0, true, false);
      LargestLowLevelTimestampParameter = DeviceItem.RegisterParameterReadOnly(80, 5, "LargestLowLevelTimestamp", typeof(UInt32), typeof(EcoPlusV1_8Device), AccessLevel.User, 0, true, false);
      LargestEmptyReservoirTimestampParameter = DeviceItem.RegisterParameterReadOnly(81, 5, "LargestEmptyReservoirTimestamp", typeof(UInt32), typeof(EcoPlusV1_8Device), AccessLevel.User, 0, true, false);
      LargestPausePumpTimingTimestampParameter = DeviceItem.RegisterParameterReadOnly(82, 5, "LargestPausePumpTimingTimestamp", typeof(UInt32), typeof(EcoPlusV1_8Device), AccessLevel.User, 0, true, false);

      // Factory-only byte with no explicit upper limit, the same as in EcoPlusV0_27Device.
      BrakeHoldOffTimeParameter = DeviceItem.RegisterParameter(92, 0, "BrakeHoldOffTime", typeof(byte), typeof(EcoPlusV1_8Device), AccessLevel.Factory, AccessLevel.Factory, 0, false, true, false);
      PendingSystemErrorsParameter = DeviceItem.RegisterParameterReadOnly(93, 5, "PendingSystemErrors", typeof(EcoPlusSystemError), typeof(EcoPlusV1_8Device), AccessLevel.User, 0, true, false);
      // Idle-level read, the same as in EcoPlusV1_6Device.
      ParameterVersionParameter = DeviceItem.RegisterParameterReadOnly(94, 5, "ParameterVersion", typeof(byte), typeof(EcoPlusV1_8Device), AccessLevel.Idle, 0, true, false);
    }

    /// <summary>
    /// Internal pass-through constructor. Because this class is not sealed, a later firmware class
    /// can derive from it.
    /// </summary>
    internal EcoPlusV1_8Device(Communicator communicator, Version commProtocolVersion, DeviceType deviceType, Version firmwareVersion, string userID, AccessLevel accessLevelSoft, AccessLevel accessLevelHard, DateTimeOffset connectTime)
      : base(communicator, commProtocolVersion, deviceType, firmwareVersion, userID, accessLevelSoft, accessLevelHard, connectTime)
    { }
  }
}
