/*
 * Equality and ordering for device items by application type. Items match only when one owner type
 * is assignable from the other, both are application types, and their read/write access does not
 * conflict. The hash uses only the application-type flag, so items that match always hash alike.
 */
using System;

using Zalrelio.RALVEREL.Core;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Models
{
    internal sealed class DeviceItemModelApplicationTypeComparer : DeviceItemModelComparer
    {
        internal DeviceItemModelApplicationTypeComparer()
        {

        }

        public override bool Equals(DeviceItemModel x, DeviceItemModel y)
        {
            if (x == null && y == null)
                return true;

            if (x == null || y == null)
                return false;

            if ((x.OwnerType.IsAssignableFrom(y.OwnerType)) || (y.OwnerType.IsAssignableFrom(x.OwnerType)))
            {
                if ((x.IsApplicationType) && (y.IsApplicationType))
                {
                    // Equal unless one side is read-only and the other write-only; for example, x
                    // with read but no write and y with write but no read gives false.
                    return ((x.AccessLevelRead != AccessLevel.None) || (x.AccessLevelWrite == AccessLevel.None) ||
                            (y.AccessLevelRead == AccessLevel.None) || (y.AccessLevelWrite != AccessLevel.None)) &&
                           ((x.AccessLevelRead == AccessLevel.None) || (x.AccessLevelWrite != AccessLevel.None) ||
                            (y.AccessLevelRead != AccessLevel.None) || (y.AccessLevelWrite == AccessLevel.None));
                }
            }

            return false;
        }

        public override int GetHashCode(DeviceItemModel obj)
        {
            if (obj == null)
                return 0;

            return obj.IsApplicationType.GetHashCode();
        }

        /// <summary>
        /// Nulls sort first and matching items compare as zero.
        /// </summary>
        public override int Compare(DeviceItemModel x, DeviceItemModel y)
        {
            if (x == null && y == null)
                return 0;

            if (x == null)
                return -1;

            if (y == null)
                return 1;

            if (Equals(x, y))
                return 0;

            // Reversed operands put application types before other items.
            if (y.IsApplicationType.CompareTo(x.IsApplicationType) != 0)
                return y.IsApplicationType.CompareTo(x.IsApplicationType);

            // Items with read access sort ahead of unreadable ones, then by owner type full name.
            if ((x.AccessLevelRead == AccessLevel.None).CompareTo(y.AccessLevelRead == AccessLevel.None) != 0)
                return (x.AccessLevelRead == AccessLevel.None).CompareTo(y.AccessLevelRead == AccessLevel.None);

            if (x.OwnerType.FullName.CompareTo(y.OwnerType.FullName) != 0)
                return x.OwnerType.FullName.CompareTo(y.OwnerType.FullName);

            return 0;
        }
    }
}
