/*
 * Maps the raw device items of a V1.8 EcoPlus pump onto user-facing parameters, commands and
 * events by registering static models with DeviceItemModel. Most parameters read or write single
 * bits of the shared Settings item, and their visibility predicates split them into truck-mode and
 * trailer-mode sets on the EnableTrailerMode flag. Several models share one underlying item, so
 * each setter changes only its own bit or byte and keeps the rest. Raw encodings are converted
 * here: tenths stored in bytes, timestamps in hundredths of an hour, voltages in thousandths. The
 * instance side only watches ParameterVersion and reinitializes parameters when the device reports
 * a different value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Properties;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Models
{
	/// <summary>
	/// Model bound to EcoPlusV1_8Device through the attribute; it extends the common EcoPlus model
	/// with V1.8 items and with the truck/trailer split driven by the Settings flags.
	/// </summary>
	[SupportedDevice(typeof(EcoPlusV1_8Device))]
	public class EcoPlusV1_8DeviceModel : EcoPlusDeviceModel
	{
		#region Private fields

		/// <summary>
		/// Last parameter version seen by OnParameterChanged; -1 means no version has been read
		/// yet, so the first read only records the value and does not reinitialize.
		/// </summary>
		private int version = -1;

		#endregion

		#region Events

		/// <summary>
		/// Counters-cleared history event, shown in the relative history group; records are built
		/// by ConvertCountersClearedEvent.
		/// </summary>
		public static readonly DeviceEventModel CountersClearedEvent =
			DeviceItemModel.RegisterEvent("CountersCleared", HistoryDataRelativeGroup,
				typeof(DeviceRelativeEventRecord), typeof(EcoPlusV1_8DeviceModel),
				EcoPlusV1_8Device.CountersClearedEvent, ConvertCountersClearedEvent, 0);

		/// <summary>
		/// Same device event and the same converter, registered a second time in the debug group
		/// and limited to AccessLevel.Debug, so debug users see it in both places.
		/// </summary>
		public static readonly DeviceEventModel CountersClearedDebugEvent =
			DeviceItemModel.RegisterEvent("CountersClearedDebug", DebugGroup,
				typeof(DeviceRelativeEventRecord), typeof(EcoPlusV1_8DeviceModel),
				new DeviceItem[] {EcoPlusV1_8Device.CountersClearedEvent},
				ConvertCountersClearedEvent, null, AccessLevel.Debug, 0);

		/// <summary>
		/// Turns the raw cleared-counter records into one relative event record each, with a
		/// tab-indented multi-line text of every counter and its timestamp; the sequence is lazy,
		/// so nothing is converted until it is enumerated.
		/// </summary>
		protected static IEnumerable<DeviceRelativeEventRecord> ConvertCountersClearedEvent(
			DeviceItemModel item,
			IList underlyingValues)
		{
			// The single underlying item must hold a sequence of
			// EcoPlusV1_8CountersClearedEventRecord; any other type fails this cast when
			// enumeration starts.
			var value = (IEnumerable<EcoPlusV1_8CountersClearedEventRecord>) underlyingValues[0];

			// Yields one record per raw entry; an empty sequence yields no events.
			foreach (var v in value)
			{
				// A raw Timestamp of 0 becomes TimeSpan.MinValue to mark an unset time, otherwise
				// it is read as seconds. The per-error timestamps are hundredths of an hour: 150
				// gives 1.5 h, which the "g" format prints as 1:30:00. Placeholders 0 to 19 pair
				// each total and largest count with its time; 20 to 28 are plain totals and 29 is
				// the previous value.
				yield return new DeviceRelativeEventRecord(v.Timestamp == 0 ? TimeSpan.MinValue : TimeSpan.FromSeconds(v.Timestamp), string.Format(
					"\n\tLow level reservoir:\t\t{0}\t@ {1:g}\t{2}\t@ {3:g}\n\tEmpty reservoir:\t\t\t{4}\t@ {5:g}" +
					"\t{6}\t@ {7:g}\n\tNo state change block switch A:\t{8}\t@ {9:g}\t{10}\t@ {11:g}\n" +
					"\tNo state chaneg block switch B:\t{12}\t@ {13:g}\t{14}\t@ {15:g}" +
					"\n\tInterval-pump timing fault: \t{16}\t@ {17:g}\t{18}\t@ {19:g}\n\tPower supply overvoltage:\t" +
					"\t{20}\n\tLow power supply voltage:\t\t{21}\n\tPump motor revolution time-out:\t{22}\n\tPump motor open load:\t\t{23}" +
					"\n\tPump motor overcurrent:\t\t{24}\n\tPump motor short-circuit:\t\t{25}\n\tLamp output overcurrent:\t\t{26}\n\tSystem fault:" +
					"\t\t\t{27}\n\tParameter checksum error:\t\t{28}\n\tCleared value:\t\t\t{29}",
					v.TotalLowLevelErrors, TimeSpan.FromHours(v.TotalLowLevelTimestamp / 100.0),
					v.LargestLowLevelErrors, TimeSpan.FromHours(v.LargestLowLevelTimestamp / 100.0),
					v.TotalEmptyReservoirErrors, TimeSpan.FromHours(v.TotalEmptyReservoirTimestamp / 100.0),
					v.LargestEmptyReservoirErrors, TimeSpan.FromHours(v.LargestEmptyReservoirTimestamp / 100.0),
					v.TotalNoFlowAErrors, TimeSpan.FromHours(v.TotalNoFlowATimestamp / 100.0),
					v.LargestNoFlowAErrors, TimeSpan.FromHours(v.LargestNoFlowATimestamp / 100.0),
					v.TotalNoFlowBErrors, TimeSpan.FromHours(v.TotalNoFlowBTimestamp / 100.0),
					v.LargestNoFlowBErrors, TimeSpan.FromHours(v.LargestNoFlowBTimestamp / 100.0),
					v.TotalPausePumpTimingErrors, TimeSpan.FromHours(v.TotalPausePumpTimingTimestamp / 100.0),
					v.LargestPausePumpTimingErrors, TimeSpan.FromHours(v.LargestPausePumpTimingTimestamp / 100.0),
					v.TotalOvervoltageErrors, v.TotalLowVoltageErrors, v.TotalRotationTimeoutErrors,
					v.TotalMotorOpenLoadErrors, v.TotalMotorOvercurrentErrors, v.TotalMotorShortCircuitErrors,
					v.TotalLampOvercurrentErrors, v.TotalSystemFaultErrors, v.TotalParameterFaultErrors,
					v.PreviousValue));
			}
		}

		#endregion

		#region Parameters

		/// <summary>
		/// Command that switches between truck and trailer operation by rewriting Settings and both
		/// block switch cycle limits in one write.
		/// </summary>
		public static readonly DeviceCommandModel SetApplicationModeCommand =
			DeviceItemModel.RegisterCommand("SetApplicationMode", ParametersApplicationApplicationTypeGroup,
				typeof(EcoPlusApplicationMode), typeof(EcoPlusV1_8DeviceModel),
				new DeviceItem[]
				{
					EcoPlusDevice.SettingsParameter,
					EcoPlusDevice.MaxCyclesBlockSwitchAParameter,
					EcoPlusDevice.MaxCyclesBlockSwitchBParameter
				},
				(item, value, underlyingValues) =>
				{
					// Trailer mode clears EnableCommandInput and sets EnableTrailerMode in the
					// same assignment, so the two flags are never both set by this command.
					if ((EcoPlusApplicationMode)value == EcoPlusApplicationMode.Trailer)
					{
						underlyingValues[0] = ((EcoPlusSettings)underlyingValues[0] & ~EcoPlusSettings.EnableCommandInput) |
						                      EcoPlusSettings.EnableTrailerMode;
						// Zeroing both max-cycle bytes makes BlockSwitchAInstalled and
						// BlockSwitchBInstalled read false, so trailer mode always starts with no
						// block switches configured.
						underlyingValues[1] = (byte)0;
						// Index 2 is MaxCyclesBlockSwitchB, matching the third entry in the item
						// array above.
						underlyingValues[2] = (byte)0;
					}
					else
					{
						// Truck mode only clears the trailer flag; command input and the cycle
						// limits are left as they were, so block switches zeroed by an earlier
						// trailer switch stay uninstalled until set again.
						underlyingValues[0] = (EcoPlusSettings)underlyingValues[0] & ~EcoPlusSettings.EnableTrailerMode;
					}
				}, null, null, null, null, 0, true, true);

		/// <summary>
		/// Triggers saving the customer parameters by writing byte 1 to the device command item;
		/// the command's value argument is ignored.
		/// </summary>
		public static readonly DeviceCommandModel SaveCustomerParametersCommand =
			DeviceItemModel.RegisterCommand("SaveCustomerParameters", ParametersLoadSaveGroup,
				typeof(EcoPlusV1_8DeviceModel), EcoPlusV1_8Device.SaveCustomerParametersCommand,
				(item, value, underlyingValues) => { underlyingValues[0] = (byte)1; }, 0, false, false);

		/// <summary>
		/// Restore counterpart of the save command, written the same way with byte 1.
		/// </summary>
		public static readonly DeviceCommandModel RestoreCustomerParametersCommand =
			DeviceItemModel.RegisterCommand("RestoreCustomerParameters", ParametersLoadSaveGroup,
				typeof(EcoPlusV1_8DeviceModel), EcoPlusV1_8Device.RestoreCustomerParametersCommand,
				(item, value, underlyingValues) => { underlyingValues[0] = (byte)1; }, 1, true, false);

		/// <summary>
		/// Interval is a ushort on the device exposed as int; the setter casts back to ushort, so
		/// range checking relies on the min and max taken from the device item. It is visible in
		/// truck mode, and in trailer mode only when IntervalTimeAndBrake is set.
		/// </summary>
		public static readonly DeviceParameterModel IntervalParameter =
			DeviceItemModel.RegisterParameter("Interval", ParametersIntervalGeneralGroup, typeof(int),
				typeof(EcoPlusV1_8DeviceModel),
				new DeviceItem[]
				{
					EcoPlusDevice.IntervalParameter,
					EcoPlusDevice.SettingsParameter
				},
				(item, underlyingValues) => (int)(ushort)underlyingValues[0],
				(item, value, underlyingValues) => { underlyingValues[0] = (ushort)(int)value; }, null, null, null,
				(item, underlyingValues) =>
					!((EcoPlusSettings)underlyingValues[1]).HasFlag(EcoPlusSettings.EnableTrailerMode) ||
					((EcoPlusSettings)underlyingValues[1]).HasFlag(EcoPlusSettings.IntervalTimeAndBrake), EcoPlusDevice.IntervalParameter.MinValue,
				EcoPlusDevice.IntervalParameter.MaxValue, 2);

		/// <summary>
		/// Installed state has no own storage: it is true when the max-cycles byte is non-zero.
		/// Writing true stores 3 and false stores 0, so re-enabling a switch that held 10 cycles
		/// resets it to 3. Hidden in trailer mode.
		/// </summary>
		public static readonly DeviceParameterModel BlockSwitchAInstalledParameter =
			DeviceItemModel.RegisterParameter("BlockSwitchAInstalled", ParametersGeneralBlockSwitch1Group,
				typeof(bool), typeof(EcoPlusV1_8DeviceModel),
				new DeviceItem[]
				{
					EcoPlusDevice.MaxCyclesBlockSwitchAParameter,
					EcoPlusDevice.SettingsParameter
				}, (item, underlyingValues) => (byte)underlyingValues[0] != 0,
				(item, value, underlyingValues) => { underlyingValues[0] = (byte)((bool)value ? 3 : 0); }, null,
				null, null,
				(item, underlyingValues) =>
					!((EcoPlusSettings)underlyingValues[1]).HasFlag(EcoPlusSettings.EnableTrailerMode), null, null, 0);

		/// <summary>
		/// Cycle limit for block switch A in the range 1 to 29, stored in the same byte as the
		/// installed flag; it is only visible while that byte is non-zero and trailer mode is off,
		/// so 0 is only reachable through the installed flag.
		/// </summary>
		public static readonly DeviceParameterModel MaxCyclesBlockSwitchAParameter =
			DeviceItemModel.RegisterParameter("MaxCyclesBlockSwitchA", ParametersGeneralBlockSwitch1Group,
				typeof(int), typeof(EcoPlusV1_8DeviceModel),
				new DeviceItem[]
				{
					EcoPlusDevice.MaxCyclesBlockSwitchAParameter,
					EcoPlusDevice.SettingsParameter
				},
				(item, underlyingValues) => (int)(byte)underlyingValues[0],
				(item, value, underlyingValues) => { underlyingValues[0] = (byte)(int)value; }, null, null, null,
				(item, underlyingValues) => (byte)underlyingValues[0] != 0 &&
				                            !((EcoPlusSettings)underlyingValues[1]).HasFlag(
					                            EcoPlusSettings.EnableTrailerMode), 1, 29, 1);

		/// <summary>
		/// Block switch B counterpart of BlockSwitchAInstalled: non-zero byte means installed, true
		/// writes 3, false writes 0, hidden in trailer mode.
		/// </summary>
		public static readonly DeviceParameterModel BlockSwitchBInstalledParameter =
			DeviceItemModel.RegisterParameter("BlockSwitchBInstalled", ParametersGeneralBlockSwitch2Group,
				typeof(bool), typeof(EcoPlusV1_8DeviceModel),
				new DeviceItem[]
				{
					EcoPlusDevice.MaxCyclesBlockSwitchBParameter,
					EcoPlusDevice.SettingsParameter
				}, (item, underlyingValues) => (byte)underlyingValues[0] != 0,
				(item, value, underlyingValues) => { underlyingValues[0] = (byte)((bool)value ? 3 : 0); }, null,
				null, null,
				(item, underlyingValues) =>
					!((EcoPlusSettings)underlyingValues[1]).HasFlag(EcoPlusSettings.EnableTrailerMode), null, null, 0);

		/// <summary>
		/// Block switch B counterpart of MaxCyclesBlockSwitchA, sharing its byte with
		/// BlockSwitchBInstalled and also zeroed when IntervalTypeTruck is set to TimeCommand.
		/// </summary>
		public static readonly DeviceParameterModel MaxCyclesBlockSwitchBParameter =
			DeviceItemModel.RegisterParameter("MaxCyclesBlockSwitchB", ParametersGeneralBlockSwitch2Group,
				typeof(int), typeof(EcoPlusV1_8DeviceModel),
				new DeviceItem[]
				{
					EcoPlusDevice.MaxCyclesBlockSwitchBParameter,
					EcoPlusDevice.SettingsParameter
				},
				(item, underlyingValues) => (int)(byte)underlyingValues[0],
				(item, value, underlyingValues) => { underlyingValues[0] = (byte)(int)value; }, null, null, null,
				(item, underlyingValues) => (byte)underlyingValues[0] != 0 &&
				                            !((EcoPlusSettings)underlyingValues[1]).HasFlag(
					                            EcoPlusSettings.EnableTrailerMode), 1, 29, 1);

		/// <summary>
		/// Stored as a byte in tenths: raw 37 reads as 3.7 and writing 3.7 stores 37. The validator
		/// rejects values with more than one decimal place, and 25.5 is the largest value a byte of
		/// tenths can hold.
		/// </summary>
		public static readonly DeviceParameterModel RotationTimeoutParameter =
			DeviceItemModel.RegisterParameter("RotationTimeout", ParametersSystemMotorGroup, typeof(double),
				typeof(EcoPlusV1_8DeviceModel),
				EcoPlusV1_8Device.RotationTimeoutParameter,
				(item, underlyingValues) => ((byte)underlyingValues[0] / 10.0).RoundTo(0.1),
				(item, value, underlyingValues) =>
					underlyingValues[0] = (byte)((double)value * 10.0).RoundTo(1.0),
				(item, value, underlyingValues) => ((double)value).IsMultipleOf(0.1, 1) ? null :
					string.Format(Resources.Device_ValueTooPrecise, 0.1),
				null, 0.0, 25.5, 4);

		/// <summary>
		/// Ushort interval used in trailer mode only; its range comes from the device item.
		/// </summary>
		public static readonly DeviceParameterModel IntervalBrakeParameter =
			DeviceItemModel.RegisterParameter("IntervalBrake", ParametersIntervalGeneralGroup, typeof(int),
				typeof(EcoPlusV1_8DeviceModel),
				new DeviceItem[] {EcoPlusV1_8Device.IntervalBrakeParameter, EcoPlusDevice.SettingsParameter},
				(item, underlyingValues) => (int)(ushort)underlyingValues[0],
				(item, value, underlyingValues) => { underlyingValues[0] = (ushort)(int)value; }, null, null, null,
				(item, underlyingValues) =>
					((EcoPlusSettings)underlyingValues[1]).HasFlag(EcoPlusSettings.EnableTrailerMode),
				EcoPlusV1_8Device.IntervalBrakeParameter.MinValue,
				EcoPlusV1_8Device.IntervalBrakeParameter.MaxValue, 1);

		/// <summary>
		/// The error mask parameters that follow each map one EcoPlusSystemError bit of the same
		/// SystemErrorMask item; each setter sets or clears only its own bit, so writes through
		/// different mask parameters do not overwrite each other.
		/// </summary>
		public static readonly DeviceParameterModel OvervoltageErrorMaskParameter =
			DeviceItemModel.RegisterParameter("OvervoltageErrorMask", ParametersSystemSystemErrorMaskGroup,
				typeof(bool), typeof(EcoPlusV1_8DeviceModel),
				EcoPlusV1_8Device.SystemErrorMaskParameter,
				(item, underlyingValues) => ((EcoPlusSystemError)underlyingValues[0]).HasFlag(EcoPlusSystemError.Overvoltage),
				(item, value, underlyingValues) =>
				{
					// True ORs the Overvoltage bit in, false ANDs it out; all other mask bits are
					// preserved.
					underlyingValues[0] = (EcoPlusSystemError)((bool)value
						? (EcoPlusSystemError)underlyingValues[0] | EcoPlusSystemError.Overvoltage
						: (EcoPlusSystemError)underlyingValues[0] & ~EcoPlusSystemError.Overvoltage);
				}, null, null, 0);

		/// <summary>
		/// Same single-bit mapping as the overvoltage mask, for the LowVoltage bit.
		/// </summary>
		public static readonly DeviceParameterModel LowVoltageErrorMaskParameter =
			DeviceItemModel.RegisterParameter("LowVoltageErrorMask", ParametersSystemSystemErrorMaskGroup,
				typeof(bool), typeof(EcoPlusV1_8DeviceModel),
				EcoPlusV1_8Device.SystemErrorMaskParameter,
				(item, underlyingValues) => ((EcoPlusSystemError)underlyingValues[0]).HasFlag(EcoPlusSystemError.LowVoltage),
				(item, value, underlyingValues) =>
				{
					// Sets or clears only LowVoltage in the shared mask.
					underlyingValues[0] = (EcoPlusSystemError)((bool)value
						? (EcoPlusSystemError)underlyingValues[0] | EcoPlusSystemError.LowVoltage
						: (EcoPlusSystemError)underlyingValues[0] & ~EcoPlusSystemError.LowVoltage);
				}, null, null, 1);

		/// <summary>
		/// Single-bit mapping for MotorOvercurrent in the shared mask.
		/// </summary>
		public static readonly DeviceParameterModel MotorOvercurrentErrorMaskParameter =
			DeviceItemModel.RegisterParameter("MotorOvercurrentErrorMask", ParametersSystemSystemErrorMaskGroup,
				typeof(bool), typeof(EcoPlusV1_8DeviceModel),
				EcoPlusV1_8Device.SystemErrorMaskParameter,
				(item, underlyingValues) => ((EcoPlusSystemError)underlyingValues[0]).HasFlag(EcoPlusSystemError.MotorOvercurrent),
				(item, value, underlyingValues) =>
				{
					// Sets or clears only MotorOvercurrent.
					underlyingValues[0] = (EcoPlusSystemError)((bool)value
						? (EcoPlusSystemError)underlyingValues[0] | EcoPlusSystemError.MotorOvercurrent
						: (EcoPlusSystemError)underlyingValues[0] & ~EcoPlusSystemError.MotorOvercurrent);
				}, null, null, 2);

		/// <summary>
		/// Single-bit mapping for MotorOpenLoad in the shared mask.
		/// </summary>
		public static readonly DeviceParameterModel MotorOpenLoadErrorMaskParameter =
			DeviceItemModel.RegisterParameter("MotorOpenLoadErrorMask", ParametersSystemSystemErrorMaskGroup,
				typeof(bool), typeof(EcoPlusV1_8DeviceModel),
				EcoPlusV1_8Device.SystemErrorMaskParameter,
				(item, underlyingValues) => ((EcoPlusSystemError)underlyingValues[0]).HasFlag(EcoPlusSystemError.MotorOpenLoad),
				(item, value, underlyingValues) =>
				{
					// Sets or clears only MotorOpenLoad.
					underlyingValues[0] = (EcoPlusSystemError)((bool)value
						? (EcoPlusSystemError)underlyingValues[0] | EcoPlusSystemError.MotorOpenLoad
						: (EcoPlusSystemError)underlyingValues[0] & ~EcoPlusSystemError.MotorOpenLoad);
				}, null, null, 3);

		/// <summary>
		/// Single-bit mapping for LampOvercurrent in the shared mask.
		/// </summary>
		public static readonly DeviceParameterModel LampOvercurrentErrorMaskParameter =
			DeviceItemModel.RegisterParameter("LampOvercurrentErrorMask", ParametersSystemSystemErrorMaskGroup,
				typeof(bool), typeof(EcoPlusV1_8DeviceModel),
				EcoPlusV1_8Device.SystemErrorMaskParameter,
				(item, underlyingValues) => ((EcoPlusSystemError)underlyingValues[0]).HasFlag(EcoPlusSystemError.LampOvercurrent),
				(item, value, underlyingValues) =>
				{
					// Sets or clears only LampOvercurrent.
					underlyingValues[0] = (EcoPlusSystemError)((bool)value
						? (EcoPlusSystemError)underlyingValues[0] | EcoPlusSystemError.LampOvercurrent
						: (EcoPlusSystemError)underlyingValues[0] & ~EcoPlusSystemError.LampOvercurrent);
				}, null, null, 4);

		/// <summary>
		/// Single-bit mapping for ChecksumParameter in the shared mask.
		/// </summary>
		public static readonly DeviceParameterModel ChecksumParameterErrorMaskParameter =
			DeviceItemModel.RegisterParameter("ChecksumParameterErrorMask", ParametersSystemSystemErrorMaskGroup,
				typeof(bool), typeof(EcoPlusV1_8DeviceModel),
				EcoPlusV1_8Device.SystemErrorMaskParameter,
				(item, underlyingValues) => ((EcoPlusSystemError)underlyingValues[0]).HasFlag(EcoPlusSystemError.ChecksumParameter),
				(item, value, underlyingValues) =>
				{
					// Sets or clears only ChecksumParameter.
					underlyingValues[0] = (EcoPlusSystemError)((bool)value
						? (EcoPlusSystemError)underlyingValues[0] | EcoPlusSystemError.ChecksumParameter
						: (EcoPlusSystemError)underlyingValues[0] & ~EcoPlusSystemError.ChecksumParameter);
				}, null, null, 5);

		/// <summary>
		/// Single-bit mapping for ChecksumData in the shared mask.
		/// </summary>
		public static readonly DeviceParameterModel ChecksumDataErrorMaskParameter =
			DeviceItemModel.RegisterParameter("ChecksumDataErrorMask", ParametersSystemSystemErrorMaskGroup,
				typeof(bool), typeof(EcoPlusV1_8DeviceModel),
				EcoPlusV1_8Device.SystemErrorMaskParameter,
				(item, underlyingValues) => ((EcoPlusSystemError)underlyingValues[0]).HasFlag(EcoPlusSystemError.ChecksumData),
				(item, value, underlyingValues) =>
				{
					// Sets or clears only ChecksumData.
					underlyingValues[0] = (EcoPlusSystemError)((bool)value
						? (EcoPlusSystemError)underlyingValues[0] | EcoPlusSystemError.ChecksumData
						: (EcoPlusSystemError)underlyingValues[0] & ~EcoPlusSystemError.ChecksumData);
				}, null, null, 6);

		/// <summary>
		/// Single-bit mapping for ChecksumInfo, the last of the eight mask bits exposed here.
		/// </summary>
		public static readonly DeviceParameterModel ChecksumInfoErrorMaskParameter =
			DeviceItemModel.RegisterParameter("ChecksumInfoErrorMask", ParametersSystemSystemErrorMaskGroup,
				typeof(bool), typeof(EcoPlusV1_8DeviceModel),
				EcoPlusV1_8Device.SystemErrorMaskParameter,
				(item, underlyingValues) => ((EcoPlusSystemError)underlyingValues[0]).HasFlag(EcoPlusSystemError.ChecksumInfo),
				(item, value, underlyingValues) =>
				{
					// Sets or clears only ChecksumInfo.
					underlyingValues[0] = (EcoPlusSystemError)((bool)value
						? (EcoPlusSystemError)underlyingValues[0] | EcoPlusSystemError.ChecksumInfo
						: (EcoPlusSystemError)underlyingValues[0] & ~EcoPlusSystemError.ChecksumInfo);
				}, null, null, 7);

		/// <summary>
		/// Read-only brake pulse total, a uint widened to long so values above int.MaxValue stay
		/// positive; shown in trailer mode only.
		/// </summary>
		public static readonly DeviceParameterModel TotalBrakePulsesParameter =
			DeviceItemModel.RegisterParameterReadOnly("TotalBrakePulses", TotalCountersSystemCountersGroup,
				typeof(long), typeof(EcoPlusV1_8DeviceModel),
				new DeviceItem[] {EcoPlusV1_8Device.TotalBrakePulsesParameter, EcoPlusDevice.SettingsParameter},
				(item, underlyingValues) => (long)(uint)underlyingValues[0],
				(item, underlyingValues) =>
					((EcoPlusSettings)underlyingValues[1]).HasFlag(EcoPlusSettings.EnableTrailerMode), 6, false);

		/// <summary>
		/// Read-only counter passed through from the device item with no converter.
		/// </summary>
		public static readonly DeviceParameterModel TotalSuccessfulPumpCyclesParameter =
			DeviceItemModel.RegisterParameterReadOnly("TotalSuccessfulPumpCycles", TotalCountersSystemCountersGroup,
				typeof(long), typeof(EcoPlusV1_8DeviceModel),
				EcoPlusV1_8Device.TotalSuccessfulPumpCyclesParameter, 3, false);

		/// <summary>
		/// Read-only rotation time-out error total, passed through unchanged.
		/// </summary>
		public static readonly DeviceParameterModel TotalRotationTimeoutErrorsParameter =
			DeviceItemModel.RegisterParameterReadOnly("TotalRotationTimeoutErrors",
				TotalCountersSystemErrorsRotationTimeoutGroup, typeof(int), typeof(EcoPlusV1_8DeviceModel),
				EcoPlusV1_8Device.TotalRotationTimeoutErrorsParameter, 0, false);

		/// <summary>
		/// Serial number held on the device as a fixed 10-byte ASCII field; the shared converters
		/// turn it into a string and back, and the can-convert check decides whether a given string
		/// fits that field before it is written.
		/// </summary>
		public static readonly DeviceParameterModel PumpSerialNumberParameter =
			DeviceItemModel.RegisterParameter("PumpSerialNumber", InfoLocationGroup, typeof(string),
				typeof(EcoPlusV1_8DeviceModel), EcoPlusV1_8Device.PumpSerialNumberParameter,
				ConvertFixedSizeAsciiString<Fixed10ByteAsciiString>,
				ConvertFixedSizeAsciiStringBack<Fixed10ByteAsciiString>,
				CanConvertFixedSizeAsciiString<Fixed10ByteAsciiString>, null, null, null, 0);

		/// <summary>
		/// The InvertBrakeInput flag is trailer only. The
		/// setter flips just this bit in Settings.
		/// </summary>
		public static readonly DeviceParameterModel InvertBrakeInputParameter =
			DeviceItemModel.RegisterParameter("InvertBrakeInput", ParametersGeneralGeneralGroup, typeof(bool),
				typeof(EcoPlusV1_8DeviceModel),
				new DeviceItem[] {EcoPlusDevice.SettingsParameter},
				(item, underlyingValues) => ((EcoPlusSettings)underlyingValues[0]).HasFlag(EcoPlusSettings.InvertBrakeInput),
				(item, value, underlyingValues) =>
				{
					// Only the InvertBrakeInput bit changes; other Settings flags such as trailer
					// mode are kept.
					underlyingValues[0] = (EcoPlusSettings)((bool)value
						? (EcoPlusSettings)underlyingValues[0] | EcoPlusSettings.InvertBrakeInput
						: (EcoPlusSettings)underlyingValues[0] & ~EcoPlusSettings.InvertBrakeInput);
				}, null, null, null,
				(item, underlyingValues) =>
					((EcoPlusSettings)underlyingValues[0]).HasFlag(EcoPlusSettings.EnableTrailerMode), null, null, 8);

		/// <summary>
		/// If the InvertCommandInput setting bit is set, the input means Stop; if it is clear, it means
		/// Start. This applies in truck mode only.
		/// </summary>
		public static readonly DeviceParameterModel CommandInputActionParameter =
			DeviceItemModel.RegisterParameter("CommandInputAction", ParametersGeneralGeneralGroup,
				typeof(EcoPlusInputAction), typeof(EcoPlusV1_8DeviceModel),
				new DeviceItem[] {EcoPlusDevice.SettingsParameter},
				(item, underlyingValues) =>
					((EcoPlusSettings)underlyingValues[0]).HasFlag(EcoPlusSettings.InvertCommandInput)
						? EcoPlusInputAction.Stop
						: EcoPlusInputAction.Start,
				(item, value, underlyingValues) =>
				{
					// Stop sets InvertCommandInput and Start clears it, the reverse of the getter
					// above, so a read after a write returns the same action.
					underlyingValues[0] = (EcoPlusSettings)(((EcoPlusInputAction)value == EcoPlusInputAction.Stop)
						? (EcoPlusSettings)underlyingValues[0] | EcoPlusSettings.InvertCommandInput
						: (EcoPlusSettings)underlyingValues[0] & ~EcoPlusSettings.InvertCommandInput);
				}, null, null, null,
				(item, underlyingValues) =>
					!((EcoPlusSettings)underlyingValues[0]).HasFlag(EcoPlusSettings.EnableTrailerMode), EcoPlusInputAction.Stop,
				EcoPlusInputAction.Start, 9);

		/// <summary>
		/// Truck interval type, derived from EnableCommandInput: set means TimeCommand, clear means
		/// Time. It also writes the block switch B cycle byte, which is why that item is listed.
		/// </summary>
		public static readonly DeviceParameterModel IntervalTypeTruckParameter =
			DeviceItemModel.RegisterParameter("IntervalTypeTruck", ParametersIntervalGeneralGroup,
				typeof(EcoPlusIntervalTypeTruck), typeof(EcoPlusV1_8DeviceModel),
				new DeviceItem[]
				{
					EcoPlusDevice.SettingsParameter,
					EcoPlusDevice.MaxCyclesBlockSwitchBParameter
				},
				(item, underlyingValues) => ((EcoPlusSettings)underlyingValues[0]).HasFlag(EcoPlusSettings.EnableCommandInput)
					? EcoPlusIntervalTypeTruck.TimeCommand
					: EcoPlusIntervalTypeTruck.Time,
				(item, value, underlyingValues) =>
				{
					// Choosing TimeCommand both enables command input and zeroes
					// MaxCyclesBlockSwitchB, so BlockSwitchBInstalled then reads false.
					if ((EcoPlusIntervalTypeTruck)value == EcoPlusIntervalTypeTruck.TimeCommand)
					{
						// Only EnableCommandInput is added; the rest of Settings is preserved.
						underlyingValues[0] = (EcoPlusSettings)underlyingValues[0] | EcoPlusSettings.EnableCommandInput;
						// Index 1 is MaxCyclesBlockSwitchB from the item array.
						underlyingValues[1] = (byte)0;
					}
					else
						underlyingValues[0] = (EcoPlusSettings)underlyingValues[0] & ~EcoPlusSettings.EnableCommandInput;
				}, null, null, null,
				(item, underlyingValues) =>
					!((EcoPlusSettings)underlyingValues[0]).HasFlag(EcoPlusSettings.EnableTrailerMode),
				EcoPlusIntervalTypeTruck.Time, EcoPlusIntervalTypeTruck.TimeCommand, 3);

		/// <summary>
		/// Read-only view of the trailer flag; the mode is changed through
		/// SetApplicationModeCommand, which also adjusts command input and the block switches.
		/// </summary>
		public static readonly DeviceParameterModel ApplicationModeParameter =
			DeviceItemModel.RegisterParameterReadOnly("ApplicationMode", ParametersApplicationApplicationTypeGroup,
				typeof(EcoPlusApplicationMode), typeof(EcoPlusV1_8DeviceModel), EcoPlusDevice.SettingsParameter,
				(item, underlyingValues) =>
					((EcoPlusSettings)underlyingValues[0]).HasFlag(EcoPlusSettings.EnableTrailerMode)
						? EcoPlusApplicationMode.Trailer
						: EcoPlusApplicationMode.Truck, 1, true);

		/// <summary>
		/// This is the same EnableTrailerMode flag as ApplicationMode, repeated in the device info group.
		/// </summary>
		public static readonly DeviceParameterModel ApplicationModeStateParameter =
			DeviceItemModel.RegisterParameterReadOnly("ApplicationModeState", InfoDeviceGroup,
				typeof(EcoPlusApplicationMode), typeof(EcoPlusV1_8DeviceModel), EcoPlusDevice.SettingsParameter,
				(item, underlyingValues) =>
					((EcoPlusSettings)underlyingValues[0]).HasFlag(EcoPlusSettings.EnableTrailerMode)
						? EcoPlusApplicationMode.Trailer
						: EcoPlusApplicationMode.Truck, 9, false);

		/// <summary>
		/// DualPowerMode bit of Settings, editable in trailer mode only; the setter touches just
		/// that bit.
		/// </summary>
		public static readonly DeviceParameterModel DualPowerModeParameter =
			DeviceItemModel.RegisterParameter("DualPowerMode", ParametersSystemGeneralGroup, typeof(bool),
				typeof(EcoPlusV1_8DeviceModel), new DeviceItem[] {EcoPlusDevice.SettingsParameter},
				(item, underlyingValues) => ((EcoPlusSettings)underlyingValues[0]).HasFlag(EcoPlusSettings.DualPowerMode),
				(item, value, underlyingValues) =>
				{
					// True ORs DualPowerMode in, false masks it out.
					underlyingValues[0] = (EcoPlusSettings)((bool)value
						? (EcoPlusSettings)underlyingValues[0] | EcoPlusSettings.DualPowerMode
						: (EcoPlusSettings)underlyingValues[0] & ~EcoPlusSettings.DualPowerMode);
				}, null, null, null,
				(item, underlyingValues) =>
					((EcoPlusSettings)underlyingValues[0]).HasFlag(EcoPlusSettings.EnableTrailerMode), null, null,
				1);

		/// <summary>
		/// Trailer interval type, derived from IntervalTimeAndBrake: set means BrakePulsesOrTime,
		/// clear means BrakePulses. The same flag makes Interval and IntervalTimer visible in
		/// trailer mode.
		/// </summary>
		public static readonly DeviceParameterModel IntervalTypeTrailerParameter =
			DeviceItemModel.RegisterParameter("IntervalTypeTrailer", ParametersIntervalGeneralGroup,
				typeof(EcoPlusIntervalTypeTrailer), typeof(EcoPlusV1_8DeviceModel),
				new DeviceItem[] {EcoPlusDevice.SettingsParameter},
				(item, underlyingValues) => ((EcoPlusSettings)underlyingValues[0]).HasFlag(EcoPlusSettings.IntervalTimeAndBrake)
					? EcoPlusIntervalTypeTrailer.BrakePulsesOrTime
					: EcoPlusIntervalTypeTrailer.BrakePulses,
				(item, value, underlyingValues) =>
				{
					// Sets or clears only IntervalTimeAndBrake and leaves the other Settings
					// flags.
					underlyingValues[0] =
						(EcoPlusSettings)((EcoPlusIntervalTypeTrailer)value ==
						                  EcoPlusIntervalTypeTrailer.BrakePulsesOrTime
							? (EcoPlusSettings)underlyingValues[0] | EcoPlusSettings.IntervalTimeAndBrake
							: (EcoPlusSettings)underlyingValues[0] & ~EcoPlusSettings.IntervalTimeAndBrake);
				}, null, null, null,
				(item, underlyingValues) =>
					((EcoPlusSettings)underlyingValues[0]).HasFlag(EcoPlusSettings.EnableTrailerMode),
				EcoPlusIntervalTypeTrailer.BrakePulses, EcoPlusIntervalTypeTrailer.BrakePulsesOrTime, 3);

		/// <summary>
		/// Read-only total cycle counter passed through unchanged.
		/// </summary>
		public static readonly DeviceParameterModel TotalCyclesParameter =
			DeviceItemModel.RegisterParameterReadOnly("TotalCycles", TotalCountersSystemCountersGroup, typeof(long),
				typeof(EcoPlusV1_8DeviceModel), EcoPlusV1_8Device.TotalCyclesParameter, 2, false);

		/// <summary>
		/// Read-only ushort interval timer, visible under the same rule as Interval: truck mode, or
		/// trailer mode with IntervalTimeAndBrake set.
		/// </summary>
		public static readonly DeviceParameterModel IntervalTimerParameter =
			DeviceItemModel.RegisterParameterReadOnly("IntervalTimer", DiagnosisGeneralGroup, typeof(int),
				typeof(EcoPlusV1_8DeviceModel),
				new DeviceItem[] {EcoPlusDevice.IntervalTimerParameter, EcoPlusDevice.SettingsParameter},
				(item, underlyingValues) => (int)(ushort)underlyingValues[0],
				(item, underlyingValues) =>
					!((EcoPlusSettings)underlyingValues[1]).HasFlag(EcoPlusSettings.EnableTrailerMode) ||
					((EcoPlusSettings)underlyingValues[1]).HasFlag(EcoPlusSettings.IntervalTimeAndBrake), 1, false);

		/// <summary>
		/// Read-only ushort interval counter, visible in trailer mode only.
		/// </summary>
		public static readonly DeviceParameterModel IntervalCounterParameter =
			DeviceItemModel.RegisterParameterReadOnly("IntervalCounter", DiagnosisGeneralGroup, typeof(int),
				typeof(EcoPlusV1_8DeviceModel),
				new DeviceItem[] {EcoPlusV1_8Device.IntervalCounterParameter, EcoPlusDevice.SettingsParameter},
				(item, underlyingValues) => (int)(ushort)underlyingValues[0],
				(item, underlyingValues) =>
					((EcoPlusSettings)underlyingValues[1]).HasFlag(EcoPlusSettings.EnableTrailerMode), 0, false);

		/// <summary>
		/// Converts a total-error timestamp into a time relative to the current powered-on total.
		/// Index 0 is the timestamp in hundredths of an hour and index 1 the powered-on seconds,
		/// matching the item arrays below.
		/// </summary>
		private static object ConvertTotalXTimestampParameter(DeviceItemModel item, IList underlyingValues)
		{
			// Total powered-on time in seconds; subtracting it below makes earlier events
			// negative.
			var seconds = TimeSpan.FromSeconds((uint)underlyingValues[1]);
			// Example: raw 100 gives 1 h; with 9000 powered-on seconds (2.5 h) the result is 1 h -
			// 2.5 h = -1.5 h, meaning 1.5 hours ago.
			var value = TimeSpan.FromHours((uint)underlyingValues[0] / 100.0);

			// A raw timestamp of 0 becomes TimeSpan.MinValue to mark a timestamp that was never
			// set, instead of producing a negative offset.
			return value == TimeSpan.Zero ? TimeSpan.MinValue : value - seconds;
		}

		/// <summary>
		/// Same conversion as ConvertTotalXTimestampParameter, used by the largest-error
		/// timestamps.
		/// </summary>
		private static object ConvertLargestXTimestampParameter(DeviceItemModel item, IList underlyingValues)
		{
			// Index 1 is TotalSecondsPoweredOnParameter in every largest-timestamp item array
			// below.
			var seconds = TimeSpan.FromSeconds((uint)underlyingValues[1]);
			// Hundredths of an hour: raw 250 gives 2.5 h.
			var value = TimeSpan.FromHours((uint)underlyingValues[0] / 100.0);

			// Zero maps to TimeSpan.MinValue, otherwise the timestamp minus the powered-on time.
			return value == TimeSpan.Zero ? TimeSpan.MinValue : value - seconds;
		}

		/// <summary>
		/// The total timestamps that follow all pair a device timestamp with TotalSecondsPoweredOn;
		/// this order is what ConvertTotalXTimestampParameter reads as indexes 0 and 1.
		/// </summary>
		public static readonly DeviceParameterModel TotalNoFlowATimestampParameter =
			DeviceItemModel.RegisterParameterReadOnly("TotalNoFlowATimestamp", TotalCountersProcessErrorsNoFlowAGroup,
				typeof(TimeSpan), typeof(EcoPlusV1_8DeviceModel),
				new DeviceItem[]
				{
					EcoPlusV1_8Device.TotalNoFlowATimestampParameter, EcoPlusDevice.TotalSecondsPoweredOnParameter
				}, ConvertTotalXTimestampParameter, null, 1, false);

		/// <summary>
		/// Block switch B total timestamp, converted the same way.
		/// </summary>
		public static readonly DeviceParameterModel TotalNoFlowBTimestampParameter =
			DeviceItemModel.RegisterParameterReadOnly("TotalNoFlowBTimestamp", TotalCountersProcessErrorsNoFlowBGroup,
				typeof(TimeSpan), typeof(EcoPlusV1_8DeviceModel),
				new DeviceItem[]
				{
					EcoPlusV1_8Device.TotalNoFlowBTimestampParameter, EcoPlusDevice.TotalSecondsPoweredOnParameter
				}, ConvertTotalXTimestampParameter, null, 1, false);

		/// <summary>
		/// Low-level total timestamp, converted the same way.
		/// </summary>
		public static readonly DeviceParameterModel TotalLowLevelTimestampParameter =
			DeviceItemModel.RegisterParameterReadOnly("TotalLowLevelTimestamp", TotalCountersProcessErrorsLowLevelGroup,
				typeof(TimeSpan), typeof(EcoPlusV1_8DeviceModel),
				new DeviceItem[]
				{
					EcoPlusV1_8Device.TotalLowLevelTimestampParameter, EcoPlusDevice.TotalSecondsPoweredOnParameter
				}, ConvertTotalXTimestampParameter, null, 1, false);

		/// <summary>
		/// Empty-reservoir total timestamp, converted the same way.
		/// </summary>
		public static readonly DeviceParameterModel TotalEmptyReservoirTimestampParameter =
			DeviceItemModel.RegisterParameterReadOnly("TotalEmptyReservoirTimestamp",
				TotalCountersProcessErrorsEmptyReservoirGroup,
				typeof(TimeSpan), typeof(EcoPlusV1_8DeviceModel),
				new DeviceItem[]
				{
					EcoPlusV1_8Device.TotalEmptyReservoirTimestampParameter,
					EcoPlusDevice.TotalSecondsPoweredOnParameter
				}, ConvertTotalXTimestampParameter, null, 1, false);

		/// <summary>
		/// Interval-pump timing total timestamp, converted the same way.
		/// </summary>
		public static readonly DeviceParameterModel TotalPausePumpTimingTimestampParameter =
			DeviceItemModel.RegisterParameterReadOnly("TotalPausePumpTimingTimestamp",
				TotalCountersProcessErrorsPausePumpTimingGroup, typeof(TimeSpan), typeof(EcoPlusV1_8DeviceModel),
				new DeviceItem[]
				{
					EcoPlusV1_8Device.TotalPausePumpTimingTimestampParameter, EcoPlusDevice.TotalSecondsPoweredOnParameter
				}, ConvertTotalXTimestampParameter, null, 1, false);

		/// <summary>
		/// The largest-error timestamps that follow use ConvertLargestXTimestampParameter with the
		/// same two-item order: timestamp first, powered-on seconds second.
		/// </summary>
		public static readonly DeviceParameterModel LargestNoFlowATimestampParameter =
			DeviceItemModel.RegisterParameterReadOnly("LargestNoFlowATimestamp", TotalCountersProcessErrorsNoFlowAGroup,
				typeof(TimeSpan), typeof(EcoPlusV1_8DeviceModel),
				new DeviceItem[]
				{
					EcoPlusV1_8Device.LargestNoFlowATimestampParameter, EcoPlusDevice.TotalSecondsPoweredOnParameter
				}, ConvertLargestXTimestampParameter, null, 4, false);

		/// <summary>
		/// Block switch B largest timestamp.
		/// </summary>
		public static readonly DeviceParameterModel LargestNoFlowBTimestampParameter =
			DeviceItemModel.RegisterParameterReadOnly("LargestNoFlowBTimestamp", TotalCountersProcessErrorsNoFlowBGroup,
				typeof(TimeSpan), typeof(EcoPlusV1_8DeviceModel),
				new DeviceItem[]
				{
					EcoPlusV1_8Device.LargestNoFlowBTimestampParameter, EcoPlusDevice.TotalSecondsPoweredOnParameter
				}, ConvertLargestXTimestampParameter, null, 4, false);

		/// <summary>
		/// Low-level largest timestamp.
		/// </summary>
		public static readonly DeviceParameterModel LargestLowLevelTimestampParameter =
			DeviceItemModel.RegisterParameterReadOnly("LargestLowLevelTimestamp",
				TotalCountersProcessErrorsLowLevelGroup,
				typeof(TimeSpan), typeof(EcoPlusV1_8DeviceModel),
				new DeviceItem[]
				{
					EcoPlusV1_8Device.LargestLowLevelTimestampParameter, EcoPlusDevice.TotalSecondsPoweredOnParameter
				}, ConvertLargestXTimestampParameter, null, 4, false);

		/// <summary>
		/// Empty-reservoir largest timestamp.
		/// </summary>
		public static readonly DeviceParameterModel LargestEmptyReservoirTimestampParameter =
			DeviceItemModel.RegisterParameterReadOnly("LargestEmptyReservoirTimestamp",
				TotalCountersProcessErrorsEmptyReservoirGroup, typeof(TimeSpan), typeof(EcoPlusV1_8DeviceModel),
				new DeviceItem[]
				{
					EcoPlusV1_8Device.LargestEmptyReservoirTimestampParameter,
					EcoPlusDevice.TotalSecondsPoweredOnParameter
				}, ConvertLargestXTimestampParameter, null, 4, false);

		/// <summary>
		/// Interval-pump timing largest timestamp.
		/// </summary>
		public static readonly DeviceParameterModel LargestPausePumpTimingTimestampParameter =
			DeviceItemModel.RegisterParameterReadOnly("LargestPausePumpTimingTimestamp",
				TotalCountersProcessErrorsPausePumpTimingGroup, typeof(TimeSpan), typeof(EcoPlusV1_8DeviceModel),
				new DeviceItem[]
				{
					EcoPlusV1_8Device.LargestPausePumpTimingTimestampParameter,
					EcoPlusDevice.TotalSecondsPoweredOnParameter
				}, ConvertLargestXTimestampParameter, null, 4, false);

		/// <summary>
		/// Tenths stored in a byte like RotationTimeout, with the same one-decimal validator and 0
		/// to 25.5 range, but only visible in trailer mode, which is why Settings is the second
		/// item.
		/// </summary>
		public static readonly DeviceParameterModel BrakeHoldOffTimeParameter =
			DeviceItemModel.RegisterParameter("BrakeHoldOffTime", ParametersGeneralGeneralGroup, typeof(double),
				typeof(EcoPlusV1_8DeviceModel),
				new DeviceItem[] {EcoPlusV1_8Device.BrakeHoldOffTimeParameter, EcoPlusDevice.SettingsParameter},
				(item, underlyingValues) => ((byte)underlyingValues[0] / 10.0)
					.RoundTo(0.1),
				(item, value, underlyingValues) =>
						underlyingValues[0] = (byte)((double)value * 10.0).RoundTo(1.0),
				(item, value, underlyingValues) => ((double)value).IsMultipleOf(0.1, 1) ? null :
					string.Format(Resources.Device_ValueTooPrecise, 0.1),
				null, null,
				(item, underlyingValues) => ((EcoPlusSettings)underlyingValues[1]).HasFlag(EcoPlusSettings.EnableTrailerMode), 0.0,
				25.5, 7);

		/// <summary>
		/// The pending-error flags that follow read the same EcoPlusSystemError bits as the masks,
		/// but from PendingSystemErrors, and are read-only.
		/// </summary>
		public static readonly DeviceParameterModel PendingOvervoltageErrorParameter =
			DeviceItemModel.RegisterParameterReadOnly("PendingOvervoltageError", DiagnosisPendingSystemErrorsGroup,
				typeof(bool), typeof(EcoPlusV1_8DeviceModel), EcoPlusV1_8Device.PendingSystemErrorsParameter,
				(item, underlyingValues) => ((EcoPlusSystemError)underlyingValues[0]).HasFlag(EcoPlusSystemError.Overvoltage),
				0, false);

		/// <summary>
		/// Pending LowVoltage bit.
		/// </summary>
		public static readonly DeviceParameterModel PendingLowVoltageErrorParameter =
			DeviceItemModel.RegisterParameterReadOnly("PendingLowVoltageError", DiagnosisPendingSystemErrorsGroup,
				typeof(bool), typeof(EcoPlusV1_8DeviceModel), EcoPlusV1_8Device.PendingSystemErrorsParameter,
				(item, underlyingValues) => ((EcoPlusSystemError)underlyingValues[0]).HasFlag(EcoPlusSystemError.LowVoltage),
				1, false);

		/// <summary>
		/// Pending MotorOvercurrent bit.
		/// </summary>
		public static readonly DeviceParameterModel PendingMotorOvercurrentErrorParameter =
			DeviceItemModel.RegisterParameterReadOnly("PendingMotorOvercurrentError",
				DiagnosisPendingSystemErrorsGroup, typeof(bool), typeof(EcoPlusV1_8DeviceModel),
				EcoPlusV1_8Device.PendingSystemErrorsParameter,
				(item, underlyingValues) => ((EcoPlusSystemError)underlyingValues[0]).HasFlag(EcoPlusSystemError.MotorOvercurrent),
				2, false);

		/// <summary>
		/// Pending MotorOpenLoad bit.
		/// </summary>
		public static readonly DeviceParameterModel PendingMotorOpenLoadErrorParameter =
			DeviceItemModel.RegisterParameterReadOnly("PendingMotorOpenLoadError", DiagnosisPendingSystemErrorsGroup,
				typeof(bool), typeof(EcoPlusV1_8DeviceModel), EcoPlusV1_8Device.PendingSystemErrorsParameter,
				(item, underlyingValues) => ((EcoPlusSystemError)underlyingValues[0]).HasFlag(EcoPlusSystemError.MotorOpenLoad),
				3, false);

		/// <summary>
		/// Pending LampOvercurrent bit.
		/// </summary>
		public static readonly DeviceParameterModel PendingLampOvercurrentErrorParameter =
			DeviceItemModel.RegisterParameterReadOnly("PendingLampOvercurrentError", DiagnosisPendingSystemErrorsGroup,
				typeof(bool), typeof(EcoPlusV1_8DeviceModel), EcoPlusV1_8Device.PendingSystemErrorsParameter,
				(item, underlyingValues) => ((EcoPlusSystemError)underlyingValues[0]).HasFlag(EcoPlusSystemError.LampOvercurrent),
				4, false);

		/// <summary>
		/// Pending ChecksumParameter bit.
		/// </summary>
		public static readonly DeviceParameterModel PendingChecksumParameterErrorParameter =
			DeviceItemModel.RegisterParameterReadOnly("PendingChecksumParameterError",
				DiagnosisPendingSystemErrorsGroup, typeof(bool), typeof(EcoPlusV1_8DeviceModel),
				EcoPlusV1_8Device.PendingSystemErrorsParameter,
				(item, underlyingValues) => ((EcoPlusSystemError)underlyingValues[0]).HasFlag(EcoPlusSystemError.ChecksumParameter),
				5, false);

		/// <summary>
		/// Pending ChecksumData bit.
		/// </summary>
		public static readonly DeviceParameterModel PendingChecksumDataErrorParameter =
			DeviceItemModel.RegisterParameterReadOnly("PendingChecksumDataError", DiagnosisPendingSystemErrorsGroup,
				typeof(bool), typeof(EcoPlusV1_8DeviceModel), EcoPlusV1_8Device.PendingSystemErrorsParameter,
				(item, underlyingValues) => ((EcoPlusSystemError)underlyingValues[0]).HasFlag(EcoPlusSystemError.ChecksumData),
				6, false);

		/// <summary>
		/// Pending ChecksumInfo bit.
		/// </summary>
		public static readonly DeviceParameterModel PendingChecksumInfoErrorParameter =
			DeviceItemModel.RegisterParameterReadOnly("PendingChecksumInfoError", DiagnosisPendingSystemErrorsGroup,
				typeof(bool), typeof(EcoPlusV1_8DeviceModel), EcoPlusV1_8Device.PendingSystemErrorsParameter,
				(item, underlyingValues) => ((EcoPlusSystemError)underlyingValues[0]).HasFlag(EcoPlusSystemError.ChecksumInfo),
				7, false);

		/// <summary>
		/// Read-only parameter version with a null group; it is listed in AlwaysRefreshParameters,
		/// and changes to it drive reinitialization in OnParameterChanged.
		/// </summary>
		public static readonly DeviceParameterModel ParameterVersionParameter =
			DeviceItemModel.RegisterParameterReadOnly("ParameterVersion", null, typeof(int),
				typeof(EcoPlusV1_8DeviceModel), EcoPlusV1_8Device.ParameterVersionParameter, int.MaxValue, false);

		/// <summary>
		/// Block switch A input bit from the input state item, shown outside trailer mode only.
		/// </summary>
		public static readonly DeviceParameterModel BlockSwitchAInputStateParameter =
			DeviceItemModel.RegisterParameterReadOnly("BlockSwitchAInputState", DiagnosisIOStatusGroup, typeof(bool),
				typeof(EcoPlusV1_8DeviceModel),
				new DeviceItem[] {EcoPlusDevice.InputStateParameter, EcoPlusDevice.SettingsParameter},
				(item, underlyingValues) => ((EcoPlusInputStatus)underlyingValues[0]).HasFlag(EcoPlusInputStatus.BlockSwitchA),
				(item, underlyingValues) =>
					!((EcoPlusSettings)underlyingValues[1]).HasFlag(EcoPlusSettings.EnableTrailerMode), 5, false);

		/// <summary>
		/// In trailer mode the brake input state comes from the same BlockSwitchA input bit,
		/// inverted; the visibility predicates keep this and BlockSwitchAInputState from being
		/// shown together.
		/// </summary>
		public static readonly DeviceParameterModel BrakeInputStateParameter =
			DeviceItemModel.RegisterParameterReadOnly("BrakeInputState", DiagnosisIOStatusGroup, typeof(bool),
				typeof(EcoPlusV1_8DeviceModel),
				new DeviceItem[] {EcoPlusDevice.InputStateParameter, EcoPlusDevice.SettingsParameter},
				(item, underlyingValues) =>
					!((EcoPlusInputStatus)underlyingValues[0]).HasFlag(EcoPlusInputStatus.BlockSwitchA),
				(item, underlyingValues) =>
					((EcoPlusSettings)underlyingValues[1]).HasFlag(EcoPlusSettings.EnableTrailerMode), 5, false);

		/// <summary>
		/// Block switch B input bit, shown outside trailer mode only.
		/// </summary>
		public static readonly DeviceParameterModel BlockSwitchBInputStateParameter =
			DeviceItemModel.RegisterParameterReadOnly("BlockSwitchBInputState", DiagnosisIOStatusGroup, typeof(bool),
				typeof(EcoPlusV1_8DeviceModel),
				new DeviceItem[] {EcoPlusDevice.InputStateParameter, EcoPlusDevice.SettingsParameter},
				(item, underlyingValues) => ((EcoPlusInputStatus)underlyingValues[0]).HasFlag(EcoPlusInputStatus.BlockSwitchB),
				(item, underlyingValues) =>
					!((EcoPlusSettings)underlyingValues[1]).HasFlag(EcoPlusSettings.EnableTrailerMode), 7, false);

		/// <summary>
		/// The raw input bit is XORed with the InvertCommandInput setting. The displayed state is
		/// therefore relative to the configured action, not the electrical level.
		/// </summary>
		public static readonly DeviceParameterModel CommandInputStateParameter =
			DeviceItemModel.RegisterParameterReadOnly("CommandInputState", DiagnosisIOStatusGroup, typeof(bool),
				typeof(EcoPlusV1_8DeviceModel),
				new DeviceItem[] {EcoPlusDevice.InputStateParameter, EcoPlusDevice.SettingsParameter},
				(item, underlyingValues) =>
					((EcoPlusInputStatus)underlyingValues[0]).HasFlag(EcoPlusInputStatus.CommandInput) ^
					((EcoPlusSettings)underlyingValues[1]).HasFlag(EcoPlusSettings.InvertCommandInput),
				(item, underlyingValues) =>
					!((EcoPlusSettings)underlyingValues[1]).HasFlag(EcoPlusSettings.EnableTrailerMode), 1, false);

		/// <summary>
		/// Voltage stored in thousandths as a ushort and rounded to one decimal: 12345 reads as
		/// 12.3. Hidden in trailer mode.
		/// </summary>
		public static readonly DeviceParameterModel BlockSwitchAVoltageParameter =
			DeviceItemModel.RegisterParameterReadOnly("BlockSwitchAVoltage", DiagnosisIOStatusGroup, typeof(double),
				typeof(EcoPlusV1_8DeviceModel),
				new DeviceItem[] {EcoPlusDevice.BlockSwitchAVoltageParameter, EcoPlusDevice.SettingsParameter},
				(item, underlyingValues) => ((ushort)underlyingValues[0] / 1000.0).RoundTo(0.1), (item, underlyingValues) =>
					!((EcoPlusSettings)underlyingValues[1]).HasFlag(EcoPlusSettings.EnableTrailerMode), 6, false);

		/// <summary>
		/// Trailer-mode name for the same BlockSwitchAVoltage item, with the same conversion; the
		/// two are never visible at once.
		/// </summary>
		public static readonly DeviceParameterModel BrakeInputVoltageParameter =
			DeviceItemModel.RegisterParameterReadOnly("BrakeInputVoltage", DiagnosisIOStatusGroup, typeof(double),
				typeof(EcoPlusV1_8DeviceModel),
				new DeviceItem[] {EcoPlusDevice.BlockSwitchAVoltageParameter, EcoPlusDevice.SettingsParameter},
				(item, underlyingValues) => ((ushort)underlyingValues[0] / 1000.0).RoundTo(0.1), (item, underlyingValues) =>
					((EcoPlusSettings)underlyingValues[1]).HasFlag(EcoPlusSettings.EnableTrailerMode), 6, false);

		/// <summary>
		/// Block switch B voltage, same thousandths conversion, hidden in trailer mode.
		/// </summary>
		public static readonly DeviceParameterModel BlockSwitchBVoltageParameter =
			DeviceItemModel.RegisterParameterReadOnly("BlockSwitchBVoltage", DiagnosisIOStatusGroup, typeof(double),
				typeof(EcoPlusV1_8DeviceModel),
				new DeviceItem[] {EcoPlusDevice.BlockSwitchBVoltageParameter, EcoPlusDevice.SettingsParameter},
				(item, underlyingValues) => ((ushort)underlyingValues[0] / 1000.0).RoundTo(0.1), (item, underlyingValues) =>
					!((EcoPlusSettings)underlyingValues[1]).HasFlag(EcoPlusSettings.EnableTrailerMode), 8, false);

		/// <summary>
		/// Parameters the base model refreshes every time; here only ParameterVersion, so a version
		/// change is noticed.
		/// </summary>
		internal override IList<DeviceParameterModel> AlwaysRefreshParameters => _alwaysRefreshParameters;
		/// <summary>
		/// Built once and shared by every instance; it is read-only, so instances cannot change it.
		/// </summary>
		private static readonly IList<DeviceParameterModel> _alwaysRefreshParameters = new[] { ParameterVersionParameter }.ToList().AsReadOnly();

		/// <summary>
		/// Reacts to a new ParameterVersion value by reloading all parameters, so cached values
		/// stay consistent with the device's parameter set.
		/// </summary>
		protected override void OnParameterChanged(DeviceParameterModel parameter)
		{
			// The base handler runs first, before the version check below.
			base.OnParameterChanged(parameter);

			// Only acts when the changed parameter is the version, the current access level passes
			// the comparison with its read level, and the version has been read, so GetParameter
			// below has a value to return.
			if (ReferenceEquals(parameter, ParameterVersionParameter) &&
			    AccessLevel <= ParameterVersionParameter.AccessLevelRead && IsInitialized(ParameterVersionParameter))
			{
				// The version is stored as an int by the passthrough registration above.
				int value = (int)GetParameter(ParameterVersionParameter);

				// An unchanged version does nothing, so repeated refreshes do not trigger reloads.
				if (version != value)
				{
					// The first value seen (version still -1) is only recorded; later changes, for
					// example 5 to 6, call ReInitializeParameters before recording.
					if (version >= 0)
						ReInitializeParameters();

					// Stored after reinitializing, so the next change is compared against this
					// value.
					version = value;
				}
			}
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Passes the caches, session data and device identity straight to the base model; all V1.8
		/// behaviour comes from the static registrations and OnParameterChanged.
		/// </summary>
		internal EcoPlusV1_8DeviceModel(IDictionary<DeviceItem, object> itemConnectCache, IDictionary<DeviceItem, object> itemReadCache,
			AccessLevel accessLevel, string userID, DateTimeOffset connectTime, Version firmwareVersion,
			string portName, Version commProtocolVersion, DeviceType deviceType) :
				base(itemConnectCache, itemReadCache, accessLevel, userID, connectTime, firmwareVersion, portName, commProtocolVersion, deviceType)
		{
		}

		#endregion
	}
}
