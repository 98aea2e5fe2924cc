namespace Zalrelio.RALVEREL.Models
{
    using System;
    using System.Collections;
    using System.Collections.Generic;

    using Zalrelio.RALVEREL.Core.Session;
    using Zalrelio.RALVEREL.Properties;
    using Zalrelio.RALVEREL.Security;

    /// <summary>
    /// Device model for <see cref="InclinoV0_18Device" />
    /// </summary>
    [SupportedDevice(typeof(InclinoV0_18Device))]
    public class InclinoV0_18DeviceModel : InclinoDeviceModel
    {
        #region Public Fields

        /// <summary>
        /// <see cref="DeviceItemGroupModel" /> for diagnosis of the automatic operating mode.
        /// <para />
        /// Default to <see cref="DeviceModel.DiagnosisOperatingModeGroup" />.
        /// </summary>
        public static readonly DeviceItemGroupModel DiagnosisOperatingModeAutomaticGroup;

        /// <summary>
        /// <see cref="DeviceItemGroupModel" /> for diagnosis of the manual operating mode.
        /// <para />
        /// Default to <see cref="DeviceModel.DiagnosisOperatingModeGroup" />.
        /// </summary>
        public static readonly DeviceItemGroupModel DiagnosisOperatingModeManualGroup;

        /// <summary>
        /// <see cref="DeviceItemGroupModel" /> for external lamp output control.
        /// <para />
        /// Default to <see cref="DeviceModel.DiagnosisOutputControlGroup" />.
        /// </summary>
        public static readonly DeviceItemGroupModel DiagnosisOutputControlExternalLampOutputGroup;

        /// <summary>
        /// <see cref="DeviceItemGroupModel" /> for output control of the relay.
        /// <para />
        /// Default to <see cref="DeviceModel.DiagnosisOutputControlGroup" />.
        /// </summary>
        public static readonly DeviceItemGroupModel DiagnosisOutputControlRelayGroup;

        /// <summary>
        /// <see cref="DeviceItemGroupModel" /> for output control of the internal fill command output.
        /// <para />
        /// Default to <see cref="DeviceModel.DiagnosisOutputControlGroup" />.
        /// </summary>
        public static readonly DeviceItemGroupModel DiagnosisOutputControlInternalFillCommandOutputGroup;

        /// <summary>
        /// <see cref="DeviceCommandModel" /> to restore the factory defaults.
        /// <para />
        /// <see cref="InclinoV0_18Device.ClearCountersCommand" />,
        /// <see cref="InclinoDevice.RestoreFactoryIdentityCommand" />
        /// and
        /// <see cref="InclinoDevice.RestoreFactoryParametersCommand" />
        /// <para />
        /// Default to <see cref="DeviceModel.InfoDeviceGroup" />.
        /// </summary>
        /// <remarks>
        /// Using this command may overwrite filter and sensor configuration even if persistent.
        /// </remarks>
        /// <seealso cref="InclinoV0_18Device.ClearCountersCommand" />
        /// <seealso cref="InclinoDevice.RestoreFactoryIdentityCommand" />
        /// <seealso cref="InclinoDevice.RestoreFactoryParametersCommand" />
        /// <seealso cref="InclinoDevice.RestoreFactoryFilterCommand" />
        /// <seealso cref="InclinoDevice.RestoreFactorySensorCommand" />
        /// <seealso cref="DeviceModel.RestoreFactoryFilterCommand" />
        /// <seealso cref="DeviceModel.RestoreFactorySensorCommand" />
        public static readonly DeviceCommandModel MasterResetCommand;

        /// <summary>
        /// <see cref="DeviceCommandModel" /> to clear run time counters.
        /// <para />
        /// <see cref="InclinoV0_18Device.ClearCountersCommand" />
        /// <para />
        /// Default to <see cref="DeviceModel.TotalCountersSystemCountersGroup" />.
        /// </summary>
        /// <seealso cref="InclinoV0_18Device.ClearCountersCommand"/>
        public static readonly DeviceCommandModel ClearCountersCommand;

        /// <summary>
        /// <see cref="DeviceCommandModel" /> to set automatic Operating Mode.
        /// <para />
        /// <see cref="InclinoV0_18Device.OperatingModeParameter" /> and
        /// <see cref="InclinoV0_18Device.OutputParameter" />
        /// <para />
        /// Default to <see cref="DiagnosisOperatingModeAutomaticGroup" />.
        /// </summary>
        /// <seealso cref="InclinoV0_18Device.OperatingModeParameter" />
        /// <seealso cref="InclinoV0_18Device.OutputParameter" />
        public static readonly DeviceCommandModel SetAutomaticCommand;

        /// <summary>
        /// <see cref="DeviceCommandModel" /> to set manual Operating Mode.
        /// <para />
        /// <see cref="InclinoV0_18Device.OperatingModeParameter" />
        /// <para />
        /// Default to <see cref="DiagnosisOperatingModeManualGroup" />.
        /// </summary>
        public static readonly DeviceCommandModel SetManualCommand;

        /// <summary>
        /// <see cref="DeviceCommandModel" /> to toggle the output of the external lamp.
        /// <para />
        /// <see cref="InclinoV0_18Device.OutputParameter" /> and
        /// <see cref="InclinoV0_18Device.OperatingModeParameter" />
        /// <para />
        /// Default to <see cref="DiagnosisOutputControlExternalLampOutputGroup" />.
        /// </summary>
        public static readonly DeviceCommandModel ToggleExternalLampOuputCommand;

        /// <summary>
        /// <see cref="DeviceCommandModel" /> to toggle the output of the relay.
        /// <para />
        /// <see cref="InclinoV0_18Device.OutputParameter" /> and
        /// <see cref="InclinoV0_18Device.OperatingModeParameter" />
        /// <para />
        /// Default to <see cref="DiagnosisOutputControlRelayGroup" />.
        /// </summary>
        public static readonly DeviceCommandModel ToggleRelayCommand;

        /// <summary>
        /// <see cref="DeviceCommandModel" /> to toggle the output of the internal fill command.
        /// <para />
        /// <see cref="InclinoV0_18Device.OutputParameter" /> and
        /// <see cref="InclinoV0_18Device.OperatingModeParameter" />
        /// <para />
        /// Default to <see cref="DiagnosisOutputControlInternalFillCommandOutputGroup" />.
        /// </summary>
        public static readonly DeviceCommandModel ToggleInternalFillCommandOuputCommand;

        /// <summary>
        /// <see cref="DeviceParameterModel" /> for the offset of the power supply ADC in volt.
        /// <para />
        /// Default to <see cref="InclinoDeviceModel.ParametersSystemAdcCalibrationGroup" />.
        /// </summary>
        /// <seealso cref="InclinoV0_18Device.PowerSupplyOffsetParameter" />
        public static readonly DeviceParameterModel PowerSupplyOffsetParameter;

        /// <summary>
        /// <see cref="DeviceParameterModel" /> for the state of the internal lamp input.
        /// <para />
        /// Default to <see cref="DeviceModel.DiagnosisIOStatusGroup" />.
        /// </summary>
        /// <seealso cref="InclinoV0_18Device.InputStateParameter" />
        public static readonly DeviceParameterModel InternalLampInputStateParameter;

        /// <summary>
        /// <see cref="DeviceParameterModel" /> for the state of the external fill command input.
        /// <para />
        /// Default to <see cref="DeviceModel.DiagnosisIOStatusGroup" />.
        /// </summary>
        /// <seealso cref="InclinoV0_18Device.InputStateParameter" />
        public static readonly DeviceParameterModel ExternalFillCommandInputStateParameter;

        /// <summary>
        /// <see cref="DeviceParameterModel" /> for the state of the external lamp output.
        /// <para />
        /// Default to <see cref="DeviceModel.DiagnosisIOStatusGroup" />.
        /// </summary>
        /// <seealso cref="InclinoV0_18Device.OutputStateParameter" />
        public static readonly DeviceParameterModel ExternalLampOutputStateParameter;

        /// <summary>
        /// <see cref="DeviceParameterModel" /> for the state of the relay.
        /// <para />
        /// Default to <see cref="DeviceModel.DiagnosisIOStatusGroup" />.
        /// </summary>
        /// <seealso cref="InclinoV0_18Device.OutputStateParameter" />
        public static readonly DeviceParameterModel RelayStateParameter;

        /// <summary>
        /// <see cref="DeviceParameterModel" /> for the state of the internal fill command output.
        /// <para />
        /// Default to <see cref="DeviceModel.DiagnosisIOStatusGroup" />.
        /// </summary>
        /// <seealso cref="InclinoV0_18Device.OutputStateParameter" />
        public static readonly DeviceParameterModel InternalFillCommandOutputStateParameter;

        /// <summary>
        /// <see cref="DeviceParameterModel" /> for the state of the external lamp output used for output control.
        /// <para />
        /// Default to <see cref="DiagnosisOutputControlExternalLampOutputGroup" />.
        /// </summary>
        /// <seealso cref="InclinoV0_18Device.OutputParameter" />
        public static readonly DeviceParameterModel ExternalLampOutputControlStateParameter;

        /// <summary>
        /// <see cref="DeviceParameterModel" /> for the state of the relay used for output control.
        /// <para />
        /// Default to <see cref="DiagnosisOutputControlRelayGroup" />.
        /// </summary>
        /// <seealso cref="InclinoV0_18Device.OutputParameter" />
        public static readonly DeviceParameterModel RelayControlStateParameter;

        /// <summary>
        /// <see cref="DeviceParameterModel" /> for the state of the internal fill command output used for output control.
        /// <para />
        /// Default to <see cref="DiagnosisOutputControlInternalFillCommandOutputGroup" />.
        /// </summary>
        /// <seealso cref="InclinoV0_18Device.OutputParameter" />
        public static readonly DeviceParameterModel InternalFillCommandOutputControlStateParameter;

        /// <summary>
        /// <see cref="DeviceParameterModel" /> for the state of the automatic operating mode.
        /// <para />
        /// Default to <see cref="DiagnosisOperatingModeAutomaticGroup" />.
        /// </summary>
        public static readonly DeviceParameterModel AutomaticStateParameter;

        /// <summary>
        /// <see cref="DeviceParameterModel" /> for the state of the manual operating mode.
        /// <para />
        /// Default to <see cref="DiagnosisOperatingModeManualGroup" />.
        /// </summary>
        public static readonly DeviceParameterModel ManualStateParameter;

        /// <summary>
        /// <see cref="DeviceParameterModel" /> for ADC power supply.
        /// <para />
        /// Default to <see cref="InclinoDeviceModel.DebugAdcGroup" />.
        /// </summary>
        /// <seealso cref="InclinoV0_18Device.AdcPowerSupplyParameter" />
        public static readonly DeviceParameterModel AdcPowerSupplyParameter;

        /// <summary>
        /// <see cref="DeviceParameterModel" /> for ADC external lamp feedback.
        /// <para />
        /// Default to <see cref="InclinoDeviceModel.DebugAdcGroup" />.
        /// </summary>
        /// <seealso cref="InclinoV0_18Device.AdcExternalLampFeedbackParameter" />
        public static readonly DeviceParameterModel AdcExternalLampFeedbackParameter;

        /// <summary>
        /// <see cref="DeviceParameterModel" /> for the Inclino sensor version.
        /// <para />
        /// Default to <see cref="DeviceModel.InfoDeviceGroup" />.
        /// </summary>
        /// <seealso cref="InclinoV0_18Device.InclinoSensorVersionParameter"/>
        public static readonly DeviceParameterModel InclinoSensorVersionParameter;

        /// <summary>
        /// <see cref="DeviceParameterModel" /> for the CaseSensitiveUserID that performed the last calibration.
        /// <para />
        /// Default to <see cref="DeviceModel.InfoConnectionGroup" />.
        /// </summary>
        public static readonly DeviceParameterModel LastCalibrateUserIDParameter;

        /// <summary>
        /// <see cref="DeviceParameterModel" /> for the timestamp of the last calibration.
        /// <para />
        /// Default to <see cref="DeviceModel.InfoConnectionGroup" />.
        /// </summary>
        /// <seealso cref="InclinoV0_18Device.LastCalibrateTimestampParameter" />
        public static readonly DeviceParameterModel LastCalibrateTimestampParameter;

        #endregion Public Fields

        #region Static Constructor
        /// <summary>
        /// Initializes the static members of the <see cref="InclinoV0_18DeviceModel"/> class.
        /// </summary>
        static InclinoV0_18DeviceModel()
        {
            #region Diagnosis Group Definitions

            // The automatic group comes first under DiagnosisOperatingModeGroup (displayIndex 0) and
            // the manual group second (displayIndex 1).
            DiagnosisOperatingModeAutomaticGroup = DeviceItemGroupModel.RegisterGroup(
                name: "DiagnosisOperatingModeAutomatic",
                ownerType: typeof(InclinoV0_18DeviceModel),
                parent: DiagnosisOperatingModeGroup,
                displayIndex: 0);

            DiagnosisOperatingModeManualGroup = DeviceItemGroupModel.RegisterGroup(
                name: "DiagnosisOperatingModeManual",
                ownerType: typeof(InclinoV0_18DeviceModel),
                parent: DiagnosisOperatingModeGroup,
                displayIndex: 1);

            DiagnosisOutputControlExternalLampOutputGroup = DeviceItemGroupModel.RegisterGroup(
                name: "DiagnosisOutputControlExternalLampOutput",
                ownerType: typeof(InclinoV0_18DeviceModel),
                parent: DiagnosisOutputControlGroup,
                displayIndex: 1);

            DiagnosisOutputControlRelayGroup = DeviceItemGroupModel.RegisterGroup(
                name: "DiagnosisOutputControlRelay",
                ownerType: typeof(InclinoV0_18DeviceModel),
                parent: DiagnosisOutputControlGroup,
                displayIndex: 2);

            // With displayIndex 0, the fill command output group is listed before the lamp group (1)
            // and the relay group (2), even though it is declared last.
            DiagnosisOutputControlInternalFillCommandOutputGroup = DeviceItemGroupModel.RegisterGroup(
                name: "DiagnosisOutputControlInternalFillCommandOutput",
                ownerType: typeof(InclinoV0_18DeviceModel),
                parent: DiagnosisOutputControlGroup,
                displayIndex: 0);

            #endregion Diagnosis Group Definitions

            #region Command Definitions

            // This differs from the 0.14 reset by clearing the run time counters first, as a third
            // item. The items order sets the slot order that the callback writes below.
            MasterResetCommand = DeviceItemModel.RegisterCommand(
              name: "MasterReset",
              group: InfoDeviceGroup,

              ownerType: typeof(InclinoV0_18DeviceModel),

              underlyingItems: new DeviceItem[]
              {
                  InclinoV0_18Device.ClearCountersCommand,
                  InclinoDevice.RestoreFactoryIdentityCommand,
                  InclinoDevice.RestoreFactoryParametersCommand
              },

              convertBackCallback: delegate(DeviceItemModel item, object value, IList underlyingValues)
              {
                  // Slot 0 is ClearCountersCommand, slot 1 the identity restore and slot 2 the
                  // parameter restore, all by position in the items array. Adding or removing an
                  // item means adjusting these indexes too.
                  underlyingValues[0] = (byte)1;
                  underlyingValues[1] = (byte)1;
                  underlyingValues[2] = (byte)1;
              },

              isEnabledCallback: null,
              isVisibleCallback: null,
              displayIndex: 100);

            // displayIndex int.MaxValue keeps this command last in TotalCountersSystemCountersGroup,
            // whatever sort orders the other entries use.
            ClearCountersCommand = DeviceItemModel.RegisterCommand(
                name: "ClearCounters",
                group: TotalCountersSystemCountersGroup,
                ownerType: typeof(InclinoV0_18DeviceModel),
                underlyingItem: InclinoV0_18Device.ClearCountersCommand,
                convertBackCallback: delegate (DeviceItemModel item, object value, IList underlyingValues)
                {
                    // The incoming value is ignored. Any invocation writes 1 to the clear counters
                    // command.
                    underlyingValues[0] = (byte)1;
                },
                displayIndex: int.MaxValue);

            // This writes both the mode and the output mask in one command, so switching to
            // automatic also drops any output left forced in manual mode.
            SetAutomaticCommand = DeviceItemModel.RegisterCommand(
                name: "SetAutomatic",
                group: DiagnosisOperatingModeAutomaticGroup,
                ownerType: typeof(InclinoV0_18DeviceModel),

                underlyingItems: new DeviceItem[]
                {
                    InclinoV0_18Device.OperatingModeParameter,
                    InclinoV0_18Device.OutputParameter
                },

                convertBackCallback: delegate (DeviceItemModel item, object value, IList underlyingValues)
                {
                    // Slot 0 is OperatingModeParameter and slot 1 is OutputParameter, matching the
                    // items order.
                    underlyingValues[0] = InclinoOperatingMode.Automatic;
                    // This clears only the three controllable output bits and keeps any other bits
                    // of the current mask. For example, a mask with the relay and another flag set
                    // keeps only the other flag.
                    underlyingValues[1] = (InclinoOutputStatus)underlyingValues[1]
                      & ~(
                          InclinoOutputStatus.ExternalLamp |
                          InclinoOutputStatus.Relay |
                          InclinoOutputStatus.InternalFillCommand);
                },

                displayIndex: 0);

            SetManualCommand = DeviceItemModel.RegisterCommand(
                name: "SetManual",
                group: DiagnosisOperatingModeManualGroup,
                ownerType: typeof(InclinoV0_18DeviceModel),
                underlyingItem: InclinoV0_18Device.OperatingModeParameter,

                convertBackCallback: delegate (DeviceItemModel item, object value, IList underlyingValues)
                {
                    // Only the mode changes here. The output mask keeps its last value, so outputs
                    // set before leaving manual mode reappear as the control state.
                    underlyingValues[0] = InclinoOperatingMode.Manual;
                },

                displayIndex: 0);

            // In this command the items order is reversed relative to SetAutomatic:
            // OutputParameter is slot 0 and OperatingModeParameter slot 1. The callbacks below
            // index accordingly.
            ToggleExternalLampOuputCommand = DeviceItemModel.RegisterCommand(
                name: "ToggleExternalLampOuput",
                group: DiagnosisOutputControlExternalLampOutputGroup,
                ownerType: typeof(InclinoV0_18DeviceModel),

                underlyingItems: new DeviceItem[]
                {
                    InclinoV0_18Device.OutputParameter,
                    InclinoV0_18Device.OperatingModeParameter
                },

                convertBackCallback: delegate (DeviceItemModel item, object value, IList underlyingValues)
                {
                    // XOR flips only the external lamp bit of the current mask and leaves the
                    // relay and fill bits untouched.
                    underlyingValues[0] = (InclinoOutputStatus)underlyingValues[0]
                      ^ InclinoOutputStatus.ExternalLamp;
                },

                isEnabledCallback: delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // The toggle is enabled only in manual output control. In automatic mode the
                    // device's own state decides the outputs, as the state parameters below show.
                    return (InclinoOperatingMode)underlyingValues[1] == InclinoOperatingMode.Manual;
                });

            // This follows the same layout as the lamp toggle, with OutputParameter as slot 0 and
            // OperatingModeParameter as slot 1.
            ToggleRelayCommand = DeviceItemModel.RegisterCommand(
                name: "ToggleRelay",
                group: DiagnosisOutputControlRelayGroup,
                ownerType: typeof(InclinoV0_18DeviceModel),

                underlyingItems: new DeviceItem[]
                {
                    InclinoV0_18Device.OutputParameter,
                    InclinoV0_18Device.OperatingModeParameter
                },

                convertBackCallback: delegate (DeviceItemModel item, object value, IList underlyingValues)
                {
                    // XOR flips only the relay bit. Applying it twice gives back the original
                    // mask.
                    underlyingValues[0] = (InclinoOutputStatus)underlyingValues[0]
                      ^ InclinoOutputStatus.Relay;
                },

                isEnabledCallback: delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // The toggle is usable only in manual output control, and it is further
                    // limited to ExpertUser by the access level below.
                    return (InclinoOperatingMode)underlyingValues[1] == InclinoOperatingMode.Manual;
                },

                isVisibleCallback: null,
                accessLevelWrite: AccessLevel.ExpertUser);

            ToggleInternalFillCommandOuputCommand = DeviceItemModel.RegisterCommand(
                name: "ToggleInternalFillCommandOuput",
                group: DiagnosisOutputControlInternalFillCommandOutputGroup,
                ownerType: typeof(InclinoV0_18DeviceModel),

                underlyingItems: new DeviceItem[]
                {
                    InclinoV0_18Device.OutputParameter,
                    InclinoV0_18Device.OperatingModeParameter
                },

                convertBackCallback: delegate (DeviceItemModel item, object value, IList underlyingValues)
                {
                    // XOR flips only the internal fill command output bit.
                    underlyingValues[0] = (InclinoOutputStatus)underlyingValues[0]
                      ^ InclinoOutputStatus.InternalFillCommand;
                },

                isEnabledCallback: delegate (DeviceItemModel item, IList underlyingValues)
                {
                    // The toggle is enabled only in manual output control, like the other output
                    // toggles.
                    return (InclinoOperatingMode)underlyingValues[1] == InclinoOperatingMode.Manual;
                });

            #endregion Command Definitions

            #region Parameter Definitions

            // The device stores this value as a ushort in thousandths of a volt. For example, raw
            // 1234 reads as 1.234 V, and min and max keep the value between 0 and 1500 raw.
            PowerSupplyOffsetParameter = DeviceItemModel.RegisterParameter(
                name: "PowerSupplyOffset",
                group: ParametersSystemAdcCalibrationGroup,

                itemType: typeof(double),
                ownerType: typeof(InclinoV0_18DeviceModel),
                underlyingItem: InclinoV0_18Device.PowerSupplyOffsetParameter,

                convertCallback:
                    delegate (DeviceItemModel item, IList underlyingValues)
                    {
                        // Dividing by 1000d forces floating point division. Integer division would
                        // drop the millivolt part.
                        return ((ushort)underlyingValues[0]) / 1000d;
                    },

                convertBackCallback:
                    delegate (DeviceItemModel item, object value, IList underlyingValues)
                    {
                        // The value is rounded after scaling so that binary float error does not
                        // truncate it. For example, 1.234 * 1000 may give 1233.9999…, and rounding
                        // brings it back to 1234 before the cast.
                        underlyingValues[0] =
                          (ushort)((((double)value) * 1000d).RoundTo(1));
                    },

                canConvertCallback:
                    delegate (DeviceItemModel item, object value, IList underlyingValues)
                    {
                        // Inputs finer than 1 mV are rejected with a message instead of being
                        // silently rounded. Returning null means the value is accepted.
                        return !(((double)value).IsMultipleOf(0.001))
                            ? string.Format(Resources.Device_ValueTooPrecise, 0.001)
                            : null;
                    },

                validateCallback: null,
                minValue: 0d,
                maxValue: 1.5);

            // Both input states read the same InputStateParameter and each picks out its own flag.
            InternalLampInputStateParameter = DeviceItemModel.RegisterParameterReadOnly(
                name: "InternalLampInputState",
                group: DiagnosisIOStatusGroup,

                itemType: typeof(bool),
                ownerType: typeof(InclinoV0_18DeviceModel),
                underlyingItem: InclinoV0_18Device.InputStateParameter,

                convertCallback:
                    delegate (DeviceItemModel item, IList underlyingValues)
                    {
                        // The result is true when the internal lamp flag is set.
                        return ((InclinoInputStatus)underlyingValues[0])
                          .HasFlag(InclinoInputStatus.InternalLamp) == true;
                    },

                displayIndex: 4);

            ExternalFillCommandInputStateParameter = DeviceItemModel.RegisterParameterReadOnly(
                name: "ExternalFillCommandInputState",
                group: DiagnosisIOStatusGroup,

                itemType: typeof(bool),
                ownerType: typeof(InclinoV0_18DeviceModel),
                underlyingItem: InclinoV0_18Device.InputStateParameter,

                convertCallback:
                    delegate (DeviceItemModel item, IList underlyingValues)
                    {
                        // This flag is inverted: the fill command input shows as active when its
                        // bit is clear.
                        return ((InclinoInputStatus)underlyingValues[0])
                          .HasFlag(InclinoInputStatus.ExternalFillCommand) == false; // Command pulls high by default.
                    },

                displayIndex: 2);

            // The state source depends on the mode. In manual mode the commanded mask (slot 1) is
            // shown, and otherwise the device reported state (slot 0). Slot 2 is the operating
            // mode.
            ExternalLampOutputStateParameter = DeviceItemModel.RegisterParameterReadOnly(
                name: "ExternalLampOutputState",
                group: DiagnosisIOStatusGroup,

                itemType: typeof(bool),
                ownerType: typeof(InclinoV0_18DeviceModel),

                underlyingItems: new DeviceItem[]
                {
                    InclinoV0_18Device.OutputStateParameter,
                    InclinoV0_18Device.OutputParameter,
                    InclinoV0_18Device.OperatingModeParameter
                },

                convertCallback:
                    delegate (DeviceItemModel item, IList underlyingValues)
                    {
                        // Slot indexes follow the items order: 0 is OutputStateParameter, 1 is
                        // OutputParameter and 2 is OperatingModeParameter.
                        return (InclinoOperatingMode)underlyingValues[2] == InclinoOperatingMode.Manual
                          ? ((InclinoOutputStatus)underlyingValues[1])
                              .HasFlag(InclinoOutputStatus.ExternalLamp)
                          : ((InclinoOutputStatus)underlyingValues[0])
                              .HasFlag(InclinoOutputStatus.ExternalLamp);
                    },

                isVisibleCallback: null,

                displayIndex: 5);

            // This uses the same mode dependent source selection and slot layout as the external
            // lamp output state.
            RelayStateParameter = DeviceItemModel.RegisterParameterReadOnly(
                name: "RelayState",
                group: DiagnosisIOStatusGroup,

                itemType: typeof(bool),
                ownerType: typeof(InclinoV0_18DeviceModel),

                underlyingItems: new DeviceItem[]
                {
                    InclinoV0_18Device.OutputStateParameter,
                    InclinoV0_18Device.OutputParameter,
                    InclinoV0_18Device.OperatingModeParameter
                },

                convertCallback:
                    delegate (DeviceItemModel item, IList underlyingValues)
                    {
                        // In manual mode this reads the commanded relay bit, and otherwise the
                        // reported one.
                        return (InclinoOperatingMode)underlyingValues[2] == InclinoOperatingMode.Manual
                          ? ((InclinoOutputStatus)underlyingValues[1])
                              .HasFlag(InclinoOutputStatus.Relay)
                          : ((InclinoOutputStatus)underlyingValues[0])
                              .HasFlag(InclinoOutputStatus.Relay);
                    },

                isVisibleCallback: null,

                displayIndex: 6);

            // This uses the same mode dependent source selection and slot layout as the other
            // output states.
            InternalFillCommandOutputStateParameter = DeviceItemModel.RegisterParameterReadOnly(
                name: "InternalFillCommandOutputState",
                group: DiagnosisIOStatusGroup,

                itemType: typeof(bool),
                ownerType: typeof(InclinoV0_18DeviceModel),

                underlyingItems: new DeviceItem[]
                {
                    InclinoV0_18Device.OutputStateParameter,
                    InclinoV0_18Device.OutputParameter,
                    InclinoV0_18Device.OperatingModeParameter
                },

                convertCallback:
                    delegate (DeviceItemModel item, IList underlyingValues)
                    {
                        // In manual mode this reads the commanded fill output bit, and otherwise
                        // the reported one.
                        return (InclinoOperatingMode)underlyingValues[2] == InclinoOperatingMode.Manual
                          ? ((InclinoOutputStatus)underlyingValues[1])
                              .HasFlag(InclinoOutputStatus.InternalFillCommand)
                          : ((InclinoOutputStatus)underlyingValues[0])
                              .HasFlag(InclinoOutputStatus.InternalFillCommand);
                    },

                isVisibleCallback: null,

                displayIndex: 3);

            // This always reads the commanded mask, whatever the mode, so it shows what the toggle
            // command will flip.
            ExternalLampOutputControlStateParameter = DeviceItemModel.RegisterParameterReadOnly(
                name: "ExternalLampOutputControlState",
                group: DiagnosisOutputControlExternalLampOutputGroup,

                itemType: typeof(bool),
                ownerType: typeof(InclinoV0_18DeviceModel),
                underlyingItem: InclinoV0_18Device.OutputParameter,

                convertCallback:
                    delegate (DeviceItemModel item, IList underlyingValues)
                    {
                        return ((InclinoOutputStatus)underlyingValues[0])
                          .HasFlag(InclinoOutputStatus.ExternalLamp);
                    },

                displayIndex: 1);

            // The read access level is that of OutputParameter.
            RelayControlStateParameter = DeviceItemModel.RegisterParameterReadOnly(
                name: "RelayControlState",
                group: DiagnosisOutputControlRelayGroup,

                itemType: typeof(bool),
                ownerType: typeof(InclinoV0_18DeviceModel),
                underlyingItem: InclinoV0_18Device.OutputParameter,

                convertCallback:
                    delegate (DeviceItemModel item, IList underlyingValues)
                    {
                        return ((InclinoOutputStatus)underlyingValues[0])
                          .HasFlag(InclinoOutputStatus.Relay);
                    },

                accessLevelRead: InclinoV0_18Device.OutputParameter.AccessLevelRead,
                displayIndex: 1);

            // This reads the commanded mask that ToggleInternalFillCommandOuputCommand flips.
            InternalFillCommandOutputControlStateParameter = DeviceItemModel.RegisterParameterReadOnly(
                name: "InternalFillCommandOutputControlState",
                group: DiagnosisOutputControlInternalFillCommandOutputGroup,

                itemType: typeof(bool),
                ownerType: typeof(InclinoV0_18DeviceModel),
                underlyingItem: InclinoV0_18Device.OutputParameter,

                convertCallback:
                    delegate (DeviceItemModel item, IList underlyingValues)
                    {
                        return ((InclinoOutputStatus)underlyingValues[0])
                          .HasFlag(InclinoOutputStatus.InternalFillCommand);
                    },

                displayIndex: 1);

            // Automatic and manual are tested separately, so a mode that is neither shows both as
            // false.
            AutomaticStateParameter = DeviceItemModel.RegisterParameterReadOnly(
                name: "AutomaticState",
                group: DiagnosisOperatingModeAutomaticGroup,

                itemType: typeof(bool),
                ownerType: typeof(InclinoV0_18DeviceModel),
                underlyingItem: InclinoV0_18Device.OperatingModeParameter,

                convertCallback:
                    delegate (DeviceItemModel item, IList underlyingValues)
                    {
                        return (InclinoOperatingMode)underlyingValues[0] == InclinoOperatingMode.Automatic;
                    },

                displayIndex: 1);

            // This is true only in Manual mode, the same condition that enables the output
            // toggles.
            ManualStateParameter = DeviceItemModel.RegisterParameterReadOnly(
                name: "ManualState",
                group: DiagnosisOperatingModeManualGroup,

                itemType: typeof(bool),
                ownerType: typeof(InclinoV0_18DeviceModel),
                underlyingItem: InclinoV0_18Device.OperatingModeParameter,

                convertCallback:
                    delegate (DeviceItemModel item, IList underlyingValues)
                    {
                        return (InclinoOperatingMode)underlyingValues[0] == InclinoOperatingMode.Manual;
                    },

                displayIndex: 1);

            AdcPowerSupplyParameter = DeviceItemModel.RegisterParameterReadOnly(
                name: "AdcPowerSupply",
                group: DebugAdcGroup,

                itemType: typeof(int),
                ownerType: typeof(InclinoV0_18DeviceModel),
                underlyingItem: InclinoV0_18Device.AdcPowerSupplyParameter,
                displayIndex: 0);

            AdcExternalLampFeedbackParameter = DeviceItemModel.RegisterParameterReadOnly(
                name: "AdcExternalLampFeedback",
                group: DebugAdcGroup,

                itemType: typeof(int),
                ownerType: typeof(InclinoV0_18DeviceModel),
                underlyingItem: InclinoV0_18Device.AdcExternalLampFeedbackParameter,
                displayIndex: 1);

            InclinoSensorVersionParameter = DeviceItemModel.RegisterParameterReadOnly(
                name: "InclinoSensorVersion",
                group: InfoDeviceGroup,

                itemType: typeof(int),
                ownerType: typeof(InclinoV0_18DeviceModel),
                underlyingItem: InclinoV0_18Device.InclinoSensorVersionParameter,
                displayIndex: 8);

            // The device stores the user ID as a fixed 6 byte ASCII field, which is converted to a
            // string here.
            LastCalibrateUserIDParameter = DeviceItemModel.RegisterParameterReadOnly(
                name: "LastCalibrateUserID",
                group: InfoConnectionGroup,

                itemType: typeof(string),
                ownerType: typeof(InclinoV0_18DeviceModel),
                underlyingItem: InclinoV0_18Device.LastCalibrateUserIDParameter,
                convertCallback: ConvertFixedSizeAsciiString<Fixed6ByteAsciiString>,
                displayIndex: 4);

            // A raw value of seconds is counted from GilpDevice.ProductionDateBase and shown in
            // local time.
            LastCalibrateTimestampParameter = DeviceItemModel.RegisterParameterReadOnly(
                name: "LastCalibrateTimestamp",
                group: InfoConnectionGroup,

                itemType: typeof(DateTimeOffset),
                ownerType: typeof(InclinoV0_18DeviceModel),
                underlyingItem: InclinoV0_18Device.LastCalibrateTimestampParameter,

                convertCallback:
                    delegate (DeviceItemModel item, IList underlyingValues)
                    {
                        // A raw value of 0 and InvalidTimestamp both mean no calibration was
                        // recorded.
                        if ((uint)underlyingValues[0] == 0u
                          || (uint)underlyingValues[0] == InclinoDevice.InvalidTimestamp)
                        {
                            // MinValue marks the timestamp as absent, since there is no valid date
                            // to show.
                            return DateTimeOffset.MinValue;
                        }

                        // For example, raw 86400 gives one day after ProductionDateBase, converted
                        // to the local offset.
                        return
                          (
                            GilpDevice.ProductionDateBase +
                            TimeSpan.FromSeconds((uint)underlyingValues[0])
                          ).ToLocalTime();
                    },

                displayIndex: 5);

            #endregion Parameter Definitions
        }
        #endregion Static Constructor

        #region Internal Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="InclinoV0_18DeviceModel" /> class.
        /// </summary>
        /// <param name="itemConnectCache">The dictionary with the device item value cache for <see cref="DeviceItemUpdateStrategy.OnConnect" />. Intended to be protected.</param>
        /// <param name="itemReadCache">The dictionary with the device item value cache for <see cref="DeviceItemUpdateStrategy.OnRead" />. Intended to be protected.</param>
        /// <param name="accessLevel">The <see cref="DeviceModel.AccessLevel" />.</param>
        /// <param name="userID">The CaseSensitiveUserID of the logged on user.</param>
        /// <param name="firmwareVersion">The <see cref="DeviceModel.FirmwareVersion" />.</param>
        /// <param name="connectTime">When the device connection was established.</param>
        /// <param name="portName">Name of the serial port the device is connected to.</param>
        /// <param name="commProtocolVersion">The version of the communication protocol specified for the core of this device.</param>
        /// <param name="deviceType">The <see cref="DeviceModel.DeviceType" />.</param>
        internal InclinoV0_18DeviceModel(
          IDictionary<DeviceItem, object> itemConnectCache,
          IDictionary<DeviceItem, object> itemReadCache,
          AccessLevel accessLevel,
          string userID,
          DateTimeOffset connectTime,
          Version firmwareVersion,
          string portName,
          Version commProtocolVersion,
          DeviceType deviceType
        ) :
          base(
            itemConnectCache,
            itemReadCache,
            accessLevel,
            userID,
            connectTime,
            firmwareVersion,
            portName,
            commProtocolVersion,
            deviceType
          )
        {
        }
        #endregion Internal Constructors
    }
}
