namespace Zalrelio.RALVEREL.Properties {
    public partial class Resources {
        
        public static string DeviceItemItem_SingleLineCurrentLampOvercurrentErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineCurrentLampOvercurrentErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineCurrentLowBatteryErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineCurrentLowBatteryErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineCurrentLowLevelErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineCurrentLowLevelErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineCurrentLowPressureErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineCurrentLowPressureErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineCurrentLowVoltageErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineCurrentLowVoltageErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineCurrentMotorOvercurrentErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineCurrentMotorOvercurrentErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineCurrentOvervoltageErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineCurrentOvervoltageErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineCurrentPressureBeforeCycleErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineCurrentPressureBeforeCycleErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineCurrentPressureSwitchErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineCurrentPressureSwitchErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineCurrentRtcErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineCurrentRtcErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineCurrentSystemErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineCurrentSystemErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineCurrentWatchdogResetErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineCurrentWatchdogResetErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineDisplayAlarmFilter_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineDisplayAlarmFilter_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineDisplayAmbientDelay_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineDisplayAmbientDelay_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineDisplayAmbientGain_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineDisplayAmbientGain_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineDisplayAmbientLightSensor_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineDisplayAmbientLightSensor_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineDisplayAutomaticState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineDisplayAutomaticState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineDisplayButtonState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineDisplayButtonState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineDisplayBuzzerControlState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineDisplayBuzzerControlState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineDisplayBuzzerDutycycle_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineDisplayBuzzerDutycycle_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineDisplayBuzzerDutycycle_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineDisplayBuzzerDutycycle_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineDisplayBuzzerFrequency_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineDisplayBuzzerFrequency_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineDisplayBuzzerFrequency_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineDisplayBuzzerFrequency_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineDisplayBuzzerState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineDisplayBuzzerState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineDisplayForceMaximumIntensityControlState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineDisplayForceMaximumIntensityControlState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineDisplayGeneralCorrection_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineDisplayGeneralCorrection_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineDisplayGeneralCorrection_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineDisplayGeneralCorrection_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineDisplayGreenCorrection_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineDisplayGreenCorrection_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineDisplayGreenCorrection_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineDisplayGreenCorrection_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineDisplayGreenIntensity_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineDisplayGreenIntensity_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineDisplayGreenIntensity_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineDisplayGreenIntensity_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineDisplayGreenLedControlState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineDisplayGreenLedControlState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineDisplayGreenLedState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineDisplayGreenLedState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineDisplayLampInputState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineDisplayLampInputState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineDisplayLampInputVoltage_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineDisplayLampInputVoltage_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineDisplayLampInputVoltage_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineDisplayLampInputVoltage_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineDisplayLastAccessTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineDisplayLastAccessTimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineDisplayLastAccessUserID_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineDisplayLastAccessUserID_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineDisplayLastChangeTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineDisplayLastChangeTimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineDisplayLastChangeUserID_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineDisplayLastChangeUserID_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineDisplayLowLevelInputState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineDisplayLowLevelInputState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineDisplayLowLevelInputVoltage_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineDisplayLowLevelInputVoltage_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineDisplayLowLevelInputVoltage_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineDisplayLowLevelInputVoltage_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineDisplayManualState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineDisplayManualState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineDisplayMasterReset_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineDisplayMasterReset_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineDisplayMotorInputState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineDisplayMotorInputState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineDisplayMotorInputVoltage_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineDisplayMotorInputVoltage_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineDisplayMotorInputVoltage_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineDisplayMotorInputVoltage_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineDisplayPowerSupplyVoltage_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineDisplayPowerSupplyVoltage_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineDisplayPowerSupplyVoltage_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineDisplayPowerSupplyVoltage_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineDisplayProductionDate_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineDisplayProductionDate_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineDisplayRedCorrection_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineDisplayRedCorrection_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineDisplayRedCorrection_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineDisplayRedCorrection_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineDisplayRedIntensity_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineDisplayRedIntensity_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineDisplayRedIntensity_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineDisplayRedIntensity_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineDisplayRedLedControlState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineDisplayRedLedControlState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineDisplayRedLedState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineDisplayRedLedState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineDisplayRestoreFlashParameters_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineDisplayRestoreFlashParameters_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineDisplaySerialNumber_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineDisplaySerialNumber_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineDisplaySetAutomatic_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineDisplaySetAutomatic_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineDisplaySetManual_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineDisplaySetManual_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineDisplaySetProductionDate_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineDisplaySetProductionDate_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineDisplayToggleBuzzer_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineDisplayToggleBuzzer_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineDisplayToggleForceMaximumIntensity_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineDisplayToggleForceMaximumIntensity_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineDisplayToggleGreenLed_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineDisplayToggleGreenLed_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineDisplayToggleRedLed_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineDisplayToggleRedLed_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineDisplayToggleYellowLed_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineDisplayToggleYellowLed_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineDisplayYellowCorrection_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineDisplayYellowCorrection_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineDisplayYellowCorrection_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineDisplayYellowCorrection_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineDisplayYellowIntensity_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineDisplayYellowIntensity_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineDisplayYellowIntensity_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineDisplayYellowIntensity_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineDisplayYellowLedControlState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineDisplayYellowLedControlState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineDisplayYellowLedState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineDisplayYellowLedState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineIgnitionInputState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineIgnitionInputState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineIntervalSwitchIndex_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineIntervalSwitchIndex_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineLampControlState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineLampControlState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineLampState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineLampState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineLargestEmptyReservoirErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineLargestEmptyReservoirErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineLargestEmptyReservoirTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineLargestEmptyReservoirTimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineLargestLampOvercurrentErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineLargestLampOvercurrentErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineLargestLampOvercurrentTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineLargestLampOvercurrentTimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineLargestLowBatteryErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineLargestLowBatteryErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineLargestLowBatteryTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineLargestLowBatteryTimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineLargestLowLevelErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineLargestLowLevelErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineLargestLowLevelTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineLargestLowLevelTimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineLargestLowPressureErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineLargestLowPressureErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineLargestLowPressureTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineLargestLowPressureTimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineLargestLowVoltageErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineLargestLowVoltageErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineLargestLowVoltageTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineLargestLowVoltageTimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineLargestMotorOvercurrentErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineLargestMotorOvercurrentErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineLargestMotorOvercurrentTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineLargestMotorOvercurrentTimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineLargestOvervoltageErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineLargestOvervoltageErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineLargestOvervoltageTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineLargestOvervoltageTimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineLargestPressureBeforeCycleErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineLargestPressureBeforeCycleErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineLargestPressureBeforeCycleTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineLargestPressureBeforeCycleTimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineLargestPressureSwitchErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineLargestPressureSwitchErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineLargestPressureSwitchTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineLargestPressureSwitchTimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineLargestRtcErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineLargestRtcErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineLargestRtcTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineLargestRtcTimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineLargestSystemErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineLargestSystemErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineLargestSystemTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineLargestSystemTimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineLargestWatchdogResetErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineLargestWatchdogResetErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineLargestWatchdogResetTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineLargestWatchdogResetTimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineLastAccessTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineLastAccessTimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineLastAccessUserID_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineLastAccessUserID_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineLastChangeTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineLastChangeTimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineLastChangeUserID_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineLastChangeUserID_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineLowLevelState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineLowLevelState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineManualState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineManualState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineMaxCyclesLowLevel_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineMaxCyclesLowLevel_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineMaxCyclesLowPressure_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineMaxCyclesLowPressure_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineMaxCyclesPressureBeforeCycle_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineMaxCyclesPressureBeforeCycle_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineMotor12VState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineMotor12VState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineMotor24VState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineMotor24VState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineMotorControlState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineMotorControlState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineMotorCurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineMotorCurrent_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineMotorCurrent_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineMotorCurrent_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineMotorCurrentOffset_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineMotorCurrentOffset_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineMotorCurrentOffset_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineMotorCurrentOffset_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineMotorMaxCurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineMotorMaxCurrent_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineMotorMaxCurrent_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineMotorMaxCurrent_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineMotorOpenLoadCurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineMotorOpenLoadCurrent_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineMotorOpenLoadCurrent_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineMotorOpenLoadCurrent_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineMotorState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineMotorState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineMultipleCyclesState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineMultipleCyclesState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineMultipleTestCounter_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineMultipleTestCounter_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineMultipleTestCycles_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineMultipleTestCycles_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineNextErrorRecordIndex_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineNextErrorRecordIndex_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineNextProcessState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineNextProcessState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLinePowerSupplyOffset_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLinePowerSupplyOffset_DisplayName", resourceCulture);
            }
        }
    }
}
