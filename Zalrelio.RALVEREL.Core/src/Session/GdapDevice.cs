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
    /// Base of the devices that speak GDAP. It owns the protocol indices 0x00 to 0x0E except 0x0C;
    /// the device classes register their items from 0x0F on. Events and errors have their own
    /// index with the event or error id as sub-index.
    /// </summary>
    public abstract class GdapDevice : Device
    {
        /// <summary>
        /// The time stamps of GDAP devices (production dates, event and error records) are seconds
        /// since this moment.
        /// </summary>
        public static readonly DateTimeOffset ProductionDateBase = new DateTimeOffset(2000, 1, 1, 0, 0, 0, TimeSpan.Zero);

        public static readonly DeviceParameter SerialNumberParameter = RegisterParameter((int)GdapDeviceParamIndex.SerialNumber, 0, "SerialNumber", typeof(Fixed10ByteAsciiString), typeof(GdapDevice), (AccessLevel)250, (AccessLevel)10, 0, false, true, false);
        /// <summary>
        /// Production date in seconds since <see cref="ProductionDateBase"/>.
        /// </summary>
        public static readonly DeviceParameter ProductionDateParameter = RegisterParameter((int)GdapDeviceParamIndex.ProductionDateTime, 0, "ProductionDate", typeof(uint), typeof(GdapDevice), (AccessLevel)250, (AccessLevel)10, 0, false, true, false);
        public static readonly DeviceParameter PartNumberParameter = RegisterParameter((int)GdapDeviceParamIndex.PartNumber, 0, "PartNumber", typeof(Fixed10ByteAsciiString), typeof(GdapDevice), (AccessLevel)250, (AccessLevel)10, 0, false, true, false);
        /// <summary>
        /// The pump (location) data sit in free protocol indices: 0x04, 0x05 and 0x0A.
        /// </summary>
        public static readonly DeviceParameter PumpSerialNumberParameter = RegisterParameter(0x04, 0, "PumpSerialNumber", typeof(Fixed25ByteAsciiString), typeof(GdapDevice), (AccessLevel)250, (AccessLevel)100, 0, false, true, false);
        public static readonly DeviceParameter MachineIDParameter = RegisterParameter(0x05, 0, "MachineID", typeof(Fixed25ByteAsciiString), typeof(GdapDevice), (AccessLevel)250, (AccessLevel)100, 0, false, true, false);
        /// <summary>
        /// Pump production date in seconds since <see cref="ProductionDateBase"/>.
        /// </summary>
        public static readonly DeviceParameter PumpProductionDateParameter = RegisterParameter(0x0A, 0, "PumpProductionDate", typeof(uint), typeof(GdapDevice), (AccessLevel)250, (AccessLevel)100, 0, false, true, false);

        internal GdapDevice(Communicator communicator, Version commProtocolVersion, DeviceType deviceType, Version firmwareVersion, string userID, AccessLevel accessLevelSoft, AccessLevel accessLevelHard, DateTimeOffset connectTime)
            : base(communicator, commProtocolVersion, deviceType, firmwareVersion, userID, accessLevelSoft, accessLevelHard, connectTime)
        {
        }

        /// <summary>
        /// The device reports the level of the current login at GdapDeviceParamIndex.AccessLevel.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override AccessLevel InternalGetAccessLevel(CancellationToken cancellationToken)
        {
            if (Assembly.GetCallingAssembly() != Assembly.GetExecutingAssembly()) throw new UnauthorizedAccessException(); //Should never happen!
            return (AccessLevel)Communicator.ReadParameter((int)GdapDeviceParamIndex.AccessLevel, 0, typeof(AccessLevel), Communicator.MaxRetries, Communicator.RetryIdleTime, ResponseTimeout, cancellationToken);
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
        /// GDAP sends the sub-index as two bytes: the low byte carries the event or error id, the
        /// high byte the record number; <see cref="Device.ReadHistory"/> decides which records are
        /// read and kept.
        /// </summary>
        private void ReadRecords(DeviceItem item, int maxRecords, IList value, CancellationToken cancellationToken)
        {
            ReadHistory(maxRecords, value, recordIndex => (HistoryRecord)Communicator.ReadParameter(item.Index, item.SubIndex | (recordIndex << 8), item.ItemType, Communicator.MaxRetries, Communicator.RetryIdleTime, GetResponseTimeout(item), cancellationToken));
        }

        /// <summary>
        /// A GDAP device stores a written value at once; devices with a save command override this.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool InternalPersistParameters(bool config, CancellationToken cancellationToken)
        {
            if (Assembly.GetCallingAssembly() != Assembly.GetExecutingAssembly()) throw new UnauthorizedAccessException(); //Should never happen!
            return true;
        }
    }
}
