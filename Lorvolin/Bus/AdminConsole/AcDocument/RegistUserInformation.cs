/*
 * Extends the user account with an integer access level; with no constructor declared, it is built
 * only through the base class's parameterless constructor.
 */
namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// アクセスレベル付きのユーザアカウントを扱うヘルパークラス。
    /// </summary>
    public class RegistUserInformation : UserAccount
    {
        public int m_nAccessLevel;

        /// <summary>
        /// アクセスレベル。
        /// </summary>
        public int AccessLevel { 
            get {
                return m_nAccessLevel;
            }
            set {
                m_nAccessLevel = value;
            }
        }
    }
}
