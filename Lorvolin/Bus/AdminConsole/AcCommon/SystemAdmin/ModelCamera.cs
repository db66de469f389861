/*
 * Camera model numbers run from 1 to 23 with no gaps. GetModelName casts any device kind other
 * than Recorder or PROP_MNO_SWITCH to this enum, so an unlisted number, 0 included, shows as its
 * digits.
 */
namespace Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin
{
    /// <summary>
    /// Camera model numbers.
    /// </summary>
    public enum ModelCamera : int
    {
        NP304 = 1,
        NF302 = 2,
        NW96x = 3,
        NS95x = 4,
        SW155 = 5,
        SW355 = 6,
        NT314 = 7,
        NT314ch1 = 8,
        NT314ch2 = 9,
        NT314ch3 = 10,
        NT314ch4 = 11,
        KXGMX1 = 12,
        KXGMX2 = 13,
        KXGMX3 = 14,
        KXGMX4 = 15,
        BBHCM311 = 16,
        BBHCM331 = 17,
        BBHCM371 = 18,
        BBHCM547 = 19,
        BBHCM580 = 20,
        BBHCM581 = 21,
        BBHCS580 = 22,
        BBHCW281 = 23
    }
}
