/*
 * Gives the two ways device items are matched and ordered as shared singletons: by address and by
 * name. The registry sorts its two sets with them, so an item that compares equal to one already
 * present is rejected.
 */
using System;
using System.Collections.Generic;

namespace Zalrelio.RALVEREL.Core.Session
{
    public abstract class DeviceItemComparer : IEqualityComparer<DeviceItem>, IComparer<DeviceItem>
    {
        /// <summary>
        /// Both instances are stateless, so a single instance of each serves every caller.
        /// </summary>
        private static DeviceItemComparer _indexComparer = new DeviceItemIndexComparer();
        private static DeviceItemComparer _nameComparer = new DeviceItemNameComparer();

        public static DeviceItemComparer Index
        {
            get { return _indexComparer; }
        }

        public static DeviceItemComparer Name
        {
            get { return _nameComparer; }
        }

        public abstract bool Equals(DeviceItem x, DeviceItem y);

        public abstract int GetHashCode(DeviceItem obj);

        public abstract int Compare(DeviceItem x, DeviceItem y);
    }
}
