/*
 * Defines the OnePlus version 1.5 device, tagged for versions 1.5 and 1.6 of
 * DeviceType.OnePlusV1_5, as a direct subclass of OnePlusDevice holding its own static event,
 * error and parameter registrations against typeof(OnePlusV1_5Device). It has block-switch and
 * grease-flow definitions but none for the low-level switch or the reservoir. Its codes therefore
 * differ from OnePlus2V1_xDevice from 0x09, 0x07 onward for errors and from 0x0B, 0x09 onward for
 * events. Unlike OnePlus2V1_1Device and OnePlusLLV1_0Device it is not sealed, so it can be
 * subclassed. Its constructor only forwards its arguments to OnePlusDevice.
 */
using System;
using Zalrelio.RALVEREL.Core.Transport;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// <para>
    /// OnePlusV1_5Device - represents a device of type OnePlus version 1.5
    /// </para>
    /// </summary>
    [SupportedDeviceType(DeviceType.OnePlusV1_5, "1.5")]
    [SupportedDeviceType(DeviceType.OnePlusV1_5, "1.6")]
    public class OnePlusV1_5Device : OnePlusDevice
    {
        #region device events #############################################
        
        /// <summary>
        /// Events use 0x0B with second bytes 0x05 through 0x0B, all at AccessLevel.Manufacturer.
        /// GilpUserIDEventRecord is used only for ParameterChanged, whose trailing figure here is
        /// 5.
        /// </summary>
        public static readonly DeviceEvent ParameterChangedEvent = RegisterEvent(0x0B, 0x05,
                                                                                 "ParameterChanged",
                                                                                 typeof(GilpUserIDEventRecord),
                                                                                 typeof(OnePlusV1_5Device),
                                                                                 AccessLevel.Manufacturer, 5, 0);
        /// <summary>
        /// The pump-cycle pair passes 40, 0 here. The same events use 35, 0 in OnePlus2V1_xDevice
        /// and 60, 0 in OnePlusLLV1_0Device.
        /// </summary>
        public static readonly DeviceEvent StartPumpCycleEvent = RegisterEvent(0x0B, 0x06,
                                                                               "StartPumpCycle",
                                                                               typeof(GilpEventRecord),
                                                                               typeof(OnePlusV1_5Device),
                                                                               AccessLevel.Manufacturer, 40, 0);
        public static readonly DeviceEvent EndPumpCycleEvent = RegisterEvent(0x0B, 0x07,
                                                                             "EndPumpCycle",
                                                                             typeof(GilpEventRecord),
                                                                             typeof(OnePlusV1_5Device),
                                                                             AccessLevel.Manufacturer, 40, 0);
        /// <summary>
        /// TestCycleStarted stays at 0x0B, 0x08 as in every family, with a trailing 15.
        /// </summary>
        public static readonly DeviceEvent TestCycleStartedEvent = RegisterEvent(0x0B, 0x08,
                                                                                 "TestCycleStarted",
                                                                                 typeof(GilpEventRecord),
                                                                                 typeof(OnePlusV1_5Device),
                                                                                 AccessLevel.Manufacturer, 15, 0);
        /// <summary>
        /// BlockSwitchStateChange takes 0x0B, 0x09, the pair that OnePlus2V1_xDevice and
        /// OnePlusLLV1_0Device give to LowLevelSwitchStateChange. Its trailing 80 is the largest
        /// among this class's events.
        /// </summary>
        public static readonly DeviceEvent BlockSwitchStateChangeEvent = RegisterEvent(0x0B, 0x09,
                                                                                 "BlockSwitchStateChange",
                                                                                 typeof(GilpEventRecord),
                                                                                 typeof(OnePlusV1_5Device),
                                                                                 AccessLevel.Manufacturer, 80, 0);
        /// <summary>
        /// TimerActivated and TimerDeactivated at 0x0A and 0x0B match OnePlusLLV1_0Device and sit
        /// one below OnePlus2V1_xDevice.
        /// </summary>
        public static readonly DeviceEvent TimerActivatedEvent = RegisterEvent(0x0B, 0x0A,
                                                                               "TimerActivated",
                                                                               typeof(GilpEventRecord),
                                                                               typeof(OnePlusV1_5Device),
                                                                               AccessLevel.Manufacturer, 5, 0);
        /// <summary>
        /// Identical to TimerActivated apart from name and second byte, with trailing 5, 0.
        /// </summary>
        public static readonly DeviceEvent TimerDeactivatedEvent = RegisterEvent(0x0B, 0x0B,
                                                                                 "TimerDeactivated",
                                                                                 typeof(GilpEventRecord),
                                                                                 typeof(OnePlusV1_5Device),
                                                                                 AccessLevel.Manufacturer, 5, 0);
        
        #endregion
        
        #region device errors #############################################
        
        /// <summary>
        /// Errors use 0x09, GilpErrorRecord, AccessLevel.Operator and trailing 11, 0, with second
        /// bytes 0x01 through 0x09. The pump and lamp codes 0x01 to 0x06 match the other two
        /// families.
        /// </summary>
        public static readonly DeviceError PumpOLError =  RegisterError(0x09, 0x01,
                                                                        "PumpOL",
                                                                        typeof(GilpErrorRecord),
                                                                        typeof(OnePlusV1_5Device),
                                                                        AccessLevel.Operator, 11, 0);
        public static readonly DeviceError PumpOCError =  RegisterError(0x09, 0x02,
                                                                        "PumpOC",
                                                                        typeof(GilpErrorRecord),
                                                                        typeof(OnePlusV1_5Device),
                                                                        AccessLevel.Operator, 11, 0);
        public static readonly DeviceError PumpSCError =  RegisterError(0x09, 0x03,
                                                                        "PumpSC",
                                                                        typeof(GilpErrorRecord),
                                                                        typeof(OnePlusV1_5Device),
                                                                        AccessLevel.Operator, 11, 0);
        /// <summary>
        /// PumpRevTimeout at 0x04 ends the pump group, just as in OnePlus2V1_xDevice and
        /// OnePlusLLV1_0Device.
        /// </summary>
        public static readonly DeviceError PumpRevTimeoutError =  RegisterError(0x09, 0x04,
                                                                                "PumpRevTimeout",
                                                                                typeof(GilpErrorRecord),
                                                                                typeof(OnePlusV1_5Device),
                                                                                AccessLevel.Operator, 11, 0);        
        public static readonly DeviceError LampOLError =  RegisterError(0x09, 0x05,
                                                                        "LampOL",
                                                                        typeof(GilpErrorRecord),
                                                                        typeof(OnePlusV1_5Device),
                                                                        AccessLevel.Operator, 11, 0);
        public static readonly DeviceError LampOCError =  RegisterError(0x09, 0x06,
                                                                        "LampOC",
                                                                        typeof(GilpErrorRecord),
                                                                        typeof(OnePlusV1_5Device),
                                                                        AccessLevel.Operator, 11, 0);
        /// <summary>
        /// BlockSwitchOpenLoad is 0x09, 0x07 here, the pair OnePlus2V1_xDevice and
        /// OnePlusLLV1_0Device use for LowLevel. An error code is therefore meaningful only when
        /// read against the right class.
        /// </summary>
        public static readonly DeviceError BlockSwitchOpenLoadError =  RegisterError(0x09, 0x07,
                                                                               "BlockSwitchOpenLoad",
                                                                               typeof(GilpErrorRecord),
                                                                               typeof(OnePlusV1_5Device),
                                                                               AccessLevel.Operator, 11, 0);
        /// <summary>
        /// NoGreaseFlow at 0x08 shares its code with EmptyReservoir in the OnePlus2 and OnePlusLL
        /// classes, and with nothing in its own class.
        /// </summary>
        public static readonly DeviceError NoGreaseFlowError =  RegisterError(0x09, 0x08,
                                                                              "NoGreaseFlow",
                                                                              typeof(GilpErrorRecord),
                                                                              typeof(OnePlusV1_5Device),
                                                                              AccessLevel.Operator, 11, 0);
        /// <summary>
        /// BadWiring at 0x09, 0x09 matches OnePlusLLV1_0Device and differs from the 0x0B used in
        /// OnePlus2V1_xDevice.
        /// </summary>
        public static readonly DeviceError BadWiringError =  RegisterError(0x09, 0x09,
                                                                           "BadWiring",
                                                                           typeof(GilpErrorRecord),
                                                                           typeof(OnePlusV1_5Device),
                                                                           AccessLevel.Operator, 11, 0);
        
        #endregion
        
        #region device parameters #########################################
        
        /// <summary>
        /// Read-only uint counters with first byte 0x07 and the matching error's second byte: 0x07
        /// BlockSwitchOpenLoad, 0x08 NoGreaseFlow, 0x09 BadWiring. In OnePlus2V1_xDevice the same
        /// counter names are 0x09, 0x0A and 0x0B.
        /// </summary>
        public static readonly DeviceParameter TotalBlockSwitchOpenLoadErrorsParameter =
                                                                                     RegisterParameterReadOnly(0x07, 0x07, "TotalBlockSwitchOpenLoadErrors",
                                                                                        typeof(uint),
                                                                                        typeof(OnePlusV1_5Device),
                                                                                        AccessLevel.Operator,
                                                                                        0,
                                                                                        true, false);
        /// <summary>
        /// Pairs with NoGreaseFlowError at 0x08. It is readable at Operator through the read-only
        /// overload with tail 0, true, false.
        /// </summary>
        public static readonly DeviceParameter TotalNoGreaseFlowErrorsParameter = 
                                                                                     RegisterParameterReadOnly(0x07, 0x08, "TotalNoGreaseFlowErrors",
                                                                                        typeof(uint),
                                                                                        typeof(OnePlusV1_5Device),
                                                                                        AccessLevel.Operator,
                                                                                        0,
                                                                                        true, false);
        /// <summary>
        /// Pairs with BadWiringError at 0x09, the same code TotalBadWiringErrors has in
        /// OnePlusLLV1_0Device.
        /// </summary>
        public static readonly DeviceParameter TotalBadWiringErrorsParameter =
                                                                                     RegisterParameterReadOnly(0x07, 0x09, "TotalBadWiringErrors",
                                                                                        typeof(uint),
                                                                                        typeof(OnePlusV1_5Device),
                                                                                        AccessLevel.Operator,
                                                                                        0,
                                                                                        true, false);
        
        /// <summary>
        /// The block-switch input and open-load states are read-only OnePlusDigitalInput values at
        /// 0x13 and 0x14, identical to OnePlus2V1_xDevice. This class has no
        /// LowLevelSwitchInputState.
        /// </summary>
        public static readonly DeviceParameter BlockSwitchInputStateParameter = RegisterParameterReadOnly(0x13, 0x00, "BlockSwitchInputState",
                                                                       typeof(OnePlusDigitalInput), typeof(OnePlusV1_5Device),
                                                                                     AccessLevel.Operator,
                                                                                     0, true, false);
        public static readonly DeviceParameter BlockSwitchOpenLoadStateParameter = RegisterParameterReadOnly(0x14, 0x00, "BlockSwitchOpenLoadState",
                                                                       typeof(OnePlusDigitalInput), typeof(OnePlusV1_5Device),
                                                                                     AccessLevel.Operator,
                                                                                     0, true, false);
        /// <summary>
        /// Declared here directly rather than inherited, with the same code and arguments as
        /// MaxPumpCurrent in OnePlus2V1_1Device and OnePlusLLV1_0Device.
        /// </summary>
        public static readonly DeviceParameter MaxPumpCurrentParameter = RegisterParameter(0x23, 0x00, "MaxPumpCurrent",
                                                                    typeof(float), typeof(OnePlusV1_5Device),
                                                                    AccessLevel.Operator, //Read
                                                                    AccessLevel.Administrator, 0.1, 14.0,//Write
                                                                    0, false, true, false);
        
        /// <summary>
        /// A byte value at 0x24 with write level Service and 0, 40 after it, matching
        /// OnePlus2V1_xDevice. OnePlusLLV1_0Device uses 0x24 for GreaseLeftAfterLowLevel.
        /// </summary>
        public static readonly DeviceParameter NumOfCyclesPerBlockSwitchStateChangeParameter =
                                                                 RegisterParameter(0x24, 0x00, "NumOfCyclesPerBlockSwitchStateChange",
                                                                    typeof(byte), typeof(OnePlusV1_5Device),
                                                                    AccessLevel.Operator, //Read
                                                                    AccessLevel.Service, 0, 40,//Write
                                                                    0, false, true, false);
        /// <summary>
        /// PendingErrors at 0x3C, typed OnePlusPendingErrors, written at Monteur, with no numeric
        /// pair and the tail 0, true, false, false.
        /// </summary>
        public static readonly DeviceParameter PendingErrorsParameter = RegisterParameter(0x3C, 0x00,  "PendingErrors",
                                                                      typeof(OnePlusPendingErrors), typeof(OnePlusV1_5Device),
                                                                      AccessLevel.Operator,
                                                                      AccessLevel.Monteur,
                                                                      0, true, false, false);

        /// <summary>
        /// In this class and in OnePlus2V1_xDevice, code 0x40 names this cycle counter; in
        /// OnePlusLLV1_0Device it names PumpRevsUntilReservoirEmpty.
        /// </summary>
        public static readonly DeviceParameter NumOfCyclesSinceLastBlockSwitchStateChangeParameter =
                                                                                 RegisterParameter(0x40, 0x00, "NumOfCyclesSinceLastBlockSwitchStateChange",
                                                                    typeof(byte), typeof(OnePlusV1_5Device),
                                                                    AccessLevel.Operator, //Read
                                                                    AccessLevel.Monteur, //Write
                                                                    0, true, false, false);
        #endregion
        
        /// <summary>
        /// Internal, so only code within the assembly can construct the device. Every argument
        /// passes unchanged to OnePlusDevice, and the body adds nothing.
        /// </summary>
        internal OnePlusV1_5Device(Communicator communicator, Version commProtocolVersion, DeviceType deviceType, Version firmwareVersion, string userID, AccessLevel accessLevelSoft, AccessLevel accessLevelHard, DateTimeOffset connectTime)
            : base(communicator, commProtocolVersion, deviceType, firmwareVersion, userID, accessLevelSoft, accessLevelHard, connectTime)
        {
        }
        
      }
}
