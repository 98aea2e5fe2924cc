namespace Zalrelio.RALVEREL.Properties {
    public partial class Resources {

        public static string DeviceItemItem_EcoPlusV0_27BlockSwitchAVoltage_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_27BlockSwitchAVoltage_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_27BlockSwitchAVoltage_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_27BlockSwitchAVoltage_Suffix", resourceCulture);
            }
        }

        public static string DeviceItemItem_EcoPlusV0_27BlockSwitchBInputState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_27BlockSwitchBInputState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_27BlockSwitchBInstalled_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_27BlockSwitchBInstalled_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_27BlockSwitchBVoltage_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_27BlockSwitchBVoltage_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_27BlockSwitchBVoltage_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_27BlockSwitchBVoltage_Suffix", resourceCulture);
            }
        }

        public static string DeviceItemItem_EcoPlusV0_27BrakeHoldOffTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_27BrakeHoldOffTime_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_27BrakeHoldOffTime_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_27BrakeHoldOffTime_Suffix", resourceCulture);
            }
        }

        public static string DeviceItemItem_EcoPlusV0_27BrakeInputState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_27BrakeInputState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_27BrakeInputVoltage_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_27BrakeInputVoltage_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_27BrakeInputVoltage_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_27BrakeInputVoltage_Suffix", resourceCulture);
            }
        }

        public static string DeviceItemItem_EcoPlusV0_27CommandInputAction_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_27CommandInputAction_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_27CommandInputState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_27CommandInputState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_27CountersCleared_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_27CountersCleared_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_27CountersClearedDebug_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_27CountersClearedDebug_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_27DualPowerMode_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_27DualPowerMode_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_EcoPlusV0_27Interval_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_27Interval_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_27Interval_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_27Interval_Suffix", resourceCulture);
            }
        }

        public static string DeviceItemItem_EcoPlusV0_27IntervalBrake_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_27IntervalBrake_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_27IntervalBrake_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_27IntervalBrake_Suffix", resourceCulture);
            }
        }

        public static string DeviceItemItem_EcoPlusV0_27IntervalTimer_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_27IntervalTimer_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_27IntervalTimer_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_27IntervalTimer_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_27IntervalTypeTrailer_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_27IntervalTypeTrailer_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_27IntervalTypeTruck_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_27IntervalTypeTruck_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_EcoPlusV0_27LargestEmptyReservoirTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_27LargestEmptyReservoirTimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_27LargestLowLevelTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_27LargestLowLevelTimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_27LargestNoFlowATimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_27LargestNoFlowATimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_27LargestNoFlowBTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_27LargestNoFlowBTimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_27LargestPausePumpTimingTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_27LargestPausePumpTimingTimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_27MaxCyclesBlockSwitchA_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_27MaxCyclesBlockSwitchA_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_27MaxCyclesBlockSwitchB_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_27MaxCyclesBlockSwitchB_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_EcoPlusV0_27RotationTimeout_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_27RotationTimeout_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_27RotationTimeout_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_27RotationTimeout_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_27SetApplicationMode_Confirmation {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_27SetApplicationMode_Confirmation", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_27SetApplicationMode_Confirmation_Description {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_27SetApplicationMode_Confirmation_Description", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_27SetApplicationMode_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_27SetApplicationMode_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_27TotalCycles_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_27TotalCycles_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_27TotalEmptyReservoirTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_27TotalEmptyReservoirTimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_27TotalLowLevelTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_27TotalLowLevelTimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_27TotalNoFlowATimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_27TotalNoFlowATimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_27TotalNoFlowBTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_27TotalNoFlowBTimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV0_27TotalPausePumpTimingTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV0_27TotalPausePumpTimingTimestamp_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_EcoPlusV1_0ChecksumDataErrorMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_0ChecksumDataErrorMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV1_0ChecksumInfoErrorMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_0ChecksumInfoErrorMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV1_0ChecksumParameterErrorMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_0ChecksumParameterErrorMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV1_0IntervalCounter_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_0IntervalCounter_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV1_0IntervalCounter_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_0IntervalCounter_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV1_0LampOvercurrentErrorMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_0LampOvercurrentErrorMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV1_0LowVoltageErrorMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_0LowVoltageErrorMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV1_0MotorOpenLoadErrorMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_0MotorOpenLoadErrorMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV1_0MotorOvercurrentErrorMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_0MotorOvercurrentErrorMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV1_0OvervoltageErrorMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_0OvervoltageErrorMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV1_0TotalBrakePulses_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_0TotalBrakePulses_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_EcoPlusV1_6PendingChecksumDataError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_6PendingChecksumDataError_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV1_6PendingChecksumInfoError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_6PendingChecksumInfoError_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV1_6PendingChecksumParameterError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_6PendingChecksumParameterError_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV1_6PendingLampOvercurrentError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_6PendingLampOvercurrentError_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV1_6PendingLowVoltageError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_6PendingLowVoltageError_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV1_6PendingMotorOpenLoadError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_6PendingMotorOpenLoadError_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV1_6PendingMotorOvercurrentError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_6PendingMotorOvercurrentError_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV1_6PendingOvervoltageError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_6PendingOvervoltageError_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_EcoPlusV1_6RestoreCustomerParameters_Confirmation {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_6RestoreCustomerParameters_Confirmation", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV1_6RestoreCustomerParameters_Confirmation_Description {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_6RestoreCustomerParameters_Confirmation_Description", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV1_6RestoreCustomerParameters_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_6RestoreCustomerParameters_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV1_6SaveCustomerParameters_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_6SaveCustomerParameters_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_EcoPlusV1_8ApplicationMode_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8ApplicationMode_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV1_8ApplicationModeState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8ApplicationModeState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV1_8BlockSwitchAInputState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8BlockSwitchAInputState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV1_8BlockSwitchAInstalled_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8BlockSwitchAInstalled_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV1_8BlockSwitchAVoltage_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8BlockSwitchAVoltage_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV1_8BlockSwitchAVoltage_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8BlockSwitchAVoltage_Suffix", resourceCulture);
            }
        }

        public static string DeviceItemItem_EcoPlusV1_8BlockSwitchBInputState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8BlockSwitchBInputState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV1_8BlockSwitchBInstalled_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8BlockSwitchBInstalled_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV1_8BlockSwitchBVoltage_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8BlockSwitchBVoltage_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV1_8BlockSwitchBVoltage_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8BlockSwitchBVoltage_Suffix", resourceCulture);
            }
        }

        public static string DeviceItemItem_EcoPlusV1_8BrakeHoldOffTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8BrakeHoldOffTime_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV1_8BrakeHoldOffTime_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8BrakeHoldOffTime_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV1_8BrakeInputState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8BrakeInputState_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_EcoPlusV1_8BrakeInputVoltage_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8BrakeInputVoltage_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV1_8BrakeInputVoltage_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8BrakeInputVoltage_Suffix", resourceCulture);
            }
        }

        public static string DeviceItemItem_EcoPlusV1_8ChecksumDataErrorMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8ChecksumDataErrorMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV1_8ChecksumInfoErrorMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8ChecksumInfoErrorMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV1_8ChecksumParameterErrorMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8ChecksumParameterErrorMask_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_EcoPlusV1_8CommandInputAction_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8CommandInputAction_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV1_8CommandInputState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8CommandInputState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV1_8CountersCleared_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8CountersCleared_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV1_8CountersClearedDebug_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8CountersClearedDebug_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV1_8DualPowerMode_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8DualPowerMode_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_EcoPlusV1_8Interval_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8Interval_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV1_8Interval_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8Interval_Suffix", resourceCulture);
            }
        }

        public static string DeviceItemItem_EcoPlusV1_8IntervalBrake_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8IntervalBrake_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV1_8IntervalBrake_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8IntervalBrake_Suffix", resourceCulture);
            }
        }

        public static string DeviceItemItem_EcoPlusV1_8IntervalCounter_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8IntervalCounter_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV1_8IntervalCounter_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8IntervalCounter_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV1_8IntervalTimer_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8IntervalTimer_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV1_8IntervalTimer_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8IntervalTimer_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV1_8IntervalTypeTrailer_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8IntervalTypeTrailer_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV1_8IntervalTypeTruck_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8IntervalTypeTruck_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV1_8InvertBrakeInput_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8InvertBrakeInput_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV1_8LampOvercurrentErrorMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8LampOvercurrentErrorMask_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_EcoPlusV1_8LargestEmptyReservoirTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8LargestEmptyReservoirTimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV1_8LargestLowLevelTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8LargestLowLevelTimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV1_8LargestNoFlowATimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8LargestNoFlowATimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV1_8LargestNoFlowBTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8LargestNoFlowBTimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV1_8LargestPausePumpTimingTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8LargestPausePumpTimingTimestamp_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_EcoPlusV1_8LowVoltageErrorMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8LowVoltageErrorMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV1_8MaxCyclesBlockSwitchA_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8MaxCyclesBlockSwitchA_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV1_8MaxCyclesBlockSwitchB_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8MaxCyclesBlockSwitchB_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV1_8MotorOpenLoadErrorMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8MotorOpenLoadErrorMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV1_8MotorOvercurrentErrorMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8MotorOvercurrentErrorMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV1_8OvervoltageErrorMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8OvervoltageErrorMask_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_EcoPlusV1_8PendingChecksumDataError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8PendingChecksumDataError_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV1_8PendingChecksumInfoError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8PendingChecksumInfoError_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV1_8PendingChecksumParameterError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8PendingChecksumParameterError_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV1_8PendingLampOvercurrentError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8PendingLampOvercurrentError_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV1_8PendingLowVoltageError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8PendingLowVoltageError_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV1_8PendingMotorOpenLoadError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8PendingMotorOpenLoadError_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV1_8PendingMotorOvercurrentError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8PendingMotorOvercurrentError_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_EcoPlusV1_8PendingOvervoltageError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8PendingOvervoltageError_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_EcoPlusV1_8PumpSerialNumber_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8PumpSerialNumber_DisplayName", resourceCulture);
            }
        }
    }
}
