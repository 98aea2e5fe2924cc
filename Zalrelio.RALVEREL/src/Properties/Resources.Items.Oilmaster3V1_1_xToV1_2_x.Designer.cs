namespace Zalrelio.RALVEREL.Properties {
    public partial class Resources {
        
        public static string DeviceItemItem_Oilmaster3V1_1_xSettings_SaveChanges_CustomerDefaults_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xSettings_SaveChanges_CustomerDefaults_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_1_xSettings_SaveChanges_FactoryDefaults_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xSettings_SaveChanges_FactoryDefaults_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_1_xStartTestCycle_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xStartTestCycle_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_1_xStatusOutputOpenLoad_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xStatusOutputOpenLoad_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_1_xStatusOutputOvercurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xStatusOutputOvercurrent_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_1_xSumpLevelTooHigh_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xSumpLevelTooHigh_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_1_xSumpLevelValidation_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xSumpLevelValidation_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_1_xSumpSwitchCircuitFault_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xSumpSwitchCircuitFault_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_1_xSystem_Counter_Distance_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xSystem_Counter_Distance_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_1_xSystem_Counter_Distance_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xSystem_Counter_Distance_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_1_xSystem_Counter_RejectedFillCommandsInclination_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xSystem_Counter_RejectedFillCommandsInclination_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_1_xSystem_Counter_SumpValidationFaultsInclination_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xSystem_Counter_SumpValidationFaultsInclination_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_1_xSystem_Counter_SumpValidationFaultsSensor_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xSystem_Counter_SumpValidationFaultsSensor_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_1_xSystem_Counter_SumpValidationSuccessful_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xSystem_Counter_SumpValidationSuccessful_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_1_xSystem_FactoryReset_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xSystem_FactoryReset_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_1_xSystem_GetHardwareVersion_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xSystem_GetHardwareVersion_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_1_xToggleLampOutput_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xToggleLampOutput_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_1_xTogglePumpInjectionOutput_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xTogglePumpInjectionOutput_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_1_xTogglePumpSuctionOutput_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_1_xTogglePumpSuctionOutput_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_0AppIgnition_EngineOilStabilizationTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_0AppIgnition_EngineOilStabilizationTime_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_0AppIgnition_EngineOilStabilizationTime_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_0AppIgnition_EngineOilStabilizationTime_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_0AutomaticPumpCycleStarted_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_0AutomaticPumpCycleStarted_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_0CanControl_EngineRunning_State_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_0CanControl_EngineRunning_State_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_0CanControl_EngineSpeed_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_0CanControl_EngineSpeed_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_0CanControl_EngineSpeed_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_0CanControl_EngineSpeed_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_0CanControl_Ignition_State_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_0CanControl_Ignition_State_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_0CanControl_OilLevel_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_0CanControl_OilLevel_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_0CanControl_OilLevel_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_0CanControl_OilLevel_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_0Common_AlwaysAutoCycleResume_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_0Common_AlwaysAutoCycleResume_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_0Common_ApplicationTypeOem_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_0Common_ApplicationTypeOem_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_0Common_ApplicationTypeStandard_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_0Common_ApplicationTypeStandard_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_0Common_EngineRunningRpmThreshold_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_0Common_EngineRunningRpmThreshold_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_0Common_EngineRunningRpmThreshold_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_0Common_EngineRunningRpmThreshold_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_0Common_Fms_Enabled_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_0Common_Fms_Enabled_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_0Common_MaxAllowedPowerDownTimeForAutoCycleResume_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_0Common_MaxAllowedPowerDownTimeForAutoCycleResume_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_0Common_MaxAllowedPowerDownTimeForAutoCycleResume_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_0Common_MaxAllowedPowerDownTimeForAutoCycleResume_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_0Common_SumpSensor_SensorType_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_0Common_SumpSensor_SensorType_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_0ExternalFillCommandReceived_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_0ExternalFillCommandReceived_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_0ExternalFillCommandReceivedOemTorronix_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_0ExternalFillCommandReceivedOemTorronix_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_0Fms_EngineSpeed_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_0Fms_EngineSpeed_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_0Fms_EngineSpeed_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_0Fms_EngineSpeed_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_0Fms_TravelledDistance_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_0Fms_TravelledDistance_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_0Fms_TravelledDistance_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_0Fms_TravelledDistance_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_0OilDelivered_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_0OilDelivered_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_0PowerOff_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_0PowerOff_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_0PowerOn_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_0PowerOn_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_0PumpCycleAbortedByPowerdown_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_0PumpCycleAbortedByPowerdown_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_0Settings_ChangeApplicationTypeOem_Confirmation {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_0Settings_ChangeApplicationTypeOem_Confirmation", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_0Settings_ChangeApplicationTypeOem_Confirmation_Description {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_0Settings_ChangeApplicationTypeOem_Confirmation_Description", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_0Settings_ChangeApplicationTypeOem_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_0Settings_ChangeApplicationTypeOem_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_0Settings_ChangeApplicationTypeStandard_Confirmation {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_0Settings_ChangeApplicationTypeStandard_Confirmation", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_0Settings_ChangeApplicationTypeStandard_Confirmation_Description {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_0Settings_ChangeApplicationTypeStandard_Confirmation_Description", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_0Settings_ChangeApplicationTypeStandard_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_0Settings_ChangeApplicationTypeStandard_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_0SumpMeasurementPerformed_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_0SumpMeasurementPerformed_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_0SumpSensorCommandReceived_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_0SumpSensorCommandReceived_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_xAppExternalCommand_InclinationValidationMethod_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_xAppExternalCommand_InclinationValidationMethod_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_xAppExternalCommand_InvalidCommandPulsesInSuccession_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_xAppExternalCommand_InvalidCommandPulsesInSuccession_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_xAppExternalCommand_MaxAllowedInvalidCommandPulsesInSuccession_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_xAppExternalCommand_MaxAllowedInvalidCommandPulsesInSuccession_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_xAppExternalCommand_MaxAllowedPumpCyclesPerIgnitionOnPeriod_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_xAppExternalCommand_MaxAllowedPumpCyclesPerIgnitionOnPeriod_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_xAppExternalCommand_MaxFillCommandLength_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_xAppExternalCommand_MaxFillCommandLength_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_xAppExternalCommand_MaxFillCommandLength_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_xAppExternalCommand_MaxFillCommandLength_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_xAppExternalCommand_MinFillCommandLength_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_xAppExternalCommand_MinFillCommandLength_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_xAppExternalCommand_MinFillCommandLength_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_xAppExternalCommand_MinFillCommandLength_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_xAppExternalCommand_NumOfReceivedFillCommandsInSuccession_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_xAppExternalCommand_NumOfReceivedFillCommandsInSuccession_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_xAppExternalCommand_PerformedPumpCyclesThisIgnitionOnPeriod_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_xAppExternalCommand_PerformedPumpCyclesThisIgnitionOnPeriod_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_xAppExternalCommand_State_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_xAppExternalCommand_State_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_xAppExternalCommand_StatusOutputSignals_Error_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_xAppExternalCommand_StatusOutputSignals_Error_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_xAppExternalCommand_StatusOutputSignals_InclinationFaultPowerUp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_xAppExternalCommand_StatusOutputSignals_InclinationFaultPowerUp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_xAppExternalCommand_StatusOutputSignals_Legacy_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_xAppExternalCommand_StatusOutputSignals_Legacy_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_xAppExternalCommand_StatusOutputSignals_LowMainTankPowerUp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_xAppExternalCommand_StatusOutputSignals_LowMainTankPowerUp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_xAppExternalCommand_StatusOutputSignals_NormalPowerUp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_xAppExternalCommand_StatusOutputSignals_NormalPowerUp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_xAppExternalCommand_StatusOutputSignals_TestCycleInProgress_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_xAppExternalCommand_StatusOutputSignals_TestCycleInProgress_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_xAppExternalCommand_StatusOutputSignals_TiltSensorCalibration_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_xAppExternalCommand_StatusOutputSignals_TiltSensorCalibration_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_xAppOemTorronix_SumpLevelAcceptanceDelayAfterTiltOutOfRange_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_xAppOemTorronix_SumpLevelAcceptanceDelayAfterTiltOutOfRange_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_xAppOemTorronix_SumpLevelAcceptanceDelayAfterTiltOutOfRange_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_xAppOemTorronix_SumpLevelAcceptanceDelayAfterTiltOutOfRa" +
                        "nge_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_xAppOemTorronix_TreatTiltErrorAsSystemError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_xAppOemTorronix_TreatTiltErrorAsSystemError_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_xCommon_ExternalFillCommandInput_InvertInput_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_xCommon_ExternalFillCommandInput_InvertInput_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_xCommon_Inclino_MaxPitchNegative_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_xCommon_Inclino_MaxPitchNegative_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_xCommon_Inclino_MaxPitchNegative_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_xCommon_Inclino_MaxPitchNegative_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_xCommon_Inclino_MaxPitchPositive_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_xCommon_Inclino_MaxPitchPositive_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_xCommon_Inclino_MaxPitchPositive_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_xCommon_Inclino_MaxPitchPositive_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_xCommon_Inclino_MaxRollNegative_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_xCommon_Inclino_MaxRollNegative_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_xCommon_Inclino_MaxRollNegative_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_xCommon_Inclino_MaxRollNegative_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_xCommon_Inclino_MaxRollPositive_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_xCommon_Inclino_MaxRollPositive_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_xCommon_Inclino_MaxRollPositive_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_xCommon_Inclino_MaxRollPositive_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_xCommon_Inclino_MaxTiltAngle_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_xCommon_Inclino_MaxTiltAngle_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_xCommon_Inclino_MaxTiltAngle_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_xCommon_Inclino_MaxTiltAngle_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_xCommon_Lamp_ShowAutomaticCycle_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_xCommon_Lamp_ShowAutomaticCycle_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_xCommon_PulseInput_InvertInput1_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_xCommon_PulseInput_InvertInput1_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_xCommon_PulseInput_InvertInput2_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_xCommon_PulseInput_InvertInput2_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_xCommon_StatusOutputSignals_AutomaticCycleInProgress_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_xCommon_StatusOutputSignals_AutomaticCycleInProgress_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_xErrors_ClearPending_Process_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_xErrors_ClearPending_Process_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_xErrors_CurrentCounter_InvalidCommandPulseReceived_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_xErrors_CurrentCounter_InvalidCommandPulseReceived_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_xErrors_LargestCounter_InvalidCommandPulseReceived_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_xErrors_LargestCounter_InvalidCommandPulseReceived_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_xErrors_LargestTimestamp_InvalidCommandPulseReceived_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_xErrors_LargestTimestamp_InvalidCommandPulseReceived_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_xErrors_PendingState_InvalidCommandPulseReveived_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_xErrors_PendingState_InvalidCommandPulseReveived_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_xErrors_TotalCounter_InvalidCommandPulseReceived_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_xErrors_TotalCounter_InvalidCommandPulseReceived_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_xInclino_GetPitch_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_xInclino_GetPitch_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_xInclino_GetPitch_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_xInclino_GetPitch_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_xInclino_GetRoll_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_xInclino_GetRoll_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_xInclino_GetRoll_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_xInclino_GetRoll_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_xInclino_GetStandardDeviationX_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_xInclino_GetStandardDeviationX_DisplayName", resourceCulture);
            }
        }
    }
}
