using Zalrelio.RALVEREL.Core.Transport;
using Zalrelio.RALVEREL.Security;
using System;

namespace Zalrelio.RALVEREL.Core.Session
{
	/// <summary>
	/// This class represents a Oilmaster 3 device of version 1.3.0, 1.3.1 or 1.3.2.
	/// </summary>
	// *** Application Notes:
	// *** - This class only deviates from the parent class Oilmaster3V1_3_xDevice by the definition of "Settings_ChangeApplicationTypeCommand".
	[SupportedDeviceType(DeviceTypes.Oilmaster3, "1.3.0")]
	[SupportedDeviceType(DeviceTypes.Oilmaster3, "1.3.1")]
	[SupportedDeviceType(DeviceTypes.Oilmaster3, "1.3.2")]
	public sealed class Oilmaster3V1_3_0Device : Oilmaster3V1_3_xDevice
	{
		//
		// Commands
		//
		/// <summary>
		/// Change the application type.
		/// <para>Argument:<br/>One of the <see cref="Oilmaster3ApplicationType"/> values.</para>
		/// <para>Access level:<br/>
		/// Execution of command: <see cref="AccessLevel.Level100"/>.
		/// </para>
		/// </summary>
		public new static readonly DeviceCommand Settings_ChangeApplicationTypeCommand = RegisterCommand(
			259,
			0,
			"Settings_ChangeApplicationType",
			typeof(Oilmaster3ApplicationType),
			typeof(Oilmaster3V1_3_0Device),
			AccessLevel.Level100,
			Oilmaster3ApplicationType.Ignition,
			Oilmaster3ApplicationType.OemTorronix,
			0,
			false,
			false,
			true);

		/// <summary>
		/// The constructor is internal, so instances are created only inside this assembly and not
		/// by callers. The three SupportedDeviceType attributes tie firmware 1.2.0, 1.2.1 and
		/// 1.2.3's neighbours 1.3.0, 1.3.1 and 1.3.2 to this sealed class; its only change from
		/// Oilmaster3V1_3_xDevice is the application-type command, whose range stops at OemTorronix
		/// instead of the Man value allowed from 1.3.3.
		/// </summary>
		internal Oilmaster3V1_3_0Device(Communicator communicator, Version commProtocolVersion, DeviceType deviceType, Version firmwareVersion, string userID, AccessLevel accessLevelSoft, AccessLevel accessLevelHard, DateTimeOffset connectTime)
			: base(communicator, commProtocolVersion, deviceType, firmwareVersion, userID, accessLevelSoft, accessLevelHard, connectTime)
		{ }
	}
}
