/*
 * Maps the raw items of the TriPlus3V2_5 device onto the parameters and commands of its model,
 * adding CAN and J1939 settings, CAN debug counters and views that depend on the application mode.
 * Each static field registers a group, parameter or command, and a parameter or command names the
 * raw device items it depends on. Its callbacks then read and write those items' values by their
 * position in that array, so every index used in a callback must match the item's place in its
 * array. Instance properties go through GetParameter and SetParameter of the base model. Several
 * entries share raw items, so a write to one can change what others report: setting the CAN mode
 * to Disabled clears the three CanStatus bytes, and those bytes drive the interval-type getters
 * and the CAN timer visibility.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Properties;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Models
{
    /// <summary>
    /// The attribute ties this model to TriPlus3V2_5Device, and the class extends the standard
    /// TriPlus3 model with that device's extra items. All registration happens in static
    /// initializers, so the groups must be declared before the commands and parameters that
    /// reference them. They are, because static fields initialize in textual order.
    /// </summary>
    [SupportedDevice(typeof(TriPlus3V2_5Device))]
    public class TriPlus3V2_5DeviceModel : TriPlus3StandardDeviceModel
    {
        #region Groups

        /// <summary>
        /// Parent group for the thirteen CAN controller counters and the command that clears them.
        /// It sits under the base model's DebugGroup.
        /// </summary>
        public static readonly DeviceItemGroupModel DebugCanControllerCountersGroup = DeviceItemGroupModel.RegisterGroup("DebugCanControllerCounters", typeof(TriPlus3V2_5DeviceModel), DebugGroup, 0);
        /// <summary>
        /// Parent group for the two CAN processor counters and their clear command, also under
        /// DebugGroup.
        /// </summary>
        public static readonly DeviceItemGroupModel DebugCanProcessorCountersGroup = DeviceItemGroupModel.RegisterGroup("DebugCanProcessorCounters", typeof(TriPlus3V2_5DeviceModel), DebugGroup, 1);
        /// <summary>
        /// Diagnosis subgroup that collects the per-outlet CAN timer flags and the four J1939
        /// engine readouts further down.
        /// </summary>
        public static readonly DeviceItemGroupModel DiagnosisJ1939Group = DeviceItemGroupModel.RegisterGroup("DiagnosisJ1939", typeof(TriPlus3V2_5DeviceModel), DiagnosisGroup, 7);

        #endregion

        #region Commands

        /// <summary>
        /// Resets all thirteen controller counters at Manufacturer access level. The item array
        /// fixes the index order, so underlyingValues[0] is Transmit and underlyingValues[12] is
        /// In. The incoming value argument is ignored, and every slot gets a byte zero whatever it
        /// held.
        /// </summary>
        public static readonly DeviceCommandModel ClearCanControllerCountersCommand = DeviceItemModel.RegisterCommand("ClearCanControllerCounters", DebugCanControllerCountersGroup, typeof(TriPlus3V2_5DeviceModel),
            new DeviceItem[]
            {
                TriPlus3V2_5Device.CanDebugTransmitParameter,
                TriPlus3V2_5Device.CanDebugReceiveParameter,
                TriPlus3V2_5Device.CanDebugTransitionParameter,
                TriPlus3V2_5Device.CanDebugActiveParameter,
                TriPlus3V2_5Device.CanDebugWarningParameter,
                TriPlus3V2_5Device.CanDebugPassiveParameter,
                TriPlus3V2_5Device.CanDebugBusOffParameter,
                TriPlus3V2_5Device.CanDebugHaltedParameter,
                TriPlus3V2_5Device.CanDebugErrorParameter,
                TriPlus3V2_5Device.CanDebugTecParameter,
                TriPlus3V2_5Device.CanDebugRecParameter,
                TriPlus3V2_5Device.CanDebugOutParameter,
                TriPlus3V2_5Device.CanDebugInParameter
            },
            delegate (DeviceItemModel item, object value, IList underlyingValues)
            {
                // Thirteen writes for thirteen items. Adding or removing a counter in the array
                // above needs a matching line here, or an index falls out of range or an item is
                // left uncleared.
                underlyingValues[0] = (byte)0;
                underlyingValues[1] = (byte)0;
                underlyingValues[2] = (byte)0;
                underlyingValues[3] = (byte)0;
                underlyingValues[4] = (byte)0;
                underlyingValues[5] = (byte)0;
                underlyingValues[6] = (byte)0;
                underlyingValues[7] = (byte)0;
                underlyingValues[8] = (byte)0;
                underlyingValues[9] = (byte)0;
                underlyingValues[10] = (byte)0;
                underlyingValues[11] = (byte)0;
                underlyingValues[12] = (byte)0;
            },
            null,
            null,
            AccessLevel.Manufacturer
        );


        /// <summary>
        /// Same pattern as the controller counters, for the two processor counters: index 0 is
        /// Process and index 1 is Send.
        /// </summary>
        public static readonly DeviceCommandModel ClearCanProcessorCountersCommand = DeviceItemModel.RegisterCommand("ClearCanProcessorCounters", DebugCanProcessorCountersGroup, typeof(TriPlus3V2_5DeviceModel),
            new DeviceItem[]
            {
                TriPlus3V2_5Device.CanDebugProcessParameter,
                TriPlus3V2_5Device.CanDebugSendParameter
            },
            delegate (DeviceItemModel item, object value, IList underlyingValues)
            {
                underlyingValues[0] = (byte)0;
                underlyingValues[1] = (byte)0;
            },
            null,
            null,
            AccessLevel.Manufacturer
        );

        #endregion

        #region Parameters

        /// <summary>
        /// The properties below are typed wrappers over the registered parameters. Each cast
        /// unboxes the object the parameter's getter callback returns, so the cast type must be
        /// exactly the type that callback produces; Delivery's getter returns a Double, for
        /// example.
        /// </summary>
        public double Delivery
        {
            // Returns the combined delivery already rounded to two decimals by the parameter's
            // getter.
            get { return (double)GetParameter(DeliveryParameter); }
            set { SetParameter(DeliveryParameter, value); }
        }

        /// <summary>
        /// Read and write the per-outlet interval type. While the outlet's CAN status is on, the
        /// getter reports Time whatever the device holds.
        /// </summary>
        public TriPlus3IntervalTypeTruck IntervalType1
        {
            get { return (TriPlus3IntervalTypeTruck)GetParameter(IntervalType1Parameter); }
            set { SetParameter(IntervalType1Parameter, value); }
        }

        public TriPlus3IntervalTypeTruck IntervalType2
        {
            get { return (TriPlus3IntervalTypeTruck)GetParameter(IntervalType2Parameter); }
            set { SetParameter(IntervalType2Parameter, value); }
        }

        /// <summary>
        /// Reads and writes the outlet 3 interval type through Interval3ype1Parameter, which is
        /// registered under the name IntervalType3.
        /// </summary>
        public TriPlus3IntervalTypeTruck Interval3ype1
        {
            get { return (TriPlus3IntervalTypeTruck)GetParameter(Interval3ype1Parameter); }
            set { SetParameter(Interval3ype1Parameter, value); }
        }

        /// <summary>
        /// The three timer-state properties are read-only views of one device byte. Each uses a
        /// different enum, and only the one matching the application mode is shown.
        /// </summary>
        public TriPlus3TimerStateTruck TimerStateTruck
        {
            get { return (TriPlus3TimerStateTruck)GetParameter(TimerStateTruckParameter); }
        }

        public TriPlus3TimerStateTrailer TimerStateTrailer
        {
            get { return (TriPlus3TimerStateTrailer)GetParameter(TimerStateTrailerParameter); }
        }

        public TriPlus3TimerStateBreakAlube TimerStateBreakAlube
        {
            get { return (TriPlus3TimerStateBreakAlube)GetParameter(TimerStateBreakAlubeParameter); }
        }

        /// <summary>
        /// Setting this through the parameter also clears all three CanStatus flags when the new
        /// mode is Disabled.
        /// </summary>
        public TriPlus3CanMode CanMode
        {
            get { return (TriPlus3CanMode)GetParameter(CanModeParameter); }
            set { SetParameter(CanModeParameter, value); }
        }

        /// <summary>
        /// Per-outlet CAN flags and CAN timer flags, stored on the device as bytes and exposed as
        /// booleans: any nonzero byte reads as true, and a write stores 1 or 0.
        /// </summary>
        public Boolean CanStatus1
        {
            get { return (Boolean)GetParameter(CanStatus1Parameter); }
            set { SetParameter(CanStatus1Parameter, value); }
        }

        public Boolean CanStatus2
        {
            get { return (Boolean)GetParameter(CanStatus2Parameter); }
            set { SetParameter(CanStatus2Parameter, value); }
        }

        public Boolean CanStatus3
        {
            get { return (Boolean)GetParameter(CanStatus3Parameter); }
            set { SetParameter(CanStatus3Parameter, value); }
        }

        public Boolean CanTimerStatus1
        {
            get { return (Boolean)GetParameter(CanTimerStatus1Parameter); }
            set { SetParameter(CanTimerStatus1Parameter, value); }
        }

        public Boolean CanTimerStatus2
        {
            get { return (Boolean)GetParameter(CanTimerStatus2Parameter); }
            set { SetParameter(CanTimerStatus2Parameter, value); }
        }

        public Boolean CanTimerStatus3
        {
            get { return (Boolean)GetParameter(CanTimerStatus3Parameter); }
            set { SetParameter(CanTimerStatus3Parameter, value); }
        }

        /// <summary>
        /// CAN debug counters, read-only, and cleared only through the two Clear commands above.
        /// </summary>
        public Int32 CanDebugTransmit
        {
            get { return (Int32)GetParameter(CanDebugTransmitParameter); }
        }

        public Int32 CanDebugReceive
        {
            get { return (Int32)GetParameter(CanDebugReceiveParameter); }
        }

        public Int32 CanDebugProcess
        {
            get { return (Int32)GetParameter(CanDebugProcessParameter); }
        }

        public Int32 CanDebugSend
        {
            get { return (Int32)GetParameter(CanDebugSendParameter); }
        }

        public Int32 CanDebugTransition
        {
            get { return (Int32)GetParameter(CanDebugTransitionParameter); }
        }

        public Int32 CanDebugActive
        {
            get { return (Int32)GetParameter(CanDebugActiveParameter); }
        }

        public Int32 CanDebugWarning
        {
            get { return (Int32)GetParameter(CanDebugWarningParameter); }
        }

        public Int32 CanDebugPassive
        {
            get { return (Int32)GetParameter(CanDebugPassiveParameter); }
        }

        public Int32 CanDebugBusOff
        {
            get { return (Int32)GetParameter(CanDebugBusOffParameter); }
        }

        public Int32 CanDebugHalted
        {
            get { return (Int32)GetParameter(CanDebugHaltedParameter); }
        }

        public Int32 CanDebugError
        {
            get { return (Int32)GetParameter(CanDebugErrorParameter); }
        }

        public Int32 CanDebugTec
        {
            get { return (Int32)GetParameter(CanDebugTecParameter); }
        }

        public Int32 CanDebugRec
        {
            get { return (Int32)GetParameter(CanDebugRecParameter); }
        }

        public Int32 CanDebugOut
        {
            get { return (Int32)GetParameter(CanDebugOutParameter); }
        }

        public Int32 CanDebugIn
        {
            get { return (Int32)GetParameter(CanDebugInParameter); }
        }

        /// <summary>
        /// Read of the engine's claimed address. It throws instead of returning a value when the
        /// stored byte is 254 or 255.
        /// </summary>
        public Int32 J1939EngineClaimedAddress
        {
            get { return (Int32)GetParameter(J1939EngineClaimedAddressParameter); }
        }

        public TriPlus3J1939State J1939EngineConnectionStatus
        {
            get { return (TriPlus3J1939State)GetParameter(J1939EngineConnectionStatusParameter); }
        }

        /// <summary>
        /// Both J1939 data values are widened to Int32 from an unsigned byte and an unsigned 16-bit
        /// value, so they never come out negative.
        /// </summary>
        public Int32 J1939DataTorvovanIndex
        {
            get { return (Int32)GetParameter(J1939DataTorvovanIndexParameter); }
        }

        public Int32 J1939DataTorvovanChecksum
        {
            get { return (Int32)GetParameter(J1939DataTorvovanChecksumParameter); }
        }

        #endregion

        #region Fields

        /// <summary>
        /// Combined delivery volume, built from three items: index 0 is Delivery1, index 1 is the
        /// per-revolution volume, and index 2 is the application mode. The two validators run at
        /// different stages. The first checks the entered double, and the second checks the stored
        /// float against the mode's limits and the per-revolution step.
        /// </summary>
        public static readonly DeviceParameterModel DeliveryParameter = DeviceItemModel.RegisterParameter("Delivery", ParametersIntervalGeneralGroup, typeof(Double), typeof(TriPlus3V2_5DeviceModel), new DeviceItem[] { TriPlus3V2_5Device.Delivery1Parameter, TriPlus3V2_5Device.DeliveryPerRevolutionParameter, TriPlus3V2_5Device.ApplicationModeParameter },
            delegate (DeviceItemModel item, IList underlyingValues)
            {
                // The stored float is widened to double and rounded to 0.01, so float noise does
                // not show. For example, 1.2f widens to about 1.2000000477 and reads back as 1.2.
                return ((Double)(Single)underlyingValues[0]).RoundTo(0.01);
            },
            delegate (DeviceItemModel item, Object value, IList underlyingValues)
            {
                // The entered double is narrowed to float and rounded to 0.01f before it is
                // stored. A later read through the getter above therefore returns the same
                // two-decimal value.
                underlyingValues[0] = ((Single)(Double)value).RoundTo(0.01f);
            },
            delegate (DeviceItemModel item, Object value, IList underlyingValues)
            {
                // Rejects entries with more than two decimals, such as 1.234. Null means the value
                // passed this check.
                if (!((double)value).IsMultipleOf(0.01))
                {
                    return String.Format(Resources.Device_ValueTooPrecise, (Single)underlyingValues[1]);
                }

                return null;
            },
            delegate (DeviceItemModel item, IList underlyingValues)
            {
                // Minimum is the per-revolution volume in the device's float form. Vol is the
                // delivery value as stored in underlyingValues[0].
                Single minimum = (Single)underlyingValues[1];
                Single vol = (Single)underlyingValues[0];

                // BreakAlube first gets a fixed window of 0.2 to 4, checked before the
                // per-revolution rules. A value of 5 therefore fails as too high even when it is a
                // whole multiple of the per-revolution volume.
                if ((TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.BreakAlube)
                {
                    if (vol < 0.2f)
                    {
                        return String.Format(Resources.Device_ValueTooLow, 0.2f);
                    }
                    else if (vol > 4)
                    {
                        return String.Format(Resources.Device_ValueTooHigh, 4f);
                    }
                }

                // Only Trailer and BreakAlube require at least one revolution's worth of volume.
                // In Truck mode, a value below the per-revolution amount only fails the
                // multiple check, and that happens when it is not a whole multiple.
                if ((TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.Trailer || (TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.BreakAlube)
                {
                    // Example: Trailer mode with a per-revolution volume of 0.6 and a delivery of
                    // 0.3 returns too low with 0.6 in the message.
                    if (vol < minimum)
                    {
                        return String.Format(Resources.Device_ValueTooLow, minimum);
                    }
                }

                // Applies in every mode. With a per-revolution volume of 0.2, a delivery of 0.6
                // passes and a delivery of 0.5 fails as too precise.
                if (!vol.IsMultipleOf(minimum))
                {
                    return String.Format(Resources.Device_ValueTooPrecise, minimum);
                }

                return null;
            },
            null,
            delegate (DeviceItemModel item, IList underlyingValues)
            {
                // The combined delivery value is visible only in Trailer and BreakAlube modes. In
                // Truck mode, each outlet's delivery is handled by its own parameter.
                return (TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.Trailer || (TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.BreakAlube;
            },
            TriPlus3V2_5Device.Delivery1Parameter.AccessLevelRead, TriPlus3V2_5Device.Delivery1Parameter.AccessLevelWrite, 0.1, 20d, 4);

        /// <summary>
        /// Exposes the device's per-revolution float as one of three fixed sizes. It is shown only
        /// in BreakAlube mode. Index 0 is the per-revolution volume and index 1 is the application
        /// mode.
        /// </summary>
        public static readonly DeviceParameterModel DeliveryPerRevolutionBreakAlubeParameter = DeviceItemModel.RegisterParameter("DeliveryPerRevolutionBreakAlube", ParametersIntervalGeneralGroup, typeof(TriPlus3DeliveryPerRotation), typeof(TriPlus3V2_5DeviceModel), new DeviceItem[] { TriPlus3V2_5Device.DeliveryPerRevolutionParameter, TriPlus3V2_5Device.ApplicationModeParameter },
            delegate (DeviceItemModel item, IList underlyingValues)
            {
                // The float is mapped back to one of three fixed sizes with a tolerance, because
                // exact float comparison of 0.1f, 0.2f or 0.6f could miss. Any other stored value
                // reads as the enum default.
                return ((Single)underlyingValues[0]).IsCloseTo(0.1f) ? TriPlus3DeliveryPerRotation._0_1cc : ((Single)underlyingValues[0]).IsCloseTo(0.2f) ? TriPlus3DeliveryPerRotation._0_2cc : ((Single)underlyingValues[0]).IsCloseTo(0.6f) ? TriPlus3DeliveryPerRotation._0_6cc : default(TriPlus3DeliveryPerRotation);
            },
            delegate (DeviceItemModel item, Object value, IList underlyingValues)
            {
                // A value with no case here leaves the stored float unchanged. Only
                // the three fixed sizes overwrite it.
                switch ((TriPlus3DeliveryPerRotation)value)
                {
                    // Exact float literals are written here. The getter maps them back with
                    // IsCloseTo, so a round trip through the model returns the same enum member.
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
            delegate (DeviceItemModel item, IList underlyingValues)
            {
                return (TriPlus3ApplicationMode)underlyingValues[1] == TriPlus3ApplicationMode.BreakAlube;
            },
            TriPlus3V2_5Device.DeliveryPerRevolutionParameter.AccessLevelRead, TriPlus3V2_5Device.DeliveryPerRevolutionParameter.AccessLevelWrite, TriPlus3DeliveryPerRotation._0_2cc, TriPlus3DeliveryPerRotation._0_2cc, 0);

        /// <summary>
        /// Interval type for outlet 1, read from four items: index 0 is the device interval type,
        /// index 1 is Delivery1, index 2 is the application mode, and index 3 is CanStatus1.
        /// </summary>
        public static readonly DeviceParameterModel IntervalType1Parameter = DeviceItemModel.RegisterParameter("IntervalType1", ParametersIntervalOutlet1Group, typeof(TriPlus3IntervalTypeTruck), typeof(TriPlus3V2_5DeviceModel), new DeviceItem[] { TriPlus3V2_5Device.IntervalType1Parameter, TriPlus3V2_5Device.Delivery1Parameter, TriPlus3V2_5Device.ApplicationModeParameter, TriPlus3V2_5Device.CanStatus1Parameter },
            delegate (DeviceItemModel item, IList underlyingValues)
            {
                // A nonzero CAN status forces Time. Otherwise the device value passes through the
                // device enum into the truck enum by its numeric value.
                return (Byte)underlyingValues[3] != 0 ? TriPlus3IntervalTypeTruck.Time : (TriPlus3IntervalTypeTruck)(TriPlus3IntervalType)underlyingValues[0];
            },
            delegate (DeviceItemModel item, Object value, IList underlyingValues)
            {
                // The value is written back as the device enum of the same number, so both enums must
                // keep the same underlying values. The getter casts through the device enum in the
                // other direction.
                ConvertIntervalTypeBack(item, value, underlyingValues);
            },
            null,
            null,
            delegate (DeviceItemModel item, IList underlyingValues)
            {
                // This condition holds only while the outlet's delivery is above zero and its CAN
                // status byte is zero. When CAN control is on, the getter already pins the value
                // to Time.
                return (Single)underlyingValues[1] > 0 && (Byte)underlyingValues[3] == 0;
            },
            delegate (DeviceItemModel item, IList underlyingValues)
            {
                // Interval types are per-outlet settings and are shown only in Truck mode.
                return (TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.Truck;
            },
            TriPlus3V2_5Device.IntervalType1Parameter.AccessLevelRead, TriPlus3V2_5Device.IntervalType1Parameter.AccessLevelWrite, TriPlus3IntervalTypeTruck.Time, TriPlus3IntervalTypeTruck.Distance, 2);

        /// <summary>
        /// Same layout and rules as outlet 1, using Delivery2 and CanStatus2.
        /// </summary>
        public static readonly DeviceParameterModel IntervalType2Parameter = DeviceItemModel.RegisterParameter("IntervalType2", ParametersIntervalOutlet2Group, typeof(TriPlus3IntervalTypeTruck), typeof(TriPlus3V2_5DeviceModel), new DeviceItem[] { TriPlus3V2_5Device.IntervalType2Parameter, TriPlus3V2_5Device.Delivery2Parameter, TriPlus3V2_5Device.ApplicationModeParameter, TriPlus3V2_5Device.CanStatus2Parameter },
            delegate (DeviceItemModel item, IList underlyingValues)
            {
                return (Byte)underlyingValues[3] != 0 ? TriPlus3IntervalTypeTruck.Time : (TriPlus3IntervalTypeTruck)(TriPlus3IntervalType)underlyingValues[0];
            },
            delegate (DeviceItemModel item, Object value, IList underlyingValues)
            {
                ConvertIntervalTypeBack(item, value, underlyingValues);
            },
            null,
            null,
            delegate (DeviceItemModel item, IList underlyingValues)
            {
                return (Single)underlyingValues[1] > 0 && (Byte)underlyingValues[3] == 0;
            },
            delegate (DeviceItemModel item, IList underlyingValues)
            {
                return (TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.Truck;
            },
            TriPlus3V2_5Device.IntervalType2Parameter.AccessLevelRead, TriPlus3V2_5Device.IntervalType2Parameter.AccessLevelWrite, TriPlus3IntervalTypeTruck.Time, TriPlus3IntervalTypeTruck.Distance, 2);

        /// <summary>
        /// Same layout and rules as outlet 1, using Delivery3 and CanStatus3. The field name
        /// differs from its registered name IntervalType3, and Interval3ype1 refers to it by the
        /// field name.
        /// </summary>
        public static readonly DeviceParameterModel Interval3ype1Parameter = DeviceItemModel.RegisterParameter("IntervalType3", ParametersIntervalOutlet3Group, typeof(TriPlus3IntervalTypeTruck), typeof(TriPlus3V2_5DeviceModel), new DeviceItem[] { TriPlus3V2_5Device.IntervalType3Parameter, TriPlus3V2_5Device.Delivery3Parameter, TriPlus3V2_5Device.ApplicationModeParameter, TriPlus3V2_5Device.CanStatus3Parameter },
            delegate (DeviceItemModel item, IList underlyingValues)
            {
                return (Byte)underlyingValues[3] != 0 ? TriPlus3IntervalTypeTruck.Time : (TriPlus3IntervalTypeTruck)(TriPlus3IntervalType)underlyingValues[0];
            },
            delegate (DeviceItemModel item, Object value, IList underlyingValues)
            {
                ConvertIntervalTypeBack(item, value, underlyingValues);
            },
            null,
            null,
            delegate (DeviceItemModel item, IList underlyingValues)
            {
                return (Single)underlyingValues[1] > 0 && (Byte)underlyingValues[3] == 0;
            },
            delegate (DeviceItemModel item, IList underlyingValues)
            {
                return (TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.Truck;
            },
            TriPlus3V2_5Device.IntervalType3Parameter.AccessLevelRead, TriPlus3V2_5Device.IntervalType3Parameter.AccessLevelWrite, TriPlus3IntervalTypeTruck.Time, TriPlus3IntervalTypeTruck.Distance, 2);

        /// <summary>
        /// Timer state in Truck mode, read-only at Operator level. Index 0 is the shared
        /// timer-state byte and index 1 is the application mode.
        /// </summary>
        public static readonly DeviceParameterModel TimerStateTruckParameter = DeviceItemModel.RegisterParameterReadOnly("TimerStateTruck", DiagnosisGeneralGroup, typeof(TriPlus3TimerStateTruck), typeof(TriPlus3V2_5DeviceModel), new DeviceItem[] { TriPlus3V2_5Device.TimerStateParameter, TriPlus3V2_5Device.ApplicationModeParameter },
            delegate (DeviceItemModel item, IList underlyingValues)
            {
                // The raw byte is cast straight to the enum, so a byte with no named member still
                // comes back as a numeric enum value.
                return (TriPlus3TimerStateTruck)(Byte)underlyingValues[0];
            },
            delegate (DeviceItemModel item, IList underlyingValues)
            {
                // The Truck mode view. The Trailer and BreakAlube views below use the same byte
                // but their own enums.
                return (TriPlus3ApplicationMode)underlyingValues[1] == TriPlus3ApplicationMode.Truck;
            },
            AccessLevel.Operator
        );

        /// <summary>
        /// The Trailer view of the same timer byte. Only one of the three views passes its mode
        /// check at a time.
        /// </summary>
        public static readonly DeviceParameterModel TimerStateTrailerParameter = DeviceItemModel.RegisterParameterReadOnly("TimerStateTrailer", DiagnosisGeneralGroup, typeof(TriPlus3TimerStateTrailer), typeof(TriPlus3V2_5DeviceModel), new DeviceItem[] { TriPlus3V2_5Device.TimerStateParameter, TriPlus3V2_5Device.ApplicationModeParameter },
            delegate (DeviceItemModel item, IList underlyingValues)
            {
                return (TriPlus3TimerStateTrailer)(Byte)underlyingValues[0];
            },
            delegate (DeviceItemModel item, IList underlyingValues)
            {
                return (TriPlus3ApplicationMode)underlyingValues[1] == TriPlus3ApplicationMode.Trailer;
            },
            AccessLevel.Operator
        );

        public static readonly DeviceParameterModel TimerStateBreakAlubeParameter = DeviceItemModel.RegisterParameterReadOnly("TimerStateBreakAlube", DiagnosisGeneralGroup, typeof(TriPlus3TimerStateBreakAlube), typeof(TriPlus3V2_5DeviceModel), new DeviceItem[] { TriPlus3V2_5Device.TimerStateParameter, TriPlus3V2_5Device.ApplicationModeParameter },
            delegate (DeviceItemModel item, IList underlyingValues)
            {
                return (TriPlus3TimerStateBreakAlube)(Byte)underlyingValues[0];
            },
            delegate (DeviceItemModel item, IList underlyingValues)
            {
                return (TriPlus3ApplicationMode)underlyingValues[1] == TriPlus3ApplicationMode.BreakAlube;
            },
            AccessLevel.Operator
        );

        /// <summary>
        /// CAN mode setting, shown only in Truck mode. Its items are the CAN mode at index 0, the
        /// three outlet CanStatus bytes at indices 1 to 3, and the application mode at index 4.
        /// </summary>
        public static readonly DeviceParameterModel CanModeParameter = DeviceItemModel.RegisterParameter("CanMode", ParametersGeneralGeneralGroup, typeof(TriPlus3V2_5CanMode), typeof(TriPlus3V2_5DeviceModel), new DeviceItem[] { TriPlus3V2_5Device.CanModeParameter, TriPlus3V2_5Device.CanStatus1Parameter, TriPlus3V2_5Device.CanStatus2Parameter, TriPlus3V2_5Device.CanStatus3Parameter, TriPlus3V2_5Device.ApplicationModeParameter },
            delegate (DeviceItemModel item, IList underlyingValues)
            {
                return (TriPlus3V2_5CanMode)underlyingValues[0];
            },
            delegate (DeviceItemModel item, object value, IList underlyingValues)
            {
                // The mode is written first. When the new mode is Disabled, the outlet flags are
                // then cleared in the same write.
                underlyingValues[0] = (TriPlus3V2_5CanMode)value;

                // Clearing the three CanStatus bytes on Disabled means no outlet stays under CAN
                // control once the bus is off. After that, the interval-type getters fall back to
                // the device's stored interval type.
                if ((TriPlus3V2_5CanMode)value == TriPlus3V2_5CanMode.Disabled)
                {
                    underlyingValues[1] = (byte)0;
                    underlyingValues[2] = (byte)0;
                    underlyingValues[3] = (byte)0;
                }
            },
            null,
            null,
            null,
            delegate (DeviceItemModel item, IList underlyingValues)
            {
                return (TriPlus3ApplicationMode)underlyingValues[4] == TriPlus3ApplicationMode.Truck;
            },
            TriPlus3V2_5Device.CanModeParameter.AccessLevelRead, TriPlus3V2_5Device.CanModeParameter.AccessLevelWrite, TriPlus3V2_5CanMode.Disabled, TriPlus3V2_5CanMode.J1939_125kbps, 13);

        /// <summary>
        /// Outlet 1 CAN control flag. Index 0 is its byte, index 1 is the CAN mode and index 2 is
        /// the application mode.
        /// </summary>
        public static readonly DeviceParameterModel CanStatus1Parameter = DeviceItemModel.RegisterParameter("CanStatus1", ParametersIntervalOutlet1Group, typeof(Boolean), typeof(TriPlus3V2_5DeviceModel), new DeviceItem[] { TriPlus3V2_5Device.CanStatus1Parameter, TriPlus3V2_5Device.CanModeParameter, TriPlus3V2_5Device.ApplicationModeParameter },
            delegate (DeviceItemModel item, IList underlyingValues)
            {
                // Any nonzero byte counts as on, not only 1.
                return (Byte)underlyingValues[0] != 0;
            },
            delegate (DeviceItemModel item, Object value, IList underlyingValues)
            {
                // Writes only 1 or 0. The interval-type getter and the CAN timer condition test
                // the byte against zero.
                underlyingValues[0] = (Boolean)value ? (Byte)0x01 : (Byte)0x00;
            },
            null,
            null,
            null,
            delegate (DeviceItemModel item, IList underlyingValues)
            {
                // Per-outlet CAN control is offered only when the bus runs J1939Krone and the
                // application mode is Truck.
                return (TriPlus3CanMode)underlyingValues[1] == TriPlus3CanMode.J1939Krone && (TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.Truck;
            },
            TriPlus3V2_5Device.CanStatus1Parameter.AccessLevelRead, TriPlus3V2_5Device.CanStatus1Parameter.AccessLevelWrite, null, null, 3);

        public static readonly DeviceParameterModel CanStatus2Parameter = DeviceItemModel.RegisterParameter("CanStatus2", ParametersIntervalOutlet2Group, typeof(Boolean), typeof(TriPlus3V2_5DeviceModel), new DeviceItem[] { TriPlus3V2_5Device.CanStatus2Parameter, TriPlus3V2_5Device.CanModeParameter, TriPlus3V2_5Device.ApplicationModeParameter },
            delegate (DeviceItemModel item, IList underlyingValues)
            {
                return (Byte)underlyingValues[0] != 0;
            },
            delegate (DeviceItemModel item, Object value, IList underlyingValues)
            {
                underlyingValues[0] = (Boolean)value ? (Byte)0x01 : (Byte)0x00;
            },
            null,
            null,
            null,
            delegate (DeviceItemModel item, IList underlyingValues)
            {
                return (TriPlus3CanMode)underlyingValues[1] == TriPlus3CanMode.J1939Krone && (TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.Truck;
            },
            TriPlus3V2_5Device.CanStatus2Parameter.AccessLevelRead, TriPlus3V2_5Device.CanStatus2Parameter.AccessLevelWrite, null, null, 3);

        public static readonly DeviceParameterModel CanStatus3Parameter = DeviceItemModel.RegisterParameter("CanStatus3", ParametersIntervalOutlet3Group, typeof(Boolean), typeof(TriPlus3V2_5DeviceModel), new DeviceItem[] { TriPlus3V2_5Device.CanStatus3Parameter, TriPlus3V2_5Device.CanModeParameter, TriPlus3V2_5Device.ApplicationModeParameter },
            delegate (DeviceItemModel item, IList underlyingValues)
            {
                return (Byte)underlyingValues[0] != 0;
            },
            delegate (DeviceItemModel item, Object value, IList underlyingValues)
            {
                underlyingValues[0] = (Boolean)value ? (Byte)0x01 : (Byte)0x00;
            },
            null,
            null,
            null,
            delegate (DeviceItemModel item, IList underlyingValues)
            {
                return (TriPlus3CanMode)underlyingValues[1] == TriPlus3CanMode.J1939Krone && (TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.Truck;
            },
            TriPlus3V2_5Device.CanStatus3Parameter.AccessLevelRead, TriPlus3V2_5Device.CanStatus3Parameter.AccessLevelWrite, null, null, 3);

        /// <summary>
        /// Outlet 1 CAN timer flag in the J1939 diagnosis group. It depends on the outlet's
        /// CanStatus byte at index 1 and on the application mode at index 2.
        /// </summary>
        public static readonly DeviceParameterModel CanTimerStatus1Parameter = DeviceItemModel.RegisterParameter("CanTimerStatus1", DiagnosisJ1939Group, typeof(Boolean), typeof(TriPlus3V2_5DeviceModel), new DeviceItem[] { TriPlus3V2_5Device.CanTimerStatus1Parameter, TriPlus3V2_5Device.CanStatus1Parameter, TriPlus3V2_5Device.ApplicationModeParameter },
            delegate (DeviceItemModel item, IList underlyingValues)
            {
                return (Byte)underlyingValues[0] != 0;
            },
            delegate (DeviceItemModel item, Object value, IList underlyingValues)
            {
                underlyingValues[0] = (Boolean)value ? (Byte)0x01 : (Byte)0x00;
            },
            null,
            null,
            null,
            delegate (DeviceItemModel item, IList underlyingValues)
            {
                // Shown only while the outlet is under CAN control in Truck mode. Clearing
                // CanStatus1, for example by disabling the CAN mode, hides it.
                return (Byte)underlyingValues[1] != 0 && (TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.Truck;
            },
            TriPlus3V2_5Device.CanTimerStatus1Parameter.AccessLevelRead, TriPlus3V2_5Device.CanTimerStatus1Parameter.AccessLevelWrite, null, null, 4);

        public static readonly DeviceParameterModel CanTimerStatus2Parameter = DeviceItemModel.RegisterParameter("CanTimerStatus2", DiagnosisJ1939Group, typeof(Boolean), typeof(TriPlus3V2_5DeviceModel), new DeviceItem[] { TriPlus3V2_5Device.CanTimerStatus2Parameter, TriPlus3V2_5Device.CanStatus2Parameter, TriPlus3V2_5Device.ApplicationModeParameter },
            delegate (DeviceItemModel item, IList underlyingValues)
            {
                return (Byte)underlyingValues[0] != 0;
            },
            delegate (DeviceItemModel item, Object value, IList underlyingValues)
            {
                underlyingValues[0] = (Boolean)value ? (Byte)0x01 : (Byte)0x00;
            },
            null,
            null,
            null,
            delegate (DeviceItemModel item, IList underlyingValues)
            {
                return (Byte)underlyingValues[1] != 0 && (TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.Truck;
            },
            TriPlus3V2_5Device.CanTimerStatus2Parameter.AccessLevelRead, TriPlus3V2_5Device.CanTimerStatus2Parameter.AccessLevelWrite, null, null, 5);

        public static readonly DeviceParameterModel CanTimerStatus3Parameter = DeviceItemModel.RegisterParameter("CanTimerStatus3", DiagnosisJ1939Group, typeof(Boolean), typeof(TriPlus3V2_5DeviceModel), new DeviceItem[] { TriPlus3V2_5Device.CanTimerStatus3Parameter, TriPlus3V2_5Device.CanStatus3Parameter, TriPlus3V2_5Device.ApplicationModeParameter },
            delegate (DeviceItemModel item, IList underlyingValues)
            {
                return (Byte)underlyingValues[0] != 0;
            },
            delegate (DeviceItemModel item, Object value, IList underlyingValues)
            {
                underlyingValues[0] = (Boolean)value ? (Byte)0x01 : (Byte)0x00;
            },
            null,
            null,
            null,
            delegate (DeviceItemModel item, IList underlyingValues)
            {
                return (Byte)underlyingValues[1] != 0 && (TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.Truck;
            },
            TriPlus3V2_5Device.CanTimerStatus3Parameter.AccessLevelRead, TriPlus3V2_5Device.CanTimerStatus3Parameter.AccessLevelWrite, null, null, 6);



        /// <summary>
        /// Each counter maps one device item to a read-only Int32 at Manufacturer level. These
        /// overloads take a single item with no getter or visibility callback.
        /// </summary>
        public static readonly DeviceParameterModel CanDebugTransmitParameter = DeviceItemModel.RegisterParameterReadOnly("CanDebugTransmit", DebugCanControllerCountersGroup, typeof(Int32), typeof(TriPlus3V2_5DeviceModel),
            TriPlus3V2_5Device.CanDebugTransmitParameter, AccessLevel.Manufacturer, 1);

        public static readonly DeviceParameterModel CanDebugReceiveParameter = DeviceItemModel.RegisterParameterReadOnly("CanDebugReceive", DebugCanControllerCountersGroup, typeof(Int32), typeof(TriPlus3V2_5DeviceModel),
            TriPlus3V2_5Device.CanDebugReceiveParameter, AccessLevel.Manufacturer, 0);

        /// <summary>
        /// Processor counters, grouped separately from the controller counters so that their own
        /// clear command covers them.
        /// </summary>
        public static readonly DeviceParameterModel CanDebugProcessParameter = DeviceItemModel.RegisterParameterReadOnly("CanDebugProcess", DebugCanProcessorCountersGroup, typeof(Int32), typeof(TriPlus3V2_5DeviceModel),
            TriPlus3V2_5Device.CanDebugProcessParameter, AccessLevel.Manufacturer, 0);

        public static readonly DeviceParameterModel CanDebugSendParameter = DeviceItemModel.RegisterParameterReadOnly("CanDebugSend", DebugCanProcessorCountersGroup, typeof(Int32), typeof(TriPlus3V2_5DeviceModel),
            TriPlus3V2_5Device.CanDebugSendParameter, AccessLevel.Manufacturer, 1);

        public static readonly DeviceParameterModel CanDebugTransitionParameter = DeviceItemModel.RegisterParameterReadOnly("CanDebugTransition", DebugCanControllerCountersGroup, typeof(Int32), typeof(TriPlus3V2_5DeviceModel),
            TriPlus3V2_5Device.CanDebugTransitionParameter, AccessLevel.Manufacturer, 2);

        public static readonly DeviceParameterModel CanDebugActiveParameter = DeviceItemModel.RegisterParameterReadOnly("CanDebugActive", DebugCanControllerCountersGroup, typeof(Int32), typeof(TriPlus3V2_5DeviceModel),
            TriPlus3V2_5Device.CanDebugActiveParameter, AccessLevel.Manufacturer, 3);

        public static readonly DeviceParameterModel CanDebugWarningParameter = DeviceItemModel.RegisterParameterReadOnly("CanDebugWarning", DebugCanControllerCountersGroup, typeof(Int32), typeof(TriPlus3V2_5DeviceModel),
            TriPlus3V2_5Device.CanDebugWarningParameter, AccessLevel.Manufacturer, 4);

        public static readonly DeviceParameterModel CanDebugPassiveParameter = DeviceItemModel.RegisterParameterReadOnly("CanDebugPassive", DebugCanControllerCountersGroup, typeof(Int32), typeof(TriPlus3V2_5DeviceModel),
            TriPlus3V2_5Device.CanDebugPassiveParameter, AccessLevel.Manufacturer, 5);

        public static readonly DeviceParameterModel CanDebugBusOffParameter = DeviceItemModel.RegisterParameterReadOnly("CanDebugBusOff", DebugCanControllerCountersGroup, typeof(Int32), typeof(TriPlus3V2_5DeviceModel),
            TriPlus3V2_5Device.CanDebugBusOffParameter, AccessLevel.Manufacturer, 6);

        public static readonly DeviceParameterModel CanDebugHaltedParameter = DeviceItemModel.RegisterParameterReadOnly("CanDebugHalted", DebugCanControllerCountersGroup, typeof(Int32), typeof(TriPlus3V2_5DeviceModel),
            TriPlus3V2_5Device.CanDebugHaltedParameter, AccessLevel.Manufacturer, 7);

        public static readonly DeviceParameterModel CanDebugErrorParameter = DeviceItemModel.RegisterParameterReadOnly("CanDebugError", DebugCanControllerCountersGroup, typeof(Int32), typeof(TriPlus3V2_5DeviceModel),
            TriPlus3V2_5Device.CanDebugErrorParameter, AccessLevel.Manufacturer, 8);

        public static readonly DeviceParameterModel CanDebugTecParameter = DeviceItemModel.RegisterParameterReadOnly("CanDebugTec", DebugCanControllerCountersGroup, typeof(Int32), typeof(TriPlus3V2_5DeviceModel),
            TriPlus3V2_5Device.CanDebugTecParameter, AccessLevel.Manufacturer, 9);

        public static readonly DeviceParameterModel CanDebugRecParameter = DeviceItemModel.RegisterParameterReadOnly("CanDebugRec", DebugCanControllerCountersGroup, typeof(Int32), typeof(TriPlus3V2_5DeviceModel),
            TriPlus3V2_5Device.CanDebugRecParameter, AccessLevel.Manufacturer, 10);

        public static readonly DeviceParameterModel CanDebugOutParameter = DeviceItemModel.RegisterParameterReadOnly("CanDebugOut", DebugCanControllerCountersGroup, typeof(Int32), typeof(TriPlus3V2_5DeviceModel),
            TriPlus3V2_5Device.CanDebugOutParameter, AccessLevel.Manufacturer, 11);

        public static readonly DeviceParameterModel CanDebugInParameter = DeviceItemModel.RegisterParameterReadOnly("CanDebugIn", DebugCanControllerCountersGroup, typeof(Int32), typeof(TriPlus3V2_5DeviceModel),
            TriPlus3V2_5Device.CanDebugInParameter, AccessLevel.Manufacturer, 12);


        /// <summary>
        /// Claimed engine address. Index 0 is the raw byte, index 1 is the CAN mode and index 2 is
        /// the application mode.
        /// </summary>
        public static readonly DeviceParameterModel J1939EngineClaimedAddressParameter = DeviceItemModel.RegisterParameterReadOnly("J1939EngineClaimedAddress", DiagnosisJ1939Group, typeof(Int32), typeof(TriPlus3V2_5DeviceModel), new DeviceItem[] { TriPlus3V2_5Device.J1939EngineClaimedAddressParameter, TriPlus3V2_5Device.CanModeParameter, TriPlus3V2_5Device.ApplicationModeParameter },
            delegate (DeviceItemModel item, IList underlyingValues)
            {
                // Raw values 254 and 255 make the getter throw instead of yielding a number. Bytes
                // 0 to 253 pass through.
                if ((Byte)underlyingValues[0] >= 254)
                {
                    throw new InvalidOperationException();
                }

                // The byte is unboxed first and then widened, because the boxed value is a Byte
                // and cannot be unboxed directly as Int32.
                return (Int32)(Byte)underlyingValues[0];
            },
            delegate (DeviceItemModel item, IList underlyingValues)
            {
                // The claimed address and connection status are shown for any CAN mode other than
                // Disabled. The data index and checksum below need J1939Krone specifically.
                return (TriPlus3CanMode)underlyingValues[1] != TriPlus3CanMode.Disabled && (TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.Truck;
            },
            1
        );

        /// <summary>
        /// Connection status is cast straight from the raw item to the state enum. It is shown
        /// under the same condition as the claimed address.
        /// </summary>
        public static readonly DeviceParameterModel J1939EngineConnectionStatusParameter = DeviceItemModel.RegisterParameterReadOnly("J1939EngineConnectionStatus", DiagnosisJ1939Group, typeof(TriPlus3J1939State), typeof(TriPlus3V2_5DeviceModel), new DeviceItem[] { TriPlus3V2_5Device.J1939EngineConnectionStatusParameter, TriPlus3V2_5Device.CanModeParameter, TriPlus3V2_5Device.ApplicationModeParameter },
            delegate (DeviceItemModel item, IList underlyingValues)
            {
                return (TriPlus3J1939State)underlyingValues[0];
            },
            delegate (DeviceItemModel item, IList underlyingValues)
            {
                return (TriPlus3CanMode)underlyingValues[1] != TriPlus3CanMode.Disabled && (TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.Truck;
            },
            TriPlus3V2_5Device.J1939EngineConnectionStatusParameter.AccessLevelRead, 0
        );

        /// <summary>
        /// Data index as an unsigned byte, range 0 to 255. It is shown only with J1939Krone in
        /// Truck mode.
        /// </summary>
        public static readonly DeviceParameterModel J1939DataTorvovanIndexParameter = DeviceItemModel.RegisterParameterReadOnly("J1939DataTorvovanIndex", DiagnosisJ1939Group, typeof(Int32), typeof(TriPlus3V2_5DeviceModel), new DeviceItem[] { TriPlus3V2_5Device.J1939DataTorvovanIndexParameter, TriPlus3V2_5Device.CanModeParameter, TriPlus3V2_5Device.ApplicationModeParameter },
            delegate (DeviceItemModel item, IList underlyingValues)
            {
                return (Int32)(Byte)underlyingValues[0];
            },
            delegate (DeviceItemModel item, IList underlyingValues)
            {
                return (TriPlus3CanMode)underlyingValues[1] == TriPlus3CanMode.J1939Krone && (TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.Truck;
            },
            2
        );

        /// <summary>
        /// Data checksum, shown under the same condition as the data index.
        /// </summary>
        public static readonly DeviceParameterModel J1939DataTorvovanChecksumParameter = DeviceItemModel.RegisterParameterReadOnly("J1939DataTorvovanChecksum", DiagnosisJ1939Group, typeof(Int32), typeof(TriPlus3V2_5DeviceModel), new DeviceItem[] { TriPlus3V2_5Device.J1939DataTorvovanChecksumParameter, TriPlus3V2_5Device.CanModeParameter, TriPlus3V2_5Device.ApplicationModeParameter },
            delegate (DeviceItemModel item, IList underlyingValues)
            {
                // The raw item must be a boxed UInt16 for this unbox to succeed. Widening then
                // gives 0 to 65535.
                return (Int32)(UInt16)underlyingValues[0];
            },
            delegate (DeviceItemModel item, IList underlyingValues)
            {
                return (TriPlus3CanMode)underlyingValues[1] == TriPlus3CanMode.J1939Krone && (TriPlus3ApplicationMode)underlyingValues[2] == TriPlus3ApplicationMode.Truck;
            },
            3
        );

        #endregion

        /// <summary>
        /// Passes all session and connection details through to the base model unchanged. The
        /// constructor is internal, so instances are created only from within this assembly.
        /// </summary>
        internal TriPlus3V2_5DeviceModel(IDictionary<DeviceItem, Object> itemConnectCache, IDictionary<DeviceItem, Object> itemReadCache, AccessLevel accessLevel, String userID, DateTimeOffset connectTime, Version firmwareVersion, String portName,
                                     Version commProtocolVersion, DeviceType deviceType)
            : base(itemConnectCache, itemReadCache, accessLevel, userID, connectTime, firmwareVersion, portName, commProtocolVersion, deviceType)
        {

        }
    }
}
