namespace Zalrelio.RALVEREL.Properties {
    public partial class Resources {
        
        public static string Enum_Oilmaster2PumpStateShortCircuitInjection {
            get {
                return ResourceManager.GetString("Enum_Oilmaster2PumpStateShortCircuitInjection", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster2PumpStateShortCircuitSuctionSwitch {
            get {
                return ResourceManager.GetString("Enum_Oilmaster2PumpStateShortCircuitSuctionSwitch", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster2PumpStateShortCircuitSuctionTime {
            get {
                return ResourceManager.GetString("Enum_Oilmaster2PumpStateShortCircuitSuctionTime", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster2PumpStateSuctionRollOff {
            get {
                return ResourceManager.GetString("Enum_Oilmaster2PumpStateSuctionRollOff", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster2PumpStateSuctionSwitch {
            get {
                return ResourceManager.GetString("Enum_Oilmaster2PumpStateSuctionSwitch", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster2PumpStateSuctionTime {
            get {
                return ResourceManager.GetString("Enum_Oilmaster2PumpStateSuctionTime", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3AppExternalCommandInclinationValidationFillCommand {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3AppExternalCommandInclinationValidationFillCommand", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3AppExternalCommandInclinationValidationIgnition {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3AppExternalCommandInclinationValidationIgnition", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3AppExternalCommandInclinationValidationIgnitionOrFillCommand {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3AppExternalCommandInclinationValidationIgnitionOrFillCommand", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3AppExternalCommandStateDelayBeforeCycleStart {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3AppExternalCommandStateDelayBeforeCycleStart", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3AppExternalCommandStateIdle {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3AppExternalCommandStateIdle", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3AppExternalCommandStateInit {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3AppExternalCommandStateInit", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3AppExternalCommandStateMeasuringCommandPulseLength {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3AppExternalCommandStateMeasuringCommandPulseLength", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3AppExternalCommandStatePerformingPumpCycle {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3AppExternalCommandStatePerformingPumpCycle", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3AppExternalCommandStateValidateInclinationCommand {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3AppExternalCommandStateValidateInclinationCommand", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3AppExternalCommandStateValidateInclinationIgnition {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3AppExternalCommandStateValidateInclinationIgnition", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3AppExternalCommandStateWaitForEngineRunning {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3AppExternalCommandStateWaitForEngineRunning", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3AppExternalCommandStateWaitForExternalCommand {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3AppExternalCommandStateWaitForExternalCommand", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3AppExternalCommandStateWaitForIgnition {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3AppExternalCommandStateWaitForIgnition", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3AppIgnitionStateDelayBeforeCycleStart {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3AppIgnitionStateDelayBeforeCycleStart", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3AppIgnitionStateIdle {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3AppIgnitionStateIdle", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3AppIgnitionStateInit {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3AppIgnitionStateInit", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3AppIgnitionStateInitializingPumpCycle {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3AppIgnitionStateInitializingPumpCycle", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3AppIgnitionStateMeasuringEngineWarmup {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3AppIgnitionStateMeasuringEngineWarmup", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3AppIgnitionStateMeasuringOilStabilization {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3AppIgnitionStateMeasuringOilStabilization", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3AppIgnitionStateMeasuringSumpLevel {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3AppIgnitionStateMeasuringSumpLevel", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3AppIgnitionStatePerformingPumpCycle {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3AppIgnitionStatePerformingPumpCycle", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3AppIgnitionStateWaitForEngineRunning {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3AppIgnitionStateWaitForEngineRunning", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3AppIgnitionStateWaitForIgnition {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3AppIgnitionStateWaitForIgnition", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3AppIgnitionStateWaitToResumePumpCycle {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3AppIgnitionStateWaitToResumePumpCycle", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3AppIntervalStateDelayBeforeCycleStart {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3AppIntervalStateDelayBeforeCycleStart", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3AppIntervalStateEvaluatingSumpLevelSamples {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3AppIntervalStateEvaluatingSumpLevelSamples", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3AppIntervalStateInit {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3AppIntervalStateInit", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3AppIntervalStateMeasuringEngineWarmup {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3AppIntervalStateMeasuringEngineWarmup", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3AppIntervalStateMeasuringInterSampleInterval {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3AppIntervalStateMeasuringInterSampleInterval", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3AppIntervalStateMeasuringInterval {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3AppIntervalStateMeasuringInterval", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3AppIntervalStateMeasuringSumpLevel {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3AppIntervalStateMeasuringSumpLevel", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3AppIntervalStatePerformingPumpCycle {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3AppIntervalStatePerformingPumpCycle", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3AppIntervalStateWaitForEngineRunning {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3AppIntervalStateWaitForEngineRunning", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3AppIntervalStateWaitForIgnition {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3AppIntervalStateWaitForIgnition", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3ApplicationTypeIgnition {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3ApplicationTypeIgnition", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3ApplicationTypeInterval {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3ApplicationTypeInterval", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3ApplicationTypeMan {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3ApplicationTypeMan", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3ApplicationTypeOemOemTorronix {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3ApplicationTypeOemOemTorronix", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3ApplicationTypeOemStandard {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3ApplicationTypeOemStandard", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3ApplicationTypeOemTorronix {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3ApplicationTypeOemTorronix", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3ApplicationTypeProprietaryCan {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3ApplicationTypeProprietaryCan", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3ApplicationTypeStandardIgnition {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3ApplicationTypeStandardIgnition", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3ApplicationTypeStandardInterval {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3ApplicationTypeStandardInterval", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3ApplicationTypeStandardMan {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3ApplicationTypeStandardMan", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3ApplicationTypeStandardOemStandard {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3ApplicationTypeStandardOemStandard", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3ApplicationTypeStandardProprietaryCan {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3ApplicationTypeStandardProprietaryCan", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3AppManStateEvaluatingSumpLevelSamples {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3AppManStateEvaluatingSumpLevelSamples", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3AppManStateIdle {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3AppManStateIdle", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3AppManStateInit {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3AppManStateInit", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3AppManStateMeasuringInterSampleInterval {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3AppManStateMeasuringInterSampleInterval", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3AppManStateMeasuringOilStabilization {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3AppManStateMeasuringOilStabilization", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3AppManStateMeasuringSumpLevel {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3AppManStateMeasuringSumpLevel", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3AppManStatePerformingPumpCycle {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3AppManStatePerformingPumpCycle", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3AppManStateWaitForIgnitionOff {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3AppManStateWaitForIgnitionOff", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3AppProprietaryCanStateDelayBeforeCycleStart {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3AppProprietaryCanStateDelayBeforeCycleStart", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3AppProprietaryCanStateIdle {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3AppProprietaryCanStateIdle", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3AppProprietaryCanStateInit {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3AppProprietaryCanStateInit", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3AppProprietaryCanStatePerformingPumpCycle {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3AppProprietaryCanStatePerformingPumpCycle", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3AppProprietaryCanStateReadingOilLevel {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3AppProprietaryCanStateReadingOilLevel", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3AppProprietaryCanStateWaitForEngineRunning {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3AppProprietaryCanStateWaitForEngineRunning", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3AppProprietaryCanStateWaitForIgnition {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3AppProprietaryCanStateWaitForIgnition", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3AppTorronixStatePerformingPumpCycle {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3AppTorronixStatePerformingPumpCycle", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3AppTorronixStateReadingOilLevel {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3AppTorronixStateReadingOilLevel", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3AppTorronixStateWaitForEngineRunning {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3AppTorronixStateWaitForEngineRunning", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3AppTorronixStateWaitForFirstCanMessage {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3AppTorronixStateWaitForFirstCanMessage", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3AppTorronixStateWaitForSystemRestart {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3AppTorronixStateWaitForSystemRestart", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3AppTorronixStateWaitToResumePumpCycle {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3AppTorronixStateWaitToResumePumpCycle", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3CanBaudrateBd100kbps {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3CanBaudrateBd100kbps", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3CanBaudrateBd10kbps {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3CanBaudrateBd10kbps", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3CanBaudrateBd125kbps {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3CanBaudrateBd125kbps", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3CanBaudrateBd20kbps {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3CanBaudrateBd20kbps", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3CanBaudrateBd250kbps {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3CanBaudrateBd250kbps", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3CanBaudrateBd500kbps {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3CanBaudrateBd500kbps", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3CanBaudrateBd50kbps {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3CanBaudrateBd50kbps", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3CanModeDisabled {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3CanModeDisabled", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3CanModeFms {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3CanModeFms", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3CanModeProprietary {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3CanModeProprietary", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3CanModeTorronix {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3CanModeTorronix", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3HardwareVersionBasicHella {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3HardwareVersionBasicHella", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3HardwareVersionBasicSump {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3HardwareVersionBasicSump", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3HardwareVersionFullHella {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3HardwareVersionFullHella", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3HardwareVersionFullSump {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3HardwareVersionFullSump", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3HardwareVersionOemCan {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3HardwareVersionOemCan", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3HardwareVersionOemOptocoupler {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3HardwareVersionOemOptocoupler", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3InclinoGravitationalDirectionXNegative {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3InclinoGravitationalDirectionXNegative", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3InclinoGravitationalDirectionXPositive {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3InclinoGravitationalDirectionXPositive", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3InclinoGravitationalDirectionYNegative {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3InclinoGravitationalDirectionYNegative", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3InclinoGravitationalDirectionYPositive {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3InclinoGravitationalDirectionYPositive", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3InclinoGravitationalDirectionZNegative {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3InclinoGravitationalDirectionZNegative", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3InclinoGravitationalDirectionZPositive {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3InclinoGravitationalDirectionZPositive", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3InclinoMeasurementMethodPitchAndRoll {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3InclinoMeasurementMethodPitchAndRoll", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3InclinoMeasurementMethodTilt {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3InclinoMeasurementMethodTilt", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3InclinoMountingOrientationFront {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3InclinoMountingOrientationFront", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3InclinoMountingOrientationLeft {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3InclinoMountingOrientationLeft", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3InclinoMountingOrientationRear {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3InclinoMountingOrientationRear", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3InclinoMountingOrientationRight {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3InclinoMountingOrientationRight", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3InclinoSampleFrequency_1_56 {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3InclinoSampleFrequency_1_56", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3InclinoSampleFrequency_100 {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3InclinoSampleFrequency_100", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3InclinoSampleFrequency_12_5 {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3InclinoSampleFrequency_12_5", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3InclinoSampleFrequency_200 {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3InclinoSampleFrequency_200", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3InclinoSampleFrequency_400 {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3InclinoSampleFrequency_400", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3InclinoSampleFrequency_50 {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3InclinoSampleFrequency_50", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3InclinoSampleFrequency_6_25 {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3InclinoSampleFrequency_6_25", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3InclinoSampleFrequency_800 {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3InclinoSampleFrequency_800", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3InputTypeGround {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3InputTypeGround", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3InputTypePower {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3InputTypePower", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3LampStateBlinkCodes {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3LampStateBlinkCodes", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3LampStateContinuousOn {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3LampStateContinuousOn", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3LampStateError {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3LampStateError", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3LampStateInclinoCalibrationFailed {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3LampStateInclinoCalibrationFailed", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3LampStateInclinoCalibrationSucceeded {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3LampStateInclinoCalibrationSucceeded", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3LampStateMainTankLevelHigh {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3LampStateMainTankLevelHigh", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3LampStateMainTankLevelLow {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3LampStateMainTankLevelLow", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3LampStateManualOff {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3LampStateManualOff", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3LampStateManualOn {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3LampStateManualOn", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3LampStateOff {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3LampStateOff", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3LampStatePowerUp {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3LampStatePowerUp", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3LampStatePowerUpMainTankLowLevel {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3LampStatePowerUpMainTankLowLevel", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3LampStatePowerUpSumpValidationFault {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3LampStatePowerUpSumpValidationFault", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3LampStatePumpCycleActive {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3LampStatePumpCycleActive", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3LampStateSumpLevelHigh {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3LampStateSumpLevelHigh", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3LampStateSumpLevelHighWarning {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3LampStateSumpLevelHighWarning", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3LampStateSumpLevelLow {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3LampStateSumpLevelLow", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3LampStateSumpLevelLowWarning {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3LampStateSumpLevelLowWarning", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3LampStateSumpLevelTooHigh {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3LampStateSumpLevelTooHigh", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3LampStateSumpLevelTooHighWarning {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3LampStateSumpLevelTooHighWarning", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3LampStateSumpLevelUnknown {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3LampStateSumpLevelUnknown", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3LampStateTestCycleActive {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3LampStateTestCycleActive", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3PowerSupplyAutomatic {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3PowerSupplyAutomatic", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3PowerSupplyManual12V {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3PowerSupplyManual12V", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3PowerSupplyManual24V {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3PowerSupplyManual24V", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3PulseSignalTypeDisabled {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3PulseSignalTypeDisabled", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3PulseSignalTypeRpm {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3PulseSignalTypeRpm", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3PulseSignalTypeSpeed {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3PulseSignalTypeSpeed", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3PumpCycleStateHandleCycleResult {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3PumpCycleStateHandleCycleResult", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3PumpCycleStateIdle {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3PumpCycleStateIdle", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3PumpCycleStateInit {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3PumpCycleStateInit", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3PumpCycleStateInjectionStage1 {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3PumpCycleStateInjectionStage1", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3PumpCycleStateInjectionStage2 {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3PumpCycleStateInjectionStage2", resourceCulture);
            }
        }
        
        public static string Enum_Oilmaster3PumpCycleStatePauseAfterCycle {
            get {
                return ResourceManager.GetString("Enum_Oilmaster3PumpCycleStatePauseAfterCycle", resourceCulture);
            }
        }
    }
}
