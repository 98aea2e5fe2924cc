/*
 * Supplies the GreenCAN device model's constructor, which hands the caches, access level, user,
 * connect time, versions, port name and device type straight to the DeviceModel base constructor
 * without adding state of its own.
 */
using System;
using System.Collections.Generic;
using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Properties;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Models
{
    /// <summary>
    ///     Implementation of <see cref="DeviceModel" /> for GreenCAN projects.
    /// </summary>
    public abstract partial class GreenCanDeviceModel : DeviceModel
    {
        /// <summary>
        /// Because this constructor is internal, only code in this assembly, or an assembly granted
        /// internal access, can derive from the abstract class.
        /// </summary>
        internal GreenCanDeviceModel(IDictionary<DeviceItem, Object> itemConnectCache,
                                     IDictionary<DeviceItem, Object> itemReadCache,
                                     AccessLevel accessLevel, String userID, DateTimeOffset connectTime,
                                     Version firmwareVersion,
                                     String portName, Version commProtocolVersion, DeviceType deviceType)
            : base(itemConnectCache, itemReadCache, accessLevel, userID, connectTime, firmwareVersion, portName,
                   commProtocolVersion, deviceType)
        {
            // Empty constructor because of inheritance.
        }
    }
}
