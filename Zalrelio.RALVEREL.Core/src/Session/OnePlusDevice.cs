/*
 * Defines the registry of events, errors, commands and parameters for one device family, and the
 * overrides that carry parameter reads, writes and commands over the session's Communicator. Each
 * static field is created once, when the type is initialised, by passing an index, a subindex, a
 * name, a value type, this owner type and access levels to a DeviceItem.Register call. Parameters
 * at index 31 and 33 are banked tables: each access first writes the wanted slot into a selector
 * at the index one lower, then uses subindex 0. Writes to non-volatile parameters are read back
 * and compared. Every override first rejects callers from another assembly.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Runtime.CompilerServices;
using Zalrelio.RALVEREL.Security;
using Zalrelio.RALVEREL.Core.Transport;
using Zalrelio.RALVEREL.Core.Session;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// An encapsulation of all data and interface elements of the ONE+ device related classes in a given session.
    /// </summary>
    public abstract class OnePlusDevice : GilpDevice
    {
        #region Event identifiers initializers

        /// <summary>
        /// Events share index 11 and differ only by subindex 0 to 4. Each is tied to the record
        /// type that carries it: the communication and access-level events use the user-ID record
        /// types, the rest use GilpEventRecord.
        /// </summary>
        public static readonly DeviceEvent PowerOnEvent = DeviceItem.RegisterEvent((byte)11, (byte)0, "PowerOn", typeof(GilpEventRecord), typeof(OnePlusDevice), AccessLevel.Undefined, (byte)1, 0);
        public static readonly DeviceEvent SupplyVoltageAboveLimitEvent = DeviceItem.RegisterEvent((byte)11, (byte)1, "SupplyVoltageAboveLimit", typeof(GilpEventRecord), typeof(OnePlusDevice), AccessLevel.Undefined, (byte)2, 0);
        public static readonly DeviceEvent CommunicationEvent = DeviceItem.RegisterEvent((byte)11, (byte)2, "Communication", typeof(GilpUserIDEventRecord), typeof(OnePlusDevice), AccessLevel.Undefined, (byte)2, 0);
        public static readonly DeviceEvent AccessLevelAlteredEvent = DeviceItem.RegisterEvent((byte)11, (byte)3, "AccessLevelAltered", typeof(GilpUserIDAccessLevelEventRecord), typeof(OnePlusDevice), AccessLevel.Undefined, (byte)2, 0);
        public static readonly DeviceEvent PdVarChecksumErrorEvent = DeviceItem.RegisterEvent((byte)11, (byte)4, "PdVarChecksumError", typeof(GilpEventRecord), typeof(OnePlusDevice), AccessLevel.Undefined, (byte)2, 0);

        #endregion

        #region Error identifiers initializers

        /// <summary>
        /// The only error registered here, at index 9 subindex 0, carried by GilpErrorRecord.
        /// </summary>
        public static readonly DeviceError ParamChecksumError = DeviceItem.RegisterError((byte)9, (byte)0, "ParamChecksum", typeof(GilpErrorRecord), typeof(OnePlusDevice), AccessLevel.Manager, (byte)5, 0);

        #endregion

        #region Command identifiers initializers

        /// <summary>
        /// Every command here uses subindex 0, so its index alone tells them apart;
        /// InternalExecuteCommand sends both straight to the communicator. ClearFram and Reset use
        /// a shorter overload with a single boolean where the others pass 0, 1, 0.
        /// </summary>
        public static readonly DeviceCommand ClearFramCommand = DeviceItem.RegisterCommand((byte)80, (byte)0, "ClearFram", typeof(byte), typeof(OnePlusDevice), AccessLevel.Installer, 0, true, false, false);
        public static readonly DeviceCommand SetPumpOutputCommand = DeviceItem.RegisterCommand((byte)82, (byte)0, "SetPumpOutput", typeof(OnePlusOutputControl), typeof(OnePlusDevice), AccessLevel.Manager, 0, false, false, false);
        public static readonly DeviceCommand SetLampOutputCommand = DeviceItem.RegisterCommand((byte)83, (byte)0, "SetLampOutput", typeof(OnePlusOutputControl), typeof(OnePlusDevice), AccessLevel.Manager, 0, false, false, false);
        /// <summary>
        /// The value type passed here is the argument type; the output commands above take
        /// OnePlusOutputControl, and the rest take a byte.
        /// </summary>
        public static readonly DeviceCommand SaveFactoryCommand = DeviceItem.RegisterCommand((byte)84, (byte)0, "SaveFactory", typeof(byte), typeof(OnePlusDevice), AccessLevel.Installer, 0, 1, 0, false, false, false);
        public static readonly DeviceCommand SaveCustomerCommand = DeviceItem.RegisterCommand((byte)85, (byte)0, "SaveCustomer", typeof(byte), typeof(OnePlusDevice), AccessLevel.Operator, 0, 1, 0, false, false, false);
        public static readonly DeviceCommand RestoreFactoryCommand = DeviceItem.RegisterCommand((byte)86, (byte)0, "RestoreFactory", typeof(byte), typeof(OnePlusDevice), AccessLevel.Operator, 0, 1, 0, false, true, false);
        public static readonly DeviceCommand RestoreCustomerCommand = DeviceItem.RegisterCommand((byte)87, (byte)0, "RestoreCustomer", typeof(byte), typeof(OnePlusDevice), AccessLevel.Operator, 0, 1, 0, false, true, false);
        public static readonly DeviceCommand ClearErrorHistoryCommand = DeviceItem.RegisterCommand((byte)88, (byte)0, "ClearErrorHistory", typeof(byte), typeof(OnePlusDevice), AccessLevel.SuperUser, 0, 1, 0, false, false, false);
        public static readonly DeviceCommand ClearEventHistoryCommand = DeviceItem.RegisterCommand((byte)89, (byte)0, "ClearEventHistory", typeof(byte), typeof(OnePlusDevice), AccessLevel.SuperUser, 0, 1, 0, false, false, false);
        public static readonly DeviceCommand ResetCommand = DeviceItem.RegisterCommand((byte)91, (byte)0, "Reset", typeof(byte), typeof(OnePlusDevice), AccessLevel.Installer, 0, true, false, false);
        public static readonly DeviceCommand TestCycleCommand = DeviceItem.RegisterCommand((byte)92, (byte)0, "TestCycle", typeof(byte), typeof(OnePlusDevice), AccessLevel.Manager, 0, 1, 0, false, false, false);

        #endregion

        #region Parameter identifiers initializers

        /// <summary>
        /// The seven fault counters share index 7 with subindices 0 to 6. Because only 31 and 33
        /// are banked, these are read directly with their own subindex; no selector write happens.
        /// </summary>
        public static readonly DeviceParameter TotalParamChecksumErrorsParameter = DeviceItem.RegisterParameterReadOnly((byte)7, (byte)0, "TotalParamChecksumErrors", typeof(uint), typeof(OnePlusDevice), AccessLevel.Manager, 0, true, false);
        public static readonly DeviceParameter TotalPumpOLErrorsParameter = DeviceItem.RegisterParameterReadOnly((byte)7, (byte)1, "TotalPumpOLErrors", typeof(uint), typeof(OnePlusDevice), AccessLevel.Manager, 0, true, false);
        public static readonly DeviceParameter TotalPumpOCErrorsParameter = DeviceItem.RegisterParameterReadOnly((byte)7, (byte)2, "TotalPumpOCErrors", typeof(uint), typeof(OnePlusDevice), AccessLevel.Manager, 0, true, false);
        public static readonly DeviceParameter TotalPumpSCErrorsParameter = DeviceItem.RegisterParameterReadOnly((byte)7, (byte)3, "TotalPumpSCErrors", typeof(uint), typeof(OnePlusDevice), AccessLevel.Manager, 0, true, false);
        public static readonly DeviceParameter TotalPumpRevTimeoutErrorsParameter = DeviceItem.RegisterParameterReadOnly((byte)7, (byte)4, "TotalPumpRevTimeoutErrors", typeof(uint), typeof(OnePlusDevice), AccessLevel.Manager, 0, true, false);
        public static readonly DeviceParameter TotalLampOLErrorsParameter = DeviceItem.RegisterParameterReadOnly((byte)7, (byte)5, "TotalLampOLErrors", typeof(uint), typeof(OnePlusDevice), AccessLevel.Manager, 0, true, false);
        public static readonly DeviceParameter TotalLampOCErrorsParameter = DeviceItem.RegisterParameterReadOnly((byte)7, (byte)6, "TotalLampOCErrors", typeof(uint), typeof(OnePlusDevice), AccessLevel.Manager, 0, true, false);
        /// <summary>
        /// RegisterParameter takes two access levels where RegisterParameterReadOnly takes one; the
        /// fixed-length ASCII string types set the size of the text fields.
        /// </summary>
        public static readonly DeviceParameter MachineIDParameter = DeviceItem.RegisterParameter((byte)13, (byte)0, "MachineID", typeof(Fixed14ByteAsciiString), typeof(OnePlusDevice), AccessLevel.Manager, AccessLevel.Operator, 0, false, false, false);
        public static readonly DeviceParameter PumpOutputStateParameter = DeviceItem.RegisterParameterReadOnly((byte)16, (byte)0, "PumpOutputState", typeof(OnePlusOutput), typeof(OnePlusDevice), AccessLevel.Manager, 0, true, false);
        public static readonly DeviceParameter LampOutputStateParameter = DeviceItem.RegisterParameterReadOnly((byte)17, (byte)0, "LampOutputState", typeof(OnePlusOutput), typeof(OnePlusDevice), AccessLevel.Manager, 0, true, false);
        public static readonly DeviceParameter PumpRevolutionInputStateParameter = DeviceItem.RegisterParameterReadOnly((byte)18, (byte)0, "PumpRevolutionInputState", typeof(OnePlusDigitalInput), typeof(OnePlusDevice), AccessLevel.Manager, 0, true, false);
        public static readonly DeviceParameter ControlInputStateParameter = DeviceItem.RegisterParameterReadOnly((byte)21, (byte)0, "ControlInputState", typeof(OnePlusDigitalInput), typeof(OnePlusDevice), AccessLevel.Manager, 0, true, false);
        public static readonly DeviceParameter TestButtonInputStateParameter = DeviceItem.RegisterParameterReadOnly((byte)22, (byte)0, "TestButtonInputState", typeof(OnePlusDigitalInput), typeof(OnePlusDevice), AccessLevel.Manager, 0, true, false);
        public static readonly DeviceParameter SupplyVoltageAboveLimitInputStateParameter = DeviceItem.RegisterParameterReadOnly((byte)24, (byte)0, "SupplyVoltageAboveLimitInputState", typeof(OnePlusDigitalInput), typeof(OnePlusDevice), AccessLevel.Manager, 0, true, false);
        public static readonly DeviceParameter PowerSupplyVoltageParameter = DeviceItem.RegisterParameterReadOnly((byte)25, (byte)0, "PowerSupplyVoltage", typeof(float), typeof(OnePlusDevice), AccessLevel.Manager, 0, true, false);
        public static readonly DeviceParameter ClampVoltageParameter = DeviceItem.RegisterParameterReadOnly((byte)26, (byte)0, "ClampVoltage", typeof(float), typeof(OnePlusDevice), AccessLevel.SuperUser, 0, true, false);
        public static readonly DeviceParameter PumpCurrentParameter = DeviceItem.RegisterParameterReadOnly((byte)27, (byte)0, "PumpCurrent", typeof(float), typeof(OnePlusDevice), AccessLevel.Manager, 0, true, false);
        /// <summary>
        /// CycleTime1 to CycleTime0 form the banked table at index 31. Their subindex is never sent
        /// as a subindex. Example: reading CycleTime3 writes byte 3 to index 30 subindex 0, then
        /// reads index 31 subindex 0.
        /// </summary>
        public static readonly DeviceParameter CycleTime1Parameter = DeviceItem.RegisterParameter((byte)31, (byte)1, "CycleTime1", typeof(ushort), typeof(OnePlusDevice), AccessLevel.Manager, AccessLevel.Operator, 1, 60000, 0, false, true, false);
        public static readonly DeviceParameter CycleTime2Parameter = DeviceItem.RegisterParameter((byte)31, (byte)2, "CycleTime2", typeof(ushort), typeof(OnePlusDevice), AccessLevel.Manager, AccessLevel.Operator, 1, 60000, 0, false, true, false);
        public static readonly DeviceParameter CycleTime3Parameter = DeviceItem.RegisterParameter((byte)31, (byte)3, "CycleTime3", typeof(ushort), typeof(OnePlusDevice), AccessLevel.Manager, AccessLevel.Operator, 1, 60000, 0, false, true, false);
        public static readonly DeviceParameter CycleTime4Parameter = DeviceItem.RegisterParameter((byte)31, (byte)4, "CycleTime4", typeof(ushort), typeof(OnePlusDevice), AccessLevel.Manager, AccessLevel.Operator, 1, 60000, 0, false, true, false);
        public static readonly DeviceParameter CycleTime5Parameter = DeviceItem.RegisterParameter((byte)31, (byte)5, "CycleTime5", typeof(ushort), typeof(OnePlusDevice), AccessLevel.Manager, AccessLevel.Operator, 1, 60000, 0, false, true, false);
        public static readonly DeviceParameter CycleTime6Parameter = DeviceItem.RegisterParameter((byte)31, (byte)6, "CycleTime6", typeof(ushort), typeof(OnePlusDevice), AccessLevel.Manager, AccessLevel.Operator, 1, 60000, 0, false, true, false);
        public static readonly DeviceParameter CycleTime7Parameter = DeviceItem.RegisterParameter((byte)31, (byte)7, "CycleTime7", typeof(ushort), typeof(OnePlusDevice), AccessLevel.Manager, AccessLevel.Operator, 1, 60000, 0, false, true, false);
        public static readonly DeviceParameter CycleTime8Parameter = DeviceItem.RegisterParameter((byte)31, (byte)8, "CycleTime8", typeof(ushort), typeof(OnePlusDevice), AccessLevel.Manager, AccessLevel.Operator, 1, 60000, 0, false, true, false);
        public static readonly DeviceParameter CycleTime9Parameter = DeviceItem.RegisterParameter((byte)31, (byte)9, "CycleTime9", typeof(ushort), typeof(OnePlusDevice), AccessLevel.Manager, AccessLevel.Operator, 1, 60000, 0, false, true, false);
        /// <summary>
        /// Slot 0 is registered last but works the same way: the selector at index 30 is set to 0
        /// before index 31 is read or written.
        /// </summary>
        public static readonly DeviceParameter CycleTime0Parameter = DeviceItem.RegisterParameter((byte)31, (byte)0, "CycleTime0", typeof(ushort), typeof(OnePlusDevice), AccessLevel.Manager, AccessLevel.Operator, 1, 60000, 0, false, true, false);
        /// <summary>
        /// AmountOfDelivery1 to AmountOfDelivery0 form the second banked table at index 33,
        /// selected through index 32. Example: writing AmountOfDelivery7 first writes byte 7 to
        /// index 32 subindex 0, then writes the float to index 33 subindex 0.
        /// </summary>
        public static readonly DeviceParameter AmountOfDelivery1Parameter = DeviceItem.RegisterParameter((byte)33, (byte)1, "AmountOfDelivery1", typeof(float), typeof(OnePlusDevice), AccessLevel.Manager, AccessLevel.Operator, .1, 60000d, 0, false, true, false);
        public static readonly DeviceParameter AmountOfDelivery2Parameter = DeviceItem.RegisterParameter((byte)33, (byte)2, "AmountOfDelivery2", typeof(float), typeof(OnePlusDevice), AccessLevel.Manager, AccessLevel.Operator, .1, 60000d, 0, false, true, false);
        public static readonly DeviceParameter AmountOfDelivery3Parameter = DeviceItem.RegisterParameter((byte)33, (byte)3, "AmountOfDelivery3", typeof(float), typeof(OnePlusDevice), AccessLevel.Manager, AccessLevel.Operator, .1, 60000d, 0, false, true, false);
        public static readonly DeviceParameter AmountOfDelivery4Parameter = DeviceItem.RegisterParameter((byte)33, (byte)4, "AmountOfDelivery4", typeof(float), typeof(OnePlusDevice), AccessLevel.Manager, AccessLevel.Operator, .1, 60000d, 0, false, true, false);
        public static readonly DeviceParameter AmountOfDelivery5Parameter = DeviceItem.RegisterParameter((byte)33, (byte)5, "AmountOfDelivery5", typeof(float), typeof(OnePlusDevice), AccessLevel.Manager, AccessLevel.Operator, .1, 60000d, 0, false, true, false);
        public static readonly DeviceParameter AmountOfDelivery6Parameter = DeviceItem.RegisterParameter((byte)33, (byte)6, "AmountOfDelivery6", typeof(float), typeof(OnePlusDevice), AccessLevel.Manager, AccessLevel.Operator, .1, 60000d, 0, false, true, false);
        public static readonly DeviceParameter AmountOfDelivery7Parameter = DeviceItem.RegisterParameter((byte)33, (byte)7, "AmountOfDelivery7", typeof(float), typeof(OnePlusDevice), AccessLevel.Manager, AccessLevel.Operator, .1, 60000d, 0, false, true, false);
        public static readonly DeviceParameter AmountOfDelivery8Parameter = DeviceItem.RegisterParameter((byte)33, (byte)8, "AmountOfDelivery8", typeof(float), typeof(OnePlusDevice), AccessLevel.Manager, AccessLevel.Operator, .1, 60000d, 0, false, true, false);
        public static readonly DeviceParameter AmountOfDelivery9Parameter = DeviceItem.RegisterParameter((byte)33, (byte)9, "AmountOfDelivery9", typeof(float), typeof(OnePlusDevice), AccessLevel.Manager, AccessLevel.Operator, .1, 60000d, 0, false, true, false);
        public static readonly DeviceParameter AmountOfDelivery0Parameter = DeviceItem.RegisterParameter((byte)33, (byte)0, "AmountOfDelivery0", typeof(float), typeof(OnePlusDevice), AccessLevel.Manager, AccessLevel.Operator, .1, 60000d, 0, false, true, false);
        /// <summary>
        /// Index 34 sits next to the banked table but is not one, so it is read and written at
        /// subindex 0 directly.
        /// </summary>
        public static readonly DeviceParameter DeliveryPerRevolutionParameter = DeviceItem.RegisterParameter((byte)34, (byte)0, "DeliveryPerRevolution", typeof(float), typeof(OnePlusDevice), AccessLevel.Undefined, AccessLevel.Installer, .01, 10d, 0, false, false, false);
        public static readonly DeviceParameter NumErrorsBeforeAlarmParameter = DeviceItem.RegisterParameter((byte)37, (byte)0, "NumErrorsBeforeAlarm", typeof(byte), typeof(OnePlusDevice), AccessLevel.Manager, AccessLevel.Operator, 1, 20, 0, false, true, false);
        public static readonly DeviceParameter PumpRevolutionTimeoutParameter = DeviceItem.RegisterParameter((byte)38, (byte)0, "PumpRevolutionTimeout", typeof(byte), typeof(OnePlusDevice), AccessLevel.Installer, AccessLevel.Installer, 1, 20, 0, false, false, false);
        /// <summary>
        /// The enum type of this parameter and of the next one is passed twice more, as two values
        /// of the same enum.
        /// </summary>
        public static readonly DeviceParameter LampFunctionParameter = DeviceItem.RegisterParameter((byte)39, (byte)0, "LampFunction", typeof(OnePlusLampFunction), typeof(OnePlusDevice), AccessLevel.Manager, AccessLevel.Operator, OnePlusLampFunction.Disabled, OnePlusLampFunction.Extended, 0, false, true, false);
        public static readonly DeviceParameter ControlInputFunctionParameter = DeviceItem.RegisterParameter((byte)40, (byte)0, "ControlInputFunction", typeof(OnePlusControlInputFunction), typeof(OnePlusDevice), AccessLevel.Manager, AccessLevel.Operator, OnePlusControlInputFunction.Disabled, OnePlusControlInputFunction.ActiveHigh, 0, false, true, false);
        public static readonly DeviceParameter ControlInputPullupParameter = DeviceItem.RegisterParameter((byte)41, (byte)0, "ControlInputPullup", typeof(byte), typeof(OnePlusDevice), AccessLevel.Manager, AccessLevel.Operator, 0, 1, 0, false, true, false);
        public static readonly DeviceParameter RotarySwitchFunctionParameter = DeviceItem.RegisterParameter((byte)42, (byte)0, "RotarySwitchFunction", typeof(byte), typeof(OnePlusDevice), AccessLevel.Manager, AccessLevel.Operator, 0, 1, 0, false, true, false);
        public static readonly DeviceParameter ParameterVersionParameter = DeviceItem.RegisterParameter((byte)43, (byte)0, "ParameterVersion", typeof(Fixed5ByteAsciiString), typeof(OnePlusDevice), AccessLevel.Manager, AccessLevel.Installer, 0, false, false, false);
        public static readonly DeviceParameter TotalStartedCyclesParameter = DeviceItem.RegisterParameter((byte)45, (byte)0, "TotalStartedCycles", typeof(uint), typeof(OnePlusDevice), AccessLevel.Manager, AccessLevel.SuperUser, 0, true, false, false);
        public static readonly DeviceParameter TotalSucceededCyclesParameter = DeviceItem.RegisterParameter((byte)46, (byte)0, "TotalSucceededCycles", typeof(uint), typeof(OnePlusDevice), AccessLevel.Manager, AccessLevel.SuperUser, 0, true, false, false);
        public static readonly DeviceParameter TotalFailedCyclesParameter = DeviceItem.RegisterParameter((byte)47, (byte)0, "TotalFailedCycles", typeof(uint), typeof(OnePlusDevice), AccessLevel.Manager, AccessLevel.SuperUser, 0, true, false, false);
        public static readonly DeviceParameter TotalTestCyclesParameter = DeviceItem.RegisterParameter((byte)49, (byte)0, "TotalTestCycles", typeof(uint), typeof(OnePlusDevice), AccessLevel.Manager, AccessLevel.SuperUser, 0, true, false, false);
        /// <summary>
        /// These reset counters pass AccessLevel.ReadOnly for both access-level arguments.
        /// </summary>
        public static readonly DeviceParameter TotalResetsParameter = DeviceItem.RegisterParameter((byte)50, (byte)0, "TotalResets", typeof(uint), typeof(OnePlusDevice), AccessLevel.ReadOnly, AccessLevel.ReadOnly, 0, true, false, false);
        public static readonly DeviceParameter TotalPowerOnResetsParameter = DeviceItem.RegisterParameter((byte)51, (byte)0, "TotalPowerOnResets", typeof(uint), typeof(OnePlusDevice), AccessLevel.ReadOnly, AccessLevel.ReadOnly, 0, true, false, false);
        public static readonly DeviceParameter TotalWatchdogResetsParameter = DeviceItem.RegisterParameter((byte)52, (byte)0, "TotalWatchdogResets", typeof(uint), typeof(OnePlusDevice), AccessLevel.ReadOnly, AccessLevel.ReadOnly, 0, true, false, false);
        public static readonly DeviceParameter TotalExternalResetsParameter = DeviceItem.RegisterParameter((byte)53, (byte)0, "TotalExternalResets", typeof(uint), typeof(OnePlusDevice), AccessLevel.ReadOnly, AccessLevel.ReadOnly, 0, true, false, false);
        public static readonly DeviceParameter TotalSoftwareResetsParameter = DeviceItem.RegisterParameter((byte)54, (byte)0, "TotalSoftwareResets", typeof(uint), typeof(OnePlusDevice), AccessLevel.ReadOnly, AccessLevel.ReadOnly, 0, true, false, false);
        /// <summary>
        /// Unlike the other counters this one is typed as double, so its two numeric arguments are
        /// passed as double literals.
        /// </summary>
        public static readonly DeviceParameter TotalFramAccessParameter = DeviceItem.RegisterParameter((byte)55, (byte)0, "TotalFramAccess", typeof(double), typeof(OnePlusDevice), AccessLevel.SuperUser, AccessLevel.ReadOnly, 0d, 1e15, 0, true, false, false);
        public static readonly DeviceParameter TotalOperatingTimeParameter = DeviceItem.RegisterParameter((byte)56, (byte)0, "TotalOperatingTime", typeof(uint), typeof(OnePlusDevice), AccessLevel.Manager, AccessLevel.ReadOnly, 0, true, false, false);
        public static readonly DeviceParameter TotalPumpingTimeParameter = DeviceItem.RegisterParameter((byte)57, (byte)0, "TotalPumpingTime", typeof(uint), typeof(OnePlusDevice), AccessLevel.Manager, AccessLevel.ReadOnly, 0, true, false, false);
        public static readonly DeviceParameter PumpRevolutionTimeoutTimerParameter = DeviceItem.RegisterParameter((byte)58, (byte)0, "PumpRevolutionTimeoutTimer", typeof(byte), typeof(OnePlusDevice), AccessLevel.Operator, AccessLevel.ReadOnly, 0, true, false, false);
        public static readonly DeviceParameter RemainingCycleTimeParameter = DeviceItem.RegisterParameter((byte)61, (byte)0, "RemainingCycleTime", typeof(uint), typeof(OnePlusDevice), AccessLevel.Manager, AccessLevel.Manager, 0, true, false, false);
        public static readonly DeviceParameter RemainingRevolutionsParameter = DeviceItem.RegisterParameter((byte)62, (byte)0, "RemainingRevolutions", typeof(ushort), typeof(OnePlusDevice), AccessLevel.Manager, AccessLevel.Manager, 0, true, false, false);
        /// <summary>
        /// From here the live pump and lamp state is exposed through the read-only overload, each
        /// at its own index with subindex 0.
        /// </summary>
        public static readonly DeviceParameter PumpTimerParameter = DeviceItem.RegisterParameterReadOnly((byte)63, (byte)0, "PumpTimer", typeof(ushort), typeof(OnePlusDevice), AccessLevel.Manager, 0, true, false);
        public static readonly DeviceParameter PumpStateParameter = DeviceItem.RegisterParameterReadOnly((byte)66, (byte)0, "PumpState", typeof(OnePlusPumpState), typeof(OnePlusDevice), AccessLevel.Manager, 0, true, false);
        public static readonly DeviceParameter SelectedCycleTimeParameter = DeviceItem.RegisterParameterReadOnly((byte)67, (byte)0, "SelectedCycleTime", typeof(byte), typeof(OnePlusDevice), AccessLevel.Manager, 0, true, false);
        public static readonly DeviceParameter SelectedAmountOfDeliveryParameter = DeviceItem.RegisterParameterReadOnly((byte)68, (byte)0, "SelectedAmountOfDelivery", typeof(byte), typeof(OnePlusDevice), AccessLevel.Manager, 0, true, false);
        public static readonly DeviceParameter LampStateParameter = DeviceItem.RegisterParameterReadOnly((byte)69, (byte)0, "LampState", typeof(OnePlusLampState), typeof(OnePlusDevice), AccessLevel.Installer, 0, true, false);
        public static readonly DeviceParameter LampModeParameter = DeviceItem.RegisterParameterReadOnly((byte)70, (byte)0, "LampMode", typeof(OnePlusLampMode), typeof(OnePlusDevice), AccessLevel.ReadOnly, 0, true, false);
        public static readonly DeviceParameter PartNumberParameter = DeviceItem.RegisterParameter((byte)71, (byte)0, "PartNumber", typeof(Fixed11ByteAsciiString), typeof(OnePlusDevice), AccessLevel.Manager, AccessLevel.Installer, 0, false, false, false);
        public static readonly DeviceParameter SerialNumberParameter = DeviceItem.RegisterParameter((byte)72, (byte)0, "SerialNumber", typeof(Fixed11ByteAsciiString), typeof(OnePlusDevice), AccessLevel.Manager, AccessLevel.Installer, 0, false, false, false);
        public static readonly DeviceParameter HardwareVersionParameter = DeviceItem.RegisterParameter((byte)73, (byte)0, "HardwareVersion", typeof(Fixed5ByteAsciiString), typeof(OnePlusDevice), AccessLevel.Manager, AccessLevel.Installer, 0, false, false, false);
        public static readonly DeviceParameter LayoutVersionParameter = DeviceItem.RegisterParameter((byte)74, (byte)0, "LayoutVersion", typeof(Fixed5ByteAsciiString), typeof(OnePlusDevice), AccessLevel.Manager, AccessLevel.Installer, 0, false, false, false);
        /// <summary>
        /// The last registration; the flags are carried by the OnePlusGlobalFlags value type.
        /// </summary>
        public static readonly DeviceParameter GlobalFlagsParameter = DeviceItem.RegisterParameter((byte)75, (byte)0, "GlobalFlags", typeof(OnePlusGlobalFlags), typeof(OnePlusDevice), AccessLevel.Manager, AccessLevel.Installer, 0, true, false, false);

        #endregion

        #region Methods

        /// <summary>
        /// Called to read the value of a parameter.
        /// </summary>
        /// <param name="parameter">the parameter to be read.</param>
        /// <param name="cancellationToken">Used to cancel execution of the method.</param>
        /// <returns>the value of the parameter.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Object InternalGetParameter(DeviceParameter parameter, CancellationToken cancellationToken)
        {
            // Be extra robust to help prevent hacking.
            if (Assembly.GetCallingAssembly() != Assembly.GetExecutingAssembly())
            {
                // NoInlining keeps this method in its own stack frame, so GetCallingAssembly
                // reports the assembly that really called it. A call from any other assembly fails
                // here before anything is sent to the device.
                throw new UnauthorizedAccessException();
            }
            // The subindex is narrowed to a byte for the communicator; for banked parameters it
            // becomes the selector value instead of the address.
            byte index = (byte)parameter.SubIndex;
            // Only these two indexes are banked; every other parameter keeps its own subindex.
            if ((parameter.Index == 31) || (parameter.Index == 33))
            {
                // The selector write uses the plain ResponseTimeout, not the per-parameter timeout
                // used for the data itself. If it throws, the read below is never attempted.
                Communicator.WriteParameter<byte>((byte)(parameter.Index - 1), 0, index, Communicator.MaxRetries, Communicator.RetryIdleTime, ResponseTimeout, cancellationToken);
                // With the slot selected, the table itself is always addressed at subindex 0.
                index = 0;
            }
            // The value comes back as an Object, shaped by the parameter's ItemType. Transport
            // exceptions pass straight to the caller.
            return Communicator.ReadParameter(parameter.Index, index, parameter.ItemType, Communicator.MaxRetries, Communicator.RetryIdleTime, GetResponseTimeout(parameter), cancellationToken);
        }

        /// <summary>
        /// Called to read several parameters. Each one goes through InternalGetParameter, so the
        /// banked tables are read through their selector here as well; GILP reads one parameter
        /// at a time in any case. As in the communicator's loop, a lost line or a cancellation
        /// fails the parameter and every later one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Boolean[] InternalGetMultipleParameters(DeviceParameter[] parameters, out Object[] values, out Exception[] exceptions, CancellationToken cancellationToken)
        {
            // Be extra robust to help prevent hacking.
            if (Assembly.GetCallingAssembly() != Assembly.GetExecutingAssembly())
            {
                // The same calling-assembly check as the single read; the nested calls below come
                // from this assembly, so they pass their own check.
                throw new UnauthorizedAccessException();
            }
            // All three arrays have the parameters' length and line up by position. An empty input
            // returns empty arrays without touching the communicator.
            values = new Object[parameters.Length];
            exceptions = new Exception[parameters.Length];
            Boolean[] success = new Boolean[parameters.Length];
            // Parameters are read strictly in order, one round trip, or two for a banked one, at a
            // time.
            for (int i = 0; i < parameters.Length; i++)
            {
                // A failure is caught per parameter, so one bad parameter does not throw out of
                // the whole call.
                try
                {
                    // Going through InternalGetParameter lets banked slots get their selector
                    // write here too.
                    values[i] = InternalGetParameter(parameters[i], cancellationToken);
                    // Set only after a value arrived; entries left untouched stay false, with a
                    // null value.
                    success[i] = true;
                }
                catch (Exception e)
                {
                    // The exception is stored at its own position before deciding whether later
                    // parameters are given up.
                    exceptions[i] = e;
                    // Other exception types, such as an IOException for one parameter, fail only
                    // that entry, and the loop goes on to the next.
                    if (e is TimeoutException || e is ObjectDisposedException || e is OperationCanceledException)
                    {
                        // The same exception object is copied to every later slot. Example: five
                        // parameters where the third times out give success of true, true, false,
                        // false, false, with exceptions 2, 3 and 4 all that timeout.
                        for (int j = i + 1; j < parameters.Length; j++) exceptions[j] = e;
                        break;
                    }
                }
            }
            // The caller reads values and exceptions through the out arrays; a false entry has
            // either its own exception or the one copied from an earlier stop.
            return success;
        }

        /// <summary>
        /// Called to write the value of a parameter.
        /// </summary>
        /// <param name="parameter">the parameter to write.</param>
        /// <param name="value">the value for the parameter to be written.</param>
        /// <param name="cancellationToken">Used to cancel execution of the method.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void InternalSetParameter(DeviceParameter parameter, Object value, CancellationToken cancellationToken)
        {
            // Be extra robust to help prevent hacking.
            if (Assembly.GetCallingAssembly() != Assembly.GetExecutingAssembly())
            {
                // Rejects callers from other assemblies before any selector or data write reaches
                // the device.
                throw new UnauthorizedAccessException();
            }
            // The same banked-table handling as the read: the subindex turns into the selector
            // value for indexes 31 and 33.
            byte index = (byte)parameter.SubIndex;
            if ((parameter.Index == 31) || (parameter.Index == 33))
            {
                // The selector is written before the value, and it stays set, so the read-back
                // below reaches the same slot at subindex 0.
                Communicator.WriteParameter<byte>((byte)(parameter.Index - 1), 0, index, Communicator.MaxRetries, Communicator.RetryIdleTime, ResponseTimeout, cancellationToken);
                // From here both the write and the read-back address subindex 0 of the selected
                // table.
                index = 0;
            }
            // The value is sent as given; the per-parameter response timeout applies to this
            // write.
            Communicator.WriteParameter(parameter.Index, index, value, Communicator.MaxRetries, Communicator.RetryIdleTime, GetResponseTimeout(parameter), cancellationToken);
            // Volatile parameters are not read back, since their value can change on its own; all
            // others are checked.
            if (!parameter.IsVolatile)
                if (!Communicator.ReadParameter(parameter.Index, index, parameter.ItemType, Communicator.MaxRetries, Communicator.RetryIdleTime, ResponseTimeout, cancellationToken).Equals(value))
                {
                    // The check uses Equals of the object read back against the given value, so
                    // that value must compare equal to it. By the time this throws, the write has
                    // already reached the device.
                    throw new IOException();
                }
        }

        /// <summary>
        /// Called to execute a command.
        /// </summary>
        /// <param name="command">the command to execute.</param>
        /// <param name="argument">the command argument data.</param>
        /// <param name="cancellationToken">Used to cancel execution of the method.</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Boolean InternalExecuteCommand(DeviceCommand command, Object argument, CancellationToken cancellationToken)
        {
            // Be extra robust to help prevent hacking.
            if (Assembly.GetCallingAssembly() != Assembly.GetExecutingAssembly())
            {
                // Commands are refused to callers from other assemblies in the same way as
                // parameter access.
                throw new UnauthorizedAccessException();
            }
            // Index and subindex go out as registered, with no selector step; the argument goes in
            // unchanged, and a failure throws from the communicator.
            Communicator.ExecuteCommand(command.Index, command.SubIndex, argument, Communicator.MaxRetries, Communicator.RetryIdleTime, GetResponseTimeout(command), cancellationToken);
            // Returns true whenever the communicator call completes; failures show up only as
            // exceptions, never as false.
            return true;
        }

        #endregion

        #region Construction

        /// <summary>
        /// Constructs a device (only used by derived classes)
        /// </summary>
        internal OnePlusDevice
        (
            Communicator communicator,
            Version commProtocolVersion,
            DeviceType deviceType,
            Version firmwareVersion,
            string userID,
            AccessLevel accessLevelSoft,
            AccessLevel accessLevelHard,
            DateTimeOffset connectTime
        )
            :
            base
            (
                communicator,
                commProtocolVersion,
                deviceType,
                firmwareVersion,
                userID,
                accessLevelSoft,
                accessLevelHard,
                connectTime
            )
        {
        }

        #endregion
    }
}
