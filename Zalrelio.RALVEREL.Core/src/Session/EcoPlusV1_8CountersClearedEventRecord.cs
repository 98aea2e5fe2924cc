/*
 * Holds one fixed-size record of error counters as they stood when they were cleared. The layout
 * matches EcoPlusCountersClearedEventRecord except for an extra 2-byte rotation timeout total,
 * which shifts every later field by two bytes. Fields are packed in declaration order with no
 * padding. The private readonly fields are the only state: properties return them as they are,
 * IsEmpty tests only the leading time stamp, Equals compares the base record and then every field,
 * and ToString lists the base text and then every field in order.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// The error counters of an EcoPlus from firmware 1.8 before they were cleared, read from event memory: the
    /// time stamp (4 bytes), for the low level, empty reservoir, no flow A and B and pause pump timing
    /// errors the total and largest count (2 bytes) each with its time stamp (4 bytes, hundredths of an hour),
    /// the totals (2 bytes) of the overvoltage, low voltage, rotation timeout, motor open load, motor overcurrent,
    /// motor short circuit, lamp overcurrent, system fault and parameter fault errors, and the value
    /// of the clear command (1 byte).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [DataContract]
    public sealed class EcoPlusV1_8CountersClearedEventRecord : HistoryRecord
    {
        /// <summary>
        /// This is the first field and the only one IsEmpty reads. With sequential layout and Pack
        /// = 1 it takes the class's bytes 0 to 3, and each later field's offset is the sum of the
        /// sizes declared before it.
        /// </summary>
        [DataMember(Name = "Timestamp")]
        private readonly uint _timestamp;
        /// <summary>
        /// This opens the low level group, and the same 12-byte shape repeats four more times:
        /// ushort count, uint time stamp, ushort count, uint time stamp. Under the units in the
        /// class summary, a time stamp of 150 means 1.5 hours (5400 seconds). The same raw 150 in
        /// EcoPlusCountersClearedEventRecord means 150 seconds, so values from the two classes
        /// cannot be compared directly.
        /// </summary>
        [DataMember(Name = "TotalLowLevelErrors")]
        private readonly ushort _totalLowLevelErrors;
        [DataMember(Name = "TotalLowLevelTimestamp")]
        private readonly uint _totalLowLevelTimestamp;
        [DataMember(Name = "LargestLowLevelErrors")]
        private readonly ushort _largestLowLevelErrors;
        [DataMember(Name = "LargestLowLevelTimestamp")]
        private readonly uint _largestLowLevelTimestamp;
        [DataMember(Name = "TotalEmptyReservoirErrors")]
        private readonly ushort _totalEmptyReservoirErrors;
        [DataMember(Name = "TotalEmptyReservoirTimestamp")]
        private readonly uint _totalEmptyReservoirTimestamp;
        [DataMember(Name = "LargestEmptyReservoirErrors")]
        private readonly ushort _largestEmptyReservoirErrors;
        [DataMember(Name = "LargestEmptyReservoirTimestamp")]
        private readonly uint _largestEmptyReservoirTimestamp;
        /// <summary>
        /// No flow A starts at byte 28, which is 4 + 3 × 12. No flow B follows at 40 and pause pump
        /// timing at 52; up to byte 63 the offsets match the other record class.
        /// </summary>
        [DataMember(Name = "TotalNoFlowAErrors")]
        private readonly ushort _totalNoFlowAErrors;
        [DataMember(Name = "TotalNoFlowATimestamp")]
        private readonly uint _totalNoFlowATimestamp;
        [DataMember(Name = "LargestNoFlowAErrors")]
        private readonly ushort _largestNoFlowAErrors;
        [DataMember(Name = "LargestNoFlowATimestamp")]
        private readonly uint _largestNoFlowATimestamp;
        [DataMember(Name = "TotalNoFlowBErrors")]
        private readonly ushort _totalNoFlowBErrors;
        [DataMember(Name = "TotalNoFlowBTimestamp")]
        private readonly uint _totalNoFlowBTimestamp;
        [DataMember(Name = "LargestNoFlowBErrors")]
        private readonly ushort _largestNoFlowBErrors;
        [DataMember(Name = "LargestNoFlowBTimestamp")]
        private readonly uint _largestNoFlowBTimestamp;
        [DataMember(Name = "TotalPausePumpTimingErrors")]
        private readonly ushort _totalPausePumpTimingErrors;
        [DataMember(Name = "TotalPausePumpTimingTimestamp")]
        private readonly uint _totalPausePumpTimingTimestamp;
        [DataMember(Name = "LargestPausePumpTimingErrors")]
        private readonly ushort _largestPausePumpTimingErrors;
        [DataMember(Name = "LargestPausePumpTimingTimestamp")]
        private readonly uint _largestPausePumpTimingTimestamp;
        /// <summary>
        /// From here on each error type has only a 2-byte total and no time stamp. Overvoltage sits
        /// at byte 64 and low voltage at 66.
        /// </summary>
        [DataMember(Name = "TotalOvervoltageErrors")]
        private readonly ushort _totalOvervoltageErrors;
        [DataMember(Name = "TotalLowVoltageErrors")]
        private readonly ushort _totalLowVoltageErrors;
        /// <summary>
        /// This field exists only in this class and sits at byte 68. Every field after it lies two
        /// bytes later than its counterpart in EcoPlusCountersClearedEventRecord, so motor open
        /// load moves from 68 to 70.
        /// </summary>
        [DataMember(Name = "TotalRotationTimeoutErrors")]
        private readonly ushort _totalRotationTimeoutErrors;
        /// <summary>
        /// The six remaining totals run from byte 70 to byte 81, ending with parameter fault at 80.
        /// </summary>
        [DataMember(Name = "TotalMotorOpenLoadErrors")]
        private readonly ushort _totalMotorOpenLoadErrors;
        [DataMember(Name = "TotalMotorOvercurrentErrors")]
        private readonly ushort _totalMotorOvercurrentErrors;
        [DataMember(Name = "TotalMotorShortCircuitErrors")]
        private readonly ushort _totalMotorShortCircuitErrors;
        [DataMember(Name = "TotalLampOvercurrentErrors")]
        private readonly ushort _totalLampOvercurrentErrors;
        [DataMember(Name = "TotalSystemFaultErrors")]
        private readonly ushort _totalSystemFaultErrors;
        [DataMember(Name = "TotalParameterFaultErrors")]
        private readonly ushort _totalParameterFaultErrors;
        /// <summary>
        /// This single byte at offset 82 is the last field, so the class's own fields take 83 bytes
        /// against 81 in the other record class.
        /// </summary>
        [DataMember(Name = "PreviousValue")]
        private readonly byte _previousValue;

        /// <summary>
        /// The constructor is internal, so only code in this assembly can create records. It sets
        /// nothing, so all fields stay zero, and an instance built only here reports IsEmpty
        /// because _timestamp is 0.
        /// </summary>
        internal EcoPlusV1_8CountersClearedEventRecord()
        {
        }

        /// <summary>
        /// Seconds the device was powered when the counters were cleared.
        /// </summary>
        public uint Timestamp { get { return _timestamp; } }
        /// <summary>
        /// Each property from here down returns its backing field unchanged. Time stamps come back
        /// as raw counts with no unit conversion, including TotalRotationTimeoutErrors, which has
        /// no matching time stamp.
        /// </summary>
        public ushort TotalLowLevelErrors { get { return _totalLowLevelErrors; } }
        public uint TotalLowLevelTimestamp { get { return _totalLowLevelTimestamp; } }
        public ushort LargestLowLevelErrors { get { return _largestLowLevelErrors; } }
        public uint LargestLowLevelTimestamp { get { return _largestLowLevelTimestamp; } }
        public ushort TotalEmptyReservoirErrors { get { return _totalEmptyReservoirErrors; } }
        public uint TotalEmptyReservoirTimestamp { get { return _totalEmptyReservoirTimestamp; } }
        public ushort LargestEmptyReservoirErrors { get { return _largestEmptyReservoirErrors; } }
        public uint LargestEmptyReservoirTimestamp { get { return _largestEmptyReservoirTimestamp; } }
        public ushort TotalNoFlowAErrors { get { return _totalNoFlowAErrors; } }
        public uint TotalNoFlowATimestamp { get { return _totalNoFlowATimestamp; } }
        public ushort LargestNoFlowAErrors { get { return _largestNoFlowAErrors; } }
        public uint LargestNoFlowATimestamp { get { return _largestNoFlowATimestamp; } }
        public ushort TotalNoFlowBErrors { get { return _totalNoFlowBErrors; } }
        public uint TotalNoFlowBTimestamp { get { return _totalNoFlowBTimestamp; } }
        public ushort LargestNoFlowBErrors { get { return _largestNoFlowBErrors; } }
        public uint LargestNoFlowBTimestamp { get { return _largestNoFlowBTimestamp; } }
        public ushort TotalPausePumpTimingErrors { get { return _totalPausePumpTimingErrors; } }
        public uint TotalPausePumpTimingTimestamp { get { return _totalPausePumpTimingTimestamp; } }
        public ushort LargestPausePumpTimingErrors { get { return _largestPausePumpTimingErrors; } }
        public uint LargestPausePumpTimingTimestamp { get { return _largestPausePumpTimingTimestamp; } }
        public ushort TotalOvervoltageErrors { get { return _totalOvervoltageErrors; } }
        public ushort TotalLowVoltageErrors { get { return _totalLowVoltageErrors; } }
        public ushort TotalRotationTimeoutErrors { get { return _totalRotationTimeoutErrors; } }
        public ushort TotalMotorOpenLoadErrors { get { return _totalMotorOpenLoadErrors; } }
        public ushort TotalMotorOvercurrentErrors { get { return _totalMotorOvercurrentErrors; } }
        public ushort TotalMotorShortCircuitErrors { get { return _totalMotorShortCircuitErrors; } }
        public ushort TotalLampOvercurrentErrors { get { return _totalLampOvercurrentErrors; } }
        public ushort TotalSystemFaultErrors { get { return _totalSystemFaultErrors; } }
        public ushort TotalParameterFaultErrors { get { return _totalParameterFaultErrors; } }
        /// <summary>
        /// The argument of the clear command.
        /// </summary>
        public byte PreviousValue { get { return _previousValue; } }

        /// <summary>
        /// A slot that was never written (zero) or is erased (all bits set).
        /// </summary>
        public override bool IsEmpty { get { return _timestamp == 0 || _timestamp == uint.MaxValue; } }

        /// <summary>
        /// The as cast gives null for every other HistoryRecord type, including
        /// EcoPlusCountersClearedEventRecord, so a record of that class never equals one of this
        /// class. The null test comes first, so base.Equals and the field reads are not reached
        /// with null. All 31 fields are compared, rotation timeout among them; a field left out of
        /// this chain would let two records that differ only in it count as equal.
        /// </summary>
        public override bool Equals(HistoryRecord other)
        {
            var record = other as EcoPlusV1_8CountersClearedEventRecord;
            return record != null && base.Equals(record) && _timestamp == record._timestamp && _totalLowLevelErrors == record._totalLowLevelErrors && _totalLowLevelTimestamp == record._totalLowLevelTimestamp && _largestLowLevelErrors == record._largestLowLevelErrors && _largestLowLevelTimestamp == record._largestLowLevelTimestamp && _totalEmptyReservoirErrors == record._totalEmptyReservoirErrors && _totalEmptyReservoirTimestamp == record._totalEmptyReservoirTimestamp && _largestEmptyReservoirErrors == record._largestEmptyReservoirErrors && _largestEmptyReservoirTimestamp == record._largestEmptyReservoirTimestamp && _totalNoFlowAErrors == record._totalNoFlowAErrors && _totalNoFlowATimestamp == record._totalNoFlowATimestamp && _largestNoFlowAErrors == record._largestNoFlowAErrors && _largestNoFlowATimestamp == record._largestNoFlowATimestamp && _totalNoFlowBErrors == record._totalNoFlowBErrors && _totalNoFlowBTimestamp == record._totalNoFlowBTimestamp && _largestNoFlowBErrors == record._largestNoFlowBErrors && _largestNoFlowBTimestamp == record._largestNoFlowBTimestamp && _totalPausePumpTimingErrors == record._totalPausePumpTimingErrors && _totalPausePumpTimingTimestamp == record._totalPausePumpTimingTimestamp && _largestPausePumpTimingErrors == record._largestPausePumpTimingErrors && _largestPausePumpTimingTimestamp == record._largestPausePumpTimingTimestamp && _totalOvervoltageErrors == record._totalOvervoltageErrors && _totalLowVoltageErrors == record._totalLowVoltageErrors && _totalRotationTimeoutErrors == record._totalRotationTimeoutErrors && _totalMotorOpenLoadErrors == record._totalMotorOpenLoadErrors && _totalMotorOvercurrentErrors == record._totalMotorOvercurrentErrors && _totalMotorShortCircuitErrors == record._totalMotorShortCircuitErrors && _totalLampOvercurrentErrors == record._totalLampOvercurrentErrors && _totalSystemFaultErrors == record._totalSystemFaultErrors && _totalParameterFaultErrors == record._totalParameterFaultErrors && _previousValue == record._previousValue;
        }

        /// <summary>
        /// Returns one comma-separated line: the base record's text for the same provider, then all
        /// 31 fields in declaration order, with rotation timeout placed between low voltage and
        /// motor open load.
        /// </summary>
        public override string ToString(IFormatProvider provider)
        {
            // The format string holds placeholders {0} to {31} for 32 arguments. A placeholder
            // index that is not below the argument count makes string.Format throw
            // FormatException, and an argument without a placeholder is silently dropped, so the
            // two lists must grow together. Example: a record with Timestamp 3600 and every other
            // field zero prints the base text, then 3600, then 30 zeros.
            return string.Format(provider, "{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}, {10}, {11}, {12}, {13}, {14}, {15}, {16}, {17}, {18}, {19}, {20}, {21}, {22}, {23}, {24}, {25}, {26}, {27}, {28}, {29}, {30}, {31}", base.ToString(provider), _timestamp, _totalLowLevelErrors, _totalLowLevelTimestamp, _largestLowLevelErrors, _largestLowLevelTimestamp, _totalEmptyReservoirErrors, _totalEmptyReservoirTimestamp, _largestEmptyReservoirErrors, _largestEmptyReservoirTimestamp, _totalNoFlowAErrors, _totalNoFlowATimestamp, _largestNoFlowAErrors, _largestNoFlowATimestamp, _totalNoFlowBErrors, _totalNoFlowBTimestamp, _largestNoFlowBErrors, _largestNoFlowBTimestamp, _totalPausePumpTimingErrors, _totalPausePumpTimingTimestamp, _largestPausePumpTimingErrors, _largestPausePumpTimingTimestamp, _totalOvervoltageErrors, _totalLowVoltageErrors, _totalRotationTimeoutErrors, _totalMotorOpenLoadErrors, _totalMotorOvercurrentErrors, _totalMotorShortCircuitErrors, _totalLampOvercurrentErrors, _totalSystemFaultErrors, _totalParameterFaultErrors, _previousValue);
        }
    }
}
