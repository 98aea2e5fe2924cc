using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Security;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Zalrelio.RALVEREL.Models
{
    public partial class SingleLineV2_0DeviceModel : SingleLineDeviceModel
    {
        internal SingleLineV2_0DeviceModel(
            IDictionary<DeviceItem, object> itemConnectCache,
            IDictionary<DeviceItem, object> itemReadCache,
            AccessLevel accessLevel,
            string userID, DateTimeOffset connectTime,
            Version firmwareVersion,
            string portName,
            Version commProtocolVersion,
            DeviceType deviceType) : base(itemConnectCache, itemReadCache, accessLevel, userID, connectTime, firmwareVersion, portName, commProtocolVersion, deviceType)
        {
        }
    }
}
