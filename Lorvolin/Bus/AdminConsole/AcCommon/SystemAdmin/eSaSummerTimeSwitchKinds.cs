/*
 * Two summer time switch codes, Out 0 and Auto 1; NoOfKinds is 2.
 */
namespace Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin
{
    public enum eSaSummerTimeSwitchKinds
    {
        Out, 
        Auto, 
        NoOfKinds,
    }
}
