/*
 * Adds four application-type items to the Oilmaster 3 model: a change command and a read-only
 * display, each in a Standard and an OEM form. Each pair splits on the hardware version read from
 * the unit. A Standard unit gets the Standard items, and any other revision gets the OEM ones. The
 * commands write the chosen value into their first underlying item, and the displays cast the
 * shared application-type parameter to their own enum. All four are built once in the static
 * constructor.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Security;

using static Zalrelio.RALVEREL.Core.Session.Oilmaster3V1_1_0HardwareVersion;

namespace Zalrelio.RALVEREL.Models
{
  /// <summary>
  /// Model for the device type named in the attribute. Beyond construction, it only contributes the
  /// application-type items below.
  /// </summary>
  [SupportedDevice(typeof(Oilmaster3V1_3_0Device))]
  public sealed class Oilmaster3V1_3_0DeviceModel : Oilmaster3V1_3_xDeviceModel
  {
    /// <summary>
    /// Assigned once in the static constructor and read-only afterwards, so every instance of this
    /// model shares the same four item definitions.
    /// </summary>
    public static readonly DeviceCommandModel Settings_ChangeApplicationTypeStandardCommand;
    public static readonly DeviceCommandModel Settings_ChangeApplicationTypeOemCommand;
    public static readonly DeviceParameterModel Common_ApplicationTypeStandardParameter;
    public static readonly DeviceParameterModel Common_ApplicationTypeOemParameter;

    /// <summary>
    /// The lambdas reach underlying items by index, so array order matters. In the commands, slot 0
    /// is the change command, slot 1 the save-changes command and slot 2 the hardware version.
    /// Reordering an array would break its setter and predicate.
    /// </summary>
    static Oilmaster3V1_3_0DeviceModel()
    {
      // Registered in pairs with the OEM command: the predicate on the hardware version (index 2
      // of the underlying items) shows exactly one of the two on a connected unit, so both must
      // test the same revision, Standard.
      Settings_ChangeApplicationTypeStandardCommand = RegisterCommand("Settings_ChangeApplicationTypeStandard",
        ParametersApplicationApplicationTypeGroup, typeof(Oilmaster3ApplicationTypeStandard),
        typeof(Oilmaster3V1_3_0DeviceModel),
        new DeviceItem[] { Oilmaster3V1_3_0Device.Settings_ChangeApplicationTypeCommand, Oilmaster3V1_1_xDevice.Settings_SaveChanges_SystemCommand, Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter },
        (item, value, underlyingValues) => { underlyingValues[0] = (Oilmaster3ApplicationType)value; },
        null, null, null,
        (item, underlyingValues) => (Oilmaster3V1_1_0HardwareVersion)underlyingValues[2] == Oilmaster3V1_1_0HardwareVersion.Standard,
        Oilmaster3V1_3_0Device.Settings_ChangeApplicationTypeCommand.AccessLevelWrite, 0, true, true);

      // OEM counterpart, visible on every hardware revision other than Standard.
      Settings_ChangeApplicationTypeOemCommand = RegisterCommand("Settings_ChangeApplicationTypeOem",
        ParametersApplicationApplicationTypeOemGroup, typeof(Oilmaster3ApplicationTypeOem),
        typeof(Oilmaster3V1_3_0DeviceModel),
        new DeviceItem[] { Oilmaster3V1_3_0Device.Settings_ChangeApplicationTypeCommand, Oilmaster3V1_1_xDevice.Settings_SaveChanges_SystemCommand, Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter },
        (item, value, underlyingValues) => { underlyingValues[0] = (Oilmaster3ApplicationType)value; },
        null, null, null,
        (item, underlyingValues) => (Oilmaster3V1_1_0HardwareVersion)underlyingValues[2] != Oilmaster3V1_1_0HardwareVersion.Standard,
        Oilmaster3V1_3_0Device.Settings_ChangeApplicationTypeCommand.AccessLevelWrite, 0, true, false);

      // The hardware version sits at index 1 here, not 2, because this array holds only the
      // application-type parameter and the hardware version. For example, on a Standard unit this
      // predicate is true and the OEM one below is false. The cast of slot 0 does no range check,
      // so an unlisted number passes through unchanged.
      Common_ApplicationTypeStandardParameter = RegisterParameterReadOnly("Common_ApplicationTypeStandard",
        ParametersApplicationApplicationTypeGroup, typeof(Oilmaster3ApplicationTypeStandard), typeof(Oilmaster3V1_3_0DeviceModel),
        new DeviceItem[] { Oilmaster3Device.Common_ApplicationTypeParameter, Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter },
        (item, underlyingValues) => (Oilmaster3ApplicationTypeStandard)underlyingValues[0],
        (item, underlyingValues) => (Oilmaster3V1_1_0HardwareVersion)underlyingValues[1] == Oilmaster3V1_1_0HardwareVersion.Standard,
        Oilmaster3ApplicationTypeStandard.Ignition,
        Oilmaster3ApplicationTypeStandard.OemStandard,
        1, true);

      // OEM display, shown when the standard one is hidden. Its two enum arguments are both
      // OemTorronix, unlike the standard display.
      Common_ApplicationTypeOemParameter = RegisterParameterReadOnly("Common_ApplicationTypeOem",
        ParametersApplicationApplicationTypeOemGroup, typeof(Oilmaster3ApplicationTypeOem), typeof(Oilmaster3V1_3_0DeviceModel),
        new DeviceItem[] { Oilmaster3Device.Common_ApplicationTypeParameter, Oilmaster3V1_1_xDevice.System_GetHardwareVersionParameter },
        (item, underlyingValues) => (Oilmaster3ApplicationTypeOem)underlyingValues[0],
        (item, underlyingValues) => (Oilmaster3V1_1_0HardwareVersion)underlyingValues[1] != Oilmaster3V1_1_0HardwareVersion.Standard,
        Oilmaster3ApplicationTypeOem.OemTorronix,
        Oilmaster3ApplicationTypeOem.OemTorronix,
        1, false);
    }

    /// <summary>
    /// Only internal callers can build an instance. It hands the caches, session details and
    /// versions straight to the base constructor and adds no state of its own.
    /// </summary>
    internal Oilmaster3V1_3_0DeviceModel(
      IDictionary<DeviceItem, object> itemConnectCache, IDictionary<DeviceItem, object> itemReadCache,
      AccessLevel accessLevel, string userID, DateTimeOffset connectTime, Version firmwareVersion,
      string portName, Version commProtocolVersion, DeviceType deviceType)
      : base(itemConnectCache, itemReadCache, accessLevel, userID, connectTime,
          firmwareVersion, portName, commProtocolVersion, deviceType)
    { }
  }
}
