using System.Collections;
using System.Collections.Generic;

using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Security;


namespace Zalrelio.RALVEREL.Models
{
	/// <summary>
	/// Model class for <see cref="Oilmaster3V1_0_6Device"/>
	/// </summary>
	[SupportedDevice(typeof(Oilmaster3V1_0_6Device))]
	public sealed class Oilmaster3V1_0_6DeviceModel : Oilmaster3V1_0_xDeviceModel
	{
		#region													Public Class Constants

		// parameters, each parameter must be documented with at least <ID> and <Name>

		/// <summary>
		/// Auto cycle resume
		/// <ID>1</ID>
		/// <Name>Common_AlwaysAutoCycleResume_1</Name>
		/// </summary>
		public static readonly DeviceParameterModel Common_AlwaysAutoCycleResumeParameter =
			RegisterParameter(
				"Common_AlwaysAutoCycleResume",
				DeviceModel.ParametersGeneralGeneralGroup,
				typeof(bool),
				typeof(Oilmaster3V1_0_6DeviceModel),
				new DeviceItem[]
				{
					Oilmaster3V1_0_6Device.Common_MaxAllowedPowerDownTimeForAutoCycleResumeParameter,
					Oilmaster3V1_0_xDevice.Common_Default_MaxAllowedPowerDownTimeForAutoCycleResumeParameter,
				},
				(item, underlyingValues) => ((uint)underlyingValues[0] == 0),
				(item, value, underlyingValues) => underlyingValues[0] = ((bool)value ? 0 : (uint)underlyingValues[1]),
				null,
				null,
				null,
				null,
				Oilmaster3V1_0_6Device.Common_MaxAllowedPowerDownTimeForAutoCycleResumeParameter.AccessLevelRead,
				Oilmaster3V1_0_6Device.Common_MaxAllowedPowerDownTimeForAutoCycleResumeParameter.AccessLevelWrite,
				null,
				null,
				8);


		/// <summary>
		/// Max allowed power down time [s]
		/// <ID>2</ID>
		/// <Name>Common_MaxAllowedPowerDownTimeForAutoCycleResume_1</Name>
		/// </summary>
		public static readonly DeviceParameterModel Common_MaxAllowedPowerDownTimeForAutoCycleResumeParameter =
			RegisterParameter(
				"Common_MaxAllowedPowerDownTimeForAutoCycleResume",
				DeviceModel.ParametersGeneralGeneralGroup,
				typeof(long),
				typeof(Oilmaster3V1_0_6DeviceModel),
				new DeviceItem[]
				{
					Oilmaster3V1_0_6Device.Common_MaxAllowedPowerDownTimeForAutoCycleResumeParameter,
				},
				(item, underlyingValues) => (long)(uint)underlyingValues[0],
				(item, value, underlyingValues) => underlyingValues[0] = (uint)(long)value,
				null,
				null,
				null,
				(item, underlyingValues) => (uint)underlyingValues[0] != 0,
				Oilmaster3V1_0_6Device.Common_MaxAllowedPowerDownTimeForAutoCycleResumeParameter.AccessLevelRead,
				Oilmaster3V1_0_6Device.Common_MaxAllowedPowerDownTimeForAutoCycleResumeParameter.AccessLevelWrite,
				2,
				24 * 60 * 60,
				9);

		#endregion												Public Class Constants

		#region													Constructors

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="itemConnectCache">Cache of items read at connect time</param>
		/// <param name="itemReadCache">Cache of items read in derived Read() methods</param>
		/// <param name="accessLevel">Access level at connect time</param>
		/// <param name="userID">ID of the user that connected.</param>
		/// <param name="connectTime">Connect time.</param>
		/// <param name="firmwareVersion">Firmware version.</param>
		/// <param name="portName">Port name.</param>
		/// <param name="commProtocolVersion">Communication protocol version.</param>
		/// <param name="deviceType">Type of the device</param>
		internal Oilmaster3V1_0_6DeviceModel(IDictionary<DeviceItem, object> itemConnectCache, IDictionary<DeviceItem, object> itemReadCache, AccessLevel accessLevel, string userID, System.DateTimeOffset connectTime, System.Version firmwareVersion, string portName, System.Version commProtocolVersion, DeviceType deviceType) : base(itemConnectCache, itemReadCache, accessLevel, userID, connectTime, firmwareVersion, portName, commProtocolVersion, deviceType)
		{
		}

		#endregion												Constructors
	}
}
