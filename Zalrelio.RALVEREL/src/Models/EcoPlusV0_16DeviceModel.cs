/*
 * Describes one device variant to the session layer. The static constructor registers every event
 * and parameter item once. Each registration ties a name, group, value type and one or more raw
 * device items to delegates that turn raw values into typed values and back, and for some items
 * also check values or decide availability. Several items read the same raw value: the installed
 * switch and the maximum cycles share one byte, and three settings-flag items and three
 * input-state items share one flags value. The instance constructor only forwards its arguments to
 * the base model. The private static converters at the end turn counter-clearing records and raw
 * timestamps into relative times.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Properties;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Models
{
	/// <summary>
	/// Model to access EcoPlus V0.16 devices.
	/// </summary>
	[SupportedDevice (typeof (EcoPlusV0_16Device))]
	public sealed class EcoPlusV0_16DeviceModel : EcoPlusDeviceModel
	{
		#region Items

		/// <summary>
		/// <para>Event <see cref="CountersClearedEvent"/>.</para>
		/// </summary>
		public static readonly DeviceEventModel CountersClearedEvent;

		/// <summary>
		/// <para>Event <see cref="CountersClearedDebugEvent"/>.</para>
		/// </summary>
		public static readonly DeviceEventModel CountersClearedDebugEvent;

		/// <summary>
		/// <para>Parameter <see cref="IntervalParameter"/>.</para>
		/// </summary>
		public static readonly DeviceParameterModel IntervalParameter;

		/// <summary>
		/// <para>Parameter <see cref="IntervalMultipleTestParameter"/>.</para>
		/// </summary>
		public static readonly DeviceParameterModel IntervalMultipleTestParameter;

		/// <summary>
		/// <para>Parameter <see cref="BlockSwitchAInstalledParameter"/>.</para>
		/// </summary>
		public static readonly DeviceParameterModel BlockSwitchAInstalledParameter;

		/// <summary>
		/// <para>Parameter <see cref="MaxCyclesBlockSwitchAParameter"/>.</para>
		/// </summary>
		public static readonly DeviceParameterModel MaxCyclesBlockSwitchAParameter;

		/// <summary>
		/// <para>Parameter <see cref="BlockSwitchBInstalledParameter"/>.</para>
		/// </summary>
		public static readonly DeviceParameterModel BlockSwitchBInstalledParameter;

		/// <summary>
		/// <para>Parameter <see cref="MaxCyclesBlockSwitchBParameter"/>.</para>
		/// </summary>
		public static readonly DeviceParameterModel MaxCyclesBlockSwitchBParameter;

		/// <summary>
		/// <para>Parameter <see cref="RotationTimeoutParameter"/>.</para>
		/// </summary>
		public static readonly DeviceParameterModel RotationTimeoutParameter;

		/// <summary>
		/// <para>Parameter <see cref="EnablePumpStopAfterNoFlowAParameter"/>.</para>
		/// </summary>
		public static readonly DeviceParameterModel EnablePumpStopAfterNoFlowAParameter;

		/// <summary>
		/// <para>Parameter <see cref="EnablePumpStopAfterNoFlowBParameter"/>.</para>
		/// </summary>
		public static readonly DeviceParameterModel EnablePumpStopAfterNoFlowBParameter;

		/// <summary>
		/// <para>Parameter <see cref="IntervalTypeTruckParameter"/>.</para>
		/// </summary>
		public static readonly DeviceParameterModel IntervalTypeTruckParameter;

		/// <summary>
		/// <para>Parameter <see cref="TotalCyclesParameter"/>.</para>
		/// </summary>
		public static readonly DeviceParameterModel TotalCyclesParameter;

		/// <summary>
		/// <para>Parameter <see cref="IntervalTimerParameter"/>.</para>
		/// </summary>
		public static readonly DeviceParameterModel IntervalTimerParameter;

		/// <summary>
		/// <para>Parameter <see cref="TotalEepromWriteCyclesParameter"/>.</para>
		/// </summary>
		public static readonly DeviceParameterModel TotalEepromWriteCyclesParameter;

		/// <summary>
		/// <para>Parameter <see cref="TotalNoFlowATimestampParameter"/>.</para>
		/// </summary>
		public static readonly DeviceParameterModel TotalNoFlowATimestampParameter;

		/// <summary>
		/// <para>Parameter <see cref="TotalNoFlowBTimestampParameter"/>.</para>
		/// </summary>
		public static readonly DeviceParameterModel TotalNoFlowBTimestampParameter;

		/// <summary>
		/// <para>Parameter <see cref="TotalLowLevelTimestampParameter"/>.</para>
		/// </summary>
		public static readonly DeviceParameterModel TotalLowLevelTimestampParameter;

		/// <summary>
		/// <para>Parameter <see cref="TotalEmptyReservoirTimestampParameter"/>.</para>
		/// </summary>
		public static readonly DeviceParameterModel TotalEmptyReservoirTimestampParameter;

		/// <summary>
		/// <para>Parameter <see cref="TotalPausePumpTimingTimestampParameter"/>.</para>
		/// </summary>
		public static readonly DeviceParameterModel TotalPausePumpTimingTimestampParameter;

		/// <summary>
		/// <para>Parameter <see cref="LargestNoFlowATimestampParameter"/>.</para>
		/// </summary>
		public static readonly DeviceParameterModel LargestNoFlowATimestampParameter;

		/// <summary>
		/// <para>Parameter <see cref="LargestNoFlowBTimestampParameter"/>.</para>
		/// </summary>
		public static readonly DeviceParameterModel LargestNoFlowBTimestampParameter;

		/// <summary>
		/// <para>Parameter <see cref="LargestLowLevelTimestampParameter"/>.</para>
		/// </summary>
		public static readonly DeviceParameterModel LargestLowLevelTimestampParameter;

		/// <summary>
		/// <para>Parameter <see cref="LargestEmptyReservoirTimestampParameter"/>.</para>
		/// </summary>
		public static readonly DeviceParameterModel LargestEmptyReservoirTimestampParameter;

		/// <summary>
		/// <para>Parameter <see cref="LargestPausePumpTimingTimestampParameter"/>.</para>
		/// </summary>
		public static readonly DeviceParameterModel LargestPausePumpTimingTimestampParameter;

		/// <summary>
		/// <para>Parameter <see cref="BlockSwitchAInputStateParameter"/>.</para>
		/// </summary>
		public static readonly DeviceParameterModel BlockSwitchAInputStateParameter;

		/// <summary>
		/// <para>Parameter <see cref="BlockSwitchBInputStateParameter"/>.</para>
		/// </summary>
		public static readonly DeviceParameterModel BlockSwitchBInputStateParameter;

		/// <summary>
		/// <para>Parameter <see cref="CommandInputStateParameter"/>.</para>
		/// </summary>
		public static readonly DeviceParameterModel CommandInputStateParameter;

		/// <summary>
		/// <para>Parameter <see cref="BlockSwitchAVoltageParameter"/>.</para>
		/// </summary>
		public static readonly DeviceParameterModel BlockSwitchAVoltageParameter;

		/// <summary>
		/// <para>Parameter <see cref="BlockSwitchBVoltageParameter"/>.</para>
		/// </summary>
		public static readonly DeviceParameterModel BlockSwitchBVoltageParameter;

		#region Class initialization and finalization

		/// <summary>
		/// Initializes static event and parameter items.
		/// </summary>
		static EcoPlusV0_16DeviceModel ()
		{
			// Registers the counters-cleared event in the history group, with
			// ConvertCountersClearedEvent turning each raw record into a
			// DeviceRelativeEventRecord.
			CountersClearedEvent = RegisterEvent ("CountersCleared", HistoryDataRelativeGroup, typeof (DeviceRelativeEventRecord), typeof (EcoPlusV0_16DeviceModel), EcoPlusV0_16Device.CountersClearedEvent, ConvertCountersClearedEvent);
			// Registers the same raw device event and converter a second time, in DebugGroup and
			// with AccessLevel.CaManufacturer. Both event items yield identical records from the
			// same data; only their group and access level differ.
			CountersClearedDebugEvent = RegisterEvent ("CountersClearedDebug", DebugGroup, typeof (DeviceRelativeEventRecord), typeof (EcoPlusV0_16DeviceModel), new DeviceItem[] { EcoPlusV0_16Device.CountersClearedEvent }, ConvertCountersClearedEvent, null, AccessLevel.CaManufacturer);

			// No conversion delegates are given here, so the raw interval value is registered as
			// an int as it stands.
			IntervalParameter = RegisterParameter ("Interval", ParametersIntervalGeneralGroup, typeof (int), typeof (EcoPlusV0_16DeviceModel), EcoPlusDevice.IntervalParameter, 2);
			IntervalMultipleTestParameter = RegisterParameter ("IntervalMultipleTest", ParametersGeneralGeneralGroup, typeof (int), typeof (EcoPlusV0_16DeviceModel), EcoPlusV0_16Device.IntervalMultipleTestParameter, 6);

			// Reads and writes the same raw byte as MaxCyclesBlockSwitchAParameter. Any nonzero
			// cycle count reads as installed. Writing true stores 3 and writing false stores 0, so
			// switching the block switch on always resets the maximum cycles to 3. For example, a
			// raw byte of 7 reads as installed; writing false makes it 0, and writing true
			// afterwards makes it 3, not 7.
			BlockSwitchAInstalledParameter = RegisterParameter ("BlockSwitchAInstalled", ParametersGeneralBlockSwitch1Group, typeof (bool), typeof (EcoPlusV0_16DeviceModel), EcoPlusDevice.MaxCyclesBlockSwitchAParameter,
				(DeviceItemModel item, IList underlyingValues) => (byte)underlyingValues[0] != 0,
				(DeviceItemModel item, object value, IList underlyingValues) => underlyingValues[0] = (bool)value ? (byte)3 : (byte)0, null, null);
			// Converts the raw byte to an int and back, with a range of 1 to 29. The predicate
			// after the three nulls is true only while the byte is nonzero, that is, while
			// BlockSwitchAInstalledParameter reads true. A count of 0 therefore cannot be set
			// through this item; it means "not installed".
			MaxCyclesBlockSwitchAParameter = RegisterParameter ("MaxCyclesBlockSwitchA", ParametersGeneralBlockSwitch1Group, typeof (int), typeof (EcoPlusV0_16DeviceModel), new DeviceItem[] { EcoPlusDevice.MaxCyclesBlockSwitchAParameter },
				(DeviceItemModel item, IList underlyingValues) => (int)(byte)underlyingValues[0],
				(DeviceItemModel item, object value, IList underlyingValues) => underlyingValues[0] = (byte)(int)value,
				null,
				null,
				null,
				(DeviceItemModel item, IList underlyingValues) => (byte)underlyingValues[0] != 0,
				1, 29,
				1);
			// Same scheme as block switch A: it shares its byte with
			// MaxCyclesBlockSwitchBParameter, and writing true stores 3 while writing false stores
			// 0.
			BlockSwitchBInstalledParameter = RegisterParameter ("BlockSwitchBInstalled", ParametersGeneralBlockSwitch2Group, typeof (bool), typeof (EcoPlusV0_16DeviceModel), EcoPlusDevice.MaxCyclesBlockSwitchBParameter,
				(DeviceItemModel item, IList underlyingValues) => (byte)underlyingValues[0] != 0,
				(DeviceItemModel item, object value, IList underlyingValues) => underlyingValues[0] = (bool)value ? (byte)3 : (byte)0, null, null);
			// Same as MaxCyclesBlockSwitchAParameter, for switch B: the range is 1 to 29, and the
			// item depends on the shared byte being nonzero.
			MaxCyclesBlockSwitchBParameter = RegisterParameter ("MaxCyclesBlockSwitchB", ParametersGeneralBlockSwitch2Group, typeof (int), typeof (EcoPlusV0_16DeviceModel), new DeviceItem[] { EcoPlusDevice.MaxCyclesBlockSwitchBParameter },
				(DeviceItemModel item, IList underlyingValues) => (int)(byte)underlyingValues[0],
				(DeviceItemModel item, object value, IList underlyingValues) => underlyingValues[0] = (byte)(int)value,
				null,
				null,
				null,
				(DeviceItemModel item, IList underlyingValues) => (byte)underlyingValues[0] != 0,
				1, 29,
				1);

			// The raw ushort holds tenths. For example, raw 37 reads as 3.7, and writing 3.7
			// stores 37. The range 0 to 25.5 maps onto raw values 0 to 255.
			RotationTimeoutParameter = RegisterParameter ("RotationTimeout", ParametersSystemMotorGroup, typeof (double), typeof (EcoPlusV0_16DeviceModel), EcoPlusV0_16Device.RotationTimeoutParameter,
				(DeviceItemModel item, IList underlyingValues) => ((ushort)underlyingValues [0] / 10d).RoundTo (0.1d),
				(DeviceItemModel item, object value, IList underlyingValues) => underlyingValues [0] = (ushort)((double)value * 10d).RoundTo (1d),
				(DeviceItemModel item, object value, IList underlyingValues) =>
				{
					// Rejects values with more than one decimal place, such as 2.55, because the
					// raw unit is a tenth. The message is formatted with the 0.1 step.
					if (!((double)value).IsMultipleOf (0.1d, 1L))
						return string.Format (Resources.Device_ValueTooPrecise, 0.1d);
					// A null result means the value passed the check.
					return null;
				},
				null,
				0d, 25.5d,
				4);

			// Uses two raw items. Index 0 is the settings flags, which are read and written. Index
			// 1 is the switch A cycle byte, which is only read by the predicate. The writer sets
			// or clears just the EnablePumpStopAfterNoFlowA bit and keeps every other settings
			// bit, so it can share the settings value with the B flag and the command-input flag.
			// The predicate makes the item depend on block switch A being installed, that is, on a
			// nonzero byte.
			EnablePumpStopAfterNoFlowAParameter = RegisterParameter ("EnablePumpStopAfterNoFlowA", ParametersGeneralBlockSwitch1Group, typeof (bool), typeof (EcoPlusV0_16DeviceModel), new DeviceItem[] { EcoPlusDevice.SettingsParameter, EcoPlusDevice.MaxCyclesBlockSwitchAParameter },
				(DeviceItemModel item, IList underlyingValues) => ((EcoPlusSettings)underlyingValues [0]).HasFlag (EcoPlusSettings.EnablePumpStopAfterNoFlowA),
				(DeviceItemModel item, object value, IList underlyingValues) => underlyingValues [0] = (bool)value ? (EcoPlusSettings)underlyingValues [0] | EcoPlusSettings.EnablePumpStopAfterNoFlowA : (EcoPlusSettings)underlyingValues [0] & ~EcoPlusSettings.EnablePumpStopAfterNoFlowA,
				null,
				null,
				null,
				(DeviceItemModel item, IList underlyingValues) => (byte)underlyingValues [1] > 0,
				null, null,
				2);
			// Same as the A variant, for the EnablePumpStopAfterNoFlowB bit, with the predicate
			// reading the switch B cycle byte.
			EnablePumpStopAfterNoFlowBParameter = RegisterParameter ("EnablePumpStopAfterNoFlowB", ParametersGeneralBlockSwitch2Group, typeof (bool), typeof (EcoPlusV0_16DeviceModel), new DeviceItem[] { EcoPlusDevice.SettingsParameter, EcoPlusDevice.MaxCyclesBlockSwitchBParameter },
				(DeviceItemModel item, IList underlyingValues) => ((EcoPlusSettings)underlyingValues [0]).HasFlag (EcoPlusSettings.EnablePumpStopAfterNoFlowB),
				(DeviceItemModel item, object value, IList underlyingValues) => underlyingValues [0] = (bool)value ? (EcoPlusSettings)underlyingValues [0] | EcoPlusSettings.EnablePumpStopAfterNoFlowB : (EcoPlusSettings)underlyingValues [0] & ~EcoPlusSettings.EnablePumpStopAfterNoFlowB,
				null,
				null,
				null,
				(DeviceItemModel item, IList underlyingValues) => (byte)underlyingValues [1] > 0,
				null, null,
				2);

			// Maps the EnableCommandInput settings bit to an enum: set means TimeCommand, clear
			// means Time. When writing, only TimeCommand sets the bit; any other value clears it.
			// The other settings bits are kept by the same OR and AND-NOT pattern used above.
			IntervalTypeTruckParameter = RegisterParameter ("IntervalTypeTruck", ParametersIntervalGeneralGroup, typeof (EcoPlusIntervalTypeTruck), typeof (EcoPlusV0_16DeviceModel), EcoPlusDevice.SettingsParameter,
				(DeviceItemModel item, IList underlyingValues) => ((EcoPlusSettings)underlyingValues [0]).HasFlag (EcoPlusSettings.EnableCommandInput) ? EcoPlusIntervalTypeTruck.TimeCommand : EcoPlusIntervalTypeTruck.Time,
				(DeviceItemModel item, object value, IList underlyingValues) => underlyingValues [0] = (EcoPlusIntervalTypeTruck)value == EcoPlusIntervalTypeTruck.TimeCommand ? (EcoPlusSettings)underlyingValues [0] | EcoPlusSettings.EnableCommandInput : (EcoPlusSettings)underlyingValues [0] & ~EcoPlusSettings.EnableCommandInput,
				EcoPlusIntervalTypeTruck.Time,
				EcoPlusIntervalTypeTruck.TimeCommand,
				3);

			// These read-only counters pass their raw values through without converters, typed as
			// long or int.
			TotalCyclesParameter = RegisterParameterReadOnly ("TotalCycles", TotalCountersSystemCountersGroup, typeof (long), typeof (EcoPlusV0_16DeviceModel), EcoPlusV0_16Device.TotalCyclesParameter, 2);
			IntervalTimerParameter = RegisterParameterReadOnly ("IntervalTimer", DiagnosisGeneralGroup, typeof (int), typeof (EcoPlusV0_16DeviceModel), EcoPlusDevice.IntervalTimerParameter, 1);
			TotalEepromWriteCyclesParameter = RegisterParameterReadOnly ("TotalEepromWriteCycles", TotalCountersSystemCountersGroup, typeof (long), typeof (EcoPlusV0_16DeviceModel), EcoPlusV0_16Device.TotalEepromWriteCyclesParameter, 6);
			// Each timestamp item reads its raw event timestamp at index 0 and the device's total
			// powered-on seconds at index 1. ConvertTotalXTimestampParameter turns the pair into a
			// time relative to the present powered-on time.
			TotalNoFlowATimestampParameter = RegisterParameterReadOnly ("TotalNoFlowATimestamp", TotalCountersProcessErrorsNoFlowAGroup, typeof (TimeSpan), typeof (EcoPlusV0_16DeviceModel), new DeviceItem[] { EcoPlusV0_16Device.TotalNoFlowATimestampParameter, EcoPlusDevice.TotalSecondsPoweredOnParameter }, ConvertTotalXTimestampParameter, null, 1);
			TotalNoFlowBTimestampParameter = RegisterParameterReadOnly ("TotalNoFlowBTimestamp", TotalCountersProcessErrorsNoFlowBGroup, typeof (TimeSpan), typeof (EcoPlusV0_16DeviceModel), new DeviceItem[] { EcoPlusV0_16Device.TotalNoFlowBTimestampParameter, EcoPlusDevice.TotalSecondsPoweredOnParameter }, ConvertTotalXTimestampParameter, null, 1);
			TotalLowLevelTimestampParameter = RegisterParameterReadOnly ("TotalLowLevelTimestamp", TotalCountersProcessErrorsLowLevelGroup, typeof (TimeSpan), typeof (EcoPlusV0_16DeviceModel), new DeviceItem[] { EcoPlusV0_16Device.TotalLowLevelTimestampParameter, EcoPlusDevice.TotalSecondsPoweredOnParameter }, ConvertTotalXTimestampParameter, null, 1);
			TotalEmptyReservoirTimestampParameter = RegisterParameterReadOnly ("TotalEmptyReservoirTimestamp", TotalCountersProcessErrorsEmptyReservoirGroup, typeof (TimeSpan), typeof (EcoPlusV0_16DeviceModel), new DeviceItem[] { EcoPlusV0_16Device.TotalEmptyReservoirTimestampParameter, EcoPlusDevice.TotalSecondsPoweredOnParameter }, ConvertTotalXTimestampParameter, null, 1);
			TotalPausePumpTimingTimestampParameter = RegisterParameterReadOnly ("TotalPausePumpTimingTimestamp", TotalCountersProcessErrorsPausePumpTimingGroup, typeof (TimeSpan), typeof (EcoPlusV0_16DeviceModel), new DeviceItem[] { EcoPlusV0_16Device.TotalPausePumpTimingTimestampParameter, EcoPlusDevice.TotalSecondsPoweredOnParameter }, ConvertTotalXTimestampParameter, null, 1);
			// The "largest" timestamps use the same two-item layout, index 0 for the timestamp and
			// index 1 for the powered-on seconds, but go through
			// ConvertLargestXTimestampParameter.
			LargestNoFlowATimestampParameter = RegisterParameterReadOnly ("LargestNoFlowATimestamp", TotalCountersProcessErrorsNoFlowAGroup, typeof (TimeSpan), typeof (EcoPlusV0_16DeviceModel), new DeviceItem[] { EcoPlusV0_16Device.LargestNoFlowATimestampParameter, EcoPlusDevice.TotalSecondsPoweredOnParameter }, ConvertLargestXTimestampParameter, null, 4);
			LargestNoFlowBTimestampParameter = RegisterParameterReadOnly ("LargestNoFlowBTimestamp", TotalCountersProcessErrorsNoFlowBGroup, typeof (TimeSpan), typeof (EcoPlusV0_16DeviceModel), new DeviceItem[] { EcoPlusV0_16Device.LargestNoFlowBTimestampParameter, EcoPlusDevice.TotalSecondsPoweredOnParameter }, ConvertLargestXTimestampParameter, null, 4);
			LargestLowLevelTimestampParameter = RegisterParameterReadOnly ("LargestLowLevelTimestamp", TotalCountersProcessErrorsLowLevelGroup, typeof (TimeSpan), typeof (EcoPlusV0_16DeviceModel), new DeviceItem[] { EcoPlusV0_16Device.LargestLowLevelTimestampParameter, EcoPlusDevice.TotalSecondsPoweredOnParameter }, ConvertLargestXTimestampParameter, null, 4);
			LargestEmptyReservoirTimestampParameter = RegisterParameterReadOnly ("LargestEmptyReservoirTimestamp", TotalCountersProcessErrorsEmptyReservoirGroup, typeof (TimeSpan), typeof (EcoPlusV0_16DeviceModel), new DeviceItem[] { EcoPlusV0_16Device.LargestEmptyReservoirTimestampParameter, EcoPlusDevice.TotalSecondsPoweredOnParameter }, ConvertLargestXTimestampParameter, null, 4);
			LargestPausePumpTimingTimestampParameter = RegisterParameterReadOnly ("LargestPausePumpTimingTimestamp", TotalCountersProcessErrorsPausePumpTimingGroup, typeof (TimeSpan), typeof (EcoPlusV0_16DeviceModel), new DeviceItem[] { EcoPlusV0_16Device.LargestPausePumpTimingTimestampParameter, EcoPlusDevice.TotalSecondsPoweredOnParameter }, ConvertLargestXTimestampParameter, null, 4);

			// The three input-state items all decode the one raw InputState value, each testing
			// its own EcoPlusInputStatus bit. They are read-only, so no writer is needed.
			BlockSwitchAInputStateParameter = RegisterParameterReadOnly ("BlockSwitchAInputState", DiagnosisIOStatusGroup, typeof (bool), typeof (EcoPlusV0_16DeviceModel), EcoPlusDevice.InputStateParameter, (DeviceItemModel item, IList underlyingValues) => ((EcoPlusInputStatus)underlyingValues [0]).HasFlag (EcoPlusInputStatus.BlockSwitchA), 5);
			BlockSwitchBInputStateParameter = RegisterParameterReadOnly ("BlockSwitchBInputState", DiagnosisIOStatusGroup, typeof (bool), typeof (EcoPlusV0_16DeviceModel), EcoPlusDevice.InputStateParameter, (DeviceItemModel item, IList underlyingValues) => ((EcoPlusInputStatus)underlyingValues [0]).HasFlag (EcoPlusInputStatus.BlockSwitchB), 7);
			CommandInputStateParameter = RegisterParameterReadOnly ("CommandInputState", DiagnosisIOStatusGroup, typeof (bool), typeof (EcoPlusV0_16DeviceModel), EcoPlusDevice.InputStateParameter, (DeviceItemModel item, IList underlyingValues) => ((EcoPlusInputStatus)underlyingValues [0]).HasFlag (EcoPlusInputStatus.CommandInput), 1);
			// The raw ushort is divided by 1000 and rounded to one decimal place. For example, raw
			// 12345 gives 12.345, which rounds to 12.3.
			BlockSwitchAVoltageParameter = RegisterParameterReadOnly ("BlockSwitchAVoltage", DiagnosisIOStatusGroup, typeof (double), typeof (EcoPlusV0_16DeviceModel), EcoPlusDevice.BlockSwitchAVoltageParameter, (DeviceItemModel item, IList underlyingValues) => ((ushort)underlyingValues [0] / 1000d).RoundTo (0.1d), 6);
			BlockSwitchBVoltageParameter = RegisterParameterReadOnly ("BlockSwitchBVoltage", DiagnosisIOStatusGroup, typeof (double), typeof (EcoPlusV0_16DeviceModel), EcoPlusDevice.BlockSwitchBVoltageParameter, (DeviceItemModel item, IList underlyingValues) => ((ushort)underlyingValues [0] / 1000d).RoundTo (0.1d), 8);
		}

		#endregion

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new EcoPlus V0.16 device model.
		/// </summary>
		/// <param name="itemConnectCache">Items read at device connection.</param>
		/// <param name="itemReadCache">Items read at user request.</param>
		/// <param name="accessLevel">Initial access level.</param>
		/// <param name="userID">User ID.</param>
		/// <param name="connectTime">Device model connect time.</param>
		/// <param name="firmwareVersion">Firmware version.</param>
		/// <param name="portName">Device (port) name.</param>
		/// <param name="commProtocolVersion">Communication protocol version.</param>
		/// <param name="deviceType">Device type.</param>
		internal EcoPlusV0_16DeviceModel (IDictionary<DeviceItem, object> itemConnectCache, 
		                                  IDictionary<DeviceItem, object> itemReadCache, 
		                                  AccessLevel accessLevel, 
		                                  string userID, 
		                                  DateTimeOffset connectTime, 
		                                  Version firmwareVersion, 
		                                  string portName, 
		                                  Version commProtocolVersion, 
		                                  DeviceType deviceType)
			: base (itemConnectCache, itemReadCache, accessLevel, userID, connectTime, firmwareVersion, portName, commProtocolVersion, deviceType)
		{
		}

		#endregion

		#region Internals

		/// <summary>
		/// Runs as an iterator. The cast and the loop start only when the caller first enumerates
		/// the result, so a wrong raw type surfaces then rather than at this call. It yields one
		/// record per cleared-counters entry, in the order of the source.
		/// </summary>
		private static IEnumerable<DeviceRelativeEventRecord> ConvertCountersClearedEvent (DeviceItemModel item, IList underlyingValues)
		{
			// Index 0 must hold a sequence of EcoPlusCountersClearedEventRecord; any other type
			// makes the cast throw InvalidCastException.
			var clearedRecords = (IEnumerable<EcoPlusCountersClearedEventRecord>)underlyingValues[0];

			// A raw timestamp of 0 becomes TimeSpan.MinValue, the same sentinel the timestamp
			// converters use. Any other value is taken as seconds. The format string has
			// placeholders 0 to 28, and the argument list must stay in exactly that order. Each of
			// the five error kinds supplies a total count, its timestamp, a largest count and its
			// timestamp. Eight plain totals and the previous value follow. The :g format prints a
			// TimeSpan built from 3725 seconds as 1:02:05.
			foreach (var counters in clearedRecords)
				yield return new DeviceRelativeEventRecord (
					counters.Timestamp == 0 ? TimeSpan.MinValue : TimeSpan.FromSeconds (counters.Timestamp),
					string.Format (
						"\n\tLow level reservoir:\t\t{0}\t@ {1:g}\t{2}\t@ {3:g}" +
						"\n\tEmpty reservoir:\t\t\t{4}\t@ {5:g}\t{6}\t@ {7:g}" +
						"\n\tNo state change block switch A:\t{8}\t@ {9:g}\t{10}\t@ {11:g}" +
						"\n\tNo state chaneg block switch B:\t{12}\t@ {13:g}\t{14}\t@ {15:g}" +
						"\n\tInterval-pump timing fault: \t{16}\t@ {17:g}\t{18}\t@ {19:g}" +
						"\n\tPower supply overvoltage:\t\t{20}" +
						"\n\tLow power supply voltage:\t\t{21}" +
						"\n\tPump motor open load:\t\t{22}" +
						"\n\tPump motor overcurrent:\t\t{23}" +
						"\n\tPump motor short-circuit:\t\t{24}" +
						"\n\tLamp output overcurrent:\t\t{25}" +
						"\n\tSystem fault:\t\t\t{26}" +
						"\n\tParameter checksum error:\t\t{27}" +
						"\n\tCleared value:\t\t\t{28}",
						counters.TotalLowLevelErrors,
						TimeSpan.FromSeconds (counters.TotalLowLevelTimestamp),
						counters.LargestLowLevelErrors,
						TimeSpan.FromSeconds (counters.LargestLowLevelTimestamp),

						counters.TotalEmptyReservoirErrors,
						TimeSpan.FromSeconds (counters.TotalEmptyReservoirTimestamp),
						counters.LargestEmptyReservoirErrors,
						TimeSpan.FromSeconds (counters.LargestEmptyReservoirTimestamp),

						counters.TotalNoFlowAErrors,
						TimeSpan.FromSeconds (counters.TotalNoFlowATimestamp),
						counters.LargestNoFlowAErrors,
						TimeSpan.FromSeconds (counters.LargestNoFlowATimestamp),

						counters.TotalNoFlowBErrors,
						TimeSpan.FromSeconds (counters.TotalNoFlowBTimestamp),
						counters.LargestNoFlowBErrors,
						TimeSpan.FromSeconds (counters.LargestNoFlowBTimestamp),

						counters.TotalPausePumpTimingErrors,
						TimeSpan.FromSeconds (counters.TotalPausePumpTimingTimestamp),
						counters.LargestPausePumpTimingErrors,
						TimeSpan.FromSeconds (counters.LargestPausePumpTimingTimestamp),

						counters.TotalOvervoltageErrors,
						counters.TotalLowVoltageErrors,
						counters.TotalMotorOpenLoadErrors,
						counters.TotalMotorOvercurrentErrors,
						counters.TotalMotorShortCircuitErrors,
						counters.TotalLampOvercurrentErrors,
						counters.TotalSystemFaultErrors,
						counters.TotalParameterFaultErrors,
						counters.PreviousValue));
		}

		/// <summary>
		/// Index 0 is the event timestamp and index 1 the total powered-on seconds; both must be
		/// boxed uint values, or the casts throw. A result is negative when the event lies before
		/// the present powered-on time. For example, timestamp 5000 with 8600 powered-on seconds
		/// gives -01:00:00, one hour earlier.
		/// </summary>
		private static object ConvertTotalXTimestampParameter (DeviceItemModel item, IList underlyingValues)
		{
			// The cast to uint means powered-on counts up to uint.MaxValue seconds convert without
			// overflow.
			var totalSecondsPoweredOn = TimeSpan.FromSeconds ((uint)underlyingValues [1]);
			var total = TimeSpan.FromSeconds ((uint)underlyingValues [0]);

			// The check uses the raw timestamp, not the difference, so only a raw 0 maps to
			// TimeSpan.MinValue. A nonzero timestamp equal to the powered-on time still returns
			// TimeSpan.Zero.
			if (total == TimeSpan.Zero)
				return TimeSpan.MinValue;

			return total - totalSecondsPoweredOn;
		}

		/// <summary>
		/// Computes exactly as ConvertTotalXTimestampParameter. A raw timestamp of 0 gives
		/// TimeSpan.MinValue; any other value gives the timestamp minus the powered-on seconds, and
		/// both indices must hold boxed uint values.
		/// </summary>
		private static object ConvertLargestXTimestampParameter (DeviceItemModel item, IList underlyingValues)
		{
			var totalSecondsPoweredOn = TimeSpan.FromSeconds ((uint)underlyingValues [1]);
			var total = TimeSpan.FromSeconds ((uint)underlyingValues [0]);

			if (total == TimeSpan.Zero)
				return TimeSpan.MinValue;

			return total - totalSecondsPoweredOn;
		}

		#endregion
	}
}
