/*
 * Declares the V2.0-specific device items of the single-line model. For each item it registers
 * lambdas with DeclareItem that turn the item's list of underlying raw values into a displayed
 * value, write a new value back into that list, or evaluate a condition over it. Most settings
 * items read and rewrite one SingleLineV2_0Settings flag word at entry 0. The error-count items
 * decode a byte array through ConvertError into one counter of a SingleLineV2_0ErrorRecord.
 * DeclareItems runs the base declarations first, and ClearSystemErrors extends the base error
 * clearing with an extra erase command when the PowerTooLow system error was set.
 */
using Zalrelio.EasyCont;
using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Security;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Zalrelio.RALVEREL.Models
{
    public partial class SingleLineV2_0DeviceModel : SingleLineDeviceModel
    {
        /// <summary>
        /// Forwards every argument to the base constructor unchanged; this type adds no state of
        /// its own, only the item declarations and the error handling below.
        /// </summary>
        internal SingleLineV2_0DeviceModel(
            IDictionary<DeviceItem, object> itemConnectCache,
            IDictionary<DeviceItem, object> itemReadCache,
            AccessLevel accessLevel,
            string userID, DateTimeOffset connectTime,
            Version firmwareVersion,
            string portName,
            Version commProtocolVersion,
            DeviceType deviceType) : base(itemConnectCache, itemReadCache, accessLevel, userID, connectTime, firmwareVersion, portName, commProtocolVersion, deviceType)
        {
        }

        /// <summary>
        /// Registers each V2.0 item with its lambdas. Every lambda receives the item and
        /// underlyingValues, an IList whose entries it casts by position, so the order and types of
        /// those entries must match the casts in each lambda or an InvalidCastException or an index
        /// error follows when the lambda runs.
        /// </summary>
        protected override void DeclareItems()
        {
            // The inherited declarations run first, so the items below are added after those of
            // SingleLineDeviceModel.
            base.DeclareItems();

            // Each system error counter passes its own SingleLineV2_0SystemError to ConvertError,
            // which picks the matching field of the error record. The third and fourth arguments
            // are null here, whereas items further down put a lambda that takes a value into the
            // fourth place.
            DeclareItem(SingleLineV2_0DeviceItems.SystemErrorCount_MemoryInitialisationStarted, (item, underlyingValues) => ConvertError(item, underlyingValues, SingleLineV2_0SystemError.MemoryInitialisationStarted), null, null);
            DeclareItem(SingleLineV2_0DeviceItems.SystemErrorCount_PowerTooLow, (item, underlyingValues) => ConvertError(item, underlyingValues, SingleLineV2_0SystemError.PowerTooLow), null, null);
            DeclareItem(SingleLineV2_0DeviceItems.SystemErrorCount_AfterMemoryInitialisationStarted, (item, underlyingValues) => ConvertError(item, underlyingValues, SingleLineV2_0SystemError.AfterMemoryInitialisationStarted), null, null);
            DeclareItem(SingleLineV2_0DeviceItems.SystemErrorCount_ShortCircuit, (item, underlyingValues) => ConvertError(item, underlyingValues, SingleLineV2_0SystemError.ShortCircuit), null, null);
            DeclareItem(SingleLineV2_0DeviceItems.SystemErrorCount_RadioOffFails, (item, underlyingValues) => ConvertError(item, underlyingValues, SingleLineV2_0SystemError.RadioOffFails), null, null);
            DeclareItem(SingleLineV2_0DeviceItems.SystemErrorCount_RadioOnFails, (item, underlyingValues) => ConvertError(item, underlyingValues, SingleLineV2_0SystemError.RadioOnFails), null, null);
            DeclareItem(SingleLineV2_0DeviceItems.SystemErrorCount_BatteryVoltageTooHigh, (item, underlyingValues) => ConvertError(item, underlyingValues, SingleLineV2_0SystemError.BatteryVoltageTooHigh), null, null);
            DeclareItem(SingleLineV2_0DeviceItems.SystemErrorCount_BatteryTooEmpty, (item, underlyingValues) => ConvertError(item, underlyingValues, SingleLineV2_0SystemError.BatteryTooEmpty), null, null);
            DeclareItem(SingleLineV2_0DeviceItems.SystemErrorCount_InterfaceIsLocked, (item, underlyingValues) => ConvertError(item, underlyingValues, SingleLineV2_0SystemError.InterfaceIsLocked), null, null);
            DeclareItem(SingleLineV2_0DeviceItems.SystemErrorCount_ActorShortCircuit, (item, underlyingValues) => ConvertError(item, underlyingValues, SingleLineV2_0SystemError.ActorShortCircuit), null, null);
            DeclareItem(SingleLineV2_0DeviceItems.SystemErrorCount_ActorNotConnected, (item, underlyingValues) => ConvertError(item, underlyingValues, SingleLineV2_0SystemError.ActorNotConnected), null, null);
            DeclareItem(SingleLineV2_0DeviceItems.SystemErrorCount_BatteryLow, (item, underlyingValues) => ConvertError(item, underlyingValues, SingleLineV2_0SystemError.BatteryLow), null, null);
            DeclareItem(SingleLineV2_0DeviceItems.SystemErrorCount_MultipleCommError, (item, underlyingValues) => ConvertError(item, underlyingValues, SingleLineV2_0SystemError.MultipleCommError), null, null);
            DeclareItem(SingleLineV2_0DeviceItems.SystemErrorCount_ErrorCounterOverflow, (item, underlyingValues) => ConvertError(item, underlyingValues, SingleLineV2_0SystemError.ErrorCounterOverflow), null, null);
            DeclareItem(SingleLineV2_0DeviceItems.SystemErrorCount_Tamper, (item, underlyingValues) => ConvertError(item, underlyingValues, SingleLineV2_0SystemError.Tamper), null, null);

            // The process error counters name the processError argument and leave systemError at
            // None; that None falls to the default branch of the outer switch in ConvertError,
            // which then selects by process error.
            DeclareItem(SingleLineV2_0DeviceItems.ProcessErrorCount_ProtocolErrors, (item, underlyingValues) => ConvertError(item, underlyingValues, processError: SingleLineV2_0ProcessError.ProtocolErrors), null, null);
            DeclareItem(SingleLineV2_0DeviceItems.ProcessErrorCount_ParameterErrors, (item, underlyingValues) => ConvertError(item, underlyingValues, processError: SingleLineV2_0ProcessError.ParameterErrors), null, null);
            DeclareItem(SingleLineV2_0DeviceItems.ProcessErrorCount_CrcErrors, (item, underlyingValues) => ConvertError(item, underlyingValues, processError: SingleLineV2_0ProcessError.CrcErrors), null, null);
            DeclareItem(SingleLineV2_0DeviceItems.ProcessErrorCount_FramingErrors, (item, underlyingValues) => ConvertError(item, underlyingValues, processError: SingleLineV2_0ProcessError.FramingErrors), null, null);
            DeclareItem(SingleLineV2_0DeviceItems.ProcessErrorCount_BreakErrors, (item, underlyingValues) => ConvertError(item, underlyingValues, processError: SingleLineV2_0ProcessError.BreakErrors), null, null);
            DeclareItem(SingleLineV2_0DeviceItems.ProcessErrorCount_OverrunErrors, (item, underlyingValues) => ConvertError(item, underlyingValues, processError: SingleLineV2_0ProcessError.OverrunErrors), null, null);
            DeclareItem(SingleLineV2_0DeviceItems.ProcessErrorCount_OverflowErrors, (item, underlyingValues) => ConvertError(item, underlyingValues, processError: SingleLineV2_0ProcessError.OverflowErrors), null, null);
            DeclareItem(SingleLineV2_0DeviceItems.ProcessErrorCount_ParityErrors, (item, underlyingValues) => ConvertError(item, underlyingValues, processError: SingleLineV2_0ProcessError.ParityErrors), null, null);

            // The reset items give no reader and put the byte 1 into the first entries of
            // underlyingValues, ignoring the value passed in. This loop writes 15 entries, so the
            // list must hold at least 15 or the indexer throws.
            DeclareItem(SingleLineV2_0DeviceItems.ResetSystemErrorCounters, null, null, (item, value, underlyingValues) =>
            {
                for (int i = 0; i < 15; i++)
                {
                    underlyingValues[i] = (byte)1;
                }
            });
            // Same pattern as the item above, with 10 entries.
            DeclareItem(SingleLineV2_0DeviceItems.ResetProcessErrorCounters, null, null, (item, value, underlyingValues) =>
            {
                for (int i = 0; i < 10; i++)
                {
                    underlyingValues[i] = (byte)1;
                }
            });
            // Same pattern again, with 9 entries.
            DeclareItem(SingleLineV2_0DeviceItems.ResetPulseCounters, null, null, (item, value, underlyingValues) =>
            {
                for (int i = 0; i < 9; i++)
                {
                    underlyingValues[i] = (byte)1;
                }
            });

            // PulseInputOff and PulseInputOn share a writer that sets entry 0 to the byte 1 and a
            // predicate that is true while the ushort in entry 1 is non-zero. Their last
            // predicates compare the PulseInput status bit at entry 2 with the PulseInputIsNpn
            // setting at entry 3 and check the byte at entry 4.
            DeclareItem(SingleLineV2_0DeviceItems.PulseInputOff, null, null,
                (item, value, underlyingValues) => underlyingValues[0] = (byte)1,
                (item, underlyingValues) => (ushort)underlyingValues[1] != 0,
                (item, underlyingValues) =>
                {
                    // Off is true when the byte at entry 4 is 0, or when the status bit and the
                    // NPN setting agree. Example: NPN set, PulseInput set, entry 4 is 3; both
                    // flags are true, so Off is true.
                    SingleLineInputStatus status = (SingleLineInputStatus)underlyingValues[2];
                    SingleLineV2_0Settings setting = (SingleLineV2_0Settings)underlyingValues[3];
                    return (byte)underlyingValues[4] == 0
                    || status.HasFlag(SingleLineInputStatus.PulseInput) == setting.HasFlag(SingleLineV2_0Settings.PulseInputIsNpn);
                });
            DeclareItem(SingleLineV2_0DeviceItems.PulseInputOn, null, null,
                (item, value, underlyingValues) => underlyingValues[0] = (byte)1,
                (item, underlyingValues) => (ushort)underlyingValues[1] != 0,
                (item, underlyingValues) =>
                {
                    SingleLineInputStatus status = (SingleLineInputStatus)underlyingValues[2];
                    SingleLineV2_0Settings setting = (SingleLineV2_0Settings)underlyingValues[3];
                    // On is exactly the negation of the Off condition above: entry 4 above 0 and
                    // the two flags differ. With the same example, NPN set and PulseInput set, the
                    // XOR gives false, so On is false while Off is true.
                    return (byte)underlyingValues[4] > 0
                    && (status.HasFlag(SingleLineInputStatus.PulseInput) ^ setting.HasFlag(SingleLineV2_0Settings.PulseInputIsNpn));
                });

            DeclareItem(SingleLineV2_0DeviceItems.StartTest, null, null, (item, value, underlyingValues) =>
            {
                // Entry 0 becomes TestRequested, and entry 1, the output status, loses the
                // Output1, Output2, Output3 and Relay flags while keeping any other flags as they
                // were.
                underlyingValues[0] = SingleLineOperatingMode.TestRequested;
                underlyingValues[1] = (SingleLineOutputStatus)underlyingValues[1]
                & ~(SingleLineOutputStatus.Output1 | SingleLineOutputStatus.Output2 | SingleLineOutputStatus.Output3 | SingleLineOutputStatus.Relay);
            }, (item, underlyingValues) =>
            {
                // True either when the process state at entry 2 is Idle while the mode at entry 0
                // is Normal, or when a test has already been requested; in Test mode, or in Normal
                // mode while not Idle, it is false.
                SingleLineOperatingMode mode = (SingleLineOperatingMode)underlyingValues[0];
                return ((SingleLineProcessState)underlyingValues[2] == SingleLineProcessState.Idle && mode == SingleLineOperatingMode.Normal)
                || mode == SingleLineOperatingMode.TestRequested;
            });
            // The writer ignores the value and flips the Relay flag in the output status at entry
            // 0, so two calls restore the original state. Its predicate is true only while the
            // operating mode at entry 1 is Test.
            DeclareItem(SingleLineV2_0DeviceItems.ToggleRelay, null, null,
                (item, value, underlyingValues) => underlyingValues[0] = (SingleLineOutputStatus)underlyingValues[0] ^ SingleLineOutputStatus.Relay,
                (item, underlyingValues) => (SingleLineOperatingMode)underlyingValues[1] == SingleLineOperatingMode.Test);

            // The reader unboxes entry 0 as a byte and widens it to int. The writer unboxes value
            // as an int, so a value boxed as any other type throws, then narrows it to byte, which
            // in an unchecked context turns 300 into 44. The predicate checks the AlertSignal
            // setting held at entry 1.
            DeclareItem(SingleLineV2_0DeviceItems.BatteryStatus, (item, underlyingValues) => (int)(byte)underlyingValues[0], null, (item, value, underlyingValues) => underlyingValues[0] = (byte)(int)value,
                (item, underlyingValues) => ((SingleLineV2_0Settings)underlyingValues[1]).HasFlag(SingleLineV2_0Settings.AlertSignal));

            DeclareItem(SingleLineV2_0DeviceItems.PowerSupply, (item, underlyingValues) =>
            {
                // Automatic wins over Manual12V when both bits are set; with neither bit set the
                // reader reports Manual24V.
                SingleLineV2_0Settings setting = (SingleLineV2_0Settings)underlyingValues[0];
                if (setting.HasFlag(SingleLineV2_0Settings.Automatic))
                {
                    return SingleLinePowerSupply.Automatic;
                }
                else
                {
                    if (setting.HasFlag(SingleLineV2_0Settings.Manual12V))
                    {
                        return SingleLinePowerSupply.Manual12V;
                    }
                    else
                    {
                        return SingleLinePowerSupply.Manual24V;
                    }
                }
            }, null, (item, value, underlyingValues) =>
            {
                SingleLinePowerSupply supply = (SingleLinePowerSupply)value;
                SingleLineV2_0Settings setting = (SingleLineV2_0Settings)underlyingValues[0];
                // Both supply bits are cleared before one is set, so the result holds at most one
                // of them. Manual24V sets neither bit, and so does any other value, which
                // therefore reads back as Manual24V.
                setting &= ~(SingleLineV2_0Settings.Automatic | SingleLineV2_0Settings.Manual12V);
                if (supply == SingleLinePowerSupply.Manual12V)
                {
                    setting |= SingleLineV2_0Settings.Manual12V;
                }
                if (supply == SingleLinePowerSupply.Automatic)
                {
                    setting |= SingleLineV2_0Settings.Automatic;
                }
                underlyingValues[0] = setting;
            });



            // The boolean flag items below share one pattern: the reader tests one
            // SingleLineV2_0Settings flag at entry 0, and the writer unboxes value as bool and
            // either ORs in the flag or ANDs with a fixed literal. Here 65531 is 0xFFFB, all of
            // the low 16 bits except the bit of value 4; every such literal also clears all bits
            // above bit 15.
            DeclareItem(SingleLineV2_0DeviceItems.RelayCooperation, (item, underlyingValues) =>
             {
                 SingleLineV2_0Settings setting = (SingleLineV2_0Settings)underlyingValues[0];
                 return setting.HasFlag(SingleLineV2_0Settings.RelayCooperation);
             }, null, (item, value, underlyingValues) =>
             {
                 SingleLineV2_0Settings setting = (SingleLineV2_0Settings)underlyingValues[0];
                 underlyingValues[0] = (SingleLineV2_0Settings)((bool)value ?
                 (int)setting | (int)SingleLineV2_0Settings.RelayCooperation
                 : (int)setting & 65531);
             });
            // TamperStatus is inverted: it reads true when TamperDisabled is clear. Writing true
            // ANDs with 65527 (0xFFF7, all low 16 bits but the bit of value 8), while writing
            // false sets TamperDisabled.
            DeclareItem(SingleLineV2_0DeviceItems.TamperStatus, (item, underlyingValues) =>
             {
                 SingleLineV2_0Settings setting = (SingleLineV2_0Settings)underlyingValues[0];
                 return !setting.HasFlag(SingleLineV2_0Settings.TamperDisabled);
             }, null, (item, value, underlyingValues) =>
             {
                 SingleLineV2_0Settings setting = (SingleLineV2_0Settings)underlyingValues[0];
                 underlyingValues[0] = (SingleLineV2_0Settings)((bool)value ?
                 (int)setting & 65527
                 : (int)setting | (int)SingleLineV2_0Settings.TamperDisabled);
             }, (item, underlyingValues) =>
             {
                 // This predicate is false only when TamperDisabled and ExternalBatteryPowered are
                 // both set.
                 SingleLineV2_0Settings setting = (SingleLineV2_0Settings)underlyingValues[0];
                 return !setting.HasFlag(SingleLineV2_0Settings.TamperDisabled)
                 || !setting.HasFlag(SingleLineV2_0Settings.ExternalBatteryPowered);
             });
            // PulseInputType maps the PulseInputIsNpn bit to Npn when set and to Pnp when clear.
            // The writer unboxes value as SingleLinePulseInputType, and any value other than Npn
            // takes the clearing branch with 65519 (0xFFEF).
            DeclareItem(SingleLineV2_0DeviceItems.PulseInputType, (item, underlyingValues) =>
             {
                 SingleLineV2_0Settings setting = (SingleLineV2_0Settings)underlyingValues[0];
                 return setting.HasFlag(SingleLineV2_0Settings.PulseInputIsNpn)
                 ? SingleLinePulseInputType.Npn
                 : SingleLinePulseInputType.Pnp;
             }, null, (item, value, underlyingValues) =>
             {
                 SingleLineV2_0Settings setting = (SingleLineV2_0Settings)underlyingValues[0];
                 underlyingValues[0] = (SingleLineV2_0Settings)(((SingleLinePulseInputType)value == SingleLinePulseInputType.Npn) ?
                 (int)setting | (int)SingleLineV2_0Settings.PulseInputIsNpn
                 : (int)setting & 65519);
             });
            // The clearing literal 65471 is 0xFFBF, all low 16 bits but the bit of value 64.
            DeclareItem(SingleLineV2_0DeviceItems.CustomErrorFlag, (item, underlyingValues) =>
             {
                 SingleLineV2_0Settings setting = (SingleLineV2_0Settings)underlyingValues[0];
                 return setting.HasFlag(SingleLineV2_0Settings.CustomErrorFlag);
             }, null, (item, value, underlyingValues) =>
             {
                 SingleLineV2_0Settings setting = (SingleLineV2_0Settings)underlyingValues[0];
                 underlyingValues[0] = (SingleLineV2_0Settings)((bool)value ?
                 (int)setting | (int)SingleLineV2_0Settings.CustomErrorFlag
                 : (int)setting & 65471);
             });
            // The clearing literal 65407 is 0xFF7F, all low 16 bits but the bit of value 128.
            DeclareItem(SingleLineV2_0DeviceItems.InvertErrorOutput, (item, underlyingValues) =>
             {
                 SingleLineV2_0Settings setting = (SingleLineV2_0Settings)underlyingValues[0];
                 return setting.HasFlag(SingleLineV2_0Settings.InvertErrorOutput);
             }, null, (item, value, underlyingValues) =>
             {
                 SingleLineV2_0Settings setting = (SingleLineV2_0Settings)underlyingValues[0];
                 underlyingValues[0] = (SingleLineV2_0Settings)((bool)value ?
                 (int)setting | (int)SingleLineV2_0Settings.InvertErrorOutput
                 : (int)setting & 65407);
             });
            // The clearing literal 65023 is 0xFDFF, all low 16 bits but the bit of value 512.
            DeclareItem(SingleLineV2_0DeviceItems.ExternalBatteryPowered, (item, underlyingValues) =>
             {
                 SingleLineV2_0Settings setting = (SingleLineV2_0Settings)underlyingValues[0];
                 return setting.HasFlag(SingleLineV2_0Settings.ExternalBatteryPowered);
             }, null, (item, value, underlyingValues) =>
             {
                 SingleLineV2_0Settings setting = (SingleLineV2_0Settings)underlyingValues[0];
                 underlyingValues[0] = (SingleLineV2_0Settings)((bool)value ?
                 (int)setting | (int)SingleLineV2_0Settings.ExternalBatteryPowered
                 : (int)setting & 65023);
             }, (item, underlyingValues) =>
             {
                 // True when either ExternalBatteryPowered or TamperDisabled is set, so with both
                 // clear it is false; these are the same two flags the TamperStatus predicate
                 // checks.
                 SingleLineV2_0Settings setting = (SingleLineV2_0Settings)underlyingValues[0];
                 return setting.HasFlag(SingleLineV2_0Settings.ExternalBatteryPowered)
                 || setting.HasFlag(SingleLineV2_0Settings.TamperDisabled);
             });
            // The clearing literal 64511 is 0xFBFF, all low 16 bits but the bit of value 1024.
            DeclareItem(SingleLineV2_0DeviceItems.UseAlternativeErrorMessages, (item, underlyingValues) =>
             {
                 SingleLineV2_0Settings setting = (SingleLineV2_0Settings)underlyingValues[0];
                 return setting.HasFlag(SingleLineV2_0Settings.UseAlternativeErrorMessages);
             }, null, (item, value, underlyingValues) =>
             {
                 SingleLineV2_0Settings setting = (SingleLineV2_0Settings)underlyingValues[0];
                 underlyingValues[0] = (SingleLineV2_0Settings)((bool)value ?
                 (int)setting | (int)SingleLineV2_0Settings.UseAlternativeErrorMessages
                 : (int)setting & 64511);
             });
            // The clearing literal 63487 is 0xF7FF, all low 16 bits but the bit of value 2048.
            DeclareItem(SingleLineV2_0DeviceItems.AlertSignal, (item, underlyingValues) =>
             {
                 SingleLineV2_0Settings setting = (SingleLineV2_0Settings)underlyingValues[0];
                 return setting.HasFlag(SingleLineV2_0Settings.AlertSignal);
             }, null, (item, value, underlyingValues) =>
             {
                 SingleLineV2_0Settings setting = (SingleLineV2_0Settings)underlyingValues[0];
                 underlyingValues[0] = (SingleLineV2_0Settings)((bool)value ?
                 (int)setting | (int)SingleLineV2_0Settings.AlertSignal
                 : (int)setting & 63487);
             });
            // The clearing literal 61439 is 0xEFFF, all low 16 bits but the bit of value 4096.
            DeclareItem(SingleLineV2_0DeviceItems.VoltageWarning, (item, underlyingValues) =>
             {
                 SingleLineV2_0Settings setting = (SingleLineV2_0Settings)underlyingValues[0];
                 return setting.HasFlag(SingleLineV2_0Settings.VoltageWarning);
             }, null, (item, value, underlyingValues) =>
             {
                 SingleLineV2_0Settings setting = (SingleLineV2_0Settings)underlyingValues[0];
                 underlyingValues[0] = (SingleLineV2_0Settings)((bool)value ?
                 (int)setting | (int)SingleLineV2_0Settings.VoltageWarning
                 : (int)setting & 61439);
             });
            // The reader needs both CustomErrorFlagUsual and CustomErrorFlag, but the writer
            // touches only CustomErrorFlagUsual, so writing true while CustomErrorFlag is clear
            // still reads back false. The clearing literal 57343 is 0xDFFF.
            DeclareItem(SingleLineV2_0DeviceItems.CustomErrorFlagUsual, (item, underlyingValues) =>
             {
                 SingleLineV2_0Settings setting = (SingleLineV2_0Settings)underlyingValues[0];
                 return setting.HasFlag(SingleLineV2_0Settings.CustomErrorFlagUsual)
                 && setting.HasFlag(SingleLineV2_0Settings.CustomErrorFlag);
             }, null, (item, value, underlyingValues) =>
             {
                 SingleLineV2_0Settings setting = (SingleLineV2_0Settings)underlyingValues[0];
                 underlyingValues[0] = (SingleLineV2_0Settings)((bool)value ?
                 (int)setting | (int)SingleLineV2_0Settings.CustomErrorFlagUsual
                 : (int)setting & 57343);
             }, (item, underlyingValues) =>
             {
                 // The predicate tests CustomErrorFlag alone, the same flag the reader also
                 // requires.
                 SingleLineV2_0Settings setting = (SingleLineV2_0Settings)underlyingValues[0];
                 return setting.HasFlag(SingleLineV2_0Settings.CustomErrorFlag);
             });
            // Parity7E1 is the inverse of the Parity8N1 bit: it reads true when that bit is clear.
            // Writing true ANDs with 65503 (0xFFDF), and writing false sets Parity8N1.
            DeclareItem(SingleLineV2_0DeviceItems.Parity7E1, (item, underlyingValues) =>
             {
                 SingleLineV2_0Settings setting = (SingleLineV2_0Settings)underlyingValues[0];
                 return !setting.HasFlag(SingleLineV2_0Settings.Parity8N1);
             }, null, (item, value, underlyingValues) =>
             {
                 SingleLineV2_0Settings setting = (SingleLineV2_0Settings)underlyingValues[0];
                 underlyingValues[0] = (SingleLineV2_0Settings)((bool)value ?
                 (int)setting & 65503
                 : (int)setting | (int)SingleLineV2_0Settings.Parity8N1);
             });
            // XLowSensorType reports a bool, true when XLowSensorIsNpn is set; the clearing
            // literal 65279 is 0xFEFF.
            DeclareItem(SingleLineV2_0DeviceItems.XLowSensorType, (item, underlyingValues) =>
             {
                 SingleLineV2_0Settings setting = (SingleLineV2_0Settings)underlyingValues[0];
                 return setting.HasFlag(SingleLineV2_0Settings.XLowSensorIsNpn);
             }, null, (item, value, underlyingValues) =>
             {
                 SingleLineV2_0Settings setting = (SingleLineV2_0Settings)underlyingValues[0];
                 underlyingValues[0] = (SingleLineV2_0Settings)((bool)value ?
                 (int)setting | (int)SingleLineV2_0Settings.XLowSensorIsNpn
                 : (int)setting & 65279);
             });
            // XLowSensorInversion is inverted like Parity7E1: it reads true when its bit is clear.
            // Writing true ANDs with 32767 (0x7FFF), which drops bit 15 and everything above it.
            DeclareItem(SingleLineV2_0DeviceItems.XLowSensorInversion, (item, underlyingValues) =>
             {
                 SingleLineV2_0Settings setting = (SingleLineV2_0Settings)underlyingValues[0];
                 return !setting.HasFlag(SingleLineV2_0Settings.XLowSensorInversion);
             }, null, (item, value, underlyingValues) =>
             {
                 SingleLineV2_0Settings setting = (SingleLineV2_0Settings)underlyingValues[0];
                 underlyingValues[0] = (SingleLineV2_0Settings)((bool)value ?
                 (int)setting & 32767
                 : (int)setting | (int)SingleLineV2_0Settings.XLowSensorInversion);
             });
            // The error mask items read the SingleLineV2_0ErrorMask at entry 0 and test one system
            // error flag. The writer builds a new mask with that flag set or cleared and the
            // Process part passed through, then stores it back at entry 0 instead of changing the
            // mask it read.
            DeclareItem(SingleLineV2_0DeviceItems.SystemError_BatteryVoltageTooHigh, (item, underlyingValues) =>
             {
                 SingleLineV2_0ErrorMask mask = (SingleLineV2_0ErrorMask)underlyingValues[0];
                 return mask.System.HasFlag(SingleLineV2_0SystemError.BatteryVoltageTooHigh);
             }, null, (item, value, underlyingValues) =>
             {
                 SingleLineV2_0ErrorMask mask = (SingleLineV2_0ErrorMask)underlyingValues[0];
                 underlyingValues[0] = ((bool)value) ?
                 new SingleLineV2_0ErrorMask(mask.System
                 | SingleLineV2_0SystemError.BatteryVoltageTooHigh, mask.Process)
                 : new SingleLineV2_0ErrorMask(mask.System
                 & ~SingleLineV2_0SystemError.BatteryVoltageTooHigh, mask.Process);
             });
            DeclareItem(SingleLineV2_0DeviceItems.SystemError_BatteryTooEmpty, (item, underlyingValues) =>
             {
                 SingleLineV2_0ErrorMask mask = (SingleLineV2_0ErrorMask)underlyingValues[0];
                 return mask.System.HasFlag(SingleLineV2_0SystemError.BatteryTooEmpty);
             }, null, (item, value, underlyingValues) =>
             {
                 SingleLineV2_0ErrorMask mask = (SingleLineV2_0ErrorMask)underlyingValues[0];
                 underlyingValues[0] = ((bool)value) ?
                 new SingleLineV2_0ErrorMask(mask.System
                 | SingleLineV2_0SystemError.BatteryTooEmpty, mask.Process)
                 : new SingleLineV2_0ErrorMask(mask.System
                 & ~SingleLineV2_0SystemError.BatteryTooEmpty, mask.Process);
             });
            DeclareItem(SingleLineV2_0DeviceItems.SystemError_PowerTooLow, (item, underlyingValues) =>
             {
                 SingleLineV2_0ErrorMask mask = (SingleLineV2_0ErrorMask)underlyingValues[0];
                 return mask.System.HasFlag(SingleLineV2_0SystemError.PowerTooLow);
             }, null, (item, value, underlyingValues) =>
             {
                 SingleLineV2_0ErrorMask mask = (SingleLineV2_0ErrorMask)underlyingValues[0];
                 underlyingValues[0] = ((bool)value) ?
                 new SingleLineV2_0ErrorMask(mask.System
                 | SingleLineV2_0SystemError.PowerTooLow, mask.Process)
                 : new SingleLineV2_0ErrorMask(mask.System
                 & ~SingleLineV2_0SystemError.PowerTooLow, mask.Process);
             });

        }

        /// <summary>
        /// Adds to the base clearing: when the PowerTooLow system error is set, one more program
        /// command is sent and isReset becomes true.
        /// </summary>
        protected override void ClearSystemErrors(ref bool isReset)
        {
            // The mask is read before the base call, so the check below uses the errors as they
            // stood on entry, not as they stand after the base call has run.
            var mask = (SingleLineV2_0ErrorMask)ReadValue(StandardDeviceItems.SystemErrorMask);
            base.ClearSystemErrors(ref isReset);
            if (mask.System.HasFlag(SingleLineV2_0SystemError.PowerTooLow))
            {
                device.SendProgramCommand(SingleLineCommand.Erase_SingleLineProtocolErrorCounter);
                // isReset is only ever set to true here, never back to false, so a true left by
                // the base call survives.
                isReset = true;
            }
        }

        /// <summary>
        /// Maps one error kind to the matching uint counter of a SingleLineV2_0ErrorRecord built
        /// from the underlying bytes and returns it widened to ulong. If the system error has no
        /// case, None included, the process error decides; a process error with no case, None
        /// included, throws ArgumentOutOfRangeException before any data is read.
        /// </summary>
        private static object ConvertError(DeviceItemModel item, IList underlyingValues
            , SingleLineV2_0SystemError systemError = SingleLineV2_0SystemError.None
            , SingleLineV2_0ProcessError processError = SingleLineV2_0ProcessError.None)
        {
            // GetCount is a local delegate chosen by the switch and applied once the record
            // exists, which keeps the choice of field apart from building the record.
            Func<SingleLineV2_0ErrorRecord, uint> GetCount;
            switch (systemError)
            {
                case SingleLineV2_0SystemError.MemoryInitialisationStarted:
                    GetCount = errorRecord => errorRecord.MemoryInitialisationStarted;
                    break;
                case SingleLineV2_0SystemError.AfterMemoryInitialisationStarted:
                    GetCount = errorRecord => errorRecord.AfterMemoryInitialisationStarted;
                    break;
                case SingleLineV2_0SystemError.BatteryVoltageTooHigh:
                    GetCount = errorRecord => errorRecord.BatteryVoltageTooHigh;
                    break;
                case SingleLineV2_0SystemError.BatteryTooEmpty:
                    GetCount = errorRecord => errorRecord.BatteryTooEmpty;
                    break;
                case SingleLineV2_0SystemError.PowerTooLow:
                    GetCount = errorRecord => errorRecord.PowerTooLow;
                    break;
                case SingleLineV2_0SystemError.ShortCircuit:
                    GetCount = errorRecord => errorRecord.ShortCircuit;
                    break;
                case SingleLineV2_0SystemError.RadioOffFails:
                    GetCount = errorRecord => errorRecord.RadioOffFails;
                    break;
                case SingleLineV2_0SystemError.RadioOnFails:
                    GetCount = errorRecord => errorRecord.RadioOnFails;
                    break;
                case SingleLineV2_0SystemError.MeterStalled:
                    GetCount = errorRecord => errorRecord.MeterStall;
                    break;
                case SingleLineV2_0SystemError.InterfaceIsLocked:
                    GetCount = errorRecord => errorRecord.InterfaceLocked;
                    break;
                case SingleLineV2_0SystemError.ActorShortCircuit:
                    GetCount = errorRecord => errorRecord.ActorShortCircuit;
                    break;
                case SingleLineV2_0SystemError.ActorNotConnected:
                    GetCount = errorRecord => errorRecord.ActorNotConnected;
                    break;
                case SingleLineV2_0SystemError.BatteryLow:
                    GetCount = errorRecord => errorRecord.BatteryLow;
                    break;
                case SingleLineV2_0SystemError.MultipleCommError:
                    GetCount = errorRecord => errorRecord.MultipleCommError;
                    break;
                case SingleLineV2_0SystemError.ErrorCounterOverflow:
                    GetCount = errorRecord => errorRecord.ErrorCounterOverflow;
                    break;
                case SingleLineV2_0SystemError.Tamper:
                    GetCount = errorRecord => errorRecord.Tamper;
                    break;
                default:
                    switch (processError)
                    {
                        case SingleLineV2_0ProcessError.ProtocolErrors:
                            GetCount = errorRecord => errorRecord.ProtocolErrors;
                            break;
                        case SingleLineV2_0ProcessError.ParameterErrors:
                            GetCount = errorRecord => errorRecord.ParameterErrors;
                            break;
                        case SingleLineV2_0ProcessError.CrcErrors:
                            GetCount = errorRecord => errorRecord.CrcErrors;
                            break;
                        case SingleLineV2_0ProcessError.FramingErrors:
                            GetCount = errorRecord => errorRecord.FramingErrors;
                            break;
                        case SingleLineV2_0ProcessError.BreakErrors:
                            GetCount = errorRecord => errorRecord.BreakErrors;
                            break;
                        case SingleLineV2_0ProcessError.OverrunErrors:
                            GetCount = errorRecord => errorRecord.OverrunErrors;
                            break;
                        case SingleLineV2_0ProcessError.OverflowErrors:
                            GetCount = errorRecord => errorRecord.OverflowErrors;
                            break;
                        case SingleLineV2_0ProcessError.ParityErrors:
                            GetCount = errorRecord => errorRecord.ParityErrors;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException(nameof(processError));
                    }
                    break;
            }
            // underlyingValues must itself be a byte[], since this cast converts no other IList
            // and throws InvalidCastException otherwise; what the record makes of the bytes is
            // decided by its constructor.
            var errorRecord = new SingleLineV2_0ErrorRecord((byte[])underlyingValues);
            uint count = GetCount(errorRecord);
            // The uint is widened to ulong, so a count of 7 comes back as a boxed 7UL; this
            // widening cannot overflow.
            return Convert.ToUInt64(count);
        }
    }
}
