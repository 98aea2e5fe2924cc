using System.Collections;
using Zalrelio.RALVEREL.Core.Session;

namespace Zalrelio.RALVEREL.Models
{
    /// <summary>
    /// The item callbacks of the static constructor that have no counterpart among the helpers of
    /// the other parts: the output toggles, the input and output states, the lamp status and the
    /// parameter set information.
    /// </summary>
    public abstract partial class Twin3DeviceModel : DeviceModel
    {
        private sealed partial class ItemCallbacks
        {
            /// <summary>
            /// One shared instance; the callbacks keep no state between calls.
            /// </summary>
            internal static readonly ItemCallbacks Instance = new ItemCallbacks();
        }

        /// <summary>
        /// The pressure input is an analog input; it reads as on in its High state.
        /// </summary>
        protected static object ConvertPressureInputState(DeviceItemModel item, IList underlyingValues)
        {
            return ((Twin3AnalogInput)underlyingValues[0]).State == Twin3AnInpState.High;
        }

        /// <summary>
        /// The callbacks that only read the Twin3 output, input, lamp and parameter set structs.
        /// The CANBus electric pump model reads the same structs and registers these callbacks
        /// too. A class of their own, so that calling them does not run this model's static
        /// constructor.
        /// </summary>
        internal static class SharedCallbacks
        {
            /// <summary>
            /// Index 0 is the SetOutputs command, index 1 the pump output. A pump that is on is switched
            /// off, any other pump is switched on.
            /// </summary>
            internal static void ConvertPumpToggleCommandValue(DeviceItemModel item, object value, IList underlyingValues)
            {
                underlyingValues[0] = IsOutputOn(underlyingValues[1]) ? Twin3SetOutputs.PumpOff : Twin3SetOutputs.PumpOn;
            }

            internal static void ConvertValve1ToggleCommandValue(DeviceItemModel item, object value, IList underlyingValues)
            {
                underlyingValues[0] = IsOutputOn(underlyingValues[1]) ? Twin3SetOutputs.Valve1Off : Twin3SetOutputs.Valve1On;
            }

            internal static void ConvertValve2ToggleCommandValue(DeviceItemModel item, object value, IList underlyingValues)
            {
                underlyingValues[0] = IsOutputOn(underlyingValues[1]) ? Twin3SetOutputs.Valve2Off : Twin3SetOutputs.Valve2On;
            }

            internal static void ConvertLampToggleCommandValue(DeviceItemModel item, object value, IList underlyingValues)
            {
                underlyingValues[0] = IsOutputOn(underlyingValues[1]) ? Twin3SetOutputs.LampOff : Twin3SetOutputs.LampOn;
            }

            /// <summary>
            /// The measured level of an output: its pin is high.
            /// </summary>
            internal static bool IsOutputOn(object output)
            {
                return ((Twin3Output)output).Flags.HasFlag(Twin3OutputFlags.High);
            }

            internal static object ConvertOutputStateParameter(DeviceItemModel item, IList underlyingValues)
            {
                return IsOutputOn(underlyingValues[0]);
            }

            /// <summary>
            /// The level the firmware wants on an output, which the toggle commands change.
            /// </summary>
            internal static object ConvertOutputControlStateParameter(DeviceItemModel item, IList underlyingValues)
            {
                return ((Twin3Output)underlyingValues[0]).Flags.HasFlag(Twin3OutputFlags.DesiredHigh);
            }

            /// <summary>
            /// 1 while the pump output reports an overcurrent, 0 otherwise.
            /// </summary>
            internal static object ConvertPumpOCCountParameter(DeviceItemModel item, IList underlyingValues)
            {
                return ((Twin3Output)underlyingValues[0]).Flags.HasFlag(Twin3OutputFlags.OverCurrent) ? 1 : 0;
            }

            /// <summary>
            /// A digital input is active while its debounced level is high.
            /// </summary>
            internal static object ConvertInputStateParameter(DeviceItemModel item, IList underlyingValues)
            {
                return ((Twin3DigitalInput)underlyingValues[0]).Flags.HasFlag(Twin3DigInpFlags.DebouncedHigh);
            }

            /// <summary>
            /// The command input is an analog input read as high or not. Index 1 holds the options: an
            /// inverted command input is active while the level is not high.
            /// </summary>
            internal static object ConvertCommandInputStateParameter(DeviceItemModel item, IList underlyingValues)
            {
                bool high = ((Twin3AnalogInput)underlyingValues[0]).State == Twin3AnInpState.High;
                return ((Twin3Options)underlyingValues[1]).HasFlag(Twin3Options.CommandInputInverted) ? !high : high;
            }

            internal static object ConvertLampStateParameter(DeviceItemModel item, IList underlyingValues)
            {
                return ((Twin3Lamp)underlyingValues[0]).State;
            }

            internal static object ConvertLampActionParameter(DeviceItemModel item, IList underlyingValues)
            {
                return ((Twin3Lamp)underlyingValues[0]).Action;
            }

            /// <summary>
            /// The lamp timer counts whole seconds.
            /// </summary>
            internal static object ConvertLampTimerParameter(DeviceItemModel item, IList underlyingValues)
            {
                return System.TimeSpan.FromSeconds(((Twin3Lamp)underlyingValues[0]).Timer);
            }

            /// <summary>
            /// Which parameter set the device runs on: edited by hand, or loaded from the customer, the
            /// factory or the flash set.
            /// </summary>
            internal static object ConvertParameterStateParameter(DeviceItemModel item, IList underlyingValues)
            {
                return ((Twin3ParameterInfo)underlyingValues[0]).State;
            }

            internal static object ConvertParameterNameParameter(DeviceItemModel item, IList underlyingValues)
            {
                return (string)((Twin3ParameterInfo)underlyingValues[0]).Name;
            }

            /// <summary>
            /// A name belongs to a stored parameter set only, so it is shown unless the parameters were
            /// edited by hand.
            /// </summary>
            internal static bool IsParameterNameVisible(DeviceItemModel item, IList underlyingValues)
            {
                return ((Twin3ParameterInfo)underlyingValues[0]).State != Twin3ParameterSet.Manual;
            }
        }
    }
}
