using System.Collections;
using static Zalrelio.RALVEREL.Models.Twin3DeviceModel.SharedCallbacks;

namespace Zalrelio.RALVEREL.Models
{
	/// <summary>
	/// The item callbacks of the static constructor that read the Twin3 output, input, lamp and
	/// parameter set structs. Twin3DeviceModel.SharedCallbacks holds them; the names below are the
	/// ones the registrations use. The command input state, the overcurrent count and the lamp
	/// state, action and timer keep the shared names and are used as they are.
	/// </summary>
	public abstract partial class CANBusElectricPumpDeviceModel : DeviceModel
	{
		private static void ConvertTogglePumpOutputCommandValue(DeviceItemModel item, object value, IList underlyingValues)
		{
			ConvertPumpToggleCommandValue(item, value, underlyingValues);
		}

		private static void ConvertToggleLampOutputCommandValue(DeviceItemModel item, object value, IList underlyingValues)
		{
			ConvertLampToggleCommandValue(item, value, underlyingValues);
		}

		private static object ConvertLowLevelInputStateParameter(DeviceItemModel item, IList underlyingValues)
		{
			return ConvertInputStateParameter(item, underlyingValues);
		}

		private static object ConvertTestInputStateParameter(DeviceItemModel item, IList underlyingValues)
		{
			return ConvertInputStateParameter(item, underlyingValues);
		}

		private static object ConvertExtraInputStateParameter(DeviceItemModel item, IList underlyingValues)
		{
			return ConvertInputStateParameter(item, underlyingValues);
		}

		private static object ConvertPumpOutputStateParameter(DeviceItemModel item, IList underlyingValues)
		{
			return ConvertOutputStateParameter(item, underlyingValues);
		}

		private static object ConvertPumpOutputControlStateParameter(DeviceItemModel item, IList underlyingValues)
		{
			return ConvertOutputControlStateParameter(item, underlyingValues);
		}

		private static object ConvertLampOutputStateParameter(DeviceItemModel item, IList underlyingValues)
		{
			return ConvertOutputStateParameter(item, underlyingValues);
		}

		private static object ConvertLampOutputControlStateParameter(DeviceItemModel item, IList underlyingValues)
		{
			return ConvertOutputControlStateParameter(item, underlyingValues);
		}

		private static object ConvertGilpDeviceParameterStateInfoParameterState(DeviceItemModel item, IList underlyingValues)
		{
			return ConvertParameterStateParameter(item, underlyingValues);
		}

		private static object ConvertGilpDeviceParameterNameParameter(DeviceItemModel item, IList underlyingValues)
		{
			return ConvertParameterNameParameter(item, underlyingValues);
		}

		private static bool GilpDeviceParameterInfoEnabled(DeviceItemModel item, IList underlyingValues)
		{
			return IsParameterNameVisible(item, underlyingValues);
		}
	}
}
