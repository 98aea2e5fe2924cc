/*
 * Carries one DfuDeviceFactory as the payload of a scanner event; the constructor rejects null, so
 * Device is never null.
 */
using System;

namespace Zalrelio.RALVEREL.Core.DFU
{
    public sealed class DfuDeviceScannerEventArgs : EventArgs
    {
        private readonly DfuDeviceFactory _device;
        public DfuDeviceFactory Device
        {
            get
            {
                return _device;
            }
        }

        public DfuDeviceScannerEventArgs(DfuDeviceFactory device)
        {
            if (device == null)
                throw new ArgumentNullException("device");

            _device = device;
        }
    }
}
