/*
 * Extends MailDestination with a third byte flag, for warning mails, kept beside the inherited
 * error and alarm flags.
 */
using System;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// メール宛先クラス
    /// </summary>
    public class MailDestinationExt : MailDestination
    {
        protected Byte m_dstWarningMail;

        /// <summary>
        /// ワーニング通知フラグを取得・設定する。
        /// </summary>
        public Byte WarningMail
        {
            get { return (m_dstWarningMail); }
            set { m_dstWarningMail = value; }
        }
    }
}
