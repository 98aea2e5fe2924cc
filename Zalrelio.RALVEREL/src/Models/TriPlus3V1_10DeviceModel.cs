/*
 * Adds device-model parameters for the TriPlus3V1_10Device on top of TriPlus3StandardDeviceModel:
 * a delivery amount, a delivery-per-revolution choice for BreakAlube, per-outlet truck interval
 * types and three views of one timer state. Each parameter is a static DeviceParameterModel
 * registered once with a list of underlying device items. Every callback receives those items' raw
 * values in the same order as that list, so underlyingValues[2] means the third item given.
 * Convert callbacks turn raw values into what the model exposes and convert-back callbacks write
 * edits into the raw values. Visible, enabled, can-convert and validate callbacks gate them, most
 * of them on the application mode. The instance properties forward to GetParameter and
 * SetParameter with the matching static, and the constructor passes its arguments straight to the
 * base.
 */
using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Properties;
using Zalrelio.RALVEREL.Security;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Zalrelio.RALVEREL.Models
{
    /// <summary>
	/// <see cref="DeviceModel"/> for <see cref="TriPlus3V1_10Device"/> devices.
	/// </summary>
	[SupportedDevice(typeof(TriPlus3V1_10Device))]
    public class TriPlus3V1_10DeviceModel : TriPlus3StandardDeviceModel
    {
		//added delivery parameter
		public static readonly DeviceParameterModel DeliveryParameter = RegisterParameter(nameof(Delivery), ParametersIntervalGeneralGroup, typeof(double), typeof(TriPlus3V1_10DeviceModel)
			, underlyingItems: new DeviceItem[] { TriPlus3Device.Delivery1Parameter, TriPlus3Device.DeliveryPerRevolutionParameter, TriPlus3Device.ApplicationModeParameter }
			, convertCallback: delegate (DeviceItemModel item, IList underlyingValues)
			{
				// The raw Delivery1 value is unboxed as float and only then widened, because
				// unboxing a boxed float straight to double throws InvalidCastException. Widening
				// keeps binary noise: 0.3f becomes 0.30000001192092896. That is why the result
				// goes through RoundTo with a step of 0.01.
				return ((double)(float)underlyingValues[0]).RoundTo(0.01);
			}
			, convertBackCallback: delegate (DeviceItemModel item, object value, IList underlyingValues)
			{
				// The edited value arrives boxed as double and is narrowed to float, then rounded
				// with a float step of 0.01. It is stored only in slot 0 (Delivery1); the delivery
				// per revolution and mode slots keep their values.
				underlyingValues[0] = ((float)(double)value).RoundTo(0.01f);
			}
			//only valid in some applications
			, isVisibleCallback: delegate (DeviceItemModel item, IList underlyingValues)
			{
				// Visible for Trailer and BreakAlube and hidden in any other mode, while the
				// per-outlet interval types below are visible only in Truck.
				return ((TriPlus3ApplicationMode)underlyingValues[2]) == TriPlus3ApplicationMode.Trailer || ((TriPlus3ApplicationMode)underlyingValues[2]) == TriPlus3ApplicationMode.BreakAlube;
			}
			, canConvertCallback: delegate (DeviceItemModel item, object value, IList underlyingValues)
			{
				// A null return marks the entered value as acceptable; any returned string is the
				// error text for it.
				if (!((double)value).IsMultipleOf(0.01, 1L))
				{
					return string.Format(Resources.Device_ValueTooPrecise, (float)underlyingValues[1]);
				}
				return null;
			}
			, validateCallback: delegate (DeviceItemModel item, IList underlyingValues)
			{
				// Indexes follow underlyingItems: 0 is Delivery1, 1 is delivery per
				// revolution, 2 is application mode.
				float deliveryPerRevolution = (float)underlyingValues[1];
				float delivery = (float)underlyingValues[0];

				// The checks run in order and the first failing one returns its message. Example
				// in BreakAlube with 0.2 per revolution: 0.5 stops here as too low with limit 0.6.
				// A value of 0.8 passes this block and the next one, then reaches the
				// multiple-of-0.2 test.
				if (((TriPlus3ApplicationMode)underlyingValues[2]) == TriPlus3ApplicationMode.BreakAlube)
				{
					// BreakAlube narrows the registered 0.1 to 20 range to 0.6 to 12; the other
					// modes keep only the registered range.
					if (delivery < 0.6f)
					{
						return string.Format(Resources.Device_ValueTooLow, 0.6f);
					}
					if (delivery > 12)
					{
						return string.Format(Resources.Device_ValueTooHigh, 12f);
					}
				}

				// Example in Trailer with 0.6 per revolution: 0.4 is rejected here, naming 0.6 as
				// the limit, even though it lies inside the registered 0.1 to 20 range. Trailer
				// has no upper bound here beyond that registered 20.
				if (((TriPlus3ApplicationMode)underlyingValues[2]) == TriPlus3ApplicationMode.Trailer || ((TriPlus3ApplicationMode)underlyingValues[2]) == TriPlus3ApplicationMode.BreakAlube)
				{
					// Applies to Trailer and BreakAlube, so BreakAlube must pass both
					// this bound and the 0.6 to 12 range above; its effective lower limit is the
					// larger of 0.6 and the delivery per revolution.
					if (delivery < deliveryPerRevolution)
					{
						return string.Format(Resources.Device_ValueTooLow, deliveryPerRevolution);
					}
				}

				// Runs in every mode, including Truck where the parameter is hidden, so a stored
				// delivery is checked against the delivery per revolution there as well.
				if (!delivery.IsMultipleOf(deliveryPerRevolution))
				{
					return string.Format(Resources.Device_ValueTooPrecise, deliveryPerRevolution);
				}
				return null;
			}
			, isEnabledCallback: null
			, accessLevelRead: TriPlus3Device.Delivery1Parameter.AccessLevelRead, accessLevelWrite: TriPlus3Device.Delivery1Parameter.AccessLevelWrite, minValue: 0.1, maxValue: 20d, displayIndex: 4);

		//added delivery per revolution parameter break alube
		public static readonly DeviceParameterModel DeliveryPerRevolutionBreakAlubeParameter = RegisterParameter(nameof(DeliveryPerRevolutionBreakAlube), ParametersIntervalGeneralGroup, typeof(TriPlus3DeliveryPerRotation), typeof(TriPlus3V1_10DeviceModel), new DeviceItem[] { TriPlus3Device.DeliveryPerRevolutionParameter, TriPlus3Device.ApplicationModeParameter }
			, convertCallback: delegate (DeviceItemModel item, IList underlyingValues)
			{
				// Matched with IsCloseTo instead of ==, because a stored float need not equal the
				// literal bit for bit. The branches are tried in the order 0.1, 0.2, 0.6.
				if (((float)underlyingValues[0]).IsCloseTo(0.1f))
				{
					return TriPlus3DeliveryPerRotation._0_1cc;
				}
				else if (((float)underlyingValues[0]).IsCloseTo(0.2f))
				{
					return TriPlus3DeliveryPerRotation._0_2cc;
				}
				else if (((float)underlyingValues[0]).IsCloseTo(0.6f))
				{
					return TriPlus3DeliveryPerRotation._0_6cc;
				}
				else
				{
					// Any other stored amount shows as the enum default rather than failing, so a device
					// value outside the three choices can still be displayed.
					return default(TriPlus3DeliveryPerRotation);
				}
			}
			, convertBackCallback: delegate (DeviceItemModel item, object value, IList underlyingValues)
			{
				// Any other value leaves underlyingValues[0] unchanged, so choosing
				// it never writes to the device.
				switch ((TriPlus3DeliveryPerRotation)value)
				{
					// Writes the same float literals that the convert callback matches, so a round
					// trip is stable: choosing _0_2cc stores 0.2f, and reading it back yields
					// _0_2cc again. Only slot 0 is written; the mode in slot 1 is left untouched.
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
			}
			//only valid in some applications
			, canConvertCallback: null, validateCallback: null, isEnabledCallback: null
			, isVisibleCallback: delegate (DeviceItemModel item, IList underlyingValues)
			{
				// Index 1 is the application mode here, because this parameter lists only two
				// underlying items. It is visible only in BreakAlube, the mode in which Delivery's
				// validate callback also applies the 0.6 to 12 range.
				return ((TriPlus3ApplicationMode)underlyingValues[1]) == TriPlus3ApplicationMode.BreakAlube;
			}
			, accessLevelRead: TriPlus3Device.DeliveryPerRevolutionParameter.AccessLevelRead, accessLevelWrite: TriPlus3Device.DeliveryPerRevolutionParameter.AccessLevelWrite, minValue: TriPlus3DeliveryPerRotation._0_2cc, maxValue: TriPlus3DeliveryPerRotation._0_6cc);

		/// <see cref="TriPlus3V1_4Device.IntervalType1Parameter"/>
		public static readonly DeviceParameterModel IntervalType1Parameter = RegisterParameter(nameof(IntervalType1), ParametersIntervalOutlet1Group, typeof(TriPlus3IntervalTypeTruck), typeof(TriPlus3V1_10DeviceModel)
		, underlyingItems: new DeviceItem[] { TriPlus3V1_4Device.IntervalType1Parameter, TriPlus3Device.Delivery1Parameter, TriPlus3Device.ApplicationModeParameter }
		, convertCallback: delegate (DeviceItemModel item, IList underlyingValues)
		{
			// Exposes outlet 1's device interval type unchanged. The delivery and mode slots are
			// read only by the enabled and visible callbacks.
			return ((TriPlus3IntervalTypeTruck)underlyingValues[0]);
		}
		//detach truck interval from interval settings
		, convertBackCallback: delegate (DeviceItemModel item, object value, IList underlyingValues)
		{
			// Writing is handed to the inherited ConvertIntervalTypeBack, which all three outlet
			// parameters share, each passing its own underlying values.
			ConvertIntervalTypeBack(item, value, underlyingValues);
		}
		//if delivery 1 value == 0, truck interval is deactivated
		, canConvertCallback: null, validateCallback: null
		, isEnabledCallback: delegate (DeviceItemModel item, IList underlyingValues)
		{
			// Slot 1 is Delivery1 as a float; a value of 0 or below disables this outlet's
			// interval type.
			return ((float)underlyingValues[1]) > 0;
		}
		//only valid in truck application
		, isVisibleCallback: delegate (DeviceItemModel item, IList underlyingValues)
		{
			// Shown only in Truck mode, a mode in which the Delivery parameter is hidden.
			return ((TriPlus3ApplicationMode)underlyingValues[2]) == TriPlus3ApplicationMode.Truck;
		}
		, accessLevelRead: TriPlus3V1_4Device.IntervalType1Parameter.AccessLevelRead, accessLevelWrite: TriPlus3V1_4Device.IntervalType1Parameter.AccessLevelWrite
		, minValue: TriPlus3IntervalTypeTruck.Time, maxValue: TriPlus3IntervalTypeTruck.Distance, displayIndex: 2);

		/// <see cref="TriPlus3V1_4Device.IntervalType2Parameter"/>
		public static readonly DeviceParameterModel IntervalType2Parameter = RegisterParameter(nameof(IntervalType2), ParametersIntervalOutlet2Group, typeof(TriPlus3IntervalTypeTruck), typeof(TriPlus3V1_10DeviceModel)
		, underlyingItems: new DeviceItem[] { TriPlus3V1_4Device.IntervalType2Parameter, TriPlus3Device.Delivery2Parameter, TriPlus3Device.ApplicationModeParameter }
		, convertCallback: delegate (DeviceItemModel item, IList underlyingValues)
		{
			// Same as outlet 1, but slot 0 is the outlet 2 interval type.
			return ((TriPlus3IntervalTypeTruck)underlyingValues[0]);
		}
		//detach truck interval from interval settings
		, convertBackCallback: delegate (DeviceItemModel item, object value, IList underlyingValues)
		{
			// Shares ConvertIntervalTypeBack with outlets 1 and 3.
			ConvertIntervalTypeBack(item, value, underlyingValues);
		}
		//if delivery 2 value == 0, truck interval is deactivated
		, canConvertCallback: null, validateCallback: null
		, isEnabledCallback: delegate (DeviceItemModel item, IList underlyingValues)
		{
			// Slot 1 here is Delivery2, so outlet 2 is disabled at 0 or below independently of the
			// other outlets.
			return ((float)underlyingValues[1]) > 0;
		}
		//only valid in truck application
		, isVisibleCallback: delegate (DeviceItemModel item, IList underlyingValues)
		{
			return ((TriPlus3ApplicationMode)underlyingValues[2]) == TriPlus3ApplicationMode.Truck;
		}
		, accessLevelRead: TriPlus3V1_4Device.IntervalType2Parameter.AccessLevelRead, accessLevelWrite: TriPlus3V1_4Device.IntervalType2Parameter.AccessLevelWrite
		, minValue: TriPlus3IntervalTypeTruck.Time, maxValue: TriPlus3IntervalTypeTruck.Distance, displayIndex: 2);

		/// <see cref="TriPlus3V1_4Device.IntervalType3Parameter"/>
		public static readonly DeviceParameterModel IntervalType3Parameter = RegisterParameter(nameof(IntervalType3), ParametersIntervalOutlet3Group, typeof(TriPlus3IntervalTypeTruck), typeof(TriPlus3V1_10DeviceModel)
		, underlyingItems: new DeviceItem[] { TriPlus3V1_4Device.IntervalType3Parameter, TriPlus3Device.Delivery3Parameter, TriPlus3Device.ApplicationModeParameter }
		, convertCallback: delegate (DeviceItemModel item, IList underlyingValues)
		{
			// Same as outlet 1, but slot 0 is the outlet 3 interval type.
			return ((TriPlus3IntervalTypeTruck)underlyingValues[0]);
		}
		//detach truck interval from interval settings
		, convertBackCallback: delegate (DeviceItemModel item, object value, IList underlyingValues)
		{
			ConvertIntervalTypeBack(item, value, underlyingValues);
		}
		//if delivery 3 value == 0, truck interval is deactivated
		, canConvertCallback: null, validateCallback: null
		, isEnabledCallback: delegate (DeviceItemModel item, IList underlyingValues)
		{
			// Slot 1 here is Delivery3; a value of 0 or below disables outlet 3 only.
			return ((float)underlyingValues[1]) > 0;
		}
		//only valid in truck application
		, isVisibleCallback: delegate (DeviceItemModel item, IList underlyingValues)
		{
			// Truck only, like the other two outlet interval types.
			return ((TriPlus3ApplicationMode)underlyingValues[2]) == TriPlus3ApplicationMode.Truck;
		}
		, accessLevelRead: TriPlus3V1_4Device.IntervalType3Parameter.AccessLevelRead, accessLevelWrite: TriPlus3V1_4Device.IntervalType3Parameter.AccessLevelWrite
		, minValue: TriPlus3IntervalTypeTruck.Time, maxValue: TriPlus3IntervalTypeTruck.Distance, displayIndex: 2);

		/// <see cref="TriPlus3V1_5Device.TimerStateParameter"/>
		/// <remarks>
		/// Controller timer state for truck.
		/// </remarks>
		public static readonly DeviceParameterModel TimerStateTruckParameter = RegisterParameterReadOnly(nameof(TimerStateTruck), DiagnosisGeneralGroup, typeof(TriPlus3TimerStateTruck), typeof(TriPlus3V1_10DeviceModel), new DeviceItem[] { TriPlus3V1_5Device.TimerStateParameter, TriPlus3Device.ApplicationModeParameter }
		, convertCallback: delegate (DeviceItemModel item, IList underlyingValues)
		{
			// The raw timer state is unboxed as byte first and then converted, so the cast works
			// whatever the enum's underlying type is.
			return (TriPlus3TimerStateTruck)((byte)underlyingValues[0]);
		}
		//only valid in truck application
		, isVisibleCallback: delegate (DeviceItemModel item, IList underlyingValues)
		{
			// The three timer-state parameters read the same device item and differ only in their
			// enum and mode. Each is visible in a different mode, so at most one shows at a time,
			// and none in a mode other than these three.
			return ((TriPlus3ApplicationMode)underlyingValues[1]) == TriPlus3ApplicationMode.Truck;
		}
		, accessLevelRead: AccessLevel.Operator, displayIndex: 0);

		/// <see cref="TriPlus3V1_5Device.TimerStateParameter"/>
		/// <remarks>
		/// Controller timer state for trailer.
		/// </remarks>
		public static readonly DeviceParameterModel TimerStateTrailerParameter = RegisterParameterReadOnly(nameof(TimerStateTrailer), DiagnosisGeneralGroup, typeof(TriPlus3TimerStateTrailer), typeof(TriPlus3V1_10DeviceModel), new DeviceItem[] { TriPlus3V1_5Device.TimerStateParameter, TriPlus3Device.ApplicationModeParameter }
		, convertCallback: delegate (DeviceItemModel item, IList underlyingValues)
		{
			// Same byte as TimerStateTruck read through the trailer enum, so one raw value can
			// name different states depending on the mode.
			return (TriPlus3TimerStateTrailer)((byte)underlyingValues[0]);
		}
		//only valid in trailer application
		, isVisibleCallback: delegate (DeviceItemModel item, IList underlyingValues)
		{
			return ((TriPlus3ApplicationMode)underlyingValues[1]) == TriPlus3ApplicationMode.Trailer;
		}
		, accessLevelRead: AccessLevel.Operator, displayIndex: 0);

		/// <see cref="TriPlus3V1_5Device.TimerStateParameter"/>
		/// <remarks>
		/// Controller timer state for break alube.
		/// </remarks>
		public static readonly DeviceParameterModel TimerStateBreakAlubeParameter = RegisterParameterReadOnly(nameof(TimerStateBreakAlube), DiagnosisGeneralGroup, typeof(TriPlus3TimerStateBreakAlube), typeof(TriPlus3V1_10DeviceModel), new DeviceItem[] { TriPlus3V1_5Device.TimerStateParameter, TriPlus3Device.ApplicationModeParameter }
		, convertCallback: delegate (DeviceItemModel item, IList underlyingValues)
		{
			// Same byte again, read through the BreakAlube enum.
			return (TriPlus3TimerStateBreakAlube)((byte)underlyingValues[0]);
		}
		//only valid in break alube application
		, isVisibleCallback: delegate (DeviceItemModel item, IList underlyingValues)
		{
			return ((TriPlus3ApplicationMode)underlyingValues[1]) == TriPlus3ApplicationMode.BreakAlube;
		}
		, accessLevelRead: AccessLevel.Operator, displayIndex: 0);

		#region Constructors

		/// <summary>
		/// Internal, so only code in this assembly creates the model. It adds no per-instance
		/// state, because every parameter is a static registration shared by all instances.
		/// </summary>
		internal TriPlus3V1_10DeviceModel(IDictionary<DeviceItem, object> itemConnectCache, IDictionary<DeviceItem, object> itemReadCache, AccessLevel accessLevel, string userID, DateTimeOffset connectTime, Version firmwareVersion, string portName, Version commProtocolVersion, DeviceType deviceType)
			: base(itemConnectCache, itemReadCache, accessLevel, userID, connectTime, firmwareVersion, portName, commProtocolVersion, deviceType)
		{

		}
		#endregion
		#region Public Properties

		/// <see cref="DeliveryParameter"/>
		public double Delivery
		{
			get
			{
				// Unboxed as double, the type that DeliveryParameter's convert callback returns.
				return (double)GetParameter(DeliveryParameter);
			}
			set
			{
				// The value is boxed as double, which the can-convert and convert-back callbacks
				// expect when they unbox it with (double).
				SetParameter(DeliveryParameter, value);
			}
		}

		/// <see cref="DeliveryPerRevolutionBreakAlubeParameter"/>
		public TriPlus3DeliveryPerRotation DeliveryPerRevolutionBreakAlube
		{
			get
			{
				// While the stored amount matches none of the three choices, this returns the enum default.
				return (TriPlus3DeliveryPerRotation)GetParameter(DeliveryPerRevolutionBreakAlubeParameter);
			}
			set
			{
				// Assigning any other value leaves the device value unchanged, because convert-back
				// ignores it.
				SetParameter(DeliveryPerRevolutionBreakAlubeParameter, value);
			}
		}

		/// <see cref="IntervalType1Parameter"/>
		public TriPlus3IntervalTypeTruck IntervalType1
		{
			get
			{
				// Cast to the enum that IntervalType1Parameter's convert callback returns.
				return (TriPlus3IntervalTypeTruck)GetParameter(IntervalType1Parameter);
			}
			set
			{
				// Reaches the device through the parameter's convert-back callback, which calls
				// ConvertIntervalTypeBack.
				SetParameter(IntervalType1Parameter, value);
			}
		}

		/// <see cref="IntervalType2Parameter"/>
		public TriPlus3IntervalTypeTruck IntervalType2
		{
			get
			{
				return (TriPlus3IntervalTypeTruck)GetParameter(IntervalType2Parameter);
			}
			set
			{
				SetParameter(IntervalType2Parameter, value);
			}
		}

		/// <see cref="IntervalType3Parameter"/>
		public TriPlus3IntervalTypeTruck IntervalType3
		{
			get
			{
				return (TriPlus3IntervalTypeTruck)GetParameter(IntervalType3Parameter);
			}
			set
			{
				SetParameter(IntervalType3Parameter, value);
			}
		}

		/// <see cref="TimerStateTruckParameter"/>
		public TriPlus3TimerStateTruck TimerStateTruck
		{
			get
			{
				// Getter only: the parameter is registered with RegisterParameterReadOnly and has
				// no convert-back callback. The two other timer-state properties follow the same
				// pattern.
				return (TriPlus3TimerStateTruck)GetParameter(TimerStateTruckParameter);
			}
		}

		/// <see cref="TimerStateTrailerParameter"/>
		public TriPlus3TimerStateTrailer TimerStateTrailer
		{
			get
			{
				return (TriPlus3TimerStateTrailer)GetParameter(TimerStateTrailerParameter);
			}
		}

		/// <see cref="TimerStateBreakAlubeParameter"/>
		public TriPlus3TimerStateBreakAlube TimerStateBreakAlube
		{
			get
			{
				return (TriPlus3TimerStateBreakAlube)GetParameter(TimerStateBreakAlubeParameter);
			}
		}

        #endregion
    }
}
