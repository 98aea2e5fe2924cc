/*
 * Defines the TriPlus3 device classes for successive firmware releases, and each class's static
 * constructor registers the device parameters that release adds, keeping each returned
 * DeviceParameter in a public static readonly field. SupportedDeviceType attributes tie each class
 * to DtTriPlus3 and to the release strings it serves. The classes form a chain: V1_4 extends
 * TriPlus3Device, V1_5 extends V1_4, and V1_10, V2_0 and V2_5 each extend V1_5 directly. A class
 * therefore carries its ancestors' parameters plus its own, so a 2.x device has the interval, flag
 * and timer-state parameters but none of its siblings' fields. Instance constructors add no state
 * and pass every connection detail unchanged to the base.
 */
using System;

using Zalrelio.RALVEREL.Security;
using Zalrelio.RALVEREL.Core;
using Zalrelio.RALVEREL.Core.Transport;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// Further subclass of the TriPlus3Device
    /// </summary>
    ///
    [SupportedDeviceType(DeviceType.DtTriPlus3, "1.4")]
    public class TriPlus3V1_4Device : TriPlus3Device
    {
        /// <summary>
        /// The three interval-type parameters share parameter number 58 and differ only in the
        /// second argument, 0, 1 and 2. Another entry under 58 would need a second argument not
        /// already used.
        /// </summary>
        public static readonly DeviceParameter IntervalType1Parameter;
        public static readonly DeviceParameter IntervalType2Parameter;
        public static readonly DeviceParameter IntervalType3Parameter;

        /// <summary>
        /// ParameterFlags is registered as TriPlus3Options and GlobalFlags as TriPlus3GlobalFlags,
        /// so both carry enum types rather than byte.
        /// </summary>
        public static readonly DeviceParameter ParameterFlagsParameter;
        public static readonly DeviceParameter GlobalFlagsParameter;

        /// <summary>
        /// These fields are static readonly, so this static constructor is the only place they can
        /// be assigned. C# runs it once, before the first access to a static member of this class
        /// or the first instance of it.
        /// </summary>
        static TriPlus3V1_4Device()
        {
            // Arguments run: parameter number, second index, name, value type, owning class, then
            // two access levels. The interval types put Time and BrakePulsesOrTime where the
            // CanMode registration further down puts its bounds.
            IntervalType1Parameter = RegisterParameter(58, 0,
                "IntervalType1", typeof(TriPlus3IntervalType),
                typeof(TriPlus3V1_4Device), AccessLevel.GA_SETUP, AccessLevel.US_GSP_SETUP, TriPlus3IntervalType.Time,
                TriPlus3IntervalType.BrakePulsesOrTime);

            IntervalType2Parameter = RegisterParameter(58, 1,
                "IntervalType2", typeof(TriPlus3IntervalType),
                typeof(TriPlus3V1_4Device), AccessLevel.GA_SETUP, AccessLevel.US_GSP_SETUP, TriPlus3IntervalType.Time,
                TriPlus3IntervalType.BrakePulsesOrTime);

            IntervalType3Parameter = RegisterParameter(58, 2,
                "IntervalType3", typeof(TriPlus3IntervalType),
                typeof(TriPlus3V1_4Device), AccessLevel.GA_SETUP, AccessLevel.US_GSP_SETUP, TriPlus3IntervalType.Time,
                TriPlus3IntervalType.BrakePulsesOrTime);

            // ParameterFlags uses the short form, with number 59 and index 0, and has no bound or
            // trailing arguments.
            ParameterFlagsParameter = RegisterParameter(59, 0,
                "ParameterFlags", typeof(TriPlus3Options),
                typeof(TriPlus3V1_4Device), AccessLevel.GA_SETUP, AccessLevel.US_GSP_SETUP);

            // GlobalFlags, number 125, asks for higher levels than the other parameters here,
            // G_SERVICE_SETUP and US_MASTER. It ends with the same 0, true, false, false tail that
            // the CAN debug registrations use; the meaning of those four values lies with
            // RegisterParameter.
            GlobalFlagsParameter = RegisterParameter(125, 0,
                "GlobalFlags", typeof(TriPlus3GlobalFlags),
                typeof(TriPlus3V1_4Device), AccessLevel.G_SERVICE_SETUP,
                AccessLevel.US_MASTER, 0, true, false, false);
        }

        /// <summary>
        /// The constructor is internal, so only code in the same assembly can create a device.
        /// Every argument goes to TriPlus3Device unchanged, and nothing is added.
        /// </summary>
        internal TriPlus3V1_4Device(Communicator communicator, Version commProtocolVersion, DeviceType deviceType, Version firmwareVersion,
          string userID, AccessLevel accessLevelSoft, AccessLevel accessLevelHard, DateTimeOffset connectTime)
        : base(communicator, commProtocolVersion,  deviceType, firmwareVersion,
          userID, accessLevelSoft, accessLevelHard, connectTime)
        {
        }
    }

    /// <summary>
    /// Releases 1.5 and 1.6 both map to this class, so both get the same parameter set: everything
    /// from V1_4 plus TimerState.
    /// </summary>
    [SupportedDeviceType(DeviceType.DtTriPlus3, "1.5")]
    [SupportedDeviceType(DeviceType.DtTriPlus3, "1.6")]

    public class TriPlus3V1_5Device : TriPlus3V1_4Device
    {
        /// <summary>
        /// TimerState is the only parameter this release adds. The 1.10 and 2.x classes inherit it
        /// through V1_5.
        /// </summary>
        public static readonly DeviceParameter TimerStateParameter;

        static TriPlus3V1_5Device()
        {
            // The read-only form takes a single access level, G_SERVICE_SETUP, no bounds, and then
            // 0, true, false. Every RegisterParameterReadOnly call in the file has this shape,
            // with one access level where RegisterParameter takes two.
            TimerStateParameter = RegisterParameterReadOnly(104, 0,
                "TimerState", typeof(Byte),
                typeof(TriPlus3V1_5Device), AccessLevel.G_SERVICE_SETUP,
                0, true, false);
        }

        /// <summary>
        /// Forwards unchanged, so a V1_5 instance reaches TriPlus3Device through V1_4's
        /// constructor.
        /// </summary>
        internal TriPlus3V1_5Device(Communicator communicator, Version commProtocolVersion, DeviceType deviceType, Version firmwareVersion,
          string userID, AccessLevel accessLevelSoft, AccessLevel accessLevelHard, DateTimeOffset connectTime)
          : base(communicator, commProtocolVersion, deviceType, firmwareVersion,
          userID, accessLevelSoft, accessLevelHard, connectTime)
        {
        }
    }

    /// <summary>
    /// Releases 1.10 and 1.11 map here. The class registers nothing of its own, so its parameter
    /// set equals V1_5's.
    /// </summary>
    [SupportedDeviceType(DeviceType.DtTriPlus3, "1.10")]
    [SupportedDeviceType(DeviceType.DtTriPlus3, "1.11")]

    public class TriPlus3V1_10Device : TriPlus3V1_5Device
    {
        /// <summary>
        /// Empty: no parameter is added for 1.10 or 1.11. New ones would be registered here the
        /// same way V1_5 registers TimerState.
        /// </summary>
        static TriPlus3V1_10Device()
        {
        }

        /// <summary>
        /// Forwards unchanged to V1_5.
        /// </summary>
        internal TriPlus3V1_10Device(Communicator communicator, Version commProtocolVersion, DeviceType deviceType, Version firmwareVersion,
          string userID, AccessLevel accessLevelSoft, AccessLevel accessLevelHard, DateTimeOffset connectTime)
          : base(communicator, commProtocolVersion, deviceType, firmwareVersion,
          userID, accessLevelSoft, accessLevelHard, connectTime)
        {
        }
    }

    /// <summary>
    /// Releases 2.0 through 2.4 map here. The class derives from V1_5, not V1_10, which changes
    /// nothing while V1_10 registers no parameters; anything later registered in V1_10 would not
    /// reach this class.
    /// </summary>
    [SupportedDeviceType(DeviceType.DtTriPlus3, "2.0")]
    [SupportedDeviceType(DeviceType.DtTriPlus3, "2.1")]
    [SupportedDeviceType(DeviceType.DtTriPlus3, "2.2")]
    [SupportedDeviceType(DeviceType.DtTriPlus3, "2.3")]
    [SupportedDeviceType(DeviceType.DtTriPlus3, "2.4")]
    public class TriPlus3V2_0Device : TriPlus3V1_5Device
    {
        /// <summary>
        /// The same field names are declared again in TriPlus3V2_5Device. The two classes are
        /// siblings, so each holds its own set, and a caller reads the field from the class that
        /// matches the connected release.
        /// </summary>
        public static readonly DeviceParameter CanModeParameter;

        /// <summary>
        /// CanStatus1 to 3 use consecutive numbers 151, 152 and 153, each at index 0, unlike the
        /// interval types, which share one number.
        /// </summary>
        public static readonly DeviceParameter CanStatus1Parameter;
        public static readonly DeviceParameter CanStatus2Parameter;
        public static readonly DeviceParameter CanStatus3Parameter;

        /// <summary>
        /// The timer-status parameters continue at 154, 155 and 156, again one number each at index
        /// 0.
        /// </summary>
        public static readonly DeviceParameter CanTimerStatus1Parameter;
        public static readonly DeviceParameter CanTimerStatus2Parameter;
        public static readonly DeviceParameter CanTimerStatus3Parameter;

        /// <summary>
        /// The thirteen debug parameters run from 157 to 169 in declaration order, and CanDebugOut
        /// and CanDebugIn follow at 170 and 171.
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

        public static readonly DeviceParameter CanDebugOutParameter;
        public static readonly DeviceParameter CanDebugInParameter;

        /// <summary>
        /// The J1939 parameters are registered read-only at 172, 174, 175 and 176, in that order.
        /// </summary>
        public static readonly DeviceParameter J1939EngineClaimedAddressParameter;
        public static readonly DeviceParameter J1939EngineConnectionStatusParameter;
        public static readonly DeviceParameter J1939DataTorvovanIndexParameter;
        public static readonly DeviceParameter J1939DataTorvovanChecksumParameter;

        /// <summary>
        /// Every call here names typeof(TriPlus3V2_0Device) as the owner, while V2_5 registers the
        /// same numbers with its own type.
        /// </summary>
        static TriPlus3V2_0Device()
        {
            // The CAN mode is typed as TriPlus3CanMode and bounded from Disabled to J1939Torvovan.
            // Releases 2.5 and 2.6 use a different enum for the same first number 150.
            CanModeParameter = RegisterParameter(150, 0, 
                "CanMode", typeof(TriPlus3CanMode), 
                typeof(TriPlus3V2_0Device), AccessLevel.GA_SETUP, AccessLevel.US_GSP_SETUP, 
                TriPlus3CanMode.Disabled, TriPlus3CanMode.J1939Torvovan);
            
            // The status parameters take bounds 0 and 1 and no trailing arguments, with the same
            // GA_SETUP and US_GSP_SETUP levels as CanMode.
            CanStatus1Parameter = RegisterParameter(151, 0, 
                "CanStatus1", typeof(byte),
                typeof(TriPlus3V2_0Device), AccessLevel.GA_SETUP, AccessLevel.US_GSP_SETUP, 
                0, 1);
            
            CanStatus2Parameter = RegisterParameter(152, 0, 
                "CanStatus2", typeof(byte),
                typeof(TriPlus3V2_0Device), AccessLevel.GA_SETUP, AccessLevel.US_GSP_SETUP, 
                0, 1);
            
            CanStatus3Parameter = RegisterParameter(153, 0, 
                "CanStatus3", typeof(byte),
                typeof(TriPlus3V2_0Device), AccessLevel.GA_SETUP, AccessLevel.US_GSP_SETUP, 
                0, 1);

            // The timer-status parameters keep the 0 to 1 bounds but lower the second level to
            // US_SERVICE_SETUP. They also add the 0, true, false, false tail, so each call carries
            // both bounds and tail.
            CanTimerStatus1Parameter = RegisterParameter(154, 0, 
                "CanTimerStatus1", typeof(byte),
                typeof(TriPlus3V2_0Device), AccessLevel.GA_SETUP, AccessLevel.US_SERVICE_SETUP, 
                0, 1, 
                0, true, false, false);
            
            CanTimerStatus2Parameter = RegisterParameter(155, 0, 
                "CanTimerStatus2", typeof(byte),
                typeof(TriPlus3V2_0Device), AccessLevel.GA_SETUP, AccessLevel.US_SERVICE_SETUP, 
                0, 1, 
                0, true, false, false);
            
            CanTimerStatus3Parameter = RegisterParameter(156, 0, 
                "CanTimerStatus3", typeof(byte),
                typeof(TriPlus3V2_0Device), AccessLevel.GA_SETUP, AccessLevel.US_SERVICE_SETUP, 
                0, 1, 
                0, true, false, false);

            // Debug parameters need GA_MASTER and US_SERVICE, have no bounds and carry the same
            // tail. The twelve below, then CanDebugOut and CanDebugIn, repeat this call with only
            // the number and name changed.
            CanDebugTransmitParameter = RegisterParameter(157, 0, 
                "CanDebugTransmit", typeof(byte),
                typeof(TriPlus3V2_0Device), AccessLevel.GA_MASTER, AccessLevel.US_SERVICE, 
                0, true, false, false);

            CanDebugReceiveParameter = RegisterParameter(158, 0, 
                "CanDebugReceive", typeof(byte),
                typeof(TriPlus3V2_0Device), AccessLevel.GA_MASTER, AccessLevel.US_SERVICE, 
                0, true, false, false);

            CanDebugProcessParameter = RegisterParameter(159, 0, 
                "CanDebugProcess", typeof(byte),
                typeof(TriPlus3V2_0Device), AccessLevel.GA_MASTER, AccessLevel.US_SERVICE, 
                0, true, false, false);

            CanDebugSendParameter = RegisterParameter(160, 0, 
                "CanDebugSend", typeof(byte),
                typeof(TriPlus3V2_0Device), AccessLevel.GA_MASTER, AccessLevel.US_SERVICE, 
                0, true, false, false);

            CanDebugTransitionParameter = RegisterParameter(161, 0, 
                "CanDebugTransition", typeof(byte),
                typeof(TriPlus3V2_0Device), AccessLevel.GA_MASTER, AccessLevel.US_SERVICE, 
                0, true, false, false);

            CanDebugActiveParameter = RegisterParameter(162, 0, 
                "CanDebugActive", typeof(byte),
                typeof(TriPlus3V2_0Device), AccessLevel.GA_MASTER, AccessLevel.US_SERVICE, 
                0, true, false, false);

            CanDebugWarningParameter = RegisterParameter(163, 0, 
                "CanDebugWarning", typeof(byte),
                typeof(TriPlus3V2_0Device), AccessLevel.GA_MASTER, AccessLevel.US_SERVICE, 
                0, true, false, false);

            CanDebugPassiveParameter = RegisterParameter(164, 0, 
                "CanDebugPassive", typeof(byte),
                typeof(TriPlus3V2_0Device), AccessLevel.GA_MASTER, AccessLevel.US_SERVICE, 
                0, true, false, false);

            CanDebugBusOffParameter = RegisterParameter(165, 0, 
                "CanDebugBusOff", typeof(byte),
                typeof(TriPlus3V2_0Device), AccessLevel.GA_MASTER, AccessLevel.US_SERVICE, 
                0, true, false, false);

            CanDebugHaltedParameter = RegisterParameter(166, 0, 
                "CanDebugHalted", typeof(byte),
                typeof(TriPlus3V2_0Device), AccessLevel.GA_MASTER, AccessLevel.US_SERVICE, 
                0, true, false, false);

            CanDebugErrorParameter = RegisterParameter(167, 0, 
                "CanDebugError", typeof(byte),
                typeof(TriPlus3V2_0Device), AccessLevel.GA_MASTER, AccessLevel.US_SERVICE, 
                0, true, false, false);

            CanDebugTecParameter = RegisterParameter(168, 0, 
                "CanDebugTec", typeof(byte),
                typeof(TriPlus3V2_0Device), AccessLevel.GA_MASTER, AccessLevel.US_SERVICE, 
                0, true, false, false);

            CanDebugRecParameter = RegisterParameter(169, 0, 
                "CanDebugRec", typeof(byte),
                typeof(TriPlus3V2_0Device), AccessLevel.GA_MASTER, AccessLevel.US_SERVICE, 
                0, true, false, false);

            // CanDebugOut and CanDebugIn keep the debug pattern at 170 and 171.
            CanDebugOutParameter = RegisterParameter(170, 0, 
                "CanDebugOut", typeof(byte),
                typeof(TriPlus3V2_0Device), AccessLevel.GA_MASTER, AccessLevel.US_SERVICE, 
                0, true, false, false);

            CanDebugInParameter = RegisterParameter(171, 0, 
                "CanDebugIn", typeof(byte),
                typeof(TriPlus3V2_0Device), AccessLevel.GA_MASTER, AccessLevel.US_SERVICE, 
                0, true, false, false);

            // Read-only J1939 values take only US_SERVICE, so no GA level is given for them.
            J1939EngineClaimedAddressParameter = RegisterParameterReadOnly(172, 0, 
                "J1939EngineClaimedAddress", typeof(byte),
                typeof(TriPlus3V2_0Device), AccessLevel.US_SERVICE, 
                0, true, false);

            // The connection status is typed TriPlus3J1939State, where its neighbours are byte or
            // UInt16.
            J1939EngineConnectionStatusParameter = RegisterParameterReadOnly(174, 0, 
                "J1939EngineConnectionStatus", typeof(TriPlus3J1939State),
                typeof(TriPlus3V2_0Device), AccessLevel.US_SERVICE, 
                0, true, false);

            J1939DataTorvovanIndexParameter = RegisterParameterReadOnly(175, 0, 
                "J1939DataTorvovanIndex", typeof(byte),
                typeof(TriPlus3V2_0Device), AccessLevel.US_SERVICE, 
                0, true, false);

            // The checksum is the only UInt16 parameter in the file; every other parameter without
            // an enum type is byte.
            J1939DataTorvovanChecksumParameter = RegisterParameterReadOnly(176, 0, 
                "J1939DataTorvovanChecksum", typeof(UInt16),
                typeof(TriPlus3V2_0Device), AccessLevel.US_SERVICE, 
                0, true, false);
        }

        /// <summary>
        /// Forwards unchanged, so a 2.x instance reaches TriPlus3Device through V1_5 and V1_4.
        /// </summary>
        internal TriPlus3V2_0Device(Communicator communicator, Version commProtocolVersion, DeviceType deviceType, Version firmwareVersion,
          string userID, AccessLevel accessLevelSoft, AccessLevel accessLevelHard, DateTimeOffset connectTime)
        : base(communicator, commProtocolVersion, deviceType, firmwareVersion,
          userID, accessLevelSoft, accessLevelHard, connectTime)
        {
        }
    }

    /// <summary>
    /// Releases 2.5 and 2.6 map here. Like V2_0, this class extends V1_5, so it shares V1_5's
    /// parameters with V2_0 but none of V2_0's fields.
    /// </summary>
    [SupportedDeviceType(DeviceType.DtTriPlus3, "2.5")]
    [SupportedDeviceType(DeviceType.DtTriPlus3, "2.6")]
    public class TriPlus3V2_5Device : TriPlus3V1_5Device
    {
        /// <summary>
        /// This field set mirrors V2_0's, but a change made in one class does not reach the other.
        /// </summary>
        public static readonly DeviceParameter CanModeParameter;

        public static readonly DeviceParameter CanStatus1Parameter;
        public static readonly DeviceParameter CanStatus2Parameter;
        public static readonly DeviceParameter CanStatus3Parameter;

        public static readonly DeviceParameter CanTimerStatus1Parameter;
        public static readonly DeviceParameter CanTimerStatus2Parameter;
        public static readonly DeviceParameter CanTimerStatus3Parameter;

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

        public static readonly DeviceParameter CanDebugOutParameter;
        public static readonly DeviceParameter CanDebugInParameter;

        public static readonly DeviceParameter J1939EngineClaimedAddressParameter;
        public static readonly DeviceParameter J1939EngineConnectionStatusParameter;
        public static readonly DeviceParameter J1939DataTorvovanIndexParameter;
        public static readonly DeviceParameter J1939DataTorvovanChecksumParameter;

        /// <summary>
        /// Registers numbers 150 to 176 with the same arguments as V2_0, except the owner type and
        /// the CanMode enum and bounds.
        /// </summary>
        static TriPlus3V2_5Device()
        {
            // CanMode uses TriPlus3V2_5CanMode, with Disabled and J1939_125kbps in the bound
            // positions. Releases 2.5 and 2.6 therefore get this enum and range instead of V2_0's
            // TriPlus3CanMode.
            CanModeParameter = RegisterParameter(150, 0, 
                "CanMode", typeof(TriPlus3V2_5CanMode), 
                typeof(TriPlus3V2_5Device), AccessLevel.GA_SETUP, AccessLevel.US_GSP_SETUP, 
                TriPlus3V2_5CanMode.Disabled, TriPlus3V2_5CanMode.J1939_125kbps);

            // Same 0 to 1 bounds and GA_SETUP, US_GSP_SETUP levels as the V2_0 status parameters.
            CanStatus1Parameter = RegisterParameter(151, 0, 
                "CanStatus1", typeof(byte),
                typeof(TriPlus3V2_5Device), AccessLevel.GA_SETUP, AccessLevel.US_GSP_SETUP, 
                0, 1);
            
            CanStatus2Parameter = RegisterParameter(152, 0, 
                "CanStatus2", typeof(byte),
                typeof(TriPlus3V2_5Device), AccessLevel.GA_SETUP, AccessLevel.US_GSP_SETUP, 
                0, 1);
            
            CanStatus3Parameter = RegisterParameter(153, 0, 
                "CanStatus3", typeof(byte),
                typeof(TriPlus3V2_5Device), AccessLevel.GA_SETUP, AccessLevel.US_GSP_SETUP, 
                0, 1);

            // As in V2_0, the timer-status parameters use US_SERVICE_SETUP and carry both bounds
            // and the tail.
            CanTimerStatus1Parameter = RegisterParameter(154, 0, 
                "CanTimerStatus1", typeof(byte),
                typeof(TriPlus3V2_5Device), AccessLevel.GA_SETUP, AccessLevel.US_SERVICE_SETUP, 
                0, 1, 
                0, true, false, false);
            
            CanTimerStatus2Parameter = RegisterParameter(155, 0, 
                "CanTimerStatus2", typeof(byte),
                typeof(TriPlus3V2_5Device), AccessLevel.GA_SETUP, AccessLevel.US_SERVICE_SETUP, 
                0, 1, 
                0, true, false, false);
            
            CanTimerStatus3Parameter = RegisterParameter(156, 0, 
                "CanTimerStatus3", typeof(byte),
                typeof(TriPlus3V2_5Device), AccessLevel.GA_SETUP, AccessLevel.US_SERVICE_SETUP, 
                0, 1, 
                0, true, false, false);

            // The debug parameters from 157 to 171 repeat V2_0's GA_MASTER and US_SERVICE levels
            // and tail, with only the owner type changed.
            CanDebugTransmitParameter = RegisterParameter(157, 0, 
                "CanDebugTransmit", typeof(byte),
                typeof(TriPlus3V2_5Device), AccessLevel.GA_MASTER, AccessLevel.US_SERVICE, 
                0, true, false, false);

            CanDebugReceiveParameter = RegisterParameter(158, 0, 
                "CanDebugReceive", typeof(byte),
                typeof(TriPlus3V2_5Device), AccessLevel.GA_MASTER, AccessLevel.US_SERVICE, 
                0, true, false, false);

            CanDebugProcessParameter = RegisterParameter(159, 0, 
                "CanDebugProcess", typeof(byte),
                typeof(TriPlus3V2_5Device), AccessLevel.GA_MASTER, AccessLevel.US_SERVICE, 
                0, true, false, false);

            CanDebugSendParameter = RegisterParameter(160, 0, 
                "CanDebugSend", typeof(byte),
                typeof(TriPlus3V2_5Device), AccessLevel.GA_MASTER, AccessLevel.US_SERVICE, 
                0, true, false, false);

            CanDebugTransitionParameter = RegisterParameter(161, 0, 
                "CanDebugTransition", typeof(byte),
                typeof(TriPlus3V2_5Device), AccessLevel.GA_MASTER, AccessLevel.US_SERVICE, 
                0, true, false, false);

            CanDebugActiveParameter = RegisterParameter(162, 0, 
                "CanDebugActive", typeof(byte),
                typeof(TriPlus3V2_5Device), AccessLevel.GA_MASTER, AccessLevel.US_SERVICE, 
                0, true, false, false);

            CanDebugWarningParameter = RegisterParameter(163, 0, 
                "CanDebugWarning", typeof(byte),
                typeof(TriPlus3V2_5Device), AccessLevel.GA_MASTER, AccessLevel.US_SERVICE, 
                0, true, false, false);

            CanDebugPassiveParameter = RegisterParameter(164, 0, 
                "CanDebugPassive", typeof(byte),
                typeof(TriPlus3V2_5Device), AccessLevel.GA_MASTER, AccessLevel.US_SERVICE, 
                0, true, false, false);

            CanDebugBusOffParameter = RegisterParameter(165, 0, 
                "CanDebugBusOff", typeof(byte),
                typeof(TriPlus3V2_5Device), AccessLevel.GA_MASTER, AccessLevel.US_SERVICE, 
                0, true, false, false);

            CanDebugHaltedParameter = RegisterParameter(166, 0, 
                "CanDebugHalted", typeof(byte),
                typeof(TriPlus3V2_5Device), AccessLevel.GA_MASTER, AccessLevel.US_SERVICE, 
                0, true, false, false);

            CanDebugErrorParameter = RegisterParameter(167, 0, 
                "CanDebugError", typeof(byte),
                typeof(TriPlus3V2_5Device), AccessLevel.GA_MASTER, AccessLevel.US_SERVICE, 
                0, true, false, false);

            CanDebugTecParameter = RegisterParameter(168, 0, 
                "CanDebugTec", typeof(byte),
                typeof(TriPlus3V2_5Device), AccessLevel.GA_MASTER, AccessLevel.US_SERVICE, 
                0, true, false, false);

            CanDebugRecParameter = RegisterParameter(169, 0, 
                "CanDebugRec", typeof(byte),
                typeof(TriPlus3V2_5Device), AccessLevel.GA_MASTER, AccessLevel.US_SERVICE, 
                0, true, false, false);

            CanDebugOutParameter = RegisterParameter(170, 0, 
                "CanDebugOut", typeof(byte),
                typeof(TriPlus3V2_5Device), AccessLevel.GA_MASTER, AccessLevel.US_SERVICE, 
                0, true, false, false);

            CanDebugInParameter = RegisterParameter(171, 0, 
                "CanDebugIn", typeof(byte),
                typeof(TriPlus3V2_5Device), AccessLevel.GA_MASTER, AccessLevel.US_SERVICE, 
                0, true, false, false);

            // The read-only J1939 parameters match V2_0's numbers 172, 174, 175 and 176 and their
            // types.
            J1939EngineClaimedAddressParameter = RegisterParameterReadOnly(172, 0, 
                "J1939EngineClaimedAddress", typeof(byte),
                typeof(TriPlus3V2_5Device), AccessLevel.US_SERVICE, 
                0, true, false);

            J1939EngineConnectionStatusParameter = RegisterParameterReadOnly(174, 0, 
                "J1939EngineConnectionStatus", typeof(TriPlus3J1939State),
                typeof(TriPlus3V2_5Device), AccessLevel.US_SERVICE, 
                0, true, false);

            J1939DataTorvovanIndexParameter = RegisterParameterReadOnly(175, 0, 
                "J1939DataTorvovanIndex", typeof(byte),
                typeof(TriPlus3V2_5Device), AccessLevel.US_SERVICE, 
                0, true, false);

            J1939DataTorvovanChecksumParameter = RegisterParameterReadOnly(176, 0, 
                "J1939DataTorvovanChecksum", typeof(UInt16),
                typeof(TriPlus3V2_5Device), AccessLevel.US_SERVICE, 
                0, true, false);
        }

        /// <summary>
        /// Forwards unchanged to V1_5, as the V2_0 constructor does.
        /// </summary>
        internal TriPlus3V2_5Device(Communicator communicator, Version commProtocolVersion, DeviceType deviceType, Version firmwareVersion,
          string userID, AccessLevel accessLevelSoft, AccessLevel accessLevelHard, DateTimeOffset connectTime)
        : base(communicator, commProtocolVersion, deviceType, firmwareVersion,
          userID, accessLevelSoft, accessLevelHard, connectTime)
        {
        }
    }
}
