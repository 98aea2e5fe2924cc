/*
 * Turns raw history read from the device into time-stamped event and error records and summary
 * numbers, and exposes stored device parameters as typed properties. Each converter receives an
 * IList whose slot 0 holds the raw records, slot 1 a uint minute offset and slot 2 an int minute
 * correction. Absolute times are ProductionDateBase plus the sum of a record's minute stamp and
 * those two values, shifted to local time. The event converters are lazy iterators that differ
 * only in the detail text they attach, while the parameter converters reduce an error list to a
 * single count or time. The properties unbox whatever GetParameter returns to a fixed type, so the
 * object stored for each parameter must have exactly that type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using Zalrelio.RALVEREL;
using Zalrelio.RALVEREL.Core.Session;

namespace Zalrelio.RALVEREL.Models
{
    public abstract partial class TriPlus3DeviceModel : DeviceModel
    {
        /// <summary>
        /// Yields one record per raw event with a null detail text. Time is ProductionDateBase +
        /// (Timestamp + slot 1 + slot 2) minutes + Index × 200 ms, then converted to local time.
        /// Example: Timestamp 100, slot 1 = 1000 and slot 2 = -5 give 1095 minutes, which is 18 h
        /// 15 min after the base; Index 3 adds 600 ms. A Timestamp of 0 selects
        /// DateTimeOffset.MinValue instead. Because ToLocalTime wraps the whole conditional, that
        /// MinValue also passes through ToLocalTime.
        /// </summary>
        private static IEnumerable<DeviceAbsoluteEventRecord> ConvertEvent(DeviceItemModel item, IList underlyingValues)
        {
            // As an iterator, this method runs the cast of slot 0 only on the first enumeration
            // step, not when it is called; a collection of another record type then throws
            // InvalidCastException there. Slots 1 and 2 are unboxed only for records whose
            // Timestamp is nonzero, so with an empty collection or all-zero stamps they are never
            // read. When they are read, they must be exactly a boxed uint and a boxed int.
            foreach (GilpHighResolutionEventRecord underlyingEvent in (IEnumerable<GilpHighResolutionEventRecord>)underlyingValues[0])
                yield return new DeviceAbsoluteEventRecord((underlyingEvent.Timestamp == 0 ? DateTimeOffset.MinValue : GilpDevice.ProductionDateBase + TimeSpan.FromMinutes(underlyingEvent.Timestamp + (uint)underlyingValues[1] + (int)underlyingValues[2]) + TimeSpan.FromMilliseconds(underlyingEvent.Index * 200))
                                                           .ToLocalTime(), null);
        }

        /// <summary>
        /// Uses the same time calculation and zero-stamp rule as ConvertEvent; the detail text is
        /// the record's UserID cast to string.
        /// </summary>
        private static IEnumerable<DeviceAbsoluteEventRecord> ConvertUserIDEvent(DeviceItemModel item, IList underlyingValues)
        {
            foreach (GilpHighResolutionUserIDEventRecord underlyingEvent in (IEnumerable<GilpHighResolutionUserIDEventRecord>)underlyingValues[0])
                yield return new DeviceAbsoluteEventRecord((underlyingEvent.Timestamp == 0 ? DateTimeOffset.MinValue : GilpDevice.ProductionDateBase + TimeSpan.FromMinutes(underlyingEvent.Timestamp + (uint)underlyingValues[1] + (int)underlyingValues[2]) + TimeSpan.FromMilliseconds(underlyingEvent.Index * 200))
                                                           .ToLocalTime(),
                                                           (string)underlyingEvent.UserID);
        }

        /// <summary>
        /// Uses the same time calculation as ConvertEvent; the detail text joins UserID and
        /// AccessLevel with a comma and a space, in that order.
        /// </summary>
        private static IEnumerable<DeviceAbsoluteEventRecord> ConvertUserIDAccessLevelEvent(DeviceItemModel item, IList underlyingValues)
        {
            foreach (GilpHighResolutionUserIDAccessLevelEventRecord underlyingEvent in (IEnumerable<GilpHighResolutionUserIDAccessLevelEventRecord>)underlyingValues[0])
                yield return new DeviceAbsoluteEventRecord((underlyingEvent.Timestamp == 0 ? DateTimeOffset.MinValue : GilpDevice.ProductionDateBase + TimeSpan.FromMinutes(underlyingEvent.Timestamp + (uint)underlyingValues[1] + (int)underlyingValues[2]) + TimeSpan.FromMilliseconds(underlyingEvent.Index * 200))
                                                           .ToLocalTime(),
                                                           string.Format("{0}, {1}",
                                                                         underlyingEvent.UserID,
                                                                         underlyingEvent.AccessLevel));
        }

        /// <summary>
        /// The detail text pairs UserID with ClockCorrection, read as minutes and formatted as a
        /// TimeSpan, so a correction of 90 shows as "01:30:00" after the user ID. The event's own
        /// time still adds slot 2, independent of this record's correction value.
        /// </summary>
        private static IEnumerable<DeviceAbsoluteEventRecord> ConvertUserIDClockCorrectionEvent(DeviceItemModel item, IList underlyingValues)
        {
            foreach (GilpHighResolutionUserIDClockCorrectionEventRecord underlyingEvent in (IEnumerable<GilpHighResolutionUserIDClockCorrectionEventRecord>)underlyingValues[0])
                yield return new DeviceAbsoluteEventRecord((underlyingEvent.Timestamp == 0 ? DateTimeOffset.MinValue : GilpDevice.ProductionDateBase + TimeSpan.FromMinutes(underlyingEvent.Timestamp + (uint)underlyingValues[1] + (int)underlyingValues[2]) + TimeSpan.FromMilliseconds(underlyingEvent.Index * 200))
                                                           .ToLocalTime(),
                                                           string.Format("{0}, {1}",
                                                                         underlyingEvent.UserID,
                                                                         TimeSpan.FromMinutes(underlyingEvent.ClockCorrection)));
        }
        /// <summary>
        /// Uses the same time calculation as the other event converters; the detail text is
        /// Delivery passed through string.Format, which gives empty text when Delivery is null.
        /// </summary>
        private static IEnumerable<DeviceAbsoluteEventRecord> ConvertDeliveryEvent(DeviceItemModel item, IList underlyingValues)
        {
            foreach (TriPlus3DeliveryEventRecord underlyingEvent in (IEnumerable<TriPlus3DeliveryEventRecord>)underlyingValues[0])
                yield return new DeviceAbsoluteEventRecord((underlyingEvent.Timestamp == 0 ? DateTimeOffset.MinValue : GilpDevice.ProductionDateBase + TimeSpan.FromMinutes(underlyingEvent.Timestamp + (uint)underlyingValues[1] + (int)underlyingValues[2]) + TimeSpan.FromMilliseconds(underlyingEvent.Index * 200))
                                                           .ToLocalTime(),
                                                           string.Format("{0}", underlyingEvent.Delivery));
        }

        /// <summary>
        /// Error records carry separate start and end times, each computed as ProductionDateBase +
        /// (stamp + slot 1 + slot 2) minutes, with no sub-minute index term. A zero stamp maps to
        /// MinValue for that end alone, so a record with EndTimestamp 0 gets a real start and a
        /// MinValue end. Here ToLocalTime sits inside the nonzero branch, so MinValue is returned
        /// unchanged, unlike in the event converters. Count is passed through as read.
        /// </summary>
        private static IEnumerable<DeviceAbsoluteErrorRecord> ConvertErrorError(DeviceItemModel item, IList underlyingValues)
        {
            foreach (GilpErrorRecord underlyingError in (IEnumerable<GilpErrorRecord>)underlyingValues[0])
                yield return new DeviceAbsoluteErrorRecord(underlyingError.StartTimestamp == 0 ? DateTimeOffset.MinValue : (GilpDevice.ProductionDateBase + TimeSpan.FromMinutes(underlyingError.StartTimestamp + (uint)underlyingValues[1] + (int)underlyingValues[2])).ToLocalTime(),
                                                           underlyingError.EndTimestamp == 0 ? DateTimeOffset.MinValue : (GilpDevice.ProductionDateBase + TimeSpan.FromMinutes(underlyingError.EndTimestamp + (uint)underlyingValues[1] + (int)underlyingValues[2])).ToLocalTime(),
                                                           underlyingError.Count);
        }

        /// <summary>
        /// Walks the records in collection order and returns the Count of the first one marked
        /// pending, cast to int. The boxed int matches the (int) unboxing in the Current…Errors
        /// properties. An empty collection, or one with no pending record, gives 0. Example:
        /// records [completed, pending with Count 4, pending with Count 7] return 4.
        /// </summary>
        private static object ConvertCurrentXErrorsParameter(DeviceItemModel item, IList underlyingValues)
        {
            foreach (GilpErrorRecord error in (IEnumerable<GilpErrorRecord>)underlyingValues[0])
                if (error.IsPending)
                    return (int)error.Count;
            return 0;
        }

        /// <summary>
        /// Examines only position 0. If the list is non-empty and that record is not pending, its
        /// Count is returned; otherwise the result is 0. A list whose first record is pending
        /// therefore yields 0, even when later records are completed. Slot 0 must support IList for
        /// this cast, not just enumeration.
        /// </summary>
        private static object ConvertLargestXErrorsParameter(DeviceItemModel item, IList underlyingValues)
        {
            IList<GilpErrorRecord> errors = (IList<GilpErrorRecord>)underlyingValues[0];
            return errors.Any() && !errors[0].IsPending ? errors[0].Count : 0;
        }

        /// <summary>
        /// Applies the same first-record test as ConvertLargestXErrorsParameter but returns that
        /// record's end time. Minutes are slot 1 + EndTimestamp + slot 2; for example, 1000 + 200 +
        /// 10 = 1210 minutes after ProductionDateBase, returned in local time. An empty list or a
        /// pending first record gives DateTimeOffset.MinValue. There is no zero check on
        /// EndTimestamp here, so an end stamp of 0 still yields the base plus the two offsets.
        /// </summary>
        private static object ConvertLargestXTimestampParameter(DeviceItemModel item, IList underlyingValues)
        {
            IList<GilpErrorRecord> errors = (IList<GilpErrorRecord>)underlyingValues[0];
            uint productionDateTimestamp = (uint)underlyingValues[1];
            int clockCorrection = (int)underlyingValues[2];
            return errors.Any() && !errors[0].IsPending ? (GilpDevice.ProductionDateBase + TimeSpan.FromMinutes(productionDateTimestamp + errors[0].EndTimestamp + clockCorrection)).ToLocalTime() : DateTimeOffset.MinValue;
        }

        /// <summary>
        /// Error properties come in groups per error kind: Current…Errors, Largest…Errors and
        /// Largest…Timestamp. Each reads its parameter through GetParameter and unboxes it.
        /// Unboxing needs the stored object to be exactly an int or a DateTimeOffset; any other
        /// boxed type throws InvalidCastException, and a null throws NullReferenceException.
        /// </summary>
        public int CurrentBatteryLowErrors => (int)GetParameter(CurrentBatteryLowErrorsParameter);

        public int LargestBatteryLowErrors => (int)GetParameter(LargestBatteryLowErrorsParameter);

        public DateTimeOffset LargestBatteryLowTimestamp => (DateTimeOffset)GetParameter(LargestBatteryLowTimestampParameter);
        public int CurrentClockErrors => (int)GetParameter(CurrentClockErrorsParameter);

        public int LargestClockErrors => (int)GetParameter(LargestClockErrorsParameter);

        public DateTimeOffset LargestClockTimestamp => (DateTimeOffset)GetParameter(LargestClockTimestampParameter);
        public int CurrentParamChecksumErrors => (int)GetParameter(CurrentParamChecksumErrorsParameter);

        public int LargestParamChecksumErrors => (int)GetParameter(LargestParamChecksumErrorsParameter);

        public DateTimeOffset LargestParamChecksumTimestamp => (DateTimeOffset)GetParameter(LargestParamChecksumTimestampParameter);
        public int CurrentPumpOLErrors => (int)GetParameter(CurrentPumpOLErrorsParameter);

        public int LargestPumpOLErrors => (int)GetParameter(LargestPumpOLErrorsParameter);

        public DateTimeOffset LargestPumpOLTimestamp => (DateTimeOffset)GetParameter(LargestPumpOLTimestampParameter);
        public int CurrentPumpOCErrors => (int)GetParameter(CurrentPumpOCErrorsParameter);

        public int LargestPumpOCErrors => (int)GetParameter(LargestPumpOCErrorsParameter);

        public DateTimeOffset LargestPumpOCTimestamp => (DateTimeOffset)GetParameter(LargestPumpOCTimestampParameter);
        public int CurrentPumpSCErrors => (int)GetParameter(CurrentPumpSCErrorsParameter);

        public int LargestPumpSCErrors => (int)GetParameter(LargestPumpSCErrorsParameter);

        public DateTimeOffset LargestPumpSCTimestamp => (DateTimeOffset)GetParameter(LargestPumpSCTimestampParameter);
        public int CurrentValve1OLErrors => (int)GetParameter(CurrentValve1OLErrorsParameter);

        public int LargestValve1OLErrors => (int)GetParameter(LargestValve1OLErrorsParameter);

        public DateTimeOffset LargestValve1OLTimestamp => (DateTimeOffset)GetParameter(LargestValve1OLTimestampParameter);
        public int CurrentHammerOutputOLErrors => (int)GetParameter(CurrentHammerOutputOLErrorsParameter);

        public int LargestHammerOutputOLErrors => (int)GetParameter(LargestHammerOutputOLErrorsParameter);

        public DateTimeOffset LargestHammerOutputOLTimestamp => (DateTimeOffset)GetParameter(LargestHammerOutputOLTimestampParameter);
        public int CurrentValve1SCErrors => (int)GetParameter(CurrentValve1SCErrorsParameter);

        public int LargestValve1SCErrors => (int)GetParameter(LargestValve1SCErrorsParameter);

        public DateTimeOffset LargestValve1SCTimestamp => (DateTimeOffset)GetParameter(LargestValve1SCTimestampParameter);
        public int CurrentHammerOutputSCErrors => (int)GetParameter(CurrentHammerOutputSCErrorsParameter);

        public int LargestHammerOutputSCErrors => (int)GetParameter(LargestHammerOutputSCErrorsParameter);

        public DateTimeOffset LargestHammerOutputSCTimestamp => (DateTimeOffset)GetParameter(LargestHammerOutputSCTimestampParameter);
        public int CurrentValve2OLErrors => (int)GetParameter(CurrentValve2OLErrorsParameter);

        public int LargestValve2OLErrors => (int)GetParameter(LargestValve2OLErrorsParameter);

        public DateTimeOffset LargestValve2OLTimestamp => (DateTimeOffset)GetParameter(LargestValve2OLTimestampParameter);
        public int CurrentValve2SCErrors => (int)GetParameter(CurrentValve2SCErrorsParameter);

        public int LargestValve2SCErrors => (int)GetParameter(LargestValve2SCErrorsParameter);

        public DateTimeOffset LargestValve2SCTimestamp => (DateTimeOffset)GetParameter(LargestValve2SCTimestampParameter);
        public int CurrentLampOLErrors => (int)GetParameter(CurrentLampOLErrorsParameter);

        public int LargestLampOLErrors => (int)GetParameter(LargestLampOLErrorsParameter);

        public DateTimeOffset LargestLampOLTimestamp => (DateTimeOffset)GetParameter(LargestLampOLTimestampParameter);
        public int CurrentLampOCErrors => (int)GetParameter(CurrentLampOCErrorsParameter);

        public int LargestLampOCErrors => (int)GetParameter(LargestLampOCErrorsParameter);

        public DateTimeOffset LargestLampOCTimestamp => (DateTimeOffset)GetParameter(LargestLampOCTimestampParameter);
        public int CurrentBlockSwitch1OLErrors => (int)GetParameter(CurrentBlockSwitch1OLErrorsParameter);

        public int LargestBlockSwitch1OLErrors => (int)GetParameter(LargestBlockSwitch1OLErrorsParameter);

        public DateTimeOffset LargestBlockSwitch1OLTimestamp => (DateTimeOffset)GetParameter(LargestBlockSwitch1OLTimestampParameter);
        public int CurrentBlockSwitch2OLErrors => (int)GetParameter(CurrentBlockSwitch2OLErrorsParameter);

        public int LargestBlockSwitch2OLErrors => (int)GetParameter(LargestBlockSwitch2OLErrorsParameter);

        public DateTimeOffset LargestBlockSwitch2OLTimestamp => (DateTimeOffset)GetParameter(LargestBlockSwitch2OLTimestampParameter);
        public int CurrentBlockSwitch3OLErrors => (int)GetParameter(CurrentBlockSwitch3OLErrorsParameter);

        public int LargestBlockSwitch3OLErrors => (int)GetParameter(LargestBlockSwitch3OLErrorsParameter);

        public DateTimeOffset LargestBlockSwitch3OLTimestamp => (DateTimeOffset)GetParameter(LargestBlockSwitch3OLTimestampParameter);
        public int CurrentBadWiringErrors => (int)GetParameter(CurrentBadWiringErrorsParameter);

        public int LargestBadWiringErrors => (int)GetParameter(LargestBadWiringErrorsParameter);

        public DateTimeOffset LargestBadWiringTimestamp => (DateTimeOffset)GetParameter(LargestBadWiringTimestampParameter);
        public int CurrentLowLevelErrors => (int)GetParameter(CurrentLowLevelErrorsParameter);

        public int LargestLowLevelErrors => (int)GetParameter(LargestLowLevelErrorsParameter);

        public DateTimeOffset LargestLowLevelTimestamp => (DateTimeOffset)GetParameter(LargestLowLevelTimestampParameter);
        public int CurrentEmptyReservoirErrors => (int)GetParameter(CurrentEmptyReservoirErrorsParameter);

        public int LargestEmptyReservoirErrors => (int)GetParameter(LargestEmptyReservoirErrorsParameter);

        public DateTimeOffset LargestEmptyReservoirTimestamp => (DateTimeOffset)GetParameter(LargestEmptyReservoirTimestampParameter);
        public int CurrentTemperatureTooHighErrors => (int)GetParameter(CurrentTemperatureTooHighErrorsParameter);

        public int LargestTemperatureTooHighErrors => (int)GetParameter(LargestTemperatureTooHighErrorsParameter);

        public DateTimeOffset LargestTemperatureTooHighTimestamp => (DateTimeOffset)GetParameter(LargestTemperatureTooHighTimestampParameter);
        public int CurrentTemperatureTooLowErrors => (int)GetParameter(CurrentTemperatureTooLowErrorsParameter);

        public int LargestTemperatureTooLowErrors => (int)GetParameter(LargestTemperatureTooLowErrorsParameter);

        public DateTimeOffset LargestTemperatureTooLowTimestamp => (DateTimeOffset)GetParameter(LargestTemperatureTooLowTimestampParameter);
        public int CurrentRelieveOutlet1Errors => (int)GetParameter(CurrentRelieveOutlet1ErrorsParameter);

        public int LargestRelieveOutlet1Errors => (int)GetParameter(LargestRelieveOutlet1ErrorsParameter);

        public DateTimeOffset LargestRelieveOutlet1Timestamp => (DateTimeOffset)GetParameter(LargestRelieveOutlet1TimestampParameter);
        public int CurrentRelieveErrors => (int)GetParameter(CurrentRelieveErrorsParameter);

        public int LargestRelieveErrors => (int)GetParameter(LargestRelieveErrorsParameter);

        public DateTimeOffset LargestRelieveTimestamp => (DateTimeOffset)GetParameter(LargestRelieveTimestampParameter);
        public int CurrentRelieveOutlet2Errors => (int)GetParameter(CurrentRelieveOutlet2ErrorsParameter);

        public int LargestRelieveOutlet2Errors => (int)GetParameter(LargestRelieveOutlet2ErrorsParameter);

        public DateTimeOffset LargestRelieveOutlet2Timestamp => (DateTimeOffset)GetParameter(LargestRelieveOutlet2TimestampParameter);
        public int CurrentRelieveOutlet3Errors => (int)GetParameter(CurrentRelieveOutlet3ErrorsParameter);

        public int LargestRelieveOutlet3Errors => (int)GetParameter(LargestRelieveOutlet3ErrorsParameter);

        public DateTimeOffset LargestRelieveOutlet3Timestamp => (DateTimeOffset)GetParameter(LargestRelieveOutlet3TimestampParameter);
        public int CurrentBlockSwitch1Errors => (int)GetParameter(CurrentBlockSwitch1ErrorsParameter);

        public int LargestBlockSwitch1Errors => (int)GetParameter(LargestBlockSwitch1ErrorsParameter);

        public DateTimeOffset LargestBlockSwitch1Timestamp => (DateTimeOffset)GetParameter(LargestBlockSwitch1TimestampParameter);
        public int CurrentNoPressureDuringGreaseErrors => (int)GetParameter(CurrentNoPressureDuringGreaseErrorsParameter);

        public int LargestNoPressureDuringGreaseErrors => (int)GetParameter(LargestNoPressureDuringGreaseErrorsParameter);

        public DateTimeOffset LargestNoPressureDuringGreaseTimestamp => (DateTimeOffset)GetParameter(LargestNoPressureDuringGreaseTimestampParameter);
        public int CurrentBlockSwitch2Errors => (int)GetParameter(CurrentBlockSwitch2ErrorsParameter);

        public int LargestBlockSwitch2Errors => (int)GetParameter(LargestBlockSwitch2ErrorsParameter);

        public DateTimeOffset LargestBlockSwitch2Timestamp => (DateTimeOffset)GetParameter(LargestBlockSwitch2TimestampParameter);
        public int CurrentBlockSwitch3Errors => (int)GetParameter(CurrentBlockSwitch3ErrorsParameter);

        public int LargestBlockSwitch3Errors => (int)GetParameter(LargestBlockSwitch3ErrorsParameter);

        public DateTimeOffset LargestBlockSwitch3Timestamp => (DateTimeOffset)GetParameter(LargestBlockSwitch3TimestampParameter);
        public int CurrentPumpRevTimeoutErrors => (int)GetParameter(CurrentPumpRevTimeoutErrorsParameter);

        public int LargestPumpRevTimeoutErrors => (int)GetParameter(LargestPumpRevTimeoutErrorsParameter);

        public DateTimeOffset LargestPumpRevTimeoutTimestamp => (DateTimeOffset)GetParameter(LargestPumpRevTimeoutTimestampParameter);
        public int CurrentPowerRelayErrors => (int)GetParameter(CurrentPowerRelayErrorsParameter);

        public int LargestPowerRelayErrors => (int)GetParameter(LargestPowerRelayErrorsParameter);

        public DateTimeOffset LargestPowerRelayTimestamp => (DateTimeOffset)GetParameter(LargestPowerRelayTimestampParameter);
        /// <summary>
        /// The Total…Errors properties unbox to long rather than int. The values stored for these
        /// parameters must be boxed longs; a boxed int here throws InvalidCastException even though
        /// the number would fit.
        /// </summary>
        public long TotalBatteryLowErrors => (long)GetParameter(TotalBatteryLowErrorsParameter);

        public long TotalClockErrors => (long)GetParameter(TotalClockErrorsParameter);

        public long TotalParamChecksumErrors => (long)GetParameter(TotalParamChecksumErrorsParameter);

        public long TotalPumpOLErrors => (long)GetParameter(TotalPumpOLErrorsParameter);

        public long TotalPumpOCErrors => (long)GetParameter(TotalPumpOCErrorsParameter);

        public long TotalPumpSCErrors => (long)GetParameter(TotalPumpSCErrorsParameter);

        public long TotalValve1OLErrors => (long)GetParameter(TotalValve1OLErrorsParameter);

        public long TotalHammerOutputOLErrors => (long)GetParameter(TotalHammerOutputOLErrorsParameter);

        public long TotalValve1SCErrors => (long)GetParameter(TotalValve1SCErrorsParameter);

        public long TotalHammerOutputSCErrors => (long)GetParameter(TotalHammerOutputSCErrorsParameter);

        public long TotalValve2OLErrors => (long)GetParameter(TotalValve2OLErrorsParameter);

        public long TotalValve2SCErrors => (long)GetParameter(TotalValve2SCErrorsParameter);

        public long TotalLampOLErrors => (long)GetParameter(TotalLampOLErrorsParameter);

        public long TotalLampOCErrors => (long)GetParameter(TotalLampOCErrorsParameter);

        public long TotalBlockSwitch1OLErrors => (long)GetParameter(TotalBlockSwitch1OLErrorsParameter);

        public long TotalBlockSwitch2OLErrors => (long)GetParameter(TotalBlockSwitch2OLErrorsParameter);

        public long TotalBlockSwitch3OLErrors => (long)GetParameter(TotalBlockSwitch3OLErrorsParameter);

        public long TotalBadWiringErrors => (long)GetParameter(TotalBadWiringErrorsParameter);

        public long TotalLowLevelErrors => (long)GetParameter(TotalLowLevelErrorsParameter);

        public long TotalEmptyReservoirErrors => (long)GetParameter(TotalEmptyReservoirErrorsParameter);

        public long TotalTemperatureTooHighErrors => (long)GetParameter(TotalTemperatureTooHighErrorsParameter);

        public long TotalTemperatureTooLowErrors => (long)GetParameter(TotalTemperatureTooLowErrorsParameter);

        public long TotalRelieveOutlet1Errors => (long)GetParameter(TotalRelieveOutlet1ErrorsParameter);

        public long TotalRelieveErrors => (long)GetParameter(TotalRelieveErrorsParameter);

        public long TotalRelieveOutlet2Errors => (long)GetParameter(TotalRelieveOutlet2ErrorsParameter);

        public long TotalRelieveOutlet3Errors => (long)GetParameter(TotalRelieveOutlet3ErrorsParameter);

        public long TotalBlockSwitch1Errors => (long)GetParameter(TotalBlockSwitch1ErrorsParameter);

        public long TotalNoPressureDuringGreaseErrors => (long)GetParameter(TotalNoPressureDuringGreaseErrorsParameter);

        public long TotalBlockSwitch2Errors => (long)GetParameter(TotalBlockSwitch2ErrorsParameter);

        public long TotalBlockSwitch3Errors => (long)GetParameter(TotalBlockSwitch3ErrorsParameter);

        public long TotalPumpRevTimeoutErrors => (long)GetParameter(TotalPumpRevTimeoutErrorsParameter);

        public long TotalPowerRelayErrors => (long)GetParameter(TotalPowerRelayErrorsParameter);

        public DateTimeOffset ProductionDate => (DateTimeOffset)GetParameter(ProductionDateParameter);

        /// <summary>
        /// Unlike the value-type properties, (string) is a reference cast, so a null stored value
        /// comes back as null instead of throwing.
        /// </summary>
        public string LastAccessUserID => (string)GetParameter(LastAccessUserIDParameter);

        public DateTimeOffset LastAccessTimestamp => (DateTimeOffset)GetParameter(LastAccessTimestampParameter);

        public string LastChangeUserID => (string)GetParameter(LastChangeUserIDParameter);

        public DateTimeOffset LastChangeTimestamp => (DateTimeOffset)GetParameter(LastChangeTimestampParameter);

        /// <summary>
        /// MachineID is the only property in this part with a setter. Writes go through
        /// SetParameter with the same parameter object that the getter reads.
        /// </summary>
        public string MachineID
        {
            get { return (string)GetParameter(MachineIDParameter); }
            set { SetParameter(MachineIDParameter, value); }
        }

        /// <summary>
        /// The output, control and input state flags all unbox to bool, so each parameter must hold
        /// a boxed bool; a null stored value throws NullReferenceException rather than reading as
        /// false.
        /// </summary>
        public bool PumpOutputState => (bool)GetParameter(PumpOutputStateParameter);

        public bool PumpControlState => (bool)GetParameter(PumpControlStateParameter);
        public bool ValveOutput1State => (bool)GetParameter(ValveOutput1StateParameter);

        public bool HammerOutputState => (bool)GetParameter(HammerOutputStateParameter);

        public bool ValveOutput2State => (bool)GetParameter(ValveOutput2StateParameter);

        public bool LampOutputState => (bool)GetParameter(LampOutputStateParameter);

        public bool LampControlState => (bool)GetParameter(LampControlStateParameter);
        public bool PumpRevolutionInputState => (bool)GetParameter(PumpRevolutionInputStateParameter);

        public bool BlockSwitchInput1State => (bool)GetParameter(BlockSwitchInput1StateParameter);

        public bool MinPressSwitchInputState => (bool)GetParameter(MinPressSwitchInputStateParameter);

        public bool BlockSwitchInput2State => (bool)GetParameter(BlockSwitchInput2StateParameter);

        public bool BlockSwitchInput3State => (bool)GetParameter(BlockSwitchInput3StateParameter);

        public bool ControlInputBState => (bool)GetParameter(ControlInputBStateParameter);

        public bool TestButtonInputState => (bool)GetParameter(TestButtonInputStateParameter);

        public bool LowLevelSwitchInputState => (bool)GetParameter(LowLevelSwitchInputStateParameter);

        public bool RelieveValveInputState => (bool)GetParameter(RelieveValveInputStateParameter);
        public bool BrakeInputState => (bool)GetParameter(BrakeInputStateParameter);
    }
}
