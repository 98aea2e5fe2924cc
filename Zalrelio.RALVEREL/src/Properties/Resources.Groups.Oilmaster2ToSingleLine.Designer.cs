namespace Zalrelio.RALVEREL.Properties {
    public partial class Resources {

        public static string DeviceItemGroup_Oilmaster2TotalCountersSystemErrorsClear_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Oilmaster2TotalCountersSystemErrorsClear_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_Oilmaster2TotalCountersSystemErrorsLampOpenLoad_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Oilmaster2TotalCountersSystemErrorsLampOpenLoad_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_Oilmaster2TotalCountersSystemErrorsParameterChecksum_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Oilmaster2TotalCountersSystemErrorsParameterChecksum_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_Oilmaster2TotalCountersSystemErrorsPowerUpStatus_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Oilmaster2TotalCountersSystemErrorsPowerUpStatus_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_Oilmaster3DiagnosisCanStatus_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Oilmaster3DiagnosisCanStatus_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_Oilmaster3DiagnosisOperatingModeAutomatic_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Oilmaster3DiagnosisOperatingModeAutomatic_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_Oilmaster3DiagnosisOperatingModeManual_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Oilmaster3DiagnosisOperatingModeManual_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_Oilmaster3DiagnosisOperatingModeTestCycle_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Oilmaster3DiagnosisOperatingModeTestCycle_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_Oilmaster3DiagnosisOutputControlLamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Oilmaster3DiagnosisOutputControlLamp_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_Oilmaster3DiagnosisOutputControlPumpInjection_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Oilmaster3DiagnosisOutputControlPumpInjection_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_Oilmaster3DiagnosisOutputControlPumpSuction_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Oilmaster3DiagnosisOutputControlPumpSuction_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_Oilmaster3TotalCountersProcessErrorsFillCommandsInSuccessionExceeded_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Oilmaster3TotalCountersProcessErrorsFillCommandsInSuccessionExceeded_" +
                        "DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_Oilmaster3TotalCountersProcessErrorsHellaSensorFault_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Oilmaster3TotalCountersProcessErrorsHellaSensorFault_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_Oilmaster3TotalCountersProcessErrorsInclinationFault_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Oilmaster3TotalCountersProcessErrorsInclinationFault_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_Oilmaster3TotalCountersProcessErrorsInjectionFault_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Oilmaster3TotalCountersProcessErrorsInjectionFault_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_Oilmaster3TotalCountersProcessErrorsInvalidCommandPulseReceived_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Oilmaster3TotalCountersProcessErrorsInvalidCommandPulseReceived_Displ" +
                        "ayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_Oilmaster3TotalCountersProcessErrorsLowLevelMeasurementsInSuccessionExceeded_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Oilmaster3TotalCountersProcessErrorsLowLevelMeasurementsInSuccessionE" +
                        "xceeded_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_Oilmaster3TotalCountersProcessErrorsMainTankEmpty_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Oilmaster3TotalCountersProcessErrorsMainTankEmpty_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_Oilmaster3TotalCountersProcessErrorsMainTankLowLevel_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Oilmaster3TotalCountersProcessErrorsMainTankLowLevel_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_Oilmaster3TotalCountersProcessErrorsPumpOpenLoad_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Oilmaster3TotalCountersProcessErrorsPumpOpenLoad_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_Oilmaster3TotalCountersProcessErrorsPumpOvercurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Oilmaster3TotalCountersProcessErrorsPumpOvercurrent_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_Oilmaster3TotalCountersProcessErrorsPumpShortCircuit_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Oilmaster3TotalCountersProcessErrorsPumpShortCircuit_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_Oilmaster3TotalCountersProcessErrorsSuctionFault_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Oilmaster3TotalCountersProcessErrorsSuctionFault_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_Oilmaster3TotalCountersProcessErrorsSumpLevelTooHigh_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Oilmaster3TotalCountersProcessErrorsSumpLevelTooHigh_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_Oilmaster3TotalCountersProcessErrorsSumpLevelValidation_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Oilmaster3TotalCountersProcessErrorsSumpLevelValidation_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_Oilmaster3TotalCountersProcessErrorsSumpSwitchCircuitFault_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Oilmaster3TotalCountersProcessErrorsSumpSwitchCircuitFault_DisplayName" +
                        "", resourceCulture);
            }
        }

        public static string DeviceItemGroup_Oilmaster3TotalCountersSystemErrorsBadWiring_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Oilmaster3TotalCountersSystemErrorsBadWiring_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_Oilmaster3TotalCountersSystemErrorsCrcFaultCounters_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Oilmaster3TotalCountersSystemErrorsCrcFaultCounters_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_Oilmaster3TotalCountersSystemErrorsCrcFaultErrorCounters_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Oilmaster3TotalCountersSystemErrorsCrcFaultErrorCounters_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_Oilmaster3TotalCountersSystemErrorsCrcFaultPowerdownVariables_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Oilmaster3TotalCountersSystemErrorsCrcFaultPowerdownVariables_Display" +
                        "Name", resourceCulture);
            }
        }

        public static string DeviceItemGroup_Oilmaster3TotalCountersSystemErrorsCrcFaultSettings_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Oilmaster3TotalCountersSystemErrorsCrcFaultSettings_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_Oilmaster3TotalCountersSystemErrorsLampOutputOpenLoad_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Oilmaster3TotalCountersSystemErrorsLampOutputOpenLoad_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_Oilmaster3TotalCountersSystemErrorsLampOutputOvercurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Oilmaster3TotalCountersSystemErrorsLampOutputOvercurrent_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_Oilmaster3TotalCountersSystemErrorsNoCanMessageReceived_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Oilmaster3TotalCountersSystemErrorsNoCanMessageReceived_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_Oilmaster3TotalCountersSystemErrorsRtcBatteryLow_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Oilmaster3TotalCountersSystemErrorsRtcBatteryLow_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_Oilmaster3TotalCountersSystemErrorsRtcFault_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Oilmaster3TotalCountersSystemErrorsRtcFault_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_Oilmaster3TotalCountersSystemErrorsStatusOutputOpenLoad_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Oilmaster3TotalCountersSystemErrorsStatusOutputOpenLoad_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_Oilmaster3TotalCountersSystemErrorsStatusOutputOvercurrent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Oilmaster3TotalCountersSystemErrorsStatusOutputOvercurrent_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_Oilmaster3TotalCountersSystemErrorsSupplyVoltageTooHigh_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Oilmaster3TotalCountersSystemErrorsSupplyVoltageTooHigh_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_Oilmaster3TotalCountersSystemErrorsSupplyVoltageTooLow_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Oilmaster3TotalCountersSystemErrorsSupplyVoltageTooLow_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_Oilmaster3TotalCountersSystemErrorsTemperatureTooHigh_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Oilmaster3TotalCountersSystemErrorsTemperatureTooHigh_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_Oilmaster3TotalCountersSystemErrorsTemperatureTooLow_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Oilmaster3TotalCountersSystemErrorsTemperatureTooLow_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_Oilmaster3V1_1_xDiagnosis3D_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Oilmaster3V1_1_xDiagnosis3D_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_Oilmaster3V1_1_xParametersInclino_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Oilmaster3V1_1_xParametersInclino_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_Oilmaster3V1_1_xParametersInclinoGeneral_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Oilmaster3V1_1_xParametersInclinoGeneral_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_Oilmaster3V1_1_xParametersLamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Oilmaster3V1_1_xParametersLamp_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_Oilmaster3V1_1_xParametersLampGeneral_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Oilmaster3V1_1_xParametersLampGeneral_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_Oilmaster3V1_1_xParametersStatus_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Oilmaster3V1_1_xParametersStatus_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_Oilmaster3V1_1_xParametersStatusGeneral_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Oilmaster3V1_1_xParametersStatusGeneral_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_Oilmaster3V1_1_xParametersTestButton_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Oilmaster3V1_1_xParametersTestButton_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_Oilmaster3V1_1_xParametersTestButtonGeneral_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Oilmaster3V1_1_xParametersTestButtonGeneral_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_Oilmaster3V1_2_xParametersApplicationApplicationTypeOem_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Oilmaster3V1_2_xParametersApplicationApplicationTypeOem_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_Oilmaster3V1_3_3ParametersApplicationApplicationTypeMan_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Oilmaster3V1_3_3ParametersApplicationApplicationTypeMan_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_OnePlusDiagnosisCurrentRotarySwitch_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_OnePlusDiagnosisCurrentRotarySwitch_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_OnePlusDiagnosisOperatingModeAutomatic_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_OnePlusDiagnosisOperatingModeAutomatic_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_OnePlusDiagnosisOperatingModeManual_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_OnePlusDiagnosisOperatingModeManual_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_OnePlusDiagnosisOperatingModeTestCycle_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_OnePlusDiagnosisOperatingModeTestCycle_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_OnePlusDiagnosisOutputControlLamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_OnePlusDiagnosisOutputControlLamp_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_OnePlusDiagnosisOutputControlPump_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_OnePlusDiagnosisOutputControlPump_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_OnePlusParametersDelivery_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_OnePlusParametersDelivery_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_OnePlusParametersDeliveryGeneral_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_OnePlusParametersDeliveryGeneral_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_OnePlusParametersDeliverySwitch_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_OnePlusParametersDeliverySwitch_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_OnePlusParametersInterval_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_OnePlusParametersInterval_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_OnePlusParametersIntervalSwitch_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_OnePlusParametersIntervalSwitch_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_OnePlusTotalCountersProcessErrorsBlockSwitchOpenLoad_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_OnePlusTotalCountersProcessErrorsBlockSwitchOpenLoad_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_OnePlusTotalCountersProcessErrorsEmptyReservoir_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_OnePlusTotalCountersProcessErrorsEmptyReservoir_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_OnePlusTotalCountersProcessErrorsLowLevel_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_OnePlusTotalCountersProcessErrorsLowLevel_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_OnePlusTotalCountersProcessErrorsNoGreaseFlow_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_OnePlusTotalCountersProcessErrorsNoGreaseFlow_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_OnePlusTotalCountersProcessErrorsPumpOC_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_OnePlusTotalCountersProcessErrorsPumpOC_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_OnePlusTotalCountersProcessErrorsPumpOL_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_OnePlusTotalCountersProcessErrorsPumpOL_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_OnePlusTotalCountersProcessErrorsPumpRevTimeout_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_OnePlusTotalCountersProcessErrorsPumpRevTimeout_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_OnePlusTotalCountersProcessErrorsPumpSC_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_OnePlusTotalCountersProcessErrorsPumpSC_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_OnePlusTotalCountersSystemErrorsBadWiring_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_OnePlusTotalCountersSystemErrorsBadWiring_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_OnePlusTotalCountersSystemErrorsLampOC_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_OnePlusTotalCountersSystemErrorsLampOC_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_OnePlusTotalCountersSystemErrorsLampOL_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_OnePlusTotalCountersSystemErrorsLampOL_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_OnePlusTotalCountersSystemErrorsParamChecksum_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_OnePlusTotalCountersSystemErrorsParamChecksum_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_Parameters_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Parameters_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_Parameters_ImageUri {
            get {
                return ResourceManager.GetString("DeviceItemGroup_Parameters_ImageUri", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_ParametersApplication_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_ParametersApplication_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_ParametersApplicationApplicationType_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_ParametersApplicationApplicationType_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_ParametersGeneral_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_ParametersGeneral_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_ParametersGeneralGeneral_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_ParametersGeneralGeneral_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_ParametersLoadSave_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_ParametersLoadSave_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_ParametersSystem_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_ParametersSystem_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_ParametersSystemGeneral_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_ParametersSystemGeneral_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_SingleLineDebugAdc_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_SingleLineDebugAdc_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_SingleLineDebugRtc_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_SingleLineDebugRtc_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_SingleLineDiagnosisCurrentRotationSwitch_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_SingleLineDiagnosisCurrentRotationSwitch_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_SingleLineDiagnosisOperatingModeAutomatic_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_SingleLineDiagnosisOperatingModeAutomatic_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_SingleLineDiagnosisOperatingModeAutomaticFast_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_SingleLineDiagnosisOperatingModeAutomaticFast_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_SingleLineDiagnosisOperatingModeFastMultipleCycles_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_SingleLineDiagnosisOperatingModeFastMultipleCycles_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_SingleLineDiagnosisOperatingModeManual_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_SingleLineDiagnosisOperatingModeManual_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_SingleLineDiagnosisOperatingModeMultipleCycles_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_SingleLineDiagnosisOperatingModeMultipleCycles_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_SingleLineDiagnosisOperatingModeSingleCycle_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_SingleLineDiagnosisOperatingModeSingleCycle_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_SingleLineDiagnosisOutputControlBuzzer_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_SingleLineDiagnosisOutputControlBuzzer_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_SingleLineDiagnosisOutputControlLamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_SingleLineDiagnosisOutputControlLamp_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_SingleLineDiagnosisOutputControlMotor_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_SingleLineDiagnosisOutputControlMotor_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_SingleLineDisplayDiagnosisOperatingModeAutomatic_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_SingleLineDisplayDiagnosisOperatingModeAutomatic_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_SingleLineDisplayDiagnosisOperatingModeManual_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_SingleLineDisplayDiagnosisOperatingModeManual_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_SingleLineDisplayDiagnosisOutputControlBuzzer_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_SingleLineDisplayDiagnosisOutputControlBuzzer_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_SingleLineDisplayDiagnosisOutputControlForceMaximumIntensity_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_SingleLineDisplayDiagnosisOutputControlForceMaximumIntensity_Display" +
                        "Name", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_SingleLineDisplayDiagnosisOutputControlGreenLed_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_SingleLineDisplayDiagnosisOutputControlGreenLed_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_SingleLineDisplayDiagnosisOutputControlRedLed_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_SingleLineDisplayDiagnosisOutputControlRedLed_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_SingleLineDisplayDiagnosisOutputControlYellowLed_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_SingleLineDisplayDiagnosisOutputControlYellowLed_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_SingleLineParametersInterval_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_SingleLineParametersInterval_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_SingleLineParametersIntervalSwitch_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_SingleLineParametersIntervalSwitch_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_SingleLineParametersPulseDuration_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_SingleLineParametersPulseDuration_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_SingleLineParametersPulseDurationSwitch_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_SingleLineParametersPulseDurationSwitch_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_SingleLineParametersSystemAdcCalibration_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_SingleLineParametersSystemAdcCalibration_DisplayName", resourceCulture);
            }
        }

        public static string DeviceItemGroup_SingleLineParametersSystemAlarm_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_SingleLineParametersSystemAlarm_DisplayName", resourceCulture);
            }
        }
        
        public static string DeviceItemGroup_SingleLineParametersSystemErrorAlarmMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_SingleLineParametersSystemErrorAlarmMask_DisplayName", resourceCulture);
            }
        }
                
        public static string DeviceItemGroup_SingleLineParametersSystemErrorRecordMask_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_SingleLineParametersSystemErrorRecordMask_DisplayName", resourceCulture);
            }
        }
                
        public static string DeviceItemGroup_SingleLineParametersSystemMotor_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemGroup_SingleLineParametersSystemMotor_DisplayName", resourceCulture);
            }
        }
    }
}
