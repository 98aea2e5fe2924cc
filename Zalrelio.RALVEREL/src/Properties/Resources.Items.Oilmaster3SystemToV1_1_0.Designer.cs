namespace Zalrelio.RALVEREL.Properties {
    public partial class Resources {
        
        public static string DeviceItemItem_Oilmaster3System_Counter_StartedTestCycles_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3System_Counter_StartedTestCycles_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3System_Counter_SuccessfulPumpCycles_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3System_Counter_SuccessfulPumpCycles_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3System_Counter_SuctionTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3System_Counter_SuctionTime_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3System_Counter_SuctionTime_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3System_Counter_SuctionTime_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3System_Counter_SumpValidationFaults_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3System_Counter_SumpValidationFaults_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3System_Counter_SumpValidationFaultsEngineOrStabilization_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3System_Counter_SumpValidationFaultsEngineOrStabilization_D" +
                        "isplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3System_GetTemperature_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3System_GetTemperature_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3System_GetTemperature_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3System_GetTemperature_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3TemperatureTooHigh_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3TemperatureTooHigh_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3TemperatureTooLow_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3TemperatureTooLow_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3TestCycleState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3TestCycleState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_4Common_AlwaysAutoCycleResume_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_4Common_AlwaysAutoCycleResume_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_4Common_MaxAllowedPowerDownTimeForAutoCycleResume_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_4Common_MaxAllowedPowerDownTimeForAutoCycleResume_Disp" +
                        "layName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_4Common_MaxAllowedPowerDownTimeForAutoCycleResume_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_4Common_MaxAllowedPowerDownTimeForAutoCycleResume_Suff" +
                        "ix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_6Common_AlwaysAutoCycleResume_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_6Common_AlwaysAutoCycleResume_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_6Common_MaxAllowedPowerDownTimeForAutoCycleResume_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_6Common_MaxAllowedPowerDownTimeForAutoCycleResume_Disp" +
                        "layName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_6Common_MaxAllowedPowerDownTimeForAutoCycleResume_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_6Common_MaxAllowedPowerDownTimeForAutoCycleResume_Suff" +
                        "ix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xAppOemTorronix_EngineRunningRpmThreshold_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xAppOemTorronix_EngineRunningRpmThreshold_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xAppOemTorronix_EngineRunningRpmThreshold_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xAppOemTorronix_EngineRunningRpmThreshold_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xAppOemTorronix_LatestValidOilLevelPercentage_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xAppOemTorronix_LatestValidOilLevelPercentage_DisplayName" +
                        "", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xAppOemTorronix_LatestValidOilLevelPercentage_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xAppOemTorronix_LatestValidOilLevelPercentage_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xAppOemTorronix_OilLevelFillThreshold_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xAppOemTorronix_OilLevelFillThreshold_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xAppOemTorronix_OilLevelFillThreshold_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xAppOemTorronix_OilLevelFillThreshold_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xAppOemTorronix_State_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xAppOemTorronix_State_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xAssertFailed_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xAssertFailed_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xAutomaticPumpCycleStarted_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xAutomaticPumpCycleStarted_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xCanControl_EngineRunning_State_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xCanControl_EngineRunning_State_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xCanControl_EngineSpeed_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xCanControl_EngineSpeed_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xCanControl_EngineSpeed_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xCanControl_EngineSpeed_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xCanControl_Ignition_State_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xCanControl_Ignition_State_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xCanControl_OilLevel_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xCanControl_OilLevel_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xCanControl_OilLevel_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xCanControl_OilLevel_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xClearPumpTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xClearPumpTime_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xCommon_ApplicationType_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xCommon_ApplicationType_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xCounters_Clear_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xCounters_Clear_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xErrors_ClearHistory_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xErrors_ClearHistory_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xErrors_ClearPending_Process_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xErrors_ClearPending_Process_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xErrors_ClearPending_System_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xErrors_ClearPending_System_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xErrors_CurrentCounter_LampOutputOpenLoad_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xErrors_CurrentCounter_LampOutputOpenLoad_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xErrors_CurrentCounter_LampOutputOvercurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xErrors_CurrentCounter_LampOutputOvercurrent_DisplayNa" +
                        "me", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xErrors_LargestCounter_LampOutputOpenLoad_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xErrors_LargestCounter_LampOutputOpenLoad_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xErrors_LargestCounter_LampOutputOvercurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xErrors_LargestCounter_LampOutputOvercurrent_DisplayNa" +
                        "me", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xErrors_LargestTimestamp_LampOutputOpenLoad_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xErrors_LargestTimestamp_LampOutputOpenLoad_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xErrors_LargestTimestamp_LampOutputOvercurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xErrors_LargestTimestamp_LampOutputOvercurrent_Display" +
                        "Name", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xErrors_PendingState_LampOutputOpenLoad_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xErrors_PendingState_LampOutputOpenLoad_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xErrors_PendingState_LampOutputOvercurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xErrors_PendingState_LampOutputOvercurrent_DisplayName" +
                        "", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xErrors_TotalCounter_LampOutputOpenLoad_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xErrors_TotalCounter_LampOutputOpenLoad_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xErrors_TotalCounter_LampOutputOvercurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xErrors_TotalCounter_LampOutputOvercurrent_DisplayName" +
                        "", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xEvents_ClearHistory_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xEvents_ClearHistory_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xExternalFillCommandReceived_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xExternalFillCommandReceived_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xExternalFillCommandReceivedOemTorronix_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xExternalFillCommandReceivedOemTorronix_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xIo_GetAnalogInputVoltage_PumpCurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xIo_GetAnalogInputVoltage_PumpCurrent_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xIo_GetAnalogInputVoltage_PumpCurrent_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xIo_GetAnalogInputVoltage_PumpCurrent_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xIo_GetAnalogInputVoltage_RtcBattery_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xIo_GetAnalogInputVoltage_RtcBattery_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xIo_GetAnalogInputVoltage_RtcBattery_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xIo_GetAnalogInputVoltage_RtcBattery_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xIo_GetAnalogInputVoltage_SupplyVoltage_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xIo_GetAnalogInputVoltage_SupplyVoltage_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xIo_GetAnalogInputVoltage_SupplyVoltage_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xIo_GetAnalogInputVoltage_SupplyVoltage_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xIo_GetDebouncedInputState_Ignition_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xIo_GetDebouncedInputState_Ignition_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xIo_GetDebouncedInputState_Pulse1_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xIo_GetDebouncedInputState_Pulse1_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xIo_GetDebouncedInputState_Pulse2_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xIo_GetDebouncedInputState_Pulse2_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xIo_GetDebouncedInputState_SumpSwitchWithResistor_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xIo_GetDebouncedInputState_SumpSwitchWithResistor_Disp" +
                        "layName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xIo_GetDebouncedInputState_TestSwitch_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xIo_GetDebouncedInputState_TestSwitch_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xIo_GetPowerOutputState_Lamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xIo_GetPowerOutputState_Lamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xLampOutputOpenLoad_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xLampOutputOpenLoad_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xLampOutputOvercurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xLampOutputOvercurrent_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xPowerOff_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xPowerOff_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xPowerOn_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xPowerOn_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xPumpCycle_AbortCycle_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xPumpCycle_AbortCycle_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xPumpCycle_IsRunning_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xPumpCycle_IsRunning_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xPumpCycle_PauseCycle_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xPumpCycle_PauseCycle_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xPumpCycle_ResumeCycle_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xPumpCycle_ResumeCycle_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xPumpCycle_State_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xPumpCycle_State_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xPumpCycleAbortedByPowerdown_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xPumpCycleAbortedByPowerdown_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xSetAutomatic_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xSetAutomatic_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xSetManual_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xSetManual_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xSettings_Load_CustomerDefaults_Confirmation {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xSettings_Load_CustomerDefaults_Confirmation", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xSettings_Load_CustomerDefaults_Confirmation_Description {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xSettings_Load_CustomerDefaults_Confirmation_Descripti" +
                        "on", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xSettings_Load_CustomerDefaults_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xSettings_Load_CustomerDefaults_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xSettings_Load_FactoryDefaults_Confirmation {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xSettings_Load_FactoryDefaults_Confirmation", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xSettings_Load_FactoryDefaults_Confirmation_Description {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xSettings_Load_FactoryDefaults_Confirmation_Description" +
                        "", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xSettings_Load_FactoryDefaults_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xSettings_Load_FactoryDefaults_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xSettings_Load_FirmwareDefaults_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xSettings_Load_FirmwareDefaults_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xSettings_SaveChanges_CustomerDefaults_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xSettings_SaveChanges_CustomerDefaults_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xSettings_SaveChanges_FactoryDefaults_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xSettings_SaveChanges_FactoryDefaults_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xStartTestCycle_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xStartTestCycle_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xSystem_Counter_RejectedFillCommandsInclination_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xSystem_Counter_RejectedFillCommandsInclination_Displa" +
                        "yName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xSystem_Counter_SumpValidationFaultsInclination_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xSystem_Counter_SumpValidationFaultsInclination_Displa" +
                        "yName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xSystem_Counter_SumpValidationSuccessful_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xSystem_Counter_SumpValidationSuccessful_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xSystem_FactoryReset_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xSystem_FactoryReset_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xSystem_GetHardwareVersion_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xSystem_GetHardwareVersion_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xTogglePumpInjectionOutput_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xTogglePumpInjectionOutput_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_0_xTogglePumpSuctionOutput_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_0_xTogglePumpSuctionOutput_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_1_0AppIgnition_EngineOilStabilizationTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_0AppIgnition_EngineOilStabilizationTime_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_1_0AppIgnition_EngineOilStabilizationTime_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_0AppIgnition_EngineOilStabilizationTime_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_1_0AutomaticPumpCycleStarted_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_0AutomaticPumpCycleStarted_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_1_0CanControl_EngineRunning_State_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_0CanControl_EngineRunning_State_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_1_0CanControl_EngineSpeed_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_0CanControl_EngineSpeed_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_1_0CanControl_EngineSpeed_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_0CanControl_EngineSpeed_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_1_0CanControl_Ignition_State_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_0CanControl_Ignition_State_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_1_0CanControl_OilLevel_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_0CanControl_OilLevel_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_1_0CanControl_OilLevel_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_0CanControl_OilLevel_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_1_0Common_AlwaysAutoCycleResume_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_0Common_AlwaysAutoCycleResume_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_1_0Common_ApplicationType_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_0Common_ApplicationType_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_1_0Common_EngineRunningRpmThreshold_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_0Common_EngineRunningRpmThreshold_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_1_0Common_EngineRunningRpmThreshold_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_0Common_EngineRunningRpmThreshold_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_1_0Common_Inclino_MaxPitchNegative_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_0Common_Inclino_MaxPitchNegative_DisplayName", resourceCulture);
            }
        }
    }
}
