/*
 * Third level of the emergency recording chain, adding an audio setting and a second memory card
 * rate, both bytes, to the two inherited rates.
 */
namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// 汎用エマージェンシー録画情報
    /// </summary>
    public class EmeRecordingExt2 : EmeRecordingExt
    {
        /// <summary>
        /// Audio is a byte here, not a bool, so any value from 0 to 255 is stored as written.
        /// </summary>
        protected byte m_emecamAudio;
        protected byte m_emecamSDMemRecH264;

        /// <summary>
        /// エマージェンシー録画 音声ON/OFFを取得・設定する。
        /// </summary>
        public byte Audio
        {
            get { return (m_emecamAudio); }
            set { m_emecamAudio = value; }
        }

        /// <summary>
        /// エマージェンシー録画ＳＤメモリカードレートを取得・設定する。
        /// </summary>
        public byte SDMemRecH264
        {
            get { return (m_emecamSDMemRecH264); }
            set { m_emecamSDMemRecH264 = value; }
        }
    }
}
