/*
 * One bit per on or off request; without [Flags], combinations print as numbers.
 */
namespace Zalrelio.RALVEREL.Core.Session
{
    public enum Twin3SetOutputs : byte
    {
        Valve1On = 1,
        Valve2On = 2,
        Valve1Off = 4,
        Valve2Off = 8,
        LampOn = 16,
        LampOff = 32,
        PumpOn = 64,
        PumpOff = 128
    }
}
