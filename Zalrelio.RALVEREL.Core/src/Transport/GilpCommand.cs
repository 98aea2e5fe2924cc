/*
 * Command codes for a single byte; the later members are aliases that reuse earlier values.
 */
namespace Zalrelio.RALVEREL.Core.Transport
{
    internal enum GilpCommand : byte
    {
        SendInfo = 0x03,
        RequestInfo = 0x08,
        NackBusy = 0x09,
        SendAddress = 0x0f,
        Ack = 0x10,
        SendDataStart = 0x11,
        AckData = 0x12,
        AckDataStart = 0x13,
        AckDataEnd = 0x15,
        RequestData = 0x19,
        SendData = 0x1a,
        NackAccessDenied = 0x20,
        NackIndexInvalid = 0x21,
        Program = 0xe1,
        AckProgram = 0xe3,
        LinkTest = 0xf5,
        AckLinkTest = 0xf6,
        NackTransferError = 0xff,

        // The names the communicator uses for the request codes above.
        ReadStart = SendAddress,
        /// <summary>
        /// Aliases share values, so ToString or Enum.GetName on such a value may return either
        /// name, and a switch cannot list both names as cases.
        /// </summary>
        ReadReceive = RequestData,
        WriteTransmit = SendData,
        ReadInfo = RequestInfo,
        WriteInfo = SendInfo,
        LinkTestRequest = LinkTest,
        ProgramStart = Program
    }
}
