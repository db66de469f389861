/*
 * Network line speed choices, with Auto at 0 and the fixed speeds rising from 10HALF to 1000FULL;
 * NO_OF_BPS_KINDS is six, one past the highest value.
 */
namespace Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin
{
    public enum eSaLineSpeedKinds : int
    {
        NO_OF_BPS_KINDS = 6,
        BPS_1000FULL = 5,   // 1000FULL
        BPS_100FULL = 4,    // 100FULL
        BPS_100HALF = 3,    // 100HALF
        BPS_10FULL = 2,    // 10FULL
        BPS_10HALF = 1,    // 10HALF
        BPS_AUTO = 0     // Auto
    }
}
