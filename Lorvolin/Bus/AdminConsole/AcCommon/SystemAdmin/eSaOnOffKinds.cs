/*
 * On/off choice with Off at 0 and On at 1, the reverse of On and Off in eSaLiveAudioKinds.
 */
namespace Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin
{
    public enum eSaOnOffKinds : int
    {
        NoOfKinds = 2,
        On = 1,
        Off = 0
    }
}
