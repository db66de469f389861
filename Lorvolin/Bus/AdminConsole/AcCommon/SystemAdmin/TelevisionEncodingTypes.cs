namespace Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin
{
    /// <summary>
    /// Television encoding (TelevisionEncodingType in AdminConsoleConfig.xml).
    /// </summary>
    public enum TelevisionEncodingTypes : int
    {
        NTSC = 0,
        PAL = 1
    }
}
