using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// One record of an event or error history, read from the device as the bytes of its fields in
    /// declaration order (base class fields first), so each derived type's layout is its wire
    /// format.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [DataContract]
    public abstract class HistoryRecord : IEquatable<HistoryRecord>
    {
        internal HistoryRecord()
        {
        }

        /// <summary>
        /// An empty record is an unused slot of the history (never written or erased).
        /// </summary>
        public abstract bool IsEmpty { get; }

        /// <summary>
        /// Records without a checksum are always valid.
        /// </summary>
        public virtual bool IsValid { get { return true; } }

        public override bool Equals(object obj)
        {
            return Equals(obj as HistoryRecord);
        }

        /// <summary>
        /// Derived types compare their own fields after this check of the exact type.
        /// </summary>
        public virtual bool Equals(HistoryRecord other)
        {
            return other != null && other.GetType() == GetType();
        }

        public override int GetHashCode()
        {
            return GetType().GetHashCode();
        }

        public sealed override string ToString()
        {
            return ToString(CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Derived types append their fields to the text of their base type.
        /// </summary>
        public virtual string ToString(IFormatProvider provider)
        {
            return GetType().Name;
        }
    }
}
