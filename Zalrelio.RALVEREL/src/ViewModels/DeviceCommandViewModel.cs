/*
 * Wraps one device command so a WPF view can bind to it as an ICommand. CanExecute checks the item
 * state, the device state and the parameter's type, and Execute can first ask the view for
 * confirmation through RequestMessageDialog before it hands the command model and parameter to the
 * device. The constructor attaches the base class's two-argument handler to the device's
 * CommandChanged event. That handler ignores other commands and calls the Device_ItemChanged hook
 * here. That hook and Device_StateChanged both ask WPF to re-query CanExecute, so bound controls
 * follow the device. Dispose detaches from CommandChanged.
 */
using Zalrelio.RALVEREL.Models;
using Zalrelio.RALVEREL.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace Zalrelio.RALVEREL.ViewModels
{
    public sealed class DeviceCommandViewModel : DeviceItemItemViewModel, ICommand
    {
        /// <summary>
        /// Raised before a command marked Confirm runs; the handler shows the dialog and sets
        /// Cancel on the args to stop execution.
        /// </summary>
        public event EventHandler<RequestMessageDialogEventArgs> RequestMessageDialog;

        private IList<object> _standardValues;


        /// <summary>
        /// Commands are left out of reports whatever the item model says.
        /// </summary>
        public override bool ExcludeReport { get { return true; } }

        /// <summary>
        /// The values a command with an enum argument (an application type) takes, for the view to
        /// offer as the command parameter; empty for a command without an argument.
        /// </summary>
        public IList<object> StandardValues
        {
            get
            {
                // Computed once and then cached, in the order Enum.GetValues returns the values; a
                // null or non-enum ItemType gives an empty list.
                if (_standardValues == null)
                    _standardValues = this.Item.ItemType != null && this.Item.ItemType.IsEnum
                        ? Enum.GetValues(this.Item.ItemType).Cast<object>().ToList().AsReadOnly()
                        : (IList<object>)new object[0];
                return _standardValues;
            }
        }

        public bool HasStandardValues { get { return this.StandardValues.Count > 0; } }


        public bool CanExecute(object parameter)
        {
            // A command without ItemType accepts only a null parameter, and a typed one needs an
            // instance of that type. IsInstanceOfType returns false for null, so a typed command
            // with no parameter cannot run. A dirty, busy, offline or not-ready device blocks
            // every command.
            return this.IsEnabled && !this.Device.IsOffline && !this.Device.IsCommitBusy && !this.Device.IsReInitBusy && !this.Device.IsDirty && this.Device.IsReady && (this.Item.ItemType == null ? parameter == null : this.Item.ItemType.IsInstanceOfType(parameter));
        }
        public event EventHandler CanExecuteChanged
        {
            // Handlers are forwarded to WPF's CommandManager, so InvalidateRequerySuggested below
            // makes bound controls call CanExecute again.
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }
        public void Execute()
        {
            this.Execute(null);
        }
        public void Execute(object parameter)
        {
            if ((this.Item as DeviceCommandModel).Confirm)
            {
                // Cuts the length of "DeviceModel" off the end of the owner type's name, so
                // FooDeviceModel gives Foo and the key reads
                // DeviceItemItem_Foo<Name>_Confirmation. A name shorter than that suffix gives an
                // empty prefix.
                var owner = this.Item.OwnerType.Name.Substring(0, Math.Max(0, this.Item.OwnerType.Name.Length - typeof(DeviceModel).Name.Length));
                var image = Resources.ResourceManager.GetString(string.Format("DeviceItemItem_{0}{1}_Confirmation", owner, this.Item.Name));
                // Without a resource text, the dialog shows the command name in brackets.
                var description = Resources.ResourceManager.GetString(string.Format("DeviceItemItem_{0}{1}_Confirmation_Description", owner, this.Item.Name)) ?? ("[" + this.Item.Name + "]");
                var e = new RequestMessageDialogEventArgs(
                    description,
                    image,
                    App.ApplicationTitle,
                    RequestMessageDialogImage.Warning,
                    RequestMessageDialogButtons.OKCancel);
                if (this.RequestMessageDialog != null)
                    this.RequestMessageDialog(this, e);
                // Only a Cancel equal to true stops the call; any other value lets the command
                // run.
                if (e.Cancel == true)
                    return;
            }
            this.Device.ExecuteCommand(this.Item as DeviceCommandModel, parameter);
        }


        protected override void Device_ItemChanged()
        {
            base.Device_ItemChanged();
            CommandManager.InvalidateRequerySuggested();
        }
        protected override void Device_StateChanged()
        {
            base.Device_StateChanged();
            // IsEnabled reads Device.IsClosed, so any state change may alter it.
            this.OnPropertyChanged("IsEnabled");
            CommandManager.InvalidateRequerySuggested();
        }
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing)
                this.Device.CommandChanged -= this.Device_ItemChanged;
        }


        public DeviceCommandViewModel(DeviceModel deviceModel, DeviceCommandModel itemModel)
            : base(deviceModel, itemModel)
        {
            this.Device.CommandChanged += this.Device_ItemChanged;
        }
    }
}
