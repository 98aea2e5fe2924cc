namespace Zalrelio.RALVEREL.Properties {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {
        
        /// <summary>
        ///   Looks up a localized string similar to Standard Version - Voltage level 1.
        /// </summary>
        public static string DeviceItemItem_GreenCanStdVer_VoltageLevel1_DisplayName {
            get {
                // The key must match the entry name in the resx file exactly, character for
                // character. Renaming the property does not rename the entry, and an unmatched key
                // makes GetString return null instead of throwing.
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_VoltageLevel1_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to V.
        /// </summary>
        public static string DeviceItemItem_GreenCanStdVer_VoltageLevel1_Suffix {
            get {
                // The unit label is looked up separately from the display name, so a translation
                // can change the unit text without touching the name.
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_VoltageLevel1_Suffix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Standard Version - Voltage level 2.
        /// </summary>
        public static string DeviceItemItem_GreenCanStdVer_VoltageLevel2_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_VoltageLevel2_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to V.
        /// </summary>
        public static string DeviceItemItem_GreenCanStdVer_VoltageLevel2_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_VoltageLevel2_Suffix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Standard Version - Voltage level 3.
        /// </summary>
        public static string DeviceItemItem_GreenCanStdVer_VoltageLevel3_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_VoltageLevel3_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to V.
        /// </summary>
        public static string DeviceItemItem_GreenCanStdVer_VoltageLevel3_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_VoltageLevel3_Suffix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Standard Version - Voltage level 4.
        /// </summary>
        public static string DeviceItemItem_GreenCanStdVer_VoltageLevel4_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_VoltageLevel4_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to V.
        /// </summary>
        public static string DeviceItemItem_GreenCanStdVer_VoltageLevel4_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_VoltageLevel4_Suffix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Standard Version - Voltage level 5.
        /// </summary>
        public static string DeviceItemItem_GreenCanStdVer_VoltageLevel5_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_VoltageLevel5_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to V.
        /// </summary>
        public static string DeviceItemItem_GreenCanStdVer_VoltageLevel5_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_VoltageLevel5_Suffix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Standard Version - Voltage level 6.
        /// </summary>
        public static string DeviceItemItem_GreenCanStdVer_VoltageLevel6_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_VoltageLevel6_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to V.
        /// </summary>
        public static string DeviceItemItem_GreenCanStdVer_VoltageLevel6_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanStdVer_VoltageLevel6_Suffix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Green CAN - Supply Voltage Too High.
        /// </summary>
        public static string DeviceItemItem_GreenCanSupplyVoltageTooHigh_DisplayName {
            get {
                // GetString resolves against resourceCulture. When that culture is null, the
                // current UI culture of the calling thread is used, so the same key can give
                // different text on different threads.
                return ResourceManager.GetString("DeviceItemItem_GreenCanSupplyVoltageTooHigh_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sync RTC.
        /// </summary>
        public static string DeviceItemItem_GreenCanSyncRtc_DisplayName {
            get {
                // Each access performs a fresh lookup rather than using a cached copy. After a
                // culture change, the next read returns text for the new culture.
                return ResourceManager.GetString("DeviceItemItem_GreenCanSyncRtc_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CAN1 Received.
        /// </summary>
        public static string DeviceItemItem_GreenCanSystem_Counter_Can1Received_DisplayName {
            get {
                // The CAN1 and CAN2 counters use separate keys for sent and received. Each of the
                // four labels can therefore be translated on its own.
                return ResourceManager.GetString("DeviceItemItem_GreenCanSystem_Counter_Can1Received_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CAN1 Sent.
        /// </summary>
        public static string DeviceItemItem_GreenCanSystem_Counter_Can1Sent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanSystem_Counter_Can1Sent_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CAN2 Received.
        /// </summary>
        public static string DeviceItemItem_GreenCanSystem_Counter_Can2Received_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanSystem_Counter_Can2Received_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CAN2 Sent.
        /// </summary>
        public static string DeviceItemItem_GreenCanSystem_Counter_Can2Sent_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanSystem_Counter_Can2Sent_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Factory Reset.
        /// </summary>
        public static string DeviceItemItem_GreenCanSystem_FactoryReset_DisplayName {
            get {
                // This only supplies the label shown for the command. Nothing in this getter
                // triggers any action on the device.
                return ResourceManager.GetString("DeviceItemItem_GreenCanSystem_FactoryReset_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Self-Test Error.
        /// </summary>
        public static string DeviceItemItem_GreenCanTestResultLastSelfTestError_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanTestResultLastSelfTestError_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Self-Test Input/Output Error.
        /// </summary>
        public static string DeviceItemItem_GreenCanTestResultLastSelfTestInputOutput_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanTestResultLastSelfTestInputOutput_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Toggle output 1.
        /// </summary>
        public static string DeviceItemItem_GreenCanToggleOutput1_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanToggleOutput1_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Toggle output 2.
        /// </summary>
        public static string DeviceItemItem_GreenCanToggleOutput2_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanToggleOutput2_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Toggle output 3.
        /// </summary>
        public static string DeviceItemItem_GreenCanToggleOutput3_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanToggleOutput3_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Toggle output 4.
        /// </summary>
        public static string DeviceItemItem_GreenCanToggleOutput4_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_GreenCanToggleOutput4_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Active X.
        /// </summary>
        public static string DeviceItemItem_InclinoActiveX_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoActiveX_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Active Y.
        /// </summary>
        public static string DeviceItemItem_InclinoActiveY_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoActiveY_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Active Z.
        /// </summary>
        public static string DeviceItemItem_InclinoActiveZ_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoActiveZ_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Command won&apos;t shut off fill signal.
        /// </summary>
        public static string DeviceItemItem_InclinoAdcInternalFillCommandFeedback_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoAdcInternalFillCommandFeedback_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Incline X.
        /// </summary>
        public static string DeviceItemItem_InclinoAngleX_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoAngleX_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to °.
        /// </summary>
        public static string DeviceItemItem_InclinoAngleX_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoAngleX_Suffix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Incline X - Debug.
        /// </summary>
        public static string DeviceItemItem_InclinoAngleXDebug_DisplayName {
            get {
                // This suffix key exists alongside the display name, so callers can read it the
                // same way as the non-debug suffixes. Its text is whatever the resx entry holds
                // for the active culture.
                return ResourceManager.GetString("DeviceItemItem_InclinoAngleXDebug_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string DeviceItemItem_InclinoAngleXDebug_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoAngleXDebug_Suffix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Incline Y.
        /// </summary>
        public static string DeviceItemItem_InclinoAngleY_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoAngleY_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to °.
        /// </summary>
        public static string DeviceItemItem_InclinoAngleY_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoAngleY_Suffix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Incline Y - Debug.
        /// </summary>
        public static string DeviceItemItem_InclinoAngleYDebug_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoAngleYDebug_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string DeviceItemItem_InclinoAngleYDebug_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoAngleYDebug_Suffix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Incline Z.
        /// </summary>
        public static string DeviceItemItem_InclinoAngleZ_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoAngleZ_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to °.
        /// </summary>
        public static string DeviceItemItem_InclinoAngleZ_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoAngleZ_Suffix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Incline Z - Debug.
        /// </summary>
        public static string DeviceItemItem_InclinoAngleZDebug_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoAngleZDebug_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string DeviceItemItem_InclinoAngleZDebug_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoAngleZDebug_Suffix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Application Type.
        /// </summary>
        public static string DeviceItemItem_InclinoApplicationType_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoApplicationType_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Auto Calibrate.
        /// </summary>
        public static string DeviceItemItem_InclinoAutoCalibrate_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoAutoCalibrate_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bypass.
        /// </summary>
        public static string DeviceItemItem_InclinoBypass_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoBypass_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calibrate.
        /// </summary>
        public static string DeviceItemItem_InclinoCalibrate_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoCalibrate_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current POWER ON Invalid Angle Errors.
        /// </summary>
        public static string DeviceItemItem_InclinoCurrentPowerOnInvalidAngleErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoCurrentPowerOnInvalidAngleErrors_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current Rejected Fill Commands Errors.
        /// </summary>
        public static string DeviceItemItem_InclinoCurrentRejectedFillCommandErrors_DisplayName {
            get {
                // The key carries no trailing "1": DeviceItemItemViewModel looks the display name up by it.
                return ResourceManager.GetString("DeviceItemItem_InclinoCurrentRejectedFillCommandErrors_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Decode Oilmaster II Lamp Commands.
        /// </summary>
        public static string DeviceItemItem_InclinoDecodeOilmaster2LampCommands_DisplayName {
            get {
                // The name text is stored in the resx file. A change of wording belongs there, not
                // in this key.
                return ResourceManager.GetString("DeviceItemItem_InclinoDecodeOilmaster2LampCommands_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable SD.
        /// </summary>
        public static string DeviceItemItem_InclinoEnableSD_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoEnableSD_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hold off time.
        /// </summary>
        public static string DeviceItemItem_InclinoHoldOffTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoHoldOffTime_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to °.
        /// </summary>
        public static string DeviceItemItem_InclinoHoldOffTime_Suffix {
            get {
                // The unit label comes only from the resx entry for this key. The property name
                // says nothing about which unit is shown.
                return ResourceManager.GetString("DeviceItemItem_InclinoHoldOffTime_Suffix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hold time.
        /// </summary>
        public static string DeviceItemItem_InclinoHoldTime_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoHoldTime_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to s.
        /// </summary>
        public static string DeviceItemItem_InclinoHoldTime_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoHoldTime_Suffix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hysteresis.
        /// </summary>
        public static string DeviceItemItem_InclinoHysteresis_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoHysteresis_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seconds.
        /// </summary>
        public static string DeviceItemItem_InclinoHysteresis_Suffix {
            get {
                // The label text is entirely data in the resx file. This getter just returns
                // whatever that entry contains.
                return ResourceManager.GetString("DeviceItemItem_InclinoHysteresis_Suffix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lamp function.
        /// </summary>
        public static string DeviceItemItem_InclinoLampFunction_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoLampFunction_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lamp timer duration.
        /// </summary>
        public static string DeviceItemItem_InclinoLampTimerDuration_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoLampTimerDuration_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to s.
        /// </summary>
        public static string DeviceItemItem_InclinoLampTimerDuration_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoLampTimerDuration_Suffix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last access timestamp.
        /// </summary>
        public static string DeviceItemItem_InclinoLastAccessTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoLastAccessTimestamp_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last access user ID.
        /// </summary>
        public static string DeviceItemItem_InclinoLastAccessUserID_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoLastAccessUserID_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last change timestamp.
        /// </summary>
        public static string DeviceItemItem_InclinoLastChangeTimestamp_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoLastChangeTimestamp_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last change user ID.
        /// </summary>
        public static string DeviceItemItem_InclinoLastChangeUserID_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoLastChangeUserID_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max Cycles Invalid Angle.
        /// </summary>
        public static string DeviceItemItem_InclinoMaxCyclesInvalidAngle_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoMaxCyclesInvalidAngle_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Standard deviation.
        /// </summary>
        public static string DeviceItemItem_InclinoMaxStDev_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoMaxStDev_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to °.
        /// </summary>
        public static string DeviceItemItem_InclinoMaxStDev_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoMaxStDev_Suffix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minimum length of fill command.
        /// </summary>
        public static string DeviceItemItem_InclinoMinLengthFillCommand_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoMinLengthFillCommand_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to s.
        /// </summary>
        public static string DeviceItemItem_InclinoMinLengthFillCommand_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoMinLengthFillCommand_Suffix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minimum number of samples StDev.
        /// </summary>
        public static string DeviceItemItem_InclinoMinNrOfSamplesStDev_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoMinNrOfSamplesStDev_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number of samples - Average.
        /// </summary>
        public static string DeviceItemItem_InclinoNrOfSamplesAvg_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoNrOfSamplesAvg_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Offset X.
        /// </summary>
        public static string DeviceItemItem_InclinoOffsetX_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoOffsetX_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to °.
        /// </summary>
        public static string DeviceItemItem_InclinoOffsetX_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoOffsetX_Suffix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Offset Y.
        /// </summary>
        public static string DeviceItemItem_InclinoOffsetY_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoOffsetY_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to °.
        /// </summary>
        public static string DeviceItemItem_InclinoOffsetY_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoOffsetY_Suffix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Offset Z.
        /// </summary>
        public static string DeviceItemItem_InclinoOffsetZ_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoOffsetZ_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to °.
        /// </summary>
        public static string DeviceItemItem_InclinoOffsetZ_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoOffsetZ_Suffix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pending Invalid Angle X.
        /// </summary>
        public static string DeviceItemItem_InclinoPendingInvalidAngleX_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoPendingInvalidAngleX_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pending Invalid Angle X - Debug.
        /// </summary>
        public static string DeviceItemItem_InclinoPendingInvalidAngleXDebug_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoPendingInvalidAngleXDebug_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pending Invalid Angle Y.
        /// </summary>
        public static string DeviceItemItem_InclinoPendingInvalidAngleY_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoPendingInvalidAngleY_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pending Invalid Angle Y - Debug.
        /// </summary>
        public static string DeviceItemItem_InclinoPendingInvalidAngleYDebug_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoPendingInvalidAngleYDebug_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pending Invalid Angle Z.
        /// </summary>
        public static string DeviceItemItem_InclinoPendingInvalidAngleZ_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoPendingInvalidAngleZ_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pending Invalid Angle Z - Debug.
        /// </summary>
        public static string DeviceItemItem_InclinoPendingInvalidAngleZDebug_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoPendingInvalidAngleZDebug_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Incline - Pitch.
        /// </summary>
        public static string DeviceItemItem_InclinoPitch_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoPitch_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to °.
        /// </summary>
        public static string DeviceItemItem_InclinoPitch_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoPitch_Suffix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Power supply voltage.
        /// </summary>
        public static string DeviceItemItem_InclinoPowerSupplyVoltage_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoPowerSupplyVoltage_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to V.
        /// </summary>
        public static string DeviceItemItem_InclinoPowerSupplyVoltage_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoPowerSupplyVoltage_Suffix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Production date.
        /// </summary>
        public static string DeviceItemItem_InclinoProductionDate_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoProductionDate_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Raw Angle X.
        /// </summary>
        public static string DeviceItemItem_InclinoRawAngleX_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoRawAngleX_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to °.
        /// </summary>
        public static string DeviceItemItem_InclinoRawAngleX_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoRawAngleX_Suffix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Raw Angle Y.
        /// </summary>
        public static string DeviceItemItem_InclinoRawAngleY_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoRawAngleY_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to °.
        /// </summary>
        public static string DeviceItemItem_InclinoRawAngleY_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoRawAngleY_Suffix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Raw Angle Z.
        /// </summary>
        public static string DeviceItemItem_InclinoRawAngleZ_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoRawAngleZ_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to °.
        /// </summary>
        public static string DeviceItemItem_InclinoRawAngleZ_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoRawAngleZ_Suffix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Incline - Roll.
        /// </summary>
        public static string DeviceItemItem_InclinoRoll_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoRoll_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to °.
        /// </summary>
        public static string DeviceItemItem_InclinoRoll_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoRoll_Suffix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Running hours.
        /// </summary>
        public static string DeviceItemItem_InclinoRunningHours_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoRunningHours_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sample interval.
        /// </summary>
        public static string DeviceItemItem_InclinoSampleInterval_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoSampleInterval_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to s.
        /// </summary>
        public static string DeviceItemItem_InclinoSampleInterval_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoSampleInterval_Suffix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Serial number.
        /// </summary>
        public static string DeviceItemItem_InclinoSerialNumber_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoSerialNumber_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set production date.
        /// </summary>
        public static string DeviceItemItem_InclinoSetProductionDate_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoSetProductionDate_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Standard deviation X.
        /// </summary>
        public static string DeviceItemItem_InclinoStDevX_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoStDevX_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to °.
        /// </summary>
        public static string DeviceItemItem_InclinoStDevX_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoStDevX_Suffix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Standard Deviation X - Debug.
        /// </summary>
        public static string DeviceItemItem_InclinoStDevXDebug_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoStDevXDebug_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string DeviceItemItem_InclinoStDevXDebug_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoStDevXDebug_Suffix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Standard deviation Y.
        /// </summary>
        public static string DeviceItemItem_InclinoStDevY_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoStDevY_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to °.
        /// </summary>
        public static string DeviceItemItem_InclinoStDevY_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoStDevY_Suffix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Standard Deviation Y - Debug.
        /// </summary>
        public static string DeviceItemItem_InclinoStDevYDebug_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoStDevYDebug_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string DeviceItemItem_InclinoStDevYDebug_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoStDevYDebug_Suffix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Standard deviation Z.
        /// </summary>
        public static string DeviceItemItem_InclinoStDevZ_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoStDevZ_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to °.
        /// </summary>
        public static string DeviceItemItem_InclinoStDevZ_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoStDevZ_Suffix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Standard Deviation Z - Debug.
        /// </summary>
        public static string DeviceItemItem_InclinoStDevZDebug_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoStDevZDebug_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string DeviceItemItem_InclinoStDevZDebug_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoStDevZDebug_Suffix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Threshold max X.
        /// </summary>
        public static string DeviceItemItem_InclinoThresholdMaxX_DisplayName {
            get {
                // The minimum and maximum thresholds for X, Y and Z each have their own key. Both
                // the label and the unit can vary per axis and per bound.
                return ResourceManager.GetString("DeviceItemItem_InclinoThresholdMaxX_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to °.
        /// </summary>
        public static string DeviceItemItem_InclinoThresholdMaxX_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoThresholdMaxX_Suffix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Threshold max Y.
        /// </summary>
        public static string DeviceItemItem_InclinoThresholdMaxY_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoThresholdMaxY_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to °.
        /// </summary>
        public static string DeviceItemItem_InclinoThresholdMaxY_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoThresholdMaxY_Suffix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Threshold max Z.
        /// </summary>
        public static string DeviceItemItem_InclinoThresholdMaxZ_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoThresholdMaxZ_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to °.
        /// </summary>
        public static string DeviceItemItem_InclinoThresholdMaxZ_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoThresholdMaxZ_Suffix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Threshold min X.
        /// </summary>
        public static string DeviceItemItem_InclinoThresholdMinX_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoThresholdMinX_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to °.
        /// </summary>
        public static string DeviceItemItem_InclinoThresholdMinX_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoThresholdMinX_Suffix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Threshold min Y.
        /// </summary>
        public static string DeviceItemItem_InclinoThresholdMinY_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoThresholdMinY_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to °.
        /// </summary>
        public static string DeviceItemItem_InclinoThresholdMinY_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoThresholdMinY_Suffix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Threshold min Z.
        /// </summary>
        public static string DeviceItemItem_InclinoThresholdMinZ_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoThresholdMinZ_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to °.
        /// </summary>
        public static string DeviceItemItem_InclinoThresholdMinZ_Suffix {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoThresholdMinZ_Suffix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Accepted Fill Commands.
        /// </summary>
        public static string DeviceItemItem_InclinoTotalAcceptedFillCommands_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoTotalAcceptedFillCommands_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total EEPROM Write Cycles.
        /// </summary>
        public static string DeviceItemItem_InclinoTotalEepromWriteCycles_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoTotalEepromWriteCycles_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Fill Commands.
        /// </summary>
        public static string DeviceItemItem_InclinoTotalFillCommands_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoTotalFillCommands_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Fill Signal Overcurrent Errors.
        /// </summary>
        public static string DeviceItemItem_InclinoTotalFillSignalOvercurrentErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoTotalFillSignalOvercurrentErrors_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Lamp Overcurrent Errors.
        /// </summary>
        public static string DeviceItemItem_InclinoTotalLampOvercurrentErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoTotalLampOvercurrentErrors_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Low Voltage Errors.
        /// </summary>
        public static string DeviceItemItem_InclinoTotalLowVoltageErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoTotalLowVoltageErrors_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Overvoltage Errors.
        /// </summary>
        public static string DeviceItemItem_InclinoTotalOvervoltageErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoTotalOvervoltageErrors_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Power Cycles.
        /// </summary>
        public static string DeviceItemItem_InclinoTotalPowerCycles_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoTotalPowerCycles_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total POWER ON Accepted Fill Commands.
        /// </summary>
        public static string DeviceItemItem_InclinoTotalPowerOnAcceptedFillCommands_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoTotalPowerOnAcceptedFillCommands_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total POWER ON Fill Commands.
        /// </summary>
        public static string DeviceItemItem_InclinoTotalPowerOnFillCommands_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoTotalPowerOnFillCommands_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total POWER ON Rejected Fill Commands.
        /// </summary>
        public static string DeviceItemItem_InclinoTotalPowerOnRejectedFillCommands_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoTotalPowerOnRejectedFillCommands_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total POWER ON Valid Angle.
        /// </summary>
        public static string DeviceItemItem_InclinoTotalPowerOnValidAngle_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoTotalPowerOnValidAngle_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total System Errors.
        /// </summary>
        public static string DeviceItemItem_InclinoTotalSystemErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoTotalSystemErrors_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Time Powered ON.
        /// </summary>
        public static string DeviceItemItem_InclinoTotalTimePoweredOn_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoTotalTimePoweredOn_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to hours.
        /// </summary>
        public static string DeviceItemItem_InclinoTotalTimePoweredOn_Suffix {
            get {
                // This returns only the unit label shown next to the value. Any conversion of the
                // value itself happens elsewhere.
                return ResourceManager.GetString("DeviceItemItem_InclinoTotalTimePoweredOn_Suffix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Watchdog Reset Errors.
        /// </summary>
        public static string DeviceItemItem_InclinoTotalWatchdogResetErrors_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoTotalWatchdogResetErrors_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Units of measure X.
        /// </summary>
        public static string DeviceItemItem_InclinoUnitsX_DisplayName {
            get {
                // The unit-of-measure names for X and Y are independent keys. Nothing here ties
                // them to the angle suffix keys of the same axis.
                return ResourceManager.GetString("DeviceItemItem_InclinoUnitsX_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Units of measure Y.
        /// </summary>
        public static string DeviceItemItem_InclinoUnitsY_DisplayName {
            get {
                return ResourceManager.GetString("DeviceItemItem_InclinoUnitsY_DisplayName", resourceCulture);
            }
        }
    }
}
