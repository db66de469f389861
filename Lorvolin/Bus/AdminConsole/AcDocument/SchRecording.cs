/*
 * Base of the schedule recording settings chain: five rates as UInt16 and the event pre and post
 * times as bytes. op_Assign copies all seven fields from another instance into this one.
 * SchRecordingExt through SchRecordingExt4 each add fields and an op_Assign overload that calls
 * the one above it first, so inherited fields are copied before each class's own.
 */
using System;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// スケジュール録画情報
    /// </summary>
    public class SchRecording
    {
        protected UInt16 m_schcamLiveRate;
        protected UInt16 m_schcamManualRate;
        protected UInt16 m_schcamScheduleRate;
        protected UInt16 m_schcamEventPreRate;
        /// <summary>
        /// The pre and post times are bytes (0 to 255), beside UInt16 rates.
        /// </summary>
        protected Byte m_schcamEventPreTime;
        protected UInt16 m_schcamEventPostRate;
        protected Byte m_schcamEventPostTime;

        /// <summary>
        /// ライブ録画レートを取得・設定する。
        /// </summary>
        public UInt16 LiveRate
        {
            get { return (m_schcamLiveRate); }
            set { m_schcamLiveRate = value; }
        }

        /// <summary>
        /// 手動録画レートを取得・設定する。
        /// </summary>
        public UInt16 ManualRate
        {
            get { return (m_schcamManualRate); }
            set { m_schcamManualRate = value; }
        }

        /// <summary>
        /// スケジュール録画レートを取得・設定する。
        /// </summary>
        public UInt16 ScheduleRate
        {
            get { return (m_schcamScheduleRate); }
            set { m_schcamScheduleRate = value; }
        }

        /// <summary>
        /// イベント録画プリレートを取得・設定する。
        /// </summary>
        public UInt16 EventPreRate
        {
            get { return (m_schcamEventPreRate); }
            set { m_schcamEventPreRate = value; }
        }

        /// <summary>
        /// イベント録画プリ時間を取得・設定する。
        /// </summary>
        public Byte EventPreTime
        {
            get { return (m_schcamEventPreTime); }
            set { m_schcamEventPreTime = value; }
        }

        /// <summary>
        /// イベント録画ポストレートを取得・設定する。
        /// </summary>
        public UInt16 EventPostRate
        {
            get { return (m_schcamEventPostRate); }
            set { m_schcamEventPostRate = value; }
        }

        /// <summary>
        /// イベント録画ポスト時間を取得・設定する。
        /// </summary>
        public Byte EventPostTime
        {
            get { return (m_schcamEventPostTime); }
            set { m_schcamEventPostTime = value; }
        }

        /// <summary>
        /// 代入演算子
        /// </summary>
        /// <param name="schRec"></param>
        public void op_Assign(SchRecording schRec)
        {
            // op_Assign is an ordinary method, neither virtual nor an operator, so the overload is
            // picked by static types. A SchRecordingExt4 passed as a SchRecording, or a target
            // held as SchRecording, copies only these seven fields.
            if (null == schRec)
            {
                // Thrown before any field changes, so a null source leaves this instance as it
                // was.
                throw new System.ArgumentNullException("schRec");
            }
            // Values are copied field by field into this existing object, so source and target
            // stay separate objects; a field added to the class needs a matching line here.
            this.m_schcamLiveRate = schRec.m_schcamLiveRate;
            this.m_schcamManualRate = schRec.m_schcamManualRate;
            this.m_schcamScheduleRate = schRec.m_schcamScheduleRate;
            this.m_schcamEventPreRate = schRec.m_schcamEventPreRate;
            this.m_schcamEventPreTime = schRec.m_schcamEventPreTime;
            this.m_schcamEventPostRate = schRec.m_schcamEventPostRate;
            this.m_schcamEventPostTime = schRec.m_schcamEventPostTime;
        }
    }
}
