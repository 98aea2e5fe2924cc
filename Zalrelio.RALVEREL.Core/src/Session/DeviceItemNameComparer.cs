/*
 * Matches and orders device items by name for the registry's name set. Items clash when the names
 * are equal and one owner class is the other or derives from it. Unrelated device classes may
 * reuse a name, and their items sort by name and then by owner type's full name.
 */
using Zalrelio.RALVEREL.Core;
using System;

namespace Zalrelio.RALVEREL.Core.Session
{
    sealed class DeviceItemNameComparer : DeviceItemComparer
    {
        public override bool Equals(DeviceItem x, DeviceItem y)
        {
            if (x == null && y == null) { return true; }
            if (x == null || y == null) { return false; }
            // As a result, a subclass cannot register a name that its base class already uses.
            return (x.OwnerType.IsAssignableFrom(y.OwnerType) || y.OwnerType.IsAssignableFrom(x.OwnerType)) && x.Name == y.Name;
        }

        public override int GetHashCode(DeviceItem obj)
        {
            return obj == null ? 0 : obj.Name.GetHashCode();
        }

        public override int Compare(DeviceItem x, DeviceItem y)
        {
            if (x == null && y == null) { return 0; }
            if (x == null) { return -1; }
            if (y == null) { return 1; }
            if (Equals(x, y)) { return 0; }
            if (x.Name.CompareTo(y.Name) != 0) { return x.Name.CompareTo(y.Name); }
            if (x.OwnerType.FullName.CompareTo(y.OwnerType.FullName) != 0) { return x.OwnerType.FullName.CompareTo(y.OwnerType.FullName); }
            return 0;
        }
    }
}
