/*
 * Defines a device model for SingleLineDisplayV1_0Device that adds no members of its own and
 * passes every constructor argument unchanged to SingleLineDisplayDeviceModel.
 */
using System;
using System.Collections.Generic;
using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Models {
	/// <summary>
	/// Links this model to its device type; because the attribute allows multiple uses, more device
	/// types could be listed here.
	/// </summary>
	[SupportedDevice(typeof(SingleLineDisplayV1_0Device))]
	public class SingleLineDisplayV1_0DeviceModel : SingleLineDisplayDeviceModel {
		/// <summary>
		/// Internal, so only code in this assembly can create instances.
		/// </summary>
		internal SingleLineDisplayV1_0DeviceModel(
				IDictionary<DeviceItem,Object> itemConnectCache,
				IDictionary<DeviceItem,Object> itemReadCache,
				AccessLevel accessLevel,
				String userID,
				DateTimeOffset connectTime,
				Version firmwareVersion,
				String portName,
				Version commProtocolVersion,
				Zalrelio.RALVEREL.Security.DeviceType deviceType) : base(
				itemConnectCache,
				itemReadCache,
				accessLevel,
				userID,
				connectTime,
				firmwareVersion,
				portName,
				commProtocolVersion,
				deviceType) {}
	}
}
