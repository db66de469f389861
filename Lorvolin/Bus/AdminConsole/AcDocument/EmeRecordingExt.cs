/*
 * Adds a byte memory card rate to the recording rate inherited from EmeRecording, limited to 0 to
 * 255; EmeRecordingExt2 builds on it in turn.
 */
using System;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// 汎用エマージェンシー録画情報
    /// </summary>
    public class EmeRecordingExt : EmeRecording
    {
        protected Byte m_emecamSDMemRec;

        /// <summary>
        /// エマージェンシー録画ＳＤメモリカードレートを取得・設定する。
        /// </summary>
        public Byte SDMemRate
        {
            get { return (m_emecamSDMemRec); }
            set { m_emecamSDMemRec = value; }
        }
    }
}
