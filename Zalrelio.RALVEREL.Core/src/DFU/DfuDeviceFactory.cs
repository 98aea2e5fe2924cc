/*
 * Holds what is known about one DFU device at a given device path and decides whether a DfuDevice
 * can be opened on it. The constructor stores only the path; Identify must then be called once to
 * fill every descriptor and capability field through DfuDevice.Identify, and both IsSupported and
 * Create depend on that. IsSupported and Create apply the same version, capability and ID checks,
 * so Create refuses exactly the identified devices that IsSupported reports as false and accepts
 * both its true and its null outcome. Create builds the DfuDevice through a non-public constructor
 * found by reflection, passing every identified field. Equality and hashing rest on the path, the
 * IDs and the device version.
 */
using System;
using System.Reflection;
using System.Diagnostics;

namespace Zalrelio.RALVEREL.Core.DFU
{
    [DebuggerDisplay("{_devicePath}")]
    public sealed class DfuDeviceFactory : IEquatable<DfuDeviceFactory>
    {
        /// <summary>
        /// Set once in the constructor, never null or empty, and the only field with a value before
        /// Identify runs.
        /// </summary>
        private readonly String _devicePath;
        public String DevicePath
        {
            get
            {
                return _devicePath;
            }
        }

        /// <summary>
        /// This and every field below it up to _numOfAlternates is filled by Identify; until then
        /// they hold defaults (null strings, zero numbers, false flags).
        /// </summary>
        private String _manufacturer;
        public String Manufacturer
        {
            get
            {
                return _manufacturer;
            }
        }

        private String _product;
        public String Product
        {
            get
            {
                return _product;
            }
        }

        private String _serialNumber;
        public String SerialNumber
        {
            get
            {
                return _serialNumber;
            }
        }

        private UInt16 _vendorID;
        public UInt16 VendorID
        {
            get
            {
                return _vendorID;
            }
        }

        private UInt16 _productID;
        public UInt16 ProductID
        {
            get
            {
                return _productID;
            }
        }

        private UInt16 _deviceVersion;
        public UInt16 DeviceVersion
        {
            get
            {
                return _deviceVersion;
            }
        }

        private Boolean _dfuCanDownload;
        public Boolean DfuCanDownload
        {
            get
            {
                return _dfuCanDownload;
            }
        }

        private Boolean _dfuCanUpload;
        public Boolean DfuCanUpload
        {
            get
            {
                return _dfuCanUpload;
            }
        }

        private Boolean _dfuManifestationTolerant;
        public Boolean DfuManifestationTolerant
        {
            get
            {
                return _dfuManifestationTolerant;
            }
        }

        private Boolean _dfuWillDetach;
        public Boolean DfuWillDetach
        {
            get
            {
                return _dfuWillDetach;
            }
        }

        private UInt16 _dfuVersion;
        public UInt16 DfuVersion
        {
            get
            {
                return _dfuVersion;
            }
        }

        /// <summary>
        /// Passed on to the DfuDevice constructor by Create and not exposed as properties.
        /// </summary>
        private UInt32 _activeInterfaceIndex;
        private UInt32 _numOfAlternates;

        /// <summary>
        /// Set only after DfuDevice.Identify returns, so if that call throws, the factory stays
        /// unidentified and Identify may be called again.
        /// </summary>
        private Boolean _identified;

        /// <summary>
        /// Three-way answer: false when unidentified or when any check fails, true only for device
        /// version 0x0200 with one exact manufacturer string, and null for a device that passes
        /// every check but is not that combination, which Create will still try to open.
        /// </summary>
        public Boolean? IsSupported
        {
            get
            {
                if (_identified == false)
                    return false;

                // The DFU version must lie in [0x011A, 0x0120), so 0x011A passes and 0x0120 fails;
                // download, upload and detach must all be supported and manifestation tolerance
                // must be absent.
                if (_dfuVersion < 0x011A || _dfuVersion >= 0x0120 || _dfuCanDownload == false || _dfuCanUpload == false || _dfuWillDetach == false || _dfuManifestationTolerant == true)
                    return false;

                if (_vendorID != 0x0483 || _productID != 0xDF11)
                    return false;

                // Exact, case-sensitive string comparison; a null manufacturer never matches.
                if (_deviceVersion == 0x0200 && _manufacturer == "Example Fleet Devices Inc.")
                    return true;

                return null;
            }
        }

        #region Internal Commands
        /// <summary>
        /// A second call throws InvalidOperationException, so the stored values never change after
        /// a successful identify.
        /// </summary>
        internal void Identify()
        {
            if (_identified)
                throw new InvalidOperationException();

            DfuDevice.Identify(_devicePath, out _vendorID, out _productID, out _deviceVersion, out _dfuVersion, out _manufacturer, out _product, out _serialNumber, out _activeInterfaceIndex, out _numOfAlternates, out _dfuCanDownload, out _dfuCanUpload, out _dfuManifestationTolerant, out _dfuWillDetach);
            _identified = true;
        }
        #endregion

        /// <summary>
        /// Throws InvalidOperationException before Identify and NotImplementedException for devices
        /// failing the checks IsSupported applies.
        /// </summary>
        public DfuDevice Create()
        {
            if (_identified == false)
                throw new InvalidOperationException();

            if (_dfuVersion < 0x011A || _dfuVersion >= 0x0120 || _dfuCanDownload == false || _dfuCanUpload == false || _dfuWillDetach == false || _dfuManifestationTolerant == true)
                throw new NotImplementedException();

            if (_vendorID != 0x0483 || _productID != 0xDF11)
                throw new NotImplementedException();

            //
            // Use the internal constructor through reflection.
            //
            ConstructorInfo constructor = typeof(DfuDevice).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(String), typeof(UInt16), typeof(UInt16), typeof(UInt16), typeof(UInt16), typeof(String), typeof(String), typeof(String), typeof(UInt32), typeof(UInt32), typeof(Boolean), typeof(Boolean), typeof(Boolean), typeof(Boolean) }, null);

            // Argument order must match the parameter-type array used in the lookup above, since
            // the constructor is found by that exact signature.
            try
            {
                return (DfuDevice)constructor.Invoke(new Object[] { _devicePath, _vendorID, _productID, _deviceVersion, _dfuVersion, _manufacturer, _product, _serialNumber, _activeInterfaceIndex, _numOfAlternates, _dfuCanDownload, _dfuCanUpload, _dfuManifestationTolerant, _dfuWillDetach });
            }
            catch (TargetInvocationException e)
            {
                // Reflection wraps a constructor's exception in TargetInvocationException;
                // rethrowing the inner one lets callers see the constructor's own exception, with
                // ArgumentException when none is attached.
                if (e.InnerException != null)
                    throw e.InnerException;
                else
                    throw new ArgumentException();
            }
        }

        #region IEquatable implementation

        /// <summary>
        /// Null or any other type gives false.
        /// </summary>
        public override bool Equals(Object obj)
        {
            if (obj is DfuDeviceFactory == false)
                return false;

            return Equals((DfuDeviceFactory)obj);
        }

        public Boolean Equals(DfuDeviceFactory other)
        {
            // Path, product ID, vendor ID and device version must match exactly; the path
            // comparison is ordinal and case-sensitive.
            if (other != null && _devicePath.Equals(other._devicePath) == true && _productID.Equals(other._productID) == true && _vendorID.Equals(other._vendorID) == true && _deviceVersion.Equals(other._deviceVersion) == true)
            {
                // For serial number, manufacturer and product, a null on either side counts as a
                // match; for example serials null and "A" still compare equal when everything else
                // agrees.
                if ((_serialNumber != null && other._serialNumber != null) == false || _serialNumber.Equals(other._serialNumber) == true)
                {
                    if ((_manufacturer != null && other._manufacturer != null) == false || String.Equals(_manufacturer, other._manufacturer) == true)
                    {
                        if ((_product != null && other._product != null) == false || String.Equals(_product, other._product) == true)
                            return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Uses only the fields that Equals requires to match, so equal factories share a hash; the
        /// nullable strings stay out because a null on either side counts as matching.
        /// </summary>
        public override int GetHashCode()
        {
            return (_devicePath.GetHashCode() ^ _productID.GetHashCode() ^ _vendorID.GetHashCode() ^ _deviceVersion.GetHashCode()).GetHashCode();
        }

        #endregion

        #region Constructors
        /// <summary>
        /// Null throws ArgumentNullException and an empty string throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal DfuDeviceFactory(String devicePath)
        {
            if (devicePath == null)
                throw new ArgumentNullException("devicePath");
            if (devicePath.Length == 0)
                throw new ArgumentOutOfRangeException("devicePath");

            _devicePath = devicePath;
        }
        #endregion

    }
}
