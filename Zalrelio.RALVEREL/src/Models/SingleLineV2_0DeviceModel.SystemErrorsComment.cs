using Zalrelio.RALVEREL.Core.Session;
using static Zalrelio.RALVEREL.Core.Session.SingleLineV2_0Constants;

namespace Zalrelio.RALVEREL.Models
{
    /// <summary>
    /// Represents a device that can communicate with the SingleLine version 2.0 protocol.
    /// The device attributes that are stored in the <seealso cref="DeviceModel.DeviceItems"/> collection are:
    /// <list type="table">
    ///     <listheader>
    ///         <term>Name</term><term>Description</term>
    ///     </listheader>
    ///     <item>   
    ///         <description>
    ///             <see cref="SystemErrorInvalidCommand"/>
    ///             Is <see langword="true"/> when a command is sent to the device that was unexpected.
    ///         </description>
    ///     </item>
    ///     <item>   
    ///         <description>
    ///             <see cref="SystemErrorInvalidStructure"/>
    ///             Is <see langword="true"/> when the command received by the device was no valid SingleLine message.
    ///         </description>
    ///     </item>
    ///     <item>   
    ///         <description>
    ///             <see cref="SystemErrorInvalidLRC"/>
    ///             Is <see langword="true"/> when a received SingleLine message contains an invalid LRC.
    ///         </description>
    ///     </item>
    ///     <item>   
    ///         <description>
    ///             <see cref="SystemErrorUnknownCommand"/>
    ///             Is <see langword="true"/> when the received command is unknown to the device.
    ///         </description>
    ///     </item>
    ///     <item>   
    ///         <description>
    ///             <see cref="SystemErrorSalesLocked"/>
    ///             Is <see langword="true"/> when the SalesLocked flag is set by the connected host.
    ///         </description>
    ///     </item>
    ///     <item>   
    ///         <description>
    ///             <see cref="SystemErrorChecksum"/>
    ///             Is <see langword="true"/> when the device an error during the software checksum test.
    ///         </description>
    ///     </item>
    ///     <item>   
    ///         <description>
    ///             <see cref="SystemErrorReceiveBufferFull"/>
    ///             Is <see langword="true"/> when the receive buffer overflowed.
    ///         </description>
    ///     </item>
    ///     <item>   
    ///         <description>
    ///             <see cref="SystemErrorTableFull"/>
    ///             Is <see langword="true"/> when the internal ItemLookupCode table is overflowed.
    ///         </description>
    ///     </item>
    ///     <item>   
    ///         <description>
    ///             <see cref="SystemErrorSelfDiagnosticFailure"/>
    ///             Is <see langword="true"/> when the registered software revision of the device was changed unexpectedly.
    ///         </description>
    ///     </item>
    ///     <item>   
    ///         <description>
    ///             <see cref="SystemErrorTransactionFull"/>
    ///             Is <see langword="true"/> when the number of transaction exceeds 999 and should be cleared by the host.
    ///         </description>
    ///     </item>
    ///     <item>   
    ///         <description>
    ///             <see cref="SystemErrorChecksum"/>
    ///             Is <see langword="true"/> when the registration data of the device is not saved in the non-volatile memory of the device.
    ///         </description>
    ///     </item>
    ///     <item>   
    ///         <description>
    ///             <see cref="SystemErrorShortPLU"/>
    ///             Is <see langword="true"/> when the PLU is shorter as 2 characters in length OR if the PLU that should be stored ain the device has a checksum error.
    ///         </description>
    ///     </item>    
    /// </list>
    /// </summary>
    public partial class SingleLineV2_0DeviceModel : SingleLineDeviceModel
    {
    }
}
