namespace Zalrelio.RALVEREL.Properties {
    public partial class Resources {
        
        public static string DeviceItemItem_SingleLinePowerSupplyOffset_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLinePowerSupplyOffset_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLinePowerSupplyVoltage_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLinePowerSupplyVoltage_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLinePowerSupplyVoltage_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLinePowerSupplyVoltage_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLinePressureCheckDelay_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLinePressureCheckDelay_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLinePressureCheckDelay_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLinePressureCheckDelay_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLinePressureState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLinePressureState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLinePressureSwitchVoltage_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLinePressureSwitchVoltage_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLinePressureSwitchVoltage_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLinePressureSwitchVoltage_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLinePressureTimer_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLinePressureTimer_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLinePressureTimer_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLinePressureTimer_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineProductionDate_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineProductionDate_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLinePulseDuration0_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLinePulseDuration0_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLinePulseDuration0_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLinePulseDuration0_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLinePulseDuration1_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLinePulseDuration1_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLinePulseDuration1_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLinePulseDuration1_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLinePulseDuration2_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLinePulseDuration2_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLinePulseDuration2_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLinePulseDuration2_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLinePulseDuration3_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLinePulseDuration3_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLinePulseDuration3_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLinePulseDuration3_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLinePulseDuration4_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLinePulseDuration4_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLinePulseDuration4_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLinePulseDuration4_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLinePulseDuration5_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLinePulseDuration5_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLinePulseDuration5_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLinePulseDuration5_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLinePulseDuration6_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLinePulseDuration6_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLinePulseDuration6_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLinePulseDuration6_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLinePulseDuration7_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLinePulseDuration7_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLinePulseDuration7_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLinePulseDuration7_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLinePulseDuration8_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLinePulseDuration8_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLinePulseDuration8_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLinePulseDuration8_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLinePulseDuration9_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLinePulseDuration9_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLinePulseDuration9_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLinePulseDuration9_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLinePulseDurationSwitchIndex_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLinePulseDurationSwitchIndex_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLinePulseDurationSwitchSetting_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLinePulseDurationSwitchSetting_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLinePulseDurationSwitchSetting_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLinePulseDurationSwitchSetting_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLinePulseDurationTimer_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLinePulseDurationTimer_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLinePulseDurationTimer_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLinePulseDurationTimer_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLinePulseInputSource_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLinePulseInputSource_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineRestoreFlashDefaults_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineRestoreFlashDefaults_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineRtcDateTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineRtcDateTime_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineRtcOscOn_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineRtcOscOn_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineRtcVBat_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineRtcVBat_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineRtcVBatEn_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineRtcVBatEn_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineSerialNumber_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineSerialNumber_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineSetAutomatic_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineSetAutomatic_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineSetAutomaticFast_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineSetAutomaticFast_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineSetManual_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineSetManual_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineSetMultipleCycles_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineSetMultipleCycles_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineSetProductionDate_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineSetProductionDate_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineSetSingleCycle_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineSetSingleCycle_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineSingleCycleState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineSingleCycleState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineTestButtonState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineTestButtonState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineTestCycleIntervalTimer_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineTestCycleIntervalTimer_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineTestCycleIntervalTimer_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineTestCycleIntervalTimer_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineToggleBuzzer_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineToggleBuzzer_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineToggleLamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineToggleLamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineToggleMotor_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineToggleMotor_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineTotalCycles_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineTotalCycles_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineTotalEepromWriteCycles_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineTotalEepromWriteCycles_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineTotalEmptyReservoirErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineTotalEmptyReservoirErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineTotalErrorRecords_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineTotalErrorRecords_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineTotalLampOvercurrentErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineTotalLampOvercurrentErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineTotalLowBatteryErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineTotalLowBatteryErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineTotalLowLevelErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineTotalLowLevelErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineTotalLowPressureErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineTotalLowPressureErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineTotalLowVoltageErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineTotalLowVoltageErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineTotalMotorOvercurrentErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineTotalMotorOvercurrentErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineTotalOvervoltageErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineTotalOvervoltageErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineTotalPowerCycles_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineTotalPowerCycles_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineTotalPressureBeforeCycleErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineTotalPressureBeforeCycleErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineTotalRecordBufferOverrunErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineTotalRecordBufferOverrunErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineTotalRtcErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineTotalRtcErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineTotalSystemErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineTotalSystemErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineTotalTimePoweredOn_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineTotalTimePoweredOn_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineTotalTimePoweredOn_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineTotalTimePoweredOn_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineTotalWatchdogResetErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineTotalWatchdogResetErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3AdcLampCurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3AdcLampCurrent_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3BuzzerDisabled_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3BuzzerDisabled_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3BuzzerDisabledAlarmMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3BuzzerDisabledAlarmMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3BuzzerDisabledRecordMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3BuzzerDisabledRecordMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3BuzzerEnabled_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3BuzzerEnabled_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3BuzzerSytemErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3BuzzerSytemErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3ChecksumErrorCounters_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3ChecksumErrorCounters_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3ChecksumNV_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3ChecksumNV_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3ClearProcessErrorCounters_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3ClearProcessErrorCounters_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3ClearSystemErrorCounters_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3ClearSystemErrorCounters_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3EepromWriteUnfinished_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3EepromWriteUnfinished_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3EepromWriteUnfinishedAlarmMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3EepromWriteUnfinishedAlarmMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3EepromWriteUnfinishedRecordMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3EepromWriteUnfinishedRecordMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3EmptyReservoir_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3EmptyReservoir_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3EmptyReservoirAlarmMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3EmptyReservoirAlarmMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3EmptyReservoirRecordMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3EmptyReservoirRecordMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3EnableBuzzerControl_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3EnableBuzzerControl_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3EnableLampAcknowledge_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3EnableLampAcknowledge_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3EnablePressureSwitchDetect_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3EnablePressureSwitchDetect_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3EnablePumpStop_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3EnablePumpStop_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3ErrorCountersChecksumAlarmMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3ErrorCountersChecksumAlarmMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3ErrorCountersChecksumRecordMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3ErrorCountersChecksumRecordMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3ErrorDebug_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3ErrorDebug_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3FastLampProtection_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3FastLampProtection_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3FinishPumpCycle_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3FinishPumpCycle_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3Interval1_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3Interval1_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3Interval1_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3Interval1_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3Interval10_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3Interval10_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3Interval10_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3Interval10_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3Interval11_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3Interval11_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3Interval11_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3Interval11_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3Interval12_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3Interval12_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3Interval12_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3Interval12_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3Interval2_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3Interval2_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3Interval2_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3Interval2_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3Interval3_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3Interval3_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3Interval3_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3Interval3_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3Interval4_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3Interval4_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3Interval4_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3Interval4_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3Interval5_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3Interval5_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3Interval5_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3Interval5_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3Interval6_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3Interval6_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3Interval6_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3Interval6_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3Interval7_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3Interval7_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3Interval7_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3Interval7_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3Interval8_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3Interval8_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3Interval8_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3Interval8_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3Interval9_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3Interval9_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3Interval9_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3Interval9_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3IntervalCounter_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3IntervalCounter_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3IntervalCounter_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3IntervalCounter_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3IntervalCounterSwitchSetting_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3IntervalCounterSwitchSetting_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3IntervalCounterSwitchSetting_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3IntervalCounterSwitchSetting_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3IntervalIgnoreIgnition_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3IntervalIgnoreIgnition_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3IntervalTimer_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3IntervalTimer_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3IntervalTimer_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3IntervalTimer_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3IntervalTimerSeconds_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3IntervalTimerSeconds_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3IntervalTimerSeconds_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3IntervalTimerSeconds_Suffix", resourceCulture);
            }
        }
    }
}
