using Zalrelio.RALVEREL.Core.Transport;
using Zalrelio.RALVEREL.Security;
using System;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// Binds this class to the OnePlus2S14_V1_4 device type for firmware "1.4"; every behaviour
    /// other than the pump current parameter is inherited from OnePlus2V1_xDevice.
    /// </summary>
    [ SupportedDeviceType(
         DeviceType.OnePlus2S14_V1_4,
         "1.4" ) ]
    public class OnePlus2V1_4Device : OnePlus2V1_xDevice
    {

		#region Open Parameters

		/// <summary>
		/// Da dieser Identifier fest kompiliert (statt dynamisch) übergeben wird,
		/// ist es unmöglich, ein neues RALVEREL-Device einzuführen,
		/// ohne dieses zu aktualisieren.
		/// Dies ist aber bei der strengen Sequenzialität der Abfragen sowieso der Fall.
		/// </summary>
		public new static readonly DeviceParameter MaxPumpCurrentParameter;

        #endregion
        #region CTOR

        static OnePlus2V1_4Device()
		{
            // Registered once in the static constructor, so the parameter exists before any
            // instance is created. Service level may read it, Supervisor level may change it, and
            // values are bounded to 0.1..11.
            MaxPumpCurrentParameter = RegisterParameter(
               35,
               0,
               "MaxPumpCurrent", typeof( Single ), typeof( OnePlus2V1_4Device ),
                AccessLevel.Service, AccessLevel.Supervisor,
               0.1, 11d,
               0, false, true, false );
        }

        /// <summary>
        /// Only forwards its arguments; any connection setup happens in the base constructor.
        /// </summary>
        internal OnePlus2V1_4Device( Communicator communicator,
                      Version commProtocolVersion, DeviceType deviceType,
                      Version firmwareVersion, string userID,
                      AccessLevel accessLevelSoft, AccessLevel accessLevelHard,
                      DateTimeOffset connectTime )
            : base( communicator, commProtocolVersion, deviceType,
                    firmwareVersion, userID, accessLevelSoft, accessLevelHard, connectTime )
        {

        }

        #endregion
    }
}
