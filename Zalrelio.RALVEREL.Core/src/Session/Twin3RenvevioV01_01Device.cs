/*
 * Describes a Twin3 Renvevio device for firmware 01.01, with the same settings as Twin3 10.89 but
 * registered under this class as owner. The static constructor fills the four public handles once
 * per class. The internal constructor passes its eight arguments straight to Twin3Device.
 */
using System;
using Zalrelio.RALVEREL.Core.Transport;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// Represents Twin3Renvevio 01.01
    /// </summary>
    [SupportedDeviceType( DeviceType.Twin3Renvevio, "01.01" )]
    public class Twin3RenvevioV01_01Device : Twin3Device
    {
        /// <summary>
        /// The Renvevio variant exposes the same four settings with the same numbers as Twin3 10.89.
        /// </summary>
        public static readonly DeviceParameter LowLevelLimitParameter;
        /// <summary>
        /// The class is not sealed, so a subclass can add settings, while these handles remain
        /// registered with this class as owner.
        /// </summary>
        public static readonly DeviceParameter CanModeParameter;
        public static readonly DeviceParameter CanJ1939FunctionInstanceParameter;
        public static readonly DeviceParameter CanJ1939StatusParameter;

        static Twin3RenvevioV01_01Device()
        {
            // Low-level limit takes bounds 1 and 50, five times the upper bound of 10 used by
            // Twin3 10.78 to 10.88.
            LowLevelLimitParameter          = RegisterParameter          ( 108, 0, "LowLevelLimit", typeof( byte                 ), typeof( Twin3RenvevioV01_01Device   ), AccessLevel.User1, AccessLevel.Ralverel, 1, 50 );
            // Enum bounds run from NotUsed to J1939_250_Extended; enums compare by underlying
            // value, so the range follows those members' numbers.
            CanModeParameter                = RegisterParameter          ( 113, 0, "CanMode", typeof( Twin3V10_88CanMode         ), typeof( Twin3RenvevioV01_01Device   ), AccessLevel.User1, AccessLevel.Ralverel, Twin3V10_88CanMode.NotUsed, Twin3V10_88CanMode.J1939_250_Extended );
            // Instance is registered against this class and limited to 0 to 31.
            CanJ1939FunctionInstanceParameter = RegisterParameter        ( 114, 0, "CanJ1939FunctionInstance", typeof( byte      ), typeof( Twin3RenvevioV01_01Device             ), AccessLevel.User1, AccessLevel.Ralverel, 0, 31 );
            // Status has only one access level, since it is registered as read-only.
            CanJ1939StatusParameter         = RegisterParameterReadOnly  ( 117, 0, "CanJ1939Status", typeof( Twin3CanJ1939Status ), typeof( Twin3RenvevioV01_01Device             ), AccessLevel.User1 );
        }

        internal
        Twin3RenvevioV01_01Device( Communicator communicator, Version commProtocolVersion, DeviceType deviceType, Version firmwareVersion, string userID, AccessLevel accessLevelSoft, AccessLevel accessLevelHard, DateTimeOffset connectTime )
        : base(                communicator,               commProtocolVersion,               deviceType,               firmwareVersion,               userID,               accessLevelSoft,               accessLevelHard,               connectTime )
        {

        }
    }
}
