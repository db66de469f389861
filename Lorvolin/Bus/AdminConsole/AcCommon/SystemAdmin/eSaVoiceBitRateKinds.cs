/*
 * Voice bit rate codes 0 and 1; NoOfKinds, 2, is their count.
 */
namespace Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin
{
    public enum eSaVoiceBitRateKinds
    {
        VOICE_BR_16K,
        VOICE_BR_32K,
        NoOfKinds,
    }
}
