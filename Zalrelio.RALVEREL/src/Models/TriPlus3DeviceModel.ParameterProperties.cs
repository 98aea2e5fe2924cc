/*
 * Exposes the device's parameters as typed C# properties and its commands as parameterless
 * methods, all sharing one pattern. Every getter passes a descriptor field to GetParameter and
 * casts the result to the property's type. Every setter hands the new value, with the same
 * descriptor, to SetParameter. Every command method forwards a command field to ExecuteCommand.
 * Property reads and writes do nothing else, so caching, validation and transport all happen
 * inside those shared base methods.
 */
using System;
using Zalrelio.RALVEREL.Core.Session;

namespace Zalrelio.RALVEREL.Models
{
    public abstract partial class TriPlus3DeviceModel: DeviceModel
    {
        /// <summary>
        /// Read-only measured values with no setter, so callers can only observe them. Each cast
        /// must match the type GetParameter actually yields for that descriptor. If GetParameter
        /// returns object, unboxing needs the exact type: a boxed float read through a double cast
        /// throws InvalidCastException rather than converting.
        /// </summary>
        public double PowerSupplyVoltage => (double)GetParameter(PowerSupplyVoltageParameter);
        public double PumpSupplyVoltage => (double)GetParameter(PumpSupplyVoltageParameter);
        public double PumpCurrent => (double)GetParameter(PumpCurrentParameter);
        public double BatteryVoltage => (double)GetParameter(BatteryVoltageParameter);
        public double Temperature => (double)GetParameter(TemperatureParameter);
        /// <summary>
        /// The relay states are plain booleans. If GetParameter returns object and yields null for
        /// an unread value, unboxing to bool throws a NullReferenceException instead of giving
        /// false.
        /// </summary>
        public bool PowerRelay12VState => (bool)GetParameter(PowerRelay12VStateParameter);
        public bool PowerRelay24VState => (bool)GetParameter(PowerRelay24VStateParameter);
        public bool PowerRelayState => (bool)GetParameter(PowerRelayStateParameter);
        /// <summary>
        /// Writable settings begin here. The getter and setter of each property use the same
        /// descriptor, so a value written through SetParameter is the one the getter reads back,
        /// unless SetParameter changes or rejects it. Any range checks for values such as Period1
        /// happen there, because the property itself checks nothing.
        /// </summary>
        public int Period1 { get => (int)GetParameter(Period1Parameter); set => SetParameter(Period1Parameter, value); }
        public int PeriodBrakePulses { get => (int)GetParameter(PeriodBrakePulsesParameter); set => SetParameter(PeriodBrakePulsesParameter, value); }
        public int PeriodSeconds { get => (int)GetParameter(PeriodSecondsParameter); set => SetParameter(PeriodSecondsParameter, value); }
        public int Period2 { get => (int)GetParameter(Period2Parameter); set => SetParameter(Period2Parameter, value); }
        public int Period3 { get => (int)GetParameter(Period3Parameter); set => SetParameter(Period3Parameter, value); }
        /// <summary>
        /// The Delivery settings are doubles, while the Period settings above them are ints.
        /// Passing a whole-number literal still works, because C# converts the int to double before
        /// SetParameter receives it.
        /// </summary>
        public double Delivery1 { get => (double)GetParameter(Delivery1Parameter); set => SetParameter(Delivery1Parameter, value); }
        public double Delivery2 { get => (double)GetParameter(Delivery2Parameter); set => SetParameter(Delivery2Parameter, value); }
        public double Delivery3 { get => (double)GetParameter(Delivery3Parameter); set => SetParameter(Delivery3Parameter, value); }
        /// <summary>
        /// MaxPumpCurrent is a writable setting with its own descriptor. It is separate from the
        /// read-only MaxPumpCurrentState further down. Writing one does not change what the other
        /// returns, unless the device links them.
        /// </summary>
        public double MaxPumpCurrent { get => (double)GetParameter(MaxPumpCurrentParameter); set => SetParameter(MaxPumpCurrentParameter, value); }
        public int NumCyclesBlockSwitch1Change { get => (int)GetParameter(NumCyclesBlockSwitch1ChangeParameter); set => SetParameter(NumCyclesBlockSwitch1ChangeParameter, value); }
        public int NumCyclesBlockSwitch2Change { get => (int)GetParameter(NumCyclesBlockSwitch2ChangeParameter); set => SetParameter(NumCyclesBlockSwitch2ChangeParameter, value); }
        public int NumCyclesBlockSwitch3Change { get => (int)GetParameter(NumCyclesBlockSwitch3ChangeParameter); set => SetParameter(NumCyclesBlockSwitch3ChangeParameter, value); }
        /// <summary>
        /// These settings are enum-typed. The setter passes the enum value itself, and the getter
        /// casts back to TriPlus3Outlet. The stored value must therefore be that enum or, if it is
        /// boxed, its exact underlying type. A cast from object rejects any other numeric type.
        /// </summary>
        public TriPlus3Outlet BlockSwitch1Mode { get => (TriPlus3Outlet)GetParameter(BlockSwitch1ModeParameter); set => SetParameter(BlockSwitch1ModeParameter, value); }
        public TriPlus3Outlet BlockSwitch2Mode { get => (TriPlus3Outlet)GetParameter(BlockSwitch2ModeParameter); set => SetParameter(BlockSwitch2ModeParameter, value); }
        public TriPlus3Outlet BlockSwitch3Mode { get => (TriPlus3Outlet)GetParameter(BlockSwitch3ModeParameter); set => SetParameter(BlockSwitch3ModeParameter, value); }
        public int NumErrorsBeforeAlarm { get => (int)GetParameter(NumErrorsBeforeAlarmParameter); set => SetParameter(NumErrorsBeforeAlarmParameter, value); }
        public int PumpRevolutionTimeout { get => (int)GetParameter(PumpRevolutionTimeoutParameter); set => SetParameter(PumpRevolutionTimeoutParameter, value); }
        public bool LampEnabled { get => (bool)GetParameter(LampEnabledParameter); set => SetParameter(LampEnabledParameter, value); }
        /// <summary>
        /// Both lamp-function settings are writable independently of LampEnabled. Nothing here
        /// makes one depend on the other.
        /// </summary>
        public TriPlus3LampFunctionTruck LampFunctionTruck { get => (TriPlus3LampFunctionTruck)GetParameter(LampFunctionTruckParameter); set => SetParameter(LampFunctionTruckParameter, value); }
        public TriPlus3LampFunctionBreakAlube LampFunctionBreakAlube { get => (TriPlus3LampFunctionBreakAlube)GetParameter(LampFunctionBreakAlubeParameter); set => SetParameter(LampFunctionBreakAlubeParameter, value); }
        /// <summary>
        /// CarFactor is a long, unlike the int settings around it. A change to its descriptor's
        /// value type must be mirrored in this cast, or reads will fail at run time.
        /// </summary>
        public long CarFactor { get => (long)GetParameter(CarFactorParameter); set => SetParameter(CarFactorParameter, value); }
        public int GreaseLeftAfterLowLevel { get => (int)GetParameter(GreaseLeftAfterLowLevelParameter); set => SetParameter(GreaseLeftAfterLowLevelParameter, value); }
        public int DistanceDecrease { get => (int)GetParameter(DistanceDecreaseParameter); set => SetParameter(DistanceDecreaseParameter, value); }
        public int MaxSpeedDistanceDecrease { get => (int)GetParameter(MaxSpeedDistanceDecreaseParameter); set => SetParameter(MaxSpeedDistanceDecreaseParameter, value); }
        public int MinSpeedDistanceDecrease { get => (int)GetParameter(MinSpeedDistanceDecreaseParameter); set => SetParameter(MinSpeedDistanceDecreaseParameter, value); }
        /// <summary>
        /// ValvePositionTimeout is a double, while the neighbouring RelieveValveWatchPeriod is an
        /// int. Callers must pass the matching type.
        /// </summary>
        public double ValvePositionTimeout { get => (double)GetParameter(ValvePositionTimeoutParameter); set => SetParameter(ValvePositionTimeoutParameter, value); }
        public int RelieveValveWatchPeriod { get => (int)GetParameter(RelieveValveWatchPeriodParameter); set => SetParameter(RelieveValveWatchPeriodParameter, value); }
        /// <summary>
        /// The setters do not enforce MaxTemperature being above MinTemperature. Each value is
        /// written separately through its own descriptor.
        /// </summary>
        public int MaxTemperature { get => (int)GetParameter(MaxTemperatureParameter); set => SetParameter(MaxTemperatureParameter, value); }
        public int MinTemperature { get => (int)GetParameter(MinTemperatureParameter); set => SetParameter(MinTemperatureParameter, value); }
        public double MaxPumpCurrentState => (double)GetParameter(MaxPumpCurrentStateParameter);
        /// <summary>
        /// The clock value comes back as a DateTimeOffset. SyncRtc below is the only member here
        /// that acts on it, and it reads no result back.
        /// </summary>
        public DateTimeOffset RtcDateTime => (DateTimeOffset)GetParameter(RtcDateTimeParameter);
        /// <summary>
        /// Cycle counters come as numbered variants plus an unnumbered total, each read through its
        /// own descriptor. The unnumbered value is not summed here: TotalStartedCycles is whatever
        /// its descriptor returns. It may differ from TotalStartedCycles1 + TotalStartedCycles2 +
        /// TotalStartedCycles3 if the device counts them differently.
        /// </summary>
        public long TotalStartedCycles1 => (long)GetParameter(TotalStartedCycles1Parameter);
        public long TotalStartedCycles => (long)GetParameter(TotalStartedCyclesParameter);
        public long TotalStartedCycles2 => (long)GetParameter(TotalStartedCycles2Parameter);
        public long TotalStartedCycles3 => (long)GetParameter(TotalStartedCycles3Parameter);
        public long TotalSucceededCycles1 => (long)GetParameter(TotalSucceededCycles1Parameter);
        public long TotalSucceededCycles => (long)GetParameter(TotalSucceededCyclesParameter);
        public long TotalSucceededCycles2 => (long)GetParameter(TotalSucceededCycles2Parameter);
        public long TotalSucceededCycles3 => (long)GetParameter(TotalSucceededCycles3Parameter);
        public long TotalFailedCycles1 => (long)GetParameter(TotalFailedCycles1Parameter);
        public long TotalFailedCycles => (long)GetParameter(TotalFailedCyclesParameter);
        public long TotalFailedCycles2 => (long)GetParameter(TotalFailedCycles2Parameter);
        public long TotalFailedCycles3 => (long)GetParameter(TotalFailedCycles3Parameter);
        public long TotalTestCycles1 => (long)GetParameter(TotalTestCycles1Parameter);
        public long TotalTestCycles => (long)GetParameter(TotalTestCyclesParameter);
        public long TotalTestCycles2 => (long)GetParameter(TotalTestCycles2Parameter);
        public long TotalTestCycles3 => (long)GetParameter(TotalTestCycles3Parameter);
        public long TotalBrakePulses => (long)GetParameter(TotalBrakePulsesParameter);
        public long TotalSkippedCyclesBreakAlube => (long)GetParameter(TotalSkippedCyclesBreakAlubeParameter);
        /// <summary>
        /// These durations are cast to TimeSpan, so the conversion from the device's raw units must
        /// already have happened before GetParameter returns.
        /// </summary>
        public TimeSpan CurrentHammerTimeWithoutGrease => (TimeSpan)GetParameter(CurrentHammerTimeWithoutGreaseParameter);
        public TimeSpan LongestHammerTimeWithoutGrease => (TimeSpan)GetParameter(LongestHammerTimeWithoutGreaseParameter);
        public TimeSpan TotalHammerTimeWithoutGrease => (TimeSpan)GetParameter(TotalHammerTimeWithoutGreaseParameter);
        public long TotalSkippedRevolutionsTrailer => (long)GetParameter(TotalSkippedRevolutionsTrailerParameter);
        public long TotalDistanceTravelled => (long)GetParameter(TotalDistanceTravelledParameter);
        public long TotalResets => (long)GetParameter(TotalResetsParameter);
        public long TotalPowerOn => (long)GetParameter(TotalPowerOnParameter);
        public long TotalWatchdog => (long)GetParameter(TotalWatchdogParameter);
        public long TotalExternalResets => (long)GetParameter(TotalExternalResetsParameter);
        public long TotalSoftwareResets => (long)GetParameter(TotalSoftwareResetsParameter);
        /// <summary>
        /// TotalFramAccess is cast to double, unlike the long counters beside it. Reusing the long
        /// pattern here would throw on read.
        /// </summary>
        public double TotalFramAccess => (double)GetParameter(TotalFramAccessParameter);
        public TimeSpan TotalOperatingTime => (TimeSpan)GetParameter(TotalOperatingTimeParameter);
        public TimeSpan TotalPumpingTime => (TimeSpan)GetParameter(TotalPumpingTimeParameter);
        /// <summary>
        /// Pending error flags begin here, each a separate boolean descriptor. Reading a flag does
        /// not clear it; the ClearPending commands at the end of this class are the members meant
        /// to act on them.
        /// </summary>
        public bool PendingBatteryLowError => (bool)GetParameter(PendingBatteryLowErrorParameter);
        public bool PendingClockError => (bool)GetParameter(PendingClockErrorParameter);
        public bool PendingParamChecksumError => (bool)GetParameter(PendingParamChecksumErrorParameter);
        public bool PendingPumpOLError => (bool)GetParameter(PendingPumpOLErrorParameter);
        public bool PendingPumpOCError => (bool)GetParameter(PendingPumpOCErrorParameter);
        public bool PendingPumpSCError => (bool)GetParameter(PendingPumpSCErrorParameter);
        public bool PendingValve1OLError => (bool)GetParameter(PendingValve1OLErrorParameter);
        public bool PendingHammerOutputOLError => (bool)GetParameter(PendingHammerOutputOLErrorParameter);
        public bool PendingValve1SCError => (bool)GetParameter(PendingValve1SCErrorParameter);
        public bool PendingHammerOutputSCError => (bool)GetParameter(PendingHammerOutputSCErrorParameter);
        public bool PendingValve2OLError => (bool)GetParameter(PendingValve2OLErrorParameter);
        public bool PendingValve2SCError => (bool)GetParameter(PendingValve2SCErrorParameter);
        public bool PendingLampOLError => (bool)GetParameter(PendingLampOLErrorParameter);
        public bool PendingLampOCError => (bool)GetParameter(PendingLampOCErrorParameter);
        public bool PendingBlockSwitch1OLError => (bool)GetParameter(PendingBlockSwitch1OLErrorParameter);
        public bool PendingBlockSwitch2OLError => (bool)GetParameter(PendingBlockSwitch2OLErrorParameter);
        public bool PendingBlockSwitch3OLError => (bool)GetParameter(PendingBlockSwitch3OLErrorParameter);
        public bool PendingBadWiringError => (bool)GetParameter(PendingBadWiringErrorParameter);
        public bool PendingLowLevelError => (bool)GetParameter(PendingLowLevelErrorParameter);
        public bool PendingEmptyReservoirError => (bool)GetParameter(PendingEmptyReservoirErrorParameter);
        public bool PendingTemperatureTooHighError => (bool)GetParameter(PendingTemperatureTooHighErrorParameter);
        public bool PendingTemperatureTooLowError => (bool)GetParameter(PendingTemperatureTooLowErrorParameter);
        public bool PendingRelieveOutlet1Error => (bool)GetParameter(PendingRelieveOutlet1ErrorParameter);
        public bool PendingRelieveError => (bool)GetParameter(PendingRelieveErrorParameter);
        public bool PendingRelieveOutlet2Error => (bool)GetParameter(PendingRelieveOutlet2ErrorParameter);
        public bool PendingRelieveOutlet3Error => (bool)GetParameter(PendingRelieveOutlet3ErrorParameter);
        public bool PendingBlockSwitch1Error => (bool)GetParameter(PendingBlockSwitch1ErrorParameter);
        public bool PendingNoPressureDuringGreaseError => (bool)GetParameter(PendingNoPressureDuringGreaseErrorParameter);
        public bool PendingBlockSwitch2Error => (bool)GetParameter(PendingBlockSwitch2ErrorParameter);
        public bool PendingBlockSwitch3Error => (bool)GetParameter(PendingBlockSwitch3ErrorParameter);
        public bool PendingPumpRevTimeoutError => (bool)GetParameter(PendingPumpRevTimeoutErrorParameter);
        public bool PendingPowerRelayError => (bool)GetParameter(PendingPowerRelayErrorParameter);
        /// <summary>
        /// The remaining-period values are typed differently from the settings they follow.
        /// RemainingPeriodBrakePulses is a long, while PeriodBrakePulses is an int.
        /// RemainingPeriodSeconds is a TimeSpan, while PeriodSeconds is an int. For example, a
        /// PeriodSeconds of 90 is written as the int 90, but the remaining time reads back as a
        /// TimeSpan such as 00:01:30 or less.
        /// </summary>
        public long RemainingPeriodBrakePulses => (long)GetParameter(RemainingPeriodBrakePulsesParameter);
        public TimeSpan RemainingPeriodSeconds => (TimeSpan)GetParameter(RemainingPeriodSecondsParameter);
        public int RemainingRevolutions => (int)GetParameter(RemainingRevolutionsParameter);
        public int PumpRevsUntilReservoirEmpty => (int)GetParameter(PumpRevsUntilReservoirEmptyParameter);
        /// <summary>
        /// The identity strings are writable. A null from GetParameter passes through the string
        /// cast as null without throwing, unlike the value-type properties above.
        /// </summary>
        public string PartNumber { get => (string)GetParameter(PartNumberParameter); set => SetParameter(PartNumberParameter, value); }
        public string SerialNumber { get => (string)GetParameter(SerialNumberParameter); set => SetParameter(SerialNumberParameter, value); }

        /// <summary>
        /// Commands return nothing and take no arguments. Any success, failure or changed state
        /// comes from ExecuteCommand, and is visible only through exceptions it raises or through
        /// parameters read afterwards.
        /// </summary>
        public void SetProductionDate() => ExecuteCommand(SetProductionDateCommand);
        public void SyncRtc() => ExecuteCommand(SyncRtcCommand);
        /// <summary>
        /// ClearSystemCounters and the two ClearPending methods each send one command. The counter
        /// and flag properties above change only when they are next read through GetParameter.
        /// </summary>
        public void ClearSystemCounters() => ExecuteCommand(ClearSystemCountersCommand);
        public void ClearPendingSystemErrors() => ExecuteCommand(ClearPendingSystemErrorsCommand);
        public void ClearPendingProcessErrors() => ExecuteCommand(ClearPendingProcessErrorsCommand);
        /// <summary>
        /// Each remaining-period counter has its own clear command.
        /// ClearRemainingPeriodBrakePulsesMinutes pairs with RemainingPeriodBrakePulses, and there
        /// is no matching Minutes property.
        /// </summary>
        public void ClearRemainingPeriod1() => ExecuteCommand(ClearRemainingPeriod1Command);
        public void ClearRemainingPeriodBrakePulsesMinutes() => ExecuteCommand(ClearRemainingPeriodBrakePulsesMinutesCommand);
        public void ClearRemainingPeriodSeconds() => ExecuteCommand(ClearRemainingPeriodSecondsCommand);
        public void ClearRemainingPeriod2() => ExecuteCommand(ClearRemainingPeriod2Command);
        public void ClearRemainingPeriod3() => ExecuteCommand(ClearRemainingPeriod3Command);
        public void MasterReset() => ExecuteCommand(MasterResetCommand);
        public void SetAutomatic() => ExecuteCommand(SetAutomaticCommand);
        /// <summary>
        /// The Save and Restore commands come in factory and customer pairs, plus RestoreFlash.
        /// This class does not order them; any required sequence, such as saving before restoring,
        /// is up to the caller.
        /// </summary>
        public void SaveFactory() => ExecuteCommand(SaveFactoryCommand);
        public void SaveCustomer() => ExecuteCommand(SaveCustomerCommand);
        public void RestoreFactory() => ExecuteCommand(RestoreFactoryCommand);
        public void RestoreCustomer() => ExecuteCommand(RestoreCustomerCommand);
        public void RestoreFlash() => ExecuteCommand(RestoreFlashCommand);
    }
}
