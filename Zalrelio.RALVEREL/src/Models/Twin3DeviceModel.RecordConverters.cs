/*
 * Turns raw Twin3 device records into timestamped event and error rows and into single parameter
 * values, and writes a changed parameter-info name back to the device on commit. Each converter
 * reads an untyped list: slot 0 holds the record collection, slot 1 a uint base minute count and
 * slot 2 an int minute offset. The event and error converters build local DateTimeOffset values
 * from GilpDevice.ProductionDateBase with the same arithmetic, and a zero record timestamp becomes
 * DateTimeOffset.MinValue instead of a date. The error-parameter converters read the same
 * GilpErrorRecord list but reduce it to one count or one time.
 */
using Zalrelio.RALVEREL.Core.Session;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;

namespace Zalrelio.RALVEREL.Models
{
    public abstract partial class Twin3DeviceModel : DeviceModel
    {

        /// <summary>
        /// Being an iterator, this method casts nothing when called; the casts on the three slots
        /// run only once enumeration starts. Time is ProductionDateBase plus (slot1 + Timestamp +
        /// slot2) minutes plus Index × 200 ms, shown as local time. For example, slot1 1000,
        /// Timestamp 50, slot2 −60 and Index 3 give 990 minutes and 600 ms past the base, so
        /// records in the same minute land 200 ms apart by Index.
        /// </summary>
        private static IEnumerable<DeviceAbsoluteEventRecord> ConvertPowerOnEvent(DeviceItemModel item, IList underlyingValues)
        {
            foreach (var record in (IEnumerable<Twin3PowerEventRecord>)underlyingValues[0])
            {
                // Records with the On flag set are power-on events; the rest are listed by
                // ConvertPowerOffEvent, so the two methods split the same list with no overlap.
                if (record.Cause.HasFlag(Twin3PowerReason.On))
                {
                    // Clearing the On bit leaves only the other cause flags, so the text names the
                    // reason without repeating On.
                    var reason = record.Cause & ~Twin3PowerReason.On;
                    yield return new DeviceAbsoluteEventRecord(
                        record.Timestamp == 0 ? DateTimeOffset.MinValue : (GilpDevice.ProductionDateBase
                        + TimeSpan.FromMinutes((long)((uint)underlyingValues[1] + record.Timestamp) + (int)underlyingValues[2])
                        + TimeSpan.FromMilliseconds(record.Index * 200)).ToLocalTime(),
                        string.Format("{0}", reason));
                }
            }
        }

        /// <summary>
        /// Uses the same time arithmetic as ConvertPowerOnEvent, including MinValue for a zero
        /// Timestamp.
        /// </summary>
        private static IEnumerable<DeviceAbsoluteEventRecord> ConvertPowerOffEvent(DeviceItemModel item, IList underlyingValues)
        {
            foreach (var record in (IEnumerable<Twin3PowerEventRecord>)underlyingValues[0])
            {
                if (!record.Cause.HasFlag(Twin3PowerReason.On))
                {
                    // The shutdown reason keeps only the ShutdownMask bits of the cause,
                    // reinterpreted as Twin3ShutdownReason.
                    var reason = (Twin3ShutdownReason)(record.Cause & Twin3PowerReason.ShutdownMask);
                    yield return new DeviceAbsoluteEventRecord(
                        record.Timestamp == 0 ? DateTimeOffset.MinValue : (GilpDevice.ProductionDateBase
                        + TimeSpan.FromMinutes((long)((uint)underlyingValues[1] + record.Timestamp) + (int)underlyingValues[2])
                        + TimeSpan.FromMilliseconds(record.Index * 200)).ToLocalTime(),
                        string.Format("{0}", reason));
                }
            }
        }

        /// <summary>
        /// Yields one row per record with no filtering; the text is the record's State as
        /// string.Format renders it.
        /// </summary>
        private static IEnumerable<DeviceAbsoluteEventRecord> ConvertAnalogInputEvent(DeviceItemModel item, IList underlyingValues)
        {
            foreach (var record in (IEnumerable<Twin3AnalogInputEventRecord>)underlyingValues[0])
            {
                yield return new DeviceAbsoluteEventRecord(
                    record.Timestamp == 0 ? DateTimeOffset.MinValue : (GilpDevice.ProductionDateBase
                    + TimeSpan.FromMinutes((long)((uint)underlyingValues[1] + record.Timestamp) + (int)underlyingValues[2])
                    + TimeSpan.FromMilliseconds(record.Index * 200)).ToLocalTime(),
                    string.Format("{0}", record.State));
            }
        }

        /// <summary>
        /// Every record yields a row, and the bool is mapped to an enum so the text shows a result
        /// name rather than True or False.
        /// </summary>
        private static IEnumerable<DeviceAbsoluteEventRecord> ConvertEndPumpCycleEvent(DeviceItemModel item, IList underlyingValues)
        {
            foreach (var record in (IEnumerable<Twin3EndPumpCycleEventRecord>)underlyingValues[0])
            {
                // A true Succeeded counts as success; only false maps to Failed.
                yield return new DeviceAbsoluteEventRecord(
                    record.Timestamp == 0 ? DateTimeOffset.MinValue : (GilpDevice.ProductionDateBase
                    + TimeSpan.FromMinutes((long)((uint)underlyingValues[1] + record.Timestamp) + (int)underlyingValues[2])
                    + TimeSpan.FromMilliseconds(record.Index * 200)).ToLocalTime(),
                    string.Format("{0}", !record.Succeeded ? Twin3EndPumpCycleResult.Failed : Twin3EndPumpCycleResult.Succeeded));
            }
        }

        /// <summary>
        /// Same per-record shape as ConvertAnalogInputEvent, with State as the text.
        /// </summary>
        private static IEnumerable<DeviceAbsoluteEventRecord> ConvertSprocketSessionEvent(DeviceItemModel item, IList underlyingValues)
        {
            foreach (var record in (IEnumerable<Twin3SprocketSessionEventRecord>)underlyingValues[0])
            {
                yield return new DeviceAbsoluteEventRecord(
                    record.Timestamp == 0 ? DateTimeOffset.MinValue : (GilpDevice.ProductionDateBase
                    + TimeSpan.FromMinutes((long)((uint)underlyingValues[1] + record.Timestamp) + (int)underlyingValues[2])
                    + TimeSpan.FromMilliseconds(record.Index * 200)).ToLocalTime(),
                    string.Format("{0}", record.State));
            }
        }

        /// <summary>
        /// Same per-record shape as ConvertAnalogInputEvent, with State as the text.
        /// </summary>
        private static IEnumerable<DeviceAbsoluteEventRecord> ConvertPumpStateEvent(DeviceItemModel item, IList underlyingValues)
        {
            foreach (var record in (IEnumerable<Twin3PumpStateEventRecord>)underlyingValues[0])
            {
                yield return new DeviceAbsoluteEventRecord(
                    record.Timestamp == 0 ? DateTimeOffset.MinValue : (GilpDevice.ProductionDateBase
                    + TimeSpan.FromMinutes((long)((uint)underlyingValues[1] + record.Timestamp) + (int)underlyingValues[2])
                    + TimeSpan.FromMilliseconds(record.Index * 200)).ToLocalTime(),
                    string.Format("{0}", record.State));
            }
        }

        /// <summary>
        /// Duration is split by 60 with the remainder padded to two digits, so 125 becomes "2:05"
        /// and 59 becomes "0:59".
        /// </summary>
        private static IEnumerable<DeviceAbsoluteEventRecord> ConvertPumpDurationEvent(DeviceItemModel item, IList underlyingValues)
        {
            foreach (var record in (IEnumerable<Twin3PumpDurationEventRecord>)underlyingValues[0])
            {
                yield return new DeviceAbsoluteEventRecord(
                    record.Timestamp == 0 ? DateTimeOffset.MinValue : (GilpDevice.ProductionDateBase
                    + TimeSpan.FromMinutes((long)((uint)underlyingValues[1] + record.Timestamp) + (int)underlyingValues[2])
                    + TimeSpan.FromMilliseconds(record.Index * 200)).ToLocalTime(),
                    string.Format("{0:D}:{1:D2}", record.Duration / 60, record.Duration % 60));
            }
        }

        /// <summary>
        /// The text is the Remaining value of each record, formatted with no padding.
        /// </summary>
        private static IEnumerable<DeviceAbsoluteEventRecord> ConvertFastAutomaticCyclesEvent(DeviceItemModel item, IList underlyingValues)
        {
            foreach (var record in (IEnumerable<Twin3FastAutomaticCyclesEventRecord>)underlyingValues[0])
            {
                yield return new DeviceAbsoluteEventRecord(
                    record.Timestamp == 0 ? DateTimeOffset.MinValue : (GilpDevice.ProductionDateBase
                    + TimeSpan.FromMinutes((long)((uint)underlyingValues[1] + record.Timestamp) + (int)underlyingValues[2])
                    + TimeSpan.FromMilliseconds(record.Index * 200)).ToLocalTime(),
                    string.Format("{0}", record.Remaining));
            }
        }

        /// <summary>
        /// Unlike the event converters, there is no Index × 200 ms term. Start and end are
        /// converted separately, so a record with a nonzero start and a zero end yields a real
        /// start and a MinValue end.
        /// </summary>
        private static IEnumerable<DeviceAbsoluteErrorRecord> ConvertErrorError(DeviceItemModel item, IList underlyingValues)
        {
            foreach (var record in (IEnumerable<GilpErrorRecord>)underlyingValues[0])
            {
                yield return new DeviceAbsoluteErrorRecord(
                    record.StartTimestamp == 0 ? DateTimeOffset.MinValue : (GilpDevice.ProductionDateBase
                    + TimeSpan.FromMinutes((long)((uint)underlyingValues[1] + record.StartTimestamp) + (int)underlyingValues[2])).ToLocalTime(),
                    record.EndTimestamp == 0 ? DateTimeOffset.MinValue : (GilpDevice.ProductionDateBase
                    + TimeSpan.FromMinutes((long)((uint)underlyingValues[1] + record.EndTimestamp) + (int)underlyingValues[2])).ToLocalTime(),
                    record.Count);
            }
        }

        /// <summary>
        /// Scans in list order and returns the Count of the first pending record. It returns 0 when
        /// the list is empty or nothing is pending. Slots 1 and 2 are not read.
        /// </summary>
        private static object ConvertCurrentXErrorsParameter(DeviceItemModel item, IList underlyingValues)
        {
            var cycles = (IEnumerable<GilpErrorRecord>)underlyingValues[0];
            int result = 0;
            foreach (var cycle in cycles)
            {
                // The break stops the scan at the first pending record, so later pending records
                // never change the result.
                if (cycle.IsPending)
                {
                    result = cycle.Count;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Only the first element is examined. An empty list, or a first record that is still
        /// pending, gives 0.
        /// </summary>
        private static object ConvertLargestXErrorsParameter(DeviceItemModel item, IList underlyingValues)
        {
            var cycles = (IList<GilpErrorRecord>)underlyingValues[0];
            if (cycles.Count > 0 && !cycles[0].IsPending)
            {
                return (int)cycles[0].Count;
            }
            return 0;
        }

        /// <summary>
        /// Returns a boxed DateTimeOffset from the first record's EndTimestamp. This path has no
        /// zero check, so an EndTimestamp of 0 converts to base plus offset minutes rather than
        /// MinValue.
        /// </summary>
        private static object ConvertLargestXTimestampParameter(DeviceItemModel item, IList underlyingValues)
        {
            var cycles = (IList<GilpErrorRecord>)underlyingValues[0];
            var baseMinutes = (uint)underlyingValues[1];
            var offsetMinutes = (int)underlyingValues[2];
            // Uses the same first-element, not-pending condition as
            // ConvertLargestXErrorsParameter, so the count and the time always describe the same
            // record.
            if (cycles.Count > 0 && !cycles[0].IsPending)
            {
                return (GilpDevice.ProductionDateBase
                    + TimeSpan.FromMinutes((long)(baseMinutes + cycles[0].EndTimestamp) + offsetMinutes)).ToLocalTime();
            }
            return DateTimeOffset.MinValue;
        }

        /// <summary>
        /// Acts only when config is true; otherwise the device is left untouched.
        /// </summary>
        protected override void OnCommitParameters(Device device, bool config, CancellationToken cancellationToken)
        {
            if (config)
            {
                // A null ParameterSource is treated as an empty name, so a missing source can
                // still clear a name that is set on the device.
                var info = ParameterSource == null ? Fixed13ByteAsciiString.Empty : (Fixed13ByteAsciiString)ParameterSource;
                var twin3ParameterInfo = (Twin3ParameterInfo)device.GetParameter(Twin3Device.ParameterInfoParameter, true, cancellationToken);
                // Writes only when the name differs, which skips a device round trip when nothing
                // changed.
                if (info != twin3ParameterInfo.Name)
                {
                    // A new info object is built because only the name is meant to change, and the
                    // State read from the device is carried over.
                    twin3ParameterInfo = new Twin3ParameterInfo(twin3ParameterInfo.State, info);
                    device.SetParameter(Twin3Device.ParameterInfoParameter, twin3ParameterInfo, true, cancellationToken);
                }
            }
        }
    }
}
