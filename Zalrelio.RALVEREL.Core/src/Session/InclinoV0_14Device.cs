/*
 * Binds the Inclino device type with version string 0.14 to a class that adds nothing to
 * InclinoDevice, so it uses exactly the shared commands and parameters.
 */
using System;
using Zalrelio.RALVEREL.Core.Transport;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Core.Session
{
	[SupportedDeviceType(DeviceType.Inclino, "0.14")]
	public class InclinoV0_14Device : InclinoDevice
	{
		internal InclinoV0_14Device(Communicator communicator, Version commProtocolVersion, DeviceType deviceType, Version firmwareVersion, string userID, AccessLevel accessLevelSoft, AccessLevel accessLevelHard, DateTimeOffset connectTime) : base(communicator, commProtocolVersion, deviceType, firmwareVersion, userID, accessLevelSoft, accessLevelHard, connectTime)
		{
		}
	}
}
