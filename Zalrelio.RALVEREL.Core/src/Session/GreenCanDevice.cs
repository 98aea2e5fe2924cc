/*
 * Declares, as static fields of an abstract device class, the events, errors, commands and
 * parameters that one device family exposes, each registered through DeviceItem with a pair of
 * numbers, a name, an optional value type, access levels and, for many settings, bounds. C# runs
 * these static initializers in declaration order when the type is initialized, and each resulting
 * descriptor is what instance code passes to the base class's InternalGetParameter and
 * InternalExecuteCommand, as the two protected overrides at the end do. Several families share
 * index schemes: the errors' second numbers reappear in their clear, pending-state and counter
 * entries, and per-channel settings step the second number by 256. Apart from the registrations,
 * the class adds only DFU support, which reads the USB serial number and then starts a firmware
 * update, and settings persistence, which sends the save-to-system command; both refuse callers
 * from other assemblies.
 */
#pragma warning disable 1591
namespace Zalrelio.RALVEREL.Core.Session
{
    using System;
    using System.Globalization;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using Zalrelio.RALVEREL.Core.Transport;
    using Zalrelio.RALVEREL.Security;

    /// <summary>
    /// Abstract, so only subclasses are instantiated. The static descriptors belong to the type,
    /// not to instances, so every subclass and every connected device shares the same registered
    /// objects. Without a static constructor, the runtime may run the registrations at any point
    /// before a static field of this class is first read, so no descriptor can be assumed to exist
    /// before then.
    /// </summary>
    public abstract class GreenCanDevice : GdapDevice
    {
        /// <summary>
        /// Events all take first number 127 and are told apart by the second number, 0 to 5 in
        /// declaration order with no gaps, so the next free pair would be (127, 6). Every event and
        /// every error below passes the same BasicUser, 99, 0 tail.
        /// </summary>
        public static readonly DeviceEvent CommunicationStartedEvent = DeviceItem.RegisterEvent(127, 0, "CommunicationStarted", typeof(GdapUserIDEventRecord), typeof(GreenCanDevice), AccessLevel.BasicUser, 99, 0);
        /// <summary>
        /// CommunicationStarted and SettingChanged share GdapUserIDEventRecord as their record type
        /// and differ only in sub-number and name.
        /// </summary>
        public static readonly DeviceEvent SettingChangedEvent = DeviceItem.RegisterEvent(127, 1, "SettingChanged", typeof(GdapUserIDEventRecord), typeof(GreenCanDevice), AccessLevel.BasicUser, 99, 0);
        /// <summary>
        /// PowerOn is the one event registered with GreenCanPowerOnEventRecord; its record type is
        /// fixed here at registration.
        /// </summary>
        public static readonly DeviceEvent PowerOnEvent = DeviceItem.RegisterEvent(127, 2, "PowerOn", typeof(GreenCanPowerOnEventRecord), typeof(GreenCanDevice), AccessLevel.BasicUser, 99, 0);
        /// <summary>
        /// PowerOff uses the plain GdapBasicEventRecord, and AssertFailed on the next line uses
        /// GdapAddressEventRecord, so four of the six events use Gdap-prefixed record types.
        /// </summary>
        public static readonly DeviceEvent PowerOffEvent = DeviceItem.RegisterEvent(127, 3, "PowerOff", typeof(GdapBasicEventRecord), typeof(GreenCanDevice), AccessLevel.BasicUser, 99, 0);
        public static readonly DeviceEvent AssertFailedEvent = DeviceItem.RegisterEvent(127, 4, "AssertFailed", typeof(GdapAddressEventRecord), typeof(GreenCanDevice), AccessLevel.BasicUser, 99, 0);
        /// <summary>
        /// Generic closes the events at sub-number 5 and is the second of the two events that use a
        /// GreenCan-specific record type.
        /// </summary>
        public static readonly DeviceEvent GenericEvent = DeviceItem.RegisterEvent(127, 5, "Generic", typeof(GreenCanGenericEventRecord), typeof(GreenCanDevice), AccessLevel.BasicUser, 99, 0);
        /// <summary>
        /// Errors take first number 129 and sub-numbers 0 to 18, which makes 19 errors. Each
        /// error's sub-number is reused as the index of its Errors_ClearPending command (215), its
        /// Errors_PendingState parameter (128) and its Errors_TotalCounter parameter (130). Adding
        /// or renumbering an error therefore means editing all four families together so that the
        /// indices stay aligned.
        /// </summary>
        public static readonly DeviceError CrcFaultSettingsError = DeviceItem.RegisterError(129, 0, "CrcFaultSettings", typeof(GdapErrorRecord), typeof(GreenCanDevice), AccessLevel.BasicUser, 99, 0);
        public static readonly DeviceError CrcFaultPowerdownVariablesError = DeviceItem.RegisterError(129, 1, "CrcFaultPowerdownVariables", typeof(GdapErrorRecord), typeof(GreenCanDevice), AccessLevel.BasicUser, 99, 0);
        public static readonly DeviceError CrcFaultCountersError = DeviceItem.RegisterError(129, 2, "CrcFaultCounters", typeof(GdapErrorRecord), typeof(GreenCanDevice), AccessLevel.BasicUser, 99, 0);
        public static readonly DeviceError CrcFaultErrorCountersError = DeviceItem.RegisterError(129, 3, "CrcFaultErrorCounters", typeof(GdapErrorRecord), typeof(GreenCanDevice), AccessLevel.BasicUser, 99, 0);
        /// <summary>
        /// Open-load errors for outputs 1 to 6 take indices 4 to 9, so output n uses n + 3:
        /// Output5OpenLoad is 5 + 3 = 8.
        /// </summary>
        public static readonly DeviceError Output1OpenLoadError = DeviceItem.RegisterError(129, 4, "Output1OpenLoad", typeof(GdapErrorRecord), typeof(GreenCanDevice), AccessLevel.BasicUser, 99, 0);
        public static readonly DeviceError Output2OpenLoadError = DeviceItem.RegisterError(129, 5, "Output2OpenLoad", typeof(GdapErrorRecord), typeof(GreenCanDevice), AccessLevel.BasicUser, 99, 0);
        public static readonly DeviceError Output3OpenLoadError = DeviceItem.RegisterError(129, 6, "Output3OpenLoad", typeof(GdapErrorRecord), typeof(GreenCanDevice), AccessLevel.BasicUser, 99, 0);
        public static readonly DeviceError Output4OpenLoadError = DeviceItem.RegisterError(129, 7, "Output4OpenLoad", typeof(GdapErrorRecord), typeof(GreenCanDevice), AccessLevel.BasicUser, 99, 0);
        public static readonly DeviceError Output5OpenLoadError = DeviceItem.RegisterError(129, 8, "Output5OpenLoad", typeof(GdapErrorRecord), typeof(GreenCanDevice), AccessLevel.BasicUser, 99, 0);
        public static readonly DeviceError Output6OpenLoadError = DeviceItem.RegisterError(129, 9, "Output6OpenLoad", typeof(GdapErrorRecord), typeof(GreenCanDevice), AccessLevel.BasicUser, 99, 0);
        /// <summary>
        /// Overcurrent errors follow at 10 to 15, so output n uses n + 9: Output2Overcurrent is 2 +
        /// 9 = 11.
        /// </summary>
        public static readonly DeviceError Output1OvercurrentError = DeviceItem.RegisterError(129, 10, "Output1Overcurrent", typeof(GdapErrorRecord), typeof(GreenCanDevice), AccessLevel.BasicUser, 99, 0);
        public static readonly DeviceError Output2OvercurrentError = DeviceItem.RegisterError(129, 11, "Output2Overcurrent", typeof(GdapErrorRecord), typeof(GreenCanDevice), AccessLevel.BasicUser, 99, 0);
        public static readonly DeviceError Output3OvercurrentError = DeviceItem.RegisterError(129, 12, "Output3Overcurrent", typeof(GdapErrorRecord), typeof(GreenCanDevice), AccessLevel.BasicUser, 99, 0);
        public static readonly DeviceError Output4OvercurrentError = DeviceItem.RegisterError(129, 13, "Output4Overcurrent", typeof(GdapErrorRecord), typeof(GreenCanDevice), AccessLevel.BasicUser, 99, 0);
        public static readonly DeviceError Output5OvercurrentError = DeviceItem.RegisterError(129, 14, "Output5Overcurrent", typeof(GdapErrorRecord), typeof(GreenCanDevice), AccessLevel.BasicUser, 99, 0);
        public static readonly DeviceError Output6OvercurrentError = DeviceItem.RegisterError(129, 15, "Output6Overcurrent", typeof(GdapErrorRecord), typeof(GreenCanDevice), AccessLevel.BasicUser, 99, 0);
        /// <summary>
        /// RtcFault (16) and SupplyVoltageTooHigh (17) come after the per-output blocks, and the
        /// numbering still runs without gaps.
        /// </summary>
        public static readonly DeviceError RtcFaultError = DeviceItem.RegisterError(129, 16, "RtcFault", typeof(GdapErrorRecord), typeof(GreenCanDevice), AccessLevel.BasicUser, 99, 0);
        public static readonly DeviceError SupplyVoltageTooHighError = DeviceItem.RegisterError(129, 17, "SupplyVoltageTooHigh", typeof(GdapErrorRecord), typeof(GreenCanDevice), AccessLevel.BasicUser, 99, 0);
        /// <summary>
        /// NoCanMessageReceived1 closes the error list at 18. All 19 errors use the same record
        /// type, GdapErrorRecord, and the same tail, so they differ only in index and name.
        /// </summary>
        public static readonly DeviceError NoCanMessageReceived1Error = DeviceItem.RegisterError(129, 18, "NoCanMessageReceived1", typeof(GdapErrorRecord), typeof(GreenCanDevice), AccessLevel.BasicUser, 99, 0);
        /// <summary>
        /// Commands take first numbers from 200 upward. Validate (200) and Cancel (201) register no
        /// value type, use sub-number 0 and need BasicUser.
        /// </summary>
        public static readonly DeviceCommand Settings_ValidateChangesCommand = DeviceItem.RegisterCommand(200, 0, "Settings_ValidateChanges", typeof(GreenCanDevice), AccessLevel.BasicUser, 0, false, false, false);
        /// <summary>
        /// Cancel differs from Validate only in its first number; the level, the zero slot and all
        /// three flags are the same.
        /// </summary>
        public static readonly DeviceCommand Settings_CancelChangesCommand = DeviceItem.RegisterCommand(201, 0, "Settings_CancelChanges", typeof(GreenCanDevice), AccessLevel.BasicUser, 0, false, false, false);
        /// <summary>
        /// The three SaveChanges targets share 202 and differ by sub-number: 1 is System, 2 is
        /// CustomerDefaults and 3 is FactoryDefaults. InternalPersistParameters below sends only
        /// (202, 1).
        /// </summary>
        public static readonly DeviceCommand Settings_SaveChanges_SystemCommand = DeviceItem.RegisterCommand(202, 1, "Settings_SaveChanges_System", typeof(GreenCanDevice), AccessLevel.PowerUser, 0, false, false, false);
        public static readonly DeviceCommand Settings_SaveChanges_CustomerDefaultsCommand = DeviceItem.RegisterCommand(202, 2, "Settings_SaveChanges_CustomerDefaults", typeof(GreenCanDevice), AccessLevel.PowerUser, 0, false, false, false);
        /// <summary>
        /// Saving factory defaults needs ServiceEngineer, whereas the System and CustomerDefaults
        /// saves on the two lines above need PowerUser.
        /// </summary>
        public static readonly DeviceCommand Settings_SaveChanges_FactoryDefaultsCommand = DeviceItem.RegisterCommand(202, 3, "Settings_SaveChanges_FactoryDefaults", typeof(GreenCanDevice), AccessLevel.ServiceEngineer, 0, false, false, false);
        /// <summary>
        /// The only command registered with bounds: its argument is a GreenCanGreensightManualMode
        /// running from None up to the union of Out1 through Out4 plus Manual, so the four outputs
        /// and the manual flag are all within the upper bound.
        /// </summary>
        public static readonly DeviceCommand Greensight_SetManualModeCommand = DeviceItem.RegisterCommand(203, 0, "Greensight_SetManualMode", typeof(GreenCanGreensightManualMode), typeof(GreenCanDevice), AccessLevel.FullUser, GreenCanGreensightManualMode.None, GreenCanGreensightManualMode.Out1 | GreenCanGreensightManualMode.Out2 | GreenCanGreensightManualMode.Out3 | GreenCanGreensightManualMode.Out4 | GreenCanGreensightManualMode.Manual, 0, false, false, false);
        /// <summary>
        /// FactoryReset (150) and TestFram (300) on the next line are the only commands with a
        /// nonzero value in the slot that every other command fills with 0.
        /// </summary>
        public static readonly DeviceCommand System_FactoryResetCommand = DeviceItem.RegisterCommand(204, 0, "System_FactoryReset", typeof(GreenCanDevice), AccessLevel.ServiceEngineer, 150, false, false, false);
        public static readonly DeviceCommand System_TestFramCommand = DeviceItem.RegisterCommand(205, 0, "System_TestFram", typeof(GreenCanDevice), AccessLevel.ServiceEngineer, 300, false, false, false);
        /// <summary>
        /// Carries a value type (GreenCanUsbTestMode) but no bounds. It is one of three commands
        /// whose first flag is true, together with Misc_StartFirmwareUpdate and Misc_StartSelfTest;
        /// every other command passes false, false, false.
        /// </summary>
        public static readonly DeviceCommand UsbUart_SetTestModeCommand = DeviceItem.RegisterCommand(206, 0, "UsbUart_SetTestMode", typeof(GreenCanUsbTestMode), typeof(GreenCanDevice), AccessLevel.ServiceEngineer, 0, true, false, false);
        /// <summary>
        /// The two CAN driver test-mode commands share the argument type GreenCanCanTestMode and
        /// are told apart by first number, 207 and 208, not by sub-number; both need
        /// ServiceEngineer.
        /// </summary>
        public static readonly DeviceCommand CanDriver1_SetTestModeCommand = DeviceItem.RegisterCommand(207, 0, "CanDriver1_SetTestMode", typeof(GreenCanCanTestMode), typeof(GreenCanDevice), AccessLevel.ServiceEngineer, 0, false, false, false);
        public static readonly DeviceCommand CanDriver2_SetTestModeCommand = DeviceItem.RegisterCommand(208, 0, "CanDriver2_SetTestMode", typeof(GreenCanCanTestMode), typeof(GreenCanDevice), AccessLevel.ServiceEngineer, 0, false, false, false);
        /// <summary>
        /// Load reuses the SaveChanges sub-numbers under 210 (1 System, 2 CustomerDefaults, 3
        /// FactoryDefaults) and adds 4. Unlike saving, loading factory defaults needs only
        /// PowerUser.
        /// </summary>
        public static readonly DeviceCommand Settings_Load_SystemCommand = DeviceItem.RegisterCommand(210, 1, "Settings_Load_System", typeof(GreenCanDevice), AccessLevel.PowerUser, 0, false, false, false);
        public static readonly DeviceCommand Settings_Load_CustomerDefaultsCommand = DeviceItem.RegisterCommand(210, 2, "Settings_Load_CustomerDefaults", typeof(GreenCanDevice), AccessLevel.PowerUser, 0, false, false, false);
        public static readonly DeviceCommand Settings_Load_FactoryDefaultsCommand = DeviceItem.RegisterCommand(210, 3, "Settings_Load_FactoryDefaults", typeof(GreenCanDevice), AccessLevel.PowerUser, 0, false, false, false);
        /// <summary>
        /// FirmwareDefaults, at sub-number 4, is the one Load target that requires ServiceEngineer.
        /// </summary>
        public static readonly DeviceCommand Settings_Load_FirmwareDefaultsCommand = DeviceItem.RegisterCommand(210, 4, "Settings_Load_FirmwareDefaults", typeof(GreenCanDevice), AccessLevel.ServiceEngineer, 0, false, false, false);
        /// <summary>
        /// InternalEnterDfuMode sends this command after reading the USB serial number. It is
        /// registered with ExtendedUser and no value type, and the override sends it with a null
        /// argument.
        /// </summary>
        public static readonly DeviceCommand Misc_StartFirmwareUpdateCommand = DeviceItem.RegisterCommand(211, 0, "Misc_StartFirmwareUpdate", typeof(GreenCanDevice), AccessLevel.ExtendedUser, 0, true, false, false);
        /// <summary>
        /// Self test needs FullUser rather than the ServiceEngineer required by the test-mode
        /// commands, and it registers no value type, so it takes no argument.
        /// </summary>
        public static readonly DeviceCommand Misc_StartSelfTestCommand = DeviceItem.RegisterCommand(212, 0, "Misc_StartSelfTest", typeof(GreenCanDevice), AccessLevel.FullUser, 0, true, false, false);
        /// <summary>
        /// Sub-number 255 marks a command for a whole group: every clear command here that isn't
        /// tied to one error (215, 216, 240, 245) uses it, while the per-error clears below use 0
        /// to 18.
        /// </summary>
        public static readonly DeviceCommand Errors_ClearPendingCommand = DeviceItem.RegisterCommand(215, 255, "Errors_ClearPending", typeof(GreenCanDevice), AccessLevel.PowerUser, 0, false, false, false);
        /// <summary>
        /// Per-error clears reuse the error's index: CrcFaultSettings is 0 both here and at (129,
        /// 0).
        /// </summary>
        public static readonly DeviceCommand Errors_ClearPending_CrcFaultSettingsCommand = DeviceItem.RegisterCommand(215, 0, "Errors_ClearPending_CrcFaultSettings", typeof(GreenCanDevice), AccessLevel.PowerUser, 0, false, false, false);
        public static readonly DeviceCommand Errors_ClearPending_CrcFaultPowerdownVariablesCommand = DeviceItem.RegisterCommand(215, 1, "Errors_ClearPending_CrcFaultPowerdownVariables", typeof(GreenCanDevice), AccessLevel.PowerUser, 0, false, false, false);
        public static readonly DeviceCommand Errors_ClearPending_CrcFaultCountersCommand = DeviceItem.RegisterCommand(215, 2, "Errors_ClearPending_CrcFaultCounters", typeof(GreenCanDevice), AccessLevel.PowerUser, 0, false, false, false);
        public static readonly DeviceCommand Errors_ClearPending_CrcFaultErrorCountersCommand = DeviceItem.RegisterCommand(215, 3, "Errors_ClearPending_CrcFaultErrorCounters", typeof(GreenCanDevice), AccessLevel.PowerUser, 0, false, false, false);
        /// <summary>
        /// Output1OpenLoad is 4 here, as in the error list, so output n's open-load clear is (215,
        /// n + 3).
        /// </summary>
        public static readonly DeviceCommand Errors_ClearPending_Output1OpenLoadCommand = DeviceItem.RegisterCommand(215, 4, "Errors_ClearPending_Output1OpenLoad", typeof(GreenCanDevice), AccessLevel.PowerUser, 0, false, false, false);
        public static readonly DeviceCommand Errors_ClearPending_Output2OpenLoadCommand = DeviceItem.RegisterCommand(215, 5, "Errors_ClearPending_Output2OpenLoad", typeof(GreenCanDevice), AccessLevel.PowerUser, 0, false, false, false);
        public static readonly DeviceCommand Errors_ClearPending_Output3OpenLoadCommand = DeviceItem.RegisterCommand(215, 6, "Errors_ClearPending_Output3OpenLoad", typeof(GreenCanDevice), AccessLevel.PowerUser, 0, false, false, false);
        public static readonly DeviceCommand Errors_ClearPending_Output4OpenLoadCommand = DeviceItem.RegisterCommand(215, 7, "Errors_ClearPending_Output4OpenLoad", typeof(GreenCanDevice), AccessLevel.PowerUser, 0, false, false, false);
        public static readonly DeviceCommand Errors_ClearPending_Output5OpenLoadCommand = DeviceItem.RegisterCommand(215, 8, "Errors_ClearPending_Output5OpenLoad", typeof(GreenCanDevice), AccessLevel.PowerUser, 0, false, false, false);
        public static readonly DeviceCommand Errors_ClearPending_Output6OpenLoadCommand = DeviceItem.RegisterCommand(215, 9, "Errors_ClearPending_Output6OpenLoad", typeof(GreenCanDevice), AccessLevel.PowerUser, 0, false, false, false);
        /// <summary>
        /// The overcurrent clears at 10 to 15 line up with the errors: Output6Overcurrent is 6 + 9
        /// = 15, as at (129, 15).
        /// </summary>
        public static readonly DeviceCommand Errors_ClearPending_Output1OvercurrentCommand = DeviceItem.RegisterCommand(215, 10, "Errors_ClearPending_Output1Overcurrent", typeof(GreenCanDevice), AccessLevel.PowerUser, 0, false, false, false);
        public static readonly DeviceCommand Errors_ClearPending_Output2OvercurrentCommand = DeviceItem.RegisterCommand(215, 11, "Errors_ClearPending_Output2Overcurrent", typeof(GreenCanDevice), AccessLevel.PowerUser, 0, false, false, false);
        public static readonly DeviceCommand Errors_ClearPending_Output3OvercurrentCommand = DeviceItem.RegisterCommand(215, 12, "Errors_ClearPending_Output3Overcurrent", typeof(GreenCanDevice), AccessLevel.PowerUser, 0, false, false, false);
        public static readonly DeviceCommand Errors_ClearPending_Output4OvercurrentCommand = DeviceItem.RegisterCommand(215, 13, "Errors_ClearPending_Output4Overcurrent", typeof(GreenCanDevice), AccessLevel.PowerUser, 0, false, false, false);
        public static readonly DeviceCommand Errors_ClearPending_Output5OvercurrentCommand = DeviceItem.RegisterCommand(215, 14, "Errors_ClearPending_Output5Overcurrent", typeof(GreenCanDevice), AccessLevel.PowerUser, 0, false, false, false);
        public static readonly DeviceCommand Errors_ClearPending_Output6OvercurrentCommand = DeviceItem.RegisterCommand(215, 15, "Errors_ClearPending_Output6Overcurrent", typeof(GreenCanDevice), AccessLevel.PowerUser, 0, false, false, false);
        public static readonly DeviceCommand Errors_ClearPending_RtcFaultCommand = DeviceItem.RegisterCommand(215, 16, "Errors_ClearPending_RtcFault", typeof(GreenCanDevice), AccessLevel.PowerUser, 0, false, false, false);
        public static readonly DeviceCommand Errors_ClearPending_SupplyVoltageTooHighCommand = DeviceItem.RegisterCommand(215, 17, "Errors_ClearPending_SupplyVoltageTooHigh", typeof(GreenCanDevice), AccessLevel.PowerUser, 0, false, false, false);
        /// <summary>
        /// The last per-error clear, at 18. All 19 per-error clears and the clear-all at 255
        /// require PowerUser.
        /// </summary>
        public static readonly DeviceCommand Errors_ClearPending_NoCanMessageReceived1Command = DeviceItem.RegisterCommand(215, 18, "Errors_ClearPending_NoCanMessageReceived1", typeof(GreenCanDevice), AccessLevel.PowerUser, 0, false, false, false);
        /// <summary>
        /// ClearHistory uses its own first number, 216, and needs FullUser, unlike clearing pending
        /// errors, which needs PowerUser.
        /// </summary>
        public static readonly DeviceCommand Errors_ClearHistoryCommand = DeviceItem.RegisterCommand(216, 255, "Errors_ClearHistory", typeof(GreenCanDevice), AccessLevel.FullUser, 0, false, false, false);
        /// <summary>
        /// Counters_Clear (240) and Events_ClearHistory (245) on the next line are also whole-group
        /// commands at sub-number 255 under FullUser.
        /// </summary>
        public static readonly DeviceCommand Counters_ClearCommand = DeviceItem.RegisterCommand(240, 255, "Counters_Clear", typeof(GreenCanDevice), AccessLevel.FullUser, 0, false, false, false);
        public static readonly DeviceCommand Events_ClearHistoryCommand = DeviceItem.RegisterCommand(245, 255, "Events_ClearHistory", typeof(GreenCanDevice), AccessLevel.FullUser, 0, false, false, false);

        /// <summary>
        /// Parameters take first numbers below 200. This one, at 12, is typed
        /// GreenCanSelfTestResult, registers BasicUser then FullUser as its two levels, and has no
        /// bounds.
        /// </summary>
        public static readonly DeviceParameter TestResultLastSelfTestParameter = DeviceItem.RegisterParameter(12, 0, "TestResultLastSelfTest", typeof(GreenCanSelfTestResult), typeof(GreenCanDevice), AccessLevel.BasicUser, AccessLevel.FullUser, 0, false, false, false);
        /// <summary>
        /// ApplicationType is the only parameter whose last flag is true. It has no bounds, and its
        /// levels are BasicUser then PowerUser.
        /// </summary>
        public static readonly DeviceParameter Common_ApplicationTypeParameter = DeviceItem.RegisterParameter(15, 0, "Common_ApplicationType", typeof(GreenCanApplicationType), typeof(GreenCanDevice), AccessLevel.BasicUser, AccessLevel.PowerUser, 0, false, false, true);
        /// <summary>
        /// Every Common_ and StdVer_ setting passes false, true, false as its flags and FullUser
        /// for both levels. The bounds here are enum members, Disabled to ViceVersa, so the
        /// accepted set is whatever lies between their underlying values.
        /// </summary>
        public static readonly DeviceParameter Common_CanBusOperationModeParameter = DeviceItem.RegisterParameter(16, 0, "Common_CanBusOperationMode", typeof(GreenCanCanBusOperationMode), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, GreenCanCanBusOperationMode.Disabled, GreenCanCanBusOperationMode.ViceVersa, 0, false, true, false);
        /// <summary>
        /// A ushort bounded 1 to 60000. The type alone would allow 0 to 65535, so 0 and 60001 to
        /// 65535 fall outside the registered range.
        /// </summary>
        public static readonly DeviceParameter Common_CanTxMessageIntervalParameter = DeviceItem.RegisterParameter(17, 0, "Common_CanTxMessageInterval", typeof(ushort), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, 1, 60000, 0, false, true, false);
        /// <summary>
        /// The Rx timeout's lower bound is 20 instead of the Tx interval's 1; its upper bound is
        /// again 60000.
        /// </summary>
        public static readonly DeviceParameter Common_CanRxMessageTimeoutParameter = DeviceItem.RegisterParameter(18, 0, "Common_CanRxMessageTimeout", typeof(ushort), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, 20, 60000, 0, false, true, false);
        /// <summary>
        /// Float bounds are 2.2f to 8f. 2.2f is the float nearest 2.2, about 2.2000000477, so a
        /// double 2.2 compared against it after widening would sit just below the minimum.
        /// </summary>
        public static readonly DeviceParameter Common_Dac1OutputVoltageParameter = DeviceItem.RegisterParameter(19, 0, "Common_Dac1OutputVoltage", typeof(float), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, 2.2f, 8f, 0, false, true, false);
        /// <summary>
        /// Same lower bound as Dac1 but a maximum of 34.1f, which is also not exactly 34.1 once
        /// stored as a float.
        /// </summary>
        public static readonly DeviceParameter Common_Dac2OutputVoltageParameter = DeviceItem.RegisterParameter(20, 0, "Common_Dac2OutputVoltage", typeof(float), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, 2.2f, 34.1f, 0, false, true, false);
        /// <summary>
        /// Flag-typed bounds run from None up to In1 through In6 combined, so any mix of the six
        /// input pull-ups is within range.
        /// </summary>
        public static readonly DeviceParameter Common_EnabledPullupsInputsParameter = DeviceItem.RegisterParameter(21, 0, "Common_EnabledPullupsInputs", typeof(GreenCanInputPullups), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, GreenCanInputPullups.None, GreenCanInputPullups.In1 | GreenCanInputPullups.In2 | GreenCanInputPullups.In3 | GreenCanInputPullups.In4 | GreenCanInputPullups.In5 | GreenCanInputPullups.In6, 0, false, true, false);
        /// <summary>
        /// Output pull-ups mirror the inputs, with Out1 through Out6 and their own enum type.
        /// </summary>
        public static readonly DeviceParameter Common_EnabledPullupsOutputsParameter = DeviceItem.RegisterParameter(22, 0, "Common_EnabledPullupsOutputs", typeof(GreenCanOutputPullups), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, GreenCanOutputPullups.None, GreenCanOutputPullups.Out1 | GreenCanOutputPullups.Out2 | GreenCanOutputPullups.Out3 | GreenCanOutputPullups.Out4 | GreenCanOutputPullups.Out5 | GreenCanOutputPullups.Out6, 0, false, true, false);
        /// <summary>
        /// ID bounds are 0 to 536870911, which is 2^29 − 1, the largest value 29 bits can hold. A
        /// uint could reach 4294967295, so any value with a bit above bit 28 set is outside the
        /// range.
        /// </summary>
        public static readonly DeviceParameter StdVer_Can1TxMessageIDParameter = DeviceItem.RegisterParameter(23, 0, "StdVer_Can1TxMessageID", typeof(uint), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, 0, 536870911, 0, false, true, false);
        /// <summary>
        /// A byte limited to 0 or 1, kept as a separate parameter (24) from the ID at 23.
        /// </summary>
        public static readonly DeviceParameter StdVer_ExtendedTxIDParameter = DeviceItem.RegisterParameter(24, 0, "StdVer_ExtendedTxID", typeof(byte), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, 0, 1, 0, false, true, false);
        /// <summary>
        /// Both Rx message IDs share the Tx ID's 29-bit range and have their own first numbers, 25
        /// and 26, each with sub-number 0.
        /// </summary>
        public static readonly DeviceParameter StdVer_Can1RxMessage1IDParameter = DeviceItem.RegisterParameter(25, 0, "StdVer_Can1RxMessage1ID", typeof(uint), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, 0, 536870911, 0, false, true, false);
        public static readonly DeviceParameter StdVer_Can1RxMessage2IDParameter = DeviceItem.RegisterParameter(26, 0, "StdVer_Can1RxMessage2ID", typeof(uint), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, 0, 536870911, 0, false, true, false);
        /// <summary>
        /// Like the Tx flag at 24, each Rx flag (27 and 28) is a byte bounded 0 to 1.
        /// </summary>
        public static readonly DeviceParameter StdVer_ExtendedRx1IDParameter = DeviceItem.RegisterParameter(27, 0, "StdVer_ExtendedRx1ID", typeof(byte), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, 0, 1, 0, false, true, false);
        public static readonly DeviceParameter StdVer_ExtendedRx2IDParameter = DeviceItem.RegisterParameter(28, 0, "StdVer_ExtendedRx2ID", typeof(byte), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, 0, 1, 0, false, true, false);
        /// <summary>
        /// Baud rate bounds run from Bd125kbps to Bd10kbps. Which members fall in range follows the
        /// enum's underlying values, not the speeds the names mention.
        /// </summary>
        public static readonly DeviceParameter StdVer_BaudrateCan1Parameter = DeviceItem.RegisterParameter(29, 0, "StdVer_BaudrateCan1", typeof(GreenCanStdVerBaudrate), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, GreenCanStdVerBaudrate.Bd125kbps, GreenCanStdVerBaudrate.Bd10kbps, 0, false, true, false);
        /// <summary>
        /// CAN 2 uses its own first number, 30, with the same enum bounds as CAN 1.
        /// </summary>
        public static readonly DeviceParameter StdVer_BaudrateCan2Parameter = DeviceItem.RegisterParameter(30, 0, "StdVer_BaudrateCan2", typeof(GreenCanStdVerBaudrate), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, GreenCanStdVerBaudrate.Bd125kbps, GreenCanStdVerBaudrate.Bd10kbps, 0, false, true, false);
        /// <summary>
        /// Per-channel settings keep one first number for all six channels and step the sub-number
        /// by 256: channel n uses (n − 1) × 256, which gives 0, 256, 512, 768, 1024 and 1280.
        /// </summary>
        public static readonly DeviceParameter StdVer_OpenLoadDetectionMode1Parameter = DeviceItem.RegisterParameter(31, 0, "StdVer_OpenLoadDetectionMode1", typeof(GreenCanStdVerOpenLoadDetection), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, GreenCanStdVerOpenLoadDetection.Disabled, GreenCanStdVerOpenLoadDetection.Pulsed, 0, false, true, false);
        public static readonly DeviceParameter StdVer_OpenLoadDetectionMode2Parameter = DeviceItem.RegisterParameter(31, 256, "StdVer_OpenLoadDetectionMode2", typeof(GreenCanStdVerOpenLoadDetection), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, GreenCanStdVerOpenLoadDetection.Disabled, GreenCanStdVerOpenLoadDetection.Pulsed, 0, false, true, false);
        public static readonly DeviceParameter StdVer_OpenLoadDetectionMode3Parameter = DeviceItem.RegisterParameter(31, 512, "StdVer_OpenLoadDetectionMode3", typeof(GreenCanStdVerOpenLoadDetection), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, GreenCanStdVerOpenLoadDetection.Disabled, GreenCanStdVerOpenLoadDetection.Pulsed, 0, false, true, false);
        /// <summary>
        /// Channel 4 is 3 × 256 = 768; the same formula would put a seventh channel at 6 × 256 =
        /// 1536.
        /// </summary>
        public static readonly DeviceParameter StdVer_OpenLoadDetectionMode4Parameter = DeviceItem.RegisterParameter(31, 768, "StdVer_OpenLoadDetectionMode4", typeof(GreenCanStdVerOpenLoadDetection), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, GreenCanStdVerOpenLoadDetection.Disabled, GreenCanStdVerOpenLoadDetection.Pulsed, 0, false, true, false);
        public static readonly DeviceParameter StdVer_OpenLoadDetectionMode5Parameter = DeviceItem.RegisterParameter(31, 1024, "StdVer_OpenLoadDetectionMode5", typeof(GreenCanStdVerOpenLoadDetection), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, GreenCanStdVerOpenLoadDetection.Disabled, GreenCanStdVerOpenLoadDetection.Pulsed, 0, false, true, false);
        public static readonly DeviceParameter StdVer_OpenLoadDetectionMode6Parameter = DeviceItem.RegisterParameter(31, 1280, "StdVer_OpenLoadDetectionMode6", typeof(GreenCanStdVerOpenLoadDetection), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, GreenCanStdVerOpenLoadDetection.Disabled, GreenCanStdVerOpenLoadDetection.Pulsed, 0, false, true, false);
        /// <summary>
        /// Detection times are ushorts bounded 10 to 60000 and follow the same 256 step under first
        /// number 32.
        /// </summary>
        public static readonly DeviceParameter StdVer_OpenLoadDetectionTime1Parameter = DeviceItem.RegisterParameter(32, 0, "StdVer_OpenLoadDetectionTime1", typeof(ushort), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, 10, 60000, 0, false, true, false);
        public static readonly DeviceParameter StdVer_OpenLoadDetectionTime2Parameter = DeviceItem.RegisterParameter(32, 256, "StdVer_OpenLoadDetectionTime2", typeof(ushort), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, 10, 60000, 0, false, true, false);
        public static readonly DeviceParameter StdVer_OpenLoadDetectionTime3Parameter = DeviceItem.RegisterParameter(32, 512, "StdVer_OpenLoadDetectionTime3", typeof(ushort), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, 10, 60000, 0, false, true, false);
        public static readonly DeviceParameter StdVer_OpenLoadDetectionTime4Parameter = DeviceItem.RegisterParameter(32, 768, "StdVer_OpenLoadDetectionTime4", typeof(ushort), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, 10, 60000, 0, false, true, false);
        public static readonly DeviceParameter StdVer_OpenLoadDetectionTime5Parameter = DeviceItem.RegisterParameter(32, 1024, "StdVer_OpenLoadDetectionTime5", typeof(ushort), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, 10, 60000, 0, false, true, false);
        public static readonly DeviceParameter StdVer_OpenLoadDetectionTime6Parameter = DeviceItem.RegisterParameter(32, 1280, "StdVer_OpenLoadDetectionTime6", typeof(ushort), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, 10, 60000, 0, false, true, false);
        /// <summary>
        /// The output function ranges from NotUsed to Digital for all six outputs, at 34 with the
        /// 256 step.
        /// </summary>
        public static readonly DeviceParameter StdVer_FunctionOutput1Parameter = DeviceItem.RegisterParameter(34, 0, "StdVer_FunctionOutput1", typeof(GreenCanStdVerOutputFunction), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, GreenCanStdVerOutputFunction.NotUsed, GreenCanStdVerOutputFunction.Digital, 0, false, true, false);
        public static readonly DeviceParameter StdVer_FunctionOutput2Parameter = DeviceItem.RegisterParameter(34, 256, "StdVer_FunctionOutput2", typeof(GreenCanStdVerOutputFunction), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, GreenCanStdVerOutputFunction.NotUsed, GreenCanStdVerOutputFunction.Digital, 0, false, true, false);
        public static readonly DeviceParameter StdVer_FunctionOutput3Parameter = DeviceItem.RegisterParameter(34, 512, "StdVer_FunctionOutput3", typeof(GreenCanStdVerOutputFunction), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, GreenCanStdVerOutputFunction.NotUsed, GreenCanStdVerOutputFunction.Digital, 0, false, true, false);
        public static readonly DeviceParameter StdVer_FunctionOutput4Parameter = DeviceItem.RegisterParameter(34, 768, "StdVer_FunctionOutput4", typeof(GreenCanStdVerOutputFunction), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, GreenCanStdVerOutputFunction.NotUsed, GreenCanStdVerOutputFunction.Digital, 0, false, true, false);
        public static readonly DeviceParameter StdVer_FunctionOutput5Parameter = DeviceItem.RegisterParameter(34, 1024, "StdVer_FunctionOutput5", typeof(GreenCanStdVerOutputFunction), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, GreenCanStdVerOutputFunction.NotUsed, GreenCanStdVerOutputFunction.Digital, 0, false, true, false);
        public static readonly DeviceParameter StdVer_FunctionOutput6Parameter = DeviceItem.RegisterParameter(34, 1280, "StdVer_FunctionOutput6", typeof(GreenCanStdVerOutputFunction), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, GreenCanStdVerOutputFunction.NotUsed, GreenCanStdVerOutputFunction.Digital, 0, false, true, false);
        /// <summary>
        /// Averaging factors are floats from 0.001f to 1f, so 0 itself is out of range. 0.001f is
        /// not exactly one thousandth once stored as a float.
        /// </summary>
        public static readonly DeviceParameter StdVer_AveragingFactorOutput1Parameter = DeviceItem.RegisterParameter(35, 0, "StdVer_AveragingFactorOutput1", typeof(float), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, 0.001f, 1f, 0, false, true, false);
        public static readonly DeviceParameter StdVer_AveragingFactorOutput2Parameter = DeviceItem.RegisterParameter(35, 256, "StdVer_AveragingFactorOutput2", typeof(float), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, 0.001f, 1f, 0, false, true, false);
        public static readonly DeviceParameter StdVer_AveragingFactorOutput3Parameter = DeviceItem.RegisterParameter(35, 512, "StdVer_AveragingFactorOutput3", typeof(float), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, 0.001f, 1f, 0, false, true, false);
        public static readonly DeviceParameter StdVer_AveragingFactorOutput4Parameter = DeviceItem.RegisterParameter(35, 768, "StdVer_AveragingFactorOutput4", typeof(float), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, 0.001f, 1f, 0, false, true, false);
        public static readonly DeviceParameter StdVer_AveragingFactorOutput5Parameter = DeviceItem.RegisterParameter(35, 1024, "StdVer_AveragingFactorOutput5", typeof(float), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, 0.001f, 1f, 0, false, true, false);
        public static readonly DeviceParameter StdVer_AveragingFactorOutput6Parameter = DeviceItem.RegisterParameter(35, 1280, "StdVer_AveragingFactorOutput6", typeof(float), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, 0.001f, 1f, 0, false, true, false);
        /// <summary>
        /// Input 1 is the only input whose upper bound is Kline; inputs 2 to 6 stop at
        /// AnalogOrDigital, so a value valid for input 1 can fall outside the range of the others.
        /// </summary>
        public static readonly DeviceParameter StdVer_FunctionInput1Parameter = DeviceItem.RegisterParameter(36, 0, "StdVer_FunctionInput1", typeof(GreenCanStdVerInputFunction), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, GreenCanStdVerInputFunction.NotUsed, GreenCanStdVerInputFunction.Kline, 0, false, true, false);
        /// <summary>
        /// Inputs 2 to 6 keep first number 36 and the 256 step: input 2 is 1 × 256 = 256.
        /// </summary>
        public static readonly DeviceParameter StdVer_FunctionInput2Parameter = DeviceItem.RegisterParameter(36, 256, "StdVer_FunctionInput2", typeof(GreenCanStdVerInputFunction), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, GreenCanStdVerInputFunction.NotUsed, GreenCanStdVerInputFunction.AnalogOrDigital, 0, false, true, false);
        public static readonly DeviceParameter StdVer_FunctionInput3Parameter = DeviceItem.RegisterParameter(36, 512, "StdVer_FunctionInput3", typeof(GreenCanStdVerInputFunction), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, GreenCanStdVerInputFunction.NotUsed, GreenCanStdVerInputFunction.AnalogOrDigital, 0, false, true, false);
        public static readonly DeviceParameter StdVer_FunctionInput4Parameter = DeviceItem.RegisterParameter(36, 768, "StdVer_FunctionInput4", typeof(GreenCanStdVerInputFunction), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, GreenCanStdVerInputFunction.NotUsed, GreenCanStdVerInputFunction.AnalogOrDigital, 0, false, true, false);
        public static readonly DeviceParameter StdVer_FunctionInput5Parameter = DeviceItem.RegisterParameter(36, 1024, "StdVer_FunctionInput5", typeof(GreenCanStdVerInputFunction), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, GreenCanStdVerInputFunction.NotUsed, GreenCanStdVerInputFunction.AnalogOrDigital, 0, false, true, false);
        public static readonly DeviceParameter StdVer_FunctionInput6Parameter = DeviceItem.RegisterParameter(36, 1280, "StdVer_FunctionInput6", typeof(GreenCanStdVerInputFunction), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, GreenCanStdVerInputFunction.NotUsed, GreenCanStdVerInputFunction.AnalogOrDigital, 0, false, true, false);
        /// <summary>
        /// Debounce times mirror the detection-time bounds, ushorts from 10 to 60000, under first
        /// number 38.
        /// </summary>
        public static readonly DeviceParameter StdVer_DebounceTime1Parameter = DeviceItem.RegisterParameter(38, 0, "StdVer_DebounceTime1", typeof(ushort), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, 10, 60000, 0, false, true, false);
        public static readonly DeviceParameter StdVer_DebounceTime2Parameter = DeviceItem.RegisterParameter(38, 256, "StdVer_DebounceTime2", typeof(ushort), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, 10, 60000, 0, false, true, false);
        public static readonly DeviceParameter StdVer_DebounceTime3Parameter = DeviceItem.RegisterParameter(38, 512, "StdVer_DebounceTime3", typeof(ushort), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, 10, 60000, 0, false, true, false);
        public static readonly DeviceParameter StdVer_DebounceTime4Parameter = DeviceItem.RegisterParameter(38, 768, "StdVer_DebounceTime4", typeof(ushort), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, 10, 60000, 0, false, true, false);
        public static readonly DeviceParameter StdVer_DebounceTime5Parameter = DeviceItem.RegisterParameter(38, 1024, "StdVer_DebounceTime5", typeof(ushort), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, 10, 60000, 0, false, true, false);
        public static readonly DeviceParameter StdVer_DebounceTime6Parameter = DeviceItem.RegisterParameter(38, 1280, "StdVer_DebounceTime6", typeof(ushort), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, 10, 60000, 0, false, true, false);
        /// <summary>
        /// Voltage levels are floats from 0f to 32f, and both bounds are exact in float.
        /// </summary>
        public static readonly DeviceParameter StdVer_VoltageLevel1Parameter = DeviceItem.RegisterParameter(39, 0, "StdVer_VoltageLevel1", typeof(float), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, 0f, 32f, 0, false, true, false);
        public static readonly DeviceParameter StdVer_VoltageLevel2Parameter = DeviceItem.RegisterParameter(39, 256, "StdVer_VoltageLevel2", typeof(float), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, 0f, 32f, 0, false, true, false);
        public static readonly DeviceParameter StdVer_VoltageLevel3Parameter = DeviceItem.RegisterParameter(39, 512, "StdVer_VoltageLevel3", typeof(float), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, 0f, 32f, 0, false, true, false);
        public static readonly DeviceParameter StdVer_VoltageLevel4Parameter = DeviceItem.RegisterParameter(39, 768, "StdVer_VoltageLevel4", typeof(float), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, 0f, 32f, 0, false, true, false);
        public static readonly DeviceParameter StdVer_VoltageLevel5Parameter = DeviceItem.RegisterParameter(39, 1024, "StdVer_VoltageLevel5", typeof(float), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, 0f, 32f, 0, false, true, false);
        public static readonly DeviceParameter StdVer_VoltageLevel6Parameter = DeviceItem.RegisterParameter(39, 1280, "StdVer_VoltageLevel6", typeof(float), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, 0f, 32f, 0, false, true, false);
        /// <summary>
        /// Hysteresis shares the 0f to 32f range of the voltage levels under its own first number,
        /// 40.
        /// </summary>
        public static readonly DeviceParameter StdVer_Hysteresis1Parameter = DeviceItem.RegisterParameter(40, 0, "StdVer_Hysteresis1", typeof(float), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, 0f, 32f, 0, false, true, false);
        public static readonly DeviceParameter StdVer_Hysteresis2Parameter = DeviceItem.RegisterParameter(40, 256, "StdVer_Hysteresis2", typeof(float), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, 0f, 32f, 0, false, true, false);
        public static readonly DeviceParameter StdVer_Hysteresis3Parameter = DeviceItem.RegisterParameter(40, 512, "StdVer_Hysteresis3", typeof(float), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, 0f, 32f, 0, false, true, false);
        public static readonly DeviceParameter StdVer_Hysteresis4Parameter = DeviceItem.RegisterParameter(40, 768, "StdVer_Hysteresis4", typeof(float), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, 0f, 32f, 0, false, true, false);
        public static readonly DeviceParameter StdVer_Hysteresis5Parameter = DeviceItem.RegisterParameter(40, 1024, "StdVer_Hysteresis5", typeof(float), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, 0f, 32f, 0, false, true, false);
        public static readonly DeviceParameter StdVer_Hysteresis6Parameter = DeviceItem.RegisterParameter(40, 1280, "StdVer_Hysteresis6", typeof(float), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, 0f, 32f, 0, false, true, false);
        /// <summary>
        /// Input averaging factors take 41 and the same 0.001f to 1f range as the output factors at
        /// 35.
        /// </summary>
        public static readonly DeviceParameter StdVer_AveragingFactorInput1Parameter = DeviceItem.RegisterParameter(41, 0, "StdVer_AveragingFactorInput1", typeof(float), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, 0.001f, 1f, 0, false, true, false);
        public static readonly DeviceParameter StdVer_AveragingFactorInput2Parameter = DeviceItem.RegisterParameter(41, 256, "StdVer_AveragingFactorInput2", typeof(float), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, 0.001f, 1f, 0, false, true, false);
        public static readonly DeviceParameter StdVer_AveragingFactorInput3Parameter = DeviceItem.RegisterParameter(41, 512, "StdVer_AveragingFactorInput3", typeof(float), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, 0.001f, 1f, 0, false, true, false);
        public static readonly DeviceParameter StdVer_AveragingFactorInput4Parameter = DeviceItem.RegisterParameter(41, 768, "StdVer_AveragingFactorInput4", typeof(float), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, 0.001f, 1f, 0, false, true, false);
        public static readonly DeviceParameter StdVer_AveragingFactorInput5Parameter = DeviceItem.RegisterParameter(41, 1024, "StdVer_AveragingFactorInput5", typeof(float), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, 0.001f, 1f, 0, false, true, false);
        public static readonly DeviceParameter StdVer_AveragingFactorInput6Parameter = DeviceItem.RegisterParameter(41, 1280, "StdVer_AveragingFactorInput6", typeof(float), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, 0.001f, 1f, 0, false, true, false);
        /// <summary>
        /// A byte bounded 2 to 255, so only 0 and 1 are excluded. Unlike the Common_ and StdVer_
        /// settings, its levels are BasicUser then PowerUser.
        /// </summary>
        public static readonly DeviceParameter Greensight_DivisionFactorPulseDividerParameter = DeviceItem.RegisterParameter(43, 0, "Greensight_DivisionFactorPulseDivider", typeof(byte), typeof(GreenCanDevice), AccessLevel.BasicUser, AccessLevel.PowerUser, 2, 255, 0, false, true, false);
        /// <summary>
        /// Enum bounds Fs48MHzN0 to Fs1_5MHzN8 decide the range by underlying value, as with the
        /// baud rates.
        /// </summary>
        public static readonly DeviceParameter Greensight_PulseDividerInputFilterParameter = DeviceItem.RegisterParameter(45, 0, "Greensight_PulseDividerInputFilter", typeof(GreenCanGreensightPulseDividerInputFilter), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, GreenCanGreensightPulseDividerInputFilter.Fs48MHzN0, GreenCanGreensightPulseDividerInputFilter.Fs1_5MHzN8, 0, false, true, false);
        /// <summary>
        /// Only four outputs appear in the bound: the upper bound unites Out1 to Out4, against six
        /// outputs in the pull-up flags.
        /// </summary>
        public static readonly DeviceParameter Greensight_InvertedOutputsParameter = DeviceItem.RegisterParameter(46, 0, "Greensight_InvertedOutputs", typeof(GreenCanGreensightInvertedOutputs), typeof(GreenCanDevice), AccessLevel.FullUser, AccessLevel.FullUser, GreenCanGreensightInvertedOutputs.None, GreenCanGreensightInvertedOutputs.Out1 | GreenCanGreensightInvertedOutputs.Out2 | GreenCanGreensightInvertedOutputs.Out3 | GreenCanGreensightInvertedOutputs.Out4, 0, false, true, false);
        /// <summary>
        /// Disabled errors range from None up to the union of 14 error flags: Timeout,
        /// OvercurrentOutput1 to 5, and eight others. Both levels are
        /// AdministratorOrInteractionDesigner, and the middle flag is false, unlike the StdVer
        /// settings.
        /// </summary>
        public static readonly DeviceParameter Greensight_DisabledErrorsParameter = DeviceItem.RegisterParameter(47, 0, "Greensight_DisabledErrors", typeof(GreenCanGreensightErrors), typeof(GreenCanDevice), AccessLevel.AdministratorOrInteractionDesigner, AccessLevel.AdministratorOrInteractionDesigner, GreenCanGreensightErrors.None, GreenCanGreensightErrors.Timeout | GreenCanGreensightErrors.OvercurrentOutput1 | GreenCanGreensightErrors.OvercurrentOutput2 | GreenCanGreensightErrors.OvercurrentOutput3 | GreenCanGreensightErrors.OvercurrentOutput4 | GreenCanGreensightErrors.OvercurrentOutput5 | GreenCanGreensightErrors.CanBus | GreenCanGreensightErrors.Greensight | GreenCanGreensightErrors.AllLampsOn | GreenCanGreensightErrors.NoCommand | GreenCanGreensightErrors.WindPhenomena | GreenCanGreensightErrors.InvalidCommand | GreenCanGreensightErrors.TooManyObjects | GreenCanGreensightErrors.CycleCounter, 0, false, false, false);
        /// <summary>
        /// Pending errors reuse the disabled errors' flag range and levels, but sit at 120 with the
        /// first flag true instead of false.
        /// </summary>
        public static readonly DeviceParameter Greensight_PendingErrorsParameter = DeviceItem.RegisterParameter(120, 0, "Greensight_PendingErrors", typeof(GreenCanGreensightErrors), typeof(GreenCanDevice), AccessLevel.AdministratorOrInteractionDesigner, AccessLevel.AdministratorOrInteractionDesigner, GreenCanGreensightErrors.None, GreenCanGreensightErrors.Timeout | GreenCanGreensightErrors.OvercurrentOutput1 | GreenCanGreensightErrors.OvercurrentOutput2 | GreenCanGreensightErrors.OvercurrentOutput3 | GreenCanGreensightErrors.OvercurrentOutput4 | GreenCanGreensightErrors.OvercurrentOutput5 | GreenCanGreensightErrors.CanBus | GreenCanGreensightErrors.Greensight | GreenCanGreensightErrors.AllLampsOn | GreenCanGreensightErrors.NoCommand | GreenCanGreensightErrors.WindPhenomena | GreenCanGreensightErrors.InvalidCommand | GreenCanGreensightErrors.TooManyObjects | GreenCanGreensightErrors.CycleCounter, 0, true, false, false);
        /// <summary>
        /// Read-only registrations take one access level and no bounds. The 121 voltages are not
        /// numbered in name order: Input1 to 6 take 0 to 5, Output5 and Output6 take 6 and 7,
        /// Battery takes 8, Supply takes 9, and then Output1 to 4 take 10 to 13, so Output3 is 12.
        /// </summary>
        public static readonly DeviceParameter Io_GetAnalogInputVoltage_Input1Parameter = DeviceItem.RegisterParameterReadOnly(121, 0, "Io_GetAnalogInputVoltage_Input1", typeof(float), typeof(GreenCanDevice), AccessLevel.FullUser, 0, true, false);
        public static readonly DeviceParameter Io_GetAnalogInputVoltage_Input2Parameter = DeviceItem.RegisterParameterReadOnly(121, 1, "Io_GetAnalogInputVoltage_Input2", typeof(float), typeof(GreenCanDevice), AccessLevel.FullUser, 0, true, false);
        public static readonly DeviceParameter Io_GetAnalogInputVoltage_Input3Parameter = DeviceItem.RegisterParameterReadOnly(121, 2, "Io_GetAnalogInputVoltage_Input3", typeof(float), typeof(GreenCanDevice), AccessLevel.FullUser, 0, true, false);
        public static readonly DeviceParameter Io_GetAnalogInputVoltage_Input4Parameter = DeviceItem.RegisterParameterReadOnly(121, 3, "Io_GetAnalogInputVoltage_Input4", typeof(float), typeof(GreenCanDevice), AccessLevel.FullUser, 0, true, false);
        public static readonly DeviceParameter Io_GetAnalogInputVoltage_Input5Parameter = DeviceItem.RegisterParameterReadOnly(121, 4, "Io_GetAnalogInputVoltage_Input5", typeof(float), typeof(GreenCanDevice), AccessLevel.FullUser, 0, true, false);
        public static readonly DeviceParameter Io_GetAnalogInputVoltage_Input6Parameter = DeviceItem.RegisterParameterReadOnly(121, 5, "Io_GetAnalogInputVoltage_Input6", typeof(float), typeof(GreenCanDevice), AccessLevel.FullUser, 0, true, false);
        /// <summary>
        /// Output5 and Output6 sit at 6 and 7, ahead of Battery and Supply, so these sub-numbers
        /// cannot be derived from the output number the way the Output1 to 4 entries can.
        /// </summary>
        public static readonly DeviceParameter Io_GetAnalogInputVoltage_Output5Parameter = DeviceItem.RegisterParameterReadOnly(121, 6, "Io_GetAnalogInputVoltage_Output5", typeof(float), typeof(GreenCanDevice), AccessLevel.FullUser, 0, true, false);
        public static readonly DeviceParameter Io_GetAnalogInputVoltage_Output6Parameter = DeviceItem.RegisterParameterReadOnly(121, 7, "Io_GetAnalogInputVoltage_Output6", typeof(float), typeof(GreenCanDevice), AccessLevel.FullUser, 0, true, false);
        public static readonly DeviceParameter Io_GetAnalogInputVoltage_BatteryParameter = DeviceItem.RegisterParameterReadOnly(121, 8, "Io_GetAnalogInputVoltage_Battery", typeof(float), typeof(GreenCanDevice), AccessLevel.FullUser, 0, true, false);
        public static readonly DeviceParameter Io_GetAnalogInputVoltage_SupplyParameter = DeviceItem.RegisterParameterReadOnly(121, 9, "Io_GetAnalogInputVoltage_Supply", typeof(float), typeof(GreenCanDevice), AccessLevel.FullUser, 0, true, false);
        /// <summary>
        /// Outputs 1 to 4 resume at 10, so output n with n ≤ 4 uses n + 9: Output4 is 13.
        /// </summary>
        public static readonly DeviceParameter Io_GetAnalogInputVoltage_Output1Parameter = DeviceItem.RegisterParameterReadOnly(121, 10, "Io_GetAnalogInputVoltage_Output1", typeof(float), typeof(GreenCanDevice), AccessLevel.FullUser, 0, true, false);
        public static readonly DeviceParameter Io_GetAnalogInputVoltage_Output2Parameter = DeviceItem.RegisterParameterReadOnly(121, 11, "Io_GetAnalogInputVoltage_Output2", typeof(float), typeof(GreenCanDevice), AccessLevel.FullUser, 0, true, false);
        public static readonly DeviceParameter Io_GetAnalogInputVoltage_Output3Parameter = DeviceItem.RegisterParameterReadOnly(121, 12, "Io_GetAnalogInputVoltage_Output3", typeof(float), typeof(GreenCanDevice), AccessLevel.FullUser, 0, true, false);
        public static readonly DeviceParameter Io_GetAnalogInputVoltage_Output4Parameter = DeviceItem.RegisterParameterReadOnly(121, 13, "Io_GetAnalogInputVoltage_Output4", typeof(float), typeof(GreenCanDevice), AccessLevel.FullUser, 0, true, false);
        /// <summary>
        /// A read-only byte at 122 with the single sub-number 0 and FullUser.
        /// </summary>
        public static readonly DeviceParameter Greensight_IsInManualModeParameter = DeviceItem.RegisterParameterReadOnly(122, 0, "Greensight_IsInManualMode", typeof(byte), typeof(GreenCanDevice), AccessLevel.FullUser, 0, true, false);
        /// <summary>
        /// Digital input statuses at 123 need AdministratorOrInteractionDesigner, unlike the 121
        /// voltages and the 126 output statuses, which need FullUser.
        /// </summary>
        public static readonly DeviceParameter Io_StatusDigitalInputs_Input1Parameter = DeviceItem.RegisterParameterReadOnly(123, 0, "Io_StatusDigitalInputs_Input1", typeof(byte), typeof(GreenCanDevice), AccessLevel.AdministratorOrInteractionDesigner, 0, true, false);
        public static readonly DeviceParameter Io_StatusDigitalInputs_Input2Parameter = DeviceItem.RegisterParameterReadOnly(123, 1, "Io_StatusDigitalInputs_Input2", typeof(byte), typeof(GreenCanDevice), AccessLevel.AdministratorOrInteractionDesigner, 0, true, false);
        public static readonly DeviceParameter Io_StatusDigitalInputs_Input3Parameter = DeviceItem.RegisterParameterReadOnly(123, 2, "Io_StatusDigitalInputs_Input3", typeof(byte), typeof(GreenCanDevice), AccessLevel.AdministratorOrInteractionDesigner, 0, true, false);
        public static readonly DeviceParameter Io_StatusDigitalInputs_Input4Parameter = DeviceItem.RegisterParameterReadOnly(123, 3, "Io_StatusDigitalInputs_Input4", typeof(byte), typeof(GreenCanDevice), AccessLevel.AdministratorOrInteractionDesigner, 0, true, false);
        public static readonly DeviceParameter Io_StatusDigitalInputs_Input5Parameter = DeviceItem.RegisterParameterReadOnly(123, 4, "Io_StatusDigitalInputs_Input5", typeof(byte), typeof(GreenCanDevice), AccessLevel.AdministratorOrInteractionDesigner, 0, true, false);
        public static readonly DeviceParameter Io_StatusDigitalInputs_Input6Parameter = DeviceItem.RegisterParameterReadOnly(123, 5, "Io_StatusDigitalInputs_Input6", typeof(byte), typeof(GreenCanDevice), AccessLevel.AdministratorOrInteractionDesigner, 0, true, false);
        /// <summary>
        /// Sub-numbers 6 to 8 each cover two outputs, so output n's pair is at 6 + (n − 1) / 2 in
        /// integer division: output 4 gives 6 + 3 / 2 = 6 + 1 = 7.
        /// </summary>
        public static readonly DeviceParameter Io_StatusDigitalInputs_StatusOutput1And2Parameter = DeviceItem.RegisterParameterReadOnly(123, 6, "Io_StatusDigitalInputs_StatusOutput1And2", typeof(byte), typeof(GreenCanDevice), AccessLevel.AdministratorOrInteractionDesigner, 0, true, false);
        public static readonly DeviceParameter Io_StatusDigitalInputs_StatusOutput3And4Parameter = DeviceItem.RegisterParameterReadOnly(123, 7, "Io_StatusDigitalInputs_StatusOutput3And4", typeof(byte), typeof(GreenCanDevice), AccessLevel.AdministratorOrInteractionDesigner, 0, true, false);
        public static readonly DeviceParameter Io_StatusDigitalInputs_StatusOutput5And6Parameter = DeviceItem.RegisterParameterReadOnly(123, 8, "Io_StatusDigitalInputs_StatusOutput5And6", typeof(byte), typeof(GreenCanDevice), AccessLevel.AdministratorOrInteractionDesigner, 0, true, false);
        /// <summary>
        /// Uses the two-level overload without bounds and with the first flag true, like the error
        /// counters below; both levels are AdministratorOrInteractionDesigner.
        /// </summary>
        public static readonly DeviceParameter System_MaxShutDownTimeParameter = DeviceItem.RegisterParameter(124, 0, "System_MaxShutDownTime", typeof(uint), typeof(GreenCanDevice), AccessLevel.AdministratorOrInteractionDesigner, AccessLevel.AdministratorOrInteractionDesigner, 0, true, false, false);
        /// <summary>
        /// Fifteen task entries with sub-numbers 0 to 14, one per suffix; all share the uint type
        /// and the same levels.
        /// </summary>
        public static readonly DeviceParameter System_MaxTaskExecutionTime_0Parameter = DeviceItem.RegisterParameter(125, 0, "System_MaxTaskExecutionTime_0", typeof(uint), typeof(GreenCanDevice), AccessLevel.AdministratorOrInteractionDesigner, AccessLevel.AdministratorOrInteractionDesigner, 0, true, false, false);
        public static readonly DeviceParameter System_MaxTaskExecutionTime_1Parameter = DeviceItem.RegisterParameter(125, 1, "System_MaxTaskExecutionTime_1", typeof(uint), typeof(GreenCanDevice), AccessLevel.AdministratorOrInteractionDesigner, AccessLevel.AdministratorOrInteractionDesigner, 0, true, false, false);
        public static readonly DeviceParameter System_MaxTaskExecutionTime_2Parameter = DeviceItem.RegisterParameter(125, 2, "System_MaxTaskExecutionTime_2", typeof(uint), typeof(GreenCanDevice), AccessLevel.AdministratorOrInteractionDesigner, AccessLevel.AdministratorOrInteractionDesigner, 0, true, false, false);
        public static readonly DeviceParameter System_MaxTaskExecutionTime_3Parameter = DeviceItem.RegisterParameter(125, 3, "System_MaxTaskExecutionTime_3", typeof(uint), typeof(GreenCanDevice), AccessLevel.AdministratorOrInteractionDesigner, AccessLevel.AdministratorOrInteractionDesigner, 0, true, false, false);
        public static readonly DeviceParameter System_MaxTaskExecutionTime_4Parameter = DeviceItem.RegisterParameter(125, 4, "System_MaxTaskExecutionTime_4", typeof(uint), typeof(GreenCanDevice), AccessLevel.AdministratorOrInteractionDesigner, AccessLevel.AdministratorOrInteractionDesigner, 0, true, false, false);
        public static readonly DeviceParameter System_MaxTaskExecutionTime_5Parameter = DeviceItem.RegisterParameter(125, 5, "System_MaxTaskExecutionTime_5", typeof(uint), typeof(GreenCanDevice), AccessLevel.AdministratorOrInteractionDesigner, AccessLevel.AdministratorOrInteractionDesigner, 0, true, false, false);
        public static readonly DeviceParameter System_MaxTaskExecutionTime_6Parameter = DeviceItem.RegisterParameter(125, 6, "System_MaxTaskExecutionTime_6", typeof(uint), typeof(GreenCanDevice), AccessLevel.AdministratorOrInteractionDesigner, AccessLevel.AdministratorOrInteractionDesigner, 0, true, false, false);
        public static readonly DeviceParameter System_MaxTaskExecutionTime_7Parameter = DeviceItem.RegisterParameter(125, 7, "System_MaxTaskExecutionTime_7", typeof(uint), typeof(GreenCanDevice), AccessLevel.AdministratorOrInteractionDesigner, AccessLevel.AdministratorOrInteractionDesigner, 0, true, false, false);
        public static readonly DeviceParameter System_MaxTaskExecutionTime_8Parameter = DeviceItem.RegisterParameter(125, 8, "System_MaxTaskExecutionTime_8", typeof(uint), typeof(GreenCanDevice), AccessLevel.AdministratorOrInteractionDesigner, AccessLevel.AdministratorOrInteractionDesigner, 0, true, false, false);
        public static readonly DeviceParameter System_MaxTaskExecutionTime_9Parameter = DeviceItem.RegisterParameter(125, 9, "System_MaxTaskExecutionTime_9", typeof(uint), typeof(GreenCanDevice), AccessLevel.AdministratorOrInteractionDesigner, AccessLevel.AdministratorOrInteractionDesigner, 0, true, false, false);
        public static readonly DeviceParameter System_MaxTaskExecutionTime_10Parameter = DeviceItem.RegisterParameter(125, 10, "System_MaxTaskExecutionTime_10", typeof(uint), typeof(GreenCanDevice), AccessLevel.AdministratorOrInteractionDesigner, AccessLevel.AdministratorOrInteractionDesigner, 0, true, false, false);
        public static readonly DeviceParameter System_MaxTaskExecutionTime_11Parameter = DeviceItem.RegisterParameter(125, 11, "System_MaxTaskExecutionTime_11", typeof(uint), typeof(GreenCanDevice), AccessLevel.AdministratorOrInteractionDesigner, AccessLevel.AdministratorOrInteractionDesigner, 0, true, false, false);
        public static readonly DeviceParameter System_MaxTaskExecutionTime_12Parameter = DeviceItem.RegisterParameter(125, 12, "System_MaxTaskExecutionTime_12", typeof(uint), typeof(GreenCanDevice), AccessLevel.AdministratorOrInteractionDesigner, AccessLevel.AdministratorOrInteractionDesigner, 0, true, false, false);
        public static readonly DeviceParameter System_MaxTaskExecutionTime_13Parameter = DeviceItem.RegisterParameter(125, 13, "System_MaxTaskExecutionTime_13", typeof(uint), typeof(GreenCanDevice), AccessLevel.AdministratorOrInteractionDesigner, AccessLevel.AdministratorOrInteractionDesigner, 0, true, false, false);
        public static readonly DeviceParameter System_MaxTaskExecutionTime_14Parameter = DeviceItem.RegisterParameter(125, 14, "System_MaxTaskExecutionTime_14", typeof(uint), typeof(GreenCanDevice), AccessLevel.AdministratorOrInteractionDesigner, AccessLevel.AdministratorOrInteractionDesigner, 0, true, false, false);
        /// <summary>
        /// Output statuses at 126 take sub-numbers 0 to 5, so output n uses n − 1: Output3 is 2.
        /// </summary>
        public static readonly DeviceParameter Io_StatusDigitalOutputs_Output1Parameter = DeviceItem.RegisterParameterReadOnly(126, 0, "Io_StatusDigitalOutputs_Output1", typeof(byte), typeof(GreenCanDevice), AccessLevel.FullUser, 0, true, false);
        public static readonly DeviceParameter Io_StatusDigitalOutputs_Output2Parameter = DeviceItem.RegisterParameterReadOnly(126, 1, "Io_StatusDigitalOutputs_Output2", typeof(byte), typeof(GreenCanDevice), AccessLevel.FullUser, 0, true, false);
        public static readonly DeviceParameter Io_StatusDigitalOutputs_Output3Parameter = DeviceItem.RegisterParameterReadOnly(126, 2, "Io_StatusDigitalOutputs_Output3", typeof(byte), typeof(GreenCanDevice), AccessLevel.FullUser, 0, true, false);
        public static readonly DeviceParameter Io_StatusDigitalOutputs_Output4Parameter = DeviceItem.RegisterParameterReadOnly(126, 3, "Io_StatusDigitalOutputs_Output4", typeof(byte), typeof(GreenCanDevice), AccessLevel.FullUser, 0, true, false);
        public static readonly DeviceParameter Io_StatusDigitalOutputs_Output5Parameter = DeviceItem.RegisterParameterReadOnly(126, 4, "Io_StatusDigitalOutputs_Output5", typeof(byte), typeof(GreenCanDevice), AccessLevel.FullUser, 0, true, false);
        public static readonly DeviceParameter Io_StatusDigitalOutputs_Output6Parameter = DeviceItem.RegisterParameterReadOnly(126, 5, "Io_StatusDigitalOutputs_Output6", typeof(byte), typeof(GreenCanDevice), AccessLevel.FullUser, 0, true, false);
        /// <summary>
        /// Pending states at 128 are bytes bounded 0 to 1, with the error's index as sub-number.
        /// The first flag is true, and the levels are BasicUser then
        /// AdministratorOrInteractionDesigner.
        /// </summary>
        public static readonly DeviceParameter Errors_PendingState_CrcFaultSettingsParameter = DeviceItem.RegisterParameter(128, 0, "Errors_PendingState_CrcFaultSettings", typeof(byte), typeof(GreenCanDevice), AccessLevel.BasicUser, AccessLevel.AdministratorOrInteractionDesigner, 0, 1, 0, true, false, false);
        public static readonly DeviceParameter Errors_PendingState_CrcFaultPowerdownVariablesParameter = DeviceItem.RegisterParameter(128, 1, "Errors_PendingState_CrcFaultPowerdownVariables", typeof(byte), typeof(GreenCanDevice), AccessLevel.BasicUser, AccessLevel.AdministratorOrInteractionDesigner, 0, 1, 0, true, false, false);
        public static readonly DeviceParameter Errors_PendingState_CrcFaultCountersParameter = DeviceItem.RegisterParameter(128, 2, "Errors_PendingState_CrcFaultCounters", typeof(byte), typeof(GreenCanDevice), AccessLevel.BasicUser, AccessLevel.AdministratorOrInteractionDesigner, 0, 1, 0, true, false, false);
        public static readonly DeviceParameter Errors_PendingState_CrcFaultErrorCountersParameter = DeviceItem.RegisterParameter(128, 3, "Errors_PendingState_CrcFaultErrorCounters", typeof(byte), typeof(GreenCanDevice), AccessLevel.BasicUser, AccessLevel.AdministratorOrInteractionDesigner, 0, 1, 0, true, false, false);
        /// <summary>
        /// Output1OpenLoad's pending state is (128, 4), matching the error (129, 4) and its clear
        /// (215, 4).
        /// </summary>
        public static readonly DeviceParameter Errors_PendingState_Output1OpenLoadParameter = DeviceItem.RegisterParameter(128, 4, "Errors_PendingState_Output1OpenLoad", typeof(byte), typeof(GreenCanDevice), AccessLevel.BasicUser, AccessLevel.AdministratorOrInteractionDesigner, 0, 1, 0, true, false, false);
        public static readonly DeviceParameter Errors_PendingState_Output2OpenLoadParameter = DeviceItem.RegisterParameter(128, 5, "Errors_PendingState_Output2OpenLoad", typeof(byte), typeof(GreenCanDevice), AccessLevel.BasicUser, AccessLevel.AdministratorOrInteractionDesigner, 0, 1, 0, true, false, false);
        public static readonly DeviceParameter Errors_PendingState_Output3OpenLoadParameter = DeviceItem.RegisterParameter(128, 6, "Errors_PendingState_Output3OpenLoad", typeof(byte), typeof(GreenCanDevice), AccessLevel.BasicUser, AccessLevel.AdministratorOrInteractionDesigner, 0, 1, 0, true, false, false);
        public static readonly DeviceParameter Errors_PendingState_Output4OpenLoadParameter = DeviceItem.RegisterParameter(128, 7, "Errors_PendingState_Output4OpenLoad", typeof(byte), typeof(GreenCanDevice), AccessLevel.BasicUser, AccessLevel.AdministratorOrInteractionDesigner, 0, 1, 0, true, false, false);
        public static readonly DeviceParameter Errors_PendingState_Output5OpenLoadParameter = DeviceItem.RegisterParameter(128, 8, "Errors_PendingState_Output5OpenLoad", typeof(byte), typeof(GreenCanDevice), AccessLevel.BasicUser, AccessLevel.AdministratorOrInteractionDesigner, 0, 1, 0, true, false, false);
        public static readonly DeviceParameter Errors_PendingState_Output6OpenLoadParameter = DeviceItem.RegisterParameter(128, 9, "Errors_PendingState_Output6OpenLoad", typeof(byte), typeof(GreenCanDevice), AccessLevel.BasicUser, AccessLevel.AdministratorOrInteractionDesigner, 0, 1, 0, true, false, false);
        public static readonly DeviceParameter Errors_PendingState_Output1OvercurrentParameter = DeviceItem.RegisterParameter(128, 10, "Errors_PendingState_Output1Overcurrent", typeof(byte), typeof(GreenCanDevice), AccessLevel.BasicUser, AccessLevel.AdministratorOrInteractionDesigner, 0, 1, 0, true, false, false);
        public static readonly DeviceParameter Errors_PendingState_Output2OvercurrentParameter = DeviceItem.RegisterParameter(128, 11, "Errors_PendingState_Output2Overcurrent", typeof(byte), typeof(GreenCanDevice), AccessLevel.BasicUser, AccessLevel.AdministratorOrInteractionDesigner, 0, 1, 0, true, false, false);
        public static readonly DeviceParameter Errors_PendingState_Output3OvercurrentParameter = DeviceItem.RegisterParameter(128, 12, "Errors_PendingState_Output3Overcurrent", typeof(byte), typeof(GreenCanDevice), AccessLevel.BasicUser, AccessLevel.AdministratorOrInteractionDesigner, 0, 1, 0, true, false, false);
        public static readonly DeviceParameter Errors_PendingState_Output4OvercurrentParameter = DeviceItem.RegisterParameter(128, 13, "Errors_PendingState_Output4Overcurrent", typeof(byte), typeof(GreenCanDevice), AccessLevel.BasicUser, AccessLevel.AdministratorOrInteractionDesigner, 0, 1, 0, true, false, false);
        public static readonly DeviceParameter Errors_PendingState_Output5OvercurrentParameter = DeviceItem.RegisterParameter(128, 14, "Errors_PendingState_Output5Overcurrent", typeof(byte), typeof(GreenCanDevice), AccessLevel.BasicUser, AccessLevel.AdministratorOrInteractionDesigner, 0, 1, 0, true, false, false);
        public static readonly DeviceParameter Errors_PendingState_Output6OvercurrentParameter = DeviceItem.RegisterParameter(128, 15, "Errors_PendingState_Output6Overcurrent", typeof(byte), typeof(GreenCanDevice), AccessLevel.BasicUser, AccessLevel.AdministratorOrInteractionDesigner, 0, 1, 0, true, false, false);
        public static readonly DeviceParameter Errors_PendingState_RtcFaultParameter = DeviceItem.RegisterParameter(128, 16, "Errors_PendingState_RtcFault", typeof(byte), typeof(GreenCanDevice), AccessLevel.BasicUser, AccessLevel.AdministratorOrInteractionDesigner, 0, 1, 0, true, false, false);
        public static readonly DeviceParameter Errors_PendingState_SupplyVoltageTooHighParameter = DeviceItem.RegisterParameter(128, 17, "Errors_PendingState_SupplyVoltageTooHigh", typeof(byte), typeof(GreenCanDevice), AccessLevel.BasicUser, AccessLevel.AdministratorOrInteractionDesigner, 0, 1, 0, true, false, false);
        /// <summary>
        /// The last pending state, at 18, matching the last error.
        /// </summary>
        public static readonly DeviceParameter Errors_PendingState_NoCanMessageReceived1Parameter = DeviceItem.RegisterParameter(128, 18, "Errors_PendingState_NoCanMessageReceived1", typeof(byte), typeof(GreenCanDevice), AccessLevel.BasicUser, AccessLevel.AdministratorOrInteractionDesigner, 0, 1, 0, true, false, false);
        /// <summary>
        /// Total counters at 130 repeat the error indices as uints with no bounds, using the same
        /// levels and flags as the pending states.
        /// </summary>
        public static readonly DeviceParameter Errors_TotalCounter_CrcFaultSettingsParameter = DeviceItem.RegisterParameter(130, 0, "Errors_TotalCounter_CrcFaultSettings", typeof(uint), typeof(GreenCanDevice), AccessLevel.BasicUser, AccessLevel.AdministratorOrInteractionDesigner, 0, true, false, false);
        public static readonly DeviceParameter Errors_TotalCounter_CrcFaultPowerdownVariablesParameter = DeviceItem.RegisterParameter(130, 1, "Errors_TotalCounter_CrcFaultPowerdownVariables", typeof(uint), typeof(GreenCanDevice), AccessLevel.BasicUser, AccessLevel.AdministratorOrInteractionDesigner, 0, true, false, false);
        public static readonly DeviceParameter Errors_TotalCounter_CrcFaultCountersParameter = DeviceItem.RegisterParameter(130, 2, "Errors_TotalCounter_CrcFaultCounters", typeof(uint), typeof(GreenCanDevice), AccessLevel.BasicUser, AccessLevel.AdministratorOrInteractionDesigner, 0, true, false, false);
        public static readonly DeviceParameter Errors_TotalCounter_CrcFaultErrorCountersParameter = DeviceItem.RegisterParameter(130, 3, "Errors_TotalCounter_CrcFaultErrorCounters", typeof(uint), typeof(GreenCanDevice), AccessLevel.BasicUser, AccessLevel.AdministratorOrInteractionDesigner, 0, true, false, false);
        public static readonly DeviceParameter Errors_TotalCounter_Output1OpenLoadParameter = DeviceItem.RegisterParameter(130, 4, "Errors_TotalCounter_Output1OpenLoad", typeof(uint), typeof(GreenCanDevice), AccessLevel.BasicUser, AccessLevel.AdministratorOrInteractionDesigner, 0, true, false, false);
        public static readonly DeviceParameter Errors_TotalCounter_Output2OpenLoadParameter = DeviceItem.RegisterParameter(130, 5, "Errors_TotalCounter_Output2OpenLoad", typeof(uint), typeof(GreenCanDevice), AccessLevel.BasicUser, AccessLevel.AdministratorOrInteractionDesigner, 0, true, false, false);
        public static readonly DeviceParameter Errors_TotalCounter_Output3OpenLoadParameter = DeviceItem.RegisterParameter(130, 6, "Errors_TotalCounter_Output3OpenLoad", typeof(uint), typeof(GreenCanDevice), AccessLevel.BasicUser, AccessLevel.AdministratorOrInteractionDesigner, 0, true, false, false);
        public static readonly DeviceParameter Errors_TotalCounter_Output4OpenLoadParameter = DeviceItem.RegisterParameter(130, 7, "Errors_TotalCounter_Output4OpenLoad", typeof(uint), typeof(GreenCanDevice), AccessLevel.BasicUser, AccessLevel.AdministratorOrInteractionDesigner, 0, true, false, false);
        public static readonly DeviceParameter Errors_TotalCounter_Output5OpenLoadParameter = DeviceItem.RegisterParameter(130, 8, "Errors_TotalCounter_Output5OpenLoad", typeof(uint), typeof(GreenCanDevice), AccessLevel.BasicUser, AccessLevel.AdministratorOrInteractionDesigner, 0, true, false, false);
        public static readonly DeviceParameter Errors_TotalCounter_Output6OpenLoadParameter = DeviceItem.RegisterParameter(130, 9, "Errors_TotalCounter_Output6OpenLoad", typeof(uint), typeof(GreenCanDevice), AccessLevel.BasicUser, AccessLevel.AdministratorOrInteractionDesigner, 0, true, false, false);
        public static readonly DeviceParameter Errors_TotalCounter_Output1OvercurrentParameter = DeviceItem.RegisterParameter(130, 10, "Errors_TotalCounter_Output1Overcurrent", typeof(uint), typeof(GreenCanDevice), AccessLevel.BasicUser, AccessLevel.AdministratorOrInteractionDesigner, 0, true, false, false);
        public static readonly DeviceParameter Errors_TotalCounter_Output2OvercurrentParameter = DeviceItem.RegisterParameter(130, 11, "Errors_TotalCounter_Output2Overcurrent", typeof(uint), typeof(GreenCanDevice), AccessLevel.BasicUser, AccessLevel.AdministratorOrInteractionDesigner, 0, true, false, false);
        public static readonly DeviceParameter Errors_TotalCounter_Output3OvercurrentParameter = DeviceItem.RegisterParameter(130, 12, "Errors_TotalCounter_Output3Overcurrent", typeof(uint), typeof(GreenCanDevice), AccessLevel.BasicUser, AccessLevel.AdministratorOrInteractionDesigner, 0, true, false, false);
        public static readonly DeviceParameter Errors_TotalCounter_Output4OvercurrentParameter = DeviceItem.RegisterParameter(130, 13, "Errors_TotalCounter_Output4Overcurrent", typeof(uint), typeof(GreenCanDevice), AccessLevel.BasicUser, AccessLevel.AdministratorOrInteractionDesigner, 0, true, false, false);
        public static readonly DeviceParameter Errors_TotalCounter_Output5OvercurrentParameter = DeviceItem.RegisterParameter(130, 14, "Errors_TotalCounter_Output5Overcurrent", typeof(uint), typeof(GreenCanDevice), AccessLevel.BasicUser, AccessLevel.AdministratorOrInteractionDesigner, 0, true, false, false);
        public static readonly DeviceParameter Errors_TotalCounter_Output6OvercurrentParameter = DeviceItem.RegisterParameter(130, 15, "Errors_TotalCounter_Output6Overcurrent", typeof(uint), typeof(GreenCanDevice), AccessLevel.BasicUser, AccessLevel.AdministratorOrInteractionDesigner, 0, true, false, false);
        public static readonly DeviceParameter Errors_TotalCounter_RtcFaultParameter = DeviceItem.RegisterParameter(130, 16, "Errors_TotalCounter_RtcFault", typeof(uint), typeof(GreenCanDevice), AccessLevel.BasicUser, AccessLevel.AdministratorOrInteractionDesigner, 0, true, false, false);
        public static readonly DeviceParameter Errors_TotalCounter_SupplyVoltageTooHighParameter = DeviceItem.RegisterParameter(130, 17, "Errors_TotalCounter_SupplyVoltageTooHigh", typeof(uint), typeof(GreenCanDevice), AccessLevel.BasicUser, AccessLevel.AdministratorOrInteractionDesigner, 0, true, false, false);
        /// <summary>
        /// Index 18 closes the counters, as it closes the errors, the clears and the pending
        /// states.
        /// </summary>
        public static readonly DeviceParameter Errors_TotalCounter_NoCanMessageReceived1Parameter = DeviceItem.RegisterParameter(130, 18, "Errors_TotalCounter_NoCanMessageReceived1", typeof(uint), typeof(GreenCanDevice), AccessLevel.BasicUser, AccessLevel.AdministratorOrInteractionDesigner, 0, true, false, false);
        /// <summary>
        /// Each CAN controller's bus state has its own first number, 140 and 141, with sub-number
        /// 0, and needs ServiceEngineer.
        /// </summary>
        public static readonly DeviceParameter CanController1_GetBusStateParameter = DeviceItem.RegisterParameterReadOnly(140, 0, "CanController1_GetBusState", typeof(GreenCanCanBusState), typeof(GreenCanDevice), AccessLevel.ServiceEngineer, 0, true, false);
        public static readonly DeviceParameter CanController2_GetBusStateParameter = DeviceItem.RegisterParameterReadOnly(141, 0, "CanController2_GetBusState", typeof(GreenCanCanBusState), typeof(GreenCanDevice), AccessLevel.ServiceEngineer, 0, true, false);
        /// <summary>
        /// Traffic counters at 165 run Can1Sent, Can1Received, Can2Sent, Can2Received, so the
        /// sub-number is 2 × (bus − 1), plus 1 for received: Can2Received is 2 + 1 = 3.
        /// </summary>
        public static readonly DeviceParameter System_Counter_Can1SentParameter = DeviceItem.RegisterParameter(165, 0, "System_Counter_Can1Sent", typeof(uint), typeof(GreenCanDevice), AccessLevel.BasicUser, AccessLevel.AdministratorOrInteractionDesigner, 0, true, false, false);
        public static readonly DeviceParameter System_Counter_Can1ReceivedParameter = DeviceItem.RegisterParameter(165, 1, "System_Counter_Can1Received", typeof(uint), typeof(GreenCanDevice), AccessLevel.BasicUser, AccessLevel.AdministratorOrInteractionDesigner, 0, true, false, false);
        public static readonly DeviceParameter System_Counter_Can2SentParameter = DeviceItem.RegisterParameter(165, 2, "System_Counter_Can2Sent", typeof(uint), typeof(GreenCanDevice), AccessLevel.BasicUser, AccessLevel.AdministratorOrInteractionDesigner, 0, true, false, false);
        public static readonly DeviceParameter System_Counter_Can2ReceivedParameter = DeviceItem.RegisterParameter(165, 3, "System_Counter_Can2Received", typeof(uint), typeof(GreenCanDevice), AccessLevel.BasicUser, AccessLevel.AdministratorOrInteractionDesigner, 0, true, false, false);
        /// <summary>
        /// The USB serial number is a read-only ulong and the only read-only registration whose
        /// first flag is false. InternalEnterDfuMode casts what it reads straight to ulong, so if
        /// the call hands back a boxed value of another numeric type, that unboxing cast throws
        /// InvalidCastException.
        /// </summary>
        public static readonly DeviceParameter System_GetUsbSerialNumberParameter = DeviceItem.RegisterParameterReadOnly(176, 0, "System_GetUsbSerialNumber", typeof(ulong), typeof(GreenCanDevice), AccessLevel.BasicUser, 0, false, false);
        /// <summary>
        /// Reading is open to everybody (Level254) and writing needs PowerUser. No range is registered for
        /// this uint.
        /// </summary>
        public static readonly DeviceParameter Rtc_CurrentDateTimeParameter = DeviceItem.RegisterParameter(180, 0, "Rtc_CurrentDateTime", typeof(uint), typeof(GreenCanDevice), AccessLevel.Level254, AccessLevel.PowerUser, 0, true, false, false);

        /// <summary>
        /// The constructor is internal, so only this assembly, or one granted access to its
        /// internals, can derive from this abstract class. It adds nothing and passes every
        /// argument to GdapDevice unchanged.
        /// </summary>
        internal GreenCanDevice(Communicator communicator, Version commProtocolVersion, DeviceType deviceType, Version firmwareVersion, string userID, AccessLevel accessLevelSoft, AccessLevel accessLevelHard, DateTimeOffset connectTime)
            : base(communicator, commProtocolVersion, deviceType, firmwareVersion, userID, accessLevelSoft, accessLevelHard, connectTime)
        {
        }

        /// <summary>
        /// Returns true unconditionally for this class and for any subclass that does not override
        /// it again.
        /// </summary>
        public override bool IsDfuSupported
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// NoInlining keeps this method as its own stack frame. If it were inlined into its caller,
        /// Assembly.GetCallingAssembly could report the caller's caller, and the check below would
        /// compare the wrong assembly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override string InternalEnterDfuMode(CancellationToken cancellationToken)
        {
            // Rejects a call whose immediate caller lives in another assembly; a caller in the
            // assembly that contains this class passes.
            if (Assembly.GetCallingAssembly() != Assembly.GetExecutingAssembly())
            {
                // Thrown before any device traffic, so a rejected call sends no request.
                throw new UnauthorizedAccessException();
            }

            // Reads the serial number first and formats it as uppercase hexadecimal, padded to at
            // least 12 digits with invariant culture: 0x1A2B becomes 000000001A2B, while a value
            // needing more than 12 hex digits keeps all of them. If the read throws, the firmware
            // update command below is never sent.
            string result = ((ulong)this.InternalGetParameter(System_GetUsbSerialNumberParameter, cancellationToken)).ToString("X12", CultureInfo.InvariantCulture);
            // Sent only once the serial string is in hand. Null is passed as the argument,
            // matching the command's registration without a value type, and the command's return
            // value is not used.
            this.InternalExecuteCommand(Misc_StartFirmwareUpdateCommand, null, cancellationToken);
            // Returns the serial string that was read before the update command went out.
            return result;
        }

        /// <summary>
        /// Same NoInlining reason as for InternalEnterDfuMode: GetCallingAssembly has to see this
        /// method's direct caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool InternalPersistParameters(bool config, CancellationToken cancellationToken)
        {
            // The same assembly check as in InternalEnterDfuMode; it runs before anything is sent
            // to the device.
            if (Assembly.GetCallingAssembly() != Assembly.GetExecutingAssembly())
            {
                throw new UnauthorizedAccessException();
            }

            // Persists by sending Settings_SaveChanges_System, (202, 1), with no argument and
            // returns that call's bool; the CustomerDefaults and FactoryDefaults saves are not
            // sent here.
            return this.InternalExecuteCommand(Settings_SaveChanges_SystemCommand, null, cancellationToken);
        }
    }
}
#pragma warning restore 1591
