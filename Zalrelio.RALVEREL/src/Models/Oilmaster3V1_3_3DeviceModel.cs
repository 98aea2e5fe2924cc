/*
 * Maps raw device items onto typed, conditionally shown model items for the Oilmaster3V1_3_3Device
 * type. Its static constructor registers one extra group, three application-type change commands,
 * five read-only application-type views and eight items that apply only when the application type
 * is Man. Each registration passes an array of underlying device items; its lambdas reach those
 * items by position in the list they receive, so the array order fixes every index the lambdas
 * use. Visibility predicates read the hardware version and application type from that same list.
 * The instance constructor only forwards its state to the base model.
 */
using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Security;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Zalrelio.RALVEREL.Models
{
    /// <summary>
    /// The attribute pairs this model with the Oilmaster3V1_3_3Device type.
    /// </summary>
    [SupportedDevice(typeof(Oilmaster3V1_3_3Device))]
    public class Oilmaster3V1_3_3DeviceModel : Oilmaster3V1_3_xDeviceModel
    {
        /// <summary>
        /// Group registered under ParametersApplicationGroup; the Man change command and the two
        /// Man type views are placed in it rather than in
        /// ParametersApplicationApplicationTypeGroup.
        /// </summary>
        public static readonly DeviceItemGroupModel ParametersApplicationApplicationTypeManGroup;

        /// <summary>
        /// Change commands for the application type. Each of the three registrations lists the
        /// device's Settings_ChangeApplicationTypeCommand first, so its setter writes index 0.
        /// </summary>
        public static readonly DeviceCommandModel Settings_ChangeApplicationTypeStandardCommand;

        public static readonly DeviceCommandModel Settings_ChangeApplicationTypeManCommand;

        public static readonly DeviceCommandModel Settings_ChangeApplicationTypeOemCommand;



        /// <summary>
        /// Read-only views of the same Common_ApplicationTypeParameter, cast to either the Standard
        /// or the OEM enum depending on which view is shown.
        /// </summary>
        public static readonly DeviceParameterModel Common_ApplicationTypeStandardParameter;

        public static readonly DeviceParameterModel Common_ApplicationTypeStandardManParameter;

        public static readonly DeviceParameterModel Common_ApplicationTypeManParameter;

        public static readonly DeviceParameterModel Common_ApplicationTypeManStandardParameter;

        public static readonly DeviceParameterModel Common_ApplicationTypeOemParameter;



        /// <summary>
        /// Items that are shown only when Common_ApplicationTypeParameter reads as Man; each lists
        /// that parameter last in its underlying array for the visibility check.
        /// </summary>
        public static readonly DeviceParameterModel AppMan_SumpLevelSampleIntervalParameter;

        public static readonly DeviceParameterModel AppMan_NumOfSamplesPerSumpLevelCheckParameter;

        public static readonly DeviceParameterModel AppMan_MinPercentageOfLowSumpLevelSamplesParameter;

        public static readonly DeviceParameterModel AppMan_EngineOilStabilizationTimeParameter;

        /// <summary>
        /// Registered in DiagnosisGeneralGroup, not in the parameters group, although it has both a
        /// getter and a setter.
        /// </summary>
        public static readonly DeviceParameterModel AppMan_OilStabilizationTimerParameter;

        /// <summary>
        /// Read-only diagnostic counters kept as bytes on the device and shown as int.
        /// </summary>
        public static readonly DeviceParameterModel AppMan_NumOfPerformedCyclesInSuccessionWithoutHighSumpLevelParameter;

        public static readonly DeviceParameterModel AppMan_NumOfInvalidSumpMeasurementsInSuccessionParameter;

        public static readonly DeviceParameterModel AppMan_StateParameter;



        /// <summary>
        /// Runs once, before the first use of any static field or any instance, so every field
        /// above is set before a model is built. Some registrations take items registered earlier
        /// in this method as parent groups, so this one must stay ahead of them.
        /// </summary>
        static Oilmaster3V1_3_3DeviceModel()
        {
            // The group name, owning type, parent group and the trailing 0 and false are passed
            // through to RegisterGroup unchanged.
            ParametersApplicationApplicationTypeManGroup = DeviceItemGroupModel.RegisterGroup("ParametersApplicationApplicationTypeMan", typeof(Oilmaster3V1_3_3DeviceModel), ParametersApplicationGroup, 0, false);


            // Underlying layout: [0] change command, [1] save-changes command, [2] hardware
            // version, [3] current application type. The setter fills only [0]; [1] to [3] are
            // listed so the predicates below can read them.
            Settings_ChangeApplicationTypeStandardCommand = DeviceItemModel.RegisterCommand("Settings_ChangeApplicationTypeStandard", ParametersApplicationApplicationTypeGroup, typeof(Oilmaster3ApplicationTypeStandard), typeof(Oilmaster3V1_3_3DeviceModel), new DeviceItem[] { Oilmaster3V1_3_3Device.Settings_ChangeApplicationTypeCommand, Oilmaster3V1_1_xDevice.Settings_SaveChanges_SystemCommand, Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter, Oilmaster3Device.Common_ApplicationTypeParameter },
            (DeviceItemModel item, object value, IList underlyingValues) =>
            {
                // The incoming value is typed Oilmaster3ApplicationTypeStandard but is stored as
                // Oilmaster3ApplicationType; the boxed value must really be that enum or unboxing
                // throws InvalidCastException.
                underlyingValues[0] = (Oilmaster3ApplicationType)value;
            },
            null,
            null,
            null,
            (DeviceItemModel item, IList underlyingValues) =>
            {
                // The three application-type commands are visible under mutually exclusive
                // conditions. This one needs Standard hardware and a non-MAN type, the
                // MAN command needs Standard and MAN, and the OEM command needs any other
                // hardware. At most one of them is shown at a time.
                return (Oilmaster3V1_1_0HardwareVersion)underlyingValues[2] == Oilmaster3V1_1_0HardwareVersion.Standard && (Oilmaster3ApplicationType)underlyingValues[3] != Oilmaster3ApplicationType.Man;
            },
            Oilmaster3V1_3_3Device.Settings_ChangeApplicationTypeCommand.AccessLevelWrite,
            confirm: true, applicationType: true);


            // Same layout and setter as the Standard command, but placed in the Man group and
            // passing applicationType: false.
            Settings_ChangeApplicationTypeManCommand = DeviceItemModel.RegisterCommand("Settings_ChangeApplicationTypeMan", ParametersApplicationApplicationTypeManGroup, typeof(Oilmaster3ApplicationTypeStandard), typeof(Oilmaster3V1_3_3DeviceModel), new DeviceItem[] { Oilmaster3V1_3_3Device.Settings_ChangeApplicationTypeCommand, Oilmaster3V1_1_xDevice.Settings_SaveChanges_SystemCommand, Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter, Oilmaster3Device.Common_ApplicationTypeParameter },
            (DeviceItemModel item, object value, IList underlyingValues) =>
            {
                underlyingValues[0] = (Oilmaster3ApplicationType)value;
            },
            null,
            null,
            null,
            (DeviceItemModel item, IList underlyingValues) =>
            {
                // The Man case of the split described above: Standard hardware whose current type
                // is Man. For example, Standard hardware reporting Man shows this command and
                // hides the Standard one.
                return (Oilmaster3V1_1_0HardwareVersion)underlyingValues[2] == Oilmaster3V1_1_0HardwareVersion.Standard && (Oilmaster3ApplicationType)underlyingValues[3] == Oilmaster3ApplicationType.Man;
            },
            Oilmaster3V1_3_3Device.Settings_ChangeApplicationTypeCommand.AccessLevelWrite,
            confirm: true, applicationType: false);


            // Lists only three underlying items and omits the application type, because its
            // visibility depends on the hardware version alone; index 2 is still the hardware
            // version.
            Settings_ChangeApplicationTypeOemCommand = DeviceItemModel.RegisterCommand("Settings_ChangeApplicationTypeOem", ParametersApplicationApplicationTypeOemGroup, typeof(Oilmaster3ApplicationTypeOem), typeof(Oilmaster3V1_3_3DeviceModel), new DeviceItem[] { Oilmaster3V1_3_3Device.Settings_ChangeApplicationTypeCommand, Oilmaster3V1_1_xDevice.Settings_SaveChanges_SystemCommand, Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter },
            (DeviceItemModel item, object value, IList underlyingValues) =>
            {
                // The value arrives typed Oilmaster3ApplicationTypeOem and is unboxed as
                // Oilmaster3ApplicationType before being written to the change command.
                underlyingValues[0] = (Oilmaster3ApplicationType)value;
            },
            null,
            null,
            null,
            (DeviceItemModel item, IList underlyingValues) =>
            {
                // True for every hardware version other than Standard, so on such hardware this
                // command is shown and both Standard-hardware commands are hidden.
                return (Oilmaster3V1_1_0HardwareVersion)underlyingValues[2] != Oilmaster3V1_1_0HardwareVersion.Standard;
            },
            Oilmaster3V1_3_3Device.Settings_ChangeApplicationTypeCommand.AccessLevelWrite,
            confirm: true, applicationType: false);


            // Here the layout is reversed from the commands: [0] application type, [1] hardware
            // version. The visibility rule matches the Standard change command. The two enum
            // values and the trailing 2 and true are passed through unchanged.
            Common_ApplicationTypeStandardParameter = DeviceItemModel.RegisterParameterReadOnly("Common_ApplicationTypeStandard", ParametersApplicationApplicationTypeGroup, typeof(Oilmaster3ApplicationTypeStandard), typeof(Oilmaster3V1_3_3DeviceModel), new DeviceItem[] { Oilmaster3Device.Common_ApplicationTypeParameter, Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter },
            (DeviceItemModel item, IList underlyingValues) =>
            {
                // Reinterprets the device's application type as the Standard enum; the unboxing
                // cast succeeds only if the boxed value has that enum's underlying type.
                return (Oilmaster3ApplicationTypeStandard)underlyingValues[0];
            },
            (DeviceItemModel item, IList underlyingValues) =>
            {
                return (Oilmaster3V1_1_0HardwareVersion)underlyingValues[1] == Oilmaster3V1_1_0HardwareVersion.Standard && (Oilmaster3ApplicationType)underlyingValues[0] != Oilmaster3ApplicationType.Man;
            }, Oilmaster3ApplicationTypeStandard.Ignition, Oilmaster3ApplicationTypeStandard.OemStandard, 2, true);

            // Same getter and visibility as the view above, with an extra AccessLevel.Factory
            // argument and a different pair of enum bounds, Ignition to Man. So with Standard
            // hardware and a non-Man type, both views are shown.
            Common_ApplicationTypeStandardManParameter = DeviceItemModel.RegisterParameterReadOnly("Common_ApplicationTypeStandardMan", ParametersApplicationApplicationTypeGroup, typeof(Oilmaster3ApplicationTypeStandard), typeof(Oilmaster3V1_3_3DeviceModel), new DeviceItem[] { Oilmaster3Device.Common_ApplicationTypeParameter, Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter },
            (DeviceItemModel item, IList underlyingValues) =>
            {
                return (Oilmaster3ApplicationTypeStandard)underlyingValues[0];
            },
            (DeviceItemModel item, IList underlyingValues) =>
            {
                return (Oilmaster3V1_1_0HardwareVersion)underlyingValues[1] == Oilmaster3V1_1_0HardwareVersion.Standard && (Oilmaster3ApplicationType)underlyingValues[0] != Oilmaster3ApplicationType.Man;
            }, AccessLevel.Factory, Oilmaster3ApplicationTypeStandard.Ignition, Oilmaster3ApplicationTypeStandard.Man, 1, false);

            // Shown only for Standard hardware with type Man, the same condition as the Man change
            // command. Both enum arguments are Man.
            Common_ApplicationTypeManParameter = DeviceItemModel.RegisterParameterReadOnly("Common_ApplicationTypeMan", ParametersApplicationApplicationTypeManGroup, typeof(Oilmaster3ApplicationTypeStandard), typeof(Oilmaster3V1_3_3DeviceModel), new DeviceItem[] { Oilmaster3Device.Common_ApplicationTypeParameter, Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter },
            (DeviceItemModel item, IList underlyingValues) =>
            {
                return (Oilmaster3ApplicationTypeStandard)underlyingValues[0];
            },
            (DeviceItemModel item, IList underlyingValues) =>
            {
                return (Oilmaster3V1_1_0HardwareVersion)underlyingValues[1] == Oilmaster3V1_1_0HardwareVersion.Standard && (Oilmaster3ApplicationType)underlyingValues[0] == Oilmaster3ApplicationType.Man;
            }, Oilmaster3ApplicationTypeStandard.Man, Oilmaster3ApplicationTypeStandard.Man, 2, false);

            // Same getter and visibility as the Man view, with AccessLevel.Factory and the
            // Ignition to Man pair; both views appear together in the Man group.
            Common_ApplicationTypeManStandardParameter = DeviceItemModel.RegisterParameterReadOnly("Common_ApplicationTypeManStandard", ParametersApplicationApplicationTypeManGroup, typeof(Oilmaster3ApplicationTypeStandard), typeof(Oilmaster3V1_3_3DeviceModel), new DeviceItem[] { Oilmaster3Device.Common_ApplicationTypeParameter, Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter },
            (DeviceItemModel item, IList underlyingValues) =>
            {
                return (Oilmaster3ApplicationTypeStandard)underlyingValues[0];
            },
            (DeviceItemModel item, IList underlyingValues) =>
            {
                return (Oilmaster3V1_1_0HardwareVersion)underlyingValues[1] == Oilmaster3V1_1_0HardwareVersion.Standard && (Oilmaster3ApplicationType)underlyingValues[0] == Oilmaster3ApplicationType.Man;
            }, AccessLevel.Factory, Oilmaster3ApplicationTypeStandard.Ignition, Oilmaster3ApplicationTypeStandard.Man, 1, false);

            // Casts to the OEM enum instead of the Standard one, so values are named by
            // Oilmaster3ApplicationTypeOem.
            Common_ApplicationTypeOemParameter = DeviceItemModel.RegisterParameterReadOnly("Common_ApplicationTypeOem", ParametersApplicationApplicationTypeOemGroup, typeof(Oilmaster3ApplicationTypeOem), typeof(Oilmaster3V1_3_3DeviceModel), new DeviceItem[] { Oilmaster3Device.Common_ApplicationTypeParameter, Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter },
            (DeviceItemModel item, IList underlyingValues) =>
            {
                return (Oilmaster3ApplicationTypeOem)underlyingValues[0];
            },
            (DeviceItemModel item, IList underlyingValues) =>
            {
                // This is visible on every hardware version other than Standard, matching
                // the OEM change command.
                return (Oilmaster3V1_1_0HardwareVersion)underlyingValues[1] != Oilmaster3V1_1_0HardwareVersion.Standard;
            }, Oilmaster3ApplicationTypeOem.OemTorronix, Oilmaster3ApplicationTypeOem.OemTorronix, 1, false);



            // Layout: [0] the device's sample-interval item, [1] application type. The two typed
            // bounds cover the full ushort span, 0 to 65535; the trailing 19 is passed through
            // unchanged.
            AppMan_SumpLevelSampleIntervalParameter = DeviceItemModel.RegisterParameter("AppMan_SumpLevelSampleInterval", ParametersGeneralGeneralGroup, typeof(int), typeof(Oilmaster3V1_3_3DeviceModel), new DeviceItem[] { Oilmaster3V1_3_3Device.AppMan_SumpLevelSampleIntervalParameter, Oilmaster3Device.Common_ApplicationTypeParameter },
            (DeviceItemModel item, IList underlyingValues) =>
            {
                // The device value is boxed as ushort, so it is unboxed as ushort and then
                // widened; a direct cast of the boxed value to int would throw
                // InvalidCastException.
                return (int)(ushort)underlyingValues[0];
            },
            (DeviceItemModel item, object value, IList underlyingValues) =>
            {
                // Narrows the edited int to ushort; in an unchecked context a value above 65535
                // wraps, for example 65536 becomes 0.
                underlyingValues[0] = (ushort)(int)value;
            },
            null,
            null,
            null,
            (DeviceItemModel item, IList underlyingValues) =>
            {
                return (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.Man;
            },
            Oilmaster3V1_3_3Device.AppMan_SumpLevelSampleIntervalParameter.AccessLevelRead,
            Oilmaster3V1_3_3Device.AppMan_SumpLevelSampleIntervalParameter.AccessLevelWrite,
            (ushort)0, (ushort)65535, 19);

            // Also lists the min-percentage item at [1], so the validator can check this value
            // against it; [2] is the application type used for visibility.
            AppMan_NumOfSamplesPerSumpLevelCheckParameter = DeviceItemModel.RegisterParameter("AppMan_NumOfSamplesPerSumpLevelCheck", ParametersGeneralGeneralGroup, typeof(int), typeof(Oilmaster3V1_3_3DeviceModel), new DeviceItem[] { Oilmaster3V1_3_3Device.AppMan_NumOfSamplesPerSumpLevelCheckParameter, Oilmaster3V1_3_3Device.AppMan_MinPercentageOfLowSumpLevelSamplesParameter, Oilmaster3Device.Common_ApplicationTypeParameter },
            (DeviceItemModel item, IList underlyingValues) =>
            {
                return (int)(byte)underlyingValues[0];
            },
            (DeviceItemModel item, object value, IList underlyingValues) =>
            {
                underlyingValues[0] = (byte)(int)value;
            },
            null,
            (DeviceItemModel item, System.Collections.IList underlyingValues) =>
            {
                // Both values are read as bytes; their product is computed as int, at most 255 ×
                // 255 = 65025, so it cannot overflow.
                byte numOfSamplesPerSumpLevelCheck = (byte)underlyingValues[0];
                byte numOfPercentageOfLowSumpLevel = (byte)underlyingValues[1];

                // The product must be a multiple of 100 so that the percentage of samples is a
                // whole number of samples. For example, 20 samples at 30% gives 600, which passes
                // because 6 samples is exact.
                if ((numOfPercentageOfLowSumpLevel * numOfSamplesPerSumpLevelCheck) % 100 != 0)
                {
                    // With 15 samples at 30%, 450 % 100 = 50 fails; Gcd(30, 100) = 10, so step =
                    // 10 and the sample count must be a multiple of 10. For example, 10 × 30 = 300
                    // passes.
                    int gcd = Calculate.Gcd(numOfPercentageOfLowSumpLevel, 100);
                    int step = 100 / gcd;
                    // The message reports the step the sample count must be a multiple of, for the
                    // current percentage.
                    return string.Format(Properties.Resources.Device_ValueTooPrecise, step);
                }

                // A null result means the pair is accepted.
                return null;
            },
            null,

            (DeviceItemModel item, IList underlyingValues) =>
            {
                return (Oilmaster3ApplicationType)underlyingValues[2] == Oilmaster3ApplicationType.Man;
            },
            Oilmaster3V1_3_3Device.AppMan_NumOfSamplesPerSumpLevelCheckParameter.AccessLevelRead,
            Oilmaster3V1_3_3Device.AppMan_NumOfSamplesPerSumpLevelCheckParameter.AccessLevelWrite,
            1, 255, 20);

            // Mirror of the sample-count item: [0] is the percentage and [1] the sample count, so
            // the validator checks the same product from the other side.
            AppMan_MinPercentageOfLowSumpLevelSamplesParameter = DeviceItemModel.RegisterParameter("AppMan_MinPercentageOfLowSumpLevelSamples", ParametersGeneralGeneralGroup, typeof(int), typeof(Oilmaster3V1_3_3DeviceModel), new DeviceItem[] { Oilmaster3V1_3_3Device.AppMan_MinPercentageOfLowSumpLevelSamplesParameter, Oilmaster3V1_3_3Device.AppMan_NumOfSamplesPerSumpLevelCheckParameter, Oilmaster3Device.Common_ApplicationTypeParameter },
            (DeviceItemModel item, IList underlyingValues) =>
            {
                return (int)(byte)underlyingValues[0];
            },
            (DeviceItemModel item, object value, IList underlyingValues) =>
            {
                underlyingValues[0] = (byte)(int)value;
            },
            null,
            (DeviceItemModel item, System.Collections.IList underlyingValues) =>
            {
                // Index order is the reverse of the sample-count validator, because each item
                // lists its own device item first.
                byte numOfPercentageOfLowSumpLevel = (byte)underlyingValues[0];
                byte numOfSamplesPerSumpLevelCheck = (byte)underlyingValues[1];

                if ((numOfPercentageOfLowSumpLevel * numOfSamplesPerSumpLevelCheck) % 100 != 0)
                {
                    // Here the step comes from the sample count. With 15 samples at 30%, Gcd(15,
                    // 100) = 5 and step = 20, so the percentage must be a multiple of 20; 15 × 20
                    // = 300 passes.
                    int gcd = Calculate.Gcd(numOfSamplesPerSumpLevelCheck, 100);
                    int step = 100 / gcd;
                    return string.Format(Properties.Resources.Device_ValueTooPrecise, step);
                }

                return null;
            },
            null,
            (DeviceItemModel item, IList underlyingValues) =>
            {
                return (Oilmaster3ApplicationType)underlyingValues[2] == Oilmaster3ApplicationType.Man;
            },
            Oilmaster3V1_3_3Device.AppMan_MinPercentageOfLowSumpLevelSamplesParameter.AccessLevelRead,
            Oilmaster3V1_3_3Device.AppMan_MinPercentageOfLowSumpLevelSamplesParameter.AccessLevelWrite,
            10, 100, 21);



            // A byte-wide value shown as int, with the full byte range 0 to 255 as bounds.
            AppMan_EngineOilStabilizationTimeParameter = DeviceItemModel.RegisterParameter("AppMan_EngineOilStabilizationTime", ParametersGeneralGeneralGroup, typeof(int), typeof(Oilmaster3V1_3_3DeviceModel), new DeviceItem[] { Oilmaster3V1_3_3Device.AppMan_EngineOilStabilizationTimeParameter, Oilmaster3Device.Common_ApplicationTypeParameter },
            (DeviceItemModel item, IList underlyingValues) =>
            {
                return (int)(byte)underlyingValues[0];
            },
            (DeviceItemModel item, object value, IList underlyingValues) =>
            {
                underlyingValues[0] = (byte)(int)value;
            },
            null,
            null,
            null,
            (DeviceItemModel item, IList underlyingValues) =>
            {
                return (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.Man;
            },
            Oilmaster3V1_3_3Device.AppMan_EngineOilStabilizationTimeParameter.AccessLevelRead,
            Oilmaster3V1_3_3Device.AppMan_EngineOilStabilizationTimeParameter.AccessLevelWrite,
            (byte)0, (byte)255, 11);



            // A ushort-wide value with the full 0 to 65535 range, converted the same way as the
            // sample interval.
            AppMan_OilStabilizationTimerParameter = DeviceItemModel.RegisterParameter("AppMan_OilStabilizationTimer", DiagnosisGeneralGroup, typeof(int), typeof(Oilmaster3V1_3_3DeviceModel), new DeviceItem[] { Oilmaster3V1_3_3Device.AppMan_OilStabilizationTimerParameter, Oilmaster3Device.Common_ApplicationTypeParameter },
            (DeviceItemModel item, IList underlyingValues) =>
            {
                return (int)(ushort)underlyingValues[0];
            },
            (DeviceItemModel item, object value, IList underlyingValues) =>
            {
                underlyingValues[0] = (ushort)(int)value;
            },
            null,
            null,
            null,
            (DeviceItemModel item, IList underlyingValues) =>
            {
                return (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.Man;
            },
            Oilmaster3V1_3_3Device.AppMan_OilStabilizationTimerParameter.AccessLevelRead,
            Oilmaster3V1_3_3Device.AppMan_OilStabilizationTimerParameter.AccessLevelWrite,
            (ushort)0, (ushort)65535, 4);

            // Read-only, so only a getter and a visibility predicate are supplied; the byte is
            // unboxed and widened to int.
            AppMan_NumOfPerformedCyclesInSuccessionWithoutHighSumpLevelParameter = DeviceItemModel.RegisterParameterReadOnly("AppMan_NumOfPerformedCyclesInSuccessionWithoutHighSumpLevel", DiagnosisGeneralGroup, typeof(int), typeof(Oilmaster3V1_3_3DeviceModel), new DeviceItem[] { Oilmaster3V1_3_3Device.AppMan_NumOfPerformedCyclesInSuccessionWithoutHighSumpLevelParameter, Oilmaster3Device.Common_ApplicationTypeParameter },
            (DeviceItemModel item, IList underlyingValues) =>
            {
                return (int)(byte)underlyingValues[0];
            },
            (DeviceItemModel item, IList underlyingValues) =>
            {
                return (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.Man;
            }, 17, false);

            AppMan_NumOfInvalidSumpMeasurementsInSuccessionParameter = DeviceItemModel.RegisterParameterReadOnly("AppMan_NumOfInvalidSumpMeasurementsInSuccession", DiagnosisGeneralGroup, typeof(int), typeof(Oilmaster3V1_3_3DeviceModel), new DeviceItem[] { Oilmaster3V1_3_3Device.AppMan_NumOfInvalidSumpMeasurementsInSuccessionParameter, Oilmaster3Device.Common_ApplicationTypeParameter },
            (DeviceItemModel item, IList underlyingValues) =>
            {
                return (int)(byte)underlyingValues[0];
            },
            (DeviceItemModel item, IList underlyingValues) =>
            {
                return (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.Man;
            }, 18, false);

            // Exposes the device state as the Oilmaster3AppManState enum; like the other Man-only
            // items it is hidden unless the application type is Man.
            AppMan_StateParameter = DeviceItemModel.RegisterParameterReadOnly("AppMan_State", DiagnosisGeneralGroup, typeof(Oilmaster3AppManState), typeof(Oilmaster3V1_3_3DeviceModel), new DeviceItem[] { Oilmaster3V1_3_3Device.AppMan_StateParameter, Oilmaster3Device.Common_ApplicationTypeParameter },
            (DeviceItemModel item, IList underlyingValues) =>
            {
                return (Oilmaster3AppManState)underlyingValues[0];
            },
            (DeviceItemModel item, IList underlyingValues) =>
            {
                return (Oilmaster3ApplicationType)underlyingValues[1] == Oilmaster3ApplicationType.Man;
            }, 0, false);


        }

        /// <summary>
        /// Takes the connection caches keyed by device item, the session's access level, user and
        /// connect time, and the firmware and protocol versions, and hands them all unchanged to
        /// the Oilmaster3V1_3_xDeviceModel base.
        /// </summary>
        internal Oilmaster3V1_3_3DeviceModel(IDictionary<DeviceItem, object> itemConnectCache, IDictionary<DeviceItem, object> itemReadCache, AccessLevel accessLevel, string userID, DateTimeOffset connectTime, Version firmwareVersion, string portName, Version commProtocolVersion, DeviceType deviceType)
            : base(itemConnectCache, itemReadCache, accessLevel, userID, connectTime, firmwareVersion, portName, commProtocolVersion, deviceType)
        {

        }
    }
}
