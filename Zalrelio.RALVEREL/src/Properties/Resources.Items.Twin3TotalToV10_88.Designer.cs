namespace Zalrelio.RALVEREL.Properties {
    public partial class Resources {

        public static string DeviceItemItem_Twin3TotalWatchdogResets_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3TotalWatchdogResets_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_78CanJ1939ClaimState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_78CanJ1939ClaimState_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_78CanJ1939FunctionInstance_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_78CanJ1939FunctionInstance_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_78CanJ1939PreferredSourceAddress_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_78CanJ1939PreferredSourceAddress_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_78CanJ1939SourceAddress_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_78CanJ1939SourceAddress_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_78CanJ1939Vls1RequestsReceived_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_78CanJ1939Vls1RequestsReceived_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_78CanJ1939Vls2Transmitted_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_78CanJ1939Vls2Transmitted_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_78CanMode_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_78CanMode_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_78Dtc0628_12Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_78Dtc0628_12Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_78Dtc0629_12Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_78Dtc0629_12Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_78Dtc3597_04Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_78Dtc3597_04Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_78Dtc5519_18Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_78Dtc5519_18Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_78Dtc5521_11Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_78Dtc5521_11Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_78Dtc5522_07Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_78Dtc5522_07Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_78Dtc5523_07Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_78Dtc5523_07Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_78Dtc5524_07Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_78Dtc5524_07Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_78Dtc5525_07Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_78Dtc5525_07Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_78Dtc5526_11Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_78Dtc5526_11Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_78Dtc5527_05Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_78Dtc5527_05Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_78Dtc5527_06Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_78Dtc5527_06Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_78Dtc5528_05Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_78Dtc5528_05Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_78Dtc5528_06Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_78Dtc5528_06Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_78Dtc5529_05Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_78Dtc5529_05Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_78Dtc5529_06Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_78Dtc5529_06Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_78Dtc5531_04Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_78Dtc5531_04Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_78EnableArbitraryAddressJ1939_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_78EnableArbitraryAddressJ1939_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_78EnableIntervalTimerJ1939_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_78EnableIntervalTimerJ1939_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_78ExtraIOMode_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_78ExtraIOMode_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_78IntervalType_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_78IntervalType_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_78LowLevelLimit_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_78LowLevelLimit_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_78PendingDtc0628_12Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_78PendingDtc0628_12Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_78PendingDtc0629_12Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_78PendingDtc0629_12Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_78PendingDtc3597_04Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_78PendingDtc3597_04Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_78PendingDtc5519_18Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_78PendingDtc5519_18Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_78PendingDtc5521_11Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_78PendingDtc5521_11Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_78PendingDtc5522_07Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_78PendingDtc5522_07Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_78PendingDtc5523_07Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_78PendingDtc5523_07Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_78PendingDtc5524_07Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_78PendingDtc5524_07Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_78PendingDtc5525_07Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_78PendingDtc5525_07Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_78PendingDtc5526_11Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_78PendingDtc5526_11Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_78PendingDtc5527_05Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_78PendingDtc5527_05Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_78PendingDtc5527_06Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_78PendingDtc5527_06Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_78PendingDtc5528_05Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_78PendingDtc5528_05Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_78PendingDtc5528_06Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_78PendingDtc5528_06Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_78PendingDtc5529_05Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_78PendingDtc5529_05Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_78PendingDtc5529_06Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_78PendingDtc5529_06Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_78PendingDtc5531_04Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_78PendingDtc5531_04Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_78PressureInputState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_78PressureInputState_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_86CanJ1939ClaimState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_86CanJ1939ClaimState_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_86CanJ1939FunctionInstance_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_86CanJ1939FunctionInstance_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_86CanJ1939PreferredSourceAddress_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_86CanJ1939PreferredSourceAddress_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_86CanJ1939SourceAddress_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_86CanJ1939SourceAddress_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_86CanJ1939Vls1RequestsReceived_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_86CanJ1939Vls1RequestsReceived_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_86CanJ1939Vls2Transmitted_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_86CanJ1939Vls2Transmitted_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_86CanMode_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_86CanMode_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_86Dtc0628_12Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_86Dtc0628_12Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_86Dtc0629_12Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_86Dtc0629_12Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_86Dtc3597_04Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_86Dtc3597_04Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_86Dtc5519_18Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_86Dtc5519_18Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_86Dtc5521_11Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_86Dtc5521_11Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_86Dtc5522_07Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_86Dtc5522_07Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_86Dtc5523_07Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_86Dtc5523_07Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_86Dtc5524_07Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_86Dtc5524_07Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_86Dtc5525_07Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_86Dtc5525_07Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_86Dtc5526_11Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_86Dtc5526_11Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_86Dtc5527_05Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_86Dtc5527_05Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_86Dtc5527_06Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_86Dtc5527_06Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_86Dtc5528_05Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_86Dtc5528_05Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_86Dtc5528_06Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_86Dtc5528_06Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_86Dtc5529_05Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_86Dtc5529_05Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_86Dtc5529_06Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_86Dtc5529_06Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_86Dtc5531_04Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_86Dtc5531_04Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_86EnableArbitraryAddressJ1939_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_86EnableArbitraryAddressJ1939_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_86EnableIntervalTimerJ1939_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_86EnableIntervalTimerJ1939_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_86ExtraIOMode_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_86ExtraIOMode_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_86IntervalType_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_86IntervalType_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_86LowLevelLimit_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_86LowLevelLimit_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_86PendingDtc0628_12Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_86PendingDtc0628_12Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_86PendingDtc0629_12Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_86PendingDtc0629_12Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_86PendingDtc3597_04Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_86PendingDtc3597_04Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_86PendingDtc5519_18Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_86PendingDtc5519_18Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_86PendingDtc5521_11Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_86PendingDtc5521_11Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_86PendingDtc5522_07Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_86PendingDtc5522_07Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_86PendingDtc5523_07Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_86PendingDtc5523_07Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_86PendingDtc5524_07Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_86PendingDtc5524_07Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_86PendingDtc5525_07Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_86PendingDtc5525_07Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_86PendingDtc5526_11Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_86PendingDtc5526_11Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_86PendingDtc5527_05Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_86PendingDtc5527_05Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_86PendingDtc5527_06Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_86PendingDtc5527_06Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_86PendingDtc5528_05Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_86PendingDtc5528_05Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_86PendingDtc5528_06Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_86PendingDtc5528_06Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_86PendingDtc5529_05Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_86PendingDtc5529_05Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_86PendingDtc5529_06Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_86PendingDtc5529_06Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_86PendingDtc5531_04Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_86PendingDtc5531_04Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_86PressureInputState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_86PressureInputState_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_88CanJ1939ClaimState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_88CanJ1939ClaimState_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_88CanJ1939FunctionInstance_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_88CanJ1939FunctionInstance_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_88CanJ1939PreferredSourceAddress_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_88CanJ1939PreferredSourceAddress_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_88CanJ1939SourceAddress_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_88CanJ1939SourceAddress_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_88CanJ1939Vls1RequestsReceived_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_88CanJ1939Vls1RequestsReceived_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_88CanJ1939Vls2Transmitted_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_88CanJ1939Vls2Transmitted_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_88CanMode_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_88CanMode_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_88Dtc0628_12Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_88Dtc0628_12Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_88Dtc0629_12Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_88Dtc0629_12Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_88Dtc3597_04Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_88Dtc3597_04Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_88Dtc5519_18Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_88Dtc5519_18Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_88Dtc5521_11Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_88Dtc5521_11Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_88Dtc5522_07Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_88Dtc5522_07Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_88Dtc5523_07Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_88Dtc5523_07Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_88Dtc5524_07Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_88Dtc5524_07Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_88Dtc5525_07Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_88Dtc5525_07Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_88Dtc5526_11Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_88Dtc5526_11Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_88Dtc5527_05Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_88Dtc5527_05Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_88Dtc5527_06Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_88Dtc5527_06Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_88Dtc5528_05Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_88Dtc5528_05Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_88Dtc5528_06Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_88Dtc5528_06Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_88Dtc5529_05Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_88Dtc5529_05Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_88Dtc5529_06Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_88Dtc5529_06Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_88Dtc5531_04Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_88Dtc5531_04Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_88EnableArbitraryAddressJ1939_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_88EnableArbitraryAddressJ1939_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_88EnableIntervalTimerJ1939_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_88EnableIntervalTimerJ1939_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_88ExtraIOMode_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_88ExtraIOMode_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_88IntervalType_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_88IntervalType_DisplayName", resourceCulture);
            }
        }
    }
}
