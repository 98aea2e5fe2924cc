using System;
using System.Globalization;
using System.Text;

namespace Zalrelio.RALVEREL.Models
{
    /// <summary>
    /// Error entry timed from the first machine start-up. An end of TimeSpan.MinValue marks an
    /// error that is not yet solved.
    /// </summary>
    public class DeviceRelativeErrorRecord : IEquatable<DeviceRelativeErrorRecord>, IComparable, IComparable<DeviceRelativeErrorRecord>
    {
        private readonly TimeSpan _startTime;
        private readonly TimeSpan _endTime;
        private readonly int _count;

        /// <summary>
        ///     Initiaializes a new instance of the <see cref="DeviceRelativeErrorRecord" /> class.
        /// </summary>
        /// <param name="startTime">
        ///     Time span from the first machine start up to the point of the error, its value cannot be
        ///     <see cref="TimeSpan.MinValue" />.
        /// </param>
        /// <param name="endTime">
        ///     Time span from the first machine start up to the point where the error was solved or can be
        ///     <see cref="TimeSpan.MinValue" />.
        /// </param>
        /// <param name="count">Amount of occurrence.</param>
        internal DeviceRelativeErrorRecord(TimeSpan startTime, TimeSpan endTime, Int32 count)
        {
            _startTime = startTime;
            _endTime = endTime;
            _count = count;
        }

        /// <summary>
        ///     Gets the time span until the error occured relative to the first machine start up.
        /// </summary>
        public TimeSpan StartTime
        {
            get { return _startTime; }
        }

        /// <summary>
        ///     Gets the time span until the error was solved relative to the first machine start up.
        /// </summary>
        public TimeSpan EndTime
        {
            get { return _endTime; }
        }

        /// <summary>
        ///     Gets the amount of occurrence.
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
            // record is not pending, so ToString prints an end part for it.
            get { return _startTime > TimeSpan.MinValue && _endTime <= TimeSpan.MinValue; }
        }

        /// <see cref="Object.Equals(Object)" />
        public override Boolean Equals(Object obj)
        {
            if (!(obj is DeviceRelativeErrorRecord))
            {
                return false;
            }
            return this.Equals((DeviceRelativeErrorRecord) obj);
        }

        /// <see cref="IEquatable{T}.Equals(T)" />
        public Boolean Equals(DeviceRelativeErrorRecord other)
        {
            // All three fields take part, so the same span with a different count is a different
            // record.
            return this._startTime == other._startTime && this._endTime == other._endTime && this._count == other._count;
        }

        /// <see cref="IComparable.CompareTo(Object)" />
        public Int32 CompareTo(Object obj)
        {
            if (!(obj is DeviceRelativeErrorRecord))
            {
                throw new ArgumentException();
            }
            return this.CompareTo((DeviceRelativeErrorRecord) obj);
        }

        /// <see cref="IComparable{T}.CompareTo(T)" />
        public Int32 CompareTo(DeviceRelativeErrorRecord other)
        {
            if (this.Equals(other))
            {
                return 0;
            }
            // Order rests on the start alone. Records that differ only in end or count compare as
            // 0 here, even though Equals is false for them.
            return this._startTime.CompareTo(other._startTime);
        }

        /// <see cref="Object.GetHashCode()" />
        public override Int32 GetHashCode()
        {
            // XOR of exactly the fields Equals compares, so equal records always hash alike.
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
            var format = new StringBuilder();

            // Custom TimeSpan formats drop the sign, so a negative span needs the minus written as
            // a literal.
            if (this._startTime < TimeSpan.Zero)
            {
                format.Append('-');
            }
            // {0} is the whole hour count and {1:mm}/{1:ss} are the minute and second parts. For
            // example, 1 day 2 h 5 min 9 s gives "26:05:09".
            format.Append("{0:D}:{1:mm}:{1:ss}");

            // The end part is printed only when the record is not pending.
            if (!this.IsPending)
            {
                format.Append(" - ");
                if (this._endTime < TimeSpan.Zero)
                {
                    format.Append('-');
                }
                // Same layout and sign rule as the start, using arguments 2 and 3.
                format.Append("{2:D}:{3:mm}:{3:ss}");
            }

            format.Append(": {4}");

            // The cast truncates toward zero. So -1.5 h gives hour 1 after Math.Abs, and with the
            // literal minus it prints "-1:30:00". Count 3 then appends ": 3".
            return String.Format(provider, format.ToString(), Math.Abs((Int32)this._startTime.TotalHours), this._startTime, Math.Abs((Int32)this._endTime.TotalHours), this._endTime, this._count);
        }

        public static Boolean operator ==(DeviceRelativeErrorRecord left, DeviceRelativeErrorRecord right)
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

        public static Boolean operator !=(DeviceRelativeErrorRecord left, DeviceRelativeErrorRecord right)
        {
            return !(left == right);
        }
    }
}
