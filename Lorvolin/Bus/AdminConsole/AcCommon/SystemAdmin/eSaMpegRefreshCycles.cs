/*
 * MPEG refresh cycle choices that rise with the value, from 0.2 at 0 to 5 at 7; NoOfKinds is 8, so
 * 0 up to NoOfKinds minus 1 covers every cycle.
 */
namespace Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin
{
    public enum eSaMpegRefreshCycles : int
    {
        MpegRefreshCycle5 = 7,      // 5
        MpegRefreshCycle4 = 6,      // 4
        MpegRefreshCycle3 = 5,      // 3
        MpegRefreshCycle2 = 4,      // 2
        MpegRefreshCycle1 = 3,      // 1
        MpegRefreshCycle0_5 = 2,    // 0.5
        MpegRefreshCycle0_33 = 1,   // 0.33
        MpegRefreshCycle0_2 = 0,    // 0.2
        NoOfKinds = 8,
    }
}
