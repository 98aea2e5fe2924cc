using System;
using System.Globalization;

namespace Zalrelio.RALVEREL.Models
{
    /// <summary>
    /// Event timed from the first machine start-up. Equality covers both the time and the
    /// description.
    /// </summary>
    public class DeviceRelativeEventRecord : IEquatable<DeviceRelativeEventRecord>, IComparable, IComparable<DeviceRelativeEventRecord>
    {
        private readonly TimeSpan _time;
        private readonly String _description;

        /// <summary>
        ///     Initiaializes a new instance of the <see cref="DeviceRelativeEventRecord" /> class.
        /// </summary>
        /// <param name="time">
        ///     Time span from the first machine start up to the point of the event, its value cannot be
        ///     <see cref="TimeSpan.MinValue" />.
        /// </param>
        /// <param name="description">Description of the event or can be an <see langword="null" /> value.</param>
        internal DeviceRelativeEventRecord(TimeSpan time, String description)
        {
            _time = time;
            _description = description;
        }

        /// <summary>
        ///     Gets the time span until the event occurred relative to the first machine start up.
        /// </summary>
        public TimeSpan Time
        {
            get { return _time; }
        }

        /// <summary>
        ///     Gets the description of the event or an <see langword="null" /> value.
        /// </summary>
        /// <remarks>
        ///     Not all events have a description. Examples for events without description are normal operation durations.
        /// </remarks>
        public String Description
        {
            get { return _description; }
        }

        /// <summary>
        ///     Determines if the event has a description or not.
        /// </summary>
        /// <remarks>
        ///     Not all events have a description. Examples for events without description are normal operation durations.
        /// </remarks>
        public Boolean HasDescription
        {
            get { return (this._description != null); }
        }

        /// <see cref="Object.Equals(Object)" />
        public override Boolean Equals(Object obj)
        {
            if (!(obj is DeviceRelativeEventRecord))
            {
                return false;
            }
            return this.Equals((DeviceRelativeEventRecord) obj);
        }

        /// <see cref="IEquatable{T}.Equals(T)" />
        public Boolean Equals(DeviceRelativeEventRecord other)
        {
            // String == compares by value, ordinally, and two null descriptions count as equal.
            return this._time == other._time && this._description == other._description;
        }

        /// <see cref="IComparable.CompareTo(Object)" />
        public Int32 CompareTo(Object obj)
        {
            if (!(obj is DeviceRelativeEventRecord))
            {
                throw new ArgumentException();
            }
            return this.CompareTo((DeviceRelativeEventRecord) obj);
        }

        /// <see cref="IComparable{T}.CompareTo(T)" />
        public Int32 CompareTo(DeviceRelativeEventRecord other)
        {
            if (this.Equals(other))
            {
                return 0;
            }
            // Only the time orders. Events at the same time with different text compare as 0 here.
            return this._time.CompareTo(other._time);
        }

        /// <see cref="Object.GetHashCode()" />
        public override Int32 GetHashCode()
        {
            // Hashing the time alone stays consistent with Equals. Events that differ only in
            // description share a hash.
            return this._time.GetHashCode();
        }

        /// <see cref="Object.ToString()" />
        public sealed override String ToString()
        {
            return this.ToString(CultureInfo.CurrentCulture);
        }

        /// <summary>
        ///     Creates a string representation on the object with the specified provider.
        /// </summary>
        /// <param name="provider">
        ///     An object that supplies culture-specific formatting information, may be <see langword="null" />
        ///     .
        /// </param>
        /// <returns>A safe string representation of the object.</returns>
        public virtual String ToString(IFormatProvider provider)
        {
            // Only a null description drops the ": text" suffix.
            if (this._description == null)
            {
                // Custom TimeSpan formats drop the sign, so it is added as a literal. For example,
                // 90 min 5 s gives "1:30:05" and -90 min gives "-1:30:00".
                return String.Format(provider, this._time < TimeSpan.Zero ? "-{0:D}:{1:mm}:{1:ss}" : "{0:D}:{1:mm}:{1:ss}", Math.Abs((Int32) this._time.TotalHours), this._time);
            }
            else
            {
                // Same layout as without a description, with the text after a colon, e.g.
                // "1:30:05: text".
                return String.Format(provider, this._time < TimeSpan.Zero ? "-{0:D}:{1:mm}:{1:ss}: {2}" : "{0:D}:{1:mm}:{1:ss}: {2}", Math.Abs((Int32) this._time.TotalHours), this._time, this._description);
            }
        }

        public static Boolean operator ==(DeviceRelativeEventRecord left, DeviceRelativeEventRecord right)
        {
            // This check also covers two nulls, so Equals is only reached with two non-null
            // operands.
            if (ReferenceEquals(left, right))
            {
                return true;
            }

            if (ReferenceEquals(left, null) || ReferenceEquals(right, null))
            {
                return false;
            }

            return left.Equals(right);
        }

        public static Boolean operator !=(DeviceRelativeEventRecord left, DeviceRelativeEventRecord right)
        {
            return !(left == right);
        }
    }
}
