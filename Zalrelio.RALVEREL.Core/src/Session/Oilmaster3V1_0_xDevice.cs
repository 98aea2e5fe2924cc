/*
 * Declares, as static readonly fields, the events, commands and parameters for one firmware line
 * of a device. Each field comes from a RegisterEvent, RegisterCommand, RegisterParameter or
 * RegisterParameterReadOnly call that passes a numeric group and sub-id, a name, a value or record
 * type, this class as owner, and one or two access levels. These calls run once, when the class's
 * static fields are initialized. Three overrides act on a live session: entering DFU mode reads
 * the USB serial number before sending the firmware-update command, persisting runs the system
 * save command, and closing sends a disconnect before the shared close logic.
 */
using Zalrelio.RALVEREL.Core.Transport;
using Zalrelio.RALVEREL.Security;
using System;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// This type is entry point for v1.0.x devices.
    /// Version specific members (events, commands and parameters) go in this type.
    /// </summary>
    public abstract class Oilmaster3V1_0_xDevice : Oilmaster3Device
    {
#pragma warning disable CS1591

        /// <summary>
        /// Every event in this class uses group 125, so only the sub-id tells them apart here.
        /// PowerOn and PowerOff take sub-ids 2 and 3 and share the basic record type, Hidden access
        /// and the trailing values 20 and 0.
        /// </summary>
        public static readonly DeviceEvent PowerOnEvent = RegisterEvent(125, 2, "PowerOn", typeof(GdapBasicEventRecord), typeof(Oilmaster3V1_0_xDevice), AccessLevel.Hidden, 20, 0);
        public static readonly DeviceEvent PowerOffEvent = RegisterEvent(125, 3, "PowerOff", typeof(GdapBasicEventRecord), typeof(Oilmaster3V1_0_xDevice), AccessLevel.Hidden, 20, 0);

        /// <summary>
        /// Registered with the temperature record type rather than the basic one, so a record of
        /// this event is built as an Oilmaster3TemperatureEventRecord. It shares the value 75 with
        /// FillCommandReceived, where the power events pass 20.
        /// </summary>
        public static readonly DeviceEvent AutomaticPumpCycleStartedEvent = RegisterEvent(125, 6, "AutomaticPumpCycleStarted", typeof(Oilmaster3TemperatureEventRecord), typeof(Oilmaster3V1_0_xDevice), AccessLevel.Hidden, 75, 0);

        /// <summary>
        /// Uses the oil-level record type. Any new event here needs a sub-id in group 125 that is
        /// not already taken by the six registered in this class.
        /// </summary>
        public static readonly DeviceEvent FillCommandReceivedEvent = RegisterEvent(125, 8, "FillCommandReceived", typeof(Oilmaster3OilLevelEventRecord), typeof(Oilmaster3V1_0_xDevice), AccessLevel.Hidden, 75, 0);

        /// <summary>
        /// Shares the value 5 with AssertFailed below and keeps the basic record type, like the
        /// power events.
        /// </summary>
        public static readonly DeviceEvent PumpCycleAbortedByPowerdownEvent = RegisterEvent(125, 9, "PumpCycleAbortedByPowerdown", typeof(GdapBasicEventRecord), typeof(Oilmaster3V1_0_xDevice), AccessLevel.Hidden, 5, 0);

        /// <summary>
        /// The only event registered with the address record type, so its payload is built as a
        /// GdapAddressEventRecord.
        /// </summary>
        public static readonly DeviceEvent AssertFailedEvent = RegisterEvent(125, 10, "AssertFailed", typeof(GdapAddressEventRecord), typeof(Oilmaster3V1_0_xDevice), AccessLevel.Hidden, 5, 0);

        /// <summary>
        /// ValidateChanges and CancelChanges each own a group (200 and 201) with sub-id 0. The save
        /// and load commands below instead share groups 202 and 210 and pick their target by
        /// sub-id: 1 system, 2 customer defaults, 3 factory defaults, and in group 210 also 4
        /// firmware defaults.
        /// </summary>
        public static readonly DeviceCommand Settings_ValidateChangesCommand = RegisterCommand(200, 0, "Settings_ValidateChanges", typeof(Oilmaster3V1_0_xDevice), AccessLevel.Hidden, 0, false, false, false);

        public static readonly DeviceCommand Settings_CancelChangesCommand = RegisterCommand(201, 0, "Settings_CancelChanges", typeof(Oilmaster3V1_0_xDevice), AccessLevel.Hidden, 0, false, false, false);

        /// <summary>
        /// The only command in this class whose second flag is true. InternalPersistParameters runs
        /// exactly this command, so changing its ids, access level or flags changes what persisting
        /// does.
        /// </summary>
        public static readonly DeviceCommand Settings_SaveChanges_SystemCommand = RegisterCommand(202, 1, "Settings_SaveChanges_System", typeof(Oilmaster3V1_0_xDevice), AccessLevel.Technician, 0, false, true, false);

        public static readonly DeviceCommand Settings_SaveChanges_CustomerDefaultsCommand = RegisterCommand(202, 2, "Settings_SaveChanges_CustomerDefaults", typeof(Oilmaster3V1_0_xDevice), AccessLevel.Technician, 0, false, false, false);

        /// <summary>
        /// Saving factory defaults needs Supervisor, while saving system settings and customer
        /// defaults (sub-ids 1 and 2) needs Technician.
        /// </summary>
        public static readonly DeviceCommand Settings_SaveChanges_FactoryDefaultsCommand = RegisterCommand(202, 3, "Settings_SaveChanges_FactoryDefaults", typeof(Oilmaster3V1_0_xDevice), AccessLevel.Supervisor, 0, false, false, false);

        /// <summary>
        /// Loading system settings, customer defaults and factory defaults all need Technician, so
        /// a Technician may load factory defaults but not save them.
        /// </summary>
        public static readonly DeviceCommand Settings_Load_SystemCommand = RegisterCommand(210, 1, "Settings_Load_System", typeof(Oilmaster3V1_0_xDevice), AccessLevel.Technician, 0, false, false, false);

        public static readonly DeviceCommand Settings_Load_CustomerDefaultsCommand = RegisterCommand(210, 2, "Settings_Load_CustomerDefaults", typeof(Oilmaster3V1_0_xDevice), AccessLevel.Technician, 0, false, false, false);

        public static readonly DeviceCommand Settings_Load_FactoryDefaultsCommand = RegisterCommand(210, 3, "Settings_Load_FactoryDefaults", typeof(Oilmaster3V1_0_xDevice), AccessLevel.Technician, 0, false, false, false);

        /// <summary>
        /// Loading firmware defaults (sub-id 4) is raised to Supervisor, unlike the other three
        /// loads in group 210.
        /// </summary>
        public static readonly DeviceCommand Settings_Load_FirmwareDefaultsCommand = RegisterCommand(210, 4, "Settings_Load_FirmwareDefaults", typeof(Oilmaster3V1_0_xDevice), AccessLevel.Supervisor, 0, false, false, false);

        /// <summary>
        /// In group 215 this command, whose name names no single error, uses sub-id 255, while each
        /// per-error clear below takes its own sub-id from 0 to 21. A new per-error clear needs a
        /// sub-id not already used in 215.
        /// </summary>
        public static readonly DeviceCommand Errors_ClearPendingCommand = RegisterCommand(215, 255, "Errors_ClearPending", typeof(Oilmaster3V1_0_xDevice), AccessLevel.Technician, 0, false, false, false);

        public static readonly DeviceCommand Errors_ClearPending_MainTankLowLevelCommand = RegisterCommand(215, 0, "Errors_ClearPending_MainTankLowLevel", typeof(Oilmaster3V1_0_xDevice), AccessLevel.Technician, 0, false, false, false);

        public static readonly DeviceCommand Errors_ClearPending_MainTankEmptyCommand = RegisterCommand(215, 1, "Errors_ClearPending_MainTankEmpty", typeof(Oilmaster3V1_0_xDevice), AccessLevel.Technician, 0, false, false, false);

        public static readonly DeviceCommand Errors_ClearPending_InjectionFaultCommand = RegisterCommand(215, 2, "Errors_ClearPending_InjectionFault", typeof(Oilmaster3V1_0_xDevice), AccessLevel.Technician, 0, false, false, false);

        public static readonly DeviceCommand Errors_ClearPending_SuctionFaultCommand = RegisterCommand(215, 3, "Errors_ClearPending_SuctionFault", typeof(Oilmaster3V1_0_xDevice), AccessLevel.Technician, 0, false, false, false);

        public static readonly DeviceCommand Errors_ClearPending_SumpOverflowCommand = RegisterCommand(215, 4, "Errors_ClearPending_SumpOverflow", typeof(Oilmaster3V1_0_xDevice), AccessLevel.Technician, 0, false, false, false);

        /// <summary>
        /// Sub-ids 5 to 8 clear the four CRC fault conditions separately, one command each.
        /// </summary>
        public static readonly DeviceCommand Errors_ClearPending_CrcFaultSettingsCommand = RegisterCommand(215, 5, "Errors_ClearPending_CrcFaultSettings", typeof(Oilmaster3V1_0_xDevice), AccessLevel.Technician, 0, false, false, false);

        public static readonly DeviceCommand Errors_ClearPending_CrcFaultPowerdownVariablesCommand = RegisterCommand(215, 6, "Errors_ClearPending_CrcFaultPowerdownVariables", typeof(Oilmaster3V1_0_xDevice), AccessLevel.Technician, 0, false, false, false);

        public static readonly DeviceCommand Errors_ClearPending_CrcFaultCountersCommand = RegisterCommand(215, 7, "Errors_ClearPending_CrcFaultCounters", typeof(Oilmaster3V1_0_xDevice), AccessLevel.Technician, 0, false, false, false);

        public static readonly DeviceCommand Errors_ClearPending_CrcFaultErrorCountersCommand = RegisterCommand(215, 8, "Errors_ClearPending_CrcFaultErrorCounters", typeof(Oilmaster3V1_0_xDevice), AccessLevel.Technician, 0, false, false, false);

        public static readonly DeviceCommand Errors_ClearPending_PumpOpenLoadCommand = RegisterCommand(215, 9, "Errors_ClearPending_PumpOpenLoad", typeof(Oilmaster3V1_0_xDevice), AccessLevel.Technician, 0, false, false, false);

        public static readonly DeviceCommand Errors_ClearPending_PumpOvercurrentCommand = RegisterCommand(215, 10, "Errors_ClearPending_PumpOvercurrent", typeof(Oilmaster3V1_0_xDevice), AccessLevel.Technician, 0, false, false, false);

        public static readonly DeviceCommand Errors_ClearPending_PumpShortCircuitCommand = RegisterCommand(215, 11, "Errors_ClearPending_PumpShortCircuit", typeof(Oilmaster3V1_0_xDevice), AccessLevel.Technician, 0, false, false, false);

        public static readonly DeviceCommand Errors_ClearPending_LampOutputOpenLoadCommand = RegisterCommand(215, 12, "Errors_ClearPending_LampOutputOpenLoad", typeof(Oilmaster3V1_0_xDevice), AccessLevel.Technician, 0, false, false, false);

        public static readonly DeviceCommand Errors_ClearPending_LampOutputOvercurrentCommand = RegisterCommand(215, 13, "Errors_ClearPending_LampOutputOvercurrent", typeof(Oilmaster3V1_0_xDevice), AccessLevel.Technician, 0, false, false, false);

        public static readonly DeviceCommand Errors_ClearPending_RtcBatteryLowCommand = RegisterCommand(215, 14, "Errors_ClearPending_RtcBatteryLow", typeof(Oilmaster3V1_0_xDevice), AccessLevel.Technician, 0, false, false, false);

        public static readonly DeviceCommand Errors_ClearPending_RtcFaultCommand = RegisterCommand(215, 15, "Errors_ClearPending_RtcFault", typeof(Oilmaster3V1_0_xDevice), AccessLevel.Technician, 0, false, false, false);

        public static readonly DeviceCommand Errors_ClearPending_TemperatureTooLowCommand = RegisterCommand(215, 16, "Errors_ClearPending_TemperatureTooLow", typeof(Oilmaster3V1_0_xDevice), AccessLevel.Technician, 0, false, false, false);

        public static readonly DeviceCommand Errors_ClearPending_TemperatureTooHighCommand = RegisterCommand(215, 17, "Errors_ClearPending_TemperatureTooHigh", typeof(Oilmaster3V1_0_xDevice), AccessLevel.Technician, 0, false, false, false);

        public static readonly DeviceCommand Errors_ClearPending_BadWiringCommand = RegisterCommand(215, 18, "Errors_ClearPending_BadWiring", typeof(Oilmaster3V1_0_xDevice), AccessLevel.Technician, 0, false, false, false);

        public static readonly DeviceCommand Errors_ClearPending_SupplyVoltageTooLowCommand = RegisterCommand(215, 19, "Errors_ClearPending_SupplyVoltageTooLow", typeof(Oilmaster3V1_0_xDevice), AccessLevel.Technician, 0, false, false, false);

        public static readonly DeviceCommand Errors_ClearPending_SupplyVoltageTooHighCommand = RegisterCommand(215, 20, "Errors_ClearPending_SupplyVoltageTooHigh", typeof(Oilmaster3V1_0_xDevice), AccessLevel.Technician, 0, false, false, false);

        /// <summary>
        /// Sub-id 21 is the highest per-error sub-id in group 215 here.
        /// </summary>
        public static readonly DeviceCommand Errors_ClearPending_NoCanMessageReceivedCommand = RegisterCommand(215, 21, "Errors_ClearPending_NoCanMessageReceived", typeof(Oilmaster3V1_0_xDevice), AccessLevel.Technician, 0, false, false, false);

        /// <summary>
        /// Needs Service, higher than the Technician level used for clearing pending errors.
        /// Counters_Clear (240) and Events_ClearHistory (245) follow the same form, with sub-id 255
        /// in their own groups and Service access.
        /// </summary>
        public static readonly DeviceCommand Errors_ClearHistoryCommand = RegisterCommand(216, 255, "Errors_ClearHistory", typeof(Oilmaster3V1_0_xDevice), AccessLevel.Service, 0, false, false, false);

        /// <summary>
        /// The pump-cycle commands take groups 220 to 223, each with sub-id 0. Starting a test
        /// cycle needs Admin, while abort, pause and resume need only Technician.
        /// </summary>
        public static readonly DeviceCommand PumpCycle_StartTestCycleCommand = RegisterCommand(220, 0, "PumpCycle_StartTestCycle", typeof(Oilmaster3V1_0_xDevice), AccessLevel.Admin, 0, false, false, false);

        public static readonly DeviceCommand PumpCycle_AbortCycleCommand = RegisterCommand(221, 0, "PumpCycle_AbortCycle", typeof(Oilmaster3V1_0_xDevice), AccessLevel.Technician, 0, false, false, false);

        public static readonly DeviceCommand PumpCycle_PauseCycleCommand = RegisterCommand(222, 0, "PumpCycle_PauseCycle", typeof(Oilmaster3V1_0_xDevice), AccessLevel.Technician, 0, false, false, false);

        public static readonly DeviceCommand PumpCycle_ResumeCycleCommand = RegisterCommand(223, 0, "PumpCycle_ResumeCycle", typeof(Oilmaster3V1_0_xDevice), AccessLevel.Technician, 0, false, false, false);

        /// <summary>
        /// Uses the overload that takes an argument type, here the Oilmaster3CanTestMode enum,
        /// before the owner type. It differs from the USB test-mode command below only in ids and
        /// in its first flag being false.
        /// </summary>
        public static readonly DeviceCommand CanDriver_SetTestModeCommand = RegisterCommand(225, 0, "CanDriver_SetTestMode", typeof(Oilmaster3CanTestMode), typeof(Oilmaster3V1_0_xDevice), AccessLevel.Supervisor, 0, false, false, false);

        /// <summary>
        /// Its first flag is true, as for Misc_StartFirmwareUpdate, Misc_ResetSystem and
        /// Protocol_Disconnect, the only four commands in this class with that flag set.
        /// </summary>
        public static readonly DeviceCommand UsbUart_SetTestModeCommand = RegisterCommand(227, 0, "UsbUart_SetTestMode", typeof(Oilmaster3UsbTestMode), typeof(Oilmaster3V1_0_xDevice), AccessLevel.Supervisor, 0, true, false, false);

        /// <summary>
        /// Besides the Oilmaster3PumpMotorManualMode argument type, this overload passes the enum
        /// members Automatic and ManualInjection after the access level, a pair no other command
        /// here has.
        /// </summary>
        public static readonly DeviceCommand PumpMotor_SetManualModeCommand = RegisterCommand(230, 0, "PumpMotor_SetManualMode", typeof(Oilmaster3PumpMotorManualMode), typeof(Oilmaster3V1_0_xDevice), AccessLevel.Admin, Oilmaster3PumpMotorManualMode.Automatic, Oilmaster3PumpMotorManualMode.ManualInjection, 0, false, false, false);

        /// <summary>
        /// FactoryReset passes 150 and TestFram passes 300 where every other command in this class
        /// passes 0.
        /// </summary>
        public static readonly DeviceCommand System_FactoryResetCommand = RegisterCommand(235, 0, "System_FactoryReset", typeof(Oilmaster3V1_0_xDevice), AccessLevel.Supervisor, 150, false, false, false);

        public static readonly DeviceCommand System_TestFramCommand = RegisterCommand(236, 0, "System_TestFram", typeof(Oilmaster3V1_0_xDevice), AccessLevel.Supervisor, 300, false, false, false);

        public static readonly DeviceCommand Counters_ClearCommand = RegisterCommand(240, 255, "Counters_Clear", typeof(Oilmaster3V1_0_xDevice), AccessLevel.Service, 0, false, false, false);

        public static readonly DeviceCommand Events_ClearHistoryCommand = RegisterCommand(245, 255, "Events_ClearHistory", typeof(Oilmaster3V1_0_xDevice), AccessLevel.Service, 0, false, false, false);

        /// <summary>
        /// InternalEnterDfuMode sends this command after it reads the serial number. It needs Admin
        /// and has its first flag set.
        /// </summary>
        public static readonly DeviceCommand Misc_StartFirmwareUpdateCommand = RegisterCommand(250, 0, "Misc_StartFirmwareUpdate", typeof(Oilmaster3V1_0_xDevice), AccessLevel.Admin, 0, true, false, false);

        /// <summary>
        /// Hidden, with the first flag set, like the firmware-update and disconnect commands around
        /// it.
        /// </summary>
        public static readonly DeviceCommand Misc_ResetSystemCommand = RegisterCommand(251, 0, "Misc_ResetSystem", typeof(Oilmaster3V1_0_xDevice), AccessLevel.Hidden, 0, true, false, false);

        /// <summary>
        /// InternalClose sends this command on a normal close. It is the only command registered at
        /// System access.
        /// </summary>
        public static readonly DeviceCommand Protocol_DisconnectCommand = RegisterCommand(252, 0, "Protocol_Disconnect", typeof(Oilmaster3V1_0_xDevice), AccessLevel.System, 0, true, false, false);

        /// <summary>
        /// Read-only UInt32 in group 32, sub-id 4, readable at Technician.
        /// </summary>
        public static readonly DeviceParameter Common_Default_MaxAllowedPowerDownTimeForAutoCycleResumeParameter = RegisterParameterReadOnly(32, 4, "Common_Default_MaxAllowedPowerDownTimeForAutoCycleResume", typeof(System.UInt32), typeof(Oilmaster3V1_0_xDevice), AccessLevel.Technician, 0, false, false);

        /// <summary>
        /// RegisterParameter takes two access levels, here Admin then Service. The counter
        /// parameter further down documents the same pair as read level then write level. The value
        /// type is UInt16.
        /// </summary>
        public static readonly DeviceParameter AppOemTorronix_EngineRunningRpmThresholdParameter = RegisterParameter(100, 0, "AppOemTorronix_EngineRunningRpmThreshold", typeof(System.UInt16), typeof(Oilmaster3V1_0_xDevice), AccessLevel.Admin, AccessLevel.Service, 0, false, true, false);

        /// <summary>
        /// A Byte parameter with the same access pair as the rpm threshold above, but its call
        /// passes 0, 100 and 0 where the rpm threshold passes a single 0.
        /// </summary>
        public static readonly DeviceParameter AppOemTorronix_OilLevelFillThresholdParameter = RegisterParameter(106, 0, "AppOemTorronix_OilLevelFillThreshold", typeof(System.Byte), typeof(Oilmaster3V1_0_xDevice), AccessLevel.Admin, AccessLevel.Service, 0, 100, 0, false, true, false);

        /// <summary>
        /// The analog-input voltage readings share group 135 with sub-ids 4 to 12, one per input.
        /// Each is a read-only Single at Hidden access with its first flag set.
        /// </summary>
        public static readonly DeviceParameter Io_GetAnalogInputVoltage_LampOpenLoadParameter = RegisterParameterReadOnly(135, 4, "Io_GetAnalogInputVoltage_LampOpenLoad", typeof(System.Single), typeof(Oilmaster3V1_0_xDevice), AccessLevel.Hidden, 0, true, false);

        public static readonly DeviceParameter Io_GetAnalogInputVoltage_PumpCurrentParameter = RegisterParameterReadOnly(135, 5, "Io_GetAnalogInputVoltage_PumpCurrent", typeof(System.Single), typeof(Oilmaster3V1_0_xDevice), AccessLevel.Hidden, 0, true, false);

        public static readonly DeviceParameter Io_GetAnalogInputVoltage_RtcBatteryParameter = RegisterParameterReadOnly(135, 6, "Io_GetAnalogInputVoltage_RtcBattery", typeof(System.Single), typeof(Oilmaster3V1_0_xDevice), AccessLevel.Hidden, 0, true, false);

        public static readonly DeviceParameter Io_GetAnalogInputVoltage_SumpSwitchInputParameter = RegisterParameterReadOnly(135, 7, "Io_GetAnalogInputVoltage_SumpSwitchInput", typeof(System.Single), typeof(Oilmaster3V1_0_xDevice), AccessLevel.Hidden, 0, true, false);

        public static readonly DeviceParameter Io_GetAnalogInputVoltage_CurrentInputParameter = RegisterParameterReadOnly(135, 8, "Io_GetAnalogInputVoltage_CurrentInput", typeof(System.Single), typeof(Oilmaster3V1_0_xDevice), AccessLevel.Hidden, 0, true, false);

        public static readonly DeviceParameter Io_GetAnalogInputVoltage_VoltageInputParameter = RegisterParameterReadOnly(135, 9, "Io_GetAnalogInputVoltage_VoltageInput", typeof(System.Single), typeof(Oilmaster3V1_0_xDevice), AccessLevel.Hidden, 0, true, false);

        public static readonly DeviceParameter Io_GetAnalogInputVoltage_IgnitionInputParameter = RegisterParameterReadOnly(135, 10, "Io_GetAnalogInputVoltage_IgnitionInput", typeof(System.Single), typeof(Oilmaster3V1_0_xDevice), AccessLevel.Hidden, 0, true, false);

        /// <summary>
        /// Same form as the other group-135 readings; only the sub-id and name change.
        /// </summary>
        public static readonly DeviceParameter Io_GetAnalogInputVoltage_SupplyVoltageParameter = RegisterParameterReadOnly(135, 11, "Io_GetAnalogInputVoltage_SupplyVoltage", typeof(System.Single), typeof(Oilmaster3V1_0_xDevice), AccessLevel.Hidden, 0, true, false);

        public static readonly DeviceParameter Io_GetAnalogInputVoltage_HellaVoltageParameter = RegisterParameterReadOnly(135, 12, "Io_GetAnalogInputVoltage_HellaVoltage", typeof(System.Single), typeof(Oilmaster3V1_0_xDevice), AccessLevel.Hidden, 0, true, false);

        /// <summary>
        /// Registered with the Oilmaster3PumpCycleState enum as its type, so its value is handled
        /// as that enum and not as a raw number.
        /// </summary>
        public static readonly DeviceParameter PumpCycle_StateParameter = RegisterParameterReadOnly(151, 0, "PumpCycle_State", typeof(Oilmaster3PumpCycleState), typeof(Oilmaster3V1_0_xDevice), AccessLevel.Hidden, 0, true, false);

        /// <summary>
        /// This counter is readable at Hidden level and writable at Ixdalin level.
        /// </summary>
        public static readonly DeviceParameter System_Counter_SumpValidationSuccessfulParameter = RegisterParameter(165, 13, "System_Counter_SumpValidationSuccessful", typeof(System.UInt32), typeof(Oilmaster3V1_0_xDevice), AccessLevel.Hidden, AccessLevel.Ixdalin, 0, true, false, false);

        /// <summary>
        /// Read-only with the Oilmaster3HardwareVersion type. Its first flag is false, unlike the
        /// Hidden read-only state and voltage parameters near it.
        /// </summary>
        public static readonly DeviceParameter System_GetHardwareVersionParameter = RegisterParameterReadOnly(175, 0, "System_GetHardwareVersion", typeof(Oilmaster3HardwareVersion), typeof(Oilmaster3V1_0_xDevice), AccessLevel.Hidden, 0, false, false);

        /// <summary>
        /// The task execution-time parameters in group 186 use sub-ids 0 to 12, one per firmware
        /// task. Reading and writing both need Ixdalin.
        /// </summary>
        public static readonly DeviceParameter GetMaxTaskExecutionTime_Temperature_RunParameter = RegisterParameter(186, 0, "GetMaxTaskExecutionTime_Temperature_Run", typeof(System.UInt32), typeof(Oilmaster3V1_0_xDevice), AccessLevel.Ixdalin, AccessLevel.Ixdalin, 0, true, false, false);

        /// <summary>
        /// Same form as sub-id 0 above: UInt32, Ixdalin for both levels, first flag set.
        /// </summary>
        public static readonly DeviceParameter GetMaxTaskExecutionTime_DebouncedInput_RunAllParameter = RegisterParameter(186, 1, "GetMaxTaskExecutionTime_DebouncedInput_RunAll", typeof(System.UInt32), typeof(Oilmaster3V1_0_xDevice), AccessLevel.Ixdalin, AccessLevel.Ixdalin, 0, true, false, false);

        public static readonly DeviceParameter GetMaxTaskExecutionTime_PowerOutput_RunAllParameter = RegisterParameter(186, 2, "GetMaxTaskExecutionTime_PowerOutput_RunAll", typeof(System.UInt32), typeof(Oilmaster3V1_0_xDevice), AccessLevel.Ixdalin, AccessLevel.Ixdalin, 0, true, false, false);

        public static readonly DeviceParameter GetMaxTaskExecutionTime_PumpMotor_RunParameter = RegisterParameter(186, 3, "GetMaxTaskExecutionTime_PumpMotor_Run", typeof(System.UInt32), typeof(Oilmaster3V1_0_xDevice), AccessLevel.Ixdalin, AccessLevel.Ixdalin, 0, true, false, false);

        public static readonly DeviceParameter GetMaxTaskExecutionTime_PumpCycle_RunParameter = RegisterParameter(186, 4, "GetMaxTaskExecutionTime_PumpCycle_Run", typeof(System.UInt32), typeof(Oilmaster3V1_0_xDevice), AccessLevel.Ixdalin, AccessLevel.Ixdalin, 0, true, false, false);

        public static readonly DeviceParameter GetMaxTaskExecutionTime_Rtc_RunParameter = RegisterParameter(186, 5, "GetMaxTaskExecutionTime_Rtc_Run", typeof(System.UInt32), typeof(Oilmaster3V1_0_xDevice), AccessLevel.Ixdalin, AccessLevel.Ixdalin, 0, true, false, false);

        /// <summary>
        /// Sub-ids 0 to 12 in group 186 are each used once; a new task entry would need sub-id 13
        /// or above.
        /// </summary>
        public static readonly DeviceParameter GetMaxTaskExecutionTime_SerialProtocol_RunParameter = RegisterParameter(186, 6, "GetMaxTaskExecutionTime_SerialProtocol_Run", typeof(System.UInt32), typeof(Oilmaster3V1_0_xDevice), AccessLevel.Ixdalin, AccessLevel.Ixdalin, 0, true, false, false);

        public static readonly DeviceParameter GetMaxTaskExecutionTime_Errors_RunParameter = RegisterParameter(186, 7, "GetMaxTaskExecutionTime_Errors_Run", typeof(System.UInt32), typeof(Oilmaster3V1_0_xDevice), AccessLevel.Ixdalin, AccessLevel.Ixdalin, 0, true, false, false);

        public static readonly DeviceParameter GetMaxTaskExecutionTime_Events_RunParameter = RegisterParameter(186, 8, "GetMaxTaskExecutionTime_Events_Run", typeof(System.UInt32), typeof(Oilmaster3V1_0_xDevice), AccessLevel.Ixdalin, AccessLevel.Ixdalin, 0, true, false, false);

        public static readonly DeviceParameter GetMaxTaskExecutionTime_AppOemTorronix_RunParameter = RegisterParameter(186, 9, "GetMaxTaskExecutionTime_AppOemTorronix_Run", typeof(System.UInt32), typeof(Oilmaster3V1_0_xDevice), AccessLevel.Ixdalin, AccessLevel.Ixdalin, 0, true, false, false);

        public static readonly DeviceParameter GetMaxTaskExecutionTime_CANTorronix_RunParameter = RegisterParameter(186, 10, "GetMaxTaskExecutionTime_CANTorronix_Run", typeof(System.UInt32), typeof(Oilmaster3V1_0_xDevice), AccessLevel.Ixdalin, AccessLevel.Ixdalin, 0, true, false, false);

        public static readonly DeviceParameter GetMaxTaskExecutionTime_PowerSupplyMonitor_RunParameter = RegisterParameter(186, 11, "GetMaxTaskExecutionTime_PowerSupplyMonitor_Run", typeof(System.UInt32), typeof(Oilmaster3V1_0_xDevice), AccessLevel.Ixdalin, AccessLevel.Ixdalin, 0, true, false, false);

        /// <summary>
        /// The last entry in group 186, at sub-id 12.
        /// </summary>
        public static readonly DeviceParameter GetMaxTaskExecutionTime_InitParameter = RegisterParameter(186, 12, "GetMaxTaskExecutionTime_Init", typeof(System.UInt32), typeof(Oilmaster3V1_0_xDevice), AccessLevel.Ixdalin, AccessLevel.Ixdalin, 0, true, false, false);

        /// <summary>
        /// Ignition and engine-running states use separate groups (188 and 189) with sub-id 0. Both
        /// are read-only Byte values at Hidden.
        /// </summary>
        public static readonly DeviceParameter CanControl_Ignition_StateParameter = RegisterParameterReadOnly(188, 0, "CanControl_Ignition_State", typeof(System.Byte), typeof(Oilmaster3V1_0_xDevice), AccessLevel.Hidden, 0, true, false);

        public static readonly DeviceParameter CanControl_EngineRunning_StateParameter = RegisterParameterReadOnly(189, 0, "CanControl_EngineRunning_State", typeof(System.Byte), typeof(Oilmaster3V1_0_xDevice), AccessLevel.Hidden, 0, true, false);

        /// <summary>
        /// Registered with the Oilmaster3AppTorronixState enum as its type, read-only at Hidden.
        /// </summary>
        public static readonly DeviceParameter AppOemTorronix_StateParameter = RegisterParameterReadOnly(195, 0, "AppOemTorronix_State", typeof(Oilmaster3AppTorronixState), typeof(Oilmaster3V1_0_xDevice), AccessLevel.Hidden, 0, true, false);

        /// <summary>
        /// Readable only at Admin, unlike the Hidden state parameters just above. The value is a
        /// single Byte.
        /// </summary>
        public static readonly DeviceParameter AppOemTorronix_LatestValidOilLevelPercentageParameter = RegisterParameterReadOnly(196, 0, "AppOemTorronix_LatestValidOilLevelPercentage", typeof(System.Byte), typeof(Oilmaster3V1_0_xDevice), AccessLevel.Admin, 0, true, false);


#pragma warning restore CS1591

        #region Overrides

        /// <summary>
        /// Puts the device into DFU mode by issuing the Misc_StartFirmwareUpdate command.
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns>The serial number used for reconnecting the device in DFU mode.</returns>
        /// <exception cref="UnauthorizedAccessException">Thrown if called from another assembly.</exception>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        protected override string InternalEnterDfuMode(System.Threading.CancellationToken cancellationToken)
        {
            // Any assembly calling this assembly should be a wrapper assembly (library users are anonymous). So no other assemblies than this one is allowed to call this method.
            if (Assembly.GetCallingAssembly() != Assembly.GetExecutingAssembly()) { throw new UnauthorizedAccessException(); }

            // The serial number is read before the firmware-update command is sent, so the value
            // is already in hand when the device changes mode. The cast unboxes, so the stored
            // value must be a boxed UInt64 or an InvalidCastException is thrown. "X12" gives
            // uppercase hex padded to twelve digits, so 0x1A2B becomes "000000001A2B". The
            // invariant culture keeps the format the same on every machine.
            string serialNumber = ((UInt64)InternalGetParameter(System_GetUsbSerialNumberParameter, cancellationToken)).ToString("X12", System.Globalization.CultureInfo.InvariantCulture);
            // The result of the command is discarded, so this method returns the serial number
            // whether or not the command reports success.
            InternalExecuteCommand(Misc_StartFirmwareUpdateCommand, null, cancellationToken);

            return serialNumber;
        }

        /// <summary>
        /// This method calls Settings_SaveChanges_System.
        /// </summary>
        /// <param name="config">if set to <c>true</c> contains the config (if supported).</param>
        /// <param name="cancellationToken"></param>
        /// <returns><c>True</c> if the Persist went well. <c>False</c> if something went awry.</returns>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        protected override bool InternalPersistParameters(bool config, System.Threading.CancellationToken cancellationToken)
        {
            // Any assembly calling this assembly should be a wrapper assembly (library users are anonymous). So no other assemblies than this one is allowed to call this method.
            if (Assembly.GetCallingAssembly() != Assembly.GetExecutingAssembly()) { throw new UnauthorizedAccessException(); }
            // The boolean from the command is returned unchanged as the persist result.
            return InternalExecuteCommand(Settings_SaveChanges_SystemCommand, null, cancellationToken);
        }

        #endregion Overrides

        #region Internal methods

        /// <summary>
        /// Closes the underlying transport, channel and transfer protocol.
        /// If the session end had not been unexpected issue a "Protocol_Disconnect" command, before calling the version independent part of the close. 
        /// The return value may be ignored, because the command would either fail or make the remote session go offline.
        /// </summary>
        /// <param name="unexpected"></param>
        protected override void InternalClose(bool unexpected)
        {
            // The disconnect is sent only on a normal close of a session not already marked
            // closed. After an unexpected end, or on a second close, it goes straight to the base
            // close.
            if (!unexpected && !IsClosed)
            {
                // Any exception from the disconnect is swallowed so that base.InternalClose below
                // still runs and the transport is closed either way.
                try
                {
                    // The command is sent before the base close, while the session can still send.
                    ExecuteCommand(Protocol_DisconnectCommand, null, true);
                }
                catch { }
            }

            // The version independent code of InternalClose.
            base.InternalClose(unexpected);
        }

        /// <summary>
        /// The constructor is internal, so only code in this assembly can build the class, and only
        /// through a concrete subclass, since the class is abstract. Every argument is forwarded
        /// unchanged to the base constructor, and this class adds no per-instance state of its own.
        /// </summary>
        internal Oilmaster3V1_0_xDevice(Communicator communicator, System.Version commProtocolVersion, DeviceType deviceType, System.Version firmwareVersion, string userID, AccessLevel accessLevelSoft, AccessLevel accessLevelHard, System.DateTimeOffset connectTime) : base(communicator, commProtocolVersion, deviceType, firmwareVersion, userID, accessLevelSoft, accessLevelHard, connectTime) { }

        #endregion Internal methods
    }

}
