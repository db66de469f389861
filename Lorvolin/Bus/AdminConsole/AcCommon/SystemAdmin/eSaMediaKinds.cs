/*
 * Storage media choice holding only SD at 0, so NoOfKinds is 1.
 */
namespace Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin
{
    public enum eSaMediaKinds : int
    {
        NoOfKinds = 1,
        SD = 0,
    }
}
