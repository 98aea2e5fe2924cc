using System;
using System.Collections;
using System.Collections.Generic;
using Zalrelio.RALVEREL.Models;
using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Controllers;
using Zalrelio.RALVEREL.Controls.Diagnosis;
using System.Windows.Threading;
using System.Windows;


namespace Zalrelio.RALVEREL.Models {
    /// <summary>
    /// Oilmaster3V1_1_xDeviceModel specializes DeviceModel adding oilmaster 3 specific.
    /// </summary>
    public abstract partial class Oilmaster3V1_1_xDeviceModel : Oilmaster3DeviceModel {
        #region Groups
        /// <summary>
        /// Groups of parameters related to Inclinometer, read from device.
        /// </summary>
        public static readonly DeviceItemGroupModel ParametersInclinoGroup =
            new DeviceItemGroupModel("Inclino", RW_TYPE.RO, DevicePage.Parameters);

        /// <summary>
        /// Groups of general parameters related to Inclinometer.
        /// </summary>
        public static readonly DeviceItemGroupModel ParametersInclinoGeneralGroup =
            new DeviceItemGroupModel(ParametersInclinoGroup, "General", RW_TYPE.RO, DevicePage.Parameters);

        /// <summary>
        /// Groups of parameters related to Lamp, read from device.
        /// </summary>
        public static readonly DeviceItemGroupModel ParametersLampGroup =
            new DeviceItemGroupModel("Lamp", RW_TYPE.RO, DevicePage.Parameters);

        /// <summary>
        /// Groups of generarl parameters related to Lamp.
        /// </summary>
        public static readonly DeviceItemGroupModel ParametersLampGeneralGroup =
            new DeviceItemGroupModel(ParametersLampGroup, "General", RW_TYPE.RO, DevicePage.Parameters);

        /// <summary>
        /// Groups of parameters related to Status, read from device.
        /// </summary>
        public static readonly DeviceItemGroupModel ParametersStatusGroup =
            new DeviceItemGroupModel("Status", RW_TYPE.RO, DevicePage.Parameters);

        /// <summary>
        /// Groups of general parameters related to Status.
        /// </summary>
        public static readonly DeviceItemGroupModel ParametersStatusGeneralGroup =
            new DeviceItemGroupModel(ParametersStatusGroup, "General", RW_TYPE.RO, DevicePage.Parameters);

        /// <summary>
        /// Groups of parameters related to TestButton, read from device.
        /// </summary>
        public static readonly DeviceItemGroupModel ParametersTestButtonGroup =
            new DeviceItemGroupModel("Test Button", RW_TYPE.RO, DevicePage.Parameters);
        /// <summary>
        /// Groups of general parameters related to TestButton.
        /// </summary>
        public static readonly DeviceItemGroupModel ParametersTestButtonGeneralGroup =
            new DeviceItemGroupModel(ParametersTestButtonGroup, "General", RW_TYPE.RO, DevicePage.Parameters);

        /// <summary>
        /// Groups of debug parameters related to Inclinometer.
        /// </summary>
        public static readonly DeviceItemGroupModel DebugInclinoGroup =
            new DeviceItemGroupModel("Inclino", RW_TYPE.RO, DevicePage.Parameters);

        /// <summary>
        /// Groups of debug parameters related to Miscellaneous.
        /// </summary>
        public static readonly DeviceItemGroupModel DebugMiscellaneousGroup =
            new DeviceItemGroupModel("Miscellaneous", RW_TYPE.RO, DevicePage.Parameters);
        #endregion

        #region 3D Groups

        /// <summary>
        /// The 3D top-view group sits on the Diag3D page. Its numeric argument is 0.0, while the
        /// technical-model group below uses -0.05. Both share the View_TopView context, so only
        /// that value and the caption tell them apart.
        /// </summary>
        public static readonly DeviceItemGroupModel Diagnosis3DGroup =
            new DeviceItemGroupModel("Top View", RW_TYPE.RO, DevicePage.Diag3D, null, 0.0, DiagnosisContext.View_TopView);

        /// <summary>
        /// The second 3D group uses the same View_TopView context as the one above but passes -0.05
        /// where that one passes 0.0. Keep both values if either group is changed.
        /// </summary>
        public static readonly DeviceItemGroupModel Diagnosis3DModelGroup =
            new DeviceItemGroupModel("3D Technical Model", RW_TYPE.RO, DevicePage.Diag3D, null, -0.05, DiagnosisContext.View_TopView);
        #endregion

        #region Events

        /// <summary>
        /// This event item is read-only and placed on the Events page. Its records are produced by
        /// the device, not by this tool.
        /// </summary>
        public static readonly DeviceEventModel InclinometerCalibratedEvent =
            new DeviceEventModel("Inclinometer Calibrated", RW_TYPE.RO, DevicePage.Events);

        /// <summary>
        /// This event is read-only on the Events page, like the calibration event above.
        /// </summary>
        public static readonly DeviceEventModel AssertFailedEvent =
            new DeviceEventModel("Assert Failed", RW_TYPE.RO, DevicePage.Events);


        #endregion Events

        #region Errors
        /// <summary>
        /// The error models are declared before the parameter items that take them as their parent.
        /// Static field initializers run in textual order, so moving an error below its Pending or
        /// Counter parameters would hand those constructors null.
        /// </summary>
        public static readonly DeviceErrorModel LampOutputOpenLoadError =
            new DeviceErrorModel("Lamp Output Open Load", RW_TYPE.RO, DevicePage.Errors);

        /// <summary>
        /// This is the parent of the StatusOutputOpenLoad Pending, Current, Largest and Total
        /// counter parameters below. Keep it declared above them.
        /// </summary>
        public static readonly DeviceErrorModel StatusOutputOpenLoadError =
            new DeviceErrorModel("Status Output Open Load", RW_TYPE.RO, DevicePage.Errors);

        /// <summary>
        /// This is the parent of the LampOutputOvercurrent parameters below. Initialization order
        /// matters here as for the other errors.
        /// </summary>
        public static readonly DeviceErrorModel LampOutputOvercurrentError =
            new DeviceErrorModel("Lamp Output Overcurrent", RW_TYPE.RO, DevicePage.Errors);

        /// <summary>
        /// This is the parent of the StatusOutputOvercurrent parameters below.
        /// </summary>
        public static readonly DeviceErrorModel StatusOutputOvercurrentError =
            new DeviceErrorModel("Status Output Overcurrent", RW_TYPE.RO, DevicePage.Errors);

        /// <summary>
        /// This is the parent of the HellaSensorFault parameters below.
        /// </summary>
        public static readonly DeviceErrorModel HellaSensorFaultError =
            new DeviceErrorModel("Hella Sensor Fault", RW_TYPE.RO, DevicePage.Errors);

        /// <summary>
        /// This is the parent of the SumpSwitchCircuitFault parameters below.
        /// </summary>
        public static readonly DeviceErrorModel SumpSwitchCircuitFaultError =
            new DeviceErrorModel("Sump Switch Circuit Fault", RW_TYPE.RO, DevicePage.Errors);

        /// <summary>
        /// This is the parent of the SumpLevelValidation parameters below.
        /// </summary>
        public static readonly DeviceErrorModel SumpLevelValidationError =
            new DeviceErrorModel("Sump Level Validation", RW_TYPE.RO, DevicePage.Errors);

        /// <summary>
        /// This is the parent of the InclinationFault parameters below.
        /// </summary>
        public static readonly DeviceErrorModel InclinationFaultError =
            new DeviceErrorModel("Inclination Fault", RW_TYPE.RO, DevicePage.Errors);

        /// <summary>
        /// This is the parent of the SumpLevelTooHigh parameters below.
        /// </summary>
        public static readonly DeviceErrorModel SumpLevelTooHighError =
            new DeviceErrorModel("Sump Level too High", RW_TYPE.RO, DevicePage.Errors);
        #endregion

        #region Commands
        /// <summary>
        /// This command and the next few up to Errors_ClearHistory are created RW. Later commands
        /// on the Parameters and Tests pages are RO, so the access type is not uniform across
        /// commands.
        /// </summary>
        public static readonly DeviceCommandModel ClearPumpTimeCommand =
            new DeviceCommandModel("Clear Pump Time", RW_TYPE.RW, DevicePage.Parameters);

        /// <summary>
        /// The caption contains escaped quotes, so the visible text reads Reset "Max Latency".
        /// </summary>
        public static readonly DeviceCommandModel ClearMaxLatencyCommand =
            new DeviceCommandModel("Reset \"Max Latency\"", RW_TYPE.RW, DevicePage.Parameters);

        public static readonly DeviceCommandModel ClearIntervalTimeCommand =
            new DeviceCommandModel("Clear Interval Time", RW_TYPE.RW, DevicePage.Parameters);

        /// <summary>
        /// The customer-defaults save is captioned as FRAM. The factory-defaults save on the next
        /// item is captioned Default, so the two must not be swapped.
        /// </summary>
        public static readonly DeviceCommandModel Settings_SaveChanges_CustomerDefaultsCommand =
            new DeviceCommandModel("Save Changes in FRAM", RW_TYPE.RW, DevicePage.Parameters);

        public static readonly DeviceCommandModel Settings_SaveChanges_FactoryDefaultsCommand =
            new DeviceCommandModel("Save Changes in Default", RW_TYPE.RW, DevicePage.Parameters);

        /// <summary>
        /// The caption ends with a trailing space. Any code matching on the caption text has to
        /// include it.
        /// </summary>
        public static readonly DeviceCommandModel Inclino_SetZeroCommand =
            new DeviceCommandModel("Set Inclinometer Zero ", RW_TYPE.RW, DevicePage.Parameters);

        public static readonly DeviceCommandModel Settings_Load_CustomerDefaultsCommand =
            new DeviceCommandModel("Load Changes from FRAM", RW_TYPE.RW, DevicePage.Parameters);

        public static readonly DeviceCommandModel Settings_Load_FactoryDefaultsCommand =
            new DeviceCommandModel("Restore Factory Settings", RW_TYPE.RW, DevicePage.Parameters);

        public static readonly DeviceCommandModel Settings_Load_FirmwareDefaultsCommand =
            new DeviceCommandModel("Restore Firmware Defaults", RW_TYPE.RW, DevicePage.Parameters);

        /// <summary>
        /// This command clears pending errors and lives on the Parameters page. The history clear
        /// below lives on the Errors page.
        /// </summary>
        public static readonly DeviceCommandModel Errors_ClearPendingSystemCommand =
            new DeviceCommandModel("Clear Errors in progress", RW_TYPE.RW, DevicePage.Parameters);

        /// <summary>
        /// This is the only command placed on the Errors page. The escaped quotes make the caption
        /// read Clear "Errors During Oil Cycle (History)".
        /// </summary>
        public static readonly DeviceCommandModel Errors_ClearHistoryCommand =
            new DeviceCommandModel("Clear \"Errors During Oil Cycle (History)\"", RW_TYPE.RW, DevicePage.Errors);

        /// <summary>
        /// The pump-cycle commands are RO even though they act on the device, which differs from
        /// the RW commands above.
        /// </summary>
        public static readonly DeviceCommandModel PumpCycle_AbortCycleCommand =
            new DeviceCommandModel("Abort Suction Cycle", RW_TYPE.RO, DevicePage.Parameters);

        public static readonly DeviceCommandModel PumpCycle_PauseCycleCommand =
            new DeviceCommandModel("Pause Suction Cycle", RW_TYPE.RO, DevicePage.Parameters);

        public static readonly DeviceCommandModel PumpCycle_ResumeCycleCommand =
            new DeviceCommandModel("Resume Suction Cycle", RW_TYPE.RO, DevicePage.Parameters);

        /// <summary>
        /// The caption names App_Interval although the field is SetAutomatic. Use the field name in
        /// code and the caption only for display.
        /// </summary>
        public static readonly DeviceCommandModel SetAutomaticCommand =
            new DeviceCommandModel("Start Application App_Interval", RW_TYPE.RO, DevicePage.Tests);

        /// <summary>
        /// The caption names App_Ignition although the field is SetManual.
        /// </summary>
        public static readonly DeviceCommandModel SetManualCommand =
            new DeviceCommandModel("Stop Application App_Ignition", RW_TYPE.RO, DevicePage.Tests);

        /// <summary>
        /// The 30 s figure exists only in the caption. Nothing here sets a duration.
        /// </summary>
        public static readonly DeviceCommandModel StartTestCycleCommand =
            new DeviceCommandModel("Start App_Ignition for 30s", RW_TYPE.RO, DevicePage.Tests);

        public static readonly DeviceCommandModel CanDriver_SetTestMode_NormalCommand =
            new DeviceCommandModel("CAN: Normal Mode", RW_TYPE.RO, DevicePage.Tests);

        public static readonly DeviceCommandModel CanDriver_SetTestMode_RecessiveCommand =
            new DeviceCommandModel("CAN: Bus Recessive", RW_TYPE.RO, DevicePage.Tests);

        public static readonly DeviceCommandModel CanDriver_SetTestMode_DominantCommand =
            new DeviceCommandModel("CAN: Bus Dominant", RW_TYPE.RO, DevicePage.Tests);

        public static readonly DeviceCommandModel UsbUart_SetTestMode_SE1Command =
            new DeviceCommandModel("USB-UART - Bus Recessive (SE1)", RW_TYPE.RO, DevicePage.Tests);

        public static readonly DeviceCommandModel UsbUart_SetTestMode_SE0Command =
            new DeviceCommandModel("USB-UART - Bus Dominant (SE0)", RW_TYPE.RO, DevicePage.Tests);

        /// <summary>
        /// The output labels in parentheses (A3, A4, A5) are part of the display text only.
        /// </summary>
        public static readonly DeviceCommandModel TogglePumpSuctionOutputCommand =
            new DeviceCommandModel("Toggle Pump Suction (A3)", RW_TYPE.RO, DevicePage.Tests);

        public static readonly DeviceCommandModel TogglePumpInjectionOutputCommand =
            new DeviceCommandModel("Toggle Pump Injection (A4)", RW_TYPE.RO, DevicePage.Tests);

        public static readonly DeviceCommandModel ToggleLampOutputCommand =
            new DeviceCommandModel("Toggle Lamp Output (A5)", RW_TYPE.RO, DevicePage.Tests);

        /// <summary>
        /// This command carries a description. \r\n breaks it into two display lines, and the +
        /// joins are string concatenation at compile time.
        /// </summary>
        public static readonly DeviceCommandModel System_FactoryResetCommand =
            new DeviceCommandModel("Factory Reset", RW_TYPE.RO, DevicePage.Tests,
                "Performs a reset to factory defaults. Already existing contents of the FRAM memory\r\n" +
                "are deleted. All settings are reset to default values.");

        /// <summary>
        /// This command carries a one-line description and no line break.
        /// </summary>
        public static readonly DeviceCommandModel System_TestFramCommand =
            new DeviceCommandModel("Test FRAM", RW_TYPE.RO, DevicePage.Tests,
                "Check data integrity of the application settings located in the FRAM");

        public static readonly DeviceCommandModel Counters_ClearCommand =
            new DeviceCommandModel("Clear All Counters", RW_TYPE.RO, DevicePage.Tests);

        public static readonly DeviceCommandModel Events_ClearHistoryCommand =
            new DeviceCommandModel("Clear Event History", RW_TYPE.RO, DevicePage.Tests);

        public static readonly DeviceCommandModel Misc_StartFirmwareUpdateCommand =
            new DeviceCommandModel("Start Firmware Update", RW_TYPE.RO, DevicePage.Tests);

        public static readonly DeviceCommandModel Misc_ResetSystemCommand =
            new DeviceCommandModel("Reset", RW_TYPE.RO, DevicePage.Tests);

        public static readonly DeviceCommandModel Protocol_DisconnectCommand =
            new DeviceCommandModel("Disconnect GDAP Protocol", RW_TYPE.RO, DevicePage.Tests);
        #endregion

        #region Parameters
        /// <summary>
        /// Parameters built with a caption and a key show the caption. Parameters built with only a
        /// key string show that key as their name.
        /// </summary>
        public static readonly DeviceParameterModel Common_EngineWarmupTimeParameter =
            new DeviceParameterModel("Time Between Engine RUN and WARMUP Signal",
                "Common.Engine.WarmupTime", RW_TYPE.RW, DevicePage.Parameters);

        public static readonly DeviceParameterModel Common_EngineWarmupTime_IgnitionParameter =
            new DeviceParameterModel("FD WAIT App_Ignition after WARMUP Signal",
                "Common.Engine.WarmupTime_Ignition", RW_TYPE.RW, DevicePage.Parameters);

        public static readonly DeviceParameterModel Common_DelayAfterEngineRunningBeforeCycleStartParameter =
            new DeviceParameterModel("Warmup Duration during App_Ignition",
                "Common.Engine.DelayAfterEngineRunningBeforeCycleStart", RW_TYPE.RW, DevicePage.Parameters);

        /// <summary>
        /// This is built from a caption alone, with no key string, unlike the warmup parameters
        /// above.
        /// </summary>
        public static readonly DeviceParameterModel Common_Lamp_EnabledParameter =
            new DeviceParameterModel("Lamp Output", RW_TYPE.RW, DevicePage.Parameters);

        public static readonly DeviceParameterModel Common_StatusOutputSignals_EnabledParameter =
            new DeviceParameterModel("Status Output", RW_TYPE.RW, DevicePage.Parameters);

        /// <summary>
        /// The parent group ParametersInclinoGeneralGroup must be initialized before this field. It
        /// is declared earlier in the same class, so textual order guarantees it.
        /// </summary>
        public static readonly DeviceParameterModel Common_Inclino_EnabledParameter =
            new DeviceParameterModel(ParametersInclinoGeneralGroup, "Inclinometer Enable",
                PARAM_TYPE.ListBoxWithStringTranslationPair,
                "Common.Inclino.Enabled", RW_TYPE.RW, DevicePage.Parameters);

        /// <summary>
        /// In this overload the key is passed where other items pass a caption, and "Comparisons"
        /// follows it. Do not reorder these two strings.
        /// </summary>
        public static readonly DeviceParameterModel Common_Inclino_MeasurementMethodParameter =
            new DeviceParameterModel(ParametersInclinoGeneralGroup, "Common.Inclino.MeasurementMethod",
                "Comparisons", RW_TYPE.RW, DevicePage.Parameters);

        public static readonly DeviceParameterModel Common_Inclino_GravitationalDirectionParameter =
            new DeviceParameterModel(ParametersInclinoGeneralGroup, "Common.Inclino.OrientationGravitationalDirection",
                "Comparisons", RW_TYPE.RW, DevicePage.Parameters);

        /// <summary>
        /// This is RO although its diagnosis context includes a slider, so the slider reflects the
        /// device value rather than writing it.
        /// </summary>
        public static readonly DeviceParameterModel Common_Inclino_SampleFrequencyParameter =
            new DeviceParameterModel(ParametersInclinoGeneralGroup, "Common.Inclino.SampleFrequency",
                "0.000000", RW_TYPE.RO, DevicePage.Parameters, null, false, null, null,
                DiagnosisContext.Slider_SampleFrequency);

        /// <summary>
        /// Two (min, max) tuples are passed: (0, 400) and (32, 32). Their meaning is fixed by
        /// DeviceParameterModel, so keep their order. The contexts are combined as flags with |.
        /// </summary>
        public static readonly DeviceParameterModel Common_Inclino_SampleBufferSizeParameter =
            new DeviceParameterModel(ParametersInclinoGeneralGroup, "Common.Inclino.SampleBufferSize",
                "0", RW_TYPE.RW, DevicePage.Parameters,
                new List<Tuple<double, double>>(new[] { Tuple.Create(0.0, 400.0), Tuple.Create(32.0, 32.0) }), false, null, null,
                DiagnosisContext.TextBox_SampleBufferSize | DiagnosisContext.Slider_SampleBufferSize);

        /// <summary>
        /// The default text is "180degree". It combines a separator slider with both the top and
        /// rear views.
        /// </summary>
        public static readonly DeviceParameterModel Common_Inclino_MountingOrientationParameter =
            new DeviceParameterModel(ParametersInclinoGeneralGroup, "Common.Inclino.Mounting.Orientation",
                "180degree", RW_TYPE.RW, DevicePage.Parameters, null, false, null, null,
                DiagnosisContext.Slider_Separator | DiagnosisContext.View_TopView | DiagnosisContext.View_RearView);

        /// <summary>
        /// X-offset is bound to the top and back views. Y uses top and side, and Z uses side and
        /// back, so each axis appears in exactly two views.
        /// </summary>
        public static readonly DeviceParameterModel Common_Inclino_ZeroOffsetXParameter =
            new DeviceParameterModel(ParametersInclinoGeneralGroup, "Common.Inclino.Mounting.ZeroOffsetX",
                "0.000000", RW_TYPE.RW, DevicePage.Parameters, null, false, null, null,
                DiagnosisContext.TextBox_InclanX | DiagnosisContext.Slider_InclanX | DiagnosisContext.View_TopView | DiagnosisContext.View_BackView);

        /// <summary>
        /// The Y-offset's flags pair top view with side view, matching the axis split noted on the
        /// X offset.
        /// </summary>
        public static readonly DeviceParameterModel Common_Inclino_ZeroOffsetYParameter =
            new DeviceParameterModel(ParametersInclinoGeneralGroup, "Common.Inclino.Mounting.ZeroOffsetY",
                "0.000000", RW_TYPE.RW, DevicePage.Parameters, null, false, null, null,
                DiagnosisContext.TextBox_InclanY | DiagnosisContext.Slider_InclanY | DiagnosisContext.View_TopView | DiagnosisContext.View_SideView);

        /// <summary>
        /// The Z-offset's flags pair side view with back view.
        /// </summary>
        public static readonly DeviceParameterModel Common_Inclino_ZeroOffsetZParameter =
            new DeviceParameterModel(ParametersInclinoGeneralGroup, "Common.Inclino.Mounting.ZeroOffsetZ",
                "0.000000", RW_TYPE.RW, DevicePage.Parameters, null, false, null, null,
                DiagnosisContext.TextBox_InclanZ | DiagnosisContext.Slider_InclanZ | DiagnosisContext.View_SideView | DiagnosisContext.View_BackView);

        /// <summary>
        /// ParametersOemSettingsGroup is used as parent here without being declared in this file
        /// section. It must already be initialized when this field runs.
        /// </summary>
        public static readonly DeviceParameterModel Common_PulseInput_Source1Parameter =
            new DeviceParameterModel(ParametersOemSettingsGroup, "Common.PulseInput.Source1",
                PARAM_TYPE.ListBoxWordWithStringTranslationPair,
                "Comparisons", RW_TYPE.RW, DevicePage.Parameters);

        public static readonly DeviceParameterModel Common_PulseInput_Source2Parameter =
            new DeviceParameterModel(ParametersOemSettingsGroup, "Common.PulseInput.Source2",
                PARAM_TYPE.ListBoxWordWithStringTranslationPair,
                "Comparisons", RW_TYPE.RW, DevicePage.Parameters);

        /// <summary>
        /// The PulsesPerUnit items use the Dword list type. Source and TripLevel use Word, and Type
        /// uses plain ListBox. The width must match the value the device returns.
        /// </summary>
        public static readonly DeviceParameterModel Common_PulseInput_PulsesPerUnit1Parameter =
            new DeviceParameterModel(ParametersOemSettingsGroup, "Common.PulseInput.PulsesPerUnit1",
                PARAM_TYPE.ListBoxDwordWithStringTranslationPair,
                "Comparisons", RW_TYPE.RW, DevicePage.Parameters);

        public static readonly DeviceParameterModel Common_PulseInput_PulsesPerUnit2Parameter =
            new DeviceParameterModel(ParametersOemSettingsGroup, "Common.PulseInput.PulsesPerUnit2",
                PARAM_TYPE.ListBoxDwordWithStringTranslationPair,
                "Comparisons", RW_TYPE.RW, DevicePage.Parameters);

        public static readonly DeviceParameterModel Common_PulseInput_TripLevel1Parameter =
            new DeviceParameterModel(ParametersOemSettingsGroup, "Common.PulseInput.TripLevel1",
                PARAM_TYPE.ListBoxWordWithStringTranslationPair,
                "Comparisons", RW_TYPE.RW, DevicePage.Parameters);

        public static readonly DeviceParameterModel Common_ExternalFillCommandInput_TripLevelParameter =
            new DeviceParameterModel(ParametersOemSettingsGroup, "Common.ExternalFillCommandInput.TripLevel",
                PARAM_TYPE.ListBoxWordWithStringTranslationPair, "Comparisons", RW_TYPE.RW,
                DevicePage.Parameters);

        public static readonly DeviceParameterModel Common_PulseInput_TripLevel2Parameter =
            new DeviceParameterModel(ParametersOemSettingsGroup, "Common.PulseInput.TripLevel2",
                PARAM_TYPE.ListBoxWordWithStringTranslationPair,
                "Comparisons", RW_TYPE.RW, DevicePage.Parameters);

        public static readonly DeviceParameterModel Common_PulseInput_Type1Parameter =
            new DeviceParameterModel(ParametersOemSettingsGroup, "Common.PulseInput.Type1",
                PARAM_TYPE.ListBoxWithStringTranslationPair,
                "Comparisons", RW_TYPE.RW, DevicePage.Parameters);

        public static readonly DeviceParameterModel Common_ExternalFillCommandInput_TypeParameter =
            new DeviceParameterModel(ParametersOemSettingsGroup, "Common.ExternalFillCommandInput.Type",
                PARAM_TYPE.ListBoxWithStringTranslationPair, "Comparisons", RW_TYPE.RW,
                DevicePage.Parameters);

        public static readonly DeviceParameterModel Common_PulseInput_Type2Parameter =
            new DeviceParameterModel(ParametersOemSettingsGroup, "Common.PulseInput.Type2",
                PARAM_TYPE.ListBoxWithStringTranslationPair,
                "Comparisons", RW_TYPE.RW, DevicePage.Parameters);

        /// <summary>
        /// This is a checkbox with its own caption and key. The TestButton items that follow pass
        /// only a key.
        /// </summary>
        public static readonly DeviceParameterModel Common_TestButton_TestCycleAllowedAnyTimeParameter =
            new DeviceParameterModel(ParametersTestButtonGeneralGroup, "Allow App_Ignition any time",
                PARAM_TYPE.CheckBoxWithStringTranslationPair, "Common.TestButton.TestCycleAllowedAnyTime", RW_TYPE.RW,
                DevicePage.Parameters);

        public static readonly DeviceParameterModel Common_TestButton_TestCycleAllowedTimeParameter =
            new DeviceParameterModel(ParametersTestButtonGeneralGroup, "Common.TestButton.TestCycleAllowedTime",
                PARAM_TYPE.ListBoxWithStringTranslationPair, "Comparisons", RW_TYPE.RW, DevicePage.Parameters);

        public static readonly DeviceParameterModel Common_TestButton_EnableMainTankLevelRequestParameter =
            new DeviceParameterModel(ParametersTestButtonGeneralGroup, "Common.TestButton.EnableMainTankLevelRequest",
                PARAM_TYPE.ListBoxWithStringTranslationPair,
                "Comparisons", RW_TYPE.RW, DevicePage.Parameters);

        public static readonly DeviceParameterModel Common_TestButton_EnableSumpLevelRequestParameter =
            new DeviceParameterModel(ParametersTestButtonGeneralGroup, "Common.TestButton.EnableSumpLevelRequest",
                PARAM_TYPE.ListBoxWithStringTranslationPair,
                "Comparisons", RW_TYPE.RW, DevicePage.Parameters);

        public static readonly DeviceParameterModel Common_TestButton_EnableTestCycleRequestParameter =
            new DeviceParameterModel(ParametersTestButtonGeneralGroup, "Common.TestButton.EnableTestCycleRequest",
                PARAM_TYPE.ListBoxWithStringTranslationPair,
                "Comparisons", RW_TYPE.RW, DevicePage.Parameters);

        public static readonly DeviceParameterModel Common_TestButton_EnableInclinoCalibrationParameter =
            new DeviceParameterModel(ParametersTestButtonGeneralGroup, "Common.TestButton.EnableInclinoCalibration",
                PARAM_TYPE.ListBoxWithStringTranslationPair,
                "Comparisons", RW_TYPE.RW, DevicePage.Parameters);

        /// <summary>
        /// The threshold items pass "0" as default text and take their name from the key.
        /// </summary>
        public static readonly DeviceParameterModel Common_MaxAllowedLowLevelMeasurementsInSuccessionParameter =
            new DeviceParameterModel(ParametersOemSettingsGroup,
                "Common.Thresholds.MaxAllowedLowLevelMeasurementsInSuccession",
                "0", RW_TYPE.RW, DevicePage.Parameters);

        public static readonly DeviceParameterModel Common_MaxAllowedFillCommandsInSuccessionParameter =
            new DeviceParameterModel(ParametersOemSettingsGroup,
                "Common.Thresholds.MaxAllowedFillCommandsInSuccession",
                "0", RW_TYPE.RW, DevicePage.Parameters);

        public static readonly DeviceParameterModel Common_MaxAllowedInvalidMeasurementsInSuccessionParameter =
            new DeviceParameterModel(ParametersOemSettingsGroup,
                "Common.Thresholds.MaxAllowedInvalidMeasurementsInSuccession",
                "0", RW_TYPE.RW, DevicePage.Parameters);

        public static readonly DeviceParameterModel Common_SumpSensor_LowLevelThresholdParameter =
            new DeviceParameterModel(ParametersOemSettingsGroup,
                "Common.SUMP_Sensor.LowLevelThreshold", "0", RW_TYPE.RW, DevicePage.Parameters);

        public static readonly DeviceParameterModel Common_SumpSensor_HighLevelThresholdParameter =
            new DeviceParameterModel(ParametersOemSettingsGroup,
                "Common.SUMP_Sensor.HighLevelThreshold", "0", RW_TYPE.RW, DevicePage.Parameters);

        /// <summary>
        /// The default text carries the unit: seconds here, milliseconds and percent on the
        /// following items. Changing the unit text changes what is shown before the first read.
        /// </summary>
        public static readonly DeviceParameterModel AppInterval_IntervalBetweenSumpLevelChecksParameter =
            new DeviceParameterModel("Interval Between Sump Level Checks",
                "App_Interval.Common.IntervalBetweenSumpLevelChecks", "0 s", RW_TYPE.RW, DevicePage.Parameters);

        public static readonly DeviceParameterModel AppInterval_SumpLevelSampleIntervalParameter =
            new DeviceParameterModel("Sump Level Sample Interval",
                "App_Interval.Common.SumpLevelSampleInterval", "0 ms", RW_TYPE.RW, DevicePage.Parameters);

        public static readonly DeviceParameterModel AppInterval_NumOfSamplesPerSumpLevelCheckParameter =
             new DeviceParameterModel("Oilcheck Sample Averaging",
                    "App_Interval.Common.NumOfSamplesPerSumpLevelCheck", "0", RW_TYPE.RW, DevicePage.Parameters);

        public static readonly DeviceParameterModel AppInterval_MinPercentageOfLowSumpLevelSamplesParameter =
            new DeviceParameterModel("Min Percentage of \"low Sump Level\" Samples",
                "App_Interval.Common.MinPercentageOfLowSumpLevelSamples", "0%", RW_TYPE.RW, DevicePage.Parameters);

        /// <summary>
        /// This item's key is prefixed with App_OEM_Torronix rather than App_Interval.
        /// </summary>
        public static readonly DeviceParameterModel AppOemTorronix_OilLevelFillThresholdParameter =
            new DeviceParameterModel("Oil Level Fill Threshold",
                "App_OEM_Torronix.Common.OilLevelFillThreshold", "0%", RW_TYPE.RW, DevicePage.Parameters);

        /// <summary>
        /// The Pending items take an error model as parent and pass no DevicePage, unlike the
        /// counter items that name DevicePage.Errors.
        /// </summary>
        public static readonly DeviceParameterModel Errors_PendingState_LampOutputOpenLoadParameter =
            new DeviceParameterModel(LampOutputOpenLoadError, "Pending",
                PARAM_TYPE.ListBoxWithStringTranslationPair,
                "Comparisons", RW_TYPE.RO);

        public static readonly DeviceParameterModel Errors_PendingState_StatusOutputOpenLoadParameter =
            new DeviceParameterModel(StatusOutputOpenLoadError, "Pending",
                PARAM_TYPE.ListBoxWithStringTranslationPair,
                "Comparisons", RW_TYPE.RO);

        public static readonly DeviceParameterModel Errors_PendingState_LampOutputOvercurrentParameter =
            new DeviceParameterModel(LampOutputOvercurrentError, "Pending",
                PARAM_TYPE.ListBoxWithStringTranslationPair,
                "Comparisons", RW_TYPE.RO);

        public static readonly DeviceParameterModel Errors_PendingState_StatusOutputOvercurrentParameter =
            new DeviceParameterModel(StatusOutputOvercurrentError, "Pending",
                PARAM_TYPE.ListBoxWithStringTranslationPair,
                "Comparisons", RW_TYPE.RO);

        public static readonly DeviceParameterModel Errors_PendingState_HellaSensorFaultParameter =
            new DeviceParameterModel(HellaSensorFaultError, "Pending",
                PARAM_TYPE.ListBoxWithStringTranslationPair,
                "Comparisons", RW_TYPE.RO);

        public static readonly DeviceParameterModel Errors_PendingState_SumpSwitchCircuitFaultParameter =
            new DeviceParameterModel(SumpSwitchCircuitFaultError, "Pending",
                PARAM_TYPE.ListBoxWithStringTranslationPair,
                "Comparisons", RW_TYPE.RO);

        public static readonly DeviceParameterModel Errors_PendingState_SumpLevelValidationParameter =
            new DeviceParameterModel(SumpLevelValidationError, "Pending",
                PARAM_TYPE.ListBoxWithStringTranslationPair,
                "Comparisons", RW_TYPE.RO);

        public static readonly DeviceParameterModel Errors_PendingState_InclinationFaultParameter =
            new DeviceParameterModel(InclinationFaultError, "Pending",
                PARAM_TYPE.ListBoxWithStringTranslationPair,
                "Comparisons", RW_TYPE.RO);

        public static readonly DeviceParameterModel Errors_PendingState_SumpLevelTooHighParameter =
            new DeviceParameterModel(SumpLevelTooHighError, "Pending",
                PARAM_TYPE.ListBoxWithStringTranslationPair,
                "Comparisons", RW_TYPE.RO);

        /// <summary>
        /// Each error has Current, Largest and Largest Timestamp items here and a Total item
        /// further down. All four must reference the same error model.
        /// </summary>
        public static readonly DeviceParameterModel Errors_CurrentCounter_LampOutputOpenLoadParameter =
            new DeviceParameterModel(LampOutputOpenLoadError, "Current Counter",
                "0", RW_TYPE.RO, DevicePage.Errors);

        public static readonly DeviceParameterModel Errors_LargestCounter_LampOutputOpenLoadParameter =
            new DeviceParameterModel(LampOutputOpenLoadError, "Largest Counter",
                "0", RW_TYPE.RO, DevicePage.Errors);

        /// <summary>
        /// The default timestamp text "00:00:00 00.00.00" is shown until a value is read.
        /// </summary>
        public static readonly DeviceParameterModel Errors_LargestTimestamp_LampOutputOpenLoadParameter =
            new DeviceParameterModel(LampOutputOpenLoadError, "Largest Timestamp",
                "00:00:00 00.00.00", RW_TYPE.RO, DevicePage.Errors);

        public static readonly DeviceParameterModel Errors_CurrentCounter_StatusOutputOpenLoadParameter =
            new DeviceParameterModel(StatusOutputOpenLoadError, "Current Counter",
                "0", RW_TYPE.RO, DevicePage.Errors);

        public static readonly DeviceParameterModel Errors_LargestCounter_StatusOutputOpenLoadParameter =
            new DeviceParameterModel(StatusOutputOpenLoadError, "Largest Counter",
                "0", RW_TYPE.RO, DevicePage.Errors);

        public static readonly DeviceParameterModel Errors_LargestTimestamp_StatusOutputOpenLoadParameter =
            new DeviceParameterModel(StatusOutputOpenLoadError, "Largest Timestamp",
                "00:00:00 00.00.00", RW_TYPE.RO, DevicePage.Errors);

        public static readonly DeviceParameterModel Errors_CurrentCounter_LampOutputOvercurrentParameter =
            new DeviceParameterModel(LampOutputOvercurrentError, "Current Counter",
                "0", RW_TYPE.RO, DevicePage.Errors);

        public static readonly DeviceParameterModel Errors_LargestCounter_LampOutputOvercurrentParameter =
            new DeviceParameterModel(LampOutputOvercurrentError, "Largest Counter",
                "0", RW_TYPE.RO, DevicePage.Errors);

        public static readonly DeviceParameterModel Errors_LargestTimestamp_LampOutputOvercurrentParameter =
            new DeviceParameterModel(LampOutputOvercurrentError, "Largest Timestamp",
                "00:00:00 00.00.00", RW_TYPE.RO, DevicePage.Errors);

        public static readonly DeviceParameterModel Errors_CurrentCounter_StatusOutputOvercurrentParameter =
            new DeviceParameterModel(StatusOutputOvercurrentError, "Current Counter",
                "0", RW_TYPE.RO, DevicePage.Errors);

        public static readonly DeviceParameterModel Errors_LargestCounter_StatusOutputOvercurrentParameter =
            new DeviceParameterModel(StatusOutputOvercurrentError, "Largest Counter",
                "0", RW_TYPE.RO, DevicePage.Errors);

        public static readonly DeviceParameterModel Errors_LargestTimestamp_StatusOutputOvercurrentParameter =
            new DeviceParameterModel(StatusOutputOvercurrentError, "Largest Timestamp",
                "00:00:00 00.00.00", RW_TYPE.RO, DevicePage.Errors);

        public static readonly DeviceParameterModel Errors_CurrentCounter_HellaSensorFaultParameter =
            new DeviceParameterModel(HellaSensorFaultError, "Current Counter",
                "0", RW_TYPE.RO, DevicePage.Errors);

        public static readonly DeviceParameterModel Errors_LargestCounter_HellaSensorFaultParameter =
            new DeviceParameterModel(HellaSensorFaultError, "Largest Counter",
                "0", RW_TYPE.RO, DevicePage.Errors);

        public static readonly DeviceParameterModel Errors_LargestTimestamp_HellaSensorFaultParameter =
            new DeviceParameterModel(HellaSensorFaultError, "Largest Timestamp",
                "00:00:00 00.00.00", RW_TYPE.RO, DevicePage.Errors);

        public static readonly DeviceParameterModel Errors_CurrentCounter_SumpSwitchCircuitFaultParameter =
            new DeviceParameterModel(SumpSwitchCircuitFaultError, "Current Counter",
                "0", RW_TYPE.RO, DevicePage.Errors);

        public static readonly DeviceParameterModel Errors_LargestCounter_SumpSwitchCircuitFaultParameter =
            new DeviceParameterModel(SumpSwitchCircuitFaultError, "Largest Counter",
                "0", RW_TYPE.RO, DevicePage.Errors);

        public static readonly DeviceParameterModel Errors_LargestTimestamp_SumpSwitchCircuitFaultParameter =
            new DeviceParameterModel(SumpSwitchCircuitFaultError, "Largest Timestamp",
                "00:00:00 00.00.00", RW_TYPE.RO, DevicePage.Errors);

        public static readonly DeviceParameterModel Errors_CurrentCounter_SumpLevelValidationParameter =
            new DeviceParameterModel(SumpLevelValidationError, "Current Counter",
                "0", RW_TYPE.RO, DevicePage.Errors);

        public static readonly DeviceParameterModel Errors_LargestCounter_SumpLevelValidationParameter =
            new DeviceParameterModel(SumpLevelValidationError, "Largest Counter",
                "0", RW_TYPE.RO, DevicePage.Errors);

        public static readonly DeviceParameterModel Errors_LargestTimestamp_SumpLevelValidationParameter =
            new DeviceParameterModel(SumpLevelValidationError, "Largest Timestamp",
                "00:00:00 00.00.00", RW_TYPE.RO, DevicePage.Errors);

        public static readonly DeviceParameterModel Errors_CurrentCounter_InclinationFaultParameter =
            new DeviceParameterModel(InclinationFaultError, "Current Counter",
                "0", RW_TYPE.RO, DevicePage.Errors);

        public static readonly DeviceParameterModel Errors_LargestCounter_InclinationFaultParameter =
            new DeviceParameterModel(InclinationFaultError, "Largest Counter",
                "0", RW_TYPE.RO, DevicePage.Errors);

        public static readonly DeviceParameterModel Errors_LargestTimestamp_InclinationFaultParameter =
            new DeviceParameterModel(InclinationFaultError, "Largest Timestamp",
                "00:00:00 00.00.00", RW_TYPE.RO, DevicePage.Errors);

        public static readonly DeviceParameterModel Errors_CurrentCounter_SumpLevelTooHighParameter =
            new DeviceParameterModel(SumpLevelTooHighError, "Current Counter",
                "0", RW_TYPE.RO, DevicePage.Errors);

        public static readonly DeviceParameterModel Errors_LargestCounter_SumpLevelTooHighParameter =
            new DeviceParameterModel(SumpLevelTooHighError, "Largest Counter",
                "0", RW_TYPE.RO, DevicePage.Errors);

        public static readonly DeviceParameterModel Errors_LargestTimestamp_SumpLevelTooHighParameter =
            new DeviceParameterModel(SumpLevelTooHighError, "Largest Timestamp",
                "00:00:00 00.00.00", RW_TYPE.RO, DevicePage.Errors);

        /// <summary>
        /// The Total counters are grouped after all other counters. Each one still hangs on its
        /// error model declared above.
        /// </summary>
        public static readonly DeviceParameterModel Errors_TotalCounter_LampOutputOpenLoadParameter =
            new DeviceParameterModel(LampOutputOpenLoadError, "Total Counter",
                "0", RW_TYPE.RO, DevicePage.Errors);

        public static readonly DeviceParameterModel Errors_TotalCounter_StatusOutputOpenLoadParameter =
            new DeviceParameterModel(StatusOutputOpenLoadError, "Total Counter",
                "0", RW_TYPE.RO, DevicePage.Errors);

        public static readonly DeviceParameterModel Errors_TotalCounter_LampOutputOvercurrentParameter =
            new DeviceParameterModel(LampOutputOvercurrentError, "Total Counter",
                "0", RW_TYPE.RO, DevicePage.Errors);

        public static readonly DeviceParameterModel Errors_TotalCounter_StatusOutputOvercurrentParameter =
            new DeviceParameterModel(StatusOutputOvercurrentError, "Total Counter",
                "0", RW_TYPE.RO, DevicePage.Errors);

        public static readonly DeviceParameterModel Errors_TotalCounter_HellaSensorFaultParameter =
            new DeviceParameterModel(HellaSensorFaultError, "Total Counter",
                "0", RW_TYPE.RO, DevicePage.Errors);

        public static readonly DeviceParameterModel Errors_TotalCounter_SumpSwitchCircuitFaultParameter =
            new DeviceParameterModel(SumpSwitchCircuitFaultError, "Total Counter",
                "0", RW_TYPE.RO, DevicePage.Errors);

        public static readonly DeviceParameterModel Errors_TotalCounter_SumpLevelValidationParameter =
            new DeviceParameterModel(SumpLevelValidationError, "Total Counter",
                "0", RW_TYPE.RO, DevicePage.Errors);

        public static readonly DeviceParameterModel Errors_TotalCounter_InclinationFaultParameter =
            new DeviceParameterModel(InclinationFaultError, "Total Counter",
                "0", RW_TYPE.RO, DevicePage.Errors);

        public static readonly DeviceParameterModel Errors_TotalCounter_SumpLevelTooHighParameter =
            new DeviceParameterModel(SumpLevelTooHighError, "Total Counter",
                "0", RW_TYPE.RO, DevicePage.Errors);

        /// <summary>
        /// The raw axis readings are RO and in the Inclino general group, with "0" as the default
        /// text.
        /// </summary>
        public static readonly DeviceParameterModel Inclino_GetRawAxisDataXParameter =
            new DeviceParameterModel(ParametersInclinoGeneralGroup, "ADC X-Data",
                "0", RW_TYPE.RO, DevicePage.Parameters);

        public static readonly DeviceParameterModel Inclino_GetRawAxisDataYParameter =
            new DeviceParameterModel(ParametersInclinoGeneralGroup, "ADC Y-Data",
                "0", RW_TYPE.RO, DevicePage.Parameters);

        public static readonly DeviceParameterModel Inclino_GetRawAxisDataZParameter =
            new DeviceParameterModel(ParametersInclinoGeneralGroup, "ADC Z-Data",
                "0", RW_TYPE.RO, DevicePage.Parameters);

        public static readonly DeviceParameterModel PulseInput_GetVehicleSpeedParameter =
            new DeviceParameterModel("Current Vehicle Speed",
                "PulseInput.GetVehicleSpeed", RW_TYPE.RO, DevicePage.Parameters);

        public static readonly DeviceParameterModel PulseInput_GetEngineSpeedParameter =
            new DeviceParameterModel("Current Engine Speed",
                "PulseInput.GetEngineSpeed", RW_TYPE.RO, DevicePage.Parameters);

        /// <summary>
        /// Only a key-like string is given, so it serves as the displayed name.
        /// </summary>
        public static readonly DeviceParameterModel Io_GetAnalogInputVoltage_PumpCurrentParameter =
            new DeviceParameterModel("I/O.GetAnalogInputVoltage_PumpCurrent",
                RW_TYPE.RO, DevicePage.Parameters);

        public static readonly DeviceParameterModel Io_GetAnalogInputVoltage_RtcBatteryParameter =
            new DeviceParameterModel("I/O.GetAnalogInputVoltage_RtcBattery",
                RW_TYPE.RO, DevicePage.Parameters);
        public static readonly DeviceParameterModel Io_GetAnalogInputVoltage_SumpSwitchInputParameter =
            new DeviceParameterModel("I/O.GetAnalogInputVoltage_SumpSwitchInput",
                RW_TYPE.RO, DevicePage.Parameters);

        public static readonly DeviceParameterModel Io_GetAnalogInputVoltage_VoltageInputParameter =
            new DeviceParameterModel("I/O.GetAnalogInputVoltage_VoltageInput",
                RW_TYPE.RO, DevicePage.Parameters);

        public static readonly DeviceParameterModel Io_GetAnalogInputVoltage_IgnitionInputParameter =
            new DeviceParameterModel("I/O.GetAnalogInputVoltage_IgnitionInput",
                RW_TYPE.RO, DevicePage.Parameters);

        public static readonly DeviceParameterModel Io_GetAnalogInputVoltage_SupplyVoltageParameter =
            new DeviceParameterModel("I/O.GetAnalogInputVoltage_SupplyVoltage",
                RW_TYPE.RO, DevicePage.Parameters);

        public static readonly DeviceParameterModel Io_GetAnalogInputVoltage_HellaVoltageParameter =
            new DeviceParameterModel("I/O.GetAnalogInputVoltage_HellaVoltage",
                RW_TYPE.RO, DevicePage.Parameters);

        /// <summary>
        /// The debounced input states are RO checkboxes using the "InputState" translation pair.
        /// The output states below use "OutputState".
        /// </summary>
        public static readonly DeviceParameterModel Io_GetDebouncedInputState_SumpSwitchWithResistorParameter =
            new DeviceParameterModel("I/O.GetDebouncedInputState_SumpSwitchWithResistor",
                PARAM_TYPE.CheckBoxWithStringTranslationPair,
                "InputState", RW_TYPE.RO, DevicePage.Parameters);

        public static readonly DeviceParameterModel Io_GetDebouncedInputState_IgnitionParameter =
            new DeviceParameterModel("I/O.GetDebouncedInputState_Ignition",
                PARAM_TYPE.CheckBoxWithStringTranslationPair,
                "InputState", RW_TYPE.RO, DevicePage.Parameters);

        public static readonly DeviceParameterModel Io_GetDebouncedInputState_TestSwitchParameter =
            new DeviceParameterModel("I/O.GetDebouncedInputState_TestSwitch",
                PARAM_TYPE.CheckBoxWithStringTranslationPair,
                "InputState", RW_TYPE.RO, DevicePage.Parameters);

        public static readonly DeviceParameterModel Io_GetDebouncedInputState_Pulse1Parameter =
            new DeviceParameterModel("I/O.GetDebouncedInputState_Pulse1",
                PARAM_TYPE.CheckBoxWithStringTranslationPair,
                "InputState", RW_TYPE.RO, DevicePage.Parameters);

        public static readonly DeviceParameterModel Io_GetDebouncedInputState_ExternalFillCommandParameter =
            new DeviceParameterModel("I/O.GetDebouncedInputState_ExternalFillCommand",
                PARAM_TYPE.CheckBoxWithStringTranslationPair,
                "InputState", RW_TYPE.RO, DevicePage.Parameters);

        public static readonly DeviceParameterModel Io_GetDebouncedInputState_Pulse2Parameter =
            new DeviceParameterModel("I/O.GetDebouncedInputState_Pulse2",
                PARAM_TYPE.CheckBoxWithStringTranslationPair,
                "InputState", RW_TYPE.RO, DevicePage.Parameters);

        /// <summary>
        /// The power output states use the "OutputState" pair rather than "InputState".
        /// </summary>
        public static readonly DeviceParameterModel Io_GetPowerOutputState_LampParameter =
            new DeviceParameterModel("I/O.GetPowerOutputState_Lamp",
                PARAM_TYPE.CheckBoxWithStringTranslationPair,
                "OutputState", RW_TYPE.RO, DevicePage.Parameters);

        public static readonly DeviceParameterModel Io_GetPowerOutputState_StatusParameter =
            new DeviceParameterModel("I/O.GetPowerOutputState_Status",
                PARAM_TYPE.CheckBoxWithStringTranslationPair,
                "OutputState", RW_TYPE.RO, DevicePage.Parameters);

        public static readonly DeviceParameterModel Hella_GetCurrentOilLevelParameter =
            new DeviceParameterModel("Current Oil Level",
                "Hella.GetCurrentOilLevel", RW_TYPE.RO, DevicePage.Parameters);

        public static readonly DeviceParameterModel Hella_GetCurrentOilLevelAbsoluteParameter =
            new DeviceParameterModel("Current Oil Level (Abs. Reading)",
                "Hella.GetCurrentOilLevelAbsolute", RW_TYPE.RO, DevicePage.Parameters);

        /// <summary>
        /// This uses the Byte list type. The lamp state below uses the plain list type.
        /// </summary>
        public static readonly DeviceParameterModel LampControl_GetCurrentModeParameter =
            new DeviceParameterModel("Current Lamp Control Mode",
                PARAM_TYPE.ListBoxByteWithStringTranslationPair,
                "Comparisons", RW_TYPE.RO, DevicePage.Parameters);

        public static readonly DeviceParameterModel LampControlStateParameter =
            new DeviceParameterModel("Lamp Output State",
                PARAM_TYPE.ListBoxWithStringTranslationPair,
                "Comparisons", RW_TYPE.RO, DevicePage.Parameters);

        public static readonly DeviceParameterModel PumpCycle_StateParameter =
            new DeviceParameterModel("Suction Cycle State", PARAM_TYPE.ListBoxWithStringTranslationPair,
                "Comparisons", RW_TYPE.RO, DevicePage.Parameters);

        /// <summary>
        /// A checkbox built without a translation key string.
        /// </summary>
        public static readonly DeviceParameterModel PumpCycle_IsRunningParameter =
            new DeviceParameterModel("Suction Cycle Is Running", PARAM_TYPE.CheckBoxWithStringTranslationPair,
                RW_TYPE.RO, DevicePage.Parameters);

        public static readonly DeviceParameterModel PumpCycle_SuspensionTimerParameter =
            new DeviceParameterModel("Suspension Timer", RW_TYPE.RO, DevicePage.Parameters);

        public static readonly DeviceParameterModel System_Counter_SumpValidationFaultsInclinationParameter =
            new DeviceParameterModel("Suction Cycles with Failed Sump Level Check (Inclinometer)",
                "System.Counter.SumpValidationFaultsInclination", RW_TYPE.RO, DevicePage.Parameters);

        public static readonly DeviceParameterModel System_Counter_RejectedFillCommandsInclinationParameter =
            new DeviceParameterModel("Suction Cycles Blocked by Inclinometer",
                "System.Counter.RejectedFillCommandsInclination", RW_TYPE.RO, DevicePage.Parameters);

        public static readonly DeviceParameterModel System_Counter_SumpValidationFaultsSensorParameter =
            new DeviceParameterModel("Suction Cycles with Failed Sump Level Check (Oil Level Sensor)",
                "System.Counter.SumpValidationFaultsSensor", RW_TYPE.RO, DevicePage.Parameters);

        public static readonly DeviceParameterModel System_Counter_SumpValidationSuccessfulParameter =
            new DeviceParameterModel("Suction Cycles with Passed Sump Level Check",
                "System.Counter.SumpValidationsSuccessful", RW_TYPE.RO, DevicePage.Parameters);

        /// <summary>
        /// Distance has no key or default text.
        /// </summary>
        public static readonly DeviceParameterModel System_Counter_DistanceParameter =
            new DeviceParameterModel("Distance",
                RW_TYPE.RO, DevicePage.Parameters);

        public static readonly DeviceParameterModel System_GetHardwareVersionParameter =
            new DeviceParameterModel("Hardware Version", RW_TYPE.RO, DevicePage.Parameters);

        /// <summary>
        /// This is RO with a key. It shows the device's last recorded power loss.
        /// </summary>
        public static readonly DeviceParameterModel Rtc_LatestPowerDownTimeParameter =
            new DeviceParameterModel("Time of Latest Power Loss",
                "Rtc.LatestPowerDownTime", RW_TYPE.RO, DevicePage.Parameters);

        /// <summary>
        /// The max-execution-time items share the "SchedulerMaxTaskExecutionTime." key prefix
        /// followed by the task name. Some task names contain a slash.
        /// </summary>
        public static readonly DeviceParameterModel GetMaxTaskExecutionTime_SumpSensor_RunParameter =
            new DeviceParameterModel("Max Task Execution Time (SUMP_Sensor)",
                "SchedulerMaxTaskExecutionTime.SumpSensor.Run",
                "0", RW_TYPE.RO, DevicePage.Parameters);

        public static readonly DeviceParameterModel GetMaxTaskExecutionTime_Temperature_RunParameter =
            new DeviceParameterModel("Max Task Execution Time (Temperature)",
                "SchedulerMaxTaskExecutionTime.Temperature.Run",
                "0", RW_TYPE.RO, DevicePage.Parameters);

        public static readonly DeviceParameterModel GetMaxTaskExecutionTime_DebouncedInput_RunAllParameter =
            new DeviceParameterModel("Max Task Execution Time (IO/DebouncedInput)",
                "SchedulerMaxTaskExecutionTime.IO/DebouncedInput.RunAll",
                "0", RW_TYPE.RO, DevicePage.Parameters);

        public static readonly DeviceParameterModel GetMaxTaskExecutionTime_PowerOutput_RunAllParameter =
            new DeviceParameterModel("Max Task Execution Time (IO/PowerOutput)",
                "SchedulerMaxTaskExecutionTime.IO/PowerOutput.RunAll",
                "0", RW_TYPE.RO, DevicePage.Parameters);

        public static readonly DeviceParameterModel GetMaxTaskExecutionTime_PumpMotor_RunParameter =
            new DeviceParameterModel("Max Task Execution Time (PumpMotor)",
                "SchedulerMaxTaskExecutionTime.PumpMotor.Run",
                "0", RW_TYPE.RO, DevicePage.Parameters);

        public static readonly DeviceParameterModel GetMaxTaskExecutionTime_PumpCycle_RunParameter =
            new DeviceParameterModel("Max Task Execution Time (PumpCycle)",
                "SchedulerMaxTaskExecutionTime.PumpCycle.Run",
                "0", RW_TYPE.RO, DevicePage.Parameters);

        public static readonly DeviceParameterModel GetMaxTaskExecutionTime_Rtc_RunParameter =
            new DeviceParameterModel("Max Task Execution Time (RTC)",
                "SchedulerMaxTaskExecutionTime.RTC.Run",
                "0", RW_TYPE.RO, DevicePage.Parameters);

        public static readonly DeviceParameterModel GetMaxTaskExecutionTime_SerialProtocol_RunParameter =
            new DeviceParameterModel("Max Task Execution Time (Protocol)",
                "SchedulerMaxTaskExecutionTime.Protocol.Run",
                "0", RW_TYPE.RO, DevicePage.Parameters);

        public static readonly DeviceParameterModel GetMaxTaskExecutionTime_Errors_RunParameter =
            new DeviceParameterModel("Max Task Execution Time (Errors)",
                "SchedulerMaxTaskExecutionTime.Errors.Run",
                "0", RW_TYPE.RO, DevicePage.Parameters);

        public static readonly DeviceParameterModel GetMaxTaskExecutionTime_Events_RunParameter =
            new DeviceParameterModel("Max Task Execution Time (Events)",
                "SchedulerMaxTaskExecutionTime.Events.Run",
                "0", RW_TYPE.RO, DevicePage.Parameters);

        public static readonly DeviceParameterModel GetMaxTaskExecutionTime_Application_RunParameter =
            new DeviceParameterModel("Max Task Execution Time (Application Task)",
                "SchedulerMaxTaskExecutionTime.Application.Run",
                "0", RW_TYPE.RO, DevicePage.Parameters);

        /// <summary>
        /// The key segment "CAN/CANTorronix" differs from the caption "CAN/Torronix". The key must
        /// match the device as written.
        /// </summary>
        public static readonly DeviceParameterModel GetMaxTaskExecutionTime_CANTorronix_RunParameter =
            new DeviceParameterModel("Max Task Execution Time (CAN/Torronix)",
                "SchedulerMaxTaskExecutionTime.CAN/CANTorronix.Run",
                "0", RW_TYPE.RO, DevicePage.Parameters);

        public static readonly DeviceParameterModel GetMaxTaskExecutionTime_PowerSupplyMonitor_RunParameter =
            new DeviceParameterModel("Max Task Execution Time (PowerSupplyMonitor)",
                "SchedulerMaxTaskExecutionTime.PowerSupplyMonitor.Run",
                "0", RW_TYPE.RO, DevicePage.Parameters);

        public static readonly DeviceParameterModel GetMaxTaskExecutionTime_Inclino_RunParameter =
            new DeviceParameterModel("Max Task Execution Time (Inclino)",
                "SchedulerMaxTaskExecutionTime.Inclino.Run",
                "0", RW_TYPE.RO, DevicePage.Parameters);

        public static readonly DeviceParameterModel GetMaxTaskExecutionTime_TestButton_RunParameter =
            new DeviceParameterModel("Max Task Execution Time (TestButton)",
                "SchedulerMaxTaskExecutionTime.TestButton.Run",
                "0", RW_TYPE.RO, DevicePage.Parameters);

        public static readonly DeviceParameterModel GetMaxTaskExecutionTime_LampControl_RunParameter =
            new DeviceParameterModel("Max Task Execution Time (LampControl)",
                "SchedulerMaxTaskExecutionTime.LampControl.Run",
                "0", RW_TYPE.RO, DevicePage.Parameters);

        public static readonly DeviceParameterModel GetMaxTaskExecutionTime_PulseInputs_RunParameter =
            new DeviceParameterModel("Max Task Execution Time (PulseInputs)",
                "SchedulerMaxTaskExecutionTime.PulseInputs.Run",
                "0", RW_TYPE.RO, DevicePage.Parameters);

        /// <summary>
        /// The Init key has no trailing ".Run", unlike the per-task keys.
        /// </summary>
        public static readonly DeviceParameterModel GetMaxTaskExecutionTime_InitParameter =
            new DeviceParameterModel("Max Task Execution for Init",
                "SchedulerMaxTaskExecutionTime.Init",
                "0", RW_TYPE.RO, DevicePage.Parameters);

        /// <summary>
        /// The value shown by this item is reset by ClearMaxLatencyCommand.
        /// </summary>
        public static readonly DeviceParameterModel GetMaxLatencyParameter =
            new DeviceParameterModel("Max Latency", "LatencyMonitor.GetMaxLatency",
                "0", RW_TYPE.RO, DevicePage.Parameters);

        /// <summary>
        /// The App_Ignition state, timers and counters are RO and in the OEM settings group.
        /// </summary>
        public static readonly DeviceParameterModel AppIgnition_StateParameter =
            new DeviceParameterModel(ParametersOemSettingsGroup, "App_Ignition.State",
                PARAM_TYPE.ListBoxWithStringTranslationPair,
                "Comparisons", RW_TYPE.RO, DevicePage.Parameters);

        public static readonly DeviceParameterModel AppIgnition_EngineWarmupTimerParameter =
            new DeviceParameterModel(ParametersOemSettingsGroup, "App_Ignition.EngineWarmupTimer",
                "0", RW_TYPE.RO, DevicePage.Parameters);

        public static readonly DeviceParameterModel AppIgnition_OilStabilizationTimerParameter =
            new DeviceParameterModel(ParametersOemSettingsGroup, "App_Ignition.OilStabilizationTimer",
                "0", RW_TYPE.RO, DevicePage.Parameters);

        public static readonly DeviceParameterModel AppIgnition_NumOfPerformedCyclesInSuccessionWithoutHighSumpLevelParameter =
            new DeviceParameterModel(ParametersOemSettingsGroup,
                "App_Ignition.NumOfPerformedCyclesInSuccessionWithoutHighSumpLevel",
                "0", RW_TYPE.RO, DevicePage.Parameters);

        /// <summary>
        /// This is built with a caption and no group, unlike its App_Ignition neighbours.
        /// </summary>
        public static readonly DeviceParameterModel AppIgnition_EngineWarmupTimePassedParameter =
            new DeviceParameterModel("Engine Warmup Time Passed",
                "App_Ignition.EngineWarmupTimePassed", RW_TYPE.RO, DevicePage.Parameters);

        public static readonly DeviceParameterModel AppIgnition_NumOfInvalidSumpMeasurementsInSuccessionParameter =
            new DeviceParameterModel(ParametersOemSettingsGroup,
                "App_Ignition.NumOfInvalidSumpMeasurementsInSuccession",
                "0", RW_TYPE.RO, DevicePage.Parameters);

        /// <summary>
        /// The App_Interval runtime values mirror the App_Ignition set, adding an interval timer.
        /// </summary>
        public static readonly DeviceParameterModel AppInterval_StateParameter =
            new DeviceParameterModel(ParametersOemSettingsGroup, "App_Interval.State",
                PARAM_TYPE.ListBoxWithStringTranslationPair,
                "Comparisons", RW_TYPE.RO, DevicePage.Parameters);

        public static readonly DeviceParameterModel AppInterval_EngineWarmupTimerParameter =
            new DeviceParameterModel(ParametersOemSettingsGroup, "App_Interval.EngineWarmupTimer",
                "0", RW_TYPE.RO, DevicePage.Parameters);

        public static readonly DeviceParameterModel AppInterval_IntervalTimerParameter =
            new DeviceParameterModel(ParametersOemSettingsGroup, "App_Interval.IntervalTimer",
                "0", RW_TYPE.RO, DevicePage.Parameters);

        public static readonly DeviceParameterModel AppInterval_NumOfPerformedCyclesInSuccessionWithoutHighSumpLevelParameter =
            new DeviceParameterModel(ParametersOemSettingsGroup,
                "App_Interval.NumOfPerformedCyclesInSuccessionWithoutHighSumpLevel",
                "0", RW_TYPE.RO, DevicePage.Parameters);

        public static readonly DeviceParameterModel AppInterval_NumOfInvalidSumpMeasurementsInSuccessionParameter =
            new DeviceParameterModel(ParametersOemSettingsGroup,
                "App_Interval.NumOfInvalidSumpMeasurementsInSuccession",
                "0", RW_TYPE.RO, DevicePage.Parameters);

        public static readonly DeviceParameterModel AppOemTorronix_StateParameter =
            new DeviceParameterModel(ParametersOemSettingsGroup, "App_OEM_Torronix.State",
                PARAM_TYPE.ListBoxWithStringTranslationPair,
                "Comparisons", RW_TYPE.RO, DevicePage.Parameters);

        /// <summary>
        /// The default text "0.0%" has one decimal, unlike the "0%" of the fill threshold.
        /// </summary>
        public static readonly DeviceParameterModel AppOemTorronix_LatestValidOilLevelPercentageParameter =
            new DeviceParameterModel(ParametersOemSettingsGroup, "App_OEM_Torronix.LatestValidOilLevelPercentage",
                "0.0%", RW_TYPE.RO, DevicePage.Parameters);
        #endregion

        #region Conversion methods
        /// <summary>
        /// Expands the first underlying value, a sequence of power-on records, into one absolute
        /// event each. underlyingValues[0] is cast directly, so anything other than an IEnumerable
        /// of Oilmaster3PowerOnEventRecord throws InvalidCastException. Because the method uses
        /// yield, that exception and any from a missing element 0 only appear when the caller
        /// enumerates, not when this is called. An empty sequence yields no records.
        /// </summary>
        protected static IEnumerable<DeviceAbsoluteEventRecord> ConvertPowerOnEvent(
            DeviceItemModel item, IList underlyingValues) {
            // Every record is converted. None are skipped, sorted or de-duplicated here, so output
            // order and count match the stored sequence.
            foreach (Oilmaster3PowerOnEventRecord ev in (IEnumerable<Oilmaster3PowerOnEventRecord>)underlyingValues[0]) {
                // A zero Timestamp is shown as DateTimeOffset.MinValue, not as ProductionDateBase
                // itself. Otherwise the time is ProductionDateBase plus Timestamp seconds plus
                // Index times 3 ms, converted to local time. Example: Timestamp 3600 and Index 2
                // give base + 1 h + 6 ms. The millisecond term gives records in the same second
                // distinct, index-ordered times. The text is null when ResetSource is NONE, so
                // only real reset causes get a description.
                yield return new DeviceAbsoluteEventRecord(
                   ev.Timestamp == 0 ? DateTimeOffset.MinValue :
                       (GdapDevice.ProductionDateBase + TimeSpan.FromSeconds(ev.Timestamp) + TimeSpan.FromMilliseconds(ev.Index * 3)).ToLocalTime(),
                   ev.ResetSource != Oilmaster3ResetSource.NONE ? string.Format("{0}", ev.ResetSource) : null);
            }
        }

        /// <summary>
        /// Expands the first underlying value, a sequence of sump-state records, into absolute
        /// events. It uses the same direct cast, deferred evaluation and empty-input behaviour as
        /// ConvertPowerOnEvent.
        /// </summary>
        protected static IEnumerable<DeviceAbsoluteEventRecord> ConvertSumpStateEvent(
            DeviceItemModel item, IList underlyingValues) {
            // The cast fails at enumeration time if element 0 holds another record type, because a
            // foreach over a wrongly typed sequence cannot be converted silently.
            foreach (Oilmaster3SumpStateEventRecord ev in (IEnumerable<Oilmaster3SumpStateEventRecord>)underlyingValues[0]) {
                // The time is computed exactly as for power-on records: zero maps to MinValue,
                // otherwise base + seconds + Index × 3 ms in local time. The three converters must
                // stay identical in this rule, or events from different logs will not line up on
                // one timeline. Unlike the power-on case, the state text is always produced,
                // including for a default state.
                yield return new DeviceAbsoluteEventRecord(
                    ev.Timestamp == 0 ? DateTimeOffset.MinValue :
                        (GdapDevice.ProductionDateBase + TimeSpan.FromSeconds(ev.Timestamp) + TimeSpan.FromMilliseconds(ev.Index * 3)).ToLocalTime(),
                    string.Format("{0}", ev.State));
            }
        }

        /// <summary>
        /// Expands the first underlying value, a sequence of oil-delivery records, into absolute
        /// events. It shares the cast, deferred evaluation and timestamp rules of the other
        /// converters.
        /// </summary>
        protected static IEnumerable<DeviceAbsoluteEventRecord> ConvertOilDeliveredEvent(
            DeviceItemModel item, IList underlyingValues) {
            // As above, an element of the wrong type or a missing element 0 surfaces only once the
            // result is enumerated.
            foreach (Oilmaster3OilDeliveredEventRecord ev in (IEnumerable<Oilmaster3OilDeliveredEventRecord>)underlyingValues[0]) {
                // The time follows the shared rule: zero becomes MinValue, otherwise base +
                // Timestamp s + Index × 3 ms, local. The text prints the raw TotalDelivered and
                // TotalDistance values. No unit conversion is done, so the distance label covers
                // both units.
                yield return new DeviceAbsoluteEventRecord(
                    ev.Timestamp == 0 ? DateTimeOffset.MinValue :
                        (GdapDevice.ProductionDateBase + TimeSpan.FromSeconds(ev.Timestamp) + TimeSpan.FromMilliseconds(ev.Index * 3)).ToLocalTime(),
                    string.Format("{0} cc, {1} km or miles", ev.TotalDelivered, ev.TotalDistance));
            }
        }
        #endregion
    }
}
