using System;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// A write-only item that makes the device act, with an optional argument of the item type.
    /// </summary>
    public sealed class DeviceCommand : DeviceItem
    {
        private readonly bool _forceClose;
        private readonly bool _reload;

        /// <summary>
        /// The read level is None, so a command and a read-only parameter may share an address.
        /// </summary>
        internal DeviceCommand(int index, int subIndex, string name, Type itemType, Type ownerType, AccessLevel accessLevelWrite, object minValue, object maxValue, int executionTime, bool forceClose, bool reload, bool applicationType)
            : base(index, subIndex, name, itemType, ownerType, AccessLevel.None, accessLevelWrite, minValue, maxValue, executionTime, applicationType)
        {
            _forceClose = forceClose;
            _reload = reload;
        }

        /// <summary>
        /// The session is closed after the command was executed (the device restarts or leaves
        /// the protocol).
        /// </summary>
        public bool ForceClose { get { return _forceClose; } }
        /// <summary>
        /// The parameter values of the device change with the command, so they must be read again.
        /// </summary>
        public bool Reload { get { return _reload; } }
    }
}
