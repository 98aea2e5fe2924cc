namespace Zalrelio.RALVEREL.Core.DFU
{
  using Zalrelio.RALVEREL.Core.Properties;
  using System;
  using System.ComponentModel;
  using System.Diagnostics;
  using System.IO;
  using System.Runtime.InteropServices;
  using System.Text;
  using System.Threading;

  /// <summary>
  /// Represents the ST DFU device class to allow upgrading the device firmware.
  /// </summary>
  /// <remarks>
  /// <para>This class is a thin wrapper around the ST USB DFU drivers/DLL.</para>
  /// <para>Interface GUID is 3fe809ab-fb91-4cb5-a643-69670d52366e, according to documentation the interface can be found in the registry as HKLM\SOFTWARE\Microsoft\DeviceInstall\Services\{3fe809ab-fb91-4cb5-a643-69670d52366e}.</para>
  /// </remarks>
  [DebuggerDisplay("{_devicePath}")]
  public sealed class DfuDevice : IDisposable
  {
    /// <summary>
    /// Contains the Device Interface GUID of the ST DFU driver.
    /// </summary>
    internal static readonly Guid GuidDevInterfaceDfu = new Guid(0x3fe809ab, 0xfb91, 0x4cb5, 0xa6, 0x43, 0x69, 0x67, 0x0d, 0x52, 0x36, 0x6e);

    /// <summary>
    /// Contains the Device Interface GUID of the ST DFU application notification interface.
    /// </summary>
    internal static readonly Guid GuidDevInterfaceApp = new Guid(0xcb979912, 0x5029, 0x420a, 0xae, 0xb1, 0x34, 0xfc, 0x0a, 0x7d, 0x57, 0x26);

    /// <summary>
    /// Device path
    /// </summary>
    private readonly string _devicePath;

    /// <summary>
    /// Device Vendor ID
    /// </summary>
    private readonly ushort _vendorID;

    /// <summary>
    /// Device Product ID
    /// </summary>
    private readonly ushort _productID;

    /// <summary>
    /// Device version
    /// </summary>
    private readonly ushort _deviceVersion;

    /// <summary>
    /// The device Manufacturer
    /// </summary>
    private readonly string _manufacturer;

    /// <summary>
    /// The device Product
    /// </summary>
    private readonly string _product;

    /// <summary>
    /// The device Serial Number
    /// </summary>
    private readonly string _serialNumber;

    /// <summary>
    /// DFU version as decoded from DFU_GETDESCRIPTOR
    /// </summary>
    private readonly ushort _dfuVersion;

    /// <summary>
    /// DFU interface index
    /// </summary>
    private readonly uint _activeInterfaceIndex;

    /// <summary>
    /// DFU number of alternates
    /// </summary>
    private readonly uint _numberOfAlternates;

    /// <summary>
    /// The memory mappings of the DFU device alternates.
    /// </summary>
    private readonly IntPtr _deviceMappings;

    /// <summary>
    /// The DFU attributes
    /// </summary>
    [Flags]
    private enum DfuAttributes : byte
    {
      /// <summary>Set to 1 if the device can receoive DFU download.</summary>
      CanDnload = 0x01,

      /// <summary>Set to 1 if the device can send DFU upload.</summary>
      CanUpload = 0x02,

      /// <summary>Set to 1 if after with manfestation phase, device remain unaloe on USBRESET or stays in DFUMODE.</summary>
      ManifestationTolerant = 0x04,

      /// <summary>Set to 1  if the device can communicate on USB after DFUDETACH request.</summary>
      WillDetach = 0x08,

      /// <summary>Proprietary enhancement: Bitrate check can be skipped (1=speed check not mandatory).</summary>
      StCanAccelerate = 0x80
    }

    /// <summary>
    /// USB device can send and receive firmware images.
    /// </summary>
    private bool _dfuCanDownload;

    /// <summary>
    /// USB device can receive upload requests.
    /// </summary>
    private bool _dfuCanUpload;

    /// <summary>
    /// USB device is able to receive firmware image upload/download without reset or power cycle.
    /// </summary>
    private bool _dfuManifestationTolerant;

    /// <summary>
    /// USB device can be commanded to leave DFU mode by receiving DFU Detach Request.
    /// </summary>
    /// <remarks>
    /// If set to 0 then the DFU host must reset and re-enumerate the device in order to forece a USB reset.
    /// </remarks>
    private bool _dfuWillDetach;

    /// <summary>
    /// DfuFunctionalDescriptor
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    private struct DfuFunctionalDescriptor
    {
      /// <summary>Size of descriptor</summary>
      internal byte bLength;

      /// <summary>Length of descriptor in bytes</summary>
      internal byte bDescriptorType;

      /// <summary>Attribute flags</summary>
      internal DfuAttributes bmAttributes;

      /// <summary>Time out in ms (DFU 1.0)</summary>
      internal ushort wDetachTimeOut;

      /// <summary>Always equal to 0x25</summary>
      internal ushort wTransferSize;

      /// <summary>DFU version(binary coded decimal)</summary>
      internal ushort bcdDfuVersion;
    }

    /// <summary>
    /// The DFU state values
    /// </summary>
    private enum DfuState : byte
    {
      /// <summary>Device is running its normal application mode.</summary>
      Idle = 0,

      /// <summary>Device is running its normal application.  Has received the DFU_DETACH request, and is waiting for a USB reset.  When reset occurs device will transition to the dfuIDLE state.</summary>
      Detach = 1,

      /// <summary>Device is operating in the DFU mode and is waiting for requests.</summary>
      DfuIdle = 2,

      /// <summary>Device has received a block and is waiting for the host to solicit the status via DFU_GETSTATUS. </summary>
      DfuDownloadSync = 3,

      /// <summary>Device is programming a control-write block into its nonvolatile memories.</summary>
      DfuDownloadBusy = 4,

      /// <summary>Device is processing a download oeration. Expecting DFU_DNLOAD</summary>
      DfuDownloadIdle = 5,

      /// <summary>Device has receive the final block of firmware from the host and waiting for receipt of DFU_GETSTATUS to begin the Manifestationphase; or device has completed the entire download operation and encountered an error during the Manifestation phase.</summary>
      DfuManifestSync = 6,

      /// <summary>Device is in the Manifestation phase.</summary>
      DfuManifest = 7,

      /// <summary>Device has programmed its memories and is waiting for a USB reset or a power on/reset.</summary>
      DfuManifestWaitReset = 8,

      /// <summary>The devov ie processing a upload operation, needing DFU_UPLOAD requests.</summary>
      DfuUploadIdle = 9,

      /// <summary>The DFU device as an error condition (command not allowed).</summary>
      DfuError = 10,

      /// <summary>Device has received a block and is waiting for host to solicit the status via DFU_GETSTATUS after receiving a firmware upgrade request. If received length is shorter than wTransferSize then this is the last block. Device ends in DfuManifestSync state immediately after having returned the upgraded firmware to host.</summary>
      DfuUploadSync = 0x91, //The bit 7 of this state is used to indicate to the host that physically the same  physical member (flash, ...) is in use between the DFU_IDLE and DFU_DNLOAD_SYNC state.

      /// <summary>Device is processing a firmware upgrade.</summary>
      DfuUploadBusy = 0x92
    }

    /// <summary>
    /// The DFU status values
    /// </summary>
    private enum DfuStatus : byte
    {
      /// <summary>The last request from the host has been received and accepted </summary>
      OK = 0,

      /// <summary>Indicator set by DFU driver for DfuError state.</summary>
      ErrTarget = 1,

      /// <summary>File is not targeted for use by this device.</summary>
      ErrFile = 2,

      /// <summary>File is for this device, but failed some vendor-specific verification test.</summary>
      ErrWrite = 3,

      /// <summary>Device is unable to erase its memory.</summary>
      ErrErase = 4,

      /// <summary>Memory erase function failed.</summary>
      ErrCheckErase = 5,

      /// <summary>Program memory functioned failed.</summary>
      ErrProg = 6,

      /// <summary>Program memory failed verification.</summary>
      ErrVerify = 7,

      /// <summary>Cannot program memory due to received address that is out of range.</summary>
      ErrAddress = 8,

      /// <summary>Device received request when it was not expected.</summary>
      ErrNotDone = 9,

      /// <summary>Device firmware asserted a vendor-specific error that was not covered variant.</summary>
      ErrFirmware = 10,

      /// <summary>Device reports that the received contents was unexpected.</summary>
      ErrVendor = 11,

      /// <summary>Device reports that it was unable to properly reset after manifestation.</summary>
      ErrUsbr = 12,

      /// <summary>Device reports that it was unable to power-ON reset after the manifestation.</summary>
      ErrPor = 13,

      /// <summary>Hosts reports that an unknow error has occurred.</summary>
      ErrUnknown = 14,

      /// <summary>Hosts reports the STALLEDPKT error condition.</summary>
      ErrStalledPkt = 15
    }

    /// <summary>
    /// The DFU status packet as returned by DFU_GETSTATUS.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    private struct DfuStatusPacket
    {
      /// <summary>Status of the last request.</summary>
      internal DfuStatus bStatus;

      /// <summary>Poll timeout (low part).</summary>
      internal ushort wPollTimeout;

      /// <summary>Poll timeout (high part).</summary>
      internal byte bPollTimeout;

      /// <summary>State of the device.</summary>
      internal DfuState bState;

      /// <summary>Index of status description string.</summary>
      internal byte iString;
    }

    /// <summary>
    /// ST DFU Error as returned by all the StDfu functions.
    /// </summary>
    /// <remarks>
    /// <para>Usually each function has specific error return values.</para>
    /// <para>In addition, there is a set of generic errors which can be  returned by all of the StDfu functions.</para>
    /// </remarks>
    private enum StDfuError : uint
    {
      /// <summary>
      /// No member is zero, so a default-initialised StDfuError matches none of them. Results are
      /// always compared against NoError, never against zero.
      /// </summary>
      NoError = 305397760,
      Memory = 305397761,
      BadParameter = 305397762,
      NotImplemented = 305397763,
      EnumFinished = 305397764,
      OpenDriverError = 305397765,
      ErrorDescriptorBuilding = 305397766,

      /// <summary>Call failed while StDfuPipe was creating pipes.</summary>
      PipeCreationError = 305397767,

      /// <summary>Call failed while StDfuPipe was reseting one endpoint.</summary>
      PipeResetError = 305397768,

      /// <summary>Call failed while StDfuPipe was aborting one endpoint.</summary>
      PipeAbortError = 305397769,

      /// <summary>Failed while building string.</summary>
      StringDescriptorError = 305397770,

      /// <summary>Device driver is not opened.</summary>
      DriverIsClosed = 305397771,

      /// <summary>Failed while sending vendor request.</summary>
      VendorRqPb = 305397772,

      /// <summary>Error while performing read.</summary>
      ErrorWhileReading = 305397773,

      /// <summary>Error before performing read.</summary>
      ErrorBeforeReading = 305397774,

      /// <summary>Error while performing write.</summary>
      ErrorWhileWriting = 305397775,

      /// <summary>Error before performing write.</summary>
      ErrorBeforeWriting = 305397776,

      /// <summary>Error while searching ST_DFU device.</summary>
      DeviceResetError = 305397777,

      /// <summary>Error if user tries to unplug event with StDfuUsb object.</summary>
      CantUseUnplugEvent = 305397778,

      /// <summary>Bad size buffer while attempting to pass GETDESCRIPTOR request.</summary>
      IncorrectBufferSize = 305397779,

      /// <summary>Specified descriptor can't be found.</summary>
      DescriptorNotFound = 305397780,

      /// <summary>Pipes are closed.</summary>
      PipesAreClosed = 305397781,

      /// <summary>Pipes are open.</summary>
      PipesAreOpen = 305397782,

      /// <summary>It's  time to wait for a device to reset.</summary>
      TimeoutWaitingForReset = 305397783,

      /// <summary>Called number of closing is incorrect.</summary>
      UnableToLaunchDfuThread = 305418241,

      /// <summary>Driver prevents from dfu operation launching.</summary>
      DfuAlreadyRunning = 305418247,

      /// <summary>NOT USED.</summary>
      BadParamater2 = 305418248,

      /// <summary>Firware state machine wrong use.</summary>
      BadFirmwareStateMachine = 305418249,

      /// <summary>NOT USED.</summary>
      UnexpectedError = 305418250,

      /// <summary>NOT USED.</summary>
      DfuError = 305418251,

      /// <summary>NOT USED.</summary>
      RetryError = 305418252,

      /// <summary>NOT USED.</summary>
      UnsupportedFeature = 305418253,

      /// <summary>Found image has bad suffix.</summary>
      BadSuffix = 305422338,

      /// <summary>Dfu File not opened.</summary>
      UnableToOpenFile = 305422339,

      /// <summary>NOT USED.</summary>
      UnableToOpenTempFile = 305422340,

      /// <summary>NOT USED.</summary>
      BadFormat = 305422341,

      /// <summary>NOT USED.</summary>
      BadAddressRange = 305422342,

      /// <summary>NOT USED.</summary>
      BadParameter3 = 305422344,

      /// <summary>NOT USED.</summary>
      UnexpectedError2 = 305422346,

      /// <summary>NOT USED.</summary>
      FileGeneralError = 305422349
    }

    /// <summary>
    /// ST DFU Request as returned by CurrentRequest to show the current executed request while application is waiting on notification of transfert completed or on error.
    /// </summary>
    private enum StDfuRequest : uint
    {
      /// <summary>GET_DEVICE_DESCRIPTOR vendor request (unused by st dfu).</summary>
      GetDeviceDescriptor = 0x02000000,

      /// <summary>GET_DFU_DESCRIPTOR vendor request (unused by st dfu).</summary>
      GetDfuDescriptor = 0x03000000,

      /// <summary>GET_STRING_DESCRIPTOR vendor request (unused by st dfu).</summary>
      GetStringDescriptor = 0x04000000,

      /// <summary>GET_NUMBER_OF_CONFIGURATIONS vendor request (unused by st dfu).</summary>
      GetNbOfConfigurations = 0x05000000,

      /// <summary>GET_CONFIGURATION_DESCRIPTOR vendor request (unused by st dfu).</summary>
      GetConfigurationDescriptor = 0x06000000,

      /// <summary>GET_NUMBER_OF_INTERFACES vendor request (unused by st dfu).</summary>
      GetNbOfInterfaces = 0x07000000,

      /// <summary>GET_NUMBER_OF_ALTERNATES vendor request (unused by st dfu).</summary>
      GetNbOfAlternates = 0x08000000,

      /// <summary>GET_INTERFACE_DESCRIPTOR vendor request (unused by st dfu).</summary>
      GetInterfaceDescriptor = 0x09000000,

      /// <summary>OPEN vendor request .</summary>
      Open = 0x0A000000,

      /// <summary>CLOSE vendor request.</summary>
      Close = 0x0B000000,

      /// <summary>DFU Detach standard request .</summary>
      Detach = 0x0C000000,

      /// <summary>DFU Dnload standard request .</summary>
      Download = 0x0D000000,

      /// <summary>DFU Upload standard request .</summary>
      Upload = 0x0E000000,

      /// <summary>DFU GetStatus standard request .</summary>
      GetStatus = 0x0F000000,

      /// <summary>DFU ClrStatus standard request .</summary>
      ClrStatus = 0x10000000,

      /// <summary>DFU GetState standard request (unused by st dfu).</summary>
      GetState = 0x11000000,

      /// <summary>DFU Abort standard request.</summary>
      Abort = 0x12000000,

      /// <summary>vendor request to switch interface.</summary>
      SelectAlternate = 0x13000000,

      /// <summary>Waiting for callback PnP for usb unplugging.</summary>
      AwaitingPnpUnplugEvent = 0x14000000,

      /// <summary>Waiting for call back PnP for usb plugging.</summary>
      AwaitingPnpPlugEvent = 0x15000000,

      /// <summary>Waiting for finishing of the device driver to enumerate the device.</summary>
      IdentifyingDevice = 0x16000000
    }

    /// <summary>
    /// DFU Sector Types as returned by dwSectorType fields
    /// </summary>
    [Flags]
    private enum StDfuSectorTypes : byte
    {
      /// <summary>can be read by standard request.</summary>
      Readable = 0x01,

      /// <summary>can be erased by standard erase request.</summary>
      Erasable = 0x02,

      /// <summary>can be written by standard write request.</summary>
      Writeable = 0x04
    }

    /// <summary>
    /// ST DFU Device descriptor
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    private struct UsbDeviceDescriptor
    {
      /// <summary>Size of descriptor.</summary>
      internal byte bLength;

      /// <summary>Decriptor Type.</summary>
      internal byte bDescriptorType;

      /// <summary>USB specification release number (bcdDD, 2 bytes).</summary>
      internal ushort bcdUsb;

      /// <summary>Class code (assigned by USB-I).</summary>
      internal byte bDeviceClass;

      /// <summary>Subclass code (assigned by USB-IF).</summary>
      internal byte bDeviceSubClass;

      /// <summary>Protocol code (assigned by USB-IF).</summary>
      internal byte bDeviceProtocol;

      /// <summary>Maximum packet size for endpoint 0.</summary>
      internal byte bMaxPacketSize0;

      /// <summary>Vendor ID (assigned by USB-IF).</summary>
      internal ushort idVendor;

      /// <summary>Product ID (assigned by Manufacturer).</summary>
      internal ushort idProduct;

      /// <summary>Device release number, BCD coded (bcdDD, 2 bytes).</summary>
      internal ushort bcdDevice;

      /// <summary>Index of string descriptor for manufacturer (0 if unused)</summary>
      internal byte iManufacturer;

      /// <summary>Index of string descriptor for product (0 if unused).</summary>
      internal byte iPoduct;

      /// <summary>Index of string descriptor for serial number (0 if unused).</summary>
      internal byte iSerialNumber;

      /// <summary>Number of possible configurations.</summary>
      internal byte bNumConfigurations;
    } //USB_DEVICE_DESCRIPTOR

    /// <summary>
    /// ST DFU Thread Context.
    /// </summary>
    /// <remarks>
    /// <para>This structure must be supplied by the thread creator. It contains parameters (_in) and the field which will be used to  pause,resume stop this thread and check its status.</para>
    /// </remarks>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    private struct StDfuThreadContext
    {
      /// <summary>DFU device "interface" used for all dfu event notifications.</summary>
      /// <remarks>
      /// <para>Must be filled before launching the thread and then held constant.</para>
      /// <para><see cref="DfuDevice.GuidDevInterfaceDfu"/></para>
      /// </remarks>
      internal Guid DfuGuid;

      /// <summary>DFU device "interface" used for all application notifications.</summary>
      /// <remarks>
      /// <para>Must be filled before launching the thread and then held constant.</para>
      /// <para><see cref="DfuDevice.GuidDevInterfaceApp"/></para>
      /// </remarks>
      internal Guid AppGuid;

      /// <summary>Operation type (_in).</summary>
      /// <remarks><see cref="DfuDevice.StDfuOperation"/></remarks>
      internal StDfuOperation Operation;

      /// <summary>Firmware Upgrade compatibility flag (_in).</summary>
      /// <remarks>
      /// <para>Set to TRUE in order to make DFU driver transfer what is in Flash instead of FF.</para>
      /// <para>Same restrictions as for StDfuFilesFilterImageForOperation.</para>
      /// <para>ONLY valid for DfuUpgrade Operation.</para>
      /// </remarks>
      internal bool bDontSendFFTransfersForUpgrade;

      /// <summary>Pointer to image object in case of Erase or Upgagre operation (_in).</summary>
      internal IntPtr hImage;

      /// <summary>Device Link name to select ST-DFU device (_in).</summary>
      [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
      internal string szDevLink;

      /// <summary>4 bytes of available data (_io) unused by st dfu code.</summary>
      internal uint dwTag;

      /// <summary>Progressbar % value (_OUT).</summary>
      internal byte Percent;

      /// <summary>Transfersize of the device (IN).</summary>
      /// <remarks>Must be filled with a value given by StDfu_GetDeviceDescriptor.</remarks>
      internal ushort wTransferSize;

      /// <summary>Last status that devices gave us (OUT).</summary>
      /// <remarks>Unnused by application as is useful only in silent mode</remarks>
      internal DfuStatusPacket LastDFUStatus;

      /// <summary>Current executed dfu request (_OUT).</summary>
      /// <remarks>Can be used in silent mode.</remarks>
      internal StDfuRequest CurrentRequest;

      /// <summary>Current NBlock  (_OUT).</summary>
      /// <remarks>Can be used in silent mode.</remarks>
      internal uint CurrentNBlock;

      /// <summary>Current data length (_OUT).</summary>
      /// <remarks>Can be used in silent mode.</remarks>
      internal uint CurrentLength;

      /// <summary>Current address (_OUT).</summary>
      /// <remarks>Can be used in silent mode.</remarks>
      internal uint CurrentAddress;

      /// <summary>Current image Element (_OUT).</summary>
      /// <remarks>Can be used in silent mode.</remarks>
      internal uint CurrentImageElement;

      /// <summary>Execution error code (_OUT).</summary>
      internal StDfuError ErrorCode;

      /// <summary>USB Device handle (_IO).</summary>
      /// <remarks>Must be NULL before launching</remarks>
      internal IntPtr hDevice;
    }

    /// <summary>
    /// ST DFU Operation as done in <see cref="StDfuThreadContext"/>.
    /// </summary>
    public enum StDfuOperation : uint
    {
      /// <summary>Operation is Detach (i.e the device is forced to reset).</summary>
      Detach = 0,

      /// <summary>Operation is Return (i.e the device is requested to return to the DFU Idle state).</summary>
      Return = 1,

      /// <summary>Operation is upload (i.e the to watch Read the filted memory mapping defined by the StImgObject).</summary>
      Upload = 2,

      /// <summary>Operation is Erase (i.e the  sectors defined by the filtered memory mapping are erased).</summary>
      Erase = 3,

      /// <summary>Operation is Write.</summary>
      Upgrade = 4
    }

    /// <summary>
    /// Memory Mapping of an ST DFU devie.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    private struct StDfuMapping
    {
      /// <summary>Contains the alternate number.</summary>
      internal byte nAlternate;

      /// <summary>Description string of alternate.</summary>
      [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
      internal string Name;

      /// <summary>Nb of sectors.</summary>
      internal uint NbSectors;

      /// <summary>Table of sector.</summary>
      internal IntPtr pSectors;
    }

    /// <summary>
    /// Memory Mapping sector of an ST DFU device.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    private struct StDfuMappingSector
    {
      /// <summary>Sector Address.</summary>
      internal uint dwAddress;

      /// <summary>Aliased Address.</summary>
      internal uint dwAliasedAddress;

      /// <summary>Sector Index.</summary>
      internal uint dwSectorIndex;

      /// <summary>Sector Size.</summary>
      internal uint dwSectorSize;

      /// <summary>Sector Type.</summary>
      internal StDfuSectorTypes bSectorType;

      /// <summary>Flag to indicate if the sector is a Dfu_Included or Dfu_Excluded one.</summary>
      internal bool UseForOperation;
    }

    /// <summary>
    /// Memory image element.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    private struct StDfuImageElement
    {
      /// <summary>The element starting target address.</summary>
      internal uint dwElementAddress;

      /// <summary>Size in bytes of the element data.</summary>
      internal uint dwElementSize;

      /// <summary>Pointer to the element data.</summary>
      internal IntPtr Data;
    }

    /// <summary>
    /// Occurs when the device is not in DFU mode anymore and returned to application mode (e.g. B+ mode).
    /// </summary>
    public event EventHandler<AsyncCompletedEventArgs> LeaveDfuModeCompleted;

    /// <summary>
    /// Occurs when the progress changes while the device is being forced into Application mode. (e.g. B+ mode).
    /// </summary>
    public event EventHandler<ProgressChangedEventArgs> LeaveDfuModeProgress;

    /// <summary>
    /// Occurs when the device finished reprogramming current firmware.
    /// </summary>
    public event EventHandler<AsyncCompletedEventArgs> UpdateFirmwareCompleted;

    /// <summary>
    /// Occurs when the device transfers data and progrex changes.
    /// </summary>
    public event EventHandler<DfuUpdateFirmwareProgressChangedEventArgs> UpdateFirmwareProgress;

    /// <summary>
    /// Gets the device path.
    /// </summary>
    /// <value>The device path.</value>
    internal string DevicePath => _devicePath;

    /// <summary>
    /// The manufacturer name.
    /// </summary>
    public string Manufacturer => _manufacturer;

    /// <summary>
    /// The product name.
    /// </summary>
    public string Product => _product;

    /// <summary>
    /// The serial number.
    /// </summary>
    public string SerialNumber => _serialNumber;

    /// <summary>
    /// Device Vendor ID.
    /// </summary>
    public ushort VendorID => _vendorID;

    /// <summary>
    /// Device Product ID.
    /// </summary>
    public ushort ProductID => _productID;

    /// <summary>
    /// The device firmware version number.
    /// </summary>
    public ushort DeviceVersion => _deviceVersion;

    // ST USB DFU driver imports
    [DllImport("STDFU.dll", EntryPoint = "STDFU_Open")]
    private static extern StDfuError STDFU_Open([MarshalAs(UnmanagedType.LPStr)] string szDevicePath, out IntPtr phDevice);

    /// <summary>
    /// The STDFU calls take the address of the handle variable, so it is passed by ref.
    /// </summary>
    [DllImport("STDFU.dll", EntryPoint = "STDFU_Close")]
    private static extern StDfuError STDFU_Close([In] ref IntPtr phDevice);

    [DllImport("STDFU.dll", EntryPoint = "STDFU_GetDeviceDescriptor")]
    private static extern StDfuError STDFU_GetDeviceDescriptor([In] ref IntPtr phDevice, out UsbDeviceDescriptor pDesc);

    [DllImport("STDFU.dll", EntryPoint = "STDFU_GetDFUDescriptor")]
    private static extern StDfuError STDFU_GetDFUDescriptor([In] ref IntPtr phDevice, out uint pDfuInterfaceNum, out uint pNbOfAlternates, out DfuFunctionalDescriptor pDesc);

    /// <summary>
    /// nStringLength is the buffer capacity supplied by the caller.
    /// </summary>
    [DllImport("STDFU.dll", EntryPoint = "STDFU_GetStringDescriptor")]
    private static extern StDfuError STDFU_GetStringDescriptor([In] ref IntPtr phDevice, uint Index, [Out] [MarshalAs(UnmanagedType.LPStr)] StringBuilder szString, uint nStringLength);

    [DllImport("STDFU.dll", EntryPoint = "STDFU_SelectCurrentConfiguration")]
    private static extern StDfuError STDFU_SelectCurrentConfiguration([In] ref IntPtr phDevice, uint nConfigIdx, uint nInterfaceIdx, uint nAltSetIdx);

    [DllImport("STDFU.dll", EntryPoint = "STDFU_Getstatus")]
    private static extern StDfuError STDFU_Getstatus(ref IntPtr phDevice, out DfuStatusPacket DfuStatus);

    [DllImport("STDFU.dll", EntryPoint = "STDFU_Clrstatus")]
    private static extern StDfuError STDFU_Clrstatus([In] ref IntPtr phDevice);

    [DllImport("STDFU.dll", EntryPoint = "STDFU_Dnload")]
    private static extern StDfuError STDFU_Dnload([In] ref IntPtr phDevice, byte[] pBuffer, uint nBytes, ushort nBlock);

    /// <summary>
    /// SizeParamIndex 2 refers to nBytes, which sets how many array elements are marshalled.
    /// </summary>
    [DllImport("STDFU.dll", EntryPoint = "STDFU_Upload")]
    private static extern StDfuError STDFU_Upload([In] ref IntPtr phDevice, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] byte[] pBuffer, uint nBytes, ushort nBlock);

    /// <summary>
    /// The returned operation code identifies the launched operation for the later
    /// GetOperationStatus and StopOperation calls.
    /// </summary>
    [DllImport("STDFUPRT.dll", EntryPoint = "STDFUPRT_LaunchOperation")]
    private static extern StDfuError STDFUPRT_LaunchOperation(ref StDfuThreadContext pContext, out uint pOperationCode);

    [DllImport("STDFUPRT.dll", EntryPoint = "STDFUPRT_StopOperation")]
    private static extern StDfuError STDFUPRT_StopOperation(uint OperationCode, ref StDfuThreadContext pContext);

    [DllImport("STDFUPRT.dll", EntryPoint = "STDFUPRT_GetOperationStatus")]
    private static extern StDfuError STDFUPRT_GetOperationStatus(uint OperationCode, ref StDfuThreadContext pContext);

    [DllImport("STDFUPRT.dll", EntryPoint = "STDFUPRT_CreateMappingFromDevice")]
    private static extern StDfuError STDFUPRT_CreateMappingFromDevice([MarshalAs(UnmanagedType.LPStr)] string szDevLink, out IntPtr ppMapping, out uint pNbAlternates);

    [DllImport("STDFUPRT.dll", EntryPoint = "STDFUPRT_DestroyMapping")]
    private static extern StDfuError STDFUPRT_DestroyMapping([In] ref IntPtr ppMapping);

    [DllImport("STDFUFiles.dll", EntryPoint = "STDFUFILES_OpenExistingDFUFile")]
    private static extern StDfuError STDFUFILES_OpenExistingDFUFile([MarshalAs(UnmanagedType.LPStr)] string pPathFile, out IntPtr phFile, out ushort pVid, out ushort pPid, out ushort pBcd, out byte pNbImages);

    [DllImport("STDFUFiles.dll", EntryPoint = "STDFUFILES_CloseDFUFile")]
    private static extern StDfuError STDFUFILES_CloseDFUFile(IntPtr hFile);

    [DllImport("STDFUFiles.dll", EntryPoint = "STDFUFILES_ReadImageFromDFUFile")]
    private static extern StDfuError STDFUFILES_ReadImageFromDFUFile(IntPtr hFile, int Rank, out IntPtr pImage);

    [DllImport("STDFUFiles.dll", EntryPoint = "STDFUFILES_GetImageAlternate")]
    private static extern StDfuError STDFUFILES_GetImageAlternate(IntPtr Handle, out byte pAlternate);

    [DllImport("STDFUFiles.dll", EntryPoint = "STDFUFILES_DestroyImage")]
    private static extern StDfuError STDFUFILES_DestroyImage([In] ref IntPtr pHandle);

    [DllImport("STDFUFiles.dll", EntryPoint = "STDFUFILES_DuplicateImage")]
    private static extern StDfuError STDFUFILES_DuplicateImage(IntPtr hSource, out IntPtr pDest);

    [DllImport("STDFUFiles.dll", EntryPoint = "STDFUFILES_FilterImageForOperation")]
    private static extern StDfuError STDFUFILES_FilterImageForOperation(IntPtr Handle, IntPtr pMapping, StDfuOperation Operation, bool bTruncateLeadFFForUpgrade);

    [DllImport("STDFUFiles.dll", EntryPoint = "STDFUFILES_CreateImageFromMapping")]
    private static extern StDfuError STDFUFILES_CreateImageFromMapping(out IntPtr pHandle, IntPtr pMapping);

    [DllImport("STDFUFiles.dll", EntryPoint = "STDFUFILES_SetImageName")]
    private static extern StDfuError STDFUFILES_SetImageName(IntPtr Handle, [MarshalAs(UnmanagedType.LPStr)] string Name);

    [DllImport("STDFUFiles.dll", EntryPoint = "STDFUFILES_GetImageName")]
    private static extern StDfuError STDFUFILES_GetImageName(IntPtr Handle, [Out] [MarshalAs(UnmanagedType.LPStr)] StringBuilder Name);

    [DllImport("STDFUFiles.dll", EntryPoint = "STDFUFILES_GetImageNbElement")]
    private static extern StDfuError STDFUFILES_GetImageNbElement(IntPtr Handle, out uint pNbElements);

    [DllImport("STDFUFiles.dll", EntryPoint = "STDFUFILES_GetImageElement")]
    private static extern StDfuError STDFUFILES_GetImageElement(IntPtr Handle, uint dwRank, ref StDfuImageElement pElement);

    /// <summary>
    /// Unlike the other imports this returns the image size, not an error code; here it is used
    /// only for tracing.
    /// </summary>
    [DllImport("STDFUFiles.dll", EntryPoint = "STDFUFILES_GetImageSize")]
    private static extern uint STDFUFILES_GetImageSize(IntPtr Handle);

    /// <summary>
    /// Guards the access to the DFU device for asynchronous operations.
    /// </summary>
    private readonly Semaphore _asyncLock = new Semaphore(1, 1);

    /// <summary>
    /// Signals that this instance has been disposed.
    /// </summary>
    private readonly CancellationTokenSource _disposeCancellation = new CancellationTokenSource();

    /// <summary>
    /// Signals the cancellation of the current asynchronous operation.
    /// </summary>
    private CancellationTokenSource _asyncCancellation = new CancellationTokenSource();

    /// <summary>
    /// Signaled to wait for progress change.
    /// </summary>
    private readonly ManualResetEventSlim _sleeperEvent = new ManualResetEventSlim(false, 0);

    /// <summary>
    /// Identifies if a DFU device with the specified path can exist.
    /// </summary>
    /// <param name="devicePath">The device path.</param>
    /// <param name="vendorID">The vendor ID of the specified DFU device.</param>
    /// <param name="productID">The product ID of the specified DFU device.</param>
    /// <param name="deviceVersion">The firmware version of the specified DFU device.</param>
    /// <param name="dfuVersion">The DFU version of the specified DFU device.</param>
    /// <param name="manufacturer">The device manufacturer.</param>
    /// <param name="product">The device name.</param>
    /// <param name="serialNumber">The serial number of the device.</param>
    /// <param name="activeInterfaceIndex">the active USB interface index.</param>
    /// <param name="numberOfAlternates">The number of DFU memory alternates of the specified DFU device.</param>
    /// <param name="dfuCanDownload">Value indicating if the DFU device can accept firmware.</param>
    /// <param name="dfuCanUpload">Value indicating if the DFU device can produce firmware.</param>
    /// <param name="dfuManifestationTolerant">Value indicating if the DFU device can reset.</param>
    /// <param name="dfuWillDetach">Value indicating if the DFU device detaches from USB bus upon DfuDetach.</param>
    internal static void Identify(string devicePath, out ushort vendorID, out ushort productID, out ushort deviceVersion, out ushort dfuVersion, out string manufacturer, out string product, out string serialNumber, out uint activeInterfaceIndex, out uint numberOfAlternates, out bool dfuCanDownload, out bool dfuCanUpload, out bool dfuManifestationTolerant, out bool dfuWillDetach)
    {
      if (devicePath == null)
      {
        throw new ArgumentNullException("devicePath");
      }

      // The path must end with the DFU interface GUID in braces format, compared
      // case-insensitively, for example "...{3fe809ab-fb91-4cb5-a643-69670d52366e}".
      if (!devicePath.EndsWith(GuidDevInterfaceDfu.ToString("B"), StringComparison.OrdinalIgnoreCase))
      {
        throw new ArgumentOutOfRangeException("devicePath");
      }

      IntPtr hDevDriver;
      if (STDFU_Open(devicePath, out hDevDriver) != StDfuError.NoError)
      {
        // A path the driver cannot open is reported as out of range, the same as a wrong suffix.
        throw new ArgumentOutOfRangeException("devicePath");
      }

      // The try keeps STDFU_Close running on every exit, including the checks below that throw.
      try
      {
        // check device descriptor
        UsbDeviceDescriptor deviceDescriptor;
        if (STDFU_GetDeviceDescriptor(ref hDevDriver, out deviceDescriptor) != StDfuError.NoError)
        {
          throw new UnauthorizedAccessException();
        }

        // Only devices with exactly one configuration are accepted.
        if (deviceDescriptor.bNumConfigurations != 1)
        {
          //Must have 1 DFU interface
          throw new ArgumentOutOfRangeException("devicePath");
        }

        vendorID = deviceDescriptor.idVendor;
        productID = deviceDescriptor.idProduct;
        // bcdDevice is BCD coded, so 0x0123 stands for release 1.23.
        deviceVersion = deviceDescriptor.bcdDevice;
        // Each string stays null when the descriptor has no index for it.
        manufacturer = null;
        product = null;
        serialNumber = null;
        // One buffer serves all three strings. It is cleared after each read, and its capacity of
        // 126 is passed as the maximum length.
        var buffer = new StringBuilder(126);
        // Index 0 means the device has no such string, so no request is sent.
        if (deviceDescriptor.iManufacturer > 0)
        {
          if (STDFU_GetStringDescriptor(ref hDevDriver, deviceDescriptor.iManufacturer, buffer, (uint)buffer.Capacity) != StDfuError.NoError)
          {
            throw new UnauthorizedAccessException();
          }

          manufacturer = buffer.ToString();
          buffer.Clear();
        }

        if (deviceDescriptor.iPoduct > 0)
        {
          if (STDFU_GetStringDescriptor(ref hDevDriver, deviceDescriptor.iPoduct, buffer, (uint)buffer.Capacity) != StDfuError.NoError)
          {
            throw new UnauthorizedAccessException();
          }

          product = buffer.ToString();
          buffer.Clear();
        }

        if (deviceDescriptor.iSerialNumber > 0)
        {
          if (STDFU_GetStringDescriptor(ref hDevDriver, deviceDescriptor.iSerialNumber, buffer, (uint)buffer.Capacity) != StDfuError.NoError)
          {
            throw new UnauthorizedAccessException();
          }

          serialNumber = buffer.ToString();
          buffer.Clear();
        }

        // checkDFU descriptor
        DfuFunctionalDescriptor functionalDescriptor;
        if (STDFU_GetDFUDescriptor(ref hDevDriver, out activeInterfaceIndex, out numberOfAlternates, out functionalDescriptor) != StDfuError.NoError)
        {
          // Error failed to read descriptor, exit program and display message
          throw new UnauthorizedAccessException();
        }

        // Only the four standard attribute bits are reported; StCanAccelerate is not.
        dfuCanDownload = functionalDescriptor.bmAttributes.HasFlag(DfuAttributes.CanDnload);
        dfuCanUpload = functionalDescriptor.bmAttributes.HasFlag(DfuAttributes.CanUpload);
        dfuManifestationTolerant = functionalDescriptor.bmAttributes.HasFlag(DfuAttributes.ManifestationTolerant);
        dfuWillDetach = functionalDescriptor.bmAttributes.HasFlag(DfuAttributes.WillDetach);
        dfuVersion = functionalDescriptor.bcdDfuVersion;
      }
      finally
      {
        STDFU_Close(ref hDevDriver);
      }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DfuDevice"/> class within the specified valid device path.
    /// </summary>
    /// <param name="devicePath">The path to a valid DFU device.</param>
    /// <param name="vendorID">The vendor ID of the specified DFU device.</param>
    /// <param name="productID">The product ID of the specified DFU device.</param>
    /// <param name="deviceVersion">The firmware version of the specified DFU device.</param>
    /// <param name="dfuVersion">The DFU version of the specified DFU device.</param>
    /// <param name="manufacturer">The device manufacturer.</param>
    /// <param name="product">The device name.</param>
    /// <param name="serialNumber">The serial number of the device.</param>
    /// <param name="activeInterfaceIndex">The active USB interface index of the specified DFU device.</param>
    /// <param name="numberOfAlternates">The number of DFU memory alternates of the specified DFU device.</param>
    /// <param name="dfuCanDownload">Value indicating if the DFU device can accept firmware.</param>
    /// <param name="dfuCanUpload">Value indicating if the DFU device can produce firmware.</param>
    /// <param name="dfuManifestationTolerant">Value indicating if the DFU device can reset.</param>
    /// <param name="dfuWillDetach">Value indicating if the DFU device detaches from USB bus upon DfuDetach.</param>
    private DfuDevice(string devicePath, ushort vendorID, ushort productID, ushort deviceVersion, ushort dfuVersion, string manufacturer, string product, string serialNumber, uint activeInterfaceIndex, uint numberOfAlternates, bool dfuCanDownload, bool dfuCanUpload, bool dfuManifestationTolerant, bool dfuWillDetach)
    {
      // core init
      _devicePath = devicePath;
      _vendorID = vendorID;
      _productID = productID;
      _deviceVersion = deviceVersion;
      _dfuVersion = dfuVersion;
      _manufacturer = manufacturer;
      _product = product;
      _serialNumber = serialNumber;
      _activeInterfaceIndex = activeInterfaceIndex;
      _numberOfAlternates = numberOfAlternates;
      _dfuCanDownload = dfuCanDownload;
      _dfuCanUpload = dfuCanUpload;
      _dfuManifestationTolerant = dfuManifestationTolerant;
      _dfuWillDetach = dfuWillDetach;

      // Create mapping from DFU device
      if (STDFUPRT_CreateMappingFromDevice(_devicePath, out _deviceMappings, out numberOfAlternates) != StDfuError.NoError)
      {
        // A mapping failure is reported as ObjectDisposedException.
        throw new ObjectDisposedException(null);
      }

      // The mapping table is later read by index from 0 to _numberOfAlternates - 1. The count
      // reported here, which overwrites the parameter, must therefore equal the count from the DFU
      // descriptor, or that indexing could run past the table.
      if (numberOfAlternates != _numberOfAlternates)
      {
        throw new UnauthorizedAccessException();
      }
    }

    /// <summary>
    /// Called when the leave dfu mode operation completed.
    /// </summary>
    /// <param name="cancelled">Value indicating whether the operation was cancelled.</param>
    /// <param name="error">The exception that occurred during the operation or <c>null</c> if none occurred.</param>
    /// <param name="userState">User state to allow multiple operations to be managed.</param>
    private void OnLeaveDfuModeCompleted(bool cancelled, Exception error, object userState)
    {
      // Copied to a local so that a handler removed on another thread between the null check and
      // the call cannot cause a NullReferenceException.
      var handler = LeaveDfuModeCompleted;
      if (handler != null)
      {
        handler(this, new AsyncCompletedEventArgs(error, cancelled, userState));
      }
    }

    /// <summary>
    /// Raises the <see cref="LeaveDfuModeProgress"/> event.
    /// </summary>
    /// <param name="progress">The progress.</param>
    /// <param name="userState">User state to allow multiple operations to be managed.</param>
    private void OnLeaveDfuModeProgress(int progress, object userState)
    {
      var handler = LeaveDfuModeProgress;
      if (handler != null)
      {
        handler(this, new ProgressChangedEventArgs(progress, userState));
      }
    }

    /// <summary>
    /// Raises the <see cref="UpdateFirmwareCompleted"/> event.
    /// </summary>
    /// <param name="cancelled">Value indicating whether the operation was cancelled.</param>
    /// <param name="error">The exception that occurred during the operation or <c>null</c> if none occurred.</param>
    /// <param name="userState">User state to allow multiple operations to be managed.</param>
    private void OnUpdateFirmwareCompleted(bool cancelled, Exception error, object userState)
    {
      var handler = UpdateFirmwareCompleted;
      if (handler != null)
      {
        handler(this, new AsyncCompletedEventArgs(error, cancelled, userState));
      }
    }

    /// <summary>
    /// Raises the <see cref="UpdateFirmwareProgress"/> event.
    /// </summary>
    /// <param name="progress">The progress.</param>
    /// <param name="alternate">The index of the alternate being processed.</param>
    /// <param name="alternateName">The name of the memory device alternate being processed.</param>
    /// <param name="totalAlternates">The total number of alternates being processed.</param>
    /// <param name="operation">The operation associated to this progress.</param>
    /// <param name="userState">User state to allow multiple operations to be managed.</param>
    private void OnUpdateFirmwareProgress(int progress, int alternate, string alternateName, int totalAlternates, StDfuOperation operation, object userState)
    {
      var handler = UpdateFirmwareProgress;
      if (handler != null)
      {
        handler(this, new DfuUpdateFirmwareProgressChangedEventArgs(progress, alternate, alternateName, totalAlternates, operation, userState));
      }
    }

    /// <summary>
    /// Initiates a firmware update procedure on the specified DFU device.
    /// </summary>
    /// <param name="fileName">The name of the file containing firmware.</param>
    /// <param name="userState">An optional user-supplied object associated with this async operation.</param>
    public void UpdateFirmwareAsync(string fileName, object userState)
    {
      // Checked before the semaphore, since after Dispose the semaphore is never released and the
      // caller would otherwise get InvalidOperationException instead.
      if (_disposeCancellation.IsCancellationRequested)
      {
        throw new ObjectDisposedException(null);
      }

      if (fileName == null)
      {
        throw new ArgumentNullException("fileName");
      }

      // Checked here so that a missing file throws to the caller. Other file errors arrive through
      // UpdateFirmwareCompleted.
      if (!File.Exists(fileName))
      {
        throw new ArgumentOutOfRangeException("fileName");
      }

      // WaitOne(0) does not block. At most one operation, update or leave DFU mode, runs per
      // instance, and a second call throws at once. The worker releases the semaphore as its last
      // step.
      if (!_asyncLock.WaitOne(0))
      {
        // another async task is ongoing
        throw new InvalidOperationException();
      }

      // The operation captures the caller's SynchronizationContext, and progress and completion
      // events are raised on it.
      var asyncOperation = AsyncOperationManager.CreateOperation(userState);
      ThreadPool.QueueUserWorkItem(
        state =>
        {
          var asyncOp = (AsyncOperation)state;
          // Linked so that either Dispose or Cancel ends the waits in the poll loops.
          var cts = CancellationTokenSource.CreateLinkedTokenSource(_disposeCancellation.Token, _asyncCancellation.Token);
          // Null and zero mark that there is nothing to release for the finally block.
          var fileImageHandles = (IntPtr[])null;
          var selectedImage = IntPtr.Zero;
          var hFileStudied = IntPtr.Zero;

          var downloadContext = new StDfuThreadContext();
          var operationCode = 0U;

          TraceSources.Session.TraceEvent(TraceEventType.Information, 431, Resources.Session_Trace_DfuFirmwareUpdateStarted, fileName, _devicePath);
          try
          {
            // Start by opening the file
            StDfuError error;
            ushort pVid, pPid, pBcd;
            byte pNbImages;
            // The image count is a byte, so a file holds at most 255 images. With zero images the
            // loops are skipped and the update succeeds.
            if ((error = STDFUFILES_OpenExistingDFUFile(fileName, out hFileStudied, out pVid, out pPid, out pBcd, out pNbImages)) != StDfuError.NoError)
            {
              throw new ArgumentOutOfRangeException("fileName");
            }

            //Read all image from file
            fileImageHandles = new IntPtr[pNbImages];
            // All images are read before any device work so the file can be closed early. Each
            // handle is stored as soon as it is read, so the finally block destroys a partly
            // filled array; unread slots stay zero and are skipped.
            for (int i = 0; i < fileImageHandles.Length; i++)
            {
              if ((error = STDFUFILES_ReadImageFromDFUFile(hFileStudied, i, out fileImageHandles[i])) != StDfuError.NoError)
              {
                throw new ArgumentOutOfRangeException("fileName");
              }
            }

            // Done with file
            STDFUFILES_CloseDFUFile(hFileStudied);
            // Zeroed so the finally block does not close the file a second time.
            hFileStudied = IntPtr.Zero;

            // Try all image in files until down
            for (int i = 0; i < fileImageHandles.Length; i++)
            {
              byte imageAlternate;
              if ((error = STDFUFILES_GetImageAlternate(fileImageHandles[i], out imageAlternate)) != StDfuError.NoError)
              {
                throw new ArgumentOutOfRangeException("fileName");
              }

              // Match alternate name with image
              string matchingAlternateName = null;
              int alt = 0;
              // Alternates are matched by the nAlternate byte stored in each mapping entry, not by
              // position. Each entry is Marshal.SizeOf(StDfuMapping) bytes. With Pack 1 that is 1
              // + 260 + 4 + the pointer size: 269 bytes in a 32-bit process and 273 in a 64-bit
              // one, so entry 2 starts 538 or 546 bytes in. The struct must match the native
              // layout exactly, or every entry after the first is read at the wrong offset.
              for (alt = 0; alt < _numberOfAlternates; alt++)
              {
                //get mapping
                var mapping = (StDfuMapping)Marshal.PtrToStructure(_deviceMappings + (alt * Marshal.SizeOf(typeof(StDfuMapping))), typeof(StDfuMapping));
                if (mapping.nAlternate == imageAlternate)
                {
                  matchingAlternateName = mapping.Name;
                  break;
                }
              }

              // Is this image targeting this device?
              if (alt < _numberOfAlternates)
              {
                // An image whose alternate matches no mapping entry is skipped without error.
                TraceSources.Session.TraceEvent(TraceEventType.Verbose, 432, Resources.Session_Trace_DfuFirmwareUpdateProcessImage, i + 1, fileImageHandles.Length, alt, matchingAlternateName, _devicePath);

                // The option bytes alternate is recognised only by this exact name, including its
                // two trailing spaces, and it skips the erase step.
                if (matchingAlternateName != "Option Bytes  ")
                {
                  //Erase image
                  if ((error = STDFUFILES_DuplicateImage(fileImageHandles[i], out selectedImage)) != StDfuError.NoError)
                  {
                    throw new ArgumentOutOfRangeException("fileName");
                  }

                  // Filtering is applied to a duplicate, so the file image stays unfiltered for
                  // the Upgrade and verify steps that follow.
                  if ((error = STDFUFILES_FilterImageForOperation(selectedImage, _deviceMappings + (alt * Marshal.SizeOf(typeof(StDfuMapping))), StDfuOperation.Erase, false)) != StDfuError.NoError)
                  {
                    throw new ArgumentOutOfRangeException("fileName");
                  }

                  TraceSources.Session.TraceEvent(TraceEventType.Information, 433, Resources.Session_Trace_DfuFirmwareUpdateErase, alt, matchingAlternateName, _devicePath);
                  // ErrorCode must be set to NoError explicitly. NoError is not zero, so a
                  // default-initialised field would end the poll loop at once and be treated as a
                  // failure. hDevice stays zero, as the context requires before launch.
                  downloadContext = new StDfuThreadContext { AppGuid = GuidDevInterfaceApp, DfuGuid = GuidDevInterfaceDfu, szDevLink = _devicePath, hImage = selectedImage, Operation = StDfuOperation.Erase, ErrorCode = StDfuError.NoError };
                  // Zero means there is no operation for the finally block to stop; it becomes
                  // non-zero only once a launch returns a code.
                  operationCode = 0U;

                  // Creates and launches STDFU thread
                  asyncOp.SynchronizationContext.Send(
                    unused =>
                    {
                      StDfuError launchError;
                      // Send blocks this worker until the launch has run on the captured context.
                      // The lambda writes the captured downloadContext and operationCode, so both
                      // are set before polling starts. A launch failure is stored in ErrorCode,
                      // which skips the loop and throws below.
                      if ((launchError = STDFUPRT_LaunchOperation(ref downloadContext, out operationCode)) != StDfuError.NoError)
                      {
                        downloadContext.ErrorCode = launchError;
                      }
                    },
                    null);

                  // The loop ends only when an error is recorded or Percent reaches 100; while
                  // neither happens it keeps polling until the linked token is cancelled.
                  // _sleeperEvent is never set in this class, so the Wait is a 100 ms pause that
                  // throws OperationCanceledException once Cancel or Dispose fires.
                  while (downloadContext.ErrorCode == StDfuError.NoError && downloadContext.Percent < 100)
                  {
                    _sleeperEvent.Wait(100, cts.Token);

                    // The context holds a ByValTStr string and a bool, so it is not blittable and
                    // passing it by ref copies it in and back out. Percent and ErrorCode in the
                    // managed copy change only through this call.
                    if ((error = STDFUPRT_GetOperationStatus(operationCode, ref downloadContext)) != StDfuError.NoError)
                    {
                      downloadContext.ErrorCode = error;
                    }
                    else
                    {
                      // The posted lambda reads downloadContext and i when it runs on the captured
                      // context, not when it is posted. The image index i and the file's image
                      // count fill the alternate and total arguments.
                      asyncOp.Post(
                        unused => OnUpdateFirmwareProgress(downloadContext.Percent, i, matchingAlternateName, fileImageHandles.Length, downloadContext.Operation, asyncOp.UserSuppliedState),
                        null);
                    }
                  }

                  // An erase failure ends the whole update before anything is written for this
                  // image.
                  if (downloadContext.ErrorCode != StDfuError.NoError)
                  {
                    throw new UnauthorizedAccessException();
                  }

                  // Stopped here only after success; on failure the finally block stops it, keyed
                  // on operationCode being non-zero.
                  STDFUPRT_StopOperation(operationCode, ref downloadContext);
                  operationCode = 0U;
                  // Only the duplicate is destroyed; the file image is reused by the next step.
                  STDFUFILES_DestroyImage(ref selectedImage);
                  selectedImage = IntPtr.Zero;
                }

                //Download image
                if ((error = STDFUFILES_DuplicateImage(fileImageHandles[i], out selectedImage)) != StDfuError.NoError)
                {
                  throw new ArgumentOutOfRangeException("fileName");
                }

                // The Upgrade filter passes true for bTruncateLeadFFForUpgrade, and the context
                // below sets bDontSendFFTransfersForUpgrade. Both apply only to this operation.
                if ((error = STDFUFILES_FilterImageForOperation(selectedImage, _deviceMappings + (alt * Marshal.SizeOf(typeof(StDfuMapping))), StDfuOperation.Upgrade, true)) != StDfuError.NoError)
                {
                  throw new ArgumentOutOfRangeException("fileName");
                }

                TraceSources.Session.TraceEvent(TraceEventType.Information, 434, Resources.Session_Trace_DfuFirmwareUpdateUpgrade, alt, matchingAlternateName, STDFUFILES_GetImageSize(selectedImage), _devicePath);
                downloadContext = new StDfuThreadContext { AppGuid = GuidDevInterfaceApp, DfuGuid = GuidDevInterfaceDfu, szDevLink = _devicePath, hImage = selectedImage, Operation = StDfuOperation.Upgrade, ErrorCode = StDfuError.NoError, bDontSendFFTransfersForUpgrade = true };
                operationCode = 0U;

                // Creates and launches STDFU thread
                asyncOp.SynchronizationContext.Send(
                  unused =>
                  {
                    StDfuError launchError;
                    if ((launchError = STDFUPRT_LaunchOperation(ref downloadContext, out operationCode)) != StDfuError.NoError)
                    {
                      downloadContext.ErrorCode = launchError;
                    }
                  },
                  null);

                while (downloadContext.ErrorCode == StDfuError.NoError && downloadContext.Percent < 100)
                {
                  _sleeperEvent.Wait(100, cts.Token);

                  if ((error = STDFUPRT_GetOperationStatus(operationCode, ref downloadContext)) != StDfuError.NoError)
                  {
                    downloadContext.ErrorCode = error;
                  }
                  else
                  {
                    asyncOp.Post(
                      unused => OnUpdateFirmwareProgress(downloadContext.Percent, i, matchingAlternateName, fileImageHandles.Length, downloadContext.Operation, asyncOp.UserSuppliedState),
                      null);
                  }
                }

                // For the option bytes alternate a download error does not fail the update; the
                // operation is still stopped and its image destroyed.
                if (downloadContext.ErrorCode != StDfuError.NoError && matchingAlternateName != "Option Bytes  ")
                {
                  throw new UnauthorizedAccessException();
                }

                STDFUPRT_StopOperation(operationCode, ref downloadContext);
                operationCode = 0U;
                STDFUFILES_DestroyImage(ref selectedImage);
                selectedImage = IntPtr.Zero;

                // After the option bytes image no read-back verification is done and the loop over
                // the file's images ends, so images after it in the file are not processed.
                if (matchingAlternateName == "Option Bytes  ")
                {
                  break;
                }

                //Verify
                if ((error = STDFUFILES_FilterImageForOperation(fileImageHandles[i], _deviceMappings + (alt * Marshal.SizeOf(typeof(StDfuMapping))), StDfuOperation.Upload, false)) != StDfuError.NoError)
                {
                  throw new ArgumentOutOfRangeException("fileName");
                }

                // The Upload filter is applied to the file's own image before duplicating it. The
                // duplicate that receives the read-back data and the reference image therefore
                // start with the same elements, which the comparison below pairs by index j.
                if ((error = STDFUFILES_DuplicateImage(fileImageHandles[i], out selectedImage)) != StDfuError.NoError)
                {
                  throw new ArgumentOutOfRangeException("fileName");
                }

                TraceSources.Session.TraceEvent(TraceEventType.Information, 435, Resources.Session_Trace_DfuFirmwareUpdateUpload, alt, matchingAlternateName, STDFUFILES_GetImageSize(selectedImage), _devicePath);
                // Upload fills the duplicate passed as hImage with data read back from the device;
                // the file image stays untouched as the reference.
                downloadContext = new StDfuThreadContext { AppGuid = GuidDevInterfaceApp, DfuGuid = GuidDevInterfaceDfu, szDevLink = _devicePath, hImage = selectedImage, Operation = StDfuOperation.Upload, ErrorCode = StDfuError.NoError };
                operationCode = 0U;

                // Creates and launches STDFU thread
                asyncOp.SynchronizationContext.Send(
                  unused =>
                  {
                    StDfuError launchError;
                    if ((launchError = STDFUPRT_LaunchOperation(ref downloadContext, out operationCode)) != StDfuError.NoError)
                    {
                      downloadContext.ErrorCode = launchError;
                    }
                  },
                  null);

                while (downloadContext.ErrorCode == StDfuError.NoError && downloadContext.Percent < 100)
                {
                  _sleeperEvent.Wait(100, cts.Token);

                  if ((error = STDFUPRT_GetOperationStatus(operationCode, ref downloadContext)) != StDfuError.NoError)
                  {
                    downloadContext.ErrorCode = error;
                  }
                  else
                  {
                    asyncOp.Post(
                      unused => OnUpdateFirmwareProgress(downloadContext.Percent, i, matchingAlternateName, fileImageHandles.Length, downloadContext.Operation, asyncOp.UserSuppliedState),
                      null);
                  }
                }

                // A read-back failure fails the update before any comparison is made.
                if (downloadContext.ErrorCode != StDfuError.NoError)
                {
                  throw new UnauthorizedAccessException();
                }

                STDFUPRT_StopOperation(operationCode, ref downloadContext);
                operationCode = 0U;

                TraceSources.Session.TraceEvent(TraceEventType.Information, 436, Resources.Session_Trace_DfuFirmwareUpdateVerify, alt, matchingAlternateName, _devicePath);
                //Check each element against flashed data
                uint nbElement;
                // The element count comes from the read-back image and the same index is used on
                // the file image. If the file image has fewer elements, GetImageElement fails and
                // the update is reported as failed.
                if ((error = STDFUFILES_GetImageNbElement(selectedImage, out nbElement)) != StDfuError.NoError)
                {
                  throw new UnauthorizedAccessException();
                }

                for (var j = 0U; j < nbElement; j++)
                {
                  // The first pair of calls runs with Data zero and supplies the element sizes.
                  // Buffers of those sizes are then allocated and the calls repeated with Data
                  // pointing at them.
                  StDfuImageElement imageElement = default(StDfuImageElement);
                  StDfuImageElement flashElement = default(StDfuImageElement);
                  if ((error = STDFUFILES_GetImageElement(fileImageHandles[i], j, ref imageElement)) != StDfuError.NoError)
                  {
                    throw new UnauthorizedAccessException();
                  }

                  if ((error = STDFUFILES_GetImageElement(selectedImage, j, ref flashElement)) != StDfuError.NoError)
                  {
                    throw new UnauthorizedAccessException();
                  }

                  // Sizes must agree before the buffers are allocated, since the comparison walks
                  // both arrays with one index.
                  if (imageElement.dwElementSize != flashElement.dwElementSize)
                  {
                    throw new UnauthorizedAccessException();
                  }

                  var imageData = new byte[imageElement.dwElementSize];
                  var flashData = new byte[flashElement.dwElementSize];
                  // The buffers are pinned so the GC cannot move them while native code writes
                  // through Data. Freeing the handles in finally only unpins them; the arrays keep
                  // their contents for the comparison.
                  var imageDataHandle = GCHandle.Alloc(imageData, GCHandleType.Pinned);
                  var flashDataHandle = GCHandle.Alloc(flashData, GCHandleType.Pinned);
                  imageElement.Data = imageDataHandle.AddrOfPinnedObject();
                  flashElement.Data = flashDataHandle.AddrOfPinnedObject();
                  try
                  {
                    if ((error = STDFUFILES_GetImageElement(fileImageHandles[i], j, ref imageElement)) != StDfuError.NoError)
                    {
                      throw new UnauthorizedAccessException();
                    }

                    if ((error = STDFUFILES_GetImageElement(selectedImage, j, ref flashElement)) != StDfuError.NoError)
                    {
                      throw new UnauthorizedAccessException();
                    }
                  }
                  finally
                  {
                    imageDataHandle.Free();
                    flashDataHandle.Free();
                  }

                  // The first differing byte fails the update and is traced at its absolute
                  // address, dwElementAddress + k. For an element at 0x1000, a mismatch at k = 16
                  // is reported at 0x1010. A zero-size element compares nothing.
                  for (var k = 0U; k < imageElement.dwElementSize; k++)
                  {
                    if (imageData[k] != flashData[k])
                    {
                      TraceSources.Session.TraceEvent(TraceEventType.Warning, 437, Resources.Session_Trace_DfuFirmwareUpdateVerifyFailed, imageElement.dwElementAddress + k, imageData[k], flashData[k], _devicePath);
                      throw new UnauthorizedAccessException();
                    }
                  }
                }

                STDFUFILES_DestroyImage(ref selectedImage);
                selectedImage = IntPtr.Zero;
              }
            }
            // Reached when every image with a matching alternate passed. A file with no images, or
            // with none matching an alternate of this device, also ends here as a success.
            TraceSources.Session.TraceEvent(TraceEventType.Information, 438, Resources.Session_Trace_DfuFirmwareUpdateSucceeded, _devicePath);

            // operation suceeded
            asyncOperation.PostOperationCompleted(arg => OnUpdateFirmwareCompleted(false, null, asyncOp.UserSuppliedState), null);
          }
          catch (Exception ex)
          {
            TraceSources.Session.TraceEvent(TraceEventType.Error, 439, Resources.Session_Trace_DfuFirmwareUpdateFailed, _devicePath, ex.Message);

            // an error occurred
            if (ex is OperationCanceledException)
            {
              // Cancellation from Cancel or Dispose is reported as cancelled with no error. Every
              // other exception is passed through as the error.
              asyncOperation.PostOperationCompleted(arg => OnUpdateFirmwareCompleted(true, null, asyncOp.UserSuppliedState), null);
            }
            else
            {
              asyncOperation.PostOperationCompleted(arg => OnUpdateFirmwareCompleted(false, ex, asyncOp.UserSuppliedState), null);
            }
          }
          finally
          {
            // Cleanup
            if (operationCode != 0)
            {
              // Non-zero means an operation was launched and not yet stopped by the normal path.
              STDFUPRT_StopOperation(operationCode, ref downloadContext);
            }

            if (hFileStudied != IntPtr.Zero)
            {
              STDFUFILES_CloseDFUFile(hFileStudied);
            }

            if (selectedImage != IntPtr.Zero)
            {
              STDFUFILES_DestroyImage(ref selectedImage);
            }

            // Destroys every image read from the file, including those that were only filtered in
            // place for verification.
            if (fileImageHandles != null)
            {
              for (var i = 0; i < fileImageHandles.Length; i++)
              {
                if (fileImageHandles[i] != IntPtr.Zero)
                {
                  STDFUFILES_DestroyImage(ref fileImageHandles[i]);
                }
              }
            }

            cts.Dispose();
            // Released last so that a new operation cannot start while native handles from this
            // one are still being freed. Dispose waits on this release.
            _asyncLock.Release();
          }
        },
        asyncOperation);
    }

    /// <summary>
    /// Initiates a leave dfu mode procedure on the specified DFU device.
    /// </summary>
    /// <param name="userState">An optional user-supplied object associated with this async operation.</param>
    public void LeaveDfuModeAsync(object userState)
    {
      if (_disposeCancellation.IsCancellationRequested)
      {
        throw new ObjectDisposedException(null);
      }

      // Shares the semaphore with UpdateFirmwareAsync, so leaving DFU mode cannot overlap a
      // firmware update.
      if (!_asyncLock.WaitOne(0))
      {
        // another async task is ongoing
        throw new InvalidOperationException();
      }

      var asyncOperation = AsyncOperationManager.CreateOperation(userState);
      ThreadPool.QueueUserWorkItem(
        state =>
        {
          var asyncOp = (AsyncOperation)state;
          var cts = CancellationTokenSource.CreateLinkedTokenSource(_disposeCancellation.Token, _asyncCancellation.Token);
          IntPtr leaveDfuModeImage = IntPtr.Zero;

          var downloadContext = new StDfuThreadContext();
          var operationCode = 0U;

          TraceSources.Session.TraceEvent(TraceEventType.Information, 440, Resources.Session_Trace_LeaveDfuModeStarted, _devicePath);
          try
          {
            //Create image
            StDfuError error;
            // The image is built from the device's mapping table rather than from a file, and the
            // Return filter uses the same table.
            if ((error = STDFUFILES_CreateImageFromMapping(out leaveDfuModeImage, _deviceMappings)) != StDfuError.NoError)
            {
              throw new UnauthorizedAccessException();
            }

            if ((error = STDFUFILES_FilterImageForOperation(leaveDfuModeImage, _deviceMappings, StDfuOperation.Return, false)) != StDfuError.NoError)
            {
              throw new UnauthorizedAccessException();
            }

            //Launch operation
            downloadContext = new StDfuThreadContext { AppGuid = GuidDevInterfaceApp, DfuGuid = GuidDevInterfaceDfu, szDevLink = _devicePath, hImage = leaveDfuModeImage, Operation = StDfuOperation.Return, ErrorCode = StDfuError.NoError };
            operationCode = 0U;

            // Creates and launches STDFU thread
            asyncOp.SynchronizationContext.Send(
              unused =>
              {
                StDfuError launchError;
                if ((launchError = STDFUPRT_LaunchOperation(ref downloadContext, out operationCode)) != StDfuError.NoError)
                {
                  downloadContext.ErrorCode = launchError;
                }
              },
              null);

            // Same polling as in UpdateFirmwareAsync; progress goes to LeaveDfuModeProgress.
            while (downloadContext.ErrorCode == StDfuError.NoError && downloadContext.Percent < 100)
            {
              _sleeperEvent.Wait(100, cts.Token);

              if ((error = STDFUPRT_GetOperationStatus(operationCode, ref downloadContext)) != StDfuError.NoError)
              {
                downloadContext.ErrorCode = error;
              }
              else
              {
                asyncOp.Post(
                  unused => OnLeaveDfuModeProgress(downloadContext.Percent, asyncOp.UserSuppliedState),
                  null);
              }
            }

            // OpenDriverError counts as success here along with NoError; any other error fails the
            // operation.
            if (downloadContext.ErrorCode != StDfuError.NoError && downloadContext.ErrorCode != StDfuError.OpenDriverError)
            {
              throw new UnauthorizedAccessException();
            }

            TraceSources.Session.TraceEvent(TraceEventType.Information, 441, Resources.Session_Trace_LeaveDfuModeSucceeded, _devicePath);

            // operation suceeded
            asyncOperation.PostOperationCompleted(arg => OnLeaveDfuModeCompleted(false, null, asyncOp.UserSuppliedState), null);
          }
          catch (Exception ex)
          {
            TraceSources.Session.TraceEvent(TraceEventType.Error, 442, Resources.Session_Trace_LeaveDfuModeFailed, _devicePath, ex.Message);

            // an error occurred
            if (ex is OperationCanceledException)
            {
              asyncOperation.PostOperationCompleted(arg => OnLeaveDfuModeCompleted(true, null, asyncOp.UserSuppliedState), null);
            }
            else
            {
              asyncOperation.PostOperationCompleted(arg => OnLeaveDfuModeCompleted(false, ex, asyncOp.UserSuppliedState), null);
            }
          }
          finally
          {
            // Cleanup
            if (operationCode != 0)
            {
              STDFUPRT_StopOperation(operationCode, ref downloadContext);
            }

            if (leaveDfuModeImage != IntPtr.Zero)
            {
              STDFUFILES_DestroyImage(ref leaveDfuModeImage);
            }

            cts.Dispose();
            _asyncLock.Release();
          }
        },
        asyncOperation);
    }

    /// <summary>
    /// Cancels any future asynchronous operations executed on the specified device.
    /// </summary>
    public void Cancel()
    {
      // After Dispose this does nothing; the dispose token already stops any running operation.
      if (!_disposeCancellation.IsCancellationRequested)
      {
        _asyncCancellation.Cancel();
        // The running operation holds a token source linked to the old token, so it still sees the
        // cancel. The fresh source lets later operations run.
        _asyncCancellation = new CancellationTokenSource();
      }
    }

    /// <summary>
    /// Releases any resource used by the current instance of the <see cref="DfuDevice"/> class.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Releases any resource used by the current instance of the <see cref="DfuDevice"/> class.
    /// </summary>
    /// <param name="disposing">If set to <c>true</c> then managed resources will be disposed; otherwise, only unmanaged resources will be disposed.</param>
    private void Dispose(bool disposing)
    {
      if (disposing)
      {
        // The lock makes the check and the Cancel atomic, so only the first of concurrent Dispose
        // calls goes on and later calls return at once.
        lock (_disposeCancellation)
        {
          if (_disposeCancellation.IsCancellationRequested)
          {
            return;
          }

          // Cancelled before waiting on the semaphore so that a running operation's poll wait
          // throws and its finally releases the semaphore. Otherwise the wait below could last
          // until the native operation reaches 100 percent.
          _disposeCancellation.Cancel();
        }

        // Blocks until any running operation has cleaned up. The semaphore is never released
        // again, so it stays taken for the rest of the instance's life.
        _asyncLock.WaitOne();

        // A readonly field cannot be passed by ref outside the constructor, so a local copy goes
        // to the native call. The field still holds the old pointer afterwards; the dispose checks
        // in the async methods keep it from being used.
        var deviceMappings = _deviceMappings;
        STDFUPRT_DestroyMapping(ref deviceMappings);
      }
    }
  }
}
