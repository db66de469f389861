namespace Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin
{
    /// <summary>
    /// States a device passes through while a job runs on it.
    /// </summary>
    public enum eProgressDeviceStates : int
    {
        BEGIN = 0,
        RUN = 1,
        TransferUnderway = 2,
        COMP = 3,
        END = 4
    }
}
