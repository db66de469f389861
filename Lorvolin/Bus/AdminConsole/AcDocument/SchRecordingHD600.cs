/*
 * Holds schedule recording settings in a separate shape, ten bytes in all. These are the quality
 * and frame rate for manual, schedule, event pre and event post recording, plus the event pre and
 * post times. It does not derive from SchRecording, so the op_Assign methods of that chain do not
 * accept it. op_Assign copies another instance into this one, and Copy returns a new instance.
 * Both move the same ten fields, so a field added here needs a line in each.
 */
using System;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// スケジュール録画情報
    /// </summary>
    public class SchRecordingHD600
    {
        /// <summary>
        /// Every field is a byte, so each quality, rate and time is limited to 0 to 255, and none
        /// is checked.
        /// </summary>
        protected Byte m_ManualQuality;
        protected Byte m_ManualRate;
        protected Byte m_ScheduleQuality;
        protected Byte m_ScheduleRate;
        protected Byte m_EventPostQuality;
        protected Byte m_EventPreQuality;
        protected Byte m_EventPostRecRate;
        protected Byte m_EventPreRecRate;
        protected Byte m_EventPreRecTime;
        protected Byte m_EventPostRecTime;

        /// <summary>
        /// 手動録画画質を取得・設定する。
        /// </summary>
        public Byte ManualQuality
        {
            get { return (m_ManualQuality); }
            set { m_ManualQuality = value; }
        }

        /// <summary>
        /// 手動録画フレームレートを取得・設定する。
        /// </summary>
        public Byte ManualRate
        {
            get { return (m_ManualRate); }
            set { m_ManualRate = value; }
        }

        /// <summary>
        /// スケジュール録画画質を取得・設定する。
        /// </summary>
        public Byte ScheduleQuality
        {
            get { return (m_ScheduleQuality); }
            set { m_ScheduleQuality = value; }
        }

        /// <summary>
        /// スケジュール録画フレームレートを取得・設定する。
        /// </summary>
        public Byte ScheduleRate
        {
            get { return (m_ScheduleRate); }
            set { m_ScheduleRate = value; }
        }

        /// <summary>
        /// イベント録画ポスト画質を取得・設定する。
        /// </summary>
        public Byte EventPostQuality
        {
            get { return (m_EventPostQuality); }
            set { m_EventPostQuality = value; }
        }

        /// <summary>
        /// イベント録画プリ画質を取得・設定する。
        /// </summary>
        public Byte EventPreQuality
        {
            get { return (m_EventPreQuality); }
            set { m_EventPreQuality = value; }
        }

        /// <summary>
        /// イベント録画ポストフレームレートを取得・設定する。
        /// </summary>
        public Byte EventPostRecRate
        {
            get { return (m_EventPostRecRate); }
            set { m_EventPostRecRate = value; }
        }

        /// <summary>
        /// イベント録画プリフレームレートを取得・設定する。
        /// </summary>
        public Byte EventPreRecRate
        {
            get { return (m_EventPreRecRate); }
            set { m_EventPreRecRate = value; }
        }

        /// <summary>
        /// イベント録画プリ時間を取得・設定する。
        /// </summary>
        public Byte EventPreRecTime
        {
            get { return (m_EventPreRecTime); }
            set { m_EventPreRecTime = value; }
        }

        /// <summary>
        /// イベント録画ポスト時間を取得・設定する。
        /// </summary>
        public Byte EventPostRecTime
        {
            get { return (m_EventPostRecTime); }
            set { m_EventPostRecTime = value; }
        }

		/// <summary>
		/// Public and empty, so a new instance holds zero in all ten fields; Copy uses it to create
		/// its result.
		/// </summary>
		public SchRecordingHD600()
		{

		}

        /// <summary>
        /// 代入演算子
        /// </summary>
        /// <param name="schRec"></param>
        public void op_Assign(SchRecordingHD600 schRec)
        {
            // Checked before any assignment, so a null source leaves all fields untouched.
            if (null == schRec)
            {
                throw new System.ArgumentNullException("schRec");
            }
            // Copies into this existing object, so source and target remain two separate objects
            // afterwards. The order follows the field declarations, with post before pre for
            // quality and rate.
            this.m_ManualQuality = schRec.m_ManualQuality;
            this.m_ManualRate = schRec.m_ManualRate;
            this.m_ScheduleQuality = schRec.m_ScheduleQuality;
            this.m_ScheduleRate = schRec.m_ScheduleRate;
            this.m_EventPostQuality = schRec.m_EventPostQuality;
            this.m_EventPreQuality = schRec.m_EventPreQuality;
            this.m_EventPostRecRate = schRec.m_EventPostRecRate;
            this.m_EventPreRecRate = schRec.m_EventPreRecRate;
            this.m_EventPreRecTime = schRec.m_EventPreRecTime;
            this.m_EventPostRecTime = schRec.m_EventPostRecTime;
        }

        /// <summary>
        /// コピー
        /// </summary>
        public SchRecordingHD600 Copy()
        {
            // Unlike op_Assign, this reads from this instance and writes into a new one, so it
            // needs no null check and never throws ArgumentNullException.
            SchRecordingHD600 schRec = new SchRecordingHD600();

            // Every field is a byte value, so the copy shares nothing with the original: setting
            // the copy's ManualRate to 5 leaves this ManualRate unchanged.
            schRec.m_ManualQuality = this.m_ManualQuality;
            schRec.m_ManualRate = this.m_ManualRate;
            schRec.m_ScheduleQuality = this.m_ScheduleQuality;
            schRec.m_ScheduleRate = this.m_ScheduleRate;
            schRec.m_EventPostQuality = this.m_EventPostQuality;
            schRec.m_EventPreQuality = this.m_EventPreQuality;
            schRec.m_EventPostRecRate = this.m_EventPostRecRate;
            schRec.m_EventPreRecRate = this.m_EventPreRecRate;
            schRec.m_EventPreRecTime = this.m_EventPreRecTime;
            schRec.m_EventPostRecTime = this.m_EventPostRecTime;

            // For example, a = s.Copy() and b.op_Assign(s) both end with fields equal to s; only
            // Copy creates a new object.
            return (schRec);
        }
    }
}
