/*
 * NTP poll interval choices that rise from 1 hour at 0 to 24 hours at 4; NoOfKinds is 5.
 */
namespace Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin
{
    public enum eSaPollIntervalKinds : int
    {
        NoOfKinds = 5,
        NTP_INTERVAL_24H = 4,   // 24h
        NTP_INTERVAL_12H = 3,   // 12h
        NTP_INTERVAL_06H = 2,   // 6h
        NTP_INTERVAL_02H = 1,   // 2h
        NTP_INTERVAL_01H = 0,   // 1h
    }
}
