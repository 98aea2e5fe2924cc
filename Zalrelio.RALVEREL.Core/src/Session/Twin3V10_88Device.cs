/*
 * Describes Twin3 devices with firmware 10.88 in a sealed class. The static constructor registers
 * four settings against this class and keeps the handles in public fields. The internal
 * constructor only forwards the connection details to Twin3Device.
 */
using System;
using Zalrelio.RALVEREL.Core.Transport;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// Represents Twin3 10.88
    /// </summary>
    [SupportedDeviceType( DeviceType.Twin3, "10.88" )]
    public sealed class Twin3V10_88Device : Twin3Device
    {
        /// <summary>
        /// Set once by the static constructor and never reassigned afterwards, since they are
        /// read-only.
        /// </summary>
        public static readonly DeviceParameter LowLevelLimitParameter;
        public static readonly DeviceParameter CanModeParameter;
        public static readonly DeviceParameter CanJ1939FunctionInstanceParameter;
        public static readonly DeviceParameter CanJ1939StatusParameter;

        static Twin3V10_88Device()
        {
            // Low-level limit keeps the bounds 1 and 10; this is the last class here with that
            // range before 10.89 raises it to 50.
            LowLevelLimitParameter          = RegisterParameter                 ( 108, 0, "LowLevelLimit", typeof( byte ), typeof( Twin3V10_88Device ), AccessLevel.User1, AccessLevel.Ralverel, 1, 10 );
            // First class to use Twin3V10_88CanMode, bounded by NotUsed and J1939_250_Extended;
            // the Jdadt, Renvevio and 10.89 classes reuse it.
            CanModeParameter                = RegisterParameter                 ( 113, 0, "CanMode", typeof( Twin3V10_88CanMode ), typeof( Twin3V10_88Device ), AccessLevel.User1, AccessLevel.Ralverel, Twin3V10_88CanMode.NotUsed, Twin3V10_88CanMode.J1939_250_Extended );
            // Instance is registered against this class and is limited to 0 to 31.
            CanJ1939FunctionInstanceParameter = RegisterParameter               ( 114, 0, "CanJ1939FunctionInstance", typeof( byte ), typeof( Twin3V10_88Device        ), AccessLevel.User1, AccessLevel.Ralverel, 0, 31 );
            // Read-only status with one access level.
            CanJ1939StatusParameter         = RegisterParameterReadOnly         ( 117, 0, "CanJ1939Status", typeof( Twin3CanJ1939Status ), typeof( Twin3V10_88Device ), AccessLevel.User1 );
        }

        /// <summary>
        /// Internal, so only code in this assembly or its friends can create it.
        /// </summary>
        internal
        Twin3V10_88Device( Communicator communicator, Version commProtocolVersion, DeviceType deviceType, Version firmwareVersion, string userID, AccessLevel accessLevelSoft, AccessLevel accessLevelHard, DateTimeOffset connectTime )
        : base(            communicator,               commProtocolVersion,               deviceType,               firmwareVersion,               userID,               accessLevelSoft,               accessLevelHard,               connectTime )
        {

        }
    }
}
