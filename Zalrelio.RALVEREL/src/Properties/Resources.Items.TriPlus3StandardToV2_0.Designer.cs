namespace Zalrelio.RALVEREL.Properties {
    public partial class Resources {
        
        #region TriPlus3
        
        public static string DeviceItemItem_TriPlus3StandardTogglePumpOutput_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3StandardTogglePumpOutput_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3StandardToggleValveOutput1_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3StandardToggleValveOutput1_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3StandardToggleValveOutput2_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3StandardToggleValveOutput2_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3StandardValve1ControlState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3StandardValve1ControlState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3StandardValve2ControlState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3StandardValve2ControlState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3StartPumpCycle_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3StartPumpCycle_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3StartPumpCycle1_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3StartPumpCycle1_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3StartPumpCycle2_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3StartPumpCycle2_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3StartPumpCycle3_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3StartPumpCycle3_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3SupplyVoltageAboveLimit_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3SupplyVoltageAboveLimit_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3SyncRtc_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3SyncRtc_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3Temperature_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3Temperature_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3Temperature_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3Temperature_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TemperatureTooHigh_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TemperatureTooHigh_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TemperatureTooLow_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TemperatureTooLow_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TestButtonInputState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TestButtonInputState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TestCycle1Started_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TestCycle1Started_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TestCycle2Started_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TestCycle2Started_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TestCycle3Started_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TestCycle3Started_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TestCycleStarted_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TestCycleStarted_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalBadWiringErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalBadWiringErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalBatteryLowErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalBatteryLowErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalBlockSwitch1Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalBlockSwitch1Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalBlockSwitch1OLErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalBlockSwitch1OLErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalBlockSwitch2Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalBlockSwitch2Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalBlockSwitch2OLErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalBlockSwitch2OLErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalBlockSwitch3Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalBlockSwitch3Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalBlockSwitch3OLErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalBlockSwitch3OLErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalBrakePulses_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalBrakePulses_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalClockErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalClockErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalDistanceTravelled_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalDistanceTravelled_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalDistanceTravelled_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalDistanceTravelled_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalEmptyReservoirErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalEmptyReservoirErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalExternalResets_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalExternalResets_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalFailedCycles_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalFailedCycles_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalFailedCycles1_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalFailedCycles1_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalFailedCycles2_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalFailedCycles2_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalFailedCycles3_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalFailedCycles3_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalFramAccess_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalFramAccess_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalHammerOutputOLErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalHammerOutputOLErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalHammerOutputSCErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalHammerOutputSCErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalHammerTimeWithoutGrease_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalHammerTimeWithoutGrease_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalHammerTimeWithoutGrease_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalHammerTimeWithoutGrease_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalLampOCErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalLampOCErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalLampOLErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalLampOLErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalLowLevelErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalLowLevelErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalNoPressureDuringGreaseErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalNoPressureDuringGreaseErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalOperatingTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalOperatingTime_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalOperatingTime_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalOperatingTime_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalParamChecksumErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalParamChecksumErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalPowerOn_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalPowerOn_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalPowerRelayErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalPowerRelayErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalPumpingTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalPumpingTime_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalPumpingTime_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalPumpingTime_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalPumpOCErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalPumpOCErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalPumpOLErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalPumpOLErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalPumpRevTimeoutErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalPumpRevTimeoutErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalPumpSCErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalPumpSCErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalRelieveErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalRelieveErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalRelieveOutlet1Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalRelieveOutlet1Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalRelieveOutlet2Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalRelieveOutlet2Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalRelieveOutlet3Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalRelieveOutlet3Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalResets_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalResets_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalSkippedCyclesBreakAlube_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalSkippedCyclesBreakAlube_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalSkippedRevolutionsTrailer_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalSkippedRevolutionsTrailer_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalSoftwareResets_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalSoftwareResets_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalStartedCycles_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalStartedCycles_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalStartedCycles1_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalStartedCycles1_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalStartedCycles2_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalStartedCycles2_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalStartedCycles3_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalStartedCycles3_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalStartedCyclesBrake_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalStartedCyclesBrake_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalStartedCyclesTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalStartedCyclesTime_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalSucceededCycles_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalSucceededCycles_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalSucceededCycles1_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalSucceededCycles1_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalSucceededCycles2_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalSucceededCycles2_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalSucceededCycles3_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalSucceededCycles3_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalTemperatureTooHighErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalTemperatureTooHighErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalTemperatureTooLowErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalTemperatureTooLowErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalTestCycles_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalTestCycles_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalTestCycles1_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalTestCycles1_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalTestCycles2_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalTestCycles2_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalTestCycles3_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalTestCycles3_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalValve1OLErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalValve1OLErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalValve1SCErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalValve1SCErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalValve2OLErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalValve2OLErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalValve2SCErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalValve2SCErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3TotalWatchdog_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3TotalWatchdog_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V1_10Delivery_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V1_10Delivery_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V1_10Delivery_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V1_10Delivery_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V1_10DeliveryPerRevolutionBreakAlube_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V1_10DeliveryPerRevolutionBreakAlube_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V1_10IntervalType1_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V1_10IntervalType1_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V1_10IntervalType2_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V1_10IntervalType2_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V1_10IntervalType3_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V1_10IntervalType3_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V1_10TimerStateBreakAlube_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V1_10TimerStateBreakAlube_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V1_10TimerStateTrailer_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V1_10TimerStateTrailer_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V1_10TimerStateTruck_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V1_10TimerStateTruck_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V1_4Delivery_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V1_4Delivery_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V1_4Delivery_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V1_4Delivery_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V1_4DeliveryPerRevolutionBreakAlube_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V1_4DeliveryPerRevolutionBreakAlube_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V1_4IntervalType1_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V1_4IntervalType1_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V1_4IntervalType2_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V1_4IntervalType2_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V1_4IntervalType3_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V1_4IntervalType3_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V1_5TimerStateBreakAlube_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V1_5TimerStateBreakAlube_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V1_5TimerStateTrailer_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V1_5TimerStateTrailer_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V1_5TimerStateTruck_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V1_5TimerStateTruck_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_0CanDebugActive_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_0CanDebugActive_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_0CanDebugBusOff_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_0CanDebugBusOff_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_0CanDebugError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_0CanDebugError_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_0CanDebugHalted_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_0CanDebugHalted_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_0CanDebugIn_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_0CanDebugIn_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_0CanDebugOut_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_0CanDebugOut_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_0CanDebugPassive_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_0CanDebugPassive_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_0CanDebugProcess_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_0CanDebugProcess_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_0CanDebugRec_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_0CanDebugRec_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_0CanDebugReceive_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_0CanDebugReceive_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_0CanDebugSend_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_0CanDebugSend_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_0CanDebugTec_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_0CanDebugTec_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_0CanDebugTransition_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_0CanDebugTransition_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_0CanDebugTransmit_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_0CanDebugTransmit_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_0CanDebugWarning_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_0CanDebugWarning_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_0CanMode_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_0CanMode_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_0CanStatus1_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_0CanStatus1_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_0CanStatus2_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_0CanStatus2_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_0CanStatus3_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_0CanStatus3_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_0CanTimerStatus1_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_0CanTimerStatus1_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_0CanTimerStatus2_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_0CanTimerStatus2_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_0CanTimerStatus3_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_0CanTimerStatus3_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_0ClearCanControllerCounters_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_0ClearCanControllerCounters_DisplayName", resourceCulture);
            }
        }
        #endregion
    }
}
