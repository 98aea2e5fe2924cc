/*
 * Carries the DeviceFactory that DeviceScanner's Found and Lost events report; the constructor
 * rejects null, so Device is never null.
 */
using System;

namespace Zalrelio.RALVEREL.Core.Session
{
    public sealed class DeviceScannerEventArgs : EventArgs
    {
        private readonly DeviceFactory _device;

        public DeviceFactory Device
        {
            get { return _device; }
        }

        public DeviceScannerEventArgs(DeviceFactory device)
        {
            if (device == null)
            {
                throw new ArgumentNullException("device");
            }
            _device = device;
        }
    }
}
