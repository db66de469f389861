/*
 * A sibling of EmeRecordingExt that adds a UInt16 recording quality to the inherited recording
 * rate in place of the memory card fields; nothing is checked.
 */
using System;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using Lorvolin.Bus.AdminConsole.AcDocument;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// WJ-HD600用エマージェンシー録画情報
    /// </summary>
    public class EmeRecordingHD600 : EmeRecording
    {
        protected UInt16 m_emecamRecQuality;

        /// <summary>
        /// エマージェンシー録画録画画質を取得・設定する。
        /// </summary>
        public UInt16 RecQuality
        {
            get { return (m_emecamRecQuality); }
            set { m_emecamRecQuality = value; }
        }
    }
}
