using System;
using System.Collections.Generic;

namespace Zalrelio.RALVEREL.Core.Physical
{
    /// <summary>
    /// A source of serial ports besides the local ones, registered with
    /// <see cref="SerialStream.RegisterProvider"/>.
    /// </summary>
    internal interface ISerialStreamProvider
    {
        /// <summary>
        /// The names of the ports this provider opens.
        /// </summary>
        IEnumerable<String> GetPortNames();

        /// <summary>
        /// Opens one of the provider's ports exclusively; a port already open throws
        /// UnauthorizedAccessException, as a local port does.
        /// </summary>
        SerialStream Open(String portName, Int32 baudRate, Parity parity, Int32 dataBits, StopBits stopBits, Int32 readTimeout, Int32 writeTimeout);
    }
}
