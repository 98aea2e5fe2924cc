/*
 * Mode request byte from 0 to 9, with 3 unused; the numbering differs from Twin3OperatingMode,
 * where Automatic is 1.
 */
namespace Zalrelio.RALVEREL.Core.Session
{
    public enum Twin3SetOperatingMode : byte
    {
        Automatic = 0,
        ManualOutletA = 1,
        ManualOutletB = 2,
        ManualPumpOn = 4,
        ManualPumpOff = 5,
        SingleCycle = 6,
        MultipleCycles = 7,
        Manual = 8,
        AutomaticFast = 9
    }
}
