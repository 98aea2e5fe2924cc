using System;

namespace Zalrelio.RALVEREL.Models
{
    /// <summary>
    /// Compares high level device items by name. Names clash only between owner types on one
    /// inheritance line; unrelated models may reuse a name.
    /// </summary>
    internal sealed class DeviceItemModelNameComparer : DeviceItemModelComparer
    {
        internal DeviceItemModelNameComparer()
        {

        }

        public override bool Equals(DeviceItemModel x, DeviceItemModel y)
        {
            if (x == null && y == null)
                return true;

            if (x == null || y == null)
                return false;

            return ((x.OwnerType.IsAssignableFrom(y.OwnerType)) || (y.OwnerType.IsAssignableFrom(x.OwnerType))) && (x.Name == y.Name);
        }

        public override int GetHashCode(DeviceItemModel obj)
        {
            if (obj == null)
                return 0;

            return obj.Name.GetHashCode();
        }

        public override int Compare(DeviceItemModel x, DeviceItemModel y)
        {
            if (x == null && y == null)
                return 0;

            if (x == null)
                return -1;

            if (y == null)
                return 1;

            // Related owners with the same name count as duplicates; otherwise the order is by
            // name, then by the full name of the owner type.
            if (Equals(x, y))
                return 0;

            if (String.CompareOrdinal(x.Name, y.Name) != 0)
                return String.CompareOrdinal(x.Name, y.Name);

            return String.CompareOrdinal(x.OwnerType.FullName, y.OwnerType.FullName);
        }
    }
}
