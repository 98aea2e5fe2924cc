/*
 * A sealed model for one device variant that adds nothing of its own and relies entirely on
 * Oilmaster2DeviceModel, handing it all session data.
 */
namespace Zalrelio.RALVEREL.Models
{
	using System.Collections.Generic;
	using Core.Session;
	using Security;

	[SupportedDevice(typeof(Oilmaster2V1_20Device))]
	public sealed class Oilmaster2V1_20DeviceModel : Oilmaster2DeviceModel
	{
		#region Construction and destruction

		/// <summary>
		/// Being internal, it can be created only within this assembly; it forwards every argument
		/// unchanged and in the same order to the base constructor.
		/// </summary>
		internal Oilmaster2V1_20DeviceModel(
			IDictionary<DeviceItem, object> itemConnectCache, IDictionary<DeviceItem, object> itemReadCache, AccessLevel accessLevel,
			string userID, System.DateTimeOffset connectTime, System.Version firmwareVersion, string portName,
			System.Version commProtocolVersion, DeviceType deviceType)
			: base(itemConnectCache, itemReadCache, accessLevel, userID, connectTime, firmwareVersion, portName, commProtocolVersion, deviceType)
		{ }

		#endregion
	}
}
