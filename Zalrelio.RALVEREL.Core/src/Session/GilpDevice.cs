using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using Zalrelio.RALVEREL.Core.Transport;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// Base of the devices that speak GILP. It owns the protocol indices of GilpDeviceParamIndex
    /// (0x00 to 0x0C); the device classes register their items from 0x0D on, plus their error
    /// counters (0x07), errors (0x09) and events (0x0B) with the error or event id as sub-index.
    /// </summary>
    public abstract class GilpDevice : Device
    {
        /// <summary>
        /// The time stamps of GILP devices count from this moment: the production date and the
        /// event and error times in minutes, the change stamps in seconds.
        /// </summary>
        public static readonly DateTimeOffset ProductionDateBase = new DateTimeOffset(2000, 1, 1, 0, 0, 0, TimeSpan.Zero);

        /// <summary>
        /// Production date and time in minutes since <see cref="ProductionDateBase"/>; event and
        /// error time stamps count in minutes from it.
        /// </summary>
        public static readonly DeviceParameter ProductionDateParameter = RegisterParameter((int)GilpDeviceParamIndex.ProductionDateTime, 0, "ProductionDate", typeof(uint), typeof(GilpDevice), AccessLevel.User, AccessLevel.Service, 0, false, true, false);
        /// <summary>
        /// Correction of the device clock in minutes, added to the event and error time stamps.
        /// </summary>
        public static readonly DeviceParameter ClockCorrectionParameter = RegisterParameter((int)GilpDeviceParamIndex.ClockCorrection, 0, "ClockCorrection", typeof(int), typeof(GilpDevice), AccessLevel.User, AccessLevel.Service, 0, false, true, false);

        internal GilpDevice(Communicator communicator, Version commProtocolVersion, DeviceType deviceType, Version firmwareVersion, string userID, AccessLevel accessLevelSoft, AccessLevel accessLevelHard, DateTimeOffset connectTime)
            : base(communicator, commProtocolVersion, deviceType, firmwareVersion, userID, accessLevelSoft, accessLevelHard, connectTime)
        {
        }

        /// <summary>
        /// The device reports the level of the current login at GilpDeviceParamIndex.AccessLevel.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override AccessLevel InternalGetAccessLevel(CancellationToken cancellationToken)
        {
            if (Assembly.GetCallingAssembly() != Assembly.GetExecutingAssembly()) throw new UnauthorizedAccessException(); //Should never happen!
            return (AccessLevel)Communicator.ReadParameter((int)GilpDeviceParamIndex.AccessLevel, 0, typeof(AccessLevel), Communicator.MaxRetries, Communicator.RetryIdleTime, ResponseTimeout, cancellationToken);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void InternalGetEvent(DeviceEvent @event, IList value, CancellationToken cancellationToken)
        {
            if (Assembly.GetCallingAssembly() != Assembly.GetExecutingAssembly()) throw new UnauthorizedAccessException(); //Should never happen!
            ReadRecords(@event, @event.MaxRecords, value, cancellationToken);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void InternalGetError(DeviceError error, IList value, CancellationToken cancellationToken)
        {
            if (Assembly.GetCallingAssembly() != Assembly.GetExecutingAssembly()) throw new UnauthorizedAccessException(); //Should never happen!
            ReadRecords(error, error.MaxRecords, value, cancellationToken);
        }

        /// <summary>
        /// Reads the history of one event or error (EventRecord 0x0B or ErrorRecord 0x09, with the
        /// id as sub-index). The record number is first written as a byte to the selector one index
        /// lower (EventIndex 0x0A or ErrorIndex 0x08) at the same sub-index, then the record is
        /// read; <see cref="Device.ReadHistory"/> decides which records are read and kept.
        /// </summary>
        private void ReadRecords(DeviceItem item, int maxRecords, IList value, CancellationToken cancellationToken)
        {
            ReadHistory(maxRecords, value, recordIndex =>
            {
                Communicator.WriteParameter<byte>(item.Index - 1, item.SubIndex, (byte)recordIndex, Communicator.MaxRetries, Communicator.RetryIdleTime, ResponseTimeout, cancellationToken);
                return (HistoryRecord)Communicator.ReadParameter(item.Index, item.SubIndex, item.ItemType, Communicator.MaxRetries, Communicator.RetryIdleTime, GetResponseTimeout(item), cancellationToken);
            });
        }

        /// <summary>
        /// Makes the written values nonvolatile (GILP program request).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool InternalPersistParameters(bool config, CancellationToken cancellationToken)
        {
            if (Assembly.GetCallingAssembly() != Assembly.GetExecutingAssembly()) throw new UnauthorizedAccessException(); //Should never happen!
            Communicator.Commit(Communicator.MaxRetries, Communicator.RetryIdleTime, ResponseTimeout, cancellationToken);
            return true;
        }
    }
}
