namespace Zalrelio.RALVEREL.Properties {
    public partial class Resources {
        
        public static string DeviceItemItem_GreenCanIo_StatusDigitalInputs_StatusOutput1And2_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanIo_StatusDigitalInputs_StatusOutput1And2_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanIo_StatusDigitalInputs_StatusOutput3And4_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanIo_StatusDigitalInputs_StatusOutput3And4_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanIo_StatusDigitalInputs_StatusOutput5And6_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanIo_StatusDigitalInputs_StatusOutput5And6_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanIo_StatusDigitalOutputs_Output1_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanIo_StatusDigitalOutputs_Output1_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanIo_StatusDigitalOutputs_Output2_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanIo_StatusDigitalOutputs_Output2_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanIo_StatusDigitalOutputs_Output3_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanIo_StatusDigitalOutputs_Output3_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanIo_StatusDigitalOutputs_Output4_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanIo_StatusDigitalOutputs_Output4_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanIo_StatusDigitalOutputs_Output5_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanIo_StatusDigitalOutputs_Output5_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanIo_StatusDigitalOutputs_Output6_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanIo_StatusDigitalOutputs_Output6_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanLastAccessTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanLastAccessTimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanLastAccessUserID_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanLastAccessUserID_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanLastChangeTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanLastChangeTimestamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanLastChangeUserID_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanLastChangeUserID_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanMachineID_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanMachineID_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanMisc_StartSelfTest_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanMisc_StartSelfTest_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanNoCanMessageReceived1_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanNoCanMessageReceived1_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanOutput1OpenLoad_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanOutput1OpenLoad_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanOutput1Overcurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanOutput1Overcurrent_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanOutput2OpenLoad_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanOutput2OpenLoad_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanOutput2Overcurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanOutput2Overcurrent_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanOutput3OpenLoad_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanOutput3OpenLoad_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanOutput3Overcurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanOutput3Overcurrent_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanOutput4OpenLoad_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanOutput4OpenLoad_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanOutput4Overcurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanOutput4Overcurrent_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanOutput5OpenLoad_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanOutput5OpenLoad_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanOutput5Overcurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanOutput5Overcurrent_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanOutput6OpenLoad_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanOutput6OpenLoad_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanOutput6Overcurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanOutput6Overcurrent_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanPartNumber_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanPartNumber_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanPowerOff_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanPowerOff_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanPowerOn_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanPowerOn_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanProductionDate_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanProductionDate_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanPumpProductionDate_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanPumpProductionDate_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanPumpSerialNumber_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanPumpSerialNumber_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanRtc_CurrentDateTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanRtc_CurrentDateTime_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanRtcFault_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanRtcFault_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanSerialNumber_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanSerialNumber_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanSetAutomatic_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanSetAutomatic_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanSetManual_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanSetManual_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanSetProductionDate_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanSetProductionDate_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanSetPumpProductionDate_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanSetPumpProductionDate_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanSettingChanged_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanSettingChanged_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanSettings_ChangeApplicationType_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanSettings_ChangeApplicationType_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanSettings_Load_CustomerDefaults_Confirmation {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanSettings_Load_CustomerDefaults_Confirmation", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanSettings_Load_CustomerDefaults_Confirmation_Description {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanSettings_Load_CustomerDefaults_Confirmation_Description", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanSettings_Load_CustomerDefaults_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanSettings_Load_CustomerDefaults_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanSettings_Load_FactoryDefaults_Confirmation {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanSettings_Load_FactoryDefaults_Confirmation", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanSettings_Load_FactoryDefaults_Confirmation_Description {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanSettings_Load_FactoryDefaults_Confirmation_Description", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanSettings_Load_FactoryDefaults_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanSettings_Load_FactoryDefaults_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanSettings_Load_FirmwareDefaults_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanSettings_Load_FirmwareDefaults_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanSettings_SaveChanges_CustomerDefaults_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanSettings_SaveChanges_CustomerDefaults_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanSettings_SaveChanges_FactoryDefaults_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanSettings_SaveChanges_FactoryDefaults_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_AveragingFactorInput1_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_AveragingFactorInput1_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_AveragingFactorInput2_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_AveragingFactorInput2_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_AveragingFactorInput3_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_AveragingFactorInput3_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_AveragingFactorInput4_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_AveragingFactorInput4_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_AveragingFactorInput5_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_AveragingFactorInput5_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_AveragingFactorInput6_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_AveragingFactorInput6_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_AveragingFactorOutput1_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_AveragingFactorOutput1_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_AveragingFactorOutput2_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_AveragingFactorOutput2_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_AveragingFactorOutput3_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_AveragingFactorOutput3_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_AveragingFactorOutput4_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_AveragingFactorOutput4_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_AveragingFactorOutput5_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_AveragingFactorOutput5_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_AveragingFactorOutput6_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_AveragingFactorOutput6_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_BaudrateCan1_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_BaudrateCan1_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_BaudrateCan2_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_BaudrateCan2_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_Can1RxMessage1ID_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_Can1RxMessage1ID_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_Can1RxMessage2ID_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_Can1RxMessage2ID_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_Can1TxMessageID_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_Can1TxMessageID_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_DebounceTime1_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_DebounceTime1_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_DebounceTime1_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_DebounceTime1_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_DebounceTime2_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_DebounceTime2_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_DebounceTime2_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_DebounceTime2_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_DebounceTime3_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_DebounceTime3_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_DebounceTime3_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_DebounceTime3_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_DebounceTime4_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_DebounceTime4_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_DebounceTime4_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_DebounceTime4_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_DebounceTime5_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_DebounceTime5_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_DebounceTime5_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_DebounceTime5_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_DebounceTime6_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_DebounceTime6_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_DebounceTime6_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_DebounceTime6_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_ExtendedRx1ID_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_ExtendedRx1ID_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_ExtendedRx2ID_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_ExtendedRx2ID_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_ExtendedTxID_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_ExtendedTxID_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_FunctionInput1_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_FunctionInput1_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_FunctionInput2_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_FunctionInput2_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_FunctionInput3_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_FunctionInput3_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_FunctionInput4_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_FunctionInput4_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_FunctionInput5_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_FunctionInput5_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_FunctionInput6_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_FunctionInput6_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_FunctionOutput1_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_FunctionOutput1_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_FunctionOutput2_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_FunctionOutput2_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_FunctionOutput3_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_FunctionOutput3_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_FunctionOutput4_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_FunctionOutput4_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_FunctionOutput5_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_FunctionOutput5_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_FunctionOutput6_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_FunctionOutput6_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_Hysteresis1_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_Hysteresis1_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_Hysteresis1_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_Hysteresis1_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_Hysteresis2_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_Hysteresis2_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_Hysteresis2_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_Hysteresis2_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_Hysteresis3_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_Hysteresis3_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_Hysteresis3_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_Hysteresis3_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_Hysteresis4_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_Hysteresis4_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_Hysteresis4_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_Hysteresis4_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_Hysteresis5_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_Hysteresis5_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_Hysteresis5_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_Hysteresis5_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_Hysteresis6_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_Hysteresis6_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_Hysteresis6_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_Hysteresis6_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_OpenLoadDetectionMode1_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_OpenLoadDetectionMode1_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_OpenLoadDetectionMode2_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_OpenLoadDetectionMode2_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_OpenLoadDetectionMode3_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_OpenLoadDetectionMode3_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_OpenLoadDetectionMode4_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_OpenLoadDetectionMode4_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_OpenLoadDetectionMode5_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_OpenLoadDetectionMode5_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_OpenLoadDetectionMode6_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_OpenLoadDetectionMode6_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_OpenLoadDetectionTime1_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_OpenLoadDetectionTime1_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_OpenLoadDetectionTime1_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_OpenLoadDetectionTime1_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_OpenLoadDetectionTime2_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_OpenLoadDetectionTime2_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_OpenLoadDetectionTime2_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_OpenLoadDetectionTime2_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_OpenLoadDetectionTime3_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_OpenLoadDetectionTime3_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_OpenLoadDetectionTime3_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_OpenLoadDetectionTime3_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_OpenLoadDetectionTime4_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_OpenLoadDetectionTime4_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_OpenLoadDetectionTime4_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_OpenLoadDetectionTime4_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_OpenLoadDetectionTime5_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_OpenLoadDetectionTime5_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_OpenLoadDetectionTime5_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_OpenLoadDetectionTime5_Suffix", resourceCulture);
            }
        }
        
        public static string DeviceItemItem_GreenCanStdVer_OpenLoadDetectionTime6_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_OpenLoadDetectionTime6_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemItem_GreenCanStdVer_OpenLoadDetectionTime6_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_OpenLoadDetectionTime6_Suffix", resourceCulture);
            }
        }
    }
}
