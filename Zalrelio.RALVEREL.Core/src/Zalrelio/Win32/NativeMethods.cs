/*
 * Declares the Win32 interop used for serial ports and device enumeration: structs and enums laid
 * out like kernel32 communication types and setupapi device-interface types, P/Invoke signatures,
 * Win32 error codes, and two helpers that turn an error code into an HRESULT or a system message.
 * CommProp can also tell whether the port's capability masks allow a given baud rate, data size,
 * stop bits or parity, by mapping each value to its bit. The imports set the last error, so after
 * a failing call the code comes from Marshal.GetLastWin32Error and GetMessage can turn it into
 * text.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using Microsoft.Win32.SafeHandles;

namespace Zalrelio.Win32 {
  [DebuggerNonUserCode]
  static internal class NativeMethods {
    /// <summary>
    /// Filled by GetCommProperties; field order and widths follow COMMPROP, and the capability
    /// fields use the flag enums below so the IsSettable methods can test bits directly.
    /// </summary>
    internal struct CommProp {
      internal ushort PacketLength;   // packet size, in bytes
      internal ushort PacketVersion;  // packet version
      internal UInt32 ServiceMask;    // services implemented
      internal UInt32 Reserved1;      // reserved
      internal UInt32 MaxTxQueue;     // max Tx bufsize, in bytes
      internal UInt32 MaxRxQueue;     // max Rx bufsize, in bytes
      internal Baud MaxBaud;                  // max baud rate, in bps
      internal Pst ProvSubType;           // specific provider type
      internal Pcf ProvCapabilities;    // capabilities supported
      internal Sp SettableParams;       // changeable parameters
      internal Baud SettableBaud;             // settable baud rates
      internal DataBits SettableData;      // settable data bits
      internal StopBitsParity SettableStopParity;  // settable stop and parity bits
      internal UInt32 CurrentTxQueue; // current Tx bufsize, in bytes
      internal UInt32 CurrentRxQueue;  // current Rx bufsize, in bytes
      internal UInt32 ProvSpec1;      // provider-specific data
      internal UInt32 ProvSpec2;      // provider-specific data
      internal IntPtr ProvChar;       // provider-specific data

      internal bool IsSettableBaud(uint baudRate) {
        if (baudRate == 0) {   // speed=0 is the lower bound for all serial devices
          return false;
        }
        // Array position equals bit position in Baud, and 134 stands for the 134.5 bit. The last
        // four entries are out of numeric order so that 56000, 128000, 115200 and 57600 land on
        // bits 15 to 18. Example: 9600 is at index 11, so the test is bit 0x800, Baud._9600.
        uint[] baudRates = {75, 110, 134, 150, 300, 600, 1200, 1800, 2400, 4800, 7200, 9600, 14400, 19200, 38400, 56000, 128000, 115200, 57600};
        // A device that reports Baud.User accepts any nonzero rate, even one missing from the
        // table.
        if (SettableBaud.HasFlag(Baud.User)) {  // user defined
          return true;
        }
        // A rate not in the table, such as 230400, gives index -1 and is refused.
        int index = Array.IndexOf(baudRates, baudRate);
        if ((index < 0) || (!SettableBaud.HasFlag((Baud)(1u << index)))) {
          return false;
        }
        return true;
      }

      internal bool IsSettableData(byte dataBits) {
        if ((dataBits < 5) || (dataBits > 16))  {
          return false;
        }
        byte[] dataBitss = {5, 6, 7, 8, 16, 16};  // yeah, both 16 and 16x map to 16
        // IndexOf returns the first match, so 16 maps to index 4 and only DataBits._16 (0x10) is
        // tested. Values 9 to 15 pass the range guard but are not in the table, so they are
        // refused. Example: 8 is index 3, bit 0x8.
        int index = Array.IndexOf(dataBitss, dataBits);
        if ((index < 0) || (!SettableData.HasFlag((DataBits)(1u << index)))) {
          return false;
        }
        return true;
      }

      internal bool IsSettableStopBits(StopBits stopBits) {
        // Values above Two would shift past the stop-bit bits, so they are refused first.
        if (stopBits > StopBits.Two) {
          return false;
        }
        // StopBits 0, 1 and 2 shift to 0x1, 0x2 and 0x4, the S_ bits in the low byte. Example: Two
        // gives 1 << 2 = 0x4, S_20.
        if (!SettableStopParity.HasFlag((StopBitsParity)(1u << (int)stopBits))) {
          return false;
        }
        return true;
      }

      internal bool IsSettableParity(Parity parity) {
        if (parity > Parity.Space) {
          return false;
        }
        // Parity bits start at 0x100 in the high byte; Even (2) gives 0x100 << 2 = 0x400, P_Even,
        // and Space (4) gives 0x1000, P_Space.
        if (!SettableStopParity.HasFlag((StopBitsParity)(0x100u << (int)parity))) {
          return false;
        }
        return true;
      }
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    internal struct CommTimeouts {
      internal UInt32 ReadIntervalTimeout; 
      internal UInt32 ReadTotalTimeoutMultiplier; 
      internal UInt32 ReadTotalTimeoutConstant; 
      internal UInt32 WriteTotalTimeoutMultiplier;
      internal UInt32 WriteTotalTimeoutConstant; 
    }

    /// <summary>
    /// DCB layout with its bitfields collapsed into one DcbFlags word; it is passed by reference to
    /// SetCommState.
    /// </summary>
    internal struct Dcb {
      internal UInt32 DcbLength;
      internal UInt32 BaudRate;   
      internal DcbFlags Flags;
      internal UInt16 Reserved; 
      internal UInt16 XOnLim;
      internal UInt16 XOffLim;
      internal byte ByteSize; 
      internal Parity Parity; 
      internal StopBits StopBits;
      internal Char XOnChar; 
      internal Char XOffChar; 
      internal Char ErrorChar; 
      internal Char EofChar; 
      internal Char EvtChar; 
      internal UInt16 Reserved1;

      internal Dcb(uint baudRate, byte byteSize, Parity parity, StopBits stopBits) {
        // DcbLength carries the marshaled size of the struct, which the DCB layout expects in its
        // first field.
        DcbLength = (uint)Marshal.SizeOf(typeof(Dcb));
        BaudRate = baudRate;
        // Only Binary, TxContinueOnXOff and, with parity, Parity are set, so the DTR and RTS
        // control fields stay at zero (their Disable values) and no XON/XOFF or CTS/DSR flow
        // control is enabled. Example: parity None gives Flags 0x81, and Even gives 0x83.
        Flags = DcbFlags.Binary | DcbFlags.TxContinueOnXOff;
        if (parity != Parity.None) {
          Flags |= DcbFlags.Parity;
        }
        Reserved = 0;
        XOnLim = 0;
        XOffLim = 0;
        ByteSize = byteSize;
        Parity = parity;
        StopBits = stopBits;
        XOnChar = (char)0x11;            // DC1
        XOffChar = (char)0x13;           // DC3
        // The error character replaces bytes only when DcbFlags.ErrorChar is set, and this
        // constructor leaves that flag clear.
        ErrorChar = (char)0x3F;          // ?
        EofChar = (char)0x1A;            // CTRL-Z
        EvtChar = (char)0x1A;            // CTRL-Z
        Reserved1 = 0;
      }
    }

    /// <summary>
    /// Filled by ClearCommError: hold and status bits, then the byte counts waiting in the receive
    /// and transmit queues.
    /// </summary>
    internal struct ComStat { 
      internal ComStatFlags Flags; 
      internal int InQueue; 
      internal int OutQueue; 
    }
    /// <summary>
    /// cbSize has to hold the struct's size before setupapi accepts it.
    /// </summary>
    internal struct SpDevInfoData { 
      internal UInt32  cbSize; 
      internal Guid  classGuid; 
      internal UInt32 devInst; 
      internal UIntPtr Reserved; 
    } 
    internal struct SpDeviceInterfaceData { 
      internal UInt32 cbSize;
      internal Guid interfaceClassGuid; 
      internal UInt32 flags; 
      internal UIntPtr Reserved; 
    }
    /// <summary>
    /// Only the first character of the device path is declared; the full null-terminated path
    /// follows it in a caller-allocated buffer of the size reported by the sizing call. Pack = 1
    /// puts that character directly after cbSize.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    internal struct SpDeviceInterfaceDetailData { 
      internal UInt32 cbSize; 
      internal char devicePath;
    }

    [Flags]
    internal enum Baud : uint {
      _75 = 0x00000001,
      _110 = 0x00000002,
      _134_5 = 0x00000004,
      _150 = 0x00000008,
      _300 = 0x00000010,
      _600 = 0x00000020,
      _1200 = 0x00000040,
      _1800 = 0x00000080,
      _2400 = 0x00000100,
      _4800 = 0x00000200,
      _7200 = 0x00000400,
      _9600 = 0x00000800,
      _14400 = 0x00001000,
      _19200 = 0x00002000,
      _38400 = 0x00004000,
      _56k = 0x00008000,
      _57600 = 0x00040000,
      _115200 = 0x00020000,
      _128k = 0x00010000,
      User = 0x10000000,
    }

    [Flags]
    internal enum Ce : uint {
      RxOver = 0x0001,
      Overrun = 0x0002,
      RxParity = 0x0004,
      Frame = 0x0008,
      Break = 0x0010
    }

    /// <summary>
    /// Holds bit values; several of them can be set at once in ComStat.Flags.
    /// </summary>
    internal enum ComStatFlags : uint {
      CtsHold = 0x00000001,
      DsrHold = 0x00000002,
      RlsdHold = 0x00000004, 
      XOffHold = 0x00000008,
      XOffSent = 0x00000010,
      Eof = 0x00000020,
      Txim = 0x00000040,
    }

    [Flags]
    internal enum DataBits : ushort {
      _5 = 0x0001,
      _6 = 0x0002,
      _7 = 0x0004,
      _8 = 0x0008,
      _16 = 0x0010,
      _16X = 0x0020,
    }

    [Flags]
    internal enum DcbFlags : UInt32 {
      Binary = 0x00000001,
      Parity = 0x00000002,
      OutXCtsFlow = 0x00000004,
      OutXDsrFlow = 0x00000008,
      /// <summary>
      /// The Disable values are zero, so HasFlag on them is always true. DTR and RTS modes are read
      /// by masking with DtrControlMask or RtsControlMask and comparing the result. Example: Flags
      /// &amp; 0x3000 == 0x3000 means Toggle.
      /// </summary>
      DtrControlDisable = 0x00000000,
      DtrControlEnable = 0x00000010,
      DtrControlHandshake = 0x00000020,
      DtrControlMask = 0x00000030,
      DtrSensitivity = 0x00000040,
      TxContinueOnXOff = 0x00000080,
      OutX = 0x00000100,
      InX = 0x00000200,
      ErrorChar = 0x00000400,
      Null = 0x00000800,
      RtsControlDisable = 0x00000000,
      RtsControlEnable = 0x00001000,
      RtsControlHandshake = 0x00002000,
      RtsControlToggle = 0x00003000,
      RtsControlMask = 0x00003000,
      AbortOnError = 0x00004000,
    }

    [Flags]
    internal enum Ev : uint {
      RxChar = 0x0001,          // Any Character received
      RxFlag = 0x0002,          // Received certain character
      TxEmpty = 0x0004,         // Transmit Queue Empty
      Cts = 0x0008,             // CTS changed state
      Dsr = 0x0010,             // DSR changed state
      Rlsd = 0x0020,            // RLSD changed state
      Break = 0x0040,           // BREAK received
      Err = 0x0080,             // Line status error occurred
      Ring = 0x0100,            // Ring signal detected
    }

    [Flags]
    internal enum FileType : uint {
      Unknown = 0x0000,
      Disk = 0x0001,
      Char = 0x0002,
      Pipe = 0x0003
    }
    
    [Flags]
    internal enum FormatMessageFlags : uint {
      AllocateBuffer = 0x00000100,
      IgnoreInserts = 0x00000200,
      FromString = 0x00000400,
      FromhModule = 0x00000800,
      FromSystem = 0x00001000,
      ArgumentArray = 0x00002000,
    }

    /// <summary>
    /// Byte-sized to match the DCB Parity field; the values 0 to 4 also serve as shift counts in
    /// IsSettableParity.
    /// </summary>
    internal enum Parity : byte {
      None = 0,
      Odd = 1,
      Even = 2,
      Mark = 3,
      Space = 4,
    }

    [Flags]
    internal enum Pcf : UInt32 {
      DtrDsr = 0x0001,          // Port supports DTR / DSR (hardware) flow control
      RtsCts = 0x0002,          // Port supports RTS/CTS (hardware) flow control
      Rlsd = 0x0004,            // Port supports CD (carrier detect) (hardware) flow control
      ParityCheck = 0x0008,     // Port supports parity checking
      XOnXOff = 0x0010,         // Port supports software flow control
      SetXChar = 0x0020,        // Port supports setting of the XON/XOFF characters
      TotalTimeouts = 0x0040,   // Port supports total timeouts
      IntTimeouts = 0x0080,     // Port supports interval timeouts
      SpecialChars = 0x0100,    // Port supports special character handling
      _16_BitMode = 0x0200,     // Port supports 16-bit data path to UART
    }

    /// <summary>
    /// Whole values for COMMPROP.ProvSubType, compared as values rather than as bits.
    /// </summary>
    internal enum Pst : UInt32 {
      Unspecified = 0x00000000, // Not specified
      RS232 = 0x00000001,       // RS232
      ParallelPort = 0x0002,    // Parallel port 
      RS422 = 0x00000003,       // RS422
      RS423 = 0x00000004,       // RS423
      RS449 = 0x00000005,       // RS449
      Modem = 0x00000006,       // Modem
      Fax = 0x00000021,         // Fax
      Scanner = 0x00000022,     // Scanner
      NetworkBridge = 0x00000100, // Network bridge
      Lat = 0x00000101,         // LAT protocol
      TcpIPTelnet = 0x00000102, // TCP/IP Telnet protocol
      X25 = 0x00000103,         // X.25
    }

    [Flags]
    internal enum Purge : UInt32 {
      TxAbort = 0x0001,         // Terminates all outstanding overlapped write operations
      RxAbort = 0x0002,         // Terminates all outstanding overlapped read operations
      TxClear = 0x0004,         // Clears the output buffer
      RxClear = 0x0008,         // Clears the input buffer
    }

    [Flags]
    internal enum Sp : UInt32 {
      Parity = 0x0001,          // Enable parity checking
      BaudRate = 0x0002,        // Indicates that Baud in the DCB is settable
      DataBits = 0x0004,        // Number of bits/byte, 4-8
      SopBits = 0x0008,         // Number of stop bits
      Handshaking = 0x0010,     // Handshaking
      ParityCheck = 0x0020,     // Different char size for parity errors
      Rlsd = 0x0040,            // RLSD (Carrier Detect/Data Carrier Detect) sensitivity
    }

    /// <summary>
    /// Byte-sized to match the DCB; OnePointFive is 1, and each value doubles as the shift count in
    /// IsSettableStopBits.
    /// </summary>
    internal enum StopBits : byte {
      One = 0,
      OnePointFive = 1,
      Two = 2
    }

    [Flags]
    internal enum StopBitsParity : ushort {
      S_10 = 0x0001,            // 1
      S_15 = 0x0002,            // 1.5
      S_20 = 0x0004,            // 2
      P_None = 0x0100,          // None
      P_Odd = 0x0200,           // Odd
      P_Even = 0x0400,          // Even
      P_Mark = 0x0800,          // Mark
      P_Space = 0x1000,         // Space
    }


    /// <summary>
    /// DIGCF_* values for SetupDiGetClassDevs; Present combined with DeviceInterface lists the
    /// interfaces of attached devices.
    /// </summary>
    internal const uint DigcfDefault = 0x00000001;
    internal const uint DigcfPresent = 0x00000002;
    internal const uint DigcfAllClasses = 0x00000004;
    internal const uint DigcfProfile = 0x00000008;
    internal const uint DigcfDeviceInterface = 0x00000010;


    /// <summary>
    /// Win32 codes as read from Marshal.GetLastWin32Error after the imports below.
    /// ErrorInsufficientBuffer is the expected result of the detail sizing call, and
    /// ErrorNoMoreItems that of enumerating past the last interface.
    /// </summary>
    internal const int ErrorFileNotFound = 0x2;
    internal const int ErrorPathNotFound = 0x3;
    internal const int ErrorAccessDenied = 0x5;
    internal const int ErrorInvalidHandle = 0x6;
    internal const int ErrorHandleEof = 0x26;
    internal const int ErrorInvalidParameter = 0x57;
    internal const int ErrorInsufficientBuffer = 0x7A;
    internal const int ErrorNoMoreItems = 0x103;
    internal const int ErrorOperationAborted = 0x3E3;
    internal const int ErrorIoPending = 0x3E5;
    internal const int ErrorNotFound = 0x490;
    internal const int ErrorClassAlreadyExists = 0x582;

    // The Win32 names the serial stream uses for the same codes.
    internal const int NO_ERROR = 0x0;
    internal const int ERROR_FILE_NOT_FOUND = ErrorFileNotFound;
    internal const int ERROR_PATH_NOT_FOUND = ErrorPathNotFound;
    internal const int ERROR_ACCESS_DENIED = ErrorAccessDenied;
    internal const int ERROR_INVALID_HANDLE = ErrorInvalidHandle;
    internal const int ERROR_HANDLE_EOF = ErrorHandleEof;
    internal const int ERROR_OPERATION_ABORTED = ErrorOperationAborted;
    internal const int ERROR_IO_PENDING = ErrorIoPending;
    internal const int ERROR_NOT_FOUND = ErrorNotFound;

    /// <summary>
    /// The DIGCF_* flags of SetupDiGetClassDevs, with the values of the Digcf* constants.
    /// </summary>
    [Flags]
    internal enum DigcfFlags : uint {
      DEFAULT = DigcfDefault,
      PRESENT = DigcfPresent,
      ALLCLASSES = DigcfAllClasses,
      PROFILE = DigcfProfile,
      DEVICEINTERFACE = DigcfDeviceInterface,
    }


    /// <summary>
    /// A failed open returns a SafeFileHandle whose IsInvalid is true, and the saved Win32 error
    /// explains why. FileMode and FileOptions numbers match Win32 dispositions and flags:
    /// FileMode.Open is 3, the open-existing disposition, and FileOptions.Asynchronous is the
    /// overlapped flag.
    /// </summary>
    [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
    internal static extern SafeFileHandle CreateFile(string lpFileName, FileAccess dwDesiredAccess, FileShare dwShareMode, IntPtr securityAttributes, FileMode dwCreationDisposition, FileOptions dwFlagsAndAttributes, IntPtr hTemplateFile);

    [DllImport("kernel32.dll", SetLastError = true)]
    internal static extern FileType GetFileType(SafeFileHandle hFile);

    [DllImport("kernel32.dll", SetLastError = true)]
    internal static extern bool GetCommProperties(SafeFileHandle hFile, out CommProp lpCommProp);

    [DllImport("kernel32.dll", SetLastError = true)]
    internal static extern bool SetCommState(SafeFileHandle hFile, [In] ref Dcb lpDCB);

    [DllImport("kernel32.dll", SetLastError = true)]
    internal static extern bool SetCommTimeouts(SafeFileHandle hFile, [In] ref CommTimeouts lpCommTimeouts);

    /// <summary>
    /// On an overlapped handle, false with ErrorIoPending means the wait is still running and the
    /// mask is written on completion, so the mask pointer must stay valid until then.
    /// </summary>
    [DllImport("kernel32.dll", SetLastError = true)]
    internal static extern unsafe bool WaitCommEvent(SafeFileHandle hFile, UInt32* lpEvtMask, NativeOverlapped* lpOverlapped);

    [DllImport("kernel32.dll", SetLastError = true)]
    internal static extern bool SetCommMask(SafeFileHandle hFile, Ev dwEvtMask);

    /// <summary>
    /// The byte count is a raw pointer so it can be IntPtr.Zero when an overlapped structure is
    /// passed; the buffer must stay pinned until the operation completes.
    /// </summary>
    [DllImport("kernel32.dll", SetLastError = true)]
    internal static extern unsafe bool ReadFile(SafeFileHandle hFile, Byte* lpBuffer, int nNumberOfBytesToRead, IntPtr lpNumberOfBytesRead, NativeOverlapped* lpOverlapped);

    [DllImport("kernel32.dll", SetLastError = true)]
    internal static extern unsafe bool WriteFile(SafeFileHandle hFile, Byte* lpBuffer, int nNumberOfBytesToWrite, IntPtr lpNumberOfBytesWritten, NativeOverlapped* lpOverlapped);

    [DllImport("kernel32.dll", SetLastError = true)]
    internal static extern bool FlushFileBuffers(SafeFileHandle hFile);

    /// <summary>
    /// IntPtr.Zero cancels every pending operation this process started on the handle; those
    /// operations then complete with ErrorOperationAborted.
    /// </summary>
    [DllImport("kernel32.dll", SetLastError = true)]
    internal static extern bool CancelIoEx(SafeFileHandle hFile, IntPtr lpOverlapped);

    [DllImport("kernel32.dll", SetLastError = true)]
    internal static extern bool PurgeComm(SafeFileHandle hFile, Purge dwFlags);

    /// <summary>
    /// Besides reporting which errors occurred and the queue counts, the call clears the port's
    /// error state so that later reads and writes can proceed.
    /// </summary>
    [DllImport("kernel32.dll", SetLastError = true)]
    internal static extern bool ClearCommError(SafeFileHandle hFile, out Ce lpErrors, out ComStat lpStat);

    [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError=true)]
    private static extern uint FormatMessage(FormatMessageFlags dwFlags, IntPtr lpSource, uint dwMessageId, uint dwLanguageId, [Out] StringBuilder lpBuffer, uint nSize, IntPtr Arguments);


    /// <summary>
    /// The two overloads differ only in how the flags are typed: this one takes the raw Digcf*
    /// constants, the next one DigcfFlags. On failure the result is INVALID_HANDLE_VALUE (-1), not
    /// zero, and a valid list is released with SetupDiDestroyDeviceInfoList.
    /// </summary>
    [DllImport("setupapi.dll", CharSet = CharSet.Auto, SetLastError = true)]
    internal static extern IntPtr SetupDiGetClassDevs([In] ref Guid classGuid, [MarshalAs(UnmanagedType.LPTStr)] string enumerator, IntPtr hwndParent, UInt32 flags);

    [DllImport("setupapi.dll", CharSet = CharSet.Auto, SetLastError = true)]
    internal static extern IntPtr SetupDiGetClassDevs([In] ref Guid classGuid, [MarshalAs(UnmanagedType.LPTStr)] string enumerator, IntPtr hwndParent, DigcfFlags flags);

    [DllImport("setupapi.dll", SetLastError = true)]
    internal static extern bool SetupDiDestroyDeviceInfoList(IntPtr deviceInfoSet);

    /// <summary>
    /// Called with memberIndex 0, 1, 2 and so on until it returns false with ErrorNoMoreItems;
    /// deviceInterfaceData.cbSize must be set first.
    /// </summary>
    [DllImport("setupapi.dll", SetLastError = true)]
    internal static extern bool SetupDiEnumDeviceInterfaces(IntPtr deviceInfoSet, IntPtr deviceInfoData, [In] ref Guid interfaceClassGuid, UInt32 memberIndex, ref SpDeviceInterfaceData deviceInterfaceData);

    /// <summary>
    /// Sizing form: passing IntPtr.Zero and 0 for the buffer returns false with
    /// ErrorInsufficientBuffer and the required byte count in requiredSize.
    /// </summary>
    [DllImport("setupapi.dll", CharSet = CharSet.Auto, SetLastError = true)]
    internal static extern bool SetupDiGetDeviceInterfaceDetail(IntPtr deviceInfoSet, [In] ref SpDeviceInterfaceData deviceInterfaceData, IntPtr deviceInterfaceDetailData, UInt32 deviceInterfaceDetailDataSize, out UInt32 requiredSize, IntPtr deviceInfoData);

    /// <summary>
    /// Filling form: the buffer starts with an SpDeviceInterfaceDetailData whose cbSize is the
    /// fixed header size, and deviceInfoData receives the device the interface belongs to.
    /// </summary>
    [DllImport("setupapi.dll", CharSet = CharSet.Auto, SetLastError = true)]
    internal static extern bool SetupDiGetDeviceInterfaceDetail(IntPtr deviceInfoSet, [In] ref SpDeviceInterfaceData deviceInterfaceData, IntPtr deviceInterfaceDetailData, UInt32 deviceInterfaceDetailDataSize, IntPtr requiredSize, ref SpDevInfoData deviceInfoData);


    internal static int MakeHRFromErrorCode(int errorCode) { 
      // Severity bit and facility 7 come from 0x80070000, and the code keeps only its low 16 bits.
      // Example: ErrorAccessDenied 5 gives 0x80070005, and 0x3E3 gives 0x800703E3.
      return unchecked((int)0x80070000) | (errorCode & 0xFFFF); 
    }

    internal static string GetMessage(int errorCode) {
      // IgnoreInserts leaves %1-style placeholders as plain text, so no argument list is read and
      // Arguments can be IntPtr.Zero.
      const FormatMessageFlags formatMessageFlags = FormatMessageFlags.FromSystem | FormatMessageFlags.IgnoreInserts | FormatMessageFlags.ArgumentArray;

      StringBuilder sb = new StringBuilder(512);
      // Language 0 lets the system choose. The capacity of 512 is the size in characters, and a
      // return of 0 (unknown code, or a message longer than the buffer) gives an empty string.
      if (FormatMessage(formatMessageFlags, IntPtr.Zero, (uint)errorCode, 0, sb, (uint)sb.Capacity, IntPtr.Zero) != 0) {
        return sb.ToString();
      }
      return string.Empty;
    }
  }
}
