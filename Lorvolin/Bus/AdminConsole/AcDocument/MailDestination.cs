/*
 * Describes one mail recipient: an address string plus two byte flags that choose whether error
 * mails and alarm mails go to it. MailDestinationExt adds a warning flag.
 */
using System;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// メール宛先クラス
    /// </summary>
    public class MailDestination
    {
        /// <summary>
        /// Null until set; nothing checks its format.
        /// </summary>
        protected String m_dstMailAddress;
        /// <summary>
        /// The flags are bytes, not bools, so any value from 0 to 255 that is written is kept.
        /// </summary>
        protected Byte m_dstErrorMail;
        protected Byte m_dstAlarmMail;

        /// <summary>
        /// メールアドレスを取得・設定する。
        /// </summary>
        public String MailAddress
        {
            get { return (m_dstMailAddress); }
            set { m_dstMailAddress = value; }
        }

        /// <summary>
        /// エラー通知フラグを取得・設定する。
        /// </summary>
        public Byte ErrorMail
        {
            get { return (m_dstErrorMail); }
            set { m_dstErrorMail = value; }
        }

        /// <summary>
        /// アラーム通知フラグを取得・設定する。
        /// </summary>
        public Byte AlarmMail
        {
            get { return (m_dstAlarmMail); }
            set { m_dstAlarmMail = value; }
        }
    }
}
