using Zalrelio.RALVEREL.Core.Transport;
using Zalrelio.RALVEREL.Security;
using System;

namespace Zalrelio.RALVEREL.Core.Session
{
	/// <summary>
	/// This class represents a Oilmaster 3 device of version 1.3.5.
	/// </summary>
	// *** Application Notes:
	// *** - This class only deviates from the parent class Oilmaster3V1_3_3Device by the definition of "Common_Can_ProprietaryMode_BaudRateParameter".
	[SupportedDeviceType(DeviceTypes.Oilmaster3, "1.3.5")]
	public class Oilmaster3V1_3_5Device : Oilmaster3V1_3_3Device
	{
		//
		// Parameters
		//
		/// <summary>
		/// Common parameter, indicating the desired baudrate used by the Oilmaster-3 CAN-interface.
		/// </summary>
		public new static readonly DeviceParameter Common_Can_ProprietaryMode_BaudRateParameter = RegisterParameter(
			71,
			0,
			"Common_Can_ProprietaryMode_BaudRate",
			typeof(Oilmaster3CanBaudrate),
			typeof(Oilmaster3V1_3_5Device),
			AccessLevel.Level100,
			AccessLevel.Level100,
			Oilmaster3CanBaudrate.Bd10kbps,
			Oilmaster3CanBaudrate.Bd500kbps);

		/// <summary>
		/// The only addition in 1.3.5 is the proprietary-mode CAN baud rate at 71/0, limited to the
		/// Oilmaster3CanBaudrate range Bd10kbps..Bd500kbps; it is declared with new, so it takes
		/// the place of any same-named member higher in the hierarchy for this version.
		/// </summary>
		internal Oilmaster3V1_3_5Device(Communicator communicator, Version commProtocolVersion, DeviceType deviceType, Version firmwareVersion, string userID, AccessLevel accessLevelSoft, AccessLevel accessLevelHard, DateTimeOffset connectTime)
			: base(communicator, commProtocolVersion, deviceType, firmwareVersion, userID, accessLevelSoft, accessLevelHard, connectTime)
		{ }
	}
}
