/*
 * Internal parity codes, numbered 0 to 4 with None at zero.
 */
namespace Zalrelio.RALVEREL.Core.Physical
{
    internal enum Parity
    {
        None = 0x00,
        Odd = 0x01,
        Even = 0x02,
        Mark = 0x03,
        Space = 0x04
    }
}
