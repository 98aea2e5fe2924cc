using System;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// A value of a device that can be read and, unless its write level is None, written.
    /// </summary>
    public sealed class DeviceParameter : DeviceItem
    {
        private readonly bool _volatile;
        private readonly bool _config;

        internal DeviceParameter(int index, int subIndex, string name, Type itemType, Type ownerType, AccessLevel accessLevelRead, AccessLevel accessLevelWrite, object minValue, object maxValue, int executionTime, bool @volatile, bool config, bool applicationType)
            : base(index, subIndex, name, itemType, ownerType, accessLevelRead, accessLevelWrite, minValue, maxValue, executionTime, applicationType)
        {
            _volatile = @volatile;
            _config = config;
        }

        /// <summary>
        /// Read-only parameters are registered with write level None.
        /// </summary>
        public bool IsReadOnly { get { return AccessLevelWrite == AccessLevel.None; } }
        /// <summary>
        /// The device may change a volatile value by itself, so a written value is not read back
        /// for comparison.
        /// </summary>
        public bool IsVolatile { get { return _volatile; } }
        /// <summary>
        /// The value belongs to the device configuration (saved with the configuration parameters).
        /// </summary>
        public bool IsConfiguration { get { return _config; } }
    }
}
