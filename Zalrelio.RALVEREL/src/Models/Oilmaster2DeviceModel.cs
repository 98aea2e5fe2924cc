/*
 * Maps the raw items of an Oilmaster2 controller onto the parameters and commands that the rest of
 * the program displays, edits and runs, each one registered statically with a group, a display
 * index, access levels and, where needed, a value range. Each registration names one or more
 * underlying device items, and its callbacks receive those items' current values in an array in
 * the same order. Read callbacks turn raw bytes, ushorts, floats, BCD values and flag words into
 * ints, doubles, bools, TimeSpans and DateTimeOffsets. Write and command callbacks put new raw
 * values back into the same slots. Many items share a single flag word (output status, settings,
 * pending errors) and change only their own bits, and the application mode item is added to many
 * arrays only so that visibility predicates can read it. During initialization the model reads the
 * last-user record, publishes it through virtual items and then writes back a record for the
 * current session.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Security;

using Properties = Zalrelio.RALVEREL.Properties;

namespace Zalrelio.RALVEREL.Models
{
	/// <summary>
	/// The class is abstract and its constructor is internal, so only derived models inside this
	/// assembly can create it. Everything specific to Oilmaster2 is held in the static
	/// registrations below, all tied to typeof(Oilmaster2DeviceModel), and in OnInitializing.
	/// </summary>
	public abstract class Oilmaster2DeviceModel : DeviceModel
	{
		/// <summary>
		/// Runs once per model setup. It reads the device's last-user record, exposes its access
		/// fields through two virtual items, and then overwrites the record with this session's
		/// user and connect time. The read must come before the write, or the virtual items would
		/// show the current session rather than the previous one.
		/// </summary>
		protected override void OnInitializing(Device device, CancellationToken cancellationToken)
		{
			// The record is cast directly to GilpUserInfo, so any other stored type fails with an
			// invalid cast here, before anything has been written to the device.
			var lastUserInfo = (GilpUserInfo)device.GetParameter(Oilmaster2Device.LastUserInfoParameter, true, cancellationToken);
			// The user ID goes through FixedSizeDigitString on its way to a plain string, because
			// LastAccessUserIDParameter is registered with typeof(string).
			SetVirtualItem(LastAccessUserIDParameter, (string)(FixedSizeDigitString)lastUserInfo.LastAccessUserID);
			SetVirtualItem(LastAccessTimestampParameter, ((DateTimeOffset)lastUserInfo.LastAccessTimestamp).ToLocalTime());

			// The new record puts this session's UserID and the UTC connect time in the access
			// fields. The change fields are copied unchanged from the old record, so connecting
			// alone never alters what LastChangeUserIDParameter and LastChangeTimestampParameter
			// show.
			var newUserInfo = new GilpUserInfo((Fixed6ByteDigitString)UserID, ((BcdDateTime)ConnectTime.ToUniversalTime()),
				lastUserInfo.LastChangeUserID, lastUserInfo.LastChangeTimestamp);
			// This write replaces the record on the device. Any later read of
			// LastUserInfoParameter in this session therefore returns the current user as the last
			// accessor.
			device.SetParameter(Oilmaster2Device.LastUserInfoParameter, newUserInfo, true, cancellationToken);
		}

		/// <summary>
		/// Every argument is passed to DeviceModel unchanged. The two caches and the session values
		/// (access level, user ID, connect time) are what OnInitializing later reads through UserID
		/// and ConnectTime.
		/// </summary>
		internal Oilmaster2DeviceModel(IDictionary<DeviceItem, object> itemConnectCache, IDictionary<DeviceItem, object> itemReadCache,
			AccessLevel accessLevel, string userID, DateTimeOffset connectTime, Version firmwareVersion, string portName,
			Version commProtocolVersion, DeviceType deviceType)
			: base(itemConnectCache, itemReadCache, accessLevel, userID, connectTime, firmwareVersion, portName, commProtocolVersion, deviceType)
		{
		}

		#region DiagnosisOperatingModeGroup
		/// <summary>
		/// Diagnosis / Operating Mode / Automatic
		/// </summary>
		public static readonly DeviceItemGroupModel DiagnosisOperatingModeAutomaticGroup = DeviceItemGroupModel.RegisterGroup(
			"DiagnosisOperatingModeAutomatic", typeof(Oilmaster2DeviceModel),
			DeviceModel.DiagnosisOperatingModeGroup, 0);

		/// <summary>
		/// Diagnosis / Operating Mode / Manual
		/// </summary>
		public static readonly DeviceItemGroupModel DiagnosisOperatingModeManualGroup = DeviceItemGroupModel.RegisterGroup(
			"DiagnosisOperatingModeManual", typeof(Oilmaster2DeviceModel),
			DeviceModel.DiagnosisOperatingModeGroup, 1);

		/// <summary>
		/// Diagnosis / Operating Mode / Single Cycle
		/// </summary>
		public static readonly DeviceItemGroupModel DiagnosisOperatingModeSingleCycleGroup = DeviceItemGroupModel.RegisterGroup(
			"DiagnosisOperatingModeSingleCycle", typeof(Oilmaster2DeviceModel),
			DeviceModel.DiagnosisOperatingModeGroup, 2);
		#endregion

		#region DiagnosisOutputControlGroup
		/// <summary>
		/// Diagnosis / Output Control / Pump Suction
		/// </summary>
		public static readonly DeviceItemGroupModel DiagnosisOutputControlPumpSuctionGroup = DeviceItemGroupModel.RegisterGroup(
			"DiagnosisOutputControlPumpSuction", typeof(Oilmaster2DeviceModel),
			DeviceModel.DiagnosisOutputControlGroup, displayIndex: 0);

		/// <summary>
		/// Diagnosis / Output Control / Pump Injection
		/// </summary>
		public static readonly DeviceItemGroupModel DiagnosisOutputControlPumpInjectionGroup = DeviceItemGroupModel.RegisterGroup(
			"DiagnosisOutputControlPumpInjection", typeof(Oilmaster2DeviceModel),
			DeviceModel.DiagnosisOutputControlGroup, displayIndex: 1);

		/// <summary>
		/// Diagnosis / Output Control / Lamp
		/// </summary>
		public static readonly DeviceItemGroupModel DiagnosisOutputControlLampGroup = DeviceItemGroupModel.RegisterGroup(
			"DiagnosisOutputControlLamp", typeof(Oilmaster2DeviceModel),
			DeviceModel.DiagnosisOutputControlGroup, displayIndex: 2);
		#endregion

		#region TotalCountersProcessErrorsGroup
		/// <summary>
		/// Diagnosis / Total Counters / Process Errors / Low Level
		/// </summary>
		/// <remarks>
		/// "Low Level Errors"
		/// </remarks>
		public static readonly DeviceItemGroupModel TotalCountersProcessErrorsLowLevelGroup = DeviceItemGroupModel.RegisterGroup(
			"TotalCountersProcessErrorsLowLevel", typeof(Oilmaster2DeviceModel),
			DeviceModel.TotalCountersProcessErrorsGroup, displayIndex: 0);

		/// <summary>
		/// Diagnosis / Total Counters / Process Errors / Empty
		/// </summary>
		public static readonly DeviceItemGroupModel TotalCountersProcessErrorsEmptyGroup = DeviceItemGroupModel.RegisterGroup(
			"TotalCountersProcessErrorsEmpty", typeof(Oilmaster2DeviceModel),
			DeviceModel.TotalCountersProcessErrorsGroup, displayIndex: 1);

		/// <summary>
		/// Diagnosis / Total Counters / Process Errors / Suction
		/// </summary>
		public static readonly DeviceItemGroupModel TotalCountersProcessErrorsSuctionGroup = DeviceItemGroupModel.RegisterGroup(
			"TotalCountersProcessErrorsSuction", typeof(Oilmaster2DeviceModel),
			DeviceModel.TotalCountersProcessErrorsGroup, displayIndex: 2);

		/// <summary>
		/// Diagnosis / Total Counters / Process Errors / Injection
		/// </summary>
		public static readonly DeviceItemGroupModel TotalCountersProcessErrorsInjectionGroup = DeviceItemGroupModel.RegisterGroup(
			"TotalCountersProcessErrorsInjection", typeof(Oilmaster2DeviceModel),
			DeviceModel.TotalCountersProcessErrorsGroup, displayIndex: 3);

		/// <summary>
		/// Diagnosis / Total Counters / Process Errors / Overflow
		/// </summary>
		public static readonly DeviceItemGroupModel TotalCountersProcessErrorsOverflowGroup = DeviceItemGroupModel.RegisterGroup(
			"TotalCountersProcessErrorsOverflow", typeof(Oilmaster2DeviceModel),
			DeviceModel.TotalCountersProcessErrorsGroup, displayIndex: 4);

		/// <summary>
		/// Diagnosis / Total Counters / Process Errors / Aborted
		/// </summary>
		/// <remarks>
		/// "Aborted Fill Commands"
		/// </remarks>
		public static readonly DeviceItemGroupModel TotalCountersProcessErrorsAbortedGroup = DeviceItemGroupModel.RegisterGroup(
			"TotalCountersProcessErrorsAborted", typeof(Oilmaster2DeviceModel),
			DeviceModel.TotalCountersProcessErrorsGroup, displayIndex: 5);

		/// <summary>
		/// Diagnosis / Total Counters / Process Errors / Pump Open Load
		/// </summary>
		public static readonly DeviceItemGroupModel TotalCountersProcessErrorsPumpOpenLoadGroup = DeviceItemGroupModel.RegisterGroup(
			"TotalCountersProcessErrorsPumpOpenLoad", typeof(Oilmaster2DeviceModel),
			DeviceModel.TotalCountersProcessErrorsGroup, displayIndex: 6);

		/// <summary>
		/// Diagnosis / Total Counters / Process Errors / Pump Overcurrent
		/// </summary>
		public static readonly DeviceItemGroupModel TotalCountersProcessErrorsPumpOvercurrentGroup = DeviceItemGroupModel.RegisterGroup(
			"TotalCountersProcessErrorsPumpOvercurrent", typeof(Oilmaster2DeviceModel),
			DeviceModel.TotalCountersProcessErrorsGroup, displayIndex: 7);

		/// <summary>
		/// Diagnosis / Total Counters / Process Errors / Pump Short-Circuit
		/// </summary>
		public static readonly DeviceItemGroupModel TotalCountersProcessErrorsPumpShortCircuitGroup = DeviceItemGroupModel.RegisterGroup(
			"TotalCountersProcessErrorsPumpShortCircuit", typeof(Oilmaster2DeviceModel),
			DeviceModel.TotalCountersProcessErrorsGroup, displayIndex: 8);

		/// <summary>
		/// Diagnosis / Total Counters / Process Errors (Clear)
		/// </summary>
		public static readonly DeviceItemGroupModel TotalCountersProcessErrorsClearGroup = DeviceItemGroupModel.RegisterGroup(
			"TotalCountersProcessErrorsClear", typeof(Oilmaster2DeviceModel),
			DeviceModel.TotalCountersProcessErrorsGroup);
		#endregion

		#region TotalCountersSystemErrorsGroup
		/// <summary>
		/// Diagnosis / Total Counters / System Errors / Lamp Open Load
		/// </summary>
		public static readonly DeviceItemGroupModel TotalCountersSystemErrorsLampOpenLoadGroup = DeviceItemGroupModel.RegisterGroup(
			"TotalCountersSystemErrorsLampOpenLoad", typeof(Oilmaster2DeviceModel),
			DeviceModel.TotalCountersSystemErrorsGroup, displayIndex: 0);

		/// <summary>
		/// Diagnosis / Total Counters / System Errors / Parameter Checksum
		/// </summary>
		public static readonly DeviceItemGroupModel TotalCountersSystemErrorsParameterChecksumGroup = DeviceItemGroupModel.RegisterGroup(
			"TotalCountersSystemErrorsParameterChecksum", typeof(Oilmaster2DeviceModel),
			DeviceModel.TotalCountersSystemErrorsGroup, displayIndex: 1);

		/// <summary>
		/// Diagnosis / Total Counters / System Errors / Power-Up Status
		/// </summary>
		public static readonly DeviceItemGroupModel TotalCountersSystemErrorsPowerUpStatusGroup = DeviceItemGroupModel.RegisterGroup(
			"TotalCountersSystemErrorsPowerUpStatus", typeof(Oilmaster2DeviceModel),
			DeviceModel.TotalCountersSystemErrorsGroup, displayIndex: 2);

		/// <summary>
		/// Diagnosis / Total Counters / System Errors (Clear)
		/// </summary>
		public static readonly DeviceItemGroupModel TotalCountersSystemErrorsClearGroup = DeviceItemGroupModel.RegisterGroup(
			"TotalCountersSystemErrorsClear", typeof(Oilmaster2DeviceModel),
			DeviceModel.TotalCountersSystemErrorsGroup);
		#endregion


		/// <summary>
		/// Writes the selected Oilmaster2ApplicationMode into the single underlying slot without
		/// conversion. Many isVisibleCallback predicates in this class read
		/// ApplicationModeParameter, so changing the mode changes which parameters and commands are
		/// shown.
		/// </summary>
		public static readonly DeviceCommandModel SetApplicationModeCommand = DeviceItemModel.RegisterCommand(
			"SetApplicationMode", DeviceModel.ParametersApplicationApplicationTypeGroup,
			typeof(Oilmaster2ApplicationMode), typeof(Oilmaster2DeviceModel),
			Oilmaster2Device.SetApplicationModeCommand,
			(item, value, underlyingValues) => underlyingValues[0] = (Oilmaster2ApplicationMode)value,
			0, false, true);
		/// <summary>
		/// Zeroes the pump phase timer. It is only offered while the pump is in an active or
		/// roll-off phase.
		/// </summary>
		public static readonly DeviceCommandModel ClearPumpPhaseTimeCommand = DeviceItemModel.RegisterCommand(
			"ClearPumpPhaseTime", DeviceModel.DiagnosisGeneralGroup,
			typeof(Oilmaster2DeviceModel),
			new DeviceItem[] { Oilmaster2Device.PumpPhaseTimeParameter, Oilmaster2Device.PumpStateParameter },
			((item, value, underlyingValues) =>
			{
				// The zero is boxed as a ushort because PumpPhaseTimeParameter unboxes this slot
				// with (ushort). Unboxing a value of another boxed type throws
				// InvalidCastException, so the cast has to stay.
				underlyingValues[0] = (ushort)0;
			}),
			((item, underlyingValues) =>
			{
				// The command is available in suction, injection and their roll-off phases. In
				// every other pump state, including Idle, it is unavailable.
				var pumpPhase2 = (Oilmaster2PumpState)underlyingValues[1];
				// Slot 1 is PumpStateParameter, the second entry of the item array. Slot 0 is
				// listed only so the execute callback can zero it, and this predicate never reads
				// it.
				return (pumpPhase2 == Oilmaster2PumpState.SuctionSwitch) || (pumpPhase2 == Oilmaster2PumpState.SuctionTime) || (pumpPhase2 == Oilmaster2PumpState.SuctionRollOff)
					|| (pumpPhase2 == Oilmaster2PumpState.Injection) || (pumpPhase2 == Oilmaster2PumpState.InjectionRollOff);
			}), null, accessLevelWrite: AccessLevel.Service, displayIndex: 2);
		/// <summary>
		/// Clears the interval countdown by zeroing both its hour and minute bytes. The first
		/// predicate enables the command only when there is something to clear: 0 h 5 min gives
		/// true, while 0 h 0 min gives false. The second predicate ties the command to Interval
		/// mode, in the same order as the named isEnabledCallback and isVisibleCallback of SyncRtc.
		/// </summary>
		public static readonly DeviceCommandModel ClearRemainingIntervalCommand = DeviceItemModel.RegisterCommand(
			"ClearRemainingInterval", DeviceModel.DiagnosisGeneralGroup,
			typeof(Oilmaster2DeviceModel),
			new DeviceItem[] {
				Oilmaster2Device.RemainingIntervalHoursParameter,
				Oilmaster2Device.RemainingIntervalMinutesParameter, Oilmaster2Device.ApplicationModeParameter },
			((item, value, underlyingValues) =>
			{
				// Both slots are boxed as bytes because RemainingIntervalParameter unboxes them
				// with (byte). Slot 2, the application mode, is left as it was.
				underlyingValues[0] = (byte)0;
				underlyingValues[1] = (byte)0;
			}),
			((item, underlyingValues) =>
				((byte)underlyingValues[0] > 0) || ((byte)underlyingValues[1] != 0)),
			((item, underlyingValues) =>
				((Oilmaster2ApplicationMode)underlyingValues[2] == Oilmaster2ApplicationMode.Interval)),
			AccessLevel.Operator, 7);
		/// <summary>
		/// Registered with a single item, so the execute callback receives only the output status
		/// word in slot 0.
		/// </summary>
		public static readonly DeviceCommandModel SetAutomaticCommand = DeviceItemModel.RegisterCommand(
			"SetAutomatic", DiagnosisOperatingModeAutomaticGroup,
			typeof(Oilmaster2DeviceModel), Oilmaster2Device.OutputStateParameter,
			((item, value, underlyingValues) =>
			{
				// Zero clears every output flag at once: ManualMode, SingleTestMode, Pump,
				// Injection and Lamp. With ManualMode and SingleTestMode both clear,
				// AutomaticStateParameter reads true, and any pump or lamp output that was forced
				// by hand is switched off as well.
				underlyingValues[0] = (Oilmaster2OutputStatus)0x00;
			}));
		/// <summary>
		/// Switching to manual replaces the whole output status with just ManualMode. Any
		/// pump or lamp flags left over are cleared at the same time.
		/// </summary>
		public static readonly DeviceCommandModel SetManualCommand = DeviceItemModel.RegisterCommand(
			"SetManual", DiagnosisOperatingModeManualGroup,
			typeof(Oilmaster2DeviceModel),
			new DeviceItem[] { Oilmaster2Device.OutputStateParameter, Oilmaster2Device.PumpStateParameter },
			((item, value, underlyingValues) =>
			{
				// Because SingleTestMode is cleared as well, ManualStateParameter reads true
				// afterwards and SingleCycleStateParameter reads false.
				underlyingValues[0] = Oilmaster2OutputStatus.ManualMode;
			}),
			((item, underlyingValues) =>
			{
				// The command is available in two cases: the pump is Idle and single-cycle is not
				// set, or manual is already set without single-cycle. It is never available during
				// a single cycle.
				var outputStatus = (Oilmaster2OutputStatus)underlyingValues[0];
				// Two traces. In the SuctionTime phase with ManualMode|Pump set, the second clause
				// is true, so manual mode stays selectable while the pump runs by hand. In the
				// Injection phase with no flags set, both clauses are false, because the pump is
				// busy in automatic mode.
				return (((Oilmaster2PumpState)underlyingValues[1] == Oilmaster2PumpState.Idle) && (!outputStatus.HasFlag(Oilmaster2OutputStatus.SingleTestMode))) ||
					   ((outputStatus.HasFlag(Oilmaster2OutputStatus.ManualMode)) && (!outputStatus.HasFlag(Oilmaster2OutputStatus.SingleTestMode)));
			}));
		/// <summary>
		/// Shares the two-item layout of SetManual: slot 0 is the output status word and slot 1 is
		/// the pump phase.
		/// </summary>
		public static readonly DeviceCommandModel SetSingleCycleCommand = DeviceItemModel.RegisterCommand(
			"SetSingleCycle", DiagnosisOperatingModeSingleCycleGroup, typeof(Oilmaster2DeviceModel),
			new DeviceItem[] { Oilmaster2Device.OutputStateParameter, Oilmaster2Device.PumpStateParameter },
			((item, value, underlyingValues) =>
			{
				// OR keeps the pump and lamp bits that are already set. For example, Lamp|ManualMode
				// becomes Lamp|ManualMode|SingleTestMode.
				underlyingValues[0] = ((Oilmaster2OutputStatus)underlyingValues[0] | Oilmaster2OutputStatus.ManualMode | Oilmaster2OutputStatus.SingleTestMode);
			}),
			((item, underlyingValues) => {
				// The command is available when the pump is Idle and manual is not set, or when
				// single-cycle is already active.
				var outputStatus = (Oilmaster2OutputStatus)underlyingValues[0];
				// Three traces. Idle with no flags gives true. Idle with ManualMode set gives
				// false, because the first clause needs ManualMode clear. A word that already
				// carries SingleTestMode gives true whatever the pump phase is, so the command
				// stays enabled throughout an active single cycle.
				return (((Oilmaster2PumpState)underlyingValues[1] == Oilmaster2PumpState.Idle) && (!outputStatus.HasFlag(Oilmaster2OutputStatus.ManualMode))) ||
					   (outputStatus.HasFlag(Oilmaster2OutputStatus.SingleTestMode));
			}));
		/// <summary>
		/// Toggles the pump in suction. Suction is Pump with Injection
		/// cleared.
		/// </summary>
		public static readonly DeviceCommandModel TogglePumpSuctionCommand = DeviceItemModel.RegisterCommand(
			"TogglePumpSuction", DiagnosisOutputControlPumpSuctionGroup, typeof(Oilmaster2DeviceModel),
			new DeviceItem[] { Oilmaster2Device.OutputStateParameter },
			((item, value, underlyingValues) =>
			{
				// If the pump is already running in suction, it is switched off. Otherwise the
				// pump is switched on and forced into suction, even if it was running in
				// injection. For example, Pump|Injection becomes Pump.
				var outputStatus = (Oilmaster2OutputStatus)underlyingValues[0];
				// This test is the same one PumpSuctionControlStateParameter uses, so each toggle
				// flips the state that the suction indicator shows.
				if(outputStatus.HasFlag(Oilmaster2OutputStatus.Pump) && !outputStatus.HasFlag(Oilmaster2OutputStatus.Injection)) {
					// Only the Pump bit is cleared. Injection was already clear on this branch,
					// and ManualMode and Lamp are kept, so ManualMode|Pump becomes ManualMode.
					underlyingValues[0] = outputStatus & ~Oilmaster2OutputStatus.Pump;
				} else {
					// This branch handles two cases: a stopped pump, and a pump running in
					// injection. For example, ManualMode becomes ManualMode|Pump.
					underlyingValues[0] = (outputStatus | Oilmaster2OutputStatus.Pump) & ~Oilmaster2OutputStatus.Injection;
				}
			}),
			((item, underlyingValues) =>
				(((Oilmaster2OutputStatus)underlyingValues[0]).HasFlag(Oilmaster2OutputStatus.ManualMode)) && (!((Oilmaster2OutputStatus)underlyingValues[0]).HasFlag(Oilmaster2OutputStatus.SingleTestMode))));
		/// <summary>
		/// Toggles the pump in injection. Injection is Pump with Injection
		/// set.
		/// </summary>
		public static readonly DeviceCommandModel TogglePumpInjectionCommand = DeviceItemModel.RegisterCommand(
			"TogglePumpInjection", DiagnosisOutputControlPumpInjectionGroup, typeof(Oilmaster2DeviceModel),
			new DeviceItem[] { Oilmaster2Device.OutputStateParameter },
			((item, value, underlyingValues) =>
			{
				// Mirrors the suction toggle, except that the Injection bit here selects the
				// injection direction instead of being cleared.
				var outputStatus = (Oilmaster2OutputStatus)underlyingValues[0];
				// This test is the same one PumpInjectionControlStateParameter uses, so the
				// injection indicator flips on every run.
				if(outputStatus.HasFlag(Oilmaster2OutputStatus.Pump) && outputStatus.HasFlag(Oilmaster2OutputStatus.Injection)) {
					// Only Pump is cleared, so Injection remains set while the pump is off.
					// PumpModeParameter still reports Off, because it checks the Pump bit before
					// Injection.
					underlyingValues[0] = outputStatus & ~Oilmaster2OutputStatus.Pump;
				} else {
					// This covers a stopped pump and a pump running in suction. For example,
					// ManualMode|Pump becomes ManualMode|Pump|Injection, and the direction
					// switches without stopping the pump.
					underlyingValues[0] = outputStatus | Oilmaster2OutputStatus.Pump | Oilmaster2OutputStatus.Injection;
				}
			}),
			((item, underlyingValues) =>
				(((Oilmaster2OutputStatus)underlyingValues[0]).HasFlag(Oilmaster2OutputStatus.ManualMode)) && (!((Oilmaster2OutputStatus)underlyingValues[0]).HasFlag(Oilmaster2OutputStatus.SingleTestMode))));
		/// <summary>
		/// Flips the lamp output. It follows the same enable rule as the two pump toggles:
		/// ManualMode set and SingleTestMode clear.
		/// </summary>
		public static readonly DeviceCommandModel ToggleLampCommand = DeviceItemModel.RegisterCommand(
			"ToggleLamp", DiagnosisOutputControlLampGroup, typeof(Oilmaster2DeviceModel),
			new DeviceItem[] { Oilmaster2Device.OutputStateParameter },
			((item, value, underlyingValues) =>
			{
				// XOR flips only the Lamp bit and leaves the pump bits and mode bits as they are.
				// ManualMode becomes ManualMode|Lamp, and a second run gives ManualMode again.
				underlyingValues[0] = ((Oilmaster2OutputStatus)underlyingValues[0]) ^ Oilmaster2OutputStatus.Lamp;
			}),
			((item, underlyingValues) =>
				(((Oilmaster2OutputStatus)underlyingValues[0]).HasFlag(Oilmaster2OutputStatus.ManualMode)) && (!((Oilmaster2OutputStatus)underlyingValues[0]).HasFlag(Oilmaster2OutputStatus.SingleTestMode))));
		/// <summary>
		/// Clears only the pending system errors that can be cleared: lamp open load in the base
		/// error word and LampOpenLoadCounted in the extended word. All other bits are written
		/// back unchanged. Installer access is required.
		/// </summary>
		public static readonly DeviceCommandModel ClearPendingSystemErrorsCommand = DeviceItemModel.RegisterCommand(
			"ClearPendingSystemErrors", DeviceModel.DiagnosisPendingSystemErrorsGroup,
			typeof(Oilmaster2DeviceModel),
			new DeviceItem[] { Oilmaster2Device.PendingErrorsParameter, Oilmaster2Device.PendingErrorsExParameter },
			((item, value, underlyingValues) =>
			{
				// Slot 0 is the base error word and slot 1 is the extended word, in the order of
				// the item array. The process error bits cleared by ClearPendingProcessErrors are
				// kept here, so the two commands work independently of each other.
				underlyingValues[0] = (Oilmaster2Error)underlyingValues[0] & ~(Oilmaster2Error.LampOpenLoad);
				// The extended word is cast to Oilmaster2ErrorEx before masking, so the boxed
				// value keeps the enum type that the pending-error readers cast back to.
				underlyingValues[1] = (Oilmaster2ErrorEx)underlyingValues[1] & ~(Oilmaster2ErrorEx.LampOpenLoadCounted);
			}),
			null, null,
			accessLevelWrite: AccessLevel.Installer, displayIndex: int.MaxValue);
		/// <summary>
		/// Uses the same two error words as ClearPendingSystemErrors but clears a separate set of
		/// bits. It passes no accessLevelWrite, so, unlike the system command, it does not ask for
		/// Installer access here.
		/// </summary>
		public static readonly DeviceCommandModel ClearPendingProcessErrorsCommand = DeviceItemModel.RegisterCommand(
			"ClearPendingProcessErrors", DeviceModel.DiagnosisPendingProcessErrorsGroup,
			typeof(Oilmaster2DeviceModel),
			new DeviceItem[] { Oilmaster2Device.PendingErrorsParameter, Oilmaster2Device.PendingErrorsExParameter },
			((item, value, underlyingValues) =>
			{
				// Clears the six process flags of the base word. LampOpenLoad is a system error
				// and is not in this mask, so a pending lamp fault stays after this command runs.
				underlyingValues[0] = (Oilmaster2Error)underlyingValues[0] & ~(Oilmaster2Error.PumpShortCircuit | Oilmaster2Error.PumpOpenLoad | Oilmaster2Error.Empty | Oilmaster2Error.LowLevel | Oilmaster2Error.Aborted | Oilmaster2Error.PumpOvercurrent);
				// Clears the four process flags of the extended word, including the Counted marker
				// for short circuits. LampOpenLoadCounted is left for ClearPendingSystemErrors.
				underlyingValues[1] = (Oilmaster2ErrorEx)underlyingValues[1] & ~(Oilmaster2ErrorEx.PumpShortCircuitCounted | Oilmaster2ErrorEx.SuctionFault | Oilmaster2ErrorEx.InjectionFault | Oilmaster2ErrorEx.Overflow);
			}),
			displayIndex: int.MaxValue);
		/// <summary>
		/// Zeroes all nine process error totals at once. The slots follow the array: 0 pump open
		/// load, 1 overcurrent, 2 low level, 3 aborted fill commands, 4 suction, 5 injection, 6
		/// short circuit, 7 empty, 8 overflow.
		/// </summary>
		public static readonly DeviceCommandModel ClearProcessErrorCountersCommand = DeviceItemModel.RegisterCommand(
			"ClearProcessErrorCounters", TotalCountersProcessErrorsClearGroup,
			typeof(Oilmaster2DeviceModel),
			new DeviceItem[] {
				Oilmaster2Device.TotalPumpOpenLoadErrorsParameter, Oilmaster2Device.TotalPumpOvercurrentErrorsParameter,
				Oilmaster2Device.TotalLowLevelErrorsParameter, Oilmaster2Device.TotalAbortedFillCommandsParameter,
				Oilmaster2Device.TotalSuctionErrorsParameter, Oilmaster2Device.TotalInjectionErrorsParameter,
				Oilmaster2Device.TotalPumpShortCircuitErrorsParameter, Oilmaster2Device.TotalEmptyErrorsParameter,
				Oilmaster2Device.TotalOverflowErrorsParameter
			}, ((item, value, underlyingValues) =>
			{
				// Each assignment must go to the slot of the matching item in the array above.
				// Reordering the array without reordering these lines would zero the wrong
				// counters or box a value with the wrong type.
				underlyingValues[0] = (byte)0;
				underlyingValues[1] = (byte)0;
				underlyingValues[2] = (byte)0;
				underlyingValues[3] = (byte)0;
				underlyingValues[4] = (byte)0;
				underlyingValues[5] = (byte)0;
				underlyingValues[6] = (byte)0;
				// Slot 7 is TotalEmptyErrorsParameter, and it is written as a ushort unlike the
				// byte slots around it. The array order and this cast have to change together.
				underlyingValues[7] = (ushort)0;
				underlyingValues[8] = (byte)0;
			}));
		/// <summary>
		/// Zeroes the three system error totals in array order: lamp open load, power-up status and
		/// parameter checksum. Each one is written as a byte.
		/// </summary>
		public static readonly DeviceCommandModel ClearSystemErrorCountersCommand = DeviceItemModel.RegisterCommand(
			"ClearSystemErrorCounters", TotalCountersSystemErrorsClearGroup,
			typeof(Oilmaster2DeviceModel),
			new DeviceItem[] { Oilmaster2Device.TotalLampOpenLoadErrorsParameter, Oilmaster2Device.TotalPowerUpStatusErrorsParameter, Oilmaster2Device.TotalParameterChecksumErrorsParameter },
			((item, value, underlyingValues) =>
			{
				// Unlike ClearPendingSystemErrors, this registration names no access level, so the
				// counter reset takes whatever default RegisterCommand applies.
				underlyingValues[0] = (byte)0;
				underlyingValues[1] = (byte)0;
				underlyingValues[2] = (byte)0;
			}), displayIndex: 0);
		/// <summary>
		/// Sets the device clock to the PC clock. Write access is taken from RtcDateParameter, so
		/// the command needs the same level as writing the date directly.
		/// </summary>
		public static readonly DeviceCommandModel SyncRtcCommand = DeviceItemModel.RegisterCommand(
			"SyncRtc", DeviceModel.InfoDeviceGroup, typeof(Oilmaster2DeviceModel),
			new DeviceItem[] { Oilmaster2Device.RtcDateParameter, Oilmaster2Device.RtcTimeParameter, Oilmaster2Device.ApplicationModeParameter },
			((item, value, underlyingValues) =>
			{
				// UtcNow is read only once, and that single value feeds both the date and the
				// time. Two separate reads could fall on either side of midnight and pair one
				// day's date with the next day's time.
				var now = DateTimeOffset.UtcNow;
				// The date value is built from the UTC instant, not local time.
				// RtcDateTimeParameter converts to local time only when it displays the value.
				underlyingValues[0] = new Oilmaster2RtcDate(now);
				// The time part is the span between now and the date value that was just stored.
				// RtcDateTimeParameter adds the date and the time back together, so the pair gives
				// back the same instant.
				underlyingValues[1] = new Oilmaster2RtcTime(now - (Oilmaster2RtcDate)underlyingValues[0]);
			}), isEnabledCallback: null, isVisibleCallback: (item, underlyingValues) => {
				// Visible in Ignition, Interval and Neutral, the same modes in which
				// RtcDateTimeParameter is shown, so the sync action appears only where the clock
				// it sets can be seen.
				return (((Oilmaster2ApplicationMode)underlyingValues[2] == Oilmaster2ApplicationMode.Ignition) || ((Oilmaster2ApplicationMode)underlyingValues[2] == Oilmaster2ApplicationMode.Interval) || ((Oilmaster2ApplicationMode)underlyingValues[2] == Oilmaster2ApplicationMode.Neutral));
				}, accessLevelWrite: Oilmaster2Device.RtcDateParameter.AccessLevelWrite, displayIndex: 23);

		/// <summary>
		/// This is a virtual item with no device read behind it. Its value is set once by
		/// OnInitializing from the previous session's record, and its read level is copied from
		/// LastUserInfoParameter.
		/// </summary>
		public static readonly DeviceParameterModel LastAccessUserIDParameter = DeviceItemModel.RegisterVirtualParameterReadOnly(
			"LastAccessUserID", DeviceModel.InfoConnectionGroup, typeof(string),
			typeof(Oilmaster2DeviceModel), Oilmaster2Device.LastUserInfoParameter.AccessLevelRead);
		/// <summary>
		/// Also filled by OnInitializing, where the value has already been converted to local time,
		/// so no conversion callback is needed here.
		/// </summary>
		public static readonly DeviceParameterModel LastAccessTimestampParameter = DeviceItemModel.RegisterVirtualParameterReadOnly(
			"LastAccessTimestamp", DeviceModel.InfoConnectionGroup, typeof(DateTimeOffset),
			typeof(Oilmaster2DeviceModel), Oilmaster2Device.LastUserInfoParameter.AccessLevelRead,
			displayIndex: 1);
		/// <summary>
		/// Read from the live LastUserInfo record. OnInitializing copies the change fields
		/// unchanged into the record it writes, so this shows the same value the device held before
		/// connecting.
		/// </summary>
		public static readonly DeviceParameterModel LastChangeUserIDParameter = DeviceItemModel.RegisterParameterReadOnly(
			"LastChangeUserID", DeviceModel.InfoConnectionGroup, typeof(string), typeof(Oilmaster2DeviceModel),
			Oilmaster2Device.LastUserInfoParameter,
			((item, underlyingValues) => ((GilpUserInfo)underlyingValues[0]).LastChangeUserID.ToString()),
			displayIndex: 2);
		/// <summary>
		/// The change timestamp is converted to local time only when its BCD value is valid.
		/// </summary>
		public static readonly DeviceParameterModel LastChangeTimestampParameter = DeviceItemModel.RegisterParameterReadOnly(
			"LastChangeTimestamp", DeviceModel.InfoConnectionGroup, typeof(DateTimeOffset), typeof(Oilmaster2DeviceModel),
			Oilmaster2Device.LastUserInfoParameter,
			((item, underlyingValues) => {
				// An invalid stored timestamp gives DateTimeOffset.MinValue instead of an
				// exception. FirmwareDateTime and the RTC items use the same MinValue marker for
				// values that cannot be read.
				return ((GilpUserInfo)underlyingValues[0]).LastChangeTimestamp.IsValid ? ((DateTimeOffset)((GilpUserInfo)underlyingValues[0]).LastChangeTimestamp).ToLocalTime() : DateTimeOffset.MinValue;
			}),
			displayIndex: 3);
		/// <summary>
		/// A user-editable string stored in a fixed 14-byte ASCII field. The same generic helpers
		/// back PartNumber and SerialNumber with their 5- and 10-byte types.
		/// CanConvertFixedSizeAsciiString is registered to check input before
		/// ConvertFixedSizeAsciiStringBack writes it.
		/// </summary>
		public static readonly DeviceParameterModel MachineIDParameter = DeviceItemModel.RegisterParameter(
			"MachineID", DeviceModel.InfoLocationGroup, typeof(string), typeof(Oilmaster2DeviceModel),
			Oilmaster2Device.MachineIDParameter,
			new ConvertValueCallback(DeviceModel.ConvertFixedSizeAsciiString<Fixed14ByteAsciiString>),
			new ConvertValueBackCallback(DeviceModel.ConvertFixedSizeAsciiStringBack<Fixed14ByteAsciiString>),
			new CanConvertValueBackCallback(DeviceModel.CanConvertFixedSizeAsciiString<Fixed14ByteAsciiString>),
			null, null, null,
			displayIndex: 5);
		/// <summary>
		/// Registered with only its device item. Unlike FallbackTime, it has no mode-based
		/// visibility and no explicit range here.
		/// </summary>
		public static readonly DeviceParameterModel SuctionTimeParameter = DeviceItemModel.RegisterParameter(
			"SuctionTime", DeviceModel.ParametersGeneralGeneralGroup, typeof(int),
			typeof(Oilmaster2DeviceModel), Oilmaster2Device.SuctionTimeParameter);
		/// <summary>
		/// Direct int mapping in the system group. No range or visibility is given at this level.
		/// </summary>
		public static readonly DeviceParameterModel MotorMaxCurrentParameter = DeviceItemModel.RegisterParameter(
			"MotorMaxCurrent", DeviceModel.ParametersSystemGeneralGroup, typeof(int),
			typeof(Oilmaster2DeviceModel), Oilmaster2Device.MotorMaxCurrentParameter);
		/// <summary>
		/// Direct int mapping shown in every application mode, at display index 3 among the general
		/// parameters.
		/// </summary>
		public static readonly DeviceParameterModel InjectionTimeParameter = DeviceItemModel.RegisterParameter(
			"InjectionTime", DeviceModel.ParametersGeneralGeneralGroup, typeof(int), typeof(Oilmaster2DeviceModel),
			Oilmaster2Device.InjectionTimeParameter, displayIndex: 3);
		/// <summary>
		/// Stored as a ushort on the device. It is shown and editable only in Ignition mode,
		/// within the range 0 to 999.
		/// </summary>
		public static readonly DeviceParameterModel FallbackTimeParameter = DeviceItemModel.RegisterParameter(
			"FallbackTime", DeviceModel.ParametersGeneralGeneralGroup, typeof(int), typeof(Oilmaster2DeviceModel),
			new DeviceItem[] { Oilmaster2Device.FallbackTimeParameter, Oilmaster2Device.ApplicationModeParameter },
			((item, underlyingValues) => (int)(ushort)underlyingValues[0]),
			((item, value, underlyingValues) => underlyingValues[0] = (ushort)(int)value),
			canConvertCallback: null, validateCallback: null, isEnabledCallback: null,
			isVisibleCallback: (item, underlyingValues) => ((Oilmaster2ApplicationMode)underlyingValues[1] == Oilmaster2ApplicationMode.Ignition),
			accessLevelRead: Oilmaster2Device.FallbackTimeParameter.AccessLevelRead,
			accessLevelWrite: Oilmaster2Device.FallbackTimeParameter.AccessLevelWrite,
			minValue: 0, maxValue: 999,
			displayIndex: 7);
		/// <summary>
		/// Direct int mapping. Unlike MeasureDelay, which is limited to Neutral, it has no
		/// visibility predicate.
		/// </summary>
		public static readonly DeviceParameterModel MainTankDelayParameter = DeviceItemModel.RegisterParameter(
			"MainTankDelay", DeviceModel.ParametersGeneralGeneralGroup, typeof(int),
			typeof(Oilmaster2DeviceModel), Oilmaster2Device.MainTankDelayParameter, displayIndex: 4);
		/// <summary>
		/// Direct int mapping placed at display index 2 of the general group, after
		/// ExtraSuctionTime at 1.
		/// </summary>
		public static readonly DeviceParameterModel RollTimeParameter = DeviceItemModel.RegisterParameter(
			"RollTime", DeviceModel.ParametersGeneralGeneralGroup, typeof(int), typeof(Oilmaster2DeviceModel),
			Oilmaster2Device.RollTimeParameter, displayIndex: 2);
		/// <summary>
		/// Direct system parameter. It is paired with OvercurrentCoolTime at display indexes 4 and
		/// 3.
		/// </summary>
		public static readonly DeviceParameterModel ShortCircuitCoolTimeParameter = DeviceItemModel.RegisterParameter(
			"ShortCircuitCoolTime", DeviceModel.ParametersSystemGeneralGroup, typeof(int), typeof(Oilmaster2DeviceModel),
			Oilmaster2Device.ShortCircuitCoolTimeParameter, displayIndex: 4);
		/// <summary>
		/// Visible in Ignition and ExternalML. The upper limit of 32767 keeps the value within the
		/// positive range of a signed 16-bit value, even though it is stored as a ushort.
		/// </summary>
		public static readonly DeviceParameterModel LampOnTimeParameter = DeviceItemModel.RegisterParameter(
			"LampOnTime", DeviceModel.ParametersGeneralGeneralGroup, typeof(int), typeof(Oilmaster2DeviceModel),
			new DeviceItem[] { Oilmaster2Device.LampOnTimeParameter, Oilmaster2Device.ApplicationModeParameter },
			((item, underlyingValues) => (int)(ushort)underlyingValues[0]),
			((item, value, underlyingValues) => underlyingValues[0] = (ushort)(int)value),
			canConvertCallback: null, validateCallback: null, isEnabledCallback: null,
			isVisibleCallback: (item, underlyingValues) => (((Oilmaster2ApplicationMode)underlyingValues[1] == Oilmaster2ApplicationMode.Ignition) || ((Oilmaster2ApplicationMode)underlyingValues[1] == Oilmaster2ApplicationMode.ExternalML)),
			accessLevelRead: Oilmaster2Device.LampOnTimeParameter.AccessLevelRead,
			accessLevelWrite: Oilmaster2Device.LampOnTimeParameter.AccessLevelWrite,
			minValue: 0, maxValue: 32767,
			displayIndex: 18);
		/// <summary>
		/// Direct system parameter shown next to OvercurrentDelay and ShortCircuitCoolTime.
		/// </summary>
		public static readonly DeviceParameterModel OvercurrentCoolTimeParameter = DeviceItemModel.RegisterParameter(
			"OvercurrentCoolTime", DeviceModel.ParametersSystemGeneralGroup, typeof(int), typeof(Oilmaster2DeviceModel),
			Oilmaster2Device.OvercurrentCoolTimeParameter, displayIndex: 3);
		/// <summary>
		/// The device stores this delay as a ushort of thousandths, and it is shown as a double in
		/// whole units. A raw 1234 reads as 1.234, and writing 1.234 stores 1234. The maximum of
		/// 32.767 keeps the stored value at 32767 or below.
		/// </summary>
		public static readonly DeviceParameterModel OvercurrentDelayParameter = DeviceItemModel.RegisterParameter(
			"OvercurrentDelay", DeviceModel.ParametersSystemGeneralGroup, typeof(double), typeof(Oilmaster2DeviceModel),
			Oilmaster2Device.OvercurrentDelayParameter,
			(item, underlyingValues) => ((ushort)underlyingValues[0] / 1000.0).RoundTo(0.001),
			(item, value, underlyingValues) => underlyingValues[0] = (ushort)((double)value * 1000).RoundTo(1.0),
			(item, value, underlyingValues) => {
				// Rejects values finer than 0.001, for example 1.2345, with the formatted
				// Device_ValueTooPrecise message. Returning null means the value is accepted.
				return !((double)value).IsMultipleOf(0.001) ? string.Format(Properties.Resources.Device_ValueTooPrecise, 0.001) : null;
			},
			null,
			minValue: 0.0, maxValue: 32.767, displayIndex: 2);
		/// <summary>
		/// Byte-sized, limited to 1 to 25. Visible in Ignition, Neutral and Interval.
		/// </summary>
		public static readonly DeviceParameterModel MaxLowLevelParameter = DeviceItemModel.RegisterParameter(
			"MaxLowLevel", DeviceModel.ParametersGeneralGeneralGroup, typeof(int), typeof(Oilmaster2DeviceModel),
			new DeviceItem[] { Oilmaster2Device.MaxLowLevelParameter, Oilmaster2Device.ApplicationModeParameter },
			((item, underlyingValues) => (int)(byte)underlyingValues[0]),
			((item, value, underlyingValues) => underlyingValues[0] = (byte)(int)value),
			canConvertCallback: null, validateCallback: null, isEnabledCallback: null,
			isVisibleCallback: (item, underlyingValues) => ((Oilmaster2ApplicationMode)underlyingValues[1] == Oilmaster2ApplicationMode.Ignition) || ((Oilmaster2ApplicationMode)underlyingValues[1] == Oilmaster2ApplicationMode.Neutral) || ((Oilmaster2ApplicationMode)underlyingValues[1] == Oilmaster2ApplicationMode.Interval),
			accessLevelRead: Oilmaster2Device.MaxLowLevelParameter.AccessLevelRead,
			accessLevelWrite: Oilmaster2Device.MaxLowLevelParameter.AccessLevelWrite,
			minValue: 1, maxValue: 25,
			displayIndex: 13);
		/// <summary>
		/// Direct system parameter at display index 1 of the system group.
		/// </summary>
		public static readonly DeviceParameterModel StartPeakDelayParameter = DeviceItemModel.RegisterParameter(
			"StartPeakDelay", DeviceModel.ParametersSystemGeneralGroup, typeof(int), typeof(Oilmaster2DeviceModel),
			Oilmaster2Device.StartPeakDelayParameter, displayIndex: 1);
		/// <summary>
		/// Byte-sized, limited to 0 to 127, and visible only in Interval mode. IntervalMinutes
		/// supplies the minute part, so 2 h and 30 min are set as two separate items.
		/// </summary>
		public static readonly DeviceParameterModel IntervalHoursParameter = DeviceItemModel.RegisterParameter(
			"IntervalHours", DeviceModel.ParametersGeneralGeneralGroup, typeof(int), typeof(Oilmaster2DeviceModel),
			new DeviceItem[] { Oilmaster2Device.IntervalHoursParameter, Oilmaster2Device.ApplicationModeParameter },
			((item, underlyingValues) => (int)(byte)underlyingValues[0]),
			((item, value, underlyingValues) => underlyingValues[0] = (byte)(int)value),
			canConvertCallback: null, validateCallback: null, isEnabledCallback: null,
			isVisibleCallback: (item, underlyingValues) => ((Oilmaster2ApplicationMode)underlyingValues[1] == Oilmaster2ApplicationMode.Interval),
			accessLevelRead: Oilmaster2Device.IntervalHoursParameter.AccessLevelRead,
			accessLevelWrite: Oilmaster2Device.IntervalHoursParameter.AccessLevelWrite,
			minValue: 0, maxValue: 127,
			displayIndex: 10);
		/// <summary>
		/// The minute part of the interval, limited to 0 to 59, so values above 59 cannot be
		/// entered and hours must be set through IntervalHours instead.
		/// </summary>
		public static readonly DeviceParameterModel IntervalMinutesParameter = DeviceItemModel.RegisterParameter(
			"IntervalMinutes", DeviceModel.ParametersGeneralGeneralGroup, typeof(int), typeof(Oilmaster2DeviceModel),
			new DeviceItem[] { Oilmaster2Device.IntervalMinutesParameter, Oilmaster2Device.ApplicationModeParameter },
			((item, underlyingValues) => (int)(byte)underlyingValues[0]),
			((item, value, underlyingValues) => underlyingValues[0] = (byte)(int)value),
			canConvertCallback: null, validateCallback: null, isEnabledCallback: null,
			isVisibleCallback: (item, underlyingValues) => ((Oilmaster2ApplicationMode)underlyingValues[1] == Oilmaster2ApplicationMode.Interval),
			accessLevelRead: Oilmaster2Device.IntervalMinutesParameter.AccessLevelRead,
			accessLevelWrite: Oilmaster2Device.IntervalMinutesParameter.AccessLevelWrite,
			minValue: 0, maxValue: 59,
			displayIndex: 11);
		/// <summary>
		/// A ushort limited to 0 to 500, shown only in Neutral mode. Slot 1 is used only by the
		/// visibility predicate.
		/// </summary>
		public static readonly DeviceParameterModel MeasureDelayParameter = DeviceItemModel.RegisterParameter(
			"MeasureDelay", DeviceModel.ParametersGeneralGeneralGroup, typeof(int), typeof(Oilmaster2DeviceModel),
			new DeviceItem[] { Oilmaster2Device.MeasureDelayParameter, Oilmaster2Device.ApplicationModeParameter },
			((item, underlyingValues) => (int)(ushort)underlyingValues[0]),
			((item, value, underlyingValues) => underlyingValues[0] = (ushort)(int)value),
			canConvertCallback: null, validateCallback: null, isEnabledCallback: null,
			isVisibleCallback: (item, underlyingValues) => ((Oilmaster2ApplicationMode)underlyingValues[1] == Oilmaster2ApplicationMode.Neutral),
			accessLevelRead: Oilmaster2Device.MeasureDelayParameter.AccessLevelRead,
			accessLevelWrite: Oilmaster2Device.MeasureDelayParameter.AccessLevelWrite,
			minValue: 0, maxValue: 500,
			displayIndex: 8);
		/// <summary>
		/// Byte-sized, limited to 1 to 60, so zero is not accepted. It is visible in Neutral and
		/// Interval, the same modes as NrOfSamples and SampleCheck.
		/// </summary>
		public static readonly DeviceParameterModel SampleIntervalParameter = DeviceItemModel.RegisterParameter(
			"SampleInterval", DeviceModel.ParametersGeneralGeneralGroup, typeof(int), typeof(Oilmaster2DeviceModel),
			new DeviceItem[] { Oilmaster2Device.SampleIntervalParameter, Oilmaster2Device.ApplicationModeParameter },
			((item, underlyingValues) => (int)(byte)underlyingValues[0]),
			((item, value, underlyingValues) => underlyingValues[0] = (byte)(int)value),
			canConvertCallback: null, validateCallback: null, isEnabledCallback: null,
			isVisibleCallback: (item, underlyingValues) => ((Oilmaster2ApplicationMode)underlyingValues[1] == Oilmaster2ApplicationMode.Neutral) || ((Oilmaster2ApplicationMode)underlyingValues[1] == Oilmaster2ApplicationMode.Interval),
			accessLevelRead: Oilmaster2Device.SampleIntervalParameter.AccessLevelRead,
			accessLevelWrite: Oilmaster2Device.SampleIntervalParameter.AccessLevelWrite,
			minValue: 1, maxValue: 60,
			displayIndex: 14);
		/// <summary>
		/// Byte-sized, limited to 1 to 10, and shown in the same two modes as SampleInterval.
		/// </summary>
		public static readonly DeviceParameterModel NrOfSamplesParameter = DeviceItemModel.RegisterParameter(
			"NrOfSamples", DeviceModel.ParametersGeneralGeneralGroup, typeof(int), typeof(Oilmaster2DeviceModel),
			new DeviceItem[] { Oilmaster2Device.NrOfSamplesParameter, Oilmaster2Device.ApplicationModeParameter },
			((item, underlyingValues) => (int)(byte)underlyingValues[0]),
			((item, value, underlyingValues) => underlyingValues[0] = (byte)(int)value),
			canConvertCallback: null, validateCallback: null, isEnabledCallback: null,
			isVisibleCallback: (item, underlyingValues) => ((Oilmaster2ApplicationMode)underlyingValues[1] == Oilmaster2ApplicationMode.Neutral) || ((Oilmaster2ApplicationMode)underlyingValues[1] == Oilmaster2ApplicationMode.Interval),
			accessLevelRead: Oilmaster2Device.NrOfSamplesParameter.AccessLevelRead,
			accessLevelWrite: Oilmaster2Device.NrOfSamplesParameter.AccessLevelWrite,
			minValue: 1, maxValue: 10,
			displayIndex: 15);
		/// <summary>
		/// Backed by one bit of the shared settings word. Only that bit is changed, so the other
		/// settings flags such as InclinoSensorFunctions and the lamp bits are kept.
		/// </summary>
		public static readonly DeviceParameterModel NeutralSwitchTypeParameter = DeviceItemModel.RegisterParameter(
			"NeutralSwitchType", DeviceModel.ParametersGeneralGeneralGroup, typeof(Oilmaster2NeutralSwitchType), typeof(Oilmaster2DeviceModel),
			new DeviceItem[] { Oilmaster2Device.SettingsParameter, Oilmaster2Device.ApplicationModeParameter },
			((item, underlyingValues) => ((Oilmaster2Settings)underlyingValues[0]).HasFlag(Oilmaster2Settings.NeutralSwitchInverted) ? Oilmaster2NeutralSwitchType.NormallyOpen : Oilmaster2NeutralSwitchType.NormallyClosed),
			((item, value, underlyingValues) => underlyingValues[0] = (Oilmaster2NeutralSwitchType)value == Oilmaster2NeutralSwitchType.NormallyOpen ? (Oilmaster2Settings)underlyingValues[0] | Oilmaster2Settings.NeutralSwitchInverted : (Oilmaster2Settings)underlyingValues[0] & ~(Oilmaster2Settings.NeutralSwitchInverted)),
			canConvertCallback: null, validateCallback: null, isEnabledCallback: null,
			isVisibleCallback: (item, underlyingValues) => (Oilmaster2ApplicationMode)underlyingValues[1] == Oilmaster2ApplicationMode.Neutral,
			accessLevelRead: Oilmaster2Device.SettingsParameter.AccessLevelRead, accessLevelWrite: Oilmaster2Device.SettingsParameter.AccessLevelWrite,
			minValue: Oilmaster2NeutralSwitchType.NormallyClosed, maxValue: Oilmaster2NeutralSwitchType.NormallyOpen,
			displayIndex: 9);
		/// <summary>
		/// A single bit of the settings word. Setting it ORs the bit in, and clearing it masks the
		/// bit out, so the neutral and lamp bits in the same word are kept. It has no visibility
		/// predicate.
		/// </summary>
		public static readonly DeviceParameterModel InclinoSensorFunctionsParameter = DeviceItemModel.RegisterParameter(
			"InclinoSensorFunctions", DeviceModel.ParametersSystemGeneralGroup, typeof(bool), typeof(Oilmaster2DeviceModel),
			Oilmaster2Device.SettingsParameter,
			((item, underlyingValues) => ((Oilmaster2Settings)underlyingValues[0]).HasFlag(Oilmaster2Settings.InclinoSensorFunctions)),
			((item, value, underlyingValues) => underlyingValues[0] = (bool)value ? (Oilmaster2Settings)underlyingValues[0] | Oilmaster2Settings.InclinoSensorFunctions : (Oilmaster2Settings)underlyingValues[0] & ~(Oilmaster2Settings.InclinoSensorFunctions)),
			null, null,
			displayIndex: 5);
		/// <summary>
		/// Another bit of the shared settings word, handled with the same OR and mask pattern. It
		/// is shown in Ignition, Neutral and Interval.
		/// </summary>
		public static readonly DeviceParameterModel LampInvertedParameter = DeviceItemModel.RegisterParameter(
			"LampInverted", DeviceModel.ParametersGeneralGeneralGroup, typeof(bool), typeof(Oilmaster2DeviceModel),
			new DeviceItem[] { Oilmaster2Device.SettingsParameter, Oilmaster2Device.ApplicationModeParameter },
			((item, underlyingValues) => ((Oilmaster2Settings)underlyingValues[0]).HasFlag(Oilmaster2Settings.LampInverted)),
			((item, value, underlyingValues) => underlyingValues[0] = (bool)value ? (Oilmaster2Settings)underlyingValues[0] | Oilmaster2Settings.LampInverted : (Oilmaster2Settings)underlyingValues[0] & ~(Oilmaster2Settings.LampInverted)),
			canConvertCallback: null, validateCallback: null, isEnabledCallback: null, minValue: null, maxValue: null,
			isVisibleCallback: (item, underlyingValues) => ((Oilmaster2ApplicationMode)underlyingValues[1] == Oilmaster2ApplicationMode.Ignition) || ((Oilmaster2ApplicationMode)underlyingValues[1] == Oilmaster2ApplicationMode.Neutral) || ((Oilmaster2ApplicationMode)underlyingValues[1] == Oilmaster2ApplicationMode.Interval),
			accessLevelRead: Oilmaster2Device.SettingsParameter.AccessLevelRead, accessLevelWrite: Oilmaster2Device.SettingsParameter.AccessLevelWrite,
			displayIndex: 20);
		/// <summary>
		/// Also a bit of the settings word, shown only in ExternalML. Ignition, Neutral and
		/// Interval show LampInverted instead.
		/// </summary>
		public static readonly DeviceParameterModel LampAlwaysOnParameter = DeviceItemModel.RegisterParameter(
			"LampAlwaysOn", DeviceModel.ParametersGeneralGeneralGroup, typeof(bool), typeof(Oilmaster2DeviceModel),
			new DeviceItem[] { Oilmaster2Device.SettingsParameter, Oilmaster2Device.ApplicationModeParameter },
			((item, underlyingValues) => ((Oilmaster2Settings)underlyingValues[0]).HasFlag(Oilmaster2Settings.LampAlwaysOn)),
			((item, value, underlyingValues) => underlyingValues[0] = (bool)value ? (Oilmaster2Settings)underlyingValues[0] | Oilmaster2Settings.LampAlwaysOn : (Oilmaster2Settings)underlyingValues[0] & ~(Oilmaster2Settings.LampAlwaysOn)),
			canConvertCallback: null, validateCallback: null, isEnabledCallback: null, minValue: null, maxValue: null,
			isVisibleCallback: (item, underlyingValues) => ((Oilmaster2ApplicationMode)underlyingValues[1] == Oilmaster2ApplicationMode.ExternalML),
			accessLevelRead: Oilmaster2Device.SettingsParameter.AccessLevelRead, accessLevelWrite: Oilmaster2Device.SettingsParameter.AccessLevelWrite,
			displayIndex: 19);
		/// <summary>
		/// Byte-sized, limited to 1 to 255, and visible only in External and ExternalML, the modes
		/// driven by fill commands.
		/// </summary>
		public static readonly DeviceParameterModel MaxNrOfCyclesParameter = DeviceItemModel.RegisterParameter(
			"MaxNrOfCycles", DeviceModel.ParametersGeneralGeneralGroup, typeof(int), typeof(Oilmaster2DeviceModel),
			new DeviceItem[] { Oilmaster2Device.MaxNrOfCyclesParameter, Oilmaster2Device.ApplicationModeParameter },
			((item, underlyingValues) => (int)(byte)underlyingValues[0]),
			((item, value, underlyingValues) => underlyingValues[0] = (byte)(int)value),
			canConvertCallback: null, validateCallback: null, isEnabledCallback: null,
			isVisibleCallback: (item, underlyingValues) => ((Oilmaster2ApplicationMode)underlyingValues[1] == Oilmaster2ApplicationMode.External) || ((Oilmaster2ApplicationMode)underlyingValues[1] == Oilmaster2ApplicationMode.ExternalML),
			accessLevelRead: Oilmaster2Device.MaxNrOfCyclesParameter.AccessLevelRead,
			accessLevelWrite: Oilmaster2Device.MaxNrOfCyclesParameter.AccessLevelWrite,
			minValue: 1, maxValue: (byte)255,
			displayIndex: 12);
		/// <summary>
		/// Limited to 50 to 100. Visible only in Neutral and Interval.
		/// </summary>
		public static readonly DeviceParameterModel SampleCheckParameter = DeviceItemModel.RegisterParameter(
			"SampleCheck", DeviceModel.ParametersGeneralGeneralGroup, typeof(int), typeof(Oilmaster2DeviceModel),
			new DeviceItem[] { Oilmaster2Device.SampleCheckParameter, Oilmaster2Device.ApplicationModeParameter },
			((item, underlyingValues) => (int)(byte)underlyingValues[0]),
			((item, value, underlyingValues) => underlyingValues[0] = (byte)(int)value),
			canConvertCallback: null, validateCallback: null, isEnabledCallback: null,
			isVisibleCallback: (item, underlyingValues) => ((Oilmaster2ApplicationMode)underlyingValues[1] == Oilmaster2ApplicationMode.Neutral) || ((Oilmaster2ApplicationMode)underlyingValues[1] == Oilmaster2ApplicationMode.Interval),
			accessLevelRead: Oilmaster2Device.SampleCheckParameter.AccessLevelRead,
			accessLevelWrite: Oilmaster2Device.SampleCheckParameter.AccessLevelWrite,
			minValue: 50, maxValue: 100,
			displayIndex: 16);
		/// <summary>
		/// Direct int mapping at display index 1 of the general group.
		/// </summary>
		public static readonly DeviceParameterModel ExtraSuctionTimeParameter = DeviceItemModel.RegisterParameter(
			"ExtraSuctionTime", DeviceModel.ParametersGeneralGeneralGroup, typeof(int), typeof(Oilmaster2DeviceModel),
			Oilmaster2Device.ExtraSuctionTimeParameter, displayIndex: 1);
		/// <summary>
		/// The range check allows 1 to 255, but in Ignition, Neutral and Interval the
		/// validator further limits the value to 4. In External and ExternalML the full byte range
		/// remains.
		/// </summary>
		public static readonly DeviceParameterModel FillQuantityParameter = DeviceItemModel.RegisterParameter(
			"FillQuantity", DeviceModel.ParametersGeneralGeneralGroup, typeof(int), typeof(Oilmaster2DeviceModel),
			new DeviceItem[] { Oilmaster2Device.FillQuantityParameter, Oilmaster2Device.ApplicationModeParameter },
			((item, underlyingValues) => (int)(byte)underlyingValues[0]),
			((item, value, underlyingValues) => underlyingValues[0] = (byte)(int)value),
			validateCallback: ((item, underlyingValues) =>
			{
				// Slot 1 is the application mode. In the three modes listed here a tighter limit
				// applies, and in every other mode validation passes without any further check.
				if(((Oilmaster2ApplicationMode)underlyingValues[1] == Oilmaster2ApplicationMode.Ignition) || ((Oilmaster2ApplicationMode)underlyingValues[1] == Oilmaster2ApplicationMode.Neutral) || ((Oilmaster2ApplicationMode)underlyingValues[1] == Oilmaster2ApplicationMode.Interval)) {
					// The raw byte is compared here, not the converted int. For example, 5 in
					// Neutral gives the error, while 5 in External passes.
					if((byte)underlyingValues[0] > 4) {
						// The limit is passed into the Device_ValueTooHigh format string, so the
						// message shows 4.
						return string.Format(Zalrelio.RALVEREL.Properties.Resources.Device_ValueTooHigh, 4);
					}
				}
				// Null reports the value as valid.
				return null;
			}),
			canConvertCallback: null, isEnabledCallback: null, isVisibleCallback: null,
			accessLevelRead: Oilmaster2Device.FillQuantityParameter.AccessLevelRead,
			accessLevelWrite: Oilmaster2Device.FillQuantityParameter.AccessLevelWrite,
			minValue: 1,
			maxValue: (byte)255, displayIndex: 6);
		/// <summary>
		/// The fill command input bit, shown only in External and ExternalML. It shares display
		/// index 4 with SumpSwitchInputState, whose modes do not overlap with these, so at most one
		/// of the two appears for any mode.
		/// </summary>
		public static readonly DeviceParameterModel FillCommandInputStateParameter = DeviceItemModel.RegisterParameterReadOnly(
			"FillCommandInputState", DeviceModel.DiagnosisIOStatusGroup, typeof(bool), typeof(Oilmaster2DeviceModel),
			new DeviceItem[] { Oilmaster2Device.InputStateParameter, Oilmaster2Device.ApplicationModeParameter },
			((item, underlyingValues) => ((Oilmaster2InputStatus)underlyingValues[0]).HasFlag(Oilmaster2InputStatus.FillCommandInput)),
			isVisibleCallback: (item, underlyingValues) => ((Oilmaster2ApplicationMode)underlyingValues[1] == Oilmaster2ApplicationMode.External) || ((Oilmaster2ApplicationMode)underlyingValues[1] == Oilmaster2ApplicationMode.ExternalML),
			displayIndex: 4);
		/// <summary>
		/// Visible in Ignition, Neutral and Interval, which complements FillCommandInputState at
		/// the same display index.
		/// </summary>
		public static readonly DeviceParameterModel SumpSwitchInputStateParameter = DeviceItemModel.RegisterParameterReadOnly(
			"SumpSwitchInputState", DeviceModel.DiagnosisIOStatusGroup, typeof(bool), typeof(Oilmaster2DeviceModel),
			new DeviceItem[] { Oilmaster2Device.InputStateParameter, Oilmaster2Device.ApplicationModeParameter },
			((item, underlyingValues) => ((Oilmaster2InputStatus)underlyingValues[0]).HasFlag(Oilmaster2InputStatus.FillCommandInput)),
			isVisibleCallback: (item, underlyingValues) => ((Oilmaster2ApplicationMode)underlyingValues[1] == Oilmaster2ApplicationMode.Ignition) || ((Oilmaster2ApplicationMode)underlyingValues[1] == Oilmaster2ApplicationMode.Neutral) || ((Oilmaster2ApplicationMode)underlyingValues[1] == Oilmaster2ApplicationMode.Interval),
			displayIndex: 4);
		/// <summary>
		/// The test switch input bit, shown in the same three modes as SumpSwitchInputState, at
		/// display index 7.
		/// </summary>
		public static readonly DeviceParameterModel TestSwitchInputStateParameter = DeviceItemModel.RegisterParameterReadOnly(
			"TestSwitchInputState", DeviceModel.DiagnosisIOStatusGroup, typeof(bool), typeof(Oilmaster2DeviceModel),
			new DeviceItem[] { Oilmaster2Device.InputStateParameter, Oilmaster2Device.ApplicationModeParameter },
			((item, underlyingValues) => ((Oilmaster2InputStatus)underlyingValues[0]).HasFlag(Oilmaster2InputStatus.TestSwitchInput)),
			isVisibleCallback: (item, underlyingValues) => (((Oilmaster2ApplicationMode)underlyingValues[1] == Oilmaster2ApplicationMode.Ignition) || ((Oilmaster2ApplicationMode)underlyingValues[1] == Oilmaster2ApplicationMode.Neutral) || ((Oilmaster2ApplicationMode)underlyingValues[1] == Oilmaster2ApplicationMode.Interval)),
			displayIndex: 7);
		/// <summary>
		/// Calibration tank switch bit. It has no visibility predicate, so it is shown in every
		/// mode.
		/// </summary>
		public static readonly DeviceParameterModel CalibrationTankSwitchStateParameter = DeviceItemModel.RegisterParameterReadOnly(
			"CalibrationTankSwitchState", DeviceModel.DiagnosisIOStatusGroup, typeof(bool), typeof(Oilmaster2DeviceModel),
			Oilmaster2Device.InputStateParameter,
			((item, underlyingValues) => ((Oilmaster2InputStatus)underlyingValues[0]).HasFlag(Oilmaster2InputStatus.CalibrationTankSwitch)),
			displayIndex: 5);
		/// <summary>
		/// The auxiliary input bit, shown as the ignition input in Ignition only. The same bit is
		/// shown as NeutralSwitchInputState in Neutral and as IntervalInputState in Interval, all
		/// at display index 1. At most one of them appears for a given mode, and none appears in
		/// External or ExternalML.
		/// </summary>
		public static readonly DeviceParameterModel IgnitionInputStateParameter = DeviceItemModel.RegisterParameterReadOnly(
			"IgnitionInputState", DeviceModel.DiagnosisIOStatusGroup, typeof(bool), typeof(Oilmaster2DeviceModel),
			new DeviceItem[] { Oilmaster2Device.InputStateParameter, Oilmaster2Device.ApplicationModeParameter },
			((item, underlyingValues) => ((Oilmaster2InputStatus)underlyingValues[0]).HasFlag(Oilmaster2InputStatus.AuxiliaryInput)),
			isVisibleCallback: (item, underlyingValues) => ((Oilmaster2ApplicationMode)underlyingValues[1] == Oilmaster2ApplicationMode.Ignition),
			displayIndex: 1);
		/// <summary>
		/// The raw input bit is inverted and then XORed with the NeutralSwitchInverted setting, so the
		/// display shows the logical switch state. For example, with the bit clear and normally
		/// closed (flag clear), the result is true XOR false, which is true.
		/// </summary>
		public static readonly DeviceParameterModel NeutralSwitchInputStateParameter = DeviceItemModel.RegisterParameterReadOnly(
			"NeutralSwitchInputState", DeviceModel.DiagnosisIOStatusGroup, typeof(bool), typeof(Oilmaster2DeviceModel),
			new DeviceItem[] { Oilmaster2Device.InputStateParameter, Oilmaster2Device.SettingsParameter, Oilmaster2Device.ApplicationModeParameter },
			((item, underlyingValues) => !((Oilmaster2InputStatus)underlyingValues[0]).HasFlag(Oilmaster2InputStatus.AuxiliaryInput) ^ ((Oilmaster2Settings)underlyingValues[1]).HasFlag(Oilmaster2Settings.NeutralSwitchInverted)),
			isVisibleCallback: (item, underlyingValues) => ((Oilmaster2ApplicationMode)underlyingValues[2] == Oilmaster2ApplicationMode.Neutral),
			displayIndex: 1);
		/// <summary>
		/// In Interval mode the auxiliary bit is shown as it is. Unlike NeutralSwitchInputState, no
		/// inversion or settings flag is applied.
		/// </summary>
		public static readonly DeviceParameterModel IntervalInputStateParameter = DeviceItemModel.RegisterParameterReadOnly(
			"IntervalInputState", DeviceModel.DiagnosisIOStatusGroup, typeof(bool), typeof(Oilmaster2DeviceModel),
			new DeviceItem[] { Oilmaster2Device.InputStateParameter, Oilmaster2Device.ApplicationModeParameter },
			((item, underlyingValues) => ((Oilmaster2InputStatus)underlyingValues[0]).HasFlag(Oilmaster2InputStatus.AuxiliaryInput)),
			isVisibleCallback: (item, underlyingValues) => ((Oilmaster2ApplicationMode)underlyingValues[1] == Oilmaster2ApplicationMode.Interval),
			displayIndex: 1);
		/// <summary>
		/// The same device parameter as ApplicationModeState. This item is registered as the application type
		/// on the application-type page, and the other one is shown under Info.
		/// </summary>
		public static readonly DeviceParameterModel ApplicationModeParameter = DeviceItemModel.RegisterParameterReadOnly(
			"ApplicationMode", DeviceModel.ParametersApplicationApplicationTypeGroup, typeof(Oilmaster2ApplicationMode),
			typeof(Oilmaster2DeviceModel), Oilmaster2Device.ApplicationModeParameter,
			displayIndex: 1, applicationType: true);
		/// <summary>
		/// A read-only copy of the same device item as ApplicationModeParameter, placed in the Info
		/// group at display index 9.
		/// </summary>
		public static readonly DeviceParameterModel ApplicationModeStateParameter = DeviceItemModel.RegisterParameterReadOnly(
			"ApplicationModeState", DeviceModel.InfoDeviceGroup, typeof(Oilmaster2ApplicationMode), typeof(Oilmaster2DeviceModel),
			Oilmaster2Device.ApplicationModeParameter, displayIndex: 9);
		/// <summary>
		/// Direct int mapping with no mode-based visibility, at display index 5.
		/// </summary>
		public static readonly DeviceParameterModel MaxCyclesLowLevelParameter = DeviceItemModel.RegisterParameter(
			"MaxCyclesLowLevel", DeviceModel.ParametersGeneralGeneralGroup, typeof(int), typeof(Oilmaster2DeviceModel),
			Oilmaster2Device.MaxCyclesLowLevelParameter, displayIndex: 5);
		/// <summary>
		/// Stored as a ushort, limited to 1 to 3000. Visible only in External and ExternalML.
		/// </summary>
		public static readonly DeviceParameterModel MinimumPulseTimeParameter = DeviceItemModel.RegisterParameter(
			"MinimumPulseTime", DeviceModel.ParametersGeneralGeneralGroup, typeof(int), typeof(Oilmaster2DeviceModel),
			new DeviceItem[] { Oilmaster2Device.MinimumPulseTimeParameter, Oilmaster2Device.ApplicationModeParameter },
			((item, underlyingValues) => (int)(ushort)underlyingValues[0]),
			((item, value, underlyingValues) => underlyingValues[0] = (ushort)(int)value),
			canConvertCallback: null, validateCallback: null, isEnabledCallback: null,
			isVisibleCallback: (item, underlyingValues) => ((Oilmaster2ApplicationMode)underlyingValues[1] == Oilmaster2ApplicationMode.External) || ((Oilmaster2ApplicationMode)underlyingValues[1] == Oilmaster2ApplicationMode.ExternalML),
			accessLevelRead: Oilmaster2Device.MinimumPulseTimeParameter.AccessLevelRead,
			accessLevelWrite: Oilmaster2Device.MinimumPulseTimeParameter.AccessLevelWrite,
			minValue: 1, maxValue: 3000,
			displayIndex: 17);
		/// <summary>
		/// A byte counter converted to int, shown only in External and ExternalML.
		/// </summary>
		public static readonly DeviceParameterModel RemainingCyclesPowerParameter = DeviceItemModel.RegisterParameterReadOnly(
			"RemainingCyclesPower", DeviceModel.DiagnosisGeneralGroup, typeof(int), typeof(Oilmaster2DeviceModel),
			new DeviceItem[] { Oilmaster2Device.RemainingCyclesPowerParameter, Oilmaster2Device.ApplicationModeParameter },
			((item, underlyingValues) => (int)(byte)underlyingValues[0]),
			isVisibleCallback: (item, underlyingValues) => ((Oilmaster2ApplicationMode)underlyingValues[1] == Oilmaster2ApplicationMode.External) || ((Oilmaster2ApplicationMode)underlyingValues[1] == Oilmaster2ApplicationMode.ExternalML),
			displayIndex: 10);
		/// <summary>
		/// Raw seconds as a ushort. For example, 90 becomes 00:01:30. ClearPumpPhaseTimeCommand
		/// resets this item to zero.
		/// </summary>
		public static readonly DeviceParameterModel PumpPhaseTimeParameter = DeviceItemModel.RegisterParameterReadOnly(
			"PumpPhaseTime", DeviceModel.DiagnosisGeneralGroup, typeof(TimeSpan), typeof(Oilmaster2DeviceModel),
			Oilmaster2Device.PumpPhaseTimeParameter,
			((item, underlyingValues) => (TimeSpan.FromSeconds((ushort)underlyingValues[0]))), displayIndex: 1);
		/// <summary>
		/// Combines the two countdown bytes into minutes, hours × 60 + minutes. For example, 2 and
		/// 30 give 150 minutes, shown as 02:30:00. It is visible only in Interval mode.
		/// </summary>
		public static readonly DeviceParameterModel RemainingIntervalParameter = DeviceItemModel.RegisterParameterReadOnly(
			"RemainingInterval", DeviceModel.DiagnosisGeneralGroup, typeof(TimeSpan), typeof(Oilmaster2DeviceModel),
			new DeviceItem[] { Oilmaster2Device.RemainingIntervalHoursParameter, Oilmaster2Device.RemainingIntervalMinutesParameter, Oilmaster2Device.ApplicationModeParameter },
			((item, underlyingValues) => TimeSpan.FromMinutes((byte)underlyingValues[0] * 60 + (byte)underlyingValues[1])),
			isVisibleCallback: (item, underlyingValues) => (Oilmaster2ApplicationMode)underlyingValues[2] == Oilmaster2ApplicationMode.Interval,
			displayIndex: 3);
		/// <summary>
		/// Combines minutes and seconds into seconds, minutes × 60 + seconds. For example, 3 and 20
		/// give 200 s, shown as 00:03:20. It is shown only in Neutral mode.
		/// </summary>
		public static readonly DeviceParameterModel NeutralTimeParameter = DeviceItemModel.RegisterParameterReadOnly(
			"NeutralTime", DeviceModel.DiagnosisGeneralGroup, typeof(TimeSpan), typeof(Oilmaster2DeviceModel),
			new DeviceItem[] { Oilmaster2Device.NeutralTimeMinutesParameter, Oilmaster2Device.NeutralTimeSecondsParameter, Oilmaster2Device.ApplicationModeParameter },
			((item, underlyingValues) => TimeSpan.FromSeconds((byte)underlyingValues[0] * 60 + (byte)underlyingValues[1])),
			isVisibleCallback: (item, underlyingValues) => (Oilmaster2ApplicationMode)underlyingValues[2] == Oilmaster2ApplicationMode.Neutral,
			displayIndex: 3);
		/// <summary>
		/// Derives a three-way pump mode from the output status word. The Pump bit decides on or
		/// off, and Injection picks the direction only while the pump is on.
		/// </summary>
		public static readonly DeviceParameterModel PumpModeParameter = DeviceItemModel.RegisterParameterReadOnly(
			"PumpMode", DeviceModel.DiagnosisGeneralGroup, typeof(Oilmaster2PumpMode), typeof(Oilmaster2DeviceModel),
			Oilmaster2Device.OutputStateParameter,
			((item, underlyingValues) => {
				// The output status word is read as flags, so Lamp and the mode bits are ignored
				// when the pump mode is worked out.
				var pumpState = (Oilmaster2OutputStatus)underlyingValues[0];
				// Checking Pump first means Injection on its own, which TogglePumpInjection can
				// leave behind, still reports Off.
				if(!pumpState.HasFlag(Oilmaster2OutputStatus.Pump)) { return Oilmaster2PumpMode.Off; }
				// With Pump set, Injection selects injection and its absence selects suction.
				// ManualMode|Pump, for example, reports Suction.
				if(pumpState.HasFlag(Oilmaster2OutputStatus.Injection)) { return Oilmaster2PumpMode.Injection; }else { return Oilmaster2PumpMode.Suction; }
			}), displayIndex: 12);
		/// <summary>
		/// True whenever the Pump output bit is set, in either direction. The pump phase enum held
		/// by the device's PumpStateParameter is shown separately by PumpPhaseParameter.
		/// </summary>
		public static readonly DeviceParameterModel PumpStateParameter = DeviceItemModel.RegisterParameterReadOnly(
			"PumpState", DeviceModel.DiagnosisIOStatusGroup, typeof(bool), typeof(Oilmaster2DeviceModel),
			Oilmaster2Device.OutputStateParameter,
			((item, underlyingValues) => ((Oilmaster2OutputStatus)underlyingValues[0]).HasFlag(Oilmaster2OutputStatus.Pump)), displayIndex: 2);
		/// <summary>
		/// The same Lamp bit as LampControlStateParameter, shown in the IO status group instead of
		/// the output control group.
		/// </summary>
		public static readonly DeviceParameterModel LampOutputStateParameter = DeviceItemModel.RegisterParameterReadOnly(
			"LampOutputState", DeviceModel.DiagnosisIOStatusGroup, typeof(bool), typeof(Oilmaster2DeviceModel),
			Oilmaster2Device.OutputStateParameter,
			((item, underlyingValues) => ((Oilmaster2OutputStatus)underlyingValues[0]).HasFlag(Oilmaster2OutputStatus.Lamp)), displayIndex: 6);
		/// <summary>
		/// True only when neither ManualMode nor SingleTestMode is set. Together with ManualState
		/// and SingleCycleState, exactly one of the three is true for any combination of the two
		/// flags.
		/// </summary>
		public static readonly DeviceParameterModel AutomaticStateParameter = DeviceItemModel.RegisterParameterReadOnly(
			"AutomaticState", Oilmaster2DeviceModel.DiagnosisOperatingModeAutomaticGroup, typeof(bool),
			typeof(Oilmaster2DeviceModel), Oilmaster2Device.OutputStateParameter,
			((item, underlyingValues) => !((Oilmaster2OutputStatus)underlyingValues[0]).HasFlag(Oilmaster2OutputStatus.ManualMode) &&
					    !((Oilmaster2OutputStatus)underlyingValues[0]).HasFlag(Oilmaster2OutputStatus.SingleTestMode)), displayIndex: 1);
		/// <summary>
		/// SingleTestMode must be clear here because SetSingleCycle sets ManualMode as well.
		/// Without this check, a single cycle would also read as manual.
		/// </summary>
		public static readonly DeviceParameterModel ManualStateParameter = DeviceItemModel.RegisterParameterReadOnly(
			"ManualState", Oilmaster2DeviceModel.DiagnosisOperatingModeManualGroup, typeof(bool),
			typeof(Oilmaster2DeviceModel), Oilmaster2Device.OutputStateParameter,
			((item, underlyingValues) => ((Oilmaster2OutputStatus)underlyingValues[0]).HasFlag(Oilmaster2OutputStatus.ManualMode) &&
							!((Oilmaster2OutputStatus)underlyingValues[0]).HasFlag(Oilmaster2OutputStatus.SingleTestMode)), displayIndex: 1);
		/// <summary>
		/// SingleTestMode alone decides this state, whether ManualMode is set or not.
		/// </summary>
		public static readonly DeviceParameterModel SingleCycleStateParameter = DeviceItemModel.RegisterParameterReadOnly(
			"SingleCycleState", Oilmaster2DeviceModel.DiagnosisOperatingModeSingleCycleGroup, typeof(bool),
			typeof(Oilmaster2DeviceModel), Oilmaster2Device.OutputStateParameter,
			((item, underlyingValues) => ((Oilmaster2OutputStatus)underlyingValues[0]).HasFlag(Oilmaster2OutputStatus.SingleTestMode)), displayIndex: 1);
		/// <summary>
		/// Suction means Pump set and Injection clear. This is the same test TogglePumpSuction uses
		/// to decide whether to switch the pump off.
		/// </summary>
		public static readonly DeviceParameterModel PumpSuctionControlStateParameter = DeviceItemModel.RegisterParameterReadOnly(
			"PumpSuctionControlState", Oilmaster2DeviceModel.DiagnosisOutputControlPumpSuctionGroup, typeof(bool),
			typeof(Oilmaster2DeviceModel), Oilmaster2Device.OutputStateParameter,
			((item, underlyingValues) => ((Oilmaster2OutputStatus)underlyingValues[0]).HasFlag(Oilmaster2OutputStatus.Pump) &&
			!((Oilmaster2OutputStatus)underlyingValues[0]).HasFlag(Oilmaster2OutputStatus.Injection)), displayIndex: 1);
		/// <summary>
		/// Injection means both Pump and Injection are set. This matches the test that
		/// TogglePumpInjection uses to switch off.
		/// </summary>
		public static readonly DeviceParameterModel PumpInjectionControlStateParameter = DeviceItemModel.RegisterParameterReadOnly(
			"PumpInjectionControlState", Oilmaster2DeviceModel.DiagnosisOutputControlPumpInjectionGroup, typeof(bool),
			typeof(Oilmaster2DeviceModel), Oilmaster2Device.OutputStateParameter,
			((item, underlyingValues) => ((Oilmaster2OutputStatus)underlyingValues[0]).HasFlag(Oilmaster2OutputStatus.Pump) &&
				((Oilmaster2OutputStatus)underlyingValues[0]).HasFlag(Oilmaster2OutputStatus.Injection)), displayIndex: 1);
		/// <summary>
		/// The Lamp bit that ToggleLamp flips with XOR.
		/// </summary>
		public static readonly DeviceParameterModel LampControlStateParameter = DeviceItemModel.RegisterParameterReadOnly(
			"LampControlState", Oilmaster2DeviceModel.DiagnosisOutputControlLampGroup, typeof(bool),
			typeof(Oilmaster2DeviceModel), Oilmaster2Device.OutputStateParameter,
			((item, underlyingValues) => ((Oilmaster2OutputStatus)underlyingValues[0]).HasFlag(Oilmaster2OutputStatus.Lamp)), displayIndex: 1);
		/// <summary>
		/// Raw cycles times 0.5. For example, 7 cycles show as 3.5. Odd counts give a half step.
		/// </summary>
		public static readonly DeviceParameterModel TotalQuantityParameter = DeviceItemModel.RegisterParameterReadOnly(
			"TotalQuantity", DeviceModel.TotalCountersSystemCountersGroup, typeof(double), typeof(Oilmaster2DeviceModel),
			Oilmaster2Device.TotalCyclesParameter, (item, underlyingValues) => ((ushort)underlyingValues[0]) * 0.5);
		/// <summary>
		/// Read-only total in its own process error group. ClearProcessErrorCounters zeroes it
		/// through slot 0.
		/// </summary>
		public static readonly DeviceParameterModel TotalPumpOpenLoadErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
			"TotalPumpOpenLoadErrors", Oilmaster2DeviceModel.TotalCountersProcessErrorsPumpOpenLoadGroup,
			typeof(int), typeof(Oilmaster2DeviceModel), Oilmaster2Device.TotalPumpOpenLoadErrorsParameter,
			displayIndex: 0);
		/// <summary>
		/// Read-only total. ClearProcessErrorCounters zeroes it through slot 1.
		/// </summary>
		public static readonly DeviceParameterModel TotalPumpOvercurrentErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
			"TotalPumpOvercurrentErrors", Oilmaster2DeviceModel.TotalCountersProcessErrorsPumpOvercurrentGroup,
			typeof(int), typeof(Oilmaster2DeviceModel), Oilmaster2Device.TotalPumpOvercurrentErrorsParameter,
			displayIndex: 0);
		/// <summary>
		/// Visible only in Ignition, Neutral and Interval. Installer access is required, like
		/// the matching pending lamp error.
		/// </summary>
		public static readonly DeviceParameterModel TotalLampOpenLoadErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
			"TotalLampOpenLoadErrors", Oilmaster2DeviceModel.TotalCountersSystemErrorsLampOpenLoadGroup,
			typeof(int), typeof(Oilmaster2DeviceModel), new DeviceItem[] { Oilmaster2Device.TotalLampOpenLoadErrorsParameter, Oilmaster2Device.ApplicationModeParameter },
			(item, underlyingValues) => (int)(byte)underlyingValues[0],
			isVisibleCallback: (item, underlyingValues) => (((Oilmaster2ApplicationMode)underlyingValues[1] == Oilmaster2ApplicationMode.Ignition) || ((Oilmaster2ApplicationMode)underlyingValues[1] == Oilmaster2ApplicationMode.Neutral) || ((Oilmaster2ApplicationMode)underlyingValues[1] == Oilmaster2ApplicationMode.Interval)),
			accessLevelRead: AccessLevel.Installer, displayIndex: 0);
		/// <summary>
		/// Low-level total, zeroed through slot 2 of ClearProcessErrorCounters.
		/// </summary>
		public static readonly DeviceParameterModel TotalLowLevelErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
			"TotalLowLevelErrors", Oilmaster2DeviceModel.TotalCountersProcessErrorsLowLevelGroup,
			typeof(int), typeof(Oilmaster2DeviceModel), Oilmaster2Device.TotalLowLevelErrorsParameter,
			displayIndex: 0);
		/// <summary>
		/// Reads the aborted fill commands counter. It is zeroed through slot 3 of
		/// ClearProcessErrorCounters.
		/// </summary>
		public static readonly DeviceParameterModel TotalAbortedErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
			"TotalAbortedErrors", Oilmaster2DeviceModel.TotalCountersProcessErrorsAbortedGroup,
			typeof(int), typeof(Oilmaster2DeviceModel), Oilmaster2Device.TotalAbortedFillCommandsParameter,
			displayIndex: 0);
		/// <summary>
		/// Suction total, zeroed through slot 4 of ClearProcessErrorCounters.
		/// </summary>
		public static readonly DeviceParameterModel TotalSuctionErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
			"TotalSuctionErrors", Oilmaster2DeviceModel.TotalCountersProcessErrorsSuctionGroup,
			typeof(int), typeof(Oilmaster2DeviceModel), Oilmaster2Device.TotalSuctionErrorsParameter,
			displayIndex: 0);
		/// <summary>
		/// Injection total, zeroed through slot 5 of ClearProcessErrorCounters.
		/// </summary>
		public static readonly DeviceParameterModel TotalInjectionErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
			"TotalInjectionErrors", Oilmaster2DeviceModel.TotalCountersProcessErrorsInjectionGroup,
			typeof(int), typeof(Oilmaster2DeviceModel), Oilmaster2Device.TotalInjectionErrorsParameter,
			displayIndex: 0);
		/// <summary>
		/// Short-circuit total, zeroed through slot 6 of ClearProcessErrorCounters.
		/// </summary>
		public static readonly DeviceParameterModel TotalPumpShortCircuitErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
			"TotalPumpShortCircuitErrors", Oilmaster2DeviceModel.TotalCountersProcessErrorsPumpShortCircuitGroup,
			typeof(int), typeof(Oilmaster2DeviceModel), Oilmaster2Device.TotalPumpShortCircuitErrorsParameter,
			displayIndex: 0);
		/// <summary>
		/// Raw seconds as a ushort. For example, 125 becomes 00:02:05.
		/// </summary>
		public static readonly DeviceParameterModel RemainingPumpCoolDownParameter = DeviceItemModel.RegisterParameterReadOnly(
			"RemainingPumpCoolDown", DeviceModel.DiagnosisGeneralGroup, typeof(TimeSpan), typeof(Oilmaster2DeviceModel),
			Oilmaster2Device.RemainingPumpCoolDownParameter,
			((item, underlyingValues) => (TimeSpan.FromSeconds((ushort)underlyingValues[0]))),
			displayIndex: 14);
		/// <summary>
		/// Raw seconds held in a byte, so it shows at most 255 s, which is 00:04:15.
		/// </summary>
		public static readonly DeviceParameterModel RemainingLowLevelParameter = DeviceItemModel.RegisterParameterReadOnly(
			"RemainingLowLevel", DeviceModel.DiagnosisGeneralGroup, typeof(TimeSpan), typeof(Oilmaster2DeviceModel),
			Oilmaster2Device.RemainingLowLevelParameter,
			((item, underlyingValues) => TimeSpan.FromSeconds((byte)underlyingValues[0])),
			displayIndex: 13);
		/// <summary>
		/// The pump phase enum shown without conversion. ClearPumpPhaseTime reads this same device
		/// item to decide whether it is enabled.
		/// </summary>
		public static readonly DeviceParameterModel PumpPhaseParameter = DeviceItemModel.RegisterParameterReadOnly(
			"PumpPhase", DeviceModel.DiagnosisGeneralGroup, typeof(Oilmaster2PumpState), typeof(Oilmaster2DeviceModel),
			Oilmaster2Device.PumpStateParameter);
		/// <summary>
		/// Direct read-only counter at display index 8 of the diagnosis group.
		/// </summary>
		public static readonly DeviceParameterModel RemainingCyclesParameter = DeviceItemModel.RegisterParameterReadOnly(
			"RemainingCycles", DeviceModel.DiagnosisGeneralGroup, typeof(int), typeof(Oilmaster2DeviceModel),
			Oilmaster2Device.RemainingCyclesParameter,
			displayIndex: 8);
		/// <summary>
		/// Direct system counter, shown next to TotalQuantity in the system counters group.
		/// </summary>
		public static readonly DeviceParameterModel TotalValidFillCommandsParameter = DeviceItemModel.RegisterParameterReadOnly(
			"TotalValidFillCommands", DeviceModel.TotalCountersSystemCountersGroup, typeof(int), typeof(Oilmaster2DeviceModel),
			Oilmaster2Device.TotalValidFillCommandsParameter, displayIndex: 1);
		/// <summary>
		/// The empty-error total. This is the slot that ClearProcessErrorCounters writes as a
		/// ushort.
		/// </summary>
		public static readonly DeviceParameterModel TotalEmptyErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
			"TotalEmptyErrors", Oilmaster2DeviceModel.TotalCountersProcessErrorsEmptyGroup, typeof(int),
			typeof(Oilmaster2DeviceModel), Oilmaster2Device.TotalEmptyErrorsParameter,
			displayIndex: 0);
		/// <summary>
		/// Overflow total, zeroed through slot 8 of ClearProcessErrorCounters.
		/// </summary>
		public static readonly DeviceParameterModel TotalOverflowErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
			"TotalOverflowErrors", Oilmaster2DeviceModel.TotalCountersProcessErrorsOverflowGroup, typeof(int),
			typeof(Oilmaster2DeviceModel), Oilmaster2Device.TotalOverflowErrorsParameter,
			displayIndex: 0);
		/// <summary>
		/// A byte converted to int, shown in Ignition, Neutral and Interval.
		/// </summary>
		public static readonly DeviceParameterModel SuccessiveFillCommandsParameter = DeviceItemModel.RegisterParameterReadOnly(
			"SuccessiveFillCommands", DeviceModel.DiagnosisGeneralGroup, typeof(int), typeof(Oilmaster2DeviceModel),
			new DeviceItem[] { Oilmaster2Device.SuccessiveFillCommandsParameter, Oilmaster2Device.ApplicationModeParameter },
			((item, underlyingValues) => (int)(byte)underlyingValues[0]),
			isVisibleCallback: (item, underlyingValues) => (((Oilmaster2ApplicationMode)underlyingValues[1] == Oilmaster2ApplicationMode.Ignition) || ((Oilmaster2ApplicationMode)underlyingValues[1] == Oilmaster2ApplicationMode.Neutral) || ((Oilmaster2ApplicationMode)underlyingValues[1] == Oilmaster2ApplicationMode.Interval)),
			displayIndex: 10);
		/// <summary>
		/// Power-up status total, zeroed through slot 1 of ClearSystemErrorCounters.
		/// </summary>
		public static readonly DeviceParameterModel TotalPowerUpStatusErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
			"TotalPowerUpStatusErrors", Oilmaster2DeviceModel.TotalCountersSystemErrorsPowerUpStatusGroup,
			typeof(int), typeof(Oilmaster2DeviceModel), Oilmaster2Device.TotalPowerUpStatusErrorsParameter,
			displayIndex: 0);
		/// <summary>
		/// One bit of the base error word. ClearPendingProcessErrors clears it.
		/// </summary>
		public static readonly DeviceParameterModel PendingPumpShortCircuitErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
			"PendingPumpShortCircuitError", DeviceModel.DiagnosisPendingProcessErrorsGroup, typeof(bool),
			typeof(Oilmaster2DeviceModel), Oilmaster2Device.PendingErrorsParameter,
			((item, underlyingValues) => ((Oilmaster2Error)underlyingValues[0]).HasFlag(Oilmaster2Error.PumpShortCircuit)),
			displayIndex: 8);
		/// <summary>
		/// Pump open load bit of the base word, cleared by the process error command.
		/// </summary>
		public static readonly DeviceParameterModel PendingPumpOpenLoadErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
			"PendingPumpOpenLoadError", DeviceModel.DiagnosisPendingProcessErrorsGroup, typeof(bool),
			typeof(Oilmaster2DeviceModel), Oilmaster2Device.PendingErrorsParameter,
			((item, underlyingValues) => ((Oilmaster2Error)underlyingValues[0]).HasFlag(Oilmaster2Error.PumpOpenLoad)),
			displayIndex: 6);
		/// <summary>
		/// The only pending system error shown. It needs Installer access to read, which matches
		/// the Installer level that ClearPendingSystemErrors needs to write.
		/// </summary>
		public static readonly DeviceParameterModel PendingLampOpenLoadErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
			"PendingLampOpenLoadError", DeviceModel.DiagnosisPendingSystemErrorsGroup, typeof(bool),
			typeof(Oilmaster2DeviceModel), Oilmaster2Device.PendingErrorsParameter,
			((item, underlyingValues) => ((Oilmaster2Error)underlyingValues[0]).HasFlag(Oilmaster2Error.LampOpenLoad)),
			accessLevelRead: AccessLevel.Installer, displayIndex: 0);
		/// <summary>
		/// The empty bit of the base word, at display index 1 among the pending process errors.
		/// </summary>
		public static readonly DeviceParameterModel PendingEmptyErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
			"PendingEmptyError", DeviceModel.DiagnosisPendingProcessErrorsGroup, typeof(bool),
			typeof(Oilmaster2DeviceModel), Oilmaster2Device.PendingErrorsParameter,
			((item, underlyingValues) => ((Oilmaster2Error)underlyingValues[0]).HasFlag(Oilmaster2Error.Empty)),
			displayIndex: 1);
		/// <summary>
		/// Low-level bit of the base word, listed first in the pending process errors group.
		/// </summary>
		public static readonly DeviceParameterModel PendingLowLevelErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
			"PendingLowLevelError", DeviceModel.DiagnosisPendingProcessErrorsGroup, typeof(bool),
			typeof(Oilmaster2DeviceModel), Oilmaster2Device.PendingErrorsParameter,
			((item, underlyingValues) => ((Oilmaster2Error)underlyingValues[0]).HasFlag(Oilmaster2Error.LowLevel)),
			displayIndex: 0);
		/// <summary>
		/// The aborted bit of the base word.
		/// </summary>
		public static readonly DeviceParameterModel PendingAbortedErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
			"PendingAbortedError", DeviceModel.DiagnosisPendingProcessErrorsGroup, typeof(bool),
			typeof(Oilmaster2DeviceModel), Oilmaster2Device.PendingErrorsParameter,
			((item, underlyingValues) => ((Oilmaster2Error)underlyingValues[0]).HasFlag(Oilmaster2Error.Aborted)),
			displayIndex: 5);
		/// <summary>
		/// Overcurrent bit of the base word.
		/// </summary>
		public static readonly DeviceParameterModel PendingPumpOvercurrentErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
			"PendingPumpOvercurrentError", DeviceModel.DiagnosisPendingProcessErrorsGroup, typeof(bool),
			typeof(Oilmaster2DeviceModel), Oilmaster2Device.PendingErrorsParameter,
			((item, underlyingValues) => ((Oilmaster2Error)underlyingValues[0]).HasFlag(Oilmaster2Error.PumpOvercurrent)),
			displayIndex: 7);
		/// <summary>
		/// Read from the extended word, not the base word. SuctionFault is one of the four extended
		/// bits that ClearPendingProcessErrors clears.
		/// </summary>
		public static readonly DeviceParameterModel PendingSuctionErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
			"PendingSuctionError", DeviceModel.DiagnosisPendingProcessErrorsGroup, typeof(bool),
			typeof(Oilmaster2DeviceModel), Oilmaster2Device.PendingErrorsExParameter,
			((item, underlyingValues) => ((Oilmaster2ErrorEx)underlyingValues[0]).HasFlag(Oilmaster2ErrorEx.SuctionFault)),
			displayIndex: 2);
		/// <summary>
		/// The injection fault bit of the extended word.
		/// </summary>
		public static readonly DeviceParameterModel PendingInjectionErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
			"PendingInjectionError", DeviceModel.DiagnosisPendingProcessErrorsGroup, typeof(bool),
			typeof(Oilmaster2DeviceModel), Oilmaster2Device.PendingErrorsExParameter,
			((item, underlyingValues) => ((Oilmaster2ErrorEx)underlyingValues[0]).HasFlag(Oilmaster2ErrorEx.InjectionFault)),
			displayIndex: 3);
		/// <summary>
		/// Overflow bit of the extended word.
		/// </summary>
		public static readonly DeviceParameterModel PendingOverflowErrorParameter = DeviceItemModel.RegisterParameterReadOnly(
			"PendingOverflowError", DeviceModel.DiagnosisPendingProcessErrorsGroup, typeof(bool),
			typeof(Oilmaster2DeviceModel), Oilmaster2Device.PendingErrorsExParameter,
			((item, underlyingValues) => ((Oilmaster2ErrorEx)underlyingValues[0]).HasFlag(Oilmaster2ErrorEx.Overflow)),
			displayIndex: 4);
		/// <summary>
		/// A 5-byte fixed ASCII field, editable through the same generic helpers as MachineID. It
		/// has no display index.
		/// </summary>
		public static readonly DeviceParameterModel PartNumberParameter = DeviceItemModel.RegisterParameter(
			"PartNumber", DeviceModel.InfoDeviceGroup, typeof(string), typeof(Oilmaster2DeviceModel),
			Oilmaster2Device.PartNumberParameter,
			new ConvertValueCallback(DeviceModel.ConvertFixedSizeAsciiString<Fixed5ByteAsciiString>),
			new ConvertValueBackCallback(DeviceModel.ConvertFixedSizeAsciiStringBack<Fixed5ByteAsciiString>),
			new CanConvertValueBackCallback(DeviceModel.CanConvertFixedSizeAsciiString<Fixed5ByteAsciiString>), null, null, null);
		/// <summary>
		/// A 10-byte fixed ASCII field, shown right after PartNumber at display index 1.
		/// </summary>
		public static readonly DeviceParameterModel SerialNumberParameter = DeviceItemModel.RegisterParameter(
			"SerialNumber", DeviceModel.InfoDeviceGroup, typeof(string), typeof(Oilmaster2DeviceModel),
			Oilmaster2Device.SerialNumberParameter,
			new ConvertValueCallback(DeviceModel.ConvertFixedSizeAsciiString<Fixed10ByteAsciiString>),
			new ConvertValueBackCallback(DeviceModel.ConvertFixedSizeAsciiStringBack<Fixed10ByteAsciiString>),
			new CanConvertValueBackCallback(DeviceModel.CanConvertFixedSizeAsciiString<Fixed10ByteAsciiString>),
			null, null, null,
			displayIndex: 1);
		/// <summary>
		/// The raw float is widened to double and then passed through RoundTo(0.1), so the value is
		/// shown to tenths. For example, 12.34 shows as 12.3.
		/// </summary>
		public static readonly DeviceParameterModel PowerSupplyVoltageParameter = DeviceItemModel.RegisterParameterReadOnly(
			"PowerSupplyVoltage", DeviceModel.DiagnosisIOStatusGroup, typeof(double), typeof(Oilmaster2DeviceModel),
			Oilmaster2Device.PowerSupplyVoltageParameter,
			((item, underlyingValues) => ((double)(float)underlyingValues[0]).RoundTo(0.1)));
		/// <summary>
		/// Uses the same float-to-tenths conversion as PowerSupplyVoltage. For example, a raw 1.26
		/// shows as 1.3.
		/// </summary>
		public static readonly DeviceParameterModel PumpCurrentParameter = DeviceItemModel.RegisterParameterReadOnly(
			"PumpCurrent", DeviceModel.DiagnosisIOStatusGroup, typeof(double), typeof(Oilmaster2DeviceModel),
			Oilmaster2Device.PumpCurrentParameter,
			((item, underlyingValues) => ((double)(float)underlyingValues[0]).RoundTo(0.1)),
			displayIndex: 3);
		/// <summary>
		/// Converts the BCD duration to whole minutes, dropping any seconds. For example, 1 h 30
		/// min gives 90. A period of 99 hours or more throws InvalidOperationException instead of
		/// returning a value. The item is visible only in Ignition.
		/// </summary>
		public static readonly DeviceParameterModel PowerDownPeriodParameter = DeviceItemModel.RegisterParameterReadOnly(
			"PowerDownPeriod", DeviceModel.DiagnosisGeneralGroup, typeof(int), typeof(Oilmaster2DeviceModel),
			new DeviceItem[] { Oilmaster2Device.PowerDownPeriodParameter, Oilmaster2Device.ApplicationModeParameter },
			((item, underlyingValues) => { if(((TimeSpan)(BcdTimeSpan)underlyingValues[0]).TotalHours >= 99) { throw new System.InvalidOperationException(); } return (int)((TimeSpan)(BcdTimeSpan)underlyingValues[0]).TotalMinutes; }),
			isVisibleCallback: (item, underlyingValues) => ((Oilmaster2ApplicationMode)underlyingValues[1] == Oilmaster2ApplicationMode.Ignition),
			displayIndex: 4);
		/// <summary>
		/// The date and time texts are combined, parsed as UTC and shown in local time. Text that
		/// does not parse gives DateTimeOffset.MinValue.
		/// </summary>
		public static readonly DeviceParameterModel FirmwareDateTimeParameter = DeviceItemModel.RegisterParameterReadOnly(
			"FirmwareDateTime", DeviceModel.InfoDeviceGroup, typeof(DateTimeOffset), typeof(Oilmaster2DeviceModel),
			new DeviceItem[] { Oilmaster2Device.FirmwareDateParameter, Oilmaster2Device.FirmwareTimeParameter },
			((item, underlyingValues) => DateTime.TryParseExact(System.Text.RegularExpressions.Regex.Replace((string)(FixedSizeAsciiString)underlyingValues[0], @"\s+", " ").Trim() + " " + ((string)(FixedSizeAsciiString)underlyingValues[1]).Trim(), "MMM d yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeUniversal | System.Globalization.DateTimeStyles.AdjustToUniversal, out var firmwareDateTime) ? new DateTimeOffset(firmwareDateTime, TimeSpan.Zero).ToLocalTime() : DateTimeOffset.MinValue),
			null,
			displayIndex: 8);
		/// <summary>
		/// A valid date plus the time-of-day span is converted to local time. An invalid date gives
		/// MinValue without reading the time slot.
		/// </summary>
		public static readonly DeviceParameterModel RtcDateTimeParameter = DeviceItemModel.RegisterParameterReadOnly(
			"RtcDateTime", DeviceModel.InfoDeviceGroup, typeof(DateTimeOffset), typeof(Oilmaster2DeviceModel),
			new DeviceItem[] { Oilmaster2Device.RtcDateParameter, Oilmaster2Device.RtcTimeParameter, Oilmaster2Device.ApplicationModeParameter },
			((item, underlyingValues) => (((Oilmaster2RtcDate)underlyingValues[0]).IsValid ? ((DateTimeOffset)(Oilmaster2RtcDate)underlyingValues[0] + (Oilmaster2RtcTime)underlyingValues[1]).ToLocalTime() : DateTimeOffset.MinValue)),
			isVisibleCallback: (item, underlyingValues) => ((Oilmaster2ApplicationMode)underlyingValues[2] == Oilmaster2ApplicationMode.Ignition) || ((Oilmaster2ApplicationMode)underlyingValues[2] == Oilmaster2ApplicationMode.Interval) || ((Oilmaster2ApplicationMode)underlyingValues[2] == Oilmaster2ApplicationMode.Neutral),
			displayIndex: 22);
		/// <summary>
		/// Visible only in Ignition. Installer access is required.
		/// </summary>
		public static readonly DeviceParameterModel RtcPowerDownDateTimeParameter = DeviceItemModel.RegisterParameterReadOnly(
			"RtcPowerDownDateTime", DeviceModel.DiagnosisGeneralGroup, typeof(DateTimeOffset), typeof(Oilmaster2DeviceModel),
			new DeviceItem[] { Oilmaster2Device.RtcPowerDownDateParameter, Oilmaster2Device.RtcPowerDownTimeParameter, Oilmaster2Device.ApplicationModeParameter },
			((item, underlyingValues) => (((Oilmaster2RtcDate)underlyingValues[0]).IsValid ? ((DateTimeOffset)(Oilmaster2RtcDate)underlyingValues[0] + (Oilmaster2RtcTime)underlyingValues[1]).ToLocalTime() : DateTimeOffset.MinValue)),
			isVisibleCallback: (item, underlyingValues) => (Oilmaster2ApplicationMode)underlyingValues[2] == Oilmaster2ApplicationMode.Ignition,
			accessLevelRead: AccessLevel.Installer,
			displayIndex: 5);
		/// <summary>
		/// Uses the same date-plus-time rule as RtcPowerDownDateTime. It is also limited to
		/// Ignition and Installer access.
		/// </summary>
		public static readonly DeviceParameterModel RtcPowerUpDateTimeParameter = DeviceItemModel.RegisterParameterReadOnly(
			"RtcPowerUpDateTime", DeviceModel.DiagnosisGeneralGroup, typeof(DateTimeOffset), typeof(Oilmaster2DeviceModel),
			new DeviceItem[] { Oilmaster2Device.RtcPowerUpDateParameter, Oilmaster2Device.RtcPowerUpTimeParameter, Oilmaster2Device.ApplicationModeParameter },
			((item, underlyingValues) => (((Oilmaster2RtcDate)underlyingValues[0]).IsValid ? ((DateTimeOffset)(Oilmaster2RtcDate)underlyingValues[0] + (Oilmaster2RtcTime)underlyingValues[1]).ToLocalTime() : DateTimeOffset.MinValue)),
			isVisibleCallback: (item, underlyingValues) => (Oilmaster2ApplicationMode)underlyingValues[2] == Oilmaster2ApplicationMode.Ignition,
			accessLevelRead: AccessLevel.Installer,
			displayIndex: 6);
		/// <summary>
		/// Parameter checksum total, zeroed through slot 2 of ClearSystemErrorCounters.
		/// </summary>
		public static readonly DeviceParameterModel TotalParameterChecksumErrorsParameter = DeviceItemModel.RegisterParameterReadOnly(
			"TotalParameterChecksumErrors", Oilmaster2DeviceModel.TotalCountersSystemErrorsParameterChecksumGroup,
			typeof(int), typeof(Oilmaster2DeviceModel), Oilmaster2Device.TotalParameterChecksumErrorsParameter,
			displayIndex: 0);
		/// <summary>
		/// Direct read-only counter at display index 9, with no visibility predicate.
		/// </summary>
		public static readonly DeviceParameterModel RemainingCyclesEmptyParameter = DeviceItemModel.RegisterParameterReadOnly(
			"RemainingCyclesEmpty", DeviceModel.DiagnosisGeneralGroup, typeof(int), typeof(Oilmaster2DeviceModel),
			Oilmaster2Device.RemainingCyclesEmptyParameter,
			displayIndex: 9);
		/// <summary>
		/// Stored as a ushort and shown unchanged. Visible only in Ignition.
		/// </summary>
		public static readonly DeviceParameterModel IgnitionOffTimeParameter = DeviceItemModel.RegisterParameterReadOnly(
			"IgnitionOffTime", DeviceModel.DiagnosisGeneralGroup, typeof(int), typeof(Oilmaster2DeviceModel),
			new DeviceItem[] { Oilmaster2Device.IgnitionOffTimeParameter, Oilmaster2Device.ApplicationModeParameter },
			((item, underlyingValues) => (int)(ushort)underlyingValues[0]),
			isVisibleCallback: (item, underlyingValues) => ((Oilmaster2ApplicationMode)underlyingValues[1] == Oilmaster2ApplicationMode.Ignition),
			displayIndex: 3);
		/// <summary>
		/// A byte converted to int, shown in Interval and Neutral, the same modes in which
		/// NrOfSamples can be set.
		/// </summary>
		public static readonly DeviceParameterModel RemainingSamplesParameter = DeviceItemModel.RegisterParameterReadOnly(
			"RemainingSamples", DeviceModel.DiagnosisGeneralGroup, typeof(int), typeof(Oilmaster2DeviceModel),
			new DeviceItem[] { Oilmaster2Device.RemainingSamplesParameter, Oilmaster2Device.ApplicationModeParameter },
			((item, underlyingValues) => (int)(byte)underlyingValues[0]),
			isVisibleCallback: (item, underlyingValues) => (((Oilmaster2ApplicationMode)underlyingValues[1] == Oilmaster2ApplicationMode.Interval) || ((Oilmaster2ApplicationMode)underlyingValues[1] == Oilmaster2ApplicationMode.Neutral)),
			displayIndex: 11);
}


}
