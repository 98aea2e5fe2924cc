using System.Windows.Controls;

namespace Zalrelio.RALVEREL.Models
{
    public abstract partial class GreenCanDeviceModel : DeviceModel
    {
        // ItemGroupModel

        /// <summary>
        /// Input configuration
        /// </summary>
        public static readonly DeviceItemGroupModel ParametersInputsGroup;
        /// <summary>
        /// General
        /// </summary>
        public static readonly DeviceItemGroupModel ParametersInputsGeneralGroup;
        /// <summary>
        /// Output configuration
        /// </summary>
        public static readonly DeviceItemGroupModel ParametersOutputsGroup;
        /// <summary>
        /// General
        /// </summary>
        public static readonly DeviceItemGroupModel ParametersOutputsGeneralGroup;
        /// <summary>
        /// System error alarm mask
        /// </summary>
        public static readonly DeviceItemGroupModel ParametersSystemErrorAlarmMaskGroup;
        /// <summary>
        /// Automatic mode
        /// </summary>
        public static readonly DeviceItemGroupModel DiagnosisOperatingModeAutomaticGroup;
        /// <summary>
        /// Manual mode
        /// </summary>
        public static readonly DeviceItemGroupModel DiagnosisOperatingModeManualGroup;
        /// <summary>
        /// Manual output control
        /// </summary>
        public static readonly DeviceItemGroupModel DiagnosisOutputControlOutput1Group;
        /// <summary>
        /// Manual output control
        /// </summary>
        public static readonly DeviceItemGroupModel DiagnosisOutputControlOutput2Group;
        /// <summary>
        /// Manual output control
        /// </summary>
        public static readonly DeviceItemGroupModel DiagnosisOutputControlOutput3Group;
        /// <summary>
        /// Manual output control
        /// </summary>
        public static readonly DeviceItemGroupModel DiagnosisOutputControlOutput4Group;
        /// <summary>
        /// Latency
        /// </summary>
        public static readonly DeviceItemGroupModel DebugLatencyGroup;
        /// <summary>
        /// Commands
        /// </summary>
        public static readonly DeviceItemGroupModel DebugCommandsGroup;
        /// <summary>
        /// USB
        /// </summary>
        public static readonly DeviceItemGroupModel DebugUsbGroup;
        /// <summary>
        /// CAN
        /// </summary>
        public static readonly DeviceItemGroupModel DebugCanGroup;
        /// <summary>
        /// Settings: Crc fault
        /// </summary>
        public static readonly DeviceItemGroupModel TotalCountersSystemErrorsCrcFaultSettingsGroup;
        /// <summary>
        /// Power down variables: Crc fault
        /// </summary>
        public static readonly DeviceItemGroupModel TotalCountersSystemErrorsCrcFaultPowerdownVariablesGroup;
        /// <summary>
        /// Counters: Crc fault
        /// </summary>
        public static readonly DeviceItemGroupModel TotalCountersSystemErrorsCrcFaultCountersGroup;
        /// <summary>
        /// Error counters: Crc fault
        /// </summary>
        public static readonly DeviceItemGroupModel TotalCountersSystemErrorsCrcFaultErrorCountersGroup;
        /// <summary>
        /// Output 1: Open load
        /// </summary>
        public static readonly DeviceItemGroupModel TotalCountersProcessErrorsOutput1OpenLoadGroup;
        /// <summary>
        /// Output 2: Open load
        /// </summary>
        public static readonly DeviceItemGroupModel TotalCountersProcessErrorsOutput2OpenLoadGroup;
        /// <summary>
        /// Output 3: Open load
        /// </summary>
        public static readonly DeviceItemGroupModel TotalCountersProcessErrorsOutput3OpenLoadGroup;
        /// <summary>
        /// Output 4: Open load
        /// </summary>
        public static readonly DeviceItemGroupModel TotalCountersProcessErrorsOutput4OpenLoadGroup;
        /// <summary>
        /// Output 5: Open load
        /// </summary>
        public static readonly DeviceItemGroupModel TotalCountersProcessErrorsOutput5OpenLoadGroup;
        /// <summary>
        /// Output 6: Open load
        /// </summary>
        public static readonly DeviceItemGroupModel TotalCountersProcessErrorsOutput6OpenLoadGroup;
        /// <summary>
        /// Output 1: Overcurrent
        /// </summary>
        public static readonly DeviceItemGroupModel TotalCountersProcessErrorsOutput1OvercurrentGroup;
        /// <summary>
        /// Output 2: Overcurrent
        /// </summary>
        public static readonly DeviceItemGroupModel TotalCountersProcessErrorsOutput2OvercurrentGroup;
        /// <summary>
        /// Output 3: Overcurrent
        /// </summary>
        public static readonly DeviceItemGroupModel TotalCountersProcessErrorsOutput3OvercurrentGroup;
        /// <summary>
        /// Output 4: Overcurrent
        /// </summary>
        public static readonly DeviceItemGroupModel TotalCountersProcessErrorsOutput4OvercurrentGroup;
        /// <summary>
        /// Output 5: Overcurrent
        /// </summary>
        public static readonly DeviceItemGroupModel TotalCountersProcessErrorsOutput5OvercurrentGroup;
        /// <summary>
        /// Output 6: Overcurrent
        /// </summary>
        public static readonly DeviceItemGroupModel TotalCountersProcessErrorsOutput6OvercurrentGroup;
        /// <summary>
        /// RTC: Fault
        /// </summary>
        public static readonly DeviceItemGroupModel TotalCountersSystemErrorsRtcFaultGroup;
        /// <summary>
        /// Supply voltage: Too high
        /// </summary>
        public static readonly DeviceItemGroupModel TotalCountersSystemErrorsSupplyVoltageTooHighGroup;
        /// <summary>
        /// CAN Bus 1: No message received
        /// </summary>
        public static readonly DeviceItemGroupModel TotalCountersProcessErrorsNoCanMessageReceived1Group;


        // EventModel

        /// <summary>
        /// Communication started
        /// </summary>
        public static readonly DeviceEventModel CommunicationStartedEvent;
        /// <summary>
        /// Setting changed
        /// </summary>
        public static readonly DeviceEventModel SettingChangedEvent;
        /// <summary>
        /// Power ON
        /// </summary>
        public static readonly DeviceEventModel PowerOnEvent;
        /// <summary>
        /// Power OFF
        /// </summary>
        public static readonly DeviceEventModel PowerOffEvent;
        /// <summary>
        /// Assertion failed
        /// </summary>
        public static readonly DeviceEventModel AssertFailedEvent;
        /// <summary>
        /// CAN Bus 1: Valid message received
        /// </summary>
        public static readonly DeviceEventModel Can1ValidEvent;
        /// <summary>
        /// CAN Bus 1: Invalid message received
        /// </summary>
        public static readonly DeviceEventModel Can1InvalidEvent;


        // ErrorModel

        /// <summary>
        /// Settings: Crc fault
        /// </summary>
        public static readonly DeviceErrorModel CrcFaultSettingsError;
        /// <summary>
        /// Power down variables: Crc fault
        /// </summary>
        public static readonly DeviceErrorModel CrcFaultPowerdownVariablesError;
        /// <summary>
        /// Counters: Crc fault
        /// </summary>
        public static readonly DeviceErrorModel CrcFaultCountersError;
        /// <summary>
        /// Error counters: Crc fault
        /// </summary>
        public static readonly DeviceErrorModel CrcFaultErrorCountersError;
        /// <summary>
        /// Output 1: Open load
        /// </summary>
        public static readonly DeviceErrorModel Output1OpenLoadError;
        /// <summary>
        /// Output 2: Open load
        /// </summary>
        public static readonly DeviceErrorModel Output2OpenLoadError;
        /// <summary>
        /// Output 3: Open load
        /// </summary>
        public static readonly DeviceErrorModel Output3OpenLoadError;
        /// <summary>
        /// Output 4: Open load
        /// </summary>
        public static readonly DeviceErrorModel Output4OpenLoadError;
        /// <summary>
        /// Output 5: Open load
        /// </summary>
        public static readonly DeviceErrorModel Output5OpenLoadError;
        /// <summary>
        /// Output 6: Open load
        /// </summary>
        public static readonly DeviceErrorModel Output6OpenLoadError;
        /// <summary>
        /// Output 1: Overcurrent
        /// </summary>
        public static readonly DeviceErrorModel Output1OvercurrentError;
        /// <summary>
        /// Output 2: Overcurrent
        /// </summary>
        public static readonly DeviceErrorModel Output2OvercurrentError;
        /// <summary>
        /// Output 3: Overcurrent
        /// </summary>
        public static readonly DeviceErrorModel Output3OvercurrentError;
        /// <summary>
        /// Output 4: Overcurrent
        /// </summary>
        public static readonly DeviceErrorModel Output4OvercurrentError;
        /// <summary>
        /// Output 5: Overcurrent
        /// </summary>
        public static readonly DeviceErrorModel Output5OvercurrentError;
        /// <summary>
        /// Output 6: Overcurrent
        /// </summary>
        public static readonly DeviceErrorModel Output6OvercurrentError;
        /// <summary>
        /// RTC: Fault
        /// </summary>
        public static readonly DeviceErrorModel RtcFaultError;
        /// <summary>
        /// Supply voltage: Too high
        /// </summary>
        public static readonly DeviceErrorModel SupplyVoltageTooHighError;
        /// <summary>
        /// CAN Bus 1: No message received
        /// </summary>
        public static readonly DeviceErrorModel NoCanMessageReceived1Error;


        // CommandModel

        /// <summary>
        /// Set pump production date
        /// </summary>
        public static readonly DeviceCommandModel SetPumpProductionDateCommand;
        /// <summary>
        /// SetProductionDate
        /// </summary>
        public static readonly DeviceCommandModel SetProductionDateCommand;
        /// <summary>
        /// Factory setting
        /// </summary>
        public static readonly DeviceCommandModel Settings_ChangeApplicationTypeCommand;
        /// <summary>
        /// Synchronize RTC
        /// </summary>
        public static readonly DeviceCommandModel SyncRtcCommand;
        /// <summary>
        /// Settings_SaveChanges_CustomerDefaults
        /// </summary>
        public static readonly DeviceCommandModel Settings_SaveChanges_CustomerDefaultsCommand;
        /// <summary>
        /// Settings_SaveChanges_FactoryDefaults
        /// </summary>
        public static readonly DeviceCommandModel Settings_SaveChanges_FactoryDefaultsCommand;
        /// <summary>
        /// SetAutomatic
        /// </summary>
        public static readonly DeviceCommandModel SetAutomaticCommand;
        /// <summary>
        /// SetManual
        /// </summary>
        public static readonly DeviceCommandModel SetManualCommand;
        /// <summary>
        /// ToggleOutput1
        /// </summary>
        public static readonly DeviceCommandModel ToggleOutput1Command;
        /// <summary>
        /// ToggleOutput2
        /// </summary>
        public static readonly DeviceCommandModel ToggleOutput2Command;
        /// <summary>
        /// ToggleOutput3
        /// </summary>
        public static readonly DeviceCommandModel ToggleOutput3Command;
        /// <summary>
        /// ToggleOutput4
        /// </summary>
        public static readonly DeviceCommandModel ToggleOutput4Command;
        /// <summary>
        /// System_FactoryReset
        /// </summary>
        public static readonly DeviceCommandModel System_FactoryResetCommand;
        /// <summary>
        /// System_TestFram
        /// </summary>
        public static readonly DeviceCommandModel System_TestFramCommand;
        /// <summary>
        /// UsbUart_SetTestMode_SE1
        /// </summary>
        public static readonly DeviceCommandModel UsbUart_SetTestMode_SE1Command;
        /// <summary>
        /// UsbUart_SetTestMode_SE0
        /// </summary>
        public static readonly DeviceCommandModel UsbUart_SetTestMode_SE0Command;
        /// <summary>
        /// CanDriver1_SetTestMode_Normal
        /// </summary>
        public static readonly DeviceCommandModel CanDriver1_SetTestMode_NormalCommand;
        /// <summary>
        /// CanDriver1_SetTestMode_Recessive
        /// </summary>
        public static readonly DeviceCommandModel CanDriver1_SetTestMode_RecessiveCommand;
        /// <summary>
        /// CanDriver1_SetTestMode_Dominant
        /// </summary>
        public static readonly DeviceCommandModel CanDriver1_SetTestMode_DominantCommand;
        /// <summary>
        /// CanDriver2_SetTestMode_Normal
        /// </summary>
        public static readonly DeviceCommandModel CanDriver2_SetTestMode_NormalCommand;
        /// <summary>
        /// CanDriver2_SetTestMode_Recessive
        /// </summary>
        public static readonly DeviceCommandModel CanDriver2_SetTestMode_RecessiveCommand;
        /// <summary>
        /// CanDriver2_SetTestMode_Dominant
        /// </summary>
        public static readonly DeviceCommandModel CanDriver2_SetTestMode_DominantCommand;
        /// <summary>
        /// Settings_Load_CustomerDefaults
        /// </summary>
        public static readonly DeviceCommandModel Settings_Load_CustomerDefaultsCommand;
        /// <summary>
        /// Settings_Load_FactoryDefaults
        /// </summary>
        public static readonly DeviceCommandModel Settings_Load_FactoryDefaultsCommand;
        /// <summary>
        /// Settings_Load_FirmwareDefaults
        /// </summary>
        public static readonly DeviceCommandModel Settings_Load_FirmwareDefaultsCommand;
        /// <summary>
        /// Misc_StartSelfTest
        /// </summary>
        public static readonly DeviceCommandModel Misc_StartSelfTestCommand;
        /// <summary>
        /// Errors_ClearPendingProcess
        /// </summary>
        public static readonly DeviceCommandModel Errors_ClearPendingProcessCommand;
        /// <summary>
        /// Errors_ClearPendingSystem
        /// </summary>
        public static readonly DeviceCommandModel Errors_ClearPendingSystemCommand;
        /// <summary>
        /// Errors_ClearHistory
        /// </summary>
        public static readonly DeviceCommandModel Errors_ClearHistoryCommand;
        /// <summary>
        /// Counters_Clear
        /// </summary>
        public static readonly DeviceCommandModel Counters_ClearCommand;
        /// <summary>
        /// Events_ClearHistory
        /// </summary>
        public static readonly DeviceCommandModel Events_ClearHistoryCommand;


        // ParameterModel

        /// <summary>
        /// Serial number
        /// </summary>
        public static readonly DeviceParameterModel SerialNumberParameter;
        /// <summary>
        /// Pump production date
        /// </summary>
        public static readonly DeviceParameterModel PumpProductionDateParameter;
        /// <summary>
        /// Production date
        /// </summary>
        public static readonly DeviceParameterModel ProductionDateParameter;
        /// <summary>
        /// Part number
        /// </summary>
        public static readonly DeviceParameterModel PartNumberParameter;
        /// <summary>
        /// Last self test error
        /// </summary>
        public static readonly DeviceParameterModel TestResultLastSelfTestErrorParameter;
        /// <summary>
        /// Last input output self test
        /// </summary>
        public static readonly DeviceParameterModel TestResultLastSelfTestInputOutputParameter;
        /// <summary>
        /// Pump serial number
        /// </summary>
        public static readonly DeviceParameterModel PumpSerialNumberParameter;
        /// <summary>
        /// Machine identification
        /// </summary>
        public static readonly DeviceParameterModel MachineIDParameter;
        /// <summary>
        /// ApplicationTypeState
        /// </summary>
        public static readonly DeviceParameterModel Common_ApplicationTypeStateParameter;
        /// <summary>
        /// ApplicationType
        /// </summary>
        public static readonly DeviceParameterModel Common_ApplicationTypeParameter;
        /// <summary>
        /// CAN bus operation mode
        /// </summary>
        public static readonly DeviceParameterModel Common_CanBusOperationModeParameter;
        /// <summary>
        /// CAN Tx message interval
        /// </summary>
        public static readonly DeviceParameterModel Common_CanTxMessageIntervalParameter;
        /// <summary>
        /// CAN Rx message timeout
        /// </summary>
        public static readonly DeviceParameterModel Common_CanRxMessageTimeoutParameter;
        /// <summary>
        /// DAC 1 output voltage
        /// </summary>
        public static readonly DeviceParameterModel Common_Dac1OutputVoltageParameter;
        /// <summary>
        /// DAC 2 output voltage
        /// </summary>
        public static readonly DeviceParameterModel Common_Dac2OutputVoltageParameter;
        /// <summary>
        /// Enable pull-up input 1
        /// </summary>
        public static readonly DeviceParameterModel Common_EnablePullupInput1Parameter;
        /// <summary>
        /// Enable pull-up input 2
        /// </summary>
        public static readonly DeviceParameterModel Common_EnablePullupInput2Parameter;
        /// <summary>
        /// Enable pull-up input 3
        /// </summary>
        public static readonly DeviceParameterModel Common_EnablePullupInput3Parameter;
        /// <summary>
        /// Enable pull-up input 4
        /// </summary>
        public static readonly DeviceParameterModel Common_EnablePullupInput4Parameter;
        /// <summary>
        /// Enable pull-up input 5
        /// </summary>
        public static readonly DeviceParameterModel Common_EnablePullupInput5Parameter;
        /// <summary>
        /// Enable pull-up input 6
        /// </summary>
        public static readonly DeviceParameterModel Common_EnablePullupInput6Parameter;
        /// <summary>
        /// Enable pull-up output 1
        /// </summary>
        public static readonly DeviceParameterModel Common_EnablePullupOutput1Parameter;
        /// <summary>
        /// Enable pull-up output 2
        /// </summary>
        public static readonly DeviceParameterModel Common_EnablePullupOutput2Parameter;
        /// <summary>
        /// Enable pull-up output 3
        /// </summary>
        public static readonly DeviceParameterModel Common_EnablePullupOutput3Parameter;
        /// <summary>
        /// Enable pull-up output 4
        /// </summary>
        public static readonly DeviceParameterModel Common_EnablePullupOutput4Parameter;
        /// <summary>
        /// Enable pull-up output 5
        /// </summary>
        public static readonly DeviceParameterModel Common_EnablePullupOutput5Parameter;
        /// <summary>
        /// Enable pull-up output 6
        /// </summary>
        public static readonly DeviceParameterModel Common_EnablePullupOutput6Parameter;
        /// <summary>
        /// Can1TxMessageID
        /// </summary>
        public static readonly DeviceParameterModel StdVer_Can1TxMessageIDParameter;
        /// <summary>
        /// ExtendedTxID
        /// </summary>
        public static readonly DeviceParameterModel StdVer_ExtendedTxIDParameter;
        /// <summary>
        /// Can1RxMessage1ID
        /// </summary>
        public static readonly DeviceParameterModel StdVer_Can1RxMessage1IDParameter;
        /// <summary>
        /// Can1RxMessage2ID
        /// </summary>
        public static readonly DeviceParameterModel StdVer_Can1RxMessage2IDParameter;
        /// <summary>
        /// ExtendedRx1ID
        /// </summary>
        public static readonly DeviceParameterModel StdVer_ExtendedRx1IDParameter;
        /// <summary>
        /// ExtendedRx2ID
        /// </summary>
        public static readonly DeviceParameterModel StdVer_ExtendedRx2IDParameter;
        /// <summary>
        /// Baudrate CAN 1
        /// </summary>
        public static readonly DeviceParameterModel StdVer_BaudrateCan1Parameter;
        /// <summary>
        /// Baudrate CAN 2
        /// </summary>
        public static readonly DeviceParameterModel StdVer_BaudrateCan2Parameter;
        /// <summary>
        /// OpenLoadDetectionMode 1
        /// </summary>
        public static readonly DeviceParameterModel StdVer_OpenLoadDetectionMode1Parameter;
        /// <summary>
        /// OpenLoadDetectionMode 2
        /// </summary>
        public static readonly DeviceParameterModel StdVer_OpenLoadDetectionMode2Parameter;
        /// <summary>
        /// OpenLoadDetectionMode 3
        /// </summary>
        public static readonly DeviceParameterModel StdVer_OpenLoadDetectionMode3Parameter;
        /// <summary>
        /// OpenLoadDetectionMode 4
        /// </summary>
        public static readonly DeviceParameterModel StdVer_OpenLoadDetectionMode4Parameter;
        /// <summary>
        /// OpenLoadDetectionMode 5
        /// </summary>
        public static readonly DeviceParameterModel StdVer_OpenLoadDetectionMode5Parameter;
        /// <summary>
        /// OpenLoadDetectionMode 6
        /// </summary>
        public static readonly DeviceParameterModel StdVer_OpenLoadDetectionMode6Parameter;
        /// <summary>
        /// OpenLoadDetectionTime 1
        /// </summary>
        public static readonly DeviceParameterModel StdVer_OpenLoadDetectionTime1Parameter;
        /// <summary>
        /// OpenLoadDetectionTime 2
        /// </summary>
        public static readonly DeviceParameterModel StdVer_OpenLoadDetectionTime2Parameter;
        /// <summary>
        /// OpenLoadDetectionTime 3
        /// </summary>
        public static readonly DeviceParameterModel StdVer_OpenLoadDetectionTime3Parameter;
        /// <summary>
        /// OpenLoadDetectionTime 4
        /// </summary>
        public static readonly DeviceParameterModel StdVer_OpenLoadDetectionTime4Parameter;
        /// <summary>
        /// OpenLoadDetectionTime 5
        /// </summary>
        public static readonly DeviceParameterModel StdVer_OpenLoadDetectionTime5Parameter;
        /// <summary>
        /// OpenLoadDetectionTime 6
        /// </summary>
        public static readonly DeviceParameterModel StdVer_OpenLoadDetectionTime6Parameter;
        /// <summary>
        /// FunctionOutput 1
        /// </summary>
        public static readonly DeviceParameterModel StdVer_FunctionOutput1Parameter;
        /// <summary>
        /// FunctionOutput 2
        /// </summary>
        public static readonly DeviceParameterModel StdVer_FunctionOutput2Parameter;
        /// <summary>
        /// FunctionOutput 3
        /// </summary>
        public static readonly DeviceParameterModel StdVer_FunctionOutput3Parameter;
        /// <summary>
        /// FunctionOutput 4
        /// </summary>
        public static readonly DeviceParameterModel StdVer_FunctionOutput4Parameter;
        /// <summary>
        /// FunctionOutput 5
        /// </summary>
        public static readonly DeviceParameterModel StdVer_FunctionOutput5Parameter;
        /// <summary>
        /// FunctionOutput 6
        /// </summary>
        public static readonly DeviceParameterModel StdVer_FunctionOutput6Parameter;
        /// <summary>
        /// AveragingFactorOutput 1
        /// </summary>
        public static readonly DeviceParameterModel StdVer_AveragingFactorOutput1Parameter;
        /// <summary>
        /// AveragingFactorOutput 2
        /// </summary>
        public static readonly DeviceParameterModel StdVer_AveragingFactorOutput2Parameter;
        /// <summary>
        /// AveragingFactorOutput 3
        /// </summary>
        public static readonly DeviceParameterModel StdVer_AveragingFactorOutput3Parameter;
        /// <summary>
        /// AveragingFactorOutput 4
        /// </summary>
        public static readonly DeviceParameterModel StdVer_AveragingFactorOutput4Parameter;
        /// <summary>
        /// AveragingFactorOutput 5
        /// </summary>
        public static readonly DeviceParameterModel StdVer_AveragingFactorOutput5Parameter;
        /// <summary>
        /// AveragingFactorOutput 6
        /// </summary>
        public static readonly DeviceParameterModel StdVer_AveragingFactorOutput6Parameter;
        /// <summary>
        /// FunctionInput 1
        /// </summary>
        public static readonly DeviceParameterModel StdVer_FunctionInput1Parameter;
        /// <summary>
        /// FunctionInput 2
        /// </summary>
        public static readonly DeviceParameterModel StdVer_FunctionInput2Parameter;
        /// <summary>
        /// FunctionInput 3
        /// </summary>
        public static readonly DeviceParameterModel StdVer_FunctionInput3Parameter;
        /// <summary>
        /// FunctionInput 4
        /// </summary>
        public static readonly DeviceParameterModel StdVer_FunctionInput4Parameter;
        /// <summary>
        /// FunctionInput 5
        /// </summary>
        public static readonly DeviceParameterModel StdVer_FunctionInput5Parameter;
        /// <summary>
        /// FunctionInput 6
        /// </summary>
        public static readonly DeviceParameterModel StdVer_FunctionInput6Parameter;
        /// <summary>
        /// DebounceTime 1
        /// </summary>
        public static readonly DeviceParameterModel StdVer_DebounceTime1Parameter;
        /// <summary>
        /// DebounceTime 2
        /// </summary>
        public static readonly DeviceParameterModel StdVer_DebounceTime2Parameter;
        /// <summary>
        /// DebounceTime 3
        /// </summary>
        public static readonly DeviceParameterModel StdVer_DebounceTime3Parameter;
        /// <summary>
        /// DebounceTime 4
        /// </summary>
        public static readonly DeviceParameterModel StdVer_DebounceTime4Parameter;
        /// <summary>
        /// DebounceTime 5
        /// </summary>
        public static readonly DeviceParameterModel StdVer_DebounceTime5Parameter;
        /// <summary>
        /// DebounceTime 6
        /// </summary>
        public static readonly DeviceParameterModel StdVer_DebounceTime6Parameter;
        /// <summary>
        /// VoltageLevel 1
        /// </summary>
        public static readonly DeviceParameterModel StdVer_VoltageLevel1Parameter;
        /// <summary>
        /// VoltageLevel 2
        /// </summary>
        public static readonly DeviceParameterModel StdVer_VoltageLevel2Parameter;
        /// <summary>
        /// VoltageLevel 3
        /// </summary>
        public static readonly DeviceParameterModel StdVer_VoltageLevel3Parameter;
        /// <summary>
        /// VoltageLevel 4
        /// </summary>
        public static readonly DeviceParameterModel StdVer_VoltageLevel4Parameter;
        /// <summary>
        /// VoltageLevel 5
        /// </summary>
        public static readonly DeviceParameterModel StdVer_VoltageLevel5Parameter;
        /// <summary>
        /// VoltageLevel 6
        /// </summary>
        public static readonly DeviceParameterModel StdVer_VoltageLevel6Parameter;
        /// <summary>
        /// Hysteresis 1
        /// </summary>
        public static readonly DeviceParameterModel StdVer_Hysteresis1Parameter;
        /// <summary>
        /// Hysteresis 2
        /// </summary>
        public static readonly DeviceParameterModel StdVer_Hysteresis2Parameter;
        /// <summary>
        /// Hysteresis 3
        /// </summary>
        public static readonly DeviceParameterModel StdVer_Hysteresis3Parameter;
        /// <summary>
        /// Hysteresis 4
        /// </summary>
        public static readonly DeviceParameterModel StdVer_Hysteresis4Parameter;
        /// <summary>
        /// Hysteresis 5
        /// </summary>
        public static readonly DeviceParameterModel StdVer_Hysteresis5Parameter;
        /// <summary>
        /// Hysteresis 6
        /// </summary>
        public static readonly DeviceParameterModel StdVer_Hysteresis6Parameter;
        /// <summary>
        /// AveragingFactorInput 1
        /// </summary>
        public static readonly DeviceParameterModel StdVer_AveragingFactorInput1Parameter;
        /// <summary>
        /// AveragingFactorInput 2
        /// </summary>
        public static readonly DeviceParameterModel StdVer_AveragingFactorInput2Parameter;
        /// <summary>
        /// AveragingFactorInput 3
        /// </summary>
        public static readonly DeviceParameterModel StdVer_AveragingFactorInput3Parameter;
        /// <summary>
        /// AveragingFactorInput 4
        /// </summary>
        public static readonly DeviceParameterModel StdVer_AveragingFactorInput4Parameter;
        /// <summary>
        /// AveragingFactorInput 5
        /// </summary>
        public static readonly DeviceParameterModel StdVer_AveragingFactorInput5Parameter;
        /// <summary>
        /// AveragingFactorInput 6
        /// </summary>
        public static readonly DeviceParameterModel StdVer_AveragingFactorInput6Parameter;
        /// <summary>
        /// DivisionFactorPulseDivider
        /// </summary>
        public static readonly DeviceParameterModel Greensight_DivisionFactorPulseDividerParameter;
        /// <summary>
        /// PulseDividerInputFilter
        /// </summary>
        public static readonly DeviceParameterModel Greensight_PulseDividerInputFilterParameter;
        /// <summary>
        /// InvertedOutput 1
        /// </summary>
        public static readonly DeviceParameterModel Greensight_InvertedOutput1Parameter;
        /// <summary>
        /// InvertedOutput 2
        /// </summary>
        public static readonly DeviceParameterModel Greensight_InvertedOutput2Parameter;
        /// <summary>
        /// InvertedOutput 3
        /// </summary>
        public static readonly DeviceParameterModel Greensight_InvertedOutput3Parameter;
        /// <summary>
        /// InvertedOutput 4
        /// </summary>
        public static readonly DeviceParameterModel Greensight_InvertedOutput4Parameter;
        /// <summary>
        /// EnabledErrors_Timeout
        /// </summary>
        public static readonly DeviceParameterModel Greensight_EnabledErrors_TimeoutParameter;
        /// <summary>
        /// EnabledErrors_Overcurrent_Output1
        /// </summary>
        public static readonly DeviceParameterModel Greensight_EnabledErrors_OvercurrentOutput1Parameter;
        /// <summary>
        /// EnabledErrors_Overcurrent_Output2
        /// </summary>
        public static readonly DeviceParameterModel Greensight_EnabledErrors_OvercurrentOutput2Parameter;
        /// <summary>
        /// EnabledErrors_Overcurrent_Output3
        /// </summary>
        public static readonly DeviceParameterModel Greensight_EnabledErrors_OvercurrentOutput3Parameter;
        /// <summary>
        /// EnabledErrors_Overcurrent_Output4
        /// </summary>
        public static readonly DeviceParameterModel Greensight_EnabledErrors_OvercurrentOutput4Parameter;
        /// <summary>
        /// EnabledErrors_Overcurrent_Output5
        /// </summary>
        public static readonly DeviceParameterModel Greensight_EnabledErrors_OvercurrentOutput5Parameter;
        /// <summary>
        /// EnabledErrors_CanBus
        /// </summary>
        public static readonly DeviceParameterModel Greensight_EnabledErrors_CanBusParameter;
        /// <summary>
        /// EnabledErrors_Greensight
        /// </summary>
        public static readonly DeviceParameterModel Greensight_EnabledErrors_GreensightParameter;
        /// <summary>
        /// EnabledErrors_AllLampsOn
        /// </summary>
        public static readonly DeviceParameterModel Greensight_EnabledErrors_AllLampsOnParameter;
        /// <summary>
        /// EnabledErrors_NoCommand
        /// </summary>
        public static readonly DeviceParameterModel Greensight_EnabledErrors_NoCommandParameter;
        /// <summary>
        /// EnabledErrors_WindPhenomena
        /// </summary>
        public static readonly DeviceParameterModel Greensight_EnabledErrors_WindPhenomenaParameter;
        /// <summary>
        /// EnabledErrors_InvalidCommand
        /// </summary>
        public static readonly DeviceParameterModel Greensight_EnabledErrors_InvalidCommandParameter;
        /// <summary>
        /// EnabledErrors_TooManyObjects
        /// </summary>
        public static readonly DeviceParameterModel Greensight_EnabledErrors_TooManyObjectsParameter;
        /// <summary>
        /// EnabledErrors_CycleCounter
        /// </summary>
        public static readonly DeviceParameterModel Greensight_EnabledErrors_CycleCounterParameter;
        /// <summary>
        /// PendingErrors_Timeout
        /// </summary>
        public static readonly DeviceParameterModel Greensight_PendingErrors_TimeoutParameter;
        /// <summary>
        /// PendingErrors_Overcurrent_Output1
        /// </summary>
        public static readonly DeviceParameterModel Greensight_PendingErrors_OvercurrentOutput1Parameter;
        /// <summary>
        /// PendingErrors_Overcurrent_Output2
        /// </summary>
        public static readonly DeviceParameterModel Greensight_PendingErrors_OvercurrentOutput2Parameter;
        /// <summary>
        /// PendingErrors_Overcurrent_Output3
        /// </summary>
        public static readonly DeviceParameterModel Greensight_PendingErrors_OvercurrentOutput3Parameter;
        /// <summary>
        /// PendingErrors_Overcurrent_Output4
        /// </summary>
        public static readonly DeviceParameterModel Greensight_PendingErrors_OvercurrentOutput4Parameter;
        /// <summary>
        /// PendingErrors_Overcurrent_Output5
        /// </summary>
        public static readonly DeviceParameterModel Greensight_PendingErrors_OvercurrentOutput5Parameter;
        /// <summary>
        /// PendingErrors_CanBus
        /// </summary>
        public static readonly DeviceParameterModel Greensight_PendingErrors_CanBusParameter;
        /// <summary>
        /// PendingErrors_Greensight
        /// </summary>
        public static readonly DeviceParameterModel Greensight_PendingErrors_GreensightParameter;
        /// <summary>
        /// PendingErrors_AllLampsOn
        /// </summary>
        public static readonly DeviceParameterModel Greensight_PendingErrors_AllLampsOnParameter;
        /// <summary>
        /// PendingErrors_NoCommand
        /// </summary>
        public static readonly DeviceParameterModel Greensight_PendingErrors_NoCommandParameter;
        /// <summary>
        /// PendingErrors_WindPhenomena
        /// </summary>
        public static readonly DeviceParameterModel Greensight_PendingErrors_WindPhenomenaParameter;
        /// <summary>
        /// PendingErrors_InvalidCommand
        /// </summary>
        public static readonly DeviceParameterModel Greensight_PendingErrors_InvalidCommandParameter;
        /// <summary>
        /// PendingErrors_TooManyObjects
        /// </summary>
        public static readonly DeviceParameterModel Greensight_PendingErrors_TooManyObjectsParameter;
        /// <summary>
        /// PendingErrors_CycleCounter
        /// </summary>
        public static readonly DeviceParameterModel Greensight_PendingErrors_CycleCounterParameter;
        /// <summary>
        /// Voltage_Input1
        /// </summary>
        public static readonly DeviceParameterModel Io_GetAnalogInputVoltage_Input1Parameter;
        /// <summary>
        /// Voltage_Input2
        /// </summary>
        public static readonly DeviceParameterModel Io_GetAnalogInputVoltage_Input2Parameter;
        /// <summary>
        /// Voltage_Input3
        /// </summary>
        public static readonly DeviceParameterModel Io_GetAnalogInputVoltage_Input3Parameter;
        /// <summary>
        /// Voltage_Input4
        /// </summary>
        public static readonly DeviceParameterModel Io_GetAnalogInputVoltage_Input4Parameter;
        /// <summary>
        /// Voltage_Input5
        /// </summary>
        public static readonly DeviceParameterModel Io_GetAnalogInputVoltage_Input5Parameter;
        /// <summary>
        /// Voltage_Input6
        /// </summary>
        public static readonly DeviceParameterModel Io_GetAnalogInputVoltage_Input6Parameter;
        /// <summary>
        /// Voltage_Output5
        /// </summary>
        public static readonly DeviceParameterModel Io_GetAnalogInputVoltage_Output5Parameter;
        /// <summary>
        /// Voltage_Output6
        /// </summary>
        public static readonly DeviceParameterModel Io_GetAnalogInputVoltage_Output6Parameter;
        /// <summary>
        /// Voltage_Battery
        /// </summary>
        public static readonly DeviceParameterModel Io_GetAnalogInputVoltage_BatteryParameter;
        /// <summary>
        /// Voltage_Supply
        /// </summary>
        public static readonly DeviceParameterModel Io_GetAnalogInputVoltage_SupplyParameter;
        /// <summary>
        /// Voltage_Output1
        /// </summary>
        public static readonly DeviceParameterModel Io_GetAnalogInputVoltage_Output1Parameter;
        /// <summary>
        /// Voltage_Output2
        /// </summary>
        public static readonly DeviceParameterModel Io_GetAnalogInputVoltage_Output2Parameter;
        /// <summary>
        /// Voltage_Output3
        /// </summary>
        public static readonly DeviceParameterModel Io_GetAnalogInputVoltage_Output3Parameter;
        /// <summary>
        /// Voltage_Output4
        /// </summary>
        public static readonly DeviceParameterModel Io_GetAnalogInputVoltage_Output4Parameter;
        /// <summary>
        /// AutomaticState
        /// </summary>
        public static readonly DeviceParameterModel Greensight_AutomaticStateParameter;
        /// <summary>
        /// ManualState
        /// </summary>
        public static readonly DeviceParameterModel Greensight_ManualStateParameter;
        /// <summary>
        /// State_Input1
        /// </summary>
        public static readonly DeviceParameterModel Io_StatusDigitalInputs_Input1Parameter;
        /// <summary>
        /// State_Input2
        /// </summary>
        public static readonly DeviceParameterModel Io_StatusDigitalInputs_Input2Parameter;
        /// <summary>
        /// State_Input3
        /// </summary>
        public static readonly DeviceParameterModel Io_StatusDigitalInputs_Input3Parameter;
        /// <summary>
        /// State_Input4
        /// </summary>
        public static readonly DeviceParameterModel Io_StatusDigitalInputs_Input4Parameter;
        /// <summary>
        /// State_Input5
        /// </summary>
        public static readonly DeviceParameterModel Io_StatusDigitalInputs_Input5Parameter;
        /// <summary>
        /// State_Input6
        /// </summary>
        public static readonly DeviceParameterModel Io_StatusDigitalInputs_Input6Parameter;
        /// <summary>
        /// State_Output1And2
        /// </summary>
        public static readonly DeviceParameterModel Io_StatusDigitalInputs_StatusOutput1And2Parameter;
        /// <summary>
        /// State_Output3And4
        /// </summary>
        public static readonly DeviceParameterModel Io_StatusDigitalInputs_StatusOutput3And4Parameter;
        /// <summary>
        /// State_Output5And6
        /// </summary>
        public static readonly DeviceParameterModel Io_StatusDigitalInputs_StatusOutput5And6Parameter;
        /// <summary>
        /// MaxShutDownTime
        /// </summary>
        public static readonly DeviceParameterModel System_MaxShutDownTimeParameter;
        /// <summary>
        /// MaxTaskExecutionTime 0
        /// </summary>
        public static readonly DeviceParameterModel System_MaxTaskExecutionTime_0Parameter;
        /// <summary>
        /// MaxTaskExecutionTime 1
        /// </summary>
        public static readonly DeviceParameterModel System_MaxTaskExecutionTime_1Parameter;
        /// <summary>
        /// MaxTaskExecutionTime 2
        /// </summary>
        public static readonly DeviceParameterModel System_MaxTaskExecutionTime_2Parameter;
        /// <summary>
        /// MaxTaskExecutionTime 3
        /// </summary>
        public static readonly DeviceParameterModel System_MaxTaskExecutionTime_3Parameter;
        /// <summary>
        /// MaxTaskExecutionTime 4
        /// </summary>
        public static readonly DeviceParameterModel System_MaxTaskExecutionTime_4Parameter;
        /// <summary>
        /// MaxTaskExecutionTime 5
        /// </summary>
        public static readonly DeviceParameterModel System_MaxTaskExecutionTime_5Parameter;
        /// <summary>
        /// MaxTaskExecutionTime 6
        /// </summary>
        public static readonly DeviceParameterModel System_MaxTaskExecutionTime_6Parameter;
        /// <summary>
        /// MaxTaskExecutionTime 7
        /// </summary>
        public static readonly DeviceParameterModel System_MaxTaskExecutionTime_7Parameter;
        /// <summary>
        /// MaxTaskExecutionTime 8
        /// </summary>
        public static readonly DeviceParameterModel System_MaxTaskExecutionTime_8Parameter;
        /// <summary>
        /// MaxTaskExecutionTime 9
        /// </summary>
        public static readonly DeviceParameterModel System_MaxTaskExecutionTime_9Parameter;
        /// <summary>
        /// MaxTaskExecutionTime 10
        /// </summary>
        public static readonly DeviceParameterModel System_MaxTaskExecutionTime_10Parameter;
        /// <summary>
        /// MaxTaskExecutionTime 11
        /// </summary>
        public static readonly DeviceParameterModel System_MaxTaskExecutionTime_11Parameter;
        /// <summary>
        /// MaxTaskExecutionTime 12
        /// </summary>
        public static readonly DeviceParameterModel System_MaxTaskExecutionTime_12Parameter;
        /// <summary>
        /// MaxTaskExecutionTime 13
        /// </summary>
        public static readonly DeviceParameterModel System_MaxTaskExecutionTime_13Parameter;
        /// <summary>
        /// MaxTaskExecutionTime 14
        /// </summary>
        public static readonly DeviceParameterModel System_MaxTaskExecutionTime_14Parameter;
        /// <summary>
        /// State_Output1
        /// </summary>
        public static readonly DeviceParameterModel Io_StatusDigitalOutputs_Output1Parameter;
        /// <summary>
        /// State_Output2
        /// </summary>
        public static readonly DeviceParameterModel Io_StatusDigitalOutputs_Output2Parameter;
        /// <summary>
        /// State_Output3
        /// </summary>
        public static readonly DeviceParameterModel Io_StatusDigitalOutputs_Output3Parameter;
        /// <summary>
        /// State_Output4
        /// </summary>
        public static readonly DeviceParameterModel Io_StatusDigitalOutputs_Output4Parameter;
        /// <summary>
        /// State_Output5
        /// </summary>
        public static readonly DeviceParameterModel Io_StatusDigitalOutputs_Output5Parameter;
        /// <summary>
        /// State_Output6
        /// </summary>
        public static readonly DeviceParameterModel Io_StatusDigitalOutputs_Output6Parameter;
        /// <summary>
        /// Output1ControlState
        /// </summary>
        public static readonly DeviceParameterModel Greensight_Output1ControlStateParameter;
        /// <summary>
        /// Output2ControlState
        /// </summary>
        public static readonly DeviceParameterModel Greensight_Output2ControlStateParameter;
        /// <summary>
        /// Output3ControlState
        /// </summary>
        public static readonly DeviceParameterModel Greensight_Output3ControlStateParameter;
        /// <summary>
        /// Output4ControlState
        /// </summary>
        public static readonly DeviceParameterModel Greensight_Output4ControlStateParameter;
        /// <summary>
        /// LastAccessUserID
        /// </summary>
        public static readonly DeviceParameterModel LastAccessUserIDParameter;
        /// <summary>
        /// LastAccessTimestamp
        /// </summary>
        public static readonly DeviceParameterModel LastAccessTimestampParameter;
        /// <summary>
        /// LastChangeUserID
        /// </summary>
        public static readonly DeviceParameterModel LastChangeUserIDParameter;
        /// <summary>
        /// LastChangeTimestamp
        /// </summary>
        public static readonly DeviceParameterModel LastChangeTimestampParameter;
        /// <summary>
        /// Errors_PendingState_CrcFaultSettings
        /// </summary>
        public static readonly DeviceParameterModel Errors_PendingState_CrcFaultSettingsParameter;
        /// <summary>
        /// Errors_PendingState_CrcFaultPowerdownVariables
        /// </summary>
        public static readonly DeviceParameterModel Errors_PendingState_CrcFaultPowerdownVariablesParameter;
        /// <summary>
        /// Errors_PendingState_CrcFaultCounters
        /// </summary>
        public static readonly DeviceParameterModel Errors_PendingState_CrcFaultCountersParameter;
        /// <summary>
        /// Errors_PendingState_CrcFaultErrorCounters
        /// </summary>
        public static readonly DeviceParameterModel Errors_PendingState_CrcFaultErrorCountersParameter;
        /// <summary>
        /// Errors_PendingState_Output1OpenLoad
        /// </summary>
        public static readonly DeviceParameterModel Errors_PendingState_Output1OpenLoadParameter;
        /// <summary>
        /// Errors_PendingState_Output2OpenLoad
        /// </summary>
        public static readonly DeviceParameterModel Errors_PendingState_Output2OpenLoadParameter;
        /// <summary>
        /// Errors_PendingState_Output3OpenLoad
        /// </summary>
        public static readonly DeviceParameterModel Errors_PendingState_Output3OpenLoadParameter;
        /// <summary>
        /// Errors_PendingState_Output4OpenLoad
        /// </summary>
        public static readonly DeviceParameterModel Errors_PendingState_Output4OpenLoadParameter;
        /// <summary>
        /// Errors_PendingState_Output5OpenLoad
        /// </summary>
        public static readonly DeviceParameterModel Errors_PendingState_Output5OpenLoadParameter;
        /// <summary>
        /// Errors_PendingState_Output6OpenLoad
        /// </summary>
        public static readonly DeviceParameterModel Errors_PendingState_Output6OpenLoadParameter;
        /// <summary>
        /// Errors_PendingState_Output1Overcurrent
        /// </summary>
        public static readonly DeviceParameterModel Errors_PendingState_Output1OvercurrentParameter;
        /// <summary>
        /// Errors_PendingState_Output2Overcurrent
        /// </summary>
        public static readonly DeviceParameterModel Errors_PendingState_Output2OvercurrentParameter;
        /// <summary>
        /// Errors_PendingState_Output3Overcurrent
        /// </summary>
        public static readonly DeviceParameterModel Errors_PendingState_Output3OvercurrentParameter;
        /// <summary>
        /// Errors_PendingState_Output4Overcurrent
        /// </summary>
        public static readonly DeviceParameterModel Errors_PendingState_Output4OvercurrentParameter;
        /// <summary>
        /// Errors_PendingState_Output5Overcurrent
        /// </summary>
        public static readonly DeviceParameterModel Errors_PendingState_Output5OvercurrentParameter;
        /// <summary>
        /// Errors_PendingState_Output6Overcurrent
        /// </summary>
        public static readonly DeviceParameterModel Errors_PendingState_Output6OvercurrentParameter;
        /// <summary>
        /// Errors_PendingState_RtcFault
        /// </summary>
        public static readonly DeviceParameterModel Errors_PendingState_RtcFaultParameter;
        /// <summary>
        /// Errors_PendingState_SupplyVoltageTooHigh
        /// </summary>
        public static readonly DeviceParameterModel Errors_PendingState_SupplyVoltageTooHighParameter;
        /// <summary>
        /// Errors_PendingState_NoCanMessageReceived1
        /// </summary>
        public static readonly DeviceParameterModel Errors_PendingState_NoCanMessageReceived1Parameter;
        /// <summary>
        /// Errors_CurrentCounter_CrcFaultSettings
        /// </summary>
        public static readonly DeviceParameterModel Errors_CurrentCounter_CrcFaultSettingsParameter;
        /// <summary>
        /// Errors_LargestCounter_CrcFaultSettings
        /// </summary>
        public static readonly DeviceParameterModel Errors_LargestCounter_CrcFaultSettingsParameter;
        /// <summary>
        /// Errors_LargestTimestamp_CrcFaultSettings
        /// </summary>
        public static readonly DeviceParameterModel Errors_LargestTimestamp_CrcFaultSettingsParameter;
        /// <summary>
        /// Errors_CurrentCounter_CrcFaultPowerdownVariables
        /// </summary>
        public static readonly DeviceParameterModel Errors_CurrentCounter_CrcFaultPowerdownVariablesParameter;
        /// <summary>
        /// Errors_LargestCounter_CrcFaultPowerdownVariables
        /// </summary>
        public static readonly DeviceParameterModel Errors_LargestCounter_CrcFaultPowerdownVariablesParameter;
        /// <summary>
        /// Errors_LargestTimestamp_CrcFaultPowerdownVariables
        /// </summary>
        public static readonly DeviceParameterModel Errors_LargestTimestamp_CrcFaultPowerdownVariablesParameter;
        /// <summary>
        /// Errors_CurrentCounter_CrcFaultCounters
        /// </summary>
        public static readonly DeviceParameterModel Errors_CurrentCounter_CrcFaultCountersParameter;
        /// <summary>
        /// Errors_LargestCounter_CrcFaultCounters
        /// </summary>
        public static readonly DeviceParameterModel Errors_LargestCounter_CrcFaultCountersParameter;
        /// <summary>
        /// Errors_LargestTimestamp_CrcFaultCounters
        /// </summary>
        public static readonly DeviceParameterModel Errors_LargestTimestamp_CrcFaultCountersParameter;
        /// <summary>
        /// Errors_CurrentCounter_CrcFaultErrorCounters
        /// </summary>
        public static readonly DeviceParameterModel Errors_CurrentCounter_CrcFaultErrorCountersParameter;
        /// <summary>
        /// Errors_LargestCounter_CrcFaultErrorCounters
        /// </summary>
        public static readonly DeviceParameterModel Errors_LargestCounter_CrcFaultErrorCountersParameter;
        /// <summary>
        /// Errors_LargestTimestamp_CrcFaultErrorCounters
        /// </summary>
        public static readonly DeviceParameterModel Errors_LargestTimestamp_CrcFaultErrorCountersParameter;
        /// <summary>
        /// Errors_CurrentCounter_Output1OpenLoad
        /// </summary>
        public static readonly DeviceParameterModel Errors_CurrentCounter_Output1OpenLoadParameter;
        /// <summary>
        /// Errors_LargestCounter_Output1OpenLoad
        /// </summary>
        public static readonly DeviceParameterModel Errors_LargestCounter_Output1OpenLoadParameter;
        /// <summary>
        /// Errors_LargestTimestamp_Output1OpenLoad
        /// </summary>
        public static readonly DeviceParameterModel Errors_LargestTimestamp_Output1OpenLoadParameter;
        /// <summary>
        /// Errors_CurrentCounter_Output2OpenLoad
        /// </summary>
        public static readonly DeviceParameterModel Errors_CurrentCounter_Output2OpenLoadParameter;
        /// <summary>
        /// Errors_LargestCounter_Output2OpenLoad
        /// </summary>
        public static readonly DeviceParameterModel Errors_LargestCounter_Output2OpenLoadParameter;
        /// <summary>
        /// Errors_LargestTimestamp_Output2OpenLoad
        /// </summary>
        public static readonly DeviceParameterModel Errors_LargestTimestamp_Output2OpenLoadParameter;
        /// <summary>
        /// Errors_CurrentCounter_Output3OpenLoad
        /// </summary>
        public static readonly DeviceParameterModel Errors_CurrentCounter_Output3OpenLoadParameter;
        /// <summary>
        /// Errors_LargestCounter_Output3OpenLoad
        /// </summary>
        public static readonly DeviceParameterModel Errors_LargestCounter_Output3OpenLoadParameter;
        /// <summary>
        /// Errors_LargestTimestamp_Output3OpenLoad
        /// </summary>
        public static readonly DeviceParameterModel Errors_LargestTimestamp_Output3OpenLoadParameter;
        /// <summary>
        /// Errors_CurrentCounter_Output4OpenLoad
        /// </summary>
        public static readonly DeviceParameterModel Errors_CurrentCounter_Output4OpenLoadParameter;
        /// <summary>
        /// Errors_LargestCounter_Output4OpenLoad
        /// </summary>
        public static readonly DeviceParameterModel Errors_LargestCounter_Output4OpenLoadParameter;
        /// <summary>
        /// Errors_LargestTimestamp_Output4OpenLoad
        /// </summary>
        public static readonly DeviceParameterModel Errors_LargestTimestamp_Output4OpenLoadParameter;
        /// <summary>
        /// Errors_CurrentCounter_Output5OpenLoad
        /// </summary>
        public static readonly DeviceParameterModel Errors_CurrentCounter_Output5OpenLoadParameter;
        /// <summary>
        /// Errors_LargestCounter_Output5OpenLoad
        /// </summary>
        public static readonly DeviceParameterModel Errors_LargestCounter_Output5OpenLoadParameter;
        /// <summary>
        /// Errors_LargestTimestamp_Output5OpenLoad
        /// </summary>
        public static readonly DeviceParameterModel Errors_LargestTimestamp_Output5OpenLoadParameter;
        /// <summary>
        /// Errors_CurrentCounter_Output6OpenLoad
        /// </summary>
        public static readonly DeviceParameterModel Errors_CurrentCounter_Output6OpenLoadParameter;
        /// <summary>
        /// Errors_LargestCounter_Output6OpenLoad
        /// </summary>
        public static readonly DeviceParameterModel Errors_LargestCounter_Output6OpenLoadParameter;
        /// <summary>
        /// Errors_LargestTimestamp_Output6OpenLoad
        /// </summary>
        public static readonly DeviceParameterModel Errors_LargestTimestamp_Output6OpenLoadParameter;
        /// <summary>
        /// Errors_CurrentCounter_Output1Overcurrent
        /// </summary>
        public static readonly DeviceParameterModel Errors_CurrentCounter_Output1OvercurrentParameter;
        /// <summary>
        /// Errors_LargestCounter_Output1Overcurrent
        /// </summary>
        public static readonly DeviceParameterModel Errors_LargestCounter_Output1OvercurrentParameter;
        /// <summary>
        /// Errors_LargestTimestamp_Output1Overcurrent
        /// </summary>
        public static readonly DeviceParameterModel Errors_LargestTimestamp_Output1OvercurrentParameter;
        /// <summary>
        /// Errors_CurrentCounter_Output2Overcurrent
        /// </summary>
        public static readonly DeviceParameterModel Errors_CurrentCounter_Output2OvercurrentParameter;
        /// <summary>
        /// Errors_LargestCounter_Output2Overcurrent
        /// </summary>
        public static readonly DeviceParameterModel Errors_LargestCounter_Output2OvercurrentParameter;
        /// <summary>
        /// Errors_LargestTimestamp_Output2Overcurrent
        /// </summary>
        public static readonly DeviceParameterModel Errors_LargestTimestamp_Output2OvercurrentParameter;
        /// <summary>
        /// Errors_CurrentCounter_Output3Overcurrent
        /// </summary>
        public static readonly DeviceParameterModel Errors_CurrentCounter_Output3OvercurrentParameter;
        /// <summary>
        /// Errors_LargestCounter_Output3Overcurrent
        /// </summary>
        public static readonly DeviceParameterModel Errors_LargestCounter_Output3OvercurrentParameter;
        /// <summary>
        /// Errors_LargestTimestamp_Output3Overcurrent
        /// </summary>
        public static readonly DeviceParameterModel Errors_LargestTimestamp_Output3OvercurrentParameter;
        /// <summary>
        /// Errors_CurrentCounter_Output4Overcurrent
        /// </summary>
        public static readonly DeviceParameterModel Errors_CurrentCounter_Output4OvercurrentParameter;
        /// <summary>
        /// Errors_LargestCounter_Output4Overcurrent
        /// </summary>
        public static readonly DeviceParameterModel Errors_LargestCounter_Output4OvercurrentParameter;
        /// <summary>
        /// Errors_LargestTimestamp_Output4Overcurrent
        /// </summary>
        public static readonly DeviceParameterModel Errors_LargestTimestamp_Output4OvercurrentParameter;
        /// <summary>
        /// Errors_CurrentCounter_Output5Overcurrent
        /// </summary>
        public static readonly DeviceParameterModel Errors_CurrentCounter_Output5OvercurrentParameter;
        /// <summary>
        /// Errors_LargestCounter_Output5Overcurrent
        /// </summary>
        public static readonly DeviceParameterModel Errors_LargestCounter_Output5OvercurrentParameter;
        /// <summary>
        /// Errors_LargestTimestamp_Output5Overcurrent
        /// </summary>
        public static readonly DeviceParameterModel Errors_LargestTimestamp_Output5OvercurrentParameter;
        /// <summary>
        /// Errors_CurrentCounter_Output6Overcurrent
        /// </summary>
        public static readonly DeviceParameterModel Errors_CurrentCounter_Output6OvercurrentParameter;
        /// <summary>
        /// Errors_LargestCounter_Output6Overcurrent
        /// </summary>
        public static readonly DeviceParameterModel Errors_LargestCounter_Output6OvercurrentParameter;
        /// <summary>
        /// Errors_LargestTimestamp_Output6Overcurrent
        /// </summary>
        public static readonly DeviceParameterModel Errors_LargestTimestamp_Output6OvercurrentParameter;
        /// <summary>
        /// Errors_CurrentCounter_RtcFault
        /// </summary>
        public static readonly DeviceParameterModel Errors_CurrentCounter_RtcFaultParameter;
        /// <summary>
        /// Errors_LargestCounter_RtcFault
        /// </summary>
        public static readonly DeviceParameterModel Errors_LargestCounter_RtcFaultParameter;
        /// <summary>
        /// Errors_LargestTimestamp_RtcFault
        /// </summary>
        public static readonly DeviceParameterModel Errors_LargestTimestamp_RtcFaultParameter;
        /// <summary>
        /// Errors_CurrentCounter_SupplyVoltageTooHigh
        /// </summary>
        public static readonly DeviceParameterModel Errors_CurrentCounter_SupplyVoltageTooHighParameter;
        /// <summary>
        /// Errors_LargestCounter_SupplyVoltageTooHigh
        /// </summary>
        public static readonly DeviceParameterModel Errors_LargestCounter_SupplyVoltageTooHighParameter;
        /// <summary>
        /// Errors_LargestTimestamp_SupplyVoltageTooHigh
        /// </summary>
        public static readonly DeviceParameterModel Errors_LargestTimestamp_SupplyVoltageTooHighParameter;
        /// <summary>
        /// Errors_CurrentCounter_NoCanMessageReceived1
        /// </summary>
        public static readonly DeviceParameterModel Errors_CurrentCounter_NoCanMessageReceived1Parameter;
        /// <summary>
        /// Errors_LargestCounter_NoCanMessageReceived1
        /// </summary>
        public static readonly DeviceParameterModel Errors_LargestCounter_NoCanMessageReceived1Parameter;
        /// <summary>
        /// Errors_LargestTimestamp_NoCanMessageReceived1
        /// </summary>
        public static readonly DeviceParameterModel Errors_LargestTimestamp_NoCanMessageReceived1Parameter;
        /// <summary>
        /// Errors_TotalCounter_CrcFaultSettings
        /// </summary>
        public static readonly DeviceParameterModel Errors_TotalCounter_CrcFaultSettingsParameter;
        /// <summary>
        /// Errors_TotalCounter_CrcFaultPowerdownVariables
        /// </summary>
        public static readonly DeviceParameterModel Errors_TotalCounter_CrcFaultPowerdownVariablesParameter;
        /// <summary>
        /// Errors_TotalCounter_CrcFaultCounters
        /// </summary>
        public static readonly DeviceParameterModel Errors_TotalCounter_CrcFaultCountersParameter;
        /// <summary>
        /// Errors_TotalCounter_CrcFaultErrorCounters
        /// </summary>
        public static readonly DeviceParameterModel Errors_TotalCounter_CrcFaultErrorCountersParameter;
        /// <summary>
        /// Errors_TotalCounter_Output1OpenLoad
        /// </summary>
        public static readonly DeviceParameterModel Errors_TotalCounter_Output1OpenLoadParameter;
        /// <summary>
        /// Errors_TotalCounter_Output2OpenLoad
        /// </summary>
        public static readonly DeviceParameterModel Errors_TotalCounter_Output2OpenLoadParameter;
        /// <summary>
        /// Errors_TotalCounter_Output3OpenLoad
        /// </summary>
        public static readonly DeviceParameterModel Errors_TotalCounter_Output3OpenLoadParameter;
        /// <summary>
        /// Errors_TotalCounter_Output4OpenLoad
        /// </summary>
        public static readonly DeviceParameterModel Errors_TotalCounter_Output4OpenLoadParameter;
        /// <summary>
        /// Errors_TotalCounter_Output5OpenLoad
        /// </summary>
        public static readonly DeviceParameterModel Errors_TotalCounter_Output5OpenLoadParameter;
        /// <summary>
        /// Errors_TotalCounter_Output6OpenLoad
        /// </summary>
        public static readonly DeviceParameterModel Errors_TotalCounter_Output6OpenLoadParameter;
        /// <summary>
        /// Errors_TotalCounter_Output1Overcurrent
        /// </summary>
        public static readonly DeviceParameterModel Errors_TotalCounter_Output1OvercurrentParameter;
        /// <summary>
        /// Errors_TotalCounter_Output2Overcurrent
        /// </summary>
        public static readonly DeviceParameterModel Errors_TotalCounter_Output2OvercurrentParameter;
        /// <summary>
        /// Errors_TotalCounter_Output3Overcurrent
        /// </summary>
        public static readonly DeviceParameterModel Errors_TotalCounter_Output3OvercurrentParameter;
        /// <summary>
        /// Errors_TotalCounter_Output4Overcurrent
        /// </summary>
        public static readonly DeviceParameterModel Errors_TotalCounter_Output4OvercurrentParameter;
        /// <summary>
        /// Errors_TotalCounter_Output5Overcurrent
        /// </summary>
        public static readonly DeviceParameterModel Errors_TotalCounter_Output5OvercurrentParameter;
        /// <summary>
        /// Errors_TotalCounter_Output6Overcurrent
        /// </summary>
        public static readonly DeviceParameterModel Errors_TotalCounter_Output6OvercurrentParameter;
        /// <summary>
        /// Errors_TotalCounter_RtcFault
        /// </summary>
        public static readonly DeviceParameterModel Errors_TotalCounter_RtcFaultParameter;
        /// <summary>
        /// Errors_TotalCounter_SupplyVoltageTooHigh
        /// </summary>
        public static readonly DeviceParameterModel Errors_TotalCounter_SupplyVoltageTooHighParameter;
        /// <summary>
        /// Errors_TotalCounter_NoCanMessageReceived1
        /// </summary>
        public static readonly DeviceParameterModel Errors_TotalCounter_NoCanMessageReceived1Parameter;
        /// <summary>
        /// CanController1_GetBusState
        /// </summary>
        public static readonly DeviceParameterModel CanController1_GetBusStateParameter;
        /// <summary>
        /// CanController2_GetBusState
        /// </summary>
        public static readonly DeviceParameterModel CanController2_GetBusStateParameter;
        /// <summary>
        /// Counter_Can1Sent
        /// </summary>
        public static readonly DeviceParameterModel System_Counter_Can1SentParameter;
        /// <summary>
        /// Counter_Can1Received
        /// </summary>
        public static readonly DeviceParameterModel System_Counter_Can1ReceivedParameter;
        /// <summary>
        /// Counter_Can2Sent
        /// </summary>
        public static readonly DeviceParameterModel System_Counter_Can2SentParameter;
        /// <summary>
        /// Counter_Can2Received
        /// </summary>
        public static readonly DeviceParameterModel System_Counter_Can2ReceivedParameter;
        /// <summary>
        /// CurrentDateTime
        /// </summary>
        public static readonly DeviceParameterModel Rtc_CurrentDateTimeParameter;
    }
}
