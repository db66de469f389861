/*
 * Enable/disable choice with False at 0 and True at 1; NoOfKinds counts both values.
 */
namespace Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin
{
    public enum eSaEnableKinds : int
    {
        NoOfKinds = 2,
        True = 1,
        False = 0
    }
}
