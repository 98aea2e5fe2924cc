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
    /// Represents a &lt;i&gt;Oilmaster 2&lt;/i&gt; device accessed via a GIL-P interface.
    /// </summary>
    /// <remarks>This type is just a base class and cannot be instantiated directly.
    /// For an Oilmaster 2 that is connected to a serial port use <see cref="Oilmaster2SerialDevice"/>.
    /// For an Oilmaster 2 that is connected to the CAN network, use <see cref="Oilmaster2CanDevice"/>.
    /// </remarks>
    /// <threadsafety static="true" instance="true" />
    public abstract class Oilmaster2Device : GilpDevice
    {
        #region Command directory

        /// <summary>
        /// Sets the application mode.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to execute this command.
        /// </exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceCommand SetApplicationModeCommand;

        #endregion

        #region Parameter directory

        /// <summary>
        /// Gets the user name and time of the last change to the non-volatile settings.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="IOException">A communications error occurred.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter LastUserInfoParameter;

        /// <summary>
        /// Gets or sets the machine identifier needed to generate a product key.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class
        /// or to change the state of the device.
        /// </exception>
        /// <exception cref="IOException">
        /// The specified value could not be set, perhaps because it falls outside of the allowable range for this parameter
        /// or because another communications error occurred.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter MachineIDParameter;

        /// <summary>
        /// Gets or sets the suction time.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class
        /// or to change the state of the device.
        /// </exception>
        /// <exception cref="IOException">
        /// The specified value could not be set, perhaps because it falls outside of the allowable range for this parameter
        /// or because another communications error occurred.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter SuctionTimeParameter;

        /// <summary>
        /// Gets or sets the maximum motor current.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class
        /// or to change the state of the device.
        /// </exception>
        /// <exception cref="IOException">
        /// The specified value could not be set, perhaps because it falls outside of the allowable range for this parameter
        /// or because another communications error occurred.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter MotorMaxCurrentParameter;

        /// <summary>
        /// Gets or sets the injection time.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class
        /// or to change the state of the device.
        /// </exception>
        /// <exception cref="IOException">
        /// The specified value could not be set, perhaps because it falls outside of the allowable range for this parameter
        /// or because another communications error occurred.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter InjectionTimeParameter;

        /// <summary>
        /// Gets or sets the fall-back time that must pass after an empty tank is detected before the empty-tank error condition is considered valid.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class
        /// or to change the state of the device.
        /// </exception>
        /// <exception cref="IOException">
        /// The specified value could not be set, perhaps because it falls outside of the allowable range for this parameter
        /// or because another communications error occurred.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter FallbackTimeParameter;

        /// <summary>
        /// Gets or sets the time the suction sequence waits for the oil tank to be filled.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class
        /// or to change the state of the device.
        /// </exception>
        /// <exception cref="IOException">
        /// The specified value could not be set, perhaps because it falls outside of the allowable range for this parameter
        /// or because another communications error occurred.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter MainTankDelayParameter;

        /// <summary>
        /// Gets or sets the time used to clear the pump pressure within the tank.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class
        /// or to change the state of the device.
        /// </exception>
        /// <exception cref="IOException">
        /// The specified value could not be set, perhaps because it falls outside of the allowable range for this parameter
        /// or because another communications error occurred.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter RollTimeParameter;

        /// <summary>
        /// Gets the cool-down time required due to either an electronic (short-circuit) overcurrent condition being triggered or compliance mode pump failure.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="IOException">A communications error occurred.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter ShortCircuitCoolTimeParameter;

        /// <summary>
        /// Gets or sets the on-time of the lamp when the pump is active.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class
        /// or to change the state of the device.
        /// </exception>
        /// <exception cref="IOException">
        /// The specified value could not be set, perhaps because it falls outside of the allowable range for this parameter
        /// or because another communications error occurred.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter LampOnTimeParameter;

        /// <summary>
        /// Gets the cool-down time required to allow the motor current to fall below the maximum threshold.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="IOException">A communications error occurred.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter OvercurrentCoolTimeParameter;

        /// <summary>
        /// Gets the overcurrent-check time required before the motor current is compared against the maximum.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="IOException">A communications error occurred.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter OvercurrentDelayParameter;

        /// <summary>
        /// Gets or sets the number of low-level cycles caused by an inconsistent tank level.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class
        /// or to change the state of the device.
        /// </exception>
        /// <exception cref="IOException">
        /// The specified value could not be set, perhaps because it falls outside of the allowable range for this parameter
        /// or because another communications error occurred.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter MaxLowLevelParameter;

        /// <summary>
        /// Gets the start-up time required to allow the motor to reach full operating speed before measuring the maximum motor current.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="IOException">A communications error occurred.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter StartPeakDelayParameter;

        /// <summary>
        /// Gets or sets the number of cycles that occur between inspections.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class
        /// or to change the state of the device.
        /// </exception>
        /// <exception cref="IOException">
        /// The specified value could not be set, perhaps because it falls outside of the allowable range for this parameter
        /// or because another communications error occurred.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter IntervalHoursParameter;

        /// <summary>
        /// Gets or sets the inspection-check interval of cycles.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class
        /// or to change the state of the device.
        /// </exception>
        /// <exception cref="IOException">
        /// The specified value could not be set, perhaps because it falls outside of the allowable range for this parameter
        /// or because another communications error occurred.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter IntervalMinutesParameter;

        /// <summary>
        /// Gets or sets the delay between the opening of the suction valve and the measurement of the motor current.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class
        /// or to change the state of the device.
        /// </exception>
        /// <exception cref="IOException">
        /// The specified value could not be set, perhaps because it falls outside of the allowable range for this parameter
        /// or because another communications error occurred.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter MeasureDelayParameter;

        /// <summary>
        /// Gets or sets the time between consecutive samples.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class
        /// or to change the state of the device.
        /// </exception>
        /// <exception cref="IOException">
        /// The specified value could not be set, perhaps because it falls outside of the allowable range for this parameter
        /// or because another communications error occurred.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter SampleIntervalParameter;

        /// <summary>
        /// Gets or sets the number of valid samples required during a calculate exit decision.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class
        /// or to change the state of the device.
        /// </exception>
        /// <exception cref="IOException">
        /// The specified value could not be set, perhaps because it falls outside of the allowable range for this parameter
        /// or because another communications error occurred.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter NrOfSamplesParameter;

        /// <summary>
        /// Gets or sets the general settings.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class
        /// or to change the state of the device.
        /// </exception>
        /// <exception cref="IOException">
        /// The specified value could not be set, perhaps because it falls outside of the allowable range for this parameter
        /// or because another communications error occurred.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter SettingsParameter;

        /// <summary>
        /// Gets or sets the maximum number of cycles used to determine a pump failure.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class
        /// or to change the state of the device.
        /// </exception>
        /// <exception cref="IOException">
        /// The specified value could not be set, perhaps because it falls outside of the allowable range for this parameter
        /// or because another communications error occurred.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter MaxNrOfCyclesParameter;

        /// <summary>
        /// Gets or sets the percentage of the on-time required to achieve a valid sample.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class
        /// or to change the state of the device.
        /// </exception>
        /// <exception cref="IOException">
        /// The specified value could not be set, perhaps because it falls outside of the allowable range for this parameter
        /// or because another communications error occurred.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter SampleCheckParameter;

        /// <summary>
        /// Gets or sets the extra time to open the suction valve when a high viscosity oil tank is detected.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class
        /// or to change the state of the device.
        /// </exception>
        /// <exception cref="IOException">
        /// The specified value could not be set, perhaps because it falls outside of the allowable range for this parameter
        /// or because another communications error occurred.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter ExtraSuctionTimeParameter;

        /// <summary>
        /// Gets or sets the quantity of oil, relative to a full tank, that an operator wishes to fill under a low level condition.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class
        /// or to change the state of the device.
        /// </exception>
        /// <exception cref="IOException">
        /// The specified value could not be set, perhaps because it falls outside of the allowable range for this parameter
        /// or because another communications error occurred.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter FillQuantityParameter;

        /// <summary>
        /// Gets the input current state.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="IOException">A communications error occurred.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter InputStateParameter;

        /// <summary>
        /// Gets the application mode.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="IOException">A communications error occurred.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter ApplicationModeParameter;

        /// <summary>
        /// Gets or sets the number of cycles under a low-level condition that are required to perform a fill before the condition is treated as normal.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class
        /// or to change the state of the device.
        /// </exception>
        /// <exception cref="IOException">
        /// The specified value could not be set, perhaps because it falls outside of the allowable range for this parameter
        /// or because another communications error occurred.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter MaxCyclesLowLevelParameter;

        /// <summary>
        /// Gets or sets the time allowed for the main tank to register a level drop that is recognized as a demand for oil.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class
        /// or to change the state of the device.
        /// </exception>
        /// <exception cref="IOException">
        /// The specified value could not be set, perhaps because it falls outside of the allowable range for this parameter
        /// or because another communications error occurred.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter MinimumPulseTimeParameter;

        /// <summary>
        /// Gets the number of pump cycles remaining until the next inspection.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="IOException">A communications error occurred.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter RemainingCyclesPowerParameter;

        /// <summary>
        /// Gets the time from the opening of the suction valve to its closing.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="IOException">A communications error occurred.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter PumpPhaseTimeParameter;

        /// <summary>
        /// Gets the number of hours remaining until the inspection-check interval begins.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="IOException">A communications error occurred.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter RemainingIntervalHoursParameter;

        /// <summary>
        /// Gets the number of minutes remaining, along with the specified number of hours remaining, until the inspection-check interval begins.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="IOException">A communications error occurred.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter RemainingIntervalMinutesParameter;

        /// <summary>
        /// Gets the current number of minutes accredited for conditions that will bypass the inspection.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="IOException">A communications error occurred.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter NeutralTimeMinutesParameter;

        /// <summary>
        /// Gets the number of seconds remaining, along with the specified number of minutes, for conditions that will bypass the inspection.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="IOException">A communications error occurred.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter NeutralTimeSecondsParameter;

        /// <summary>
        /// Gets the output current state.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="IOException">A communications error occurred.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter OutputStateParameter;

        /// <summary>
        /// Gets the number of completed lubrication cycles.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="IOException">A communications error occurred.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter TotalCyclesParameter;

        /// <summary>
        /// Gets the number of pump open loop errors that have occurred.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="IOException">A communications error occurred.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter TotalPumpOpenLoadErrorsParameter;

        /// <summary>
        /// Gets the number of pump overcurrent errors that have occurred.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="IOException">A communications error occurred.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter TotalPumpOvercurrentErrorsParameter;

        /// <summary>
        /// Gets the number of lamp open loop errors that have occurred.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="IOException">A communications error occurred.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter TotalLampOpenLoadErrorsParameter;

        /// <summary>
        /// Gets the number of low level errors that have occurred.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="IOException">A communications error occurred.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter TotalLowLevelErrorsParameter;

        /// <summary>
        /// Gets the number of fill commands that have aborted without completion.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="IOException">A communications error occurred.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter TotalAbortedFillCommandsParameter;

        /// <summary>
        /// Gets the number of suction errors that have occurred.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="IOException">A communications error occurred.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter TotalSuctionErrorsParameter;

        /// <summary>
        /// Gets the number of injection errors that have occurred.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="IOException">A communications error occurred.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter TotalInjectionErrorsParameter;

        /// <summary>
        /// Gets the number of pump short circuit errors that have occurred.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="IOException">A communications error occurred.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter TotalPumpShortCircuitErrorsParameter;

        /// <summary>
        /// Gets the number of seconds remaining until the pump can continue operating.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="IOException">A communications error occurred.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter RemainingPumpCoolDownParameter;

        /// <summary>
        /// Gets the number of cycles remaining until the maximum number that are allowed under a low level condition.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="IOException">A communications error occurred.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter RemainingLowLevelParameter;

        /// <summary>
        /// Gets the operating mode of the pump.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="IOException">A communications error occurred.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter PumpStateParameter;

        /// <summary>
        /// Gets the number of pump cycles that remain in the current power cycle until the next inspection.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="IOException">A communications error occurred.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter RemainingCyclesParameter;

        /// <summary>
        /// Gets the number of fill commands that have completed with no errors.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="IOException">A communications error occurred.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter TotalValidFillCommandsParameter;

        /// <summary>
        /// Gets the number of empty tank errors that have occurred.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="IOException">A communications error occurred.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter TotalEmptyErrorsParameter;

        /// <summary>
        /// Gets the number of overflow tank errors that have occurred.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="IOException">A communications error occurred.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter TotalOverflowErrorsParameter;

        /// <summary>
        /// Gets the number of fill commands that have completed in succession with no errors.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="IOException">A communications error occurred.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter SuccessiveFillCommandsParameter;

        /// <summary>
        /// Gets the number of power-up status errors that have occurred.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="IOException">A communications error occurred.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter TotalPowerUpStatusErrorsParameter;

        /// <summary>
        /// Gets all of the errors that are pending acknowledgment from the user.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="IOException">A communications error occurred.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter PendingErrorsParameter;

        /// <summary>
        /// Gets all of the errors that are pending acknowledgment from the user.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="IOException">A communications error occurred.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter PendingErrorsExParameter;

        /// <summary>
        /// Gets the product’s part number.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="IOException">A communications error occurred.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter PartNumberParameter;

        /// <summary>
        /// Gets the product’s serial number.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="IOException">A communications error occurred.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter SerialNumberParameter;

        /// <summary>
        /// Gets the power supply voltage.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="IOException">A communications error occurred.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter PowerSupplyVoltageParameter;

        /// <summary>
        /// Gets the pump drive current.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="IOException">A communications error occurred.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter PumpCurrentParameter;

        /// <summary>
        /// Gets the maximum length of time that the product has been powered down.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="IOException">A communications error occurred.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter PowerDownPeriodParameter;

        /// <summary>
        /// Gets the firmware build time.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="IOException">A communications error occurred.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter FirmwareTimeParameter;

        /// <summary>
        /// Gets the firmware build date.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="IOException">A communications error occurred.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter FirmwareDateParameter;

        /// <summary>
        /// Gets or sets the time stored on the real time clock.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class
        /// or to change the state of the device.
        /// </exception>
        /// <exception cref="IOException">
        /// The specified value could not be set, perhaps because it falls outside of the allowable range for this parameter
        /// or because another communications error occurred.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter RtcTimeParameter;

        /// <summary>
        /// Gets or sets the date stored on the real time clock.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class
        /// or to change the state of the device.
        /// </exception>
        /// <exception cref="IOException">
        /// The specified value could not be set, perhaps because it falls outside of the allowable range for this parameter
        /// or because another communications error occurred.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter RtcDateParameter;

        /// <summary>
        /// Gets the time that the product was most recently powered down.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="IOException">A communications error occurred.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter RtcPowerDownTimeParameter;

        /// <summary>
        /// Gets the date that the product was most recently powered down.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="IOException">A communications error occurred.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter RtcPowerDownDateParameter;

        /// <summary>
        /// Gets the time that the product was most recently powered up.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="IOException">A communications error occurred.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter RtcPowerUpTimeParameter;

        /// <summary>
        /// Gets the date that the product was most recently powered up.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="IOException">A communications error occurred.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter RtcPowerUpDateParameter;

        /// <summary>
        /// Gets the number of parameter checksum errors that have occurred.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="IOException">A communications error occurred.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter TotalParameterChecksumErrorsParameter;

        /// <summary>
        /// Gets or sets the number of cycles under a low level condition that allow an empty tank condition to be executed.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class
        /// or to change the state of the device.
        /// </exception>
        /// <exception cref="IOException">
        /// The specified value could not be set, perhaps because it falls outside of the allowable range for this parameter
        /// or because another communications error occurred.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter RemainingCyclesEmptyParameter;

        /// <summary>
        /// Gets or sets the time that the ignition needs to be off before the machine id is cleared.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class
        /// or to change the state of the device.
        /// </exception>
        /// <exception cref="IOException">
        /// The specified value could not be set, perhaps because it falls outside of the allowable range for this parameter
        /// or because another communications error occurred.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter IgnitionOffTimeParameter;

        /// <summary>
        /// Gets the number of remaining samples.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">
        /// The calling application's product key file produced an access level below the level required to read the requested parameter class.
        /// </exception>
        /// <exception cref="FormatException">Unable to parse the contents of the device response.</exception>
        /// <exception cref="IOException">A communications error occurred.</exception>
        /// <exception cref="TimeoutException">The query timed-out before completing.</exception>
        public static readonly DeviceParameter RemainingSamplesParameter;

        #endregion

        #region Members

        #region Parameters

        /// <inheritdoc />
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void InternalSetParameter(DeviceParameter parameter, object value, CancellationToken cancellationToken)
        {
            // Only code in this same assembly may write parameters through this method; a call
            // arriving from any other assembly is refused before anything is sent to the device.
            // The NoInlining attribute matters here: GetCallingAssembly inspects the caller's
            // stack frame, so if the JIT inlined this method into a caller, the assembly seen as
            // "calling" would shift one frame outward and the check would compare the wrong
            // assembly.
            if (Assembly.GetCallingAssembly() != Assembly.GetExecutingAssembly())
            {
                // The exception carries no message, so callers see the same
                // UnauthorizedAccessException type that the documented access-level checks raise.
                throw new UnauthorizedAccessException();
            }

            // The write gets the normal response timeout plus the parameter's own execution time.
            // Parameters that take the device longer to apply therefore do not time out early. For
            // example, a ResponseTimeout of 500 plus an ExecutionTime of 200 allows 700 for the
            // write. Retries and the idle time between them come from the communicator.
            Communicator.WriteParameter(parameter.Index, parameter.SubIndex, value, Communicator.MaxRetries, Communicator.RetryIdleTime, GetResponseTimeout(parameter), cancellationToken);
            // Non-volatile parameters are read back after writing, and the read value must compare
            // equal to the value supplied. This check confirms the device actually stored the
            // value rather than only acknowledging the write. The read uses only ResponseTimeout,
            // without the execution time, because the write has already completed. Volatile
            // parameters skip the read-back and succeed on the write alone. The comparison uses
            // object.Equals on the boxed result, so the caller's value must have the same runtime
            // type as the parameter's ItemType; for example, a boxed int never equals a boxed
            // byte.
            if (!parameter.IsVolatile && !Communicator.ReadParameter(parameter.Index, parameter.SubIndex, parameter.ItemType, Communicator.MaxRetries, Communicator.RetryIdleTime, ResponseTimeout, cancellationToken).Equals(value))
            {
                // An IOException is raised when the device kept a different value than the one
                // sent. This matches the documented case of a value outside the allowable range,
                // which the device does not store.
                throw new IOException();
            }
        }

        #endregion

        #region Commands

        /// <inheritdoc />
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool InternalExecuteCommand(DeviceCommand command, object argument, CancellationToken cancellationToken)
        {
            // This uses the same same-assembly guard as InternalSetParameter, and NoInlining is
            // required for the same reason: the method must keep its own stack frame so
            // GetCallingAssembly reports the true caller.
            if (Assembly.GetCallingAssembly() != Assembly.GetExecutingAssembly())
            {
                throw new UnauthorizedAccessException();
            }

            // The command timeout is the base response timeout extended by the command's
            // ExecutionTime. No read-back follows, so success means only that the exchange
            // completed without an exception.
            Communicator.ExecuteCommand(command.Index, command.SubIndex, argument, Communicator.MaxRetries, Communicator.RetryIdleTime, GetResponseTimeout(command), cancellationToken);
            // The method always returns true once ExecuteCommand returns. Any failure surfaces as
            // an exception from the communicator rather than a false result.
            return true;
        }

        #endregion

        #region Files

        /// <inheritdoc />
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool InternalPersistParameters(bool config, CancellationToken cancellationToken)
        {
            // This uses the same same-assembly guard as the other Internal methods.
            if (Assembly.GetCallingAssembly() != Assembly.GetExecutingAssembly())
            {
                throw new UnauthorizedAccessException();
            }

            // Only when config is true is anything written. The method then records who changed
            // the non-volatile settings and when. When config is false, nothing is sent and the
            // method still returns true.
            if (config)
            {
                // UserID is passed for both user slots of the record, paired once with the connect
                // time and once with the current UTC time. The current UTC time stamps the moment
                // of the change.
                GilpUserInfo userInfo = new GilpUserInfo(UserID, ConnectTime, UserID, DateTimeOffset.UtcNow);
                // This goes through InternalSetParameter, so the write is subject to the same
                // assembly check and the same read-back comparison. A GilpUserInfo that does not
                // compare equal to what the device returns will raise an IOException.
                InternalSetParameter(LastUserInfoParameter, userInfo, cancellationToken);
            }
            return true;
        }

        #endregion

        #region Constructor

        /// <summary>
        /// The static constructor registers every command and parameter of this device type in one
        /// place, each with its index, sub-index, name, item type, owning type and access levels.
        /// Together these form the directory declared in the fields above. Because the fields are
        /// static readonly, the registration runs once per application domain, before the first use
        /// of the type.
        /// </summary>
        static Oilmaster2Device()
        {
            // Index 40 appears here as a command and again below as the read-only ApplicationMode
            // parameter. Both use the same item type, so the mode is set through the command and
            // read back through the parameter.
            SetApplicationModeCommand = DeviceItem.RegisterCommand(40, 0, "SetApplicationMode", typeof(Oilmaster2ApplicationMode), typeof(Oilmaster2Device), AccessLevel.Administrator, 0, false, false, true);

            // The index and sub-index 65535 and 255 are the largest values of ushort and byte,
            // keeping this entry apart from the device's numbered parameters registered below.
            LastUserInfoParameter = DeviceItem.RegisterParameter(65535, 255, "LastUserInfo", typeof(GilpUserInfo), typeof(Oilmaster2Device), AccessLevel.Administrator, AccessLevel.Maintenance, 0, true, false, false);

            // The machine identifier is held as a fixed 14-byte ASCII string type.
            MachineIDParameter = DeviceItem.RegisterParameter(13, 0, "MachineID", typeof(Fixed14ByteAsciiString), typeof(Oilmaster2Device), AccessLevel.Factory, AccessLevel.Administrator, 0, false, false, false);
            // For the numeric parameters that follow, the registration carries a lower and an
            // upper bound along with the item type. Here a byte is limited to 0 through 20.
            SuctionTimeParameter = DeviceItem.RegisterParameter(14, 0, "SuctionTime", typeof(byte), typeof(Oilmaster2Device), AccessLevel.Administrator, AccessLevel.ApplicationEngineer, 0, 20, 0, false, true, false);
            MotorMaxCurrentParameter = DeviceItem.RegisterParameter(15, 0, "MotorMaxCurrent", typeof(byte), typeof(Oilmaster2Device), AccessLevel.Administrator, AccessLevel.ApplicationEngineer, 0, 25, 0, false, true, false);
            InjectionTimeParameter = DeviceItem.RegisterParameter(16, 0, "InjectionTime", typeof(byte), typeof(Oilmaster2Device), AccessLevel.Administrator, AccessLevel.ApplicationEngineer, 0, 120, 0, false, true, false);
            // This bound of 999 exceeds what a byte can hold, which is why the parameter is a
            // ushort.
            FallbackTimeParameter = DeviceItem.RegisterParameter(17, 0, "FallbackTime", typeof(ushort), typeof(Oilmaster2Device), AccessLevel.Factory, AccessLevel.Administrator, 0, 999, 0, false, true, false);
            MainTankDelayParameter = DeviceItem.RegisterParameter(18, 0, "MainTankDelay", typeof(byte), typeof(Oilmaster2Device), AccessLevel.Administrator, AccessLevel.ApplicationEngineer, 0, 127, 0, false, true, false);
            RollTimeParameter = DeviceItem.RegisterParameter(19, 0, "RollTime", typeof(ushort), typeof(Oilmaster2Device), AccessLevel.Administrator, AccessLevel.ApplicationEngineer, 0, 32767, 0, false, true, false);
            // The upper bound of 3276 is one tenth of the 32767 used by neighbouring ushort
            // parameters, rounded down.
            ShortCircuitCoolTimeParameter = DeviceItem.RegisterParameter(20, 0, "ShortCircuitCoolTime", typeof(ushort), typeof(Oilmaster2Device), AccessLevel.ApplicationEngineer, AccessLevel.Engineer, 0, 3276, 0, false, false, false);
            LampOnTimeParameter = DeviceItem.RegisterParameter(22, 0, "LampOnTime", typeof(ushort), typeof(Oilmaster2Device), AccessLevel.Factory, AccessLevel.ApplicationEngineer, 0, 32767, 0, false, true, false);
            OvercurrentCoolTimeParameter = DeviceItem.RegisterParameter(23, 0, "OvercurrentCoolTime", typeof(ushort), typeof(Oilmaster2Device), AccessLevel.ApplicationEngineer, AccessLevel.Engineer, 0, 32767, 0, false, false, false);
            OvercurrentDelayParameter = DeviceItem.RegisterParameter(24, 0, "OvercurrentDelay", typeof(ushort), typeof(Oilmaster2Device), AccessLevel.ApplicationEngineer, AccessLevel.Engineer, 0, 32767, 0, false, false, false);
            // Unlike most settings, which start at 0, this one has a lower bound of 1.
            MaxLowLevelParameter = DeviceItem.RegisterParameter(25, 0, "MaxLowLevel", typeof(byte), typeof(Oilmaster2Device), AccessLevel.Factory, AccessLevel.Administrator, 1, 25, 0, false, true, false);
            StartPeakDelayParameter = DeviceItem.RegisterParameter(27, 0, "StartPeakDelay", typeof(byte), typeof(Oilmaster2Device), AccessLevel.ApplicationEngineer, AccessLevel.Engineer, 0, false, false, false);
            // Hours are limited to 0 through 99 and minutes to 0 through 59, so together the two
            // parameters give an interval of at most 99 hours 59 minutes.
            IntervalHoursParameter = DeviceItem.RegisterParameter(28, 0, "IntervalHours", typeof(byte), typeof(Oilmaster2Device), AccessLevel.Factory, AccessLevel.Administrator, 0, 99, 0, false, true, false);
            IntervalMinutesParameter = DeviceItem.RegisterParameter(29, 0, "IntervalMinutes", typeof(byte), typeof(Oilmaster2Device), AccessLevel.Factory, AccessLevel.Administrator, 0, 59, 0, false, true, false);
            MeasureDelayParameter = DeviceItem.RegisterParameter(30, 0, "MeasureDelay", typeof(ushort), typeof(Oilmaster2Device), AccessLevel.Factory, AccessLevel.Administrator, 0, 500, 0, false, true, false);
            SampleIntervalParameter = DeviceItem.RegisterParameter(31, 0, "SampleInterval", typeof(byte), typeof(Oilmaster2Device), AccessLevel.Factory, AccessLevel.ApplicationEngineer, 1, 60, 0, false, true, false);
            NrOfSamplesParameter = DeviceItem.RegisterParameter(32, 0, "NrOfSamples", typeof(byte), typeof(Oilmaster2Device), AccessLevel.Factory, AccessLevel.ApplicationEngineer, 1, 10, 0, false, true, false);
            SettingsParameter = DeviceItem.RegisterParameter(33, 0, "Settings", typeof(Oilmaster2Settings), typeof(Oilmaster2Device), AccessLevel.Factory, AccessLevel.Administrator, 0, false, true, false);
            MaxNrOfCyclesParameter = DeviceItem.RegisterParameter(34, 0, "MaxNrOfCycles", typeof(byte), typeof(Oilmaster2Device), AccessLevel.Factory, AccessLevel.ApplicationEngineer, 1, byte.MaxValue, 0, false, true, false);
            // This value is limited to 50 through 100, consistent with its description as a
            // percentage of the on-time.
            SampleCheckParameter = DeviceItem.RegisterParameter(35, 0, "SampleCheck", typeof(byte), typeof(Oilmaster2Device), AccessLevel.Factory, AccessLevel.ApplicationEngineer, 50, 100, 0, false, true, false);
            ExtraSuctionTimeParameter = DeviceItem.RegisterParameter(36, 0, "ExtraSuctionTime", typeof(byte), typeof(Oilmaster2Device), AccessLevel.Administrator, AccessLevel.ApplicationEngineer, 0, 150, 0, false, true, false);
            FillQuantityParameter = DeviceItem.RegisterParameter(37, 0, "FillQuantity", typeof(byte), typeof(Oilmaster2Device), AccessLevel.Factory, AccessLevel.Administrator, 1, byte.MaxValue, 0, false, true, false);
            // Read-only parameters use RegisterParameterReadOnly and take a single access level,
            // since they have no write level.
            InputStateParameter = DeviceItem.RegisterParameterReadOnly(39, 0, "InputState", typeof(Oilmaster2InputStatus), typeof(Oilmaster2Device), AccessLevel.Factory, 0, true, false);
            ApplicationModeParameter = DeviceItem.RegisterParameterReadOnly(40, 0, "ApplicationMode", typeof(Oilmaster2ApplicationMode), typeof(Oilmaster2Device), AccessLevel.Factory, 0, true, true);
            MaxCyclesLowLevelParameter = DeviceItem.RegisterParameter(41, 0, "MaxCyclesLowLevel", typeof(byte), typeof(Oilmaster2Device), AccessLevel.Administrator, AccessLevel.Administrator, 0, 127, 0, false, true, false);
            MinimumPulseTimeParameter = DeviceItem.RegisterParameter(42, 0, "MinimumPulseTime", typeof(ushort), typeof(Oilmaster2Device), AccessLevel.Factory, AccessLevel.ApplicationEngineer, 1, 3000, 0, false, true, false);
            RemainingCyclesPowerParameter = DeviceItem.RegisterParameterReadOnly(43, 0, "RemainingCyclesPower", typeof(byte), typeof(Oilmaster2Device), AccessLevel.Factory, 0, true, false);
            PumpPhaseTimeParameter = DeviceItem.RegisterParameter(44, 0, "PumpPhaseTime", typeof(ushort), typeof(Oilmaster2Device), AccessLevel.Factory, AccessLevel.Administrator, 0, 32767, 0, true, false, false);
            RemainingIntervalHoursParameter = DeviceItem.RegisterParameter(45, 0, "RemainingIntervalHours", typeof(byte), typeof(Oilmaster2Device), AccessLevel.Factory, AccessLevel.Administrator, 0, 99, 0, true, false, false);
            RemainingIntervalMinutesParameter = DeviceItem.RegisterParameter(46, 0, "RemainingIntervalMinutes", typeof(byte), typeof(Oilmaster2Device), AccessLevel.Factory, AccessLevel.Administrator, 0, 59, 0, true, false, false);
            NeutralTimeMinutesParameter = DeviceItem.RegisterParameter(47, 0, "NeutralTimeMinutes", typeof(byte), typeof(Oilmaster2Device), AccessLevel.Factory, AccessLevel.Administrator, 0, 99, 0, true, false, false);
            NeutralTimeSecondsParameter = DeviceItem.RegisterParameter(48, 0, "NeutralTimeSeconds", typeof(byte), typeof(Oilmaster2Device), AccessLevel.Factory, AccessLevel.Administrator, 0, 59, 0, true, false, false);
            OutputStateParameter = DeviceItem.RegisterParameter(49, 0, "OutputState", typeof(Oilmaster2OutputStatus), typeof(Oilmaster2Device), AccessLevel.Factory, AccessLevel.Factory, 0, true, false, false);
            // The counters from here on are registered with both bounds at 0.
            TotalCyclesParameter = DeviceItem.RegisterParameter(50, 0, "TotalCycles", typeof(ushort), typeof(Oilmaster2Device), AccessLevel.Factory, AccessLevel.ApplicationEngineer, 0, 0, 0, true, false, false);
            TotalPumpOpenLoadErrorsParameter = DeviceItem.RegisterParameter(52, 0, "TotalPumpOpenLoadErrors", typeof(byte), typeof(Oilmaster2Device), AccessLevel.Factory, AccessLevel.ApplicationEngineer, 0, 0, 0, true, false, false);
            TotalPumpOvercurrentErrorsParameter = DeviceItem.RegisterParameter(53, 0, "TotalPumpOvercurrentErrors", typeof(byte), typeof(Oilmaster2Device), AccessLevel.Factory, AccessLevel.ApplicationEngineer, 0, 0, 0, true, false, false);
            TotalLampOpenLoadErrorsParameter = DeviceItem.RegisterParameter(55, 0, "TotalLampOpenLoadErrors", typeof(byte), typeof(Oilmaster2Device), AccessLevel.Factory, AccessLevel.ApplicationEngineer, 0, 0, 0, true, false, false);
            TotalLowLevelErrorsParameter = DeviceItem.RegisterParameter(56, 0, "TotalLowLevelErrors", typeof(byte), typeof(Oilmaster2Device), AccessLevel.Factory, AccessLevel.ApplicationEngineer, 0, 0, 0, true, false, false);
            TotalAbortedFillCommandsParameter = DeviceItem.RegisterParameter(57, 0, "TotalAbortedFillCommands", typeof(byte), typeof(Oilmaster2Device), AccessLevel.Factory, AccessLevel.ApplicationEngineer, 0, 0, 0, true, false, false);
            TotalSuctionErrorsParameter = DeviceItem.RegisterParameter(58, 0, "TotalSuctionErrors", typeof(byte), typeof(Oilmaster2Device), AccessLevel.Factory, AccessLevel.ApplicationEngineer, 0, 0, 0, true, false, false);
            TotalInjectionErrorsParameter = DeviceItem.RegisterParameter(59, 0, "TotalInjectionErrors", typeof(byte), typeof(Oilmaster2Device), AccessLevel.Factory, AccessLevel.ApplicationEngineer, 0, 0, 0, true, false, false);
            TotalPumpShortCircuitErrorsParameter = DeviceItem.RegisterParameter(60, 0, "TotalPumpShortCircuitErrors", typeof(byte), typeof(Oilmaster2Device), AccessLevel.Factory, AccessLevel.ApplicationEngineer, 0, 0, 0, true, false, false);
            RemainingPumpCoolDownParameter = DeviceItem.RegisterParameter(62, 0, "RemainingPumpCoolDown", typeof(ushort), typeof(Oilmaster2Device), AccessLevel.Factory, AccessLevel.ApplicationEngineer, 1, 32767, 0, true, false, false);
            RemainingLowLevelParameter = DeviceItem.RegisterParameter(63, 0, "RemainingLowLevel", typeof(byte), typeof(Oilmaster2Device), AccessLevel.Factory, AccessLevel.Administrator, 0, true, false, false);
            // The pump state is registered with Idle as both bounds, so the only value it accepts
            // on a write is Idle.
            PumpStateParameter = DeviceItem.RegisterParameter(64, 0, "PumpState", typeof(Oilmaster2PumpState), typeof(Oilmaster2Device), AccessLevel.Factory, AccessLevel.Maintenance, Oilmaster2PumpState.Idle, Oilmaster2PumpState.Idle, 0, true, false, false);
            RemainingCyclesParameter = DeviceItem.RegisterParameter(65, 0, "RemainingCycles", typeof(byte), typeof(Oilmaster2Device), AccessLevel.Factory, AccessLevel.ApplicationEngineer, 0, true, false, false);
            TotalValidFillCommandsParameter = DeviceItem.RegisterParameter(66, 0, "TotalValidFillCommands", typeof(ushort), typeof(Oilmaster2Device), AccessLevel.Factory, AccessLevel.ApplicationEngineer, 0, 0, 0, true, false, false);
            TotalEmptyErrorsParameter = DeviceItem.RegisterParameter(67, 0, "TotalEmptyErrors", typeof(ushort), typeof(Oilmaster2Device), AccessLevel.Factory, AccessLevel.ApplicationEngineer, 0, 0, 0, true, false, false);
            TotalOverflowErrorsParameter = DeviceItem.RegisterParameter(68, 0, "TotalOverflowErrors", typeof(byte), typeof(Oilmaster2Device), AccessLevel.Factory, AccessLevel.ApplicationEngineer, 0, 0, 0, true, false, false);
            SuccessiveFillCommandsParameter = DeviceItem.RegisterParameter(69, 0, "SuccessiveFillCommands", typeof(byte), typeof(Oilmaster2Device), AccessLevel.Factory, AccessLevel.Administrator, 0, true, false, false);
            TotalPowerUpStatusErrorsParameter = DeviceItem.RegisterParameter(70, 0, "TotalPowerUpStatusErrors", typeof(byte), typeof(Oilmaster2Device), AccessLevel.Factory, AccessLevel.ApplicationEngineer, 0, 0, 0, true, false, false);
            PendingErrorsParameter = DeviceItem.RegisterParameter(72, 0, "PendingErrors", typeof(Oilmaster2Error), typeof(Oilmaster2Device), AccessLevel.Factory, AccessLevel.ApplicationEngineer, 0, true, false, false);
            PendingErrorsExParameter = DeviceItem.RegisterParameter(73, 0, "PendingErrorsEx", typeof(Oilmaster2ErrorEx), typeof(Oilmaster2Device), AccessLevel.Factory, AccessLevel.ApplicationEngineer, 0, true, false, false);
            // Part and serial numbers are fixed-length ASCII strings of 5 and 10 bytes.
            PartNumberParameter = DeviceItem.RegisterParameter(74, 0, "PartNumber", typeof(Fixed5ByteAsciiString), typeof(Oilmaster2Device), AccessLevel.Factory, AccessLevel.Engineer, 0, false, false, false);
            SerialNumberParameter = DeviceItem.RegisterParameter(75, 0, "SerialNumber", typeof(Fixed10ByteAsciiString), typeof(Oilmaster2Device), AccessLevel.Factory, AccessLevel.Engineer, 0, false, false, false);
            PowerSupplyVoltageParameter = DeviceItem.RegisterParameterReadOnly(77, 0, "PowerSupplyVoltage", typeof(float), typeof(Oilmaster2Device), AccessLevel.Factory, 0, true, false);
            PumpCurrentParameter = DeviceItem.RegisterParameterReadOnly(78, 0, "PumpCurrent", typeof(float), typeof(Oilmaster2Device), AccessLevel.Factory, 0, true, false);
            // The power-down period is held as a BcdTimeSpan item type.
            PowerDownPeriodParameter = DeviceItem.RegisterParameterReadOnly(79, 0, "PowerDownPeriod", typeof(BcdTimeSpan), typeof(Oilmaster2Device), AccessLevel.Factory, 0, false, false);
            FirmwareTimeParameter = DeviceItem.RegisterParameterReadOnly(80, 0, "FirmwareTime", typeof(Fixed8ByteAsciiString), typeof(Oilmaster2Device), AccessLevel.Factory, 0, false, false);
            FirmwareDateParameter = DeviceItem.RegisterParameterReadOnly(81, 0, "FirmwareDate", typeof(Fixed11ByteAsciiString), typeof(Oilmaster2Device), AccessLevel.Factory, 0, false, false);
            RtcTimeParameter = DeviceItem.RegisterParameter(82, 0, "RtcTime", typeof(Oilmaster2RtcTime), typeof(Oilmaster2Device), AccessLevel.Factory, AccessLevel.Administrator, 0, true, false, false);
            RtcDateParameter = DeviceItem.RegisterParameter(83, 0, "RtcDate", typeof(Oilmaster2RtcDate), typeof(Oilmaster2Device), AccessLevel.Factory, AccessLevel.Administrator, 0, true, false, false);
            RtcPowerDownTimeParameter = DeviceItem.RegisterParameterReadOnly(84, 0, "RtcPowerDownTime", typeof(Oilmaster2RtcTime), typeof(Oilmaster2Device), AccessLevel.Factory, 0, false, false);
            RtcPowerDownDateParameter = DeviceItem.RegisterParameterReadOnly(85, 0, "RtcPowerDownDate", typeof(Oilmaster2RtcDate), typeof(Oilmaster2Device), AccessLevel.Factory, 0, false, false);
            RtcPowerUpTimeParameter = DeviceItem.RegisterParameterReadOnly(86, 0, "RtcPowerUpTime", typeof(Oilmaster2RtcTime), typeof(Oilmaster2Device), AccessLevel.Factory, 0, false, false);
            RtcPowerUpDateParameter = DeviceItem.RegisterParameterReadOnly(87, 0, "RtcPowerUpDate", typeof(Oilmaster2RtcDate), typeof(Oilmaster2Device), AccessLevel.Factory, 0, false, false);
            TotalParameterChecksumErrorsParameter = DeviceItem.RegisterParameter(88, 0, "TotalParameterChecksumErrors", typeof(byte), typeof(Oilmaster2Device), AccessLevel.Factory, AccessLevel.ApplicationEngineer, 0, 0, 0, true, false, false);
            RemainingCyclesEmptyParameter = DeviceItem.RegisterParameter(90, 0, "RemainingCyclesEmpty", typeof(byte), typeof(Oilmaster2Device), AccessLevel.Factory, AccessLevel.Administrator, 0, true, false, false);
            IgnitionOffTimeParameter = DeviceItem.RegisterParameter(91, 0, "IgnitionOffTime", typeof(ushort), typeof(Oilmaster2Device), AccessLevel.Factory, AccessLevel.Administrator, 0, true, false, false);
            RemainingSamplesParameter = DeviceItem.RegisterParameter(92, 0, "RemainingSamples", typeof(byte), typeof(Oilmaster2Device), AccessLevel.Factory, AccessLevel.Administrator, 0, true, false, false);
        }

        /// <summary>
        /// The constructor is internal, so only this assembly can create a device instance. It
        /// passes everything straight to GilpDevice, including the user ID and connect time that
        /// InternalPersistParameters later writes into the last-user record.
        /// </summary>
        internal Oilmaster2Device(Communicator communicator, Version commProtocolVersion, DeviceType deviceType, Version firmwareVersion, string userID, AccessLevel accessLevelSoft, AccessLevel accessLevelHard, DateTimeOffset connectTime)
            : base(communicator, commProtocolVersion, deviceType, firmwareVersion, userID, accessLevelSoft, accessLevelHard, connectTime)
        {

        }
        #endregion

        #endregion
    }
}
