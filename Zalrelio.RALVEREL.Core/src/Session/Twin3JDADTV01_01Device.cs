/*
 * Describes a Twin3 Jdadt device for firmware 01.01. A static constructor registers four settings
 * against this class and keeps each returned handle in a public read-only field. The internal
 * constructor forwards every connection value to Twin3Device without change, so all session
 * behaviour comes from the base class.
 */
using System;
using Zalrelio.RALVEREL.Core.Transport;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// Represents Twin3Jdadt 01.01
    /// </summary>
    [SupportedDeviceType( DeviceType.Twin3Jdadt, "01.01" )]
    public class Twin3JDADTV01_01Device : Twin3Device
    {
        /// <summary>
        /// The Jdadt variant mirrors the Renvevio settings: the same numbers, ranges and access rights.
        /// </summary>
        public static readonly DeviceParameter LowLevelLimitParameter;
        /// <summary>
        /// Numbered 113, with bounds taken from the Twin3V10_88CanMode enum, so the mode choices
        /// match Twin3 10.88.
        /// </summary>
        public static readonly DeviceParameter CanModeParameter;
        public static readonly DeviceParameter CanJ1939FunctionInstanceParameter;
        /// <summary>
        /// Registered through RegisterParameterReadOnly, which takes one access level and no
        /// bounds.
        /// </summary>
        public static readonly DeviceParameter CanJ1939StatusParameter;

        /// <summary>
        /// Assignments run in the order written, once per class, before the first static access or
        /// instance.
        /// </summary>
        static Twin3JDADTV01_01Device()
        {
            // Low-level limit allows 1 to 50, read with User1 and written with Ralverel rights.
            LowLevelLimitParameter          = RegisterParameter          ( 108, 0, "LowLevelLimit", typeof( byte                 ), typeof( Twin3JDADTV01_01Device  ), AccessLevel.User1, AccessLevel.Ralverel, 1, 50 );
            CanModeParameter                = RegisterParameter          ( 113, 0, "CanMode", typeof( Twin3V10_88CanMode         ), typeof( Twin3JDADTV01_01Device  ), AccessLevel.User1, AccessLevel.Ralverel, Twin3V10_88CanMode.NotUsed, Twin3V10_88CanMode.J1939_250_Extended );
            // Instance is registered against this class with a range of 0 to 31.
            CanJ1939FunctionInstanceParameter = RegisterParameter        ( 114, 0, "CanJ1939FunctionInstance", typeof( byte      ), typeof( Twin3JDADTV01_01Device             ), AccessLevel.User1, AccessLevel.Ralverel, 0, 31 );
            CanJ1939StatusParameter         = RegisterParameterReadOnly  ( 117, 0, "CanJ1939Status", typeof( Twin3CanJ1939Status ), typeof( Twin3JDADTV01_01Device             ), AccessLevel.User1 );
        }

        /// <summary>
        /// Internal, so instances are created only inside this assembly or its friends; the
        /// attribute above records the type and version this class serves.
        /// </summary>
        internal
        Twin3JDADTV01_01Device( Communicator communicator, Version commProtocolVersion, DeviceType deviceType, Version firmwareVersion, string userID, AccessLevel accessLevelSoft, AccessLevel accessLevelHard, DateTimeOffset connectTime )
        : base(                 communicator,               commProtocolVersion,               deviceType,               firmwareVersion,               userID,               accessLevelSoft,               accessLevelHard,               connectTime )
        {

        }
    }
}
