/*
 * Live audio modes numbered 0 to 4 but declared out of numeric order; NoOfKinds also counts
 * Unknown.
 */
namespace Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin
{
    public enum eSaLiveAudioKinds : int
    {
        NoOfKinds = 5,
        Unknown = 4,
        Off = 1,
        On = 0,
        RecvSend = 3,
        Recv = 2,
    }
}
