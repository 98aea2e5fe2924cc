namespace Zalrelio.RALVEREL.Properties {
    public partial class Resources {
        
        public static string DeviceItemGroup_SingleLineTotalCountersProcessErrorsClear_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_SingleLineTotalCountersProcessErrorsClear_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_SingleLineTotalCountersProcessErrorsEmptyReservoir_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_SingleLineTotalCountersProcessErrorsEmptyReservoir_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_SingleLineTotalCountersProcessErrorsLowLevel_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_SingleLineTotalCountersProcessErrorsLowLevel_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_SingleLineTotalCountersProcessErrorsLowPressure_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_SingleLineTotalCountersProcessErrorsLowPressure_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_SingleLineTotalCountersProcessErrorsPressureBeforeCycle_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_SingleLineTotalCountersProcessErrorsPressureBeforeCycle_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_SingleLineTotalCountersProcessErrorsPressureSwitch_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_SingleLineTotalCountersProcessErrorsPressureSwitch_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_SingleLineTotalCountersSystemErrorsClear_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_SingleLineTotalCountersSystemErrorsClear_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_SingleLineTotalCountersSystemErrorsLampOvercurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_SingleLineTotalCountersSystemErrorsLampOvercurrent_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_SingleLineTotalCountersSystemErrorsLowBattery_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_SingleLineTotalCountersSystemErrorsLowBattery_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_SingleLineTotalCountersSystemErrorsLowVoltage_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_SingleLineTotalCountersSystemErrorsLowVoltage_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_SingleLineTotalCountersSystemErrorsMotorOvercurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_SingleLineTotalCountersSystemErrorsMotorOvercurrent_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_SingleLineTotalCountersSystemErrorsOvervoltage_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_SingleLineTotalCountersSystemErrorsOvervoltage_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_SingleLineTotalCountersSystemErrorsRtc_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_SingleLineTotalCountersSystemErrorsRtc_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_SingleLineTotalCountersSystemErrorsSystem_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_SingleLineTotalCountersSystemErrorsSystem_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_SingleLineTotalCountersSystemErrorsWatchdogReset_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_SingleLineTotalCountersSystemErrorsWatchdogReset_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_SingleLineV2_0DiagnosisCurrentRotationSwitchB_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_SingleLineV2_0DiagnosisCurrentRotationSwitchB_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_SingleLineV2_0DiagnosisOutputControlValve_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_SingleLineV2_0DiagnosisOutputControlValve_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_SingleLineV2_0ParametersIntervalB_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_SingleLineV2_0ParametersIntervalB_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_SingleLineV2_0ParametersPulseDurationB_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_SingleLineV2_0ParametersPulseDurationB_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_SingleLineV2_0TotalCountersProcessErrorsBadWiring_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_SingleLineV2_0TotalCountersProcessErrorsBadWiring_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_SingleLineV2_0TotalCountersSystemErrorsValveOvercurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_SingleLineV2_0TotalCountersSystemErrorsValveOvercurrent_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TotalCounters_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TotalCounters_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TotalCounters_ImageUri {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TotalCounters_ImageUri", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TotalCountersProcessErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TotalCountersProcessErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TotalCountersSystemCounters_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TotalCountersSystemCounters_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TotalCountersSystemErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TotalCountersSystemErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TriPlus3DiagnosisOperatingModeAutomatic_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TriPlus3DiagnosisOperatingModeAutomatic_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TriPlus3DiagnosisOperatingModeManual_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TriPlus3DiagnosisOperatingModeManual_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TriPlus3DiagnosisOperatingModeTestCycle_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TriPlus3DiagnosisOperatingModeTestCycle_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TriPlus3DiagnosisOperatingModeTestCycle1_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TriPlus3DiagnosisOperatingModeTestCycle1_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TriPlus3DiagnosisOperatingModeTestCycle2_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TriPlus3DiagnosisOperatingModeTestCycle2_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TriPlus3DiagnosisOperatingModeTestCycle3_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TriPlus3DiagnosisOperatingModeTestCycle3_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TriPlus3DiagnosisOutputControlHammer_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TriPlus3DiagnosisOutputControlHammer_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TriPlus3DiagnosisOutputControlLamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TriPlus3DiagnosisOutputControlLamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TriPlus3DiagnosisOutputControlPump_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TriPlus3DiagnosisOutputControlPump_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TriPlus3DiagnosisOutputControlValve1_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TriPlus3DiagnosisOutputControlValve1_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TriPlus3DiagnosisOutputControlValve2_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TriPlus3DiagnosisOutputControlValve2_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TriPlus3J1939500kbpsV2_04DebugCanControllerCounters_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TriPlus3J1939500kbpsV2_04DebugCanControllerCounters_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TriPlus3J1939500kbpsV2_04DebugCanProcessorCounters_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TriPlus3J1939500kbpsV2_04DebugCanProcessorCounters_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TriPlus3J1939500kbpsV2_04DiagnosisJ1939_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TriPlus3J1939500kbpsV2_04DiagnosisJ1939_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TriPlus3ParametersGeneralBlockSwitch1_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TriPlus3ParametersGeneralBlockSwitch1_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TriPlus3ParametersGeneralBlockSwitch2_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TriPlus3ParametersGeneralBlockSwitch2_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TriPlus3ParametersGeneralBlockSwitch3_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TriPlus3ParametersGeneralBlockSwitch3_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TriPlus3ParametersInterval_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TriPlus3ParametersInterval_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TriPlus3ParametersIntervalGeneral_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TriPlus3ParametersIntervalGeneral_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TriPlus3ParametersIntervalOutlet1_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TriPlus3ParametersIntervalOutlet1_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TriPlus3ParametersIntervalOutlet2_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TriPlus3ParametersIntervalOutlet2_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TriPlus3ParametersIntervalOutlet3_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TriPlus3ParametersIntervalOutlet3_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TriPlus3TotalCountersProcessErrorsBlockSwitch1_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TriPlus3TotalCountersProcessErrorsBlockSwitch1_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TriPlus3TotalCountersProcessErrorsBlockSwitch1OL_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TriPlus3TotalCountersProcessErrorsBlockSwitch1OL_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TriPlus3TotalCountersProcessErrorsBlockSwitch2_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TriPlus3TotalCountersProcessErrorsBlockSwitch2_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TriPlus3TotalCountersProcessErrorsBlockSwitch2OL_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TriPlus3TotalCountersProcessErrorsBlockSwitch2OL_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TriPlus3TotalCountersProcessErrorsBlockSwitch3_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TriPlus3TotalCountersProcessErrorsBlockSwitch3_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TriPlus3TotalCountersProcessErrorsBlockSwitch3OL_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TriPlus3TotalCountersProcessErrorsBlockSwitch3OL_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TriPlus3TotalCountersProcessErrorsEmptyReservoir_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TriPlus3TotalCountersProcessErrorsEmptyReservoir_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TriPlus3TotalCountersProcessErrorsHammerOutputOL_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TriPlus3TotalCountersProcessErrorsHammerOutputOL_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TriPlus3TotalCountersProcessErrorsHammerOutputSC_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TriPlus3TotalCountersProcessErrorsHammerOutputSC_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TriPlus3TotalCountersProcessErrorsLowLevel_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TriPlus3TotalCountersProcessErrorsLowLevel_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TriPlus3TotalCountersProcessErrorsNoPressureDuringGrease_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TriPlus3TotalCountersProcessErrorsNoPressureDuringGrease_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TriPlus3TotalCountersProcessErrorsPowerRelay_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TriPlus3TotalCountersProcessErrorsPowerRelay_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TriPlus3TotalCountersProcessErrorsPumpOC_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TriPlus3TotalCountersProcessErrorsPumpOC_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TriPlus3TotalCountersProcessErrorsPumpOL_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TriPlus3TotalCountersProcessErrorsPumpOL_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TriPlus3TotalCountersProcessErrorsPumpRevTimeout_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TriPlus3TotalCountersProcessErrorsPumpRevTimeout_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TriPlus3TotalCountersProcessErrorsPumpSC_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TriPlus3TotalCountersProcessErrorsPumpSC_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TriPlus3TotalCountersProcessErrorsRelieve_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TriPlus3TotalCountersProcessErrorsRelieve_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TriPlus3TotalCountersProcessErrorsRelieveOutlet1_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TriPlus3TotalCountersProcessErrorsRelieveOutlet1_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TriPlus3TotalCountersProcessErrorsRelieveOutlet2_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TriPlus3TotalCountersProcessErrorsRelieveOutlet2_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TriPlus3TotalCountersProcessErrorsRelieveOutlet3_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TriPlus3TotalCountersProcessErrorsRelieveOutlet3_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TriPlus3TotalCountersProcessErrorsValve1OL_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TriPlus3TotalCountersProcessErrorsValve1OL_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TriPlus3TotalCountersProcessErrorsValve1SC_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TriPlus3TotalCountersProcessErrorsValve1SC_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TriPlus3TotalCountersProcessErrorsValve2OL_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TriPlus3TotalCountersProcessErrorsValve2OL_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TriPlus3TotalCountersProcessErrorsValve2SC_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TriPlus3TotalCountersProcessErrorsValve2SC_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TriPlus3TotalCountersSystemErrorsBadWiring_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TriPlus3TotalCountersSystemErrorsBadWiring_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TriPlus3TotalCountersSystemErrorsBatteryLow_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TriPlus3TotalCountersSystemErrorsBatteryLow_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TriPlus3TotalCountersSystemErrorsClock_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TriPlus3TotalCountersSystemErrorsClock_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TriPlus3TotalCountersSystemErrorsLampOC_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TriPlus3TotalCountersSystemErrorsLampOC_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TriPlus3TotalCountersSystemErrorsLampOL_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TriPlus3TotalCountersSystemErrorsLampOL_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TriPlus3TotalCountersSystemErrorsParamChecksum_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TriPlus3TotalCountersSystemErrorsParamChecksum_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TriPlus3TotalCountersSystemErrorsTemperatureTooHigh_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TriPlus3TotalCountersSystemErrorsTemperatureTooHigh_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TriPlus3TotalCountersSystemErrorsTemperatureTooLow_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TriPlus3TotalCountersSystemErrorsTemperatureTooLow_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TriPlus3V2_0DebugCanControllerCounters_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TriPlus3V2_0DebugCanControllerCounters_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TriPlus3V2_0DebugCanProcessorCounters_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TriPlus3V2_0DebugCanProcessorCounters_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TriPlus3V2_0DiagnosisJ1939_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TriPlus3V2_0DiagnosisJ1939_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TriPlus3V2_5DebugCanControllerCounters_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TriPlus3V2_5DebugCanControllerCounters_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TriPlus3V2_5DebugCanProcessorCounters_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TriPlus3V2_5DebugCanProcessorCounters_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_TriPlus3V2_5DiagnosisJ1939_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_TriPlus3V2_5DiagnosisJ1939_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_Twin3DebugCanControllerCounters_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Twin3DebugCanControllerCounters_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_Twin3DiagnosisDtc_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Twin3DiagnosisDtc_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_Twin3DiagnosisDtc0628_12_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Twin3DiagnosisDtc0628_12_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_Twin3DiagnosisDtc0629_12_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Twin3DiagnosisDtc0629_12_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_Twin3DiagnosisDtc3597_04_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Twin3DiagnosisDtc3597_04_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_Twin3DiagnosisDtc5519_18_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Twin3DiagnosisDtc5519_18_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_Twin3DiagnosisDtc5521_11_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Twin3DiagnosisDtc5521_11_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_Twin3DiagnosisDtc5522_07_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Twin3DiagnosisDtc5522_07_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_Twin3DiagnosisDtc5523_07_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Twin3DiagnosisDtc5523_07_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_Twin3DiagnosisDtc5524_07_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Twin3DiagnosisDtc5524_07_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_Twin3DiagnosisDtc5525_07_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Twin3DiagnosisDtc5525_07_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_Twin3DiagnosisDtc5526_11_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Twin3DiagnosisDtc5526_11_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_Twin3DiagnosisDtc5527_05_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Twin3DiagnosisDtc5527_05_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_Twin3DiagnosisDtc5527_06_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Twin3DiagnosisDtc5527_06_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_Twin3DiagnosisDtc5528_05_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Twin3DiagnosisDtc5528_05_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_Twin3DiagnosisDtc5528_06_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Twin3DiagnosisDtc5528_06_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_Twin3DiagnosisDtc5529_05_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Twin3DiagnosisDtc5529_05_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_Twin3DiagnosisDtc5529_06_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Twin3DiagnosisDtc5529_06_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_Twin3DiagnosisDtc5531_04_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Twin3DiagnosisDtc5531_04_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_Twin3DiagnosisJ1939Status_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Twin3DiagnosisJ1939Status_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_Twin3DiagnosisOperatingModeAutomatic_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Twin3DiagnosisOperatingModeAutomatic_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_Twin3DiagnosisOperatingModeFastAutomatic_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Twin3DiagnosisOperatingModeFastAutomatic_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_Twin3DiagnosisOperatingModeManual_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Twin3DiagnosisOperatingModeManual_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_Twin3DiagnosisOperatingModeMultipleTestCycles_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Twin3DiagnosisOperatingModeMultipleTestCycles_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_Twin3DiagnosisOperatingModeSingleTestCycle_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Twin3DiagnosisOperatingModeSingleTestCycle_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_Twin3DiagnosisOutputControlExtra_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Twin3DiagnosisOutputControlExtra_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_Twin3DiagnosisOutputControlLamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Twin3DiagnosisOutputControlLamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_Twin3DiagnosisOutputControlPump_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Twin3DiagnosisOutputControlPump_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_Twin3DiagnosisOutputControlValve1_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Twin3DiagnosisOutputControlValve1_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_Twin3DiagnosisOutputControlValve2_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Twin3DiagnosisOutputControlValve2_DisplayName", resourceCulture);
            }
        }
    }
}
