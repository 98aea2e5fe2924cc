/*
 * Describes Twin3 devices with firmware 10.78 or 10.82; two attributes map both versions onto one
 * sealed class. Its static constructor registers four settings, numbered 108, 113, 114 and 117,
 * against this class and stores the handles in public fields. The internal constructor forwards
 * every argument to Twin3Device.
 */
using System;
using Zalrelio.RALVEREL.Core.Transport;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// Represents Twin3 10.78 and 10.82
    /// </summary>
    [SupportedDeviceType( DeviceType.Twin3, "10.78" )]
    [SupportedDeviceType( DeviceType.Twin3, "10.82" )]
    public sealed class Twin3V10_78Device : Twin3Device
    {
        /// <summary>
        /// Public static read-only handles, assigned only in the static constructor and shared by
        /// every instance of the class.
        /// </summary>
        public static readonly DeviceParameter LowLevelLimitParameter;
        public static readonly DeviceParameter CanModeParameter;
        public static readonly DeviceParameter CanJ1939FunctionInstanceParameter;
        public static readonly DeviceParameter CanJ1939StatusParameter;

        static Twin3V10_78Device()
        {
            // Low-level limit is a byte accepted only from 1 to 10; User1 may read it and Ralverel
            // rights are needed to change it.
            LowLevelLimitParameter          = RegisterParameter                 ( 108, 0, "LowLevelLimit", typeof( byte ), typeof( Twin3V10_78Device ), AccessLevel.User1, AccessLevel.Ralverel, 1, 10 );
            // CAN mode uses Twin3CanMode, bounded by NotUsed and J1939; the later firmware classes
            // switch to other enums.
            CanModeParameter                = RegisterParameter                 ( 113, 0, "CanMode", typeof( Twin3CanMode ), typeof( Twin3V10_78Device ), AccessLevel.User1, AccessLevel.Ralverel, Twin3CanMode.NotUsed, Twin3CanMode.J1939 );
            // The function instance is registered against this class, and its value must stay
            // within 0 to 31.
            CanJ1939FunctionInstanceParameter = RegisterParameter               ( 114, 0, "CanJ1939FunctionInstance", typeof( byte ), typeof( Twin3V10_78Device        ), AccessLevel.User1, AccessLevel.Ralverel, 0, 31 );
            // The status value can only be read, so it gets one access level and no bounds.
            CanJ1939StatusParameter         = RegisterParameterReadOnly         ( 117, 0, "CanJ1939Status", typeof( Twin3CanJ1939Status ), typeof( Twin3V10_78Device ), AccessLevel.User1 );
        }

        /// <summary>
        /// Internal and empty, because all setup for a connection happens in Twin3Device.
        /// </summary>
        internal
        Twin3V10_78Device( Communicator communicator, Version commProtocolVersion, DeviceType deviceType, Version firmwareVersion, string userID, AccessLevel accessLevelSoft, AccessLevel accessLevelHard, DateTimeOffset connectTime )
        : base(            communicator,               commProtocolVersion,               deviceType,               firmwareVersion,               userID,               accessLevelSoft,               accessLevelHard,               connectTime )
        {

        }
    }
}
