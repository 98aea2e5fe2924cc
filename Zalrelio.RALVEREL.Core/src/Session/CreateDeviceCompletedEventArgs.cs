/*
 * Carries the result of an asynchronous device creation to the completion event: the device, or
 * the error or cancellation that took its place.
 */
using Zalrelio.RALVEREL.Core;
using System;
using System.ComponentModel;

namespace Zalrelio.RALVEREL.Core.Session
{
    public sealed class CreateDeviceCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly Device _result;
        public Device Result
        {
            get
            {
                // Throws the stored error, or reports cancellation, before the device can be read.
                base.RaiseExceptionIfNecessary();
                return _result;
            }
        }

        internal CreateDeviceCompletedEventArgs(Device result, Exception error, bool cancelled, object userState)
            : base(error, cancelled, userState)
        {
            // Only a successful, uncancelled completion must carry a device.
            if (error == null && !cancelled && result == null) { throw new ArgumentNullException("result"); }
            _result = result;
        }
    }
}
