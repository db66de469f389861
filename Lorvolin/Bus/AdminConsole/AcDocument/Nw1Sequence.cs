/*
 * One step of a sequence: the camera channel to show, how long to stay on it, and a preset number.
 */
using System;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// 汎用シーケンス
    /// </summary>
    public class Nw1Sequence
    {
        /// <summary>
        /// Channel and duration are bytes (0 to 255), while the preset is a UInt16 (0 to 65535).
        /// </summary>
        protected Byte m_1seqCamChannel;
        protected Byte m_1seqDuration;
        /// <summary>
        /// The Address property below reads and writes this preset field.
        /// </summary>
        protected UInt16 m_1seqPreset;

        /// <summary>
        /// シーケンス対象カメラ番号を取得・設定する。
        /// </summary>
        public Byte CamChannel
        {
            get { return (m_1seqCamChannel); }
            set { m_1seqCamChannel = value; }
        }

        /// <summary>
        /// 滞留時間を取得・設定する。
        /// </summary>
        public Byte Duration
        {
            get { return (m_1seqDuration); }
            set { m_1seqDuration = value; }
        }

        /// <summary>
        /// 登録プリセットを取得・設定する。
        /// </summary>
        public UInt16 Address
        {
            get { return (m_1seqPreset); }
            set { m_1seqPreset = value; }
        }
    }
}
