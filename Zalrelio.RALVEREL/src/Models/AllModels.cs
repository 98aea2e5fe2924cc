using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
namespace Zalrelio.RALVEREL.Models {
    ///<Summary>
    ///Event args for the completion of the reconnect after a firmware update.
    ///</Summary>
    public sealed class UpdateFirmwaretWizardModelReconnectCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Stays null whenever the reconnect ended with an error or was cancelled.
        /// </summary>
        private readonly  DeviceModel _result;
        /// <summary>
        /// The device model read from the reconnected device.
        /// </summary>
        public DeviceModel Result { get {
            // Reading Result rethrows the stored error, wrapped in a TargetInvocationException, or
            // throws InvalidOperationException if the operation was cancelled. Callers must check
            // Error and Cancelled before reading Result.
            RaiseExceptionIfNecessary();
            return _result;
        } }
        
        
        /// <summary>
        /// Only this assembly can raise the reconnect completion, so the rule on null results is
        /// enforced where the args are built.
        /// </summary>
        internal UpdateFirmwaretWizardModelReconnectCompletedEventArgs(DeviceModel result, Exception error, bool cancelled, Object userState) : base(error,cancelled,userState) {
            // The result may be null only when the operation failed or was cancelled. A successful
            // reconnect must supply the device model, or this constructor throws
            // ArgumentNullException.
            if((error == null) && (!cancelled) && (result == null)) throw new ArgumentNullException("result");
            _result = result;
        }
        
    }
    public enum EcoPlusApplicationMode {
            /// <summary>
            /// truck
            /// </summary>
        Truck,
            /// <summary>
            /// trailer
            /// </summary>
        Trailer
    }
    public enum EcoPlusInputAction {
            /// <summary>
            /// stop
            /// </summary>
        Stop,
            /// <summary>
            /// start
            /// </summary>
        Start
    }
    public enum EcoPlusIntervalTypeTrailer {
            /// <summary>
            /// brake pulses
            /// </summary>
        BrakePulses,
            /// <summary>
            /// dependend on brake pulses or time
            /// </summary>
        BrakePulsesOrTime
    }
    public enum EcoPlusIntervalTypeTruck {
            /// <summary>
            /// time
            /// </summary>
        Time,
            /// <summary>
            /// time command
            /// </summary>
        TimeCommand
    }
    /// <summary>
    /// Automatic is 0, so automatic supply detection is the default.
    /// </summary>
    public enum EcoPlusPowerSupply {
            /// <summary>
            /// automatic detected
            /// </summary>
        Automatic,
            /// <summary>
            /// manual 12 V
            /// </summary>
        Manual12V
    }
    /// <summary>
    /// Disabled is 0, so the default lamp function is inactive.
    /// </summary>
    public enum InclinoLampFunction {
            /// <summary>
            /// inactive
            /// </summary>
        Disabled,
            /// <summary>
            /// lamp shows normal state
            /// </summary>
        Enabled,
            /// <summary>
            /// lamp flash when device is off
            /// </summary>
        Blink
    }
    /// <summary>
    /// Automatic is 0, so automatic supply detection is the default.
    /// </summary>
    public enum InclinoPowerSupply {
            /// <summary>
            /// automatically detected
            /// </summary>
        Automatic,
            /// <summary>
            /// manually 12 Volt
            /// </summary>
        Manual12V
    }
    /// <summary>
    /// Disabled (0), no validation, is the default. PowerOnFillCommand (3) equals PowerOn | FillCommand (1 | 2), but the
    /// enum has no Flags attribute, so ToString of 3 gives the combined name, not a list of both.
    /// </summary>
    public enum InclinoValidationFunction {
            /// <summary>
            /// no verification
            /// </summary>
        Disabled = 0,
            /// <summary>
            /// verify at device power on
            /// </summary>
        PowerOn = 1,
            /// <summary>
            /// verify at fill command
            /// </summary>
        FillCommand = 2,
            /// <summary>
            /// verify at device on and fill command
            /// </summary>
        PowerOnFillCommand = 3
    }
    public enum Oilmaster2NeutralSwitchType {
            /// <summary>
            /// normally closed
            /// </summary>
        NormallyClosed,
            /// <summary>
            /// normally open
            /// </summary>
        NormallyOpen
    }
    public enum Oilmaster2PumpMode {
            /// <summary>
            /// switched off
            /// </summary>
        Off,
            /// <summary>
            /// suction
            /// </summary>
        Suction,
            /// <summary>
            /// injection
            /// </summary>
        Injection
    }
    /// <summary>
    /// This type and Oilmaster3ApplicationTypeStandard share one byte numbering. OemTorronix takes 4,
    /// the value Oilmaster3ApplicationTypeStandard skips between OemStandard (3) and Man (5). A new
    /// member in either type must avoid the values already used by the other.
    /// </summary>
    public enum Oilmaster3ApplicationTypeOem : byte {
            /// <summary>
            /// Torronix
            /// </summary>
        OemTorronix = 4
    }
    /// <summary>
    /// Ignition to OemStandard take the implicit values 0 to 3. Man is pinned to 5 so that 4 stays
    /// free for the OEM type. Inserting a member before OemStandard would shift the implicit
    /// values.
    /// </summary>
    public enum Oilmaster3ApplicationTypeStandard : byte {
            /// <summary>
            /// Ignition
            /// </summary>
        Ignition,
            /// <summary>
            /// proprietary CAN
            /// </summary>
        ProprietaryCan,
            /// <summary>
            /// interval
            /// </summary>
        Interval,
            /// <summary>
            /// OEM standard
            /// </summary>
        OemStandard,
            /// <summary>
            /// MAN
            /// </summary>
        Man = 5
    }
    public enum Oilmaster3InputType {
            /// <summary>
            /// ground
            /// </summary>
        Ground,
            /// <summary>
            /// power
            /// </summary>
        Power
    }
    public enum OnePlusInputAction {
            /// <summary>
            /// stop
            /// </summary>
        Stop,
            /// <summary>
            /// start
            /// </summary>
        Start
    }
    public enum OnePlusInputType {
            /// <summary>
            /// ground
            /// </summary>
        Ground,
            /// <summary>
            /// power
            /// </summary>
        Power
    }
    public enum OnePlusIntervalType {
            /// <summary>
            /// Time
            /// </summary>
        Time,
            /// <summary>
            /// Time controlled by CIP command
            /// </summary>
        TimeCommand
    }
    /// <summary>
    /// Automatic is 0. Manual24V comes before Manual12V, so 1 means 24 V here, unlike the other
    /// power supply types where 1 means 12 V.
    /// </summary>
    public enum SingleLinePowerSupply {
            /// <summary>
            /// automatically detected
            /// </summary>
        Automatic,
            /// <summary>
            /// manually 24 Volt
            /// </summary>
        Manual24V,
            /// <summary>
            /// manually 12 Volt
            /// </summary>
        Manual12V
    }
    public enum SingleLinePulseInputSource {
            /// <summary>
            /// switch
            /// </summary>
        Switch,
            /// <summary>
            /// pulse transmitter
            /// </summary>
        PulseTransmitter
    }
    public enum SingleLinePulseInputType {
            /// <summary>
            /// ground
            /// </summary>
        Ground,
            /// <summary>
            /// power
            /// </summary>
        Power
    }
    /// <summary>
    /// The values are implicit, from IdleA (0) to VentingB (11). The A and B states are not grouped
    /// by value, so reordering members changes the number of every later state.
    /// </summary>
    public enum SingleLinePumpState {
            /// <summary>
            /// idle after pump A
            /// </summary>
        IdleA,
            /// <summary>
            /// interval time to pump A
            /// </summary>
        IntervalA,
            /// <summary>
            /// normal pump A
            /// </summary>
        PumpA,
            /// <summary>
            /// manual mode (start and stop button)
            /// </summary>
        ManualMode,
            /// <summary>
            /// register test pump A
            /// </summary>
        MultipleTestCyclesA,
            /// <summary>
            /// interval time for pump A to B or pump B to A
            /// </summary>
        Transition,
            /// <summary>
            /// idle after pump B
            /// </summary>
        IdleB,
            /// <summary>
            /// interval time to pump B
            /// </summary>
        IntervalB,
            /// <summary>
            /// normal pump B
            /// </summary>
        PumpB,
            /// <summary>
            /// register test pump B
            /// </summary>
        MultipleTestCyclesB,
            /// <summary>
            /// venting mode for pump A
            /// </summary>
        VentingA,
            /// <summary>
            /// venting mode for pump B
            /// </summary>
        VentingB
    }
    /// <summary>
    /// Numbering starts at 1, so 0 is not a named delivery rate and a default value matches no
    /// member.
    /// </summary>
    public enum TriPlus3DeliveryPerRotation {
            /// <summary>
            /// 0.1 cc/rotation
            /// </summary>
        _0_1cc = 1,
            /// <summary>
            /// 0.2 cc/rotation
            /// </summary>
        _0_2cc = 2,
            /// <summary>
            /// 0.6 cc/rotation
            /// </summary>
        _0_6cc = 3
    }
    /// <summary>
    /// The value 1 is left unused, so BreakAlube is 2 and not the next implicit value.
    /// </summary>
    public enum TriPlus3IndustrialApplicationMode : byte {
            /// <summary>
            /// truck
            /// </summary>
        Truck = 0,
            /// <summary>
            /// break-alube
            /// </summary>
        BreakAlube = 2
    }
    /// <summary>
    /// The values continue after TriPlus3IndustrialIntervalTypeTruck, which runs from 0 to Distance
    /// (4). That is why these start at 5 rather than at 4 as in TriPlus3IntervalTypeTrailer.
    /// </summary>
    public enum TriPlus3IndustrialIntervalTypeTrailer : byte {
            /// <summary>
            /// brake pulses
            /// </summary>
        BrakePulses = 5,
            /// <summary>
            /// dependent on brake pulses or time
            /// </summary>
        BrakePulsesOrTime = 6
    }
    /// <summary>
    /// The implicit values run from Time (0) to Distance (4). Adding a member here would overlap
    /// BrakePulses (5) in the industrial trailer type.
    /// </summary>
    public enum TriPlus3IndustrialIntervalTypeTruck : byte {
            /// <summary>
            /// time
            /// </summary>
        Time = 0,
            /// <summary>
            /// time controlled via control command A
            /// </summary>
        TimeControlA,
            /// <summary>
            /// time controlled via control command B
            /// </summary>
        TimeControlB,
            /// <summary>
            /// time controlled via control command C
            /// </summary>
        TimeControlC,
            /// <summary>
            /// distance pulse
            /// </summary>
        Distance
    }
    public enum TriPlus3InputAction {
            /// <summary>
            /// stop
            /// </summary>
        Stop,
            /// <summary>
            /// start
            /// </summary>
        Start
    }
    public enum TriPlus3InputType {
            /// <summary>
            /// ground
            /// </summary>
        Ground,
            /// <summary>
            /// power
            /// </summary>
        Power
    }
    /// <summary>
    /// The trailer values continue after TriPlus3IntervalTypeTruck, which runs from Time (0) to
    /// Distance (3). BrakePulses is therefore 4 and BrakePulsesOrTime is 5, so a truck value and a
    /// trailer value never collide in one byte.
    /// </summary>
    public enum TriPlus3IntervalTypeTrailer : byte {
            /// <summary>
            /// brake pulses
            /// </summary>
        BrakePulses = 4,
            /// <summary>
            /// dependent on brake pulses or time
            /// </summary>
        BrakePulsesOrTime = 5
    }
    /// <summary>
    /// The implicit values run from 0 to 3. A fifth member would take 4, the value of
    /// TriPlus3IntervalTypeTrailer.BrakePulses.
    /// </summary>
    public enum TriPlus3IntervalTypeTruck : byte {
            /// <summary>
            /// time
            /// </summary>
        Time,
            /// <summary>
            /// time controlled via Control A (Hammer Pedal on/B7 Plug IN1)
            /// </summary>
        TimeControlA,
            /// <summary>
            /// time controlled via Control A (Hammer Pedal on/B7 Plug IN1) and Control B (Test Pedal on)
            /// </summary>
        TimeControlB,
            /// <summary>
            /// distance pulse
            /// </summary>
        Distance
    }
    /// <summary>
    /// Numbering starts at 1, so a zero byte matches no lamp function.
    /// </summary>
    public enum TriPlus3LampFunctionBreakAlube : byte {
            /// <summary>
            /// device must be powered on
            /// </summary>
        Power = 1,
            /// <summary>
            /// device must be powered on and hammer pedal must be active
            /// </summary>
        PowerHammerPedal = 2
    }
    /// <summary>
    /// Numbering starts at 1, like TriPlus3LampFunctionBreakAlube, and runs up to PowerC3B7 (4). A
    /// zero byte matches no member.
    /// </summary>
    public enum TriPlus3LampFunctionTruck : byte {
            /// <summary>
            /// device must be powered on
            /// </summary>
        Power = 1,
            /// <summary>
            /// device must be powered on and control A input must be active
            /// </summary>
        PowerControlA = 2,
            /// <summary>
            /// device must be powered on and control A and control B input must be active
            /// </summary>
        PowerControlAB = 3,
            /// <summary>
            /// device must be powered on and control A and control B and control C input must be active
            /// </summary>
        PowerC3B7 = 4
    }
    /// <summary>
    /// The byte values are explicit, so members can be reordered without changing what each byte
    /// means. Error is 5 here, the same as in the trailer states, but Manual and Disabled differ
    /// from the trailer numbering.
    /// </summary>
    public enum TriPlus3TimerStateBreakAlube : byte {
            /// <summary>
            /// stop because a pump cycle and a pause are over
            /// </summary>
        Pause = 0,
            /// <summary>
            /// perform a pump cycle
            /// </summary>
        PumpCycle = 1,
            /// <summary>
            /// start a test cycle
            /// </summary>
        TestCycle = 2,
            /// <summary>
            /// manual mode
            /// </summary>
        Manual = 3,
            /// <summary>
            /// disabled
            /// </summary>
        Disabled = 4,
            /// <summary>
            /// an error is pending or active
            /// </summary>
        Error = 5
    }
    /// <summary>
    /// Here TestCycle is 3 and Manual is 4, while in the break-alube states those bytes mean Manual
    /// (3) and Disabled (4). A byte must be decoded with the state type of the matching application
    /// mode.
    /// </summary>
    public enum TriPlus3TimerStateTrailer : byte {
            /// <summary>
            /// stop because a pump cycle and a pause are over
            /// </summary>
        Pause = 0,
            /// <summary>
            /// perform a pump cycle
            /// </summary>
        PumpCycle = 1,
            /// <summary>
            /// perform an additional pump cycle
            /// </summary>
        AdditionalPumpCycle = 2,
            /// <summary>
            /// start a test cycle
            /// </summary>
        TestCycle = 3,
            /// <summary>
            /// manual mode
            /// </summary>
        Manual = 4,
            /// <summary>
            /// an error is pending or active
            /// </summary>
        Error = 5
    }
    /// <summary>
    /// The values are implicit, from Pause (0) to Error (9). Inserting or reordering members
    /// changes the byte for every later state, for example Manual is 7 only while three pump and
    /// three test cycles come before it.
    /// </summary>
    public enum TriPlus3TimerStateTruck : byte {
            /// <summary>
            /// stop because a pump cycle and a pause are over
            /// </summary>
        Pause = 0,
            /// <summary>
            /// perform the first pump cycle
            /// </summary>
        PumpCycle1,
            /// <summary>
            /// perform the second pump cycle
            /// </summary>
        PumpCycle2,
            /// <summary>
            /// perform the third pump cycle
            /// </summary>
        PumpCycle3,
            /// <summary>
            /// start test cycle 1
            /// </summary>
        TestCycle1,
            /// <summary>
            /// start test cycle 2
            /// </summary>
        TestCycle2,
            /// <summary>
            /// start test cycle 3
            /// </summary>
        TestCycle3,
            /// <summary>
            /// manual mode
            /// </summary>
        Manual,
            /// <summary>
            /// disabled
            /// </summary>
        Disabled,
            /// <summary>
            /// an error is pending or active
            /// </summary>
        Error
    }
    /// <summary>
    /// Failed is 0, so a default value reads as a failed pump cycle end.
    /// </summary>
    public enum Twin3EndPumpCycleResult {
            /// <summary>
            /// failed
            /// </summary>
        Failed,
            /// <summary>
            /// accepted
            /// </summary>
        Succeeded
    }
    /// <summary>
    /// The implicit values run from NotUsed (0) to PumpStatus (5). NotUsed is the default.
    /// </summary>
    public enum Twin3ExtraIOMode {
            /// <summary>
            /// not used
            /// </summary>
        NotUsed,
            /// <summary>
            /// Torronix
            /// </summary>
        Torronix,
            /// <summary>
            /// external alarm
            /// </summary>
        ExtAlarm,
            /// <summary>
            /// Liebherr B
            /// </summary>
        LiebherrB,
            /// <summary>
            /// Liebherr N
            /// </summary>
        LiebherrN,
            /// <summary>
            /// pump status
            /// </summary>
        PumpStatus
    }
    public enum Twin3InputAction {
            /// <summary>
            /// stop
            /// </summary>
        Stop,
            /// <summary>
            /// start
            /// </summary>
        Start
    }
    public enum Twin3InputType {
            /// <summary>
            /// ground
            /// </summary>
        Ground,
            /// <summary>
            /// power
            /// </summary>
        Power
    }
    public enum Twin3IntervalType {
            /// <summary>
            /// Time
            /// </summary>
        Time,
            /// <summary>
            /// Time controlled by CIP command
            /// </summary>
        TimeCommand
    }
    /// <summary>
    /// Unknown is pinned to 0, so a default value reads as no reason found. The following reasons
    /// take 1 to 4 implicitly.
    /// </summary>
    public enum Twin3ShutdownReason {
            /// <summary>
            /// no reason found
            /// </summary>
        Unknown = 0,
            /// <summary>
            /// real time clock failed
            /// </summary>
        FramRtcFailure,
            /// <summary>
            /// supply voltage drop
            /// </summary>
        SupplyVoltageDrop,
            /// <summary>
            /// cleared by user
            /// </summary>
        UserClearFram,
            /// <summary>
            /// resetted by user
            /// </summary>
        UserReset
    }
    /// <summary>
    /// Writes a value entered for the item back into the list of underlying values.
    /// </summary>
    internal delegate void ConvertValueBackCallback(DeviceItemModel item, object value, System.Collections.IList underlyingValues);
    /// <summary>
    /// Returns a string about whether the value can be written back, before
    /// ConvertValueBackCallback is used.
    /// </summary>
    internal delegate string CanConvertValueBackCallback(DeviceItemModel item, object value, System.Collections.IList underlyingValues);
    /// <summary>
    /// Builds the displayed value of an item from its underlying values.
    /// </summary>
    internal delegate object ConvertValueCallback(DeviceItemModel item, System.Collections.IList underlyingValues);
    internal delegate bool IsItemEnabledCallback(DeviceItemModel item, System.Collections.IList underlyingValues);
    internal delegate bool IsItemVisibleCallback(DeviceItemModel item, System.Collections.IList underlyingValues);
    /// <summary>
    /// Returns a validation text for the item, computed from its underlying values.
    /// </summary>
    internal delegate string ValidateValueCallback(DeviceItemModel item, System.Collections.IList underlyingValues);
}
namespace Zalrelio.RALVEREL.ViewModels {
    /// <summary>
    /// OK is 0 and is the default button set.
    /// </summary>
    public enum RequestMessageDialogButtons {
        OK,
        OKCancel
    }
    /// <summary>
    /// None is 0, so a default dialog shows no image.
    /// </summary>
    public enum RequestMessageDialogImage {
        None,
        Warning,
        Error,
        Information
    }
    /// <summary>
    /// Initial is 0 and is the default snapshot.
    /// </summary>
    public enum PrintReportSnapshot {
        Initial,
        Final
    }
}
