/*
 * Mic input interval choices where each step up doubles the interval, from 20 ms at 0 to 160 ms at
 * 3.
 */
namespace Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin
{
    public enum eSaMicInputIntervalKinds : int
    {
        MII_160_MSEC = 3,   // 160ms
        MII_80_MSEC = 2,    // 80ms
        MII_40_MSEC = 1,    // 40ms
        MII_20_MSEC = 0,    // 20ms
        NoOfKinds = 4,
    }
}
