namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// Bit masks of a 32-bit value, for flag enums of that size.
    /// </summary>
    internal static class UInt32Bit
    {
        public const uint Bit0 = 0x00000001U;
        public const uint Bit1 = 0x00000002U;
        public const uint Bit2 = 0x00000004U;
        public const uint Bit3 = 0x00000008U;
        public const uint Bit4 = 0x00000010U;
        public const uint Bit5 = 0x00000020U;
        public const uint Bit6 = 0x00000040U;
        public const uint Bit7 = 0x00000080U;
        public const uint Bit8 = 0x00000100U;
        public const uint Bit9 = 0x00000200U;
        public const uint Bit10 = 0x00000400U;
        public const uint Bit11 = 0x00000800U;
    }
}
