namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// Bit masks of a byte, for flag enums of that size.
    /// </summary>
    internal static class Bit8
    {
        public const byte Bit0 = 0x01;
        public const byte Bit1 = 0x02;
        public const byte Bit2 = 0x04;
        public const byte Bit3 = 0x08;
        public const byte Bit4 = 0x10;
        public const byte Bit5 = 0x20;
        public const byte Bit6 = 0x40;
        public const byte Bit7 = 0x80;
    }
}
