namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// Bit masks of a 16-bit value, for flag enums of that size.
    /// </summary>
    internal static class Bit16
    {
        public const ushort Bit0 = 0x0001;
        public const ushort Bit1 = 0x0002;
        public const ushort Bit2 = 0x0004;
        public const ushort Bit3 = 0x0008;
        public const ushort Bit4 = 0x0010;
        public const ushort Bit5 = 0x0020;
        public const ushort Bit6 = 0x0040;
        public const ushort Bit7 = 0x0080;
        public const ushort Bit8 = 0x0100;
    }
}
