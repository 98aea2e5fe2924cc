/*
 * Registers the industrial TriPlus3 parameters in an explicit static constructor, which the
 * runtime runs once, before the first static member access or the first instance. Each call ties
 * an address and sub-address to a name, a value type, this class and access levels. All other
 * items come from TriPlus3Device, and the instance constructor only forwards the session
 * arguments.
 */
using System;

using Zalrelio.RALVEREL.Security;
using Zalrelio.RALVEREL.Core.Transport;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// The industrial TriPlus3: the addresses of TriPlus3V1_4Device and TriPlus3V1_5Device with the
    /// industrial interval types, options and global flags (a third control input).
    /// </summary>
    [SupportedDeviceType(DeviceType.TriPlus3Industrial, "1.0")]
    public class TriPlus3IndustrialV1_0Device : TriPlus3Device
    {
        public static readonly DeviceParameter IntervalType1Parameter;
        public static readonly DeviceParameter IntervalType2Parameter;
        public static readonly DeviceParameter IntervalType3Parameter;

        public static readonly DeviceParameter ParameterFlagsParameter;
        public static readonly DeviceParameter GlobalFlagsParameter;
        public static readonly DeviceParameter TimerStateParameter;

        static TriPlus3IndustrialV1_0Device()
        {
            // The three interval types share address 58 and differ only in sub-address 0, 1 and 2.
            // Each passes GA_SETUP and US_GSP_SETUP, then the same pair of values, Time and
            // BrakePulsesOrTime.
            IntervalType1Parameter = RegisterParameter(58, 0,
                "IntervalType1", typeof(TriPlus3IndustrialIntervalType),
                typeof(TriPlus3IndustrialV1_0Device), AccessLevel.GA_SETUP, AccessLevel.US_GSP_SETUP, TriPlus3IndustrialIntervalType.Time,
                TriPlus3IndustrialIntervalType.BrakePulsesOrTime);

            IntervalType2Parameter = RegisterParameter(58, 1,
                "IntervalType2", typeof(TriPlus3IndustrialIntervalType),
                typeof(TriPlus3IndustrialV1_0Device), AccessLevel.GA_SETUP, AccessLevel.US_GSP_SETUP, TriPlus3IndustrialIntervalType.Time,
                TriPlus3IndustrialIntervalType.BrakePulsesOrTime);

            IntervalType3Parameter = RegisterParameter(58, 2,
                "IntervalType3", typeof(TriPlus3IndustrialIntervalType),
                typeof(TriPlus3IndustrialV1_0Device), AccessLevel.GA_SETUP, AccessLevel.US_GSP_SETUP, TriPlus3IndustrialIntervalType.Time,
                TriPlus3IndustrialIntervalType.BrakePulsesOrTime);

            // ParameterFlags at 59 passes only its two access levels and no further arguments,
            // unlike the other writable entries here.
            ParameterFlagsParameter = RegisterParameter(59, 0,
                "ParameterFlags", typeof(TriPlus3IndustrialOptions),
                typeof(TriPlus3IndustrialV1_0Device), AccessLevel.GA_SETUP, AccessLevel.US_GSP_SETUP);

            // GlobalFlags at 125 needs G_SERVICE_SETUP and US_MASTER, the strictest pair in this
            // class, and passes 0, true, false, false.
            GlobalFlagsParameter = RegisterParameter(125, 0,
                "GlobalFlags", typeof(TriPlus3IndustrialGlobalFlags),
                typeof(TriPlus3IndustrialV1_0Device), AccessLevel.G_SERVICE_SETUP,
                AccessLevel.US_MASTER, 0, true, false, false);

            // TimerState at 104 is read-only and typed as a raw Byte, with the single level
            // G_SERVICE_SETUP.
            TimerStateParameter = RegisterParameterReadOnly(104, 0,
                "TimerState", typeof(Byte),
                typeof(TriPlus3IndustrialV1_0Device), AccessLevel.G_SERVICE_SETUP,
                0, true, false);
        }

        /// <summary>
        /// Passes every argument unchanged to TriPlus3Device and adds no state.
        /// </summary>
        internal TriPlus3IndustrialV1_0Device(Communicator communicator, Version commProtocolVersion, DeviceType deviceType, Version firmwareVersion,
          string userID, AccessLevel accessLevelSoft, AccessLevel accessLevelHard, DateTimeOffset connectTime)
          : base(communicator, commProtocolVersion, deviceType, firmwareVersion,
          userID, accessLevelSoft, accessLevelHard, connectTime)
        {
        }
    }
}
