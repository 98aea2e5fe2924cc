namespace Zalrelio.RALVEREL.Properties {
    public partial class Resources {

        public static string DeviceItemItem_Twin3V10_88LowLevelLimit_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_88LowLevelLimit_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_88PendingDtc0628_12Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_88PendingDtc0628_12Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_88PendingDtc0629_12Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_88PendingDtc0629_12Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_88PendingDtc3597_04Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_88PendingDtc3597_04Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_88PendingDtc5519_18Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_88PendingDtc5519_18Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_88PendingDtc5521_11Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_88PendingDtc5521_11Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_88PendingDtc5522_07Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_88PendingDtc5522_07Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_88PendingDtc5523_07Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_88PendingDtc5523_07Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_88PendingDtc5524_07Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_88PendingDtc5524_07Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_88PendingDtc5525_07Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_88PendingDtc5525_07Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_88PendingDtc5526_11Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_88PendingDtc5526_11Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_88PendingDtc5527_05Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_88PendingDtc5527_05Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_88PendingDtc5527_06Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_88PendingDtc5527_06Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_88PendingDtc5528_05Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_88PendingDtc5528_05Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_88PendingDtc5528_06Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_88PendingDtc5528_06Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_88PendingDtc5529_05Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_88PendingDtc5529_05Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_88PendingDtc5529_06Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_88PendingDtc5529_06Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_88PendingDtc5531_04Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_88PendingDtc5531_04Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_88PressureInputState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_88PressureInputState_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_89CanJ1939ClaimState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_89CanJ1939ClaimState_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_89CanJ1939FunctionInstance_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_89CanJ1939FunctionInstance_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_89CanJ1939PreferredSourceAddress_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_89CanJ1939PreferredSourceAddress_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_89CanJ1939SourceAddress_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_89CanJ1939SourceAddress_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_89CanJ1939Vls1RequestsReceived_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_89CanJ1939Vls1RequestsReceived_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_89CanJ1939Vls2Transmitted_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_89CanJ1939Vls2Transmitted_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_89CanMode_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_89CanMode_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_89Dtc0628_12Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_89Dtc0628_12Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_89Dtc0629_12Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_89Dtc0629_12Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_89Dtc3597_04Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_89Dtc3597_04Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_89Dtc5519_18Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_89Dtc5519_18Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_89Dtc5521_11Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_89Dtc5521_11Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_89Dtc5522_07Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_89Dtc5522_07Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_89Dtc5523_07Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_89Dtc5523_07Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_89Dtc5524_07Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_89Dtc5524_07Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_89Dtc5525_07Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_89Dtc5525_07Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_89Dtc5526_11Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_89Dtc5526_11Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_89Dtc5527_05Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_89Dtc5527_05Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_89Dtc5527_06Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_89Dtc5527_06Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_89Dtc5528_05Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_89Dtc5528_05Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_89Dtc5528_06Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_89Dtc5528_06Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_89Dtc5529_05Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_89Dtc5529_05Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_89Dtc5529_06Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_89Dtc5529_06Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_89Dtc5531_04Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_89Dtc5531_04Errors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_89EnableArbitraryAddressJ1939_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_89EnableArbitraryAddressJ1939_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_89EnableIntervalTimerJ1939_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_89EnableIntervalTimerJ1939_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_89ExtraIOMode_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_89ExtraIOMode_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_89IntervalType_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_89IntervalType_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_89LowLevelLimit_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_89LowLevelLimit_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_89PendingDtc0628_12Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_89PendingDtc0628_12Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_89PendingDtc0629_12Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_89PendingDtc0629_12Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_89PendingDtc3597_04Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_89PendingDtc3597_04Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_89PendingDtc5519_18Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_89PendingDtc5519_18Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_89PendingDtc5521_11Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_89PendingDtc5521_11Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_89PendingDtc5522_07Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_89PendingDtc5522_07Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_89PendingDtc5523_07Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_89PendingDtc5523_07Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_89PendingDtc5524_07Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_89PendingDtc5524_07Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_89PendingDtc5525_07Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_89PendingDtc5525_07Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_89PendingDtc5526_11Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_89PendingDtc5526_11Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_89PendingDtc5527_05Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_89PendingDtc5527_05Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_89PendingDtc5527_06Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_89PendingDtc5527_06Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_89PendingDtc5528_05Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_89PendingDtc5528_05Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_89PendingDtc5528_06Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_89PendingDtc5528_06Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_89PendingDtc5529_05Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_89PendingDtc5529_05Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_89PendingDtc5529_06Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_89PendingDtc5529_06Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_89PendingDtc5531_04Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_89PendingDtc5531_04Error_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3V10_89PressureInputState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3V10_89PressureInputState_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3Valve1OC_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3Valve1OC_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3Valve1Off_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3Valve1Off_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3Valve1OL_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3Valve1OL_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3Valve1On_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3Valve1On_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3Valve1OutputControlState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3Valve1OutputControlState_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3Valve1OutputState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3Valve1OutputState_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3Valve2OC_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3Valve2OC_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3Valve2Off_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3Valve2Off_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3Valve2OL_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3Valve2OL_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3Valve2On_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3Valve2On_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3Valve2OutputControlState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3Valve2OutputControlState_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3Valve2OutputState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3Valve2OutputState_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_Twin3VentFactor_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Twin3VentFactor_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_UserID_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_UserID_DisplayName", resourceCulture);
            }
        }

        public static string Enum_AccessLevelEngineering {
            get {
                return ResourceManager.GetString("Enum_AccessLevelEngineering", resourceCulture);
            }
        }

        public static string Enum_AccessLevelEverybody {
            get {
                return ResourceManager.GetString("Enum_AccessLevelEverybody", resourceCulture);
            }
        }

        public static string Enum_AccessLevelGRIT {
            get {
                return ResourceManager.GetString("Enum_AccessLevelGRIT", resourceCulture);
            }
        }

        public static string Enum_AccessLevelGTEMechanic {
            get {
                return ResourceManager.GetString("Enum_AccessLevelGTEMechanic", resourceCulture);
            }
        }

        public static string Enum_AccessLevelLimitedCustomer {
            get {
                return ResourceManager.GetString("Enum_AccessLevelLimitedCustomer", resourceCulture);
            }
        }

        public static string Enum_AccessLevelProductManager {
            get {
                return ResourceManager.GetString("Enum_AccessLevelProductManager", resourceCulture);
            }
        }

        public static string Enum_CANBusElectricPumpAnInpStateHigh {
            get {
                return ResourceManager.GetString("Enum_CANBusElectricPumpAnInpStateHigh", resourceCulture);
            }
        }

        public static string Enum_CANBusElectricPumpAnInpStateHighError {
            get {
                return ResourceManager.GetString("Enum_CANBusElectricPumpAnInpStateHighError", resourceCulture);
            }
        }

        public static string Enum_CANBusElectricPumpAnInpStateLow {
            get {
                return ResourceManager.GetString("Enum_CANBusElectricPumpAnInpStateLow", resourceCulture);
            }
        }

        public static string Enum_CANBusElectricPumpAnInpStateLowError {
            get {
                return ResourceManager.GetString("Enum_CANBusElectricPumpAnInpStateLowError", resourceCulture);
            }
        }

        public static string Enum_CANBusElectricPumpAnInpStateMediumError {
            get {
                return ResourceManager.GetString("Enum_CANBusElectricPumpAnInpStateMediumError", resourceCulture);
            }
        }

        public static string Enum_CANBusElectricPumpCanJ1939ClaimStateCannotClaim {
            get {
                return ResourceManager.GetString("Enum_CANBusElectricPumpCanJ1939ClaimStateCannotClaim", resourceCulture);
            }
        }

        public static string Enum_CANBusElectricPumpCanJ1939ClaimStateNotUsed {
            get {
                return ResourceManager.GetString("Enum_CANBusElectricPumpCanJ1939ClaimStateNotUsed", resourceCulture);
            }
        }

        public static string Enum_CANBusElectricPumpCanJ1939ClaimStatePowerUp {
            get {
                return ResourceManager.GetString("Enum_CANBusElectricPumpCanJ1939ClaimStatePowerUp", resourceCulture);
            }
        }

        public static string Enum_CANBusElectricPumpCanJ1939ClaimStateSuccessful {
            get {
                return ResourceManager.GetString("Enum_CANBusElectricPumpCanJ1939ClaimStateSuccessful", resourceCulture);
            }
        }

        public static string Enum_CANBusElectricPumpCanJ1939ClaimStateWaitContention {
            get {
                return ResourceManager.GetString("Enum_CANBusElectricPumpCanJ1939ClaimStateWaitContention", resourceCulture);
            }
        }

        public static string Enum_CANBusElectricPumpCanModeJ1939 {
            get {
                return ResourceManager.GetString("Enum_CANBusElectricPumpCanModeJ1939", resourceCulture);
            }
        }

        public static string Enum_CANBusElectricPumpCanModeJ1939_250 {
            get {
                return ResourceManager.GetString("Enum_CANBusElectricPumpCanModeJ1939_250", resourceCulture);
            }
        }

        public static string Enum_CANBusElectricPumpCanModeJ1939_500 {
            get {
                return ResourceManager.GetString("Enum_CANBusElectricPumpCanModeJ1939_500", resourceCulture);
            }
        }

        public static string Enum_CANBusElectricPumpCanModeNotUsed {
            get {
                return ResourceManager.GetString("Enum_CANBusElectricPumpCanModeNotUsed", resourceCulture);
            }
        }

        public static string Enum_CANBusElectricPumpDutyModeHeavyDuty {
            get {
                return ResourceManager.GetString("Enum_CANBusElectricPumpDutyModeHeavyDuty", resourceCulture);
            }
        }

        public static string Enum_CANBusElectricPumpDutyModeLightDuty {
            get {
                return ResourceManager.GetString("Enum_CANBusElectricPumpDutyModeLightDuty", resourceCulture);
            }
        }

        public static string Enum_CANBusElectricPumpDutyModeMediumDuty {
            get {
                return ResourceManager.GetString("Enum_CANBusElectricPumpDutyModeMediumDuty", resourceCulture);
            }
        }

        public static string Enum_CANBusElectricPumpEndPumpCycleResultFailed {
            get {
                return ResourceManager.GetString("Enum_CANBusElectricPumpEndPumpCycleResultFailed", resourceCulture);
            }
        }

        public static string Enum_CANBusElectricPumpEndPumpCycleResultSucceeded {
            get {
                return ResourceManager.GetString("Enum_CANBusElectricPumpEndPumpCycleResultSucceeded", resourceCulture);
            }
        }

        public static string Enum_CANBusElectricPumpExtraIOModeExtAlarm {
            get {
                return ResourceManager.GetString("Enum_CANBusElectricPumpExtraIOModeExtAlarm", resourceCulture);
            }
        }

        public static string Enum_CANBusElectricPumpExtraIOModeLiebherrB {
            get {
                return ResourceManager.GetString("Enum_CANBusElectricPumpExtraIOModeLiebherrB", resourceCulture);
            }
        }

        public static string Enum_CANBusElectricPumpExtraIOModeLiebherrN {
            get {
                return ResourceManager.GetString("Enum_CANBusElectricPumpExtraIOModeLiebherrN", resourceCulture);
            }
        }

        public static string Enum_CANBusElectricPumpExtraIOModeNotUsed {
            get {
                return ResourceManager.GetString("Enum_CANBusElectricPumpExtraIOModeNotUsed", resourceCulture);
            }
        }

        public static string Enum_CANBusElectricPumpExtraIOModePumpStatus {
            get {
                return ResourceManager.GetString("Enum_CANBusElectricPumpExtraIOModePumpStatus", resourceCulture);
            }
        }

        public static string Enum_CANBusElectricPumpExtraIOModeTorronix {
            get {
                return ResourceManager.GetString("Enum_CANBusElectricPumpExtraIOModeTorronix", resourceCulture);
            }
        }

        public static string Enum_CANBusElectricPumpInputActionStart {
            get {
                return ResourceManager.GetString("Enum_CANBusElectricPumpInputActionStart", resourceCulture);
            }
        }

        public static string Enum_CANBusElectricPumpInputActionStop {
            get {
                return ResourceManager.GetString("Enum_CANBusElectricPumpInputActionStop", resourceCulture);
            }
        }

        public static string Enum_CANBusElectricPumpInputTypeGround {
            get {
                return ResourceManager.GetString("Enum_CANBusElectricPumpInputTypeGround", resourceCulture);
            }
        }

        public static string Enum_CANBusElectricPumpInputTypePower {
            get {
                return ResourceManager.GetString("Enum_CANBusElectricPumpInputTypePower", resourceCulture);
            }
        }

        public static string Enum_CANBusElectricPumpIntervalTypeTime {
            get {
                return ResourceManager.GetString("Enum_CANBusElectricPumpIntervalTypeTime", resourceCulture);
            }
        }

        public static string Enum_CANBusElectricPumpIntervalTypeTimeCommand {
            get {
                return ResourceManager.GetString("Enum_CANBusElectricPumpIntervalTypeTimeCommand", resourceCulture);
            }
        }

        public static string Enum_CANBusElectricPumpLampActionBlinkCode {
            get {
                return ResourceManager.GetString("Enum_CANBusElectricPumpLampActionBlinkCode", resourceCulture);
            }
        }

        public static string Enum_CANBusElectricPumpLampActionIdle {
            get {
                return ResourceManager.GetString("Enum_CANBusElectricPumpLampActionIdle", resourceCulture);
            }
        }

        public static string Enum_CANBusElectricPumpLampActionLowLevel {
            get {
                return ResourceManager.GetString("Enum_CANBusElectricPumpLampActionLowLevel", resourceCulture);
            }
        }

        public static string Enum_CANBusElectricPumpLampActionManualOff {
            get {
                return ResourceManager.GetString("Enum_CANBusElectricPumpLampActionManualOff", resourceCulture);
            }
        }

        public static string Enum_CANBusElectricPumpLampActionManualOn {
            get {
                return ResourceManager.GetString("Enum_CANBusElectricPumpLampActionManualOn", resourceCulture);
            }
        }

        public static string Enum_CANBusElectricPumpLampActionMultipleTest {
            get {
                return ResourceManager.GetString("Enum_CANBusElectricPumpLampActionMultipleTest", resourceCulture);
            }
        }

        public static string Enum_CANBusElectricPumpLampActionOff {
            get {
                return ResourceManager.GetString("Enum_CANBusElectricPumpLampActionOff", resourceCulture);
            }
        }

        public static string Enum_CANBusElectricPumpLampActionPressureFailure {
            get {
                return ResourceManager.GetString("Enum_CANBusElectricPumpLampActionPressureFailure", resourceCulture);
            }
        }

        public static string Enum_CANBusElectricPumpLampActionPUDutyMode {
            get {
                return ResourceManager.GetString("Enum_CANBusElectricPumpLampActionPUDutyMode", resourceCulture);
            }
        }

        public static string Enum_CANBusElectricPumpLampActionPumpFailure {
            get {
                return ResourceManager.GetString("Enum_CANBusElectricPumpLampActionPumpFailure", resourceCulture);
            }
        }

        public static string Enum_CANBusElectricPumpLampActionSingleTest {
            get {
                return ResourceManager.GetString("Enum_CANBusElectricPumpLampActionSingleTest", resourceCulture);
            }
        }

        public static string Enum_CANBusElectricPumpLampActionUserDutyMode {
            get {
                return ResourceManager.GetString("Enum_CANBusElectricPumpLampActionUserDutyMode", resourceCulture);
            }
        }

        public static string Enum_CANBusElectricPumpLampStateAuto {
            get {
                return ResourceManager.GetString("Enum_CANBusElectricPumpLampStateAuto", resourceCulture);
            }
        }

        public static string Enum_CANBusElectricPumpLampStateLiebherrB {
            get {
                return ResourceManager.GetString("Enum_CANBusElectricPumpLampStateLiebherrB", resourceCulture);
            }
        }

        public static string Enum_CANBusElectricPumpLampStateLiebherrN {
            get {
                return ResourceManager.GetString("Enum_CANBusElectricPumpLampStateLiebherrN", resourceCulture);
            }
        }

        public static string Enum_CANBusElectricPumpLampStateLowLevel {
            get {
                return ResourceManager.GetString("Enum_CANBusElectricPumpLampStateLowLevel", resourceCulture);
            }
        }

        public static string Enum_CANBusElectricPumpLampStateManual {
            get {
                return ResourceManager.GetString("Enum_CANBusElectricPumpLampStateManual", resourceCulture);
            }
        }

        public static string Enum_CANBusElectricPumpLampStateUser {
            get {
                return ResourceManager.GetString("Enum_CANBusElectricPumpLampStateUser", resourceCulture);
            }
        }

        public static string Enum_CANBusElectricPumpParameterSetCustomer {
            get {
                return ResourceManager.GetString("Enum_CANBusElectricPumpParameterSetCustomer", resourceCulture);
            }
        }

        public static string Enum_CANBusElectricPumpParameterSetFactory {
            get {
                return ResourceManager.GetString("Enum_CANBusElectricPumpParameterSetFactory", resourceCulture);
            }
        }
    }
}
