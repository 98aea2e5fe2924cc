/*
 * Registers the CAN and J1939 parameters of this release in an explicit static constructor and
 * inherits all other items from TriPlus3V1_5Device. The runtime runs the type initializer once,
 * before the first static member access or the first instance. All addresses use sub-address 0 and
 * run from 150 to 176, with 173 left out. The RegisterParameterReadOnly calls pass one access
 * level and the other calls pass two. The instance constructor only forwards the session
 * arguments.
 */
using System;

using Zalrelio.RALVEREL.Security;
using Zalrelio.RALVEREL.Core.Transport;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// The TriPlus3 release 2.04 with J1939 at 500 kbps: the CAN and J1939 items of
    /// TriPlus3V2_0Device at the same addresses, with the Krone J1939 data.
    /// </summary>
    [SupportedDeviceType(DeviceType.TriPlus3J1939500kbps, "2.4")]
    public class TriPlus3J1939500kbpsV2_04Device : TriPlus3V1_5Device
    {
        /// <summary>
        /// None of these fields has an initializer of its own; each is set only in the static
        /// constructor below.
        /// </summary>
        public static readonly DeviceParameter CanModeParameter;

        /// <summary>
        /// CanStatus1 to 3 sit at 151 to 153 and, like CanMode, pass GA_SETUP and US_GSP_SETUP
        /// followed by the pair 0 and 1.
        /// </summary>
        public static readonly DeviceParameter CanStatus1Parameter;
        public static readonly DeviceParameter CanStatus2Parameter;
        public static readonly DeviceParameter CanStatus3Parameter;

        public static readonly DeviceParameter CanTimerStatus1Parameter;
        public static readonly DeviceParameter CanTimerStatus2Parameter;
        public static readonly DeviceParameter CanTimerStatus3Parameter;

        /// <summary>
        /// The thirteen debug bytes run from 157 to 169 without gaps, in the order the fields are
        /// declared.
        /// </summary>
        public static readonly DeviceParameter CanDebugTransmitParameter;
        public static readonly DeviceParameter CanDebugReceiveParameter;
        public static readonly DeviceParameter CanDebugProcessParameter;
        public static readonly DeviceParameter CanDebugSendParameter;
        public static readonly DeviceParameter CanDebugTransitionParameter;
        public static readonly DeviceParameter CanDebugActiveParameter;
        public static readonly DeviceParameter CanDebugWarningParameter;
        public static readonly DeviceParameter CanDebugPassiveParameter;
        public static readonly DeviceParameter CanDebugBusOffParameter;
        public static readonly DeviceParameter CanDebugHaltedParameter;
        public static readonly DeviceParameter CanDebugErrorParameter;
        public static readonly DeviceParameter CanDebugTecParameter;
        public static readonly DeviceParameter CanDebugRecParameter;

        /// <summary>
        /// CanDebugOut and CanDebugIn, at 170 and 171, are declared apart from the other debug
        /// fields but registered with the same arguments.
        /// </summary>
        public static readonly DeviceParameter CanDebugOutParameter;
        public static readonly DeviceParameter CanDebugInParameter;

        /// <summary>
        /// All four J1939 values are read-only and need only US_SERVICE.
        /// </summary>
        public static readonly DeviceParameter J1939EngineClaimedAddressParameter;
        public static readonly DeviceParameter J1939EngineConnectionStatusParameter;
        public static readonly DeviceParameter J1939DataKroneIndexParameter;
        public static readonly DeviceParameter J1939DataKroneChecksumParameter;

        /// <summary>
        /// Assigns the fields in written order. If any call here throws, the type initializer fails
        /// and the class cannot be used afterwards in that application domain.
        /// </summary>
        static TriPlus3J1939500kbpsV2_04Device()
        {
            // The CAN mode has its own type, with J1939Krone as the only mode besides Disabled.
            CanModeParameter = RegisterParameter(150, 0, 
                "CanMode", typeof(TriPlus3J1939500kbpsV2_04CanMode), 
                typeof(TriPlus3J1939500kbpsV2_04Device), AccessLevel.GA_SETUP, AccessLevel.US_GSP_SETUP, 
                TriPlus3J1939500kbpsV2_04CanMode.Disabled, TriPlus3J1939500kbpsV2_04CanMode.J1939Krone);

            // From here on the numbers, types and access levels are those of the 2.0 list; the
            // J1939 data of the Krone protocol take the places of 175 and 176.
            CanStatus1Parameter = RegisterParameter(151, 0, 
                "CanStatus1", typeof(byte),
                typeof(TriPlus3J1939500kbpsV2_04Device), AccessLevel.GA_SETUP, AccessLevel.US_GSP_SETUP, 
                0, 1);
            
            CanStatus2Parameter = RegisterParameter(152, 0, 
                "CanStatus2", typeof(byte),
                typeof(TriPlus3J1939500kbpsV2_04Device), AccessLevel.GA_SETUP, AccessLevel.US_GSP_SETUP, 
                0, 1);
            
            CanStatus3Parameter = RegisterParameter(153, 0, 
                "CanStatus3", typeof(byte),
                typeof(TriPlus3J1939500kbpsV2_04Device), AccessLevel.GA_SETUP, AccessLevel.US_GSP_SETUP, 
                0, 1);

            // Unlike CanStatus1 to 3, the timer status entries take US_SERVICE_SETUP as their
            // second level. They also pass four more arguments, 0, true, false, false, after the 0
            // and 1 pair.
            CanTimerStatus1Parameter = RegisterParameter(154, 0, 
                "CanTimerStatus1", typeof(byte),
                typeof(TriPlus3J1939500kbpsV2_04Device), AccessLevel.GA_SETUP, AccessLevel.US_SERVICE_SETUP, 
                0, 1, 
                0, true, false, false);
            
            CanTimerStatus2Parameter = RegisterParameter(155, 0, 
                "CanTimerStatus2", typeof(byte),
                typeof(TriPlus3J1939500kbpsV2_04Device), AccessLevel.GA_SETUP, AccessLevel.US_SERVICE_SETUP, 
                0, 1, 
                0, true, false, false);
            
            CanTimerStatus3Parameter = RegisterParameter(156, 0, 
                "CanTimerStatus3", typeof(byte),
                typeof(TriPlus3J1939500kbpsV2_04Device), AccessLevel.GA_SETUP, AccessLevel.US_SERVICE_SETUP, 
                0, 1, 
                0, true, false, false);

            // The debug entries pass neither the 0 and 1 pair nor a setup level. They use
            // GA_MASTER and US_SERVICE, then the same trailing 0, true, false, false as the timer
            // status entries.
            CanDebugTransmitParameter = RegisterParameter(157, 0, 
                "CanDebugTransmit", typeof(byte),
                typeof(TriPlus3J1939500kbpsV2_04Device), AccessLevel.GA_MASTER, AccessLevel.US_SERVICE, 
                0, true, false, false);

            CanDebugReceiveParameter = RegisterParameter(158, 0, 
                "CanDebugReceive", typeof(byte),
                typeof(TriPlus3J1939500kbpsV2_04Device), AccessLevel.GA_MASTER, AccessLevel.US_SERVICE, 
                0, true, false, false);

            CanDebugProcessParameter = RegisterParameter(159, 0, 
                "CanDebugProcess", typeof(byte),
                typeof(TriPlus3J1939500kbpsV2_04Device), AccessLevel.GA_MASTER, AccessLevel.US_SERVICE, 
                0, true, false, false);

            CanDebugSendParameter = RegisterParameter(160, 0, 
                "CanDebugSend", typeof(byte),
                typeof(TriPlus3J1939500kbpsV2_04Device), AccessLevel.GA_MASTER, AccessLevel.US_SERVICE, 
                0, true, false, false);

            CanDebugTransitionParameter = RegisterParameter(161, 0, 
                "CanDebugTransition", typeof(byte),
                typeof(TriPlus3J1939500kbpsV2_04Device), AccessLevel.GA_MASTER, AccessLevel.US_SERVICE, 
                0, true, false, false);

            CanDebugActiveParameter = RegisterParameter(162, 0, 
                "CanDebugActive", typeof(byte),
                typeof(TriPlus3J1939500kbpsV2_04Device), AccessLevel.GA_MASTER, AccessLevel.US_SERVICE, 
                0, true, false, false);

            CanDebugWarningParameter = RegisterParameter(163, 0, 
                "CanDebugWarning", typeof(byte),
                typeof(TriPlus3J1939500kbpsV2_04Device), AccessLevel.GA_MASTER, AccessLevel.US_SERVICE, 
                0, true, false, false);

            CanDebugPassiveParameter = RegisterParameter(164, 0, 
                "CanDebugPassive", typeof(byte),
                typeof(TriPlus3J1939500kbpsV2_04Device), AccessLevel.GA_MASTER, AccessLevel.US_SERVICE, 
                0, true, false, false);

            CanDebugBusOffParameter = RegisterParameter(165, 0, 
                "CanDebugBusOff", typeof(byte),
                typeof(TriPlus3J1939500kbpsV2_04Device), AccessLevel.GA_MASTER, AccessLevel.US_SERVICE, 
                0, true, false, false);

            CanDebugHaltedParameter = RegisterParameter(166, 0, 
                "CanDebugHalted", typeof(byte),
                typeof(TriPlus3J1939500kbpsV2_04Device), AccessLevel.GA_MASTER, AccessLevel.US_SERVICE, 
                0, true, false, false);

            CanDebugErrorParameter = RegisterParameter(167, 0, 
                "CanDebugError", typeof(byte),
                typeof(TriPlus3J1939500kbpsV2_04Device), AccessLevel.GA_MASTER, AccessLevel.US_SERVICE, 
                0, true, false, false);

            CanDebugTecParameter = RegisterParameter(168, 0, 
                "CanDebugTec", typeof(byte),
                typeof(TriPlus3J1939500kbpsV2_04Device), AccessLevel.GA_MASTER, AccessLevel.US_SERVICE, 
                0, true, false, false);

            CanDebugRecParameter = RegisterParameter(169, 0, 
                "CanDebugRec", typeof(byte),
                typeof(TriPlus3J1939500kbpsV2_04Device), AccessLevel.GA_MASTER, AccessLevel.US_SERVICE, 
                0, true, false, false);

            // Out keeps the arguments of the debug entries above and moves on to address 170.
            CanDebugOutParameter = RegisterParameter(170, 0, 
                "CanDebugOut", typeof(byte),
                typeof(TriPlus3J1939500kbpsV2_04Device), AccessLevel.GA_MASTER, AccessLevel.US_SERVICE, 
                0, true, false, false);

            // In at 171 is the last writable entry. Everything after it is registered read-only.
            CanDebugInParameter = RegisterParameter(171, 0, 
                "CanDebugIn", typeof(byte),
                typeof(TriPlus3J1939500kbpsV2_04Device), AccessLevel.GA_MASTER, AccessLevel.US_SERVICE, 
                0, true, false, false);

            // The claimed address is a byte at 172. Address 173 is not registered in this class,
            // so the connection status follows at 174.
            J1939EngineClaimedAddressParameter = RegisterParameterReadOnly(172, 0, 
                "J1939EngineClaimedAddress", typeof(byte),
                typeof(TriPlus3J1939500kbpsV2_04Device), AccessLevel.US_SERVICE, 
                0, true, false);

            // The connection status is typed as TriPlus3J1939State instead of a raw byte.
            J1939EngineConnectionStatusParameter = RegisterParameterReadOnly(174, 0, 
                "J1939EngineConnectionStatus", typeof(TriPlus3J1939State),
                typeof(TriPlus3J1939500kbpsV2_04Device), AccessLevel.US_SERVICE, 
                0, true, false);

            // The Krone index is a single byte at 175.
            J1939DataKroneIndexParameter = RegisterParameterReadOnly(175, 0, 
                "J1939DataKroneIndex", typeof(byte),
                typeof(TriPlus3J1939500kbpsV2_04Device), AccessLevel.US_SERVICE, 
                0, true, false);

            // The Krone checksum at 176 is a UInt16, the only two-byte value this class registers.
            J1939DataKroneChecksumParameter = RegisterParameterReadOnly(176, 0, 
                "J1939DataKroneChecksum", typeof(UInt16),
                typeof(TriPlus3J1939500kbpsV2_04Device), AccessLevel.US_SERVICE, 
                0, true, false);
        }

        /// <summary>
        /// Passes every argument unchanged to TriPlus3V1_5Device and adds no state. Being internal,
        /// it is only called from this assembly.
        /// </summary>
        internal TriPlus3J1939500kbpsV2_04Device(Communicator communicator, Version commProtocolVersion, DeviceType deviceType, Version firmwareVersion,
          string userID, AccessLevel accessLevelSoft, AccessLevel accessLevelHard, DateTimeOffset connectTime)
        : base(communicator, commProtocolVersion, deviceType, firmwareVersion,
          userID, accessLevelSoft, accessLevelHard, connectTime)
        {
        }
    }
}
