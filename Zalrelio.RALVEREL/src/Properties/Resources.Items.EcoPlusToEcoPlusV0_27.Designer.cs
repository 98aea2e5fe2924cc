namespace Zalrelio.RALVEREL.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {
        
        public static string DeviceItemItem_EcoPlusBacklightHigh_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusBacklightHigh_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusBacklightLow_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusBacklightLow_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusBacklightLow_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusBacklightLow_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusClearCounters_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusClearCounters_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusClearHistory_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusClearHistory_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusClipSettings_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusClipSettings_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusContrast_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusContrast_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusContrast_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusContrast_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusCurrentEmptyReservoirErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusCurrentEmptyReservoirErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusCurrentLowLevelErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusCurrentLowLevelErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusCurrentNoFlowAErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusCurrentNoFlowAErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusCurrentNoFlowBErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusCurrentNoFlowBErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusCurrentPausePumpTimingErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusCurrentPausePumpTimingErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusDelivery_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusDelivery_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusDelivery_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusDelivery_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusEnableFastMotorProtection_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusEnableFastMotorProtection_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusEnableLamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusEnableLamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusEnableLampSystemErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusEnableLampSystemErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusEnableLowLerenveViotion_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusEnableLowLerenveViotion_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusEnableMotorCurrentDelay_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusEnableMotorCurrentDelay_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusGreaseLeftAfterLowLevel_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusGreaseLeftAfterLowLevel_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusLampControlState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusLampControlState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusLampOutputState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusLampOutputState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusLargestEmptyReservoirErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusLargestEmptyReservoirErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusLargestLowLevelErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusLargestLowLevelErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusLargestNoFlowAErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusLargestNoFlowAErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusLargestNoFlowBErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusLargestNoFlowBErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusLargestPausePumpTimingErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusLargestPausePumpTimingErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusLastAccessTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusLastAccessTimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusLastAccessUserID_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusLastAccessUserID_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusLastChangeTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusLastChangeTimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusLastChangeUserID_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusLastChangeUserID_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusLcdControlState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusLcdControlState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusLowLevelInputState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusLowLevelInputState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusManualState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusManualState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusMasterReset_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusMasterReset_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusMaxCyclesLowLevel_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusMaxCyclesLowLevel_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusMaxCyclesPausePumpTiming_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusMaxCyclesPausePumpTiming_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusMotorControlState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusMotorControlState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusMotorCurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusMotorCurrent_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusMotorCurrent_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusMotorCurrent_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusMotorCurrentOffset_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusMotorCurrentOffset_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusMotorCurrentOffset_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusMotorCurrentOffset_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusMotorMaxCurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusMotorMaxCurrent_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusMotorMaxCurrent_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusMotorMaxCurrent_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusMotorOpenLoadCurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusMotorOpenLoadCurrent_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusMotorOpenLoadCurrent_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusMotorOpenLoadCurrent_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusMotorOutputState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusMotorOutputState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusMultipleTestCycles_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusMultipleTestCycles_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusPowerSupply_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusPowerSupply_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusPowerSupplyOffset_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusPowerSupplyOffset_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusPowerSupplyOffset_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusPowerSupplyOffset_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusPowerSupplyVoltage_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusPowerSupplyVoltage_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusPowerSupplyVoltage_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusPowerSupplyVoltage_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusProductionDate_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusProductionDate_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusPulseInputState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusPulseInputState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusRestoreFlashParameters_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusRestoreFlashParameters_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusRevsUntilReservoirEmpty_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusRevsUntilReservoirEmpty_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusRotationCounter_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusRotationCounter_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusRotationPrescaler_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusRotationPrescaler_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusRotationPrescaler_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusRotationPrescaler_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusRotationTimer_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusRotationTimer_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusRotationTimer_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusRotationTimer_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusRunningHours_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusRunningHours_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusSerialNumber_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusSerialNumber_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusSetAutomatic_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusSetAutomatic_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusSetManual_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusSetManual_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusSetProductionDate_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusSetProductionDate_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusToggleLamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusToggleLamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusToggleLcd_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusToggleLcd_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusToggleMotor_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusToggleMotor_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusTotalEmptyReservoirErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusTotalEmptyReservoirErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusTotalLampOvercurrentErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusTotalLampOvercurrentErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusTotalLowLevelErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusTotalLowLevelErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusTotalLowVoltageErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusTotalLowVoltageErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusTotalMotorOpenLoadErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusTotalMotorOpenLoadErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusTotalMotorOvercurrentErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusTotalMotorOvercurrentErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusTotalMotorShortCircuitErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusTotalMotorShortCircuitErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusTotalNoFlowAErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusTotalNoFlowAErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusTotalNoFlowBErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusTotalNoFlowBErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusTotalOvervoltageErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusTotalOvervoltageErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusTotalParameterFaultErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusTotalParameterFaultErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusTotalPausePumpTimingErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusTotalPausePumpTimingErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusTotalPowerCycles_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusTotalPowerCycles_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusTotalRotations_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusTotalRotations_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusTotalSystemFaultErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusTotalSystemFaultErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusTotalTestCycles_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusTotalTestCycles_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusTotalTimePoweredOn_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusTotalTimePoweredOn_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusTotalTimePoweredOn_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusTotalTimePoweredOn_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_16BlockSwitchAInputState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_16BlockSwitchAInputState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_16BlockSwitchAInstalled_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_16BlockSwitchAInstalled_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_16BlockSwitchAVoltage_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_16BlockSwitchAVoltage_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_16BlockSwitchAVoltage_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_16BlockSwitchAVoltage_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_16BlockSwitchBInputState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_16BlockSwitchBInputState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_16BlockSwitchBInstalled_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_16BlockSwitchBInstalled_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_16BlockSwitchBVoltage_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_16BlockSwitchBVoltage_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_16BlockSwitchBVoltage_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_16BlockSwitchBVoltage_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_16CommandInputState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_16CommandInputState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_16CountersCleared_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_16CountersCleared_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_16CountersClearedDebug_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_16CountersClearedDebug_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_16EnablePumpStopAfterNoFlowA_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_16EnablePumpStopAfterNoFlowA_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_16EnablePumpStopAfterNoFlowB_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_16EnablePumpStopAfterNoFlowB_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_16Interval_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_16Interval_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_16Interval_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_16Interval_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_16IntervalMultipleTest_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_16IntervalMultipleTest_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_16IntervalMultipleTest_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_16IntervalMultipleTest_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_16IntervalTimer_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_16IntervalTimer_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_16IntervalTimer_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_16IntervalTimer_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_16IntervalTypeTruck_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_16IntervalTypeTruck_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_16LargestEmptyReservoirTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_16LargestEmptyReservoirTimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_16LargestLowLevelTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_16LargestLowLevelTimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_16LargestNoFlowATimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_16LargestNoFlowATimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_16LargestNoFlowBTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_16LargestNoFlowBTimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_16LargestPausePumpTimingTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_16LargestPausePumpTimingTimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_16MaxCyclesBlockSwitchA_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_16MaxCyclesBlockSwitchA_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_16MaxCyclesBlockSwitchB_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_16MaxCyclesBlockSwitchB_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_16RotationTimeout_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_16RotationTimeout_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_16RotationTimeout_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_16RotationTimeout_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_16TotalCycles_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_16TotalCycles_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_16TotalEepromWriteCycles_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_16TotalEepromWriteCycles_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_16TotalEmptyReservoirTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_16TotalEmptyReservoirTimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_16TotalLowLevelTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_16TotalLowLevelTimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_16TotalNoFlowATimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_16TotalNoFlowATimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_16TotalNoFlowBTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_16TotalNoFlowBTimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_16TotalPausePumpTimingTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_16TotalPausePumpTimingTimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_27ApplicationMode_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_27ApplicationMode_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_27ApplicationModeState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_27ApplicationModeState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_27BlockSwitchAInputState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_27BlockSwitchAInputState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_27BlockSwitchAInstalled_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_27BlockSwitchAInstalled_DisplayName", resourceCulture);
            }
        }
    }
}
