/*
 * Holds the event, error and parameter definitions shared by the OnePlus2 device classes. Each
 * definition is created once as a static readonly field by a Register call that receives two code
 * bytes, a name, a record or value type, typeof(OnePlus2V1_xDevice) and access levels. The class
 * is abstract, so it exists only as part of a subclass such as OnePlus2V1_1Device, which adds its
 * own definitions and forwards its constructor arguments here. Static field initializers run in
 * textual order, so the registrations happen in the order written. Code pairs are specific to this
 * class: OnePlusLLV1_0Device and OnePlusV1_5Device reuse several of the same pairs for different
 * names.
 */
using System;
using Zalrelio.RALVEREL.Core.Transport;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// <para>
    /// OnePlus2V1_xDevice - represents a device of type OnePlus2 version 1.1, 1.2, 1.3
    /// </para>
    /// </summary>
    public abstract class OnePlus2V1_xDevice : OnePlusDevice
    {
        #region device events #############################################
        
        /// <summary>
        /// Every event here uses 0x0B as its first code byte, with a second byte running from 0x05
        /// to 0x0C in declaration order, and every event is registered at AccessLevel.Manufacturer.
        /// ParameterChanged is the only event with GilpUserIDEventRecord; the others use
        /// GilpEventRecord.
        /// </summary>
        public static readonly DeviceEvent ParameterChangedEvent = RegisterEvent(0x0B, 0x05,
                                                                                 "ParameterChanged",
                                                                                 typeof(GilpUserIDEventRecord),
                                                                                 typeof(OnePlus2V1_xDevice),
                                                                                 AccessLevel.Manufacturer, 4, 0);
        /// <summary>
        /// StartPumpCycle and EndPumpCycle take the consecutive codes 0x06 and 0x07 and pass
        /// identical arguments apart from name and code, including the trailing 35, 0.
        /// </summary>
        public static readonly DeviceEvent StartPumpCycleEvent = RegisterEvent(0x0B, 0x06,
                                                                               "StartPumpCycle",
                                                                               typeof(GilpEventRecord),
                                                                               typeof(OnePlus2V1_xDevice),
                                                                               AccessLevel.Manufacturer, 35, 0);
        /// <summary>
        /// EndPumpCycle mirrors StartPumpCycle one code higher. The two must stay at distinct
        /// second bytes, since nothing else in their arguments tells them apart.
        /// </summary>
        public static readonly DeviceEvent EndPumpCycleEvent = RegisterEvent(0x0B, 0x07,
                                                                             "EndPumpCycle",
                                                                             typeof(GilpEventRecord),
                                                                             typeof(OnePlus2V1_xDevice),
                                                                             AccessLevel.Manufacturer, 35, 0);
        /// <summary>
        /// TestCycleStarted keeps 0x0B, 0x08 in all three device families. Only its trailing figure
        /// varies: 10 here, 20 in OnePlusLLV1_0Device and 15 in OnePlusV1_5Device.
        /// </summary>
        public static readonly DeviceEvent TestCycleStartedEvent = RegisterEvent(0x0B, 0x08,
                                                                                 "TestCycleStarted",
                                                                                 typeof(GilpEventRecord),
                                                                                 typeof(OnePlus2V1_xDevice),
                                                                                 AccessLevel.Manufacturer, 10, 0);
        /// <summary>
        /// LowLevelSwitchStateChange is 0x0B, 0x09 here, whereas OnePlusV1_5Device uses 0x0B, 0x09
        /// for BlockSwitchStateChange. The same code pair therefore names a different event
        /// depending on the class.
        /// </summary>
        public static readonly DeviceEvent LowLevelSwitchStateChangeEvent = RegisterEvent(0x0B, 0x09,
                                                                                 "LowLevelSwitchStateChange",
                                                                                 typeof(GilpEventRecord),
                                                                                 typeof(OnePlus2V1_xDevice),
                                                                                 AccessLevel.Manufacturer, 20, 0);
        /// <summary>
        /// BlockSwitchStateChange follows the low-level event at 0x0A, one above its code in
        /// OnePlusV1_5Device.
        /// </summary>
        public static readonly DeviceEvent BlockSwitchStateChangeEvent = RegisterEvent(0x0B, 0x0A,
                                                                               "BlockSwitchStateChange",
                                                                               typeof(GilpEventRecord),
                                                                               typeof(OnePlus2V1_xDevice),
                                                                               AccessLevel.Manufacturer, 35, 0);
        /// <summary>
        /// TimerActivated and TimerDeactivated sit at 0x0B and 0x0C. That is one higher than in
        /// OnePlusLLV1_0Device and OnePlusV1_5Device, where the same names are 0x0A and 0x0B.
        /// </summary>
        public static readonly DeviceEvent TimerActivatedEvent = RegisterEvent(0x0B, 0x0B,
                                                                               "TimerActivated",
                                                                               typeof(GilpEventRecord),
                                                                               typeof(OnePlus2V1_xDevice),
                                                                               AccessLevel.Manufacturer, 10, 0);
        /// <summary>
        /// Same record type, access level and trailing 10, 0 as TimerActivated; only the name and
        /// second byte differ.
        /// </summary>
        public static readonly DeviceEvent TimerDeactivatedEvent = RegisterEvent(0x0B, 0x0C,
                                                                                 "TimerDeactivated",
                                                                                 typeof(GilpEventRecord),
                                                                                 typeof(OnePlus2V1_xDevice),
                                                                                 AccessLevel.Manufacturer, 10, 0);
        
        #endregion
        
        #region device errors #############################################
        
        /// <summary>
        /// Every error in this class uses 0x09 as its first byte, GilpErrorRecord as its record
        /// type, AccessLevel.Operator and a trailing 10, 0, with second bytes 0x01 through 0x0B in
        /// declaration order. The pump and lamp errors at 0x01 to 0x06 carry the same codes in
        /// OnePlusLLV1_0Device and OnePlusV1_5Device.
        /// </summary>
        public static readonly DeviceError PumpOLError =  RegisterError(0x09, 0x01,
                                                                        "PumpOL",
                                                                        typeof(GilpErrorRecord),
                                                                        typeof(OnePlus2V1_xDevice),
                                                                        AccessLevel.Operator, 10, 0);
        /// <summary>
        /// PumpOC at 0x02 sits between PumpOL and PumpSC. Each of the three has its own second byte
        /// while sharing every other argument.
        /// </summary>
        public static readonly DeviceError PumpOCError =  RegisterError(0x09, 0x02,
                                                                        "PumpOC",
                                                                        typeof(GilpErrorRecord),
                                                                        typeof(OnePlus2V1_xDevice),
                                                                        AccessLevel.Operator, 10, 0);
        public static readonly DeviceError PumpSCError =  RegisterError(0x09, 0x03,
                                                                        "PumpSC",
                                                                        typeof(GilpErrorRecord),
                                                                        typeof(OnePlus2V1_xDevice),
                                                                        AccessLevel.Operator, 10, 0);
        /// <summary>
        /// PumpRevTimeout closes the pump group at 0x04; the lamp errors continue at 0x05.
        /// </summary>
        public static readonly DeviceError PumpRevTimeoutError =  RegisterError(0x09, 0x04,
                                                                                "PumpRevTimeout",
                                                                                typeof(GilpErrorRecord),
                                                                                typeof(OnePlus2V1_xDevice),
                                                                                AccessLevel.Operator, 10, 0);        
        /// <summary>
        /// LampOL and LampOC at 0x05 and 0x06 are the last codes that match across all three
        /// families. From 0x07 on, the meaning of the second byte depends on the class.
        /// </summary>
        public static readonly DeviceError LampOLError =  RegisterError(0x09, 0x05,
                                                                        "LampOL",
                                                                        typeof(GilpErrorRecord),
                                                                        typeof(OnePlus2V1_xDevice),
                                                                        AccessLevel.Operator, 10, 0);
        public static readonly DeviceError LampOCError =  RegisterError(0x09, 0x06,
                                                                        "LampOC",
                                                                        typeof(GilpErrorRecord),
                                                                        typeof(OnePlus2V1_xDevice),
                                                                        AccessLevel.Operator, 10, 0);
        /// <summary>
        /// LowLevel and EmptyReservoir take 0x07 and 0x08, as in OnePlusLLV1_0Device.
        /// OnePlusV1_5Device places BlockSwitchOpenLoad and NoGreaseFlow at those codes instead.
        /// </summary>
        public static readonly DeviceError LowLevelError =  RegisterError(0x09, 0x07,
                                                                          "LowLevel",
                                                                           typeof(GilpErrorRecord),
                                                                           typeof(OnePlus2V1_xDevice),
                                                                           AccessLevel.Operator, 10, 0);
        /// <summary>
        /// EmptyReservoir at 0x09, 0x08 pairs with the TotalEmptyReservoirErrors counter at 0x07,
        /// 0x08 further down.
        /// </summary>
        public static readonly DeviceError EmptyReservoirError =  RegisterError(0x09, 0x08,
                                                                                "EmptyReservoir",
                                                                                typeof(GilpErrorRecord),
                                                                                typeof(OnePlus2V1_xDevice),
                                                                                AccessLevel.Operator, 10, 0);        
        /// <summary>
        /// After the low-level pair come BlockSwitchOpenLoad, NoGreaseFlow and BadWiring at 0x09,
        /// 0x0A and 0x0B. In OnePlusV1_5Device the same three names are 0x07, 0x08 and 0x09.
        /// </summary>
        public static readonly DeviceError BlockSwitchOpenLoadError =  RegisterError(0x09, 0x09,
                                                                               "BlockSwitchOpenLoad",
                                                                               typeof(GilpErrorRecord),
                                                                               typeof(OnePlus2V1_xDevice),
                                                                               AccessLevel.Operator, 10, 0);
        /// <summary>
        /// NoGreaseFlow is 0x09, 0x0A here and 0x09, 0x08 in OnePlusV1_5Device; OnePlusLLV1_0Device
        /// has no error of this name.
        /// </summary>
        public static readonly DeviceError NoGreaseFlowError =  RegisterError(0x09, 0x0A,
                                                                              "NoGreaseFlow",
                                                                              typeof(GilpErrorRecord),
                                                                              typeof(OnePlus2V1_xDevice),
                                                                              AccessLevel.Operator, 10, 0);
        /// <summary>
        /// BadWiring is 0x09, 0x0B here but 0x09, 0x09 in OnePlusLLV1_0Device and
        /// OnePlusV1_5Device. Its code pair must therefore be taken from the class in use.
        /// </summary>
        public static readonly DeviceError BadWiringError =  RegisterError(0x09, 0x0B,
                                                                           "BadWiring",
                                                                           typeof(GilpErrorRecord),
                                                                           typeof(OnePlus2V1_xDevice),
                                                                           AccessLevel.Operator, 10, 0);
        
        #endregion
        
        #region device parameters #########################################
        
        /// <summary>
        /// Each Total…Errors counter is a read-only uint with first byte 0x07 and a second byte
        /// equal to that of the matching error. For example, TotalLowLevelErrors at 0x07, 0x07
        /// pairs with LowLevelError at 0x09, 0x07, and the pattern continues through
        /// TotalBadWiringErrors at 0x07, 0x0B.
        /// </summary>
        public static readonly DeviceParameter TotalLowLevelErrorsParameter = 
                                                                                     RegisterParameterReadOnly(0x07, 0x07, "TotalLowLevelErrors",
                                                                                        typeof(uint),
                                                                                        typeof(OnePlus2V1_xDevice),
                                                                                        AccessLevel.Operator,
                                                                                        0,
                                                                                        true, false);
        /// <summary>
        /// Matches EmptyReservoirError's 0x08. The read-only overload takes a single access level,
        /// here Operator, followed by 0, true, false.
        /// </summary>
        public static readonly DeviceParameter TotalEmptyReservoirErrorsParameter = 
                                                                                     RegisterParameterReadOnly(0x07, 0x08, "TotalEmptyReservoirErrors",
                                                                                        typeof(uint),
                                                                                        typeof(OnePlus2V1_xDevice),
                                                                                        AccessLevel.Operator,
                                                                                        0,
                                                                                        true, false);
        /// <summary>
        /// Pairs with BlockSwitchOpenLoadError at second byte 0x09. In OnePlusV1_5Device the
        /// counter of this name is 0x07, 0x07, following that class's error code.
        /// </summary>
        public static readonly DeviceParameter TotalBlockSwitchOpenLoadErrorsParameter =
                                                                                     RegisterParameterReadOnly(0x07, 0x09, "TotalBlockSwitchOpenLoadErrors",
                                                                                        typeof(uint),
                                                                                        typeof(OnePlus2V1_xDevice),
                                                                                        AccessLevel.Operator,
                                                                                        0,
                                                                                        true, false);
        /// <summary>
        /// Pairs with NoGreaseFlowError at 0x0A. If an error's second byte changes, the counter
        /// here would have to move with it to keep the pairing.
        /// </summary>
        public static readonly DeviceParameter TotalNoGreaseFlowErrorsParameter = 
                                                                                     RegisterParameterReadOnly(0x07, 0x0A, "TotalNoGreaseFlowErrors",
                                                                                        typeof(uint),
                                                                                        typeof(OnePlus2V1_xDevice),
                                                                                        AccessLevel.Operator,
                                                                                        0,
                                                                                        true, false);
        /// <summary>
        /// Pairs with BadWiringError at 0x0B. It is the highest counter code in this class.
        /// </summary>
        public static readonly DeviceParameter TotalBadWiringErrorsParameter =
                                                                                     RegisterParameterReadOnly(0x07, 0x0B, "TotalBadWiringErrors",
                                                                                        typeof(uint),
                                                                                        typeof(OnePlus2V1_xDevice),
                                                                                        AccessLevel.Operator,
                                                                                        0,
                                                                                        true, false);
        
        /// <summary>
        /// The three input-state parameters are read-only and typed OnePlusDigitalInput, all
        /// readable at AccessLevel.Operator. BlockSwitchInputState and BlockSwitchOpenLoadState
        /// take 0x13 and 0x14, the same as in OnePlusV1_5Device.
        /// </summary>
        public static readonly DeviceParameter BlockSwitchInputStateParameter = RegisterParameterReadOnly(0x13, 0x00, "BlockSwitchInputState",
                                                                       typeof(OnePlusDigitalInput), typeof(OnePlus2V1_xDevice),
                                                                                     AccessLevel.Operator,
                                                                                     0, true, false);
        /// <summary>
        /// BlockSwitchOpenLoadState at 0x14 follows BlockSwitchInputState directly. Both use a
        /// second byte of 0x00, like every parameter here outside the 0x07 counter group.
        /// </summary>
        public static readonly DeviceParameter BlockSwitchOpenLoadStateParameter = RegisterParameterReadOnly(0x14, 0x00, "BlockSwitchOpenLoadState",
                                                                       typeof(OnePlusDigitalInput), typeof(OnePlus2V1_xDevice),
                                                                                     AccessLevel.Operator,
                                                                                     0, true, false);
        /// <summary>
        /// LowLevelSwitchInputState is 0x1D, 0x00 here. OnePlusLLV1_0Device registers the same name
        /// at 0x13, 0x00, the code this class gives to BlockSwitchInputState.
        /// </summary>
        public static readonly DeviceParameter LowLevelSwitchInputStateParameter = RegisterParameterReadOnly(0x1D, 0x00, "LowLevelSwitchInputState",
                                                                       typeof(OnePlusDigitalInput), typeof(OnePlus2V1_xDevice),
                                                                                     AccessLevel.Operator,
                                                                                     0, true, false);
        /// <summary>
        /// A writable byte value, read at Operator and written at Service. The pair 0, 40 follows
        /// the write level, and the call ends with 0, false, true, false, the same tail as every
        /// call here that passes such a pair. OnePlusLLV1_0Device uses code 0x24 for
        /// GreaseLeftAfterLowLevel instead.
        /// </summary>
        public static readonly DeviceParameter NumOfCyclesPerBlockSwitchStateChangeParameter =
                                                                 RegisterParameter(0x24, 0x00, "NumOfCyclesPerBlockSwitchStateChange",
                                                                    typeof(byte), typeof(OnePlus2V1_xDevice),
                                                                    AccessLevel.Operator, //Read
                                                                    AccessLevel.Service, 0, 40,//Write
                                                                    0, false, true, false);
        /// <summary>
        /// A ushort at 0x2C with Administrator for both reading and writing, and 0, 300 in the
        /// position where the call above passes 0, 40. OnePlusLLV1_0Device registers this name at
        /// 0x24 with the same other arguments.
        /// </summary>
        public static readonly DeviceParameter GreaseLeftAfterLowLevelParameter = RegisterParameter(0x2C, 0x00,  "GreaseLeftAfterLowLevel",
                                                                  typeof(ushort), typeof(OnePlus2V1_xDevice),
                                                                  AccessLevel.Administrator,
                                                                  AccessLevel.Administrator,
                                                                  0, 300,
                                                                  0, false, true, false);
        /// <summary>
        /// PendingErrors is at 0x3C in all three families, but its value type differs:
        /// OnePlus2V1_1PendingErrors here, OnePlusLLPendingErrors and OnePlusPendingErrors
        /// elsewhere. There is no numeric pair after the write level (Monteur), and the call ends
        /// with 0, true, false, false.
        /// </summary>
        public static readonly DeviceParameter PendingErrorsParameter = RegisterParameter(0x3C, 0x00,  "PendingErrors",
                                                                      typeof(OnePlus2V1_1PendingErrors), typeof(OnePlus2V1_xDevice),
                                                                      AccessLevel.Operator,
                                                                      AccessLevel.Monteur,
                                                                      0, true, false, false);

        /// <summary>
        /// Read at Manufacturer and written at Administrator, with the same 0, true, false, false
        /// tail as PendingErrors. Its code is 0x3B here, while OnePlusLLV1_0Device puts this name
        /// at 0x40, which in this class belongs to NumOfCyclesSinceLastBlockSwitchStateChange.
        /// </summary>
        public static readonly DeviceParameter PumpRevsUntilReservoirEmptyParameter = RegisterParameter(0x3B, 0x00,  "PumpRevsUntilReservoirEmpty",
                                                                  typeof(ushort), typeof(OnePlus2V1_xDevice),
                                                                  AccessLevel.Manufacturer,
                                                                  AccessLevel.Administrator,
                                                                  0, true, false, false);

        /// <summary>
        /// A byte value at 0x40, written at Monteur like PendingErrors. Its code and arguments
        /// match the OnePlusV1_5Device parameter of the same name.
        /// </summary>
        public static readonly DeviceParameter NumOfCyclesSinceLastBlockSwitchStateChangeParameter =
                                                                                 RegisterParameter(0x40, 0x00, "NumOfCyclesSinceLastBlockSwitchStateChange",
                                                                    typeof(byte), typeof(OnePlus2V1_xDevice),
                                                                    AccessLevel.Operator, //Read
                                                                    AccessLevel.Monteur, //Write
                                                                    0, true, false, false);
        #endregion
        
        /// <summary>
        /// Because the class is abstract, only a derived class's constructor can reach this one, as
        /// OnePlus2V1_1Device does. The arguments pass to OnePlusDevice unchanged, and the body
        /// adds nothing.
        /// </summary>
        internal OnePlus2V1_xDevice(Communicator communicator, Version commProtocolVersion, DeviceType deviceType, Version firmwareVersion, string userID, AccessLevel accessLevelSoft, AccessLevel accessLevelHard, DateTimeOffset connectTime)
            : base(communicator, commProtocolVersion, deviceType, firmwareVersion, userID, accessLevelSoft, accessLevelHard, connectTime)
        {
        }
      }
}
