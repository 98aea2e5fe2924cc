/*
 * Extends the base single-line device model for the V2_0 device type by registering extra model
 * items with the host. Each item is a DeviceItemDescriptor whose Calc lambda turns raw underlying
 * values into a displayable value, and whose optional CalcBack writes an edited value back into
 * those raw values. Error items decode bits of one system-error value on the status channel.
 * Parameter and display items read misc-channel values by Index and are registered only under a
 * condition, given either as a bool fixed at registration or as a lambda over the same underlying
 * values.
 */
using System;
using Zalrelio.RALVEREL.Extensibility;
using Zalrelio.RALVEREL.Core;
using Zalrelio.RALVEREL.Core.Session;
using System.Windows;

namespace Zalrelio.RALVEREL.Models
{
    /// <summary>
    /// The attribute ties this model to SingleLineV2_0Device, whose state the registrations below
    /// read.
    /// </summary>
    [SupportedDeviceAttribute(typeof(SingleLineV2_0Device))]
    public class SingleLineV2_0DeviceModel : SingleLineDeviceModel
    {
        protected override void RegisterModelItems(IModelItemHost host)
        {
            // The parent's items are registered first, and the V2_0 items below are added to that
            // set.
            base.RegisterModelItems(host);
            
            // The extended settings are read once here, so the two timeout conditions below are
            // fixed when registration runs and do not follow later changes to SettingsEx.
            var settingsEx = host.Underlying<SingleLineV2_0Device>().State.SettingsEx;

            // Each error item tests one flag of the boxed SingleLineV2_0SystemError in
            // underlyingValues[0]; HasFlag is true only when every bit of that flag is set, so
            // several errors can be reported at once.
            host.RegisterModelItem(new DeviceItemDescriptor("ErrorDoorTampered")
            {
                Name = Container.Get<IErrorRegistry>().TranslateError((int)SingleLineV2_0SystemError.DoorTampered),
                LocalCategory = Strings.LocalErrors,
                Category = Container.Get<IErrorRegistry>().LocalErrorCode.Category,
                Channel = SingleLineDevice.StatusChannel,
                Calc = (item, underlyingValues) => ((SingleLineV2_0SystemError) underlyingValues[0]).HasFlag(SingleLineV2_0SystemError.DoorTampered),
            });
            // Follows the same pattern with the MagnetTampered bit; only the flag and the
            // translated name differ.
            host.RegisterModelItem(new DeviceItemDescriptor("ErrorMagnetTampered")
            {
                Name = Container.Get<IErrorRegistry>().TranslateError((int)SingleLineV2_0SystemError.MagnetTampered),
                LocalCategory =  Strings.LocalErrors,
                Category = Container.Get<IErrorRegistry>().LocalErrorCode.Category,
                Channel = SingleLineDevice.StatusChannel,
                Calc = (item, underlyingValues) => ((SingleLineV2_0SystemError) underlyingValues[0]).HasFlag(SingleLineV2_0SystemError.MagnetTampered),
            });
            // BatteryShorted is decoded the same way, independently of the other error bits.
            host.RegisterModelItem(new DeviceItemDescriptor("ErrorBatteryShorted")
            {
                Name = Container.Get<IErrorRegistry>().TranslateError((int)SingleLineV2_0SystemError.BatteryShorted),
                LocalCategory = Strings.LocalErrors,
                Category = Container.Get<IErrorRegistry>().LocalErrorCode.Category,
                Channel = SingleLineDevice.StatusChannel,
                Calc = (item, underlyingValues) => ((SingleLineV2_0SystemError) underlyingValues[0]).HasFlag(SingleLineV2_0SystemError.BatteryShorted),
            });
            // BatteryLow and BatteryShorted are separate flags, so both items can be true
            // together.
            host.RegisterModelItem(new DeviceItemDescriptor("ErrorBatteryLow")
            {
                Name = Container.Get<IErrorRegistry>().TranslateError((int)SingleLineV2_0SystemError.BatteryLow),
                LocalCategory =  Strings.LocalErrors,
                Category = Container.Get<IErrorRegistry>().LocalErrorCode.Category,
                Channel = SingleLineDevice.StatusChannel,
                Calc = (item, underlyingValues) => ((SingleLineV2_0SystemError) underlyingValues[0]).HasFlag(SingleLineV2_0SystemError.BatteryLow),
            });
            // This is the last error item; all five share the same status channel and error
            // category.
            host.RegisterModelItem(new DeviceItemDescriptor("ErrorPowerLost")
            {
                Name = Container.Get<IErrorRegistry>().TranslateError((int)SingleLineV2_0SystemError.PowerLost),
                LocalCategory = Strings.LocalErrors,
                Category = Container.Get<IErrorRegistry>().LocalErrorCode.Category,
                Channel = SingleLineDevice.StatusChannel,
                Calc = (item, underlyingValues) => ((SingleLineV2_0SystemError) underlyingValues[0]).HasFlag(SingleLineV2_0SystemError.PowerLost),
            });
            
            // KeyPressTimeout and PulseTimeout share Index 26 and the same Calc, but their
            // conditions are exact opposites, so only one of them gets a true condition. Unboxing
            // with (ushort) throws if the boxed value has another type.
            host.RegisterModelItem(new DeviceItemDescriptor("KeyPressTimeout")
            {
                Name = Strings.KeyPressTimeout,
                LocalCategory = Strings.Parameters,
                Category = Strings.Category_General,
                Channel = SingleLineDevice.MiscChannel,
                Index = 26,
                IsReadOnly = true,
                Calc = (item, underlyingValues) => TimeSpan.FromSeconds((ushort)underlyingValues[0]),
            }, settingsEx.HasFlag(SingleLineV2_0SettingsEx.PulseTimeout));
            // This is the editable counterpart, used when the PulseTimeout extended flag is clear;
            // e.g. a raw 30 shows as 30 seconds.
            host.RegisterModelItem(new DeviceItemDescriptor("PulseTimeout")
            {
                Name = Strings.PulseTimeout,
                LocalCategory = Strings.Parameters,
                Category = Strings.Category_General,
                Channel = SingleLineDevice.MiscChannel,
                Index = 26,
                IsReadOnly = false,
                Calc = (item, underlyingValues) => TimeSpan.FromSeconds((ushort)underlyingValues[0]),
            }, !settingsEx.HasFlag(SingleLineV2_0SettingsEx.PulseTimeout));

            // The raw value is a byte. Calc widens it to int, and CalcBack narrows the edited int
            // back to a byte, so a raw 30 round-trips as int 30. The condition lambda reads the
            // BacklightTimeEnabled bit of underlyingValues[1].
            host.RegisterModelItem(new DeviceItemDescriptor("BacklightTime")
            {
                Name = Strings.BacklightTime,
                LocalCategory = Strings.DisplayBacklight,
                Category = Strings.Category_Display,
                Channel = SingleLineDevice.MiscChannel,
                Index = 24,
                Calc = (item, underlyingValues) => (int) (byte) underlyingValues[0],
                CalcBack = (item, value, underlyingValues) =>
                    underlyingValues[0] = (byte) (int) value
            }, (item, underlyingValues) => ((SingleLineV2_0Settings) underlyingValues[1]).HasFlag(SingleLineV2_0Settings.BacklightTimeEnabled));
            // The hidden OnOver item is true only when the OnOver extended bit and both the
            // DisableDataLight and AlwaysReadCardKeypadProfile setting bits are set. Its condition
            // requires those same two setting bits.
            host.RegisterModelItem(new DeviceItemDescriptor("OnOver")
            {
                IsHidden = true,
                Name = Strings.OnOver,
                LocalCategory = Strings.DisplayBacklight,
                Category = Strings.Category_Display,
                Channel = SingleLineDevice.MiscChannel,
                Index = 26,
                Calc = (item, underlyingValues) => ((SingleLineV2_0SettingsEx) underlyingValues[0]).HasFlag(SingleLineV2_0SettingsEx.OnOver) && ((SingleLineV2_0Settings) underlyingValues[1]).HasFlag(SingleLineV2_0Settings.DisableDataLight) && ((SingleLineV2_0Settings) underlyingValues[1]).HasFlag(SingleLineV2_0Settings.AlwaysReadCardKeypadProfile),
                CalcBack = (item, value, underlyingValues) =>
                {
                    // & binds tighter than |, so the OnOver bit is cleared first and then set
                    // again only for true; every other extended bit is kept unchanged.
                    underlyingValues[0] = (SingleLineV2_0SettingsEx) ((SingleLineV2_0SettingsEx)underlyingValues[0] & ~SingleLineV2_0SettingsEx.OnOver |
                                                                      ((bool) value ? SingleLineV2_0SettingsEx.OnOver : 0));
                },
            }, (item, underlyingValues) => ((SingleLineV2_0Settings) underlyingValues[1]).HasFlag(SingleLineV2_0Settings.AlwaysReadCardKeypadProfile) && ((SingleLineV2_0Settings) underlyingValues[1]).HasFlag(SingleLineV2_0Settings.DisableDataLight));
            // The stored bit is inverted: NoDataLight set means the light is off, so writing true
            // clears the bit and writing false sets it. The missing parentheses give the same
            // grouping as in KeyBacklight because & is evaluated before |.
            host.RegisterModelItem(new DeviceItemDescriptor("DataLight")
            {
                Name = Strings.DataLight,
                LocalCategory = Strings.DisplayBacklight,
                Category = Strings.Category_Display,
                Channel = SingleLineDevice.MiscChannel,
                Index = 26,
                Calc = (item, underlyingValues) => !((SingleLineV2_0SettingsEx) underlyingValues[0]).HasFlag(SingleLineV2_0SettingsEx.NoDataLight) && ((SingleLineV2_0Settings) underlyingValues[1]).HasFlag(SingleLineV2_0Settings.AlwaysReadCardKeypadProfile),
                CalcBack = (item, value, underlyingValues) =>
                    underlyingValues[0] = (SingleLineV2_0SettingsEx) ((SingleLineV2_0SettingsEx)underlyingValues[0] & ~SingleLineV2_0SettingsEx.NoDataLight |
                                                                      (!(bool) value ? SingleLineV2_0SettingsEx.NoDataLight : 0)),
            }, (item, underlyingValues) => ((SingleLineV2_0Settings) underlyingValues[1]).HasFlag(SingleLineV2_0Settings.AlwaysReadCardKeypadProfile));
            // KeyBacklight uses the same inverted scheme with NoKeyBacklight, and Calc reads false
            // whenever AlwaysReadCardKeypadProfile is clear.
            host.RegisterModelItem(new DeviceItemDescriptor("KeyBacklight")
            {
                Name = Strings.KeyBacklight,
                LocalCategory = Strings.DisplayBacklight,
                Category = Strings.Category_Display,
                Channel = SingleLineDevice.MiscChannel,
                Index = 26,
                Calc = (item, underlyingValues) => !((SingleLineV2_0SettingsEx) underlyingValues[0]).HasFlag(SingleLineV2_0SettingsEx.NoKeyBacklight) && ((SingleLineV2_0Settings) underlyingValues[1]).HasFlag(SingleLineV2_0Settings.AlwaysReadCardKeypadProfile),
                CalcBack = (item, value, underlyingValues) =>
                    underlyingValues[0] = (SingleLineV2_0SettingsEx) (((SingleLineV2_0SettingsEx)underlyingValues[0] & ~SingleLineV2_0SettingsEx.NoKeyBacklight) |
                                                                      (!(bool) value ? SingleLineV2_0SettingsEx.NoKeyBacklight : 0)),
            }, (item, underlyingValues) => ((SingleLineV2_0Settings) underlyingValues[1]).HasFlag(SingleLineV2_0Settings.AlwaysReadCardKeypadProfile));
            // The value is the XOR of the read-detected input bit and the PassiveRegisterLight
            // setting. For example, detected with the passive setting on gives false, and detected
            // with it off gives true. The condition reads Device.State.Settings once, at
            // registration time.
            host.RegisterModelItem(new DeviceItemDescriptor("PassiveDataLight")
            {
                Name = Strings.PassiveDataLight,
                LocalCategory = Strings.DisplayBacklight,
                Category = Strings.Category_Display,
                Channel = SingleLineDevice.MiscChannel,
                Index = 26,
                Calc = (item, underlyingValues) => ((SingleLineInputStatus) underlyingValues[0]).HasFlag(SingleLineInputStatus.RegisterCardReadDetected) ^ ((SingleLineV2_0Settings)underlyingValues[1]).HasFlag(SingleLineV2_0Settings.PassiveRegisterLight),
            }, Device.State.Settings.HasFlag(SingleLineV2_0Settings.AlwaysReadCardKeypadProfile));

            // Two ushort operands are promoted to int, so the result is an int and can be
            // negative; for example, 5 - 8 gives -3. There is no CalcBack, so this item defines no
            // write-back.
            host.RegisterModelItem(new DeviceItemDescriptor("PulseLength")
            {
                Name = Container.Get<IPropertyResourceManager>().GetValue("PulseLength"),
                LocalCategory = Strings.Parameters,
                Category = Strings.Category_General,
                Channel = SingleLineDevice.MiscChannel,
                Index = 30,
                Calc = (item, underlyingValues) => (ushort)underlyingValues[0] - (ushort)underlyingValues[1]
            });
            // The raw uint is in seconds; for example, 12 becomes a TimeSpan of 12 seconds. There
            // is no CalcBack.
            host.RegisterModelItem(new DeviceItemDescriptor("InReaderPulseTimeout")
            {
                Name = Strings.ReaderToPanelPulseTimeout,
                LocalCategory = Strings.Parameters,
                Category = Strings.Category_General,
                Channel = SingleLineDevice.MiscChannel,
                Index = 32,
                Calc = (item, underlyingValues) => TimeSpan.FromSeconds((uint)underlyingValues[0])
            });
            // This is read the same way as the inbound timeout, but from Index 34.
            host.RegisterModelItem(new DeviceItemDescriptor("OutReaderPulseTimeout")
            {
                Name = Strings.PanelToReaderPulseTimeout,
                LocalCategory = Strings.Parameters,
                Category = Strings.Category_General,
                Channel = SingleLineDevice.MiscChannel,
                Index = 34,
                Calc = (item, underlyingValues) => TimeSpan.FromSeconds((uint)underlyingValues[0])
            });
            // This item shares Index 32 with InReaderPulseTimeout and adds two uint values before
            // the conversion; for example, 10 + 5 gives 15 seconds. The addition is done in uint
            // arithmetic, before the value becomes a TimeSpan.
            host.RegisterModelItem(new DeviceItemDescriptor("CardKeypadDataTimeout")
            {
                Name = Strings.CardKeypadDataPulseTimeout,
                LocalCategory = Strings.Parameters,
                Category = Strings.Category_General,
                Channel = SingleLineDevice.MiscChannel,
                Index = 32,
                Calc = (item, underlyingValues) => TimeSpan.FromSeconds((uint)underlyingValues[0] + (uint)underlyingValues[1])
            });
        }
    }
}
