/*
 * Error codes carried in one byte, numbered 1 to 21 without gaps; 0 has no member, so
 * default(GdapError) has no name.
 */
using System;

namespace Zalrelio.RALVEREL.Core.Transport
{
    internal enum GdapError : byte
    {
        Length = 1,
        Checksum = 2,
        InvalidCommand = 3,
        InvalidIndex = 4,
        IndexTooHigh = 5,
        InvalidSubIndex0 = 6,
        InvalidSubIndex1 = 7,
        IndexNoParameter = 8,
        IndexNoCommand = 9,
        ReadAccessDenied = 10,
        WriteAccessDenied = 11,
        ValueTooLow = 12,
        ValueTooHigh = 13,
        ValueInvalid = 14,
        ValueNotAvailable = 15,
        ReadFailed = 16,
        ExecuteAccessDenied = 17,
        ExecuteFailed = 18,

        /// <summary>
        /// Obsolete only warns at use sites, and the value 19 keeps its name.
        /// </summary>
        [Obsolete]
        ParametersCoerced = 19,

        RestartScheduled = 20,
        Unknown = 21
    }
}
