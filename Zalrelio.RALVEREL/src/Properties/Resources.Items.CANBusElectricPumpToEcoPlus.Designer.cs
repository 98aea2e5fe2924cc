namespace Zalrelio.RALVEREL.Properties {
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {
        
        public static string DeviceItemItem_CANBusElectricPumpRestoreFactory_Confirmation_Description {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpRestoreFactory_Confirmation_Description", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpRestoreFactory_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpRestoreFactory_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpRestoreFlash_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpRestoreFlash_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpSaveCustomer_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpSaveCustomer_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpSaveFactory_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpSaveFactory_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpSerialNumber_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpSerialNumber_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpSetAutomatic_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpSetAutomatic_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpSetFastAutomatic_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpSetFastAutomatic_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpSetManual_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpSetManual_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpSetMultipleTestCycles_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpSetMultipleTestCycles_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpSetProductionDate_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpSetProductionDate_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpSetSingleTestCycle_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpSetSingleTestCycle_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpSingleTestCycleState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpSingleTestCycleState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpStartFastAutomaticCycles_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpStartFastAutomaticCycles_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpStartPumpCycleA_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpStartPumpCycleA_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpSupplyDipCount_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpSupplyDipCount_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpSupplyVoltage_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpSupplyVoltage_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpSupplyVoltage_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpSupplyVoltage_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpSupplyVoltageAboveLimit_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpSupplyVoltageAboveLimit_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpSyncRtc_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpSyncRtc_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpTemperatureTooHigh_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpTemperatureTooHigh_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpTemperatureTooLow_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpTemperatureTooLow_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpTestCycleStarted_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpTestCycleStarted_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpTestInputState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpTestInputState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpTimerRunning_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpTimerRunning_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpToggleExtraOutput_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpToggleExtraOutput_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpToggleLampOutput_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpToggleLampOutput_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpTogglePumpOutput_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpTogglePumpOutput_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpTotalBadWiringErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpTotalBadWiringErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpTotalBatteryLowErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpTotalBatteryLowErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpTotalClockErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpTotalClockErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpTotalCommandActive_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpTotalCommandActive_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpTotalCommandActive_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpTotalCommandActive_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpTotalEmptyReservoirErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpTotalEmptyReservoirErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpTotalExternalResets_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpTotalExternalResets_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpTotalFailedCyclesA_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpTotalFailedCyclesA_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpTotalFastAutomaticCycles_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpTotalFastAutomaticCycles_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpTotalFramAccess_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpTotalFramAccess_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpTotalHeavyDuty_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpTotalHeavyDuty_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpTotalLampOCErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpTotalLampOCErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpTotalLampOLErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpTotalLampOLErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpTotalLampRetryErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpTotalLampRetryErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpTotalLightDuty_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpTotalLightDuty_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpTotalLowLevelErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpTotalLowLevelErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpTotalLowPressureAErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpTotalLowPressureAErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpTotalLowPressureErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpTotalLowPressureErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpTotalMediumDuty_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpTotalMediumDuty_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpTotalOperatingTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpTotalOperatingTime_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpTotalOperatingTime_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpTotalOperatingTime_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpTotalParameterChecksumErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpTotalParameterChecksumErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpTotalPowerOnResets_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpTotalPowerOnResets_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpTotalPressureBeforeCycleAErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpTotalPressureBeforeCycleAErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpTotalPressureBeforeCycleBErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpTotalPressureBeforeCycleBErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpTotalPressureSensorErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpTotalPressureSensorErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpTotalPumpDisabledErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpTotalPumpDisabledErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpTotalPumpModeChange_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpTotalPumpModeChange_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpTotalPumpOCErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpTotalPumpOCErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpTotalPumpOLErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpTotalPumpOLErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpTotalPumpRetryErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpTotalPumpRetryErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpTotalPumpTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpTotalPumpTime_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpTotalPumpTime_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpTotalPumpTime_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpTotalResets_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpTotalResets_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpTotalSingleTest_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpTotalSingleTest_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpTotalSoftwareResets_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpTotalSoftwareResets_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpTotalSprocketSessionTime_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpTotalSprocketSessionTime_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpTotalStartedCyclesA_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpTotalStartedCyclesA_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpTotalSucceededCycles_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpTotalSucceededCycles_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpTotalTemperatureTooHighErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpTotalTemperatureTooHighErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpTotalTemperatureTooLowErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpTotalTemperatureTooLowErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpTotalValve1OCErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpTotalValve1OCErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpTotalValve1OLErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpTotalValve1OLErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpTotalValve2OCErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpTotalValve2OCErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpTotalValve2OLErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpTotalValve2OLErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpTotalWatchdogResets_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpTotalWatchdogResets_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpV01_00CanDebugRec_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpV01_00CanDebugRec_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpV01_00CanDebugTec_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpV01_00CanDebugTec_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpV01_00CanJ1939ClaimState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpV01_00CanJ1939ClaimState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpV01_00CanJ1939FunctionInstance_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpV01_00CanJ1939FunctionInstance_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpV01_00CanJ1939PreferredSourceAddress_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpV01_00CanJ1939PreferredSourceAddress_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpV01_00CanJ1939SourceAddress_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpV01_00CanJ1939SourceAddress_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpV01_00CanJ1939Vls1RequestsReceived_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpV01_00CanJ1939Vls1RequestsReceived_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpV01_00CanJ1939Vls2Transmitted_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpV01_00CanJ1939Vls2Transmitted_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpV01_00CanMode_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpV01_00CanMode_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpV01_00Dtc0628_12Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpV01_00Dtc0628_12Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpV01_00Dtc0629_12Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpV01_00Dtc0629_12Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpV01_00Dtc3597_04Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpV01_00Dtc3597_04Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpV01_00Dtc5519_18Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpV01_00Dtc5519_18Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpV01_00Dtc5521_11Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpV01_00Dtc5521_11Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpV01_00Dtc5522_07Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpV01_00Dtc5522_07Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpV01_00Dtc5523_07Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpV01_00Dtc5523_07Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpV01_00Dtc5524_07Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpV01_00Dtc5524_07Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpV01_00Dtc5527_05Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpV01_00Dtc5527_05Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpV01_00Dtc5527_06Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpV01_00Dtc5527_06Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpV01_00Dtc5531_04Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpV01_00Dtc5531_04Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpV01_00EnableArbitraryAddressJ1939_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpV01_00EnableArbitraryAddressJ1939_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpV01_00EnableIntervalTimerJ1939_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpV01_00EnableIntervalTimerJ1939_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpV01_00ExtraIOMode_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpV01_00ExtraIOMode_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpV01_00IntervalType_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpV01_00IntervalType_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpV01_00LowLevelLimit_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpV01_00LowLevelLimit_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpV01_00PendingDtc0628_12Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpV01_00PendingDtc0628_12Error_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpV01_00PendingDtc0629_12Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpV01_00PendingDtc0629_12Error_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpV01_00PendingDtc3597_04Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpV01_00PendingDtc3597_04Error_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpV01_00PendingDtc5519_18Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpV01_00PendingDtc5519_18Error_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpV01_00PendingDtc5521_11Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpV01_00PendingDtc5521_11Error_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpV01_00PendingDtc5522_07Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpV01_00PendingDtc5522_07Error_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpV01_00PendingDtc5524_07Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpV01_00PendingDtc5524_07Error_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpV01_00PendingDtc5527_05Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpV01_00PendingDtc5527_05Error_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpV01_00PendingDtc5527_06Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpV01_00PendingDtc5527_06Error_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpV01_00PendingDtc5531_04Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpV01_00PendingDtc5531_04Error_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_CANBusElectricPumpV01_00PressureInputState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpV01_00PressureInputState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusAdcBlockSwitchA_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusAdcBlockSwitchA_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusAdcBlockSwitchB_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusAdcBlockSwitchB_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusAdcFunctionKey_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusAdcFunctionKey_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusAdcLamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusAdcLamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusAdcMotorCurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusAdcMotorCurrent_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusAdcPowerSupply_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusAdcPowerSupply_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusAutomaticState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusAutomaticState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusBacklight_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusBacklight_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusBacklight_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusBacklight_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusBacklightHigh_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusBacklightHigh_DisplayName", resourceCulture);
            }
        }
    }
}
