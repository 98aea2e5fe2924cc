/*
 * Single-bit command codes in bits 3 to 7 of a byte; without [Flags], a combination such as 24
 * prints as a number.
 */
namespace Zalrelio.RALVEREL.Core.Session
{
    public enum Twin3Command : byte
    {
        // 1 << 3 = 8
        ClearErrors = 0x01 << 3,

        // 1 << 4 = 16
        ClearEvents = 0x01 << 4,

        // 1 << 5 = 32
        CANbusDominant = 0x01 << 5,

        // 1 << 6 = 64
        CANbusRecessive = 0x01 << 6,

        // 1 << 7 = 128
        CANbusOff = 0x01 << 7
    }
}
