namespace Zalrelio.RALVEREL.Properties {
    public partial class Resources {
        
        public static string DeviceItemItem_Oilmaster2SetAutomatic_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2SetAutomatic_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2SetManual_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2SetManual_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2SetSingleCycle_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2SetSingleCycle_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2ShortCircuitCoolTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2ShortCircuitCoolTime_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2ShortCircuitCoolTime_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2ShortCircuitCoolTime_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2SingleCycleState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2SingleCycleState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2StartPeakDelay_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2StartPeakDelay_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2StartPeakDelay_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2StartPeakDelay_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2SuccessiveFillCommands_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2SuccessiveFillCommands_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2SuctionTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2SuctionTime_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2SuctionTime_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2SuctionTime_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2SumpSwitchInputState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2SumpSwitchInputState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2SyncRtc_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2SyncRtc_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2TestSwitchInputState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2TestSwitchInputState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2ToggleLamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2ToggleLamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2TogglePumpInjection_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2TogglePumpInjection_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2TogglePumpSuction_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2TogglePumpSuction_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2TotalAbortedErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2TotalAbortedErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2TotalEmptyErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2TotalEmptyErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2TotalInjectionErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2TotalInjectionErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2TotalLampOpenLoadErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2TotalLampOpenLoadErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2TotalLowLevelErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2TotalLowLevelErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2TotalOverflowErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2TotalOverflowErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2TotalParameterChecksumErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2TotalParameterChecksumErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2TotalPowerUpStatusErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2TotalPowerUpStatusErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2TotalPumpOpenLoadErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2TotalPumpOpenLoadErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2TotalPumpOvercurrentErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2TotalPumpOvercurrentErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2TotalPumpShortCircuitErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2TotalPumpShortCircuitErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2TotalQuantity_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2TotalQuantity_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2TotalQuantity_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2TotalQuantity_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2TotalSuctionErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2TotalSuctionErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2TotalValidFillCommands_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2TotalValidFillCommands_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3AutomaticState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3AutomaticState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3BadWiring_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3BadWiring_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Common_ApplicationTypeState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Common_ApplicationTypeState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Common_CalTankExtraFillPercentage_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Common_CalTankExtraFillPercentage_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Common_CalTankExtraFillPercentage_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Common_CalTankExtraFillPercentage_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Common_InjectionTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Common_InjectionTime_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Common_InjectionTime_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Common_InjectionTime_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Common_MainTankLvlSwitchDelay_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Common_MainTankLvlSwitchDelay_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Common_MainTankLvlSwitchDelay_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Common_MainTankLvlSwitchDelay_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Common_MaxAllowedTemperature_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Common_MaxAllowedTemperature_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Common_MaxAllowedTemperature_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Common_MaxAllowedTemperature_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Common_MaxPumpCurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Common_MaxPumpCurrent_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Common_MaxPumpCurrent_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Common_MaxPumpCurrent_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Common_MaxSuctionHalfTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Common_MaxSuctionHalfTime_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Common_MaxSuctionHalfTime_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Common_MaxSuctionHalfTime_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Common_MaxWorkingVoltage12V_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Common_MaxWorkingVoltage12V_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Common_MaxWorkingVoltage12V_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Common_MaxWorkingVoltage12V_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Common_MaxWorkingVoltage24V_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Common_MaxWorkingVoltage24V_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Common_MaxWorkingVoltage24V_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Common_MaxWorkingVoltage24V_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Common_MinAllowedTemperature_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Common_MinAllowedTemperature_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Common_MinAllowedTemperature_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Common_MinAllowedTemperature_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Common_MinDelayBetweenPumpCycles_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Common_MinDelayBetweenPumpCycles_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Common_MinDelayBetweenPumpCycles_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Common_MinDelayBetweenPumpCycles_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Common_MinWorkingVoltage12V_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Common_MinWorkingVoltage12V_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Common_MinWorkingVoltage12V_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Common_MinWorkingVoltage12V_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Common_MinWorkingVoltage24V_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Common_MinWorkingVoltage24V_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Common_MinWorkingVoltage24V_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Common_MinWorkingVoltage24V_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Common_NumOfCyclesPerFillCommand_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Common_NumOfCyclesPerFillCommand_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Common_OilLeftAfterLowMainTankLevel_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Common_OilLeftAfterLowMainTankLevel_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Common_OilLeftAfterLowMainTankLevel_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Common_OilLeftAfterLowMainTankLevel_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Common_PowerSupplySelection_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Common_PowerSupplySelection_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Common_RollTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Common_RollTime_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Common_RollTime_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Common_RollTime_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Common_WorkingVoltageHysteresis_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Common_WorkingVoltageHysteresis_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Common_WorkingVoltageHysteresis_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Common_WorkingVoltageHysteresis_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3CommunicationStarted_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3CommunicationStarted_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3CrcFaultCounters_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3CrcFaultCounters_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3CrcFaultErrorCounters_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3CrcFaultErrorCounters_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3CrcFaultPowerdownVariables_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3CrcFaultPowerdownVariables_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3CrcFaultSettings_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3CrcFaultSettings_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Errors_CurrentCounter_BadWiring_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Errors_CurrentCounter_BadWiring_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Errors_CurrentCounter_CrcFaultCounters_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Errors_CurrentCounter_CrcFaultCounters_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Errors_CurrentCounter_CrcFaultErrorCounters_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Errors_CurrentCounter_CrcFaultErrorCounters_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Errors_CurrentCounter_CrcFaultPowerdownVariables_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Errors_CurrentCounter_CrcFaultPowerdownVariables_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Errors_CurrentCounter_CrcFaultSettings_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Errors_CurrentCounter_CrcFaultSettings_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Oilmaster3Errors_CurrentCounter_FillCommandsInSuccessionExceeded_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Errors_CurrentCounter_FillCommandsInSuccessionExceeded_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Errors_CurrentCounter_InjectionFault_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Errors_CurrentCounter_InjectionFault_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Errors_CurrentCounter_LowLevelMeasurementsInSuccessionExceeded_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Errors_CurrentCounter_LowLevelMeasurementsInSuccessionExceeded_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Errors_CurrentCounter_MainTankEmpty_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Errors_CurrentCounter_MainTankEmpty_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Errors_CurrentCounter_MainTankLowLevel_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Errors_CurrentCounter_MainTankLowLevel_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Errors_CurrentCounter_NoCanMessageReceived_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Errors_CurrentCounter_NoCanMessageReceived_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Errors_CurrentCounter_PumpOpenLoad_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Errors_CurrentCounter_PumpOpenLoad_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Errors_CurrentCounter_PumpOvercurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Errors_CurrentCounter_PumpOvercurrent_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Errors_CurrentCounter_PumpShortCircuit_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Errors_CurrentCounter_PumpShortCircuit_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Errors_CurrentCounter_RtcBatteryLow_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Errors_CurrentCounter_RtcBatteryLow_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Errors_CurrentCounter_RtcFault_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Errors_CurrentCounter_RtcFault_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Errors_CurrentCounter_SuctionFault_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Errors_CurrentCounter_SuctionFault_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Errors_CurrentCounter_SupplyVoltageTooHigh_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Errors_CurrentCounter_SupplyVoltageTooHigh_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Errors_CurrentCounter_SupplyVoltageTooLow_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Errors_CurrentCounter_SupplyVoltageTooLow_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Errors_CurrentCounter_TemperatureTooHigh_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Errors_CurrentCounter_TemperatureTooHigh_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Errors_CurrentCounter_TemperatureTooLow_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Errors_CurrentCounter_TemperatureTooLow_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Errors_LargestCounter_BadWiring_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Errors_LargestCounter_BadWiring_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Errors_LargestCounter_CrcFaultCounters_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Errors_LargestCounter_CrcFaultCounters_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Errors_LargestCounter_CrcFaultErrorCounters_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Errors_LargestCounter_CrcFaultErrorCounters_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Errors_LargestCounter_CrcFaultPowerdownVariables_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Errors_LargestCounter_CrcFaultPowerdownVariables_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Errors_LargestCounter_CrcFaultSettings_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Errors_LargestCounter_CrcFaultSettings_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Oilmaster3Errors_LargestCounter_FillCommandsInSuccessionExceeded_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Errors_LargestCounter_FillCommandsInSuccessionExceeded_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Errors_LargestCounter_InjectionFault_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Errors_LargestCounter_InjectionFault_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Errors_LargestCounter_LowLevelMeasurementsInSuccessionExceeded_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Errors_LargestCounter_LowLevelMeasurementsInSuccessionExceeded_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Errors_LargestCounter_MainTankEmpty_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Errors_LargestCounter_MainTankEmpty_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Errors_LargestCounter_MainTankLowLevel_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Errors_LargestCounter_MainTankLowLevel_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Errors_LargestCounter_NoCanMessageReceived_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Errors_LargestCounter_NoCanMessageReceived_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Errors_LargestCounter_PumpOpenLoad_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Errors_LargestCounter_PumpOpenLoad_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Errors_LargestCounter_PumpOvercurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Errors_LargestCounter_PumpOvercurrent_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Errors_LargestCounter_PumpShortCircuit_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Errors_LargestCounter_PumpShortCircuit_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Errors_LargestCounter_RtcBatteryLow_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Errors_LargestCounter_RtcBatteryLow_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Errors_LargestCounter_RtcFault_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Errors_LargestCounter_RtcFault_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Errors_LargestCounter_SuctionFault_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Errors_LargestCounter_SuctionFault_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Errors_LargestCounter_SupplyVoltageTooHigh_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Errors_LargestCounter_SupplyVoltageTooHigh_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Errors_LargestCounter_SupplyVoltageTooLow_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Errors_LargestCounter_SupplyVoltageTooLow_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Errors_LargestCounter_TemperatureTooHigh_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Errors_LargestCounter_TemperatureTooHigh_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Errors_LargestCounter_TemperatureTooLow_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Errors_LargestCounter_TemperatureTooLow_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Errors_LargestTimestamp_BadWiring_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Errors_LargestTimestamp_BadWiring_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3Errors_LargestTimestamp_CrcFaultCounters_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3Errors_LargestTimestamp_CrcFaultCounters_DisplayName", resourceCulture);
            }
        }
    }
}
