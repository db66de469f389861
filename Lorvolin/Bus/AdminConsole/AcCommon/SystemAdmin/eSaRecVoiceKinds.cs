/*
 * Record voice setting codes 0 to 2; NoOfKinds, 3, counts them.
 */
namespace Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin
{
    public enum eSaRecVoiceKinds
    {
        On, 
        Off, 
        NotSet, 

        NoOfKinds,
    }
}
