using System;
using System.Collections.Generic;
using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Models
{
    /// <summary>
    /// Model for the <see cref="TriPlus3V2_0Device"/>.
    /// </summary>
    [SupportedDevice(typeof(TriPlus3V2_0Device))]
    public class TriPlus3V2_0DeviceModel : TriPlus3StandardDeviceModel
    {
        /// <summary>
        /// This registers the debug group for the CAN controller counters at order 0 under the
        /// debug group. ClearCanControllerCountersCommand is attached to this group.
        /// </summary>
        public static readonly DeviceItemGroupModel DebugCanControllerCountersGroup = DeviceItemGroupModel.RegisterGroup("DebugCanControllerCounters", typeof(TriPlus3V2_0DeviceModel), DebugGroup, 0);

        /// <summary>
        /// This registers the debug group for the CAN processor counters at order 1, so it is shown
        /// after the controller counters. ClearCanProcessorCountersCommand is attached to this
        /// group.
        /// </summary>
        public static readonly DeviceItemGroupModel DebugCanProcessorCountersGroup = DeviceItemGroupModel.RegisterGroup("DebugCanProcessorCounters", typeof(TriPlus3V2_0DeviceModel), DebugGroup, 1);

        /// <summary>
        /// Group of diagnosis items that will be shown in the tab 'Diagnosis'. This is a subgroup of <see cref="DeviceModel.DiagnosisGroup"/>.
        /// A device may specify this group as a parameter in the <see cref="DeviceItemModel.RegisterParameter"/> 
        /// and <see cref="DeviceItemModel.RegisterParameterReadOnly"/> methods in order to add a parameter to this group.
        /// </summary>
        /// <remarks>
        /// The caption of this group is 'J1939 diagnosis'. If the device has no parameters that belongs to this group, this group won't be shown in the tab 'Diagnosis'.
        /// </remarks>
        public static readonly DeviceItemGroupModel DiagnosisJ1939Group = DeviceItemGroupModel.RegisterGroup(
            "DiagnosisJ1939",
            typeof(TriPlus3V2_0DeviceModel),
            DeviceModel.DiagnosisGroup,
            7);

        /// <summary>
        /// This command implements the 'clear CAN controller counters' functionality.
        /// A device may specify this command in the <see cref="DeviceItemModel.RegisterCommand"/> method to inform the framework that a command can be initiated.
        /// </summary>
        /// <remarks>
        /// Caption: 'Clear CAN controller counters', shortcut: 'CTRL+Delete'.
        /// The operand is of type <see cref="byte"/>[], and contains the following values:
        /// <list type="table">
        /// <listheader><term>Index</term><description>Description</description></listheader>
        /// <item><term>0</term><description>Value for <see cref="TriPlus3V2_0Device.CanDebugTransmitParameter"/>.</description></item>
        /// <item><term>1</term><description>Value for <see cref="TriPlus3V2_0Device.CanDebugReceiveParameter"/>.</description></item>
        /// <item><term>2</term><description>Value for <see cref="TriPlus3V2_0Device.CanDebugTransitionParameter"/>.</description></item>
        /// <item><term>3</term><description>Value for <see cref="TriPlus3V2_0Device.CanDebugActiveParameter"/>.</description></item>
        /// <item><term>4</term><description>Value for <see cref="TriPlus3V2_0Device.CanDebugWarningParameter"/>.</description></item>
        /// <item><term>5</term><description>Value for <see cref="TriPlus3V2_0Device.CanDebugPassiveParameter"/>.</description></item>
        /// <item><term>6</term><description>Value for <see cref="TriPlus3V2_0Device.CanDebugBusOffParameter"/>.</description></item>
        /// <item><term>7</term><description>Value for <see cref="TriPlus3V2_0Device.CanDebugHaltedParameter"/>.</description></item>
        /// <item><term>8</term><description>Value for <see cref="TriPlus3V2_0Device.CanDebugErrorParameter"/>.</description></item>
        /// <item><term>9</term><description>Value for <see cref="TriPlus3V2_0Device.CanDebugTecParameter"/>.</description></item>
        /// <item><term>10</term><description>Value for <see cref="TriPlus3V2_0Device.CanDebugRecParameter"/>.</description></item>
        /// <item><term>11</term><description>Value for <see cref="TriPlus3V2_0Device.CanDebugOutParameter"/>.</description></item>
        /// <item><term>12</term><description>Value for <see cref="TriPlus3V2_0Device.CanDebugInParameter"/>.</description></item>
        /// </list>
        /// </remarks>
        public static readonly DeviceCommandModel ClearCanControllerCountersCommand = DeviceItemModel.RegisterCommand(
            "ClearCanControllerCounters",
            DebugCanControllerCountersGroup,
            typeof(TriPlus3V2_0DeviceModel),
            new DeviceItem[] { TriPlus3V2_0Device.CanDebugTransmitParameter, TriPlus3V2_0Device.CanDebugReceiveParameter, TriPlus3V2_0Device.CanDebugTransitionParameter, 
                TriPlus3V2_0Device.CanDebugActiveParameter, TriPlus3V2_0Device.CanDebugWarningParameter, TriPlus3V2_0Device.CanDebugPassiveParameter,
                TriPlus3V2_0Device.CanDebugBusOffParameter, TriPlus3V2_0Device.CanDebugHaltedParameter, TriPlus3V2_0Device.CanDebugErrorParameter,
                TriPlus3V2_0Device.CanDebugTecParameter, TriPlus3V2_0Device.CanDebugRecParameter, TriPlus3V2_0Device.CanDebugOutParameter,
                TriPlus3V2_0Device.CanDebugInParameter },
            (item, value, underlyingValues) => underlyingValues[0] = underlyingValues[1] = underlyingValues[2] = underlyingValues[3] = underlyingValues[4] = underlyingValues[5] = underlyingValues[6] = underlyingValues[7] = underlyingValues[8] =
                underlyingValues[9] = underlyingValues[10] = underlyingValues[11] = underlyingValues[12] = (byte) 0,
            null,
            null,
            AccessLevel.Group30000,
            int.MaxValue,
            false,
            false);

        /// <summary>
        /// This command implements the 'clear CPU counters' functionality.
        /// A device may specify this command in the <see cref="DeviceItemModel.RegisterCommand"/> method to inform the framework that a command can be initiated.
        /// </summary>
        /// <remarks>
        /// Caption: 'Clear CPU counters', shortcut: 'SHIFT+Delete'.
        /// The operand is of type <see cref="byte"/>[], and contains the following values:
        /// <list type="table">
        /// <listheader><term>Index</term><description>Description</description></listheader>
        /// <item><term>0</term><description>Value for <see cref="TriPlus3V2_0Device.CanDebugProcessParameter"/>.</description></item>
        /// <item><term>1</term><description>Value for <see cref="TriPlus3V2_0Device.CanDebugSendParameter"/>.</description></item>
        /// </list>
        /// </remarks>
        public static readonly DeviceCommandModel ClearCanProcessorCountersCommand = DeviceItemModel.RegisterCommand(
            "ClearCanProcessorCounters",
            DebugCanProcessorCountersGroup,
            typeof(TriPlus3V2_0DeviceModel),
            new DeviceItem[] { TriPlus3V2_0Device.CanDebugProcessParameter, TriPlus3V2_0Device.CanDebugSendParameter },
            (item, value, underlyingValues) => underlyingValues[0] = underlyingValues[1] = (byte) 0,
            null,
            null,
            AccessLevel.Group30000,
            int.MaxValue,
            false,
            false);

        #region Device items

        /// <summary>
        /// This parameter contains the delivery.
        /// Values between 0.1 and 20.0.
        /// </summary>
        /// <remarks>
        /// Caption: 'Delivery'. 
        /// Displayed range: 
        /// <list type="bullet">
        /// <item><description>Minimum: 0.1.</description></item><item><description>Maximum: 20.0.</description></item>
        /// </list>
        /// Accepted manipulations: Changes will be set in the device.
        /// The following mapping of underlying device items is used:
        /// <list type="bullet">
        /// <item><description>Device value = user value.</description></item><item><description>User value = device value.</description></item>
        /// </list>
        /// </remarks>
        public static readonly DeviceParameterModel DeliveryParameter = DeviceItemModel.RegisterParameter(
            "Delivery",
            ParametersIntervalGeneralGroup,
            typeof(double),
            typeof(TriPlus3V2_0DeviceModel),
            new DeviceItem[] { TriPlus3Device.Delivery1Parameter, TriPlus3Device.DeliveryPerRevolutionParameter, TriPlus3Device.ApplicationModeParameter },
            (item, underlyingValues) => ((double) (float) underlyingValues[0]).RoundTo(0.01),
            (item, value, underlyingValues) => underlyingValues[0] = ((float) (double) value).RoundTo(0.01f),
            (item, value, underlyingValues) => ((double) value).IsMultipleOf(0.01, 1) ? null : string.Format(Properties.Resources.Device_ValueTooPrecise, (float) underlyingValues[1]),
            (item, underlyingValues) =>
            {
                // Index 1 is the delivery per revolution. It serves as both the minimum and the
                // step for the delivery in the checks below.
                var roundedDelivery = (float) underlyingValues[1];
                // Index 0 is the raw delivery, read as float. The user-side validator above works
                // on the double value rounded to 0.01 before this item-level check runs.
                var delivery = (float) underlyingValues[0];
                // Application mode decides which limits apply. Truck mode gets only the
                // multiple-of-step check at the end, because the item is hidden there anyway.
                if ((TriPlus3ApplicationMode) underlyingValues[2] == TriPlus3ApplicationMode.BreakAlube)
                {
                    // BreakAlube mode narrows the displayed 0.1 to 20.0 range to 0.2 to 4. The lower
                    // bound is tested first, so a value that is too low is always reported as too
                    // low.
                    if (delivery < 0.2f)
                        return string.Format(Properties.Resources.Device_ValueTooLow, 0.2f);
                    // Values from above 4 up to the displayed maximum of 20.0 are accepted in
                    // other modes but rejected in BreakAlube mode.
                    if (delivery > 4f)
                        return string.Format(Properties.Resources.Device_ValueTooHigh, 4f);
                }

                // This check also covers BreakAlube mode, so in BreakAlube mode a delivery must first pass
                // the fixed 0.2 to 4 window and then the per-revolution minimum.
                if ((TriPlus3ApplicationMode) underlyingValues[2] == TriPlus3ApplicationMode.Trailer || (TriPlus3ApplicationMode) underlyingValues[2] == TriPlus3ApplicationMode.BreakAlube)
                {
                    // In Trailer and BreakAlube modes, the delivery may not be smaller than one step of
                    // the delivery per revolution. For example, a per-revolution value of 0.6
                    // rejects a delivery of 0.4 as too low.
                    if (delivery < roundedDelivery)
                        return string.Format(Properties.Resources.Device_ValueTooLow, roundedDelivery);
                }

                // The delivery must be a whole multiple of the delivery per revolution. For
                // example, with a per-revolution value of 0.2, a delivery of 1.0 passes, while 1.1
                // is rejected with a message naming 0.2 as the step.
                return delivery.IsMultipleOf(roundedDelivery, 1) ? null : string.Format(Properties.Resources.Device_ValueTooPrecise, roundedDelivery);
            },
            null,
            (item, underlyingValues) => (TriPlus3ApplicationMode) underlyingValues[2] == TriPlus3ApplicationMode.Trailer ||
                                        (TriPlus3ApplicationMode) underlyingValues[2] == TriPlus3ApplicationMode.BreakAlube,
            TriPlus3Device.Delivery1Parameter.AccessLevelRead,
            TriPlus3Device.Delivery1Parameter.AccessLevelWrite,
            0.1,
            20d,
            4);



        /// <summary>
        /// This parameter contains the delivery per revolution 
        /// for the break alube mode.
        /// </summary>
        /// <remarks>
        /// Caption: 'Delivery per rotation'. 
        /// Accepted manipulations: Changes will be set in the device.
        /// The following mapping of underlying device items is used:
        /// <list type="bullet">
        /// <item><description>Device value = user value.</description></item><item><description>User value = device value.</description></item>
        /// </list>
        /// </remarks>
        public static readonly DeviceParameterModel DeliveryPerRevolutionBreakAlubeParameter = DeviceItemModel.RegisterParameter(
            "DeliveryPerRevolutionBreakAlube",
            ParametersIntervalGeneralGroup,
            typeof(TriPlus3DeliveryPerRotation),
            typeof(TriPlus3V2_0DeviceModel),
            new DeviceItem[] { TriPlus3Device.DeliveryPerRevolutionParameter, TriPlus3Device.ApplicationModeParameter },
            (item, underlyingValues) => ((float) underlyingValues[0]).IsCloseTo(0.1f) ? TriPlus3DeliveryPerRotation._0_1cc :
                ((float) underlyingValues[0]).IsCloseTo(0.2f) ? TriPlus3DeliveryPerRotation._0_2cc :
                    ((float) underlyingValues[0]).IsCloseTo(0.6f) ? TriPlus3DeliveryPerRotation._0_6cc : 0,
            (item, value, underlyingValues) =>
            {
                // Only the three known steps are written. Any other enum value falls through the
                // switch and leaves the device value unchanged. On read, a stored value that is
                // not close to 0.1, 0.2 or 0.6 maps to enum value 0.
                switch ((TriPlus3DeliveryPerRotation) value)
                {
                    // The enum members map to the device float values 0.1, 0.2 and 0.6. The read
                    // side compares with IsCloseTo rather than equality, because these values
                    // cannot be stored exactly as floats.
                    case TriPlus3DeliveryPerRotation._0_1cc:
                        underlyingValues[0] = 0.1f;
                        break;

                    case TriPlus3DeliveryPerRotation._0_2cc:
                        underlyingValues[0] = 0.2f;
                        break;

                    case TriPlus3DeliveryPerRotation._0_6cc:
                        underlyingValues[0] = 0.6f;
                        break;
                }
            },
            null,
            null,
            null,
            (item, underlyingValues) => (TriPlus3ApplicationMode) underlyingValues[1] == TriPlus3ApplicationMode.BreakAlube,
            TriPlus3Device.DeliveryPerRevolutionParameter.AccessLevelRead,
            TriPlus3Device.DeliveryPerRevolutionParameter.AccessLevelWrite,
            TriPlus3DeliveryPerRotation._0_2cc,
            TriPlus3DeliveryPerRotation._0_2cc,
            0);

        /// <summary>
        /// This parameter contains the interval type <see cref="TriPlus3IntervalTypeTruck.Time"/> or <see cref="TriPlus3IntervalTypeTruck.Distance"/> for outlet 1.
        /// </summary>
        /// <remarks>
        /// Caption: 'Interval type', unit: n.a. 
        /// Accepted manipulations: Changes will be set in the device.
        /// The following mapping of underlying device items is used:
        /// <list type="bullet">
        /// <item><description>Device value = user value.</description></item><item><description>User value = device value.</description></item>
        /// </list>
        /// </remarks>
        public static readonly DeviceParameterModel IntervalType1Parameter = DeviceItemModel.RegisterParameter(
            "IntervalType1",
            ParametersIntervalOutlet1Group,
            typeof(TriPlus3IntervalTypeTruck),
            typeof(TriPlus3V2_0DeviceModel),
            new DeviceItem[] { TriPlus3V1_4Device.IntervalType1Parameter, TriPlus3Device.Delivery1Parameter, TriPlus3Device.ApplicationModeParameter, TriPlus3V2_0Device.CanStatus1Parameter },
            (item, underlyingValues) => (byte) (byte) underlyingValues[3] == 0 ? (TriPlus3IntervalTypeTruck) (TriPlus3IntervalType) underlyingValues[0] : TriPlus3IntervalTypeTruck.Time,
            (item, value, underlyingValues) => underlyingValues[0] = (TriPlus3IntervalType) (TriPlus3IntervalTypeTruck) value,
            null,
            null,
            (item, underlyingValues) => (float) underlyingValues[1] > 0f && (byte) underlyingValues[3] == 0,
            (item, underlyingValues) => (TriPlus3ApplicationMode) underlyingValues[2] == TriPlus3ApplicationMode.Truck,
            TriPlus3V1_4Device.IntervalType1Parameter.AccessLevelRead,
            TriPlus3V1_4Device.IntervalType1Parameter.AccessLevelWrite,
            TriPlus3IntervalTypeTruck.Time,
            TriPlus3IntervalTypeTruck.Distance,
            2);

        /// <summary>
        /// This parameter contains the interval type <see cref="TriPlus3IntervalTypeTruck.Time"/> or <see cref="TriPlus3IntervalTypeTruck.Distance"/> for outlet 2.
        /// </summary>
        /// <remarks>
        /// Caption: 'Interval type', unit: n.a. 
        /// Accepted manipulations: Changes will be set in the device.
        /// The following mapping of underlying device items is used:
        /// <list type="bullet">
        /// <item><description>Device value = user value.</description></item><item><description>User value = device value.</description></item>
        /// </list>
        /// </remarks>
        public static readonly DeviceParameterModel IntervalType2Parameter = DeviceItemModel.RegisterParameter(
            "IntervalType2",
            ParametersIntervalOutlet2Group,
            typeof(TriPlus3IntervalTypeTruck),
            typeof(TriPlus3V2_0DeviceModel),
            new DeviceItem[] { TriPlus3V1_4Device.IntervalType2Parameter, TriPlus3Device.Delivery2Parameter, TriPlus3Device.ApplicationModeParameter, TriPlus3V2_0Device.CanStatus2Parameter },
            (item, underlyingValues) => (byte) (byte) underlyingValues[3] == 0 ? (TriPlus3IntervalTypeTruck) (TriPlus3IntervalType) underlyingValues[0] : TriPlus3IntervalTypeTruck.Time,
            (item, value, underlyingValues) => underlyingValues[0] = (TriPlus3IntervalType) (TriPlus3IntervalTypeTruck) value,
            null,
            null,
            (item, underlyingValues) => (float) underlyingValues[1] > 0f && (byte) underlyingValues[3] == 0,
            (item, underlyingValues) => (TriPlus3ApplicationMode) underlyingValues[2] == TriPlus3ApplicationMode.Truck,
            TriPlus3V1_4Device.IntervalType2Parameter.AccessLevelRead,
            TriPlus3V1_4Device.IntervalType2Parameter.AccessLevelWrite,
            TriPlus3IntervalTypeTruck.Time,
            TriPlus3IntervalTypeTruck.Distance,
            2);

        /// <summary>
        /// This parameter contains the interval type <see cref="TriPlus3IntervalTypeTruck.Time"/> or <see cref="TriPlus3IntervalTypeTruck.Distance"/> for outlet 3.
        /// </summary>
        /// <remarks>
        /// Caption: 'Interval type', unit: n.a. 
        /// Accepted manipulations: Changes will be set in the device.
        /// The following mapping of underlying device items is used:
        /// <list type="bullet">
        /// <item><description>Device value = user value.</description></item><item><description>User value = device value.</description></item>
        /// </list>
        /// </remarks>
        public static readonly DeviceParameterModel Interval3ype1Parameter = DeviceItemModel.RegisterParameter(
            "IntervalType3",
            ParametersIntervalOutlet3Group,
            typeof(TriPlus3IntervalTypeTruck),
            typeof(TriPlus3V2_0DeviceModel),
            new DeviceItem[] { TriPlus3V1_4Device.IntervalType3Parameter, TriPlus3Device.Delivery3Parameter, TriPlus3Device.ApplicationModeParameter, TriPlus3V2_0Device.CanStatus3Parameter },
            (item, underlyingValues) => (byte) (byte) underlyingValues[3] == 0 ? (TriPlus3IntervalTypeTruck) (TriPlus3IntervalType) underlyingValues[0] : TriPlus3IntervalTypeTruck.Time,
            (item, value, underlyingValues) => underlyingValues[0] = (TriPlus3IntervalType) (TriPlus3IntervalTypeTruck) value,
            null,
            null,
            (item, underlyingValues) => (float) underlyingValues[1] > 0f && (byte) underlyingValues[3] == 0,
            (item, underlyingValues) => (TriPlus3ApplicationMode) underlyingValues[2] == TriPlus3ApplicationMode.Truck,
            TriPlus3V1_4Device.IntervalType3Parameter.AccessLevelRead,
            TriPlus3V1_4Device.IntervalType3Parameter.AccessLevelWrite,
            TriPlus3IntervalTypeTruck.Time,
            TriPlus3IntervalTypeTruck.Distance,
            2);

        /// <summary>
        /// This parameter contains the time state: <see cref="TriPlus3TimerStateTruck.Open"/>, <see cref="TriPlus3TimerStateTruck.Closed"/>, 
        /// <see cref="TriPlus3TimerStateTruck.NormallyOpen"/> or <see cref="TriPlus3TimerStateTruck.NormallyClosed"/>.
        /// </summary>
        /// <remarks>
        /// Caption: 'Timer', unit: n.a. Accepted manipulations: n.a.
        /// The following mapping of underlying device items is used:
        /// <list type="bullet">
        /// <item><description>Device value = user value.</description></item>
        /// </list>
        /// </remarks>
        public static readonly DeviceParameterModel TimerStateTruckParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TimerStateTruck",
            DiagnosisGeneralGroup,
            typeof(TriPlus3TimerStateTruck),
            typeof(TriPlus3V2_0DeviceModel),
            new DeviceItem[] { TriPlus3V1_5Device.TimerStateParameter, TriPlus3Device.ApplicationModeParameter },
            (item, underlyingValues) => (TriPlus3TimerStateTruck) (byte) underlyingValues[0],
            (item, underlyingValues) => (TriPlus3ApplicationMode) underlyingValues[1] == TriPlus3ApplicationMode.Truck,
            AccessLevel.Group30000 | AccessLevel.Group20000,
            0,
            false);

        /// <summary>
        /// This parameter contains the time state: <see cref="TriPlus3TimerStateTrailer.Open"/>, <see cref="TriPlus3TimerStateTrailer.Closed"/>, 
        /// <see cref="TriPlus3TimerStateTrailer.NormallyOpen"/> or <see cref="TriPlus3TimerStateTrailer.NormallyClosed"/>.
        /// </summary>
        /// <remarks>
        /// Caption: 'Timer', unit: n.a. Manipulation: n.a.
        /// The following mapping of underlying device items is used:
        /// <list type="bullet">
        /// <item><description>Device value = user value.</description></item>
        /// </list>
        /// </remarks>
        public static readonly DeviceParameterModel TimerStateTrailerParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TimerStateTrailer",
            DiagnosisGeneralGroup,
            typeof(TriPlus3TimerStateTrailer),
            typeof(TriPlus3V2_0DeviceModel),
            new DeviceItem[] { TriPlus3V1_5Device.TimerStateParameter, TriPlus3Device.ApplicationModeParameter },
            (item, underlyingValues) => (TriPlus3TimerStateTrailer) (byte) underlyingValues[0],
            (item, underlyingValues) => (TriPlus3ApplicationMode) underlyingValues[1] == TriPlus3ApplicationMode.Trailer,
            AccessLevel.Group30000 | AccessLevel.Group20000,
            0,
            false);

        /// <summary>
        /// This parameter contains the time state: <see cref="TriPlus3TimerStateBreakAlube.Normal"/> or <see cref="TriPlus3TimerStateBreakAlube.Inverted"/>.
        /// </summary>
        /// <remarks>
        /// Caption: 'Timer', unit: n.a. Manipulation: n.a.
        /// The following mapping of underlying device items is used:
        /// <list type="bullet">
        /// <item><description>Device value = user value.</description></item>
        /// </list>
        /// </remarks>
        public static readonly DeviceParameterModel TimerStateBreakAlubeParameter = DeviceItemModel.RegisterParameterReadOnly(
            "TimerStateBreakAlube",
            DiagnosisGeneralGroup,
            typeof(TriPlus3TimerStateBreakAlube),
            typeof(TriPlus3V2_0DeviceModel),
            new DeviceItem[] { TriPlus3V1_5Device.TimerStateParameter, TriPlus3Device.ApplicationModeParameter },
            (item, underlyingValues) => (TriPlus3TimerStateBreakAlube) (byte) underlyingValues[0],
            (item, underlyingValues) => (TriPlus3ApplicationMode) underlyingValues[1] == TriPlus3ApplicationMode.BreakAlube,
            AccessLevel.Group30000 | AccessLevel.Group20000,
            0,
            false);

        /// <summary>
        /// The CAN mode can be set only in Truck mode. Its underlying items include all three
        /// outlet CAN statuses, so that the setter below can reset them together with the mode.
        /// </summary>
        public static readonly DeviceParameterModel CanModeParameter = DeviceItemModel.RegisterParameter(
            "CanMode",
            ParametersGeneralGeneralGroup,
            typeof(TriPlus3CanMode),
            typeof(TriPlus3V2_0DeviceModel),
            new DeviceItem[] { TriPlus3V2_0Device.CanModeParameter, TriPlus3V2_0Device.CanStatus1Parameter, TriPlus3V2_0Device.CanStatus2Parameter, TriPlus3V2_0Device.CanStatus3Parameter, TriPlus3Device.ApplicationModeParameter },
            (item, underlyingValues) => (TriPlus3CanMode) underlyingValues[0],
            (item, value, underlyingValues) =>
            {
                // The mode is written before the outlet statuses are cleared, and all of them land
                // in the same underlying value set, so they reach the device as one change.
                underlyingValues[0] = (TriPlus3CanMode) value;
                // Only J1939Torvovan keeps the existing outlet CAN statuses. Setting J1939Torvovan again leaves
                // them untouched, and every other mode zeroes them.
                if ((TriPlus3CanMode) value != TriPlus3CanMode.J1939Torvovan)
                {
                    // Switching CAN mode to anything other than J1939Torvovan clears the CAN status of all
                    // three outlets in the same write, so no outlet keeps a CAN status of 'on'
                    // while the per-outlet CAN status items are hidden. The interval type items
                    // read CAN status 0 as "use the stored interval type", so this reset also
                    // makes them editable again.
                    underlyingValues[1] = underlyingValues[2] = underlyingValues[3] = (byte) 0;
                }
            },
            null,
            null,
            (item, underlyingValues) => (TriPlus3ApplicationMode) underlyingValues[4] == TriPlus3ApplicationMode.Truck,
            null,
            TriPlus3V2_0Device.CanModeParameter.AccessLevelRead,
            TriPlus3V2_0Device.CanModeParameter.AccessLevelWrite,
            TriPlus3CanMode.Disabled,
            TriPlus3CanMode.J1939Torvovan,
            13);

        /// <summary>
        /// This parameter contains the CAN status for outlet 1: 'off' or 'on'.
        /// </summary>
        /// <remarks>
        /// Caption: 'CAN status', unit: n.a. Accepted manipulations: Changes will be set in the device.
        /// Note: This parameter is of type <see cref="bool"/>, but the property inspector will show two radiobuttons.
        /// The following mapping of underlying device items is used:
        /// <list type="bullet">
        /// <item><description>Device value = user value.</description></item>
        /// </list>
        /// </remarks>
        public static readonly DeviceParameterModel CanStatus1Parameter = DeviceItemModel.RegisterParameter(
            "CanStatus1",
            ParametersIntervalOutlet1Group,
            typeof(bool),
            typeof(TriPlus3V2_0DeviceModel),
            new DeviceItem[] { TriPlus3V2_0Device.CanStatus1Parameter, TriPlus3V2_0Device.CanModeParameter, TriPlus3Device.ApplicationModeParameter },
            (item, underlyingValues) => (byte) underlyingValues[0] != 0,
            (item, value, underlyingValues) => underlyingValues[0] = (bool) value ? (byte) 1 : (byte) 0,
            null,
            null,
            null,
            (item, underlyingValues) => (TriPlus3CanMode) underlyingValues[1] == TriPlus3CanMode.J1939Torvovan && (TriPlus3ApplicationMode) underlyingValues[2] == TriPlus3ApplicationMode.Truck,
            TriPlus3V2_0Device.CanStatus1Parameter.AccessLevelRead,
            TriPlus3V2_0Device.CanStatus1Parameter.AccessLevelWrite,
            null,
            null,
            3);

        /// <summary>
        /// This parameter contains the CAN status for outlet 2: 'off' or 'on'.
        /// </summary>
        /// <remarks>
        /// Caption: 'CAN status', unit: n.a. Accepted manipulations: Changes will be set in the device.
        /// Note: This parameter is of type <see cref="bool"/>, but the property inspector will show two radiobuttons.
        /// The following mapping of underlying device items is used:
        /// <list type="bullet">
        /// <item><description>Device value = user value.</description></item>
        /// </list>
        /// </remarks>
        public static readonly DeviceParameterModel CanStatus2Parameter = DeviceItemModel.RegisterParameter(
            "CanStatus2",
            ParametersIntervalOutlet2Group,
            typeof(bool),
            typeof(TriPlus3V2_0DeviceModel),
            new DeviceItem[] { TriPlus3V2_0Device.CanStatus2Parameter, TriPlus3V2_0Device.CanModeParameter, TriPlus3Device.ApplicationModeParameter },
            (item, underlyingValues) => (byte) underlyingValues[0] != 0,
            (item, value, underlyingValues) => underlyingValues[0] = (bool) value ? (byte) 1 : (byte) 0,
            null,
            null,
            null,
            (item, underlyingValues) => (TriPlus3CanMode) underlyingValues[1] == TriPlus3CanMode.J1939Torvovan && (TriPlus3ApplicationMode) underlyingValues[2] == TriPlus3ApplicationMode.Truck,
            TriPlus3V2_0Device.CanStatus2Parameter.AccessLevelRead,
            TriPlus3V2_0Device.CanStatus2Parameter.AccessLevelWrite,
            null,
            null,
            3);

        /// <summary>
        /// This parameter contains the CAN status for outlet 3: 'off' or 'on'.
        /// </summary>
        /// <remarks>
        /// Caption: 'CAN status', unit: n.a. Accepted manipulations: Changes will be set in the device.
        /// Note: This parameter is of type <see cref="bool"/>, but the property inspector will show two radiobuttons.
        /// The following mapping of underlying device items is used:
        /// <list type="bullet">
        /// <item><description>Device value = user value.</description></item>
        /// </list>
        /// </remarks>
        public static readonly DeviceParameterModel CanStatus3Parameter = DeviceItemModel.RegisterParameter(
            "CanStatus3",
            ParametersIntervalOutlet3Group,
            typeof(bool),
            typeof(TriPlus3V2_0DeviceModel),
            new DeviceItem[] { TriPlus3V2_0Device.CanStatus3Parameter, TriPlus3V2_0Device.CanModeParameter, TriPlus3Device.ApplicationModeParameter },
            (item, underlyingValues) => (byte) underlyingValues[0] != 0,
            (item, value, underlyingValues) => underlyingValues[0] = (bool) value ? (byte) 1 : (byte) 0,
            null,
            null,
            null,
            (item, underlyingValues) => (TriPlus3CanMode) underlyingValues[1] == TriPlus3CanMode.J1939Torvovan && (TriPlus3ApplicationMode) underlyingValues[2] == TriPlus3ApplicationMode.Truck,
            TriPlus3V2_0Device.CanStatus3Parameter.AccessLevelRead,
            TriPlus3V2_0Device.CanStatus3Parameter.AccessLevelWrite,
            null,
            null,
            3);

        /// <summary>
        /// This parameter contains the CAN timer status for outlet 1: 'off' or 'on'.
        /// </summary>
        /// <remarks>
        /// Caption: 'CAN timer status', unit: n.a. Accepted manipulations: Changes will be set in the device.
        /// Note: This parameter is of type <see cref="bool"/>, but the property inspector will show two radiobuttons.
        /// The following mapping of underlying device items is used:
        /// <list type="bullet">
        /// <item><description>Device value = user value.</description></item>
        /// </list>
        /// </remarks>
        public static readonly DeviceParameterModel CanTimerStatus1Parameter = DeviceItemModel.RegisterParameter(
            "CanTimerStatus1",
            DiagnosisJ1939Group,
            typeof(bool),
            typeof(TriPlus3V2_0DeviceModel),
            new DeviceItem[] { TriPlus3V2_0Device.CanTimerStatus1Parameter, TriPlus3V2_0Device.CanStatus1Parameter, TriPlus3Device.ApplicationModeParameter },
            (item, underlyingValues) => (byte) underlyingValues[0] != 0,
            (item, value, underlyingValues) => underlyingValues[0] = (bool) value ? (byte) 1 : (byte) 0,
            null,
            null,
            null,
            (item, underlyingValues) => (byte) underlyingValues[1] != 0 && (TriPlus3ApplicationMode) underlyingValues[2] == TriPlus3ApplicationMode.Truck,
            TriPlus3V2_0Device.CanTimerStatus1Parameter.AccessLevelRead,
            TriPlus3V2_0Device.CanTimerStatus1Parameter.AccessLevelWrite,
            null,
            null,
            4);

        /// <summary>
        /// This parameter contains the CAN timer status for outlet 2: 'off' or 'on'.
        /// </summary>
        /// <remarks>
        /// Caption: 'CAN timer status', unit: n.a. Accepted manipulations: Changes will be set in the device.
        /// Note: This parameter is of type <see cref="bool"/>, but the property inspector will show two radiobuttons.
        /// The following mapping of underlying device items is used:
        /// <list type="bullet">
        /// <item><description>Device value = user value.</description></item>
        /// </list>
        /// </remarks>
        public static readonly DeviceParameterModel CanTimerStatus2Parameter = DeviceItemModel.RegisterParameter(
            "CanTimerStatus2",
            DiagnosisJ1939Group,
            typeof(bool),
            typeof(TriPlus3V2_0DeviceModel),
            new DeviceItem[] { TriPlus3V2_0Device.CanTimerStatus2Parameter, TriPlus3V2_0Device.CanStatus2Parameter, TriPlus3Device.ApplicationModeParameter },
            (item, underlyingValues) => (byte) underlyingValues[0] != 0,
            (item, value, underlyingValues) => underlyingValues[0] = (bool) value ? (byte) 1 : (byte) 0,
            null,
            null,
            null,
            (item, underlyingValues) => (byte) underlyingValues[1] != 0 && (TriPlus3ApplicationMode) underlyingValues[2] == TriPlus3ApplicationMode.Truck,
            TriPlus3V2_0Device.CanTimerStatus2Parameter.AccessLevelRead,
            TriPlus3V2_0Device.CanTimerStatus2Parameter.AccessLevelWrite,
            null,
            null,
            5);

        /// <summary>
        /// This parameter contains the CAN timer status for outlet 3: 'off' or 'on'.
        /// </summary>
        /// <remarks>
        /// Caption: 'CAN timer status', unit: n.a. Accepted manipulations: Changes will be set in the device.
        /// Note: This parameter is of type <see cref="bool"/>, but the property inspector will show two radiobuttons.
        /// The following mapping of underlying device items is used:
        /// <list type="bullet">
        /// <item><description>Device value = user value.</description></item>
        /// </list>
        /// </remarks>
        public static readonly DeviceParameterModel CanTimerStatus3Parameter = DeviceItemModel.RegisterParameter(
            "CanTimerStatus3",
            DiagnosisJ1939Group,
            typeof(bool),
            typeof(TriPlus3V2_0DeviceModel),
            new DeviceItem[] { TriPlus3V2_0Device.CanTimerStatus3Parameter, TriPlus3V2_0Device.CanStatus3Parameter, TriPlus3Device.ApplicationModeParameter },
            (item, underlyingValues) => (byte) underlyingValues[0] != 0,
            (item, value, underlyingValues) => underlyingValues[0] = (bool) value ? (byte) 1 : (byte) 0,
            null,
            null,
            null,
            (item, underlyingValues) => (byte) underlyingValues[1] != 0 && (TriPlus3ApplicationMode) underlyingValues[2] == TriPlus3ApplicationMode.Truck,
            TriPlus3V2_0Device.CanTimerStatus3Parameter.AccessLevelRead,
            TriPlus3V2_0Device.CanTimerStatus3Parameter.AccessLevelWrite,
            null,
            null,
            6);

        /// <summary>
        /// This parameter contains the number of transmitted messages.
        /// </summary>
        /// <remarks>
        /// Caption: 'Transmit', unit: n.a. Accepted manipulations: n.a.
        /// The following mapping of underlying device items is used:
        /// <list type="bullet">
        /// <item><description>Device value = user value.</description></item>
        /// </list>
        /// </remarks>
        public static readonly DeviceParameterModel CanDebugTransmitParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CanDebugTransmit",
            DebugCanControllerCountersGroup,
            typeof(int),
            typeof(TriPlus3V2_0DeviceModel),
            TriPlus3V2_0Device.CanDebugTransmitParameter,
            AccessLevel.Group30000,
            1,
            false);

        /// <summary>
        /// This parameter contains the number of received messages.
        /// </summary>
        /// <remarks>
        /// Caption: 'Receive', unit: n.a. Accepted manipulations: n.a.
        /// The following mapping of underlying device items is used:
        /// <list type="bullet">
        /// <item><description>Device value = user value.</description></item>
        /// </list>
        /// </remarks>
        public static readonly DeviceParameterModel CanDebugReceiveParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CanDebugReceive",
            DebugCanControllerCountersGroup,
            typeof(int),
            typeof(TriPlus3V2_0DeviceModel),
            TriPlus3V2_0Device.CanDebugReceiveParameter,
            AccessLevel.Group30000,
            0,
            false);

        /// <summary>
        /// This parameter contains the number of received messages that are processed.
        /// </summary>
        /// <remarks>
        /// Caption: 'Process', unit: n.a. Accepted manipulations: n.a.
        /// The following mapping of underlying device items is used:
        /// <list type="bullet">
        /// <item><description>Device value = user value.</description></item>
        /// </list>
        /// </remarks>
        public static readonly DeviceParameterModel CanDebugProcessParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CanDebugProcess", DebugCanProcessorCountersGroup, typeof(int), typeof(TriPlus3V2_0DeviceModel), TriPlus3V2_0Device.CanDebugProcessParameter, AccessLevel.Group30000, 0, false);

        /// <summary>
        /// This parameter contains the number of sent messages.
        /// </summary>
        /// <remarks>
        /// Caption: 'Send', unit: n.a. Accepted manipulations: n.a.
        /// The following mapping of underlying device items is used:
        /// <list type="bullet">
        /// <item><description>Device value = user value.</description></item>
        /// </list>
        /// </remarks>
        public static readonly DeviceParameterModel CanDebugSendParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CanDebugSend",
            DebugCanProcessorCountersGroup,
            typeof(int),
            typeof(TriPlus3V2_0DeviceModel),
            TriPlus3V2_0Device.CanDebugSendParameter,
            AccessLevel.Group30000,
            1,
            false);

        /// <summary>
        /// This parameter contains the number of transitions.
        /// </summary>
        /// <remarks>
        /// Caption: 'Transition', unit: n.a. Accepted manipulations: n.a.
        /// The following mapping of underlying device items is used:
        /// <list type="bullet">
        /// <item><description>Device value = user value.</description></item>
        /// </list>
        /// </remarks>
        public static readonly DeviceParameterModel CanDebugTransitionParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CanDebugTransition",
            DebugCanControllerCountersGroup,
            typeof(int),
            typeof(TriPlus3V2_0DeviceModel),
            TriPlus3V2_0Device.CanDebugTransitionParameter,
            AccessLevel.Group30000,
            2,
            false);

        /// <summary>
        /// This parameter contains the number of ErrorActive states.
        /// </summary>
        /// <remarks>
        /// Caption: 'Active', unit: n.a. Accepted manipulations: n.a.
        /// The following mapping of underlying device items is used:
        /// <list type="bullet">
        /// <item><description>Device value = user value.</description></item>
        /// </list>
        /// </remarks>
        public static readonly DeviceParameterModel CanDebugActiveParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CanDebugActive",
            DebugCanControllerCountersGroup,
            typeof(int),
            typeof(TriPlus3V2_0DeviceModel),
            TriPlus3V2_0Device.CanDebugActiveParameter,
            AccessLevel.Group30000,
            3,
            false);

        /// <summary>
        /// This parameter contains the number of ErrorWarning states.
        /// </summary>
        /// <remarks>
        /// Caption: 'Warning', unit: n.a. Accepted manipulations: n.a.
        /// The following mapping of underlying device items is used:
        /// <list type="bullet">
        /// <item><description>Device value = user value.</description></item>
        /// </list>
        /// </remarks>
        public static readonly DeviceParameterModel CanDebugWarningParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CanDebugWarning",
            DebugCanControllerCountersGroup,
            typeof(int),
            typeof(TriPlus3V2_0DeviceModel),
            TriPlus3V2_0Device.CanDebugWarningParameter,
            AccessLevel.Group30000,
            4,
            false);

        /// <summary>
        /// This parameter contains the number of ErrorPassive states.
        /// </summary>
        /// <remarks>
        /// Caption: 'Passive', unit: n.a. Accepted manipulations: n.a.
        /// The following mapping of underlying device items is used:
        /// <list type="bullet">
        /// <item><description>Device value = user value.</description></item>
        /// </list>
        /// </remarks>
        public static readonly DeviceParameterModel CanDebugPassiveParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CanDebugPassive",
            DebugCanControllerCountersGroup,
            typeof(int),
            typeof(TriPlus3V2_0DeviceModel),
            TriPlus3V2_0Device.CanDebugPassiveParameter,
            AccessLevel.Group30000,
            5,
            false);

        /// <summary>
        /// This parameter contains the number of BusOff states.
        /// </summary>
        /// <remarks>
        /// Caption: 'Bus off', unit: n.a. Accepted manipulations: n.a.
        /// The following mapping of underlying device items is used:
        /// <list type="bullet">
        /// <item><description>Device value = user value.</description></item>
        /// </list>
        /// </remarks>
        public static readonly DeviceParameterModel CanDebugBusOffParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CanDebugBusOff",
            DebugCanControllerCountersGroup,
            typeof(int),
            typeof(TriPlus3V2_0DeviceModel),
            TriPlus3V2_0Device.CanDebugBusOffParameter,
            AccessLevel.Group30000,
            6,
            false);

        /// <summary>
        /// This parameter contains the number of times the CAN_Halted state was entered.
        /// </summary>
        /// <remarks>
        /// Caption: 'CAN_Halted', unit: n.a. Accepted manipulations: n.a.
        /// The following mapping of underlying device items is used:
        /// <list type="bullet">
        /// <item><description>Device value = user value.</description></item>
        /// </list>
        /// </remarks>
        public static readonly DeviceParameterModel CanDebugHaltedParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CanDebugHalted",
            DebugCanControllerCountersGroup,
            typeof(int),
            typeof(TriPlus3V2_0DeviceModel),
            TriPlus3V2_0Device.CanDebugHaltedParameter,
            AccessLevel.Group30000,
            7,
            false);

        /// <summary>
        /// This parameter contains the number of ErrorOK states.
        /// </summary>
        /// <remarks>
        /// Caption: 'Error', unit: n.a. Accepted manipulations: n.a.
        /// The following mapping of underlying device items is used:
        /// <list type="bullet">
        /// <item><description>Device value = user value.</description></item>
        /// </list>
        /// </remarks>
        public static readonly DeviceParameterModel CanDebugErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CanDebugError",
            DebugCanControllerCountersGroup,
            typeof(int),
            typeof(TriPlus3V2_0DeviceModel),
            TriPlus3V2_0Device.CanDebugErrorParameter,
            AccessLevel.Group30000,
            8,
            false);

        /// <summary>
        /// This parameter contains the last observed value for the transmit error counter.
        /// </summary>
        /// <remarks>
        /// Caption: 'Tec', unit: n.a. Accepted manipulations: n.a.
        /// The following mapping of underlying device items is used:
        /// <list type="bullet">
        /// <item><description>Device value = user value.</description></item>
        /// </list>
        /// </remarks>
        public static readonly DeviceParameterModel CanDebugTecParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CanDebugTec",
            DebugCanControllerCountersGroup,
            typeof(int),
            typeof(TriPlus3V2_0DeviceModel),
            TriPlus3V2_0Device.CanDebugTecParameter,
            AccessLevel.Group30000,
            9,
            false);

        /// <summary>
        /// This parameter contains the last observed value for the receive error counter.
        /// </summary>
        /// <remarks>
        /// Caption: 'Rec', unit: n.a. Accepted manipulations: n.a.
        /// The following mapping of underlying device items is used:
        /// <list type="bullet">
        /// <item><description>Device value = user value.</description></item>
        /// </list>
        /// </remarks>
        public static readonly DeviceParameterModel CanDebugRecParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CanDebugRec",
            DebugCanControllerCountersGroup,
            typeof(int),
            typeof(TriPlus3V2_0DeviceModel),
            TriPlus3V2_0Device.CanDebugRecParameter,
            AccessLevel.Group30000,
            10,
            false);

        /// <summary>
        /// This parameter contains the number of output VeCos.
        /// </summary>
        /// <remarks>
        /// Caption: 'Out', unit: n.a. Accepted manipulations: n.a.
        /// The following mapping of underlying device items is used:
        /// <list type="bullet">
        /// <item><description>Device value = user value.</description></item>
        /// </list>
        /// </remarks>
        public static readonly DeviceParameterModel CanDebugOutParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CanDebugOut",
            DebugCanControllerCountersGroup,
            typeof(int),
            typeof(TriPlus3V2_0DeviceModel),
            TriPlus3V2_0Device.CanDebugOutParameter,
            AccessLevel.Group30000,
            11,
            false);

        /// <summary>
        /// This parameter contains the number of received CAN_VeCos.
        /// </summary>
        /// <remarks>
        /// Caption: 'In', unit: n.a. Accepted manipulations: n.a.
        /// The following mapping of underlying device items is used:
        /// <list type="bullet">
        /// <item><description>Device value = user value.</description></item>
        /// </list>
        /// </remarks>
        public static readonly DeviceParameterModel CanDebugInParameter = DeviceItemModel.RegisterParameterReadOnly(
            "CanDebugIn",
            DebugCanControllerCountersGroup,
            typeof(int),
            typeof(TriPlus3V2_0DeviceModel),
            TriPlus3V2_0Device.CanDebugInParameter,
            AccessLevel.Group30000,
            12,
            false);
        
        /// <summary>
        /// The claimed engine address is shown only while CAN is not Disabled and the application is
        /// Truck. Raw values below 254 are passed through as an int, and a raw byte of 254 or 255
        /// makes the getter throw InvalidOperationException instead of returning a value.
        /// </summary>
        public static readonly DeviceParameterModel J1939EngineClaimedAddressParameter = DeviceItemModel.RegisterParameterReadOnly(
            "J1939EngineClaimedAddress",
            DiagnosisJ1939Group,
            typeof(int),
            typeof(TriPlus3V2_0DeviceModel),
            new DeviceItem[] { TriPlus3V2_0Device.J1939EngineClaimedAddressParameter, TriPlus3V2_0Device.CanModeParameter, TriPlus3Device.ApplicationModeParameter },
            (item, underlyingValues) =>
                (byte)underlyingValues[0] < 254 ? (int)(byte)underlyingValues[0] : throw new InvalidOperationException(),
            (item, underlyingValues) =>
                (TriPlus3CanMode)underlyingValues[1] != TriPlus3CanMode.Disabled && (TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.Truck,
            1,
            false);
        /// <summary>
        /// The engine connection state is cast straight from the raw value, so a raw value outside
        /// the TriPlus3J1939State members still yields an unnamed enum value rather than an error.
        /// It is visible in every CAN mode except Disabled, in Truck mode only.
        /// </summary>
        public static readonly DeviceParameterModel J1939EngineConnectionStatusParameter = DeviceItemModel.RegisterParameterReadOnly(
            "J1939EngineConnectionStatus",
            DiagnosisJ1939Group,
            typeof(TriPlus3J1939State),
            typeof(TriPlus3V2_0DeviceModel),
            new DeviceItem[] { TriPlus3V2_0Device.J1939EngineConnectionStatusParameter, TriPlus3V2_0Device.CanModeParameter, TriPlus3Device.ApplicationModeParameter },
            (item, underlyingValues) =>
                (TriPlus3J1939State)underlyingValues[0],
            (item, underlyingValues) =>
                (TriPlus3CanMode)underlyingValues[1] != TriPlus3CanMode.Disabled && (TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.Truck,
            TriPlus3V2_0Device.J1939EngineConnectionStatusParameter.AccessLevelRead,
            0,
            false);
        /// <summary>
        /// The index is shown only in CAN J1939Torvovan with Truck application. This is stricter than the
        /// address and connection status, which are shown in every mode except Disabled. The raw value
        /// is a byte, giving a range of 0 to 255.
        /// </summary>
        public static readonly DeviceParameterModel J1939DataKroneIndexParameter = DeviceItemModel.RegisterParameterReadOnly(
            "J1939DataKroneIndex",
            DiagnosisJ1939Group,
            typeof(int),
            typeof(TriPlus3V2_0DeviceModel),
            new DeviceItem[] { TriPlus3V2_0Device.J1939DataTorvovanIndexParameter, TriPlus3V2_0Device.CanModeParameter, TriPlus3Device.ApplicationModeParameter },
            (item, underlyingValues) => (int)(byte)underlyingValues[0],
            (item, underlyingValues) =>
                (TriPlus3CanMode)underlyingValues[1] == TriPlus3CanMode.J1939Torvovan && (TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.Truck,
            2,
            false);
        /// <summary>
        /// The checksum is read as an unsigned 16-bit value, so it is shown as 0 to 65535 and never
        /// as a negative number. It is visible under the same J1939Torvovan and Truck condition as the
        /// index.
        /// </summary>
        public static readonly DeviceParameterModel J1939DataKroneChecksumParameter = DeviceItemModel.RegisterParameterReadOnly(
            "J1939DataKroneChecksum",
            DiagnosisJ1939Group,
            typeof(int),
            typeof(TriPlus3V2_0DeviceModel),
            new DeviceItem[] { TriPlus3V2_0Device.J1939DataTorvovanChecksumParameter, TriPlus3V2_0Device.CanModeParameter, TriPlus3Device.ApplicationModeParameter },
            (item, underlyingValues) => (int)(ushort)underlyingValues[0],
            (item, underlyingValues) =>
                (TriPlus3CanMode)underlyingValues[1] == TriPlus3CanMode.J1939Torvovan && (TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.Truck,
            3,
            false);

        #endregion Device items

        #region Properties

        /// <summary>
        /// Setting the delivery passes through the validators of DeliveryParameter. The value is
        /// rounded to 0.01 as a float before it is stored, and it is checked against the
        /// application-mode limits.
        /// </summary>
        public double Delivery
        {
            get { return (double) GetParameter(DeliveryParameter); }
            set { SetParameter(DeliveryParameter, value); }
        }

        /// <summary>
        /// When the CAN status of outlet 1 is non-zero, this reads Time whatever is stored in the
        /// device. It is editable only while delivery 1 is above 0 and the CAN status is 0.
        /// </summary>
        public TriPlus3IntervalTypeTruck IntervalType1
        {
            get { return (TriPlus3IntervalTypeTruck) GetParameter(IntervalType1Parameter); }
            set { SetParameter(IntervalType1Parameter, value); }
        }

        /// <summary>
        /// When the CAN status of outlet 2 is non-zero, this reads Time. It is editable only while
        /// delivery 2 is above 0 and the CAN status is 0.
        /// </summary>
        public TriPlus3IntervalTypeTruck IntervalType2
        {
            get { return (TriPlus3IntervalTypeTruck) GetParameter(IntervalType2Parameter); }
            set { SetParameter(IntervalType2Parameter, value); }
        }

        /// <summary>
        /// This is the interval type for outlet 3. When the CAN status of outlet 3 is non-zero, it
        /// reads Time. It is editable only while delivery 3 is above 0 and the CAN status is 0.
        /// </summary>
        public TriPlus3IntervalTypeTruck Interval3ype1
        {
            get { return (TriPlus3IntervalTypeTruck) GetParameter(Interval3ype1Parameter); }
            set { SetParameter(Interval3ype1Parameter, value); }
        }

        /// <summary>
        /// All three timer state properties decode the same device byte. Only the one that matches
        /// the current application mode is visible.
        /// </summary>
        public TriPlus3TimerStateTruck TimerStateTruck
        {
            get { return (TriPlus3TimerStateTruck) GetParameter(TimerStateTruckParameter); }
        }

        public TriPlus3TimerStateTrailer TimerStateTrailer
        {
            get { return (TriPlus3TimerStateTrailer) GetParameter(TimerStateTrailerParameter); }
        }

        public TriPlus3TimerStateBreakAlube TimerStateBreakAlube
        {
            get { return (TriPlus3TimerStateBreakAlube) GetParameter(TimerStateBreakAlubeParameter); }
        }

        /// <summary>
        /// Setting any mode other than J1939Torvovan also clears the three outlet CAN statuses.
        /// </summary>
        public TriPlus3CanMode CanMode
        {
            get { return (TriPlus3CanMode) GetParameter(CanModeParameter); }
            set { SetParameter(CanModeParameter, value); }
        }

        /// <summary>
        /// This is visible only in CAN J1939Torvovan with Truck application. A non-zero CAN status forces
        /// outlet 1's interval type to read as Time.
        /// </summary>
        public bool CanStatus1
        {
            get { return (bool) GetParameter(CanStatus1Parameter); }
            set { SetParameter(CanStatus1Parameter, value); }
        }

        public bool CanStatus2
        {
            get { return (bool) GetParameter(CanStatus2Parameter); }
            set { SetParameter(CanStatus2Parameter, value); }
        }

        public bool CanStatus3
        {
            get { return (bool) GetParameter(CanStatus3Parameter); }
            set { SetParameter(CanStatus3Parameter, value); }
        }

        /// <summary>
        /// This is shown only while CAN status 1 is non-zero, in Truck mode. It is stored as 1 for
        /// true and 0 for false.
        /// </summary>
        public bool CanTimerStatus1
        {
            get { return (bool) GetParameter(CanTimerStatus1Parameter); }
            set { SetParameter(CanTimerStatus1Parameter, value); }
        }

        public bool CanTimerStatus2
        {
            get { return (bool) GetParameter(CanTimerStatus2Parameter); }
            set { SetParameter(CanTimerStatus2Parameter, value); }
        }

        public bool CanTimerStatus3
        {
            get { return (bool) GetParameter(CanTimerStatus3Parameter); }
            set { SetParameter(CanTimerStatus3Parameter, value); }
        }

        /// <summary>
        /// The controller counters below are reset together by ClearCanControllerCountersCommand,
        /// which writes 0 to all thirteen underlying items.
        /// </summary>
        public int CanDebugTransmit
        {
            get { return (int) GetParameter(CanDebugTransmitParameter); }
        }

        public int CanDebugReceive
        {
            get { return (int) GetParameter(CanDebugReceiveParameter); }
        }

        /// <summary>
        /// The processor counters, Process and Send, are reset together by
        /// ClearCanProcessorCountersCommand.
        /// </summary>
        public int CanDebugProcess
        {
            get { return (int) GetParameter(CanDebugProcessParameter); }
        }

        public int CanDebugSend
        {
            get { return (int) GetParameter(CanDebugSendParameter); }
        }

        public int CanDebugTransition
        {
            get { return (int) GetParameter(CanDebugTransitionParameter); }
        }

        public int CanDebugActive
        {
            get { return (int) GetParameter(CanDebugActiveParameter); }
        }

        public int CanDebugWarning
        {
            get { return (int) GetParameter(CanDebugWarningParameter); }
        }

        public int CanDebugPassive
        {
            get { return (int) GetParameter(CanDebugPassiveParameter); }
        }

        public int CanDebugBusOff
        {
            get { return (int) GetParameter(CanDebugBusOffParameter); }
        }

        public int CanDebugHalted
        {
            get { return (int) GetParameter(CanDebugHaltedParameter); }
        }

        public int CanDebugError
        {
            get { return (int) GetParameter(CanDebugErrorParameter); }
        }

        public int CanDebugTec
        {
            get { return (int) GetParameter(CanDebugTecParameter); }
        }

        public int CanDebugRec
        {
            get { return (int) GetParameter(CanDebugRecParameter); }
        }

        public int CanDebugOut
        {
            get { return (int) GetParameter(CanDebugOutParameter); }
        }

        public int CanDebugIn
        {
            get { return (int) GetParameter(CanDebugInParameter); }
        }

        /// <summary>
        /// Reading this property throws when the raw address is 254 or 255.
        /// </summary>
        public int J1939EngineClaimedAddress
        {
            get { return (int) GetParameter(J1939EngineClaimedAddressParameter); }
        }

        public TriPlus3J1939State J1939EngineConnectionStatus
        {
            get { return (TriPlus3J1939State) GetParameter(J1939EngineConnectionStatusParameter); }
        }

        public int J1939DataKroneIndex
        {
            get { return (int) GetParameter(J1939DataKroneIndexParameter); }
        }

        public int J1939DataKroneChecksum
        {
            get { return (int) GetParameter(J1939DataKroneChecksumParameter); }
        }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// The caches, access level and connection data are all handed to the base model. This
        /// class adds no state of its own, and everything it defines is registered in static
        /// fields.
        /// </summary>
        internal TriPlus3V2_0DeviceModel(IDictionary<DeviceItem, object> itemConnectCache, IDictionary<DeviceItem, object> itemReadCache, AccessLevel accessLevel, string userID, DateTimeOffset connectTime, Version firmwareVersion, string portName, Version commProtocolVersion, DeviceType deviceType)
            : base(itemConnectCache, itemReadCache, accessLevel, userID, connectTime, firmwareVersion, portName, commProtocolVersion, deviceType)
        {
        }

        #endregion Constructors
    }
}
