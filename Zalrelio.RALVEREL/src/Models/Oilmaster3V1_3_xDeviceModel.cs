/*
 * Registers, in one static constructor, the groups, history events, debug commands, settings,
 * counters and CAN diagnosis values that this device model exposes, each tied to one or more raw
 * device items. Every registration hands its delegates the raw values in the order of its
 * DeviceItem array. Getters convert those values and setters write them back. Validators return a
 * resource message or null, and predicates gate each item by application type, CAN mode or
 * hardware version. Several items share raw values, so the CAN mode, RX/TX flags, pulse input type
 * and sump sensor type are cross-checked from each side. Private converters at the end turn raw
 * event records into timestamped display records.
 */
using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Properties;
using Zalrelio.RALVEREL.Security;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Zalrelio.RALVEREL.Models
{
    /// <summary>
    /// Represents the data model for a device.
    /// </summary>
    public abstract class Oilmaster3V1_3_xDeviceModel : Oilmaster3V1_2_xDeviceModel
    {
        #region Device items

        /// <summary>
        /// Gets the Oilmaster3 hardware hella debugging parameters group.
        /// </summary>
        public static readonly DeviceItemGroupModel DebugHellaGroup;
        /// <summary>
        /// Gets the Oilmaster3 hardware ignition debugging parameters group.
        /// </summary>
        public static readonly DeviceItemGroupModel DebugIgnitionGroup;

        /// <summary>
        /// Gets the events.
        /// </summary>
        public static readonly DeviceEventModel PowerOnEvent,
                                                PowerOffEvent,
                                                AutomaticPumpCycleStartedEvent,
                                                ExternalFillCommandReceivedEvent,
                                                ExternalFillCommandReceivedOemTorronixEvent,
                                                SumpSensorCommandReceivedEvent,
                                                PumpCycleAbortedByPowerdownEvent,
                                                SumpMeasurementPerformedEvent,
                                                OilDeliveredEvent,
                                                IgnitionOnEvent,
                                                IgnitionOffEvent,
                                                SumpValidationFaultOilStabilizationEvent,
                                                SumpValidationFaultEngineWarmupEvent,
                                                EngineStateChangedEvent,
                                                CanDataAvailableEvent,
                                                CanDataUnavailableEvent,
                                                RejectedFillCommandInclinationEvent;
        /// <summary>
        /// Gets the commands.
        /// </summary>
        public static readonly DeviceCommandModel Hella_SetTestMode_EnabledCommand,
                                                 Hella_SetTestMode_DisabledCommand,
                                                 IgnitionInput_SetTestMode_EnabledCommand,
                                                 IgnitionInput_SetTestMode_DisabledCommand;
        /// <summary>
        /// Gets the parameters.
        /// </summary>
        public static readonly DeviceParameterModel Common_AlwaysAutoCycleResumeParameter,
                                                    Common_MaxAllowedPowerDownTimeForAutoCycleResumeParameter,
                                                    Common_EngineRunningRpmThresholdParameter,
                                                    Common_ExternalFillCommandInput_EnabledParameter,
                                                    Common_SumpSensor_SensorTypeParameter,
                                                    Common_Can_ModeParameter,
                                                    Common_Can_Mode_ProprietaryOemTorronixParameter,
                                                    Common_Can_ProprietaryMode_RxEnabledParameter,
                                                    Common_Can_ProprietaryMode_TxEnabledParameter,
                                                    Common_Can_ProprietaryMode_RxTimeOutEnabledParameter,
                                                    Common_Can_ProprietaryMode_MessageId_Id_VehicleStatusParameter,
                                                    Common_Can_ProprietaryMode_MessageId_Id_CommandParameter,
                                                    Common_Can_ProprietaryMode_MessageId_Id_Status1Parameter,
                                                    Common_Can_ProprietaryMode_MessageId_Id_Status2Parameter,
                                                    Common_Can_ProprietaryMode_MessageId_Id_AcknowledgeParameter,
                                                    Common_Can_ProprietaryMode_MessageId_UseExtendedId_VehicleStatusParameter,
                                                    Common_Can_ProprietaryMode_MessageId_UseExtendedId_CommandParameter,
                                                    Common_Can_ProprietaryMode_MessageId_UseExtendedId_Status1Parameter,
                                                    Common_Can_ProprietaryMode_MessageId_UseExtendedId_Status2Parameter,
                                                    Common_Can_ProprietaryMode_MessageId_UseExtendedId_AcknowledgeParameter,
                                                    AppIgnition_EngineOilStabilizationTimeParameter,
                                                    AppProprietaryCan_SumpLevelAcceptanceDelayAfterTiltOutOfRangeParameter,
                                                    System_Counter_EngineRunningTimeParameter,
                                                    CanControl_OilLevelParameter,
                                                    CanControl_EngineRunning_StateParameter,
                                                    CanControl_EngineSpeedParameter,
                                                    CanControl_TravelledDistanceParameter,
                                                    CanControl_SumpStateParameter,
                                                    AppProprietaryCan_StateParameter,
                                                    AppProprietaryCan_LatestValidOilLevelPercentageParameter,
                                                    AppProprietaryCan_LatestValidSumpStateParameter;

        #endregion Device items

        #region Constructors

        /// <summary>
        /// Initializes the <see cref="Oilmaster3V1_3_xDeviceModel"/> class.
        /// </summary>
        static Oilmaster3V1_3_xDeviceModel()
        {
            #region Device item groups

            // Both debug groups hang under the base model's DebugGroup. They must be assigned
            // here, before the command registrations below, because those registrations read these
            // static fields, and a static readonly field that is not yet assigned is still null.
            // Reading DebugGroup, a static field of the base type, also makes sure that type's
            // static initialization has run first.
            DebugHellaGroup = DeviceItemGroupModel.RegisterGroup("DebugHella", typeof(Oilmaster3V1_3_xDeviceModel), DebugGroup, 7, false);
            // Built the same way as the Hella group. The two ignition input test-mode commands
            // further down register into this group instead of the Hella one.
            DebugIgnitionGroup = DeviceItemGroupModel.RegisterGroup("DebugIgnition", typeof(Oilmaster3V1_3_xDeviceModel), DebugGroup, 8, false);

            #endregion Device item groups

            #region Events

            // A single-item event like this one passes no filter delegate, so its records are
            // listed whatever the application type. PowerOn is the only event in this class
            // converted by ConvertPowerOnEvent; PowerOff and PumpCycleAbortedByPowerdown both use
            // the shared ConvertEvent.
            PowerOnEvent = RegisterEvent("PowerOn",
                                         HistoryDataGroup,
                                         typeof(DeviceAbsoluteEventRecord),
                                         typeof(Oilmaster3V1_3_xDeviceModel),
                                         Oilmaster3V1_3_xDevice.PowerOnEvent,
                                         ConvertPowerOnEvent,
                                         50);
            // Uses the plain ConvertEvent and no filter, so power-off records appear in every
            // application type, exactly like the power-on records above.
            PowerOffEvent = RegisterEvent("PowerOff",
                                          HistoryDataGroup,
                                          typeof(DeviceAbsoluteEventRecord),
                                          typeof(Oilmaster3V1_3_xDeviceModel),
                                          Oilmaster3V1_3_xDevice.PowerOffEvent,
                                          ConvertEvent,
                                          51);
            // The automatic pump cycle record is the only event in this class that goes through
            // ConvertTemperatureEvent. Since only one raw item is passed and no filter is given,
            // it is not gated on the application type.
            AutomaticPumpCycleStartedEvent = RegisterEvent("AutomaticPumpCycleStarted",
                                                           HistoryDataGroup,
                                                           typeof(DeviceAbsoluteEventRecord),
                                                           typeof(Oilmaster3V1_3_xDeviceModel),
                                                           Oilmaster3V1_3_xDevice.AutomaticPumpCycleStartedEvent,
                                                           ConvertTemperatureEvent,
                                                           62);
            // The array pairs the raw fill-command event with the application type parameter, so
            // the converter receives the record stream at index 0 and the filter reads the type at
            // index 1. The OemTorronix variant and SumpSensorCommandReceived use the same pairing,
            // and the index-1 cast in every filter relies on that order. This entry converts with
            // ConvertPulseLengthEvent, while the other two use ConvertOilLevelEvent.
            ExternalFillCommandReceivedEvent = RegisterEvent("ExternalFillCommandReceived",
                                                             HistoryDataGroup,
                                                             typeof(DeviceAbsoluteEventRecord),
                                                             typeof(Oilmaster3V1_3_xDeviceModel),
                                                             new DeviceItem[] { Oilmaster3V1_3_xDevice.FillCommandReceivedEvent, Oilmaster3V1_3_xDevice.Common_ApplicationTypeParameter },
                                                             ConvertPulseLengthEvent,
                                                             delegate (DeviceItemModel item, IList underlyingValues)
                                                             {
                                                                 // ExternalFillCommandReceived and
                                                                 // ExternalFillCommandReceivedOemTorronix, like
                                                                 // SumpSensorCommandReceived, read the same device
                                                                 // event. The application type decides which one is
                                                                 // shown; ProprietaryCan matches the last two, so its
                                                                 // records appear under both names.
                                                                 return (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.OemTorronix;
                                                             },
                                                             61);
            // Same two raw items and the same trailing number 61 as the entry above. The only
            // differences are the converter, ConvertOilLevelEvent, and the filter that follows.
            ExternalFillCommandReceivedOemTorronixEvent = RegisterEvent("ExternalFillCommandReceivedOemTorronix",
                                                                     HistoryDataGroup,
                                                                     typeof(DeviceAbsoluteEventRecord),
                                                                     typeof(Oilmaster3V1_3_xDeviceModel),
                                                                     new DeviceItem[] { Oilmaster3V1_3_xDevice.FillCommandReceivedEvent, Oilmaster3V1_3_xDevice.Common_ApplicationTypeParameter },
                                                                     ConvertOilLevelEvent,
                                                                     delegate (DeviceItemModel item, IList underlyingValues)
                                                                     {
                                                                         // This filter accepts ProprietaryCan and nothing
                                                                         // else. Example: with the type set to
                                                                         // ProprietaryCan, one FillCommandReceived record
                                                                         // yields an entry here and another under
                                                                         // SumpSensorCommandReceived, and both are converted
                                                                         // by ConvertOilLevelEvent. With OemTorronix, the
                                                                         // same record yields only the
                                                                         // ExternalFillCommandReceived entry, converted by
                                                                         // ConvertPulseLengthEvent.
                                                                         return (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.ProprietaryCan;
                                                                     },
                                                                     61);
            // Registered with the same two raw items and the same trailing number as the two
            // fill-command events above. Reordering the array here would misalign the index-1 cast
            // in its filter just as it would in theirs.
            SumpSensorCommandReceivedEvent = RegisterEvent("SumpSensorCommandReceived",
                                                           HistoryDataGroup,
                                                           typeof(DeviceAbsoluteEventRecord),
                                                           typeof(Oilmaster3V1_3_xDeviceModel),
                                                           new DeviceItem[] { Oilmaster3V1_3_xDevice.FillCommandReceivedEvent, Oilmaster3V1_3_xDevice.Common_ApplicationTypeParameter },
                                                           ConvertOilLevelEvent,
                                                           delegate (DeviceItemModel item, IList underlyingValues)
                                                           {
                                                               // SumpSensorCommandReceived covers Ignition, Interval,
                                                               // OemStandard and ProprietaryCan.
                                                               return (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.Ignition ||
                                                                      (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.Interval ||
                                                                      (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.OemStandard ||
                                                                      (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.ProprietaryCan;
                                                           },
                                                           61);
            // No filter is given, so aborted pump cycles are listed in every application type.
            // They are converted by the same plain ConvertEvent as PowerOff.
            PumpCycleAbortedByPowerdownEvent = RegisterEvent("PumpCycleAbortedByPowerdown",
                                                             HistoryDataGroup,
                                                             typeof(DeviceAbsoluteEventRecord),
                                                             typeof(Oilmaster3V1_3_xDeviceModel),
                                                             Oilmaster3V1_3_xDevice.PumpCycleAbortedByPowerdownEvent,
                                                             ConvertEvent,
                                                             63);
            // The sump measurement stream is converted by ConvertSumpStateEvent. It is filtered on
            // the application type held in the second array slot, so the raw stream must stay
            // first.
            SumpMeasurementPerformedEvent = RegisterEvent("SumpMeasurementPerformed",
                                                          HistoryDataGroup,
                                                          typeof(DeviceAbsoluteEventRecord),
                                                          typeof(Oilmaster3V1_3_xDeviceModel),
                                                          new DeviceItem[] { Oilmaster3V1_3_xDevice.SumpMeasurementPerformedEvent, Oilmaster3V1_3_xDevice.Common_ApplicationTypeParameter },
                                                          ConvertSumpStateEvent,
                                                          delegate (DeviceItemModel item, IList underlyingValues)
                                                          {
                                                              // Accepts Ignition, Interval, ProprietaryCan and
                                                              // OemStandard. This is the same set as
                                                              // SumpSensorCommandReceived, written in a different
                                                              // order. OemTorronix, or any other type value, hides
                                                              // the records.
                                                              return (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.Ignition ||
                                                                     (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.Interval ||
                                                                     (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.ProprietaryCan ||
                                                                     (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.OemStandard;
                                                          },
                                                          57);
            // The raw item here yields Oilmaster3V1_3_0OilDeliveredEventRecord values rather than
            // generic records. ConvertOilDeliveredEvent at the end of this class turns each one
            // into a display record whose text gives the delivered amount, distance and running
            // time. No filter is given, so every application type lists them.
            OilDeliveredEvent = RegisterEvent("OilDelivered",
                                              HistoryDataGroup,
                                              typeof(DeviceAbsoluteEventRecord),
                                              typeof(Oilmaster3V1_3_xDeviceModel),
                                              Oilmaster3V1_3_xDevice.OilDeliveredEvent,
                                              ConvertOilDeliveredEvent,
                                              67);
            // The events from here to the end of this region all read the same GenericEvent stream
            // together with the application type, and all pass AccessLevel.Service ahead of the
            // trailing number. Most of them give ConvertGenericEvent a fixed
            // Oilmaster3GenericEvent through a lambda, so one raw stream splits into separately
            // named events. EngineStateChanged uses ConvertGenericEngineEvent instead.
            IgnitionOnEvent = RegisterEvent("IgnitionOn",
                                            HistoryDataGroup,
                                            typeof(DeviceAbsoluteEventRecord),
                                            typeof(Oilmaster3V1_3_xDeviceModel),
                                            new DeviceItem[] { Oilmaster3V1_3_xDevice.GenericEvent, Oilmaster3V1_3_xDevice.Common_ApplicationTypeParameter },
                                            (DeviceItemModel item, IList underlyingValues) => ConvertGenericEvent(item, underlyingValues, Oilmaster3GenericEvent.IgnitionOn),
                                            delegate (DeviceItemModel item, IList underlyingValues)
                                            {
                                                // Ignition records are hidden only when the
                                                // application type is ProprietaryCan. Every other
                                                // type, including Interval, lists them.
                                                return (Oilmaster3ApplicationType)underlyingValues[1] != Oilmaster3ApplicationType.ProprietaryCan;
                                            },
                                            AccessLevel.Service,
                                            52);
            // Mirrors IgnitionOn: the raw items, filter and access level are the same, but the
            // lambda selects IgnitionOff records from the generic stream.
            IgnitionOffEvent = RegisterEvent("IgnitionOff",
                                             HistoryDataGroup,
                                             typeof(DeviceAbsoluteEventRecord),
                                             typeof(Oilmaster3V1_3_xDeviceModel),
                                             new DeviceItem[] { Oilmaster3V1_3_xDevice.GenericEvent, Oilmaster3V1_3_xDevice.Common_ApplicationTypeParameter },
                                             (DeviceItemModel item, IList underlyingValues) => ConvertGenericEvent(item, underlyingValues, Oilmaster3GenericEvent.IgnitionOff),
                                             delegate (DeviceItemModel item, IList underlyingValues)
                                             {
                                                 // Same exclusion as IgnitionOn. Only ProprietaryCan
                                                 // drops these records.
                                                 return (Oilmaster3ApplicationType)underlyingValues[1] != Oilmaster3ApplicationType.ProprietaryCan;
                                             },
                                             AccessLevel.Service,
                                             53);
            // Selects SumpValidationFaultOilStabilization records from the generic stream. Its
            // filter is narrower than the one used by the ignition events.
            SumpValidationFaultOilStabilizationEvent = RegisterEvent("SumpValidationFaultOilStabilization",
                                                                     HistoryDataGroup,
                                                                     typeof(DeviceAbsoluteEventRecord),
                                                                     typeof(Oilmaster3V1_3_xDeviceModel),
                                                                     new DeviceItem[] { Oilmaster3V1_3_xDevice.GenericEvent, Oilmaster3V1_3_xDevice.Common_ApplicationTypeParameter },
                                                                     (DeviceItemModel item, IList underlyingValues) => ConvertGenericEvent(item, underlyingValues, Oilmaster3GenericEvent.SumpValidationFaultOilStabilization),
                                                                     delegate (DeviceItemModel item, IList underlyingValues)
                                                                     {
                                                                         // Shown for Ignition and Interval only, whereas the
                                                                         // engine-warmup fault below is limited to Ignition
                                                                         // alone.
                                                                         return (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.Ignition ||
                                                                                (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.Interval;
                                                                     },
                                                                     AccessLevel.Service,
                                                                     59);
            // Same raw items as the other generic events; the lambda picks out
            // SumpValidationFaultEngineWarmup records.
            SumpValidationFaultEngineWarmupEvent = RegisterEvent("SumpValidationFaultEngineWarmup",
                                                                 HistoryDataGroup,
                                                                 typeof(DeviceAbsoluteEventRecord),
                                                                 typeof(Oilmaster3V1_3_xDeviceModel),
                                                                 new DeviceItem[] { Oilmaster3V1_3_xDevice.GenericEvent, Oilmaster3V1_3_xDevice.Common_ApplicationTypeParameter },
                                                                 (DeviceItemModel item, IList underlyingValues) => ConvertGenericEvent(item, underlyingValues, Oilmaster3GenericEvent.SumpValidationFaultEngineWarmup),
                                                                 delegate (DeviceItemModel item, IList underlyingValues)
                                                                 {
                                                                     // Only the Ignition application type lists
                                                                     // engine-warmup validation faults.
                                                                     return (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.Ignition;
                                                                 },
                                                                 AccessLevel.Service,
                                                                 58);
            // EngineStateChanged does not select a single generic event type.
            // ConvertGenericEngineEvent collects the four engine-related types and labels each
            // record with the engine state that type maps to, so the text tells which change
            // happened.
            EngineStateChangedEvent = RegisterEvent("EngineStateChanged",
                                                    HistoryDataGroup,
                                                    typeof(DeviceAbsoluteEventRecord),
                                                    typeof(Oilmaster3V1_3_xDeviceModel),
                                                    new DeviceItem[] { Oilmaster3V1_3_xDevice.GenericEvent, Oilmaster3V1_3_xDevice.Common_ApplicationTypeParameter },
                                                    ConvertGenericEngineEvent,
                                                    delegate (DeviceItemModel item, IList underlyingValues)
                                                    {
                                                        // Hidden for ProprietaryCan and for Interval, and
                                                        // shown for any other type. Compare CanDataAvailable
                                                        // below, which excludes Interval only.
                                                        return (Oilmaster3ApplicationType)underlyingValues[1] != Oilmaster3ApplicationType.ProprietaryCan &&
                                                               (Oilmaster3ApplicationType)underlyingValues[1] != Oilmaster3ApplicationType.Interval;
                                                    },
                                                    AccessLevel.Service,
                                                    54);
            // Selects CanDataAvailable records. It shares its filter with CanDataUnavailable, so
            // for a given application type both appear or neither does.
            CanDataAvailableEvent = RegisterEvent("CanDataAvailable",
                                                    HistoryDataGroup,
                                                    typeof(DeviceAbsoluteEventRecord),
                                                    typeof(Oilmaster3V1_3_xDeviceModel),
                                                    new DeviceItem[] { Oilmaster3V1_3_xDevice.GenericEvent, Oilmaster3V1_3_xDevice.Common_ApplicationTypeParameter },
                                                    (DeviceItemModel item, IList underlyingValues) => ConvertGenericEvent(item, underlyingValues, Oilmaster3GenericEvent.CanDataAvailable),
                                                    delegate (DeviceItemModel item, IList underlyingValues)
                                                    {
                                                        // Only Interval hides CAN availability records.
                                                        // ProprietaryCan therefore lists them, even though
                                                        // it hides the ignition and engine-state events.
                                                        return (Oilmaster3ApplicationType)underlyingValues[1] != Oilmaster3ApplicationType.Interval;
                                                    },
                                                    AccessLevel.Service,
                                                    69);
            // Counterpart of CanDataAvailable, selecting CanDataUnavailable records from the same
            // generic stream with the same access level.
            CanDataUnavailableEvent = RegisterEvent("CanDataUnavailable",
                                                    HistoryDataGroup,
                                                    typeof(DeviceAbsoluteEventRecord),
                                                    typeof(Oilmaster3V1_3_xDeviceModel),
                                                    new DeviceItem[] { Oilmaster3V1_3_xDevice.GenericEvent, Oilmaster3V1_3_xDevice.Common_ApplicationTypeParameter },
                                                    (DeviceItemModel item, IList underlyingValues) => ConvertGenericEvent(item, underlyingValues, Oilmaster3GenericEvent.CanDataUnavailable),
                                                    delegate (DeviceItemModel item, IList underlyingValues)
                                                    {
                                                        // Same Interval-only exclusion as CanDataAvailable.
                                                        return (Oilmaster3ApplicationType)underlyingValues[1] != Oilmaster3ApplicationType.Interval;
                                                    },
                                                    AccessLevel.Service,
                                                    70);
            // Selects RejectedFillCommandInclination records from the generic stream.
            RejectedFillCommandInclinationEvent = RegisterEvent("RejectedFillCommandInclination",
                                                                HistoryDataGroup,
                                                                typeof(DeviceAbsoluteEventRecord),
                                                                typeof(Oilmaster3V1_3_xDeviceModel),
                                                                new DeviceItem[] { Oilmaster3V1_3_xDevice.GenericEvent, Oilmaster3V1_3_xDevice.Common_ApplicationTypeParameter },
                                                                (DeviceItemModel item, IList underlyingValues) => ConvertGenericEvent(item, underlyingValues, Oilmaster3GenericEvent.RejectedFillCommandInclination),
                                                                delegate (DeviceItemModel item, IList underlyingValues)
                                                                {
                                                                    // The only generic event in this class limited to
                                                                    // OemTorronix. In every other application type the
                                                                    // filter drops these records, even when the generic
                                                                    // stream contains them.
                                                                    return (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.OemTorronix;
                                                                },
                                                                AccessLevel.Service,
                                                                60);
            #endregion Events

            #region Commands

            // These commands write to a raw test-mode command item. The enabled and disabled
            // variants differ only in the byte they write. Both Hella commands go into
            // DebugHellaGroup and require AccessLevel.Administrator, like the ignition input pair
            // below.
            Hella_SetTestMode_EnabledCommand = RegisterCommand("Hella_SetTestMode_Enabled",
                                                               DebugHellaGroup,
                                                               typeof(Oilmaster3V1_3_xDeviceModel),
                                                               new DeviceItem[] { Oilmaster3V1_3_xDevice.Hella_SetTestModeCommand },
                                                               delegate (DeviceItemModel item, object value, IList underlyingValues)
                                                               {
                                                                   // The value argument is ignored: invoking the
                                                                   // command writes 1 into the single underlying slot.
                                                                   // The slot receives a boxed Byte, matching the
                                                                   // (Byte) unboxing this class uses for byte-sized
                                                                   // items.
                                                                   underlyingValues[0] = (byte)1;
                                                               },
                                                               null, null,
                                                               AccessLevel.Administrator,
                                                               Int32.MaxValue,
                                                               false, false);
            // Turns the Hella test mode off through the same raw command item.
            Hella_SetTestMode_DisabledCommand = RegisterCommand("Hella_SetTestMode_Disabled",
                                                               DebugHellaGroup,
                                                               typeof(Oilmaster3V1_3_xDeviceModel),
                                                               new DeviceItem[] { Oilmaster3V1_3_xDevice.Hella_SetTestModeCommand },
                                                               delegate (DeviceItemModel item, object value, IList underlyingValues)
                                                               {
                                                                   underlyingValues[0] = (byte)0;
                                                               },
                                                               null, null,
                                                               AccessLevel.Administrator,
                                                               Int32.MaxValue,
                                                               false, false);
            // Follows the Hella pair, but targets IgnitionInput_SetTestModeCommand and is listed
            // in DebugIgnitionGroup.
            IgnitionInput_SetTestMode_EnabledCommand = RegisterCommand("IgnitionInput_SetTestMode_Enabled",
                                                               DebugIgnitionGroup,
                                                               typeof(Oilmaster3V1_3_xDeviceModel),
                                                               new DeviceItem[] { Oilmaster3V1_3_xDevice.IgnitionInput_SetTestModeCommand },
                                                               delegate (DeviceItemModel item, object value, IList underlyingValues)
                                                               {
                                                                   // Writes 1 to switch the ignition input test mode
                                                                   // on; the value passed to the command is never read.
                                                                   underlyingValues[0] = (byte)1;
                                                               },
                                                               null, null,
                                                               AccessLevel.Administrator,
                                                               Int32.MaxValue,
                                                               false, false);
            // Writes 0 to the same raw command to switch the ignition input test mode off.
            IgnitionInput_SetTestMode_DisabledCommand = RegisterCommand("IgnitionInput_SetTestMode_Disabled",
                                                               DebugIgnitionGroup,
                                                               typeof(Oilmaster3V1_3_xDeviceModel),
                                                               new DeviceItem[] { Oilmaster3V1_3_xDevice.IgnitionInput_SetTestModeCommand },
                                                               delegate (DeviceItemModel item, object value, IList underlyingValues)
                                                               {
                                                                   underlyingValues[0] = (byte)0;
                                                               },
                                                               null, null,
                                                               AccessLevel.Administrator,
                                                               Int32.MaxValue,
                                                               false, false);

            #endregion Commands

            #region Parameters

            // This boolean has no device item of its own. It is a view over
            // Common_MaxAllowedPowerDownTimeForAutoCycleResume, where 0 means always resume. It
            // also reads the stored default, the v1.1 engine oil stabilization time and the
            // application type, and only the setter uses those three. Its read and write access
            // levels are copied from the raw limit item, so both views need the same rights.
            Common_AlwaysAutoCycleResumeParameter = RegisterParameter("Common_AlwaysAutoCycleResume",
                                                                      ParametersGeneralGeneralGroup,
                                                                      typeof(bool),
                                                                      typeof(Oilmaster3V1_3_xDeviceModel),
                                                                      new DeviceItem[] { Oilmaster3V1_3_xDevice.Common_MaxAllowedPowerDownTimeForAutoCycleResumeParameter, 
                                                                                         Oilmaster3V1_3_xDevice.Common_Default_MaxAllowedPowerDownTimeForAutoCycleResumeParameter,
                                                                                         Oilmaster3V1_1_xDevice.AppIgnition_EngineOilStabilizationTimeParameter,
                                                                                         Oilmaster3V1_3_xDevice.Common_ApplicationTypeParameter },
                                                                      delegate (DeviceItemModel item, IList underlyingValues)
                                                                      {
                                                                          // Example: a stored limit of 0 reads as true and 15
                                                                          // reads as false. The setter unboxes index 2 as Byte
                                                                          // before widening it to UInt16, because a boxed Byte
                                                                          // cannot be unboxed directly as UInt16. So in
                                                                          // Ignition with a stabilization time of 30, clearing
                                                                          // the flag writes 30.
                                                                          return (UInt16)underlyingValues[0] == 0;
                                                                      },
                                                                      delegate (DeviceItemModel item, object value, IList underlyingValues)
                                                                      {
                                                                          // Clearing "always resume" writes a non-zero limit
                                                                          // back. In the Ignition application the oil
                                                                          // stabilization time (index 2) is used, otherwise
                                                                          // the stored default (index 1). Setting it writes 0,
                                                                          // which the getter reads as "always".
                                                                          underlyingValues[0] = (bool)value ? (UInt16)0 : ((Oilmaster3ApplicationType)underlyingValues[3] == Oilmaster3ApplicationType.Ignition ? (UInt16)(Byte)underlyingValues[2] : (UInt16)underlyingValues[1]);
                                                                      },
                                                                      null,
                                                                      null, null, null,
                                                                      Oilmaster3V1_3_xDevice.Common_MaxAllowedPowerDownTimeForAutoCycleResumeParameter.AccessLevelRead,
                                                                      Oilmaster3V1_3_xDevice.Common_MaxAllowedPowerDownTimeForAutoCycleResumeParameter.AccessLevelWrite,
                                                                      null, null, 8);
            // Exposes the raw limit as an Int32 with a declared range of 1..1440. It shares its
            // device item with Common_AlwaysAutoCycleResume, so storing any value here makes that
            // flag read false, and setting the flag writes 0 here.
            Common_MaxAllowedPowerDownTimeForAutoCycleResumeParameter = RegisterParameter("Common_MaxAllowedPowerDownTimeForAutoCycleResume",
                                                                                          ParametersGeneralGeneralGroup,
                                                                                          typeof(Int32),
                                                                                          typeof(Oilmaster3V1_3_xDeviceModel),
                                                                                          new DeviceItem[] { Oilmaster3V1_3_xDevice.Common_MaxAllowedPowerDownTimeForAutoCycleResumeParameter },
                                                                                          delegate (DeviceItemModel item, IList underlyingValues)
                                                                                          {
                                                                                              // Unboxes as UInt16 first and then widens. Casting
                                                                                              // the boxed value straight to Int32 would throw
                                                                                              // InvalidCastException.
                                                                                              return (Int32)(UInt16)underlyingValues[0];
                                                                                          },
                                                                                          delegate (DeviceItemModel item, object value, IList underlyingValues)
                                                                                          {
                                                                                              // The narrowing cast is unchecked by default, so a
                                                                                              // value above 65535 wraps; for example, 65540
                                                                                              // becomes 4. Values inside the declared 1..1440
                                                                                              // range convert unchanged.
                                                                                              underlyingValues[0] = (UInt16)((Int32)value);
                                                                                          },
                                                                                          null, null, null,
                                                                                          delegate (DeviceItemModel item, IList underlyingValues)
                                                                                          {
                                                                                              // Ties this predicate to the stored limit being
                                                                                              // non-zero, which is the same state in which
                                                                                              // Common_AlwaysAutoCycleResume reads false.
                                                                                              return (UInt16)underlyingValues[0] != 0;
                                                                                          },
                                                                                          Oilmaster3V1_3_xDevice.Common_MaxAllowedPowerDownTimeForAutoCycleResumeParameter.AccessLevelRead,
                                                                                          Oilmaster3V1_3_xDevice.Common_MaxAllowedPowerDownTimeForAutoCycleResumeParameter.AccessLevelWrite,
                                                                                          1, 1440, 9);
            // Reads the v1.1 RPM threshold word together with the CAN mode, both pulse input
            // signal types and the application type. The extra items only feed the two predicates,
            // and their array positions are what the index casts assume.
            Common_EngineRunningRpmThresholdParameter = RegisterParameter("Common_EngineRunningRpmThreshold",
                                                                      ParametersGeneralGeneralGroup,
                                                                      typeof(Int32),
                                                                      typeof(Oilmaster3V1_3_xDeviceModel),
                                                                      new DeviceItem[] { Oilmaster3V1_1_xDevice.Common_EngineRunningRpmThresholdParameter,
                                                                                         Oilmaster3V1_3_xDevice.Common_Can_ModeParameter, 
                                                                                         Oilmaster3V1_1_xDevice.Common_PulseInput_PulseSignalType1Parameter,
                                                                                         Oilmaster3V1_1_xDevice.Common_PulseInput_PulseSignalType2Parameter,
                                                                                         Oilmaster3V1_3_xDevice.Common_ApplicationTypeParameter},
                                                                      delegate (DeviceItemModel item, IList underlyingValues)
                                                                      {
                                                                          // The UInt16 word is widened to Int32, so a raw 800
                                                                          // reads as 800.
                                                                          return (Int32)(UInt16)underlyingValues[0];
                                                                      },
                                                                      delegate (DeviceItemModel item, object value, IList underlyingValues)
                                                                      {
                                                                          // The narrowing is unchecked, so only 0..65535
                                                                          // round-trips. For example, 65536 would be stored as
                                                                          // 0.
                                                                          underlyingValues[0] = (UInt16)((Int32)value);
                                                                      },
                                                                      null, null, 
                                                                      delegate (DeviceItemModel item, IList underlyingValues)
                                                                      {
                                                                          // The RPM threshold is editable only when an RPM
                                                                          // source exists, either CAN mode not Disabled or a pulse
                                                                          // input set to Speed.
                                                                          return (Oilmaster3CanMode)underlyingValues[1] != Oilmaster3CanMode.Disabled || (Oilmaster3PulseSignalType)underlyingValues[2] == Oilmaster3PulseSignalType.Speed || (Oilmaster3PulseSignalType)underlyingValues[3] == Oilmaster3PulseSignalType.Speed;
                                                                      },
                                                                      delegate (DeviceItemModel item, IList underlyingValues)
                                                                      {
                                                                          // The second predicate excludes Interval only. Every
                                                                          // other application type keeps the threshold, even
                                                                          // when no RPM source makes it editable.
                                                                          return (Oilmaster3ApplicationType)underlyingValues[4] != Oilmaster3ApplicationType.Interval;
                                                                      },
                                                                      Oilmaster3V1_1_xDevice.Common_EngineRunningRpmThresholdParameter.AccessLevelRead,
                                                                      Oilmaster3V1_1_xDevice.Common_EngineRunningRpmThresholdParameter.AccessLevelWrite,
                                                                      (UInt16)0, (UInt16)65535, 24);
            // A boolean view over pulse input 1: true means that input's signal type is Rpm. The
            // setter overwrites that raw type, so toggling this item also changes the RPM-source
            // check of Common_EngineRunningRpmThreshold, which looks for Speed on the same input.
            Common_ExternalFillCommandInput_EnabledParameter = RegisterParameter("Common_ExternalFillCommandInput_Enabled",
                                                                                 ParametersGeneralGeneralGroup,
                                                                                 typeof(bool),
                                                                                 typeof(Oilmaster3V1_3_xDeviceModel),
                                                                                 new DeviceItem[] { Oilmaster3V1_1_xDevice.Common_PulseInput_PulseSignalType1Parameter, Oilmaster3V1_3_xDevice.Common_Can_ModeParameter, Oilmaster3V1_3_xDevice.Common_Can_ProprietaryMode_RxEnabledParameter,
                                                                                                    Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter, Oilmaster3V1_3_xDevice.Common_ApplicationTypeParameter },
                                                                                 delegate (DeviceItemModel item, IList underlyingValues)
                                                                                 {
                                                                                     // Any type other than Rpm, including Speed, reads as
                                                                                     // false.
                                                                                     return (Oilmaster3PulseSignalType)underlyingValues[0] == Oilmaster3PulseSignalType.Rpm;
                                                                                 },
                                                                                 delegate (DeviceItemModel item, object value, IList underlyingValues)
                                                                                 {
                                                                                     // Clearing writes Disabled rather than restoring the
                                                                                     // earlier type. A Speed setting on pulse input 1 is
                                                                                     // therefore lost once this value is set to true and
                                                                                     // then cleared.
                                                                                     underlyingValues[0] = (bool)value ? Oilmaster3PulseSignalType.Rpm : Oilmaster3PulseSignalType.Disabled;
                                                                                 },
                                                                                 null,
                                                                                 delegate (DeviceItemModel item, IList underlyingValues)
                                                                                 {
                                                                                     // In OemTorronix the fill command must arrive by
                                                                                     // some path. It can come on the pulse input or
                                                                                     // through proprietary CAN with RX on. If neither is
                                                                                     // set, this input must be enabled.
                                                                                     if ((Oilmaster3PulseSignalType)underlyingValues[0] == Oilmaster3PulseSignalType.Disabled)
                                                                                     {
                                                                                         // Reached only when pulse input 1 is Disabled. CAN
                                                                                         // can still carry the command if the mode is
                                                                                         // Proprietary and the RX flag byte is non-zero, so
                                                                                         // if either condition fails the check goes on.
                                                                                         if ((Oilmaster3CanMode)underlyingValues[1] != Oilmaster3CanMode.Proprietary || (Byte)underlyingValues[2] == 0)
                                                                                         {
                                                                                             // Example: OemTorronix with pulse Disabled and CAN
                                                                                             // mode Proprietary returns ValueMustBeTrue when RX
                                                                                             // is 0 and null when RX is 1. No other application
                                                                                             // type gets this message.
                                                                                             if ((Oilmaster3ApplicationType)underlyingValues[4] == Oilmaster3ApplicationType.OemTorronix)
                                                                                             {
                                                                                                 return Resources.Device_ValueMustBeTrue;
                                                                                             }
                                                                                         }
                                                                                     }
                                                                                     // Null means no validation message for this item.
                                                                                     return null;
                                                                                 },
                                                                                 null,
                                                                                 delegate (DeviceItemModel item, IList underlyingValues)
                                                                                 {
                                                                                     // The fill command input is visible only on hardware
                                                                                     // Standard in OemTorronix.
                                                                                     return (Oilmaster3V1_1_0HardwareVersion)underlyingValues[3] == Oilmaster3V1_1_0HardwareVersion.Standard && (Oilmaster3ApplicationType)underlyingValues[4] == Oilmaster3ApplicationType.OemTorronix;
                                                                                 },
                                                                                 Oilmaster3V1_1_xDevice.Common_PulseInput_PulseSignalType1Parameter.AccessLevelRead,
                                                                                 Oilmaster3V1_1_xDevice.Common_PulseInput_PulseSignalType1Parameter.AccessLevelWrite,
                                                                                 null, null, 25);
            // The v1.1 sump sensor type, exposed again with checks against CAN mode and RX.
            // Hardware version and application type feed only its last predicate. The declared
            // range runs from NotUsed to CanBus.
            Common_SumpSensor_SensorTypeParameter = RegisterParameter("Common_SumpSensor_SensorType",
                                                                      ParametersGeneralGeneralGroup,
                                                                      typeof(Oilmaster3SumpSensorType),
                                                                      typeof(Oilmaster3V1_3_xDeviceModel),
                                                                      new DeviceItem[] { Oilmaster3V1_1_xDevice.Common_SumpSensor_SensorTypeParameter, Oilmaster3V1_3_xDevice.Common_Can_ModeParameter, Oilmaster3V1_3_xDevice.Common_Can_ProprietaryMode_RxEnabledParameter,
                                                                                          Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter, Oilmaster3V1_3_xDevice.Common_ApplicationTypeParameter },
                                                                      delegate (DeviceItemModel item, IList underlyingValues)
                                                                      {
                                                                          // The boxed raw value is unboxed straight to the
                                                                          // enum type.
                                                                          return (Oilmaster3SumpSensorType)underlyingValues[0];
                                                                      },
                                                                      delegate (DeviceItemModel item, object value, IList underlyingValues)
                                                                      {
                                                                          // Stores the chosen enum back. The value must be an
                                                                          // Oilmaster3SumpSensorType, or the unbox throws
                                                                          // InvalidCastException.
                                                                          underlyingValues[0] = (Oilmaster3SumpSensorType)value;
                                                                      },
                                                                      null,
                                                                      delegate (DeviceItemModel item, IList underlyingValues)
                                                                      {
                                                                          // Only the CanBus choice is checked. It is valid
                                                                          // only with CAN mode Proprietary and a non-zero RX
                                                                          // flag.
                                                                          if ((Oilmaster3SumpSensorType)underlyingValues[0] == Oilmaster3SumpSensorType.CanBus)
                                                                          {
                                                                              // Example: CanBus with mode Torronix, or with
                                                                              // Proprietary and RX 0, returns
                                                                              // ValueInvalidCombination. The CAN mode and RX items
                                                                              // run the matching checks from their side, so
                                                                              // whichever value is changed raises a message.
                                                                              if ((Oilmaster3CanMode)underlyingValues[1] != Oilmaster3CanMode.Proprietary || (Byte)underlyingValues[2] == 0)
                                                                              {
                                                                                  return Resources.Device_ValueInvalidCombination;
                                                                              }
                                                                          }
                                                                          return null;
                                                                      },
                                                                      null,
                                                                      delegate (DeviceItemModel item, IList underlyingValues)
                                                                      {
                                                                          // Requires Standard hardware and one of Ignition,
                                                                          // Interval or OemStandard. In ProprietaryCan and
                                                                          // OemTorronix the sensor type is not offered.
                                                                          return (Oilmaster3V1_1_0HardwareVersion)underlyingValues[3] == Oilmaster3V1_1_0HardwareVersion.Standard &&
                                                                                 ((Oilmaster3ApplicationType)underlyingValues[4] == Oilmaster3ApplicationType.Ignition ||
                                                                                  (Oilmaster3ApplicationType)underlyingValues[4] == Oilmaster3ApplicationType.Interval ||
                                                                                  (Oilmaster3ApplicationType)underlyingValues[4] == Oilmaster3ApplicationType.OemStandard);
                                                                      },
                                                                      Oilmaster3V1_1_xDevice.Common_SumpSensor_SensorTypeParameter.AccessLevelRead,
                                                                      Oilmaster3V1_1_xDevice.Common_SumpSensor_SensorTypeParameter.AccessLevelWrite,
                                                                      Oilmaster3SumpSensorType.NotUsed, Oilmaster3SumpSensorType.CanBus, 13);
            // The CAN mode setting, with three cross-checks against sump sensor type, pulse input
            // 1, the RX and TX flags and the application type. Its last predicate and the
            // read-only twin below split the application types between them.
            Common_Can_ModeParameter = RegisterParameter("Common_Can_Mode", 
                                                         ParametersGeneralGeneralGroup,
                                                         typeof(Oilmaster3CanMode),
                                                         typeof(Oilmaster3V1_3_xDeviceModel),
                                                         new DeviceItem[] { Oilmaster3V1_3_xDevice.Common_Can_ModeParameter, Oilmaster3V1_1_xDevice.Common_SumpSensor_SensorTypeParameter, Oilmaster3V1_1_xDevice.Common_PulseInput_PulseSignalType1Parameter,
                                                                            Oilmaster3V1_3_xDevice.Common_Can_ProprietaryMode_RxEnabledParameter, Oilmaster3V1_3_xDevice.Common_Can_ProprietaryMode_TxEnabledParameter, Oilmaster3V1_3_xDevice.Common_ApplicationTypeParameter},
                                                         delegate (DeviceItemModel item, IList underlyingValues)
                                                         {
                                                             // Unboxes the raw value directly to
                                                             // Oilmaster3CanMode.
                                                             return (Oilmaster3CanMode)underlyingValues[0];
                                                         },
                                                         delegate (DeviceItemModel item, object value, IList underlyingValues)
                                                         {
                                                             underlyingValues[0] = (Oilmaster3CanMode)value;
                                                         },
                                                         null,
                                                         delegate (DeviceItemModel item, IList underlyingValues)
                                                         {
                                                             // First rule: any mode other than Proprietary is
                                                             // refused while the sump sensor is CanBus, matching
                                                             // the sump sensor item's own check.
                                                             if ((Oilmaster3CanMode)underlyingValues[0] != Oilmaster3CanMode.Proprietary && (Oilmaster3SumpSensorType)underlyingValues[1] == Oilmaster3SumpSensorType.CanBus)
                                                             {
                                                                 return Resources.Device_ValueInvalidCombination;
                                                             }
                                                             // Second rule: in OemTorronix with pulse input 1
                                                             // Disabled, any mode other than Proprietary is
                                                             // refused. This mirrors the validator of the
                                                             // external fill input.
                                                             if ((Oilmaster3CanMode)underlyingValues[0] != Oilmaster3CanMode.Proprietary && (Oilmaster3PulseSignalType)underlyingValues[2] == Oilmaster3PulseSignalType.Disabled && (Oilmaster3ApplicationType)underlyingValues[5] == Oilmaster3ApplicationType.OemTorronix)
                                                             {
                                                                 return Resources.Device_ValueInvalidCombination;
                                                             }
                                                             // Third rule: Proprietary with both the RX and TX
                                                             // flag bytes at 0 is refused. Example: Proprietary
                                                             // with RX 1 and TX 0 passes, while RX 0 and TX 0
                                                             // fails.
                                                             if ((Oilmaster3CanMode)underlyingValues[0] == Oilmaster3CanMode.Proprietary && (Byte)underlyingValues[3] == 0 && (Byte)underlyingValues[4] == 0)
                                                             {
                                                                 return Resources.Device_ValueInvalidCombination;
                                                             }
                                                             return null;
                                                         },
                                                         null,
                                                         delegate (DeviceItemModel item, IList underlyingValues)
                                                         {
                                                             // Excludes Interval and ProprietaryCan, exactly the
                                                             // two types for which
                                                             // Common_Can_Mode_ProprietaryOemTorronix below
                                                             // returns true. So each application type gets
                                                             // exactly one of the two CAN mode items.
                                                             return (Oilmaster3ApplicationType)underlyingValues[5] != Oilmaster3ApplicationType.Interval && (Oilmaster3ApplicationType)underlyingValues[5] != Oilmaster3ApplicationType.ProprietaryCan;
                                                         },
                                                         Oilmaster3V1_3_xDevice.Common_Can_ModeParameter.AccessLevelRead,
                                                         Oilmaster3V1_3_xDevice.Common_Can_ModeParameter.AccessLevelWrite,
                                                         Oilmaster3CanMode.Disabled, Oilmaster3CanMode.Torronix, 38);
            // A read-only view of the same raw CAN mode, registered with the same trailing number
            // as the editable item. It reads the application type only for its predicate.
            Common_Can_Mode_ProprietaryOemTorronixParameter = RegisterParameterReadOnly("Common_Can_Mode_ProprietaryOemTorronix",
                                                         ParametersGeneralGeneralGroup,
                                                         typeof(Oilmaster3CanMode),
                                                         typeof(Oilmaster3V1_3_xDeviceModel),
                                                         new DeviceItem[] { Oilmaster3V1_3_xDevice.Common_Can_ModeParameter, Oilmaster3V1_3_xDevice.Common_ApplicationTypeParameter },
                                                         delegate (DeviceItemModel item, IList underlyingValues)
                                                         {
                                                             // Same unboxing as the editable getter, so both
                                                             // items show the identical stored mode.
                                                             return (Oilmaster3CanMode)underlyingValues[0];
                                                         },
                                                         delegate (DeviceItemModel item, IList underlyingValues)
                                                         {
                                                             // True for Interval and ProprietaryCan only, the
                                                             // complement of the editable item's condition.
                                                             return (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.Interval ||
                                                                    (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.ProprietaryCan;
                                                         },
                                                         38, false);
            // The RX flag byte as a boolean. Its array holds RX, TX, CAN mode, sump sensor type,
            // pulse input 1 type and application type, and every index in the validator depends on
            // that order.
            Common_Can_ProprietaryMode_RxEnabledParameter = RegisterParameter("Common_Can_ProprietaryMode_RxEnabled",
                                                         ParametersGeneralGeneralGroup,
                                                         typeof(bool),
                                                         typeof(Oilmaster3V1_3_xDeviceModel),
                                                         new DeviceItem[] { Oilmaster3V1_3_xDevice.Common_Can_ProprietaryMode_RxEnabledParameter, Oilmaster3V1_3_xDevice.Common_Can_ProprietaryMode_TxEnabledParameter, Oilmaster3V1_3_xDevice.Common_Can_ModeParameter,
                                                                            Oilmaster3V1_1_xDevice.Common_SumpSensor_SensorTypeParameter,
                                                                            Oilmaster3V1_1_xDevice.Common_PulseInput_PulseSignalType1Parameter, Oilmaster3V1_3_xDevice.Common_ApplicationTypeParameter },
                                                         delegate (DeviceItemModel item, IList underlyingValues)
                                                         {
                                                             // Any non-zero byte reads as true, not only 1.
                                                             return (Byte)underlyingValues[0] != 0;
                                                         },
                                                         delegate (DeviceItemModel item, object value, IList underlyingValues)
                                                         {
                                                             // Writes 1 or 0, so a stored value such as 2 becomes
                                                             // 1 once a true is written back.
                                                             underlyingValues[0] = (Boolean)value ? (Byte)1 : (Byte)0;
                                                         },
                                                         null,
                                                         delegate (DeviceItemModel item, IList underlyingValues)
                                                         {
                                                             // RX must stay on while it is the only source for
                                                             // the CAN sump sensor or for the Torronix fill
                                                             // command.
                                                             if ((Byte)underlyingValues[0] == 0 && (Oilmaster3SumpSensorType)underlyingValues[3] == Oilmaster3SumpSensorType.CanBus)
                                                             {
                                                                 return Resources.Device_ValueMustBeTrue;
                                                             }
                                                             // Second rule, the RX side of the OemTorronix
                                                             // fill-command path: with pulse input 1 Disabled,
                                                             // turning RX off would leave no path for the
                                                             // command.
                                                             if ((Byte)underlyingValues[0] == 0 && (Oilmaster3PulseSignalType)underlyingValues[4] == Oilmaster3PulseSignalType.Disabled && (Oilmaster3ApplicationType)underlyingValues[5] == Oilmaster3ApplicationType.OemTorronix)
                                                             {
                                                                 return Resources.Device_ValueMustBeTrue;
                                                             }
                                                             // Third rule, matching the CAN mode and TX
                                                             // validators: in Proprietary mode, RX and TX must
                                                             // not both be 0.
                                                             if ((Byte)underlyingValues[0] == 0 && (Byte)underlyingValues[1] ==0 && (Oilmaster3CanMode)underlyingValues[2] == Oilmaster3CanMode.Proprietary)
                                                             {
                                                                 return Resources.Device_ValueMustBeTrue;
                                                             }
                                                             return null;
                                                         },
                                                         delegate (DeviceItemModel item, IList underlyingValues)
                                                         {
                                                             // Excludes ProprietaryCan only. The timeout item
                                                             // below adds the RX flag to the same exclusion in
                                                             // this slot.
                                                             return  (Oilmaster3ApplicationType)underlyingValues[5] != Oilmaster3ApplicationType.ProprietaryCan;
                                                         },
                                                         delegate (DeviceItemModel item, IList underlyingValues)
                                                         {
                                                             // Applies only while the CAN mode is Proprietary,
                                                             // the same predicate used by every proprietary
                                                             // message item below.
                                                             return (Oilmaster3CanMode)underlyingValues[2] == Oilmaster3CanMode.Proprietary;
                                                         },
                                                         Oilmaster3V1_3_xDevice.Common_Can_ProprietaryMode_RxEnabledParameter.AccessLevelRead,
                                                         Oilmaster3V1_3_xDevice.Common_Can_ProprietaryMode_RxEnabledParameter.AccessLevelWrite,
                                                         null, null, 41);
            // The TX flag as a boolean. The array order differs from the RX item: here TX is index
            // 0 and RX is index 1.
            Common_Can_ProprietaryMode_TxEnabledParameter = RegisterParameter("Common_Can_ProprietaryMode_TxEnabled",
                                                         ParametersGeneralGeneralGroup,
                                                         typeof(bool),
                                                         typeof(Oilmaster3V1_3_xDeviceModel),
                                                         new DeviceItem[] { Oilmaster3V1_3_xDevice.Common_Can_ProprietaryMode_TxEnabledParameter, Oilmaster3V1_3_xDevice.Common_Can_ProprietaryMode_RxEnabledParameter, Oilmaster3V1_3_xDevice.Common_Can_ModeParameter },
                                                         delegate (DeviceItemModel item, IList underlyingValues)
                                                         {
                                                             // Any non-zero byte reads as true.
                                                             return (Byte)underlyingValues[0] != 0;
                                                         },
                                                         delegate (DeviceItemModel item, object value, IList underlyingValues)
                                                         {
                                                             underlyingValues[0] = (Boolean)value ? (Byte)1 : (Byte)0;
                                                         },
                                                         null,
                                                         delegate (DeviceItemModel item, IList underlyingValues)
                                                         {
                                                             // Example: Proprietary mode with TX 0 and RX 0
                                                             // returns ValueMustBeTrue, and setting either flag
                                                             // to 1 clears the message. This is the only rule
                                                             // checked for TX.
                                                             if ((Byte)underlyingValues[0] == 0 && (Byte)underlyingValues[1] == 0 && (Oilmaster3CanMode)underlyingValues[2] == Oilmaster3CanMode.Proprietary)
                                                             {
                                                                 return Resources.Device_ValueMustBeTrue;
                                                             }
                                                             return null;
                                                         },
                                                         null,
                                                         delegate (DeviceItemModel item, IList underlyingValues)
                                                         {
                                                             // Applies only in Proprietary mode. This item passes
                                                             // null in the slot where RX excludes ProprietaryCan.
                                                             return (Oilmaster3CanMode)underlyingValues[2] == Oilmaster3CanMode.Proprietary;
                                                         },
                                                         Oilmaster3V1_3_xDevice.Common_Can_ProprietaryMode_TxEnabledParameter.AccessLevelRead,
                                                         Oilmaster3V1_3_xDevice.Common_Can_ProprietaryMode_TxEnabledParameter.AccessLevelWrite,
                                                         null, null, 40);
            // The RX timeout flag, with no validator. Its array adds RX, CAN mode and application
            // type only for the two predicates.
            Common_Can_ProprietaryMode_RxTimeOutEnabledParameter = RegisterParameter("Common_Can_ProprietaryMode_RxTimeOutEnabled",
                                                         ParametersGeneralGeneralGroup,
                                                         typeof(bool),
                                                         typeof(Oilmaster3V1_3_xDeviceModel),
                                                         new DeviceItem[] { Oilmaster3V1_3_xDevice.Common_Can_ProprietaryMode_RxTimeOutEnabledParameter, Oilmaster3V1_3_xDevice.Common_Can_ProprietaryMode_RxEnabledParameter, Oilmaster3V1_3_xDevice.Common_Can_ModeParameter, Oilmaster3V1_3_xDevice.Common_ApplicationTypeParameter },
                                                         delegate (DeviceItemModel item, IList underlyingValues)
                                                         {
                                                             // Any non-zero byte reads as true.
                                                             return (Byte)underlyingValues[0] != 0;
                                                         },
                                                         delegate (DeviceItemModel item, object value, IList underlyingValues)
                                                         {
                                                             underlyingValues[0] = (Boolean)value ? (Byte)1 : (Byte)0;
                                                         },
                                                         null,
                                                         null,
                                                          delegate (DeviceItemModel item, IList underlyingValues)
                                                         {
                                                             // The RX timeout can only be edited while RX is
                                                             // enabled, and never in ProprietaryCan.
                                                             return (Byte)underlyingValues[1] != 0 && (Oilmaster3ApplicationType)underlyingValues[3] != Oilmaster3ApplicationType.ProprietaryCan;
                                                         },
                                                         delegate (DeviceItemModel item, IList underlyingValues)
                                                         {
                                                             // Like the other proprietary items, it applies only
                                                             // when the CAN mode is Proprietary.
                                                             return (Oilmaster3CanMode)underlyingValues[2] == Oilmaster3CanMode.Proprietary;
                                                         },
                                                         Oilmaster3V1_3_xDevice.Common_Can_ProprietaryMode_RxTimeOutEnabledParameter.AccessLevelRead,
                                                         Oilmaster3V1_3_xDevice.Common_Can_ProprietaryMode_RxTimeOutEnabledParameter.AccessLevelWrite,
                                                         null, null, 42);
            // Each message ID item reads its 32-bit ID, the matching UseExtendedId flag byte and
            // the CAN mode. The declared maximum 536870911 is 2^29−1, the largest 29-bit extended
            // CAN identifier, and 2047 (2^11−1) is the largest standard 11-bit identifier. Unlike
            // the settings above, these ID registrations pass no access-level arguments.
            Common_Can_ProprietaryMode_MessageId_Id_VehicleStatusParameter = RegisterParameter("Common_Can_ProprietaryMode_MessageId_Id_VehicleStatus",
                                                         ParametersGeneralGeneralGroup,
                                                         typeof(Int32),
                                                         typeof(Oilmaster3V1_3_xDeviceModel),
                                                         new DeviceItem[] { Oilmaster3V1_3_xDevice.Common_Can_ProprietaryMode_MessageId_Id_VehicleStatusParameter, Oilmaster3V1_3_xDevice.Common_Can_ProprietaryMode_MessageId_UseExtendedId_VehicleStatusParameter, Oilmaster3V1_3_xDevice.Common_Can_ModeParameter },
                                                         delegate (DeviceItemModel item, IList underlyingValues)
                                                         {
                                                             // Unboxes as UInt32 and casts to Int32. Every value
                                                             // in 0..536870911 fits, so no sign change occurs
                                                             // inside the declared range.
                                                             return (Int32)((UInt32)underlyingValues[0]);
                                                         },
                                                         delegate (DeviceItemModel item, object value, IList underlyingValues)
                                                         {
                                                             // An unchecked cast turns a negative Int32 into a
                                                             // large UInt32; values in the declared range convert
                                                             // unchanged.
                                                             underlyingValues[0] = (UInt32)((Int32)value);
                                                         },
                                                         null,
                                                         delegate (DeviceItemModel item, IList underlyingValues)
                                                         {
                                                             // With the extended flag at 0, the ID must fit in 11
                                                             // bits. Example: 2047 passes, while 2048 returns
                                                             // ValueTooHigh formatted with 2047. With the flag at
                                                             // 1, any ID up to 536870911 passes.
                                                             if ((Byte)underlyingValues[1] == 0 && ((UInt32)underlyingValues[0]) > 2047)
                                                             {
                                                                 return String.Format(Resources.Device_ValueTooHigh, 2047);
                                                             }
                                                             return null;
                                                         },
                                                         null,

                                                         delegate (DeviceItemModel item, IList underlyingValues)
                                                         {
                                                             // Applies only with CAN mode Proprietary.
                                                             return (Oilmaster3CanMode)underlyingValues[2] == Oilmaster3CanMode.Proprietary;
                                                         },
                                                         0, 536870911, 50);
            // Same layout, conversion and checks as the vehicle status ID, applied to the command
            // message.
            Common_Can_ProprietaryMode_MessageId_Id_CommandParameter = RegisterParameter("Common_Can_ProprietaryMode_MessageId_Id_Command",
                                                         ParametersGeneralGeneralGroup,
                                                         typeof(Int32),
                                                         typeof(Oilmaster3V1_3_xDeviceModel),
                                                         new DeviceItem[] { Oilmaster3V1_3_xDevice.Common_Can_ProprietaryMode_MessageId_Id_CommandParameter, Oilmaster3V1_3_xDevice.Common_Can_ProprietaryMode_MessageId_UseExtendedId_CommandParameter, Oilmaster3V1_3_xDevice.Common_Can_ModeParameter },
                                                         delegate (DeviceItemModel item, IList underlyingValues)
                                                         {
                                                             return (Int32)((UInt32)underlyingValues[0]);
                                                         },
                                                         delegate (DeviceItemModel item, object value, IList underlyingValues)
                                                         {
                                                             underlyingValues[0] = (UInt32)((Int32)value);
                                                         },
                                                         null,
                                                         delegate (DeviceItemModel item, IList underlyingValues)
                                                         {
                                                             // Rejects IDs above 2047 unless the command
                                                             // message's extended flag is set.
                                                             if ((Byte)underlyingValues[1] == 0 && ((UInt32)underlyingValues[0]) > 2047)
                                                             {
                                                                 return String.Format(Resources.Device_ValueTooHigh, 2047);
                                                             }
                                                             return null;
                                                         },
                                                         null,

                                                         delegate (DeviceItemModel item, IList underlyingValues)
                                                         {
                                                             return (Oilmaster3CanMode)underlyingValues[2] == Oilmaster3CanMode.Proprietary;
                                                         },
                                                         0, 536870911, 52);
            // The status 1 message ID, with the same logic as the other ID items.
            Common_Can_ProprietaryMode_MessageId_Id_Status1Parameter = RegisterParameter("Common_Can_ProprietaryMode_MessageId_Id_Status1",
                                                         ParametersGeneralGeneralGroup,
                                                         typeof(Int32),
                                                         typeof(Oilmaster3V1_3_xDeviceModel),
                                                         new DeviceItem[] { Oilmaster3V1_3_xDevice.Common_Can_ProprietaryMode_MessageId_Id_Status1Parameter, Oilmaster3V1_3_xDevice.Common_Can_ProprietaryMode_MessageId_UseExtendedId_Status1Parameter, Oilmaster3V1_3_xDevice.Common_Can_ModeParameter },
                                                         delegate (DeviceItemModel item, IList underlyingValues)
                                                         {
                                                             return (Int32)((UInt32)underlyingValues[0]);
                                                         },
                                                         delegate (DeviceItemModel item, object value, IList underlyingValues)
                                                         {
                                                             underlyingValues[0] = (UInt32)((Int32)value);
                                                         },
                                                         null,
                                                         delegate (DeviceItemModel item, IList underlyingValues)
                                                         {
                                                             // Same 11-bit limit, checked against the status 1
                                                             // extended flag.
                                                             if ((Byte)underlyingValues[1] == 0 && ((UInt32)underlyingValues[0]) > 2047)
                                                             {
                                                                 return String.Format(Resources.Device_ValueTooHigh, 2047);
                                                             }
                                                             return null;
                                                         },
                                                         null,

                                                         delegate (DeviceItemModel item, IList underlyingValues)
                                                         {
                                                             return (Oilmaster3CanMode)underlyingValues[2] == Oilmaster3CanMode.Proprietary;
                                                         },
                                                         0, 536870911, 44);
            // The status 2 message ID, with the same conversion and limit.
            Common_Can_ProprietaryMode_MessageId_Id_Status2Parameter = RegisterParameter("Common_Can_ProprietaryMode_MessageId_Id_Status2",
                                                         ParametersGeneralGeneralGroup,
                                                         typeof(Int32),
                                                         typeof(Oilmaster3V1_3_xDeviceModel),
                                                         new DeviceItem[] { Oilmaster3V1_3_xDevice.Common_Can_ProprietaryMode_MessageId_Id_Status2Parameter, Oilmaster3V1_3_xDevice.Common_Can_ProprietaryMode_MessageId_UseExtendedId_Status2Parameter, Oilmaster3V1_3_xDevice.Common_Can_ModeParameter },
                                                         delegate (DeviceItemModel item, IList underlyingValues)
                                                         {
                                                             return (Int32)((UInt32)underlyingValues[0]);
                                                         },
                                                         delegate (DeviceItemModel item, object value, IList underlyingValues)
                                                         {
                                                             underlyingValues[0] = (UInt32)((Int32)value);
                                                         },
                                                         null,
                                                         delegate (DeviceItemModel item, IList underlyingValues)
                                                         {
                                                             // The 11-bit limit, checked against the status 2
                                                             // extended flag.
                                                             if ((Byte)underlyingValues[1] == 0 && ((UInt32)underlyingValues[0]) > 2047)
                                                             {
                                                                 return String.Format(Resources.Device_ValueTooHigh, 2047);
                                                             }
                                                             return null;
                                                         },
                                                         null,

                                                         delegate (DeviceItemModel item, IList underlyingValues)
                                                         {
                                                             return (Oilmaster3CanMode)underlyingValues[2] == Oilmaster3CanMode.Proprietary;
                                                         },
                                                         0, 536870911, 46);
            // The acknowledge message ID, following the same pattern.
            Common_Can_ProprietaryMode_MessageId_Id_AcknowledgeParameter = RegisterParameter("Common_Can_ProprietaryMode_MessageId_Id_Acknowledge",
                                                         ParametersGeneralGeneralGroup,
                                                         typeof(Int32),
                                                         typeof(Oilmaster3V1_3_xDeviceModel),
                                                         new DeviceItem[] { Oilmaster3V1_3_xDevice.Common_Can_ProprietaryMode_MessageId_Id_AcknowledgeParameter, Oilmaster3V1_3_xDevice.Common_Can_ProprietaryMode_MessageId_UseExtendedId_AcknowledgeParameter, Oilmaster3V1_3_xDevice.Common_Can_ModeParameter },
                                                         delegate (DeviceItemModel item, IList underlyingValues)
                                                         {
                                                             return (Int32)((UInt32)underlyingValues[0]);
                                                         },
                                                         delegate (DeviceItemModel item, object value, IList underlyingValues)
                                                         {
                                                             underlyingValues[0] = (UInt32)((Int32)value);
                                                         },
                                                         null,
                                                         delegate (DeviceItemModel item, IList underlyingValues)
                                                         {
                                                             // The 11-bit limit, checked against the acknowledge
                                                             // extended flag.
                                                             if ((Byte)underlyingValues[1] == 0 && ((UInt32)underlyingValues[0]) > 2047)
                                                             {
                                                                 return String.Format(Resources.Device_ValueTooHigh, 2047);
                                                             }
                                                             return null;
                                                         },
                                                         null,

                                                         delegate (DeviceItemModel item, IList underlyingValues)
                                                         {
                                                             return (Oilmaster3CanMode)underlyingValues[2] == Oilmaster3CanMode.Proprietary;
                                                         },
                                                         0, 536870911, 48);
            // The UseExtendedId flag for the vehicle status message. Its array is the ID item's
            // array with the first two entries swapped, so index 0 is the flag and index 1 is the
            // ID.
            Common_Can_ProprietaryMode_MessageId_UseExtendedId_VehicleStatusParameter = RegisterParameter("Common_Can_ProprietaryMode_MessageId_UseExtendedId_VehicleStatus",
                                                         ParametersGeneralGeneralGroup,
                                                         typeof(bool),
                                                         typeof(Oilmaster3V1_3_xDeviceModel),
                                                         new DeviceItem[] { Oilmaster3V1_3_xDevice.Common_Can_ProprietaryMode_MessageId_UseExtendedId_VehicleStatusParameter, Oilmaster3V1_3_xDevice.Common_Can_ProprietaryMode_MessageId_Id_VehicleStatusParameter, Oilmaster3V1_3_xDevice.Common_Can_ModeParameter },
                                                         delegate (DeviceItemModel item, IList underlyingValues)
                                                         {
                                                             // Any non-zero byte reads as extended.
                                                             return (Byte)underlyingValues[0] != 0;
                                                         },
                                                         delegate (DeviceItemModel item, object value, IList underlyingValues)
                                                         {
                                                             underlyingValues[0] = (Boolean)value ? (Byte)1 : (Byte)0;
                                                         },
                                                         null,
                                                         delegate (DeviceItemModel item, IList underlyingValues)
                                                         {
                                                             // The flag-side view of the ID check: a cleared flag
                                                             // with an ID above 2047 returns ValueMustBeTrue.
                                                             // Example: ID 3000 with flag 0 is reported here, and
                                                             // as ValueTooHigh on the ID item.
                                                             if ((Byte)underlyingValues[0] == 0 && ((UInt32)underlyingValues[1]) > 2047)
                                                             {
                                                                 return Resources.Device_ValueMustBeTrue;
                                                             }
                                                             return null;
                                                         },
                                                         null,

                                                         delegate (DeviceItemModel item, IList underlyingValues)
                                                         {
                                                             // Applies only in Proprietary mode, like its ID
                                                             // item.
                                                             return (Oilmaster3CanMode)underlyingValues[2] == Oilmaster3CanMode.Proprietary;
                                                         },
                                                         null, null, 49);
            // The UseExtendedId flag for the command message, mirroring the vehicle status flag.
            Common_Can_ProprietaryMode_MessageId_UseExtendedId_CommandParameter = RegisterParameter("Common_Can_ProprietaryMode_MessageId_UseExtendedId_Command",
                                                         ParametersGeneralGeneralGroup,
                                                         typeof(bool),
                                                         typeof(Oilmaster3V1_3_xDeviceModel),
                                                         new DeviceItem[] { Oilmaster3V1_3_xDevice.Common_Can_ProprietaryMode_MessageId_UseExtendedId_CommandParameter, Oilmaster3V1_3_xDevice.Common_Can_ProprietaryMode_MessageId_Id_CommandParameter, Oilmaster3V1_3_xDevice.Common_Can_ModeParameter },
                                                         delegate (DeviceItemModel item, IList underlyingValues)
                                                         {
                                                             return (Byte)underlyingValues[0] != 0;
                                                         },
                                                         delegate (DeviceItemModel item, object value, IList underlyingValues)
                                                         {
                                                             underlyingValues[0] = (Boolean)value ? (Byte)1 : (Byte)0;
                                                         },
                                                         null,
                                                         delegate (DeviceItemModel item, IList underlyingValues)
                                                         {
                                                             // Reports ValueMustBeTrue when the command ID is
                                                             // above 2047 and the flag is 0.
                                                             if ((Byte)underlyingValues[0] == 0 && ((UInt32)underlyingValues[1]) > 2047)
                                                             {
                                                                 return Resources.Device_ValueMustBeTrue;
                                                             }
                                                             return null;
                                                         },
                                                         null,

                                                         delegate (DeviceItemModel item, IList underlyingValues)
                                                         {
                                                             return (Oilmaster3CanMode)underlyingValues[2] == Oilmaster3CanMode.Proprietary;
                                                         },
                                                         null, null, 51);
            // The UseExtendedId flag for the status 1 message.
            Common_Can_ProprietaryMode_MessageId_UseExtendedId_Status1Parameter = RegisterParameter("Common_Can_ProprietaryMode_MessageId_UseExtendedId_Status1",
                                                         ParametersGeneralGeneralGroup,
                                                         typeof(bool),
                                                         typeof(Oilmaster3V1_3_xDeviceModel),
                                                         new DeviceItem[] { Oilmaster3V1_3_xDevice.Common_Can_ProprietaryMode_MessageId_UseExtendedId_Status1Parameter, Oilmaster3V1_3_xDevice.Common_Can_ProprietaryMode_MessageId_Id_Status1Parameter, Oilmaster3V1_3_xDevice.Common_Can_ModeParameter },
                                                         delegate (DeviceItemModel item, IList underlyingValues)
                                                         {
                                                             return (Byte)underlyingValues[0] != 0;
                                                         },
                                                         delegate (DeviceItemModel item, object value, IList underlyingValues)
                                                         {
                                                             underlyingValues[0] = (Boolean)value ? (Byte)1 : (Byte)0;
                                                         },
                                                         null,
                                                         delegate (DeviceItemModel item, IList underlyingValues)
                                                         {
                                                             // The same flag-side check, against the status 1 ID.
                                                             if ((Byte)underlyingValues[0] == 0 && ((UInt32)underlyingValues[1]) > 2047)
                                                             {
                                                                 return Resources.Device_ValueMustBeTrue;
                                                             }
                                                             return null;
                                                         },
                                                         null,

                                                         delegate (DeviceItemModel item, IList underlyingValues)
                                                         {
                                                             return (Oilmaster3CanMode)underlyingValues[2] == Oilmaster3CanMode.Proprietary;
                                                         },
                                                         null, null, 43);
            // The UseExtendedId flag for the status 2 message.
            Common_Can_ProprietaryMode_MessageId_UseExtendedId_Status2Parameter = RegisterParameter("Common_Can_ProprietaryMode_MessageId_UseExtendedId_Status2",
                                                         ParametersGeneralGeneralGroup,
                                                         typeof(bool),
                                                         typeof(Oilmaster3V1_3_xDeviceModel),
                                                         new DeviceItem[] { Oilmaster3V1_3_xDevice.Common_Can_ProprietaryMode_MessageId_UseExtendedId_Status2Parameter, Oilmaster3V1_3_xDevice.Common_Can_ProprietaryMode_MessageId_Id_Status2Parameter, Oilmaster3V1_3_xDevice.Common_Can_ModeParameter },
                                                         delegate (DeviceItemModel item, IList underlyingValues)
                                                         {
                                                             return (Byte)underlyingValues[0] != 0;
                                                         },
                                                         delegate (DeviceItemModel item, object value, IList underlyingValues)
                                                         {
                                                             underlyingValues[0] = (Boolean)value ? (Byte)1 : (Byte)0;
                                                         },
                                                         null,
                                                         delegate (DeviceItemModel item, IList underlyingValues)
                                                         {
                                                             // The same flag-side check, against the status 2 ID.
                                                             if ((Byte)underlyingValues[0] == 0 && ((UInt32)underlyingValues[1]) > 2047)
                                                             {
                                                                 return Resources.Device_ValueMustBeTrue;
                                                             }
                                                             return null;
                                                         },
                                                         null, 

                                                         delegate (DeviceItemModel item, IList underlyingValues)
                                                         {
                                                             return (Oilmaster3CanMode)underlyingValues[2] == Oilmaster3CanMode.Proprietary;
                                                         },
                                                         null, null, 45);
            // The UseExtendedId flag for the acknowledge message.
            Common_Can_ProprietaryMode_MessageId_UseExtendedId_AcknowledgeParameter = RegisterParameter("Common_Can_ProprietaryMode_MessageId_UseExtendedId_Acknowledge",
                                                         ParametersGeneralGeneralGroup,
                                                         typeof(bool),
                                                         typeof(Oilmaster3V1_3_xDeviceModel),
                                                         new DeviceItem[] { Oilmaster3V1_3_xDevice.Common_Can_ProprietaryMode_MessageId_UseExtendedId_AcknowledgeParameter, Oilmaster3V1_3_xDevice.Common_Can_ProprietaryMode_MessageId_Id_AcknowledgeParameter, Oilmaster3V1_3_xDevice.Common_Can_ModeParameter },
                                                         delegate (DeviceItemModel item, IList underlyingValues)
                                                         {
                                                             return (Byte)underlyingValues[0] != 0;
                                                         },
                                                         delegate (DeviceItemModel item, object value, IList underlyingValues)
                                                         {
                                                             underlyingValues[0] = (Boolean)value ? (Byte)1 : (Byte)0;
                                                         },
                                                         null,
                                                         delegate (DeviceItemModel item, IList underlyingValues)
                                                         {
                                                             // The same flag-side check, against the acknowledge
                                                             // ID.
                                                             if ((Byte)underlyingValues[0] == 0 && ((UInt32)underlyingValues[1]) > 2047)
                                                             {
                                                                 return Resources.Device_ValueMustBeTrue;
                                                             }
                                                             return null;
                                                         },
                                                         null,

                                                         delegate (DeviceItemModel item, IList underlyingValues)
                                                         {
                                                             return (Oilmaster3CanMode)underlyingValues[2] == Oilmaster3CanMode.Proprietary;
                                                         },
                                                         null, null, 47);
            // The engine oil stabilization time as an Int32 over a byte. It also reads the
            // auto-cycle resume limit, because its setter keeps that limit in step, and the
            // application type for its predicate.
            AppIgnition_EngineOilStabilizationTimeParameter = RegisterParameter("AppIgnition_EngineOilStabilizationTime",
                                                              ParametersGeneralGeneralGroup,
                                                              typeof(Int32),
                                                              typeof(Oilmaster3V1_3_xDeviceModel),
                                                              new DeviceItem[] { Oilmaster3V1_1_xDevice.AppIgnition_EngineOilStabilizationTimeParameter, Oilmaster3V1_3_xDevice.Common_MaxAllowedPowerDownTimeForAutoCycleResumeParameter, Oilmaster3V1_3_xDevice.Common_ApplicationTypeParameter },
                                                              delegate (DeviceItemModel item, IList underlyingValues)
                                                              {
                                                                  // The byte is widened to Int32, so readings lie in
                                                                  // 0..255.
                                                                  return (Int32)(Byte)underlyingValues[0];
                                                              },
                                                              delegate (DeviceItemModel item, object value, IList underlyingValues)
                                                              {
                                                                  // When the resume limit equals the current
                                                                  // stabilization time, the limit is updated along
                                                                  // with it. The UInt16 and Byte operands are both
                                                                  // promoted to int for this comparison. If both are
                                                                  // 0, a positive new value also sets the limit and so
                                                                  // turns always-resume off.
                                                                  if ((UInt16)underlyingValues[1] == (Byte)underlyingValues[0])
                                                                  {
                                                                      // Only a positive new value is copied, so this
                                                                      // setter never writes 0 into the limit. Example:
                                                                      // limit 30 and time 30, set to 45, makes both 45.
                                                                      // Limit 60 and time 30, set to 45, changes only the
                                                                      // time.
                                                                      if ((Int32)value > 0)
                                                                      {
                                                                          underlyingValues[1] = (UInt16)(((Int32)value));
                                                                      }
                                                                  }
                                                                  // Written last, because the comparison above needs
                                                                  // the old value. The Byte cast wraps values above
                                                                  // 255; for example, 300 becomes 44.
                                                                  underlyingValues[0] = (Byte)((Int32)value);
                                                              },
                                                              null, null, null,
                                                              delegate (DeviceItemModel item, IList underlyingValues)
                                                              {
                                                                  // Applies only in the Ignition application type, the
                                                                  // same type in which Common_AlwaysAutoCycleResume
                                                                  // falls back to this time.
                                                                  return (Oilmaster3ApplicationType)underlyingValues[2] == Oilmaster3ApplicationType.Ignition;
                                                              },
                                                              Oilmaster3V1_1_xDevice.AppIgnition_EngineOilStabilizationTimeParameter.AccessLevelRead,
                                                              Oilmaster3V1_1_xDevice.AppIgnition_EngineOilStabilizationTimeParameter.AccessLevelWrite,
                                                              (Byte)0, Byte.MaxValue, 11);

            // A tilt acceptance delay placed in the v1.1 model's inclinometer group. It is stored
            // as a byte and gated by the inclinometer enabled flag, the hardware version and the
            // application type.
            AppProprietaryCan_SumpLevelAcceptanceDelayAfterTiltOutOfRangeParameter = RegisterParameter("AppProprietaryCan_SumpLevelAcceptanceDelayAfterTiltOutOfRange",
                                                                                                       Oilmaster3V1_1_xDeviceModel.ParametersInclinoGeneralGroup,
                                                                                                       typeof(Int32),
                                                                                                       typeof(Oilmaster3V1_3_xDeviceModel),
                                                                                                       new DeviceItem[] { Oilmaster3V1_3_xDevice.AppProprietaryCan_SumpLevelAcceptanceDelayAfterTiltOutOfRangeParameter,
                                                                                                                          Oilmaster3V1_1_xDevice.Common_Inclino_EnabledParameter, Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter,
                                                                                                                          Oilmaster3V1_3_xDevice.Common_ApplicationTypeParameter },
                                                                                                       delegate (DeviceItemModel item, IList underlyingValues)
                                                                                                       {
                                                                                                           // The byte is widened to Int32.
                                                                                                           return (Int32)(Byte)underlyingValues[0];
                                                                                                       },
                                                                                                       delegate (DeviceItemModel item, object value, IList underlyingValues)
                                                                                                       {
                                                                                                           // Unchecked narrowing: values in the declared 0..255
                                                                                                           // range convert unchanged.
                                                                                                           underlyingValues[0] = (Byte)((Int32)(value));
                                                                                                       },
                                                                                                       null, null,
                                                                                                       delegate (DeviceItemModel item, IList underlyingValues)
                                                                                                       {
                                                                                                           // Depends on the inclinometer enabled byte being
                                                                                                           // non-zero.
                                                                                                           return (Byte)underlyingValues[1] != 0;
                                                                                                       },
                                                                                                       delegate (DeviceItemModel item, IList underlyingValues)
                                                                                                       {
                                                                                                           // Requires hardware other than OemWithoutInclino and
                                                                                                           // the ProprietaryCan application type.
                                                                                                           return (Oilmaster3V1_1_0HardwareVersion)underlyingValues[2] != Oilmaster3V1_1_0HardwareVersion.OemWithoutInclino &&
                                                                                                                  (Oilmaster3ApplicationType)underlyingValues[3] == Oilmaster3ApplicationType.ProprietaryCan;
                                                                                                       },
                                                                                                       Oilmaster3V1_3_xDevice.AppProprietaryCan_SumpLevelAcceptanceDelayAfterTiltOutOfRangeParameter.AccessLevelRead,
                                                                                                       Oilmaster3V1_3_xDevice.AppProprietaryCan_SumpLevelAcceptanceDelayAfterTiltOutOfRangeParameter.AccessLevelWrite,
                                                                                                       (Byte)0, Byte.MaxValue, 14);

            #endregion Parameters

            #region Parameters counter group

            // A read-only engine running time counter, shown as a TimeSpan in the total counters
            // group.
            System_Counter_EngineRunningTimeParameter = RegisterParameterReadOnly("System_Counter_EngineRunningTime",
                                                        TotalCountersSystemCountersGroup,
                                                        typeof(TimeSpan),
                                                        typeof(Oilmaster3V1_3_xDeviceModel),
                                                        new DeviceItem[] { Oilmaster3V1_3_xDevice.System_Counter_EngineRunningTimeParameter, Oilmaster3V1_3_xDevice.Common_ApplicationTypeParameter },
                                                         delegate (DeviceItemModel item, IList underlyingValues)
                                                         {
                                                             // The raw UInt32 counts seconds. Example: 3661
                                                             // becomes 1 hour, 1 minute and 1 second, and 90000
                                                             // becomes 1 day and 1 hour.
                                                             return TimeSpan.FromSeconds((UInt32)underlyingValues[0]);
                                                         }, delegate (DeviceItemModel item, IList underlyingValues)
                                                         {
                                                             // Excluded for Interval only.
                                                             return (Oilmaster3ApplicationType)underlyingValues[1] != Oilmaster3ApplicationType.Interval;
                                                         }, 18, false);

            #endregion Parameters counter group

            #region Diagnosis

            // The CAN diagnosis values follow. Each one is read-only, reads one raw status item
            // plus the CAN mode, and decides by mode whether it applies.
            CanControl_OilLevelParameter = RegisterParameterReadOnly("CanControl_OilLevel",
                                                        DiagnosisCanStatusGroup,
                                                        typeof(Int32),
                                                        typeof(Oilmaster3V1_3_xDeviceModel),
                                                        new DeviceItem[] { Oilmaster3V1_3_xDevice.CanControl_OilLevelParameter, Oilmaster3V1_3_xDevice.Common_Can_ModeParameter },
                                                         delegate (DeviceItemModel item, IList underlyingValues)
                                                         {
                                                             // A raw 255 is not returned as a level: the getter
                                                             // throws InvalidOperationException instead, so
                                                             // 0..254 are the only numbers it produces.
                                                             if ((Byte)underlyingValues[0] == 255)
                                                             {
                                                                 throw new InvalidOperationException();
                                                             }
                                                             return (Int32)((Byte)underlyingValues[0]);
                                                         }, 
                                                         delegate (DeviceItemModel item, IList underlyingValues)
                                                         {
                                                             // Applies for the Proprietary and Fms modes.
                                                             return (Oilmaster3CanMode)underlyingValues[1] == Oilmaster3CanMode.Proprietary || (Oilmaster3CanMode)underlyingValues[1] == Oilmaster3CanMode.Fms;
                                                         }, 4, false);

            // The engine running state, reduced to a boolean.
            CanControl_EngineRunning_StateParameter = RegisterParameterReadOnly("CanControl_EngineRunning_State",
                                                        DiagnosisCanStatusGroup,
                                                        typeof(Boolean),
                                                        typeof(Oilmaster3V1_3_xDeviceModel),
                                                        new DeviceItem[] { Oilmaster3V1_3_xDevice.CanControl_EngineRunning_StateParameter, Oilmaster3V1_3_xDevice.Common_Can_ModeParameter },
                                                         delegate (DeviceItemModel item, IList underlyingValues)
                                                         {
                                                             // True only for Running; every other engine state
                                                             // reads false.
                                                             return (Oilmaster3EngineState)underlyingValues[0] == Oilmaster3EngineState.Running;
                                                         },
                                                         delegate (DeviceItemModel item, IList underlyingValues)
                                                         {
                                                             // Applies for any CAN mode whose numeric value is
                                                             // not 0. The enum is converted to UInt32 and
                                                             // compared with byte 0.
                                                             return (UInt32)(Oilmaster3CanMode)underlyingValues[1] != (Byte)0;
                                                         }, 1, false);

            // Engine speed from CAN, as an Int32 over a UInt16.
            CanControl_EngineSpeedParameter = RegisterParameterReadOnly("CanControl_EngineSpeed",
                                                        DiagnosisCanStatusGroup,
                                                        typeof(Int32),
                                                        typeof(Oilmaster3V1_3_xDeviceModel),
                                                        new DeviceItem[] { Oilmaster3V1_3_xDevice.CanControl_EngineSpeedParameter, Oilmaster3V1_3_xDevice.Common_Can_ModeParameter },
                                                         delegate (DeviceItemModel item, IList underlyingValues)
                                                         {
                                                             // A raw 65535 makes the getter throw
                                                             // InvalidOperationException instead of returning a
                                                             // speed. Values 0..65534 are returned unchanged.
                                                             if ((UInt16)underlyingValues[0] == 65535)
                                                             {
                                                                 throw new InvalidOperationException();
                                                             }
                                                             return (Int32)((UInt16)underlyingValues[0]);
                                                         },
                                                         delegate (DeviceItemModel item, IList underlyingValues)
                                                         {
                                                             // Same non-zero mode test as the engine running
                                                             // state.
                                                             return (UInt32)(Oilmaster3CanMode)underlyingValues[1] != (Byte)0;
                                                         }, 2, false);

            // Travelled distance as an Int64 over a UInt32. Int64 holds every UInt32 value without
            // a sign change.
            CanControl_TravelledDistanceParameter = RegisterParameterReadOnly("CanControl_TravelledDistance",
                                                        DiagnosisCanStatusGroup,
                                                        typeof(Int64),
                                                        typeof(Oilmaster3V1_3_xDeviceModel),
                                                        new DeviceItem[] { Oilmaster3V1_3_xDevice.CanControl_TravelledDistanceParameter, Oilmaster3V1_3_xDevice.Common_Can_ModeParameter },
                                                         delegate (DeviceItemModel item, IList underlyingValues)
                                                         {
                                                             // UInt32.MaxValue, 4294967295, makes the getter
                                                             // throw InvalidOperationException instead of
                                                             // returning a distance.
                                                             if ((UInt32)underlyingValues[0] == UInt32.MaxValue)
                                                             {
                                                                 throw new InvalidOperationException();
                                                             }
                                                             return (Int64)((UInt32)underlyingValues[0]);
                                                         },
                                                         delegate (DeviceItemModel item, IList underlyingValues)
                                                         {
                                                             // Applies for the Proprietary and Torronix modes, a
                                                             // different pair from the one used by the oil level
                                                             // item.
                                                             return (Oilmaster3CanMode)underlyingValues[1] == Oilmaster3CanMode.Proprietary || (Oilmaster3CanMode)underlyingValues[1] == Oilmaster3CanMode.Torronix;
                                                         }, 3, false);

            // The read-only sump state from CAN.
            CanControl_SumpStateParameter = RegisterParameterReadOnly("CanControl_SumpState",
                                                                                DiagnosisCanStatusGroup,
                                                                                typeof(Oilmaster3SumpState),
                                                                                typeof(Oilmaster3V1_3_xDeviceModel),
                                                                                new DeviceItem[] { Oilmaster3V1_3_xDevice.CanControl_SumpStateParameter, Oilmaster3V1_3_xDevice.Common_Can_ModeParameter },
                                                                                 delegate (DeviceItemModel item, IList underlyingValues)
                                                                                 {
                                                                                     // Unboxed directly as Oilmaster3SumpState, with no
                                                                                     // reserved-value check.
                                                                                     return (Oilmaster3SumpState)underlyingValues[0];
                                                                                 },
                                                                                 delegate (DeviceItemModel item, IList underlyingValues)
                                                                                 {
                                                                                     // Applies only with CAN mode Proprietary.
                                                                                     return (Oilmaster3CanMode)underlyingValues[1] == Oilmaster3CanMode.Proprietary;
                                                                                 }, 5, false);

            // The ProprietaryCan application status in the general diagnosis group. It and the two
            // latest-valid items below are gated on the application type, not on the CAN mode.
            AppProprietaryCan_StateParameter = RegisterParameterReadOnly("AppProprietaryCan_State",
                                                                                DiagnosisGeneralGroup,
                                                                                typeof(Oilmaster3AppProprietaryCanState),
                                                                                typeof(Oilmaster3V1_3_xDeviceModel),
                                                                                new DeviceItem[] { Oilmaster3V1_3_xDevice.AppProprietaryCan_StateParameter, Oilmaster3V1_3_xDevice.Common_ApplicationTypeParameter },
                                                                                 delegate (DeviceItemModel item, IList underlyingValues)
                                                                                 {
                                                                                     // Unboxed directly to the state enum.
                                                                                     return (Oilmaster3AppProprietaryCanState)underlyingValues[0];
                                                                                 },
                                                                                 delegate (DeviceItemModel item, IList underlyingValues)
                                                                                 {
                                                                                     // Shown only in ProprietaryCan.
                                                                                     return (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.ProprietaryCan;
                                                                                 }, 0, false);
            // The latest valid oil level percentage, as an Int32 over a byte.
            AppProprietaryCan_LatestValidOilLevelPercentageParameter = RegisterParameterReadOnly("AppProprietaryCan_LatestValidOilLevelPercentage",
                                                                                DiagnosisGeneralGroup,
                                                                                typeof(Int32),
                                                                                typeof(Oilmaster3V1_3_xDeviceModel),
                                                                                new DeviceItem[] { Oilmaster3V1_3_xDevice.AppProprietaryCan_LatestValidOilLevelPercentageParameter, Oilmaster3V1_3_xDevice.Common_ApplicationTypeParameter },
                                                                                 delegate (DeviceItemModel item, IList underlyingValues)
                                                                                 {
                                                                                     // A raw 255 makes the getter throw
                                                                                     // InvalidOperationException; any other byte is
                                                                                     // returned widened.
                                                                                     if ((Byte)underlyingValues[0] == 255)
                                                                                     {
                                                                                         throw new InvalidOperationException();
                                                                                     }
                                                                                     return (Int32)((Byte)underlyingValues[0]);
                                                                                 },
                                                                                 delegate (DeviceItemModel item, IList underlyingValues)
                                                                                 {
                                                                                     // Shown only in ProprietaryCan, like the status item
                                                                                     // above.
                                                                                     return (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.ProprietaryCan;
                                                                                 }, 22, false);
            // The latest valid sump state, unboxed as Oilmaster3SumpState and shown only in
            // ProprietaryCan.
            AppProprietaryCan_LatestValidSumpStateParameter = RegisterParameterReadOnly("AppProprietaryCan_LatestValidSumpState",
                                                                                DiagnosisGeneralGroup,
                                                                                typeof(Oilmaster3SumpState),
                                                                                typeof(Oilmaster3V1_3_xDeviceModel),
                                                                                new DeviceItem[] { Oilmaster3V1_3_xDevice.AppProprietaryCan_LatestValidSumpStateParameter, Oilmaster3V1_3_xDevice.Common_ApplicationTypeParameter },
                                                                                 delegate (DeviceItemModel item, IList underlyingValues)
                                                                                 {
                                                                                     return (Oilmaster3SumpState)underlyingValues[0];
                                                                                 },
                                                                                 delegate (DeviceItemModel item, IList underlyingValues)
                                                                                 {
                                                                                     return (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.ProprietaryCan;
                                                                                 }, 24, false);
            #endregion Diagnosis
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Oilmaster3V1_3_xDeviceModel"/> class.
        /// </summary>
        /// <param name="itemConnectCache">The cache of items read at connect.</param>
        /// <param name="itemReadCache">The cache of items read.</param>
        /// <param name="accessLevel">The access level.</param>
        /// <param name="userID">The user ID.</param>
        /// <param name="connectTime">The connect time.</param>
        /// <param name="firmwareVersion">The firmware version.</param>
        /// <param name="portName">The port name.</param>
        /// <param name="commProtocolVersion">The communication protocol version.</param>
        /// <param name="deviceType">The device type.</param>
        internal Oilmaster3V1_3_xDeviceModel(IDictionary<DeviceItem, object> itemConnectCache,
                                             IDictionary<DeviceItem, object> itemReadCache,
                                             AccessLevel accessLevel,
                                             string userID,
                                             DateTimeOffset connectTime,
                                             Version firmwareVersion,
                                             string portName,
                                             Version commProtocolVersion,
                                             DeviceType deviceType)
            : base(itemConnectCache, itemReadCache, accessLevel, userID, connectTime, firmwareVersion, portName, commProtocolVersion, deviceType)
        {
        }

        #region Event convert callbacks

        /// <summary>
        /// Converts the given Oilmaster3 oil delivered event record for to and for display.
        /// </summary>
        /// <param name="item">The model item.</param>
        /// <param name="underlyingValues">The list of all underlying values.</param>
        /// <returns>The converted values.</returns>
        private static IEnumerable<DeviceAbsoluteEventRecord> ConvertOilDeliveredEvent(DeviceItemModel item, IList underlyingValues)
        {
            // This is an iterator, so nothing is read until the result is enumerated. A wrong type
            // in underlyingValues[0] throws InvalidCastException during enumeration, not at the
            // call. Records come out in the order of the raw stream.
            foreach (Oilmaster3V1_3_0OilDeliveredEventRecord r in ((IEnumerable<Oilmaster3V1_3_0OilDeliveredEventRecord>)underlyingValues[0]))
            {
                // A timestamp of 0 maps to DateTimeOffset.MinValue. Any other timestamp counts
                // seconds from GdapDevice.ProductionDateBase, plus Index × 3 ms, and is shown in
                // local time. Example: Timestamp 86400 with Index 5 gives the base plus 1 day plus
                // 15 ms. The hours field is the running time divided by 3600, so it goes past 24,
                // and minutes and seconds come from the TimeSpan. For 90000 s the text ends
                // 25:00:00.
                yield return new DeviceAbsoluteEventRecord(r.Timestamp == 0 ? DateTimeOffset.MinValue :
                                                           (GdapDevice.ProductionDateBase + TimeSpan.FromSeconds(r.Timestamp) + TimeSpan.FromMilliseconds(r.Index * 3)).ToLocalTime(),
                                                           String.Format("{0} cc, {1} km or miles, {2}:{3:mm}:{3:ss}", r.TotalDelivered, r.TotalDistance, r.TotalEngineRunningTime / 3600, TimeSpan.FromSeconds(r.TotalEngineRunningTime)));
            }
        }

        /// <summary>
        /// Converts the given Oilmaster3 generic event record for to and for display.
        /// </summary>
        /// <param name="item">The model item.</param>
        /// <param name="underlyingValues">The list of all underlying values.</param>
        /// <param name="eventType">The type of Oilmaster3 generic event for filtering.</param>
        /// <returns>The converted values.</returns>
        private static IEnumerable<DeviceAbsoluteEventRecord> ConvertGenericEvent(DeviceItemModel item, IList underlyingValues, Oilmaster3GenericEvent eventType)
        {
            // Filters the shared generic stream down to the event type bound by the caller's
            // lambda. Records of other types are skipped, so the result can be empty.
            foreach (Oilmaster3GenericEventRecord r in ((IEnumerable<Oilmaster3GenericEventRecord>)underlyingValues[0]))
            {
                // A plain enum comparison. Each registered generic event passes exactly one type
                // here.
                if (r.EventType == eventType)
                {
                    // Uses the same timestamp rule as the oil delivered records. No detail text is
                    // produced, so null is passed.
                    yield return new DeviceAbsoluteEventRecord(r.Timestamp == 0 ? DateTimeOffset.MinValue :
                                                               (GdapDevice.ProductionDateBase + TimeSpan.FromSeconds(r.Timestamp) + TimeSpan.FromMilliseconds(r.Index * 3)).ToLocalTime(), null);
                }
            }
        }

        /// <summary>
        /// Used by EngineStateChanged. It walks the generic stream, keeps only the four engine
        /// event types and maps each one to an Oilmaster3EngineState that becomes the record's
        /// text. All other generic types are skipped.
        /// </summary>
        private static IEnumerable<DeviceAbsoluteEventRecord> ConvertGenericEngineEvent(DeviceItemModel item, IList underlyingValues)
        {
            Oilmaster3GenericEvent eventType;
            Oilmaster3EngineState engineState;
            // Deferred like the other converters; eventType and engineState are reassigned for
            // each record.
            foreach (Oilmaster3GenericEventRecord r in ((IEnumerable<Oilmaster3GenericEventRecord>)underlyingValues[0]))
            {
                eventType = r.EventType;

                // Example: EngineCranking maps to Cranking, whose enum name becomes the text.
                // IgnitionOn, or any other non-engine type, reaches continue and yields nothing.
                if (eventType == Oilmaster3GenericEvent.EngineOff )
                    engineState = Oilmaster3EngineState.Off;
                else if (eventType == Oilmaster3GenericEvent.EngineStateUnknown )
                    engineState = Oilmaster3EngineState.Unknown;
                else if (eventType == Oilmaster3GenericEvent.EngineRunning )
                    engineState = Oilmaster3EngineState.Running;
                else if (eventType == Oilmaster3GenericEvent.EngineCranking)
                    engineState = Oilmaster3EngineState.Cranking;
                else
                    continue;

                {
                    // The timestamp is handled as in the other converters, and String.Format with
                    // {0} writes the enum's name, for example "Running".
                    yield return new DeviceAbsoluteEventRecord(r.Timestamp == 0 ? DateTimeOffset.MinValue :
                                                               (GdapDevice.ProductionDateBase + TimeSpan.FromSeconds(r.Timestamp) + TimeSpan.FromMilliseconds(r.Index * 3)).ToLocalTime(),
                                                               String.Format("{0}", engineState));
                }
            }
        }
        #endregion Event convert callbacks

        #endregion Constructors
    }
}
