namespace Zalrelio.RALVEREL.Properties {
    public partial class Resources {
        
        public static string DeviceItemItem_SingleLineV2_0RTC_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0RTC_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV2_0RtcAlarmMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0RtcAlarmMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV2_0RtcRecordMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0RtcRecordMask_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_SingleLineV2_0SetFastMultipleCycles_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0SetFastMultipleCycles_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV2_0ShowLampIgnition_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0ShowLampIgnition_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV2_0ShowLampPowerOn_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0ShowLampPowerOn_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_SingleLineV2_0SystemAlarmMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0SystemAlarmMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV2_0SystemFault_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0SystemFault_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_SingleLineV2_0SystemRecordMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0SystemRecordMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV2_0TimerBActivated_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0TimerBActivated_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV2_0TimerBActive_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0TimerBActive_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV2_0TimerBActiveAlarmMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0TimerBActiveAlarmMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV2_0TimerBActiveRecordMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0TimerBActiveRecordMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV2_0TotalBadWiringErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0TotalBadWiringErrors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_SingleLineV2_0TotalCyclesA_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0TotalCyclesA_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV2_0TotalCyclesB_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0TotalCyclesB_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV2_0TotalPressureSwitchErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0TotalPressureSwitchErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV2_0TotalTimeIgnition_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0TotalTimeIgnition_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV2_0TotalTimeIgnition_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0TotalTimeIgnition_Suffix", resourceCulture);
            }
        }

        public static string DeviceItemItem_SingleLineV2_0TotalTimeIgnitionA_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0TotalTimeIgnitionA_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV2_0TotalTimeIgnitionA_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0TotalTimeIgnitionA_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV2_0TotalTimeIgnitionB_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0TotalTimeIgnitionB_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV2_0TotalTimeIgnitionB_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0TotalTimeIgnitionB_Suffix", resourceCulture);
            }
        }

        public static string DeviceItemItem_SingleLineV2_0TotalValveOvercurrentErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0TotalValveOvercurrentErrors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_SingleLineV2_0ValveOvercurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0ValveOvercurrent_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV2_0ValveOvercurrentAlarmMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0ValveOvercurrentAlarmMask_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_SingleLineV2_0ValveOvercurrentRecordMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0ValveOvercurrentRecordMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV2_0ValveState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0ValveState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV2_0VentingTimer_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0VentingTimer_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV2_0VentingTimer_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0VentingTimer_Suffix", resourceCulture);
            }
        }

        public static string DeviceItemItem_SingleLineV2_0WatchdogReset_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0WatchdogReset_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV2_0WatchdogResetAlarmMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0WatchdogResetAlarmMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_SingleLineV2_0WatchdogResetRecordMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_SingleLineV2_0WatchdogResetRecordMask_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3AbortedPumpCycle_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3AbortedPumpCycle_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3AccessLevelAltered_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3AccessLevelAltered_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3AdditionalCycleHandled_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3AdditionalCycleHandled_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3ApplicationModeState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3ApplicationModeState_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_TriPlus3BadWiring_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3BadWiring_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3BatteryLow_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3BatteryLow_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3BatteryVoltage_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3BatteryVoltage_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3BatteryVoltage_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3BatteryVoltage_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3BlockSwitch1_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3BlockSwitch1_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_TriPlus3BlockSwitch1Installed_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3BlockSwitch1Installed_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3BlockSwitch1Mode_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3BlockSwitch1Mode_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3BlockSwitch1OL_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3BlockSwitch1OL_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3BlockSwitch1StateChange_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3BlockSwitch1StateChange_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3BlockSwitch2_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3BlockSwitch2_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3BlockSwitch2Installed_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3BlockSwitch2Installed_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_TriPlus3BlockSwitch2Mode_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3BlockSwitch2Mode_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3BlockSwitch2OL_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3BlockSwitch2OL_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3BlockSwitch2StateChange_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3BlockSwitch2StateChange_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_TriPlus3BlockSwitch3_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3BlockSwitch3_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3BlockSwitch3Installed_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3BlockSwitch3Installed_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3BlockSwitch3Mode_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3BlockSwitch3Mode_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3BlockSwitch3OL_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3BlockSwitch3OL_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_TriPlus3BlockSwitch3StateChange_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3BlockSwitch3StateChange_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3BlockSwitchInput1State_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3BlockSwitchInput1State_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_TriPlus3BlockSwitchInput2State_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3BlockSwitchInput2State_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3BlockSwitchInput3State_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3BlockSwitchInput3State_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3BrakeInputState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3BrakeInputState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3CarFactor_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3CarFactor_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3CarFactor_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3CarFactor_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3ClearErrorHistory_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3ClearErrorHistory_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3ClearEventHistory_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3ClearEventHistory_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_TriPlus3ClearPendingProcessErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3ClearPendingProcessErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3ClearPendingSystemErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3ClearPendingSystemErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3ClearRemainingPeriod1_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3ClearRemainingPeriod1_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3ClearRemainingPeriod2_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3ClearRemainingPeriod2_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3ClearRemainingPeriod3_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3ClearRemainingPeriod3_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3ClearRemainingPeriodBrakePulsesMinutes_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3ClearRemainingPeriodBrakePulsesMinutes_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3ClearRemainingPeriodSeconds_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3ClearRemainingPeriodSeconds_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3ClearRemainingRevolutions_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3ClearRemainingRevolutions_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3ClearSystemCounters_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3ClearSystemCounters_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3Clock_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3Clock_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3ClockCorrectionChanged_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3ClockCorrectionChanged_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3Communication_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3Communication_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3ControlInputBState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3ControlInputBState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3CurrentBadWiringErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3CurrentBadWiringErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3CurrentBatteryLowErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3CurrentBatteryLowErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3CurrentBlockSwitch1Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3CurrentBlockSwitch1Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3CurrentBlockSwitch1OLErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3CurrentBlockSwitch1OLErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3CurrentBlockSwitch2Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3CurrentBlockSwitch2Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3CurrentBlockSwitch2OLErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3CurrentBlockSwitch2OLErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3CurrentBlockSwitch3Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3CurrentBlockSwitch3Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3CurrentBlockSwitch3OLErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3CurrentBlockSwitch3OLErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3CurrentClockErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3CurrentClockErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3CurrentEmptyReservoirErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3CurrentEmptyReservoirErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3CurrentHammerOutputOLErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3CurrentHammerOutputOLErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3CurrentHammerOutputSCErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3CurrentHammerOutputSCErrors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_TriPlus3CurrentHammerTimeWithoutGrease_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3CurrentHammerTimeWithoutGrease_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3CurrentHammerTimeWithoutGrease_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3CurrentHammerTimeWithoutGrease_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3CurrentLampOCErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3CurrentLampOCErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3CurrentLampOLErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3CurrentLampOLErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3CurrentLowLevelErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3CurrentLowLevelErrors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_TriPlus3CurrentlyServedOutlet_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3CurrentlyServedOutlet_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3CurrentNoPressureDuringGreaseErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3CurrentNoPressureDuringGreaseErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3CurrentParamChecksumErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3CurrentParamChecksumErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3CurrentPowerRelayErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3CurrentPowerRelayErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3CurrentPumpOCErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3CurrentPumpOCErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3CurrentPumpOLErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3CurrentPumpOLErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3CurrentPumpRevTimeoutErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3CurrentPumpRevTimeoutErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3CurrentPumpSCErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3CurrentPumpSCErrors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_TriPlus3CurrentRelieveErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3CurrentRelieveErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3CurrentRelieveOutlet1Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3CurrentRelieveOutlet1Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3CurrentRelieveOutlet2Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3CurrentRelieveOutlet2Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3CurrentRelieveOutlet3Errors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3CurrentRelieveOutlet3Errors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3CurrentTemperatureTooHighErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3CurrentTemperatureTooHighErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3CurrentTemperatureTooLowErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3CurrentTemperatureTooLowErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3CurrentValve1OLErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3CurrentValve1OLErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3CurrentValve1SCErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3CurrentValve1SCErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3CurrentValve2OLErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3CurrentValve2OLErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3CurrentValve2SCErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3CurrentValve2SCErrors_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3Delivery1_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3Delivery1_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3Delivery1_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3Delivery1_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3Delivery2_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3Delivery2_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3Delivery2_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3Delivery2_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3Delivery3_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3Delivery3_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3Delivery3_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3Delivery3_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3DeliveryPerRevolutionTruckTrailer_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3DeliveryPerRevolutionTruckTrailer_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_TriPlus3DistanceDecrease_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3DistanceDecrease_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3DistanceDecrease_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3DistanceDecrease_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3EmptyReservoir_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3EmptyReservoir_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3EndPumpCycle_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3EndPumpCycle_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3EndPumpCycle1_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3EndPumpCycle1_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3EndPumpCycle2_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3EndPumpCycle2_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3EndPumpCycle3_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3EndPumpCycle3_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3FatalError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3FatalError_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_TriPlus3GreaseLeftAfterLowLevel_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_TriPlus3GreaseLeftAfterLowLevel_DisplayName", resourceCulture);
            }
        }
    }
}
