namespace Zalrelio.RALVEREL.Properties {
    public partial class Resources {
        public static string DeviceItemItem_Oilmaster3V1_1_xCommon_TestButton_EnableTestCycleRequest_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xCommon_TestButton_EnableTestCycleRequest_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xCommon_TestButton_TestCycleAllowedAnyTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xCommon_TestButton_TestCycleAllowedAnyTime_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xCommon_TestButton_TestCycleAllowedTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xCommon_TestButton_TestCycleAllowedTime_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xCommon_TestButton_TestCycleAllowedTime_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xCommon_TestButton_TestCycleAllowedTime_Suffix", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xCounters_Clear_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xCounters_Clear_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xErrors_ClearHistory_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xErrors_ClearHistory_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xErrors_ClearPending_System_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xErrors_ClearPending_System_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xErrors_CurrentCounter_HellaSensorFault_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xErrors_CurrentCounter_HellaSensorFault_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xErrors_CurrentCounter_InclinationFault_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xErrors_CurrentCounter_InclinationFault_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xErrors_CurrentCounter_LampOutputOpenLoad_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xErrors_CurrentCounter_LampOutputOpenLoad_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xErrors_CurrentCounter_LampOutputOvercurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xErrors_CurrentCounter_LampOutputOvercurrent_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xErrors_CurrentCounter_StatusOutputOpenLoad_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xErrors_CurrentCounter_StatusOutputOpenLoad_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xErrors_CurrentCounter_StatusOutputOvercurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xErrors_CurrentCounter_StatusOutputOvercurrent_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xErrors_CurrentCounter_SumpLevelTooHigh_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xErrors_CurrentCounter_SumpLevelTooHigh_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xErrors_CurrentCounter_SumpLevelValidation_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xErrors_CurrentCounter_SumpLevelValidation_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xErrors_CurrentCounter_SumpSwitchCircuitFault_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xErrors_CurrentCounter_SumpSwitchCircuitFault_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xErrors_LargestCounter_HellaSensorFault_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xErrors_LargestCounter_HellaSensorFault_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xErrors_LargestCounter_InclinationFault_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xErrors_LargestCounter_InclinationFault_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xErrors_LargestCounter_LampOutputOpenLoad_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xErrors_LargestCounter_LampOutputOpenLoad_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xErrors_LargestCounter_LampOutputOvercurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xErrors_LargestCounter_LampOutputOvercurrent_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xErrors_LargestCounter_StatusOutputOpenLoad_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xErrors_LargestCounter_StatusOutputOpenLoad_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xErrors_LargestCounter_StatusOutputOvercurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xErrors_LargestCounter_StatusOutputOvercurrent_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xErrors_LargestCounter_SumpLevelTooHigh_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xErrors_LargestCounter_SumpLevelTooHigh_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xErrors_LargestCounter_SumpLevelValidation_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xErrors_LargestCounter_SumpLevelValidation_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xErrors_LargestCounter_SumpSwitchCircuitFault_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xErrors_LargestCounter_SumpSwitchCircuitFault_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xErrors_LargestTimestamp_HellaSensorFault_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xErrors_LargestTimestamp_HellaSensorFault_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xErrors_LargestTimestamp_InclinationFault_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xErrors_LargestTimestamp_InclinationFault_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xErrors_LargestTimestamp_LampOutputOpenLoad_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xErrors_LargestTimestamp_LampOutputOpenLoad_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xErrors_LargestTimestamp_LampOutputOvercurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xErrors_LargestTimestamp_LampOutputOvercurrent_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xErrors_LargestTimestamp_StatusOutputOpenLoad_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xErrors_LargestTimestamp_StatusOutputOpenLoad_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xErrors_LargestTimestamp_StatusOutputOvercurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xErrors_LargestTimestamp_StatusOutputOvercurrent_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xErrors_LargestTimestamp_SumpLevelTooHigh_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xErrors_LargestTimestamp_SumpLevelTooHigh_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xErrors_LargestTimestamp_SumpLevelValidation_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xErrors_LargestTimestamp_SumpLevelValidation_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xErrors_LargestTimestamp_SumpSwitchCircuitFault_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xErrors_LargestTimestamp_SumpSwitchCircuitFault_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xErrors_PendingState_HellaSensorFault_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xErrors_PendingState_HellaSensorFault_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xErrors_PendingState_InclinationFault_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xErrors_PendingState_InclinationFault_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xErrors_PendingState_LampOutputOpenLoad_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xErrors_PendingState_LampOutputOpenLoad_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xErrors_PendingState_LampOutputOvercurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xErrors_PendingState_LampOutputOvercurrent_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xErrors_PendingState_StatusOutputOpenLoad_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xErrors_PendingState_StatusOutputOpenLoad_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xErrors_PendingState_StatusOutputOvercurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xErrors_PendingState_StatusOutputOvercurrent_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xErrors_PendingState_SumpLevelTooHigh_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xErrors_PendingState_SumpLevelTooHigh_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xErrors_PendingState_SumpLevelValidation_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xErrors_PendingState_SumpLevelValidation_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xErrors_PendingState_SumpSwitchCircuitFault_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xErrors_PendingState_SumpSwitchCircuitFault_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xErrors_TotalCounter_HellaSensorFault_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xErrors_TotalCounter_HellaSensorFault_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xErrors_TotalCounter_InclinationFault_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xErrors_TotalCounter_InclinationFault_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xErrors_TotalCounter_LampOutputOpenLoad_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xErrors_TotalCounter_LampOutputOpenLoad_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xErrors_TotalCounter_LampOutputOvercurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xErrors_TotalCounter_LampOutputOvercurrent_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xErrors_TotalCounter_StatusOutputOpenLoad_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xErrors_TotalCounter_StatusOutputOpenLoad_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xErrors_TotalCounter_StatusOutputOvercurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xErrors_TotalCounter_StatusOutputOvercurrent_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xErrors_TotalCounter_SumpLevelTooHigh_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xErrors_TotalCounter_SumpLevelTooHigh_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xErrors_TotalCounter_SumpLevelValidation_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xErrors_TotalCounter_SumpLevelValidation_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xErrors_TotalCounter_SumpSwitchCircuitFault_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xErrors_TotalCounter_SumpSwitchCircuitFault_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xEvents_ClearHistory_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xEvents_ClearHistory_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xHella_GetCurrentOilLevel_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xHella_GetCurrentOilLevel_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xHella_GetCurrentOilLevel_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xHella_GetCurrentOilLevel_Suffix", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xHellaSensorFault_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xHellaSensorFault_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xInclinationFault_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xInclinationFault_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xInclino_SetZero_Confirmation {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xInclino_SetZero_Confirmation", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xInclino_SetZero_Confirmation_Description {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xInclino_SetZero_Confirmation_Description", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xInclino_SetZero_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xInclino_SetZero_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xInclinometerCalibrated_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xInclinometerCalibrated_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xIo_GetAnalogInputVoltage_PumpCurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xIo_GetAnalogInputVoltage_PumpCurrent_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xIo_GetAnalogInputVoltage_PumpCurrent_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xIo_GetAnalogInputVoltage_PumpCurrent_Suffix", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xIo_GetAnalogInputVoltage_RtcBattery_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xIo_GetAnalogInputVoltage_RtcBattery_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xIo_GetAnalogInputVoltage_RtcBattery_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xIo_GetAnalogInputVoltage_RtcBattery_Suffix", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xIo_GetAnalogInputVoltage_SupplyVoltage_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xIo_GetAnalogInputVoltage_SupplyVoltage_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xIo_GetAnalogInputVoltage_SupplyVoltage_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xIo_GetAnalogInputVoltage_SupplyVoltage_Suffix", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xIo_GetDebouncedInputState_ExternalFillCommand_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xIo_GetDebouncedInputState_ExternalFillCommand_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xIo_GetDebouncedInputState_Ignition_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xIo_GetDebouncedInputState_Ignition_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xIo_GetDebouncedInputState_Pulse1_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xIo_GetDebouncedInputState_Pulse1_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xIo_GetDebouncedInputState_Pulse2_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xIo_GetDebouncedInputState_Pulse2_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xIo_GetDebouncedInputState_SumpSwitchWithResistor_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xIo_GetDebouncedInputState_SumpSwitchWithResistor_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xIo_GetDebouncedInputState_TestSwitch_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xIo_GetDebouncedInputState_TestSwitch_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xIo_GetPowerOutputState_Lamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xIo_GetPowerOutputState_Lamp_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xIo_GetPowerOutputState_Status_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xIo_GetPowerOutputState_Status_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xLampControl_GetCurrentMode_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xLampControl_GetCurrentMode_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xLampControlState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xLampControlState_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xLampOutputOpenLoad_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xLampOutputOpenLoad_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xLampOutputOvercurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xLampOutputOvercurrent_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xPulseInput_GetEngineSpeed_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xPulseInput_GetEngineSpeed_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xPulseInput_GetEngineSpeed_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xPulseInput_GetEngineSpeed_Suffix", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xPulseInput_GetVehicleSpeed_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xPulseInput_GetVehicleSpeed_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xPulseInput_GetVehicleSpeed_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xPulseInput_GetVehicleSpeed_Suffix", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xPumpCycle_AbortCycle_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xPumpCycle_AbortCycle_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xPumpCycle_IsRunning_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xPumpCycle_IsRunning_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xPumpCycle_PauseCycle_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xPumpCycle_PauseCycle_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xPumpCycle_ResumeCycle_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xPumpCycle_ResumeCycle_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xPumpCycle_State_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xPumpCycle_State_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xPumpCycle_SuspensionTimer_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xPumpCycle_SuspensionTimer_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xPumpCycle_SuspensionTimer_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xPumpCycle_SuspensionTimer_Suffix", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xRtc_LatestPowerDownTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xRtc_LatestPowerDownTime_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xRtc_LatestPowerDownTime_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xRtc_LatestPowerDownTime_Suffix", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xSetAutomatic_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xSetAutomatic_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xSetManual_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xSetManual_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xSettings_Load_CustomerDefaults_Confirmation {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xSettings_Load_CustomerDefaults_Confirmation", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xSettings_Load_CustomerDefaults_Confirmation_Description {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xSettings_Load_CustomerDefaults_Confirmation_Description", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xSettings_Load_CustomerDefaults_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xSettings_Load_CustomerDefaults_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xSettings_Load_FactoryDefaults_Confirmation {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xSettings_Load_FactoryDefaults_Confirmation", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xSettings_Load_FactoryDefaults_Confirmation_Description {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xSettings_Load_FactoryDefaults_Confirmation_Description", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xSettings_Load_FactoryDefaults_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xSettings_Load_FactoryDefaults_DisplayName", resourceCulture);
            }
        }
        public static string DeviceItemItem_Oilmaster3V1_1_xSettings_Load_FirmwareDefaults_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xSettings_Load_FirmwareDefaults_DisplayName", resourceCulture);
            }
        }
    }
}
