namespace Zalrelio.RALVEREL.Properties {
    public partial class Resources {
        
        public static string DeviceItemItem_EcoPlusV1_8RestoreCustomerParameters_Confirmation {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8RestoreCustomerParameters_Confirmation", resourceCulture);
            }
        }

        public static string DeviceItemItem_EcoPlusV1_8RestoreCustomerParameters_Confirmation_Description {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8RestoreCustomerParameters_Confirmation_Description", resourceCulture);
            }
        }

        public static string DeviceItemItem_EcoPlusV1_8RestoreCustomerParameters_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8RestoreCustomerParameters_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_EcoPlusV1_8RotationTimeout_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8RotationTimeout_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_EcoPlusV1_8RotationTimeout_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8RotationTimeout_Suffix", resourceCulture);
            }
        }

        public static string DeviceItemItem_EcoPlusV1_8SaveCustomerParameters_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8SaveCustomerParameters_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_EcoPlusV1_8SetApplicationMode_Confirmation {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8SetApplicationMode_Confirmation", resourceCulture);
            }
        }

        public static string DeviceItemItem_EcoPlusV1_8SetApplicationMode_Confirmation_Description {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8SetApplicationMode_Confirmation_Description", resourceCulture);
            }
        }

        public static string DeviceItemItem_EcoPlusV1_8SetApplicationMode_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8SetApplicationMode_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_EcoPlusV1_8TotalBrakePulses_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8TotalBrakePulses_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_EcoPlusV1_8TotalCycles_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8TotalCycles_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_EcoPlusV1_8TotalEmptyReservoirTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8TotalEmptyReservoirTimestamp_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_EcoPlusV1_8TotalLowLevelTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8TotalLowLevelTimestamp_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_EcoPlusV1_8TotalNoFlowATimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8TotalNoFlowATimestamp_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_EcoPlusV1_8TotalNoFlowBTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8TotalNoFlowBTimestamp_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_EcoPlusV1_8TotalPausePumpTimingTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8TotalPausePumpTimingTimestamp_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_EcoPlusV1_8TotalRotationTimeoutErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8TotalRotationTimeoutErrors_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_EcoPlusV1_8TotalSuccessfulPumpCycles_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_EcoPlusV1_8TotalSuccessfulPumpCycles_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_FirmwareVersion_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_FirmwareVersion_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GpaMachineID_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GpaMachineID_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GpaPartNumber_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GpaPartNumber_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GpaProductionDate_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GpaProductionDate_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GpaPumpProductionDate_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GpaPumpProductionDate_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GpaPumpSerialNumber_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GpaPumpSerialNumber_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GpaSerialNumber_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GpaSerialNumber_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GpaSetProductionDate_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GpaSetProductionDate_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GpaSetPumpProductionDate_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GpaSetPumpProductionDate_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanAssertFailed_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanAssertFailed_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanCan1Invalid_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanCan1Invalid_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanCan1Valid_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanCan1Valid_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanCommon_ApplicationType_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanCommon_ApplicationType_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanCommon_ApplicationTypeState_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanCommon_ApplicationTypeState_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanCommon_CanBusOperationMode_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanCommon_CanBusOperationMode_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanCommon_CanRxMessageTimeout_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanCommon_CanRxMessageTimeout_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanCommon_CanRxMessageTimeout_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanCommon_CanRxMessageTimeout_Suffix", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanCommon_CanTxMessageInterval_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanCommon_CanTxMessageInterval_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanCommon_CanTxMessageInterval_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanCommon_CanTxMessageInterval_Suffix", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanCommon_Dac1OutputVoltage_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanCommon_Dac1OutputVoltage_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanCommon_Dac1OutputVoltage_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanCommon_Dac1OutputVoltage_Suffix", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanCommon_Dac2OutputVoltage_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanCommon_Dac2OutputVoltage_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanCommon_Dac2OutputVoltage_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanCommon_Dac2OutputVoltage_Suffix", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanCommon_EnablePullupInput1_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanCommon_EnablePullupInput1_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanCommon_EnablePullupInput2_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanCommon_EnablePullupInput2_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanCommon_EnablePullupInput3_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanCommon_EnablePullupInput3_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanCommon_EnablePullupInput4_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanCommon_EnablePullupInput4_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanCommon_EnablePullupInput5_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanCommon_EnablePullupInput5_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanCommon_EnablePullupInput6_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanCommon_EnablePullupInput6_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanCommon_EnablePullupOutput1_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanCommon_EnablePullupOutput1_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanCommon_EnablePullupOutput2_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanCommon_EnablePullupOutput2_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanCommon_EnablePullupOutput3_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanCommon_EnablePullupOutput3_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanCommon_EnablePullupOutput4_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanCommon_EnablePullupOutput4_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanCommon_EnablePullupOutput5_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanCommon_EnablePullupOutput5_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanCommon_EnablePullupOutput6_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanCommon_EnablePullupOutput6_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanCommunicationStarted_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanCommunicationStarted_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanCounters_Clear_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanCounters_Clear_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanCrcFaultCounters_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanCrcFaultCounters_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanCrcFaultErrorCounters_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanCrcFaultErrorCounters_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanCrcFaultPowerdownVariables_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanCrcFaultPowerdownVariables_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanCrcFaultSettings_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanCrcFaultSettings_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanErrors_ClearHistory_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanErrors_ClearHistory_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanErrors_ClearPending_Process_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanErrors_ClearPending_Process_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanErrors_ClearPending_System_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanErrors_ClearPending_System_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanErrors_CurrentCounter_CrcFaultCounters_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanErrors_CurrentCounter_CrcFaultCounters_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanErrors_CurrentCounter_CrcFaultErrorCounters_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanErrors_CurrentCounter_CrcFaultErrorCounters_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanErrors_CurrentCounter_CrcFaultPowerdownVariables_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanErrors_CurrentCounter_CrcFaultPowerdownVariables_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanErrors_CurrentCounter_CrcFaultSettings_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanErrors_CurrentCounter_CrcFaultSettings_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanErrors_CurrentCounter_NoCanMessageReceived1_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanErrors_CurrentCounter_NoCanMessageReceived1_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanErrors_CurrentCounter_Output1OpenLoad_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanErrors_CurrentCounter_Output1OpenLoad_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanErrors_CurrentCounter_Output1Overcurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanErrors_CurrentCounter_Output1Overcurrent_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanErrors_CurrentCounter_Output2OpenLoad_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanErrors_CurrentCounter_Output2OpenLoad_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanErrors_CurrentCounter_Output2Overcurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanErrors_CurrentCounter_Output2Overcurrent_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanErrors_CurrentCounter_Output3OpenLoad_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanErrors_CurrentCounter_Output3OpenLoad_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanErrors_CurrentCounter_Output3Overcurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanErrors_CurrentCounter_Output3Overcurrent_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanErrors_CurrentCounter_Output4OpenLoad_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanErrors_CurrentCounter_Output4OpenLoad_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanErrors_CurrentCounter_Output4Overcurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanErrors_CurrentCounter_Output4Overcurrent_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanErrors_CurrentCounter_Output5OpenLoad_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanErrors_CurrentCounter_Output5OpenLoad_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanErrors_CurrentCounter_Output5Overcurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanErrors_CurrentCounter_Output5Overcurrent_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanErrors_CurrentCounter_Output6OpenLoad_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanErrors_CurrentCounter_Output6OpenLoad_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanErrors_CurrentCounter_Output6Overcurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanErrors_CurrentCounter_Output6Overcurrent_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanErrors_CurrentCounter_RtcFault_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanErrors_CurrentCounter_RtcFault_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanErrors_CurrentCounter_SupplyVoltageTooHigh_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanErrors_CurrentCounter_SupplyVoltageTooHigh_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanErrors_LargestCounter_CrcFaultCounters_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanErrors_LargestCounter_CrcFaultCounters_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanErrors_LargestCounter_CrcFaultErrorCounters_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanErrors_LargestCounter_CrcFaultErrorCounters_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanErrors_LargestCounter_CrcFaultPowerdownVariables_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanErrors_LargestCounter_CrcFaultPowerdownVariables_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanErrors_LargestCounter_CrcFaultSettings_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanErrors_LargestCounter_CrcFaultSettings_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanErrors_LargestCounter_NoCanMessageReceived1_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanErrors_LargestCounter_NoCanMessageReceived1_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanErrors_LargestCounter_Output1OpenLoad_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanErrors_LargestCounter_Output1OpenLoad_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanErrors_LargestCounter_Output1Overcurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanErrors_LargestCounter_Output1Overcurrent_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanErrors_LargestCounter_Output2OpenLoad_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanErrors_LargestCounter_Output2OpenLoad_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanErrors_LargestCounter_Output2Overcurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanErrors_LargestCounter_Output2Overcurrent_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanErrors_LargestCounter_Output3OpenLoad_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanErrors_LargestCounter_Output3OpenLoad_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanErrors_LargestCounter_Output3Overcurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanErrors_LargestCounter_Output3Overcurrent_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanErrors_LargestCounter_Output4OpenLoad_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanErrors_LargestCounter_Output4OpenLoad_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanErrors_LargestCounter_Output4Overcurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanErrors_LargestCounter_Output4Overcurrent_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanErrors_LargestCounter_Output5OpenLoad_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanErrors_LargestCounter_Output5OpenLoad_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanErrors_LargestCounter_Output5Overcurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanErrors_LargestCounter_Output5Overcurrent_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanErrors_LargestCounter_Output6OpenLoad_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanErrors_LargestCounter_Output6OpenLoad_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanErrors_LargestCounter_Output6Overcurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanErrors_LargestCounter_Output6Overcurrent_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanErrors_LargestCounter_RtcFault_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanErrors_LargestCounter_RtcFault_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanErrors_LargestCounter_SupplyVoltageTooHigh_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanErrors_LargestCounter_SupplyVoltageTooHigh_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanErrors_LargestTimestamp_CrcFaultCounters_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanErrors_LargestTimestamp_CrcFaultCounters_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanErrors_LargestTimestamp_CrcFaultErrorCounters_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanErrors_LargestTimestamp_CrcFaultErrorCounters_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanErrors_LargestTimestamp_CrcFaultPowerdownVariables_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanErrors_LargestTimestamp_CrcFaultPowerdownVariables_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanErrors_LargestTimestamp_CrcFaultSettings_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanErrors_LargestTimestamp_CrcFaultSettings_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanErrors_LargestTimestamp_NoCanMessageReceived1_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanErrors_LargestTimestamp_NoCanMessageReceived1_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanErrors_LargestTimestamp_Output1OpenLoad_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanErrors_LargestTimestamp_Output1OpenLoad_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanErrors_LargestTimestamp_Output1Overcurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanErrors_LargestTimestamp_Output1Overcurrent_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanErrors_LargestTimestamp_Output2OpenLoad_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanErrors_LargestTimestamp_Output2OpenLoad_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanErrors_LargestTimestamp_Output2Overcurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanErrors_LargestTimestamp_Output2Overcurrent_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanErrors_LargestTimestamp_Output3OpenLoad_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanErrors_LargestTimestamp_Output3OpenLoad_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanErrors_LargestTimestamp_Output3Overcurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanErrors_LargestTimestamp_Output3Overcurrent_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanErrors_LargestTimestamp_Output4OpenLoad_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanErrors_LargestTimestamp_Output4OpenLoad_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanErrors_LargestTimestamp_Output4Overcurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanErrors_LargestTimestamp_Output4Overcurrent_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanErrors_LargestTimestamp_Output5OpenLoad_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanErrors_LargestTimestamp_Output5OpenLoad_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanErrors_LargestTimestamp_Output5Overcurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanErrors_LargestTimestamp_Output5Overcurrent_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanErrors_LargestTimestamp_Output6OpenLoad_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanErrors_LargestTimestamp_Output6OpenLoad_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanErrors_LargestTimestamp_Output6Overcurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanErrors_LargestTimestamp_Output6Overcurrent_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanErrors_LargestTimestamp_RtcFault_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanErrors_LargestTimestamp_RtcFault_DisplayName", resourceCulture);
            }
        }
    }
}
