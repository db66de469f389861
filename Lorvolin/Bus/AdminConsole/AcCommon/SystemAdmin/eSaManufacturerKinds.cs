namespace Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin
{
    /// <summary>
    /// Lorvolin is 0 and is therefore the default. NoOfKinds is 2.
    /// </summary>
    public enum eSaManufacturerKinds : int
    {
        Axis = 1,
        Lorvolin = 0,
        NoOfKinds = 2
    }
}
