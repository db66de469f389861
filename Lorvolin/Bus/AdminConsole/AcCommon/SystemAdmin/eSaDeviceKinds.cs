namespace Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin
{
    /// <summary>
    /// Device kinds as the device list and the property documents number them. Several names stand
    /// for one value, because the parts were written against different generations of this enum.
    /// </summary>
    public enum eSaDeviceKinds : int
    {
        DEVICE_UNKNOWN = -1,
        Recorder = 0,
        kindRecoder = Recorder,
        SaKindSYSTEM = Recorder,
        Camera = 1,
        CAMERA = Camera,
        Cameras = Camera,
        SaKindCAMERA = Camera,
        HCM = 2,
        HDCamera = HCM,
        Decoder = 3,
        PROP_MNO_SWITCH = 4
    }
}
