namespace Zalrelio.RALVEREL.Properties {
    public partial class Resources {

		public static string Enum_CANBusElectricPumpParameterSetFlash {
			get {
				return ResourceManager.GetString("Enum_CANBusElectricPumpParameterSetFlash", resourceCulture);
			}
		}
		
		public static string Enum_CANBusElectricPumpParameterSetManual {
			get {
				return ResourceManager.GetString("Enum_CANBusElectricPumpParameterSetManual", resourceCulture);
			}
		}
		
		public static string Enum_CANBusElectricPumpPowerReason0 {
			get {
				return ResourceManager.GetString("Enum_CANBusElectricPumpPowerReason0", resourceCulture);
			}
		}
		
		public static string Enum_CANBusElectricPumpPowerReasonExternalReset {
			get {
				return ResourceManager.GetString("Enum_CANBusElectricPumpPowerReasonExternalReset", resourceCulture);
			}
		}
		
		public static string Enum_CANBusElectricPumpPowerReasonSoftwareReset {
			get {
				return ResourceManager.GetString("Enum_CANBusElectricPumpPowerReasonSoftwareReset", resourceCulture);
			}
		}
		
		public static string Enum_CANBusElectricPumpPowerReasonWatchdogReset {
			get {
				return ResourceManager.GetString("Enum_CANBusElectricPumpPowerReasonWatchdogReset", resourceCulture);
			}
		}
		
		public static string Enum_CANBusElectricPumpPumpStateGetInputs {
			get {
				return ResourceManager.GetString("Enum_CANBusElectricPumpPumpStateGetInputs", resourceCulture);
			}
		}
		
		public static string Enum_CANBusElectricPumpPumpStateInit {
			get {
				return ResourceManager.GetString("Enum_CANBusElectricPumpPumpStateInit", resourceCulture);
			}
		}
		
		public static string Enum_CANBusElectricPumpPumpStateKeepPressure {
			get {
				return ResourceManager.GetString("Enum_CANBusElectricPumpPumpStateKeepPressure", resourceCulture);
			}
		}
		
		public static string Enum_CANBusElectricPumpPumpStateManualPumpOff {
			get {
				return ResourceManager.GetString("Enum_CANBusElectricPumpPumpStateManualPumpOff", resourceCulture);
			}
		}
		
		public static string Enum_CANBusElectricPumpPumpStateManualPumpOn {
			get {
				return ResourceManager.GetString("Enum_CANBusElectricPumpPumpStateManualPumpOn", resourceCulture);
			}
		}
		
		public static string Enum_CANBusElectricPumpPumpStateManualSetOutputs {
			get {
				return ResourceManager.GetString("Enum_CANBusElectricPumpPumpStateManualSetOutputs", resourceCulture);
			}
		}
		
		public static string Enum_CANBusElectricPumpPumpStateManualValve1 {
			get {
				return ResourceManager.GetString("Enum_CANBusElectricPumpPumpStateManualValve1", resourceCulture);
			}
		}
		
		public static string Enum_CANBusElectricPumpPumpStateManualValve2 {
			get {
				return ResourceManager.GetString("Enum_CANBusElectricPumpPumpStateManualValve2", resourceCulture);
			}
		}
		
		public static string Enum_CANBusElectricPumpPumpStateManualValveOff {
			get {
				return ResourceManager.GetString("Enum_CANBusElectricPumpPumpStateManualValveOff", resourceCulture);
			}
		}
		
		public static string Enum_CANBusElectricPumpPumpStatePause {
			get {
				return ResourceManager.GetString("Enum_CANBusElectricPumpPumpStatePause", resourceCulture);
			}
		}
		
		public static string Enum_CANBusElectricPumpPumpStatePressureRelease {
			get {
				return ResourceManager.GetString("Enum_CANBusElectricPumpPumpStatePressureRelease", resourceCulture);
			}
		}
		
		public static string Enum_CANBusElectricPumpPumpStatePump1 {
			get {
				return ResourceManager.GetString("Enum_CANBusElectricPumpPumpStatePump1", resourceCulture);
			}
		}
		
		public static string Enum_CANBusElectricPumpPumpStatePump2 {
			get {
				return ResourceManager.GetString("Enum_CANBusElectricPumpPumpStatePump2", resourceCulture);
			}
		}
		
		public static string Enum_CANBusElectricPumpPumpStateStart {
			get {
				return ResourceManager.GetString("Enum_CANBusElectricPumpPumpStateStart", resourceCulture);
			}
		}
		
		public static string Enum_CANBusElectricPumpPumpStateUpdateErrors0 {
			get {
				return ResourceManager.GetString("Enum_CANBusElectricPumpPumpStateUpdateErrors0", resourceCulture);
			}
		}
		
		public static string Enum_CANBusElectricPumpPumpStateUpdateErrors1 {
			get {
				return ResourceManager.GetString("Enum_CANBusElectricPumpPumpStateUpdateErrors1", resourceCulture);
			}
		}
		
		public static string Enum_CANBusElectricPumpPumpStateUpdateErrors2 {
			get {
				return ResourceManager.GetString("Enum_CANBusElectricPumpPumpStateUpdateErrors2", resourceCulture);
			}
		}
		
		public static string Enum_CANBusElectricPumpPumpStateUpdateErrors3 {
			get {
				return ResourceManager.GetString("Enum_CANBusElectricPumpPumpStateUpdateErrors3", resourceCulture);
			}
		}
		
		public static string Enum_CANBusElectricPumpPumpStateUpdateErrors4 {
			get {
				return ResourceManager.GetString("Enum_CANBusElectricPumpPumpStateUpdateErrors4", resourceCulture);
			}
		}
		
		public static string Enum_CANBusElectricPumpPumpStateUpdateErrors5 {
			get {
				return ResourceManager.GetString("Enum_CANBusElectricPumpPumpStateUpdateErrors5", resourceCulture);
			}
		}
		
		public static string Enum_CANBusElectricPumpPumpStateUpdateErrors6 {
			get {
				return ResourceManager.GetString("Enum_CANBusElectricPumpPumpStateUpdateErrors6", resourceCulture);
			}
		}
		
		public static string Enum_CANBusElectricPumpPumpStateUpdateErrors7 {
			get {
				return ResourceManager.GetString("Enum_CANBusElectricPumpPumpStateUpdateErrors7", resourceCulture);
			}
		}
		
		public static string Enum_CANBusElectricPumpPumpStateValve1 {
			get {
				return ResourceManager.GetString("Enum_CANBusElectricPumpPumpStateValve1", resourceCulture);
			}
		}
		
		public static string Enum_CANBusElectricPumpPumpStateValve1Pre {
			get {
				return ResourceManager.GetString("Enum_CANBusElectricPumpPumpStateValve1Pre", resourceCulture);
			}
		}
		
		public static string Enum_CANBusElectricPumpPumpStateValve2 {
			get {
				return ResourceManager.GetString("Enum_CANBusElectricPumpPumpStateValve2", resourceCulture);
			}
		}
		
		public static string Enum_CANBusElectricPumpPumpStateValve2Pre {
			get {
				return ResourceManager.GetString("Enum_CANBusElectricPumpPumpStateValve2Pre", resourceCulture);
			}
		}
		
		public static string Enum_CANBusElectricPumpShutdownReasonFramRtcFailure {
			get {
				return ResourceManager.GetString("Enum_CANBusElectricPumpShutdownReasonFramRtcFailure", resourceCulture);
			}
		}
		
		public static string Enum_CANBusElectricPumpShutdownReasonSupplyVoltageDrop {
			get {
				return ResourceManager.GetString("Enum_CANBusElectricPumpShutdownReasonSupplyVoltageDrop", resourceCulture);
			}
		}
		
		public static string Enum_CANBusElectricPumpShutdownReasonUnknown {
			get {
				return ResourceManager.GetString("Enum_CANBusElectricPumpShutdownReasonUnknown", resourceCulture);
			}
		}
		
		public static string Enum_CANBusElectricPumpShutdownReasonUserClearFram {
			get {
				return ResourceManager.GetString("Enum_CANBusElectricPumpShutdownReasonUserClearFram", resourceCulture);
			}
		}
		
		public static string Enum_CANBusElectricPumpShutdownReasonUserReset {
			get {
				return ResourceManager.GetString("Enum_CANBusElectricPumpShutdownReasonUserReset", resourceCulture);
			}
		}
		
		public static string Enum_CANBusElectricPumpSprocketSessionStateStarted {
			get {
				return ResourceManager.GetString("Enum_CANBusElectricPumpSprocketSessionStateStarted", resourceCulture);
			}
		}
		
		public static string Enum_CANBusElectricPumpSprocketSessionStateStopped {
			get {
				return ResourceManager.GetString("Enum_CANBusElectricPumpSprocketSessionStateStopped", resourceCulture);
			}
		}

		public static string Enum_DeviceType0 {
			get {
				return ResourceManager.GetString("Enum_DeviceType0", resourceCulture);
			}
		}
		
		public static string Enum_DeviceTypeCANBusElectricPump {
			get {
				return ResourceManager.GetString("Enum_DeviceTypeCANBusElectricPump", resourceCulture);
			}
		}
		
		public static string Enum_DeviceTypeEcoPlus {
			get {
				return ResourceManager.GetString("Enum_DeviceTypeEcoPlus", resourceCulture);
			}
		}
		
		public static string Enum_DeviceTypeGpa {
			get {
				return ResourceManager.GetString("Enum_DeviceTypeGpa", resourceCulture);
			}
		}
		
		public static string Enum_DeviceTypeGpo {
			get {
				return ResourceManager.GetString("Enum_DeviceTypeGpo", resourceCulture);
			}
		}
		
		public static string Enum_DeviceTypeGreasingGroup {
			get {
				return ResourceManager.GetString("Enum_DeviceTypeGreasingGroup", resourceCulture);
			}
		}
		
		public static string Enum_DeviceTypeGreenCan {
			get {
				return ResourceManager.GetString("Enum_DeviceTypeGreenCan", resourceCulture);
			}
		}
		
		public static string Enum_DeviceTypeInclino {
			get {
				return ResourceManager.GetString("Enum_DeviceTypeInclino", resourceCulture);
			}
		}
		
		public static string Enum_DeviceTypeOilManagementGroup {
			get {
				return ResourceManager.GetString("Enum_DeviceTypeOilManagementGroup", resourceCulture);
			}
		}
		
		public static string Enum_DeviceTypeOilmaster2 {
			get {
				return ResourceManager.GetString("Enum_DeviceTypeOilmaster2", resourceCulture);
			}
		}
		
		public static string Enum_DeviceTypeOilmaster3 {
			get {
				return ResourceManager.GetString("Enum_DeviceTypeOilmaster3", resourceCulture);
			}
		}
		
		public static string Enum_DeviceTypeOnePlus {
			get {
				return ResourceManager.GetString("Enum_DeviceTypeOnePlus", resourceCulture);
			}
		}
		
		public static string Enum_DeviceTypeOnePlus2 {
			get {
				return ResourceManager.GetString("Enum_DeviceTypeOnePlus2", resourceCulture);
			}
		}
		
		public static string Enum_DeviceTypeOnePlusLL {
			get {
				return ResourceManager.GetString("Enum_DeviceTypeOnePlusLL", resourceCulture);
			}
		}
		
		public static string Enum_DeviceTypeSafetyGroup {
			get {
				return ResourceManager.GetString("Enum_DeviceTypeSafetyGroup", resourceCulture);
			}
		}
		
		public static string Enum_DeviceTypeSensorGroup {
			get {
				return ResourceManager.GetString("Enum_DeviceTypeSensorGroup", resourceCulture);
			}
		}
		
		public static string Enum_DeviceTypeSingleLine {
			get {
				return ResourceManager.GetString("Enum_DeviceTypeSingleLine", resourceCulture);
			}
		}
		
		public static string Enum_DeviceTypeSingleLineDisplay {
			get {
				return ResourceManager.GetString("Enum_DeviceTypeSingleLineDisplay", resourceCulture);
			}
		}
		
		public static string Enum_DeviceTypeTriPlus3 {
			get {
				return ResourceManager.GetString("Enum_DeviceTypeTriPlus3", resourceCulture);
			}
		}
		
		public static string Enum_DeviceTypeTriPlus3Industrial {
			get {
				return ResourceManager.GetString("Enum_DeviceTypeTriPlus3Industrial", resourceCulture);
			}
		}
		
		public static string Enum_DeviceTypeTriPlus3J1939500kbps {
			get {
				return ResourceManager.GetString("Enum_DeviceTypeTriPlus3J1939500kbps", resourceCulture);
			}
		}
		
		public static string Enum_DeviceTypeTwin3 {
			get {
				return ResourceManager.GetString("Enum_DeviceTypeTwin3", resourceCulture);
			}
		}
		
		public static string Enum_DeviceTypeTwin3CANopen {
			get {
				return ResourceManager.GetString("Enum_DeviceTypeTwin3CANopen", resourceCulture);
			}
		}
		
		public static string Enum_DeviceTypeTwin3Renvevio {
			get {
				return ResourceManager.GetString("Enum_DeviceTypeTwin3Renvevio", resourceCulture);
			}
		}
		
		public static string Enum_DeviceTypeTwin3JDADT {
			get {
				return ResourceManager.GetString("Enum_DeviceTypeTwin3JDADT", resourceCulture);
			}
		}

		public static string Enum_EcoPlusApplicationModeTrailer {
			get {
				return ResourceManager.GetString("Enum_EcoPlusApplicationModeTrailer", resourceCulture);
			}
		}
		
		public static string Enum_EcoPlusApplicationModeTruck {
			get {
				return ResourceManager.GetString("Enum_EcoPlusApplicationModeTruck", resourceCulture);
			}
		}
		
		public static string Enum_EcoPlusInputActionStart {
			get {
				return ResourceManager.GetString("Enum_EcoPlusInputActionStart", resourceCulture);
			}
		}
		
		public static string Enum_EcoPlusInputActionStop {
			get {
				return ResourceManager.GetString("Enum_EcoPlusInputActionStop", resourceCulture);
			}
		}
		
		public static string Enum_EcoPlusIntervalTypeTrailerBrakePulses {
			get {
				return ResourceManager.GetString("Enum_EcoPlusIntervalTypeTrailerBrakePulses", resourceCulture);
			}
		}
		
		public static string Enum_EcoPlusIntervalTypeTrailerBrakePulsesOrTime {
			get {
				return ResourceManager.GetString("Enum_EcoPlusIntervalTypeTrailerBrakePulsesOrTime", resourceCulture);
			}
		}
		
		public static string Enum_EcoPlusIntervalTypeTruckTime {
			get {
				return ResourceManager.GetString("Enum_EcoPlusIntervalTypeTruckTime", resourceCulture);
			}
		}
		
		public static string Enum_EcoPlusIntervalTypeTruckTimeCommand {
			get {
				return ResourceManager.GetString("Enum_EcoPlusIntervalTypeTruckTimeCommand", resourceCulture);
			}
		}
		
		public static string Enum_EcoPlusPowerSupplyAutomatic {
			get {
				return ResourceManager.GetString("Enum_EcoPlusPowerSupplyAutomatic", resourceCulture);
			}
		}
		
		public static string Enum_EcoPlusPowerSupplyManual12V {
			get {
				return ResourceManager.GetString("Enum_EcoPlusPowerSupplyManual12V", resourceCulture);
			}
		}

		public static string Enum_Gender0 {
			get {
				return ResourceManager.GetString("Enum_Gender0", resourceCulture);
			}
		}
		
		public static string Enum_GenderFemale {
			get {
				return ResourceManager.GetString("Enum_GenderFemale", resourceCulture);
			}
		}
		
		public static string Enum_GenderMale {
			get {
				return ResourceManager.GetString("Enum_GenderMale", resourceCulture);
			}
		}

		public static string Enum_GreenCanApplicationTypeSquarellAndPulseDivider {
			get {
				return ResourceManager.GetString("Enum_GreenCanApplicationTypeSquarellAndPulseDivider", resourceCulture);
			}
		}
		
		public static string Enum_GreenCanApplicationTypeStandard {
			get {
				return ResourceManager.GetString("Enum_GreenCanApplicationTypeStandard", resourceCulture);
			}
		}
		
		public static string Enum_GreenCanCanBusOperationModeCan1Only {
			get {
				return ResourceManager.GetString("Enum_GreenCanCanBusOperationModeCan1Only", resourceCulture);
			}
		}
		
		public static string Enum_GreenCanCanBusOperationModeCan1ToCan2 {
			get {
				return ResourceManager.GetString("Enum_GreenCanCanBusOperationModeCan1ToCan2", resourceCulture);
			}
		}
		
		public static string Enum_GreenCanCanBusOperationModeCan2ToCan1 {
			get {
				return ResourceManager.GetString("Enum_GreenCanCanBusOperationModeCan2ToCan1", resourceCulture);
			}
		}
		
		public static string Enum_GreenCanCanBusOperationModeDisabled {
			get {
				return ResourceManager.GetString("Enum_GreenCanCanBusOperationModeDisabled", resourceCulture);
			}
		}
		
		public static string Enum_GreenCanCanBusOperationModeViceVersa {
			get {
				return ResourceManager.GetString("Enum_GreenCanCanBusOperationModeViceVersa", resourceCulture);
			}
		}
		
		public static string Enum_GreenCanCanBusOperationModeViceVersaAll {
			get {
				return ResourceManager.GetString("Enum_GreenCanCanBusOperationModeViceVersaAll", resourceCulture);
			}
		}
		
		public static string Enum_GreenCanGreensightPulseDividerInputFilterFs1_5MHzN5 {
			get {
				return ResourceManager.GetString("Enum_GreenCanGreensightPulseDividerInputFilterFs1_5MHzN5", resourceCulture);
			}
		}
		
		public static string Enum_GreenCanGreensightPulseDividerInputFilterFs1_5MHzN6 {
			get {
				return ResourceManager.GetString("Enum_GreenCanGreensightPulseDividerInputFilterFs1_5MHzN6", resourceCulture);
			}
		}
		
		public static string Enum_GreenCanGreensightPulseDividerInputFilterFs1_5MHzN8 {
			get {
				return ResourceManager.GetString("Enum_GreenCanGreensightPulseDividerInputFilterFs1_5MHzN8", resourceCulture);
			}
		}
		
		public static string Enum_GreenCanGreensightPulseDividerInputFilterFs12MHzN6 {
			get {
				return ResourceManager.GetString("Enum_GreenCanGreensightPulseDividerInputFilterFs12MHzN6", resourceCulture);
			}
		}
		
		public static string Enum_GreenCanGreensightPulseDividerInputFilterFs12MHzN8 {
			get {
				return ResourceManager.GetString("Enum_GreenCanGreensightPulseDividerInputFilterFs12MHzN8", resourceCulture);
			}
		}
		
		public static string Enum_GreenCanGreensightPulseDividerInputFilterFs24MHzN6 {
			get {
				return ResourceManager.GetString("Enum_GreenCanGreensightPulseDividerInputFilterFs24MHzN6", resourceCulture);
			}
		}
		
		public static string Enum_GreenCanGreensightPulseDividerInputFilterFs24MHzN8 {
			get {
				return ResourceManager.GetString("Enum_GreenCanGreensightPulseDividerInputFilterFs24MHzN8", resourceCulture);
			}
		}
		
		public static string Enum_GreenCanGreensightPulseDividerInputFilterFs3MHzN5 {
			get {
				return ResourceManager.GetString("Enum_GreenCanGreensightPulseDividerInputFilterFs3MHzN5", resourceCulture);
			}
		}
		
		public static string Enum_GreenCanGreensightPulseDividerInputFilterFs3MHzN6 {
			get {
				return ResourceManager.GetString("Enum_GreenCanGreensightPulseDividerInputFilterFs3MHzN6", resourceCulture);
			}
		}
		
		public static string Enum_GreenCanGreensightPulseDividerInputFilterFs3MHzN8 {
			get {
				return ResourceManager.GetString("Enum_GreenCanGreensightPulseDividerInputFilterFs3MHzN8", resourceCulture);
			}
		}
		
		public static string Enum_GreenCanGreensightPulseDividerInputFilterFs48MHzN0 {
			get {
				return ResourceManager.GetString("Enum_GreenCanGreensightPulseDividerInputFilterFs48MHzN0", resourceCulture);
			}
		}
		
		public static string Enum_GreenCanGreensightPulseDividerInputFilterFs48MHzN2 {
			get {
				return ResourceManager.GetString("Enum_GreenCanGreensightPulseDividerInputFilterFs48MHzN2", resourceCulture);
			}
		}
		
		public static string Enum_GreenCanGreensightPulseDividerInputFilterFs48MHzN4 {
			get {
				return ResourceManager.GetString("Enum_GreenCanGreensightPulseDividerInputFilterFs48MHzN4", resourceCulture);
			}
		}
		
		public static string Enum_GreenCanGreensightPulseDividerInputFilterFs48MHzN6 {
			get {
				return ResourceManager.GetString("Enum_GreenCanGreensightPulseDividerInputFilterFs48MHzN6", resourceCulture);
			}
		}
		
		public static string Enum_GreenCanGreensightPulseDividerInputFilterFs6MHzN6 {
			get {
				return ResourceManager.GetString("Enum_GreenCanGreensightPulseDividerInputFilterFs6MHzN6", resourceCulture);
			}
		}
		
		public static string Enum_GreenCanGreensightPulseDividerInputFilterFs6MHzN8 {
			get {
				return ResourceManager.GetString("Enum_GreenCanGreensightPulseDividerInputFilterFs6MHzN8", resourceCulture);
			}
		}
		
		public static string Enum_GreenCanGreensightVersionSquarellAndPulseDivider {
			get {
				return ResourceManager.GetString("Enum_GreenCanGreensightVersionSquarellAndPulseDivider", resourceCulture);
			}
		}
		
		public static string Enum_GreenCanGreensightVersionSquarellAndPulseEnhancement {
			get {
				return ResourceManager.GetString("Enum_GreenCanGreensightVersionSquarellAndPulseEnhancement", resourceCulture);
			}
		}
		
		public static string Enum_GreenCanSelfTestErrorNoErrors {
			get {
				return ResourceManager.GetString("Enum_GreenCanSelfTestErrorNoErrors", resourceCulture);
			}
		}
		
		public static string Enum_GreenCanSelfTestErrorNoSelfTestPerformed {
			get {
				return ResourceManager.GetString("Enum_GreenCanSelfTestErrorNoSelfTestPerformed", resourceCulture);
			}
		}
		
		public static string Enum_GreenCanSelfTestInputOutputInOut1 {
			get {
				return ResourceManager.GetString("Enum_GreenCanSelfTestInputOutputInOut1", resourceCulture);
			}
		}
		
		public static string Enum_GreenCanSelfTestInputOutputInOut2 {
			get {
				return ResourceManager.GetString("Enum_GreenCanSelfTestInputOutputInOut2", resourceCulture);
			}
		}
		
		public static string Enum_GreenCanSelfTestInputOutputInOut3 {
			get {
				return ResourceManager.GetString("Enum_GreenCanSelfTestInputOutputInOut3", resourceCulture);
			}
		}
		
		public static string Enum_GreenCanSelfTestInputOutputInOut4 {
			get {
				return ResourceManager.GetString("Enum_GreenCanSelfTestInputOutputInOut4", resourceCulture);
			}
		}
		
		public static string Enum_GreenCanSelfTestInputOutputInOut5 {
			get {
				return ResourceManager.GetString("Enum_GreenCanSelfTestInputOutputInOut5", resourceCulture);
			}
		}
		
		public static string Enum_GreenCanSelfTestInputOutputInOut6 {
			get {
				return ResourceManager.GetString("Enum_GreenCanSelfTestInputOutputInOut6", resourceCulture);
			}
		}
		
		public static string Enum_GreenCanSelfTestInputOutputNotApplicable {
			get {
				return ResourceManager.GetString("Enum_GreenCanSelfTestInputOutputNotApplicable", resourceCulture);
			}
		}
		
		public static string Enum_GreenCanStdVerBaudrateBd10kbps {
			get {
				return ResourceManager.GetString("Enum_GreenCanStdVerBaudrateBd10kbps", resourceCulture);
			}
		}
		
		public static string Enum_GreenCanStdVerBaudrateBd125kbps {
			get {
				return ResourceManager.GetString("Enum_GreenCanStdVerBaudrateBd125kbps", resourceCulture);
			}
		}
		
		public static string Enum_GreenCanStdVerBaudrateBd20kbps {
			get {
				return ResourceManager.GetString("Enum_GreenCanStdVerBaudrateBd20kbps", resourceCulture);
			}
		}
		
		public static string Enum_GreenCanStdVerBaudrateBd250kbps {
			get {
				return ResourceManager.GetString("Enum_GreenCanStdVerBaudrateBd250kbps", resourceCulture);
			}
		}
		
		public static string Enum_GreenCanStdVerBaudrateBd500kbps {
			get {
				return ResourceManager.GetString("Enum_GreenCanStdVerBaudrateBd500kbps", resourceCulture);
			}
		}
		
		public static string Enum_GreenCanStdVerBaudrateBd50kbps {
			get {
				return ResourceManager.GetString("Enum_GreenCanStdVerBaudrateBd50kbps", resourceCulture);
			}
		}
		
		public static string Enum_GreenCanStdVerInputFunctionAnalogOrDigital {
			get {
				return ResourceManager.GetString("Enum_GreenCanStdVerInputFunctionAnalogOrDigital", resourceCulture);
			}
		}
		
		public static string Enum_GreenCanStdVerInputFunctionKline {
			get {
				return ResourceManager.GetString("Enum_GreenCanStdVerInputFunctionKline", resourceCulture);
			}
		}
		
		public static string Enum_GreenCanStdVerInputFunctionNotUsed {
			get {
				return ResourceManager.GetString("Enum_GreenCanStdVerInputFunctionNotUsed", resourceCulture);
			}
		}
		
		public static string Enum_GreenCanStdVerOpenLoadDetectionContinuous {
			get {
				return ResourceManager.GetString("Enum_GreenCanStdVerOpenLoadDetectionContinuous", resourceCulture);
			}
		}
		
		public static string Enum_GreenCanStdVerOpenLoadDetectionDisabled {
			get {
				return ResourceManager.GetString("Enum_GreenCanStdVerOpenLoadDetectionDisabled", resourceCulture);
			}
		}
		
		public static string Enum_GreenCanStdVerOpenLoadDetectionPulsed {
			get {
				return ResourceManager.GetString("Enum_GreenCanStdVerOpenLoadDetectionPulsed", resourceCulture);
			}
		}
		
		public static string Enum_GreenCanStdVerOutputFunctionDigital {
			get {
				return ResourceManager.GetString("Enum_GreenCanStdVerOutputFunctionDigital", resourceCulture);
			}
		}
		
		public static string Enum_GreenCanStdVerOutputFunctionNotUsed {
			get {
				return ResourceManager.GetString("Enum_GreenCanStdVerOutputFunctionNotUsed", resourceCulture);
			}
		}

		public static string Enum_InclinoApplicationTypeOilmaster2Ignition {
			get {
				return ResourceManager.GetString("Enum_InclinoApplicationTypeOilmaster2Ignition", resourceCulture);
			}
		}
		
		public static string Enum_InclinoApplicationTypeOilmaster2Neutral {
			get {
				return ResourceManager.GetString("Enum_InclinoApplicationTypeOilmaster2Neutral", resourceCulture);
			}
		}
		
		public static string Enum_InclinoApplicationTypeOilmaster2Oem {
			get {
				return ResourceManager.GetString("Enum_InclinoApplicationTypeOilmaster2Oem", resourceCulture);
			}
		}
		
		public static string Enum_InclinoApplicationTypeOilmaster2Stationary {
			get {
				return ResourceManager.GetString("Enum_InclinoApplicationTypeOilmaster2Stationary", resourceCulture);
			}
		}
		
		public static string Enum_InclinoLampFunctionBlink {
			get {
				return ResourceManager.GetString("Enum_InclinoLampFunctionBlink", resourceCulture);
			}
		}
		
		public static string Enum_InclinoLampFunctionDisabled {
			get {
				return ResourceManager.GetString("Enum_InclinoLampFunctionDisabled", resourceCulture);
			}
		}
		
		public static string Enum_InclinoLampFunctionEnabled {
			get {
				return ResourceManager.GetString("Enum_InclinoLampFunctionEnabled", resourceCulture);
			}
		}
		
		public static string Enum_InclinoPowerSupplyAutomatic {
			get {
				return ResourceManager.GetString("Enum_InclinoPowerSupplyAutomatic", resourceCulture);
			}
		}
		
		public static string Enum_InclinoPowerSupplyManual12V {
			get {
				return ResourceManager.GetString("Enum_InclinoPowerSupplyManual12V", resourceCulture);
			}
		}
		
		public static string Enum_InclinoValidationFunctionFillCommand {
			get {
				return ResourceManager.GetString("Enum_InclinoValidationFunctionFillCommand", resourceCulture);
			}
		}
		
		public static string Enum_InclinoValidationFunctionPowerOn {
			get {
				return ResourceManager.GetString("Enum_InclinoValidationFunctionPowerOn", resourceCulture);
			}
		}
		
		public static string Enum_InclinoValidationFunctionPowerOnFillCommand {
			get {
				return ResourceManager.GetString("Enum_InclinoValidationFunctionPowerOnFillCommand", resourceCulture);
			}
		}

		public static string Enum_Oilmaster2ApplicationModeExternal {
			get {
				return ResourceManager.GetString("Enum_Oilmaster2ApplicationModeExternal", resourceCulture);
			}
		}
		
		public static string Enum_Oilmaster2ApplicationModeExternalML {
			get {
				return ResourceManager.GetString("Enum_Oilmaster2ApplicationModeExternalML", resourceCulture);
			}
		}
		
		public static string Enum_Oilmaster2ApplicationModeIgnition {
			get {
				return ResourceManager.GetString("Enum_Oilmaster2ApplicationModeIgnition", resourceCulture);
			}
		}
		
		public static string Enum_Oilmaster2ApplicationModeInterval {
			get {
				return ResourceManager.GetString("Enum_Oilmaster2ApplicationModeInterval", resourceCulture);
			}
		}
		
		public static string Enum_Oilmaster2ApplicationModeNeutral {
			get {
				return ResourceManager.GetString("Enum_Oilmaster2ApplicationModeNeutral", resourceCulture);
			}
		}
		
		public static string Enum_Oilmaster2NeutralSwitchTypeNormallyClosed {
			get {
				return ResourceManager.GetString("Enum_Oilmaster2NeutralSwitchTypeNormallyClosed", resourceCulture);
			}
		}
		
		public static string Enum_Oilmaster2NeutralSwitchTypeNormallyOpen {
			get {
				return ResourceManager.GetString("Enum_Oilmaster2NeutralSwitchTypeNormallyOpen", resourceCulture);
			}
		}
		
		public static string Enum_Oilmaster2PumpModeInjection {
			get {
				return ResourceManager.GetString("Enum_Oilmaster2PumpModeInjection", resourceCulture);
			}
		}
		
		public static string Enum_Oilmaster2PumpModeOff {
			get {
				return ResourceManager.GetString("Enum_Oilmaster2PumpModeOff", resourceCulture);
			}
		}
		
		public static string Enum_Oilmaster2PumpModeSuction {
			get {
				return ResourceManager.GetString("Enum_Oilmaster2PumpModeSuction", resourceCulture);
			}
		}
		
		public static string Enum_Oilmaster2PumpStateIdle {
			get {
				return ResourceManager.GetString("Enum_Oilmaster2PumpStateIdle", resourceCulture);
			}
		}
		
		public static string Enum_Oilmaster2PumpStateInjection {
			get {
				return ResourceManager.GetString("Enum_Oilmaster2PumpStateInjection", resourceCulture);
			}
		}
		
		public static string Enum_Oilmaster2PumpStateInjectionRollOff {
			get {
				return ResourceManager.GetString("Enum_Oilmaster2PumpStateInjectionRollOff", resourceCulture);
			}
		}
		
		public static string Enum_Oilmaster2PumpStateOvercurrentInjection {
			get {
				return ResourceManager.GetString("Enum_Oilmaster2PumpStateOvercurrentInjection", resourceCulture);
			}
		}
		
		public static string Enum_Oilmaster2PumpStateOvercurrentSuctionSwitch {
			get {
				return ResourceManager.GetString("Enum_Oilmaster2PumpStateOvercurrentSuctionSwitch", resourceCulture);
			}
		}
		
		public static string Enum_Oilmaster2PumpStateOvercurrentSuctionTime {
			get {
				return ResourceManager.GetString("Enum_Oilmaster2PumpStateOvercurrentSuctionTime", resourceCulture);
			}
		}
	}
}
