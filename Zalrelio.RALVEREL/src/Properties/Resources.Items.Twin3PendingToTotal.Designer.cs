namespace Zalrelio.RALVEREL.Properties {
    public partial class Resources {
        
        public static string DeviceItemItem_Twin3PendingLowPressureError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3PendingLowPressureError_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3PendingParameterChecksumError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3PendingParameterChecksumError_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3PendingPressureBeforeCycleAError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3PendingPressureBeforeCycleAError_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3PendingPressureBeforeCycleBError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3PendingPressureBeforeCycleBError_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3PendingPressureSensorError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3PendingPressureSensorError_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3PendingPumpDisabledError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3PendingPumpDisabledError_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3PendingPumpOCError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3PendingPumpOCError_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3PendingPumpOLError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3PendingPumpOLError_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3PendingPumpRetryError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3PendingPumpRetryError_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3PendingTemperatureTooHighError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3PendingTemperatureTooHighError_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3PendingTemperatureTooLowError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3PendingTemperatureTooLowError_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3PendingValve1OCError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3PendingValve1OCError_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3PendingValve1OLError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3PendingValve1OLError_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3PendingValve2OCError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3PendingValve2OCError_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3PendingValve2OLError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3PendingValve2OLError_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3PowerOff_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3PowerOff_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3PowerOffAfterCurrentTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3PowerOffAfterCurrentTime_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3PowerOn_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3PowerOn_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3PressureBeforeCycleA_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3PressureBeforeCycleA_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3PressureBeforeCycleB_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3PressureBeforeCycleB_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3PressureInputState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3PressureInputState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3PressureSensor_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3PressureSensor_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3PressureSwitchChanged_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3PressureSwitchChanged_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3PressureSwitchLegacy_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3PressureSwitchLegacy_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3ProductionDate_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3ProductionDate_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3ProgramStateChanged_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3ProgramStateChanged_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3PumpCurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3PumpCurrent_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3PumpCurrent_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3PumpCurrent_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3PumpCurrentLimit_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3PumpCurrentLimit_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3PumpCurrentLimit_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3PumpCurrentLimit_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3PumpCurrentLimitAuto_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3PumpCurrentLimitAuto_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3PumpCurrentLimitTemp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3PumpCurrentLimitTemp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3PumpCurrentLimitTemp_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3PumpCurrentLimitTemp_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3PumpDisabled_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3PumpDisabled_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3PumpOC_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3PumpOC_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3PumpOCCount_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3PumpOCCount_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3PumpOff_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3PumpOff_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3PumpOL_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3PumpOL_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3PumpOn_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3PumpOn_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3PumpOutputControlState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3PumpOutputControlState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3PumpOutputState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3PumpOutputState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3PumpRelay_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3PumpRelay_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3PumpRetry_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3PumpRetry_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3PumpSerialNumber_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3PumpSerialNumber_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3PumpState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3PumpState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3RemainingFastAutomaticCycles_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3RemainingFastAutomaticCycles_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3RemainingStateTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3RemainingStateTime_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3RemainingStateTime_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3RemainingStateTime_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3RemainingTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3RemainingTime_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3RemainingTime_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3RemainingTime_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3RestoreCustomer_Confirmation {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3RestoreCustomer_Confirmation", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3RestoreCustomer_Confirmation_Description {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3RestoreCustomer_Confirmation_Description", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3RestoreCustomer_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3RestoreCustomer_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3RestoreFactory_Confirmation {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3RestoreFactory_Confirmation", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3RestoreFactory_Confirmation_Description {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3RestoreFactory_Confirmation_Description", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3RestoreFactory_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3RestoreFactory_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3RestoreFlash_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3RestoreFlash_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3SaveCustomer_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3SaveCustomer_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3SaveFactory_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3SaveFactory_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3SerialNumber_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3SerialNumber_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3SetAutomatic_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3SetAutomatic_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3SetFastAutomatic_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3SetFastAutomatic_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3SetManual_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3SetManual_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3SetMultipleTestCycles_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3SetMultipleTestCycles_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3SetProductionDate_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3SetProductionDate_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3SetSingleTestCycle_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3SetSingleTestCycle_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3SingleTestCycleState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3SingleTestCycleState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3SprocketSessionStateChanged_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3SprocketSessionStateChanged_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3StartFastAutomaticCycles_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3StartFastAutomaticCycles_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3StartPumpCycleA_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3StartPumpCycleA_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3StartPumpCycleB_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3StartPumpCycleB_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3SupplyDipCount_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3SupplyDipCount_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3SupplyVoltage_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3SupplyVoltage_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3SupplyVoltage_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3SupplyVoltage_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3SupplyVoltageAboveLimit_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3SupplyVoltageAboveLimit_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3SyncRtc_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3SyncRtc_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3TemperatureTooHigh_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3TemperatureTooHigh_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3TemperatureTooLow_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3TemperatureTooLow_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3TestCycleStarted_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3TestCycleStarted_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3TestInputState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3TestInputState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3TimerRunning_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3TimerRunning_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3ToggleExtraOutput_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3ToggleExtraOutput_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3ToggleLampOutput_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3ToggleLampOutput_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3TogglePumpOutput_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3TogglePumpOutput_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3ToggleValve1Output_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3ToggleValve1Output_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3ToggleValve2Output_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3ToggleValve2Output_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3TotalBadWiringErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3TotalBadWiringErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3TotalBatteryLowErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3TotalBatteryLowErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3TotalClockErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3TotalClockErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3TotalCommandActive_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3TotalCommandActive_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3TotalCommandActive_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3TotalCommandActive_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3TotalEmptyReservoirErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3TotalEmptyReservoirErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3TotalExternalResets_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3TotalExternalResets_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3TotalFailedCyclesA_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3TotalFailedCyclesA_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3TotalFailedCyclesB_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3TotalFailedCyclesB_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3TotalFastAutomaticCycles_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3TotalFastAutomaticCycles_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3TotalFramAccess_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3TotalFramAccess_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3TotalHeavyDuty_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3TotalHeavyDuty_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3TotalLampOCErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3TotalLampOCErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3TotalLampOLErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3TotalLampOLErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3TotalLampRetryErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3TotalLampRetryErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3TotalLightDuty_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3TotalLightDuty_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3TotalLowLevelErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3TotalLowLevelErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3TotalLowPressureAErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3TotalLowPressureAErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3TotalLowPressureBErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3TotalLowPressureBErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3TotalLowPressureErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3TotalLowPressureErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3TotalMediumDuty_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3TotalMediumDuty_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3TotalMultipleTest_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3TotalMultipleTest_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3TotalOperatingTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3TotalOperatingTime_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3TotalOperatingTime_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3TotalOperatingTime_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3TotalParameterChecksumErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3TotalParameterChecksumErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3TotalPowerOnResets_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3TotalPowerOnResets_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3TotalPressureBeforeCycleAErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3TotalPressureBeforeCycleAErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3TotalPressureBeforeCycleBErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3TotalPressureBeforeCycleBErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3TotalPressureSensorErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3TotalPressureSensorErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3TotalPumpDisabledErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3TotalPumpDisabledErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3TotalPumpModeChange_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3TotalPumpModeChange_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3TotalPumpOCErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3TotalPumpOCErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3TotalPumpOLErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3TotalPumpOLErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3TotalPumpRetryErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3TotalPumpRetryErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3TotalPumpTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3TotalPumpTime_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3TotalPumpTime_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3TotalPumpTime_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3TotalResets_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3TotalResets_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3TotalSingleTest_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3TotalSingleTest_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3TotalSoftwareResets_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3TotalSoftwareResets_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3TotalSprocketSessions_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3TotalSprocketSessions_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3TotalSprocketSessionTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3TotalSprocketSessionTime_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3TotalSprocketSessionTime_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3TotalSprocketSessionTime_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3TotalStartedCyclesA_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3TotalStartedCyclesA_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3TotalStartedCyclesB_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3TotalStartedCyclesB_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3TotalSucceededCycles_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3TotalSucceededCycles_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3TotalTemperatureTooHighErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3TotalTemperatureTooHighErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3TotalTemperatureTooLowErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3TotalTemperatureTooLowErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3TotalTestCycles_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3TotalTestCycles_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3TotalValve1OCErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3TotalValve1OCErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3TotalValve1OLErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3TotalValve1OLErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3TotalValve2OCErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3TotalValve2OCErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3TotalValve2OLErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3TotalValve2OLErrors_DisplayName", resourceCulture);
            }
        }
    }
}
