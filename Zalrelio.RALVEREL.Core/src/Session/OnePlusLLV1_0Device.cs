/*
 * Defines the OnePlusLL version 1.0 device as a sealed class directly under OnePlusDevice, with
 * its own static tables of events, errors and parameters, each registered against
 * typeof(OnePlusLLV1_0Device). It has low-level-switch and reservoir definitions but no
 * block-switch or grease-flow ones. As a result, later entries carry different codes from the
 * OnePlus2 classes: the timer events are 0x0B, 0x0A and 0x0B, BadWiring is 0x09, 0x09, and
 * GreaseLeftAfterLowLevel is 0x24. The constructor only forwards its arguments to OnePlusDevice.
 */
using System;
using Zalrelio.RALVEREL.Core.Transport;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// <para>
    /// OnePlusLLV1_0Device - represents a device of type OnePlusLL version 1.0
    /// </para>
    /// </summary>
    [SupportedDeviceType(DeviceType.OnePlusLLV1_0, "1.0")]
    public sealed class OnePlusLLV1_0Device : OnePlusDevice
    {
        #region device events #############################################
        
        /// <summary>
        /// Events use 0x0B with second bytes 0x05 through 0x0B, all at AccessLevel.Manufacturer.
        /// ParameterChanged alone uses GilpUserIDEventRecord, and its trailing figure here is 8
        /// where OnePlus2V1_xDevice passes 4.
        /// </summary>
        public static readonly DeviceEvent ParameterChangedEvent = RegisterEvent(0x0B, 0x05,
                                                                                 "ParameterChanged",
                                                                                 typeof(GilpUserIDEventRecord),
                                                                                 typeof(OnePlusLLV1_0Device),
                                                                                 AccessLevel.Manufacturer, 8, 0);
        /// <summary>
        /// The pump-cycle pair passes 60, 0 here, against 35, 0 in OnePlus2V1_xDevice and 40, 0 in
        /// OnePlusV1_5Device. These figures are set per class and are not shared between families.
        /// </summary>
        public static readonly DeviceEvent StartPumpCycleEvent = RegisterEvent(0x0B, 0x06,
                                                                               "StartPumpCycle",
                                                                               typeof(GilpEventRecord),
                                                                               typeof(OnePlusLLV1_0Device),
                                                                               AccessLevel.Manufacturer, 60, 0);
        public static readonly DeviceEvent EndPumpCycleEvent = RegisterEvent(0x0B, 0x07,
                                                                             "EndPumpCycle",
                                                                             typeof(GilpEventRecord),
                                                                             typeof(OnePlusLLV1_0Device),
                                                                             AccessLevel.Manufacturer, 60, 0);
        /// <summary>
        /// TestCycleStarted keeps 0x0B, 0x08 as in the other families, with a trailing 20.
        /// </summary>
        public static readonly DeviceEvent TestCycleStartedEvent = RegisterEvent(0x0B, 0x08,
                                                                                 "TestCycleStarted",
                                                                                 typeof(GilpEventRecord),
                                                                                 typeof(OnePlusLLV1_0Device),
                                                                                 AccessLevel.Manufacturer, 20, 0);
        /// <summary>
        /// LowLevelSwitchStateChange keeps 0x0B, 0x09, as in OnePlus2V1_xDevice. No block-switch
        /// event follows it here, so TimerActivated comes next at 0x0A.
        /// </summary>
        public static readonly DeviceEvent LowLevelSwitchStateChangeEvent = RegisterEvent(0x0B, 0x09,
                                                                                 "LowLevelSwitchStateChange",
                                                                                 typeof(GilpEventRecord),
                                                                                 typeof(OnePlusLLV1_0Device),
                                                                                 AccessLevel.Manufacturer, 20, 0);
        /// <summary>
        /// TimerActivated at 0x0A and TimerDeactivated at 0x0B match OnePlusV1_5Device but are one
        /// below the OnePlus2V1_xDevice codes for the same names.
        /// </summary>
        public static readonly DeviceEvent TimerActivatedEvent = RegisterEvent(0x0B, 0x0A,
                                                                               "TimerActivated",
                                                                               typeof(GilpEventRecord),
                                                                               typeof(OnePlusLLV1_0Device),
                                                                               AccessLevel.Manufacturer, 8, 0);
        /// <summary>
        /// Same arguments as TimerActivated apart from name and code, with trailing 8, 0.
        /// </summary>
        public static readonly DeviceEvent TimerDeactivatedEvent = RegisterEvent(0x0B, 0x0B,
                                                                                 "TimerDeactivated",
                                                                                 typeof(GilpEventRecord),
                                                                                 typeof(OnePlusLLV1_0Device),
                                                                                 AccessLevel.Manufacturer, 8, 0);
        
        #endregion
        
        #region device errors #############################################
        
        /// <summary>
        /// Errors use 0x09 with second bytes 0x01 through 0x09, GilpErrorRecord,
        /// AccessLevel.Operator and trailing 11, 0. OnePlusV1_5Device passes the same 11, whereas
        /// OnePlus2V1_xDevice passes 10.
        /// </summary>
        public static readonly DeviceError PumpOLError =  RegisterError(0x09, 0x01,
                                                                        "PumpOL",
                                                                        typeof(GilpErrorRecord),
                                                                        typeof(OnePlusLLV1_0Device),
                                                                        AccessLevel.Operator, 11, 0);
        public static readonly DeviceError PumpOCError =  RegisterError(0x09, 0x02,
                                                                        "PumpOC",
                                                                        typeof(GilpErrorRecord),
                                                                        typeof(OnePlusLLV1_0Device),
                                                                        AccessLevel.Operator, 11, 0);
        public static readonly DeviceError PumpSCError =  RegisterError(0x09, 0x03,
                                                                        "PumpSC",
                                                                        typeof(GilpErrorRecord),
                                                                        typeof(OnePlusLLV1_0Device),
                                                                        AccessLevel.Operator, 11, 0);
        /// <summary>
        /// The pump errors at 0x01 to 0x04 and the lamp errors at 0x05 and 0x06 have the same codes
        /// as in the OnePlus2 and OnePlusV1_5 classes.
        /// </summary>
        public static readonly DeviceError PumpRevTimeoutError =  RegisterError(0x09, 0x04,
                                                                                "PumpRevTimeout",
                                                                                typeof(GilpErrorRecord),
                                                                                typeof(OnePlusLLV1_0Device),
                                                                                AccessLevel.Operator, 11, 0);        
        public static readonly DeviceError LampOLError =  RegisterError(0x09, 0x05,
                                                                        "LampOL",
                                                                        typeof(GilpErrorRecord),
                                                                        typeof(OnePlusLLV1_0Device),
                                                                        AccessLevel.Operator, 11, 0);
        public static readonly DeviceError LampOCError =  RegisterError(0x09, 0x06,
                                                                        "LampOC",
                                                                        typeof(GilpErrorRecord),
                                                                        typeof(OnePlusLLV1_0Device),
                                                                        AccessLevel.Operator, 11, 0);
        /// <summary>
        /// LowLevel and EmptyReservoir are 0x07 and 0x08, as in OnePlus2V1_xDevice.
        /// OnePlusV1_5Device uses those two codes for BlockSwitchOpenLoad and NoGreaseFlow.
        /// </summary>
        public static readonly DeviceError LowLevelError =  RegisterError(0x09, 0x07,
                                                                          "LowLevel",
                                                                           typeof(GilpErrorRecord),
                                                                           typeof(OnePlusLLV1_0Device),
                                                                           AccessLevel.Operator, 11, 0);
        /// <summary>
        /// Pairs with the TotalEmptyReservoirErrors counter at 0x07, 0x08 below.
        /// </summary>
        public static readonly DeviceError EmptyReservoirError =  RegisterError(0x09, 0x08,
                                                                                "EmptyReservoir",
                                                                                typeof(GilpErrorRecord),
                                                                                typeof(OnePlusLLV1_0Device),
                                                                                AccessLevel.Operator, 11, 0);
        /// <summary>
        /// With no block-switch or grease-flow errors before it, BadWiring comes directly at 0x09.
        /// The same name is 0x0B in OnePlus2V1_xDevice.
        /// </summary>
        public static readonly DeviceError BadWiringError =  RegisterError(0x09, 0x09,
                                                                           "BadWiring",
                                                                           typeof(GilpErrorRecord),
                                                                           typeof(OnePlusLLV1_0Device),
                                                                           AccessLevel.Operator, 11, 0);

        #endregion
        
        #region device parameters #########################################
        
        /// <summary>
        /// Read-only uint counters with first byte 0x07 and a second byte equal to that of the
        /// matching error: 0x07 LowLevel, 0x08 EmptyReservoir, 0x09 BadWiring. Each counter is
        /// registered with a single access level, Operator.
        /// </summary>
        public static readonly DeviceParameter TotalLowLevelErrorsParameter = 
                                                                                     RegisterParameterReadOnly(0x07, 0x07, "TotalLowLevelErrors",
                                                                                        typeof(uint),
                                                                                        typeof(OnePlusLLV1_0Device),
                                                                                        AccessLevel.Operator,
                                                                                        0,
                                                                                        true, false);
        /// <summary>
        /// Pairs with EmptyReservoirError at second byte 0x08, the same pairing OnePlus2V1_xDevice
        /// uses.
        /// </summary>
        public static readonly DeviceParameter TotalEmptyReservoirErrorsParameter = 
                                                                                     RegisterParameterReadOnly(0x07, 0x08, "TotalEmptyReservoirErrors",
                                                                                        typeof(uint),
                                                                                        typeof(OnePlusLLV1_0Device),
                                                                                        AccessLevel.Operator,
                                                                                        0,
                                                                                        true, false);
        /// <summary>
        /// TotalBadWiringErrors is 0x07, 0x09 here but 0x07, 0x0B in OnePlus2V1_xDevice; in both
        /// classes it follows BadWiringError's own second byte.
        /// </summary>
        public static readonly DeviceParameter TotalBadWiringErrorsParameter =
                                                                                     RegisterParameterReadOnly(0x07, 0x09, "TotalBadWiringErrors",
                                                                                        typeof(uint),
                                                                                        typeof(OnePlusLLV1_0Device),
                                                                                        AccessLevel.Operator,
                                                                                        0,
                                                                                        true, false);
        
        /// <summary>
        /// This is the only input-state parameter in this class. It takes 0x13, the code the
        /// block-switch classes give to BlockSwitchInputState, while OnePlus2V1_xDevice puts
        /// LowLevelSwitchInputState at 0x1D.
        /// </summary>
        public static readonly DeviceParameter LowLevelSwitchInputStateParameter = RegisterParameterReadOnly(0x13, 0x00, "LowLevelSwitchInputState",
                                                                       typeof(OnePlusDigitalInput), typeof(OnePlusLLV1_0Device),
                                                                                     AccessLevel.Operator,
                                                                                     0, true, false);
        /// <summary>
        /// Identical in code and arguments to MaxPumpCurrent in OnePlus2V1_1Device and
        /// OnePlusV1_5Device: a float read at Operator and written at Administrator, with 0.1 and
        /// 14.0 alongside the write level.
        /// </summary>
        public static readonly DeviceParameter MaxPumpCurrentParameter = RegisterParameter(0x23, 0x00, "MaxPumpCurrent",
                                                                    typeof(float), typeof(OnePlusLLV1_0Device),
                                                                    AccessLevel.Operator, //Read
                                                                    AccessLevel.Administrator, 0.1, 14.0,//Write
                                                                    0, false, true, false);
        
        /// <summary>
        /// GreaseLeftAfterLowLevel takes 0x24, which the block-switch classes use for
        /// NumOfCyclesPerBlockSwitchStateChange. OnePlus2V1_xDevice registers this name at 0x2C
        /// with otherwise identical arguments, so a code pair from one class cannot be reused for
        /// another.
        /// </summary>
        public static readonly DeviceParameter GreaseLeftAfterLowLevelParameter = RegisterParameter(0x24, 0x00,  "GreaseLeftAfterLowLevel",
                                                                  typeof(ushort), typeof(OnePlusLLV1_0Device),
                                                                  AccessLevel.Administrator,
                                                                  AccessLevel.Administrator,
                                                                  0, 300,
                                                                  0, false, true, false);
        /// <summary>
        /// PendingErrors keeps 0x3C but is typed OnePlusLLPendingErrors, a type separate from the
        /// ones used by the OnePlus2 and OnePlusV1_5 classes.
        /// </summary>
        public static readonly DeviceParameter PendingErrorsParameter = RegisterParameter(0x3C, 0x00,  "PendingErrors",
                                                                      typeof(OnePlusLLPendingErrors), typeof(OnePlusLLV1_0Device),
                                                                      AccessLevel.Operator,
                                                                      AccessLevel.Monteur,
                                                                      0, true, false, false);

        /// <summary>
        /// At 0x40 here rather than 0x3B as in OnePlus2V1_xDevice. It is read at Manufacturer and
        /// written at Administrator, with no numeric pair and the 0, true, false, false tail.
        /// </summary>
        public static readonly DeviceParameter PumpRevsUntilReservoirEmptyParameter =
                                                                                 RegisterParameter(0x40, 0x00,  "PumpRevsUntilReservoirEmpty",
                                                                    typeof(ushort), typeof(OnePlusLLV1_0Device),
                                                                    AccessLevel.Manufacturer,
                                                                    AccessLevel.Administrator,
                                                                    0, true, false, false);

        #endregion
        
        /// <summary>
        /// Internal, and forwards every argument unchanged to OnePlusDevice. The class declares no
        /// instance fields, only the static definitions above.
        /// </summary>
        internal OnePlusLLV1_0Device(Communicator communicator, Version commProtocolVersion, DeviceType deviceType, Version firmwareVersion, string userID, AccessLevel accessLevelSoft, AccessLevel accessLevelHard, DateTimeOffset connectTime)
            : base(communicator, commProtocolVersion, deviceType, firmwareVersion, userID, accessLevelSoft, accessLevelHard, connectTime)
        {
        }
      }
}
