namespace Zalrelio.RALVEREL.Properties {
    public partial class Resources {

        public static string DeviceItemItem_OnePlusRestoreFactory_Confirmation_Description {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusRestoreFactory_Confirmation_Description", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusRestoreFactory_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusRestoreFactory_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusRotarySwitchFunction_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusRotarySwitchFunction_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusRunningHours_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusRunningHours_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusSaveCustomer_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusSaveCustomer_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusSaveFactory_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusSaveFactory_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusSelectedAmountOfDelivery_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusSelectedAmountOfDelivery_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusSelectedAmountOfDelivery_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusSelectedAmountOfDelivery_Suffix", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusSelectedAmountOfDeliveryPosition_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusSelectedAmountOfDeliveryPosition_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusSelectedCycleTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusSelectedCycleTime_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusSelectedCycleTime_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusSelectedCycleTime_Suffix", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusSelectedCycleTimePosition_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusSelectedCycleTimePosition_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusSerialNumber_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusSerialNumber_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusSetAutomatic_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusSetAutomatic_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusSetManual_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusSetManual_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusSetProductionDate_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusSetProductionDate_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusStartTestCycle_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusStartTestCycle_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusSupplyVoltageAboveLimit_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusSupplyVoltageAboveLimit_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusTestButtonInputState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusTestButtonInputState_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusTestCycleState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusTestCycleState_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusTimerActive_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusTimerActive_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusToggleLampOutput_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusToggleLampOutput_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusTogglePumpOutput_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusTogglePumpOutput_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusTotalExternalResets_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusTotalExternalResets_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusTotalFailedCycles_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusTotalFailedCycles_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusTotalFramAccess_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusTotalFramAccess_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusTotalOperatingTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusTotalOperatingTime_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusTotalOperatingTime_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusTotalOperatingTime_Suffix", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusTotalPowerOnResets_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusTotalPowerOnResets_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusTotalPumpingTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusTotalPumpingTime_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusTotalPumpingTime_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusTotalPumpingTime_Suffix", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusTotalPumpOCErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusTotalPumpOCErrors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusTotalPumpOLErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusTotalPumpOLErrors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusTotalPumpRevTimeoutErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusTotalPumpRevTimeoutErrors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusTotalPumpSCErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusTotalPumpSCErrors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusTotalResets_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusTotalResets_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusTotalSoftwareResets_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusTotalSoftwareResets_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusTotalStartedCycles_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusTotalStartedCycles_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusTotalSucceededCycles_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusTotalSucceededCycles_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusTotalTestCycles_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusTotalTestCycles_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusTotalWatchdogResets_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusTotalWatchdogResets_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5BadWiring_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5BadWiring_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5BlockSwitchInputState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5BlockSwitchInputState_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5BlockSwitchInstalled_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5BlockSwitchInstalled_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5BlockSwitchOpenLoad_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5BlockSwitchOpenLoad_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5BlockSwitchStateChange_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5BlockSwitchStateChange_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5ClearPendingProcessErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5ClearPendingProcessErrors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5ClearPendingSystemErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5ClearPendingSystemErrors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5CurrentBadWiringErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5CurrentBadWiringErrors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5CurrentBlockSwitchOpenLoadErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5CurrentBlockSwitchOpenLoadErrors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5CurrentLampOCErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5CurrentLampOCErrors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5CurrentLampOLErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5CurrentLampOLErrors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5CurrentNoGreaseFlowErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5CurrentNoGreaseFlowErrors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5CurrentParamChecksumErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5CurrentParamChecksumErrors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5CurrentPumpOCErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5CurrentPumpOCErrors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5CurrentPumpOLErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5CurrentPumpOLErrors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5CurrentPumpRevTimeoutErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5CurrentPumpRevTimeoutErrors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5CurrentPumpSCErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5CurrentPumpSCErrors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5EndPumpCycle_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5EndPumpCycle_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5LampOC_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5LampOC_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5LampOL_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5LampOL_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5LargestBadWiringErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5LargestBadWiringErrors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5LargestBadWiringTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5LargestBadWiringTimestamp_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5LargestBlockSwitchOpenLoadErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5LargestBlockSwitchOpenLoadErrors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5LargestBlockSwitchOpenLoadTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5LargestBlockSwitchOpenLoadTimestamp_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5LargestLampOCErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5LargestLampOCErrors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5LargestLampOCTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5LargestLampOCTimestamp_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5LargestLampOLErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5LargestLampOLErrors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5LargestLampOLTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5LargestLampOLTimestamp_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5LargestNoGreaseFlowErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5LargestNoGreaseFlowErrors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5LargestNoGreaseFlowTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5LargestNoGreaseFlowTimestamp_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5LargestParamChecksumErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5LargestParamChecksumErrors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5LargestParamChecksumTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5LargestParamChecksumTimestamp_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5LargestPumpOCErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5LargestPumpOCErrors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5LargestPumpOCTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5LargestPumpOCTimestamp_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5LargestPumpOLErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5LargestPumpOLErrors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5LargestPumpOLTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5LargestPumpOLTimestamp_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5LargestPumpRevTimeoutErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5LargestPumpRevTimeoutErrors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5LargestPumpRevTimeoutTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5LargestPumpRevTimeoutTimestamp_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5LargestPumpSCErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5LargestPumpSCErrors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5LargestPumpSCTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5LargestPumpSCTimestamp_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5LastChangeTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5LastChangeTimestamp_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5LastChangeUserID_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5LastChangeUserID_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5MaxPumpCurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5MaxPumpCurrent_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5MaxPumpCurrent_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5MaxPumpCurrent_Suffix", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5NoGreaseFlow_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5NoGreaseFlow_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5NumOfCyclesPerBlockSwitchStateChange_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5NumOfCyclesPerBlockSwitchStateChange_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5NumOfCyclesSinceLastBlockSwitchStateChange_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5NumOfCyclesSinceLastBlockSwitchStateChange_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5ParameterChanged_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5ParameterChanged_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5PendingBadWiringError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5PendingBadWiringError_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5PendingBlockSwitchOpenLoadError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5PendingBlockSwitchOpenLoadError_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5PendingLampOCError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5PendingLampOCError_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5PendingLampOLError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5PendingLampOLError_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5PendingNoGreaseFlowError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5PendingNoGreaseFlowError_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5PendingParamChecksumError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5PendingParamChecksumError_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5PendingPumpOCError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5PendingPumpOCError_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5PendingPumpOLError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5PendingPumpOLError_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5PendingPumpRevTimeoutError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5PendingPumpRevTimeoutError_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5PendingPumpSCError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5PendingPumpSCError_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5PumpOC_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5PumpOC_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5PumpOL_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5PumpOL_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5PumpRevTimeout_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5PumpRevTimeout_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5PumpSC_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5PumpSC_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5StartPumpCycle_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5StartPumpCycle_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5TestCycleStarted_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5TestCycleStarted_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5TimerActivated_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5TimerActivated_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5TimerDeactivated_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5TimerDeactivated_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5TotalBadWiringErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5TotalBadWiringErrors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5TotalBlockSwitchOpenLoadErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5TotalBlockSwitchOpenLoadErrors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlusV1_5TotalNoGreaseFlowErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusV1_5TotalNoGreaseFlowErrors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_SingleLineAdcIntervalSwitch_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineAdcIntervalSwitch_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_SingleLineAdcMotorCurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineAdcMotorCurrent_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_SingleLineAdcPowerSupply_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineAdcPowerSupply_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_SingleLineAdcPressureSwitch_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineAdcPressureSwitch_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_SingleLineAdcPulseDurationSwitch_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineAdcPulseDurationSwitch_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_SingleLineAlarmTimerDuration_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineAlarmTimerDuration_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_SingleLineAlarmTimerDuration_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineAlarmTimerDuration_Suffix", resourceCulture);
            }
        }

        public static string DeviceItemItem_SingleLineAutomaticFastState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineAutomaticFastState_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_SingleLineAutomaticState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineAutomaticState_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_SingleLineBuzzerControlState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineBuzzerControlState_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_SingleLineBuzzerState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineBuzzerState_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_SingleLineCarFactor_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineCarFactor_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_SingleLineClearHistory_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineClearHistory_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_SingleLineClearLargestErrorCounters_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineClearLargestErrorCounters_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_SingleLineClearPendingProcessErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineClearPendingProcessErrors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_SingleLineClearPendingSystemErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineClearPendingSystemErrors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_SingleLineCurrentEmptyReservoirErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineCurrentEmptyReservoirErrors_DisplayName", resourceCulture);
            }
        }
    }
}
