namespace Zalrelio.RALVEREL.Properties {
    public partial class Resources {
        
        public static string DeviceItemItem_Oilmaster3V1_2_xInclino_GetStandardDeviationY_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_xInclino_GetStandardDeviationY_DisplayName", resourceCulture
							);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_xInclino_GetStandardDeviationZ_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_xInclino_GetStandardDeviationZ_DisplayName", resourceCulture
							);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_xInclino_GetTiltAngle_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_xInclino_GetTiltAngle_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_xInclino_GetTiltAngle_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_xInclino_GetTiltAngle_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_xInvalidCommandPulseReceived_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_xInvalidCommandPulseReceived_DisplayName", resourceCulture
							);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_xSystem_Counter_InclinationOutOfRange_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_xSystem_Counter_InclinationOutOfRange_DisplayName", resourceCulture
							);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_2_xSystem_Counter_InclinationWithinRange_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_2_xSystem_Counter_InclinationWithinRange_DisplayName", resourceCulture
							);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_0Common_ApplicationTypeOem_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_0Common_ApplicationTypeOem_DisplayName", resourceCulture
							);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_0Common_ApplicationTypeStandard_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_0Common_ApplicationTypeStandard_DisplayName", resourceCulture
							);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_0Settings_ChangeApplicationTypeOem_Confirmation {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_0Settings_ChangeApplicationTypeOem_Confirmation", resourceCulture
							);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_0Settings_ChangeApplicationTypeOem_Confirmation_Description {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_0Settings_ChangeApplicationTypeOem_Confirmation_Description", resourceCulture
							);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_0Settings_ChangeApplicationTypeOem_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_0Settings_ChangeApplicationTypeOem_DisplayName", resourceCulture
							);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_0Settings_ChangeApplicationTypeStandard_Confirmation {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_0Settings_ChangeApplicationTypeStandard_Confirmation", resourceCulture
							);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_0Settings_ChangeApplicationTypeStandard_Confirmation_Description {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_0Settings_ChangeApplicationTypeStandard_Confirmation_Description", resourceCulture
							);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_0Settings_ChangeApplicationTypeStandard_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_0Settings_ChangeApplicationTypeStandard_DisplayName", resourceCulture
							);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_3AppMan_EngineOilStabilizationTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_3AppMan_EngineOilStabilizationTime_DisplayName", resourceCulture
							);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_3AppMan_EngineOilStabilizationTime_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_3AppMan_EngineOilStabilizationTime_Suffix", resourceCulture
							);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_3AppMan_MinPercentageOfLowSumpLevelSamples_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_3AppMan_MinPercentageOfLowSumpLevelSamples_DisplayName", resourceCulture
							);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_3AppMan_MinPercentageOfLowSumpLevelSamples_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_3AppMan_MinPercentageOfLowSumpLevelSamples_Suffix", resourceCulture
							);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_3AppMan_NumOfInvalidSumpMeasurementsInSuccession_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_3AppMan_NumOfInvalidSumpMeasurementsInSuccession_DisplayName", resourceCulture
							);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_3AppMan_NumOfPerformedCyclesInSuccessionWithoutHighSumpLevel_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_3AppMan_NumOfPerformedCyclesInSuccessionWithoutHighSumpLev" +
						"el_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_3AppMan_NumOfSamplesPerSumpLevelCheck_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_3AppMan_NumOfSamplesPerSumpLevelCheck_DisplayName", resourceCulture
							);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_3AppMan_OilStabilizationTimer_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_3AppMan_OilStabilizationTimer_DisplayName", resourceCulture
							);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_3AppMan_OilStabilizationTimer_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_3AppMan_OilStabilizationTimer_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_3AppMan_State_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_3AppMan_State_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_3AppMan_SumpLevelSampleInterval_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_3AppMan_SumpLevelSampleInterval_DisplayName", resourceCulture
							);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_3AppMan_SumpLevelSampleInterval_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_3AppMan_SumpLevelSampleInterval_Suffix", resourceCulture
							);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_3Common_ApplicationTypeMan_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_3Common_ApplicationTypeMan_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_3Common_ApplicationTypeManStandard_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_3Common_ApplicationTypeManStandard_DisplayName", resourceCulture
							);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_3Common_ApplicationTypeOem_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_3Common_ApplicationTypeOem_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_3Common_ApplicationTypeStandard_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_3Common_ApplicationTypeStandard_DisplayName", resourceCulture
							);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_3Common_ApplicationTypeStandardMan_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_3Common_ApplicationTypeStandardMan_DisplayName", resourceCulture
							);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_3Settings_ChangeApplicationTypeMan_Confirmation {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_3Settings_ChangeApplicationTypeMan_Confirmation", resourceCulture
							);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_3Settings_ChangeApplicationTypeMan_Confirmation_Description {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_3Settings_ChangeApplicationTypeMan_Confirmation_Descripti" +
						"on", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_3Settings_ChangeApplicationTypeMan_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_3Settings_ChangeApplicationTypeMan_DisplayName", resourceCulture
							);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_3Settings_ChangeApplicationTypeOem_Confirmation {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_3Settings_ChangeApplicationTypeOem_Confirmation", resourceCulture
							);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_3Settings_ChangeApplicationTypeOem_Confirmation_Description {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_3Settings_ChangeApplicationTypeOem_Confirmation_Descripti" +
						"on", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_3Settings_ChangeApplicationTypeOem_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_3Settings_ChangeApplicationTypeOem_DisplayName", resourceCulture
							);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_3Settings_ChangeApplicationTypeStandard_Confirmation {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_3Settings_ChangeApplicationTypeStandard_Confirmation", resourceCulture
							);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_3Settings_ChangeApplicationTypeStandard_Confirmation_Description {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_3Settings_ChangeApplicationTypeStandard_Confirmation_Desc" +
						"ription", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_3Settings_ChangeApplicationTypeStandard_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_3Settings_ChangeApplicationTypeStandard_DisplayName", resourceCulture
							);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_5Common_Can_ProprietaryMode_BaudRate_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_5Common_Can_ProprietaryMode_BaudRate_DisplayName", resourceCulture
							);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_xAppIgnition_EngineOilStabilizationTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_xAppIgnition_EngineOilStabilizationTime_DisplayName", resourceCulture
							);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_xAppIgnition_EngineOilStabilizationTime_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_xAppIgnition_EngineOilStabilizationTime_Suffix", resourceCulture
							);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_xAppProprietaryCan_LatestValidOilLevelPercentage_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_xAppProprietaryCan_LatestValidOilLevelPercentage_DisplayNa" +
						"me", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_xAppProprietaryCan_LatestValidOilLevelPercentage_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_xAppProprietaryCan_LatestValidOilLevelPercentage_Suffix", resourceCulture
							);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_xAppProprietaryCan_LatestValidSumpState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_xAppProprietaryCan_LatestValidSumpState_DisplayName", resourceCulture
							);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_xAppProprietaryCan_State_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_xAppProprietaryCan_State_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_xAppProprietaryCan_SumpLevelAcceptanceDelayAfterTiltOutOfRange_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_xAppProprietaryCan_SumpLevelAcceptanceDelayAfterTiltOutOf" +
						"Range_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_xAppProprietaryCan_SumpLevelAcceptanceDelayAfterTiltOutOfRange_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_xAppProprietaryCan_SumpLevelAcceptanceDelayAfterTiltOutOf" +
						"Range_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_xAutomaticPumpCycleStarted_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_xAutomaticPumpCycleStarted_DisplayName", resourceCulture
							);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_xCanControl_EngineRunning_State_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_xCanControl_EngineRunning_State_DisplayName", resourceCulture
							);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_xCanControl_EngineSpeed_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_xCanControl_EngineSpeed_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_xCanControl_EngineSpeed_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_xCanControl_EngineSpeed_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_xCanControl_OilLevel_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_xCanControl_OilLevel_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_xCanControl_OilLevel_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_xCanControl_OilLevel_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_xCanControl_SumpState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_xCanControl_SumpState_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_xCanControl_TravelledDistance_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_xCanControl_TravelledDistance_DisplayName", resourceCulture
							);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_xCanControl_TravelledDistance_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_xCanControl_TravelledDistance_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_xCanDataAvailable_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_xCanDataAvailable_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_xCanDataUnavailable_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_xCanDataUnavailable_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_xCommon_AlwaysAutoCycleResume_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_xCommon_AlwaysAutoCycleResume_DisplayName", resourceCulture
							);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_xCommon_Can_Mode_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_xCommon_Can_Mode_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_xCommon_Can_Mode_ProprietaryOemTorronix_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_xCommon_Can_Mode_ProprietaryOemTorronix_DisplayName", resourceCulture
							);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_xCommon_Can_ProprietaryMode_MessageId_Id_Acknowledge_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_xCommon_Can_ProprietaryMode_MessageId_Id_Acknowledge_Disp" +
						"layName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_xCommon_Can_ProprietaryMode_MessageId_Id_Command_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_xCommon_Can_ProprietaryMode_MessageId_Id_Command_DisplayN" +
						"ame", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_xCommon_Can_ProprietaryMode_MessageId_Id_Status1_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_xCommon_Can_ProprietaryMode_MessageId_Id_Status1_Display" +
						"Name", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_xCommon_Can_ProprietaryMode_MessageId_Id_Status2_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_xCommon_Can_ProprietaryMode_MessageId_Id_Status2_Display" +
						"Name", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_xCommon_Can_ProprietaryMode_MessageId_Id_VehicleStatus_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_xCommon_Can_ProprietaryMode_MessageId_Id_VehicleStatus_Di" +
						"splayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_xCommon_Can_ProprietaryMode_MessageId_UseExtendedId_Acknowledge_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_xCommon_Can_ProprietaryMode_MessageId_UseExtendedId_Ackno" +
						"wledge_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_xCommon_Can_ProprietaryMode_MessageId_UseExtendedId_Command_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_xCommon_Can_ProprietaryMode_MessageId_UseExtendedId_Comma" +
						"nd_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_xCommon_Can_ProprietaryMode_MessageId_UseExtendedId_Status1_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_xCommon_Can_ProprietaryMode_MessageId_UseExtendedId_Statu" +
						"s1_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_xCommon_Can_ProprietaryMode_MessageId_UseExtendedId_Status2_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_xCommon_Can_ProprietaryMode_MessageId_UseExtendedId_Statu" +
						"s2_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_xCommon_Can_ProprietaryMode_MessageId_UseExtendedId_VehicleStatus_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_xCommon_Can_ProprietaryMode_MessageId_UseExtendedId_Vehic" +
						"leStatus_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_xCommon_Can_ProprietaryMode_RxEnabled_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_xCommon_Can_ProprietaryMode_RxEnabled_DisplayName", resourceCulture
							);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_xCommon_Can_ProprietaryMode_RxTimeOutEnabled_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_xCommon_Can_ProprietaryMode_RxTimeOutEnabled_DisplayName", resourceCulture
							);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_xCommon_Can_ProprietaryMode_TxEnabled_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_xCommon_Can_ProprietaryMode_TxEnabled_DisplayName", resourceCulture
							);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_xCommon_EngineRunningRpmThreshold_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_xCommon_EngineRunningRpmThreshold_DisplayName", resourceCulture
							);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_xCommon_EngineRunningRpmThreshold_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_xCommon_EngineRunningRpmThreshold_Suffix", resourceCulture
							);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_xCommon_ExternalFillCommandInput_Enabled_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_xCommon_ExternalFillCommandInput_Enabled_DisplayName", resourceCulture
							);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_xCommon_MaxAllowedPowerDownTimeForAutoCycleResume_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_xCommon_MaxAllowedPowerDownTimeForAutoCycleResume_Display" +
						"Name", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_xCommon_MaxAllowedPowerDownTimeForAutoCycleResume_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_xCommon_MaxAllowedPowerDownTimeForAutoCycleResume_Suffix", resourceCulture
							);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_xCommon_SumpSensor_SensorType_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_xCommon_SumpSensor_SensorType_DisplayName", resourceCulture
							);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_xEngineStateChanged_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_xEngineStateChanged_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_xExternalFillCommandReceived_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_xExternalFillCommandReceived_DisplayName", resourceCulture
							);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_xExternalFillCommandReceivedOemTorronix_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_xExternalFillCommandReceivedOemTorronix_DisplayName", resourceCulture
							);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_xIgnitionOff_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_xIgnitionOff_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_xIgnitionOn_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_xIgnitionOn_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_xOilDelivered_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_xOilDelivered_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_xPowerOff_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_xPowerOff_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_xPowerOn_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_xPowerOn_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_xPumpCycleAbortedByPowerdown_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_xPumpCycleAbortedByPowerdown_DisplayName", resourceCulture
							);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_xRejectedFillCommandInclination_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_xRejectedFillCommandInclination_DisplayName", resourceCulture
							);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_xSumpMeasurementPerformed_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_xSumpMeasurementPerformed_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_xSumpSensorCommandReceived_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_xSumpSensorCommandReceived_DisplayName", resourceCulture
							);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_xSumpValidationFaultEngineWarmup_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_xSumpValidationFaultEngineWarmup_DisplayName", resourceCulture
							);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_xSumpValidationFaultOilStabilization_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_xSumpValidationFaultOilStabilization_DisplayName", resourceCulture
							);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_xSystem_Counter_EngineRunningTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_xSystem_Counter_EngineRunningTime_DisplayName", resourceCulture
							);
            }
        }
        
        public static string DeviceItemItem_Oilmaster3V1_3_xSystem_Counter_EngineRunningTime_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_Oilmaster3V1_3_xSystem_Counter_EngineRunningTime_Suffix", resourceCulture
							);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_1MaxPumpCurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_1MaxPumpCurrent_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_OnePlus2V1_1MaxPumpCurrent_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_OnePlus2V1_1MaxPumpCurrent_Suffix", resourceCulture);
            }
        }
    }
}
