/*
 * Time format codes 0 to 2, with NoOfKinds 3 as their count.
 */
namespace Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin
{
    public enum eSaTimeFormatKinds
    {
        Fmt12h, 
        Fmt24h, 
        FmtOff,

        NoOfKinds,
    }
}
