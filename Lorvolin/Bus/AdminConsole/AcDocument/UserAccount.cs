/*
 * Holds a user name and password pair together with a flag, and reports whether both strings are
 * null or empty.
 */
using System;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// ユーザアカウントを扱うヘルパークラス。
    /// </summary>
    public class UserAccount
    {
        public string m_strUserName;
        public string m_strPassword;
        public bool m_bUserAccount;

        /// <summary>
        /// ユーザ名。
        /// </summary>
        public string UserName
        {
            get { return m_strUserName; }
            set { m_strUserName = value; }
        }
        /// <summary>
        /// パスワード。
        /// </summary>
        public string Password
        {
            get { return m_strPassword; }
            set { m_strPassword = value; }
        }
        public UserAccount(String strUser, String strPass)
        {
            m_strUserName = strUser;
            m_strPassword = strPass;
        }
        public UserAccount()
        {
            // Empty strings are used here rather than null, so IsEmpty is true on a fresh instance
            // and on a fresh RegistUserInformation.
            String strEmpty = "";
            m_strUserName = strEmpty;
            m_strPassword = strEmpty;
            m_bUserAccount = false;
        }

        public bool IsEmpty()
        {
            bool bFlag = true;
            bool rc = false;

            // Comparing each IsNullOrEmpty result with true makes this hold only when both strings
            // are null or empty; a name with no password gives false.
            if ((bFlag == String.IsNullOrEmpty(m_strUserName)) && (bFlag == String.IsNullOrEmpty(m_strPassword)))
            {
                rc = true;
            }
            return rc;
        }
    }
}
