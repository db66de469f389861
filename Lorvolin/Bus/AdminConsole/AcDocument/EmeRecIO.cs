/*
 * Holds emergency recording settings as plain ints and a bool: a recording rate, two memory card
 * rates (SDMemRate and SDMemRateH264) and an audio switch. EmeRecordingExt2 carries the same
 * settings as UInt16 and byte fields, with audio there held as a byte rather than a bool.
 */
namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// ビューワとのリモート録画機プロパティI/Oクラス。
    /// </summary>
    public class EmeRecIO
    {
        /// <summary>
        /// Plain ints, so values outside the UInt16 and byte ranges of the EmeRecording chain, such
        /// as -1, are kept here as given.
        /// </summary>
        protected int m_emecamRecRate;
        protected int m_emecamSDMemRec;
        protected bool m_emecamAudio;
        protected int m_emecamSDMemRecH264;

        /// <summary>
        /// 録画レートのフラグ設定値を取得・設定する。
        /// </summary>
        public int RecRate
        {
            get { return (m_emecamRecRate); }
            set { m_emecamRecRate = value; }
        }

        /// <summary>
        /// メモリカード録画レートのフラグ設定値を取得・設定する。
        /// </summary>
        public int SDMemRate
        {
            get { return (m_emecamSDMemRec); }
            set { m_emecamSDMemRec = value; }
        }

        /// <summary>
        /// 音声ON/OFFを取得・設定する。
        /// </summary>
        public bool Audio
        {
            get { return (m_emecamAudio); }
            set { m_emecamAudio = value; }
        }

        /// <summary>
        /// メモリカード録画レートのフラグ設定値を取得・設定する。
        /// </summary>
        public int SDMemRateH264
        {
            get { return (m_emecamSDMemRecH264); }
            set { m_emecamSDMemRecH264 = value; }
        }
    }
}
