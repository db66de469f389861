/*
 * File format choice with BIN at 0 and CSV at 1; NoOfKinds counts both values.
 */
namespace Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin
{
    public enum eSaFileKinds : int
    {
        NoOfKinds = 2,
        CSV = 1,
        BIN = 0
    }
}
