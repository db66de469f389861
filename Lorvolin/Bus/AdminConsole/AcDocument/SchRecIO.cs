/*
 * Holds schedule recording settings as ints and bools. These are the live, manual, schedule, event
 * pre and event post rates, two memory card rates and two audio switches. The SchRecording chain
 * holds matching rates as UInt16 or byte and the audio switches as bytes. This class keeps no
 * event times, resolution or quality.
 */
namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// ビューワとのリモート録画機プロパティI/Oクラス。
    /// </summary>
    public class SchRecIO
    {
        /// <summary>
        /// Plain ints, so values outside the UInt16 range of the SchRecording rates, such as -1 or
        /// 70000, are stored here as given; nothing checks them.
        /// </summary>
        protected int m_schcamLiveRate;
        protected int m_schcamManualRate;
        protected int m_schcamScheduleRate;
        protected int m_schcamEventPreRate;
        protected int m_schcamEventPostRate;
        /// <summary>
        /// SDMemRate maps to this field and SDMemRateH264 maps to m_schcamSDRecH264; the similar
        /// names are easy to swap.
        /// </summary>
        protected int m_schcamSDRate;
        /// <summary>
        /// Bools here, while SchRecordingExt3 and SchRecordingExt4 hold Audio and LiveAudio as
        /// bytes.
        /// </summary>
        protected bool m_schcamAudio;
        protected bool m_schcamLiveAudio;
        protected int m_schcamSDRecH264;
        
        /// <summary>
        /// ライブ録画レートのフラグ設定値を取得・設定する。
        /// </summary>
        public int LiveRate
        {
            get { return (m_schcamLiveRate); }
            set { m_schcamLiveRate = value; }
        }

        /// <summary>
        /// 手動録画レートのフラグ設定値を取得・設定する。
        /// </summary>
        public int ManualRate
        {
            get { return (m_schcamManualRate); }
            set { m_schcamManualRate = value; }
        }

        /// <summary>
        /// スケジュール録画レートのフラグ設定値を取得・設定する。
        /// </summary>
        public int ScheduleRate
        {
            get { return (m_schcamScheduleRate); }
            set { m_schcamScheduleRate = value; }
        }

        /// <summary>
        /// イベント録画プリレートのフラグ設定値を取得・設定する。
        /// </summary>
        public int EventPreRate
        {
            get { return (m_schcamEventPreRate); }
            set { m_schcamEventPreRate = value; }
        }

        /// <summary>
        /// イベント録画ポストレートのフラグ設定値を取得・設定する。
        /// </summary>
        public int EventPostRate
        {
            get { return (m_schcamEventPostRate); }
            set { m_schcamEventPostRate = value; }
        }

        /// <summary>
        /// メモリカード録画レートのフラグ設定値を取得・設定する。
        /// </summary>
        public int SDMemRate
        {
            get { return (m_schcamSDRate); }
            set { m_schcamSDRate = value; }
        }

        /// <summary>
        /// 音声ON/OFFを取得・設定する。
        /// </summary>
        public bool Audio
        {
            get { return (m_schcamAudio); }
            set { m_schcamAudio = value; }
        }

        /// <summary>
        /// ライブ音声ON/OFFを取得・設定する。
        /// </summary>
        public bool LiveAudio
        {
            get { return (m_schcamLiveAudio); }
            set { m_schcamLiveAudio = value; }
        }

        /// <summary>
        /// メモリカード録画レートのフラグ設定値を取得・設定する。
        /// </summary>
        public int SDMemRateH264
        {
            get { return (m_schcamSDRecH264); }
            set { m_schcamSDRecH264 = value; }
        }
    }
}
