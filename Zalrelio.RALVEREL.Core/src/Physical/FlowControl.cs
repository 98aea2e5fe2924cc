/*
 * Internal flow-control codes; None is zero, so the default means none.
 */
namespace Zalrelio.RALVEREL.Core.Physical
{
    internal enum FlowControl
    {
        None = 0x00,
        Hardware = 0x01,
        XOnXOff = 0x02
    }
}
