/*
 * Most derived class of the schedule recording chain, adding a byte live audio setting and the
 * SDRateH264 byte rate. Its op_Assign copies fourteen fields in all: seven from SchRecording,
 * three from SchRecordingExt, one each from SchRecordingExt2 and SchRecordingExt3, then its own
 * two.
 */
using System;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// スケジュール録画情報
    /// </summary>
    public class SchRecordingExt4 : SchRecordingExt3
    {
        protected Byte m_schcamLiveAudio;
        /// <summary>
        /// A byte (0 to 255), while the SDMemRate rate from SchRecordingExt2 is a UInt16.
        /// </summary>
        protected Byte m_schcamSDRateH264;

        /// <summary>
        /// 音声ON/OFFを取得・設定する。
        /// </summary>
        public Byte LiveAudio
        {
            get { return (m_schcamLiveAudio); }
            set { m_schcamLiveAudio = value; }
        }

        /// <summary>
        /// 録画レートを取得・設定する。
        /// </summary>
        public Byte SDRateH264
        {
            get { return (m_schcamSDRateH264); }
            set { m_schcamSDRateH264 = value; }
        }

        /// <summary>
        /// 代入演算子
        /// </summary>
        /// <param name="schRecExt4"></param>
        public void op_Assign(SchRecordingExt4 schRecExt4)
        {
            if (null == schRecExt4)
            {
                throw new System.ArgumentNullException("schRecExt4");
            }
            base.op_Assign(schRecExt4);        // 親クラスの親はオーバーライドしてないから基本の型で操作する
            this.m_schcamLiveAudio = schRecExt4.m_schcamLiveAudio;
            this.m_schcamSDRateH264 = schRecExt4.m_schcamSDRateH264;
        }
    }
}
