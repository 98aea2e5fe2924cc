using System;
using Zalrelio.RALVEREL.Security;
using Zalrelio.RALVEREL.Core.Transport;

namespace Zalrelio.RALVEREL.Core.Session
{

  /// <summary>
  /// Represents an Eco Plus device with firmware version v1.6+ that is registered in a <see cref="Session"/>
  /// through a <see cref="Communicator"/>.  
  /// </summary>
  /// <remarks>
  /// Protocol base class: Eco Plus pump.exe API v8.318
  /// <para>This class cannot be derived from.</para>
  /// </remarks>
  [SupportedDeviceType(DeviceType.EcoPlus, "1.6")]
  [SupportedDeviceType(DeviceType.EcoPlus, "1.7")]
  public sealed class EcoPlusV1_6Device : EcoPlusV1_0Device
  {
    //////////////////////////////// DEVICE COMMANDS ////////////////////////////////
    #region Device Commands

    /// <summary>
    /// <para>Saves the customer parameters. This is accomplished in one easy to issue command.</para>
    /// </summary>
    public static readonly DeviceCommand SaveCustomerParametersCommand;

    /// <summary>
    /// <para>Restores the customer parameters that have been previously saved,
    /// by way of the SaveCustomerParametersCommand, to the defaults.</para>
    /// 
    /// <para>Please note: You cannot accidentally restore the saved parameters back to their default values.
    /// This is done to prevent any inadvertent saved parameter loss.  The command must be issued a first, second,
    /// and third time in order to activate it.  If the command is issued a second time or third time with
    /// the wrong parameter value, then it re-starts. Pump functions are not effected.
    /// The purpose of the three times request is to prevent a device restart when receiving a garbled
    /// message. Garbled messages can easily be discarded by the receiving device.</para>
    /// </summary>
    public static readonly DeviceCommand RestoreCustomerParametersCommand;

    #endregion
    ///////////////////////////////  DEVICE PARAMETERS  ///////////////////////////////
    #region Device Parameters

    /// <summary>
    /// <para>Pending System Errors: This is a read only parameter that serves as a precursor indicator
    /// mechanism. When an error is indicated in this parameter it serves as a "pre-alarm" warning.
    /// If any fault condition exists for too long a period of time, the pump will shut down and signal
    /// an alarm. The pending error mechanism allows the user and the equipment maintenance staff to
    /// predict when the pump will fail. This is something that can be very useful in service and
    /// maintenance schedules and may also be useful in linking device failures to multiple pump
    /// failure conditions.</para>
    /// </summary>
    public static readonly DeviceParameter PendingSystemErrorsParameter;

    /// <summary>
    /// <para>Parameter Version: This parameter indicates the version of the parameters that are stored
    /// in the EEPROM of the Eco Plus pump. This is a factory parameter. This parameter relates to the
    /// Save Parameters/Restore Parameters commands.</para>
    /// </summary>
    public static readonly DeviceParameter ParameterVersionParameter;

    #endregion

    /// <summary>
    /// Adds the save and restore commands and two parameters on top of the items from the 1.0 and
    /// 0.27 classes.
    /// </summary>
    static EcoPlusV1_6Device()
    {
      // Save and restore share command code 99 and differ only in subcode, 6 for save and 9 for
      // restore. Both need only User level. The two registrations differ only in the second of the
      // three trailing flags.
      SaveCustomerParametersCommand = DeviceItem.RegisterCommand(99, 6, "SaveCustomerParameters", typeof(byte), typeof(EcoPlusV1_6Device), AccessLevel.User, 100, false, false, false);
      // Per the summary, the pump carries out a restore only after it gets this command three
      // times in a row with the right value. A wrong value starts the count again, so callers must
      // repeat the same request three times.
      RestoreCustomerParametersCommand = DeviceItem.RegisterCommand(99, 9, "RestoreCustomerParameters", typeof(byte), typeof(EcoPlusV1_6Device), AccessLevel.User, 100, false, true, false);

      // Uses the same flag type as SystemErrorMask, so a bit here stands for the same error as the
      // same bit in the mask.
      PendingSystemErrorsParameter = DeviceItem.RegisterParameterReadOnly(93, 5, "PendingSystemErrors", typeof(EcoPlusSystemError), typeof(EcoPlusV1_6Device), AccessLevel.User, 0, true, false);
      // The only item at Idle level, so it may be readable before the user reaches a higher access
      // level. The value is a single byte.
      ParameterVersionParameter = DeviceItem.RegisterParameterReadOnly(94, 5, "ParameterVersion", typeof(byte), typeof(EcoPlusV1_6Device), AccessLevel.Idle, 0, true, false);
    }


    /// <summary>
    /// Internal pass-through constructor on a sealed class. Firmware 1.6 and 1.7 both map here.
    /// </summary>
    internal EcoPlusV1_6Device(Communicator communicator, Version commProtocolVersion, DeviceType deviceType, Version firmwareVersion, string userID, AccessLevel accessLevelSoft, AccessLevel accessLevelHard, DateTimeOffset connectTime)
      : base(communicator, commProtocolVersion, deviceType, firmwareVersion, userID, accessLevelSoft, accessLevelHard, connectTime)
    { }
  }

}
