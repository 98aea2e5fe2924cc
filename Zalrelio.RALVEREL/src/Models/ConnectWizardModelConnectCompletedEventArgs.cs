using System;
using System.ComponentModel;

namespace Zalrelio.RALVEREL.Models {
    ///<Summary>
    ///Event args for the completion of a connect started by the connect wizard.
    ///</Summary>
    public sealed class ConnectWizardModelConnectCompletedEventArgs : AsyncCompletedEventArgs {
        private readonly DeviceModel _result;
        /// <summary>
        /// The device model created for the connected device. Reading it rethrows the error, or
        /// throws when the connect was cancelled.
        /// </summary>
        public DeviceModel Result { get {
            RaiseExceptionIfNecessary();
            return _result;
        } }

        internal ConnectWizardModelConnectCompletedEventArgs(DeviceModel result, Exception error, bool cancelled, Object userState) : base(error,cancelled,userState) {
            // A successful connect must supply the device model.
            if((error == null) && (!cancelled) && (result == null)) throw new ArgumentNullException("result");
            _result = result;
        }
    }
}
