using Zalrelio.RALVEREL.Core.Transport;
using Zalrelio.RALVEREL.Security;
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;

namespace Zalrelio.RALVEREL.Core.Session
{
	/// <summary>
	/// Represents a connected GAB device.
	/// </summary>
	public abstract class EcoPlusDevice : GilpDevice
	{
		#region GLOBAL PARAMETERS
		/// <summary>
		/// A timestamp value that indicates an invalid time.
		/// </summary>
		public static readonly UInt32 InvalidTimestamp = 4293844428U;

		/// <summary>
		/// Command to restore factory parameters.
		/// </summary>
		/// <remarks>
		/// The command restores factory version of parameters and does <u>not</u> affect unit identity.<br/><br/>
		/// <b>Command</b>: 99:3<br/>
		/// <b>Type</b>: byte<br/>
		/// <b>Access:</b> Service+
		/// </remarks>
		new public static readonly DeviceCommand RestoreFactoryParametersCommand = DeviceItem.RegisterCommand(99, 3, "RestoreFactoryParameters", typeof(byte), typeof(EcoPlusDevice), AccessLevel.Service, 100, false, true, false);

		/// <summary>
		/// Command to restore factory identity.
		/// </summary>
		/// <remarks>
		/// The command restores factory unit identity and restores factory parameters as a consequence.<br/><br/>
		/// <b>Command</b>: 99:12<br/>
		/// <b>Type</b>: byte<br/>
		/// <b>Access:</b> Advanced+
		/// </remarks>
		new public static readonly DeviceCommand RestoreFactoryIdentityCommand = DeviceItem.RegisterCommand(99, 12, "RestoreFactoryIdentity", typeof(byte), typeof(EcoPlusDevice), AccessLevel.Advanced, 200, false, false, false);

		/// <summary>
		/// Command to clear all counters.
		/// </summary>
		/// <remarks>
		/// The command resets all counters stored in unit EEPROM.<br/><br/>
		/// <b>Command</b>: 99:48<br/>
		/// <b>Type</b>: <c>byte</c><br/>
		/// <b>Access:</b> Service+
		/// </remarks>
		new public static readonly DeviceCommand ClearCountersCommand = DeviceItem.RegisterCommand(99, 48, "ClearCounters", typeof(byte), typeof(EcoPlusDevice), AccessLevel.Service, 450, false, false, false);

		/// <summary>
		/// Command to clear the EEPROM.
		/// </summary>
		/// <remarks>
		/// The command resets all parameters stored in unit EEPROM.<br/><br/>
		/// <b>Command</b>: 99:192<br/>
		/// <b>Type</b>: byte<br/>
		/// <b>Access:</b> Service+
		/// </remarks>
		new public static readonly DeviceCommand ClearEepromCommand = DeviceItem.RegisterCommand(99, 192, "ClearEeprom", typeof(byte), typeof(EcoPlusDevice), AccessLevel.Service, 1200, false, false, false);

		/// <summary>
		/// The GAB serial number.
		/// </summary>
		/// <remarks>
		/// Serial number is a 10-digit unique stamp number of the GAB.<br/>
		/// It is assigned by manufacturing and cannot be changed by the user.<br/>
		/// The serial number can be only read via low-level protocol.<br/><br/>
		/// <b>Parameter</b>: 14:0<br/>
		/// <b>Type</b>: Fixed10ByteAsciiString<br/>
		/// <b>Access:</b> Overview+ to read, Advanced+ to write on device connect.<br/>
		/// </remarks>
		new public static readonly DeviceParameter SerialNumberParameter = DeviceItem.RegisterParameter(14, 0, "SerialNumber", typeof(Fixed10ByteAsciiString), typeof(EcoPlusDevice), AccessLevel.Overview, AccessLevel.Advanced, 200, false, false, false);

		/// <summary>
		/// The ID of the last user who interacted with the GAB.
		/// </summary>
		/// <remarks>
		/// <b>Parameter</b>: 15:0<br/>
		/// <b>Type</b>: Fixed6ByteAsciiString<br/>
		/// <b>Access:</b> Overview+ to read, Setup+ to write.<br/>
		/// </remarks>
		new public static readonly DeviceParameter LastAccessUserIDParameter = DeviceItem.RegisterParameter(15, 0, "LastAccessUserID", typeof(Fixed6ByteAsciiString), typeof(EcoPlusDevice), AccessLevel.Overview, AccessLevel.Setup, 200, false, false, false);

		/// <summary>
		/// The timestamp of the last user access.
		/// </summary>
		/// <remarks>
		/// <b>Parameter</b>: 16:0<br/>
		/// <b>Type</b>: uint<br/>
		/// <b>Access:</b> Overview+ to read, Setup+ to write on device connect.<br/>
		/// </remarks>
		new public static readonly DeviceParameter LastAccessTimestampParameter = DeviceItem.RegisterParameter(16, 0, "LastAccessTimestamp", typeof(UInt32), typeof(EcoPlusDevice), AccessLevel.Overview, AccessLevel.Setup, 200, false, false, false);

		/// <summary>
		/// The ID of the last user who changed parameters.
		/// </summary>
		/// <remarks>
		/// Can be set only on connect. Will contain the logged UserID if set, Fixed6ByteAsciiString.Empty otherwise.<br/><br/>
		/// <b>Parameter</b>: 17:0<br/>
		/// <b>Type</b>: Fixed6ByteAsciiString<br/>
		/// <b>Access:</b> Overview+ to read, Setup+ to write on connect.<br/>
		/// </remarks>
		new public static readonly DeviceParameter LastChangeUserIDParameter = DeviceItem.RegisterParameter(17, 0, "LastChangeUserID", typeof(Fixed6ByteAsciiString), typeof(EcoPlusDevice), AccessLevel.Overview, AccessLevel.Setup, 200, true, false, false);

		/// <summary>
		/// The timestamp of the last user change.
		/// </summary>
		/// <remarks>
		/// Written on connect as server system time.<br/><br/>
		/// <b>Parameter</b>: 18:0<br/>
		/// <b>Type</b>: uint<br/>
		/// <b>Access:</b> Overview+ to read, Setup+ to write on device connect.<br/>
		/// </remarks>
		new public static readonly DeviceParameter LastChangeTimestampParameter = DeviceItem.RegisterParameter(18, 0, "LastChangeTimestamp", typeof(UInt32), typeof(EcoPlusDevice), AccessLevel.Overview, AccessLevel.Setup, 200, true, false, false);

		/// <summary>
		/// The unit of measurement for the displayed quantity of grease.
		/// </summary>
		/// <remarks>
		/// 1uL: [gauges] 1/1000 of a cartridge<br/>
		/// 2uL: [mg] milligrams<br/>
		/// 4uL: [µL] microliters<br/><br/>
		/// <b>Parameter</b>: 19:0<br/>
		/// <b>Type</b>: byte<br/>
		/// <b>Access:</b> Overview+
		/// </remarks>
		new public static readonly DeviceParameter DeliveryParameter = DeviceItem.RegisterParameter(19, 0, "Delivery", typeof(byte), typeof(EcoPlusDevice), AccessLevel.Overview, AccessLevel.Overview, 1, 99, 0, false, true, false);

		/// <summary>
		/// The maximum number of defective cycles before low-level alarm.
		/// </summary>
		/// <remarks>
		/// <b>Parameter</b>: 20:0<br/>
		/// <b>Type</b>: byte<br/>
		/// <b>Access:</b> Service+
		/// </remarks>
		new public static readonly DeviceParameter MaxCyclesLowLevelParameter = DeviceItem.RegisterParameter(20, 0, "MaxCyclesLowLevel", typeof(byte), typeof(EcoPlusDevice), AccessLevel.Service, AccessLevel.Service, 0, false, true, false);

		/// <summary>
		/// The time range between lubrication pulses.
		/// </summary>
		/// <remarks>
		/// <b>Parameter</b>: 21:0<br/>
		/// <b>Type</b>: ushort<br/>
		/// <b>Access:</b> Overview+
		/// </remarks>
		new public static readonly DeviceParameter IntervalParameter = DeviceItem.RegisterParameter(21, 0, "Interval", typeof(ushort), typeof(EcoPlusDevice), AccessLevel.Overview, AccessLevel.Overview, 1, 300, 0, false, true, false);

		/// <summary>
		/// The number of test cycles run when the test button is pressed.
		/// </summary>
		/// <remarks>
		/// <b>Parameter</b>: 23:0<br/>
		/// <b>Type</b>: byte<br/>
		/// <b>Access:</b> Service+
		/// </remarks>
		new public static readonly DeviceParameter MultipleTestCyclesParameter = DeviceItem.RegisterParameter(23, 0, "MultipleTestCycles", typeof(byte), typeof(EcoPlusDevice), AccessLevel.Service, AccessLevel.Service, 0, false, true, false);

		/// <summary>
		/// The maximum number of defective blockage cycles allowed for obstructed block switch A before alarm is triggered.
		/// </summary>
		/// <remarks>
		/// 0: disabled (high-level alarm does not change based on obstructed block switch A).<br/>
		/// <br/>
		/// <b>Parameter</b>: 24:0<br/>
		/// <b>Type</b>: byte<br/>
		/// <b>Access:</b> Service+
		/// </remarks>
		new public static readonly DeviceParameter MaxCyclesBlockSwitchAParameter = DeviceItem.RegisterParameter(24, 0, "MaxCyclesBlockSwitchA", typeof(byte), typeof(EcoPlusDevice), AccessLevel.Service, AccessLevel.Service, 0, 29, 0, false, true, false);

		/// <summary>
		/// The maximum number of defective blockage cycles allowed for obstructed block switch B before alarm is triggered.
		/// </summary>
		/// <remarks>
		/// 0: disabled (high-level alarm does not change based on obstructed block switch B).<br/>
		/// <br/>
		/// <b>Parameter</b>: 25:0<br/>
		/// <b>Type</b>: byte<br/>
		/// <b>Access:</b> Service+
		/// </remarks>
		new public static readonly DeviceParameter MaxCyclesBlockSwitchBParameter = DeviceItem.RegisterParameter(25, 0, "MaxCyclesBlockSwitchB", typeof(byte), typeof(EcoPlusDevice), AccessLevel.Service, AccessLevel.Service, 0, 29, 0, false, true, false);

		/// <summary>
		/// The maximum number of pause pump reset cycles before low-level alarm.
		/// </summary>
		/// <remarks>
		/// <b>Parameter</b>: 26:0<br/>
		/// <b>Type</b>: byte<br/>
		/// <b>Access:</b> Service+
		/// </remarks>
		new public static readonly DeviceParameter MaxCyclesPausePumpTimingParameter = DeviceItem.RegisterParameter(26, 0, "MaxCyclesPausePumpTiming", typeof(byte), typeof(EcoPlusDevice), AccessLevel.Service, AccessLevel.Service, 0, 200, 0, false, true, false);

		/// <summary>
		/// The amount of grease that can be used after low-level alarm.
		/// </summary>
		/// <remarks>
		/// <b>Parameter</b>: 27:0<br/>
		/// <b>Type</b>: byte<br/>
		/// <b>Access:</b> Service+
		/// </remarks>
		new public static readonly DeviceParameter GreaseLeftAfterLowLevelParameter = DeviceItem.RegisterParameter(27, 0, "GreaseLeftAfterLowLevel", typeof(byte), typeof(EcoPlusDevice), AccessLevel.Service, AccessLevel.Service, 0, 200, 0, false, true, false);

		/// <summary>
		/// The motor current offset.
		/// </summary>
		/// <remarks>
		/// <b>Parameter</b>: 29:0<br/>
		/// <b>Type</b>: ushort<br/>
		/// <b>Access:</b> Advanced+
		/// </remarks>
		new public static readonly DeviceParameter MotorCurrentOffsetParameter = DeviceItem.RegisterParameter(29, 0, "MotorCurrentOffset", typeof(ushort), typeof(EcoPlusDevice), AccessLevel.Advanced, AccessLevel.Setup, 0, 500, 0, false, false, false);

		/// <summary>
		/// The power supply offset.
		/// </summary>
		/// <remarks>
		/// <b>Parameter</b>: 30:0<br/>
		/// <b>Type</b>: ushort<br/>
		/// <b>Access:</b> Advanced+
		/// </remarks>
		new public static readonly DeviceParameter PowerSupplyOffsetParameter = DeviceItem.RegisterParameter(30, 0, "PowerSupplyOffset", typeof(ushort), typeof(EcoPlusDevice), AccessLevel.Advanced, AccessLevel.Setup, 0, 1500, 0, false, false, false);

		/// <summary>
		/// The gear motor maximum allowed current.
		/// </summary>
		/// <remarks>
		/// <b>Parameter</b>: 31:0<br/>
		/// <b>Type</b>: byte<br/>
		/// <b>Access:</b> Service+
		/// </remarks>
		new public static readonly DeviceParameter MotorMaxCurrentParameter = DeviceItem.RegisterParameter(31, 0, "MotorMaxCurrent", typeof(byte), typeof(EcoPlusDevice), AccessLevel.Service, AccessLevel.Setup, 0, 200, 0, false, false, false);

		/// <summary>
		/// The motor open load current.
		/// </summary>
		/// <remarks>
		/// <b>Parameter</b>: 32:0<br/>
		/// <b>Type</b>: ushort<br/>
		/// <b>Access:</b> Advanced+
		/// </remarks>
		new public static readonly DeviceParameter MotorOpenLoadCurrentParameter = DeviceItem.RegisterParameter(32, 0, "MotorOpenLoadCurrent", typeof(ushort), typeof(EcoPlusDevice), AccessLevel.Advanced, AccessLevel.Setup, 0, 500, 0, false, false, false);

		/// <summary>
		/// The low-level backlight percentage.
		/// </summary>
		/// <remarks>
		/// <b>Parameter</b>: 33:0<br/>
		/// <b>Type</b>: byte<br/>
		/// <b>Access:</b> Service+
		/// </remarks>
		new public static readonly DeviceParameter BacklightLowParameter = DeviceItem.RegisterParameter(33, 0, "BacklightLow", typeof(byte), typeof(EcoPlusDevice), AccessLevel.Service, AccessLevel.Service, 0, 100, 0, false, true, false);

		/// <summary>
		/// The high-level backlight percentage.
		/// </summary>
		/// <remarks>
		/// <b>Parameter</b>: 34:0<br/>
		/// <b>Type</b>: byte<br/>
		/// <b>Access:</b> Service+
		/// </remarks>
		new public static readonly DeviceParameter BacklightHighParameter = DeviceItem.RegisterParameter(34, 0, "BacklightHigh", typeof(byte), typeof(EcoPlusDevice), AccessLevel.Service, AccessLevel.Service, 0, 100, 0, false, true, false);

		/// <summary>
		/// The present contrast percentage.
		/// </summary>
		/// <remarks>
		/// <b>Parameter</b>: 35:0<br/>
		/// <b>Type</b>: byte<br/>
		/// <b>Access:</b> Service+
		/// </remarks>
		new public static readonly DeviceParameter ContrastParameter = DeviceItem.RegisterParameter(35, 0, "Contrast", typeof(byte), typeof(EcoPlusDevice), AccessLevel.Service, AccessLevel.Service, 0, 20, 0, false, false, false);

		/// <summary>
		/// The current device caretaking schedule settings.
		/// </summary>
		/// <remarks>
		/// <b>Parameter</b>: 45:0<br/>
		/// <b>Type</b>: EcoPlusSettings<br/>
		/// <b>Access:</b> Overview+
		/// </remarks>
		new public static readonly DeviceParameter SettingsParameter = DeviceItem.RegisterParameter(45, 0, "Settings", typeof(EcoPlusSettings), typeof(EcoPlusDevice), AccessLevel.Overview, AccessLevel.Overview, 0, false, true, true);

		/// <summary>
		/// The number of revolutions until the reservoir is empty.
		/// </summary>
		/// <remarks>
		/// <b>Parameter</b>: 47:5<br/>
		/// <b>Type</b>: uint<br/>
		/// <b>Access:</b> Overview+ to read, unwritable.
		/// </remarks>
		new public static readonly DeviceParameter RevsUntilReservoirEmptyParameter = DeviceItem.RegisterParameterReadOnly(47, 5, "RevsUntilReservoirEmpty", typeof(UInt32), typeof(EcoPlusDevice), AccessLevel.Overview, 0, true, false);

		/// <summary>
		/// The current value in the interval timer.
		/// </summary>
		/// <remarks>
		/// The value in seconds to the next lubrication pulse.<br/>
		/// Overflow value: disabled.<br/>
		/// <para>
		/// <b>Parameter</b>: 48:5<br/>
		/// <b>Type</b>: ushort<br/>
		/// <b>Access:</b> Overview+ to read, unwritable.
		/// </para>
		/// </remarks>
		new public static readonly DeviceParameter IntervalTimerParameter = DeviceItem.RegisterParameterReadOnly(48, 5, "IntervalTimer", typeof(UInt16), typeof(EcoPlusDevice), AccessLevel.Overview, 0, true, false);

		/// <summary>
		/// The current rotation timer value.
		/// </summary>
		/// <remarks>
		/// The value of the rotation times 0.5s.<br/>
		/// The value counts upwards from 0 to 240 to 241; above 241, it is subject to aging.<br/>
		/// <para>
		/// <b>Parameter</b>: 49:5<br/>
		/// <b>Type</b>: byte<br/>
		/// <b>Access:</b> Service+ to read, unwritable.
		/// </para>
		/// </remarks>
		new public static readonly DeviceParameter RotationTimerParameter = DeviceItem.RegisterParameterReadOnly(49, 5, "RotationTimer", typeof(byte), typeof(EcoPlusDevice), AccessLevel.Service, 0, true, false);

		/// <summary>
		/// The current rotation counter value.
		/// </summary>
		/// <remarks>
		/// The value of the interval timer divided by 50ms.<br/>
		/// The factor needs to be ten times smaller than the factor of the interval timer.<br/>
		/// <para>
		/// <b>Parameter</b>: 50:5<br/>
		/// <b>Type</b>: ushort<br/>
		/// <b>Access:</b> Overview+ to read, unwritable.
		/// </para>
		/// </remarks>
		new public static readonly DeviceParameter RotationCounterParameter = DeviceItem.RegisterParameterReadOnly(50, 5, "RotationCounter", typeof(UInt16), typeof(EcoPlusDevice), AccessLevel.Overview, 0, true, false);

		/// <summary>
		/// The current rotation prescaler value.
		/// </summary>
		/// <remarks>
		/// The value of the rotation timer divided by four.<br/>
		/// <b>Parameter</b>: 51:5<br/>
		/// <b>Type</b>: byte<br/>
		/// <b>Access:</b> Service+ to read, unwritable.
		/// </remarks>
		new public static readonly DeviceParameter RotationPrescalerParameter = DeviceItem.RegisterParameterReadOnly(51, 5, "RotationPrescaler", typeof(byte), typeof(EcoPlusDevice), AccessLevel.Service, 0, true, false);

		/// <summary>
		/// The total number of motor rotations.
		/// </summary>
		/// <remarks>
		/// <b>Parameter</b>: 52:5<br/>
		/// <b>Type</b>: uint<br/>
		/// <b>Access:</b> Overview+ to read, unwritable.
		/// </remarks>
		new public static readonly DeviceParameter TotalRotationsParameter = DeviceItem.RegisterParameterReadOnly(52, 5, "TotalRotations", typeof(UInt32), typeof(EcoPlusDevice), AccessLevel.Overview, 0, true, false);

		/// <summary>
		/// The total number of power cycles.
		/// </summary>
		/// <remarks>
		/// <b>Parameter</b>: 54:5<br/>
		/// <b>Type</b>: uint<br/>
		/// <b>Access:</b> Overview+ to read, unwritable.
		/// </remarks>
		new public static readonly DeviceParameter TotalPowerCyclesParameter = DeviceItem.RegisterParameterReadOnly(54, 5, "TotalPowerCycles", typeof(UInt32), typeof(EcoPlusDevice), AccessLevel.Overview, 0, true, false);

		/// <summary>
		/// The total number of seconds powered on.
		/// </summary>
		/// <remarks>
		/// <b>Parameter</b>: 55:5<br/>
		/// <b>Type</b>: uint<br/>
		/// <b>Access:</b> Overview+ to read, unwritable.
		/// </remarks>
		new public static readonly DeviceParameter TotalSecondsPoweredOnParameter = DeviceItem.RegisterParameterReadOnly(55, 5, "TotalSecondsPoweredOn", typeof(UInt32), typeof(EcoPlusDevice), AccessLevel.Overview, 0, true, false);

		/// <summary>
		/// The total number of test cycles.
		/// </summary>
		/// <remarks>
		/// <b>Parameter</b>: 57:5<br/>
		/// <b>Type</b>: ushort<br/>
		/// <b>Access:</b>  Overview+ to read, unwritable.
		/// </remarks>
		new public static readonly DeviceParameter TotalTestCyclesParameter = DeviceItem.RegisterParameterReadOnly(57, 5, "TotalTestCycles", typeof(UInt16), typeof(EcoPlusDevice), AccessLevel.Overview, 0, true, false);

		/// <summary>
		/// The number of defective cycles due to block switch A open.
		/// </summary>
		/// <remarks>
		/// <b>Parameter</b>: 58:5<br/>
		/// <b>Type</b>: ushort<br/>
		/// <b>Access:</b> Overview+ to read, unwritable.
		/// </remarks>
		new public static readonly DeviceParameter CurrentNoFlowAErrorsParameter = DeviceItem.RegisterParameterReadOnly(58, 5, "CurrentNoFlowAErrors", typeof(UInt16), typeof(EcoPlusDevice), AccessLevel.Overview, 0, true, false);

		/// <summary>
		/// The number of defective cycles due to block switch B open.
		/// </summary>
		/// <remarks>
		/// <b>Parameter</b>: 59:5<br/>
		/// <b>Type</b>: ushort<br/>
		/// <b>Access:</b> Overview+ to read, unwritable.
		/// </remarks>
		new public static readonly DeviceParameter CurrentNoFlowBErrorsParameter = DeviceItem.RegisterParameterReadOnly(59, 5, "CurrentNoFlowBErrors", typeof(UInt16), typeof(EcoPlusDevice), AccessLevel.Overview, 0, true, false);

		/// <summary>
		/// The current number of defective cycles.
		/// </summary>
		/// <remarks>
		/// <b>Parameter</b>: 60:5<br/>
		/// <b>Type</b>: ushort<br/>
		/// <b>Access:</b> Overview+ to read, unwritable.
		/// </remarks>
		new public static readonly DeviceParameter CurrentLowLevelErrorsParameter = DeviceItem.RegisterParameterReadOnly(60, 5, "CurrentLowLevelErrors", typeof(UInt16), typeof(EcoPlusDevice), AccessLevel.Overview, 0, true, false);

		/// <summary>
		/// The number of cycles without lubricant return.
		/// </summary>
		/// <remarks>
		/// <b>Parameter</b>: 61:5<br/>
		/// <b>Type</b>: ushort<br/>
		/// <b>Access:</b> Overview+ to read, unwritable.
		/// </remarks>
		new public static readonly DeviceParameter CurrentEmptyReservoirErrorsParameter = DeviceItem.RegisterParameterReadOnly(61, 5, "CurrentEmptyReservoirErrors", typeof(UInt16), typeof(EcoPlusDevice), AccessLevel.Overview, 0, true, false);

		/// <summary>
		/// The number of consecutive pause pump timing timeouts.
		/// </summary>
		/// <remarks>
		/// <b>Parameter</b>: 62:5<br/>
		/// <b>Type</b>: ushort<br/>
		/// <b>Access:</b>  Overview+ to read, unwritable.
		/// </remarks>
		new public static readonly DeviceParameter CurrentPausePumpTimingErrorsParameter = DeviceItem.RegisterParameterReadOnly(62, 5, "CurrentPausePumpTimingErrors", typeof(UInt16), typeof(EcoPlusDevice), AccessLevel.Overview, 0, true, false);

		/// <summary>
		/// The total number of defective cycles due to block switch A open.
		/// </summary>
		/// <remarks>
		/// <b>Parameter</b>: 63:5<br/>
		/// <b>Type</b>: ushort<br/>
		/// <b>Access:</b> Overview+ to read, unwritable.
		/// </remarks>
		new public static readonly DeviceParameter TotalNoFlowAErrorsParameter = DeviceItem.RegisterParameterReadOnly(63, 5, "TotalNoFlowAErrors", typeof(UInt16), typeof(EcoPlusDevice), AccessLevel.Overview, 0, true, false);

		/// <summary>
		/// The total number of defective cycles due to block switch B open.
		/// </summary>
		/// <remarks>
		/// <b>Parameter</b>: 64:5<br/>
		/// <b>Type</b>: ushort<br/>
		/// <b>Access:</b>  Overview+ to read, unwritable.
		/// </remarks>
		new public static readonly DeviceParameter TotalNoFlowBErrorsParameter = DeviceItem.RegisterParameterReadOnly(64, 5, "TotalNoFlowBErrors", typeof(UInt16), typeof(EcoPlusDevice), AccessLevel.Overview, 0, true, false);

		/// <summary>
		/// The total number of defective cycles.
		/// </summary>
		/// <remarks>
		/// <b>Parameter</b>: 65:5<br/>
		/// <b>Type</b>: ushort<br/>
		/// <b>Access:</b>  Overview+ to read, unwritable.
		/// </remarks>
		new public static readonly DeviceParameter TotalLowLevelErrorsParameter = DeviceItem.RegisterParameterReadOnly(65, 5, "TotalLowLevelErrors", typeof(UInt16), typeof(EcoPlusDevice), AccessLevel.Overview, 0, true, false);

		/// <summary>
		/// The total number of cycles without lubricant return.
		/// </summary>
		/// <remarks>
		/// <b>Parameter</b>: 66:5<br/>
		/// <b>Type</b>: ushort<br/>
		/// <b>Access:</b> Overview+ to read, unwritable.
		/// </remarks>
		new public static readonly DeviceParameter TotalEmptyReservoirErrorsParameter = DeviceItem.RegisterParameterReadOnly(66, 5, "TotalEmptyReservoirErrors", typeof(UInt16), typeof(EcoPlusDevice), AccessLevel.Overview, 0, true, false);

		/// <summary>
		/// The total number of pause pump timing timeouts.
		/// </summary>
		/// <remarks>
		/// <b>Parameter</b>: 67:5<br/>
		/// <b>Type</b>: ushort<br/>
		/// <b>Access:</b>  Overview+ to read, unwritable.
		/// </remarks>
		new public static readonly DeviceParameter TotalPausePumpTimingErrorsParameter = DeviceItem.RegisterParameterReadOnly(67, 5, "TotalPausePumpTimingErrors", typeof(UInt16), typeof(EcoPlusDevice), AccessLevel.Overview, 0, true, false);

		/// <summary>
		/// The maximum number of defective cycles due to block switch A open since last factory parameters reset.
		/// </summary>
		/// <remarks>
		/// <b>Parameter</b>: 68:5<br/>
		/// <b>Type</b>: ushort<br/>
		/// <b>Access:</b> Overview+ to read, unwritable.
		/// </remarks>
		new public static readonly DeviceParameter LargestNoFlowAErrorsParameter = DeviceItem.RegisterParameterReadOnly(68, 5, "LargestNoFlowAErrors", typeof(UInt16), typeof(EcoPlusDevice), AccessLevel.Overview, 0, true, false);

		/// <summary>
		/// The maximum number of defective cycles due to block switch B open since last factory parameters reset.
		/// </summary>
		/// <remarks>
		/// <b>Parameter</b>: 69:5<br/>
		/// <b>Type</b>: ushort<br/>
		/// <b>Access:</b> Overview+ to read, unwritable.
		/// </remarks>
		new public static readonly DeviceParameter LargestNoFlowBErrorsParameter = DeviceItem.RegisterParameterReadOnly(69, 5, "LargestNoFlowBErrors", typeof(UInt16), typeof(EcoPlusDevice), AccessLevel.Overview, 0, true, false);

		/// <summary>
		/// The maximum number of defective cycles before low-level condition since last factory parameters reset.
		/// </summary>
		/// <remarks>
		/// <b>Parameter</b>: 70:5<br/>
		/// <b>Type</b>: ushort<br/>
		/// <b>Access:</b> Overview+ to read, unwritable.
		/// </remarks>
		new public static readonly DeviceParameter LargestLowLevelErrorsParameter = DeviceItem.RegisterParameterReadOnly(70, 5, "LargestLowLevelErrors", typeof(UInt16), typeof(EcoPlusDevice), AccessLevel.Overview, 0, true, false);

		/// <summary>
		/// The maximum number of defective cycles due to no lubricant return since last factory parameters reset.
		/// </summary>
		/// <remarks>
		/// <b>Parameter</b>: 71:5<br/>
		/// <b>Type</b>: ushort<br/>
		/// <b>Access:</b> Overview+ to read, unwritable.
		/// </remarks>
		new public static readonly DeviceParameter LargestEmptyReservoirErrorsParameter = DeviceItem.RegisterParameterReadOnly(71, 5, "LargestEmptyReservoirErrors", typeof(UInt16), typeof(EcoPlusDevice), AccessLevel.Overview, 0, true, false);

		/// <summary>
		/// The maximum number of consecutive pause pump timing timeouts since last factory parameters reset.
		/// </summary>
		/// <remarks>
		/// <b>Parameter</b>: 72:5<br/>
		/// <b>Type</b>: ushort<br/>
		/// <b>Access:</b> Overview+ to read, unwritable.
		/// </remarks>
		new public static readonly DeviceParameter LargestPausePumpTimingErrorsParameter = DeviceItem.RegisterParameterReadOnly(72, 5, "LargestPausePumpTimingErrors", typeof(UInt16), typeof(EcoPlusDevice), AccessLevel.Overview, 0, true, false);

		/// <summary>
		/// The total number of motor overvoltage alarms.
		/// </summary>
		/// <remarks>
		/// <b>Parameter</b>: 83:5<br/>
		/// <b>Type</b>: ushort<br/>
		/// <b>Access:</b> Overview+ to read, unwritable.
		/// </remarks>
		new public static readonly DeviceParameter TotalOvervoltageErrorsParameter = DeviceItem.RegisterParameterReadOnly(83, 5, "TotalOvervoltageErrors", typeof(UInt16), typeof(EcoPlusDevice), AccessLevel.Overview, 0, true, false);

		/// <summary>
		/// The total number of motor low-voltage alarms.
		/// </summary>
		/// <remarks>
		/// <b>Parameter</b>: 84:5<br/>
		/// <b>Type</b>: ushort<br/>
		/// <b>Access:</b> Overview+ to read, unwritable.
		/// </remarks>
		new public static readonly DeviceParameter TotalLowVoltageErrorsParameter = DeviceItem.RegisterParameterReadOnly(84, 5, "TotalLowVoltageErrors", typeof(UInt16), typeof(EcoPlusDevice), AccessLevel.Overview, 0, true, false);

		/// <summary>
		/// The total number of motor overcurrent alarms.
		/// </summary>
		/// <remarks>
		/// <b>Parameter</b>: 85:5<br/>
		/// <b>Type</b>: ushort<br/>
		/// <b>Access:</b> Overview+ to read, unwritable.
		/// </remarks>
		new public static readonly DeviceParameter TotalMotorOvercurrentErrorsParameter = DeviceItem.RegisterParameterReadOnly(85, 5, "TotalMotorOvercurrentErrors", typeof(UInt16), typeof(EcoPlusDevice), AccessLevel.Overview, 0, true, false);

		/// <summary>
		/// The total number of motor open-load alarms.
		/// </summary>
		/// <remarks>
		/// <b>Parameter</b>: 86:5<br/>
		/// <b>Type</b>: ushort<br/>
		/// <b>Access:</b> Overview+ to read, unwritable.
		/// </remarks>
		new public static readonly DeviceParameter TotalMotorOpenLoadErrorsParameter = DeviceItem.RegisterParameterReadOnly(86, 5, "TotalMotorOpenLoadErrors", typeof(UInt16), typeof(EcoPlusDevice), AccessLevel.Overview, 0, true, false);

		/// <summary>
		/// The total number of lamp overcurrent alarms.
		/// </summary>
		/// <remarks>
		/// <b>Parameter</b>: 87:5<br/>
		/// <b>Type</b>: ushort<br/>
		/// <b>Access:</b> Overview+ to read, unwritable.
		/// </remarks>
		new public static readonly DeviceParameter TotalLampOvercurrentErrorsParameter = DeviceItem.RegisterParameterReadOnly(87, 5, "TotalLampOvercurrentErrors", typeof(UInt16), typeof(EcoPlusDevice), AccessLevel.Overview, 0, true, false);

		/// <summary>
		/// The total number of parameter fault alarms.
		/// </summary>
		/// <remarks>
		/// <b>Parameter</b>: 88:5<br/>
		/// <b>Type</b>: ushort<br/>
		/// <b>Access:</b> Overview+ to read, unwritable.
		/// </remarks>
		new public static readonly DeviceParameter TotalParameterFaultErrorsParameter = DeviceItem.RegisterParameterReadOnly(88, 5, "TotalParameterFaultErrors", typeof(UInt16), typeof(EcoPlusDevice), AccessLevel.Overview, 0, true, false);

		/// <summary>
		/// The total number of system fault alarms.
		/// </summary>
		/// <remarks>
		/// <b>Parameter</b>: 89:5<br/>
		/// <b>Type</b>: ushort<br/>
		/// <b>Access:</b> Overview+ to read, unwritable.
		/// </remarks>
		new public static readonly DeviceParameter TotalSystemFaultErrorsParameter = DeviceItem.RegisterParameterReadOnly(89, 5, "TotalSystemFaultErrors", typeof(UInt16), typeof(EcoPlusDevice), AccessLevel.Overview, 0, true, false);

		/// <summary>
		/// The total number of motor short-circuit alarms.
		/// </summary>
		/// <remarks>
		/// <b>Parameter</b>: 90:5<br/>
		/// <b>Type</b>: ushort<br/>
		/// <b>Access:</b> Overview+ to read, unwritable.
		/// </remarks>
		new public static readonly DeviceParameter TotalMotorShortCircuitErrorsParameter = DeviceItem.RegisterParameterReadOnly(90, 5, "TotalMotorShortCircuitErrors", typeof(UInt16), typeof(EcoPlusDevice), AccessLevel.Overview, 0, true, false);

		/// <summary>
		/// The status of the GAB sensors.
		/// </summary>
		/// <remarks>
		/// The bits are clear or cleared to 0.<br/>
		/// When clear, the value is 1 because the pins are configured as outputs and driven high by the GAB hardware.<br/>
		/// When block switch A is open, a mechanical obstruction has been detected, the pump is not working.<br/>
		/// When block switch B is open, a mechanical obstruction has been detected, the pump is not working.<br/>
		/// When the IR receiver is driven low, an error of the return material feedback has been detected.<br/>
		/// <br/>
		/// <b>Parameter</b>: 100:5<br/>
		/// <b>Type</b>: EcoPlusInputStatus<br/>
		/// <b>Access:</b> Overview+ to read, unwritable.
		/// </remarks>
		new public static readonly DeviceParameter InputStateParameter = DeviceItem.RegisterParameterReadOnly(100, 5, "InputState", typeof(EcoPlusInputStatus), typeof(EcoPlusDevice), AccessLevel.Overview, 0, true, false);

		/// <summary>
		/// The status of the GAB outputs.
		/// </summary>
		/// <remarks>
		/// The bits are set or cleared: 1 or 0.<br/>
		/// Bit 5 controls the motor short-circuit detection: writing a one enables it (done automatically at power on), writing 0 clears it (only allowed after manual low-level alarm).<br/>
		/// <br/>
		/// <b>Parameter</b>: 101:5<br/>
		/// <b>Type:</b> EcoPlusOutputStatus<br/>
		/// <b>Access:</b> Overview+ to read, unwritable.
		/// </remarks>
		new public static readonly DeviceParameter OutputStateParameter = DeviceItem.RegisterParameterReadOnly(101, 5, "OutputState", typeof(EcoPlusOutputStatus), typeof(EcoPlusDevice), AccessLevel.Overview, 0, true, false);

		/// <summary>
		/// GAB outputs. Critical parameter: poor communication might lead to motor operation without proper degreasing.<br/>
		/// Sets GAB outputs and get hardware feedback, returns the pin state after the change has been applied.<br/>
		/// </summary>
		/// <remarks>
		/// Possible flag combination: Output(s) are always individual.<br/>
		/// - None<br/>
		/// - Motor<br/>
		/// - Lamp<br/>
		/// - LCD<br/>
		/// <b>Parameter</b>: 102:5<br/>
		/// <b>Type:</b> EcoPlusOutputStatus<br/>
		/// <b>Access:</b> Overview+ to read and write.
		/// </remarks>
		new public static readonly DeviceParameter OutputParameter = DeviceItem.RegisterParameter(102, 5, "Output", typeof(EcoPlusOutputStatus), typeof(EcoPlusDevice), AccessLevel.Overview, AccessLevel.Overview, EcoPlusOutputStatus.None, EcoPlusOutputStatus.Motor | EcoPlusOutputStatus.Lamp | EcoPlusOutputStatus.Lcd, 0, true, false, false);

		/// <summary>
		/// ADC(Analog to Digital Converter) value of the motor current.
		/// </summary>
		/// <remarks>
		/// <b>Parameter</b>: 103:5<br/>
		/// <b>Type</b>: ushort<br/>
		/// <b>Access:</b> Setup+ to read, unwritable.
		/// </remarks>
		new public static readonly DeviceParameter AdcMotorCurrentParameter = DeviceItem.RegisterParameterReadOnly(103, 5, "AdcMotorCurrent", typeof(UInt16), typeof(EcoPlusDevice), AccessLevel.Setup, 0, true, false);

		/// <summary>
		/// ADC value of the block switch A voltage.
		/// </summary>
		/// <remarks>
		/// <b>Parameter</b>: 104:5<br/>
		/// <b>Type</b>: ushort<br/>
		/// <b>Access:</b> Setup+ to read, unwritable.
		/// </remarks>
		new public static readonly DeviceParameter AdcBlockSwitchAParameter = DeviceItem.RegisterParameterReadOnly(104, 5, "AdcBlockSwitchA", typeof(UInt16), typeof(EcoPlusDevice), AccessLevel.Setup, 0, true, false);

		/// <summary>
		/// ADC value of the block switch B voltage.
		/// </summary>
		/// <remarks>
		/// <b>Parameter</b>: 105:5<br/>
		/// <b>Type</b>: ushort<br/>
		/// <b>Access:</b> Setup+ to read, unwritable.
		/// </remarks>
		new public static readonly DeviceParameter AdcBlockSwitchBParameter = DeviceItem.RegisterParameterReadOnly(105, 5, "AdcBlockSwitchB", typeof(UInt16), typeof(EcoPlusDevice), AccessLevel.Setup, 0, true, false);

		/// <summary>
		/// ADC value of the device power supply voltage.
		/// </summary>
		/// <remarks>
		/// <b>Parameter</b>: 106:5<br/>
		/// <b>Type</b>: ushort<br/>
		/// <b>Access:</b> Setup+ to read, unwritable.
		/// </remarks>
		new public static readonly DeviceParameter AdcPowerSupplyParameter = DeviceItem.RegisterParameterReadOnly(106, 5, "AdcPowerSupply", typeof(UInt16), typeof(EcoPlusDevice), AccessLevel.Setup, 0, true, false);

		/// <summary>
		/// ADC value of the function key.
		/// </summary>
		/// <remarks>
		/// <b>Parameter</b>: 107:5<br/>
		/// <b>Type</b>: ushort<br/>
		/// <b>Access:</b> Setup+ to read, unwritable.
		/// </remarks>
		new public static readonly DeviceParameter AdcFunctionKeyParameter = DeviceItem.RegisterParameterReadOnly(107, 5, "AdcFunctionKey", typeof(UInt16), typeof(EcoPlusDevice), AccessLevel.Setup, 0, true, false);

		/// <summary>
		/// ADC(Analog to Digital Converter) value of the lamp current.
		/// </summary>
		/// <remarks>
		/// <b>Parameter</b>: 108:5<br/>
		/// <b>Type</b>: ushort<br/>
		/// <b>Access:</b> Setup+ to read, unwritable.
		/// </remarks>
		new public static readonly DeviceParameter AdcLampParameter = DeviceItem.RegisterParameterReadOnly(108, 5, "AdcLamp", typeof(UInt16), typeof(EcoPlusDevice), AccessLevel.Setup, 0, true, false);

		/// <summary>
		/// The present value of the motor current.
		/// </summary>
		/// <remarks>
		/// Unit: mA<br/>
		/// <b>Parameter</b>: 109:5<br/>
		/// <b>Type</b>: ushort<br/>
		/// <b>Access:</b> Overview+ to read, unwritable.
		/// </remarks>
		new public static readonly DeviceParameter MotorCurrentParameter = DeviceItem.RegisterParameterReadOnly(109, 5, "MotorCurrent", typeof(UInt16), typeof(EcoPlusDevice), AccessLevel.Overview, 0, true, false);

		/// <summary>
		/// The present value of the block switch A voltage.
		/// </summary>
		/// <remarks>
		/// Unit: mV<br/>
		/// <b>Parameter</b>: 110:5<br/>
		/// <b>Type</b>: ushort<br/>
		/// <b>Access:</b> Service+ to read, unwritable.
		/// </remarks>
		new public static readonly DeviceParameter BlockSwitchAVoltageParameter = DeviceItem.RegisterParameterReadOnly(110, 5, "BlockSwitchAVoltage", typeof(UInt16), typeof(EcoPlusDevice), AccessLevel.Service, 0, true, false);

		/// <summary>
		/// The present value of the block switch B voltage.
		/// </summary>
		/// <remarks>
		/// Unit: mV<br/>
		/// <b>Parameter</b>: 111:5<br/>
		/// <b>Type</b>: ushort<br/>
		/// <b>Access:</b> Service+ to read, unwritable.
		/// </remarks>
		new public static readonly DeviceParameter BlockSwitchBVoltageParameter = DeviceItem.RegisterParameterReadOnly(111, 5, "BlockSwitchBVoltage", typeof(UInt16), typeof(EcoPlusDevice), AccessLevel.Service, 0, true, false);

		/// <summary>
		/// The present value of the power supply voltage.
		/// </summary>
		/// <remarks>
		/// Unit: mV<br/>
		/// <b>Parameter</b>: 112:5<br/>
		/// <b>Type</b>: ushort<br/>
		/// <b>Access:</b> Overview+ to read, unwritable.
		/// </remarks>
		new public static readonly DeviceParameter PowerSupplyVoltageParameter = DeviceItem.RegisterParameterReadOnly(112, 5, "PowerSupplyVoltage", typeof(UInt16), typeof(EcoPlusDevice), AccessLevel.Overview, 0, true, false);

		/// <summary>
		/// Determines if the device will signal when low-level is reached <u>and</u> shutdown or just signal: 1 or 0.
		/// </summary>
		/// <remarks>
		/// <b>Parameter</b>: 113:5<br/>
		/// <b>Type</b>: EcoPlusOperatingMode<br/>
		/// <b>Access:</b> Overview+ to read and write.
		/// </remarks>
		new public static readonly DeviceParameter OperatingModeParameter = DeviceItem.RegisterParameter(113, 5, "OperatingMode", typeof(EcoPlusOperatingMode), typeof(EcoPlusDevice), AccessLevel.Overview, AccessLevel.Overview, 0, true, false, false);
		/// <summary>
		/// Sets the brightness level of the LCD.
		/// </summary>
		/// <remarks>
		/// Affects both high- and low-level backlight<br/>
		/// With a non-zero value for BacklightParameter and low-level backlight, the LCD will illuminate on button push or cartridge insertion for seconds.<br/>
		/// <para>
		/// <b>Parameter</b>: 114:5<br/>
		/// <b>Type</b>: byte<br/>
		/// <b>Access:</b> Service+ to read and write.
		/// </para>
		/// </remarks>
		new public static readonly DeviceParameter BacklightParameter = DeviceItem.RegisterParameter(114, 5, "Backlight", typeof(byte), typeof(EcoPlusDevice), AccessLevel.Service, AccessLevel.Service, 0, 100, 0, true, false, false);
		#endregion

		/// <summary>
		/// Initializes a new instance of the device over the given communicator.
		/// </summary>
		internal EcoPlusDevice(Communicator communicator, Version commProtocolVersion, DeviceType deviceType, Version firmwareVersion, string userID, AccessLevel accessLevelSoft, AccessLevel accessLevelHard, DateTimeOffset connectTime)
			: base(communicator, commProtocolVersion, deviceType, firmwareVersion, userID, accessLevelSoft, accessLevelHard, connectTime)
		{
		}

		#region DEVICE INTERNALS
		/// <summary>
		/// Invokes the actual read over the transport, implementing exception handling.
		/// </summary>
		/// <remarks>Implementors are encouraged to override this.</remarks>
		[SuppressMessage("Microsoft.Usage", "CA1801:RemoveUnusedParameters", MessageId = "cancellationToken", Justification = "We need to support cancellation in GAB.")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		override protected void InternalGetEvent(DeviceEvent @event, IList value, CancellationToken cancellationToken)
		{
			// GetCallingAssembly reports the assembly of whoever called this method, and the
			// NoInlining attribute keeps that frame intact. Any call arriving from outside this
			// assembly is rejected with UnauthorizedAccessException before a single device read is
			// made.
			if (Assembly.GetCallingAssembly() != Assembly.GetExecutingAssembly())
				throw new UnauthorizedAccessException();

			// emptyRecords counts consecutive empty records and failed reads together, and the loop
			// stops once it reaches 2. For example, if records 0 to 4 are filled and 5 and 6 are
			// empty, the scan ends after index 6 with five records added. An empty or failed read
			// followed by a good one does not stop the scan.
			int recordIndex = 0; Int32 emptyRecords = 0;
			// The body always runs at least once, so record 0 is read even when MaxRecords is 0 or
			// less.
			do
			{
				// Apart from disposal, cancellation and timeouts, any failure on one record is
				// absorbed so the rest of the history can still be read. When one of those three
				// is rethrown, records already added to the list stay in it.
				try
				{
					// Records are read one after another at byte offset GetSize() * recordIndex,
					// so a record size of 16 puts record 3 at offset 48. The per-read timeout is
					// ResponseTimeout plus the event's ExecutionTime, which gives slow event reads
					// extra time on top of the normal response window.
					var record = Communicator.ReadMemory(@event.GetSize() * recordIndex,
						@event.SubIndex, @event.ItemType, Communicator.MaxRetries, Communicator.RetryIdleTime, GetResponseTimeout(@event), cancellationToken) as HistoryRecord;
					// Only a non-empty record is added to the list, and doing so resets the
					// counter, so a single empty slot between filled ones is skipped rather than
					// ending the scan. If the result is not a HistoryRecord, the "as" cast yields
					// null and the property access throws. That exception is caught below and
					// counted like an empty record.
					if (record.IsEmpty) emptyRecords++; else { value.Add(record); emptyRecords = 0; }
				}
				catch (Exception ex)
				{
					// Rethrow critical exceptions, regardless where they occurred.
					if (ex is ObjectDisposedException || ex is OperationCanceledException || ex is TimeoutException) throw;
					// Proceed to the next record and increment error count.
					emptyRecords++;
				}
				// The index advances after both successes and failures, so the scan never reads
				// past MaxRecords records and cannot stall on one offset.
				recordIndex++;
			}
			while (recordIndex < @event.MaxRecords && emptyRecords < DefaultMaxSuccessiveEmptyRecords);
		}

		/// <summary>
		/// Performs additional tasks necessary for persisting parameters to nonvolatile memory.
		/// </summary>
		/// <remarks>
		/// Implementors should invoke this method at the beginning of their implementation.
		/// </remarks>
		[SuppressMessage("Microsoft.Usage", "CA1801:RemoveUnusedParameters", MessageId = "cancellationToken", Justification = "We need to support cancellation in GAB.")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		override protected bool InternalPersistParameters(bool config, CancellationToken cancellationToken)
		{
			// This applies the same calling-assembly restriction as the event read. NoInlining is
			// what keeps GetCallingAssembly meaningful here too.
			if (Assembly.GetCallingAssembly() != Assembly.GetExecutingAssembly())
				throw new UnauthorizedAccessException();

			// The change stamp is written only when configuration is being persisted, and the user
			// ID goes first. If the timestamp write then throws, the device keeps the new user ID
			// alongside the old timestamp, and the exception propagates to the caller.
			if (config)
			{
				// Update the user name and current timestamp. 
				InternalSetParameter(LastChangeUserIDParameter, (Fixed6ByteAsciiString)UserID, cancellationToken);
				// The timestamp is the whole number of seconds elapsed since ProductionDateBase,
				// in UTC. Casting the double to UInt32 drops the fractional part, so 1000.7
				// seconds after the base is stored as 1000.
				InternalSetParameter(LastChangeTimestampParameter, (UInt32)((DateTimeOffset.UtcNow - ProductionDateBase).TotalSeconds), cancellationToken);
			}
			// This method always reports success. Any failure reaches the caller as an exception
			// from the parameter writes, never as a false return value.
			return true;
		}
		#endregion
	}
}
