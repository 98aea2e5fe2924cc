/*
 * Describes Twin3 devices with firmware 10.86 or 10.87 through one sealed class. The settings
 * match 10.78 except for CAN mode, whose enum changes. The static constructor registers the
 * settings once, and the internal constructor passes each argument to Twin3Device unchanged.
 */
using System;
using Zalrelio.RALVEREL.Core.Transport;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// Represents Twin3 10.86 and 10.87
    /// </summary>
    [SupportedDeviceType( DeviceType.Twin3, "10.86" )]
    [SupportedDeviceType( DeviceType.Twin3, "10.87" )]
    public sealed class Twin3V10_86Device : Twin3Device
    {
        /// <summary>
        /// Each handle is registered with typeof(Twin3V10_86Device), so the same parameter numbers
        /// in other classes are registered under a different owner type.
        /// </summary>
        public static readonly DeviceParameter LowLevelLimitParameter;
        public static readonly DeviceParameter CanModeParameter;
        public static readonly DeviceParameter CanJ1939FunctionInstanceParameter;
        public static readonly DeviceParameter CanJ1939StatusParameter;

        /// <summary>
        /// Runs once before the first use of the class, and the fields are set in the order
        /// written.
        /// </summary>
        static Twin3V10_86Device()
        {
            // Low-level limit is unchanged at 1 to 10, read with User1 and written with Ralverel
            // rights.
            LowLevelLimitParameter          = RegisterParameter                 ( 108, 0, "LowLevelLimit", typeof( byte ), typeof( Twin3V10_86Device ), AccessLevel.User1, AccessLevel.Ralverel, 1, 10 );
            // CAN mode switches to Twin3V10_86CanMode, bounded by NotUsed and J1939_500.
            CanModeParameter                = RegisterParameter                 ( 113, 0, "CanMode", typeof( Twin3V10_86CanMode ), typeof( Twin3V10_86Device ), AccessLevel.User1, AccessLevel.Ralverel, Twin3V10_86CanMode.NotUsed, Twin3V10_86CanMode.J1939_500 );
            // Instance is registered against this class with a 0 to 31 range, as in every other
            // J1939 class.
            CanJ1939FunctionInstanceParameter = RegisterParameter               ( 114, 0, "CanJ1939FunctionInstance", typeof( byte ), typeof( Twin3V10_86Device        ), AccessLevel.User1, AccessLevel.Ralverel, 0, 31 );
            // Read-only status, registered with the single access level User1.
            CanJ1939StatusParameter         = RegisterParameterReadOnly         ( 117, 0, "CanJ1939Status", typeof( Twin3CanJ1939Status ), typeof( Twin3V10_86Device ), AccessLevel.User1 );
        }

        /// <summary>
        /// The argument list is identical to that of every other device class here.
        /// </summary>
        internal
        Twin3V10_86Device( Communicator communicator, Version commProtocolVersion, DeviceType deviceType, Version firmwareVersion, string userID, AccessLevel accessLevelSoft, AccessLevel accessLevelHard, DateTimeOffset connectTime )
        : base( communicator, commProtocolVersion, deviceType, firmwareVersion, userID, accessLevelSoft, accessLevelHard, connectTime )
        {

        }
    }
}
