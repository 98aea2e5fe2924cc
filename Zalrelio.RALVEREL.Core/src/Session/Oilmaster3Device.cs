/*
 * Declares one device family's fixed set of events, errors and parameters as static descriptor
 * fields, plus a DFU flag and a constructor that passes its arguments on to GdapDevice. Each field
 * is filled by a RegisterEvent, RegisterError, RegisterParameter or RegisterParameterReadOnly call
 * that passes typeof(Oilmaster3Device) as the owner type. C# runs static field initializers in
 * textual order, so the order of declaration here is the order of those calls. Errors and two
 * parameter groups are kept in step by index: error (121, i) lines up with parameters (120, i) and
 * (122, i) under the same name suffix. Warning 1591 (missing XML documentation on public members)
 * is switched off so the many public fields need no doc comments.
 */
#pragma warning disable 1591

using System;

using Zalrelio.RALVEREL.Core.Transport;
using Zalrelio.RALVEREL.Security;



namespace Zalrelio.RALVEREL.Core.Session
{
	/// <summary>
	/// Abstract base for the device family, so it cannot be constructed directly; a derived type
	/// must supply the instance, and the static descriptor fields below are shared by every
	/// subclass. Because the fields are static readonly, each Register call runs once, when the
	/// type's static initializers run, and the result cannot be replaced afterwards.
	/// </summary>
	public abstract class Oilmaster3Device : GdapDevice
	{
		#region Events

		/// <summary>
		/// Events all use group 125 with indices 0, 1, 4, 5 and 7, so indices 2, 3 and 6 are not
		/// taken by any event here. Every call passes the access level as a cast integer; C#
		/// accepts a cast to an enum even when no named member has that value, so (AccessLevel)250
		/// compiles whether or not AccessLevel names it. The eighth argument is 0 for every event,
		/// while the seventh varies between 10, 15 and 20.
		/// </summary>
		public static readonly DeviceEvent CommunicationStartedEvent = RegisterEvent(125, 0, "CommunicationStarted", typeof(GdapUserIDEventRecord), typeof(Oilmaster3Device), (AccessLevel)250, 15, 0);
		public static readonly DeviceEvent SettingChangedEvent = RegisterEvent(125, 1, "SettingChanged", typeof(GdapUserIDEventRecord), typeof(Oilmaster3Device), (AccessLevel)250, 15, 0);
		/// <summary>
		/// The two stage-ended events share Oilmaster3ElapsedTimeEventRecord and the value 20 in
		/// the seventh argument, unlike the first two events, which pass GdapUserIDEventRecord with
		/// 15. The record type passed here is what RegisterEvent receives for this event; the shown
		/// code does not build any record itself.
		/// </summary>
		public static readonly DeviceEvent SuctionStage1EndedEvent = RegisterEvent(125, 4, "SuctionStage1Ended", typeof(Oilmaster3ElapsedTimeEventRecord), typeof(Oilmaster3Device), (AccessLevel)250, 20, 0);
		public static readonly DeviceEvent InjectionStage1EndedEvent = RegisterEvent(125, 5, "InjectionStage1Ended", typeof(Oilmaster3ElapsedTimeEventRecord), typeof(Oilmaster3Device), (AccessLevel)250, 20, 0);
		/// <summary>
		/// The only event using GdapBasicEventRecord, and the only one with 10 in the seventh
		/// argument; it takes index 7, leaving 6 unused by events in this file.
		/// </summary>
		public static readonly DeviceEvent ManualPumpCycleStartedEvent = RegisterEvent(125, 7, "ManualPumpCycleStarted", typeof(GdapBasicEventRecord), typeof(Oilmaster3Device), (AccessLevel)250, 10, 0);
		#endregion


		#region Errors

		/// <summary>
		/// Errors use group 121 with contiguous indices 0 through 21, each with GdapErrorRecord,
		/// access level 250 and a final argument of 0. The index of each error is repeated in the
		/// pending-state parameters (group 120) and the total counters (group 122) further down,
		/// with the same name suffix, so adding or renumbering an error here means matching entries
		/// in both of those lists.
		/// </summary>
		public static readonly DeviceError MainTankLowLevelError = RegisterError(121, 0, "MainTankLowLevel", typeof(GdapErrorRecord), typeof(Oilmaster3Device), (AccessLevel)250, 25, 0);
		public static readonly DeviceError MainTankEmptyError = RegisterError(121, 1, "MainTankEmpty", typeof(GdapErrorRecord), typeof(Oilmaster3Device), (AccessLevel)250, 25, 0);
		public static readonly DeviceError InjectionFaultError = RegisterError(121, 2, "InjectionFault", typeof(GdapErrorRecord), typeof(Oilmaster3Device), (AccessLevel)250, 25, 0);
		public static readonly DeviceError SuctionFaultError = RegisterError(121, 3, "SuctionFault", typeof(GdapErrorRecord), typeof(Oilmaster3Device), (AccessLevel)250, 25, 0);
		/// <summary>
		/// From this entry the seventh argument drops to 5 for several errors, while tank,
		/// injection, suction and pump errors use 25; the value differs per error rather than
		/// following the index order.
		/// </summary>
		public static readonly DeviceError SumpOverflowError = RegisterError(121, 4, "SumpOverflow", typeof(GdapErrorRecord), typeof(Oilmaster3Device), (AccessLevel)250, 5, 0);
		public static readonly DeviceError CrcFaultSettingsError = RegisterError(121, 5, "CrcFaultSettings", typeof(GdapErrorRecord), typeof(Oilmaster3Device), (AccessLevel)250, 5, 0);
		/// <summary>
		/// Takes 20 in the seventh argument, unlike the neighbouring CRC errors at indices 5, 7 and
		/// 8, which take 5.
		/// </summary>
		public static readonly DeviceError CrcFaultPowerdownVariablesError = RegisterError(121, 6, "CrcFaultPowerdownVariables", typeof(GdapErrorRecord), typeof(Oilmaster3Device), (AccessLevel)250, 20, 0);
		public static readonly DeviceError CrcFaultCountersError = RegisterError(121, 7, "CrcFaultCounters", typeof(GdapErrorRecord), typeof(Oilmaster3Device), (AccessLevel)250, 5, 0);
		public static readonly DeviceError CrcFaultErrorCountersError = RegisterError(121, 8, "CrcFaultErrorCounters", typeof(GdapErrorRecord), typeof(Oilmaster3Device), (AccessLevel)250, 5, 0);
		public static readonly DeviceError PumpOpenLoadError = RegisterError(121, 9, "PumpOpenLoad", typeof(GdapErrorRecord), typeof(Oilmaster3Device), (AccessLevel)250, 25, 0);
		public static readonly DeviceError PumpOvercurrentError = RegisterError(121, 10, "PumpOvercurrent", typeof(GdapErrorRecord), typeof(Oilmaster3Device), (AccessLevel)250, 25, 0);
		public static readonly DeviceError PumpShortCircuitError = RegisterError(121, 11, "PumpShortCircuit", typeof(GdapErrorRecord), typeof(Oilmaster3Device), (AccessLevel)250, 25, 0);
		public static readonly DeviceError LampOutputOpenLoadError = RegisterError(121, 12, "LampOutputOpenLoad", typeof(GdapErrorRecord), typeof(Oilmaster3Device), (AccessLevel)250, 5, 0);
		public static readonly DeviceError LampOutputOvercurrentError = RegisterError(121, 13, "LampOutputOvercurrent", typeof(GdapErrorRecord), typeof(Oilmaster3Device), (AccessLevel)250, 5, 0);
		public static readonly DeviceError RtcBatteryLowError = RegisterError(121, 14, "RtcBatteryLow", typeof(GdapErrorRecord), typeof(Oilmaster3Device), (AccessLevel)250, 5, 0);
		public static readonly DeviceError RtcFaultError = RegisterError(121, 15, "RtcFault", typeof(GdapErrorRecord), typeof(Oilmaster3Device), (AccessLevel)250, 5, 0);
		public static readonly DeviceError TemperatureTooLowError = RegisterError(121, 16, "TemperatureTooLow", typeof(GdapErrorRecord), typeof(Oilmaster3Device), (AccessLevel)250, 20, 0);
		/// <summary>
		/// The highest seventh argument among the errors (50); its partner TemperatureTooLow uses
		/// 20.
		/// </summary>
		public static readonly DeviceError TemperatureTooHighError = RegisterError(121, 17, "TemperatureTooHigh", typeof(GdapErrorRecord), typeof(Oilmaster3Device), (AccessLevel)250, 50, 0);
		public static readonly DeviceError BadWiringError = RegisterError(121, 18, "BadWiring", typeof(GdapErrorRecord), typeof(Oilmaster3Device), (AccessLevel)250, 15, 0);
		public static readonly DeviceError SupplyVoltageTooLowError = RegisterError(121, 19, "SupplyVoltageTooLow", typeof(GdapErrorRecord), typeof(Oilmaster3Device), (AccessLevel)250, 15, 0);
		public static readonly DeviceError SupplyVoltageTooHighError = RegisterError(121, 20, "SupplyVoltageTooHigh", typeof(GdapErrorRecord), typeof(Oilmaster3Device), (AccessLevel)250, 15, 0);
		/// <summary>
		/// Index 21 is the last error; the pending-state and total-counter lists also stop at index
		/// 21, keeping the three lists the same length at 22 entries each.
		/// </summary>
		public static readonly DeviceError NoCanMessageReceivedError = RegisterError(121, 21, "NoCanMessageReceived", typeof(GdapErrorRecord), typeof(Oilmaster3Device), (AccessLevel)250, 15, 0);
		#endregion


		#region Parameters

		/// <summary>
		/// The only read-only entry in the Common_ group, typed as the Oilmaster3ApplicationType
		/// enum. Like the writable Common_ parameters it ends with false, true in its last two
		/// flags, whereas the read-only I/O parameters further down end with true, false.
		/// </summary>
		public static readonly DeviceParameter Common_ApplicationTypeParameter = RegisterParameterReadOnly(15, 0, "Common_ApplicationType", typeof(Oilmaster3ApplicationType), typeof(Oilmaster3Device), (AccessLevel)250, 0, false, true);
		/// <summary>
		/// Common_ settings use groups 16 through 33, each with index 0, a first access level of
		/// 100 and a second of 50 unless noted, and trailing flags false, true, false. Calls like
		/// this one with no value pair go to a different RegisterParameter overload than calls that
		/// pass two extra values before the trailing 0.
		/// </summary>
		public static readonly DeviceParameter Common_MaxSuctionHalfTimeParameter = RegisterParameter(16, 0, "Common_MaxSuctionHalfTime", typeof(System.UInt16), typeof(Oilmaster3Device), (AccessLevel)100, (AccessLevel)50, 0, false, true, false);
		/// <summary>
		/// Passes the pair 0 and 250 before the trailing 0; both values fit the Byte type of this
		/// parameter, whose range is 0 to 255.
		/// </summary>
		public static readonly DeviceParameter Common_CalTankExtraFillPercentageParameter = RegisterParameter(17, 0, "Common_CalTankExtraFillPercentage", typeof(System.Byte), typeof(Oilmaster3Device), (AccessLevel)100, (AccessLevel)50, 0, 250, 0, false, true, false);
		public static readonly DeviceParameter Common_RollTimeParameter = RegisterParameter(18, 0, "Common_RollTime", typeof(System.Byte), typeof(Oilmaster3Device), (AccessLevel)100, (AccessLevel)50,  0, false, true, false);
		public static readonly DeviceParameter Common_InjectionTimeParameter = RegisterParameter(19, 0, "Common_InjectionTime", typeof(System.UInt16), typeof(Oilmaster3Device), (AccessLevel)100, (AccessLevel)50, 0, false, true, false);
		public static readonly DeviceParameter Common_MinDelayBetweenPumpCyclesParameter = RegisterParameter(20, 0, "Common_MinDelayBetweenPumpCycles", typeof(System.UInt16), typeof(Oilmaster3Device), (AccessLevel)100, (AccessLevel)50, 0, false, true, false);
		public static readonly DeviceParameter Common_MainTankLvlSwitchDelayParameter = RegisterParameter(21, 0, "Common_MainTankLvlSwitchDelay", typeof(System.Byte), typeof(Oilmaster3Device), (AccessLevel)100, (AccessLevel)50, 0, false, true, false);
		/// <summary>
		/// A UInt16 parameter with the pair 0 and 6000;
		/// PumpCycle_AmountOfOilLeftBeforeMainTankEmpty further down uses the same type and the
		/// same pair.
		/// </summary>
		public static readonly DeviceParameter Common_OilLeftAfterLowMainTankLevelParameter = RegisterParameter(22, 0, "Common_OilLeftAfterLowMainTankLevel", typeof(System.UInt16), typeof(Oilmaster3Device), (AccessLevel)100, (AccessLevel)50, 0, 6000, 0, false, true, false);
		/// <summary>
		/// The only Common_ setting whose first access level is 150 rather than 100; its pair 0.0
		/// and 14.0 is written as double literals even though the parameter type is System.Single.
		/// </summary>
		public static readonly DeviceParameter Common_MaxPumpCurrentParameter = RegisterParameter(23, 0, "Common_MaxPumpCurrent", typeof(System.Single), typeof(Oilmaster3Device), (AccessLevel)150, (AccessLevel)50, 0.0, 14.0, 0, false, true, false);
		/// <summary>
		/// The 12V and 24V working-voltage settings each pass a pair of double literals. The 12V
		/// minimum pair (10.25, 16.50) and maximum pair (11.00, 17.50) sit 0.75 apart at both ends;
		/// the 24V pairs (19.25, 30.00) and (20.00, 32.50) sit 0.75 apart at the lower end and 2.5
		/// apart at the upper. Nothing in these registrations links one parameter to another.
		/// </summary>
		public static readonly DeviceParameter Common_MinWorkingVoltage12VParameter = RegisterParameter(24, 0, "Common_MinWorkingVoltage12V", typeof(System.Single), typeof(Oilmaster3Device), (AccessLevel)100, (AccessLevel)50,  10.25, 16.50, 0, false, true, false);
		public static readonly DeviceParameter Common_MaxWorkingVoltage12VParameter = RegisterParameter(25, 0, "Common_MaxWorkingVoltage12V", typeof(System.Single), typeof(Oilmaster3Device), (AccessLevel)100, (AccessLevel)50,  11.00, 17.50, 0, false, true, false);
		public static readonly DeviceParameter Common_MinWorkingVoltage24VParameter = RegisterParameter(26, 0, "Common_MinWorkingVoltage24V", typeof(System.Single), typeof(Oilmaster3Device), (AccessLevel)100, (AccessLevel)50,  19.25, 30.00, 0, false, true, false);
		public static readonly DeviceParameter Common_MaxWorkingVoltage24VParameter = RegisterParameter(27, 0, "Common_MaxWorkingVoltage24V", typeof(System.Single), typeof(Oilmaster3Device), (AccessLevel)100, (AccessLevel)50,  20.00, 32.50, 0, false, true, false);
		/// <summary>
		/// The pair 0.0 and 5.0 is again given as doubles for a Single parameter.
		/// </summary>
		public static readonly DeviceParameter Common_WorkingVoltageHysteresisParameter = RegisterParameter(28, 0, "Common_WorkingVoltageHysteresis", typeof(System.Single), typeof(Oilmaster3Device), (AccessLevel)100, (AccessLevel)50, 0.0, 5.0, 0, false, true, false);
		/// <summary>
		/// Passes two Oilmaster3PowerSupply enum members in the position where other calls pass
		/// numbers, so the overload used here takes object-typed or enum-typed values; its first
		/// access level is 250, the highest in the Common_ group.
		/// </summary>
		public static readonly DeviceParameter Common_PowerSupplySelectionParameter = RegisterParameter(29, 0, "Common_PowerSupplySelection", typeof(Oilmaster3PowerSupply), typeof(Oilmaster3Device), (AccessLevel)250, (AccessLevel)50, Oilmaster3PowerSupply.Automatic, Oilmaster3PowerSupply.Manual24V, 0, false, true, false);
		/// <summary>
		/// The only pair in this file with a negative value: -40.0 up to 0.0. The following
		/// temperature setting uses 20.0 to 105.0, so the two pairs do not overlap.
		/// </summary>
		public static readonly DeviceParameter Common_MinAllowedTemperatureParameter = RegisterParameter(30, 0, "Common_MinAllowedTemperature", typeof(System.Single), typeof(Oilmaster3Device), (AccessLevel)100, (AccessLevel)50,  -40.0, 0.0, 0, false, true, false);
		public static readonly DeviceParameter Common_MaxAllowedTemperatureParameter = RegisterParameter(31, 0, "Common_MaxAllowedTemperature", typeof(System.Single), typeof(Oilmaster3Device), (AccessLevel)100, (AccessLevel)50,  20.0, 105.0, 0, false, true, false);
		/// <summary>
		/// Group 33 follows group 31, so no parameter in this file uses group 32. This is the only
		/// Common_ setting whose two access levels are equal (100 and 100), and its pair 1 to 8
		/// excludes zero, unlike the other Byte pairs, which start at 0.
		/// </summary>
		public static readonly DeviceParameter Common_NumOfCyclesPerFillCommandParameter = RegisterParameter(33, 0, "Common_NumOfCyclesPerFillCommand", typeof(System.Byte), typeof(Oilmaster3Device), (AccessLevel)100, (AccessLevel)100, 1, 8, 0, false, true, false);

		/// <summary>
		/// Pending-state parameters: group 120, one Byte per error index 0 to 21, each with pair 0
		/// and 1, access levels 250 and 10, and trailing flags true, false, false. The name after
		/// Errors_PendingState_ matches the error registered with the same index in group 121.
		/// </summary>
		public static readonly DeviceParameter Errors_PendingState_MainTankLowLevelParameter = RegisterParameter(120, 0, "Errors_PendingState_MainTankLowLevel", typeof(Byte), typeof(Oilmaster3Device), (AccessLevel)250, (AccessLevel)10, 0, 1, 0, true, false, false);
		public static readonly DeviceParameter Errors_PendingState_MainTankEmptyParameter = RegisterParameter(120, 1, "Errors_PendingState_MainTankEmpty", typeof(Byte), typeof(Oilmaster3Device), (AccessLevel)250, (AccessLevel)10, 0, 1, 0, true, false, false);
		public static readonly DeviceParameter Errors_PendingState_InjectionFaultParameter = RegisterParameter(120, 2, "Errors_PendingState_InjectionFault", typeof(Byte), typeof(Oilmaster3Device), (AccessLevel)250, (AccessLevel)10, 0, 1, 0, true, false, false);
		public static readonly DeviceParameter Errors_PendingState_SuctionFaultParameter = RegisterParameter(120, 3, "Errors_PendingState_SuctionFault", typeof(Byte), typeof(Oilmaster3Device), (AccessLevel)250, (AccessLevel)10, 0, 1, 0, true, false, false);
		public static readonly DeviceParameter Errors_PendingState_SumpOverflowParameter = RegisterParameter(120, 4, "Errors_PendingState_SumpOverflow", typeof(Byte), typeof(Oilmaster3Device), (AccessLevel)250, (AccessLevel)10, 0, 1, 0, true, false, false);
		public static readonly DeviceParameter Errors_PendingState_CrcFaultSettingsParameter = RegisterParameter(120, 5, "Errors_PendingState_CrcFaultSettings", typeof(Byte), typeof(Oilmaster3Device), (AccessLevel)250, (AccessLevel)10, 0, 1, 0, true, false, false);
		public static readonly DeviceParameter Errors_PendingState_CrcFaultPowerdownVariablesParameter = RegisterParameter(120, 6, "Errors_PendingState_CrcFaultPowerdownVariables", typeof(Byte), typeof(Oilmaster3Device), (AccessLevel)250, (AccessLevel)10, 0, 1, 0, true, false, false);
		public static readonly DeviceParameter Errors_PendingState_CrcFaultCountersParameter = RegisterParameter(120, 7, "Errors_PendingState_CrcFaultCounters", typeof(Byte), typeof(Oilmaster3Device), (AccessLevel)250, (AccessLevel)10, 0, 1, 0, true, false, false);
		public static readonly DeviceParameter Errors_PendingState_CrcFaultErrorCountersParameter = RegisterParameter(120, 8, "Errors_PendingState_CrcFaultErrorCounters", typeof(Byte), typeof(Oilmaster3Device), (AccessLevel)250, (AccessLevel)10, 0, 1, 0, true, false, false);
		public static readonly DeviceParameter Errors_PendingState_PumpOpenLoadParameter = RegisterParameter(120, 9, "Errors_PendingState_PumpOpenLoad", typeof(Byte), typeof(Oilmaster3Device), (AccessLevel)250, (AccessLevel)10, 0, 1, 0, true, false, false);
		public static readonly DeviceParameter Errors_PendingState_PumpOvercurrentParameter = RegisterParameter(120, 10, "Errors_PendingState_PumpOvercurrent", typeof(Byte), typeof(Oilmaster3Device), (AccessLevel)250, (AccessLevel)10, 0, 1, 0, true, false, false);
		public static readonly DeviceParameter Errors_PendingState_PumpShortCircuitParameter = RegisterParameter(120, 11, "Errors_PendingState_PumpShortCircuit", typeof(Byte), typeof(Oilmaster3Device), (AccessLevel)250, (AccessLevel)10, 0, 1, 0, true, false, false);
		public static readonly DeviceParameter Errors_PendingState_LampOutputOpenLoadParameter = RegisterParameter(120, 12, "Errors_PendingState_LampOutputOpenLoad", typeof(Byte), typeof(Oilmaster3Device), (AccessLevel)250, (AccessLevel)10, 0, 1, 0, true, false, false);
		public static readonly DeviceParameter Errors_PendingState_LampOutputOvercurrentParameter = RegisterParameter(120, 13, "Errors_PendingState_LampOutputOvercurrent", typeof(Byte), typeof(Oilmaster3Device), (AccessLevel)250, (AccessLevel)10, 0, 1, 0, true, false, false);
		public static readonly DeviceParameter Errors_PendingState_RtcBatteryLowParameter = RegisterParameter(120, 14, "Errors_PendingState_RtcBatteryLow", typeof(Byte), typeof(Oilmaster3Device), (AccessLevel)250, (AccessLevel)10, 0, 1, 0, true, false, false);
		public static readonly DeviceParameter Errors_PendingState_RtcFaultParameter = RegisterParameter(120, 15, "Errors_PendingState_RtcFault", typeof(Byte), typeof(Oilmaster3Device), (AccessLevel)250, (AccessLevel)10, 0, 1, 0, true, false, false);
		public static readonly DeviceParameter Errors_PendingState_TemperatureTooLowParameter = RegisterParameter(120, 16, "Errors_PendingState_TemperatureTooLow", typeof(Byte), typeof(Oilmaster3Device), (AccessLevel)250, (AccessLevel)10, 0, 1, 0, true, false, false);
		public static readonly DeviceParameter Errors_PendingState_TemperatureTooHighParameter = RegisterParameter(120, 17, "Errors_PendingState_TemperatureTooHigh", typeof(Byte), typeof(Oilmaster3Device), (AccessLevel)250, (AccessLevel)10, 0, 1, 0, true, false, false);
		public static readonly DeviceParameter Errors_PendingState_BadWiringParameter = RegisterParameter(120, 18, "Errors_PendingState_BadWiring", typeof(Byte), typeof(Oilmaster3Device), (AccessLevel)250, (AccessLevel)10, 0, 1, 0, true, false, false);
		public static readonly DeviceParameter Errors_PendingState_SupplyVoltageTooLowParameter = RegisterParameter(120, 19, "Errors_PendingState_SupplyVoltageTooLow", typeof(Byte), typeof(Oilmaster3Device), (AccessLevel)250, (AccessLevel)10, 0, 1, 0, true, false, false);
		public static readonly DeviceParameter Errors_PendingState_SupplyVoltageTooHighParameter = RegisterParameter(120, 20, "Errors_PendingState_SupplyVoltageTooHigh", typeof(Byte), typeof(Oilmaster3Device), (AccessLevel)250, (AccessLevel)10, 0, 1, 0, true, false, false);
		/// <summary>
		/// Index 21 closes the pending-state list, matching the last error index.
		/// </summary>
		public static readonly DeviceParameter Errors_PendingState_NoCanMessageReceivedParameter = RegisterParameter(120, 21, "Errors_PendingState_NoCanMessageReceived", typeof(Byte), typeof(Oilmaster3Device), (AccessLevel)250, (AccessLevel)10, 0, 1, 0, true, false, false);
		/// <summary>
		/// Total counters: group 122, one UInt32 per error index 0 to 21, registered through the
		/// writable overload with no value pair, access levels 250 and 10, and the same true,
		/// false, false flags as the pending-state list.
		/// </summary>
		public static readonly DeviceParameter Errors_TotalCounter_MainTankLowLevelParameter = RegisterParameter(122, 0, "Errors_TotalCounter_MainTankLowLevel", typeof(UInt32), typeof(Oilmaster3Device), (AccessLevel)250, (AccessLevel)10, 0, true, false, false);
		public static readonly DeviceParameter Errors_TotalCounter_MainTankEmptyParameter = RegisterParameter(122, 1, "Errors_TotalCounter_MainTankEmpty", typeof(UInt32), typeof(Oilmaster3Device), (AccessLevel)250, (AccessLevel)10, 0, true, false, false);
		public static readonly DeviceParameter Errors_TotalCounter_InjectionFaultParameter = RegisterParameter(122, 2, "Errors_TotalCounter_InjectionFault", typeof(UInt32), typeof(Oilmaster3Device), (AccessLevel)250, (AccessLevel)10, 0, true, false, false);
		public static readonly DeviceParameter Errors_TotalCounter_SuctionFaultParameter = RegisterParameter(122, 3, "Errors_TotalCounter_SuctionFault", typeof(UInt32), typeof(Oilmaster3Device), (AccessLevel)250, (AccessLevel)10, 0, true, false, false);
		public static readonly DeviceParameter Errors_TotalCounter_SumpOverflowParameter = RegisterParameter(122, 4, "Errors_TotalCounter_SumpOverflow", typeof(UInt32), typeof(Oilmaster3Device), (AccessLevel)250, (AccessLevel)10, 0, true, false, false);
		public static readonly DeviceParameter Errors_TotalCounter_CrcFaultSettingsParameter = RegisterParameter(122, 5, "Errors_TotalCounter_CrcFaultSettings", typeof(UInt32), typeof(Oilmaster3Device), (AccessLevel)250, (AccessLevel)10, 0, true, false, false);
		public static readonly DeviceParameter Errors_TotalCounter_CrcFaultPowerdownVariablesParameter = RegisterParameter(122, 6, "Errors_TotalCounter_CrcFaultPowerdownVariables", typeof(UInt32), typeof(Oilmaster3Device), (AccessLevel)250, (AccessLevel)10, 0, true, false, false);
		public static readonly DeviceParameter Errors_TotalCounter_CrcFaultCountersParameter = RegisterParameter(122, 7, "Errors_TotalCounter_CrcFaultCounters", typeof(UInt32), typeof(Oilmaster3Device), (AccessLevel)250, (AccessLevel)10, 0, true, false, false);
		public static readonly DeviceParameter Errors_TotalCounter_CrcFaultErrorCountersParameter = RegisterParameter(122, 8, "Errors_TotalCounter_CrcFaultErrorCounters", typeof(UInt32), typeof(Oilmaster3Device), (AccessLevel)250, (AccessLevel)10, 0, true, false, false);
		public static readonly DeviceParameter Errors_TotalCounter_PumpOpenLoadParameter = RegisterParameter(122, 9, "Errors_TotalCounter_PumpOpenLoad", typeof(UInt32), typeof(Oilmaster3Device), (AccessLevel)250, (AccessLevel)10, 0, true, false, false);
		public static readonly DeviceParameter Errors_TotalCounter_PumpOvercurrentParameter = RegisterParameter(122, 10, "Errors_TotalCounter_PumpOvercurrent", typeof(UInt32), typeof(Oilmaster3Device), (AccessLevel)250, (AccessLevel)10, 0, true, false, false);
		public static readonly DeviceParameter Errors_TotalCounter_PumpShortCircuitParameter = RegisterParameter(122, 11, "Errors_TotalCounter_PumpShortCircuit", typeof(UInt32), typeof(Oilmaster3Device), (AccessLevel)250, (AccessLevel)10, 0, true, false, false);
		public static readonly DeviceParameter Errors_TotalCounter_LampOutputOpenLoadParameter = RegisterParameter(122, 12, "Errors_TotalCounter_LampOutputOpenLoad", typeof(UInt32), typeof(Oilmaster3Device), (AccessLevel)250, (AccessLevel)10, 0, true, false, false);
		public static readonly DeviceParameter Errors_TotalCounter_LampOutputOvercurrentParameter = RegisterParameter(122, 13, "Errors_TotalCounter_LampOutputOvercurrent", typeof(UInt32), typeof(Oilmaster3Device), (AccessLevel)250, (AccessLevel)10, 0, true, false, false);
		public static readonly DeviceParameter Errors_TotalCounter_RtcBatteryLowParameter = RegisterParameter(122, 14, "Errors_TotalCounter_RtcBatteryLow", typeof(UInt32), typeof(Oilmaster3Device), (AccessLevel)250, (AccessLevel)10, 0, true, false, false);
		public static readonly DeviceParameter Errors_TotalCounter_RtcFaultParameter = RegisterParameter(122, 15, "Errors_TotalCounter_RtcFault", typeof(UInt32), typeof(Oilmaster3Device), (AccessLevel)250, (AccessLevel)10, 0, true, false, false);
		public static readonly DeviceParameter Errors_TotalCounter_TemperatureTooLowParameter = RegisterParameter(122, 16, "Errors_TotalCounter_TemperatureTooLow", typeof(UInt32), typeof(Oilmaster3Device), (AccessLevel)250, (AccessLevel)10, 0, true, false, false);
		public static readonly DeviceParameter Errors_TotalCounter_TemperatureTooHighParameter = RegisterParameter(122, 17, "Errors_TotalCounter_TemperatureTooHigh", typeof(UInt32), typeof(Oilmaster3Device), (AccessLevel)250, (AccessLevel)10, 0, true, false, false);
		public static readonly DeviceParameter Errors_TotalCounter_BadWiringParameter = RegisterParameter(122, 18, "Errors_TotalCounter_BadWiring", typeof(UInt32), typeof(Oilmaster3Device), (AccessLevel)250, (AccessLevel)10, 0, true, false, false);
		public static readonly DeviceParameter Errors_TotalCounter_SupplyVoltageTooLowParameter = RegisterParameter(122, 19, "Errors_TotalCounter_SupplyVoltageTooLow", typeof(UInt32), typeof(Oilmaster3Device), (AccessLevel)250, (AccessLevel)10, 0, true, false, false);
		public static readonly DeviceParameter Errors_TotalCounter_SupplyVoltageTooHighParameter = RegisterParameter(122, 20, "Errors_TotalCounter_SupplyVoltageTooHigh", typeof(UInt32), typeof(Oilmaster3Device), (AccessLevel)250, (AccessLevel)10, 0, true, false, false);
		/// <summary>
		/// Index 21 closes the counter list, so errors, pending states and counters all cover
		/// indices 0 through 21.
		/// </summary>
		public static readonly DeviceParameter Errors_TotalCounter_NoCanMessageReceivedParameter = RegisterParameter(122, 21, "Errors_TotalCounter_NoCanMessageReceived", typeof(UInt32), typeof(Oilmaster3Device), (AccessLevel)250, (AccessLevel)10, 0, true, false, false);
		/// <summary>
		/// Read-only I/O readings start here. Group 135 holds four Single values, indices 0 to 3,
		/// each with access level 250 and trailing values 0, true, false.
		/// </summary>
		public static readonly DeviceParameter Io_GetAnalogInputVoltage_TestSwitchParameter = RegisterParameterReadOnly(135, 0, "Io_GetAnalogInputVoltage_TestSwitch", typeof(Single), typeof(Oilmaster3Device), (AccessLevel)250, 0, true, false);
		public static readonly DeviceParameter Io_GetAnalogInputVoltage_RelayDriverStatusParameter = RegisterParameterReadOnly(135, 1, "Io_GetAnalogInputVoltage_RelayDriverStatus", typeof(Single), typeof(Oilmaster3Device), (AccessLevel)250, 0, true, false);
		public static readonly DeviceParameter Io_GetAnalogInputVoltage_HardwareConfigParameter = RegisterParameterReadOnly(135, 2, "Io_GetAnalogInputVoltage_HardwareConfig", typeof(Single), typeof(Oilmaster3Device), (AccessLevel)250, 0, true, false);
		public static readonly DeviceParameter Io_GetAnalogInputVoltage_LampDriverStatusParameter = RegisterParameterReadOnly(135, 3, "Io_GetAnalogInputVoltage_LampDriverStatus", typeof(Single), typeof(Oilmaster3Device), (AccessLevel)250, 0, true, false);
		/// <summary>
		/// Group 136 holds fourteen inputs, indices 0 to 13, all typed as the
		/// Oilmaster3DebouncedInputState enum rather than a number, so whatever reads them receives
		/// enum values.
		/// </summary>
		public static readonly DeviceParameter Io_GetDebouncedInputState_MainTankLvlSwitchParameter = RegisterParameterReadOnly(136, 0, "Io_GetDebouncedInputState_MainTankLvlSwitch", typeof(Oilmaster3DebouncedInputState), typeof(Oilmaster3Device), (AccessLevel)250, 0, true, false);
		public static readonly DeviceParameter Io_GetDebouncedInputState_CalTankLvlSwitchParameter = RegisterParameterReadOnly(136, 1, "Io_GetDebouncedInputState_CalTankLvlSwitch", typeof(Oilmaster3DebouncedInputState), typeof(Oilmaster3Device), (AccessLevel)250, 0, true, false);
		public static readonly DeviceParameter Io_GetDebouncedInputState_UsbHostDetectParameter = RegisterParameterReadOnly(136, 2, "Io_GetDebouncedInputState_UsbHostDetect", typeof(Oilmaster3DebouncedInputState), typeof(Oilmaster3Device), (AccessLevel)250, 0, true, false);
		public static readonly DeviceParameter Io_GetDebouncedInputState_RtcBatteryParameter = RegisterParameterReadOnly(136, 3, "Io_GetDebouncedInputState_RtcBattery", typeof(Oilmaster3DebouncedInputState), typeof(Oilmaster3Device), (AccessLevel)250, 0, true, false);
		public static readonly DeviceParameter Io_GetDebouncedInputState_SumpSwitchWithResistorParameter = RegisterParameterReadOnly(136, 4, "Io_GetDebouncedInputState_SumpSwitchWithResistor", typeof(Oilmaster3DebouncedInputState), typeof(Oilmaster3Device), (AccessLevel)250, 0, true, false);
		public static readonly DeviceParameter Io_GetDebouncedInputState_SumpSwitchWithoutResistorParameter = RegisterParameterReadOnly(136, 5, "Io_GetDebouncedInputState_SumpSwitchWithoutResistor", typeof(Oilmaster3DebouncedInputState), typeof(Oilmaster3Device), (AccessLevel)250, 0, true, false);
		public static readonly DeviceParameter Io_GetDebouncedInputState_IgnitionParameter = RegisterParameterReadOnly(136, 6, "Io_GetDebouncedInputState_Ignition", typeof(Oilmaster3DebouncedInputState), typeof(Oilmaster3Device), (AccessLevel)250, 0, true, false);
		public static readonly DeviceParameter Io_GetDebouncedInputState_SupplyVoltage12VParameter = RegisterParameterReadOnly(136, 7, "Io_GetDebouncedInputState_SupplyVoltage12V", typeof(Oilmaster3DebouncedInputState), typeof(Oilmaster3Device), (AccessLevel)250, 0, true, false);
		public static readonly DeviceParameter Io_GetDebouncedInputState_SupplyVoltage24VParameter = RegisterParameterReadOnly(136, 8, "Io_GetDebouncedInputState_SupplyVoltage24V", typeof(Oilmaster3DebouncedInputState), typeof(Oilmaster3Device), (AccessLevel)250, 0, true, false);
		public static readonly DeviceParameter Io_GetDebouncedInputState_HellaSupplyParameter = RegisterParameterReadOnly(136, 9, "Io_GetDebouncedInputState_HellaSupply", typeof(Oilmaster3DebouncedInputState), typeof(Oilmaster3Device), (AccessLevel)250, 0, true, false);
		public static readonly DeviceParameter Io_GetDebouncedInputState_Pulse2Parameter = RegisterParameterReadOnly(136, 10, "Io_GetDebouncedInputState_Pulse2", typeof(Oilmaster3DebouncedInputState), typeof(Oilmaster3Device), (AccessLevel)250, 0, true, false);
		public static readonly DeviceParameter Io_GetDebouncedInputState_TestSwitchParameter = RegisterParameterReadOnly(136, 11, "Io_GetDebouncedInputState_TestSwitch", typeof(Oilmaster3DebouncedInputState), typeof(Oilmaster3Device), (AccessLevel)250, 0, true, false);
		public static readonly DeviceParameter Io_GetDebouncedInputState_Pulse1Parameter = RegisterParameterReadOnly(136, 12, "Io_GetDebouncedInputState_Pulse1", typeof(Oilmaster3DebouncedInputState), typeof(Oilmaster3Device), (AccessLevel)250, 0, true, false);
		public static readonly DeviceParameter Io_GetDebouncedInputState_OemFillCommandParameter = RegisterParameterReadOnly(136, 13, "Io_GetDebouncedInputState_OemFillCommand", typeof(Oilmaster3DebouncedInputState), typeof(Oilmaster3Device), (AccessLevel)250, 0, true, false);
		/// <summary>
		/// Group 137 holds four outputs, indices 0 to 3, typed as the Oilmaster3PowerOutputState
		/// enum; the TestSwitch name appears both here in group 136 and in group 135 as a Single,
		/// under separate indices.
		/// </summary>
		public static readonly DeviceParameter Io_GetPowerOutputState_PumpParameter = RegisterParameterReadOnly(137, 0, "Io_GetPowerOutputState_Pump", typeof(Oilmaster3PowerOutputState), typeof(Oilmaster3Device), (AccessLevel)250, 0, true, false);
		public static readonly DeviceParameter Io_GetPowerOutputState_LampParameter = RegisterParameterReadOnly(137, 1, "Io_GetPowerOutputState_Lamp", typeof(Oilmaster3PowerOutputState), typeof(Oilmaster3Device), (AccessLevel)250, 0, true, false);
		public static readonly DeviceParameter Io_GetPowerOutputState_HellaParameter = RegisterParameterReadOnly(137, 2, "Io_GetPowerOutputState_Hella", typeof(Oilmaster3PowerOutputState), typeof(Oilmaster3Device), (AccessLevel)250, 0, true, false);
		public static readonly DeviceParameter Io_GetPowerOutputState_RelayParameter = RegisterParameterReadOnly(137, 3, "Io_GetPowerOutputState_Relay", typeof(Oilmaster3PowerOutputState), typeof(Oilmaster3Device), (AccessLevel)250, 0, true, false);
		/// <summary>
		/// The only read-only parameter registered with access level 25 instead of 250.
		/// </summary>
		public static readonly DeviceParameter CanDriver_GetBusStateParameter = RegisterParameterReadOnly(140, 0, "CanDriver_GetBusState", typeof(Oilmaster3CanBusState), typeof(Oilmaster3Device), (AccessLevel)25, 0, true, false);
		/// <summary>
		/// A writable UInt32 with access levels 250 and 50 and no value pair. Pump-cycle parameters
		/// use groups 150 and 152 to 155, so no parameter here uses group 151.
		/// </summary>
		public static readonly DeviceParameter PumpCycle_PumpTimeParameter = RegisterParameter(150, 0, "PumpCycle_PumpTime", typeof(UInt32), typeof(Oilmaster3Device), (AccessLevel)250, (AccessLevel)50, 0, true, false, false);
		/// <summary>
		/// This and PumpCycle_IsPerformingTestCycle are read-only Byte values with no range pair,
		/// unlike the pending-state Bytes, which are writable with pair 0 and 1.
		/// </summary>
		public static readonly DeviceParameter PumpCycle_IsPausedParameter = RegisterParameterReadOnly(152, 0, "PumpCycle_IsPaused", typeof(Byte), typeof(Oilmaster3Device), (AccessLevel)250, 0, true, false);
		/// <summary>
		/// Writable with the pair 0 and 6000, the same pair and UInt16 type as
		/// Common_OilLeftAfterLowMainTankLevel, but with second access level 100 and the flags
		/// true, false, false that the Common_ entries do not use.
		/// </summary>
		public static readonly DeviceParameter PumpCycle_AmountOfOilLeftBeforeMainTankEmptyParameter = RegisterParameter(153, 0, "PumpCycle_AmountOfOilLeftBeforeMainTankEmpty", typeof(UInt16), typeof(Oilmaster3Device), (AccessLevel)250, (AccessLevel)100, 0, 6000, 0, true, false, false);
		public static readonly DeviceParameter PumpCycle_IsPerformingTestCycleParameter = RegisterParameterReadOnly(154, 0, "PumpCycle_IsPerformingTestCycle", typeof(Byte), typeof(Oilmaster3Device), (AccessLevel)250, 0, true, false);
		/// <summary>
		/// A writable Byte with no value pair, so unlike Common_NumOfCyclesPerFillCommand (pair 1
		/// to 8) this registration passes no limits of its own.
		/// </summary>
		public static readonly DeviceParameter PumpCycle_RemainingCyclesToPerformParameter = RegisterParameter(155, 0, "PumpCycle_RemainingCyclesToPerform", typeof(Byte), typeof(Oilmaster3Device), (AccessLevel)250, (AccessLevel)50, 0, true, false, false);
		/// <summary>
		/// Groups 160 and 161 are read-only; the mode is typed as the Oilmaster3PumpMotorMode enum,
		/// while the manual-mode reading is a plain Byte.
		/// </summary>
		public static readonly DeviceParameter PumpMotor_ModeParameter = RegisterParameterReadOnly(160, 0, "PumpMotor_Mode", typeof(Oilmaster3PumpMotorMode), typeof(Oilmaster3Device), (AccessLevel)250, 0, true, false);
		public static readonly DeviceParameter PumpMotor_IsInManualModeParameter = RegisterParameterReadOnly(161, 0, "PumpMotor_IsInManualMode", typeof(Byte), typeof(Oilmaster3Device), (AccessLevel)250, 0, true, false);

		//System counters
		public static readonly DeviceParameter System_Counter_StartedPumpCyclesParameter = RegisterParameter(165, 0, "System_Counter_StartedPumpCycles", typeof(UInt32), typeof(Oilmaster3Device), (AccessLevel)250, (AccessLevel)10, 0, true, false, false);
		/// <summary>
		/// Group 165 counters run from index 0 to 12, all UInt32, writable through the same
		/// overload and with the same access levels 250 and 10 and flags as the error total
		/// counters.
		/// </summary>
		public static readonly DeviceParameter System_Counter_SuccessfulPumpCyclesParameter = RegisterParameter(165, 1, "System_Counter_SuccessfulPumpCycles", typeof(UInt32), typeof(Oilmaster3Device), (AccessLevel)250, (AccessLevel)10, 0, true, false, false);
		public static readonly DeviceParameter System_Counter_FailedPumpCyclesParameter = RegisterParameter(165, 2, "System_Counter_FailedPumpCycles", typeof(UInt32), typeof(Oilmaster3Device), (AccessLevel)250, (AccessLevel)10, 0, true, false, false);
		public static readonly DeviceParameter System_Counter_AbortedPumpCyclesParameter = RegisterParameter(165, 3, "System_Counter_AbortedPumpCycles", typeof(UInt32), typeof(Oilmaster3Device), (AccessLevel)250, (AccessLevel)10, 0, true, false, false);
		public static readonly DeviceParameter System_Counter_StartedTestCyclesParameter = RegisterParameter(165, 4, "System_Counter_StartedTestCycles", typeof(UInt32), typeof(Oilmaster3Device), (AccessLevel)250, (AccessLevel)10, 0, true, false, false);
		public static readonly DeviceParameter System_Counter_SuctionTimeParameter = RegisterParameter(165, 5, "System_Counter_SuctionTime", typeof(UInt32), typeof(Oilmaster3Device), (AccessLevel)250, (AccessLevel)10, 0, true, false, false);
		public static readonly DeviceParameter System_Counter_InjectionTimeParameter = RegisterParameter(165, 6, "System_Counter_InjectionTime", typeof(UInt32), typeof(Oilmaster3Device), (AccessLevel)250, (AccessLevel)10, 0, true, false, false);
		public static readonly DeviceParameter System_Counter_OemFillCommandsParameter = RegisterParameter(165, 7, "System_Counter_OemFillCommands", typeof(UInt32), typeof(Oilmaster3Device), (AccessLevel)250, (AccessLevel)10, 0, true, false, false);
		public static readonly DeviceParameter System_Counter_IgnoredOemFillCommandsParameter = RegisterParameter(165, 8, "System_Counter_IgnoredOemFillCommands", typeof(UInt32), typeof(Oilmaster3Device), (AccessLevel)250, (AccessLevel)10, 0, true, false, false);
		public static readonly DeviceParameter System_Counter_PumpQuantityParameter = RegisterParameter(165, 9, "System_Counter_PumpQuantity", typeof(UInt32), typeof(Oilmaster3Device), (AccessLevel)250, (AccessLevel)10, 0, true, false, false);
		public static readonly DeviceParameter System_Counter_SumpValidationFaultsParameter = RegisterParameter(165, 10, "System_Counter_SumpValidationFaults", typeof(UInt32), typeof(Oilmaster3Device), (AccessLevel)250, (AccessLevel)10, 0, true, false, false);
		public static readonly DeviceParameter System_Counter_SumpValidationFaultsInclinationParameter = RegisterParameter(165, 11, "System_Counter_SumpValidationFaultsInclination", typeof(UInt32), typeof(Oilmaster3Device), (AccessLevel)250, (AccessLevel)10, 0, true, false, false);
		/// <summary>
		/// Index 12 is the last entry in group 165.
		/// </summary>
		public static readonly DeviceParameter System_Counter_SumpValidationFaultsEngineOrStabilizationParameter = RegisterParameter(165, 12, "System_Counter_SumpValidationFaultsEngineOrStabilization", typeof(UInt32), typeof(Oilmaster3Device), (AccessLevel)250, (AccessLevel)10, 0, true, false, false);

		/// <summary>
		/// A read-only Single with the usual read-only trailing values 0, true, false.
		/// </summary>
		public static readonly DeviceParameter System_GetTemperatureParameter = RegisterParameterReadOnly(170, 0, "System_GetTemperature", typeof(Single), typeof(Oilmaster3Device), (AccessLevel)250, 0, true, false);
		/// <summary>
		/// The only parameter ending in false, false, which sets it apart from every other
		/// read-only entry here; it is also the only UInt64 parameter.
		/// </summary>
		public static readonly DeviceParameter System_GetUsbSerialNumberParameter = RegisterParameterReadOnly(176, 0, "System_GetUsbSerialNumber", typeof(UInt64), typeof(Oilmaster3Device), (AccessLevel)250, 0, false, false);
		/// <summary>
		/// The date and time is registered as a UInt32, so the registration carries no DateTime
		/// conversion; its first access level 254 is the highest value cast in this file, with 100
		/// as the second level.
		/// </summary>
		public static readonly DeviceParameter Rtc_CurrentDateTimeParameter = RegisterParameter(180, 0, "Rtc_CurrentDateTime", typeof(UInt32), typeof(Oilmaster3Device), (AccessLevel)254, (AccessLevel)100, 0, true, false, false);
		/// <summary>
		/// Registered with the writable RegisterParameter overload like the counters, not with
		/// RegisterParameterReadOnly, and with both access levels at 10.
		/// </summary>
		public static readonly DeviceParameter GetMaxShutDownTimeParameter = RegisterParameter(185, 0, "GetMaxShutDownTime", typeof(UInt32), typeof(Oilmaster3Device), (AccessLevel)10, (AccessLevel)10, 0, true, false, false);
		/// <summary>
		/// Group 187 holds a read-only Byte and group 190 a read-only UInt16; both use access level
		/// 250 and the trailing values 0, true, false.
		/// </summary>
		public static readonly DeviceParameter CanControl_OilLevelParameter = RegisterParameterReadOnly(187, 0, "CanControl_OilLevel", typeof(Byte), typeof(Oilmaster3Device), (AccessLevel)250, 0, true, false);
		public static readonly DeviceParameter CanControl_EngineSpeedParameter = RegisterParameterReadOnly(190, 0, "CanControl_EngineSpeed", typeof(UInt16), typeof(Oilmaster3Device), (AccessLevel)250, 0, true, false);
		#endregion


		#region Misc/Computed Properties

		/// <summary>
		/// Returns the constant true for every instance. The member is overridden without being
		/// sealed, so a subclass may override it again and return something else.
		/// </summary>
		public override bool IsDfuSupported => true;
		#endregion

		/// <summary>
		/// Internal, so only code in this assembly can call it, and since the class is abstract it
		/// runs only as part of constructing a subclass. All eight arguments go to the GdapDevice
		/// constructor unchanged and in the same order; this class adds no per-instance state and
		/// does no checking of its own.
		/// </summary>
		internal Oilmaster3Device(Zalrelio.RALVEREL.Core.Transport.Communicator communicator,
								  System.Version commProtocolVersion,
								  Zalrelio.RALVEREL.Security.DeviceType deviceType,
								  System.Version firmwareVersion,
								  string userID,
								  AccessLevel accessLevelSoft,
								  AccessLevel accessLevelHard,
								  DateTimeOffset connectTime)
			: base(communicator, commProtocolVersion, deviceType, firmwareVersion, userID,
				   accessLevelSoft, accessLevelHard, connectTime)
		{
		}
	}
}
