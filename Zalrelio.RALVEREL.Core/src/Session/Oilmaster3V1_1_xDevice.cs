/*
 * Declares the protocol surface of one device family as static event, error, command and parameter
 * descriptors. The inherited Register helpers create each descriptor once, during type
 * initialization, and every one is tagged with this class as its controller API type. Each
 * descriptor pairs two numeric identifiers with a name, a value or record type, hard access levels
 * and, where given, value limits, bootloader flags or a soft timeout. Several groups reuse the
 * same second identifier, so an error, its pending state, its total counter and its clear command
 * line up across groups. The overridden methods use these descriptors: entering firmware update
 * mode reads the USB serial number and then sends the firmware-update command, persisting sends
 * the system save command, and a deliberate close sends the disconnect command before the base
 * close runs.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO.Ports;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;

using Zalrelio.RALVEREL.Core.Transport;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Core.Session
{
	/// <summary>
	/// Abstract, so only a derived class can be instantiated. Static field initializers run in
	/// textual order, so the Register calls below execute in the order written when this type is
	/// first initialized. Descriptors that are not redeclared here come from Oilmaster3Device, for
	/// example System_GetUsbSerialNumberParameter, which InternalEnterDfuMode reads.
	/// </summary>
	public abstract class Oilmaster3V1_1_xDevice
		: Oilmaster3Device
	{
		/// <summary>
		/// Both events in this class use first identifier 125 and differ in their second identifier
		/// (11 and 13) and in their record type. This one is decoded as GdapBasicEventRecord, while
		/// AssertFailedEvent uses GdapAddressEventRecord. Changing the record type changes how
		/// incoming records for that identifier are typed.
		/// </summary>
		public static readonly DeviceEvent InclinometerCalibratedEvent = RegisterEvent(125, 11, "InclinometerCalibrated", typeof(GdapBasicEventRecord), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelHard: AccessLevel.User, ConsolidationLevel: 5);

		public static readonly DeviceEvent AssertFailedEvent = RegisterEvent(125, 13, "AssertFailed", typeof(GdapAddressEventRecord), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelHard: AccessLevel.User, ConsolidationLevel: 5);

		/// <summary>
		/// All four errors declared here share first identifier 121, with second identifiers 22 to
		/// 25, and all use GdapErrorRecord. The same second numbers reappear in Errors_ClearPending
		/// (265), Errors_PendingState (120) and Errors_TotalCounter (122). Renumbering one of them
		/// without the others breaks that correspondence.
		/// </summary>
		public static readonly DeviceError HellaSensorFaultError = RegisterError(121, 22, "HellaSensorFault", typeof(GdapErrorRecord), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelHard: AccessLevel.User, ConsolidationLevel: 15);

		/// <summary>
		/// ConsolidationLevel varies per error: 5 here, 15 for the Hella and too-high errors, 20
		/// for the validation error. Each value is passed through unchanged to RegisterError.
		/// </summary>
		public static readonly DeviceError SumpSwitchCircuitFaultError = RegisterError(121, 23, "SumpSwitchCircuitFault", typeof(GdapErrorRecord), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelHard: AccessLevel.User, ConsolidationLevel: 5);

		public static readonly DeviceError SumpLevelValidationError = RegisterError(121, 24, "SumpLevelValidation", typeof(GdapErrorRecord), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelHard: AccessLevel.User, ConsolidationLevel: 20);

		public static readonly DeviceError SumpLevelTooHighError = RegisterError(121, 25, "SumpLevelTooHigh", typeof(GdapErrorRecord), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelHard: AccessLevel.User, ConsolidationLevel: 15);

		/// <summary>
		/// Validate and cancel each take their own first identifier (250, 251) with second
		/// identifier 0. Neither declares a ParameterType, so callers pass no argument, as the
		/// overrides below do with null.
		/// </summary>
		public static readonly DeviceCommand Settings_ValidateChangesCommand = RegisterCommand(250, 0, "Settings_ValidateChanges", ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelHard: AccessLevel.User);

		public static readonly DeviceCommand Settings_CancelChangesCommand = RegisterCommand(251, 0, "Settings_CancelChanges", ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelHard: AccessLevel.User);

		/// <summary>
		/// The three save variants share first identifier 252 and are told apart by the second
		/// identifier, 1 to 3. Only this system variant is marked Consumer, and it is the command
		/// InternalPersistParameters sends, so its access level governs persisting.
		/// </summary>
		public static readonly DeviceCommand Settings_SaveChanges_SystemCommand = RegisterCommand(252, 1, "Settings_SaveChanges_System", ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelHard: AccessLevel.Installer, Consumer: true);

		public static readonly DeviceCommand Settings_SaveChanges_CustomerDefaultsCommand = RegisterCommand(252, 2, "Settings_SaveChanges_CustomerDefaults", ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelHard: AccessLevel.Installer);

		/// <summary>
		/// Saving factory defaults requires the Factory level, while the matching load command
		/// (260, 3) needs only Installer. Access for each direction is set separately.
		/// </summary>
		public static readonly DeviceCommand Settings_SaveChanges_FactoryDefaultsCommand = RegisterCommand(252, 3, "Settings_SaveChanges_FactoryDefaults", ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelHard: AccessLevel.Factory);

		/// <summary>
		/// Sets no value directly. The zero offset parameters it relates to by name (45, with
		/// second identifiers 0, 0x100 and 0x200) are registered with IsReadOnlyHard.
		/// </summary>
		public static readonly DeviceCommand Inclino_SetZeroCommand = RegisterCommand(255, 0, "Inclino_SetZero", ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelHard: AccessLevel.Workshop);

		/// <summary>
		/// The load variants under 260 reuse the second identifiers 1 to 3 of the save variants
		/// under 252 and add 4, which has no save counterpart here. Only variant 4 requires Factory
		/// access.
		/// </summary>
		public static readonly DeviceCommand Settings_Load_SystemCommand = RegisterCommand(260, 1, "Settings_Load_System", ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelHard: AccessLevel.Installer);

		public static readonly DeviceCommand Settings_Load_CustomerDefaultsCommand = RegisterCommand(260, 2, "Settings_Load_CustomerDefaults", ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelHard: AccessLevel.Installer);

		public static readonly DeviceCommand Settings_Load_FactoryDefaultsCommand = RegisterCommand(260, 3, "Settings_Load_FactoryDefaults", ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelHard: AccessLevel.Installer);

		public static readonly DeviceCommand Settings_Load_FirmwareDefaultsCommand = RegisterCommand(260, 4, "Settings_Load_FirmwareDefaults", ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelHard: AccessLevel.Factory);

		/// <summary>
		/// The 255 variant carries the plain name Errors_ClearPending. The indexed variants below
		/// run contiguously from 0 to 25 under the same first identifier, all at Installer level.
		/// </summary>
		public static readonly DeviceCommand Errors_ClearPendingCommand = RegisterCommand(265, 255, "Errors_ClearPending", ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelHard: AccessLevel.Installer);

		/// <summary>
		/// The second identifier here matches the per-error index used by the pending-state and
		/// total-counter parameters. For example, index 22 appears in HellaSensorFaultError,
		/// Errors_PendingState_HellaSensorFaultParameter and
		/// Errors_ClearPending_HellaSensorFaultCommand.
		/// </summary>
		public static readonly DeviceCommand Errors_ClearPending_MainTankLowLevelCommand = RegisterCommand(265, 0, "Errors_ClearPending_MainTankLowLevel", ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelHard: AccessLevel.Installer);

		public static readonly DeviceCommand Errors_ClearPending_MainTankEmptyCommand = RegisterCommand(265, 1, "Errors_ClearPending_MainTankEmpty", ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelHard: AccessLevel.Installer);

		public static readonly DeviceCommand Errors_ClearPending_InjectionFaultCommand = RegisterCommand(265, 2, "Errors_ClearPending_InjectionFault", ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelHard: AccessLevel.Installer);

		public static readonly DeviceCommand Errors_ClearPending_SuctionFaultCommand = RegisterCommand(265, 3, "Errors_ClearPending_SuctionFault", ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelHard: AccessLevel.Installer);

		public static readonly DeviceCommand Errors_ClearPending_SumpOverflowCommand = RegisterCommand(265, 4, "Errors_ClearPending_SumpOverflow", ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelHard: AccessLevel.Installer);

		public static readonly DeviceCommand Errors_ClearPending_CrcFaultSettingsCommand = RegisterCommand(265, 5, "Errors_ClearPending_CrcFaultSettings", ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelHard: AccessLevel.Installer);

		public static readonly DeviceCommand Errors_ClearPending_CrcFaultPowerdownVariablesCommand = RegisterCommand(265, 6, "Errors_ClearPending_CrcFaultPowerdownVariables", ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelHard: AccessLevel.Installer);

		public static readonly DeviceCommand Errors_ClearPending_CrcFaultCountersCommand = RegisterCommand(265, 7, "Errors_ClearPending_CrcFaultCounters", ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelHard: AccessLevel.Installer);

		public static readonly DeviceCommand Errors_ClearPending_CrcFaultErrorCountersCommand = RegisterCommand(265, 8, "Errors_ClearPending_CrcFaultErrorCounters", ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelHard: AccessLevel.Installer);

		public static readonly DeviceCommand Errors_ClearPending_PumpOpenLoadCommand = RegisterCommand(265, 9, "Errors_ClearPending_PumpOpenLoad", ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelHard: AccessLevel.Installer);

		public static readonly DeviceCommand Errors_ClearPending_PumpOvercurrentCommand = RegisterCommand(265, 10, "Errors_ClearPending_PumpOvercurrent", ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelHard: AccessLevel.Installer);

		public static readonly DeviceCommand Errors_ClearPending_PumpShortCircuitCommand = RegisterCommand(265, 11, "Errors_ClearPending_PumpShortCircuit", ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelHard: AccessLevel.Installer);

		public static readonly DeviceCommand Errors_ClearPending_LampOutputOpenLoadCommand = RegisterCommand(265, 12, "Errors_ClearPending_LampOutputOpenLoad", ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelHard: AccessLevel.Installer);

		public static readonly DeviceCommand Errors_ClearPending_LampOutputOvercurrentCommand = RegisterCommand(265, 13, "Errors_ClearPending_LampOutputOvercurrent", ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelHard: AccessLevel.Installer);

		public static readonly DeviceCommand Errors_ClearPending_RtcBatteryLowCommand = RegisterCommand(265, 14, "Errors_ClearPending_RtcBatteryLow", ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelHard: AccessLevel.Installer);

		public static readonly DeviceCommand Errors_ClearPending_RtcFaultCommand = RegisterCommand(265, 15, "Errors_ClearPending_RtcFault", ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelHard: AccessLevel.Installer);

		public static readonly DeviceCommand Errors_ClearPending_TemperatureTooLowCommand = RegisterCommand(265, 16, "Errors_ClearPending_TemperatureTooLow", ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelHard: AccessLevel.Installer);

		public static readonly DeviceCommand Errors_ClearPending_TemperatureTooHighCommand = RegisterCommand(265, 17, "Errors_ClearPending_TemperatureTooHigh", ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelHard: AccessLevel.Installer);

		public static readonly DeviceCommand Errors_ClearPending_BadWiringCommand = RegisterCommand(265, 18, "Errors_ClearPending_BadWiring", ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelHard: AccessLevel.Installer);

		public static readonly DeviceCommand Errors_ClearPending_SupplyVoltageTooLowCommand = RegisterCommand(265, 19, "Errors_ClearPending_SupplyVoltageTooLow", ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelHard: AccessLevel.Installer);

		public static readonly DeviceCommand Errors_ClearPending_SupplyVoltageTooHighCommand = RegisterCommand(265, 20, "Errors_ClearPending_SupplyVoltageTooHigh", ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelHard: AccessLevel.Installer);

		public static readonly DeviceCommand Errors_ClearPending_NoCanMessageReceivedCommand = RegisterCommand(265, 21, "Errors_ClearPending_NoCanMessageReceived", ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelHard: AccessLevel.Installer);

		/// <summary>
		/// Indexes 22 to 25 are the ones whose errors are declared in this class. Lower indexes are
		/// cleared here even though their DeviceError descriptors are not declared in this class.
		/// </summary>
		public static readonly DeviceCommand Errors_ClearPending_HellaSensorFaultCommand = RegisterCommand(265, 22, "Errors_ClearPending_HellaSensorFault", ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelHard: AccessLevel.Installer);

		public static readonly DeviceCommand Errors_ClearPending_SumpSwitchCircuitFaultCommand = RegisterCommand(265, 23, "Errors_ClearPending_SumpSwitchCircuitFault", ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelHard: AccessLevel.Installer);

		public static readonly DeviceCommand Errors_ClearPending_SumpLevelValidationCommand = RegisterCommand(265, 24, "Errors_ClearPending_SumpLevelValidation", ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelHard: AccessLevel.Installer);

		public static readonly DeviceCommand Errors_ClearPending_SumpLevelTooHighCommand = RegisterCommand(265, 25, "Errors_ClearPending_SumpLevelTooHigh", ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelHard: AccessLevel.Installer);

		/// <summary>
		/// Errors_ClearHistory, Counters_Clear and Events_ClearHistory each use second identifier
		/// 255 under their own first identifier (266, 290, 295). All three require Technician
		/// access, above the Installer level used for clearing pending errors.
		/// </summary>
		public static readonly DeviceCommand Errors_ClearHistoryCommand = RegisterCommand(266, 255, "Errors_ClearHistory", ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelHard: AccessLevel.Technician);

		/// <summary>
		/// Starting a test cycle needs Workshop access, while abort, pause and resume (271 to 273)
		/// need only Installer. Each pump cycle command has its own first identifier with second
		/// identifier 0.
		/// </summary>
		public static readonly DeviceCommand PumpCycle_StartTestCycleCommand = RegisterCommand(270, 0, "PumpCycle_StartTestCycle", ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelHard: AccessLevel.Workshop);

		public static readonly DeviceCommand PumpCycle_AbortCycleCommand = RegisterCommand(271, 0, "PumpCycle_AbortCycle", ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelHard: AccessLevel.Installer);

		public static readonly DeviceCommand PumpCycle_PauseCycleCommand = RegisterCommand(272, 0, "PumpCycle_PauseCycle", ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelHard: AccessLevel.Installer);

		public static readonly DeviceCommand PumpCycle_ResumeCycleCommand = RegisterCommand(273, 0, "PumpCycle_ResumeCycle", ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelHard: AccessLevel.Installer);

		/// <summary>
		/// Declares a ParameterType without MinValue or MaxValue. Any bounds for the argument
		/// therefore come from Oilmaster3CanTestMode itself or from code outside this registration,
		/// not from limits set here.
		/// </summary>
		public static readonly DeviceCommand CanDriver_SetTestModeCommand = RegisterCommand(275, 0, "CanDriver_SetTestMode", ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelHard: AccessLevel.Factory, ParameterType: typeof(Oilmaster3CanTestMode));

		/// <summary>
		/// One of the commands marked IsAvailableInBootLoader. The others are
		/// Misc_StartFirmwareUpdate, Misc_ResetSystem and Protocol_Disconnect.
		/// </summary>
		public static readonly DeviceCommand UsbUart_SetTestModeCommand = RegisterCommand(277, 0, "UsbUart_SetTestMode", ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelHard: AccessLevel.Factory, ParameterType: typeof(Oilmaster3UsbTestMode), IsAvailableInBootLoader: true);

		/// <summary>
		/// The argument is an Oilmaster3PumpMotorManualMode bounded by the enum members Automatic
		/// and ManualInjection. Adding a member outside that range leaves it rejected by these
		/// limits until MaxValue is moved too.
		/// </summary>
		public static readonly DeviceCommand PumpMotor_SetManualModeCommand = RegisterCommand(280, 0, "PumpMotor_SetManualMode", ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelHard: AccessLevel.Workshop, ParameterType: typeof(Oilmaster3PumpMotorManualMode), MinValue: Oilmaster3PumpMotorManualMode.Automatic, MaxValue: Oilmaster3PumpMotorManualMode.ManualInjection);

		public static readonly DeviceCommand Lamp_SetManualModeCommand = RegisterCommand(281, 0, "Lamp_SetManualMode", ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelHard: AccessLevel.Workshop, ParameterType: typeof(Oilmaster3LampManualMode), MinValue: Oilmaster3LampManualMode.Automatic, MaxValue: Oilmaster3LampManualMode.ManualOn);

		/// <summary>
		/// The two System commands are the only ones here with TimeoutSoftMilliseconds: 150 for
		/// factory reset and 300 for the FRAM test. Commands without it get whatever default the
		/// Register helper applies.
		/// </summary>
		public static readonly DeviceCommand System_FactoryResetCommand = RegisterCommand(285, 0, "System_FactoryReset", ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelHard: AccessLevel.Factory, TimeoutSoftMilliseconds: 150);

		public static readonly DeviceCommand System_TestFramCommand = RegisterCommand(286, 0, "System_TestFram", ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelHard: AccessLevel.Factory, TimeoutSoftMilliseconds: 300);

		public static readonly DeviceCommand Counters_ClearCommand = RegisterCommand(290, 255, "Counters_Clear", ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelHard: AccessLevel.Technician);

		public static readonly DeviceCommand Events_ClearHistoryCommand = RegisterCommand(295, 255, "Events_ClearHistory", ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelHard: AccessLevel.Technician);

		/// <summary>
		/// Sent by InternalEnterDfuMode after the USB serial number has been read. It is marked
		/// IsAvailableInBootLoader, so it stays listed when the device answers from its bootloader.
		/// </summary>
		public static readonly DeviceCommand Misc_StartFirmwareUpdateCommand = RegisterCommand(300, 0, "Misc_StartFirmwareUpdate", ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelHard: AccessLevel.Workshop, IsAvailableInBootLoader: true);

		public static readonly DeviceCommand Misc_ResetSystemCommand = RegisterCommand(301, 0, "Misc_ResetSystem", ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelHard: AccessLevel.User, IsAvailableInBootLoader: true);

		/// <summary>
		/// Registered at AccessLevel.NoAccess and sent by InternalClose on every deliberate close.
		/// Raising this level would put that close path through the access rules for whatever level
		/// the session holds.
		/// </summary>
		public static readonly DeviceCommand Protocol_DisconnectCommand = RegisterCommand(302, 0, "Protocol_Disconnect", ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelHard: AccessLevel.NoAccess, IsAvailableInBootLoader: true);

		/// <summary>
		/// Parameters given only AccessLevelReadHard pass no AccessLevelWriteHard argument. Others,
		/// such as the next-but-one, set the write level separately, for example Installer to read
		/// and Technician to write.
		/// </summary>
		public static readonly DeviceParameter Common_EngineRunningRpmThresholdParameter = RegisterParameter(34, 0, "Common_EngineRunningRpmThreshold", typeof(ushort), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.Installer, Consumer: true);

		public static readonly DeviceParameter Common_EngineWarmupTimeParameter = RegisterParameter(35, 0, "Common_EngineWarmupTime", typeof(ushort), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.Installer, Consumer: true);

		/// <summary>
		/// Limited to 0 to 30 although the ushort type allows up to 65535. Readable at Installer
		/// level, writable only at Technician.
		/// </summary>
		public static readonly DeviceParameter Common_DelayAfterEngineRunningBeforeCycleStartParameter = RegisterParameter(36, 0, "Common_DelayAfterEngineRunningBeforeCycleStart", typeof(ushort), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.Installer, AccessLevelWriteHard: AccessLevel.Technician, MinValue: 0, MaxValue: 30, Consumer: true);

		/// <summary>
		/// Byte flags with MinValue 0 and MaxValue 1 accept only those two values, so a write of 2
		/// falls outside the registered range.
		/// </summary>
		public static readonly DeviceParameter Common_Lamp_EnabledParameter = RegisterParameter(37, 0, "Common_Lamp_Enabled", typeof(byte), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.Workshop, AccessLevelWriteHard: AccessLevel.Installer, MinValue: 0, MaxValue: 1, Consumer: true);

		public static readonly DeviceParameter Common_Lamp_ShowAutomaticCycleParameter = RegisterParameter(38, 0, "Common_Lamp_ShowAutomaticCycle", typeof(byte), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.Installer, MinValue: 0, MaxValue: 1, Consumer: true);

		/// <summary>
		/// The Common_Default_ parameters use RegisterParameterReadOnly and sit under the same
		/// first identifier as their editable counterpart with second identifier 4.
		/// Lamp_ShowAutomaticCycle is (38, 0) and its default is (38, 4); the test-cycle allowed
		/// time is (54, 0) and (54, 4).
		/// </summary>
		public static readonly DeviceParameter Common_Default_Lamp_ShowAutomaticCycleParameter = RegisterParameterReadOnly(38, 4, "Common_Default_Lamp_ShowAutomaticCycle", typeof(byte), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.Installer);

		public static readonly DeviceParameter Common_Inclino_EnabledParameter = RegisterParameter(39, 0, "Common_Inclino_Enabled", typeof(byte), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.Workshop, AccessLevelWriteHard: AccessLevel.Installer, MinValue: 0, MaxValue: 1, Consumer: true);

		/// <summary>
		/// Bounded by the enum members Tilt and PitchAndRoll. The value travels as
		/// Oilmaster3InclinoMeasurementMethod, so the limits are expressed in that type rather than
		/// as raw numbers.
		/// </summary>
		public static readonly DeviceParameter Common_Inclino_MeasurementMethodParameter = RegisterParameter(40, 0, "Common_Inclino_MeasurementMethod", typeof(Oilmaster3InclinoMeasurementMethod), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.Workshop, AccessLevelWriteHard: AccessLevel.Technician, MinValue: Oilmaster3InclinoMeasurementMethod.Tilt, MaxValue: Oilmaster3InclinoMeasurementMethod.PitchAndRoll, Consumer: true);

		/// <summary>
		/// Marked IsReadOnlyHard and still given a MinValue and MaxValue range from XNegative to
		/// ZPositive, so the limits describe values read back, not only values written.
		/// </summary>
		public static readonly DeviceParameter Common_Inclino_GravitationalDirectionParameter = RegisterParameter(41, 0, "Common_Inclino_GravitationalDirection", typeof(Oilmaster3InclinoGravitationalDirection), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.Installer, MinValue: Oilmaster3InclinoGravitationalDirection.XNegative, MaxValue: Oilmaster3InclinoGravitationalDirection.ZPositive, IsReadOnlyHard: true);

		/// <summary>
		/// Bounds use the enum members _1_56 and _800 as named in Oilmaster3InclinoSampleFrequency.
		/// Only Technician and above can read it.
		/// </summary>
		public static readonly DeviceParameter Common_Inclino_SampleFrequencyParameter = RegisterParameter(42, 0, "Common_Inclino_SampleFrequency", typeof(Oilmaster3InclinoSampleFrequency), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.Technician, MinValue: Oilmaster3InclinoSampleFrequency._1_56, MaxValue: Oilmaster3InclinoSampleFrequency._800, Consumer: true);

		/// <summary>
		/// A ushort limited to 1 through 1000, so zero is outside the registered range.
		/// </summary>
		public static readonly DeviceParameter Common_Inclino_SampleBufferSizeParameter = RegisterParameter(43, 0, "Common_Inclino_SampleBufferSize", typeof(ushort), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.Technician, MinValue: 1, MaxValue: 1000, Consumer: true);

		/// <summary>
		/// Bounded by the enum members Front and Right, with separate read (Workshop) and write
		/// (Installer) levels.
		/// </summary>
		public static readonly DeviceParameter Common_Inclino_MountingOrientationParameter = RegisterParameter(44, 0, "Common_Inclino_MountingOrientation", typeof(Oilmaster3InclinoMountingOrientation), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.Workshop, AccessLevelWriteHard: AccessLevel.Installer, MinValue: Oilmaster3InclinoMountingOrientation.Front, MaxValue: Oilmaster3InclinoMountingOrientation.Right, Consumer: true);

		/// <summary>
		/// The three zero offsets share first identifier 45 and differ by 0x100 in the second
		/// identifier: X is 0, Y is 0x100, Z is 0x200. They are short values registered within
		/// -2048 to 2048, which fits the short range of -32768 to 32767, and all are
		/// IsReadOnlyHard.
		/// </summary>
		public static readonly DeviceParameter Common_Inclino_ZeroOffsetXParameter = RegisterParameter(45, 0, "Common_Inclino_ZeroOffsetX", typeof(short), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.Installer, MinValue: -2048, MaxValue: 2048, IsReadOnlyHard: true);

		public static readonly DeviceParameter Common_Inclino_ZeroOffsetYParameter = RegisterParameter(45, 0x100, "Common_Inclino_ZeroOffsetY", typeof(short), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.Installer, MinValue: -2048, MaxValue: 2048, IsReadOnlyHard: true);

		public static readonly DeviceParameter Common_Inclino_ZeroOffsetZParameter = RegisterParameter(45, 0x200, "Common_Inclino_ZeroOffsetZ", typeof(short), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.Installer, MinValue: -2048, MaxValue: 2048, IsReadOnlyHard: true);

		/// <summary>
		/// The paired pulse inputs follow the same layout as the zero offsets: input 1 uses second
		/// identifier 0 and input 2 uses 0x100 under a shared first identifier (48 to 51).
		/// </summary>
		public static readonly DeviceParameter Common_PulseInput_PulseSignalType1Parameter = RegisterParameter(48, 0, "Common_PulseInput_PulseSignalType1", typeof(Oilmaster3PulseSignalType), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.Installer, MinValue: Oilmaster3PulseSignalType.Disabled, MaxValue: Oilmaster3PulseSignalType.ExternalFillCommand, Consumer: true);

		public static readonly DeviceParameter Common_PulseInput_PulseSignalType2Parameter = RegisterParameter(48, 0x100, "Common_PulseInput_PulseSignalType2", typeof(Oilmaster3PulseSignalType), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.Installer, MinValue: Oilmaster3PulseSignalType.Disabled, MaxValue: Oilmaster3PulseSignalType.ExternalFillCommand, Consumer: true);

		/// <summary>
		/// Capped at 65000, below the ushort maximum of 65535, and at least 1, so zero is outside
		/// the registered range.
		/// </summary>
		public static readonly DeviceParameter Common_PulseInput_PulsesPerUnit1Parameter = RegisterParameter(49, 0, "Common_PulseInput_PulsesPerUnit1", typeof(ushort), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.Installer, MinValue: 1, MaxValue: 65000, Consumer: true);

		public static readonly DeviceParameter Common_PulseInput_PulsesPerUnit2Parameter = RegisterParameter(49, 0x100, "Common_PulseInput_PulsesPerUnit2", typeof(ushort), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.Installer, MinValue: 1, MaxValue: 65000, Consumer: true);

		/// <summary>
		/// The value type is float while the limits are written as double literals 0.5 and 18d.
		/// These are the only non-integer limits among the parameters declared here.
		/// </summary>
		public static readonly DeviceParameter Common_PulseInput_TripLevel1Parameter = RegisterParameter(50, 0, "Common_PulseInput_TripLevel1", typeof(float), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.Installer, MinValue: 0.5, MaxValue: 18d, Consumer: true);

		public static readonly DeviceParameter Common_PulseInput_TripLevel2Parameter = RegisterParameter(50, 0x100, "Common_PulseInput_TripLevel2", typeof(float), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.Installer, MinValue: 0.5, MaxValue: 18d, Consumer: true);

		public static readonly DeviceParameter Common_PulseInput_EnablePullupResistor1Parameter = RegisterParameter(51, 0, "Common_PulseInput_EnablePullupResistor1", typeof(byte), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.Installer, MinValue: 0, MaxValue: 1, Consumer: true);

		public static readonly DeviceParameter Common_PulseInput_EnablePullupResistor2Parameter = RegisterParameter(51, 0x100, "Common_PulseInput_EnablePullupResistor2", typeof(byte), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.Installer, MinValue: 0, MaxValue: 1, Consumer: true);

		/// <summary>
		/// MaxValue is ushort.MaxValue, 65535, so only the lower bound of 30 narrows the type's own
		/// range.
		/// </summary>
		public static readonly DeviceParameter Common_TestButton_TestCycleAllowedTimeParameter = RegisterParameter(54, 0, "Common_TestButton_TestCycleAllowedTime", typeof(ushort), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.Installer, AccessLevelWriteHard: AccessLevel.Technician, MinValue: 30, MaxValue: ushort.MaxValue, Consumer: true);

		public static readonly DeviceParameter Common_Default_TestButton_TestCycleAllowedTimeParameter = RegisterParameterReadOnly(54, 4, "Common_Default_TestButton_TestCycleAllowedTime", typeof(ushort), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.Installer);

		public static readonly DeviceParameter Common_TestButton_EnableMainTankLevelRequestParameter = RegisterParameter(55, 0, "Common_TestButton_EnableMainTankLevelRequest", typeof(byte), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.Installer, AccessLevelWriteHard: AccessLevel.Technician, MinValue: 0, MaxValue: 1, Consumer: true);

		public static readonly DeviceParameter Common_TestButton_EnableSumpLevelRequestParameter = RegisterParameter(56, 0, "Common_TestButton_EnableSumpLevelRequest", typeof(byte), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.Installer, AccessLevelWriteHard: AccessLevel.Technician, MinValue: 0, MaxValue: 1, Consumer: true);

		public static readonly DeviceParameter Common_TestButton_EnableTestCycleRequestParameter = RegisterParameter(57, 0, "Common_TestButton_EnableTestCycleRequest", typeof(byte), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.Installer, AccessLevelWriteHard: AccessLevel.Technician, MinValue: 0, MaxValue: 1, Consumer: true);

		public static readonly DeviceParameter Common_TestButton_EnableInclinoCalibrationParameter = RegisterParameter(58, 0, "Common_TestButton_EnableInclinoCalibration", typeof(byte), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.Installer, AccessLevelWriteHard: AccessLevel.Technician, MinValue: 0, MaxValue: 1, Consumer: true);

		/// <summary>
		/// Bounded by the enum members NotUsed and CanBus, written at Technician level like the
		/// test-button enable flags above it.
		/// </summary>
		public static readonly DeviceParameter Common_SumpSensor_SensorTypeParameter = RegisterParameter(60, 0, "Common_SumpSensor_SensorType", typeof(Oilmaster3SumpSensorType), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.Installer, AccessLevelWriteHard: AccessLevel.Technician, MinValue: Oilmaster3SumpSensorType.NotUsed, MaxValue: Oilmaster3SumpSensorType.CanBus, Consumer: true);

		/// <summary>
		/// No MinValue or MaxValue is passed, so any range check rests on the byte type alone, 0 to
		/// 255.
		/// </summary>
		public static readonly DeviceParameter Common_MaxAllowedLowLevelMeasurementsInSuccessionParameter = RegisterParameter(61, 0, "Common_MaxAllowedLowLevelMeasurementsInSuccession", typeof(byte), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.Installer, AccessLevelWriteHard: AccessLevel.Technician, Consumer: true);

		public static readonly DeviceParameter Common_MaxAllowedInvalidMeasurementsInSuccessionParameter = RegisterParameter(62, 0, "Common_MaxAllowedInvalidMeasurementsInSuccession", typeof(byte), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.Installer, AccessLevelWriteHard: AccessLevel.Technician, Consumer: true);

		/// <summary>
		/// The low and high thresholds are each limited to 0 through 100 on their own. Nothing in
		/// these registrations requires the low threshold to stay below the high one.
		/// </summary>
		public static readonly DeviceParameter Common_SumpSensor_LowLevelThresholdParameter = RegisterParameter(63, 0, "Common_SumpSensor_LowLevelThreshold", typeof(byte), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.Installer, MinValue: 0, MaxValue: 100, Consumer: true);

		public static readonly DeviceParameter Common_SumpSensor_HighLevelThresholdParameter = RegisterParameter(64, 0, "Common_SumpSensor_HighLevelThreshold", typeof(byte), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.Installer, MinValue: 0, MaxValue: 100, Consumer: true);

		public static readonly DeviceParameter AppIgnition_EngineOilStabilizationTimeParameter = RegisterParameter(75, 0, "AppIgnition_EngineOilStabilizationTime", typeof(byte), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.Installer, Consumer: true);

		/// <summary>
		/// Given only a read level and no range, unlike its neighbours 96 to 98, which add a
		/// Technician write level and, for 97 and 98, limits.
		/// </summary>
		public static readonly DeviceParameter AppInterval_IntervalBetweenSumpLevelChecksParameter = RegisterParameter(95, 0, "AppInterval_IntervalBetweenSumpLevelChecks", typeof(ushort), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.Installer, Consumer: true);

		public static readonly DeviceParameter AppInterval_SumpLevelSampleIntervalParameter = RegisterParameter(96, 0, "AppInterval_SumpLevelSampleInterval", typeof(ushort), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.Installer, AccessLevelWriteHard: AccessLevel.Technician, Consumer: true);

		/// <summary>
		/// A byte limited to 1 through 255, which excludes only zero from the type's range.
		/// </summary>
		public static readonly DeviceParameter AppInterval_NumOfSamplesPerSumpLevelCheckParameter = RegisterParameter(97, 0, "AppInterval_NumOfSamplesPerSumpLevelCheck", typeof(byte), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.Installer, AccessLevelWriteHard: AccessLevel.Technician, MinValue: 1, MaxValue: 255, Consumer: true);

		/// <summary>
		/// Limited to 10 through 100, so values from 0 to 9 are outside the registered range even
		/// though the byte type allows them.
		/// </summary>
		public static readonly DeviceParameter AppInterval_MinPercentageOfLowSumpLevelSamplesParameter = RegisterParameter(98, 0, "AppInterval_MinPercentageOfLowSumpLevelSamples", typeof(byte), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.Installer, AccessLevelWriteHard: AccessLevel.Technician, MinValue: 10, MaxValue: 100, Consumer: true);

		/// <summary>
		/// Read at Workshop level and written at Technician, with a 0 to 100 range like the sump
		/// thresholds.
		/// </summary>
		public static readonly DeviceParameter AppOemTorronix_OilLevelFillThresholdParameter = RegisterParameter(115, 0, "AppOemTorronix_OilLevelFillThreshold", typeof(byte), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.Workshop, AccessLevelWriteHard: AccessLevel.Technician, MinValue: 0, MaxValue: 100, Consumer: true);

		/// <summary>
		/// The pending-state flags use first identifier 120 with the per-error second identifiers
		/// 22 to 25. They are IsReadOnlyHard yet also carry AccessLevelWriteHard Developer and a 0
		/// to 1 range.
		/// </summary>
		public static readonly DeviceParameter Errors_PendingState_HellaSensorFaultParameter = RegisterParameter(120, 22, "Errors_PendingState_HellaSensorFault", typeof(byte), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.User, AccessLevelWriteHard: AccessLevel.Developer, MinValue: 0, MaxValue: 1, IsReadOnlyHard: true);

		public static readonly DeviceParameter Errors_PendingState_SumpSwitchCircuitFaultParameter = RegisterParameter(120, 23, "Errors_PendingState_SumpSwitchCircuitFault", typeof(byte), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.User, AccessLevelWriteHard: AccessLevel.Developer, MinValue: 0, MaxValue: 1, IsReadOnlyHard: true);

		public static readonly DeviceParameter Errors_PendingState_SumpLevelValidationParameter = RegisterParameter(120, 24, "Errors_PendingState_SumpLevelValidation", typeof(byte), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.User, AccessLevelWriteHard: AccessLevel.Developer, MinValue: 0, MaxValue: 1, IsReadOnlyHard: true);

		public static readonly DeviceParameter Errors_PendingState_SumpLevelTooHighParameter = RegisterParameter(120, 25, "Errors_PendingState_SumpLevelTooHigh", typeof(byte), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.User, AccessLevelWriteHard: AccessLevel.Developer, MinValue: 0, MaxValue: 1, IsReadOnlyHard: true);

		/// <summary>
		/// The total counters mirror the pending states under first identifier 122 as uint values
		/// with no range. Like the pending states, they combine IsReadOnlyHard with a Developer
		/// write level.
		/// </summary>
		public static readonly DeviceParameter Errors_TotalCounter_HellaSensorFaultParameter = RegisterParameter(122, 22, "Errors_TotalCounter_HellaSensorFault", typeof(uint), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.User, AccessLevelWriteHard: AccessLevel.Developer, IsReadOnlyHard: true);

		public static readonly DeviceParameter Errors_TotalCounter_SumpSwitchCircuitFaultParameter = RegisterParameter(122, 23, "Errors_TotalCounter_SumpSwitchCircuitFault", typeof(uint), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.User, AccessLevelWriteHard: AccessLevel.Developer, IsReadOnlyHard: true);

		public static readonly DeviceParameter Errors_TotalCounter_SumpLevelValidationParameter = RegisterParameter(122, 24, "Errors_TotalCounter_SumpLevelValidation", typeof(uint), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.User, AccessLevelWriteHard: AccessLevel.Developer, IsReadOnlyHard: true);

		public static readonly DeviceParameter Errors_TotalCounter_SumpLevelTooHighParameter = RegisterParameter(122, 25, "Errors_TotalCounter_SumpLevelTooHigh", typeof(uint), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.User, AccessLevelWriteHard: AccessLevel.Developer, IsReadOnlyHard: true);

		/// <summary>
		/// The raw axis readings number X, Y and Z as 0, 1 and 2 under first identifier 131, unlike
		/// the 0, 0x100, 0x200 scheme of the zero offsets. They use RegisterParameterReadOnly with
		/// IsReadOnlyInBootLoader.
		/// </summary>
		public static readonly DeviceParameter Inclino_GetRawAxisDataXParameter = RegisterParameterReadOnly(131, 0, "Inclino_GetRawAxisDataX", typeof(short), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.User, IsReadOnlyInBootLoader: true);

		public static readonly DeviceParameter Inclino_GetRawAxisDataYParameter = RegisterParameterReadOnly(131, 1, "Inclino_GetRawAxisDataY", typeof(short), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.User, IsReadOnlyInBootLoader: true);

		public static readonly DeviceParameter Inclino_GetRawAxisDataZParameter = RegisterParameterReadOnly(131, 2, "Inclino_GetRawAxisDataZ", typeof(short), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.User, IsReadOnlyInBootLoader: true);

		public static readonly DeviceParameter PulseInput_GetVehicleSpeedParameter = RegisterParameterReadOnly(132, 0, "PulseInput_GetVehicleSpeed", typeof(byte), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.User, IsReadOnlyInBootLoader: true);

		public static readonly DeviceParameter PulseInput_GetEngineSpeedParameter = RegisterParameterReadOnly(133, 0, "PulseInput_GetEngineSpeed", typeof(ushort), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.User, IsReadOnlyInBootLoader: true);

		/// <summary>
		/// The analog input voltages are floats under first identifier 135, with second identifiers
		/// running from 4 to 10 in this class.
		/// </summary>
		public static readonly DeviceParameter Io_GetAnalogInputVoltage_PumpCurrentParameter = RegisterParameterReadOnly(135, 4, "Io_GetAnalogInputVoltage_PumpCurrent", typeof(float), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.User, IsReadOnlyInBootLoader: true);

		public static readonly DeviceParameter Io_GetAnalogInputVoltage_RtcBatteryParameter = RegisterParameterReadOnly(135, 5, "Io_GetAnalogInputVoltage_RtcBattery", typeof(float), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.User, IsReadOnlyInBootLoader: true);

		public static readonly DeviceParameter Io_GetAnalogInputVoltage_SumpSwitchInputParameter = RegisterParameterReadOnly(135, 6, "Io_GetAnalogInputVoltage_SumpSwitchInput", typeof(float), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.User, IsReadOnlyInBootLoader: true);

		public static readonly DeviceParameter Io_GetAnalogInputVoltage_VoltageInputParameter = RegisterParameterReadOnly(135, 7, "Io_GetAnalogInputVoltage_VoltageInput", typeof(float), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.User, IsReadOnlyInBootLoader: true);

		public static readonly DeviceParameter Io_GetAnalogInputVoltage_IgnitionInputParameter = RegisterParameterReadOnly(135, 8, "Io_GetAnalogInputVoltage_IgnitionInput", typeof(float), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.User, IsReadOnlyInBootLoader: true);

		public static readonly DeviceParameter Io_GetAnalogInputVoltage_SupplyVoltageParameter = RegisterParameterReadOnly(135, 9, "Io_GetAnalogInputVoltage_SupplyVoltage", typeof(float), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.User, IsReadOnlyInBootLoader: true);

		public static readonly DeviceParameter Io_GetAnalogInputVoltage_HellaVoltageParameter = RegisterParameterReadOnly(135, 10, "Io_GetAnalogInputVoltage_HellaVoltage", typeof(float), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.User, IsReadOnlyInBootLoader: true);

		/// <summary>
		/// Two oil level readings with separate first identifiers (142 and 143), both byte values
		/// readable at User level and flagged IsReadOnlyInBootLoader.
		/// </summary>
		public static readonly DeviceParameter Hella_GetCurrentOilLevelParameter = RegisterParameterReadOnly(142, 0, "Hella_GetCurrentOilLevel", typeof(byte), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.User, IsReadOnlyInBootLoader: true);

		public static readonly DeviceParameter Hella_GetCurrentOilLevelAbsoluteParameter = RegisterParameterReadOnly(143, 0, "Hella_GetCurrentOilLevelAbsolute", typeof(byte), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.User, IsReadOnlyInBootLoader: true);

		public static readonly DeviceParameter LampControl_GetCurrentModeParameter = RegisterParameterReadOnly(145, 0, "LampControl_GetCurrentMode", typeof(Oilmaster3LampState), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.User, IsReadOnlyInBootLoader: true);

		/// <summary>
		/// Typed with Oilmaster3V1_1_0PumpCycleState, a type specific to this firmware line,
		/// whereas most other enums here carry only the Oilmaster3 prefix.
		/// </summary>
		public static readonly DeviceParameter PumpCycle_StateParameter = RegisterParameterReadOnly(151, 0, "PumpCycle_State", typeof(Oilmaster3V1_1_0PumpCycleState), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.User, IsReadOnlyInBootLoader: true);

		/// <summary>
		/// Registered through RegisterParameter with IsReadOnlyHard rather than through
		/// RegisterParameterReadOnly, and given a Factory write level. The timer on the next
		/// registration does the same with Technician.
		/// </summary>
		public static readonly DeviceParameter PumpCycle_IsSuspendedParameter = RegisterParameter(156, 0, "PumpCycle_IsSuspended", typeof(byte), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.User, AccessLevelWriteHard: AccessLevel.Factory, IsReadOnlyHard: true);

		public static readonly DeviceParameter PumpCycle_SuspensionTimerParameter = RegisterParameter(157, 0, "PumpCycle_SuspensionTimer", typeof(uint), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.User, AccessLevelWriteHard: AccessLevel.Technician, IsReadOnlyHard: true);

		/// <summary>
		/// Three uint counters under first identifier 165 with second identifiers 13 to 15, each
		/// IsReadOnlyHard with a Developer write level.
		/// </summary>
		public static readonly DeviceParameter System_Counter_SumpValidationFaultsSensorParameter = RegisterParameter(165, 13, "System_Counter_SumpValidationFaultsSensor", typeof(uint), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.User, AccessLevelWriteHard: AccessLevel.Developer, IsReadOnlyHard: true);

		public static readonly DeviceParameter System_Counter_SumpValidationSuccessfulParameter = RegisterParameter(165, 14, "System_Counter_SumpValidationSuccessful", typeof(uint), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.User, AccessLevelWriteHard: AccessLevel.Developer, IsReadOnlyHard: true);

		public static readonly DeviceParameter System_Counter_DistanceParameter = RegisterParameter(165, 15, "System_Counter_Distance", typeof(uint), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.User, AccessLevelWriteHard: AccessLevel.Developer, IsReadOnlyHard: true);

		/// <summary>
		/// The only parameter here flagged IsTransientInBootLoader instead of
		/// IsReadOnlyInBootLoader. Its value type is Oilmaster3V1_1_0HardwareVersion.
		/// </summary>
		public static readonly DeviceParameter System_GetHardwareVersionParameter = RegisterParameterReadOnly(175, 0, "System_GetHardwareVersion", typeof(Oilmaster3V1_1_0HardwareVersion), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.User, IsTransientInBootLoader: true);

		/// <summary>
		/// Readable only at AccessLevel.Debug, and registered without any bootloader flag.
		/// </summary>
		public static readonly DeviceParameter Rtc_LatestPowerDownTimeParameter = RegisterParameterReadOnly(181, 0, "Rtc_LatestPowerDownTime", typeof(uint), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.Debug);

		/// <summary>
		/// The task timing values share first identifier 186 with contiguous second identifiers 0
		/// to 17. All are uint, readable only at Developer level, and IsReadOnlyHard.
		/// </summary>
		public static readonly DeviceParameter GetMaxTaskExecutionTime_SumpSensor_RunParameter = RegisterParameter(186, 0, "GetMaxTaskExecutionTime_SumpSensor_Run", typeof(uint), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.Developer, IsReadOnlyHard: true);

		public static readonly DeviceParameter GetMaxTaskExecutionTime_Temperature_RunParameter = RegisterParameter(186, 1, "GetMaxTaskExecutionTime_Temperature_Run", typeof(uint), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.Developer, IsReadOnlyHard: true);

		public static readonly DeviceParameter GetMaxTaskExecutionTime_DebouncedInput_RunAllParameter = RegisterParameter(186, 2, "GetMaxTaskExecutionTime_DebouncedInput_RunAll", typeof(uint), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.Developer, IsReadOnlyHard: true);

		public static readonly DeviceParameter GetMaxTaskExecutionTime_PowerOutput_RunAllParameter = RegisterParameter(186, 3, "GetMaxTaskExecutionTime_PowerOutput_RunAll", typeof(uint), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.Developer, IsReadOnlyHard: true);

		public static readonly DeviceParameter GetMaxTaskExecutionTime_PumpMotor_RunParameter = RegisterParameter(186, 4, "GetMaxTaskExecutionTime_PumpMotor_Run", typeof(uint), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.Developer, IsReadOnlyHard: true);

		public static readonly DeviceParameter GetMaxTaskExecutionTime_PumpCycle_RunParameter = RegisterParameter(186, 5, "GetMaxTaskExecutionTime_PumpCycle_Run", typeof(uint), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.Developer, IsReadOnlyHard: true);

		public static readonly DeviceParameter GetMaxTaskExecutionTime_Rtc_RunParameter = RegisterParameter(186, 6, "GetMaxTaskExecutionTime_Rtc_Run", typeof(uint), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.Developer, IsReadOnlyHard: true);

		public static readonly DeviceParameter GetMaxTaskExecutionTime_SerialProtocol_RunParameter = RegisterParameter(186, 7, "GetMaxTaskExecutionTime_SerialProtocol_Run", typeof(uint), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.Developer, IsReadOnlyHard: true);

		public static readonly DeviceParameter GetMaxTaskExecutionTime_Errors_RunParameter = RegisterParameter(186, 8, "GetMaxTaskExecutionTime_Errors_Run", typeof(uint), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.Developer, IsReadOnlyHard: true);

		public static readonly DeviceParameter GetMaxTaskExecutionTime_Events_RunParameter = RegisterParameter(186, 9, "GetMaxTaskExecutionTime_Events_Run", typeof(uint), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.Developer, IsReadOnlyHard: true);

		public static readonly DeviceParameter GetMaxTaskExecutionTime_Application_RunParameter = RegisterParameter(186, 10, "GetMaxTaskExecutionTime_Application_Run", typeof(uint), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.Developer, IsReadOnlyHard: true);

		public static readonly DeviceParameter GetMaxTaskExecutionTime_CANTorronix_RunParameter = RegisterParameter(186, 11, "GetMaxTaskExecutionTime_CANTorronix_Run", typeof(uint), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.Developer, IsReadOnlyHard: true);

		public static readonly DeviceParameter GetMaxTaskExecutionTime_PowerSupplyMonitor_RunParameter = RegisterParameter(186, 12, "GetMaxTaskExecutionTime_PowerSupplyMonitor_Run", typeof(uint), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.Developer, IsReadOnlyHard: true);

		public static readonly DeviceParameter GetMaxTaskExecutionTime_Inclino_RunParameter = RegisterParameter(186, 13, "GetMaxTaskExecutionTime_Inclino_Run", typeof(uint), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.Developer, IsReadOnlyHard: true);

		public static readonly DeviceParameter GetMaxTaskExecutionTime_TestButton_RunParameter = RegisterParameter(186, 14, "GetMaxTaskExecutionTime_TestButton_Run", typeof(uint), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.Developer, IsReadOnlyHard: true);

		public static readonly DeviceParameter GetMaxTaskExecutionTime_LampControl_RunParameter = RegisterParameter(186, 15, "GetMaxTaskExecutionTime_LampControl_Run", typeof(uint), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.Developer, IsReadOnlyHard: true);

		public static readonly DeviceParameter GetMaxTaskExecutionTime_PulseInputs_RunParameter = RegisterParameter(186, 16, "GetMaxTaskExecutionTime_PulseInputs_Run", typeof(uint), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.Developer, IsReadOnlyHard: true);

		public static readonly DeviceParameter GetMaxTaskExecutionTime_InitParameter = RegisterParameter(186, 17, "GetMaxTaskExecutionTime_Init", typeof(uint), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.Developer, IsReadOnlyHard: true);

		/// <summary>
		/// The ignition application parameters occupy first identifiers 195 to 201. The state is
		/// read-only, while the timers and counters are IsReadOnlyHard with a Technician write
		/// level.
		/// </summary>
		public static readonly DeviceParameter AppIgnition_StateParameter = RegisterParameterReadOnly(195, 0, "AppIgnition_State", typeof(Oilmaster3AppIgnitionState), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.User, IsReadOnlyInBootLoader: true);

		public static readonly DeviceParameter AppIgnition_EngineWarmupTimerParameter = RegisterParameter(197, 0, "AppIgnition_EngineWarmupTimer", typeof(ushort), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.User, AccessLevelWriteHard: AccessLevel.Technician, IsReadOnlyHard: true);

		public static readonly DeviceParameter AppIgnition_OilStabilizationTimerParameter = RegisterParameter(198, 0, "AppIgnition_OilStabilizationTimer", typeof(ushort), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.User, AccessLevelWriteHard: AccessLevel.Technician, IsReadOnlyHard: true);

		public static readonly DeviceParameter AppIgnition_NumOfPerformedCyclesInSuccessionWithoutHighSumpLevelParameter = RegisterParameter(199, 0, "AppIgnition_NumOfPerformedCyclesInSuccessionWithoutHighSumpLevel", typeof(byte), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.User, AccessLevelWriteHard: AccessLevel.Technician, IsReadOnlyHard: true);

		/// <summary>
		/// The only parameter in this ignition group with a 0 to 1 range, matching the flag
		/// parameters elsewhere in this class.
		/// </summary>
		public static readonly DeviceParameter AppIgnition_EngineWarmupTimePassedParameter = RegisterParameter(200, 0, "AppIgnition_EngineWarmupTimePassed", typeof(byte), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.User, AccessLevelWriteHard: AccessLevel.Technician, MinValue: 0, MaxValue: 1, IsReadOnlyHard: true);

		public static readonly DeviceParameter AppIgnition_NumOfInvalidSumpMeasurementsInSuccessionParameter = RegisterParameter(201, 0, "AppIgnition_NumOfInvalidSumpMeasurementsInSuccession", typeof(byte), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.User, AccessLevelWriteHard: AccessLevel.Technician, IsReadOnlyHard: true);

		/// <summary>
		/// The interval application group mirrors the ignition group under first identifiers 210 to
		/// 215, with a read-only state followed by IsReadOnlyHard timers and counters.
		/// </summary>
		public static readonly DeviceParameter AppInterval_StateParameter = RegisterParameterReadOnly(210, 0, "AppInterval_State", typeof(Oilmaster3AppIntervalState), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.User, IsReadOnlyInBootLoader: true);

		public static readonly DeviceParameter AppInterval_EngineWarmupTimerParameter = RegisterParameter(212, 0, "AppInterval_EngineWarmupTimer", typeof(ushort), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.User, AccessLevelWriteHard: AccessLevel.Technician, IsReadOnlyHard: true);

		public static readonly DeviceParameter AppInterval_IntervalTimerParameter = RegisterParameter(213, 0, "AppInterval_IntervalTimer", typeof(ushort), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.User, AccessLevelWriteHard: AccessLevel.Technician, IsReadOnlyHard: true);

		public static readonly DeviceParameter AppInterval_NumOfPerformedCyclesInSuccessionWithoutHighSumpLevelParameter = RegisterParameter(214, 0, "AppInterval_NumOfPerformedCyclesInSuccessionWithoutHighSumpLevel", typeof(byte), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.User, AccessLevelWriteHard: AccessLevel.Technician, IsReadOnlyHard: true);

		public static readonly DeviceParameter AppInterval_NumOfInvalidSumpMeasurementsInSuccessionParameter = RegisterParameter(215, 0, "AppInterval_NumOfInvalidSumpMeasurementsInSuccession", typeof(byte), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.User, AccessLevelWriteHard: AccessLevel.Technician, IsReadOnlyHard: true);

		/// <summary>
		/// The two AppOemTorronix readings use first identifiers 245 and 246. The percentage needs
		/// Workshop level to read, while the state is open at User.
		/// </summary>
		public static readonly DeviceParameter AppOemTorronix_StateParameter = RegisterParameterReadOnly(245, 0, "AppOemTorronix_State", typeof(Oilmaster3AppTorronixState), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.User, IsReadOnlyInBootLoader: true);

		public static readonly DeviceParameter AppOemTorronix_LatestValidOilLevelPercentageParameter = RegisterParameterReadOnly(246, 0, "AppOemTorronix_LatestValidOilLevelPercentage", typeof(byte), ControllerApiType: typeof(Oilmaster3V1_1_xDevice), AccessLevelReadHard: AccessLevel.Workshop, IsReadOnlyInBootLoader: true);

		/// <summary>
		/// Passes every argument to Oilmaster3Device unchanged and adds no state. Being internal,
		/// it limits construction of derived devices to code in this assembly.
		/// </summary>
		internal Oilmaster3V1_1_xDevice(Communicator communicator, Version commProtocolVersion, DeviceType deviceType, Version firmwareVersion, string userID, AccessLevel accessLevelSoft, AccessLevel accessLevelHard, DateTimeOffset connectTime)
			: base(communicator, commProtocolVersion, deviceType, firmwareVersion, userID, accessLevelSoft, accessLevelHard, connectTime)
		{
		}

		#region Internal methods

		/// <summary>
		/// GetCallingAssembly reports the method that called this one. NoInlining keeps this method
		/// in its own stack frame, so the check sees the real caller instead of the method it would
		/// be inlined into.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override string InternalEnterDfuMode(CancellationToken cancellationToken)
		{
			// Rejects any caller outside the assembly that holds this class with
			// UnauthorizedAccessException, before anything is sent to the device.
			if (Assembly.GetCallingAssembly() != Assembly.GetExecutingAssembly())
				throw new UnauthorizedAccessException();
			// Reads the serial through InternalGetParameter, casts it to ulong and formats it as
			// uppercase hexadecimal padded to at least 12 digits with the invariant culture. For
			// example, 0x1A2B becomes "000000001A2B". The read happens before the firmware-update
			// command, so the device is queried before it is told to start the update.
			var usbSerial = ((ulong)InternalGetParameter(System_GetUsbSerialNumberParameter, cancellationToken)).ToString("X12", CultureInfo.InvariantCulture);
			// Sent with a null argument and the same cancellation token. Its boolean result is
			// discarded, so the method returns the serial whether or not the command reported
			// success.
			InternalExecuteCommand(Misc_StartFirmwareUpdateCommand, null, cancellationToken);
			// The serial string returned here is the only value handed back to the caller of this
			// override.
			return usbSerial;
		}

		/// <summary>
		/// NoInlining is needed here for the same reason as in InternalEnterDfuMode, because the
		/// assembly check below depends on the caller's stack frame.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override bool InternalPersistParameters(bool config, CancellationToken cancellationToken)
		{
			// The same same-assembly check as in InternalEnterDfuMode: a caller from another
			// assembly gets UnauthorizedAccessException and nothing is sent.
			if (Assembly.GetCallingAssembly() != Assembly.GetExecutingAssembly())
				throw new UnauthorizedAccessException();
			// Whatever the config flag holds, this sends the system save command, and its boolean
			// result becomes the return value. The customer and factory save variants are not
			// reached from here.
			return InternalExecuteCommand(Settings_SaveChanges_SystemCommand, null, cancellationToken);
		}

		/// <summary>
		/// An unexpected close skips the disconnect message and goes straight to the base close. A
		/// deliberate close on a session that is not yet closed sends Protocol_DisconnectCommand
		/// first.
		/// </summary>
		protected override void InternalClose(bool unexpected)
		{
			// The IsClosed test prevents a second disconnect message when close runs on a session
			// that is already closed.
			if ((!unexpected) && (!IsClosed))
			{
				try
				{//May throw an exception that the other party will not receive the command, and we will consider the device to be disconnected anyway.
					// Goes through the public ExecuteCommand, not the Internal methods the other
					// overrides use, with a null argument and true as the third argument.
					ExecuteCommand(Protocol_DisconnectCommand, null, true);
				}
				#region catch(xxx){}
				catch { } // Don't care.
				#endregion
			}
			// Runs after the try block in every case, including after a swallowed exception, so
			// the base cleanup is never skipped by a failed disconnect message.
			base.InternalClose(unexpected);
		}

		#endregion Internal methods
	}
}
