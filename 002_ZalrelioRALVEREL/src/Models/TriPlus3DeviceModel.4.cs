namespace Zalrelio.RALVEREL.Models
{
    using Zalrelio.RALVEREL.Core.Session;
    using Zalrelio.RALVEREL.Security;
    using Zalrelio.RALVEREL.Views;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;

    public abstract partial class TriPlus3DeviceModel : DeviceModel
    {
        /// <summary>
        /// Internal, so only types in this assembly can derive from this abstract base; it adds no
        /// state and hands every session argument to DeviceModel unchanged, in the same order.
        /// </summary>
        internal TriPlus3DeviceModel(
            IDictionary<DeviceItem, object> itemConnectCache,
            IDictionary<DeviceItem, object> itemReadCache,
            AccessLevel accessLevel,
            string userID,
            DateTimeOffset connectTime,
            Version firmwareVersion,
            string portName,
            Version commProtocolVersion,
            DeviceType deviceType
        ) :
            base(itemConnectCache, itemReadCache, accessLevel, userID, connectTime, firmwareVersion, portName, commProtocolVersion, deviceType)
        {
        }
    }
}
