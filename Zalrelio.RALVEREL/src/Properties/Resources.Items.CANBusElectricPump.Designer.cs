namespace Zalrelio.RALVEREL.Properties {
    using System.Resources;
    using System.Runtime.CompilerServices;


    public partial class Resources {

        public static string DeviceItemItem_CANBusElectricPumpLargestLampRetryErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLargestLampRetryErrors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpLargestLampRetryTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLargestLampRetryTimestamp_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpLargestLowLevelErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLargestLowLevelErrors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpLargestLowLevelTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLargestLowLevelTimestamp_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpLargestLowPressureAErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLargestLowPressureAErrors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpLargestLowPressureATimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLargestLowPressureATimestamp_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpLargestLowPressureErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLargestLowPressureErrors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpLargestLowPressureTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLargestLowPressureTimestamp_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpLargestParameterChecksumErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLargestParameterChecksumErrors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpLargestParameterChecksumTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLargestParameterChecksumTimestamp_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpLargestPressureBeforeCycleAErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLargestPressureBeforeCycleAErrors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpLargestPressureBeforeCycleATimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLargestPressureBeforeCycleATimestamp_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpLargestPressureBeforeCycleBErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLargestPressureBeforeCycleBErrors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpLargestPressureBeforeCycleBTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLargestPressureBeforeCycleBTimestamp_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpLargestPressureSensorErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLargestPressureSensorErrors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpLargestPressureSensorTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLargestPressureSensorTimestamp_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpLargestPumpDisabledErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLargestPumpDisabledErrors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpLargestPumpDisabledTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLargestPumpDisabledTimestamp_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpLargestPumpOCErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLargestPumpOCErrors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpLargestPumpOCTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLargestPumpOCTimestamp_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpLargestPumpOLErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLargestPumpOLErrors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpLargestPumpOLTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLargestPumpOLTimestamp_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpLargestPumpRetryErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLargestPumpRetryErrors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpLargestPumpRetryTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLargestPumpRetryTimestamp_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpLargestTemperatureTooHighErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLargestTemperatureTooHighErrors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpLargestTemperatureTooHighTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLargestTemperatureTooHighTimestamp_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpLargestTemperatureTooLowErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLargestTemperatureTooLowErrors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpLargestTemperatureTooLowTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLargestTemperatureTooLowTimestamp_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpLargestValve1OCErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLargestValve1OCErrors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpLargestValve1OCTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLargestValve1OCTimestamp_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpLargestValve1OLErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLargestValve1OLErrors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpLargestValve1OLTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLargestValve1OLTimestamp_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpLargestValve2OCErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLargestValve2OCErrors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpLargestValve2OCTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLargestValve2OCTimestamp_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpLargestValve2OLErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLargestValve2OLErrors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpLargestValve2OLTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLargestValve2OLTimestamp_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpLastAccessTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLastAccessTimestamp_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpLastAccessUserID_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLastAccessUserID_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpLastChangeTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLastChangeTimestamp_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpLastChangeUserID_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLastChangeUserID_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpLightDutyTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLightDutyTime_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpLightDutyTime_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLightDutyTime_Suffix", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpLowLevel_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLowLevel_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpLowLevelCount_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLowLevelCount_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpLowLevelInputState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLowLevelInputState_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpLowLevelLimit_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLowLevelLimit_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpLowPressure_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLowPressure_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpLowPressureA_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLowPressureA_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpLowPressureACount_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpLowPressureACount_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpMachineID_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpMachineID_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpManualState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpManualState_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpMasterReset_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpMasterReset_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpMaxAttempts_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpMaxAttempts_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpMaxPumpTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpMaxPumpTime_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpMaxPumpTime_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpMaxPumpTime_Suffix", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpMaxTemperature_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpMaxTemperature_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpMaxTemperature_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpMaxTemperature_Suffix", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpMediumDutyTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpMediumDutyTime_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpMediumDutyTime_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpMediumDutyTime_Suffix", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpMinTemperature_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpMinTemperature_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpMinTemperature_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpMinTemperature_Suffix", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpNotSupportedCANopenMsgs_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpNotSupportedCANopenMsgs_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpParameterChanged_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpParameterChanged_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpParameterChecksum_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpParameterChecksum_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpParameterName_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpParameterName_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpParameterState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpParameterState_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpPartNumber_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpPartNumber_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpPcbTemperature_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpPcbTemperature_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpPcbTemperature_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpPcbTemperature_Suffix", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpPdVarChecksumError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpPdVarChecksumError_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpPendingBadWiringError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpPendingBadWiringError_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpPendingBatteryLowError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpPendingBatteryLowError_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpPendingClockError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpPendingClockError_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpPendingEmptyReservoirError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpPendingEmptyReservoirError_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpPendingLampOCError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpPendingLampOCError_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpPendingLampOLError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpPendingLampOLError_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpPendingLampRetryError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpPendingLampRetryError_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpPendingLowLevelError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpPendingLowLevelError_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpPendingLowPressureAError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpPendingLowPressureAError_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpPendingLowPressureError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpPendingLowPressureError_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpPendingParameterChecksumError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpPendingParameterChecksumError_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpPendingPressureBeforeCycleAError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpPendingPressureBeforeCycleAError_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpPendingPumpDisabledError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpPendingPumpDisabledError_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpPendingPumpOCError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpPendingPumpOCError_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpPendingPumpOLError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpPendingPumpOLError_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpPendingPumpRetryError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpPendingPumpRetryError_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpPendingTemperatureTooHighError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpPendingTemperatureTooHighError_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpPendingTemperatureTooLowError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpPendingTemperatureTooLowError_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpPowerOff_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpPowerOff_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpPowerOn_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpPowerOn_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpPressureBeforeCycleA_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpPressureBeforeCycleA_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpPressureInputState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpPressureInputState_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpPressureSwitchChanged_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpPressureSwitchChanged_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpProductionDate_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpProductionDate_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpProgramStateChanged_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpProgramStateChanged_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpPumpCurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpPumpCurrent_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpPumpCurrent_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpPumpCurrent_Suffix", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpPumpCurrentLimit_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpPumpCurrentLimit_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpPumpCurrentLimit_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpPumpCurrentLimit_Suffix", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpPumpCurrentLimitAuto_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpPumpCurrentLimitAuto_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpPumpCurrentLimitTemp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpPumpCurrentLimitTemp_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpPumpCurrentLimitTemp_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpPumpCurrentLimitTemp_Suffix", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpPumpDisabled_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpPumpDisabled_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpPumpOC_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpPumpOC_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpPumpOCCount_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpPumpOCCount_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpPumpOff_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpPumpOff_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpPumpOL_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpPumpOL_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpPumpOn_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpPumpOn_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpPumpOutputControlState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpPumpOutputControlState_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpPumpOutputState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpPumpOutputState_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpPumpRelay_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpPumpRelay_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpPumpRetry_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpPumpRetry_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpPumpSerialNumber_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpPumpSerialNumber_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpPumpState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpPumpState_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpRemainingFastAutomaticCycles_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpRemainingFastAutomaticCycles_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpRemainingStateTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpRemainingStateTime_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpRemainingStateTime_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpRemainingStateTime_Suffix", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpRemainingTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpRemainingTime_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpRemainingTime_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpRemainingTime_Suffix", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpRestoreCustomer_Confirmation {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpRestoreCustomer_Confirmation", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpRestoreCustomer_Confirmation_Description {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpRestoreCustomer_Confirmation_Description", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpRestoreCustomer_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpRestoreCustomer_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_CANBusElectricPumpRestoreFactory_Confirmation {
            get {
                return ResourceManager.GetString("DeviceItemItem_CANBusElectricPumpRestoreFactory_Confirmation", resourceCulture);
            }
        }
    }
}
