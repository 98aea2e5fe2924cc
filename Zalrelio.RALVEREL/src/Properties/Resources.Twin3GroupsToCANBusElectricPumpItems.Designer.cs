namespace Zalrelio.RALVEREL.Properties {
    public partial class Resources {
        
        public static string DeviceItemGroup_Twin3DiagnosisPreFailureCounters_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Twin3DiagnosisPreFailureCounters_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_Twin3ParametersInterval_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Twin3ParametersInterval_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_Twin3ParametersIntervalGeneral_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Twin3ParametersIntervalGeneral_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_Twin3TotalCountersProcessErrorsEmptyReservoir_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Twin3TotalCountersProcessErrorsEmptyReservoir_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_Twin3TotalCountersProcessErrorsLowLevel_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Twin3TotalCountersProcessErrorsLowLevel_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_Twin3TotalCountersProcessErrorsLowPressure_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Twin3TotalCountersProcessErrorsLowPressure_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_Twin3TotalCountersProcessErrorsLowPressureA_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Twin3TotalCountersProcessErrorsLowPressureA_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_Twin3TotalCountersProcessErrorsLowPressureB_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Twin3TotalCountersProcessErrorsLowPressureB_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_Twin3TotalCountersProcessErrorsPressureBeforeCycleA_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Twin3TotalCountersProcessErrorsPressureBeforeCycleA_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_Twin3TotalCountersProcessErrorsPressureBeforeCycleB_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Twin3TotalCountersProcessErrorsPressureBeforeCycleB_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_Twin3TotalCountersProcessErrorsPressureSensor_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Twin3TotalCountersProcessErrorsPressureSensor_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_Twin3TotalCountersProcessErrorsPumpDisabled_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Twin3TotalCountersProcessErrorsPumpDisabled_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_Twin3TotalCountersProcessErrorsPumpOC_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Twin3TotalCountersProcessErrorsPumpOC_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_Twin3TotalCountersProcessErrorsPumpOL_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Twin3TotalCountersProcessErrorsPumpOL_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_Twin3TotalCountersProcessErrorsPumpRetry_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Twin3TotalCountersProcessErrorsPumpRetry_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_Twin3TotalCountersProcessErrorsValve1OC_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Twin3TotalCountersProcessErrorsValve1OC_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_Twin3TotalCountersProcessErrorsValve1OL_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Twin3TotalCountersProcessErrorsValve1OL_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_Twin3TotalCountersProcessErrorsValve2OC_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Twin3TotalCountersProcessErrorsValve2OC_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_Twin3TotalCountersProcessErrorsValve2OL_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Twin3TotalCountersProcessErrorsValve2OL_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_Twin3TotalCountersSystemErrorsBadWiring_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Twin3TotalCountersSystemErrorsBadWiring_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_Twin3TotalCountersSystemErrorsBatteryLow_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Twin3TotalCountersSystemErrorsBatteryLow_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_Twin3TotalCountersSystemErrorsClock_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Twin3TotalCountersSystemErrorsClock_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_Twin3TotalCountersSystemErrorsLampOC_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Twin3TotalCountersSystemErrorsLampOC_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_Twin3TotalCountersSystemErrorsLampOL_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Twin3TotalCountersSystemErrorsLampOL_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_Twin3TotalCountersSystemErrorsLampRetry_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Twin3TotalCountersSystemErrorsLampRetry_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_Twin3TotalCountersSystemErrorsParameterChecksum_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Twin3TotalCountersSystemErrorsParameterChecksum_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_Twin3TotalCountersSystemErrorsTemperatureTooHigh_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Twin3TotalCountersSystemErrorsTemperatureTooHigh_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_Twin3TotalCountersSystemErrorsTemperatureTooLow_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Twin3TotalCountersSystemErrorsTemperatureTooLow_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_AccessLevel_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_AccessLevel_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpAccessLevelAltered_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpAccessLevelAltered_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpAutomaticState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpAutomaticState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpBadWiring_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpBadWiring_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpBatteryLow_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpBatteryLow_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpBatteryVoltage_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpBatteryVoltage_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpBatteryVoltage_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpBatteryVoltage_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpCanJ1939ClaimState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpCanJ1939ClaimState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpCanJ1939FunctionInstance_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpCanJ1939FunctionInstance_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpCanJ1939PreferredSourceAddress_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpCanJ1939PreferredSourceAddress_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpCanJ1939SourceAddress_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpCanJ1939SourceAddress_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpCanJ1939Vls1RequestsReceived_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpCanJ1939Vls1RequestsReceived_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpCanJ1939Vls2Transmitted_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpCanJ1939Vls2Transmitted_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpCanMode_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpCanMode_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpClearErrorHistory_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpClearErrorHistory_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpClearEventHistory_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpClearEventHistory_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpClearRemainingTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpClearRemainingTime_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpClearSystemCounters_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpClearSystemCounters_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpClock_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpClock_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpClockCorrectionChanged_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpClockCorrectionChanged_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpCommandInputAction_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpCommandInputAction_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpCommandInputState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpCommandInputState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpCommandInputType_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpCommandInputType_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpCommunication_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpCommunication_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpCurrentBadWiringErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpCurrentBadWiringErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpCurrentBatteryLowErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpCurrentBatteryLowErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpCurrentClockErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpCurrentClockErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpCurrentEmptyReservoirErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpCurrentEmptyReservoirErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpCurrentLampOCErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpCurrentLampOCErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpCurrentLampOLErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpCurrentLampOLErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpCurrentLampRetryErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpCurrentLampRetryErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpCurrentLowLevelErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpCurrentLowLevelErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpCurrentLowPressureAErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpCurrentLowPressureAErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpCurrentLowPressureErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpCurrentLowPressureErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpCurrentParameterChecksumErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpCurrentParameterChecksumErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpCurrentPressureBeforeCycleAErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpCurrentPressureBeforeCycleAErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpCurrentPressureBeforeCycleBErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpCurrentPressureBeforeCycleBErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpCurrentPressureSensorErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpCurrentPressureSensorErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpCurrentPumpDisabledErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpCurrentPumpDisabledErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpCurrentPumpOCErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpCurrentPumpOCErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpCurrentPumpOLErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpCurrentPumpOLErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpCurrentPumpRetryErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpCurrentPumpRetryErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpCurrentTemperatureTooHighErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpCurrentTemperatureTooHighErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpCurrentTemperatureTooLowErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpCurrentTemperatureTooLowErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpCurrentValve1OCErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpCurrentValve1OCErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpCurrentValve1OLErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpCurrentValve1OLErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpCurrentValve2OCErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpCurrentValve2OCErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpCurrentValve2OLErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpCurrentValve2OLErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpDateTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpDateTime_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpDutyMode_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpDutyMode_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpEmptyReservoir_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpEmptyReservoir_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpEnableDutyModeSelect_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpEnableDutyModeSelect_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpEnableFastMultipleTest_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpEnableFastMultipleTest_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpEnableLampHandling_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpEnableLampHandling_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpEnableLampShowLowLevelOnly_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpEnableLampShowLowLevelOnly_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpEnableOperatingModeSelect_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpEnableOperatingModeSelect_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpEnablePumpLowLevelStop_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpEnablePumpLowLevelStop_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpEndFastAutomaticCycles_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpEndFastAutomaticCycles_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpExtraInputState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpExtraInputState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpExtraInputThreshold_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpExtraInputThreshold_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpExtraInputThreshold_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpExtraInputThreshold_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpExtraIOMode_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpExtraIOMode_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpExtraOutputControlState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpExtraOutputControlState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpExtraOutputState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpExtraOutputState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpFastAutomaticCycles_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpFastAutomaticCycles_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpFastAutomaticState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpFastAutomaticState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpHeavyDutyTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpHeavyDutyTime_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpHeavyDutyTime_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpHeavyDutyTime_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpIntervalType_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpIntervalType_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpLampAction_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLampAction_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpLampDutyModeCount_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLampDutyModeCount_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpLampInverted_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLampInverted_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpLampOC_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLampOC_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpLampOL_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLampOL_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpLampOutputControlState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLampOutputControlState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpLampOutputState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLampOutputState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpLampRetry_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLampRetry_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpLampState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLampState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpLampTimer_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLampTimer_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpLampTimer_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLampTimer_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpLargestBadWiringErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLargestBadWiringErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpLargestBadWiringTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLargestBadWiringTimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpLargestBatteryLowErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLargestBatteryLowErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpLargestBatteryLowTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLargestBatteryLowTimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpLargestClockErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLargestClockErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpLargestClockTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLargestClockTimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpLargestEmptyReservoirErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLargestEmptyReservoirErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpLargestEmptyReservoirTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLargestEmptyReservoirTimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpLargestLampOCErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLargestLampOCErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpLargestLampOCTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLargestLampOCTimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpLargestLampOLErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLargestLampOLErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpLargestLampOLTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLargestLampOLTimestamp_DisplayName", resourceCulture);
            }
        }
    }
}
