/*
 * Describes a Twin3 CANopen device for firmware 01.00. The attribute ties the class to that device
 * type and version. The static constructor registers two settings for this class and keeps the
 * handles in public fields. The internal constructor hands every connection detail unchanged to
 * Twin3Device.
 */
using System;
using Zalrelio.RALVEREL.Core.Transport;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// Represents Twin3CANopen 01.00
    /// </summary>
    [SupportedDeviceType( DeviceType.Twin3CANopen, "01.00" )]
    public class Twin3CANopenV01_00Device : Twin3Device
    {
        public static readonly DeviceParameter LowLevelLimitParameter;
        public static readonly DeviceParameter CanModeParameter;

        /// <summary>
        /// The runtime runs this once, before the first use of any static member or instance, so
        /// the fields are set before callers read them.
        /// </summary>
        static Twin3CANopenV01_00Device()
        {
            LowLevelLimitParameter          = RegisterParameter          ( 108, 0, "LowLevelLimit", typeof( byte                 ), typeof( Twin3CANopenV01_00Device ), AccessLevel.User1, AccessLevel.Ralverel, 1, 50 );
            // Unlike the Twin3 classes, CAN mode here has its own enum, bounded by NotUsed and
            // CANopen_500, and no J1939 settings are registered.
            CanModeParameter                = RegisterParameter          ( 113, 0, "CanMode", typeof( Twin3CANopenV01_00CanMode  ), typeof( Twin3CANopenV01_00Device ), AccessLevel.User1, AccessLevel.Ralverel, Twin3CANopenV01_00CanMode.NotUsed, Twin3CANopenV01_00CanMode.CANopen_500 );
        }

        internal
        Twin3CANopenV01_00Device( Communicator communicator, Version commProtocolVersion, DeviceType deviceType, Version firmwareVersion, string userID, AccessLevel accessLevelSoft, AccessLevel accessLevelHard, DateTimeOffset connectTime )
        : base(                   communicator,               commProtocolVersion,               deviceType,               firmwareVersion,               userID,               accessLevelSoft,               accessLevelHard,               connectTime )
        {

        }
    }
}
