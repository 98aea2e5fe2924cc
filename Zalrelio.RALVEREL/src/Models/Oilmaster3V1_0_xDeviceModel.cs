/*
 * Builds the fixed set of events, errors, commands and parameters this model exposes. Each one is
 * registered once through DeviceItemModel in the static constructor and kept in a static readonly
 * field. A registration ties a name and a group to one or more device items from Oilmaster3Device
 * and Oilmaster3V1_0_xDevice. Converters turn raw underlying values into the value type given at
 * registration, actions write raw values back, and predicates decide from live values (hardware
 * version, application type, pump cycle state, supply inputs) whether an item is shown or offered.
 * Converters, actions and predicates address their inputs by position, so the order of each item
 * array is part of the contract.
 */
using System;
using System.Collections.Generic;
using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Models
{
	#pragma warning disable 0109
	public abstract class Oilmaster3V1_0_xDeviceModel : Oilmaster3DeviceModel
	{
		/// <summary>
		/// Each field holds the registration object created in the static constructor, and readonly
		/// means it can be assigned only there. Where a base class declares a field with the same
		/// name, code that names this class gets the registration made here. Code that names the
		/// base class still gets the base one, so which object a caller sees depends on the type it
		/// writes.
		/// </summary>
		public static readonly new DeviceEventModel PowerOnEvent;
		public static readonly new DeviceEventModel PowerOffEvent;
		public static readonly new DeviceEventModel AutomaticPumpCycleStartedEvent;
		public static readonly new DeviceEventModel ExternalFillCommandReceivedEvent;
		public static readonly new DeviceEventModel ExternalFillCommandReceivedOemTorronixEvent;
		public static readonly new DeviceEventModel PumpCycleAbortedByPowerdownEvent;
		public static readonly new DeviceEventModel AssertFailedEvent;
		/// <summary>
		/// Both lamp error fields are registered with the hardware version as a second item, so
		/// their predicates can hide them on OemCan hardware.
		/// </summary>
		public static readonly new DeviceErrorModel LampOutputOpenLoadError;
		public static readonly new DeviceErrorModel LampOutputOvercurrentError;
		/// <summary>
		/// Some command fields forward to exactly one device command. Others combine several device
		/// items, so that an action can write one of them and a predicate can inspect the rest.
		/// </summary>
		public static readonly new DeviceCommandModel ClearPumpTimeCommand;
		public static readonly new DeviceCommandModel ClearMaxLatencyCommand;
		public static readonly new DeviceCommandModel Settings_SaveChanges_CustomerDefaultsCommand;
		public static readonly new DeviceCommandModel Settings_SaveChanges_FactoryDefaultsCommand;
		public static readonly new DeviceCommandModel Settings_Load_CustomerDefaultsCommand;
		public static readonly new DeviceCommandModel Settings_Load_FactoryDefaultsCommand;
		public static readonly new DeviceCommandModel Settings_Load_FirmwareDefaultsCommand;
		public static readonly new DeviceCommandModel Errors_ClearPendingProcessCommand;
		public static readonly new DeviceCommandModel Errors_ClearPendingSystemCommand;
		public static readonly new DeviceCommandModel Errors_ClearHistoryCommand;
		public static readonly new DeviceCommandModel PumpCycle_AbortCycleCommand;
		public static readonly new DeviceCommandModel PumpCycle_PauseCycleCommand;
		public static readonly new DeviceCommandModel PumpCycle_ResumeCycleCommand;
		public static readonly new DeviceCommandModel SetAutomaticCommand;
		public static readonly new DeviceCommandModel SetManualCommand;
		public static readonly new DeviceCommandModel StartTestCycleCommand;
		public static readonly new DeviceCommandModel CanDriver_SetTestMode_NormalCommand;
		public static readonly new DeviceCommandModel CanDriver_SetTestMode_RecessiveCommand;
		public static readonly new DeviceCommandModel CanDriver_SetTestMode_DominantCommand;
		public static readonly new DeviceCommandModel UsbUart_SetTestMode_SE1Command;
		public static readonly new DeviceCommandModel UsbUart_SetTestMode_SE0Command;
		public static readonly new DeviceCommandModel TogglePumpSuctionOutputCommand;
		public static readonly new DeviceCommandModel TogglePumpInjectionOutputCommand;
		public static readonly new DeviceCommandModel System_FactoryResetCommand;
		public static readonly new DeviceCommandModel System_TestFramCommand;
		public static readonly new DeviceCommandModel Counters_ClearCommand;
		public static readonly new DeviceCommandModel Events_ClearHistoryCommand;
		public static readonly new DeviceCommandModel Misc_StartFirmwareUpdateCommand;
		public static readonly new DeviceCommandModel Misc_ResetSystemCommand;
		public static readonly new DeviceCommandModel Protocol_DisconnectCommand;
		/// <summary>
		/// Some parameter fields wrap a single device item. Others pair the value item with a
		/// hardware version or application type item that only feeds the visibility predicate.
		/// </summary>
		public static readonly new DeviceParameterModel Common_ApplicationTypeParameter;
		public static readonly new DeviceParameterModel AppOemTorronix_EngineRunningRpmThresholdParameter;
		public static readonly new DeviceParameterModel AppOemTorronix_OilLevelFillThresholdParameter;
		public static readonly new DeviceParameterModel Errors_PendingState_LampOutputOpenLoadParameter;
		public static readonly new DeviceParameterModel Errors_PendingState_LampOutputOvercurrentParameter;
		public static readonly new DeviceParameterModel Errors_CurrentCounter_LampOutputOpenLoadParameter;
		public static readonly new DeviceParameterModel Errors_LargestCounter_LampOutputOpenLoadParameter;
		public static readonly new DeviceParameterModel Errors_LargestTimestamp_LampOutputOpenLoadParameter;
		public static readonly new DeviceParameterModel Errors_CurrentCounter_LampOutputOvercurrentParameter;
		public static readonly new DeviceParameterModel Errors_LargestCounter_LampOutputOvercurrentParameter;
		public static readonly new DeviceParameterModel Errors_LargestTimestamp_LampOutputOvercurrentParameter;
		public static readonly new DeviceParameterModel Errors_TotalCounter_LampOutputOpenLoadParameter;
		public static readonly new DeviceParameterModel Errors_TotalCounter_LampOutputOvercurrentParameter;
		public static readonly new DeviceParameterModel Io_GetAnalogInputVoltage_LampOpenLoadParameter;
		public static readonly new DeviceParameterModel Io_GetAnalogInputVoltage_PumpCurrentParameter;
		public static readonly new DeviceParameterModel Io_GetAnalogInputVoltage_RtcBatteryParameter;
		public static readonly new DeviceParameterModel Io_GetAnalogInputVoltage_SumpSwitchInputParameter;
		public static readonly new DeviceParameterModel Io_GetAnalogInputVoltage_CurrentInputParameter;
		public static readonly new DeviceParameterModel Io_GetAnalogInputVoltage_VoltageInputParameter;
		public static readonly new DeviceParameterModel Io_GetAnalogInputVoltage_IgnitionInputParameter;
		public static readonly new DeviceParameterModel Io_GetAnalogInputVoltage_SupplyVoltageParameter;
		public static readonly new DeviceParameterModel Io_GetAnalogInputVoltage_HellaVoltageParameter;
		public static readonly new DeviceParameterModel Io_GetDebouncedInputState_SumpSwitchWithResistorParameter;
		public static readonly new DeviceParameterModel Io_GetDebouncedInputState_IgnitionParameter;
		public static readonly new DeviceParameterModel Io_GetDebouncedInputState_TestSwitchParameter;
		public static readonly new DeviceParameterModel Io_GetDebouncedInputState_Pulse1Parameter;
		public static readonly new DeviceParameterModel Io_GetDebouncedInputState_Pulse2Parameter;
		public static readonly new DeviceParameterModel Io_GetPowerOutputState_LampParameter;
		public static readonly new DeviceParameterModel PumpCycle_StateParameter;
		public static readonly new DeviceParameterModel PumpCycle_IsRunningParameter;
		public static readonly new DeviceParameterModel System_Counter_SumpValidationFaultsInclinationParameter;
		public static readonly new DeviceParameterModel System_Counter_RejectedFillCommandsInclinationParameter;
		public static readonly new DeviceParameterModel System_Counter_SumpValidationSuccessfulParameter;
		public static readonly new DeviceParameterModel System_GetHardwareVersionParameter;
		public static readonly new DeviceParameterModel GetMaxTaskExecutionTime_Temperature_RunParameter;
		public static readonly new DeviceParameterModel GetMaxTaskExecutionTime_DebouncedInput_RunAllParameter;
		public static readonly new DeviceParameterModel GetMaxTaskExecutionTime_PowerOutput_RunAllParameter;
		public static readonly new DeviceParameterModel GetMaxTaskExecutionTime_PumpMotor_RunParameter;
		public static readonly new DeviceParameterModel GetMaxTaskExecutionTime_PumpCycle_RunParameter;
		public static readonly new DeviceParameterModel GetMaxTaskExecutionTime_Rtc_RunParameter;
		public static readonly new DeviceParameterModel GetMaxTaskExecutionTime_SerialProtocol_RunParameter;
		public static readonly new DeviceParameterModel GetMaxTaskExecutionTime_Errors_RunParameter;
		public static readonly new DeviceParameterModel GetMaxTaskExecutionTime_Events_RunParameter;
		public static readonly new DeviceParameterModel GetMaxTaskExecutionTime_AppOemTorronix_RunParameter;
		public static readonly new DeviceParameterModel GetMaxTaskExecutionTime_CANTorronix_RunParameter;
		public static readonly new DeviceParameterModel GetMaxTaskExecutionTime_PowerSupplyMonitor_RunParameter;
		public static readonly new DeviceParameterModel GetMaxTaskExecutionTime_InitParameter;
		public static readonly new DeviceParameterModel GetMaxLatencyParameter;
		public static readonly new DeviceParameterModel CanControl_OilLevelParameter;
		public static readonly new DeviceParameterModel CanControl_Ignition_StateParameter;
		public static readonly new DeviceParameterModel CanControl_EngineRunning_StateParameter;
		public static readonly new DeviceParameterModel CanControl_EngineSpeedParameter;
		public static readonly new DeviceParameterModel AppOemTorronix_StateParameter;
		public static readonly new DeviceParameterModel AppOemTorronix_LatestValidOilLevelPercentageParameter;

		/// <summary>
		/// Runs once, before the first access to any static field of this class, and assigns every
		/// field declared above. Reading Oilmaster3V1_0_xDevice and Oilmaster3Device members here
		/// ensures those classes' static fields are initialised before they are wrapped. Each
		/// Register call receives the item name, its group, the owner type and the underlying item
		/// or item array. Depending on the overload, it also receives a converter, an action, a
		/// predicate, access levels, bounds and further integer and boolean arguments.
		/// </summary>
		static Oilmaster3V1_0_xDeviceModel()
		{
			// Events
			PowerOnEvent = DeviceItemModel.RegisterEvent("PowerOn", HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(Oilmaster3V1_0_xDeviceModel), Oilmaster3V1_0_xDevice.PowerOnEvent, ConvertEvent, 50);
			PowerOffEvent = DeviceItemModel.RegisterEvent("PowerOff", HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(Oilmaster3V1_0_xDeviceModel), Oilmaster3V1_0_xDevice.PowerOffEvent, ConvertEvent, 51);
			// Same single-item shape as PowerOn. However, the raw event goes through
			// ConvertTemperatureEvent rather than ConvertEvent, so its record is built by a
			// different converter from the power events.
			AutomaticPumpCycleStartedEvent = DeviceItemModel.RegisterEvent("AutomaticPumpCycleStarted", HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(Oilmaster3V1_0_xDeviceModel), Oilmaster3V1_0_xDevice.AutomaticPumpCycleStartedEvent, ConvertTemperatureEvent, 62);
			// This and the next registration share the same device event and the same trailing
			// number, 61. Their visibility predicates test the application type for different
			// values, OemStandard here and OemTorronix below, so at most one is visible for a given
			// device. Each picks the converter suited to its application, pulse length here and
			// oil level below.
			ExternalFillCommandReceivedEvent = DeviceItemModel.RegisterEvent("ExternalFillCommandReceived", HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(Oilmaster3V1_0_xDeviceModel), new DeviceItem[] { Oilmaster3V1_0_xDevice.FillCommandReceivedEvent, Oilmaster3Device.Common_ApplicationTypeParameter }, ConvertPulseLengthEvent, (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.OemStandard, 61);
			// Twin of the OemStandard registration above. It reads the same underlying event and shows
			// only for OemTorronix.
			ExternalFillCommandReceivedOemTorronixEvent = DeviceItemModel.RegisterEvent("ExternalFillCommandReceivedOemTorronix", HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(Oilmaster3V1_0_xDeviceModel), new DeviceItem[] { Oilmaster3V1_0_xDevice.FillCommandReceivedEvent, Oilmaster3Device.Common_ApplicationTypeParameter }, ConvertOilLevelEvent, (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.OemTorronix, 61);
			// Registered like PowerOn with ConvertEvent. Like every event here, it uses
			// DeviceAbsoluteEventRecord as its record type and HistoryDataGroup as its group.
			PumpCycleAbortedByPowerdownEvent = DeviceItemModel.RegisterEvent("PumpCycleAbortedByPowerdown", HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(Oilmaster3V1_0_xDeviceModel), Oilmaster3V1_0_xDevice.PumpCycleAbortedByPowerdownEvent, ConvertEvent, 63);
			// The only event here converted by ConvertAddressEvent, so its record is built
			// differently from the power and pump events.
			AssertFailedEvent = DeviceItemModel.RegisterEvent("AssertFailed", HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(Oilmaster3V1_0_xDeviceModel), Oilmaster3V1_0_xDevice.AssertFailedEvent, ConvertAddressEvent, 100);

			// Errors
			LampOutputOpenLoadError = DeviceItemModel.RegisterError("LampOutputOpenLoad", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(Oilmaster3V1_0_xDeviceModel), new DeviceItem[] { Oilmaster3Device.LampOutputOpenLoadError, Oilmaster3V1_0_xDevice.System_GetHardwareVersionParameter }, ConvertErrorError, (item, underlyingValues) => !((Oilmaster3HardwareVersion)underlyingValues[1] == Oilmaster3HardwareVersion.OemCan), 17);
			// Overcurrent twin of the open-load error, with the same OemCan rule. The
			// pending-state, counter, timestamp and total parameters for both lamp errors further
			// down repeat this rule, so a change here must be repeated there.
			LampOutputOvercurrentError = DeviceItemModel.RegisterError("LampOutputOvercurrent", HistoryDataGroup, typeof(DeviceAbsoluteErrorRecord), typeof(Oilmaster3V1_0_xDeviceModel), new DeviceItem[] { Oilmaster3Device.LampOutputOvercurrentError, Oilmaster3V1_0_xDevice.System_GetHardwareVersionParameter }, ConvertErrorError, (item, underlyingValues) => !((Oilmaster3HardwareVersion)underlyingValues[1] == Oilmaster3HardwareVersion.OemCan), 18);

			// Commands
			ClearPumpTimeCommand = DeviceItemModel.RegisterCommand("ClearPumpTime", DiagnosisGeneralGroup, typeof(Oilmaster3V1_0_xDeviceModel), new DeviceItem[] { Oilmaster3Device.PumpCycle_PumpTimeParameter, Oilmaster3V1_0_xDevice.PumpCycle_StateParameter }, (item, value, underlyingValues) =>
			{
				// Index 0 is the pump time parameter. The zero is boxed as uint, so any reader
				// that unboxes it as uint succeeds; a plain 0 would box as int and fail that
				// unboxing with InvalidCastException. The predicate offers the command only when
				// the state at index 1 is strictly after SuctionStage1 in enum order. At
				// SuctionStage1 itself it is therefore hidden, while the abort command is already
				// offered there. Write access is taken from the pump time parameter's own
				// AccessLevelWrite.
				underlyingValues[0] = (uint)0;
			}, (item, underlyingValues) => (Oilmaster3PumpCycleState)underlyingValues[1] > Oilmaster3PumpCycleState.SuctionStage1, null, Oilmaster3Device.PumpCycle_PumpTimeParameter.AccessLevelWrite, 3, false, false);
			// Lists the max shutdown time and the thirteen task execution time parameters in the
			// same order as GetMaxLatencyParameter, so running this command resets every input of
			// that computed value. No predicate is passed, so no device state gates it.
			ClearMaxLatencyCommand = DeviceItemModel.RegisterCommand("ClearMaxLatency", DebugLatencyGroup, typeof(Oilmaster3V1_0_xDeviceModel), new DeviceItem[] { Oilmaster3Device.GetMaxShutDownTimeParameter, Oilmaster3V1_0_xDevice.GetMaxTaskExecutionTime_Temperature_RunParameter, Oilmaster3V1_0_xDevice.GetMaxTaskExecutionTime_DebouncedInput_RunAllParameter, Oilmaster3V1_0_xDevice.GetMaxTaskExecutionTime_PowerOutput_RunAllParameter, Oilmaster3V1_0_xDevice.GetMaxTaskExecutionTime_PumpMotor_RunParameter, Oilmaster3V1_0_xDevice.GetMaxTaskExecutionTime_PumpCycle_RunParameter, Oilmaster3V1_0_xDevice.GetMaxTaskExecutionTime_Rtc_RunParameter, Oilmaster3V1_0_xDevice.GetMaxTaskExecutionTime_SerialProtocol_RunParameter, Oilmaster3V1_0_xDevice.GetMaxTaskExecutionTime_Errors_RunParameter, Oilmaster3V1_0_xDevice.GetMaxTaskExecutionTime_Events_RunParameter, Oilmaster3V1_0_xDevice.GetMaxTaskExecutionTime_AppOemTorronix_RunParameter, Oilmaster3V1_0_xDevice.GetMaxTaskExecutionTime_CANTorronix_RunParameter, Oilmaster3V1_0_xDevice.GetMaxTaskExecutionTime_PowerSupplyMonitor_RunParameter, Oilmaster3V1_0_xDevice.GetMaxTaskExecutionTime_InitParameter }, (item, value, underlyingValues) =>
			{
				// Walks all fourteen entries, index 0 included, and writes 0U to each. The uint
				// literal keeps the boxed type consistent with GetMaxLatencyParameter, which
				// unboxes each of these values as uint and would throw InvalidCastException on a
				// boxed int.
				for (int i = 0; i < underlyingValues.Count; i++)
					underlyingValues[i] = 0U;
			}, null, null, 15, false, false);
			// Single-command form: the model command forwards directly to one device command, with
			// no action or predicate. The factory variant on the next line differs only in its
			// name, its target device command and its trailing number.
			Settings_SaveChanges_CustomerDefaultsCommand = DeviceItemModel.RegisterCommand("Settings_SaveChanges_CustomerDefaults", ParametersLoadSaveGroup, typeof(Oilmaster3V1_0_xDeviceModel), Oilmaster3V1_0_xDevice.Settings_SaveChanges_CustomerDefaultsCommand, 0, false, false);
			Settings_SaveChanges_FactoryDefaultsCommand = DeviceItemModel.RegisterCommand("Settings_SaveChanges_FactoryDefaults", ParametersLoadSaveGroup, typeof(Oilmaster3V1_0_xDeviceModel), Oilmaster3V1_0_xDevice.Settings_SaveChanges_FactoryDefaultsCommand, 2, false, false);
			// Wraps two device commands: the load command at index 0 and
			// Settings_SaveChanges_SystemCommand at index 1. The action body is empty, so it
			// assigns no underlying value. The first boolean argument is true here, as it is for
			// the factory load.
			Settings_Load_CustomerDefaultsCommand = DeviceItemModel.RegisterCommand("Settings_Load_CustomerDefaults", ParametersLoadSaveGroup, typeof(Oilmaster3V1_0_xDeviceModel), new DeviceItem[] { Oilmaster3V1_0_xDevice.Settings_Load_CustomerDefaultsCommand, Oilmaster3V1_0_xDevice.Settings_SaveChanges_SystemCommand }, (item, value, underlyingValues) =>
			{
			}, null, null, 1, true, false);
			// Same two-item shape as the customer defaults load, with the factory defaults load
			// command at index 0 and the first boolean argument also true.
			Settings_Load_FactoryDefaultsCommand = DeviceItemModel.RegisterCommand("Settings_Load_FactoryDefaults", ParametersLoadSaveGroup, typeof(Oilmaster3V1_0_xDeviceModel), new DeviceItem[] { Oilmaster3V1_0_xDevice.Settings_Load_FactoryDefaultsCommand, Oilmaster3V1_0_xDevice.Settings_SaveChanges_SystemCommand }, (item, value, underlyingValues) =>
			{
			}, null, null, 3, true, false);
			// Same shape again, but the first boolean argument is false, the only load variant
			// where it is.
			Settings_Load_FirmwareDefaultsCommand = DeviceItemModel.RegisterCommand("Settings_Load_FirmwareDefaults", ParametersLoadSaveGroup, typeof(Oilmaster3V1_0_xDeviceModel), new DeviceItem[] { Oilmaster3V1_0_xDevice.Settings_Load_FirmwareDefaultsCommand, Oilmaster3V1_0_xDevice.Settings_SaveChanges_SystemCommand }, (item, value, underlyingValues) =>
			{
			}, null, null, 4, false, false);
			// Groups the eight pending process error clear commands under one model command. The
			// action assigns nothing, so adding a process error means adding its clear command to
			// this array.
			Errors_ClearPendingProcessCommand = DeviceItemModel.RegisterCommand("Errors_ClearPending_Process", DiagnosisPendingProcessErrorsGroup, typeof(Oilmaster3V1_0_xDeviceModel), new DeviceItem[] { Oilmaster3V1_0_xDevice.Errors_ClearPending_MainTankLowLevelCommand, Oilmaster3V1_0_xDevice.Errors_ClearPending_MainTankEmptyCommand, Oilmaster3V1_0_xDevice.Errors_ClearPending_InjectionFaultCommand, Oilmaster3V1_0_xDevice.Errors_ClearPending_SuctionFaultCommand, Oilmaster3V1_0_xDevice.Errors_ClearPending_SumpOverflowCommand, Oilmaster3V1_0_xDevice.Errors_ClearPending_PumpOpenLoadCommand, Oilmaster3V1_0_xDevice.Errors_ClearPending_PumpOvercurrentCommand, Oilmaster3V1_0_xDevice.Errors_ClearPending_PumpShortCircuitCommand }, (item, value, underlyingValues) =>
			{
			}, null, null, int.MaxValue, false, false);
			// System counterpart, with fourteen clear commands including the two lamp output ones.
			// Its predicate argument is null, so the lamp clear commands belong to it whatever the
			// hardware version, unlike the lamp error parameters.
			Errors_ClearPendingSystemCommand = DeviceItemModel.RegisterCommand("Errors_ClearPending_System", DiagnosisPendingSystemErrorsGroup, typeof(Oilmaster3V1_0_xDeviceModel), new DeviceItem[] { Oilmaster3V1_0_xDevice.Errors_ClearPending_LampOutputOpenLoadCommand, Oilmaster3V1_0_xDevice.Errors_ClearPending_LampOutputOvercurrentCommand, Oilmaster3V1_0_xDevice.Errors_ClearPending_CrcFaultSettingsCommand, Oilmaster3V1_0_xDevice.Errors_ClearPending_CrcFaultPowerdownVariablesCommand, Oilmaster3V1_0_xDevice.Errors_ClearPending_CrcFaultCountersCommand, Oilmaster3V1_0_xDevice.Errors_ClearPending_CrcFaultErrorCountersCommand, Oilmaster3V1_0_xDevice.Errors_ClearPending_RtcBatteryLowCommand, Oilmaster3V1_0_xDevice.Errors_ClearPending_RtcFaultCommand, Oilmaster3V1_0_xDevice.Errors_ClearPending_TemperatureTooLowCommand, Oilmaster3V1_0_xDevice.Errors_ClearPending_TemperatureTooHighCommand, Oilmaster3V1_0_xDevice.Errors_ClearPending_BadWiringCommand, Oilmaster3V1_0_xDevice.Errors_ClearPending_SupplyVoltageTooLowCommand, Oilmaster3V1_0_xDevice.Errors_ClearPending_SupplyVoltageTooHighCommand, Oilmaster3V1_0_xDevice.Errors_ClearPending_NoCanMessageReceivedCommand }, (item, value, underlyingValues) =>
			{
			}, null, null, int.MaxValue, false, false);
			// Forwards to the device command that clears error history. Events_ClearHistoryCommand
			// further down is its counterpart for event history in the same group.
			Errors_ClearHistoryCommand = DeviceItemModel.RegisterCommand("Errors_ClearHistory", HistoryCommandsGroup, typeof(Oilmaster3V1_0_xDeviceModel), Oilmaster3V1_0_xDevice.Errors_ClearHistoryCommand, 0, false, false);
			// Abort is offered only in automatic mode (manual flag 0), in a state at or after
			// SuctionStage1 in enum order, and with at least one remaining cycle. The
			// checks use the list positions, so the order of the four device items must not
			// change.
			PumpCycle_AbortCycleCommand = DeviceItemModel.RegisterCommand("PumpCycle_AbortCycle", DiagnosisGeneralGroup, typeof(Oilmaster3V1_0_xDeviceModel), new DeviceItem[] { Oilmaster3Device.PumpMotor_IsInManualModeParameter, Oilmaster3V1_0_xDevice.PumpCycle_StateParameter, Oilmaster3Device.PumpCycle_RemainingCyclesToPerformParameter, Oilmaster3V1_0_xDevice.PumpCycle_AbortCycleCommand }, (item, value, underlyingValues) =>
			{
			}, (item, underlyingValues) => (byte)underlyingValues[0] == 0 && (Oilmaster3PumpCycleState)underlyingValues[1] >= Oilmaster3PumpCycleState.SuctionStage1 && (byte)underlyingValues[2] > 0, null, Oilmaster3V1_0_xDevice.PumpCycle_AbortCycleCommand.AccessLevelWrite, 11, false, false);
			// Pause is offered only when the cycle is not already paused and its state lies from
			// SuctionStage1 to HandleCycleResult inclusive, except
			// RollStage. The range test relies on the numeric order of
			// Oilmaster3PumpCycleState, so reordering that enum changes which states allow a
			// pause.
			PumpCycle_PauseCycleCommand = DeviceItemModel.RegisterCommand("PumpCycle_PauseCycle", DiagnosisGeneralGroup, typeof(Oilmaster3V1_0_xDeviceModel), new DeviceItem[] { Oilmaster3Device.PumpCycle_IsPausedParameter, Oilmaster3V1_0_xDevice.PumpCycle_StateParameter, Oilmaster3V1_0_xDevice.PumpCycle_PauseCycleCommand }, (item, value, underlyingValues) =>
			{
			}, (item, underlyingValues) => (byte)underlyingValues[0] == 0 && (Oilmaster3PumpCycleState)underlyingValues[1] >= Oilmaster3PumpCycleState.SuctionStage1 && (Oilmaster3PumpCycleState)underlyingValues[1] <= Oilmaster3PumpCycleState.HandleCycleResult && (Oilmaster3PumpCycleState)underlyingValues[1] != Oilmaster3PumpCycleState.RollStage, null, Oilmaster3V1_0_xDevice.PumpCycle_PauseCycleCommand.AccessLevelWrite, 14, false, false);
			// Offered only while the paused flag at index 0 is non-zero. This is the exact
			// complement of the first condition in the pause predicate, so pause and resume are
			// never offered at the same time.
			PumpCycle_ResumeCycleCommand = DeviceItemModel.RegisterCommand("PumpCycle_ResumeCycle", DiagnosisGeneralGroup, typeof(Oilmaster3V1_0_xDeviceModel), new DeviceItem[] { Oilmaster3Device.PumpCycle_IsPausedParameter, Oilmaster3V1_0_xDevice.PumpCycle_ResumeCycleCommand }, (item, value, underlyingValues) =>
			{
			}, (item, underlyingValues) => (byte)underlyingValues[0] != 0, null, Oilmaster3V1_0_xDevice.PumpCycle_ResumeCycleCommand.AccessLevelWrite, 15, false, false);
			// Single-item form with an action, where index 0 is the set-manual-mode device command
			// itself. No predicate is passed, so unlike SetManual it carries no test cycle or mode
			// condition.
			SetAutomaticCommand = DeviceItemModel.RegisterCommand("SetAutomatic", DiagnosisOperatingModeAutomaticGroup, typeof(Oilmaster3V1_0_xDeviceModel), Oilmaster3V1_0_xDevice.PumpMotor_SetManualModeCommand, (item, value, underlyingValues) =>
			{
				// Writing Automatic to the manual mode command returns the pump to automatic operation.
				underlyingValues[0] = Oilmaster3PumpMotorManualMode.Automatic;
			}, 0, false, false);
			// The predicate reads the test cycle flag at index 0 and the manual mode flag at index
			// 1. The command is offered when no test cycle is running, or when the pump is already
			// in manual mode. For example, a running test cycle (index 0 = 1) in automatic mode
			// (index 1 = 0) makes both terms false, so the command is withheld. Access is fixed at
			// AccessLevel.Manager rather than taken from a device item.
			SetManualCommand = DeviceItemModel.RegisterCommand("SetManual", DiagnosisOperatingModeManualGroup, typeof(Oilmaster3V1_0_xDeviceModel), new DeviceItem[] { Oilmaster3Device.PumpCycle_IsPerformingTestCycleParameter, Oilmaster3Device.PumpMotor_IsInManualModeParameter, Oilmaster3V1_0_xDevice.PumpMotor_SetManualModeCommand }, (item, value, underlyingValues) =>
			{
				// Index 2 is the set-manual-mode command. Writing ManualOff enters manual mode without
				// driving the pump in either direction.
				underlyingValues[2] = Oilmaster3PumpMotorManualMode.ManualOff;
			}, (item, underlyingValues) => (byte)underlyingValues[0] == 0 || (byte)underlyingValues[1] != 0, null, AccessLevel.Manager, 0, false, false);
			// Offered when a test cycle is already running (index 0 non-zero), or when the pump is
			// in automatic mode (index 1 = 0) and the cycle state at index 2 is Idle. For example,
			// automatic mode in state SuctionStage1 with no test cycle gives false || (true &&
			// false), so the command is withheld. The action assigns nothing; the start command
			// sits at index 3.
			StartTestCycleCommand = DeviceItemModel.RegisterCommand("StartTestCycle", DiagnosisOperatingModeTestCycleGroup, typeof(Oilmaster3V1_0_xDeviceModel), new DeviceItem[] { Oilmaster3Device.PumpCycle_IsPerformingTestCycleParameter, Oilmaster3Device.PumpMotor_IsInManualModeParameter, Oilmaster3V1_0_xDevice.PumpCycle_StateParameter, Oilmaster3V1_0_xDevice.PumpCycle_StartTestCycleCommand }, (item, value, underlyingValues) =>
			{
			}, (item, underlyingValues) => (byte)underlyingValues[0] != 0 || ((byte)underlyingValues[1] == 0 && (Oilmaster3PumpCycleState)underlyingValues[2] == Oilmaster3PumpCycleState.Idle), null, Oilmaster3V1_0_xDevice.PumpCycle_StartTestCycleCommand.AccessLevelWrite, 0, false, false);
			// The three CAN test mode commands share one device command and differ only in the
			// Oilmaster3CanTestMode value their action writes to index 0. All three pass
			// AccessLevel.User and no predicate.
			CanDriver_SetTestMode_NormalCommand = DeviceItemModel.RegisterCommand("CanDriver_SetTestMode_Normal", DebugCanGroup, typeof(Oilmaster3V1_0_xDeviceModel), new DeviceItem[] { Oilmaster3V1_0_xDevice.CanDriver_SetTestModeCommand }, (item, value, underlyingValues) =>
			{
				underlyingValues[0] = Oilmaster3CanTestMode.Normal;
			}, null, null, AccessLevel.User, int.MaxValue, false, false);
			// Same single-item list as the Normal command; only the written enum value changes.
			CanDriver_SetTestMode_RecessiveCommand = DeviceItemModel.RegisterCommand("CanDriver_SetTestMode_Recessive", DebugCanGroup, typeof(Oilmaster3V1_0_xDeviceModel), new DeviceItem[] { Oilmaster3V1_0_xDevice.CanDriver_SetTestModeCommand }, (item, value, underlyingValues) =>
			{
				underlyingValues[0] = Oilmaster3CanTestMode.Recessive;
			}, null, null, AccessLevel.User, int.MaxValue, false, false);
			CanDriver_SetTestMode_DominantCommand = DeviceItemModel.RegisterCommand("CanDriver_SetTestMode_Dominant", DebugCanGroup, typeof(Oilmaster3V1_0_xDeviceModel), new DeviceItem[] { Oilmaster3V1_0_xDevice.CanDriver_SetTestModeCommand }, (item, value, underlyingValues) =>
			{
				underlyingValues[0] = Oilmaster3CanTestMode.Dominant;
			}, null, null, AccessLevel.User, int.MaxValue, false, false);
			// USB counterpart of the CAN test modes. Both commands write an Oilmaster3UsbTestMode
			// value into the single UsbUart_SetTestModeCommand item, with AccessLevel.User and no
			// predicate.
			UsbUart_SetTestMode_SE1Command = DeviceItemModel.RegisterCommand("UsbUart_SetTestMode_SE1", DebugUsbGroup, typeof(Oilmaster3V1_0_xDeviceModel), new DeviceItem[] { Oilmaster3V1_0_xDevice.UsbUart_SetTestModeCommand }, (item, value, underlyingValues) =>
			{
				underlyingValues[0] = Oilmaster3UsbTestMode.SE1;
			}, null, null, AccessLevel.User, int.MaxValue, false, false);
			UsbUart_SetTestMode_SE0Command = DeviceItemModel.RegisterCommand("UsbUart_SetTestMode_SE0", DebugUsbGroup, typeof(Oilmaster3V1_0_xDeviceModel), new DeviceItem[] { Oilmaster3V1_0_xDevice.UsbUart_SetTestModeCommand }, (item, value, underlyingValues) =>
			{
				underlyingValues[0] = Oilmaster3UsbTestMode.SE0;
			}, null, null, AccessLevel.User, int.MaxValue, false, false);
			// Indexes 0, 2, 3 and 4 hold the manual mode flag, the power supply selection, and the
			// debounced 12V and 24V supply inputs. The action and the predicate both rely on these
			// positions. The injection command below uses the identical six-item list.
			TogglePumpSuctionOutputCommand = DeviceItemModel.RegisterCommand("TogglePumpSuctionOutput", DiagnosisOutputControlPumpSuctionGroup, typeof(Oilmaster3V1_0_xDeviceModel), new DeviceItem[] { Oilmaster3Device.PumpMotor_IsInManualModeParameter, Oilmaster3Device.PumpMotor_ModeParameter, Oilmaster3Device.Common_PowerSupplySelectionParameter, Oilmaster3Device.Io_GetDebouncedInputState_SupplyVoltage12VParameter, Oilmaster3Device.Io_GetDebouncedInputState_SupplyVoltage24VParameter, Oilmaster3V1_0_xDevice.PumpMotor_SetManualModeCommand }, (item, value, underlyingValues) =>
			{
				// Toggle: if the pump already runs in SuctionMode it goes back to ManualOff, otherwise it
				// switches to ManualSuction. Index 5 is the set-manual-mode command, and index 1 is the
				// current pump mode.
				underlyingValues[5] = (Oilmaster3PumpMotorMode)underlyingValues[1] == Oilmaster3PumpMotorMode.SuctionMode ? Oilmaster3PumpMotorManualMode.ManualOff : Oilmaster3PumpMotorManualMode.ManualSuction;
			}, (item, underlyingValues) =>
			{
				// The output can be toggled only in manual mode and only when the supply input
				// matching the configured selection reads High. Automatic accepts either the 12V or
				// the 24V input. Any other selection value disables the command.
				switch ((Oilmaster3PowerSupply)underlyingValues[2])
				{
					case Oilmaster3PowerSupply.Automatic:
						// Example: selection Automatic with the 12V input Low and the 24V input
						// High passes this check, and the result then depends only on the manual
						// mode flag at index 0. With neither input High, the command is withheld
						// even in manual mode.
						if ((Oilmaster3DebouncedInputState)underlyingValues[3] == Oilmaster3DebouncedInputState.High || (Oilmaster3DebouncedInputState)underlyingValues[4] == Oilmaster3DebouncedInputState.High)
							return (byte)underlyingValues[0] != 0;
						else
							return false;
					case Oilmaster3PowerSupply.Manual12V:
						// Only the 12V input at index 3 counts here; a High 24V input on its own
						// leaves the command withheld.
						if ((Oilmaster3DebouncedInputState)underlyingValues[3] == Oilmaster3DebouncedInputState.High)
							return (byte)underlyingValues[0] != 0;
						else
							return false;
					case Oilmaster3PowerSupply.Manual24V:
						// Mirror of Manual12V that uses only the 24V input at index 4.
						if ((Oilmaster3DebouncedInputState)underlyingValues[4] == Oilmaster3DebouncedInputState.High)
							return (byte)underlyingValues[0] != 0;
						else
							return false;
					default:
						return false;
				}
			}, null, AccessLevel.Manager, 0, false, false);
			// Same six-item list and AccessLevel.Manager as the suction toggle. Only the mode
			// tested at index 1 and the manual mode written to index 5 differ.
			TogglePumpInjectionOutputCommand = DeviceItemModel.RegisterCommand("TogglePumpInjectionOutput", DiagnosisOutputControlPumpInjectionGroup, typeof(Oilmaster3V1_0_xDeviceModel), new DeviceItem[] { Oilmaster3Device.PumpMotor_IsInManualModeParameter, Oilmaster3Device.PumpMotor_ModeParameter, Oilmaster3Device.Common_PowerSupplySelectionParameter, Oilmaster3Device.Io_GetDebouncedInputState_SupplyVoltage12VParameter, Oilmaster3Device.Io_GetDebouncedInputState_SupplyVoltage24VParameter, Oilmaster3V1_0_xDevice.PumpMotor_SetManualModeCommand }, (item, value, underlyingValues) =>
			{
				// Same toggle as suction: ManualInjection when not injecting, ManualOff when already
				// injecting.
				underlyingValues[5] = (Oilmaster3PumpMotorMode)underlyingValues[1] == Oilmaster3PumpMotorMode.InjectionMode ? Oilmaster3PumpMotorManualMode.ManualOff : Oilmaster3PumpMotorManualMode.ManualInjection;
			}, (item, underlyingValues) =>
			{
				// This switch repeats the suction toggle's predicate case for case, so any change
				// to the enabling rules must be made in both places to keep the two outputs
				// consistent.
				switch ((Oilmaster3PowerSupply)underlyingValues[2])
				{
					case Oilmaster3PowerSupply.Automatic:
						if ((Oilmaster3DebouncedInputState)underlyingValues[3] == Oilmaster3DebouncedInputState.High || (Oilmaster3DebouncedInputState)underlyingValues[4] == Oilmaster3DebouncedInputState.High)
							return (byte)underlyingValues[0] != 0;
						else
							return false;
					case Oilmaster3PowerSupply.Manual12V:
						if ((Oilmaster3DebouncedInputState)underlyingValues[3] == Oilmaster3DebouncedInputState.High)
							return (byte)underlyingValues[0] != 0;
						else
							return false;
					case Oilmaster3PowerSupply.Manual24V:
						if ((Oilmaster3DebouncedInputState)underlyingValues[4] == Oilmaster3DebouncedInputState.High)
							return (byte)underlyingValues[0] != 0;
						else
							return false;
					default:
						return false;
				}
			}, null, AccessLevel.Manager, 0, false, false);
			// Single-item form forwarding to the device factory reset command. It is placed in
			// InfoDeviceGroup rather than with the debug commands.
			System_FactoryResetCommand = DeviceItemModel.RegisterCommand("System_FactoryReset", InfoDeviceGroup, typeof(Oilmaster3V1_0_xDeviceModel), Oilmaster3V1_0_xDevice.System_FactoryResetCommand, 100, false, false);
			// Like Misc_StartFirmwareUpdate, Misc_ResetSystem and Protocol_Disconnect below, this
			// debug command passes AccessLevel.User explicitly and forwards straight to one device
			// command, with no action or predicate.
			System_TestFramCommand = DeviceItemModel.RegisterCommand("System_TestFram", DebugCommandsGroup, typeof(Oilmaster3V1_0_xDeviceModel), Oilmaster3V1_0_xDevice.System_TestFramCommand, AccessLevel.User, int.MaxValue, false, false);
			// Forwards to the device counter clear command. It sits in the same group as the
			// System_Counter parameters further down.
			Counters_ClearCommand = DeviceItemModel.RegisterCommand("Counters_Clear", TotalCountersSystemCountersGroup, typeof(Oilmaster3V1_0_xDeviceModel), Oilmaster3V1_0_xDevice.Counters_ClearCommand, int.MaxValue, false, false);
			// Event history counterpart of Errors_ClearHistoryCommand, in the same
			// HistoryCommandsGroup.
			Events_ClearHistoryCommand = DeviceItemModel.RegisterCommand("Events_ClearHistory", HistoryCommandsGroup, typeof(Oilmaster3V1_0_xDeviceModel), Oilmaster3V1_0_xDevice.Events_ClearHistoryCommand, 1, false, false);
			Misc_StartFirmwareUpdateCommand = DeviceItemModel.RegisterCommand("Misc_StartFirmwareUpdate", DebugCommandsGroup, typeof(Oilmaster3V1_0_xDeviceModel), Oilmaster3V1_0_xDevice.Misc_StartFirmwareUpdateCommand, AccessLevel.User, int.MaxValue, false, false);
			Misc_ResetSystemCommand = DeviceItemModel.RegisterCommand("Misc_ResetSystem", DebugCommandsGroup, typeof(Oilmaster3V1_0_xDeviceModel), Oilmaster3V1_0_xDevice.Misc_ResetSystemCommand, AccessLevel.User, int.MaxValue, false, false);
			Protocol_DisconnectCommand = DeviceItemModel.RegisterCommand("Protocol_Disconnect", DebugCommandsGroup, typeof(Oilmaster3V1_0_xDeviceModel), Oilmaster3V1_0_xDevice.Protocol_DisconnectCommand, AccessLevel.User, int.MaxValue, false, false);

			// Parameters
			Common_ApplicationTypeParameter = DeviceItemModel.RegisterParameterReadOnly("Common_ApplicationType", ParametersApplicationApplicationTypeGroup, typeof(Oilmaster3ApplicationType), typeof(Oilmaster3V1_0_xDeviceModel), Oilmaster3Device.Common_ApplicationTypeParameter, 1, true);
			// Shown as int but stored as ushort. The setter narrows with (ushort)(int), and the
			// bounds 0 to 65535 are passed as ushort to match the stored type. Visible only for
			// OemTorronix.
			AppOemTorronix_EngineRunningRpmThresholdParameter = DeviceItemModel.RegisterParameter("AppOemTorronix_EngineRunningRpmThreshold", ParametersGeneralGeneralGroup, typeof(int), typeof(Oilmaster3V1_0_xDeviceModel), new DeviceItem[] { Oilmaster3V1_0_xDevice.AppOemTorronix_EngineRunningRpmThresholdParameter, Oilmaster3Device.Common_ApplicationTypeParameter }, (item, underlyingValues) => (int)(ushort)underlyingValues[0], (item, value, underlyingValues) => underlyingValues[0] = (ushort)(int)value, null, null, null, (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.OemTorronix, Oilmaster3V1_0_xDevice.AppOemTorronix_EngineRunningRpmThresholdParameter.AccessLevelRead, Oilmaster3V1_0_xDevice.AppOemTorronix_EngineRunningRpmThresholdParameter.AccessLevelWrite, (ushort)0, (ushort)65535, 24);
			// Stored as a byte and limited to 0 to 100, so the bounds fit the byte cast in the
			// setter. Visible only for OemTorronix.
			AppOemTorronix_OilLevelFillThresholdParameter = DeviceItemModel.RegisterParameter("AppOemTorronix_OilLevelFillThreshold", ParametersGeneralGeneralGroup, typeof(int), typeof(Oilmaster3V1_0_xDeviceModel), new DeviceItem[] { Oilmaster3V1_0_xDevice.AppOemTorronix_OilLevelFillThresholdParameter, Oilmaster3Device.Common_ApplicationTypeParameter }, (item, underlyingValues) => (int)(byte)underlyingValues[0], (item, value, underlyingValues) => underlyingValues[0] = (byte)(int)value, null, null, null, (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.OemTorronix, Oilmaster3V1_0_xDevice.AppOemTorronix_OilLevelFillThresholdParameter.AccessLevelRead, Oilmaster3V1_0_xDevice.AppOemTorronix_OilLevelFillThresholdParameter.AccessLevelWrite, 0, 100, 22);
			// Pending lamp errors are hidden on hardware OemCan, matching the lamp error
			// registrations.
			Errors_PendingState_LampOutputOpenLoadParameter = DeviceItemModel.RegisterParameterReadOnly("Errors_PendingState_LampOutputOpenLoad", DiagnosisPendingSystemErrorsGroup, typeof(bool), typeof(Oilmaster3V1_0_xDeviceModel), new DeviceItem[] { Oilmaster3Device.Errors_PendingState_LampOutputOpenLoadParameter, Oilmaster3V1_0_xDevice.System_GetHardwareVersionParameter }, ConvertErrors_PendingState_XParameter, (item, underlyingValues) => !((Oilmaster3HardwareVersion)underlyingValues[1] == Oilmaster3HardwareVersion.OemCan), 4, false);
			// Overcurrent twin of the pending open-load flag.
			// ConvertErrors_PendingState_XParameter turns the raw value at index 0 into the bool
			// value type, and index 1 only feeds the OemCan check.
			Errors_PendingState_LampOutputOvercurrentParameter = DeviceItemModel.RegisterParameterReadOnly("Errors_PendingState_LampOutputOvercurrent", DiagnosisPendingSystemErrorsGroup, typeof(bool), typeof(Oilmaster3V1_0_xDeviceModel), new DeviceItem[] { Oilmaster3Device.Errors_PendingState_LampOutputOvercurrentParameter, Oilmaster3V1_0_xDevice.System_GetHardwareVersionParameter }, ConvertErrors_PendingState_XParameter, (item, underlyingValues) => !((Oilmaster3HardwareVersion)underlyingValues[1] == Oilmaster3HardwareVersion.OemCan), 5, false);
			// The current, largest and timestamp parameters wrap the error item itself rather than
			// a separate counter parameter. Extraction is left to the shared converters
			// ConvertCurrentXErrorsParameter, ConvertLargestXErrorsParameter and
			// ConvertLargestXTimestampParameter, so three parameters read one error item and each
			// reports a different figure of it.
			Errors_CurrentCounter_LampOutputOpenLoadParameter = DeviceItemModel.RegisterParameterReadOnly("Errors_CurrentCounter_LampOutputOpenLoad", TotalCountersSystemErrorsLampOutputOpenLoadGroup, typeof(int), typeof(Oilmaster3V1_0_xDeviceModel), new DeviceItem[] { Oilmaster3Device.LampOutputOpenLoadError, Oilmaster3V1_0_xDevice.System_GetHardwareVersionParameter }, ConvertCurrentXErrorsParameter, (item, underlyingValues) => !((Oilmaster3HardwareVersion)underlyingValues[1] == Oilmaster3HardwareVersion.OemCan), 2, false);
			Errors_LargestCounter_LampOutputOpenLoadParameter = DeviceItemModel.RegisterParameterReadOnly("Errors_LargestCounter_LampOutputOpenLoad", TotalCountersSystemErrorsLampOutputOpenLoadGroup, typeof(int), typeof(Oilmaster3V1_0_xDeviceModel), new DeviceItem[] { Oilmaster3Device.LampOutputOpenLoadError, Oilmaster3V1_0_xDevice.System_GetHardwareVersionParameter }, ConvertLargestXErrorsParameter, (item, underlyingValues) => !((Oilmaster3HardwareVersion)underlyingValues[1] == Oilmaster3HardwareVersion.OemCan), 3, false);
			// Uses DateTimeOffset as its value type. The timestamp comes from the same error item
			// as the two counters above, through ConvertLargestXTimestampParameter.
			Errors_LargestTimestamp_LampOutputOpenLoadParameter = DeviceItemModel.RegisterParameterReadOnly("Errors_LargestTimestamp_LampOutputOpenLoad", TotalCountersSystemErrorsLampOutputOpenLoadGroup, typeof(DateTimeOffset), typeof(Oilmaster3V1_0_xDeviceModel), new DeviceItem[] { Oilmaster3Device.LampOutputOpenLoadError, Oilmaster3V1_0_xDevice.System_GetHardwareVersionParameter }, ConvertLargestXTimestampParameter, (item, underlyingValues) => !((Oilmaster3HardwareVersion)underlyingValues[1] == Oilmaster3HardwareVersion.OemCan), 4, false);
			// Overcurrent set of the same three parameters, built the same way from
			// LampOutputOvercurrentError with the same converters and OemCan rule.
			Errors_CurrentCounter_LampOutputOvercurrentParameter = DeviceItemModel.RegisterParameterReadOnly("Errors_CurrentCounter_LampOutputOvercurrent", TotalCountersSystemErrorsLampOutputOvercurrentGroup, typeof(int), typeof(Oilmaster3V1_0_xDeviceModel), new DeviceItem[] { Oilmaster3Device.LampOutputOvercurrentError, Oilmaster3V1_0_xDevice.System_GetHardwareVersionParameter }, ConvertCurrentXErrorsParameter, (item, underlyingValues) => !((Oilmaster3HardwareVersion)underlyingValues[1] == Oilmaster3HardwareVersion.OemCan), 2, false);
			Errors_LargestCounter_LampOutputOvercurrentParameter = DeviceItemModel.RegisterParameterReadOnly("Errors_LargestCounter_LampOutputOvercurrent", TotalCountersSystemErrorsLampOutputOvercurrentGroup, typeof(int), typeof(Oilmaster3V1_0_xDeviceModel), new DeviceItem[] { Oilmaster3Device.LampOutputOvercurrentError, Oilmaster3V1_0_xDevice.System_GetHardwareVersionParameter }, ConvertLargestXErrorsParameter, (item, underlyingValues) => !((Oilmaster3HardwareVersion)underlyingValues[1] == Oilmaster3HardwareVersion.OemCan), 3, false);
			Errors_LargestTimestamp_LampOutputOvercurrentParameter = DeviceItemModel.RegisterParameterReadOnly("Errors_LargestTimestamp_LampOutputOvercurrent", TotalCountersSystemErrorsLampOutputOvercurrentGroup, typeof(DateTimeOffset), typeof(Oilmaster3V1_0_xDeviceModel), new DeviceItem[] { Oilmaster3Device.LampOutputOvercurrentError, Oilmaster3V1_0_xDevice.System_GetHardwareVersionParameter }, ConvertLargestXTimestampParameter, (item, underlyingValues) => !((Oilmaster3HardwareVersion)underlyingValues[1] == Oilmaster3HardwareVersion.OemCan), 4, false);
			// The counter is unboxed as uint and widened to long, so values above int.MaxValue,
			// for example 4294967295, show as positive. Hidden on hardware OemCan.
			Errors_TotalCounter_LampOutputOpenLoadParameter = DeviceItemModel.RegisterParameterReadOnly("Errors_TotalCounter_LampOutputOpenLoad", TotalCountersSystemErrorsLampOutputOpenLoadGroup, typeof(long), typeof(Oilmaster3V1_0_xDeviceModel), new DeviceItem[] { Oilmaster3Device.Errors_TotalCounter_LampOutputOpenLoadParameter, Oilmaster3V1_0_xDevice.System_GetHardwareVersionParameter }, (item, underlyingValues) => (long)(uint)underlyingValues[0], (item, underlyingValues) => !((Oilmaster3HardwareVersion)underlyingValues[1] == Oilmaster3HardwareVersion.OemCan), 0, false);
			// Same uint-to-long widening and OemCan rule as the open-load total above.
			Errors_TotalCounter_LampOutputOvercurrentParameter = DeviceItemModel.RegisterParameterReadOnly("Errors_TotalCounter_LampOutputOvercurrent", TotalCountersSystemErrorsLampOutputOvercurrentGroup, typeof(long), typeof(Oilmaster3V1_0_xDeviceModel), new DeviceItem[] { Oilmaster3Device.Errors_TotalCounter_LampOutputOvercurrentParameter, Oilmaster3V1_0_xDevice.System_GetHardwareVersionParameter }, (item, underlyingValues) => (long)(uint)underlyingValues[0], (item, underlyingValues) => !((Oilmaster3HardwareVersion)underlyingValues[1] == Oilmaster3HardwareVersion.OemCan), 0, false);
			// Each analog reading is unboxed as float, so the underlying item must hold a boxed
			// float; any other boxed numeric type would throw InvalidCastException. The float is
			// widened to double and passed with 0.1 to DoubleExtension.RoundTo. Readings in
			// DebugAnalogInputsGroup use the overload with AccessLevel.User, while those in
			// diagnosis groups pass no access level.
			Io_GetAnalogInputVoltage_LampOpenLoadParameter = DeviceItemModel.RegisterParameterReadOnly("Io_GetAnalogInputVoltage_LampOpenLoad", DebugAnalogInputsGroup, typeof(double), typeof(Oilmaster3V1_0_xDeviceModel), Oilmaster3V1_0_xDevice.Io_GetAnalogInputVoltage_LampOpenLoadParameter, (item, underlyingValues) => DoubleExtension.RoundTo((float)underlyingValues[0], 0.1), AccessLevel.User, int.MaxValue, false);
			// Same float conversion, placed in DiagnosisIOStatusGroup next to the supply voltage
			// reading.
			Io_GetAnalogInputVoltage_PumpCurrentParameter = DeviceItemModel.RegisterParameterReadOnly("Io_GetAnalogInputVoltage_PumpCurrent", DiagnosisIOStatusGroup, typeof(double), typeof(Oilmaster3V1_0_xDeviceModel), Oilmaster3V1_0_xDevice.Io_GetAnalogInputVoltage_PumpCurrentParameter, (item, underlyingValues) => DoubleExtension.RoundTo((float)underlyingValues[0], 0.1), 4, false);
			// Same conversion, shown in DiagnosisGeneralGroup alongside the pump cycle parameters.
			Io_GetAnalogInputVoltage_RtcBatteryParameter = DeviceItemModel.RegisterParameterReadOnly("Io_GetAnalogInputVoltage_RtcBattery", DiagnosisGeneralGroup, typeof(double), typeof(Oilmaster3V1_0_xDeviceModel), Oilmaster3V1_0_xDevice.Io_GetAnalogInputVoltage_RtcBatteryParameter, (item, underlyingValues) => DoubleExtension.RoundTo((float)underlyingValues[0], 0.1), 27, false);
			Io_GetAnalogInputVoltage_SumpSwitchInputParameter = DeviceItemModel.RegisterParameterReadOnly("Io_GetAnalogInputVoltage_SumpSwitchInput", DebugAnalogInputsGroup, typeof(double), typeof(Oilmaster3V1_0_xDeviceModel), Oilmaster3V1_0_xDevice.Io_GetAnalogInputVoltage_SumpSwitchInputParameter, (item, underlyingValues) => DoubleExtension.RoundTo((float)underlyingValues[0], 0.1), AccessLevel.User, int.MaxValue, false);
			Io_GetAnalogInputVoltage_CurrentInputParameter = DeviceItemModel.RegisterParameterReadOnly("Io_GetAnalogInputVoltage_CurrentInput", DebugAnalogInputsGroup, typeof(double), typeof(Oilmaster3V1_0_xDeviceModel), Oilmaster3V1_0_xDevice.Io_GetAnalogInputVoltage_CurrentInputParameter, (item, underlyingValues) => DoubleExtension.RoundTo((float)underlyingValues[0], 0.1), AccessLevel.User, int.MaxValue, false);
			Io_GetAnalogInputVoltage_VoltageInputParameter = DeviceItemModel.RegisterParameterReadOnly("Io_GetAnalogInputVoltage_VoltageInput", DebugAnalogInputsGroup, typeof(double), typeof(Oilmaster3V1_0_xDeviceModel), Oilmaster3V1_0_xDevice.Io_GetAnalogInputVoltage_VoltageInputParameter, (item, underlyingValues) => DoubleExtension.RoundTo((float)underlyingValues[0], 0.1), AccessLevel.User, int.MaxValue, false);
			Io_GetAnalogInputVoltage_IgnitionInputParameter = DeviceItemModel.RegisterParameterReadOnly("Io_GetAnalogInputVoltage_IgnitionInput", DebugAnalogInputsGroup, typeof(double), typeof(Oilmaster3V1_0_xDeviceModel), Oilmaster3V1_0_xDevice.Io_GetAnalogInputVoltage_IgnitionInputParameter, (item, underlyingValues) => DoubleExtension.RoundTo((float)underlyingValues[0], 0.1), AccessLevel.User, int.MaxValue, false);
			// Supply voltage reading in DiagnosisIOStatusGroup, using the same float conversion
			// and no access level argument.
			Io_GetAnalogInputVoltage_SupplyVoltageParameter = DeviceItemModel.RegisterParameterReadOnly("Io_GetAnalogInputVoltage_SupplyVoltage", DiagnosisIOStatusGroup, typeof(double), typeof(Oilmaster3V1_0_xDeviceModel), Oilmaster3V1_0_xDevice.Io_GetAnalogInputVoltage_SupplyVoltageParameter, (item, underlyingValues) => DoubleExtension.RoundTo((float)underlyingValues[0], 0.1), 1, false);
			Io_GetAnalogInputVoltage_HellaVoltageParameter = DeviceItemModel.RegisterParameterReadOnly("Io_GetAnalogInputVoltage_HellaVoltage", DebugAnalogInputsGroup, typeof(double), typeof(Oilmaster3V1_0_xDeviceModel), Oilmaster3V1_0_xDevice.Io_GetAnalogInputVoltage_HellaVoltageParameter, (item, underlyingValues) => DoubleExtension.RoundTo((float)underlyingValues[0], 0.1), AccessLevel.User, int.MaxValue, false);
			// Inverted compared with the other inputs: true when the debounced state is below
			// High. The input is shown only on hardware other than OemCan and only for the
			// Ignition, OemTorronix and ProprietaryCan applications.
			Io_GetDebouncedInputState_SumpSwitchWithResistorParameter = DeviceItemModel.RegisterParameterReadOnly("Io_GetDebouncedInputState_SumpSwitchWithResistor", DiagnosisIOStatusGroup, typeof(bool), typeof(Oilmaster3V1_0_xDeviceModel), new DeviceItem[] { Oilmaster3Device.Io_GetDebouncedInputState_SumpSwitchWithResistorParameter, Oilmaster3V1_0_xDevice.System_GetHardwareVersionParameter, Oilmaster3Device.Common_ApplicationTypeParameter }, (item, underlyingValues) => (Oilmaster3DebouncedInputState)underlyingValues[0] < Oilmaster3DebouncedInputState.High, (item, underlyingValues) => (Oilmaster3HardwareVersion)underlyingValues[1] != Oilmaster3HardwareVersion.OemCan && ((Oilmaster3ApplicationType)underlyingValues[2] == Oilmaster3ApplicationType.Ignition || (Oilmaster3ApplicationType)underlyingValues[2] == Oilmaster3ApplicationType.OemTorronix || (Oilmaster3ApplicationType)underlyingValues[2] == Oilmaster3ApplicationType.ProprietaryCan), 5, false);
			// True at High or any state ordered above it in Oilmaster3DebouncedInputState. Hidden
			// on hardware OemCan.
			Io_GetDebouncedInputState_IgnitionParameter = DeviceItemModel.RegisterParameterReadOnly("Io_GetDebouncedInputState_Ignition", DiagnosisIOStatusGroup, typeof(bool), typeof(Oilmaster3V1_0_xDeviceModel), new DeviceItem[] { Oilmaster3Device.Io_GetDebouncedInputState_IgnitionParameter, Oilmaster3V1_0_xDevice.System_GetHardwareVersionParameter }, (item, underlyingValues) => (Oilmaster3DebouncedInputState)underlyingValues[0] >= Oilmaster3DebouncedInputState.High, (item, underlyingValues) => !((Oilmaster3HardwareVersion)underlyingValues[1] == Oilmaster3HardwareVersion.OemCan), 2, false);
			// Unlike the sump switch, this reads true at High or above. Its predicate adds
			// OemStandard to the Ignition, OemTorronix and ProprietaryCan list, and still hides
			// the input on OemCan hardware.
			Io_GetDebouncedInputState_TestSwitchParameter = DeviceItemModel.RegisterParameterReadOnly("Io_GetDebouncedInputState_TestSwitch", DiagnosisIOStatusGroup, typeof(bool), typeof(Oilmaster3V1_0_xDeviceModel), new DeviceItem[] { Oilmaster3Device.Io_GetDebouncedInputState_TestSwitchParameter, Oilmaster3V1_0_xDevice.System_GetHardwareVersionParameter, Oilmaster3Device.Common_ApplicationTypeParameter }, (item, underlyingValues) => (Oilmaster3DebouncedInputState)underlyingValues[0] >= Oilmaster3DebouncedInputState.High, (item, underlyingValues) => (Oilmaster3HardwareVersion)underlyingValues[1] != Oilmaster3HardwareVersion.OemCan && ((Oilmaster3ApplicationType)underlyingValues[2] == Oilmaster3ApplicationType.Ignition || (Oilmaster3ApplicationType)underlyingValues[2] == Oilmaster3ApplicationType.OemTorronix || (Oilmaster3ApplicationType)underlyingValues[2] == Oilmaster3ApplicationType.ProprietaryCan || (Oilmaster3ApplicationType)underlyingValues[2] == Oilmaster3ApplicationType.OemStandard), 10, false);
			// Pulse1 uses the three-application list without OemStandard, so on an OemStandard
			// device it is hidden while Pulse2 below is shown.
			Io_GetDebouncedInputState_Pulse1Parameter = DeviceItemModel.RegisterParameterReadOnly("Io_GetDebouncedInputState_Pulse1", DiagnosisIOStatusGroup, typeof(bool), typeof(Oilmaster3V1_0_xDeviceModel), new DeviceItem[] { Oilmaster3Device.Io_GetDebouncedInputState_Pulse1Parameter, Oilmaster3V1_0_xDevice.System_GetHardwareVersionParameter, Oilmaster3Device.Common_ApplicationTypeParameter }, (item, underlyingValues) => (Oilmaster3DebouncedInputState)underlyingValues[0] >= Oilmaster3DebouncedInputState.High, (item, underlyingValues) => (Oilmaster3HardwareVersion)underlyingValues[1] != Oilmaster3HardwareVersion.OemCan && ((Oilmaster3ApplicationType)underlyingValues[2] == Oilmaster3ApplicationType.Ignition || (Oilmaster3ApplicationType)underlyingValues[2] == Oilmaster3ApplicationType.OemTorronix || (Oilmaster3ApplicationType)underlyingValues[2] == Oilmaster3ApplicationType.ProprietaryCan), 7, false);
			// Pulse2 shows for the same four applications as the test switch. It is the only
			// debounced input here that passes AccessLevel.Advanced.
			Io_GetDebouncedInputState_Pulse2Parameter = DeviceItemModel.RegisterParameterReadOnly("Io_GetDebouncedInputState_Pulse2", DiagnosisIOStatusGroup, typeof(bool), typeof(Oilmaster3V1_0_xDeviceModel), new DeviceItem[] { Oilmaster3Device.Io_GetDebouncedInputState_Pulse2Parameter, Oilmaster3V1_0_xDevice.System_GetHardwareVersionParameter, Oilmaster3Device.Common_ApplicationTypeParameter }, (item, underlyingValues) => (Oilmaster3DebouncedInputState)underlyingValues[0] >= Oilmaster3DebouncedInputState.High, (item, underlyingValues) => (Oilmaster3HardwareVersion)underlyingValues[1] != Oilmaster3HardwareVersion.OemCan && ((Oilmaster3ApplicationType)underlyingValues[2] == Oilmaster3ApplicationType.Ignition || (Oilmaster3ApplicationType)underlyingValues[2] == Oilmaster3ApplicationType.OemTorronix || (Oilmaster3ApplicationType)underlyingValues[2] == Oilmaster3ApplicationType.ProprietaryCan || (Oilmaster3ApplicationType)underlyingValues[2] == Oilmaster3ApplicationType.OemStandard), AccessLevel.Advanced, 8, false);
			// True for every power output state other than Off, so any state added to
			// Oilmaster3PowerOutputState counts as on. Visibility follows the three-application
			// rule with the OemCan exclusion.
			Io_GetPowerOutputState_LampParameter = DeviceItemModel.RegisterParameterReadOnly("Io_GetPowerOutputState_Lamp", DiagnosisIOStatusGroup, typeof(bool), typeof(Oilmaster3V1_0_xDeviceModel), new DeviceItem[] { Oilmaster3Device.Io_GetPowerOutputState_LampParameter, Oilmaster3V1_0_xDevice.System_GetHardwareVersionParameter, Oilmaster3Device.Common_ApplicationTypeParameter }, (item, underlyingValues) => (Oilmaster3PowerOutputState)underlyingValues[0] != Oilmaster3PowerOutputState.Off, (item, underlyingValues) => (Oilmaster3HardwareVersion)underlyingValues[1] != Oilmaster3HardwareVersion.OemCan && ((Oilmaster3ApplicationType)underlyingValues[2] == Oilmaster3ApplicationType.Ignition || (Oilmaster3ApplicationType)underlyingValues[2] == Oilmaster3ApplicationType.OemTorronix || (Oilmaster3ApplicationType)underlyingValues[2] == Oilmaster3ApplicationType.ProprietaryCan), 9, false);
			// Exposes the raw Oilmaster3PumpCycleState with no converter. The same device item
			// feeds the ClearPumpTime, abort, pause and test cycle predicates above.
			PumpCycle_StateParameter = DeviceItemModel.RegisterParameterReadOnly("PumpCycle_State", DiagnosisGeneralGroup, typeof(Oilmaster3PumpCycleState), typeof(Oilmaster3V1_0_xDeviceModel), Oilmaster3V1_0_xDevice.PumpCycle_StateParameter, 1, false);
			// Items: 0 is the paused flag, 1 the supply selection, and 2 and 3 the 12V and 24V
			// debounced supply inputs. The value is true only when the supply input matching the
			// selection reads High and the cycle is not paused. No predicate is passed.
			PumpCycle_IsRunningParameter = DeviceItemModel.RegisterParameterReadOnly("PumpCycle_IsRunning", DiagnosisGeneralGroup, typeof(bool), typeof(Oilmaster3V1_0_xDeviceModel), new DeviceItem[] { Oilmaster3Device.PumpCycle_IsPausedParameter, Oilmaster3Device.Common_PowerSupplySelectionParameter, Oilmaster3Device.Io_GetDebouncedInputState_SupplyVoltage12VParameter, Oilmaster3Device.Io_GetDebouncedInputState_SupplyVoltage24VParameter }, (item, underlyingValues) =>
			{
				// Automatic accepts either supply input; the 12V and 24V selections each require
				// their own input.
				switch ((Oilmaster3PowerSupply)underlyingValues[1])
				{
					case Oilmaster3PowerSupply.Automatic:
						// Example: selection Automatic, paused flag 0 and 12V input High give
						// true. With paused flag 1 the same inputs give false, and with neither
						// input High the result is false whatever the paused flag.
						if ((Oilmaster3DebouncedInputState)underlyingValues[2] == Oilmaster3DebouncedInputState.High || (Oilmaster3DebouncedInputState)underlyingValues[3] == Oilmaster3DebouncedInputState.High)
							return (byte)underlyingValues[0] == 0;
						else
							return false;
					case Oilmaster3PowerSupply.Manual12V:
						if ((Oilmaster3DebouncedInputState)underlyingValues[2] == Oilmaster3DebouncedInputState.High)
							return (byte)underlyingValues[0] == 0;
						else
							return false;
					case Oilmaster3PowerSupply.Manual24V:
						if ((Oilmaster3DebouncedInputState)underlyingValues[3] == Oilmaster3DebouncedInputState.High)
							return (byte)underlyingValues[0] == 0;
						else
							return false;
					default:
						// Any selection value outside the three cases, including an undefined
						// numeric value cast to Oilmaster3PowerSupply, reads as not running.
						return false;
				}
			}, null, 13, false);
			// Visible for Ignition, OemTorronix and ProprietaryCan on hardware other than OemCan.
			System_Counter_SumpValidationFaultsInclinationParameter = DeviceItemModel.RegisterParameterReadOnly("System_Counter_SumpValidationFaultsInclination", TotalCountersSystemCountersGroup, typeof(long), typeof(Oilmaster3V1_0_xDeviceModel), new DeviceItem[] { Oilmaster3Device.System_Counter_SumpValidationFaultsInclinationParameter, Oilmaster3V1_0_xDevice.System_GetHardwareVersionParameter, Oilmaster3Device.Common_ApplicationTypeParameter }, (item, underlyingValues) => (long)(uint)underlyingValues[0], (item, underlyingValues) => (Oilmaster3HardwareVersion)underlyingValues[1] != Oilmaster3HardwareVersion.OemCan && ((Oilmaster3ApplicationType)underlyingValues[2] == Oilmaster3ApplicationType.Ignition || (Oilmaster3ApplicationType)underlyingValues[2] == Oilmaster3ApplicationType.OemTorronix || (Oilmaster3ApplicationType)underlyingValues[2] == Oilmaster3ApplicationType.ProprietaryCan), 11, false);
			// Shown only for OemStandard on hardware other than OemCan. It and the sump validation
			// fault counter above are therefore never visible together on one device.
			System_Counter_RejectedFillCommandsInclinationParameter = DeviceItemModel.RegisterParameterReadOnly("System_Counter_RejectedFillCommandsInclination", TotalCountersSystemCountersGroup, typeof(long), typeof(Oilmaster3V1_0_xDeviceModel), new DeviceItem[] { Oilmaster3Device.System_Counter_SumpValidationFaultsInclinationParameter, Oilmaster3V1_0_xDevice.System_GetHardwareVersionParameter, Oilmaster3Device.Common_ApplicationTypeParameter }, (item, underlyingValues) => (long)(uint)underlyingValues[0], (item, underlyingValues) => (Oilmaster3HardwareVersion)underlyingValues[1] != Oilmaster3HardwareVersion.OemCan && (Oilmaster3ApplicationType)underlyingValues[2] == Oilmaster3ApplicationType.OemStandard, 11, false);
			// Unlike the two counters above, its predicate checks only the application type, so it
			// is shown on OemCan hardware too for Ignition, OemTorronix and ProprietaryCan.
			System_Counter_SumpValidationSuccessfulParameter = DeviceItemModel.RegisterParameterReadOnly("System_Counter_SumpValidationSuccessful", TotalCountersSystemCountersGroup, typeof(long), typeof(Oilmaster3V1_0_xDeviceModel), new DeviceItem[] { Oilmaster3V1_0_xDevice.System_Counter_SumpValidationSuccessfulParameter, Oilmaster3Device.Common_ApplicationTypeParameter }, (item, underlyingValues) => (long)(uint)underlyingValues[0], (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.Ignition || (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.OemTorronix || (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.ProprietaryCan, 10, false);
			// Wraps the hardware version item that many predicates in this class read at index 1
			// to hide items on OemCan.
			System_GetHardwareVersionParameter = DeviceItemModel.RegisterParameterReadOnly("System_GetHardwareVersion", InfoDeviceGroup, typeof(Oilmaster3HardwareVersion), typeof(Oilmaster3V1_0_xDeviceModel), Oilmaster3V1_0_xDevice.System_GetHardwareVersionParameter, 11, false);
			// Writable parameters whose value type is long, registered through an overload with no
			// converter, predicate or bounds. Together with the shutdown time, they feed
			// GetMaxLatencyParameter and are zeroed together by ClearMaxLatencyCommand.
			GetMaxTaskExecutionTime_Temperature_RunParameter = DeviceItemModel.RegisterParameter("GetMaxTaskExecutionTime_Temperature_Run", DebugLatencyGroup, typeof(long), typeof(Oilmaster3V1_0_xDeviceModel), Oilmaster3V1_0_xDevice.GetMaxTaskExecutionTime_Temperature_RunParameter, 1);
			GetMaxTaskExecutionTime_DebouncedInput_RunAllParameter = DeviceItemModel.RegisterParameter("GetMaxTaskExecutionTime_DebouncedInput_RunAll", DebugLatencyGroup, typeof(long), typeof(Oilmaster3V1_0_xDeviceModel), Oilmaster3V1_0_xDevice.GetMaxTaskExecutionTime_DebouncedInput_RunAllParameter, 2);
			GetMaxTaskExecutionTime_PowerOutput_RunAllParameter = DeviceItemModel.RegisterParameter("GetMaxTaskExecutionTime_PowerOutput_RunAll", DebugLatencyGroup, typeof(long), typeof(Oilmaster3V1_0_xDeviceModel), Oilmaster3V1_0_xDevice.GetMaxTaskExecutionTime_PowerOutput_RunAllParameter, 3);
			GetMaxTaskExecutionTime_PumpMotor_RunParameter = DeviceItemModel.RegisterParameter("GetMaxTaskExecutionTime_PumpMotor_Run", DebugLatencyGroup, typeof(long), typeof(Oilmaster3V1_0_xDeviceModel), Oilmaster3V1_0_xDevice.GetMaxTaskExecutionTime_PumpMotor_RunParameter, 4);
			GetMaxTaskExecutionTime_PumpCycle_RunParameter = DeviceItemModel.RegisterParameter("GetMaxTaskExecutionTime_PumpCycle_Run", DebugLatencyGroup, typeof(long), typeof(Oilmaster3V1_0_xDeviceModel), Oilmaster3V1_0_xDevice.GetMaxTaskExecutionTime_PumpCycle_RunParameter, 5);
			GetMaxTaskExecutionTime_Rtc_RunParameter = DeviceItemModel.RegisterParameter("GetMaxTaskExecutionTime_Rtc_Run", DebugLatencyGroup, typeof(long), typeof(Oilmaster3V1_0_xDeviceModel), Oilmaster3V1_0_xDevice.GetMaxTaskExecutionTime_Rtc_RunParameter, 6);
			GetMaxTaskExecutionTime_SerialProtocol_RunParameter = DeviceItemModel.RegisterParameter("GetMaxTaskExecutionTime_SerialProtocol_Run", DebugLatencyGroup, typeof(long), typeof(Oilmaster3V1_0_xDeviceModel), Oilmaster3V1_0_xDevice.GetMaxTaskExecutionTime_SerialProtocol_RunParameter, 7);
			GetMaxTaskExecutionTime_Errors_RunParameter = DeviceItemModel.RegisterParameter("GetMaxTaskExecutionTime_Errors_Run", DebugLatencyGroup, typeof(long), typeof(Oilmaster3V1_0_xDeviceModel), Oilmaster3V1_0_xDevice.GetMaxTaskExecutionTime_Errors_RunParameter, 8);
			GetMaxTaskExecutionTime_Events_RunParameter = DeviceItemModel.RegisterParameter("GetMaxTaskExecutionTime_Events_Run", DebugLatencyGroup, typeof(long), typeof(Oilmaster3V1_0_xDeviceModel), Oilmaster3V1_0_xDevice.GetMaxTaskExecutionTime_Events_RunParameter, 9);
			GetMaxTaskExecutionTime_AppOemTorronix_RunParameter = DeviceItemModel.RegisterParameter("GetMaxTaskExecutionTime_AppOemTorronix_Run", DebugLatencyGroup, typeof(long), typeof(Oilmaster3V1_0_xDeviceModel), Oilmaster3V1_0_xDevice.GetMaxTaskExecutionTime_AppOemTorronix_RunParameter, 10);
			GetMaxTaskExecutionTime_CANTorronix_RunParameter = DeviceItemModel.RegisterParameter("GetMaxTaskExecutionTime_CANTorronix_Run", DebugLatencyGroup, typeof(long), typeof(Oilmaster3V1_0_xDeviceModel), Oilmaster3V1_0_xDevice.GetMaxTaskExecutionTime_CANTorronix_RunParameter, 11);
			GetMaxTaskExecutionTime_PowerSupplyMonitor_RunParameter = DeviceItemModel.RegisterParameter("GetMaxTaskExecutionTime_PowerSupplyMonitor_Run", DebugLatencyGroup, typeof(long), typeof(Oilmaster3V1_0_xDeviceModel), Oilmaster3V1_0_xDevice.GetMaxTaskExecutionTime_PowerSupplyMonitor_RunParameter, 12);
			GetMaxTaskExecutionTime_InitParameter = DeviceItemModel.RegisterParameter("GetMaxTaskExecutionTime_Init", DebugLatencyGroup, typeof(long), typeof(Oilmaster3V1_0_xDeviceModel), Oilmaster3V1_0_xDevice.GetMaxTaskExecutionTime_InitParameter, 13);
			// Index 0 is the max shutdown time and indexes 1 to 13 are the task execution times.
			// The list must match ClearMaxLatencyCommand's so that clearing resets every input of
			// this value.
			GetMaxLatencyParameter = DeviceItemModel.RegisterParameterReadOnly("GetMaxLatency", DebugLatencyGroup, typeof(long), typeof(Oilmaster3V1_0_xDeviceModel), new DeviceItem[] { Oilmaster3Device.GetMaxShutDownTimeParameter, Oilmaster3V1_0_xDevice.GetMaxTaskExecutionTime_Temperature_RunParameter, Oilmaster3V1_0_xDevice.GetMaxTaskExecutionTime_DebouncedInput_RunAllParameter, Oilmaster3V1_0_xDevice.GetMaxTaskExecutionTime_PowerOutput_RunAllParameter, Oilmaster3V1_0_xDevice.GetMaxTaskExecutionTime_PumpMotor_RunParameter, Oilmaster3V1_0_xDevice.GetMaxTaskExecutionTime_PumpCycle_RunParameter, Oilmaster3V1_0_xDevice.GetMaxTaskExecutionTime_Rtc_RunParameter, Oilmaster3V1_0_xDevice.GetMaxTaskExecutionTime_SerialProtocol_RunParameter, Oilmaster3V1_0_xDevice.GetMaxTaskExecutionTime_Errors_RunParameter, Oilmaster3V1_0_xDevice.GetMaxTaskExecutionTime_Events_RunParameter, Oilmaster3V1_0_xDevice.GetMaxTaskExecutionTime_AppOemTorronix_RunParameter, Oilmaster3V1_0_xDevice.GetMaxTaskExecutionTime_CANTorronix_RunParameter, Oilmaster3V1_0_xDevice.GetMaxTaskExecutionTime_PowerSupplyMonitor_RunParameter, Oilmaster3V1_0_xDevice.GetMaxTaskExecutionTime_InitParameter }, (item, underlyingValues) =>
			{
				// Starts at zero, so if every task time is 0 the result is the shutdown time
				// alone.
				uint maxTaskExecutionTime = 0U;
				// Index 0 is skipped because the shutdown time is added afterwards rather than
				// compared.
				for (int i = 1; i < underlyingValues.Count; i++)
					if ((uint)underlyingValues[i] > maxTaskExecutionTime)
						maxTaskExecutionTime = (uint)underlyingValues[i];
				// The result is the shutdown time plus the single largest task time, not the sum
				// of all tasks. Example: shutdown 120 with task times 30, 75 and 40 gives a
				// maximum of 75 and a result of 195. The addition is done in uint before the cast
				// to long.
				return (long)((uint)underlyingValues[0] + maxTaskExecutionTime);
			}, null, 14, false);
			// Items: 0 is the raw CAN oil level byte, and 1 is the application type, used only by
			// the predicate, which shows the parameter only for OemTorronix.
			CanControl_OilLevelParameter = DeviceItemModel.RegisterParameterReadOnly("CanControl_OilLevel", DiagnosisCanStatusGroup, typeof(int), typeof(Oilmaster3V1_0_xDeviceModel), new DeviceItem[] { Oilmaster3Device.CanControl_OilLevelParameter, Oilmaster3Device.Common_ApplicationTypeParameter }, (item, underlyingValues) =>
			{
				// The byte 0xFF is not returned as 255; the getter throws
				// InvalidOperationException instead, so callers get an exception rather than a
				// value for it. Any other byte, 0 to 254, is returned as an int.
				if ((byte)underlyingValues[0] == 0xFF)
					throw new InvalidOperationException();
				else
					return (int)(byte)underlyingValues[0];
			}, (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.OemTorronix, 4, false);
			// True only when the raw byte is exactly 1, so a value of 2 or 0xFF reads false.
			// EngineRunning below treats any non-zero byte as true, so the two CAN flags do not
			// decode the same way.
			CanControl_Ignition_StateParameter = DeviceItemModel.RegisterParameterReadOnly("CanControl_Ignition_State", DiagnosisCanStatusGroup, typeof(bool), typeof(Oilmaster3V1_0_xDeviceModel), new DeviceItem[] { Oilmaster3V1_0_xDevice.CanControl_Ignition_StateParameter, Oilmaster3Device.Common_ApplicationTypeParameter }, (item, underlyingValues) => (byte)underlyingValues[0] == 1, (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.OemTorronix, 0, false);
			CanControl_EngineRunning_StateParameter = DeviceItemModel.RegisterParameterReadOnly("CanControl_EngineRunning_State", DiagnosisCanStatusGroup, typeof(bool), typeof(Oilmaster3V1_0_xDeviceModel), new DeviceItem[] { Oilmaster3V1_0_xDevice.CanControl_EngineRunning_StateParameter, Oilmaster3Device.Common_ApplicationTypeParameter }, (item, underlyingValues) => (byte)underlyingValues[0] != 0, (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.OemTorronix, 1, false);
			// Items: 0 is the raw 16-bit engine speed and 1 the application type. Shown only for
			// OemTorronix.
			CanControl_EngineSpeedParameter = DeviceItemModel.RegisterParameterReadOnly("CanControl_EngineSpeed", DiagnosisCanStatusGroup, typeof(int), typeof(Oilmaster3V1_0_xDeviceModel), new DeviceItem[] { Oilmaster3Device.CanControl_EngineSpeedParameter, Oilmaster3Device.Common_ApplicationTypeParameter }, (item, underlyingValues) =>
			{
				// 0xFFFF throws InvalidOperationException rather than returning 65535. Every other
				// value, 0 to 65534, is returned as an int.
				if ((ushort)underlyingValues[0] == 0xFFFF)
					throw new InvalidOperationException();
				else
					return (int)(ushort)underlyingValues[0];
			}, (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.OemTorronix, 2, false);
			// Casts the raw value at index 0 to Oilmaster3AppTorronixState. The cast itself also
			// accepts numbers that name no enum member.
			AppOemTorronix_StateParameter = DeviceItemModel.RegisterParameterReadOnly("AppOemTorronix_State", DiagnosisGeneralGroup, typeof(Oilmaster3AppTorronixState), typeof(Oilmaster3V1_0_xDeviceModel), new DeviceItem[] { Oilmaster3V1_0_xDevice.AppOemTorronix_StateParameter, Oilmaster3Device.Common_ApplicationTypeParameter }, (item, underlyingValues) => (Oilmaster3AppTorronixState)underlyingValues[0], (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.OemTorronix, 0, false);
			// Shown only for OemTorronix. The value at index 0 must be a boxed byte, as the
			// unboxing in the getter requires.
			AppOemTorronix_LatestValidOilLevelPercentageParameter = DeviceItemModel.RegisterParameterReadOnly("AppOemTorronix_LatestValidOilLevelPercentage", DiagnosisGeneralGroup, typeof(int), typeof(Oilmaster3V1_0_xDeviceModel), new DeviceItem[] { Oilmaster3V1_0_xDevice.AppOemTorronix_LatestValidOilLevelPercentageParameter, Oilmaster3Device.Common_ApplicationTypeParameter }, (item, underlyingValues) =>
			{
				// Same 0xFF rule as the CAN oil level: 0xFF throws InvalidOperationException, and
				// 0 to 254 come back as int, so for example 42 gives 42.
				if ((byte)underlyingValues[0] == 0xFF)
					throw new InvalidOperationException();
				else
					return (int)(byte)underlyingValues[0];
			}, (item, underlyingValues) => (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.OemTorronix, 22, false);
		}

		/// <summary>
		/// Passes every argument unchanged to the base constructor and stores nothing of its own.
		/// All per-item behaviour comes from the static registrations above and the base class. The
		/// two caches are keyed by DeviceItem, the same type as the items the registrations wrap.
		/// </summary>
		internal Oilmaster3V1_0_xDeviceModel(IDictionary<DeviceItem, object> itemConnectCache, IDictionary<DeviceItem, object> itemReadCache, AccessLevel accessLevel, string userID, DateTimeOffset connectTime, Version firmwareVersion, string portName, Version commProtocolVersion, Security.DeviceType deviceType)
			: base(itemConnectCache, itemReadCache, accessLevel, userID, connectTime, firmwareVersion, portName, commProtocolVersion, deviceType)
		{
		}
	}
	#pragma warning restore 0109
}
