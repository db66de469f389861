/*
 * Switch model numbers run from 1 to 17. GetModelName casts the PROP_MNO_SWITCH kind to this enum,
 * so an unlisted number shows as its digits.
 */
namespace Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin
{
    /// <summary>
    /// Model numbers of the network switches (MNO).
    /// </summary>
    public enum ModelMNO : int
    {
        M5ePWR = 1,
        M8ePWR = 2,
        M8esPWR = 3,
        M12PWR = 4,
        M16PWR = 5,
        M24PWR = 6,
        M24HiPWR = 7,
        M24DCPWR = 8,
        M8eG = 9,
        M16eG = 10,
        M24eG = 11,
        M24sG = 12,
        M48eG = 13,
        M5eGPWR_PLUS = 14,
        M8eGPWR_PLUS = 15,
        M12eGPWR_PLUS = 16,
        M24GPWR_PLUS = 17
    }
}
