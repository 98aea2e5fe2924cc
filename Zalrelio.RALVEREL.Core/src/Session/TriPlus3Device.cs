using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using Zalrelio.RALVEREL.Core.Transport;
using Zalrelio.RALVEREL.Security;
namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// Represents a TriPlus3 centralized lubrication system.
    /// </summary>
    public abstract class TriPlus3Device : GilpDevice
    {
        #region Events

        /// <summary>
        /// Device was powered on.
        /// </summary>
        public static readonly DeviceEvent PowerOnEvent = DeviceItem.RegisterEvent(11, 0, "PowerOn", typeof(GilpHighResolutionEventRecord), typeof(TriPlus3Device), AccessLevel.Nobody, 10, 0);

        /// <summary>
        /// Device will be powered off.
        /// </summary>
        public static readonly DeviceEvent PowerOffEvent = DeviceItem.RegisterEvent(11, 1, "PowerOff", typeof(GilpHighResolutionEventRecord), typeof(TriPlus3Device), AccessLevel.Nobody, 10, 0);

        /// <summary>
        /// A communication failed.
        /// </summary>
        public static readonly DeviceEvent CommunicationEvent = DeviceItem.RegisterEvent(11, 2, "Communication", typeof(GilpHighResolutionUserIDEventRecord), typeof(TriPlus3Device), AccessLevel.Nobody, 2, 0);

        /// <summary>
        /// Access level was altered to passed level.
        /// </summary>
        public static readonly DeviceEvent AccessLevelAlteredEvent = DeviceItem.RegisterEvent(11, 3, "AccessLevelAltered", typeof(GilpHighResolutionUserIDAccessLevelEventRecord), typeof(TriPlus3Device), AccessLevel.BasicSetup, 20, 0);

        /// <summary>
        /// PdVar checksum error detected. (This affects persistent process data / usage statistics)
        /// </summary>
        public static readonly DeviceEvent PdVarChecksumErrorEvent = DeviceItem.RegisterEvent(11, 4, "PdVarChecksumError", typeof(GilpHighResolutionEventRecord), typeof(TriPlus3Device), AccessLevel.BasicSetup, 20, 0);

        /// <summary>
        /// Parameter was changed via serial interface.
        /// </summary>
        public static readonly DeviceEvent ParameterChangedEvent = DeviceItem.RegisterEvent(11, 5, "ParameterChanged", typeof(GilpHighResolutionUserIDEventRecord), typeof(TriPlus3Device), AccessLevel.Nobody, 20, 0);

        /// <summary>
        /// Supply voltage above limit.
        /// </summary>
        public static readonly DeviceEvent SupplyVoltageAboveLimitEvent = DeviceItem.RegisterEvent(11, 6, "SupplyVoltageAboveLimit", typeof(GilpHighResolutionEventRecord), typeof(TriPlus3Device), AccessLevel.BasicSetup, 20, 0);

        /// <summary>
        /// Clock correction changed and old/new offset.
        /// </summary>
        public static readonly DeviceEvent ClockCorrectionChangedEvent = DeviceItem.RegisterEvent(11, 7, "ClockCorrectionChanged", typeof(GilpHighResolutionUserIDClockCorrectionEventRecord), typeof(TriPlus3Device), AccessLevel.BasicSetup, 25, 0);

        /// <summary>
        /// Start pump cycle for outlet 1.
        /// </summary>
        public static readonly DeviceEvent StartPumpCycle1Event = DeviceItem.RegisterEvent(11, 8, "StartPumpCycle1", typeof(GilpHighResolutionEventRecord), typeof(TriPlus3Device), AccessLevel.BasicSetup, 55, 0);

        /// <summary>
        /// Start pump cycle for outlet 2.
        /// </summary>
        public static readonly DeviceEvent StartPumpCycle2Event = DeviceItem.RegisterEvent(11, 9, "StartPumpCycle2", typeof(GilpHighResolutionEventRecord), typeof(TriPlus3Device), AccessLevel.BasicSetup, 55, 0);

        /// <summary>
        /// Start pump cycle for outlet 3.
        /// </summary>
        public static readonly DeviceEvent StartPumpCycle3Event = DeviceItem.RegisterEvent(11, 10, "StartPumpCycle3", typeof(GilpHighResolutionEventRecord), typeof(TriPlus3Device), AccessLevel.BasicSetup, 55, 0);

        /// <summary>
        /// End pump cycle for outlet 1.
        /// </summary>
        public static readonly DeviceEvent EndPumpCycle1Event = DeviceItem.RegisterEvent(11, 11, "EndPumpCycle1", typeof(GilpHighResolutionEventRecord), typeof(TriPlus3Device), AccessLevel.BasicSetup, 55, 0);

        /// <summary>
        /// End pump cycle for outlet 2.
        /// </summary>
        public static readonly DeviceEvent EndPumpCycle2Event = DeviceItem.RegisterEvent(11, 12, "EndPumpCycle2", typeof(GilpHighResolutionEventRecord), typeof(TriPlus3Device), AccessLevel.BasicSetup, 55, 0);

        /// <summary>
        /// End pump cycle for outlet 3.
        /// </summary>
        public static readonly DeviceEvent EndPumpCycle3Event = DeviceItem.RegisterEvent(11, 13, "EndPumpCycle3", typeof(GilpHighResolutionEventRecord), typeof(TriPlus3Device), AccessLevel.BasicSetup, 55, 0);

        /// <summary>
        /// Test cycle for outlet 1 started.
        /// </summary>
        public static readonly DeviceEvent TestCycle1StartedEvent = DeviceItem.RegisterEvent(11, 14, "TestCycle1Started", typeof(GilpHighResolutionEventRecord), typeof(TriPlus3Device), AccessLevel.BasicSetup, 15, 0);

        /// <summary>
        /// Test cycle for outlet 2 started.
        /// </summary>
        public static readonly DeviceEvent TestCycle2StartedEvent = DeviceItem.RegisterEvent(11, 15, "TestCycle2Started", typeof(GilpHighResolutionEventRecord), typeof(TriPlus3Device), AccessLevel.BasicSetup, 15, 0);

        /// <summary>
        /// Test cycle for outlet 3 started.
        /// </summary>
        public static readonly DeviceEvent TestCycle3StartedEvent = DeviceItem.RegisterEvent(11, 16, "TestCycle3Started", typeof(GilpHighResolutionEventRecord), typeof(TriPlus3Device), AccessLevel.BasicSetup, 15, 0);
        
        /// <summary>
        /// One of the blocking reasons blocked the pump cycle.
        /// </summary>
        public static readonly DeviceEvent AbortedPumpCycleEvent = DeviceItem.RegisterEvent(11, 17, "AbortedPumpCycle", typeof(TriPlus3DeliveryEventRecord), typeof(TriPlus3Device), AccessLevel.BasicSetup, 10, 0);

        /// <summary>
        /// Block switch 1 state change has been detected.
        /// </summary>
        public static readonly DeviceEvent BlockSwitch1StateChangeEvent = DeviceItem.RegisterEvent(11, 18, "BlockSwitch1StateChange", typeof(GilpHighResolutionEventRecord), typeof(TriPlus3Device), AccessLevel.BasicSetup, 55, 0);
        
        /// <summary>
        /// Block switch 2 state change has been detected.
        /// </summary>
        public static readonly DeviceEvent BlockSwitch2StateChangeEvent = DeviceItem.RegisterEvent(11, 19, "BlockSwitch2StateChange", typeof(GilpHighResolutionEventRecord), typeof(TriPlus3Device), AccessLevel.BasicSetup, 55, 0);
        
        /// <summary>
        /// Block switch 3 state change has been detected.
        /// </summary>
        public static readonly DeviceEvent BlockSwitch3StateChangeEvent = DeviceItem.RegisterEvent(11, 20, "BlockSwitch3StateChange", typeof(GilpHighResolutionEventRecord), typeof(TriPlus3Device), AccessLevel.BasicSetup, 55, 0);
        
        /// <summary>
        /// Device enabled outlet 1.
        /// </summary>
        public static readonly DeviceEvent Outlet1EnabledEvent = DeviceItem.RegisterEvent(11, 21, "Outlet1Enabled", typeof(GilpHighResolutionEventRecord), typeof(TriPlus3Device), AccessLevel.BasicSetup, 10, 0);

        /// <summary>
        /// Device enabled outlet 2.
        /// </summary>
        public static readonly DeviceEvent Outlet2EnabledEvent = DeviceItem.RegisterEvent(11, 22, "Outlet2Enabled", typeof(GilpHighResolutionEventRecord), typeof(TriPlus3Device), AccessLevel.BasicSetup, 10, 0);

        /// <summary>
        /// Device enabled outlet 3.
        /// </summary>
        public static readonly DeviceEvent Outlet3EnabledEvent = DeviceItem.RegisterEvent(11, 23, "Outlet3Enabled", typeof(GilpHighResolutionEventRecord), typeof(TriPlus3Device), AccessLevel.BasicSetup, 10, 0);

        /// <summary>
        /// Device disabled outlet 1.
        /// </summary>
        public static readonly DeviceEvent Outlet1DisabledEvent = DeviceItem.RegisterEvent(11, 24, "Outlet1Disabled", typeof(GilpHighResolutionEventRecord), typeof(TriPlus3Device), AccessLevel.BasicSetup, 10, 0);

        /// <summary>
        /// Device disabled outlet 2.
        /// </summary>
        public static readonly DeviceEvent Outlet2DisabledEvent = DeviceItem.RegisterEvent(11, 25, "Outlet2Disabled", typeof(GilpHighResolutionEventRecord), typeof(TriPlus3Device), AccessLevel.BasicSetup, 10, 0);

        /// <summary>
        /// Device disabled outlet 3.
        /// </summary>
        public static readonly DeviceEvent Outlet3DisabledEvent = DeviceItem.RegisterEvent(11, 26, "Outlet3Disabled", typeof(GilpHighResolutionEventRecord), typeof(TriPlus3Device), AccessLevel.BasicSetup, 10, 0);

        #endregion Events
        #region Errors

        /// <summary>
        /// Battery is low.
        /// </summary>
        public static readonly DeviceError BatteryLowError = DeviceItem.RegisterError(9, 0, "BatteryLow", typeof(GilpErrorRecord), typeof(TriPlus3Device), AccessLevel.BasicSetup, 18, 0);
        
        /// <summary>
        /// Clock is stopped, no backup battery is attached or this problem has
        /// occurred after a restart of the unit. The clock must be set in the setup.
        /// </summary>
        public static readonly DeviceError ClockError = DeviceItem.RegisterError(9, 1, "Clock", typeof(GilpErrorRecord), typeof(TriPlus3Device), AccessLevel.BasicSetup, 18, 0);
        
        /// <summary>
        /// Any parameter checksum error. Device has been restarted then with
        /// default values, which need to getter checked and reprogrammed.
        /// </summary>
        public static readonly DeviceError ParamChecksumError = DeviceItem.RegisterError(9, 2, "ParamChecksum", typeof(GilpErrorRecord), typeof(TriPlus3Device), AccessLevel.BasicSetup, 18, 0);

        
        /// <summary>
        /// Program outlet's output stage overloaded.
        /// </summary>
        public static readonly DeviceError PumpOLError = DeviceItem.RegisterError(9, 3, "PumpOL", typeof(GilpErrorRecord), typeof(TriPlus3Device), AccessLevel.BasicSetup, 18, 0);

        /// <summary>
        /// Program outlet's output stage overloaded.
        /// </summary>
        public static readonly DeviceError PumpOCError = DeviceItem.RegisterError(9, 4, "PumpOC", typeof(GilpErrorRecord), typeof(TriPlus3Device), AccessLevel.BasicSetup, 18, 0);

        /// <summary>
        /// Program outlet's output stage overloaded.
        /// </summary>
        public static readonly DeviceError PumpSCError = DeviceItem.RegisterError(9, 5, "PumpSC", typeof(GilpErrorRecord), typeof(TriPlus3Device), AccessLevel.BasicSetup, 18, 0);


        /// <summary>
        /// Valve 1 outlet's output stage overloaded.
        /// </summary>
        public static readonly DeviceError Valve1OLError = DeviceItem.RegisterError(9, 6, "Valve1OL", typeof(GilpErrorRecord), typeof(TriPlus3Device), AccessLevel.BasicSetup, 18, 0);

        /// <summary>
        /// Valve 1 outlet's output stage overloaded.
        /// </summary>
        public static readonly DeviceError Valve1SCError = DeviceItem.RegisterError(9, 7, "Valve1SC", typeof(GilpErrorRecord), typeof(TriPlus3Device), AccessLevel.BasicSetup, 18, 0);


        /// <summary>
        /// Valve 2 outlet's output stage overloaded.
        /// </summary>
        public static readonly DeviceError Valve2OLError = DeviceItem.RegisterError(9, 8, "Valve2OL", typeof(GilpErrorRecord), typeof(TriPlus3Device), AccessLevel.BasicSetup, 18, 0);

        /// <summary>
        /// Valve 2 outlet's output stage overloaded.
        /// </summary>
        public static readonly DeviceError Valve2SCError = DeviceItem.RegisterError(9, 9, "Valve2SC", typeof(GilpErrorRecord), typeof(TriPlus3Device), AccessLevel.BasicSetup, 18, 0);

        
        /// <summary>
        /// Lamp outlet's output stage overloaded.
        /// </summary>
        public static readonly DeviceError LampOLError = DeviceItem.RegisterError(9, 10, "LampOL", typeof(GilpErrorRecord), typeof(TriPlus3Device), AccessLevel.BasicSetup, 18, 0);

        /// <summary>
        /// Lamp outlet's output stage short circuited.
        /// </summary>
        public static readonly DeviceError LampOCError = DeviceItem.RegisterError(9, 11, "LampOC", typeof(GilpErrorRecord), typeof(TriPlus3Device), AccessLevel.BasicSetup, 18, 0);
        
        
        /// <summary>
        /// The verification of a pending cycle was aborted because 3 successive pump
        /// revolutions took place without the monitored outlet block switch changing
        /// its state.
        /// </summary>
        public static readonly DeviceError BlockSwitch1OLError = DeviceItem.RegisterError(9, 12, "BlockSwitch1OL", typeof(GilpErrorRecord), typeof(TriPlus3Device), AccessLevel.BasicSetup, 18, 0);

        /// <summary>
        /// The verification of a pending cycle was aborted because 3 successive pump
        /// revolutions took place without the monitored outlet block switch changing
        /// its state.
        /// </summary>
        public static readonly DeviceError BlockSwitch2OLError = DeviceItem.RegisterError(9, 13, "BlockSwitch2OL", typeof(GilpErrorRecord), typeof(TriPlus3Device), AccessLevel.BasicSetup, 18, 0);

        /// <summary>
        /// The verification of a pending cycle was aborted because 3 successive pump
        /// revolutions took place without the monitored outlet block switch changing
        /// its state.
        /// </summary>
        public static readonly DeviceError BlockSwitch3OLError = DeviceItem.RegisterError(9, 14, "BlockSwitch3OL", typeof(GilpErrorRecord), typeof(TriPlus3Device), AccessLevel.BasicSetup, 18, 0);
        

        /// <summary>
        /// This problem occurs when there is no pump cycle from outlets 1 or 2
        /// within 100 hammer cycles. Please check the wiring for a control input,
        /// which may be wired to output 3.
        /// </summary>
        public static readonly DeviceError BadWiringError = DeviceItem.RegisterError(9, 15, "BadWiring", typeof(GilpErrorRecord), typeof(TriPlus3Device), AccessLevel.BasicSetup, 18, 0);

        
        /// <summary>
        /// The low level input switch has detected a low level of the lubricant (grease)
        /// in the pump. Actions (grease monitor lamp / hammering on / hammering off /
        /// restart hammering) are defined in the parameter settings.
        /// </summary>
        public static readonly DeviceError LowLevelError = DeviceItem.RegisterError(9, 16, "LowLevel", typeof(GilpErrorRecord), typeof(TriPlus3Device), AccessLevel.BasicSetup, 18, 0);

        /// <summary>
        /// The low level input switch has detected a low level of the lubricant (grease)
        /// in the pump longer than the pump needs to pump the amount of grease
        /// necessary to block the outlet most distant from the pump (i.e. if there are
        /// still grease distributors on the line or grease blocks, well after the LLS
        /// has been triggered).
        /// </summary>
        public static readonly DeviceError EmptyReservoirError = DeviceItem.RegisterError(9, 17, "EmptyReservoir", typeof(GilpErrorRecord), typeof(TriPlus3Device), AccessLevel.BasicSetup, 18, 0);


        /// <summary>
        /// The maximum allowed temperature was exceeded.
        /// </summary>
        public static readonly DeviceError TemperatureTooHighError = DeviceItem.RegisterError(9, 18, "TemperatureTooHigh", typeof(GilpErrorRecord), typeof(TriPlus3Device), AccessLevel.BasicSetup, 18, 0);

        /// <summary>
        /// The temperature is below the minimum allowed temperature.
        /// </summary>
        public static readonly DeviceError TemperatureTooLowError = DeviceItem.RegisterError(9, 19, "TemperatureTooLow", typeof(GilpErrorRecord), typeof(TriPlus3Device), AccessLevel.BasicSetup, 18, 0);


        /// <summary>
        /// This problem occurs when there has been no change of the block switch
        /// state of outlet 1, although the pump has run more than (15 x number of
        /// outlets) pump revolutions (e.g. 15 revolutions with 3 outlets).
        /// </summary>
        public static readonly DeviceError RelieveOutlet1Error = DeviceItem.RegisterError(9, 20, "RelieveOutlet1", typeof(GilpErrorRecord), typeof(TriPlus3Device), AccessLevel.BasicSetup, 18, 0);

        /// <summary>
        /// This problem occurs when there has been no change of the block switch
        /// state of outlet 2, although the pump has run more than (15 x number of
        /// outlets) pump revolutions (e.g. 15 revolutions with 3 outlets).
        /// </summary>
        public static readonly DeviceError RelieveOutlet2Error = DeviceItem.RegisterError(9, 21, "RelieveOutlet2", typeof(GilpErrorRecord), typeof(TriPlus3Device), AccessLevel.BasicSetup, 18, 0);

        /// <summary>
        /// This problem occurs when there has been no change of the block switch
        /// state of outlet 3, although the pump has run more than (15 x number of
        /// outlets) pump revolutions (e.g. 15 revolutions with 3 outlets).
        /// </summary>
        public static readonly DeviceError RelieveOutlet3Error = DeviceItem.RegisterError(9, 22, "RelieveOutlet3", typeof(GilpErrorRecord), typeof(TriPlus3Device), AccessLevel.BasicSetup, 18, 0);


        /// <summary>
        /// This problem occurs when the state of the block switch of outlet 1 has not
        /// changed although the number of pump revolutions for this outlet has exceeded
        /// the number you have programmed during a cycle.
        /// </summary>
        public static readonly DeviceError BlockSwitch1Error = DeviceItem.RegisterError(9, 23, "BlockSwitch1", typeof(GilpErrorRecord), typeof(TriPlus3Device), AccessLevel.BasicSetup, 18, 0);

        /// <summary>
        /// This problem occurs when the state of the block switch of outlet 2 has not
        /// changed although the number of pump revolutions for this outlet has exceeded
        /// the number you have programmed during a cycle.
        /// </summary>
        public static readonly DeviceError BlockSwitch2Error = DeviceItem.RegisterError(9, 24, "BlockSwitch2", typeof(GilpErrorRecord), typeof(TriPlus3Device), AccessLevel.BasicSetup, 18, 0);

        /// <summary>
        /// This problem occurs when the state of the block switch of outlet 3 has not
        /// changed although the number of pump revolutions for this outlet has exceeded
        /// the number you have programmed during a cycle.
        /// </summary>
        public static readonly DeviceError BlockSwitch3Error = DeviceItem.RegisterError(9, 25, "BlockSwitch3", typeof(GilpErrorRecord), typeof(TriPlus3Device), AccessLevel.BasicSetup, 18, 0);


        /// <summary>
        /// This problem occurs if there are no pump revolutions within 50 seconds
        /// after a pump cycle started (i.e. not even a single pump revolution within
        /// 50 seconds).
        /// </summary>
        public static readonly DeviceError PumpRevTimeoutError = DeviceItem.RegisterError(9, 26, "PumpRevTimeout", typeof(GilpErrorRecord), typeof(TriPlus3Device), AccessLevel.BasicSetup, 18, 0);


        /// <summary>
        /// This problem occurs when the pump power relay fails to switch
        /// on or off. Possibly it is stuck or has a wiring problem.
        /// </summary>
        public static readonly DeviceError PowerRelayError = DeviceItem.RegisterError(9, 27, "PowerRelay", typeof(GilpErrorRecord), typeof(TriPlus3Device), AccessLevel.BasicSetup, 18, 0);

        #endregion Errors
        #region Commands

        /// <summary>
        /// Sets the application mode of the device.
        /// </summary>
        public static readonly DeviceCommand SetApplicationModeCommand = DeviceItem.RegisterCommand(65, 0, "SetApplicationMode", typeof(TriPlus3ApplicationMode), typeof(TriPlus3Device), AccessLevel.AdvancedSetup, TriPlus3ApplicationMode.Truck, TriPlus3ApplicationMode.BreakAlube, 0, true, false, true);

        /// <summary>
        /// Deletes the past period and pump revolutions.
        /// </summary>
        public static readonly DeviceCommand ClearFramCommand = DeviceItem.RegisterCommand(131, 0, "ClearFram", typeof(byte), typeof(TriPlus3Device), AccessLevel.Engineering, 0, true, false, false);

        /// <summary>
        /// Starts the test cycle of the device.
        /// </summary>
        public static readonly DeviceCommand TestCycleCommand = DeviceItem.RegisterCommand(133, 0, "TestCycle", typeof(TriPlus3TestCycle), typeof(TriPlus3Device), AccessLevel.BasicSetup, TriPlus3TestCycle.Stop, TriPlus3TestCycle.StartOutlet3, 0, false, false, false);
        

        /// <summary>
        /// Enables or disables the pump.
        /// </summary>
        public static readonly DeviceCommand SetPumpOutputCommand = DeviceItem.RegisterCommand(135, 0, "SetPumpOutput", typeof(TriPlus3OutputControl), typeof(TriPlus3Device), AccessLevel.AdvancedSetup, 0, false, false, false);

        /// <summary>
        /// Enables or disables the lamp.
        /// </summary>
        public static readonly DeviceCommand SetLampOutputCommand = DeviceItem.RegisterCommand(136, 0, "SetLampOutput", typeof(TriPlus3OutputControl), typeof(TriPlus3Device), AccessLevel.AdvancedSetup, 0, false, false, false);

        /// <summary>
        /// Enables or disables the valve 1.
        /// </summary>
        public static readonly DeviceCommand SetValveOutput1Command = DeviceItem.RegisterCommand(137, 0, "SetValveOutput1", typeof(TriPlus3OutputControl), typeof(TriPlus3Device), AccessLevel.AdvancedSetup, 0, false, false, false);

        /// <summary>
        /// Enables or disables the valve 2.
        /// </summary>
        public static readonly DeviceCommand SetValveOutput2Command = DeviceItem.RegisterCommand(138, 0, "SetValveOutput2", typeof(TriPlus3OutputControl), typeof(TriPlus3Device), AccessLevel.AdvancedSetup, 0, false, false, false);


        /// <summary>
        /// Stores the factory parameter set.
        /// </summary>
        public static readonly DeviceCommand SaveFactoryCommand = DeviceItem.RegisterCommand(139, 0, "SaveFactory", typeof(byte), typeof(TriPlus3Device), AccessLevel.Engineering, 0, 1, 0, false, false, false);

        /// <summary>
        /// Stores the customer parameter set.
        /// </summary>
        public static readonly DeviceCommand SaveCustomerCommand = DeviceItem.RegisterCommand(140, 0, "SaveCustomer", typeof(byte), typeof(TriPlus3Device), AccessLevel.AdvancedSetup, 0, 1, 0, false, false, false);


        /// <summary>
        /// Restores the factory parameter set.
        /// </summary>
        public static readonly DeviceCommand RestoreFactoryCommand = DeviceItem.RegisterCommand(141, 0, "RestoreFactory", typeof(byte), typeof(TriPlus3Device), AccessLevel.AdvancedSetup, 0, 1, 0, false, true, false);

        /// <summary>
        /// Restores the customer parameter set.
        /// </summary>
        public static readonly DeviceCommand RestoreCustomerCommand = DeviceItem.RegisterCommand(142, 0, "RestoreCustomer", typeof(byte), typeof(TriPlus3Device), AccessLevel.AdvancedSetup, 0, 1, 0, false, true, false);

        /// <summary>
        /// Restores the flash parameter set.
        /// </summary>
        public static readonly DeviceCommand RestoreFlashCommand = DeviceItem.RegisterCommand(143, 0, "RestoreFlash", typeof(byte), typeof(TriPlus3Device), AccessLevel.AdvancedSetup, 0, 1, 0, false, true, false);


        /// <summary>
        /// Clears the error history.
        /// </summary>
        public static readonly DeviceCommand ClearErrorHistoryCommand = DeviceItem.RegisterCommand(144, 0, "ClearErrorHistory", typeof(byte), typeof(TriPlus3Device), AccessLevel.Service, 0, 1, 0, false, false, false);
        
        /// <summary>
        /// Clears the event history.
        /// </summary>
        public static readonly DeviceCommand ClearEventHistoryCommand = DeviceItem.RegisterCommand(145, 0, "ClearEventHistory", typeof(byte), typeof(TriPlus3Device), AccessLevel.Service, 0, 1, 0, false, false, false);
        

        /// <summary>
        /// Sets miscellaneous options.
        /// </summary>
        public static readonly DeviceCommand SetMiscOptionsCommand = DeviceItem.RegisterCommand(146, 0, "SetMiscOptions", typeof(TriPlus3MiscOptions), typeof(TriPlus3Device), AccessLevel.Engineering, 0, false, false, false);

        /// <summary>
        /// Resets the device.
        /// </summary>
        public static readonly DeviceCommand ResetCommand = DeviceItem.RegisterCommand(147, 0, "Reset", typeof(byte), typeof(TriPlus3Device), AccessLevel.Engineering, 0, true, false, false);

        /// <summary>
        /// Resets the parameter checksum.
        /// </summary>
        public static readonly DeviceCommand ResetParameterChecksumCommand = DeviceItem.RegisterCommand(148, 0, "ResetParameterChecksum", typeof(byte), typeof(TriPlus3Device), AccessLevel.AdvancedSetup, 0, 1, 0, false, false, false);
        
        #endregion Commands
        #region Parameters

        /// <summary>
        /// Total errors since life time.
        /// </summary>
        public static readonly DeviceParameter TotalBatteryLowErrorsParameter = DeviceItem.RegisterParameterReadOnly(7, 0, "TotalBatteryLowErrors", typeof(uint), typeof(TriPlus3Device), AccessLevel.Basic, 0, true, false);

        /// <summary>
        /// Total errors since life time.
        /// </summary>
        public static readonly DeviceParameter TotalClockErrorsParameter = DeviceItem.RegisterParameterReadOnly(7, 1, "TotalClockErrors", typeof(uint), typeof(TriPlus3Device), AccessLevel.Basic, 0, true, false);

        /// <summary>
        /// Total errors since life time.
        /// </summary>
        public static readonly DeviceParameter TotalParamChecksumErrorsParameter = DeviceItem.RegisterParameterReadOnly(7, 2, "TotalParamChecksumErrors", typeof(uint), typeof(TriPlus3Device), AccessLevel.Basic, 0, true, false);


        /// <summary>
        /// Total errors since life time.
        /// </summary>
        public static readonly DeviceParameter TotalPumpOLErrorsParameter = DeviceItem.RegisterParameterReadOnly(7, 3, "TotalPumpOLErrors", typeof(uint), typeof(TriPlus3Device), AccessLevel.Basic, 0, true, false);

        /// <summary>
        /// Total errors since life time.
        /// </summary>
        public static readonly DeviceParameter TotalPumpOCErrorsParameter = DeviceItem.RegisterParameterReadOnly(7, 4, "TotalPumpOCErrors", typeof(uint), typeof(TriPlus3Device), AccessLevel.Basic, 0, true, false);

        /// <summary>
        /// Total errors since life time.
        /// </summary>
        public static readonly DeviceParameter TotalPumpSCErrorsParameter = DeviceItem.RegisterParameterReadOnly(7, 5, "TotalPumpSCErrors", typeof(uint), typeof(TriPlus3Device), AccessLevel.Basic, 0, true, false);


        /// <summary>
        /// Total errors since life time.
        /// </summary>
        public static readonly DeviceParameter TotalValve1OLErrorsParameter = DeviceItem.RegisterParameterReadOnly(7, 6, "TotalValve1OLErrors", typeof(uint), typeof(TriPlus3Device), AccessLevel.Basic, 0, true, false);

        /// <summary>
        /// Total errors since life time.
        /// </summary>
        public static readonly DeviceParameter TotalValve1SCErrorsParameter = DeviceItem.RegisterParameterReadOnly(7, 7, "TotalValve1SCErrors", typeof(uint), typeof(TriPlus3Device), AccessLevel.Basic, 0, true, false);


        /// <summary>
        /// Total errors since life time.
        /// </summary>
        public static readonly DeviceParameter TotalValve2OLErrorsParameter = DeviceItem.RegisterParameterReadOnly(7, 8, "TotalValve2OLErrors", typeof(uint), typeof(TriPlus3Device), AccessLevel.Basic, 0, true, false);

        /// <summary>
        /// Total errors since life time.
        /// </summary>
        public static readonly DeviceParameter TotalValve2SCErrorsParameter = DeviceItem.RegisterParameterReadOnly(7, 9, "TotalValve2SCErrors", typeof(uint), typeof(TriPlus3Device), AccessLevel.Basic, 0, true, false);


        /// <summary>
        /// Total errors since life time.
        /// </summary>
        public static readonly DeviceParameter TotalLampOLErrorsParameter = DeviceItem.RegisterParameterReadOnly(7, 10, "TotalLampOLErrors", typeof(uint), typeof(TriPlus3Device), AccessLevel.Basic, 0, true, false);

        /// <summary>
        /// Total errors since life time.
        /// </summary>
        public static readonly DeviceParameter TotalLampOCErrorsParameter = DeviceItem.RegisterParameterReadOnly(7, 11, "TotalLampOCErrors", typeof(uint), typeof(TriPlus3Device), AccessLevel.Basic, 0, true, false);


        /// <summary>
        /// Total errors since life time.
        /// </summary>
        public static readonly DeviceParameter TotalBlockSwitch1OLErrorsParameter = DeviceItem.RegisterParameterReadOnly(7, 12, "TotalBlockSwitch1OLErrors", typeof(uint), typeof(TriPlus3Device), AccessLevel.Basic, 0, true, false);

        /// <summary>
        /// Total errors since life time.
        /// </summary>
        public static readonly DeviceParameter TotalBlockSwitch2OLErrorsParameter = DeviceItem.RegisterParameterReadOnly(7, 13, "TotalBlockSwitch2OLErrors", typeof(uint), typeof(TriPlus3Device), AccessLevel.Basic, 0, true, false);

        /// <summary>
        /// Total errors since life time.
        /// </summary>
        public static readonly DeviceParameter TotalBlockSwitch3OLErrorsParameter = DeviceItem.RegisterParameterReadOnly(7, 14, "TotalBlockSwitch3OLErrors", typeof(uint), typeof(TriPlus3Device), AccessLevel.Basic, 0, true, false);


        /// <summary>
        /// Total errors since life time.
        /// </summary>
        public static readonly DeviceParameter TotalBadWiringErrorsParameter = DeviceItem.RegisterParameterReadOnly(7, 15, "TotalBadWiringErrors", typeof(uint), typeof(TriPlus3Device), AccessLevel.Basic, 0, true, false);


        /// <summary>
        /// Total errors since life time.
        /// </summary>
        public static readonly DeviceParameter TotalLowLevelErrorsParameter = DeviceItem.RegisterParameterReadOnly(7, 16, "TotalLowLevelErrors", typeof(uint), typeof(TriPlus3Device), AccessLevel.Basic, 0, true, false);

        /// <summary>
        /// Total errors since life time.
        /// </summary>
        public static readonly DeviceParameter TotalEmptyReservoirErrorsParameter = DeviceItem.RegisterParameterReadOnly(7, 17, "TotalEmptyReservoirErrors", typeof(uint), typeof(TriPlus3Device), AccessLevel.Basic, 0, true, false);


        /// <summary>
        /// Total errors since life time.
        /// </summary>
        public static readonly DeviceParameter TotalTemperatureTooHighErrorsParameter = DeviceItem.RegisterParameterReadOnly(7, 18, "TotalTemperatureTooHighErrors", typeof(uint), typeof(TriPlus3Device), AccessLevel.Basic, 0, true, false);

        /// <summary>
        /// Total errors since life time.
        /// </summary>
        public static readonly DeviceParameter TotalTemperatureTooLowErrorsParameter = DeviceItem.RegisterParameterReadOnly(7, 19, "TotalTemperatureTooLowErrors", typeof(uint), typeof(TriPlus3Device), AccessLevel.Basic, 0, true, false);


        /// <summary>
        /// Total errors since life time.
        /// </summary>
        public static readonly DeviceParameter TotalRelieveOutlet1ErrorsParameter = DeviceItem.RegisterParameterReadOnly(7, 20, "TotalRelieveOutlet1Errors", typeof(uint), typeof(TriPlus3Device), AccessLevel.Basic, 0, true, false);

        /// <summary>
        /// Total errors since life time.
        /// </summary>
        public static readonly DeviceParameter TotalRelieveOutlet2ErrorsParameter = DeviceItem.RegisterParameterReadOnly(7, 21, "TotalRelieveOutlet2Errors", typeof(uint), typeof(TriPlus3Device), AccessLevel.Basic, 0, true, false);

        /// <summary>
        /// Total errors since life time.
        /// </summary>
        public static readonly DeviceParameter TotalRelieveOutlet3ErrorsParameter = DeviceItem.RegisterParameterReadOnly(7, 22, "TotalRelieveOutlet3Errors", typeof(uint), typeof(TriPlus3Device), AccessLevel.Basic, 0, true, false);


        /// <summary>
        /// Total errors since life time.
        /// </summary>
        public static readonly DeviceParameter TotalBlockSwitch1ErrorsParameter = DeviceItem.RegisterParameterReadOnly(7, 23, "TotalBlockSwitch1Errors", typeof(uint), typeof(TriPlus3Device), AccessLevel.Basic, 0, true, false);

        /// <summary>
        /// Total errors since life time.
        /// </summary>
        public static readonly DeviceParameter TotalBlockSwitch2ErrorsParameter = DeviceItem.RegisterParameterReadOnly(7, 24, "TotalBlockSwitch2Errors", typeof(uint), typeof(TriPlus3Device), AccessLevel.Basic, 0, true, false);
        
        /// <summary>
        /// Total errors since life time.
        /// </summary>
        public static readonly DeviceParameter TotalBlockSwitch3ErrorsParameter = DeviceItem.RegisterParameterReadOnly(7, 25, "TotalBlockSwitch3Errors", typeof(uint), typeof(TriPlus3Device), AccessLevel.Basic, 0, true, false);


        /// <summary>
        /// Total errors since life time.
        /// </summary>
        public static readonly DeviceParameter TotalPumpRevTimeoutErrorsParameter = DeviceItem.RegisterParameterReadOnly(7, 26, "TotalPumpRevTimeoutErrors", typeof(uint), typeof(TriPlus3Device), AccessLevel.Basic, 0, true, false);


        /// <summary>
        /// Total errors since life time.
        /// </summary>
        public static readonly DeviceParameter TotalPowerRelayErrorsParameter = DeviceItem.RegisterParameterReadOnly(7, 27, "TotalPowerRelayErrors", typeof(uint), typeof(TriPlus3Device), AccessLevel.Basic, 0, true, false);

        

        /// <summary>
        /// Machine ID string
        /// </summary>
        public static readonly DeviceParameter MachineIDParameter = DeviceItem.RegisterParameter(13, 0, "MachineID", typeof(Fixed14ByteAsciiString), typeof(TriPlus3Device), AccessLevel.Basic, AccessLevel.AdvancedSetup, 0, false, false, false);

        /// <summary>
        /// State of the pump output.
        /// </summary>
        public static readonly DeviceParameter PumpOutputStateParameter = DeviceItem.RegisterParameterReadOnly(16, 0, "PumpOutputState", typeof(TriPlus3Output), typeof(TriPlus3Device), AccessLevel.Basic, 0, true, false);

        /// <summary>
        /// State of the valve output.
        /// </summary>
        public static readonly DeviceParameter ValveOutput1StateParameter = DeviceItem.RegisterParameterReadOnly(17, 0, "ValveOutput1State", typeof(TriPlus3Output), typeof(TriPlus3Device), AccessLevel.Basic, 0, true, false);

        /// <summary>
        /// State of the valve output.
        /// </summary>
        public static readonly DeviceParameter ValveOutput2StateParameter = DeviceItem.RegisterParameterReadOnly(18, 0, "ValveOutput2State", typeof(TriPlus3Output), typeof(TriPlus3Device), AccessLevel.Basic, 0, true, false);

        /// <summary>
        /// State of the lamp output.
        /// </summary>
        public static readonly DeviceParameter LampOutputStateParameter = DeviceItem.RegisterParameterReadOnly(19, 0, "LampOutputState", typeof(TriPlus3Output), typeof(TriPlus3Device), AccessLevel.Basic, 0, true, false);

        /// <summary>
        /// State of the pump revolution input.
        /// </summary>
        public static readonly DeviceParameter PumpRevolutionInputStateParameter = DeviceItem.RegisterParameterReadOnly(20, 0, "PumpRevolutionInputState", typeof(TriPlus3DigitalInput), typeof(TriPlus3Device), AccessLevel.Basic, 0, true, false);


        /// <summary>
        /// State of the block switch input 1.
        /// </summary>
        public static readonly DeviceParameter BlockSwitchInput1StateParameter = DeviceItem.RegisterParameterReadOnly(21, 0, "BlockSwitchInput1State", typeof(TriPlus3AnalogInput), typeof(TriPlus3Device), AccessLevel.Basic, 0, true, false);

        /// <summary>
        /// State of the block switch input 2.
        /// </summary>
        public static readonly DeviceParameter BlockSwitchInput2StateParameter = DeviceItem.RegisterParameterReadOnly(22, 0, "BlockSwitchInput2State", typeof(TriPlus3AnalogInput), typeof(TriPlus3Device), AccessLevel.Basic, 0, true, false);

        /// <summary>
        /// State of the block switch input 3.
        /// </summary>
        public static readonly DeviceParameter BlockSwitchInput3StateParameter = DeviceItem.RegisterParameterReadOnly(23, 0, "BlockSwitchInput3State", typeof(TriPlus3AnalogInput), typeof(TriPlus3Device), AccessLevel.Basic, 0, true, false);


        /// <summary>
        /// State of the control input A.
        /// </summary>
        public static readonly DeviceParameter ControlInputAStateParameter = DeviceItem.RegisterParameterReadOnly(27, 0, "ControlInputAState", typeof(TriPlus3DigitalInput), typeof(TriPlus3Device), AccessLevel.Basic, 0, true, false);

        /// <summary>
        /// State of the control input B.
        /// </summary>
        public static readonly DeviceParameter ControlInputBStateParameter = DeviceItem.RegisterParameterReadOnly(28, 0, "ControlInputBState", typeof(TriPlus3DigitalInput), typeof(TriPlus3Device), AccessLevel.Basic, 0, true, false);

        /// <summary>
        /// State of the test button input.
        /// </summary>
        public static readonly DeviceParameter TestButtonInputStateParameter = DeviceItem.RegisterParameterReadOnly(29, 0, "TestButtonInputState", typeof(TriPlus3DigitalInput), typeof(TriPlus3Device), AccessLevel.Basic, 0, true, false);
        

        /// <summary>
        /// State of the supply voltage above limit input.
        /// </summary>
        public static readonly DeviceParameter SupplyVoltageAboveLimitInputStateParameter = DeviceItem.RegisterParameterReadOnly(31, 0, "SupplyVoltageAboveLimitInputState", typeof(TriPlus3DigitalInput), typeof(TriPlus3Device), AccessLevel.Basic, 0, true, false);

        /// <summary>
        /// State of the low level switch input.
        /// </summary>
        public static readonly DeviceParameter LowLevelSwitchInputStateParameter = DeviceItem.RegisterParameterReadOnly(32, 0, "LowLevelSwitchInputState", typeof(TriPlus3DigitalInput), typeof(TriPlus3Device), AccessLevel.Basic, 0, true, false);

        /// <summary>
        /// State of the relieve valve input.
        /// </summary>
        public static readonly DeviceParameter RelieveValveInputStateParameter = DeviceItem.RegisterParameterReadOnly(33, 0, "RelieveValveInputState", typeof(TriPlus3DigitalInput), typeof(TriPlus3Device), AccessLevel.Basic, 0, true, false);

        /// <summary>
        /// State of the brake input.
        /// </summary>
        public static readonly DeviceParameter BrakeInputStateParameter = DeviceItem.RegisterParameterReadOnly(34, 0, "BrakeInputState", typeof(TriPlus3DigitalInput), typeof(TriPlus3Device), AccessLevel.Basic, 0, true, false);

        /// <summary>
        /// State of the control input C3B7.
        /// </summary>
        public static readonly DeviceParameter C3B7InputStateParameter = DeviceItem.RegisterParameterReadOnly(35, 0, "C3B7InputState", typeof(byte), typeof(TriPlus3Device), AccessLevel.Basic, 0, true, false);
        
        
        /// <summary>
        /// Power supply voltage in volts.
        /// </summary>
        public static readonly DeviceParameter PowerSupplyVoltageParameter = DeviceItem.RegisterParameterReadOnly(36, 0, "PowerSupplyVoltage", typeof(float), typeof(TriPlus3Device), AccessLevel.Basic, 0, true, false);

        /// <summary>
        /// Pump supply voltage in volts.
        /// </summary>
        public static readonly DeviceParameter PumpSupplyVoltageParameter = DeviceItem.RegisterParameterReadOnly(37, 0, "PumpSupplyVoltage", typeof(float), typeof(TriPlus3Device), AccessLevel.Basic, 0, true, false);

        /// <summary>
        /// Pump supply current in ampere.
        /// </summary>
        public static readonly DeviceParameter PumpCurrentParameter = DeviceItem.RegisterParameterReadOnly(38, 0, "PumpCurrent", typeof(float), typeof(TriPlus3Device), AccessLevel.Basic, 0, true, false);

        /// <summary>
        /// Battery voltage in volts.
        /// </summary>
        public static readonly DeviceParameter BatteryVoltageParameter = DeviceItem.RegisterParameterReadOnly(39, 0, "BatteryVoltage", typeof(float), typeof(TriPlus3Device), AccessLevel.Basic, 0, true, false);

        /// <summary>
        /// Temperature of device in degree Celsius.
        /// </summary>
        public static readonly DeviceParameter TemperatureParameter = DeviceItem.RegisterParameterReadOnly(40, 0, "Temperature", typeof(float), typeof(TriPlus3Device), AccessLevel.Basic, 0, true, false);

        /// <summary>
        /// Speed in kilometer per hour.
        /// </summary>
        public static readonly DeviceParameter SpeedParameter = DeviceItem.RegisterParameterReadOnly(42, 0, "Speed", typeof(float), typeof(TriPlus3Device), AccessLevel.Basic, 0, true, false);
        

        /// <summary>
        /// State of the pump power relay.
        /// </summary>
        public static readonly DeviceParameter PowerRelayStateParameter = DeviceItem.RegisterParameterReadOnly(43, 0, "PowerRelayState", typeof(TriPlus3PowerRelayState), typeof(TriPlus3Device), AccessLevel.Basic, 0, true, false);
        

        /// <summary>
        /// Configurable delivery period in seconds.
        /// </summary>
        public static readonly DeviceParameter Period1Parameter = DeviceItem.RegisterParameter(45, 0, "Period1", typeof(ushort), typeof(TriPlus3Device), AccessLevel.BasicSetup, AccessLevel.AdvancedSetup, 1, (ushort)65535, 0, false, true, false);

        /// <summary>
        /// Configurable delivery period in seconds.
        /// </summary>
        public static readonly DeviceParameter Period2Parameter = DeviceItem.RegisterParameter(45, 1, "Period2", typeof(ushort), typeof(TriPlus3Device), AccessLevel.BasicSetup, AccessLevel.AdvancedSetup, 1, (ushort)65535, 0, false, true, false);

        /// <summary>
        /// Configurable delivery period in seconds.
        /// </summary>
        public static readonly DeviceParameter Period3Parameter = DeviceItem.RegisterParameter(45, 2, "Period3", typeof(ushort), typeof(TriPlus3Device), AccessLevel.BasicSetup, AccessLevel.AdvancedSetup, 1, (ushort)65535, 0, false, true, false);


        /// <summary>
        /// Configurable delivery amount.
        /// </summary>
        public static readonly DeviceParameter Delivery1Parameter = DeviceItem.RegisterParameter(46, 0, "Delivery1", typeof(float), typeof(TriPlus3Device), AccessLevel.BasicSetup, AccessLevel.AdvancedSetup, 0d, 999.9, 0, false, true, false);

        /// <summary>
        /// Configurable delivery amount.
        /// </summary>
        public static readonly DeviceParameter Delivery2Parameter = DeviceItem.RegisterParameter(46, 1, "Delivery2", typeof(float), typeof(TriPlus3Device), AccessLevel.BasicSetup, AccessLevel.AdvancedSetup, 0d, 999.9, 0, false, true, false);

        /// <summary>
        /// Configurable delivery amount.
        /// </summary>
        public static readonly DeviceParameter Delivery3Parameter = DeviceItem.RegisterParameter(46, 2, "Delivery3", typeof(float), typeof(TriPlus3Device), AccessLevel.BasicSetup, AccessLevel.AdvancedSetup, 0d, 999.9, 0, false, true, false);
        

        /// <summary>
        /// Lube quantity per pump revolution.
        /// </summary>
        public static readonly DeviceParameter DeliveryPerRevolutionParameter = DeviceItem.RegisterParameter(49, 0, "DeliveryPerRevolution", typeof(float), typeof(TriPlus3Device), AccessLevel.BasicSetup, AccessLevel.AdvancedSetup, 0.01, 10d, 0, false, true, false);

        /// <summary>
        /// Controls the pump overload threashold to react appropriately in 
        /// pump over current error state.
        /// </summary>
        public static readonly DeviceParameter MaxPumpCurrentParameter = DeviceItem.RegisterParameter(50, 0, "MaxPumpCurrent", typeof(float), typeof(TriPlus3Device), AccessLevel.BasicSetup, AccessLevel.Service, 1d, 20d, 0, false, true, false);
        

        /// <summary>
        /// Max number of lube cycles allowed since last block switch change.
        /// </summary>
        public static readonly DeviceParameter NumCyclesBlockSwitch1ChangeParameter = DeviceItem.RegisterParameter(51, 0, "NumCyclesBlockSwitch1Change", typeof(byte), typeof(TriPlus3Device), AccessLevel.BasicSetup, AccessLevel.AdvancedSetup, 0, 125, 0, false, true, false);

        /// <summary>
        /// Max number of lube cycles allowed since last block switch change.
        /// </summary>
        public static readonly DeviceParameter NumCyclesBlockSwitch2ChangeParameter = DeviceItem.RegisterParameter(52, 0, "NumCyclesBlockSwitch2Change", typeof(byte), typeof(TriPlus3Device), AccessLevel.BasicSetup, AccessLevel.AdvancedSetup, 0, 125, 0, false, true, false);

        /// <summary>
        /// Max number of lube cycles allowed since last block switch change.
        /// </summary>
        public static readonly DeviceParameter NumCyclesBlockSwitch3ChangeParameter = DeviceItem.RegisterParameter(53, 0, "NumCyclesBlockSwitch3Change", typeof(byte), typeof(TriPlus3Device), AccessLevel.BasicSetup, AccessLevel.AdvancedSetup, 0, 125, 0, false, true, false);


        /// <summary>
        /// The BlockSwitch,1 is registered to Outlet,, which is monitored for 
        /// block switch changes.
        /// </summary>
        public static readonly DeviceParameter BlockSwitch1ModeParameter = DeviceItem.RegisterParameter(54, 0, "BlockSwitch1Mode", typeof(TriPlus3Outlet), typeof(TriPlus3Device), AccessLevel.BasicSetup, AccessLevel.AdvancedSetup, TriPlus3Outlet.Outlet1, TriPlus3Outlet.Outlet3, 0, false, true, false);

        /// <summary>
        /// The BlockSwitch,2 is registered to Outlet,, which is monitored for 
        /// block switch changes.
        /// </summary>
        public static readonly DeviceParameter BlockSwitch2ModeParameter = DeviceItem.RegisterParameter(54, 1, "BlockSwitch2Mode", typeof(TriPlus3Outlet), typeof(TriPlus3Device), AccessLevel.BasicSetup, AccessLevel.AdvancedSetup, TriPlus3Outlet.Outlet1, TriPlus3Outlet.Outlet3, 0, false, true, false);

        /// <summary>
        /// The BlockSwitch,3 is registered to Outlet,, which is monitored for 
        /// block switch changes.
        /// </summary>
        public static readonly DeviceParameter BlockSwitch3ModeParameter = DeviceItem.RegisterParameter(54, 2, "BlockSwitch3Mode", typeof(TriPlus3Outlet), typeof(TriPlus3Device), AccessLevel.BasicSetup, AccessLevel.AdvancedSetup, TriPlus3Outlet.Outlet1, TriPlus3Outlet.Outlet3, 0, false, true, false);


        /// <summary>
        /// Controls the device error threshold to raise the alarm output.
        /// </summary>
        public static readonly DeviceParameter NumErrorsBeforeAlarmParameter = DeviceItem.RegisterParameter(55, 0, "NumErrorsBeforeAlarm", typeof(byte), typeof(TriPlus3Device), AccessLevel.BasicSetup, AccessLevel.AdvancedSetup, 1, 20, 0, false, true, false);


        /// <summary>
        /// Timeout for signal from pump revolution input in seconds.
        /// </summary>
        public static readonly DeviceParameter PumpRevolutionTimeoutParameter = DeviceItem.RegisterParameter(56, 0, "PumpRevolutionTimeout", typeof(byte), typeof(TriPlus3Device), AccessLevel.BasicSetup, AccessLevel.Service, 1, (byte)255, 0, false, true, false);
        
        

        /// <summary>
        /// Controls the function of the lamp.
        /// </summary>
        public static readonly DeviceParameter LampFunctionParameter = DeviceItem.RegisterParameter(57, 0, "LampFunction", typeof(TriPlus3LampFunction), typeof(TriPlus3Device), AccessLevel.BasicSetup, AccessLevel.AdvancedSetup, TriPlus3LampFunction.Disabled, TriPlus3LampFunction.PowerC3B7, 0, false, true, false);
        
        

        /// <summary>
        /// Distance multiplier in meters per count for the distance decrease.
        /// </summary>
        public static readonly DeviceParameter CarFactorParameter = DeviceItem.RegisterParameter(60, 0, "CarFactor", typeof(uint), typeof(TriPlus3Device), AccessLevel.BasicSetup, AccessLevel.AdvancedSetup, 1, 100000, 0, false, true, false);

        /// <summary>
        /// Number of total hammer cycles after low level is active.
        /// </summary>
        public static readonly DeviceParameter GreaseLeftAfterLowLevelParameter = DeviceItem.RegisterParameter(61, 0, "GreaseLeftAfterLowLevel", typeof(ushort), typeof(TriPlus3Device), AccessLevel.Service, AccessLevel.Service, 0, 300, 0, false, true, false);

        /// <summary>
        /// Trigger distance in car factor ticks (see parameter CarFactor) for the distance 
        /// decrease.
        /// </summary>
        public static readonly DeviceParameter DistanceDecreaseParameter = DeviceItem.RegisterParameter(62, 0, "DistanceDecrease", typeof(ushort), typeof(TriPlus3Device), AccessLevel.BasicSetup, AccessLevel.AdvancedSetup, 0, false, true, false);

        /// <summary>
        /// Velocity factor (maximum speed reachable) to multiply with the trigger distance to 
        /// generate the amount of distance decrease (pulses) per cycle.
        /// </summary>
        public static readonly DeviceParameter MaxSpeedDistanceDecreaseParameter = DeviceItem.RegisterParameter(63, 0, "MaxSpeedDistanceDecrease", typeof(byte), typeof(TriPlus3Device), AccessLevel.BasicSetup, AccessLevel.AdvancedSetup, 0, false, true, false);

        /// <summary>
        /// Velocity factor (minimum speed to trigger the distance decrease) 
        /// to multiply with the trigger distance to generate the amount of 
        /// distance decrease (pulses) per cycle.
        /// </summary>
        public static readonly DeviceParameter MinSpeedDistanceDecreaseParameter = DeviceItem.RegisterParameter(64, 0, "MinSpeedDistanceDecrease", typeof(byte), typeof(TriPlus3Device), AccessLevel.BasicSetup, AccessLevel.AdvancedSetup, 0, false, true, false);
        

        /// <summary>
        /// Application mode to select default parameters and such.
        /// </summary>
        public static readonly DeviceParameter ApplicationModeParameter = DeviceItem.RegisterParameterReadOnly(65, 0, "ApplicationMode", typeof(TriPlus3ApplicationMode), typeof(TriPlus3Device), AccessLevel.BasicSetup, 0, false, true);

        /// <summary>
        /// Timeout for valve working.
        /// </summary>
        public static readonly DeviceParameter ValvePositionTimeoutParameter = DeviceItem.RegisterParameter(66, 0, "ValvePositionTimeout", typeof(byte), typeof(TriPlus3Device), AccessLevel.Service, AccessLevel.Service, 0, false, true, false);

        /// <summary>
        /// Supervision of valve to close.
        /// </summary>
        public static readonly DeviceParameter RelieveValveWatchPeriodParameter = DeviceItem.RegisterParameter(67, 0, "RelieveValveWatchPeriod", typeof(byte), typeof(TriPlus3Device), AccessLevel.BasicSetup, AccessLevel.AdvancedSetup, 10, 100, 0, false, true, false);


        /// <summary>
        /// The maximum allowed temperature.
        /// </summary>
        public static readonly DeviceParameter MaxTemperatureParameter = DeviceItem.RegisterParameter(68, 0, "MaxTemperature", typeof(sbyte), typeof(TriPlus3Device), AccessLevel.BasicSetup, AccessLevel.Service,
                                                                                          -40, 85, 0, false, true, false);

        /// <summary>
        /// The minimum allowed temperature.
        /// </summary>
        public static readonly DeviceParameter MinTemperatureParameter = DeviceItem.RegisterParameter(69, 0, "MinTemperature", typeof(sbyte), typeof(TriPlus3Device), AccessLevel.BasicSetup, AccessLevel.Service, 
                                                                                          -40, 85, 0, false, true, false);


        /// <summary>
        /// The parameter set version string.
        /// </summary>
        public static readonly DeviceParameter ParameterVersionParameter = DeviceItem.RegisterParameter(70, 0, "ParameterVersion", typeof(Fixed5ByteAsciiString), typeof(TriPlus3Device), AccessLevel.AdvancedSetup, AccessLevel.Engineering, 0, false, false, false);
        

        /// <summary>
        /// The maximum temperature the intern temperature sensor (inside the device) has ever measured.
        /// </summary>
        public static readonly DeviceParameter MaxPumpCurrentTempParameter = DeviceItem.RegisterParameterReadOnly(71, 0, "MaxPumpCurrentTemp", typeof(float), typeof(TriPlus3Device), AccessLevel.Basic, 0, true, false);


        /// <summary>
        /// The result from the real time clock. Can be used to check, or set the clock.
        /// </summary>
        public static readonly DeviceParameter RtcDateTimeParameter = DeviceItem.RegisterParameterReadOnly(72, 0, "RtcDateTime", typeof(TriPlus3Rtc), typeof(TriPlus3Device), AccessLevel.BasicSetup, 0, true, false);


        /// <summary>
        /// The total number of started cycles on outlet 1 since life time.
        /// </summary>
        public static readonly DeviceParameter TotalStartedCycles1Parameter = DeviceItem.RegisterParameter(75, 0, "TotalStartedCycles1", typeof(uint), typeof(TriPlus3Device), AccessLevel.Basic, AccessLevel.Service, 0, true, false, false);

        /// <summary>
        /// The total number of started cycles on outlet 2 since life time.
        /// </summary>
        public static readonly DeviceParameter TotalStartedCycles2Parameter = DeviceItem.RegisterParameter(76, 0, "TotalStartedCycles2", typeof(uint), typeof(TriPlus3Device), AccessLevel.Basic, AccessLevel.Service, 0, true, false, false);

        /// <summary>
        /// The total number of started cycles on outlet 3 since life time.
        /// </summary>
        public static readonly DeviceParameter TotalStartedCycles3Parameter = DeviceItem.RegisterParameter(77, 0, "TotalStartedCycles3", typeof(uint), typeof(TriPlus3Device), AccessLevel.Basic, AccessLevel.Service, 0, true, false, false);


        /// <summary>
        /// The total number of succeeded cycles on outlet 1 since life time.
        /// </summary>
        public static readonly DeviceParameter TotalSucceededCycles1Parameter = DeviceItem.RegisterParameter(78, 0, "TotalSucceededCycles1", typeof(uint), typeof(TriPlus3Device), AccessLevel.Basic, AccessLevel.Service, 0, true, false, false);

        /// <summary>
        /// The total number of succeeded cycles on outlet 2 since life time.
        /// </summary>
        public static readonly DeviceParameter TotalSucceededCycles2Parameter = DeviceItem.RegisterParameter(79, 0, "TotalSucceededCycles2", typeof(uint), typeof(TriPlus3Device), AccessLevel.Basic, AccessLevel.Service, 0, true, false, false);

        /// <summary>
        /// The total number of succeeded cycles on outlet 3 since life time.
        /// </summary>
        public static readonly DeviceParameter TotalSucceededCycles3Parameter = DeviceItem.RegisterParameter(80, 0, "TotalSucceededCycles3", typeof(uint), typeof(TriPlus3Device), AccessLevel.Basic, AccessLevel.Service, 0, true, false, false);


        /// <summary>
        /// The total number of failed cycles on outlet 1 since life time.
        /// </summary>
        public static readonly DeviceParameter TotalFailedCycles1Parameter = DeviceItem.RegisterParameter(81, 0, "TotalFailedCycles1", typeof(uint), typeof(TriPlus3Device), AccessLevel.Basic, AccessLevel.Service, 0, true, false, false);

        /// <summary>
        /// The total number of failed cycles on outlet 2 since life time.
        /// </summary>
        public static readonly DeviceParameter TotalFailedCycles2Parameter = DeviceItem.RegisterParameter(82, 0, "TotalFailedCycles2", typeof(uint), typeof(TriPlus3Device), AccessLevel.Basic, AccessLevel.Service, 0, true, false, false);

        /// <summary>
        /// The total number of failed cycles on outlet 3 since life time.
        /// </summary>
        public static readonly DeviceParameter TotalFailedCycles3Parameter = DeviceItem.RegisterParameter(83, 0, "TotalFailedCycles3", typeof(uint), typeof(TriPlus3Device), AccessLevel.Basic, AccessLevel.Service, 0, true, false, false);


        /// <summary>
        /// The total number of test cycles on outlet 1 since life time.
        /// </summary>
        public static readonly DeviceParameter TotalTestCycles1Parameter = DeviceItem.RegisterParameter(84, 0, "TotalTestCycles1", typeof(uint), typeof(TriPlus3Device), AccessLevel.Basic, AccessLevel.Service, 0, true, false, false);

        /// <summary>
        /// The total number of test cycles on outlet 2 since life time.
        /// </summary>
        public static readonly DeviceParameter TotalTestCycles2Parameter = DeviceItem.RegisterParameter(85, 0, "TotalTestCycles2", typeof(uint), typeof(TriPlus3Device), AccessLevel.Basic, AccessLevel.Service, 0, true, false, false);

        /// <summary>
        /// The total number of test cycles on outlet 3 since life time.
        /// </summary>
        public static readonly DeviceParameter TotalTestCycles3Parameter = DeviceItem.RegisterParameter(86, 0, "TotalTestCycles3", typeof(uint), typeof(TriPlus3Device), AccessLevel.Basic, AccessLevel.Service, 0, true, false, false);


        /// <summary>
        /// The total number of brake pulses since life time.
        /// </summary>
        public static readonly DeviceParameter TotalBrakePulsesParameter = DeviceItem.RegisterParameter(87, 0, "TotalBrakePulses", typeof(uint), typeof(TriPlus3Device), AccessLevel.Basic, AccessLevel.Service, 0, true, false, false);


        /// <summary>
        /// The total number of skipped lubes in BreakAlube mode since life time.
        /// </summary>
        public static readonly DeviceParameter TotalSkippedCyclesBreakAlubeParameter = DeviceItem.RegisterParameter(88, 0, "TotalSkippedCyclesBreakAlube", typeof(uint), typeof(TriPlus3Device), AccessLevel.Basic, AccessLevel.Service, 0, true, false, false);


        /// <summary>
        /// The current hammer time without grease (seconds of the last cycle spent.)
        /// This happens, if <see cref="CurrentlyServedOutletParameter"/> is 'None' during 
        /// a cycle.
        /// </summary>
        public static readonly DeviceParameter CurrentHammerTimeWithoutGreaseParameter = DeviceItem.RegisterParameter(89, 0, "CurrentHammerTimeWithoutGrease", typeof(uint), typeof(TriPlus3Device), AccessLevel.Basic, AccessLevel.Service, 0, true, false, false);

        /// <summary>
        /// The longest hammer time without grease. (seconds)
        /// This happens, if <see cref="CurrentlyServedOutletParameter"/> is 'None' during 
        /// a cycle.
        /// </summary>
        public static readonly DeviceParameter LongestHammerTimeWithoutGreaseParameter = DeviceItem.RegisterParameter(90, 0, "LongestHammerTimeWithoutGrease", typeof(uint), typeof(TriPlus3Device), AccessLevel.Basic, AccessLevel.Service, 0, true, false, false);

        /// <summary>
        /// The total hammer time without grease since life time. (seconds)
        /// This happens, if <see cref="CurrentlyServedOutletParameter"/> is 'None' during 
        /// a cycle.
        /// </summary>
        public static readonly DeviceParameter TotalHammerTimeWithoutGreaseParameter = DeviceItem.RegisterParameter(91, 0, "TotalHammerTimeWithoutGrease", typeof(uint), typeof(TriPlus3Device), AccessLevel.Basic, AccessLevel.Service, 0, true, false, false);


        /// <summary>
        /// The total revolutions since life time when the distance 
        /// decrease was active.
        /// </summary>
        public static readonly DeviceParameter TotalSkippedRevolutionsTrailerParameter = DeviceItem.RegisterParameter(92, 0, "TotalSkippedRevolutionsTrailer", typeof(uint), typeof(TriPlus3Device), AccessLevel.Basic, AccessLevel.Service, 0, true, false, false);


        /// <summary>
        /// The total counter of meters since life time if <see cref="CarFactorParameter"/> has been dialed.
        /// </summary>
        public static readonly DeviceParameter TotalDistanceTravelledParameter = DeviceItem.RegisterParameter(93, 0, "TotalDistanceTravelled", typeof(uint), typeof(TriPlus3Device), AccessLevel.Basic, AccessLevel.Service, 0, true, false, false);


        /// <summary>
        /// Total resets of the device since life time.
        /// </summary>
        public static readonly DeviceParameter TotalResetsParameter = DeviceItem.RegisterParameter(94, 0, "TotalResets", typeof(uint), typeof(TriPlus3Device), AccessLevel.Engineering, AccessLevel.Engineering, 0, true, false, false);

        /// <summary>
        /// The total reset event counter since life time, because of POR.
        /// </summary>
        public static readonly DeviceParameter TotalPowerOnParameter = DeviceItem.RegisterParameter(95, 0, "TotalPowerOn", typeof(uint), typeof(TriPlus3Device), AccessLevel.Engineering, AccessLevel.Engineering, 0, true, false, false);

        /// <summary>
        /// The total reset event counter since life time, because of watchdog.
        /// </summary>
        public static readonly DeviceParameter TotalWatchdogParameter = DeviceItem.RegisterParameter(96, 0, "TotalWatchdog", typeof(uint), typeof(TriPlus3Device), AccessLevel.Engineering, AccessLevel.Engineering, 0, true, false, false);

        /// <summary>
        /// The total reset event counter since life time, because of external reset.
        /// </summary>
        public static readonly DeviceParameter TotalExternalResetsParameter = DeviceItem.RegisterParameter(97, 0, "TotalExternalResets", typeof(uint), typeof(TriPlus3Device), AccessLevel.Engineering, AccessLevel.Engineering, 0, true, false, false);

        /// <summary>
        /// The total reset event counter since life time, because of software reset.
        /// </summary>
        public static readonly DeviceParameter TotalSoftwareResetsParameter = DeviceItem.RegisterParameter(98, 0, "TotalSoftwareResets", typeof(uint), typeof(TriPlus3Device), AccessLevel.Engineering, AccessLevel.Engineering, 0, true, false, false);
        

        /// <summary>
        /// The total number of FRAM accesses since life time.
        /// </summary>
        public static readonly DeviceParameter TotalFramAccessParameter = DeviceItem.RegisterParameter(99, 0, "TotalFramAccess", typeof(double), typeof(TriPlus3Device), AccessLevel.Service, AccessLevel.Engineering, 0d, 1e+15, 0, true, false, false);


        /// <summary>
        /// The total operating time (seconds) since life time.
        /// </summary>
        public static readonly DeviceParameter TotalOperatingTimeParameter = DeviceItem.RegisterParameter(100, 0, "TotalOperatingTime", typeof(uint), typeof(TriPlus3Device), AccessLevel.Basic, AccessLevel.Service, 0, true, false, false);

        /// <summary>
        /// The total time (seconds) since life time, when the pump was pumping.
        /// </summary>
        public static readonly DeviceParameter TotalPumpingTimeParameter = DeviceItem.RegisterParameter(101, 0, "TotalPumpingTime", typeof(uint), typeof(TriPlus3Device), AccessLevel.Basic, AccessLevel.Service, 0, true, false, false);
        

        /// <summary>
        /// Remaining time before the pump timeout error is comming (0=error tripping).
        /// </summary>
        public static readonly DeviceParameter PumpRevolutionTimeoutTimerParameter = DeviceItem.RegisterParameter(102, 0, "PumpRevolutionTimeoutTimer", typeof(byte), typeof(TriPlus3Device), AccessLevel.Basic, AccessLevel.Service, 0, true, false, false);
        


        /// <summary>
        /// Currently pending error monitoring action.
        /// </summary>
        public static readonly DeviceParameter PendingErrorsParameter = DeviceItem.RegisterParameter(105, 0, "PendingErrors", typeof(TriPlus3PendingErrors), typeof(TriPlus3Device), AccessLevel.Basic, AccessLevel.AdvancedSetup, 0, true, false, false);


        /// <summary>
        /// Remaining time in seconds to next lube cycle on outlet 1.
        /// </summary>
        public static readonly DeviceParameter RemainingPeriod1Parameter = DeviceItem.RegisterParameter(106, 0, "RemainingPeriod1", typeof(uint), typeof(TriPlus3Device), AccessLevel.Basic, AccessLevel.AdvancedSetup, 0, true, false, false);

        /// <summary>
        /// Remaining time in seconds to next lube cycle on outlet 2.
        /// </summary>
        public static readonly DeviceParameter RemainingPeriod2Parameter = DeviceItem.RegisterParameter(106, 1, "RemainingPeriod2", typeof(uint), typeof(TriPlus3Device), AccessLevel.Basic, AccessLevel.AdvancedSetup, 0, true, false, false);

        /// <summary>
        /// Remaining time in seconds to next lube cycle on outlet 3.
        /// </summary>
        public static readonly DeviceParameter RemainingPeriod3Parameter = DeviceItem.RegisterParameter(106, 2, "RemainingPeriod3", typeof(uint), typeof(TriPlus3Device), AccessLevel.Basic, AccessLevel.AdvancedSetup, 0, true, false, false);


        /// <summary>
        /// Remaining pump revolutions in the distance decrease.
        /// </summary>
        public static readonly DeviceParameter RemainingRevolutionsParameter = DeviceItem.RegisterParameter(107, 0, "RemainingRevolutions", typeof(ushort), typeof(TriPlus3Device), AccessLevel.Basic, AccessLevel.AdvancedSetup, 0, true, false, false);
        

        /// <summary>
        /// Counter for the number of cycles of outlet 1 since last block switch change.
        /// </summary>
        public static readonly DeviceParameter NumCyclesSinceLastBlockSwitch1StateChangeParameter = DeviceItem.RegisterParameter(109, 0, "NumCyclesSinceLastBlockSwitch1StateChange", typeof(byte), typeof(TriPlus3Device), AccessLevel.Basic, AccessLevel.AdvancedSetup, 0, true, false, false);

        /// <summary>
        /// Counter for the number of cycles of outlet 2 since last block switch change.
        /// </summary>
        public static readonly DeviceParameter NumCyclesSinceLastBlockSwitch2StateChangeParameter = DeviceItem.RegisterParameter(110, 0, "NumCyclesSinceLastBlockSwitch2StateChange", typeof(byte), typeof(TriPlus3Device), AccessLevel.Basic, AccessLevel.AdvancedSetup, 0, true, false, false);

        /// <summary>
        /// Counter for the number of cycles of outlet 3 since last block switch change.
        /// </summary>
        public static readonly DeviceParameter NumCyclesSinceLastBlockSwitch3StateChangeParameter = DeviceItem.RegisterParameter(111, 0, "NumCyclesSinceLastBlockSwitch3StateChange", typeof(byte), typeof(TriPlus3Device), AccessLevel.Basic, AccessLevel.AdvancedSetup, 0, true, false, false);


        /// <summary>
        /// Pump revolutions remaining to end the relieve watch period.
        /// </summary>
        public static readonly DeviceParameter PumpRevsToEndRelieveWatchPeriodParameter = DeviceItem.RegisterParameter(112, 0, "PumpRevsToEndRelieveWatchPeriod", typeof(ushort), typeof(TriPlus3Device), AccessLevel.Basic, AccessLevel.AdvancedSetup, 0, true, false, false);


        /// <summary>
        /// The current state of the pump state machine.
        /// </summary>
        public static readonly DeviceParameter PumpStateParameter = DeviceItem.RegisterParameter(114, 0, "PumpState", typeof(byte), typeof(TriPlus3Device), AccessLevel.Basic, AccessLevel.ChangeItem, 0, 9, 0, true, false, false);


        /// <summary>
        /// Number of dips in power supply.
        /// </summary>
        public static readonly DeviceParameter PowerSupplyDipCounterParameter = DeviceItem.RegisterParameter(115, 0, "PowerSupplyDipCounter", typeof(byte), typeof(TriPlus3Device), AccessLevel.Basic, AccessLevel.Service, 0, true, false, false);
        
        
        /// <summary>
        /// Remaining pulses on the C3B7 input.
        /// </summary>
        public static readonly DeviceParameter RemainingC3B7PulsesParameter = DeviceItem.RegisterParameter(116, 0, "RemainingC3B7Pulses", typeof(uint), typeof(TriPlus3Device), AccessLevel.Basic, AccessLevel.AdvancedSetup, 0, true, false, false);
        
        
        /// <summary>
        /// Revolutions until the reservoir is empty.
        /// </summary>
        public static readonly DeviceParameter PumpRevsUntilReservoirEmptyParameter = DeviceItem.RegisterParameter(117, 0, "PumpRevsUntilReservoirEmpty", typeof(ushort), typeof(TriPlus3Device), AccessLevel.Basic, AccessLevel.Service, 0, true, false, false);
        
        
        /// <summary>
        /// The currently blocking outlet.
        /// </summary>
        public static readonly DeviceParameter CurrentlyServedOutletParameter = DeviceItem.RegisterParameter(118, 0, "CurrentlyServedOutlet", typeof(TriPlus3Outlet), typeof(TriPlus3Device), AccessLevel.Basic, AccessLevel.ChangeItem, TriPlus3Outlet.Outlet1, TriPlus3Outlet.None, 0, true, false, false);
        


        /// <summary>
        /// The state of the lamp output.
        /// </summary>
        public static readonly DeviceParameter LampStateParameter = DeviceItem.RegisterParameterReadOnly(119, 0, "LampState", typeof(TriPlus3LampState), typeof(TriPlus3Device), AccessLevel.Basic, 0, true, false);
        
        /// <summary>
        /// The mode of the lamp output.
        /// </summary>
        public static readonly DeviceParameter LampModeParameter = DeviceItem.RegisterParameterReadOnly(120, 0, "LampMode", typeof(TriPlus3LampMode), typeof(TriPlus3Device), AccessLevel.Basic, 0, true, false);


        /// <summary>
        /// Board part number
        /// </summary>
        public static readonly DeviceParameter PartNumberParameter = DeviceItem.RegisterParameter(121, 0, "PartNumber", typeof(Fixed11ByteAsciiString), typeof(TriPlus3Device), AccessLevel.Basic, AccessLevel.Engineering, 0, false, false, false);

        /// <summary>
        /// Board serial number
        /// </summary>
        public static readonly DeviceParameter SerialNumberParameter = DeviceItem.RegisterParameter(122, 0, "SerialNumber", typeof(Fixed11ByteAsciiString), typeof(TriPlus3Device), AccessLevel.Basic, AccessLevel.Engineering, 0, false, false, false);

        /// <summary>
        /// Hardware version of the board with revision char if one exists
        /// </summary>
        public static readonly DeviceParameter HardwareVersionParameter = DeviceItem.RegisterParameter(123, 0, "HardwareVersion", typeof(Fixed5ByteAsciiString), typeof(TriPlus3Device), AccessLevel.Basic, AccessLevel.Engineering, 0, false, false, false);
        
        /// <summary>
        /// Layout version (different from a hardware revision!)
        /// </summary>
        public static readonly DeviceParameter LayoutVersionParameter = DeviceItem.RegisterParameter(124, 0, "LayoutVersion", typeof(Fixed5ByteAsciiString), typeof(TriPlus3Device), AccessLevel.Basic, AccessLevel.Engineering, 0, false, false, false);
        
        
        #endregion Parameters
        #region DeviceItem overrides

        /// <inheritdoc />
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void InternalSetParameter(DeviceParameter parameter, object value, CancellationToken cancellationToken)
        {
            // Security
            if (Assembly.GetCallingAssembly() != Assembly.GetExecutingAssembly())
            {
                // Writes are accepted only when the direct caller lives in this assembly, so
                // outside code must go through the base class path and its access-level checks.
                // NoInlining keeps this method as its own frame, so that GetCallingAssembly
                // reports the real caller and not the caller's caller.
                throw new UnauthorizedAccessException();
            }

            // Write parameter
            Communicator.WriteParameter(parameter.Index, parameter.SubIndex, value, Communicator.MaxRetries, Communicator.RetryIdleTime,
                                        GetResponseTimeout(parameter), cancellationToken);

            // Only check non-volatile parameters for success
            if (!parameter.IsVolatile)
            {
                // The read-back uses ResponseTimeout alone, without parameter.ExecutionTime,
                // because the write above has already waited out the execution time. The value is
                // read as parameter.ItemType so that it can be compared directly with the written
                // value.
                var writtenValue = Communicator.ReadParameter(parameter.Index, parameter.SubIndex, parameter.ItemType, Communicator.MaxRetries, Communicator.RetryIdleTime,
                                                              ResponseTimeout, cancellationToken);
                // Object.Equals on the boxed values passes only when the read-back has the same
                // runtime type as the value passed in and an equal value. The caller must box the
                // value as parameter.ItemType. For example, an int 5 sent for a ushort parameter
                // reads back as a ushort 5 and does not compare equal. A float such as Delivery1
                // must come back with the exact same bits.
                if (!writtenValue.Equals(value))
                {
                    // A mismatch is reported as an I/O failure even though the write itself was
                    // acknowledged. The device is then left holding whatever value it returned,
                    // and nothing is rolled back here.
                    throw new IOException();
                }
            }
        }
        #endregion DeviceItem overrides
        #region Device overrides

        /// <inheritdoc />
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool InternalExecuteCommand(DeviceCommand command, object argument, CancellationToken cancellationToken)
        {
            // Security
            if (Assembly.GetCallingAssembly() != Assembly.GetExecutingAssembly())
            {
                // As with parameter writes, commands are accepted only from code in this assembly.
                // NoInlining keeps GetCallingAssembly pointing at the direct caller.
                throw new UnauthorizedAccessException();
            }

            // Execute command
            Communicator.ExecuteCommand(command.Index, command.SubIndex, argument, Communicator.MaxRetries, Communicator.RetryIdleTime,
                                        GetResponseTimeout(command), cancellationToken);
            
            // Return
            return true;
        }

        #endregion Device overrides
        #region Constructors
        /// <summary>
        /// The constructor is internal and the class is abstract, so instances come only from
        /// concrete subclasses created in this assembly. All connection state is passed unchanged
        /// to GilpDevice.
        /// </summary>
        internal TriPlus3Device(Communicator communicator, Version commProtocolVersion, DeviceType deviceType, Version firmwareVersion, string userID, AccessLevel accessLevelSoft,
                             AccessLevel accessLevelHard, DateTimeOffset connectTime)
            : base(communicator, commProtocolVersion, deviceType, firmwareVersion, userID, accessLevelSoft, accessLevelHard, connectTime)
        {
        }
        #endregion Constructors
    }
}
