/*
 * Base of the emergency recording settings chain, holding only the recording rate as a UInt16 (0
 * to 65535); EmeRecordingExt and EmeRecordingHD600 each add fields to it.
 */
using System;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// 汎用エマージェンシー録画情報
    /// </summary>
    public class EmeRecording
    {
        protected UInt16 m_emecamRecRate;

        /// <summary>
        /// エマージェンシー録画録画レートを取得・設定する。
        /// </summary>
        public UInt16 RecRate
        {
            get { return (m_emecamRecRate); }
            set { m_emecamRecRate = value; }
        }
    }
}
