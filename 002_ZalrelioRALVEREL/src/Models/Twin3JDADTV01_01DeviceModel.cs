using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Models
{
    /// <summary>
    /// Model for this controller variant. Everything is registered once in the static constructor,
    /// and each item's callbacks index `underlyingValues` in the same order as the DeviceItem array
    /// given at its registration.
    /// </summary>
    [SupportedDevice(typeof(Twin3JDADTV01_01Device))]
    public class Twin3JDADTV01_01DeviceModel : Twin3DeviceModel
    {
        public static readonly DeviceEventModel PressureSwitchChangedEvent;

        public static readonly DeviceParameterModel PressureInputStateParameter, IntervalTypeParameter, EnableArbitraryAddressJ1939Parameter, EnableIntervalTimerJ1939Parameter, ExtraIOModeParameter, LowLevelLimitParameter, CanModeParameter, CanJ1939FunctionInstanceParameter, CanJ1939PreferredSourceAddressParameter, CanDebugTecParameter, CanDebugRecParameter, CanJ1939ClaimStateParameter, CanJ1939SourceAddressParameter, PendingDtc5531_04ErrorParameter, PendingDtc0629_12ErrorParameter, PendingDtc0628_12ErrorParameter, PendingDtc5524_07ErrorParameter, PendingDtc5522_07ErrorParameter, PendingDtc5523_07ErrorParameter, PendingDtc5527_05ErrorParameter, PendingDtc5527_06ErrorParameter, PendingDtc3597_04ErrorParameter, PendingDtc5528_05ErrorParameter, PendingDtc5528_06ErrorParameter, PendingDtc5529_05ErrorParameter, PendingDtc5529_06ErrorParameter, PendingDtc5519_18ErrorParameter, PendingDtc5526_11ErrorParameter, PendingDtc5525_07ErrorParameter, PendingDtc5521_11ErrorParameter, CanJ1939Vls1RequestsReceivedParameter, CanJ1939Vls2TransmittedParameter, Dtc5531_04ErrorsParameter, Dtc0629_12ErrorsParameter, Dtc0628_12ErrorsParameter, Dtc5524_07ErrorsParameter, Dtc5522_07ErrorsParameter, Dtc5523_07ErrorsParameter, Dtc5527_05ErrorsParameter, Dtc5527_06ErrorsParameter, Dtc3597_04ErrorsParameter, Dtc5528_05ErrorsParameter, Dtc5528_06ErrorsParameter, Dtc5529_05ErrorsParameter, Dtc5529_06ErrorsParameter, Dtc5519_18ErrorsParameter, Dtc5526_11ErrorsParameter, Dtc5525_07ErrorsParameter, Dtc5521_11ErrorsParameter;

        static Twin3JDADTV01_01DeviceModel()
        {
            // The three source items must stay in this order, because ConvertAnalogInputEvent
            // reads them by position: events, production date, clock correction.
            PressureSwitchChangedEvent = RegisterEvent("PressureSwitchChanged", HistoryDataGroup, typeof(DeviceAbsoluteEventRecord), typeof(Twin3DeviceModel), new DeviceItem[] { Twin3Device.PressureSwitchChangedEvent, GilpDevice.ProductionDateParameter, GilpDevice.ClockCorrectionParameter }, convertCallback: ConvertAnalogInputEvent, displayIndex: 70);
            // Any input state other than Off is reported as true.
            PressureInputStateParameter = RegisterParameterReadOnly("PressureInputState", DiagnosisIOStatusGroup, typeof(bool), typeof(Twin3JDADTV01_01DeviceModel), Twin3Device.PressureInputStateParameter, convertCallback: (item, underlyingValues) => (Twin3InputState)underlyingValues[0] != Twin3InputState.Off, displayIndex: 9);
            IntervalTypeParameter = RegisterParameter("IntervalType", ParametersIntervalGeneralGroup, typeof(Twin3IntervalType), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3Device.OptionsParameter, Twin3Device.ExtraIOOptionsParameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => (((Twin3Options)underlyingValues[0]).HasFlag(Twin3Options.TimeCommandInterval) ? Twin3IntervalType.TimeCommand : Twin3IntervalType.Monitoring),
                (item, value, underlyingValues) => underlyingValues[0] = ((Twin3IntervalType)value == Twin3IntervalType.TimeCommand) ? (((Twin3Options)underlyingValues[0] & ~Twin3Options.Monitoring) | Twin3Options.TimeCommandInterval) : (((Twin3Options)underlyingValues[0] & ~Twin3Options.TimeCommandInterval) | Twin3Options.Monitoring),
                isEnabledCallback: (item, underlyingValues) => ((Twin3ExtraIOOptions)underlyingValues[1] & (Twin3ExtraIOOptions.PumpCount0 | Twin3ExtraIOOptions.PumpCount1 | Twin3ExtraIOOptions.PumpCount2)) != (Twin3ExtraIOOptions.PumpCount0 | Twin3ExtraIOOptions.PumpCount1) && (!((Twin3Options)underlyingValues[0]).HasFlag(Twin3Options.LiebherrCommands) || (Twin3V10_88CanMode)underlyingValues[2] == Twin3V10_88CanMode.Off), displayIndex: 4);
            EnableArbitraryAddressJ1939Parameter = RegisterParameter("EnableArbitraryAddressJ1939", ParametersGeneralGeneralGroup, typeof(bool), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3Device.OptionsParameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => ((Twin3Options)underlyingValues[0]).HasFlag(Twin3Options.Scania),
                (item, value, underlyingValues) => underlyingValues[0] = ((bool)value) ? (((Twin3Options)underlyingValues[0] & ~Twin3Options.Torronix) | Twin3Options.Scania) : (((Twin3Options)underlyingValues[0] & ~Twin3Options.Scania) | Twin3Options.Torronix),
                isVisibleCallback: (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.Off, accessLevelRead: AccessLevel.Owner, accessLevelWrite: AccessLevel.Owner, displayIndex: 20);
            EnableIntervalTimerJ1939Parameter = RegisterParameter("EnableIntervalTimerJ1939", ParametersIntervalGeneralGroup, typeof(bool), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3Device.OptionsParameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => ((Twin3Options)underlyingValues[0]).HasFlag(Twin3Options.LiebherrCommands),
                (item, value, underlyingValues) =>
                {
                    // StandardCommands and LiebherrCommands are kept exclusive, like the other
                    // flag pairs.
                    underlyingValues[0] = ((bool)value) ? (((Twin3Options)underlyingValues[0] & ~Twin3Options.StandardCommands) | Twin3Options.LiebherrCommands) : (((Twin3Options)underlyingValues[0] & ~Twin3Options.LiebherrCommands) | Twin3Options.StandardCommands);
                    // Turning the J1939 interval timer on also forces Monitoring. This matches
                    // IntervalType becoming disabled in that state, so a time-command interval
                    // cannot stay set behind a disabled control.
                    if ((bool)value)
                    {
                        underlyingValues[0] = ((Twin3Options)underlyingValues[0] & ~Twin3Options.TimeCommandInterval) | Twin3Options.Monitoring;
                    }
                },
                isVisibleCallback: (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.Off, accessLevelRead: AccessLevel.Owner, accessLevelWrite: AccessLevel.Owner, displayIndex: 5);
            ExtraIOModeParameter = RegisterParameter("ExtraIOMode", ParametersGeneralGeneralGroup, typeof(Twin3ExtraIOMode), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3Device.ExtraIOOptionsParameter, Twin3Device.HeavyDutyTimeParameter, Twin3Device.MediumDutyTimeParameter, Twin3Device.LightDutyTimeParameter, Twin3Device.OptionsParameter },
                (item, underlyingValues) => (Twin3ExtraIOMode)((Twin3ExtraIOOptions)underlyingValues[0] & (Twin3ExtraIOOptions.PumpCount0 | Twin3ExtraIOOptions.PumpCount1 | Twin3ExtraIOOptions.PumpCount2)),
                (item, value, underlyingValues) =>
                {
                    // The order of these writes matters. The pump-count bits are cleared first and
                    // then replaced by the mode's numeric value, so every Twin3ExtraIOMode value
                    // must equal its pump-count bit pattern and fit in a byte.
                    // OilDifferentialPressure is always set by this setter.
                    underlyingValues[0] = ((Twin3ExtraIOOptions)underlyingValues[0] & ~(Twin3ExtraIOOptions.PumpCount0 | Twin3ExtraIOOptions.PumpCount1 | Twin3ExtraIOOptions.PumpCount2)) | Twin3ExtraIOOptions.OilDifferentialPressure | ((Twin3ExtraIOOptions)(byte)(Twin3ExtraIOMode)value);
                    // Whatever mode is chosen, the extra input is always left active-high.
                    underlyingValues[0] = ((Twin3ExtraIOOptions)underlyingValues[0] & ~Twin3ExtraIOOptions.ExtraInputActiveLow) | Twin3ExtraIOOptions.ExtraInputActiveHigh;
                    // For these modes, medium-duty timing is switched off in favour of light duty.
                    if (((Twin3ExtraIOMode)value == Twin3ExtraIOMode.NotUsed) || ((Twin3ExtraIOMode)value == Twin3ExtraIOMode.Torronix) || ((Twin3ExtraIOMode)value == Twin3ExtraIOMode.LiebherrB) || ((Twin3ExtraIOMode)value == Twin3ExtraIOMode.LiebherrN))
                    {
                        underlyingValues[0] = ((Twin3ExtraIOOptions)underlyingValues[0] & ~Twin3ExtraIOOptions.MediumDutyTimeEnable) | Twin3ExtraIOOptions.LightDutyTimeEnable;
                    }
                    // LiebherrB also zeroes the three duty times (indices 1 to 3, written as
                    // ushort to match the stored type). It forces light duty and Monitoring and
                    // clears heavy duty and time-command interval in the main options.
                    if ((Twin3ExtraIOMode)value == Twin3ExtraIOMode.LiebherrB)
                    {
                        underlyingValues[1] = (ushort)0;
                        underlyingValues[2] = (ushort)0;
                        underlyingValues[3] = (ushort)0;
                        underlyingValues[4] = ((Twin3Options)underlyingValues[4] & ~(Twin3Options.HeavyDutyTimeEnable | Twin3Options.TimeCommandInterval)) | Twin3Options.LightDutyTimeEnable | Twin3Options.Monitoring;
                    }
                }, minValue: Twin3ExtraIOMode.NotUsed, maxValue: Twin3ExtraIOMode.PumpStatus, displayIndex: 15);
            LowLevelLimitParameter = RegisterParameter("LowLevelLimit", ParametersGeneralGeneralGroup, typeof(int), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3JDADTV01_01Device.LowLevelLimitParameter, Twin3Device.OptionsParameter },
                (item, underlyingValues) => (int)(byte)underlyingValues[0],
                (item, value, underlyingValues) => underlyingValues[0] = (byte)(int)value,
                isEnabledCallback: (item, underlyingValues) => ((Twin3Options)underlyingValues[1]).HasFlag(Twin3Options.PressureSwitchEnable), minValue: 1, maxValue: 50, displayIndex: 6);
            CanModeParameter = RegisterParameter("CanMode", ParametersGeneralGeneralGroup, typeof(Twin3V10_88CanMode), typeof(Twin3JDADTV01_01DeviceModel),
                Twin3JDADTV01_01Device.CanModeParameter, AccessLevel.Owner, AccessLevel.Owner, displayIndex: 19);
            CanJ1939FunctionInstanceParameter = RegisterParameter("CanJ1939FunctionInstance", ParametersGeneralGeneralGroup, typeof(int), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3JDADTV01_01Device.CanJ1939FunctionInstanceParameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => (int)(byte)underlyingValues[0],
                (item, value, underlyingValues) => underlyingValues[0] = (byte)(int)value,
                isVisibleCallback: (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.Off, accessLevelRead: AccessLevel.Owner, accessLevelWrite: AccessLevel.Owner, minValue: 0, maxValue: 31, displayIndex: 22);
            CanJ1939PreferredSourceAddressParameter = RegisterParameter("CanJ1939PreferredSourceAddress", ParametersGeneralGeneralGroup, typeof(int), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3Device.CanJ1939PreferredSourceAddressParameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => (int)(byte)underlyingValues[0],
                (item, value, underlyingValues) => underlyingValues[0] = (byte)(int)value,
                isVisibleCallback: (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.Off, accessLevelRead: AccessLevel.Owner, accessLevelWrite: AccessLevel.Owner, minValue: 128, maxValue: 247, displayIndex: 21);
            // Byte 0 of the J1939 status is the transmit error counter shown here, and byte 1 is
            // the receive counter in the next item. Both range from 0 to 255.
            CanDebugTecParameter = RegisterParameterReadOnly("CanDebugTec", DebugCanControllerCountersGroup, typeof(int), typeof(Twin3JDADTV01_01DeviceModel), Twin3JDADTV01_01Device.CanJ1939StatusParameter, convertCallback: (item, underlyingValues) => (int)((byte[])underlyingValues[0])[0], accessLevelRead: AccessLevel.System, displayIndex: 0);
            CanDebugRecParameter = RegisterParameterReadOnly("CanDebugRec", DebugCanControllerCountersGroup, typeof(int), typeof(Twin3JDADTV01_01DeviceModel), Twin3JDADTV01_01Device.CanJ1939StatusParameter, convertCallback: (item, underlyingValues) => (int)((byte[])underlyingValues[0])[1], accessLevelRead: AccessLevel.System, displayIndex: 1);
            CanJ1939ClaimStateParameter = RegisterParameterReadOnly("CanJ1939ClaimState", DiagnosisJ1939StatusGroup, typeof(Twin3CanJ1939ClaimState), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3JDADTV01_01Device.CanJ1939StatusParameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => ((((byte[])underlyingValues[0])[4] & 0x80) == 0) ? Twin3CanJ1939ClaimState.NotClaimed : ((((byte[])underlyingValues[0])[6] != 255) ? Twin3CanJ1939ClaimState.Claimed : Twin3CanJ1939ClaimState.WithoutAddress),
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.Off, accessLevelRead: AccessLevel.System, displayIndex: 0);
            CanJ1939SourceAddressParameter = RegisterParameterReadOnly("CanJ1939SourceAddress", DiagnosisJ1939StatusGroup, typeof(int), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3JDADTV01_01Device.CanJ1939StatusParameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => (int)((byte[])underlyingValues[0])[6],
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.Off, accessLevelRead: AccessLevel.Owner, displayIndex: 1);
            PendingDtc5531_04ErrorParameter = RegisterParameterReadOnly("PendingDtc5531_04Error", DiagnosisDtc5531_04Group, typeof(bool), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3JDADTV01_01Device.CanJ1939StatusParameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => ((((byte[])underlyingValues[0])[4] & 0x09) == 0x01),
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.Off, accessLevelRead: AccessLevel.System, displayIndex: 0);
            PendingDtc0629_12ErrorParameter = RegisterParameterReadOnly("PendingDtc0629_12Error", DiagnosisDtc0629_12Group, typeof(bool), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3JDADTV01_01Device.CanJ1939StatusParameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => ((((byte[])underlyingValues[0])[4] & 0x22) == 0x02),
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.Off, accessLevelRead: AccessLevel.System, displayIndex: 0);
            PendingDtc0628_12ErrorParameter = RegisterParameterReadOnly("PendingDtc0628_12Error", DiagnosisDtc0628_12Group, typeof(bool), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3JDADTV01_01Device.CanJ1939StatusParameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => ((((byte[])underlyingValues[0])[4] & 0x21) == 0x01),
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.Off, accessLevelRead: AccessLevel.System, displayIndex: 0);
            PendingDtc5524_07ErrorParameter = RegisterParameterReadOnly("PendingDtc5524_07Error", DiagnosisDtc5524_07Group, typeof(bool), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3JDADTV01_01Device.CanJ1939StatusParameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => ((((byte[])underlyingValues[0])[4] & 0x23) == 0x03),
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.Off, accessLevelRead: AccessLevel.System, displayIndex: 0);
            PendingDtc5522_07ErrorParameter = RegisterParameterReadOnly("PendingDtc5522_07Error", DiagnosisDtc5522_07Group, typeof(bool), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3JDADTV01_01Device.CanJ1939StatusParameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => ((((byte[])underlyingValues[0])[4] & 0x24) == 0x04),
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.Off, accessLevelRead: AccessLevel.System, displayIndex: 0);
            PendingDtc5523_07ErrorParameter = RegisterParameterReadOnly("PendingDtc5523_07Error", DiagnosisDtc5523_07Group, typeof(bool), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3JDADTV01_01Device.CanJ1939StatusParameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => ((((byte[])underlyingValues[0])[4] & 0x25) == 0x05),
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.Off, accessLevelRead: AccessLevel.System, displayIndex: 0);
            PendingDtc5527_05ErrorParameter = RegisterParameterReadOnly("PendingDtc5527_05Error", DiagnosisDtc5527_05Group, typeof(bool), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3JDADTV01_01Device.CanJ1939StatusParameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => ((((byte[])underlyingValues[0])[4] & 0x26) == 0x06),
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.Off, accessLevelRead: AccessLevel.System, displayIndex: 0);
            PendingDtc5527_06ErrorParameter = RegisterParameterReadOnly("PendingDtc5527_06Error", DiagnosisDtc5527_06Group, typeof(bool), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3JDADTV01_01Device.CanJ1939StatusParameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => ((((byte[])underlyingValues[0])[4] & 0x27) == 0x07),
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.Off, accessLevelRead: AccessLevel.System, displayIndex: 0);
            PendingDtc3597_04ErrorParameter = RegisterParameterReadOnly("PendingDtc3597_04Error", DiagnosisDtc3597_04Group, typeof(bool), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3JDADTV01_01Device.CanJ1939StatusParameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => ((((byte[])underlyingValues[0])[4] & 0x28) == 0x08),
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.Off, accessLevelRead: AccessLevel.System, displayIndex: 0);
            PendingDtc5528_05ErrorParameter = RegisterParameterReadOnly("PendingDtc5528_05Error", DiagnosisDtc5528_05Group, typeof(bool), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3JDADTV01_01Device.CanJ1939StatusParameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => ((((byte[])underlyingValues[0])[4] & 0x29) == 0x09),
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.Off, accessLevelRead: AccessLevel.System, displayIndex: 0);
            PendingDtc5528_06ErrorParameter = RegisterParameterReadOnly("PendingDtc5528_06Error", DiagnosisDtc5528_06Group, typeof(bool), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3JDADTV01_01Device.CanJ1939StatusParameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => ((((byte[])underlyingValues[0])[4] & 0x2A) == 0x0A),
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.Off, accessLevelRead: AccessLevel.System, displayIndex: 0);
            PendingDtc5529_05ErrorParameter = RegisterParameterReadOnly("PendingDtc5529_05Error", DiagnosisDtc5529_05Group, typeof(bool), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3JDADTV01_01Device.CanJ1939StatusParameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => ((((byte[])underlyingValues[0])[4] & 0x2B) == 0x0B),
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.Off, accessLevelRead: AccessLevel.System, displayIndex: 0);
            PendingDtc5529_06ErrorParameter = RegisterParameterReadOnly("PendingDtc5529_06Error", DiagnosisDtc5529_06Group, typeof(bool), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3JDADTV01_01Device.CanJ1939StatusParameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => ((((byte[])underlyingValues[0])[4] & 0x2C) == 0x0C),
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.Off, accessLevelRead: AccessLevel.System, displayIndex: 0);
            PendingDtc5519_18ErrorParameter = RegisterParameterReadOnly("PendingDtc5519_18Error", DiagnosisDtc5519_18Group, typeof(bool), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3JDADTV01_01Device.CanJ1939StatusParameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => ((((byte[])underlyingValues[0])[4] & 0x2D) == 0x0D),
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.Off, accessLevelRead: AccessLevel.System, displayIndex: 0);
            PendingDtc5526_11ErrorParameter = RegisterParameterReadOnly("PendingDtc5526_11Error", DiagnosisDtc5526_11Group, typeof(bool), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3JDADTV01_01Device.CanJ1939StatusParameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => ((((byte[])underlyingValues[0])[4] & 0x2E) == 0x0E),
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.Off, accessLevelRead: AccessLevel.System, displayIndex: 0);
            PendingDtc5525_07ErrorParameter = RegisterParameterReadOnly("PendingDtc5525_07Error", DiagnosisDtc5525_07Group, typeof(bool), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3JDADTV01_01Device.CanJ1939StatusParameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => ((((byte[])underlyingValues[0])[4] & 0x2F) == 0x0F),
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.Off, accessLevelRead: AccessLevel.System, displayIndex: 0);
            PendingDtc5521_11ErrorParameter = RegisterParameterReadOnly("PendingDtc5521_11Error", DiagnosisDtc5521_11Group, typeof(bool), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3JDADTV01_01Device.CanJ1939StatusParameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => ((((byte[])underlyingValues[0])[4] & 0x30) == 0x10),
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.Off, accessLevelRead: AccessLevel.System, displayIndex: 0);
            CanJ1939Vls1RequestsReceivedParameter = RegisterParameterReadOnly("CanJ1939Vls1RequestsReceived", DiagnosisJ1939StatusGroup, typeof(int), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3Device.CanJ1939CountersParameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => (int)((byte[])underlyingValues[0])[8],
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.Off, accessLevelRead: AccessLevel.Owner, displayIndex: 2);
            CanJ1939Vls2TransmittedParameter = RegisterParameterReadOnly("CanJ1939Vls2Transmitted", DiagnosisJ1939StatusGroup, typeof(int), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3Device.CanJ1939CountersParameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => (int)((byte[])underlyingValues[0])[9],
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.Off, accessLevelRead: AccessLevel.Owner, displayIndex: 3);
            Dtc5531_04ErrorsParameter = RegisterParameterReadOnly("Dtc5531_04Errors", DiagnosisDtc5531_04Group, typeof(int), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3Device.CanJ1939DtcCounters1Parameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => (int)((byte[])underlyingValues[0])[0],
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.Off, accessLevelRead: AccessLevel.System, displayIndex: 1);
            Dtc0629_12ErrorsParameter = RegisterParameterReadOnly("Dtc0629_12Errors", DiagnosisDtc0629_12Group, typeof(int), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3Device.CanJ1939DtcCounters1Parameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => (int)((byte[])underlyingValues[0])[1],
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.Off, accessLevelRead: AccessLevel.System, displayIndex: 1);
            Dtc0628_12ErrorsParameter = RegisterParameterReadOnly("Dtc0628_12Errors", DiagnosisDtc0628_12Group, typeof(int), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3Device.CanJ1939DtcCounters1Parameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => (int)((byte[])underlyingValues[0])[2],
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.Off, accessLevelRead: AccessLevel.System, displayIndex: 1);
            Dtc5524_07ErrorsParameter = RegisterParameterReadOnly("Dtc5524_07Errors", DiagnosisDtc5524_07Group, typeof(int), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3Device.CanJ1939DtcCounters1Parameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => (int)((byte[])underlyingValues[0])[3],
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.Off, accessLevelRead: AccessLevel.System, displayIndex: 1);
            Dtc5522_07ErrorsParameter = RegisterParameterReadOnly("Dtc5522_07Errors", DiagnosisDtc5522_07Group, typeof(int), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3Device.CanJ1939DtcCounters1Parameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => (int)((byte[])underlyingValues[0])[4],
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.Off, accessLevelRead: AccessLevel.System, displayIndex: 1);
            Dtc5523_07ErrorsParameter = RegisterParameterReadOnly("Dtc5523_07Errors", DiagnosisDtc5523_07Group, typeof(int), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3Device.CanJ1939DtcCounters1Parameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => (int)((byte[])underlyingValues[0])[5],
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.Off, accessLevelRead: AccessLevel.System, displayIndex: 1);
            Dtc5527_05ErrorsParameter = RegisterParameterReadOnly("Dtc5527_05Errors", DiagnosisDtc5527_05Group, typeof(int), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3Device.CanJ1939DtcCounters1Parameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => (int)((byte[])underlyingValues[0])[6],
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.Off, accessLevelRead: AccessLevel.System, displayIndex: 1);
            Dtc5527_06ErrorsParameter = RegisterParameterReadOnly("Dtc5527_06Errors", DiagnosisDtc5527_06Group, typeof(int), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3Device.CanJ1939DtcCounters1Parameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => (int)((byte[])underlyingValues[0])[7],
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.Off, accessLevelRead: AccessLevel.System, displayIndex: 1);
            Dtc3597_04ErrorsParameter = RegisterParameterReadOnly("Dtc3597_04Errors", DiagnosisDtc3597_04Group, typeof(int), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3Device.CanJ1939DtcCounters1Parameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => (int)((byte[])underlyingValues[0])[8],
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.Off, accessLevelRead: AccessLevel.System, displayIndex: 1);
            Dtc5528_05ErrorsParameter = RegisterParameterReadOnly("Dtc5528_05Errors", DiagnosisDtc5528_05Group, typeof(int), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3Device.CanJ1939DtcCounters2Parameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => (int)((byte[])underlyingValues[0])[0],
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.Off, accessLevelRead: AccessLevel.System, displayIndex: 1);
            Dtc5528_06ErrorsParameter = RegisterParameterReadOnly("Dtc5528_06Errors", DiagnosisDtc5528_06Group, typeof(int), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3Device.CanJ1939DtcCounters2Parameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => (int)((byte[])underlyingValues[0])[1],
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.Off, accessLevelRead: AccessLevel.System, displayIndex: 1);
            Dtc5529_05ErrorsParameter = RegisterParameterReadOnly("Dtc5529_05Errors", DiagnosisDtc5529_05Group, typeof(int), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3Device.CanJ1939DtcCounters2Parameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => (int)((byte[])underlyingValues[0])[2],
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.Off, accessLevelRead: AccessLevel.System, displayIndex: 1);
            Dtc5529_06ErrorsParameter = RegisterParameterReadOnly("Dtc5529_06Errors", DiagnosisDtc5529_06Group, typeof(int), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3Device.CanJ1939DtcCounters2Parameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => (int)((byte[])underlyingValues[0])[3],
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.Off, accessLevelRead: AccessLevel.System, displayIndex: 1);
            Dtc5519_18ErrorsParameter = RegisterParameterReadOnly("Dtc5519_18Errors", DiagnosisDtc5519_18Group, typeof(int), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3Device.CanJ1939DtcCounters2Parameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => (int)((byte[])underlyingValues[0])[4],
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.Off, accessLevelRead: AccessLevel.System, displayIndex: 1);
            Dtc5526_11ErrorsParameter = RegisterParameterReadOnly("Dtc5526_11Errors", DiagnosisDtc5526_11Group, typeof(int), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3Device.CanJ1939DtcCounters2Parameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => (int)((byte[])underlyingValues[0])[5],
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.Off, accessLevelRead: AccessLevel.System, displayIndex: 1);
            Dtc5525_07ErrorsParameter = RegisterParameterReadOnly("Dtc5525_07Errors", DiagnosisDtc5525_07Group, typeof(int), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3Device.CanJ1939DtcCounters2Parameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => (int)((byte[])underlyingValues[0])[6],
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.Off, accessLevelRead: AccessLevel.System, displayIndex: 1);
            Dtc5521_11ErrorsParameter = RegisterParameterReadOnly("Dtc5521_11Errors", DiagnosisDtc5521_11Group, typeof(int), typeof(Twin3JDADTV01_01DeviceModel), new DeviceItem[] { Twin3Device.CanJ1939DtcCounters3Parameter, Twin3JDADTV01_01Device.CanModeParameter },
                (item, underlyingValues) => (int)((byte[])underlyingValues[0])[0],
                (item, underlyingValues) => (Twin3V10_88CanMode)underlyingValues[1] != Twin3V10_88CanMode.Off, accessLevelRead: AccessLevel.System, displayIndex: 1);
        }
        /// <summary>
        /// All state comes from the caches and connection details passed to the base; this type
        /// adds no instance state.
        /// </summary>
        internal Twin3JDADTV01_01DeviceModel(IDictionary<DeviceItem, object> itemConnectCache, IDictionary<DeviceItem, object> itemReadCache,
            AccessLevel accessLevel, string userID, DateTimeOffset connectTime, Version firmwareVersion,
            string portName, Version commProtocolVersion, DeviceType deviceType)
            : base(itemConnectCache, itemReadCache, accessLevel, userID, connectTime, firmwareVersion, portName, commProtocolVersion, deviceType)
        {
        }

        private static IEnumerable<DeviceAbsoluteEventRecord> ConvertAnalogInputEvent(DeviceItemModel item, IList underlyingValues)
        {
            // underlyingValues[0] is the pressure-switch event list, [1] the production date and
            // [2] the clock correction, as ordered in the registration. The method is an iterator,
            // so these casts and conversions run only when the result is enumerated, not when the
            // method is called.
            foreach (Twin3AnalogInputEventRecord eventRecord in (IEnumerable<Twin3AnalogInputEventRecord>)underlyingValues[0])
            {
                // A raw timestamp of 0 gives DateTimeOffset.MinValue, so the event is kept but has
                // no real time. Otherwise the time is ProductionDateBase plus (production-date
                // minutes + event minutes + clock-correction minutes), plus Index * 200 ms so that
                // events in the same minute keep their order. For example, production 1000, event
                // 30 and correction -2 give base + 1028 min; Index 3 adds 600 ms. The result is
                // shown in local time.
                yield return new DeviceAbsoluteEventRecord(
                    (eventRecord.Timestamp == 0) ? DateTimeOffset.MinValue : (GilpDevice.ProductionDateBase + TimeSpan.FromMinutes((uint)underlyingValues[1] + eventRecord.Timestamp + (int)underlyingValues[2]) + TimeSpan.FromMilliseconds(eventRecord.Index * 200)).ToLocalTime(),
                    String.Format("{0}", eventRecord.State));
            }
        }
    }
}
