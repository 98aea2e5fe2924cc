using System;
using System.Collections;
using Zalrelio.RALVEREL.Core.Session;

namespace Zalrelio.RALVEREL.Models
{
	/// <summary>
	/// The item callbacks of the static constructor that have no counterpart among the helpers of
	/// the other parts: the output toggles, the input and output states, the lamp status and the
	/// parameter set information.
	/// </summary>
	public abstract partial class CANBusElectricPumpDeviceModel : DeviceModel
	{
		/// <summary>
		/// Index 0 is the SetOutputs command, index 1 the pump output. A pump that is on is switched
		/// off, any other pump is switched on.
		/// </summary>
		private static void ConvertTogglePumpOutputCommandValue(DeviceItemModel item, object value, IList underlyingValues)
		{
			underlyingValues[0] = IsOutputOn(underlyingValues[1]) ? Twin3SetOutputs.PumpOff : Twin3SetOutputs.PumpOn;
		}

		/// <summary>
		/// Same as the pump toggle, for the lamp output at index 1.
		/// </summary>
		private static void ConvertToggleLampOutputCommandValue(DeviceItemModel item, object value, IList underlyingValues)
		{
			underlyingValues[0] = IsOutputOn(underlyingValues[1]) ? Twin3SetOutputs.LampOff : Twin3SetOutputs.LampOn;
		}

		/// <summary>
		/// The measured level of an output: its pin is high.
		/// </summary>
		private static bool IsOutputOn(object output)
		{
			return ((Twin3Output)output).Flags.HasFlag(Twin3OutputFlags.High);
		}

		/// <summary>
		/// The level the firmware wants on an output, which the toggle commands change.
		/// </summary>
		private static bool IsOutputControlOn(object output)
		{
			return ((Twin3Output)output).Flags.HasFlag(Twin3OutputFlags.DesiredHigh);
		}

		/// <summary>
		/// A digital input is active while its debounced level is high.
		/// </summary>
		private static bool IsInputOn(object input)
		{
			return ((Twin3DigitalInput)input).Flags.HasFlag(Twin3DigInpFlags.DebouncedHigh);
		}

		/// <summary>
		/// The command input is an analog input read as high or not. Index 1 holds the options: an
		/// inverted command input is active while the level is not high.
		/// </summary>
		private static object ConvertCommandInputStateParameter(DeviceItemModel item, IList underlyingValues)
		{
			bool high = ((Twin3AnalogInput)underlyingValues[0]).State == Twin3AnInpState.High;
			return ((Twin3Options)underlyingValues[1]).HasFlag(Twin3Options.CommandInputInverted) ? !high : high;
		}

		private static object ConvertLowLevelInputStateParameter(DeviceItemModel item, IList underlyingValues)
		{
			return IsInputOn(underlyingValues[0]);
		}

		private static object ConvertTestInputStateParameter(DeviceItemModel item, IList underlyingValues)
		{
			return IsInputOn(underlyingValues[0]);
		}

		private static object ConvertExtraInputStateParameter(DeviceItemModel item, IList underlyingValues)
		{
			return IsInputOn(underlyingValues[0]);
		}

		private static object ConvertPumpOutputStateParameter(DeviceItemModel item, IList underlyingValues)
		{
			return IsOutputOn(underlyingValues[0]);
		}

		private static object ConvertPumpOutputControlStateParameter(DeviceItemModel item, IList underlyingValues)
		{
			return IsOutputControlOn(underlyingValues[0]);
		}

		/// <summary>
		/// 1 while the pump output reports an overcurrent, 0 otherwise.
		/// </summary>
		private static object ConvertPumpOCCountParameter(DeviceItemModel item, IList underlyingValues)
		{
			return ((Twin3Output)underlyingValues[0]).Flags.HasFlag(Twin3OutputFlags.OverCurrent) ? 1 : 0;
		}

		private static object ConvertLampOutputStateParameter(DeviceItemModel item, IList underlyingValues)
		{
			return IsOutputOn(underlyingValues[0]);
		}

		private static object ConvertLampOutputControlStateParameter(DeviceItemModel item, IList underlyingValues)
		{
			return IsOutputControlOn(underlyingValues[0]);
		}

		private static object ConvertLampStateParameter(DeviceItemModel item, IList underlyingValues)
		{
			return ((Twin3Lamp)underlyingValues[0]).State;
		}

		private static object ConvertLampActionParameter(DeviceItemModel item, IList underlyingValues)
		{
			return ((Twin3Lamp)underlyingValues[0]).Action;
		}

		/// <summary>
		/// The lamp timer counts whole seconds.
		/// </summary>
		private static object ConvertLampTimerParameter(DeviceItemModel item, IList underlyingValues)
		{
			return TimeSpan.FromSeconds(((Twin3Lamp)underlyingValues[0]).Timer);
		}

		/// <summary>
		/// Which parameter set the device runs on: edited by hand, or loaded from the customer, the
		/// factory or the flash set.
		/// </summary>
		private static object ConvertGilpDeviceParameterStateInfoParameterState(DeviceItemModel item, IList underlyingValues)
		{
			return ((Twin3ParameterInfo)underlyingValues[0]).State;
		}

		private static object ConvertGilpDeviceParameterNameParameter(DeviceItemModel item, IList underlyingValues)
		{
			return (string)((Twin3ParameterInfo)underlyingValues[0]).Name;
		}

		/// <summary>
		/// A name belongs to a stored parameter set only, so it is shown unless the parameters were
		/// edited by hand.
		/// </summary>
		private static bool GilpDeviceParameterInfoEnabled(DeviceItemModel item, IList underlyingValues)
		{
			return ((Twin3ParameterInfo)underlyingValues[0]).State != Twin3ParameterSet.Manual;
		}
	}
}
