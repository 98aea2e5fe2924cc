using System;
using System.Globalization;

namespace Zalrelio.RALVEREL.Models
{
    /// <summary>
    /// Event stamped with a wall-clock date and time, with an optional description.
    /// </summary>
    public class DeviceAbsoluteEventRecord : IEquatable<DeviceAbsoluteEventRecord>, IComparable, IComparable<DeviceAbsoluteEventRecord>
    {
        private readonly DateTimeOffset _time;
        private readonly String _description;

        /// <summary>
        ///     Initiaializes a new instance of the <see cref="DeviceAbsoluteEventRecord" /> class.
        /// </summary>
        /// <param name="time">
        ///     Date and time of the event, its value cannot be <see cref="DateTimeOffset.MinValue" />.
        /// </param>
        /// <param name="description">Description of the event or can be an <see langword="null" /> value.</param>
        internal DeviceAbsoluteEventRecord(DateTimeOffset time, String description)
        {
            _time = time;
            _description = description;
        }

        /// <summary>
        ///     Gets the date and time of the event.
        /// </summary>
        public DateTimeOffset Time
        {
            get { return _time; }
        }

        /// <summary>
        ///     Gets the description of the event or an <see langword="null" /> value.
        /// </summary>
        /// <remarks>
        ///     Not all events have a description. Example for events without description are normal operation durations.
        /// </remarks>
        public String Description
        {
            get { return _description; }
        }

        /// <summary>
        ///     Determines if the event has a description or not.
        /// </summary>
        /// <remarks>
        ///     Not all events have a description. Example for events without description are normal operation durations.
        /// </remarks>
        public Boolean HasDescription
        {
            get { return (this._description != null); }
        }

        /// <see cref="Object.Equals(Object)" />
        public override Boolean Equals(Object obj)
        {
            if (!(obj is DeviceAbsoluteEventRecord))
            {
                return false;
            }
            return this.Equals((DeviceAbsoluteEventRecord) obj);
        }

        /// <see cref="IEquatable{T}.Equals(T)" />
        public Boolean Equals(DeviceAbsoluteEventRecord other)
        {
            // DateTimeOffset equality compares the UTC instant. String == compares by value, and
            // two nulls count as equal.
            return this._time == other._time && this._description == other._description;
        }

        /// <see cref="IComparable.CompareTo(Object)" />
        public Int32 CompareTo(Object obj)
        {
            if (!(obj is DeviceAbsoluteEventRecord))
            {
                throw new ArgumentException();
            }
            return this.CompareTo((DeviceAbsoluteEventRecord) obj);
        }

        /// <see cref="IComparable{T}.CompareTo(T)" />
        public Int32 CompareTo(DeviceAbsoluteEventRecord other)
        {
            if (this.Equals(other))
            {
                return 0;
            }
            // Only the instant orders. Events at the same moment with different text compare as 0
            // here.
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
            // Times use the provider's general date and long time pattern "G".
            if (this._description == null)
            {
                return String.Format(provider, "{0:G}", this._time);
            }
            else
            {
                return String.Format(provider, "{0:G}: {1}", this._time, this._description);
            }
        }

        public static Boolean operator ==(DeviceAbsoluteEventRecord left, DeviceAbsoluteEventRecord right)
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

        public static Boolean operator !=(DeviceAbsoluteEventRecord left, DeviceAbsoluteEventRecord right)
        {
            return !(left == right);
        }
    }
}
