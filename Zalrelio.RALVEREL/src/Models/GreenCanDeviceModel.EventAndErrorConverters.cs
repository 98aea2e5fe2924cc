/*
 * Turns raw device log records, passed as the first element of an untyped value list, into
 * timestamped event and error records and single parameter values. The event converters lazily
 * yield one record per input record, adding a seconds count to GdapDevice.ProductionDateBase and
 * converting to local time, with a zero count mapped to DateTimeOffset.MinValue. The error
 * converters do the same for start and end times, while the parameter converters pick values from
 * the first pending record or from the first record of the list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Properties;

namespace Zalrelio.RALVEREL.Models
{
    public abstract partial class GreenCanDeviceModel : DeviceModel
    {
        #region Events conversions

        protected static IEnumerable<DeviceAbsoluteEventRecord> ConvertEvent(DeviceItemModel item, IList underlyingValues)
        {
            // Iterator bodies run only when enumerated, so a wrong element type in
            // underlyingValues[0] throws InvalidCastException on the first MoveNext, not when the
            // method is called.
            var records = (IEnumerable<GdapBasicEventRecord>)underlyingValues[0];
            foreach (var record in records)
            {
                // The Index * 3 ms offset keeps records logged in the same second apart and in
                // order: Timestamp 100 with Index 2 gives base + 100 s + 6 ms.
                yield return new DeviceAbsoluteEventRecord(record.Timestamp == 0 ? DateTimeOffset.MinValue : (GdapDevice.ProductionDateBase + TimeSpan.FromSeconds(record.Timestamp) + TimeSpan.FromMilliseconds(record.Index * 3)).ToLocalTime(), null);
            }
        }

        private static IEnumerable<DeviceAbsoluteEventRecord> ConvertUserIDEvent(DeviceItemModel item, IList underlyingValues)
        {
            var records = (IEnumerable<GdapUserIDEventRecord>)underlyingValues[0];
            foreach (var record in records)
            {
                yield return new DeviceAbsoluteEventRecord(record.Timestamp == 0 ? DateTimeOffset.MinValue : (GdapDevice.ProductionDateBase + TimeSpan.FromSeconds(record.Timestamp) + TimeSpan.FromMilliseconds(record.Index * 3)).ToLocalTime(), (string)record.UserID);
            }
        }

        protected static IEnumerable<DeviceAbsoluteEventRecord> ConvertAddressEvent(DeviceItemModel item, IList underlyingValues)
        {
            var records = (IEnumerable<GdapAddressEventRecord>)underlyingValues[0];
            foreach (var record in records)
            {
                // The address is written as eight uppercase hex digits, so 255 becomes
                // "0x000000FF".
                yield return new DeviceAbsoluteEventRecord(record.Timestamp == 0 ? DateTimeOffset.MinValue : (GdapDevice.ProductionDateBase + TimeSpan.FromSeconds(record.Timestamp) + TimeSpan.FromMilliseconds(record.Index * 3)).ToLocalTime(), string.Format("0x{0:X8}", record.Address));
            }
        }

        protected static IEnumerable<DeviceAbsoluteEventRecord> ConvertPowerOnEvent(DeviceItemModel item, IList underlyingValues)
        {
            var records = (IEnumerable<GreenCanPowerOnEventRecord>)underlyingValues[0];
            foreach (var record in records)
            {
                // A zero reset source gives no text; any other value is written in decimal.
                yield return new DeviceAbsoluteEventRecord(record.Timestamp == 0 ? DateTimeOffset.MinValue : (GdapDevice.ProductionDateBase + TimeSpan.FromSeconds(record.Timestamp) + TimeSpan.FromMilliseconds(record.Index * 3)).ToLocalTime(), record.ResetSource != 0 ? string.Format("{0}", record.ResetSource) : null);
            }
        }

        private static IEnumerable<DeviceAbsoluteEventRecord> ConvertGenericEvent(DeviceItemModel item, IList underlyingValues, GreenCanGenericEvent eventType)
        {
            var records = (IEnumerable<GreenCanGenericEventRecord>)underlyingValues[0];
            foreach (var record in records)
            {
                // Records of other event types are skipped, so the result can be empty even when
                // the input is not.
                if (record.EventType == eventType)
                {
                    yield return new DeviceAbsoluteEventRecord(record.Timestamp == 0 ? DateTimeOffset.MinValue : (GdapDevice.ProductionDateBase + TimeSpan.FromSeconds(record.Timestamp) + TimeSpan.FromMilliseconds(record.Index * 3)).ToLocalTime(), null);
                }
            }
        }
        #endregion // Events conversions

        #region Errors conversions

        protected static IEnumerable<DeviceAbsoluteErrorRecord> ConvertErrorError(DeviceItemModel item, IList underlyingValues)
        {
            var records = (IEnumerable<GdapErrorRecord>)underlyingValues[0];
            foreach (var record in records)
            {
                // No Index offset is added here; start and end are converted separately, and each
                // maps to MinValue only when its own timestamp is zero.
                yield return new DeviceAbsoluteErrorRecord(record.StartTimestamp == 0 ? DateTimeOffset.MinValue : (GdapDevice.ProductionDateBase + TimeSpan.FromSeconds(record.StartTimestamp)).ToLocalTime(), record.EndTimestamp == 0 ? DateTimeOffset.MinValue : (GdapDevice.ProductionDateBase + TimeSpan.FromSeconds(record.EndTimestamp)).ToLocalTime(), record.Count);
            }
        }

        protected static object ConvertErrors_PendingState_XParameter(DeviceItemModel item, IList underlyingValues)
        {
            // The unboxing cast needs the boxed value to be exactly a byte; any nonzero value
            // reads as true.
            return (byte)underlyingValues[0] != 0;
        }

        protected static object ConvertCurrentXErrorsParameter(DeviceItemModel item, IList underlyingValues)
        {
            var records = (IEnumerable<GdapErrorRecord>)underlyingValues[0];
            int count = 0;
            foreach (var record in records)
            {
                // Only the first pending record counts; later pending records are ignored, and
                // with none pending the result stays 0.
                if (record.IsPending)
                {
                    count = record.Count;
                    break;
                }
            }
            return count;
        }

        protected static object ConvertLargestXErrorsParameter(DeviceItemModel item, IList underlyingValues)
        {
            var records = (IList<GdapErrorRecord>)underlyingValues[0];
            // Only the first record is checked, so an empty list or a pending first record gives
            // 0; the cast keeps the boxed result an int in both branches.
            if (records.Count > 0 && !records[0].IsPending)
            {
                return (int)records[0].Count;
            }
            return 0;
        }

        protected static object ConvertLargestXTimestampParameter(DeviceItemModel item, IList underlyingValues)
        {
            var records = (IList<GdapErrorRecord>)underlyingValues[0];
            if (records.Count > 0 && !records[0].IsPending)
            {
                // Unlike the event converters, a zero end time is not mapped to MinValue here and
                // yields ProductionDateBase itself in local time.
                return (GdapDevice.ProductionDateBase + TimeSpan.FromSeconds(records[0].EndTimestamp)).ToLocalTime();
            }
            return DateTimeOffset.MinValue;
        }
        #endregion // Errors conversions
    }
}
