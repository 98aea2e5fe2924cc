namespace Zalrelio.RALVEREL.Properties {
    public partial class Resources {
        
        public static string DeviceItemItem_InclinoUnitsZ_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoUnitsZ_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_InclinoV0_14MasterReset_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoV0_14MasterReset_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_InclinoV0_18AdcExternalLampFeedback_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoV0_18AdcExternalLampFeedback_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_InclinoV0_18AdcPowerSupply_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoV0_18AdcPowerSupply_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_InclinoV0_18AutomaticState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoV0_18AutomaticState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_InclinoV0_18ClearCounters_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoV0_18ClearCounters_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_InclinoV0_18ExternalFillCommandInputState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoV0_18ExternalFillCommandInputState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_InclinoV0_18ExternalLampOutputControlState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoV0_18ExternalLampOutputControlState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_InclinoV0_18ExternalLampOutputState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoV0_18ExternalLampOutputState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_InclinoV0_18InclinoSensorVersion_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoV0_18InclinoSensorVersion_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_InclinoV0_18InternalFillCommandOutputControlState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoV0_18InternalFillCommandOutputControlState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_InclinoV0_18InternalFillCommandOutputState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoV0_18InternalFillCommandOutputState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_InclinoV0_18InternalLampInputState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoV0_18InternalLampInputState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_InclinoV0_18LastCalibrateTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoV0_18LastCalibrateTimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_InclinoV0_18LastCalibrateUserID_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoV0_18LastCalibrateUserID_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_InclinoV0_18ManualState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoV0_18ManualState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_InclinoV0_18MasterReset_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoV0_18MasterReset_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_InclinoV0_18PowerSupplyOffset_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoV0_18PowerSupplyOffset_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_InclinoV0_18PowerSupplyOffset_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoV0_18PowerSupplyOffset_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_InclinoV0_18RelayControlState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoV0_18RelayControlState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_InclinoV0_18RelayState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoV0_18RelayState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_InclinoV0_18SetAutomatic_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoV0_18SetAutomatic_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_InclinoV0_18SetManual_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoV0_18SetManual_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_InclinoV0_18ToggleExternalLampOutput_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoV0_18ToggleExternalLampOutput_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_InclinoV0_18ToggleInternalFillCommandOutput_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoV0_18ToggleInternalFillCommandOutput_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_InclinoV0_18ToggleRelay_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoV0_18ToggleRelay_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_InclinoValidateAngle_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoValidateAngle_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2ApplicationMode_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2ApplicationMode_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2ApplicationModeState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2ApplicationModeState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2AutomaticState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2AutomaticState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2CalibrationTankSwitchState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2CalibrationTankSwitchState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2ClearPendingProcessErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2ClearPendingProcessErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2ClearPendingSystemErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2ClearPendingSystemErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2ClearProcessErrorCounters_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2ClearProcessErrorCounters_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2ClearPumpPhaseTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2ClearPumpPhaseTime_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2ClearRemainingInterval_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2ClearRemainingInterval_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2ClearSystemErrorCounters_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2ClearSystemErrorCounters_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2ExtraSuctionTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2ExtraSuctionTime_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2ExtraSuctionTime_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2ExtraSuctionTime_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2FallbackTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2FallbackTime_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2FallbackTime_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2FallbackTime_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2FillCommandInputState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2FillCommandInputState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2FillQuantity_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2FillQuantity_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2FirmwareDateTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2FirmwareDateTime_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2IgnitionInputState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2IgnitionInputState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2IgnitionOffTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2IgnitionOffTime_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2IgnitionOffTime_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2IgnitionOffTime_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2InclinoSensorFunctions_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2InclinoSensorFunctions_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2InjectionTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2InjectionTime_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2InjectionTime_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2InjectionTime_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2IntervalHours_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2IntervalHours_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2IntervalHours_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2IntervalHours_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2IntervalInputState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2IntervalInputState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2IntervalMinutes_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2IntervalMinutes_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2IntervalMinutes_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2IntervalMinutes_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2LampAlwaysOn_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2LampAlwaysOn_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2LampControlState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2LampControlState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2LampInverted_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2LampInverted_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2LampOnTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2LampOnTime_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2LampOnTime_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2LampOnTime_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2LampOutputState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2LampOutputState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2LastAccessTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2LastAccessTimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2LastAccessUserID_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2LastAccessUserID_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2LastChangeTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2LastChangeTimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2LastChangeUserID_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2LastChangeUserID_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2MachineID_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2MachineID_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2MainTankDelay_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2MainTankDelay_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2MainTankDelay_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2MainTankDelay_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2ManualState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2ManualState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2MasterReset_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2MasterReset_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2MaxCyclesLowLevel_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2MaxCyclesLowLevel_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2MaxLowLevel_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2MaxLowLevel_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2MaxNrOfCycles_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2MaxNrOfCycles_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2MeasureDelay_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2MeasureDelay_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2MeasureDelay_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2MeasureDelay_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2MinimumPulseTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2MinimumPulseTime_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2MinimumPulseTime_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2MinimumPulseTime_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2MotorMaxCurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2MotorMaxCurrent_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2MotorMaxCurrent_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2MotorMaxCurrent_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2NeutralSwitchInputState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2NeutralSwitchInputState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2NeutralSwitchType_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2NeutralSwitchType_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2NeutralTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2NeutralTime_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2NeutralTime_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2NeutralTime_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2NrOfSamples_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2NrOfSamples_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2OvercurrentCoolTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2OvercurrentCoolTime_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2OvercurrentCoolTime_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2OvercurrentCoolTime_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2OvercurrentDelay_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2OvercurrentDelay_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2OvercurrentDelay_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2OvercurrentDelay_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2PartNumber_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2PartNumber_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2PendingAbortedError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2PendingAbortedError_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2PendingEmptyError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2PendingEmptyError_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2PendingInjectionError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2PendingInjectionError_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2PendingLampOpenLoadError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2PendingLampOpenLoadError_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2PendingLowLevelError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2PendingLowLevelError_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2PendingOverflowError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2PendingOverflowError_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2PendingPumpOpenLoadError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2PendingPumpOpenLoadError_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2PendingPumpOvercurrentError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2PendingPumpOvercurrentError_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2PendingPumpShortCircuitError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2PendingPumpShortCircuitError_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2PendingSuctionError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2PendingSuctionError_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2PowerDownPeriod_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2PowerDownPeriod_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2PowerDownPeriod_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2PowerDownPeriod_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2PowerSupplyVoltage_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2PowerSupplyVoltage_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2PowerSupplyVoltage_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2PowerSupplyVoltage_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2PumpCurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2PumpCurrent_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2PumpCurrent_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2PumpCurrent_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2PumpInjectionControlState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2PumpInjectionControlState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2PumpMode_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2PumpMode_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2PumpPhase_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2PumpPhase_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2PumpPhaseTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2PumpPhaseTime_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2PumpPhaseTime_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2PumpPhaseTime_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2PumpState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2PumpState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2PumpSuctionControlState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2PumpSuctionControlState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2RemainingCycles_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2RemainingCycles_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2RemainingCyclesEmpty_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2RemainingCyclesEmpty_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2RemainingCyclesPower_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2RemainingCyclesPower_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2RemainingInterval_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2RemainingInterval_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2RemainingInterval_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2RemainingInterval_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2RemainingLowLevel_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2RemainingLowLevel_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2RemainingLowLevel_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2RemainingLowLevel_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2RemainingPumpCoolDown_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2RemainingPumpCoolDown_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2RemainingPumpCoolDown_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2RemainingPumpCoolDown_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2RemainingSamples_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2RemainingSamples_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2RollTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2RollTime_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2RollTime_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2RollTime_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2RtcDateTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2RtcDateTime_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2RtcPowerDownDateTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2RtcPowerDownDateTime_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2RtcPowerUpDateTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2RtcPowerUpDateTime_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2SampleCheck_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2SampleCheck_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2SampleCheck_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2SampleCheck_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2SampleInterval_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2SampleInterval_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2SampleInterval_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2SampleInterval_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2SerialNumber_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2SerialNumber_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster2SetApplicationMode_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster2SetApplicationMode_DisplayName", resourceCulture);
            }
        }
    }
}
