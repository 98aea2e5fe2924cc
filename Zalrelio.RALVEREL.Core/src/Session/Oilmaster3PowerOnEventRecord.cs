/*
 * Holds the payload of an Oilmaster3 restart event after the common header, and compares and
 * prints every payload field, though only the reset source has a public property.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// The restart of an Oilmaster3: after the header Vbat (1 byte), Vint (1 byte), DeviceType (2 bytes),
    /// FirmwareVersion (3 bytes: major, minor, build) and the reset source (1 byte).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [DataContract]
    public sealed class Oilmaster3PowerOnEventRecord : GdapBasicEventRecord
    {
        /// <summary>
        /// Voltage readings are kept as raw single bytes, with no unit scaling applied here.
        /// </summary>
        [DataMember(Name = "Vbat")]
        private readonly byte _vbat;
        [DataMember(Name = "Vint")]
        private readonly byte _vint;
        /// <summary>
        /// The enum's underlying type must stay two bytes wide to match the packed layout.
        /// </summary>
        [DataMember(Name = "DeviceType")]
        private readonly DeviceType _deviceType;
        /// <summary>
        /// Major, minor and build are three separate bytes, for example 1, 3 and 0 for firmware
        /// 1.3.0.
        /// </summary>
        [DataMember(Name = "FirmwareMajor")]
        private readonly byte _firmwareMajor;
        [DataMember(Name = "FirmwareMinor")]
        private readonly byte _firmwareMinor;
        [DataMember(Name = "FirmwareBuild")]
        private readonly byte _firmwareBuild;
        [DataMember(Name = "ResetSource")]
        private readonly Oilmaster3ResetSource _resetSource;

        internal Oilmaster3PowerOnEventRecord()
        {
        }

        /// <summary>
        /// What caused the restart.
        /// </summary>
        public Oilmaster3ResetSource ResetSource { get { return _resetSource; } }

        public override bool Equals(HistoryRecord other)
        {
            var record = other as Oilmaster3PowerOnEventRecord;
            // Compares the exact type and base fields first, then all seven payload fields,
            // including those without a property.
            return record != null && base.Equals(record) && _vbat == record._vbat && _vint == record._vint && _deviceType == record._deviceType && _firmwareMajor == record._firmwareMajor && _firmwareMinor == record._firmwareMinor && _firmwareBuild == record._firmwareBuild && _resetSource == record._resetSource;
        }

        public override string ToString(IFormatProvider provider)
        {
            // Fields appear in wire order, and the firmware parts are printed separately rather
            // than joined as a version.
            return string.Format(provider, "{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}", base.ToString(provider), _vbat, _vint, _deviceType, _firmwareMajor, _firmwareMinor, _firmwareBuild, _resetSource);
        }
    }
}
