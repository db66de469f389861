/*
 * One step of a sequence with only a camera channel and a dwell time, both bytes from 0 to 255.
 * Unlike Nw1Sequence, it carries no preset.
 */
using System;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// WJ-NT204用汎用シーケンス
    /// </summary>
    public class Nw4Sequence
    {
        protected Byte m_4seqCamChannel;
        protected Byte m_4seqDuration;

        /// <summary>
        /// シーケンス対象カメラ番号を取得・設定する。
        /// </summary>
        public Byte CamChannel
        {
            get { return (m_4seqCamChannel); }
            set { m_4seqCamChannel = value; }
        }

        /// <summary>
        /// 滞留時間を取得・設定する。
        /// </summary>
        public Byte Duration
        {
            get { return (m_4seqDuration); }
            set { m_4seqDuration = value; }
        }
    }
}
