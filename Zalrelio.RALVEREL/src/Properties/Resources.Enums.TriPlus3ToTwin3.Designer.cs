namespace Zalrelio.RALVEREL.Properties {
    public partial class Resources {

        public static string Enum_TriPlus3LampFunctionBreakAlubePowerHammerPedal {
            get {
                return ResourceManager.GetString("Enum_TriPlus3LampFunctionBreakAlubePowerHammerPedal", resourceCulture);
            }
        }

        public static string Enum_TriPlus3LampFunctionTruckPower {
            get {
                return ResourceManager.GetString("Enum_TriPlus3LampFunctionTruckPower", resourceCulture);
            }
        }

        public static string Enum_TriPlus3LampFunctionTruckPowerC3B7 {
            get {
                return ResourceManager.GetString("Enum_TriPlus3LampFunctionTruckPowerC3B7", resourceCulture);
            }
        }

        public static string Enum_TriPlus3LampFunctionTruckPowerControlA {
            get {
                return ResourceManager.GetString("Enum_TriPlus3LampFunctionTruckPowerControlA", resourceCulture);
            }
        }

        public static string Enum_TriPlus3LampFunctionTruckPowerControlAB {
            get {
                return ResourceManager.GetString("Enum_TriPlus3LampFunctionTruckPowerControlAB", resourceCulture);
            }
        }

        public static string Enum_TriPlus3LampModeBlinkCodes {
            get {
                return ResourceManager.GetString("Enum_TriPlus3LampModeBlinkCodes", resourceCulture);
            }
        }

        public static string Enum_TriPlus3LampModeCycleError {
            get {
                return ResourceManager.GetString("Enum_TriPlus3LampModeCycleError", resourceCulture);
            }
        }

        public static string Enum_TriPlus3LampModeDisabledManually {
            get {
                return ResourceManager.GetString("Enum_TriPlus3LampModeDisabledManually", resourceCulture);
            }
        }

        public static string Enum_TriPlus3LampModeEnabledManually {
            get {
                return ResourceManager.GetString("Enum_TriPlus3LampModeEnabledManually", resourceCulture);
            }
        }

        public static string Enum_TriPlus3LampModeIdle {
            get {
                return ResourceManager.GetString("Enum_TriPlus3LampModeIdle", resourceCulture);
            }
        }

        public static string Enum_TriPlus3LampModeLowLevel {
            get {
                return ResourceManager.GetString("Enum_TriPlus3LampModeLowLevel", resourceCulture);
            }
        }

        public static string Enum_TriPlus3LampModePumpActive {
            get {
                return ResourceManager.GetString("Enum_TriPlus3LampModePumpActive", resourceCulture);
            }
        }

        public static string Enum_TriPlus3LampModeStartupFlash {
            get {
                return ResourceManager.GetString("Enum_TriPlus3LampModeStartupFlash", resourceCulture);
            }
        }

        public static string Enum_TriPlus3LampModeTestCycle {
            get {
                return ResourceManager.GetString("Enum_TriPlus3LampModeTestCycle", resourceCulture);
            }
        }

        public static string Enum_TriPlus3LampStateContinuousBlinkingOff {
            get {
                return ResourceManager.GetString("Enum_TriPlus3LampStateContinuousBlinkingOff", resourceCulture);
            }
        }

        public static string Enum_TriPlus3LampStateContinuousBlinkingOn {
            get {
                return ResourceManager.GetString("Enum_TriPlus3LampStateContinuousBlinkingOn", resourceCulture);
            }
        }

        public static string Enum_TriPlus3LampStateContinuousOn {
            get {
                return ResourceManager.GetString("Enum_TriPlus3LampStateContinuousOn", resourceCulture);
            }
        }

        public static string Enum_TriPlus3LampStateDisabledAfterOC {
            get {
                return ResourceManager.GetString("Enum_TriPlus3LampStateDisabledAfterOC", resourceCulture);
            }
        }

        public static string Enum_TriPlus3LampStateInit {
            get {
                return ResourceManager.GetString("Enum_TriPlus3LampStateInit", resourceCulture);
            }
        }

        public static string Enum_TriPlus3LampStateOff {
            get {
                return ResourceManager.GetString("Enum_TriPlus3LampStateOff", resourceCulture);
            }
        }

        public static string Enum_TriPlus3LampStatePause {
            get {
                return ResourceManager.GetString("Enum_TriPlus3LampStatePause", resourceCulture);
            }
        }

        public static string Enum_TriPlus3LampStatePause2 {
            get {
                return ResourceManager.GetString("Enum_TriPlus3LampStatePause2", resourceCulture);
            }
        }

        public static string Enum_TriPlus3LampStateStartBlinking {
            get {
                return ResourceManager.GetString("Enum_TriPlus3LampStateStartBlinking", resourceCulture);
            }
        }

        public static string Enum_TriPlus3LampStateStartBlinkingType1 {
            get {
                return ResourceManager.GetString("Enum_TriPlus3LampStateStartBlinkingType1", resourceCulture);
            }
        }

        public static string Enum_TriPlus3LampStateStartBlinkingType2 {
            get {
                return ResourceManager.GetString("Enum_TriPlus3LampStateStartBlinkingType2", resourceCulture);
            }
        }

        public static string Enum_TriPlus3LampStateStartContinuousBlinking {
            get {
                return ResourceManager.GetString("Enum_TriPlus3LampStateStartContinuousBlinking", resourceCulture);
            }
        }

        public static string Enum_TriPlus3LampStateSwitchOff {
            get {
                return ResourceManager.GetString("Enum_TriPlus3LampStateSwitchOff", resourceCulture);
            }
        }

        public static string Enum_TriPlus3LampStateType1Pulse1Off {
            get {
                return ResourceManager.GetString("Enum_TriPlus3LampStateType1Pulse1Off", resourceCulture);
            }
        }

        public static string Enum_TriPlus3LampStateType1Pulse1On {
            get {
                return ResourceManager.GetString("Enum_TriPlus3LampStateType1Pulse1On", resourceCulture);
            }
        }

        public static string Enum_TriPlus3LampStateType1Pulse2Off {
            get {
                return ResourceManager.GetString("Enum_TriPlus3LampStateType1Pulse2Off", resourceCulture);
            }
        }

        public static string Enum_TriPlus3LampStateType1Pulse2On {
            get {
                return ResourceManager.GetString("Enum_TriPlus3LampStateType1Pulse2On", resourceCulture);
            }
        }

        public static string Enum_TriPlus3LampStateType2Pause {
            get {
                return ResourceManager.GetString("Enum_TriPlus3LampStateType2Pause", resourceCulture);
            }
        }

        public static string Enum_TriPlus3LampStateType2PulseOff {
            get {
                return ResourceManager.GetString("Enum_TriPlus3LampStateType2PulseOff", resourceCulture);
            }
        }

        public static string Enum_TriPlus3LampStateType2PulseOn {
            get {
                return ResourceManager.GetString("Enum_TriPlus3LampStateType2PulseOn", resourceCulture);
            }
        }

        public static string Enum_TriPlus3OutletNone {
            get {
                return ResourceManager.GetString("Enum_TriPlus3OutletNone", resourceCulture);
            }
        }

        public static string Enum_TriPlus3OutletOutlet1 {
            get {
                return ResourceManager.GetString("Enum_TriPlus3OutletOutlet1", resourceCulture);
            }
        }

        public static string Enum_TriPlus3OutletOutlet2 {
            get {
                return ResourceManager.GetString("Enum_TriPlus3OutletOutlet2", resourceCulture);
            }
        }

        public static string Enum_TriPlus3OutletOutlet3 {
            get {
                return ResourceManager.GetString("Enum_TriPlus3OutletOutlet3", resourceCulture);
            }
        }

        public static string Enum_TriPlus3TimerStateBreakAlubeDisabled {
            get {
                return ResourceManager.GetString("Enum_TriPlus3TimerStateBreakAlubeDisabled", resourceCulture);
            }
        }

        public static string Enum_TriPlus3TimerStateBreakAlubeError {
            get {
                return ResourceManager.GetString("Enum_TriPlus3TimerStateBreakAlubeError", resourceCulture);
            }
        }

        public static string Enum_TriPlus3TimerStateBreakAlubeManual {
            get {
                return ResourceManager.GetString("Enum_TriPlus3TimerStateBreakAlubeManual", resourceCulture);
            }
        }

        public static string Enum_TriPlus3TimerStateBreakAlubePause {
            get {
                return ResourceManager.GetString("Enum_TriPlus3TimerStateBreakAlubePause", resourceCulture);
            }
        }

        public static string Enum_TriPlus3TimerStateBreakAlubePumpCycle {
            get {
                return ResourceManager.GetString("Enum_TriPlus3TimerStateBreakAlubePumpCycle", resourceCulture);
            }
        }

        public static string Enum_TriPlus3TimerStateBreakAlubeTestCycle {
            get {
                return ResourceManager.GetString("Enum_TriPlus3TimerStateBreakAlubeTestCycle", resourceCulture);
            }
        }

        public static string Enum_TriPlus3TimerStateTrailerAdditionalPumpCycle {
            get {
                return ResourceManager.GetString("Enum_TriPlus3TimerStateTrailerAdditionalPumpCycle", resourceCulture);
            }
        }

        public static string Enum_TriPlus3TimerStateTrailerError {
            get {
                return ResourceManager.GetString("Enum_TriPlus3TimerStateTrailerError", resourceCulture);
            }
        }

        public static string Enum_TriPlus3TimerStateTrailerManual {
            get {
                return ResourceManager.GetString("Enum_TriPlus3TimerStateTrailerManual", resourceCulture);
            }
        }

        public static string Enum_TriPlus3TimerStateTrailerPause {
            get {
                return ResourceManager.GetString("Enum_TriPlus3TimerStateTrailerPause", resourceCulture);
            }
        }

        public static string Enum_TriPlus3TimerStateTrailerPumpCycle {
            get {
                return ResourceManager.GetString("Enum_TriPlus3TimerStateTrailerPumpCycle", resourceCulture);
            }
        }

        public static string Enum_TriPlus3TimerStateTrailerTestCycle {
            get {
                return ResourceManager.GetString("Enum_TriPlus3TimerStateTrailerTestCycle", resourceCulture);
            }
        }

        public static string Enum_TriPlus3TimerStateTruckDisabled {
            get {
                return ResourceManager.GetString("Enum_TriPlus3TimerStateTruckDisabled", resourceCulture);
            }
        }

        public static string Enum_TriPlus3TimerStateTruckError {
            get {
                return ResourceManager.GetString("Enum_TriPlus3TimerStateTruckError", resourceCulture);
            }
        }

        public static string Enum_TriPlus3TimerStateTruckManual {
            get {
                return ResourceManager.GetString("Enum_TriPlus3TimerStateTruckManual", resourceCulture);
            }
        }

        public static string Enum_TriPlus3TimerStateTruckPause {
            get {
                return ResourceManager.GetString("Enum_TriPlus3TimerStateTruckPause", resourceCulture);
            }
        }

        public static string Enum_TriPlus3TimerStateTruckPumpCycle1 {
            get {
                return ResourceManager.GetString("Enum_TriPlus3TimerStateTruckPumpCycle1", resourceCulture);
            }
        }

        public static string Enum_TriPlus3TimerStateTruckPumpCycle2 {
            get {
                return ResourceManager.GetString("Enum_TriPlus3TimerStateTruckPumpCycle2", resourceCulture);
            }
        }

        public static string Enum_TriPlus3TimerStateTruckPumpCycle3 {
            get {
                return ResourceManager.GetString("Enum_TriPlus3TimerStateTruckPumpCycle3", resourceCulture);
            }
        }

        public static string Enum_TriPlus3TimerStateTruckTestCycle1 {
            get {
                return ResourceManager.GetString("Enum_TriPlus3TimerStateTruckTestCycle1", resourceCulture);
            }
        }

        public static string Enum_TriPlus3TimerStateTruckTestCycle2 {
            get {
                return ResourceManager.GetString("Enum_TriPlus3TimerStateTruckTestCycle2", resourceCulture);
            }
        }

        public static string Enum_TriPlus3TimerStateTruckTestCycle3 {
            get {
                return ResourceManager.GetString("Enum_TriPlus3TimerStateTruckTestCycle3", resourceCulture);
            }
        }

        public static string Enum_TriPlus3V2_5CanModeDisabled {
            get {
                return ResourceManager.GetString("Enum_TriPlus3V2_5CanModeDisabled", resourceCulture);
            }
        }

        public static string Enum_TriPlus3V2_5CanModeJ1939_125kbps {
            get {
                return ResourceManager.GetString("Enum_TriPlus3V2_5CanModeJ1939_125kbps", resourceCulture);
            }
        }

        public static string Enum_TriPlus3V2_5CanModeJ1939_250kbps {
            get {
                return ResourceManager.GetString("Enum_TriPlus3V2_5CanModeJ1939_250kbps", resourceCulture);
            }
        }

        public static string Enum_TriPlus3V2_5CanModeJ1939_500kbps {
            get {
                return ResourceManager.GetString("Enum_TriPlus3V2_5CanModeJ1939_500kbps", resourceCulture);
            }
        }

        public static string Enum_TriPlus3V2_5CanModeJ1939Krone {
            get {
                return ResourceManager.GetString("Enum_TriPlus3V2_5CanModeJ1939Krone", resourceCulture);
            }
        }

        public static string Enum_TriPlus3V2_5CanModeNotUsed {
            get {
                return ResourceManager.GetString("Enum_TriPlus3V2_5CanModeNotUsed", resourceCulture);
            }
        }

        public static string Enum_Twin3AnInpStateHigh {
            get {
                return ResourceManager.GetString("Enum_Twin3AnInpStateHigh", resourceCulture);
            }
        }

        public static string Enum_Twin3AnInpStateHighError {
            get {
                return ResourceManager.GetString("Enum_Twin3AnInpStateHighError", resourceCulture);
            }
        }

        public static string Enum_Twin3AnInpStateLow {
            get {
                return ResourceManager.GetString("Enum_Twin3AnInpStateLow", resourceCulture);
            }
        }

        public static string Enum_Twin3AnInpStateLowError {
            get {
                return ResourceManager.GetString("Enum_Twin3AnInpStateLowError", resourceCulture);
            }
        }

        public static string Enum_Twin3AnInpStateMediumError {
            get {
                return ResourceManager.GetString("Enum_Twin3AnInpStateMediumError", resourceCulture);
            }
        }

        public static string Enum_Twin3CanJ1939ClaimStateCannotClaim {
            get {
                return ResourceManager.GetString("Enum_Twin3CanJ1939ClaimStateCannotClaim", resourceCulture);
            }
        }

        public static string Enum_Twin3CanJ1939ClaimStateNotUsed {
            get {
                return ResourceManager.GetString("Enum_Twin3CanJ1939ClaimStateNotUsed", resourceCulture);
            }
        }

        public static string Enum_Twin3CanJ1939ClaimStatePowerUp {
            get {
                return ResourceManager.GetString("Enum_Twin3CanJ1939ClaimStatePowerUp", resourceCulture);
            }
        }

        public static string Enum_Twin3CanJ1939ClaimStateSuccessful {
            get {
                return ResourceManager.GetString("Enum_Twin3CanJ1939ClaimStateSuccessful", resourceCulture);
            }
        }

        public static string Enum_Twin3CanJ1939ClaimStateWaitContention {
            get {
                return ResourceManager.GetString("Enum_Twin3CanJ1939ClaimStateWaitContention", resourceCulture);
            }
        }

        public static string Enum_Twin3CanModeJ1939 {
            get {
                return ResourceManager.GetString("Enum_Twin3CanModeJ1939", resourceCulture);
            }
        }

        public static string Enum_Twin3CanModeNotUsed {
            get {
                return ResourceManager.GetString("Enum_Twin3CanModeNotUsed", resourceCulture);
            }
        }

        public static string Enum_Twin3CANopenV01_00CanModeCANopen_125 {
            get {
                return ResourceManager.GetString("Enum_Twin3CANopenV01_00CanModeCANopen_125", resourceCulture);
            }
        }

        public static string Enum_Twin3CANopenV01_00CanModeCANopen_20 {
            get {
                return ResourceManager.GetString("Enum_Twin3CANopenV01_00CanModeCANopen_20", resourceCulture);
            }
        }

        public static string Enum_Twin3CANopenV01_00CanModeCANopen_250 {
            get {
                return ResourceManager.GetString("Enum_Twin3CANopenV01_00CanModeCANopen_250", resourceCulture);
            }
        }

        public static string Enum_Twin3CANopenV01_00CanModeCANopen_50 {
            get {
                return ResourceManager.GetString("Enum_Twin3CANopenV01_00CanModeCANopen_50", resourceCulture);
            }
        }

        public static string Enum_Twin3CANopenV01_00CanModeCANopen_500 {
            get {
                return ResourceManager.GetString("Enum_Twin3CANopenV01_00CanModeCANopen_500", resourceCulture);
            }
        }

        public static string Enum_Twin3CANopenV01_00CanModeNotUsed {
            get {
                return ResourceManager.GetString("Enum_Twin3CANopenV01_00CanModeNotUsed", resourceCulture);
            }
        }

        public static string Enum_Twin3DutyModeHeavyDuty {
            get {
                return ResourceManager.GetString("Enum_Twin3DutyModeHeavyDuty", resourceCulture);
            }
        }

        public static string Enum_Twin3DutyModeLightDuty {
            get {
                return ResourceManager.GetString("Enum_Twin3DutyModeLightDuty", resourceCulture);
            }
        }

        public static string Enum_Twin3DutyModeMediumDuty {
            get {
                return ResourceManager.GetString("Enum_Twin3DutyModeMediumDuty", resourceCulture);
            }
        }

        public static string Enum_Twin3EndPumpCycleResultFailed {
            get {
                return ResourceManager.GetString("Enum_Twin3EndPumpCycleResultFailed", resourceCulture);
            }
        }

        public static string Enum_Twin3EndPumpCycleResultSucceeded {
            get {
                return ResourceManager.GetString("Enum_Twin3EndPumpCycleResultSucceeded", resourceCulture);
            }
        }

        public static string Enum_Twin3ExtraIOModeExtAlarm {
            get {
                return ResourceManager.GetString("Enum_Twin3ExtraIOModeExtAlarm", resourceCulture);
            }
        }

        public static string Enum_Twin3ExtraIOModeLiebherrB {
            get {
                return ResourceManager.GetString("Enum_Twin3ExtraIOModeLiebherrB", resourceCulture);
            }
        }

        public static string Enum_Twin3ExtraIOModeLiebherrN {
            get {
                return ResourceManager.GetString("Enum_Twin3ExtraIOModeLiebherrN", resourceCulture);
            }
        }

        public static string Enum_Twin3ExtraIOModeNotUsed {
            get {
                return ResourceManager.GetString("Enum_Twin3ExtraIOModeNotUsed", resourceCulture);
            }
        }

        public static string Enum_Twin3ExtraIOModePumpStatus {
            get {
                return ResourceManager.GetString("Enum_Twin3ExtraIOModePumpStatus", resourceCulture);
            }
        }

        public static string Enum_Twin3ExtraIOModeTorronix {
            get {
                return ResourceManager.GetString("Enum_Twin3ExtraIOModeTorronix", resourceCulture);
            }
        }

        public static string Enum_Twin3InputActionStart {
            get {
                return ResourceManager.GetString("Enum_Twin3InputActionStart", resourceCulture);
            }
        }

        public static string Enum_Twin3InputActionStop {
            get {
                return ResourceManager.GetString("Enum_Twin3InputActionStop", resourceCulture);
            }
        }

        public static string Enum_Twin3InputTypeGround {
            get {
                return ResourceManager.GetString("Enum_Twin3InputTypeGround", resourceCulture);
            }
        }

        public static string Enum_Twin3InputTypePower {
            get {
                return ResourceManager.GetString("Enum_Twin3InputTypePower", resourceCulture);
            }
        }

        public static string Enum_Twin3IntervalTypeTime {
            get {
                return ResourceManager.GetString("Enum_Twin3IntervalTypeTime", resourceCulture);
            }
        }

        public static string Enum_Twin3IntervalTypeTimeCommand {
            get {
                return ResourceManager.GetString("Enum_Twin3IntervalTypeTimeCommand", resourceCulture);
            }
        }

        public static string Enum_Twin3LampActionBlinkCode {
            get {
                return ResourceManager.GetString("Enum_Twin3LampActionBlinkCode", resourceCulture);
            }
        }

        public static string Enum_Twin3LampActionIdle {
            get {
                return ResourceManager.GetString("Enum_Twin3LampActionIdle", resourceCulture);
            }
        }

        public static string Enum_Twin3LampActionLowLevel {
            get {
                return ResourceManager.GetString("Enum_Twin3LampActionLowLevel", resourceCulture);
            }
        }

        public static string Enum_Twin3LampActionManualOff {
            get {
                return ResourceManager.GetString("Enum_Twin3LampActionManualOff", resourceCulture);
            }
        }

        public static string Enum_Twin3LampActionManualOn {
            get {
                return ResourceManager.GetString("Enum_Twin3LampActionManualOn", resourceCulture);
            }
        }

        public static string Enum_Twin3LampActionMultipleTest {
            get {
                return ResourceManager.GetString("Enum_Twin3LampActionMultipleTest", resourceCulture);
            }
        }

        public static string Enum_Twin3LampActionOff {
            get {
                return ResourceManager.GetString("Enum_Twin3LampActionOff", resourceCulture);
            }
        }

        public static string Enum_Twin3LampActionPressureFailure {
            get {
                return ResourceManager.GetString("Enum_Twin3LampActionPressureFailure", resourceCulture);
            }
        }

        public static string Enum_Twin3LampActionPUDutyMode {
            get {
                return ResourceManager.GetString("Enum_Twin3LampActionPUDutyMode", resourceCulture);
            }
        }

        public static string Enum_Twin3LampActionPumpFailure {
            get {
                return ResourceManager.GetString("Enum_Twin3LampActionPumpFailure", resourceCulture);
            }
        }

        public static string Enum_Twin3LampActionSingleTest {
            get {
                return ResourceManager.GetString("Enum_Twin3LampActionSingleTest", resourceCulture);
            }
        }

        public static string Enum_Twin3LampActionUserDutyMode {
            get {
                return ResourceManager.GetString("Enum_Twin3LampActionUserDutyMode", resourceCulture);
            }
        }

        public static string Enum_Twin3LampStateAuto {
            get {
                return ResourceManager.GetString("Enum_Twin3LampStateAuto", resourceCulture);
            }
        }

        public static string Enum_Twin3LampStateLiebherrB {
            get {
                return ResourceManager.GetString("Enum_Twin3LampStateLiebherrB", resourceCulture);
            }
        }

        public static string Enum_Twin3LampStateLiebherrN {
            get {
                return ResourceManager.GetString("Enum_Twin3LampStateLiebherrN", resourceCulture);
            }
        }

        public static string Enum_Twin3LampStateLowLevel {
            get {
                return ResourceManager.GetString("Enum_Twin3LampStateLowLevel", resourceCulture);
            }
        }

        public static string Enum_Twin3LampStateManual {
            get {
                return ResourceManager.GetString("Enum_Twin3LampStateManual", resourceCulture);
            }
        }

        public static string Enum_Twin3LampStateUser {
            get {
                return ResourceManager.GetString("Enum_Twin3LampStateUser", resourceCulture);
            }
        }

        public static string Enum_Twin3ParameterSetCustomer {
            get {
                return ResourceManager.GetString("Enum_Twin3ParameterSetCustomer", resourceCulture);
            }
        }

        public static string Enum_Twin3ParameterSetFactory {
            get {
                return ResourceManager.GetString("Enum_Twin3ParameterSetFactory", resourceCulture);
            }
        }

        public static string Enum_Twin3ParameterSetFlash {
            get {
                return ResourceManager.GetString("Enum_Twin3ParameterSetFlash", resourceCulture);
            }
        }

        public static string Enum_Twin3ParameterSetManual {
            get {
                return ResourceManager.GetString("Enum_Twin3ParameterSetManual", resourceCulture);
            }
        }

        public static string Enum_Twin3PowerReason0 {
            get {
                return ResourceManager.GetString("Enum_Twin3PowerReason0", resourceCulture);
            }
        }

        public static string Enum_Twin3PowerReasonExternalReset {
            get {
                return ResourceManager.GetString("Enum_Twin3PowerReasonExternalReset", resourceCulture);
            }
        }

        public static string Enum_Twin3PowerReasonSoftwareReset {
            get {
                return ResourceManager.GetString("Enum_Twin3PowerReasonSoftwareReset", resourceCulture);
            }
        }

        public static string Enum_Twin3PowerReasonWatchdogReset {
            get {
                return ResourceManager.GetString("Enum_Twin3PowerReasonWatchdogReset", resourceCulture);
            }
        }

        public static string Enum_Twin3PumpStateGetInputs {
            get {
                return ResourceManager.GetString("Enum_Twin3PumpStateGetInputs", resourceCulture);
            }
        }

        public static string Enum_Twin3PumpStateInit {
            get {
                return ResourceManager.GetString("Enum_Twin3PumpStateInit", resourceCulture);
            }
        }

        public static string Enum_Twin3PumpStateKeepPressure {
            get {
                return ResourceManager.GetString("Enum_Twin3PumpStateKeepPressure", resourceCulture);
            }
        }

        public static string Enum_Twin3PumpStateManualPumpOff {
            get {
                return ResourceManager.GetString("Enum_Twin3PumpStateManualPumpOff", resourceCulture);
            }
        }

        public static string Enum_Twin3PumpStateManualPumpOn {
            get {
                return ResourceManager.GetString("Enum_Twin3PumpStateManualPumpOn", resourceCulture);
            }
        }

        public static string Enum_Twin3PumpStateManualSetOutputs {
            get {
                return ResourceManager.GetString("Enum_Twin3PumpStateManualSetOutputs", resourceCulture);
            }
        }

        public static string Enum_Twin3PumpStateManualValve1 {
            get {
                return ResourceManager.GetString("Enum_Twin3PumpStateManualValve1", resourceCulture);
            }
        }

        public static string Enum_Twin3PumpStateManualValve2 {
            get {
                return ResourceManager.GetString("Enum_Twin3PumpStateManualValve2", resourceCulture);
            }
        }

        public static string Enum_Twin3PumpStateManualValveOff {
            get {
                return ResourceManager.GetString("Enum_Twin3PumpStateManualValveOff", resourceCulture);
            }
        }

        public static string Enum_Twin3PumpStatePause {
            get {
                return ResourceManager.GetString("Enum_Twin3PumpStatePause", resourceCulture);
            }
        }

        public static string Enum_Twin3PumpStatePressureRelease {
            get {
                return ResourceManager.GetString("Enum_Twin3PumpStatePressureRelease", resourceCulture);
            }
        }

        public static string Enum_Twin3PumpStatePump1 {
            get {
                return ResourceManager.GetString("Enum_Twin3PumpStatePump1", resourceCulture);
            }
        }

        public static string Enum_Twin3PumpStatePump2 {
            get {
                return ResourceManager.GetString("Enum_Twin3PumpStatePump2", resourceCulture);
            }
        }

        public static string Enum_Twin3PumpStateStart {
            get {
                return ResourceManager.GetString("Enum_Twin3PumpStateStart", resourceCulture);
            }
        }

        public static string Enum_Twin3PumpStateUpdateErrors0 {
            get {
                return ResourceManager.GetString("Enum_Twin3PumpStateUpdateErrors0", resourceCulture);
            }
        }

        public static string Enum_Twin3PumpStateUpdateErrors1 {
            get {
                return ResourceManager.GetString("Enum_Twin3PumpStateUpdateErrors1", resourceCulture);
            }
        }

        public static string Enum_Twin3PumpStateUpdateErrors2 {
            get {
                return ResourceManager.GetString("Enum_Twin3PumpStateUpdateErrors2", resourceCulture);
            }
        }

        public static string Enum_Twin3PumpStateUpdateErrors3 {
            get {
                return ResourceManager.GetString("Enum_Twin3PumpStateUpdateErrors3", resourceCulture);
            }
        }

        public static string Enum_Twin3PumpStateUpdateErrors4 {
            get {
                return ResourceManager.GetString("Enum_Twin3PumpStateUpdateErrors4", resourceCulture);
            }
        }

        public static string Enum_Twin3PumpStateUpdateErrors5 {
            get {
                return ResourceManager.GetString("Enum_Twin3PumpStateUpdateErrors5", resourceCulture);
            }
        }

        public static string Enum_Twin3PumpStateUpdateErrors6 {
            get {
                return ResourceManager.GetString("Enum_Twin3PumpStateUpdateErrors6", resourceCulture);
            }
        }

        public static string Enum_Twin3PumpStateUpdateErrors7 {
            get {
                return ResourceManager.GetString("Enum_Twin3PumpStateUpdateErrors7", resourceCulture);
            }
        }

        public static string Enum_Twin3PumpStateValve1 {
            get {
                return ResourceManager.GetString("Enum_Twin3PumpStateValve1", resourceCulture);
            }
        }

        public static string Enum_Twin3PumpStateValve1Pre {
            get {
                return ResourceManager.GetString("Enum_Twin3PumpStateValve1Pre", resourceCulture);
            }
        }

        public static string Enum_Twin3PumpStateValve2 {
            get {
                return ResourceManager.GetString("Enum_Twin3PumpStateValve2", resourceCulture);
            }
        }

        public static string Enum_Twin3PumpStateValve2Pre {
            get {
                return ResourceManager.GetString("Enum_Twin3PumpStateValve2Pre", resourceCulture);
            }
        }

        public static string Enum_Twin3ShutdownReasonFramRtcFailure {
            get {
                return ResourceManager.GetString("Enum_Twin3ShutdownReasonFramRtcFailure", resourceCulture);
            }
        }

        public static string Enum_Twin3ShutdownReasonSupplyVoltageDrop {
            get {
                return ResourceManager.GetString("Enum_Twin3ShutdownReasonSupplyVoltageDrop", resourceCulture);
            }
        }

        public static string Enum_Twin3ShutdownReasonUnknown {
            get {
                return ResourceManager.GetString("Enum_Twin3ShutdownReasonUnknown", resourceCulture);
            }
        }

        public static string Enum_Twin3ShutdownReasonUserClearFram {
            get {
                return ResourceManager.GetString("Enum_Twin3ShutdownReasonUserClearFram", resourceCulture);
            }
        }

        public static string Enum_Twin3ShutdownReasonUserReset {
            get {
                return ResourceManager.GetString("Enum_Twin3ShutdownReasonUserReset", resourceCulture);
            }
        }

        public static string Enum_Twin3SprocketSessionStateStarted {
            get {
                return ResourceManager.GetString("Enum_Twin3SprocketSessionStateStarted", resourceCulture);
            }
        }

        public static string Enum_Twin3SprocketSessionStateStopped {
            get {
                return ResourceManager.GetString("Enum_Twin3SprocketSessionStateStopped", resourceCulture);
            }
        }

        public static string Enum_Twin3V10_85ExtraIOModeTorronix {
            get {
                return ResourceManager.GetString("Enum_Twin3V10_85ExtraIOModeTorronix", resourceCulture);
            }
        }

        public static string Enum_Twin3V10_86CanModeJ1939_250 {
            get {
                return ResourceManager.GetString("Enum_Twin3V10_86CanModeJ1939_250", resourceCulture);
            }
        }

        public static string Enum_Twin3V10_86CanModeJ1939_500 {
            get {
                return ResourceManager.GetString("Enum_Twin3V10_86CanModeJ1939_500", resourceCulture);
            }
        }

        public static string Enum_Twin3V10_86CanModeNotUsed {
            get {
                return ResourceManager.GetString("Enum_Twin3V10_86CanModeNotUsed", resourceCulture);
            }
        }

        public static string Enum_Twin3V10_88CanModeJ1939_250 {
            get {
                return ResourceManager.GetString("Enum_Twin3V10_88CanModeJ1939_250", resourceCulture);
            }
        }

        public static string Enum_Twin3V10_88CanModeJ1939_250_Extended {
            get {
                return ResourceManager.GetString("Enum_Twin3V10_88CanModeJ1939_250_Extended", resourceCulture);
            }
        }
    }
}
