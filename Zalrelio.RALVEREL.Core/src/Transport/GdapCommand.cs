/*
 * Command byte: Mask keeps the command in the low seven bits and ErrorFlag marks bit 7, so 0x81 is
 * Write with ErrorFlag set.
 */
namespace Zalrelio.RALVEREL.Core.Transport
{
    internal enum GdapCommand : byte
    {
        Read = 0x00,
        Write = 0x01,
        Execute = 0x02,
        LinkTest = 0x03,
        ReadMultiple = 0x04,
        Mask = 0x7f,
        ErrorFlag = 0x80
    }
}
