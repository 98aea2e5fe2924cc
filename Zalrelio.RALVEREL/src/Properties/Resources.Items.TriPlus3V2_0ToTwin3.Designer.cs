namespace Zalrelio.RALVEREL.Properties {
    public partial class Resources {

        public static string DeviceItemItem_TriPlus3V2_0ClearCanProcessorCounters_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_0ClearCanProcessorCounters_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_0ClearJ1939Counters_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_0ClearJ1939Counters_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_0Delivery_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_0Delivery_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_0Delivery_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_0Delivery_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_0DeliveryPerRevolutionBreakAlube_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_0DeliveryPerRevolutionBreakAlube_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_0IntervalType1_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_0IntervalType1_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_0IntervalType2_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_0IntervalType2_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_0IntervalType3_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_0IntervalType3_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_0J1939DataKroneChecksum_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_0J1939DataKroneChecksum_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_0J1939DataKroneIndex_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_0J1939DataKroneIndex_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_0J1939EngineAddressToClaim_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_0J1939EngineAddressToClaim_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_0J1939EngineClaimedAddress_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_0J1939EngineClaimedAddress_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_0J1939EngineConnectionStatus_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_0J1939EngineConnectionStatus_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_0TimerStateBreakAlube_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_0TimerStateBreakAlube_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_0TimerStateTrailer_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_0TimerStateTrailer_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_0TimerStateTruck_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_0TimerStateTruck_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_5CanDebugActive_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_5CanDebugActive_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_5CanDebugBusOff_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_5CanDebugBusOff_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_5CanDebugError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_5CanDebugError_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_5CanDebugHalted_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_5CanDebugHalted_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_5CanDebugIn_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_5CanDebugIn_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_5CanDebugOut_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_5CanDebugOut_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_5CanDebugPassive_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_5CanDebugPassive_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_5CanDebugProcess_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_5CanDebugProcess_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_5CanDebugRec_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_5CanDebugRec_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_5CanDebugReceive_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_5CanDebugReceive_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_5CanDebugSend_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_5CanDebugSend_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_5CanDebugTec_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_5CanDebugTec_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_5CanDebugTransition_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_5CanDebugTransition_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_5CanDebugTransmit_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_5CanDebugTransmit_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_5CanDebugWarning_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_5CanDebugWarning_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_5CanMode_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_5CanMode_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_5CanStatus1_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_5CanStatus1_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_5CanStatus2_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_5CanStatus2_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_5CanStatus3_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_5CanStatus3_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_5CanTimerStatus1_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_5CanTimerStatus1_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_5CanTimerStatus2_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_5CanTimerStatus2_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_5CanTimerStatus3_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_5CanTimerStatus3_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_5ClearCanControllerCounters_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_5ClearCanControllerCounters_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_5ClearCanProcessorCounters_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_5ClearCanProcessorCounters_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_5ClearJ1939Counters_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_5ClearJ1939Counters_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_5IntervalType1_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_5IntervalType1_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_5IntervalType2_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_5IntervalType2_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_5IntervalType3_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_5IntervalType3_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_5J1939DataKroneChecksum_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_5J1939DataKroneChecksum_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_5J1939DataKroneIndex_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_5J1939DataKroneIndex_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_5J1939EngineAddressToClaim_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_5J1939EngineAddressToClaim_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_5J1939EngineClaimedAddress_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_5J1939EngineClaimedAddress_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_5J1939EngineConnectionStatus_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_5J1939EngineConnectionStatus_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_5TimerStateBreakAlube_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_5TimerStateBreakAlube_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_5TimerStateTrailer_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_5TimerStateTrailer_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3V2_5TimerStateTruck_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3V2_5TimerStateTruck_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3Valve1OL_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3Valve1OL_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3Valve1SC_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3Valve1SC_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3Valve2OL_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3Valve2OL_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3Valve2SC_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3Valve2SC_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3ValveOutput1State_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3ValveOutput1State_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3ValveOutput2State_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3ValveOutput2State_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3ValvePositionTimeout_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3ValvePositionTimeout_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3ValvePositionTimeout_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3ValvePositionTimeout_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3AccessLevelAltered_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3AccessLevelAltered_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3AutomaticState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3AutomaticState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3BadWiring_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3BadWiring_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3BatteryLow_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3BatteryLow_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3BatteryVoltage_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3BatteryVoltage_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3BatteryVoltage_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3BatteryVoltage_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CanDebugRec_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CanDebugRec_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CanDebugTec_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CanDebugTec_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CANopenV01_00CanJ1939ClaimState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CANopenV01_00CanJ1939ClaimState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CANopenV01_00CanJ1939FunctionInstance_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CANopenV01_00CanJ1939FunctionInstance_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CANopenV01_00CanJ1939PreferredSourceAddress_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CANopenV01_00CanJ1939PreferredSourceAddress_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CANopenV01_00CanJ1939SourceAddress_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CANopenV01_00CanJ1939SourceAddress_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CANopenV01_00CanJ1939Vls1RequestsReceived_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CANopenV01_00CanJ1939Vls1RequestsReceived_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CANopenV01_00CanJ1939Vls2Transmitted_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CANopenV01_00CanJ1939Vls2Transmitted_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CANopenV01_00CanMode_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CANopenV01_00CanMode_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CANopenV01_00Dtc0628_12Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CANopenV01_00Dtc0628_12Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CANopenV01_00Dtc0629_12Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CANopenV01_00Dtc0629_12Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CANopenV01_00Dtc3597_04Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CANopenV01_00Dtc3597_04Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CANopenV01_00Dtc5519_18Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CANopenV01_00Dtc5519_18Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CANopenV01_00Dtc5521_11Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CANopenV01_00Dtc5521_11Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CANopenV01_00Dtc5522_07Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CANopenV01_00Dtc5522_07Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CANopenV01_00Dtc5523_07Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CANopenV01_00Dtc5523_07Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CANopenV01_00Dtc5524_07Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CANopenV01_00Dtc5524_07Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CANopenV01_00Dtc5525_07Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CANopenV01_00Dtc5525_07Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CANopenV01_00Dtc5526_11Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CANopenV01_00Dtc5526_11Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CANopenV01_00Dtc5527_05Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CANopenV01_00Dtc5527_05Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CANopenV01_00Dtc5527_06Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CANopenV01_00Dtc5527_06Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CANopenV01_00Dtc5528_05Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CANopenV01_00Dtc5528_05Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CANopenV01_00Dtc5528_06Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CANopenV01_00Dtc5528_06Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CANopenV01_00Dtc5529_05Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CANopenV01_00Dtc5529_05Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CANopenV01_00Dtc5529_06Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CANopenV01_00Dtc5529_06Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CANopenV01_00Dtc5531_04Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CANopenV01_00Dtc5531_04Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CANopenV01_00EnableArbitraryAddressJ1939_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CANopenV01_00EnableArbitraryAddressJ1939_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CANopenV01_00EnableIntervalTimerJ1939_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CANopenV01_00EnableIntervalTimerJ1939_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CANopenV01_00ExtraIOMode_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CANopenV01_00ExtraIOMode_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CANopenV01_00IntervalType_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CANopenV01_00IntervalType_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CANopenV01_00LowLevelLimit_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CANopenV01_00LowLevelLimit_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CANopenV01_00PendingDtc0628_12Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CANopenV01_00PendingDtc0628_12Error_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CANopenV01_00PendingDtc0629_12Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CANopenV01_00PendingDtc0629_12Error_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CANopenV01_00PendingDtc3597_04Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CANopenV01_00PendingDtc3597_04Error_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CANopenV01_00PendingDtc5519_18Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CANopenV01_00PendingDtc5519_18Error_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CANopenV01_00PendingDtc5521_11Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CANopenV01_00PendingDtc5521_11Error_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CANopenV01_00PendingDtc5522_07Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CANopenV01_00PendingDtc5522_07Error_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CANopenV01_00PendingDtc5523_07Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CANopenV01_00PendingDtc5523_07Error_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CANopenV01_00PendingDtc5524_07Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CANopenV01_00PendingDtc5524_07Error_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CANopenV01_00PendingDtc5525_07Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CANopenV01_00PendingDtc5525_07Error_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CANopenV01_00PendingDtc5526_11Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CANopenV01_00PendingDtc5526_11Error_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CANopenV01_00PendingDtc5527_05Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CANopenV01_00PendingDtc5527_05Error_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CANopenV01_00PendingDtc5527_06Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CANopenV01_00PendingDtc5527_06Error_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CANopenV01_00PendingDtc5528_05Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CANopenV01_00PendingDtc5528_05Error_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CANopenV01_00PendingDtc5528_06Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CANopenV01_00PendingDtc5528_06Error_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CANopenV01_00PendingDtc5529_05Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CANopenV01_00PendingDtc5529_05Error_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CANopenV01_00PendingDtc5529_06Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CANopenV01_00PendingDtc5529_06Error_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CANopenV01_00PendingDtc5531_04Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CANopenV01_00PendingDtc5531_04Error_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CANopenV01_00PressureInputState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CANopenV01_00PressureInputState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3ClearErrorHistory_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3ClearErrorHistory_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3ClearEventHistory_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3ClearEventHistory_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3ClearRemainingTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3ClearRemainingTime_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3ClearSystemCounters_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3ClearSystemCounters_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3Clock_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3Clock_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3ClockCorrectionChanged_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3ClockCorrectionChanged_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CommandInputAction_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CommandInputAction_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CommandInputState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CommandInputState_DisplayName", resourceCulture);
            }
        }
    }
}
