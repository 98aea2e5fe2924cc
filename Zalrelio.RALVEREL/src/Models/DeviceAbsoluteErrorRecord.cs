using System;
using System.Globalization;

namespace Zalrelio.RALVEREL.Models
{
    /// <summary>
    /// Error entry stamped with a wall-clock date and time. An end of DateTimeOffset.MinValue marks
    /// an error that is not yet solved.
    /// </summary>
    public class DeviceAbsoluteErrorRecord : IEquatable<DeviceAbsoluteErrorRecord>, IComparable, IComparable<DeviceAbsoluteErrorRecord>
    {
        private readonly DateTimeOffset _startTime;
        private readonly DateTimeOffset _endTime;
        private readonly int _count;

        /// <summary>
        ///     Initiaializes a new instance of the <see cref="DeviceAbsoluteErrorRecord" /> class.
        /// </summary>
        /// <param name="startTime">
        ///     Time span from the first machine start up to the point of the error, its value cannot be
        ///     <see cref="DateTimeOffset.MinValue" />.
        /// </param>
        /// <param name="endTime">
        ///     Time span from the first machine start up to the point where the error was solved or can be
        ///     <see cref="DateTimeOffset.MinValue" />.
        /// </param>
        /// <param name="count">Amount of occurence.</param>
        internal DeviceAbsoluteErrorRecord(DateTimeOffset startTime, DateTimeOffset endTime, Int32 count)
        {
            _startTime = startTime;
            _endTime = endTime;
            _count = count;
        }

        /// <summary>
        ///     Gets the date and time when the erorr occurred.
        /// </summary>
        public DateTimeOffset StartTime
        {
            get { return _startTime; }
        }

        /// <summary>
        ///     Gets the date and time when the error was solved.
        /// </summary>
        public DateTimeOffset EndTime
        {
            get { return _endTime; }
        }

        /// <summary>
        ///     Gets the duration of the error. If <see cref="IsPending" /> is <see langword="true" /> the result is
        ///     <see cref="TimeSpan.Zero" />.
        /// </summary>
        public TimeSpan Duration
        {
            // A pending record returns zero instead of subtracting the start from the MinValue
            // end.
            get { return (this.IsPending ? TimeSpan.Zero : this._endTime - this._startTime); }
        }

        /// <summary>
        ///     Gets the amount of occurence.
        /// </summary>
        public Int32 Count
        {
            get { return _count; }
        }

        /// <summary>
        ///     Determines if the error was solved or is still pending.
        /// </summary>
        public Boolean IsPending
        {
            // Pending needs a real start and an end still at MinValue. If both are MinValue the
            // record is not pending and prints an end part.
            get { return _startTime > DateTimeOffset.MinValue && _endTime <= DateTimeOffset.MinValue; }
        }

        /// <see cref="Object.Equals(Object)" />
        public override Boolean Equals(Object obj)
        {
            if (!(obj is DeviceAbsoluteErrorRecord))
            {
                return false;
            }
            return this.Equals((DeviceAbsoluteErrorRecord) obj);
        }

        /// <see cref="IEquatable{T}.Equals(T)" />
        public Boolean Equals(DeviceAbsoluteErrorRecord other)
        {
            // DateTimeOffset equality compares the UTC instant, so the same moment stamped with
            // different offsets counts as equal.
            return this._startTime == other._startTime && this._endTime == other._endTime && this._count == other._count;
        }

        /// <see cref="IComparable.CompareTo(Object)" />
        public Int32 CompareTo(Object obj)
        {
            if (!(obj is DeviceAbsoluteErrorRecord))
            {
                throw new ArgumentException();
            }
            return this.CompareTo((DeviceAbsoluteErrorRecord) obj);
        }

        /// <see cref="IComparable{T}.CompareTo(T)" />
        public Int32 CompareTo(DeviceAbsoluteErrorRecord other)
        {
            if (this.Equals(other))
            {
                return 0;
            }
            // Order rests on the start instant alone. Records that differ only in end or count
            // compare as 0 here, although Equals is false for them.
            return this._startTime.CompareTo(other._startTime);
        }

        /// <see cref="Object.GetHashCode()" />
        public override Int32 GetHashCode()
        {
            // DateTimeOffset hashes by UTC instant, so this XOR stays consistent with Equals for
            // the same moment in different offsets.
            return this._startTime.GetHashCode() ^ this._endTime.GetHashCode() ^ this._count.GetHashCode();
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
            // Dates use the provider's general pattern "G". A pending record prints only start and
            // count, for example "start: 2". Otherwise it prints "start - end: 2".
            if (this.IsPending)
            {
                return String.Format(provider, "{0:G}: {1}", this._startTime, this._count);
            }
            else
            {
                return String.Format(provider, "{0:G} - {1:G}: {2}", this._startTime, this._endTime, this._count);
            }
        }

        public static Boolean operator ==(DeviceAbsoluteErrorRecord left, DeviceAbsoluteErrorRecord right)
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

        public static Boolean operator !=(DeviceAbsoluteErrorRecord left, DeviceAbsoluteErrorRecord right)
        {
            return !(left == right);
        }
    }
}
