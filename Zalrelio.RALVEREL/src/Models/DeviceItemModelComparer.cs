using System.Collections.Generic;

namespace Zalrelio.RALVEREL.Models
{
    /// <summary>
    /// Represents a comparer that compares two instances of a <see cref="DeviceItemModel"/>.
    /// </summary>
    public abstract class DeviceItemModelComparer : IEqualityComparer<DeviceItemModel>, IComparer<DeviceItemModel>
    {
        /// <summary>
        /// One shared instance per ordering is kept, and the comparers hold no state, so callers
        /// reuse them instead of creating new ones.
        /// </summary>
        private static DeviceItemModelComparer _nameComparer = new DeviceItemModelNameComparer();
        /// <summary>
        /// This rule treats two items as equal if they share an owner type hierarchy, are both
        /// application items, and are not a read-only and write-only pair.
        /// </summary>
        private static DeviceItemModelComparer _applicationTypeComparer = new DeviceItemModelApplicationTypeComparer();

        /// <summary>
        /// Gets a <see cref="DeviceItemModelComparer"/> instance that compares two <see cref="DeviceItemModel"/>s
        /// by their names.
        /// </summary>
        /// <value>
        /// A <see cref="DeviceItemModelComparer"/> instance.
        /// </value>
        public static DeviceItemModelComparer Name
        {
            // Always returns the same instance, so reference checks against Name hold.
            get { return _nameComparer; }
        }

        /// <summary>
        /// Gets a <see cref="DeviceItemModelComparer"/> instance that compares two <see cref="DeviceItemModel"/>s
        /// by their application types.
        /// </summary>
        /// <value>
        /// A <see cref="DeviceItemModelComparer"/> instance.
        /// </value>
        public static DeviceItemModelComparer ApplicationType
        {
            // Always returns the same instance, so reference checks against ApplicationType hold.
            get { return _applicationTypeComparer; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceItemModelComparer"/> class.
        /// </summary>
        protected DeviceItemModelComparer()
        {

        }

        /// <summary>
        /// Determines whether the specified objects are equal.
        /// </summary>
        /// <param name="x">The first object to compare.</param>
        /// <param name="y">The second object to compare.</param>
        /// <returns>
        ///   <c>true</c> if the specified objects are equal; otherwise, <c>false</c>.
        /// </returns>
        public abstract bool Equals(DeviceItemModel x, DeviceItemModel y);

        /// <summary>
        /// Returns a hash code for the specified object.
        /// </summary>
        /// <param name="obj">The object for which a hash code is to be returned.</param>
        /// <returns>A hash code for the specified object.</returns>
        public abstract int GetHashCode(DeviceItemModel obj);

        /// <summary>
        /// Compares two objects and returns a value indicating whether one is less than, equal to, or greater than the other.
        /// </summary>
        /// <param name="x">The first object to compare.</param>
        /// <param name="y">The second object to compare.</param>
        /// <returns>A signed integer that indicates the relative values of x and y, as shown in the following table.Value Meaning Less than zero x is less than y. Zero
        /// x equals y. Greater than zero x is greater than y.
        /// </returns>
        public abstract int Compare(DeviceItemModel x, DeviceItemModel y);
    }
}
