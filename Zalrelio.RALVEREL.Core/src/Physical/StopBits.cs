/*
 * Internal stop-bit codes; One is zero, so the default means one stop bit.
 */
namespace Zalrelio.RALVEREL.Core.Physical
{
    internal enum StopBits
    {
        One = 0x00,
        OnePointFive = 0x01,
        Two = 0x02
    }
}
