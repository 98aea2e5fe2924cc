using System;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// A read-only history of the device: up to MaxRecords records of the item type, which is a
    /// HistoryRecord.
    /// </summary>
    public sealed class DeviceEvent : DeviceItem
    {
        private readonly int _maxRecords;

        internal DeviceEvent(int index, int subIndex, string name, Type itemType, Type ownerType, AccessLevel accessLevelRead, int maxRecords, int executionTime)
            : base(index, subIndex, name, itemType, ownerType, accessLevelRead, AccessLevel.None, null, null, executionTime, false)
        {
            // The records are collected in a HistoryList of the item type.
            if (itemType == null) { throw new ArgumentNullException("itemType"); }
            if (!typeof(HistoryRecord).IsAssignableFrom(itemType)) { throw new ArgumentOutOfRangeException("itemType"); }
            _maxRecords = maxRecords;
        }

        public int MaxRecords { get { return _maxRecords; } }
    }
}
