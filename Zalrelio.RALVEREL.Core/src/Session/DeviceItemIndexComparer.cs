/*
 * Matches and orders device items by address for the registry's index set. Two items clash when
 * one owner is the other or derives from it and index and subindex agree, unless one item only
 * reads and the other only writes. Other items sort by index, then subindex, then with read access
 * before without, then by owner type's full name.
 */
using Zalrelio.RALVEREL.Core;
using Zalrelio.RALVEREL.Security;
using System;
using System.Linq;

namespace Zalrelio.RALVEREL.Core.Session
{
    sealed class DeviceItemIndexComparer : DeviceItemComparer
    {
        public override bool Equals(DeviceItem x, DeviceItem y)
        {
            if (x == null && y == null) { return true; }
            if (x == null || y == null) { return false; }
            // The last two clauses fail only when one item can read but not write and the other
            // can write but not read, so such a pair may share an address.
            if ((x.OwnerType.IsAssignableFrom(y.OwnerType) || y.OwnerType.IsAssignableFrom(x.OwnerType)) &&
                x.Index == y.Index &&
                x.SubIndex == y.SubIndex &&
                (x.AccessLevelRead != AccessLevel.None || x.AccessLevelWrite == AccessLevel.None || y.AccessLevelRead == AccessLevel.None || y.AccessLevelWrite != AccessLevel.None) &&
                (x.AccessLevelRead == AccessLevel.None || x.AccessLevelWrite != AccessLevel.None || y.AccessLevelRead != AccessLevel.None || y.AccessLevelWrite == AccessLevel.None))
            {
                return true;
            }
            return false;
        }

        public override int GetHashCode(DeviceItem obj)
        {
            // Index 3 with subindex 1 hashes as 0x30001; owner and access are left out, which
            // stays consistent with Equals.
            return obj == null ? 0 : ((obj.Index << 0x10) | obj.SubIndex).GetHashCode();
        }

        public override int Compare(DeviceItem x, DeviceItem y)
        {
            if (x == null && y == null) { return 0; }
            if (x == null) { return -1; }
            if (y == null) { return 1; }
            if (Equals(x, y)) { return 0; }
            if (x.Index.CompareTo(y.Index) != 0) { return x.Index.CompareTo(y.Index); }
            if (x.SubIndex.CompareTo(y.SubIndex) != 0) { return x.SubIndex.CompareTo(y.SubIndex); }
            // Comparing the flags puts false before true, so items without read access sort after
            // those with it.
            if ((x.AccessLevelRead == AccessLevel.None).CompareTo(y.AccessLevelRead == AccessLevel.None) != 0)
            {
                return (x.AccessLevelRead == AccessLevel.None).CompareTo(y.AccessLevelRead == AccessLevel.None);
            }
            if (x.OwnerType.FullName.CompareTo(y.OwnerType.FullName) != 0) { return x.OwnerType.FullName.CompareTo(y.OwnerType.FullName); }
            return 0;
        }
    }
}
