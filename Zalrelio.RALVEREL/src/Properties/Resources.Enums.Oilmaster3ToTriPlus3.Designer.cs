namespace Zalrelio.RALVEREL.Properties {
    public partial class Resources {
        
        public static string Enum_Oilmaster3PumpCycleStateRollStage {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3PumpCycleStateRollStage", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3PumpCycleStateStartupDelay {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3PumpCycleStateStartupDelay", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3PumpCycleStateSuctionStage1 {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3PumpCycleStateSuctionStage1", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3PumpCycleStateSuctionStage2 {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3PumpCycleStateSuctionStage2", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3PumpMotorModeIdle {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3PumpMotorModeIdle", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3PumpMotorModeInjectionMode {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3PumpMotorModeInjectionMode", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3PumpMotorModeSuctionMode {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3PumpMotorModeSuctionMode", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3SumpSensorTypeCanBus {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3SumpSensorTypeCanBus", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3SumpSensorTypeHella {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3SumpSensorTypeHella", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3SumpSensorTypeNotUsed {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3SumpSensorTypeNotUsed", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3SumpSensorTypeSumpSwitch {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3SumpSensorTypeSumpSwitch", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3SumpSensorTypeSumpSwitchLegacy {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3SumpSensorTypeSumpSwitchLegacy", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3SumpStateError {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3SumpStateError", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3SumpStateHigh {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3SumpStateHigh", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3SumpStateInit {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3SumpStateInit", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3SumpStateLow {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3SumpStateLow", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3SumpStateTilted {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3SumpStateTilted", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3SumpStateTooHigh {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3SumpStateTooHigh", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3V1_1_0HardwareVersionOemWithInclino {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3V1_1_0HardwareVersionOemWithInclino", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3V1_1_0HardwareVersionOemWithoutInclino {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3V1_1_0HardwareVersionOemWithoutInclino", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3V1_1_0HardwareVersionStandard {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3V1_1_0HardwareVersionStandard", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3V1_1_0PumpCycleStateCycleSuspended {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3V1_1_0PumpCycleStateCycleSuspended", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3V1_1_0PumpCycleStateHandleCycleResult {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3V1_1_0PumpCycleStateHandleCycleResult", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3V1_1_0PumpCycleStateIdle {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3V1_1_0PumpCycleStateIdle", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3V1_1_0PumpCycleStateInit {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3V1_1_0PumpCycleStateInit", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3V1_1_0PumpCycleStateInitCycle {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3V1_1_0PumpCycleStateInitCycle", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3V1_1_0PumpCycleStateInitCycleAfterPowerUp {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3V1_1_0PumpCycleStateInitCycleAfterPowerUp", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3V1_1_0PumpCycleStateInjectionStage1 {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3V1_1_0PumpCycleStateInjectionStage1", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3V1_1_0PumpCycleStateInjectionStage2 {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3V1_1_0PumpCycleStateInjectionStage2", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3V1_1_0PumpCycleStatePauseAfterCycle {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3V1_1_0PumpCycleStatePauseAfterCycle", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3V1_1_0PumpCycleStateRollStage {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3V1_1_0PumpCycleStateRollStage", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3V1_1_0PumpCycleStateSuctionStage1 {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3V1_1_0PumpCycleStateSuctionStage1", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3V1_1_0PumpCycleStateSuctionStage2 {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3V1_1_0PumpCycleStateSuctionStage2", resourceCulture);
            }
        }
        
        public static string Enum_OnePlusInputActionStart {
            get {
                return ResourceManager.GetString("Enum_OnePlusInputActionStart", resourceCulture);
            }
        }
        
        public static string Enum_OnePlusInputActionStop {
            get {
                return ResourceManager.GetString("Enum_OnePlusInputActionStop", resourceCulture);
            }
        }
        
        public static string Enum_OnePlusInputTypeGround {
            get {
                return ResourceManager.GetString("Enum_OnePlusInputTypeGround", resourceCulture);
            }
        }
        
        public static string Enum_OnePlusInputTypePower {
            get {
                return ResourceManager.GetString("Enum_OnePlusInputTypePower", resourceCulture);
            }
        }
        
        public static string Enum_OnePlusIntervalTypeTime {
            get {
                return ResourceManager.GetString("Enum_OnePlusIntervalTypeTime", resourceCulture);
            }
        }
        
        public static string Enum_OnePlusIntervalTypeTimeCommand {
            get {
                return ResourceManager.GetString("Enum_OnePlusIntervalTypeTimeCommand", resourceCulture);
            }
        }
        
        public static string Enum_OnePlusLampModeBlinkCodes {
            get {
                return ResourceManager.GetString("Enum_OnePlusLampModeBlinkCodes", resourceCulture);
            }
        }
        
        public static string Enum_OnePlusLampModeCycleError {
            get {
                return ResourceManager.GetString("Enum_OnePlusLampModeCycleError", resourceCulture);
            }
        }
        
        public static string Enum_OnePlusLampModeDisabledManually {
            get {
                return ResourceManager.GetString("Enum_OnePlusLampModeDisabledManually", resourceCulture);
            }
        }
        
        public static string Enum_OnePlusLampModeEnabledManually {
            get {
                return ResourceManager.GetString("Enum_OnePlusLampModeEnabledManually", resourceCulture);
            }
        }
        
        public static string Enum_OnePlusLampModeIdle {
            get {
                return ResourceManager.GetString("Enum_OnePlusLampModeIdle", resourceCulture);
            }
        }
        
        public static string Enum_OnePlusLampModeLowLevel {
            get {
                return ResourceManager.GetString("Enum_OnePlusLampModeLowLevel", resourceCulture);
            }
        }
        
        public static string Enum_OnePlusLampModePumpActive {
            get {
                return ResourceManager.GetString("Enum_OnePlusLampModePumpActive", resourceCulture);
            }
        }
        
        public static string Enum_OnePlusLampModeStartupFlash {
            get {
                return ResourceManager.GetString("Enum_OnePlusLampModeStartupFlash", resourceCulture);
            }
        }
        
        public static string Enum_OnePlusLampModeTestCycle {
            get {
                return ResourceManager.GetString("Enum_OnePlusLampModeTestCycle", resourceCulture);
            }
        }
        
        public static string Enum_OnePlusLampStateContinuousBlinkingOff {
            get {
                return ResourceManager.GetString("Enum_OnePlusLampStateContinuousBlinkingOff", resourceCulture);
            }
        }
        
        public static string Enum_OnePlusLampStateContinuousBlinkingOn {
            get {
                return ResourceManager.GetString("Enum_OnePlusLampStateContinuousBlinkingOn", resourceCulture);
            }
        }
        
        public static string Enum_OnePlusLampStateContinuousOn {
            get {
                return ResourceManager.GetString("Enum_OnePlusLampStateContinuousOn", resourceCulture);
            }
        }
        
        public static string Enum_OnePlusLampStateDisabledAfterOC {
            get {
                return ResourceManager.GetString("Enum_OnePlusLampStateDisabledAfterOC", resourceCulture);
            }
        }
        
        public static string Enum_OnePlusLampStateInit {
            get {
                return ResourceManager.GetString("Enum_OnePlusLampStateInit", resourceCulture);
            }
        }
        
        public static string Enum_OnePlusLampStateOff {
            get {
                return ResourceManager.GetString("Enum_OnePlusLampStateOff", resourceCulture);
            }
        }
        
        public static string Enum_OnePlusLampStatePause {
            get {
                return ResourceManager.GetString("Enum_OnePlusLampStatePause", resourceCulture);
            }
        }
        
        public static string Enum_OnePlusLampStatePause2 {
            get {
                return ResourceManager.GetString("Enum_OnePlusLampStatePause2", resourceCulture);
            }
        }
        
        public static string Enum_OnePlusLampStateStartBlinking {
            get {
                return ResourceManager.GetString("Enum_OnePlusLampStateStartBlinking", resourceCulture);
            }
        }
        
        public static string Enum_OnePlusLampStateStartBlinkingType1 {
            get {
                return ResourceManager.GetString("Enum_OnePlusLampStateStartBlinkingType1", resourceCulture);
            }
        }
        
        public static string Enum_OnePlusLampStateStartBlinkingType2 {
            get {
                return ResourceManager.GetString("Enum_OnePlusLampStateStartBlinkingType2", resourceCulture);
            }
        }
        
        public static string Enum_OnePlusLampStateStartContinuousBlinking {
            get {
                return ResourceManager.GetString("Enum_OnePlusLampStateStartContinuousBlinking", resourceCulture);
            }
        }
        
        public static string Enum_OnePlusLampStateSwitchOff {
            get {
                return ResourceManager.GetString("Enum_OnePlusLampStateSwitchOff", resourceCulture);
            }
        }
        
        public static string Enum_OnePlusLampStateType1Pulse1Off {
            get {
                return ResourceManager.GetString("Enum_OnePlusLampStateType1Pulse1Off", resourceCulture);
            }
        }
        
        public static string Enum_OnePlusLampStateType1Pulse1On {
            get {
                return ResourceManager.GetString("Enum_OnePlusLampStateType1Pulse1On", resourceCulture);
            }
        }
        
        public static string Enum_OnePlusLampStateType1Pulse2Off {
            get {
                return ResourceManager.GetString("Enum_OnePlusLampStateType1Pulse2Off", resourceCulture);
            }
        }
        
        public static string Enum_OnePlusLampStateType1Pulse2On {
            get {
                return ResourceManager.GetString("Enum_OnePlusLampStateType1Pulse2On", resourceCulture);
            }
        }
        
        public static string Enum_OnePlusLampStateType2Pause {
            get {
                return ResourceManager.GetString("Enum_OnePlusLampStateType2Pause", resourceCulture);
            }
        }
        
        public static string Enum_OnePlusLampStateType2PulseOff {
            get {
                return ResourceManager.GetString("Enum_OnePlusLampStateType2PulseOff", resourceCulture);
            }
        }
        
        public static string Enum_OnePlusLampStateType2PulseOn {
            get {
                return ResourceManager.GetString("Enum_OnePlusLampStateType2PulseOn", resourceCulture);
            }
        }
        
        public static string Enum_OnePlusPumpStateEvaluateFinishedCycle {
            get {
                return ResourceManager.GetString("Enum_OnePlusPumpStateEvaluateFinishedCycle", resourceCulture);
            }
        }
        
        public static string Enum_OnePlusPumpStateInitPump {
            get {
                return ResourceManager.GetString("Enum_OnePlusPumpStateInitPump", resourceCulture);
            }
        }
        
        public static string Enum_OnePlusPumpStateShowErrorOnLamp {
            get {
                return ResourceManager.GetString("Enum_OnePlusPumpStateShowErrorOnLamp", resourceCulture);
            }
        }
        
        public static string Enum_OnePlusPumpStateStartPumpCycle {
            get {
                return ResourceManager.GetString("Enum_OnePlusPumpStateStartPumpCycle", resourceCulture);
            }
        }
        
        public static string Enum_OnePlusPumpStateWaitForEndCycleTime {
            get {
                return ResourceManager.GetString("Enum_OnePlusPumpStateWaitForEndCycleTime", resourceCulture);
            }
        }
        
        public static string Enum_OnePlusPumpStateWaitForPumpCycleToEnd {
            get {
                return ResourceManager.GetString("Enum_OnePlusPumpStateWaitForPumpCycleToEnd", resourceCulture);
            }
        }
        
        public static string Enum_PrintReportSnapshotFinal {
            get {
                return ResourceManager.GetString("Enum_PrintReportSnapshotFinal", resourceCulture);
            }
        }
        
        public static string Enum_PrintReportSnapshotInitial {
            get {
                return ResourceManager.GetString("Enum_PrintReportSnapshotInitial", resourceCulture);
            }
        }
        
        public static string Enum_SingleLinePowerSupplyAutomatic {
            get {
                return ResourceManager.GetString("Enum_SingleLinePowerSupplyAutomatic", resourceCulture);
            }
        }
        
        public static string Enum_SingleLinePowerSupplyManual12V {
            get {
                return ResourceManager.GetString("Enum_SingleLinePowerSupplyManual12V", resourceCulture);
            }
        }
        
        public static string Enum_SingleLinePowerSupplyManual24V {
            get {
                return ResourceManager.GetString("Enum_SingleLinePowerSupplyManual24V", resourceCulture);
            }
        }
        
        public static string Enum_SingleLineProcessStateAbort {
            get {
                return ResourceManager.GetString("Enum_SingleLineProcessStateAbort", resourceCulture);
            }
        }
        
        public static string Enum_SingleLineProcessStateGreasing {
            get {
                return ResourceManager.GetString("Enum_SingleLineProcessStateGreasing", resourceCulture);
            }
        }
        
        public static string Enum_SingleLineProcessStateGreasingDone {
            get {
                return ResourceManager.GetString("Enum_SingleLineProcessStateGreasingDone", resourceCulture);
            }
        }
        
        public static string Enum_SingleLineProcessStateGreasingInit {
            get {
                return ResourceManager.GetString("Enum_SingleLineProcessStateGreasingInit", resourceCulture);
            }
        }
        
        public static string Enum_SingleLineProcessStateIdle {
            get {
                return ResourceManager.GetString("Enum_SingleLineProcessStateIdle", resourceCulture);
            }
        }
        
        public static string Enum_SingleLineProcessStateInit {
            get {
                return ResourceManager.GetString("Enum_SingleLineProcessStateInit", resourceCulture);
            }
        }
        
        public static string Enum_SingleLineProcessStateInterval {
            get {
                return ResourceManager.GetString("Enum_SingleLineProcessStateInterval", resourceCulture);
            }
        }
        
        public static string Enum_SingleLineProcessStateIntervalInit {
            get {
                return ResourceManager.GetString("Enum_SingleLineProcessStateIntervalInit", resourceCulture);
            }
        }
        
        public static string Enum_SingleLineProcessStateManualMode {
            get {
                return ResourceManager.GetString("Enum_SingleLineProcessStateManualMode", resourceCulture);
            }
        }
        
        public static string Enum_SingleLineProcessStateManualModeInit {
            get {
                return ResourceManager.GetString("Enum_SingleLineProcessStateManualModeInit", resourceCulture);
            }
        }
        
        public static string Enum_SingleLineProcessStateMultipleTestCycles {
            get {
                return ResourceManager.GetString("Enum_SingleLineProcessStateMultipleTestCycles", resourceCulture);
            }
        }
        
        public static string Enum_SingleLineProcessStateProcessHistory {
            get {
                return ResourceManager.GetString("Enum_SingleLineProcessStateProcessHistory", resourceCulture);
            }
        }
        
        public static string Enum_SingleLineProcessStateProcessIgnition {
            get {
                return ResourceManager.GetString("Enum_SingleLineProcessStateProcessIgnition", resourceCulture);
            }
        }
        
        public static string Enum_SingleLineProcessStateProcessParameters {
            get {
                return ResourceManager.GetString("Enum_SingleLineProcessStateProcessParameters", resourceCulture);
            }
        }
        
        public static string Enum_SingleLineProcessStatePumpOnDelay {
            get {
                return ResourceManager.GetString("Enum_SingleLineProcessStatePumpOnDelay", resourceCulture);
            }
        }
        
        public static string Enum_SingleLineProcessStateVenting {
            get {
                return ResourceManager.GetString("Enum_SingleLineProcessStateVenting", resourceCulture);
            }
        }
        
        public static string Enum_SingleLinePulseInputSourcePulseTransmitter {
            get {
                return ResourceManager.GetString("Enum_SingleLinePulseInputSourcePulseTransmitter", resourceCulture);
            }
        }
        
        public static string Enum_SingleLinePulseInputSourceSwitch {
            get {
                return ResourceManager.GetString("Enum_SingleLinePulseInputSourceSwitch", resourceCulture);
            }
        }
        
        public static string Enum_SingleLinePulseInputTypeGround {
            get {
                return ResourceManager.GetString("Enum_SingleLinePulseInputTypeGround", resourceCulture);
            }
        }
        
        public static string Enum_SingleLinePulseInputTypePower {
            get {
                return ResourceManager.GetString("Enum_SingleLinePulseInputTypePower", resourceCulture);
            }
        }
        
        public static string Enum_SingleLinePumpStateIdleA {
            get {
                return ResourceManager.GetString("Enum_SingleLinePumpStateIdleA", resourceCulture);
            }
        }
        
        public static string Enum_SingleLinePumpStateIdleB {
            get {
                return ResourceManager.GetString("Enum_SingleLinePumpStateIdleB", resourceCulture);
            }
        }
        
        public static string Enum_SingleLinePumpStateIntervalA {
            get {
                return ResourceManager.GetString("Enum_SingleLinePumpStateIntervalA", resourceCulture);
            }
        }
        
        public static string Enum_SingleLinePumpStateIntervalB {
            get {
                return ResourceManager.GetString("Enum_SingleLinePumpStateIntervalB", resourceCulture);
            }
        }
        
        public static string Enum_SingleLinePumpStateManualMode {
            get {
                return ResourceManager.GetString("Enum_SingleLinePumpStateManualMode", resourceCulture);
            }
        }
        
        public static string Enum_SingleLinePumpStateMultipleTestCyclesA {
            get {
                return ResourceManager.GetString("Enum_SingleLinePumpStateMultipleTestCyclesA", resourceCulture);
            }
        }
        
        public static string Enum_SingleLinePumpStateMultipleTestCyclesB {
            get {
                return ResourceManager.GetString("Enum_SingleLinePumpStateMultipleTestCyclesB", resourceCulture);
            }
        }
        
        public static string Enum_SingleLinePumpStatePumpA {
            get {
                return ResourceManager.GetString("Enum_SingleLinePumpStatePumpA", resourceCulture);
            }
        }
        
        public static string Enum_SingleLinePumpStatePumpB {
            get {
                return ResourceManager.GetString("Enum_SingleLinePumpStatePumpB", resourceCulture);
            }
        }
        
        public static string Enum_SingleLinePumpStateTransition {
            get {
                return ResourceManager.GetString("Enum_SingleLinePumpStateTransition", resourceCulture);
            }
        }
        
        public static string Enum_SingleLinePumpStateVentingA {
            get {
                return ResourceManager.GetString("Enum_SingleLinePumpStateVentingA", resourceCulture);
            }
        }
        
        public static string Enum_SingleLinePumpStateVentingB {
            get {
                return ResourceManager.GetString("Enum_SingleLinePumpStateVentingB", resourceCulture);
            }
        }
        
        public static string Enum_SingleLineRtcConfig0 {
            get {
                return ResourceManager.GetString("Enum_SingleLineRtcConfig0", resourceCulture);
            }
        }
        
        public static string Enum_SingleLineRtcConfigOscOn {
            get {
                return ResourceManager.GetString("Enum_SingleLineRtcConfigOscOn", resourceCulture);
            }
        }
        
        public static string Enum_SingleLineRtcConfigVBat {
            get {
                return ResourceManager.GetString("Enum_SingleLineRtcConfigVBat", resourceCulture);
            }
        }
        
        public static string Enum_SingleLineRtcConfigVBatEn {
            get {
                return ResourceManager.GetString("Enum_SingleLineRtcConfigVBatEn", resourceCulture);
            }
        }
        
        public static string Enum_StDfuOperationDetach {
            get {
                return ResourceManager.GetString("Enum_StDfuOperationDetach", resourceCulture);
            }
        }
        
        public static string Enum_StDfuOperationErase {
            get {
                return ResourceManager.GetString("Enum_StDfuOperationErase", resourceCulture);
            }
        }
        
        public static string Enum_StDfuOperationReturn {
            get {
                return ResourceManager.GetString("Enum_StDfuOperationReturn", resourceCulture);
            }
        }
        
        public static string Enum_StDfuOperationUpgrade {
            get {
                return ResourceManager.GetString("Enum_StDfuOperationUpgrade", resourceCulture);
            }
        }
        
        public static string Enum_StDfuOperationUpload {
            get {
                return ResourceManager.GetString("Enum_StDfuOperationUpload", resourceCulture);
            }
        }
        
        public static string Enum_TriPlus3ApplicationModeBreakAlube {
            get {
                return ResourceManager.GetString("Enum_TriPlus3ApplicationModeBreakAlube", resourceCulture);
            }
        }
        
        public static string Enum_TriPlus3ApplicationModeTrailer {
            get {
                return ResourceManager.GetString("Enum_TriPlus3ApplicationModeTrailer", resourceCulture);
            }
        }
        
        public static string Enum_TriPlus3ApplicationModeTruck {
            get {
                return ResourceManager.GetString("Enum_TriPlus3ApplicationModeTruck", resourceCulture);
            }
        }
        
        public static string Enum_TriPlus3CanModeDisabled {
            get {
                return ResourceManager.GetString("Enum_TriPlus3CanModeDisabled", resourceCulture);
            }
        }
        
        public static string Enum_TriPlus3CanModeJ1939Krone {
            get {
                return ResourceManager.GetString("Enum_TriPlus3CanModeJ1939Krone", resourceCulture);
            }
        }
        
        public static string Enum_TriPlus3DeliveryPerRotation_0_1cc {
            get {
                return ResourceManager.GetString("Enum_TriPlus3DeliveryPerRotation_0_1cc", resourceCulture);
            }
        }
        
        public static string Enum_TriPlus3DeliveryPerRotation_0_2cc {
            get {
                return ResourceManager.GetString("Enum_TriPlus3DeliveryPerRotation_0_2cc", resourceCulture);
            }
        }
        
        public static string Enum_TriPlus3DeliveryPerRotation_0_6cc {
            get {
                return ResourceManager.GetString("Enum_TriPlus3DeliveryPerRotation_0_6cc", resourceCulture);
            }
        }
        
        public static string Enum_TriPlus3DeliveryPerRotation0 {
            get {
                return ResourceManager.GetString("Enum_TriPlus3DeliveryPerRotation0", resourceCulture);
            }
        }
        
        public static string Enum_TriPlus3IndustrialApplicationModeBreakAlube {
            get {
                return ResourceManager.GetString("Enum_TriPlus3IndustrialApplicationModeBreakAlube", resourceCulture);
            }
        }
        
        public static string Enum_TriPlus3IndustrialApplicationModeTruck {
            get {
                return ResourceManager.GetString("Enum_TriPlus3IndustrialApplicationModeTruck", resourceCulture);
            }
        }
        
        public static string Enum_TriPlus3IndustrialIntervalTypeTrailerBrakePulses {
            get {
                return ResourceManager.GetString("Enum_TriPlus3IndustrialIntervalTypeTrailerBrakePulses", resourceCulture);
            }
        }
        
        public static string Enum_TriPlus3IndustrialIntervalTypeTrailerBrakePulsesOrTime {
            get {
                return ResourceManager.GetString("Enum_TriPlus3IndustrialIntervalTypeTrailerBrakePulsesOrTime", resourceCulture);
            }
        }
        
        public static string Enum_TriPlus3IndustrialIntervalTypeTruckDistance {
            get {
                return ResourceManager.GetString("Enum_TriPlus3IndustrialIntervalTypeTruckDistance", resourceCulture);
            }
        }
        
        public static string Enum_TriPlus3IndustrialIntervalTypeTruckTime {
            get {
                return ResourceManager.GetString("Enum_TriPlus3IndustrialIntervalTypeTruckTime", resourceCulture);
            }
        }
        
        public static string Enum_TriPlus3IndustrialIntervalTypeTruckTimeControlA {
            get {
                return ResourceManager.GetString("Enum_TriPlus3IndustrialIntervalTypeTruckTimeControlA", resourceCulture);
            }
        }
        
        public static string Enum_TriPlus3IndustrialIntervalTypeTruckTimeControlB {
            get {
                return ResourceManager.GetString("Enum_TriPlus3IndustrialIntervalTypeTruckTimeControlB", resourceCulture);
            }
        }
        
        public static string Enum_TriPlus3IndustrialIntervalTypeTruckTimeControlC {
            get {
                return ResourceManager.GetString("Enum_TriPlus3IndustrialIntervalTypeTruckTimeControlC", resourceCulture);
            }
        }
        
        public static string Enum_TriPlus3InputActionStart {
            get {
                return ResourceManager.GetString("Enum_TriPlus3InputActionStart", resourceCulture);
            }
        }
        
        public static string Enum_TriPlus3InputActionStop {
            get {
                return ResourceManager.GetString("Enum_TriPlus3InputActionStop", resourceCulture);
            }
        }
        
        public static string Enum_TriPlus3InputTypeGround {
            get {
                return ResourceManager.GetString("Enum_TriPlus3InputTypeGround", resourceCulture);
            }
        }
        
        public static string Enum_TriPlus3InputTypePower {
            get {
                return ResourceManager.GetString("Enum_TriPlus3InputTypePower", resourceCulture);
            }
        }
        
        public static string Enum_TriPlus3IntervalTypeTrailerBrakePulses {
            get {
                return ResourceManager.GetString("Enum_TriPlus3IntervalTypeTrailerBrakePulses", resourceCulture);
            }
        }
        
        public static string Enum_TriPlus3IntervalTypeTrailerBrakePulsesOrTime {
            get {
                return ResourceManager.GetString("Enum_TriPlus3IntervalTypeTrailerBrakePulsesOrTime", resourceCulture);
            }
        }
        
        public static string Enum_TriPlus3IntervalTypeTruckDistance {
            get {
                return ResourceManager.GetString("Enum_TriPlus3IntervalTypeTruckDistance", resourceCulture);
            }
        }
        
        public static string Enum_TriPlus3IntervalTypeTruckTime {
            get {
                return ResourceManager.GetString("Enum_TriPlus3IntervalTypeTruckTime", resourceCulture);
            }
        }
        
        public static string Enum_TriPlus3IntervalTypeTruckTimeControlA {
            get {
                return ResourceManager.GetString("Enum_TriPlus3IntervalTypeTruckTimeControlA", resourceCulture);
            }
        }
        
        public static string Enum_TriPlus3IntervalTypeTruckTimeControlB {
            get {
                return ResourceManager.GetString("Enum_TriPlus3IntervalTypeTruckTimeControlB", resourceCulture);
            }
        }
        
        public static string Enum_TriPlus3J1939500kbpsV2_04CanModeDisabled {
            get {
                return ResourceManager.GetString("Enum_TriPlus3J1939500kbpsV2_04CanModeDisabled", resourceCulture);
            }
        }
        
        public static string Enum_TriPlus3J1939500kbpsV2_04CanModeJ1939Krone {
            get {
                return ResourceManager.GetString("Enum_TriPlus3J1939500kbpsV2_04CanModeJ1939Krone", resourceCulture);
            }
        }
        
        public static string Enum_TriPlus3J1939StateAclFailed {
            get {
                return ResourceManager.GetString("Enum_TriPlus3J1939StateAclFailed", resourceCulture);
            }
        }
        
        public static string Enum_TriPlus3J1939StateAclPending {
            get {
                return ResourceManager.GetString("Enum_TriPlus3J1939StateAclPending", resourceCulture);
            }
        }
        
        public static string Enum_TriPlus3J1939StateInit {
            get {
                return ResourceManager.GetString("Enum_TriPlus3J1939StateInit", resourceCulture);
            }
        }
        
        public static string Enum_TriPlus3J1939StateTpcmBamOpened {
            get {
                return ResourceManager.GetString("Enum_TriPlus3J1939StateTpcmBamOpened", resourceCulture);
            }
        }
        
        public static string Enum_TriPlus3J1939StateTpcmClosed {
            get {
                return ResourceManager.GetString("Enum_TriPlus3J1939StateTpcmClosed", resourceCulture);
            }
        }
        
        public static string Enum_TriPlus3J1939StateTpcmRtsInitialized {
            get {
                return ResourceManager.GetString("Enum_TriPlus3J1939StateTpcmRtsInitialized", resourceCulture);
            }
        }
        
        public static string Enum_TriPlus3J1939StateTpcmRtsOpened {
            get {
                return ResourceManager.GetString("Enum_TriPlus3J1939StateTpcmRtsOpened", resourceCulture);
            }
        }
        
        public static string Enum_TriPlus3J1939StateTpcmRtsSuspended {
            get {
                return ResourceManager.GetString("Enum_TriPlus3J1939StateTpcmRtsSuspended", resourceCulture);
            }
        }
        
        public static string Enum_TriPlus3LampFunctionBreakAlubePower {
            get {
                return ResourceManager.GetString("Enum_TriPlus3LampFunctionBreakAlubePower", resourceCulture);
            }
        }
    }
}
