using System;
using System.Drawing;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcForms
{
    /// <summary>
    /// ユーザー名・パスワード入力用テキストボックス.
    /// Each text change checks the entry and shows the result in BackColor: LightGreen when
    /// valid, LightPink when not, White when empty. The forms enable their OK button from these
    /// colours. InputTarget 0 is a user name, 1 a password (checked against the paired user
    /// name), 2 the password retyped (must equal the paired password).
    /// </summary>
    public class TextBoxExtUserPass : TextBoxExt
    {
        /// <summary>入力対象: ユーザー名</summary>
        private const int TARGET_USER = 0;
        /// <summary>入力対象: パスワード</summary>
        private const int TARGET_PASSWORD = 1;
        /// <summary>入力対象: パスワード（確認）</summary>
        private const int TARGET_CONFIRM = 2;

        private int m_nInputTarget;
        private int m_nRequiredMinimum;
        private int m_nRequiredMaximum;
        private int m_nPasswordType;
        private TextBoxExtUserPass m_pairTxtUserPassword;
        private TextBoxExtUserPass m_pairTxtPassword;

        /// <summary>
        /// 入力対象（0:ユーザー名, 1:パスワード, 2:パスワード確認）.
        /// </summary>
        public int InputTarget
        {
            get { return m_nInputTarget; }
            set { m_nInputTarget = value; }
        }

        /// <summary>
        /// 最小文字数（0 は判定しない）.
        /// </summary>
        public int RequiredMinimum
        {
            get { return m_nRequiredMinimum; }
            set { m_nRequiredMinimum = value; }
        }

        /// <summary>
        /// 最大文字数（0 は判定しない）.
        /// </summary>
        public int RequiredMaximum
        {
            get { return m_nRequiredMaximum; }
            set { m_nRequiredMaximum = value; }
        }

        /// <summary>
        /// パスワードの文字種条件（CheckParam.ePasswordType の値）.
        /// </summary>
        public int PasswordType
        {
            get { return m_nPasswordType; }
            set { m_nPasswordType = value; }
        }

        /// <summary>
        /// 対になるユーザー名（パスワード側から）またはパスワード（ユーザー名側から）.
        /// </summary>
        public TextBoxExtUserPass PairTxtUserPassword
        {
            get { return m_pairTxtUserPassword; }
            set { m_pairTxtUserPassword = value; }
        }

        /// <summary>
        /// 対になるパスワード確認（パスワード側から）またはパスワード（確認側から）.
        /// </summary>
        public TextBoxExtUserPass PairTxtPassword
        {
            get { return m_pairTxtPassword; }
            set { m_pairTxtPassword = value; }
        }

        /// <summary>
        /// 入力内容が条件を満たすか.
        /// </summary>
        private bool IsValidEntry()
        {
            string text = this.Text;
            if (0 < m_nRequiredMinimum && text.Length < m_nRequiredMinimum)
            {
                return false;
            }
            if (0 < m_nRequiredMaximum && m_nRequiredMaximum < text.Length)
            {
                return false;
            }
            switch (m_nInputTarget)
            {
                case TARGET_USER:
                    return 0 < text.Length;
                case TARGET_PASSWORD:
                    string userName = (m_pairTxtUserPassword == null) ? string.Empty : m_pairTxtUserPassword.Text;
                    return 0 == CheckParam.PasswordEffectCheck(text, userName, 0 < userName.Length,
                                                              (CheckParam.ePasswordType)m_nPasswordType);
                case TARGET_CONFIRM:
                    return 0 < text.Length && m_pairTxtPassword != null && text == m_pairTxtPassword.Text;
                default:
                    return true;
            }
        }

        /// <summary>
        /// 判定結果を背景色に表示する.
        /// </summary>
        private void UpdateBackColor()
        {
            if (0 == this.Text.Length)
            {
                this.BackColor = Color.White;
            }
            else
            {
                this.BackColor = IsValidEntry() ? Color.LightGreen : Color.LightPink;
            }
        }

        /// <summary>
        /// Checks this box, then the boxes whose result depends on it, before the form's own
        /// TextChanged handlers run.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            UpdateBackColor();
            if (TARGET_USER == m_nInputTarget && m_pairTxtUserPassword != null)
            {
                m_pairTxtUserPassword.UpdateBackColor();
            }
            else if (TARGET_PASSWORD == m_nInputTarget && m_pairTxtPassword != null)
            {
                m_pairTxtPassword.UpdateBackColor();
            }
            base.OnTextChanged(e);
        }
    }
}
