/*
 * Describes Twin3 devices with firmware 10.89, 10.91, 10.92, 10.93 or 21.89; five attributes map
 * all five versions onto this class, which is not sealed. The static constructor registers four
 * settings against this class once and keeps the handles in public fields. The internal
 * constructor passes every connection detail to Twin3Device.
 */
using System;
using Zalrelio.RALVEREL.Core.Transport;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// Represents Twin3 10.89, 10.91, 10.92, 10.93 and 21.89
    /// </summary>
    [SupportedDeviceType( DeviceType.Twin3, "10.89" )]
    [SupportedDeviceType( DeviceType.Twin3, "10.91" )]
    [SupportedDeviceType( DeviceType.Twin3, "10.92" )]
    [SupportedDeviceType( DeviceType.Twin3, "10.93" )]
    [SupportedDeviceType( DeviceType.Twin3, "21.89" )]
    public class Twin3V10_89Device : Twin3Device
    {
        /// <summary>
        /// Shared by all instances and read through the class, for example
        /// Twin3V10_89Device.CanModeParameter.
        /// </summary>
        public static readonly DeviceParameter LowLevelLimitParameter;
        public static readonly DeviceParameter CanModeParameter;
        public static readonly DeviceParameter CanJ1939FunctionInstanceParameter;
        public static readonly DeviceParameter CanJ1939StatusParameter;

        static Twin3V10_89Device()
        {
            // Low-level limit takes the bounds 1 and 50, up from 1 and 10 in 10.78 to 10.88.
            LowLevelLimitParameter          = RegisterParameter          ( 108, 0, "LowLevelLimit", typeof( byte                 ), typeof( Twin3V10_89Device       ), AccessLevel.User1, AccessLevel.Ralverel, 1, 50 );
            // CAN mode keeps the Twin3V10_88CanMode enum and the bounds from 10.88.
            CanModeParameter                = RegisterParameter          ( 113, 0, "CanMode", typeof( Twin3V10_88CanMode         ), typeof( Twin3V10_89Device       ), AccessLevel.User1, AccessLevel.Ralverel, Twin3V10_88CanMode.NotUsed, Twin3V10_88CanMode.J1939_250_Extended );
            // Instance is registered against this class with a range of 0 to 31.
            CanJ1939FunctionInstanceParameter = RegisterParameter        ( 114, 0, "CanJ1939FunctionInstance", typeof( byte      ), typeof( Twin3V10_89Device             ), AccessLevel.User1, AccessLevel.Ralverel, 0, 31 );
            // Status is read-only, so it is registered with one access level and no bounds.
            CanJ1939StatusParameter         = RegisterParameterReadOnly  ( 117, 0, "CanJ1939Status", typeof( Twin3CanJ1939Status ), typeof( Twin3V10_89Device             ), AccessLevel.User1 );
        }

        /// <summary>
        /// Internal and empty, because the base class does the setup.
        /// </summary>
        internal
        Twin3V10_89Device( Communicator communicator, Version commProtocolVersion, DeviceType deviceType, Version firmwareVersion, string userID, AccessLevel accessLevelSoft, AccessLevel accessLevelHard, DateTimeOffset connectTime )
        : base(            communicator,               commProtocolVersion,               deviceType,               firmwareVersion,               userID,               accessLevelSoft,               accessLevelHard,               connectTime )
        {

        }
    }
}
