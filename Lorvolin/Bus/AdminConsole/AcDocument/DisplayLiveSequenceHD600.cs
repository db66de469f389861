/*
 * Holds one step of an HD600 live sequence (screen, camera preset and dwell time) as value fields
 * behind read/write properties, and duplicates itself through Copy.
 */
using System;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// HD600-ライブシーケンスの1ステップ情報
    /// </summary>
    public class DisplayLiveSequenceHD600
    {
        /// <summary>画面</summary>
        protected byte m_seqScreen;
        /// <summary>プリセット</summary>
        protected UInt16 m_seqPreset;
        /// <summary>滞在時間</summary>
        protected byte m_seqDwellTime;

        /// <summary>画面</summary>
        public byte Screen
        {
            get { return this.m_seqScreen; }
            set { this.m_seqScreen = value; }
        }

        /// <summary>プリセット</summary>
        public UInt16 Preset
        {
            get { return this.m_seqPreset; }
            set { this.m_seqPreset = value; }
        }

        /// <summary>滞在時間</summary>
        public byte DwellTime
        {
            get { return this.m_seqDwellTime; }
            set { this.m_seqDwellTime = value; }
        }

        /// <summary>DisplayLiveSequenceHD600オブジェクト生成</summary>
        /// <returns>DisplayLiveSequenceHD600オブジェクト</returns>
        public DisplayLiveSequenceHD600 Copy()
        {
            // MemberwiseClone yields a fully independent copy here because all three fields are
            // value types; any reference-type field would be shared by both copies.
            return (DisplayLiveSequenceHD600)this.MemberwiseClone();
        }
    }
}
