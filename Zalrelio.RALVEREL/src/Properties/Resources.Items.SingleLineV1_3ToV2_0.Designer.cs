namespace Zalrelio.RALVEREL.Properties {
    public partial class Resources {
        
        public static string DeviceItemItem_SingleLineV1_3IntervalTimerSwitchSetting_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3IntervalTimerSwitchSetting_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3IntervalTimerSwitchSetting_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3IntervalTimerSwitchSetting_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3LampCurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3LampCurrent_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3LampCurrent_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3LampCurrent_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3LampCurrentOffset_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3LampCurrentOffset_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3LampCurrentOffset_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3LampCurrentOffset_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3LampEnabled_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3LampEnabled_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3LampMaxCurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3LampMaxCurrent_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3LampMaxCurrent_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3LampMaxCurrent_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3LampOpenLoad_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3LampOpenLoad_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3LampOpenLoadAlarmMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3LampOpenLoadAlarmMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3LampOpenLoadCurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3LampOpenLoadCurrent_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3LampOpenLoadCurrent_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3LampOpenLoadCurrent_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3LampOpenLoadRecordMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3LampOpenLoadRecordMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3LampOvercurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3LampOvercurrent_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3LampOvercurrentAlarmMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3LampOvercurrentAlarmMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3LampOvercurrentRecordMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3LampOvercurrentRecordMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3LampSystemErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3LampSystemErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3LowBattery_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3LowBattery_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3LowBatteryAlarmMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3LowBatteryAlarmMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3LowBatteryRecordMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3LowBatteryRecordMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3LowLevel_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3LowLevel_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3LowLevelAlarmMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3LowLevelAlarmMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3LowLevelRecordMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3LowLevelRecordMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3LowPressure_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3LowPressure_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3LowPressureAlarmMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3LowPressureAlarmMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3LowPressureRecordMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3LowPressureRecordMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3LowVoltage_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3LowVoltage_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3LowVoltageAlarmMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3LowVoltageAlarmMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3LowVoltageRecordMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3LowVoltageRecordMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3MasterReset_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3MasterReset_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3MaxCyclesPressureSwitch_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3MaxCyclesPressureSwitch_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3MaxCyclesPumpStop_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3MaxCyclesPumpStop_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3MotorCurrentDelay_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3MotorCurrentDelay_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3MotorOpenLoad_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3MotorOpenLoad_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3MotorOpenLoadAlarmMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3MotorOpenLoadAlarmMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3MotorOpenLoadRecordMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3MotorOpenLoadRecordMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3MotorOvercurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3MotorOvercurrent_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3MotorOvercurrentAlarmMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3MotorOvercurrentAlarmMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3MotorOvercurrentRecordMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3MotorOvercurrentRecordMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3NextPumpState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3NextPumpState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3Overvoltage_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3Overvoltage_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3OvervoltageAlarmMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3OvervoltageAlarmMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3OvervoltageRecordMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3OvervoltageRecordMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3ParameterChecksumAlarmMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3ParameterChecksumAlarmMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3ParameterChecksumRecordMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3ParameterChecksumRecordMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3PhaseTimer_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3PhaseTimer_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3PhaseTimer_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3PhaseTimer_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3PowerSupply_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3PowerSupply_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3PressureBeforeCycle_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3PressureBeforeCycle_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3PressureBeforeCycleAlarmMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3PressureBeforeCycleAlarmMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3PressureBeforeCycleRecordMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3PressureBeforeCycleRecordMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3PressureSwitch_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3PressureSwitch_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3PressureSwitchAlarmMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3PressureSwitchAlarmMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3PressureSwitchRecordMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3PressureSwitchRecordMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3PulseInputState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3PulseInputState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3PulseInputType_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3PulseInputType_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3PumpConnection_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3PumpConnection_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3RemainingIntervalCount_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3RemainingIntervalCount_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3RemainingIntervalCount_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3RemainingIntervalCount_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3RemainingIntervalTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3RemainingIntervalTime_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3RemainingIntervalTime_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3RemainingIntervalTime_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3ResetIntervalPowerOn_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3ResetIntervalPowerOn_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3RTC_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3RTC_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3RtcAlarmMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3RtcAlarmMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3RtcRecordMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3RtcRecordMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3SystemAlarmMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3SystemAlarmMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3SystemFault_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3SystemFault_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3SystemRecordMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3SystemRecordMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3TotalPressureSwitchErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3TotalPressureSwitchErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3WatchdogReset_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3WatchdogReset_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3WatchdogResetAlarmMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3WatchdogResetAlarmMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_3WatchdogResetRecordMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_3WatchdogResetRecordMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_4AutoBleedExecuted_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_4AutoBleedExecuted_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_4AutoBleedExecutedAlarmMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_4AutoBleedExecutedAlarmMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_4AutoBleedExecutedRecordMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_4AutoBleedExecutedRecordMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_4AutoBleedStatus_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_4AutoBleedStatus_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_4AutoBleedStatusAlarmMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_4AutoBleedStatusAlarmMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_4AutoBleedStatusRecordMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_4AutoBleedStatusRecordMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_4FastMultipleCyclesState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_4FastMultipleCyclesState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_4FastMultipleTestCycles_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_4FastMultipleTestCycles_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_4FastMultipleTestInterval_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_4FastMultipleTestInterval_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_4FastMultipleTestInterval_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_4FastMultipleTestInterval_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_4FastMultipleTestPulseDuration_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_4FastMultipleTestPulseDuration_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_4FastMultipleTestPulseDuration_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_4FastMultipleTestPulseDuration_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_4PumpConnection_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_4PumpConnection_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_4PumpConnectionAlarmMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_4PumpConnectionAlarmMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_4PumpConnectionRecordMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_4PumpConnectionRecordMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV1_4SetFastMultipleCycles_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV1_4SetFastMultipleCycles_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV2_0AdcValveFeedback_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0AdcValveFeedback_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV2_0BadWiring_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0BadWiring_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV2_0BadWiringAlarmMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0BadWiringAlarmMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV2_0BadWiringRecordMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0BadWiringRecordMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV2_0BuzzerDisabled_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0BuzzerDisabled_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV2_0BuzzerDisabledAlarmMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0BuzzerDisabledAlarmMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV2_0BuzzerDisabledRecordMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0BuzzerDisabledRecordMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV2_0BuzzerEnabled_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0BuzzerEnabled_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV2_0ChecksumErrorCounters_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0ChecksumErrorCounters_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV2_0ChecksumNV_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0ChecksumNV_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV2_0ClearIntervalTimerB_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0ClearIntervalTimerB_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV2_0ClearIntervalTimerCounter_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0ClearIntervalTimerCounter_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV2_0ClearProcessErrorCounters_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0ClearProcessErrorCounters_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV2_0ClearSystemErrorCounters_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0ClearSystemErrorCounters_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV2_0EepromWriteUnfinished_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0EepromWriteUnfinished_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV2_0EepromWriteUnfinishedAlarmMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0EepromWriteUnfinishedAlarmMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV2_0EepromWriteUnfinishedRecordMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0EepromWriteUnfinishedRecordMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV2_0EmptyReservoir_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0EmptyReservoir_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV2_0EmptyReservoirAlarmMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0EmptyReservoirAlarmMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV2_0EmptyReservoirRecordMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0EmptyReservoirRecordMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV2_0EnableBuzzerControl_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0EnableBuzzerControl_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV2_0EnableEmptyLowLevel_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0EnableEmptyLowLevel_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV2_0EnableLampAcknowledge_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0EnableLampAcknowledge_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV2_0EnablePressureSwitchDetect_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0EnablePressureSwitchDetect_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV2_0EnablePumpStop_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0EnablePumpStop_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV2_0ErrorCountersChecksumAlarmMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0ErrorCountersChecksumAlarmMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV2_0ErrorCountersChecksumRecordMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0ErrorCountersChecksumRecordMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV2_0ErrorDebug_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0ErrorDebug_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV2_0FastMultipleCyclesState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0FastMultipleCyclesState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV2_0FastMultipleTestCycles_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0FastMultipleTestCycles_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV2_0FastMultipleTestInterval_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0FastMultipleTestInterval_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV2_0FastMultipleTestInterval_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0FastMultipleTestInterval_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV2_0FastMultipleTestPulseDuration_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0FastMultipleTestPulseDuration_DisplayName", resourceCulture);
            }
        }
    }
}
