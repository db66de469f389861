/*
 * Notice types None 0, Http 1 and Mail 2, with no count member.
 */
namespace Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin
{
    public enum eVmdNoticeTypes
    {
        None,
        Http,
        Mail
    }
}
