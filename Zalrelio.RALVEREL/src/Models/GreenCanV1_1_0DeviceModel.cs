/*
 * Binds GreenCanV1_1_0Device to the GreenCan model through the SupportedDevice attribute. The
 * constructor forwards the connection caches and session data to the base, whose static
 * constructor registers every item.
 */
using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Properties;
using Zalrelio.RALVEREL.Security;
using System;
using System.Collections.Generic;

#pragma warning disable 1591

namespace Zalrelio.RALVEREL.Models
{
    [SupportedDevice(typeof (GreenCanV1_1_0Device))]
    public class GreenCanV1_1_0DeviceModel : GreenCanDeviceModel
    {
        /// <summary>
        /// Adds no state; every argument goes unchanged to the base constructor.
        /// </summary>
        internal GreenCanV1_1_0DeviceModel(IDictionary<DeviceItem, object> itemConnectCache,
            IDictionary<DeviceItem, object> itemReadCache, AccessLevel accessLevel, string userID, DateTimeOffset connectTime, Version firmwareVersion,
            string portName, Version commProtocolVersion, DeviceType deviceType)
            : base(itemConnectCache, itemReadCache, accessLevel, userID, connectTime, firmwareVersion, portName, commProtocolVersion, deviceType)
        {
        }
    }
}
