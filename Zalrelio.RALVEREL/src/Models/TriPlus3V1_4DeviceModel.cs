/*
 * Extends the standard TriPlus3 model with parameters whose displayed values are converted from
 * raw device values: the delivery held in Delivery1Parameter, the pump's delivery per revolution
 * as an enum for BreakAlube, and a Truck interval type for each of three outlets. Each parameter
 * is registered once as a static field together with an array of underlying device parameters. Its
 * delegates receive those values as a list in the same order as that array, so any reordering of
 * an array must be matched by every index used in its delegates. Typed properties forward to
 * GetParameter and SetParameter with the registered field. The constructor adds no state and
 * passes every argument to the base model.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Properties;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Models
{
    [SupportedDevice(typeof(TriPlus3V1_4Device))]
    public partial class TriPlus3V1_4DeviceModel : TriPlus3StandardDeviceModel
    {
        /// <summary>
        /// Shows Delivery1Parameter, a float on the device, as a double rounded to hundredths. The
        /// read delegate widens the value, and the write delegate narrows and rounds it, so an
        /// entry of 1.234 is stored as 1.23. Index 1 holds the delivery per revolution and index 2
        /// the application mode, and the checks below use both. The setting is visible only in
        /// Trailer and BreakAlube, takes its access levels from Delivery1Parameter and spans 0.1 to
        /// 20.0.
        /// </summary>
        public static readonly DeviceParameterModel DeliveryParameter = RegisterParameter(
            "Delivery", 
            ParametersIntervalGeneralGroup, 
            typeof(double), 
            typeof(TriPlus3V1_4DeviceModel),
            new[]
            {
                TriPlus3Device.Delivery1Parameter, 
                TriPlus3Device.DeliveryPerRevolutionParameter, 
                TriPlus3Device.ApplicationModeParameter
            },
            delegate(DeviceItemModel item, IList underlyingValues) { return ((double) (float) underlyingValues[0]).RoundTo(0.01); },
            delegate(DeviceItemModel item, object value, IList underlyingValues) { underlyingValues[0] = ((float) (double) value).RoundTo(0.01f); },
            delegate(DeviceItemModel item, object value, IList underlyingValues)
                {
                    // Rejects entries finer than hundredths, such as 0.255, by testing the double
                    // as entered; a null return means no error.
                    if (!((double) value).IsMultipleOf(0.01))
                    {
                        return string.Format(Resources.Device_ValueTooPrecise, (float) underlyingValues[1]);
                    }
                    return null;
                },
            delegate(DeviceItemModel item, IList underlyingValues)
                {
                    // Both values are unboxed straight to float, so the list must hold boxed
                    // floats at indexes 0 and 1, or the cast throws.
                    var deliveryPerRevolution = (float) underlyingValues[1];
                    var delivery = (float) underlyingValues[0];

                    // Only BreakAlube has the fixed 0.2 to 4.0 band. It is checked before the
                    // per-revolution minimum, so a value below 0.2 reports 0.2 even when the pump
                    // step is larger.
                    if ((TriPlus3ApplicationMode) underlyingValues[2] == TriPlus3ApplicationMode.BreakAlube)
                    {
                        if (delivery < 0.2f)
                        {
                            return string.Format(Resources.Device_ValueTooLow, 0.2f);
                        }
                        if (delivery > 4.0f)
                        {
                            return string.Format(Resources.Device_ValueTooHigh, 4.0f);
                        }
                    }
                    // In Trailer and BreakAlube modes one cycle cannot deliver less than a single pump
                    // revolution. For example, with 0.6 per revolution, a delivery of 0.4 is
                    // rejected with a minimum of 0.6.
                    if ((TriPlus3ApplicationMode) underlyingValues[2] == TriPlus3ApplicationMode.Trailer || 
                        (TriPlus3ApplicationMode) underlyingValues[2] == TriPlus3ApplicationMode.BreakAlube)
                    {
                        if (delivery < deliveryPerRevolution)
                        {
                            return string.Format(Resources.Device_ValueTooLow, deliveryPerRevolution);
                        }
                    }
                    // This check applies in every mode: the delivery must be a whole number of
                    // revolutions. With 0.2 per revolution, 1.0 passes as five revolutions, while
                    // 1.1 fails and reports 0.2 as the step.
                    if (!delivery.IsMultipleOf(deliveryPerRevolution))
                    {
                        return string.Format(Resources.Device_ValueTooPrecise, deliveryPerRevolution);
                    }
                    // Null means every check above passed.
                    return null;
                },
            null,
            delegate(DeviceItemModel item, IList underlyingValues) { return (TriPlus3ApplicationMode) underlyingValues[2] == TriPlus3ApplicationMode.Trailer || (TriPlus3ApplicationMode) underlyingValues[2] == TriPlus3ApplicationMode.BreakAlube; },
            TriPlus3Device.Delivery1Parameter.AccessLevelRead, 
            TriPlus3Device.Delivery1Parameter.AccessLevelWrite, 
            0.1,
            20.0,
            4);
        /// <summary>
        /// Exposes the pump's delivery per revolution as one of three enum steps. The stored float
        /// at index 0 is matched to 0.1, 0.2 or 0.6, and the chosen enum is written back as the
        /// matching float. Index 1 is the mode used for visibility, and access levels follow
        /// DeliveryPerRevolutionParameter.
        /// </summary>
        public static readonly DeviceParameterModel DeliveryPerRevolutionBreakAlubeParameter = RegisterParameter(
            "DeliveryPerRevolutionBreakAlube",
            ParametersIntervalGeneralGroup,
            typeof (TriPlus3DeliveryPerRotation),
            typeof (TriPlus3V1_4DeviceModel),
            new[]
            {
                TriPlus3Device.DeliveryPerRevolutionParameter,
                TriPlus3Device.ApplicationModeParameter
            },
            delegate(DeviceItemModel item, IList underlyingValues)
            {
                // IsCloseTo is used instead of equality because a float read from the device may
                // not equal the literal exactly; a value that matches none of the three falls back
                // to the enum's default member.
                var oilUnderlyingValue = (float) underlyingValues[0];
                if (oilUnderlyingValue.IsCloseTo(0.1f)) return TriPlus3DeliveryPerRotation._0_1cc;
                if (oilUnderlyingValue.IsCloseTo(0.2f)) return TriPlus3DeliveryPerRotation._0_2cc;
                if (oilUnderlyingValue.IsCloseTo(0.6f)) return TriPlus3DeliveryPerRotation._0_6cc;
                return default(TriPlus3DeliveryPerRotation);
            },
            delegate(DeviceItemModel item, object value, IList underlyingValues)
            {
                // An enum value outside the three cases leaves the stored float unchanged.
                switch ((TriPlus3DeliveryPerRotation) value)
                {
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
            delegate(DeviceItemModel item, IList underlyingValues) {
                // This setting is visible only in BreakAlube. Its minimum and maximum are both
                // _0_2cc, which pins the allowed range to that single value.
                return (TriPlus3ApplicationMode) underlyingValues[1] == TriPlus3ApplicationMode.BreakAlube;},
            TriPlus3Device.DeliveryPerRevolutionParameter.AccessLevelRead,
            TriPlus3Device.DeliveryPerRevolutionParameter.AccessLevelWrite,
            TriPlus3DeliveryPerRotation._0_2cc,
            TriPlus3DeliveryPerRotation._0_2cc,
            0);

        /// <summary>
        /// Declared with new, so code that holds this model type reads and writes through
        /// DeliveryParameter rather than a same-named inherited member; the getter's cast relies on
        /// the read delegate returning a double.
        /// </summary>
        public new double Delivery
        {
            get { return (double) GetParameter(DeliveryParameter); }
            set { SetParameter(DeliveryParameter, value); }
        }
        
        /// <summary>
        /// Typed wrapper for the per-revolution step, which hides an inherited member of the same
        /// name in the same way as Delivery.
        /// </summary>
        public new TriPlus3DeliveryPerRotation DeliveryPerRevolutionBreakAlube
        {
            get { return (TriPlus3DeliveryPerRotation) GetParameter(DeliveryPerRevolutionBreakAlubeParameter); }
            set { SetParameter(DeliveryPerRevolutionBreakAlubeParameter, value); }
        }

        /// <summary>
        /// Outlet 1 interval type uses a per-outlet parameter that is specific to this firmware.
        /// The third delegate gates editing on outlet 1 having a delivery above zero. The fourth
        /// shows the setting only in Truck. The range runs from Time to Distance.
        /// </summary>
        public static readonly DeviceParameterModel IntervalType1Parameter = RegisterParameter(
            "IntervalType1", 
            ParametersIntervalOutlet1Group, 
            typeof(TriPlus3IntervalTypeTruck), 
            typeof(TriPlus3V1_4DeviceModel),
            new[]
            {
                TriPlus3V1_4Device.IntervalType1Parameter, 
                TriPlus3Device.Delivery1Parameter, 
                TriPlus3Device.ApplicationModeParameter
            },
            ConvertIntervalType1,
            ConvertBackIntervalType1,
            null,
            null,
            delegate(DeviceItemModel item, IList underlyingValues) { return (float) underlyingValues[1] > 0.0f; },
            delegate(DeviceItemModel item, IList underlyingValues) { return (TriPlus3ApplicationMode) underlyingValues[2] == TriPlus3ApplicationMode.Truck; },
            TriPlus3V1_4Device.IntervalType1Parameter.AccessLevelRead,
            TriPlus3V1_4Device.IntervalType1Parameter.AccessLevelWrite,
            TriPlus3IntervalTypeTruck.Time,
            TriPlus3IntervalTypeTruck.Distance,
            2);

        /// <summary>
        /// Outlet 2 copy of IntervalType1Parameter, with editing gated on Delivery2Parameter being
        /// above zero; the indexes in its delegates follow this array's order.
        /// </summary>
        public static readonly DeviceParameterModel IntervalType2Parameter = RegisterParameter(
            "IntervalType2", 
            ParametersIntervalOutlet2Group, 
            typeof(TriPlus3IntervalTypeTruck), 
            typeof(TriPlus3V1_4DeviceModel),
            new[]
            {
                TriPlus3V1_4Device.IntervalType2Parameter, 
                TriPlus3Device.Delivery2Parameter, 
                TriPlus3Device.ApplicationModeParameter
            },
            ConvertIntervalType2,
            ConvertBackIntervalType2,
            null,
            null,
            delegate(DeviceItemModel item, IList underlyingValues) { return (float) underlyingValues[1] > 0.0f; },
            delegate(DeviceItemModel item, IList underlyingValues) { return (TriPlus3ApplicationMode) underlyingValues[2] == TriPlus3ApplicationMode.Truck; },
            TriPlus3V1_4Device.IntervalType2Parameter.AccessLevelRead,
            TriPlus3V1_4Device.IntervalType2Parameter.AccessLevelWrite,
            TriPlus3IntervalTypeTruck.Time,
            TriPlus3IntervalTypeTruck.Distance,
            2);

        /// <summary>
        /// Outlet 3 copy, gated on Delivery3Parameter; only the underlying parameters and the group
        /// differ from outlet 1.
        /// </summary>
        public static readonly DeviceParameterModel IntervalType3Parameter = RegisterParameter(
            "IntervalType3", 
            ParametersIntervalOutlet3Group, 
            typeof(TriPlus3IntervalTypeTruck), 
            typeof(TriPlus3V1_4DeviceModel),
            new[]
            {
                TriPlus3V1_4Device.IntervalType3Parameter, 
                TriPlus3Device.Delivery3Parameter, 
                TriPlus3Device.ApplicationModeParameter
            },
            ConvertIntervalType3,
            ConvertBackIntervalType3,
            null,
            null,
            delegate(DeviceItemModel item, IList underlyingValues) { return (float) underlyingValues[1] > 0.0f; },
            delegate(DeviceItemModel item, IList underlyingValues) { return (TriPlus3ApplicationMode) underlyingValues[2] == TriPlus3ApplicationMode.Truck; },
            TriPlus3V1_4Device.IntervalType3Parameter.AccessLevelRead,
            TriPlus3V1_4Device.IntervalType3Parameter.AccessLevelWrite,
            TriPlus3IntervalTypeTruck.Time,
            TriPlus3IntervalTypeTruck.Distance,
            2);

        /// <summary>
        /// The three IntervalType properties hide same-named inherited members, so code typed as
        /// this model sees the Truck enum registered here.
        /// </summary>
        public new TriPlus3IntervalTypeTruck IntervalType1
        {
            get { return (TriPlus3IntervalTypeTruck) GetParameter(IntervalType1Parameter); }
            set { SetParameter(IntervalType1Parameter, value); }
        }

        public new TriPlus3IntervalTypeTruck IntervalType2
        {
            get { return (TriPlus3IntervalTypeTruck) GetParameter(IntervalType2Parameter); }
            set { SetParameter(IntervalType2Parameter, value); }
        }

        public new TriPlus3IntervalTypeTruck IntervalType3
        {
            get { return (TriPlus3IntervalTypeTruck) GetParameter(IntervalType3Parameter); }
            set { SetParameter(IntervalType3Parameter, value); }
        }

        /// <summary>
        /// The interval type of an outlet is shown as the truck interval type; both enums use the same byte values.
        /// </summary>
        private static object ConvertIntervalType1(DeviceItemModel item, IList underlyingValues) => (TriPlus3IntervalTypeTruck)(TriPlus3IntervalType)underlyingValues[0];
        /// <summary>
        /// Outlets 2 and 3 reuse outlet 1's conversion, which reads only index 0; each registration
        /// fills that index with its own outlet's interval type.
        /// </summary>
        private static object ConvertIntervalType2(DeviceItemModel item, IList underlyingValues) => ConvertIntervalType1(item, underlyingValues);
        private static object ConvertIntervalType3(DeviceItemModel item, IList underlyingValues) => ConvertIntervalType1(item, underlyingValues);
        /// <summary>
        /// All three write paths pass the same arguments to ConvertIntervalTypeBack, so any change
        /// there applies to every outlet at once.
        /// </summary>
        private static void ConvertBackIntervalType1(DeviceItemModel item, object value, IList underlyingValues) => ConvertIntervalTypeBack(item, value, underlyingValues);
        private static void ConvertBackIntervalType2(DeviceItemModel item, object value, IList underlyingValues) => ConvertIntervalTypeBack(item, value, underlyingValues);
        private static void ConvertBackIntervalType3(DeviceItemModel item, object value, IList underlyingValues) => ConvertIntervalTypeBack(item, value, underlyingValues);

        /// <summary>
        /// Adds no state of its own and passes every argument unchanged to the standard model. The
        /// parameters above are static fields, so they are registered once for the type rather than
        /// for each instance.
        /// </summary>
        internal TriPlus3V1_4DeviceModel(
            IDictionary<DeviceItem, object> itemConnectCache, 
            IDictionary<DeviceItem, object> itemReadCache, 
            AccessLevel accessLevel, 
            string userID, 
            DateTimeOffset connectTime, 
            Version firmwareVersion, 
            string portName, 
            Version commProtocolVersion, 
            DeviceType deviceType) :
                base(
                    itemConnectCache, 
                    itemReadCache, 
                    accessLevel, 
                    userID, 
                    connectTime, 
                    firmwareVersion, 
                    portName, 
                    commProtocolVersion, 
                    deviceType)
        {}
    }
}
