namespace Zalrelio.RALVEREL.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {
        
        public static string DeviceItemItem_OnePlus2V1_4MaxPumpCurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_4MaxPumpCurrent_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_4MaxPumpCurrent_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_4MaxPumpCurrent_Suffix", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlus2V1_xBadWiring_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xBadWiring_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlus2V1_xBlockSwitchInputState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xBlockSwitchInputState_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlus2V1_xBlockSwitchInstalled_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xBlockSwitchInstalled_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlus2V1_xBlockSwitchOpenLoad_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xBlockSwitchOpenLoad_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_OnePlus2V1_xBlockSwitchStateChange_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xBlockSwitchStateChange_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xClearPendingProcessErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xClearPendingProcessErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xClearPendingSystemErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xClearPendingSystemErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xCurrentBadWiringErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xCurrentBadWiringErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xCurrentBlockSwitchOpenLoadErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xCurrentBlockSwitchOpenLoadErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xCurrentEmptyReservoirErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xCurrentEmptyReservoirErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xCurrentLampOCErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xCurrentLampOCErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xCurrentLampOLErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xCurrentLampOLErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xCurrentLowLevelErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xCurrentLowLevelErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xCurrentNoGreaseFlowErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xCurrentNoGreaseFlowErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xCurrentParamChecksumErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xCurrentParamChecksumErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xCurrentPumpOCErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xCurrentPumpOCErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xCurrentPumpOLErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xCurrentPumpOLErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xCurrentPumpRevTimeoutErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xCurrentPumpRevTimeoutErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xCurrentPumpSCErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xCurrentPumpSCErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xEmptyReservoir_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xEmptyReservoir_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xEndPumpCycle_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xEndPumpCycle_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xGreaseLeftAfterLowLevel_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xGreaseLeftAfterLowLevel_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xGreaseLeftAfterLowLevel_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xGreaseLeftAfterLowLevel_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xLampOC_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xLampOC_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xLampOL_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xLampOL_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xLargestBadWiringErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xLargestBadWiringErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xLargestBadWiringTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xLargestBadWiringTimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xLargestBlockSwitchOpenLoadErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xLargestBlockSwitchOpenLoadErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xLargestBlockSwitchOpenLoadTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xLargestBlockSwitchOpenLoadTimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xLargestEmptyReservoirErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xLargestEmptyReservoirErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xLargestEmptyReservoirTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xLargestEmptyReservoirTimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xLargestLampOCErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xLargestLampOCErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xLargestLampOCTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xLargestLampOCTimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xLargestLampOLErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xLargestLampOLErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xLargestLampOLTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xLargestLampOLTimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xLargestLowLevelErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xLargestLowLevelErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xLargestLowLevelTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xLargestLowLevelTimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xLargestNoGreaseFlowErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xLargestNoGreaseFlowErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xLargestNoGreaseFlowTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xLargestNoGreaseFlowTimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xLargestParamChecksumErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xLargestParamChecksumErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xLargestParamChecksumTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xLargestParamChecksumTimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xLargestPumpOCErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xLargestPumpOCErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xLargestPumpOCTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xLargestPumpOCTimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xLargestPumpOLErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xLargestPumpOLErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xLargestPumpOLTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xLargestPumpOLTimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xLargestPumpRevTimeoutErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xLargestPumpRevTimeoutErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xLargestPumpRevTimeoutTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xLargestPumpRevTimeoutTimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xLargestPumpSCErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xLargestPumpSCErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xLargestPumpSCTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xLargestPumpSCTimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xLastChangeTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xLastChangeTimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xLastChangeUserID_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xLastChangeUserID_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xLowLevel_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xLowLevel_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xLowLevelSwitchInputState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xLowLevelSwitchInputState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xLowLevelSwitchStateChange_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xLowLevelSwitchStateChange_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xNoGreaseFlow_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xNoGreaseFlow_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xNumOfCyclesPerBlockSwitchStateChange_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xNumOfCyclesPerBlockSwitchStateChange_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xNumOfCyclesSinceLastBlockSwitchStateChange_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xNumOfCyclesSinceLastBlockSwitchStateChange_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xParameterChanged_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xParameterChanged_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xPendingBadWiringError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xPendingBadWiringError_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xPendingBlockSwitchOpenLoadError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xPendingBlockSwitchOpenLoadError_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xPendingEmptyReservoirError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xPendingEmptyReservoirError_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xPendingLampOCError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xPendingLampOCError_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xPendingLampOLError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xPendingLampOLError_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xPendingLowLevelError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xPendingLowLevelError_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xPendingNoGreaseFlowError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xPendingNoGreaseFlowError_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xPendingParamChecksumError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xPendingParamChecksumError_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xPendingPumpOCError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xPendingPumpOCError_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xPendingPumpOLError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xPendingPumpOLError_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xPendingPumpRevTimeoutError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xPendingPumpRevTimeoutError_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xPendingPumpSCError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xPendingPumpSCError_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xPumpOC_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xPumpOC_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xPumpOL_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xPumpOL_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xPumpRevsUntilReservoirEmpty_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xPumpRevsUntilReservoirEmpty_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xPumpRevTimeout_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xPumpRevTimeout_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xPumpSC_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xPumpSC_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xStartPumpCycle_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xStartPumpCycle_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xTestCycleStarted_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xTestCycleStarted_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xTimerActivated_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xTimerActivated_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xTimerDeactivated_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xTimerDeactivated_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xTotalBadWiringErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xTotalBadWiringErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xTotalBlockSwitchOpenLoadErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xTotalBlockSwitchOpenLoadErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xTotalEmptyReservoirErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xTotalEmptyReservoirErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xTotalLowLevelErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xTotalLowLevelErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_xTotalNoGreaseFlowErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_xTotalNoGreaseFlowErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlusAccessLevelAltered_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusAccessLevelAltered_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlusAmountOfDelivery0_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusAmountOfDelivery0_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlusAmountOfDelivery0_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusAmountOfDelivery0_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlusAmountOfDelivery1_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusAmountOfDelivery1_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlusAmountOfDelivery1_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusAmountOfDelivery1_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlusAmountOfDelivery2_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusAmountOfDelivery2_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlusAmountOfDelivery2_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusAmountOfDelivery2_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlusAmountOfDelivery3_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusAmountOfDelivery3_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlusAmountOfDelivery3_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusAmountOfDelivery3_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlusAmountOfDelivery4_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusAmountOfDelivery4_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlusAmountOfDelivery4_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusAmountOfDelivery4_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlusAmountOfDelivery5_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusAmountOfDelivery5_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlusAmountOfDelivery5_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusAmountOfDelivery5_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlusAmountOfDelivery6_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusAmountOfDelivery6_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlusAmountOfDelivery6_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusAmountOfDelivery6_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlusAmountOfDelivery7_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusAmountOfDelivery7_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlusAmountOfDelivery7_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusAmountOfDelivery7_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlusAmountOfDelivery8_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusAmountOfDelivery8_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlusAmountOfDelivery8_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusAmountOfDelivery8_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlusAmountOfDelivery9_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusAmountOfDelivery9_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlusAmountOfDelivery9_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusAmountOfDelivery9_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlusAutomaticState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusAutomaticState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlusClampVoltage_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusClampVoltage_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlusClampVoltage_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusClampVoltage_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlusClearErrorHistory_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusClearErrorHistory_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlusClearEventHistory_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusClearEventHistory_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlusClearRemainingCycleTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusClearRemainingCycleTime_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlusClearRemainingRevolutions_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusClearRemainingRevolutions_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlusClearSystemCounters_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusClearSystemCounters_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlusCommandInputAction_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusCommandInputAction_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlusCommandInputType_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusCommandInputType_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlusCommunication_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusCommunication_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlusControlInputState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusControlInputState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlusCycleTime0_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusCycleTime0_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlusCycleTime0_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusCycleTime0_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlusCycleTime1_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusCycleTime1_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlusCycleTime1_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlusCycleTime1_Suffix", resourceCulture);
            }
        }
    }
}
