namespace Zalrelio.RALVEREL.Properties {
    using System.Resources;
    
    public partial class Resources {
        
        public static string DeviceItemItem_Twin3CommandInputType_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CommandInputType_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3Communication_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3Communication_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CurrentBadWiringErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CurrentBadWiringErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CurrentBatteryLowErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CurrentBatteryLowErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CurrentClockErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CurrentClockErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CurrentEmptyReservoirErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CurrentEmptyReservoirErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CurrentLampOCErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CurrentLampOCErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CurrentLampOLErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CurrentLampOLErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CurrentLampRetryErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CurrentLampRetryErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CurrentLowLevelErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CurrentLowLevelErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CurrentLowPressureAErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CurrentLowPressureAErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CurrentLowPressureBErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CurrentLowPressureBErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CurrentLowPressureErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CurrentLowPressureErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CurrentParameterChecksumErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CurrentParameterChecksumErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CurrentPressureBeforeCycleAErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CurrentPressureBeforeCycleAErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CurrentPressureBeforeCycleBErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CurrentPressureBeforeCycleBErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CurrentPressureSensorErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CurrentPressureSensorErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CurrentPumpDisabledErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CurrentPumpDisabledErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CurrentPumpOCErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CurrentPumpOCErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CurrentPumpOLErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CurrentPumpOLErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CurrentPumpRetryErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CurrentPumpRetryErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CurrentTemperatureTooHighErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CurrentTemperatureTooHighErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CurrentTemperatureTooLowErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CurrentTemperatureTooLowErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CurrentValve1OCErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CurrentValve1OCErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CurrentValve1OLErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CurrentValve1OLErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CurrentValve2OCErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CurrentValve2OCErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3CurrentValve2OLErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3CurrentValve2OLErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3DateTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3DateTime_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3DualValve_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3DualValve_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3DutyMode_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3DutyMode_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3RenvevioV01_01CanJ1939ClaimState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3RenvevioV01_01CanJ1939ClaimState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3RenvevioV01_01CanJ1939FunctionInstance_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3RenvevioV01_01CanJ1939FunctionInstance_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3RenvevioV01_01CanJ1939PreferredSourceAddress_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3RenvevioV01_01CanJ1939PreferredSourceAddress_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3RenvevioV01_01CanJ1939SourceAddress_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3RenvevioV01_01CanJ1939SourceAddress_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3RenvevioV01_01CanJ1939Vls1RequestsReceived_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3RenvevioV01_01CanJ1939Vls1RequestsReceived_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3RenvevioV01_01CanJ1939Vls2Transmitted_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3RenvevioV01_01CanJ1939Vls2Transmitted_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3RenvevioV01_01CanMode_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3RenvevioV01_01CanMode_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3RenvevioV01_01Dtc0628_12Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3RenvevioV01_01Dtc0628_12Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3RenvevioV01_01Dtc0629_12Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3RenvevioV01_01Dtc0629_12Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3RenvevioV01_01Dtc3597_04Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3RenvevioV01_01Dtc3597_04Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3RenvevioV01_01Dtc5519_18Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3RenvevioV01_01Dtc5519_18Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3RenvevioV01_01Dtc5521_11Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3RenvevioV01_01Dtc5521_11Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3RenvevioV01_01Dtc5522_07Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3RenvevioV01_01Dtc5522_07Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3RenvevioV01_01Dtc5523_07Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3RenvevioV01_01Dtc5523_07Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3RenvevioV01_01Dtc5524_07Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3RenvevioV01_01Dtc5524_07Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3RenvevioV01_01Dtc5525_07Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3RenvevioV01_01Dtc5525_07Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3RenvevioV01_01Dtc5526_11Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3RenvevioV01_01Dtc5526_11Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3RenvevioV01_01Dtc5527_05Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3RenvevioV01_01Dtc5527_05Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3RenvevioV01_01Dtc5527_06Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3RenvevioV01_01Dtc5527_06Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3RenvevioV01_01Dtc5528_05Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3RenvevioV01_01Dtc5528_05Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3RenvevioV01_01Dtc5528_06Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3RenvevioV01_01Dtc5528_06Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3RenvevioV01_01Dtc5529_05Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3RenvevioV01_01Dtc5529_05Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3RenvevioV01_01Dtc5529_06Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3RenvevioV01_01Dtc5529_06Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3RenvevioV01_01Dtc5531_04Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3RenvevioV01_01Dtc5531_04Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3RenvevioV01_01EnableArbitraryAddressJ1939_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3RenvevioV01_01EnableArbitraryAddressJ1939_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3RenvevioV01_01EnableIntervalTimerJ1939_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3RenvevioV01_01EnableIntervalTimerJ1939_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3RenvevioV01_01ExtraIOMode_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3RenvevioV01_01ExtraIOMode_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3RenvevioV01_01IntervalType_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3RenvevioV01_01IntervalType_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3RenvevioV01_01LowLevelLimit_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3RenvevioV01_01LowLevelLimit_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3RenvevioV01_01PendingDtc0628_12Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3RenvevioV01_01PendingDtc0628_12Error_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3RenvevioV01_01PendingDtc0629_12Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3RenvevioV01_01PendingDtc0629_12Error_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3RenvevioV01_01PendingDtc3597_04Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3RenvevioV01_01PendingDtc3597_04Error_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3RenvevioV01_01PendingDtc5519_18Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3RenvevioV01_01PendingDtc5519_18Error_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3RenvevioV01_01PendingDtc5521_11Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3RenvevioV01_01PendingDtc5521_11Error_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3RenvevioV01_01PendingDtc5522_07Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3RenvevioV01_01PendingDtc5522_07Error_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3RenvevioV01_01PendingDtc5523_07Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3RenvevioV01_01PendingDtc5523_07Error_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3RenvevioV01_01PendingDtc5524_07Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3RenvevioV01_01PendingDtc5524_07Error_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3RenvevioV01_01PendingDtc5525_07Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3RenvevioV01_01PendingDtc5525_07Error_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3RenvevioV01_01PendingDtc5526_11Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3RenvevioV01_01PendingDtc5526_11Error_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3RenvevioV01_01PendingDtc5527_05Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3RenvevioV01_01PendingDtc5527_05Error_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3RenvevioV01_01PendingDtc5527_06Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3RenvevioV01_01PendingDtc5527_06Error_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3RenvevioV01_01PendingDtc5528_05Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3RenvevioV01_01PendingDtc5528_05Error_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3RenvevioV01_01PendingDtc5528_06Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3RenvevioV01_01PendingDtc5528_06Error_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3RenvevioV01_01PendingDtc5529_05Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3RenvevioV01_01PendingDtc5529_05Error_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3RenvevioV01_01PendingDtc5529_06Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3RenvevioV01_01PendingDtc5529_06Error_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3RenvevioV01_01PendingDtc5531_04Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3RenvevioV01_01PendingDtc5531_04Error_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3RenvevioV01_01PressureInputState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3RenvevioV01_01PressureInputState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3EmptyReservoir_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3EmptyReservoir_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3EnableDutyModeSelect_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3EnableDutyModeSelect_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3EnableFastMultipleTest_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3EnableFastMultipleTest_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3EnableLampHandling_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3EnableLampHandling_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3EnableLampShowLowLevelOnly_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3EnableLampShowLowLevelOnly_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3EnableOperatingModeSelect_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3EnableOperatingModeSelect_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3EnablePumpLowLevelStop_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3EnablePumpLowLevelStop_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3EnableVentAfterPowerDown_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3EnableVentAfterPowerDown_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3EndFastAutomaticCycles_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3EndFastAutomaticCycles_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3EndPumpCycle_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3EndPumpCycle_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3ExtraInputState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3ExtraInputState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3ExtraInputThreshold_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3ExtraInputThreshold_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3ExtraInputThreshold_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3ExtraInputThreshold_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3ExtraIOInverted_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3ExtraIOInverted_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3ExtraOutputControlState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3ExtraOutputControlState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3ExtraOutputState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3ExtraOutputState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3FastAutomaticCycles_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3FastAutomaticCycles_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3FastAutomaticState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3FastAutomaticState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3HeavyDutyTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3HeavyDutyTime_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3HeavyDutyTime_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3HeavyDutyTime_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3JDADTV01_01CanJ1939ClaimState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3JDADTV01_01CanJ1939ClaimState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3JDADTV01_01CanJ1939FunctionInstance_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3JDADTV01_01CanJ1939FunctionInstance_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3JDADTV01_01CanJ1939PreferredSourceAddress_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3JDADTV01_01CanJ1939PreferredSourceAddress_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3JDADTV01_01CanJ1939SourceAddress_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3JDADTV01_01CanJ1939SourceAddress_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3JDADTV01_01CanJ1939Vls1RequestsReceived_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3JDADTV01_01CanJ1939Vls1RequestsReceived_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3JDADTV01_01CanJ1939Vls2Transmitted_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3JDADTV01_01CanJ1939Vls2Transmitted_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3JDADTV01_01CanMode_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3JDADTV01_01CanMode_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3JDADTV01_01Dtc0628_12Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3JDADTV01_01Dtc0628_12Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3JDADTV01_01Dtc0629_12Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3JDADTV01_01Dtc0629_12Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3JDADTV01_01Dtc3597_04Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3JDADTV01_01Dtc3597_04Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3JDADTV01_01Dtc5519_18Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3JDADTV01_01Dtc5519_18Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3JDADTV01_01Dtc5521_11Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3JDADTV01_01Dtc5521_11Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3JDADTV01_01Dtc5522_07Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3JDADTV01_01Dtc5522_07Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3JDADTV01_01Dtc5523_07Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3JDADTV01_01Dtc5523_07Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3JDADTV01_01Dtc5524_07Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3JDADTV01_01Dtc5524_07Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3JDADTV01_01Dtc5525_07Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3JDADTV01_01Dtc5525_07Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3JDADTV01_01Dtc5526_11Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3JDADTV01_01Dtc5526_11Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3JDADTV01_01Dtc5527_05Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3JDADTV01_01Dtc5527_05Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3JDADTV01_01Dtc5527_06Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3JDADTV01_01Dtc5527_06Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3JDADTV01_01Dtc5528_05Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3JDADTV01_01Dtc5528_05Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3JDADTV01_01Dtc5528_06Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3JDADTV01_01Dtc5528_06Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3JDADTV01_01Dtc5529_05Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3JDADTV01_01Dtc5529_05Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3JDADTV01_01Dtc5529_06Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3JDADTV01_01Dtc5529_06Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Twin3JDADTV01_01Dtc5531_04Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3JDADTV01_01Dtc5531_04Errors_DisplayName", resourceCulture);
            }
        }
    }
}
