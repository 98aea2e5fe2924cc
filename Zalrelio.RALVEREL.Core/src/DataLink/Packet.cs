/*
 * Wraps a byte array with its capture time. Timestamps are one UTC base time taken in the static
 * constructor plus a shared Stopwatch's elapsed ticks, so they rise monotonically and ignore later
 * wall-clock changes.
 */
using System;
using System.Diagnostics;

namespace Zalrelio.RALVEREL.Core.DataLink
{
    internal sealed class Packet
    {
        static Packet()
        {
            _timer    = new Stopwatch();
            _baseTime = DateTimeOffset.UtcNow;
            _timer.Start();
        }

	    internal static DateTimeOffset UtcNow { get { return _baseTime.AddTicks(_timer.Elapsed.Ticks); } }

        internal Packet(byte value) : this(new byte[] { value })
        {
        }

        internal Packet(byte[] buffer)
        {
            if (buffer == null)
                throw new ArgumentNullException("buffer");

            _ticks = _timer.Elapsed.Ticks;
            // Keeps the caller's array itself, not a copy.
            this.Data = buffer;
        }

		public DateTimeOffset Timestamp { get { return _baseTime.AddTicks(_ticks); } }
		public byte[] Data { get; private set; }

		private static Stopwatch _timer;
		private static DateTimeOffset _baseTime;
		private long _ticks;
    }
}
