/*
 * One time-table slot: start and stop hour and minute, a schedule recording mode, and five byte
 * flags. The flags are periodic FTP send, alarm FTP send, alarm popup, PANPSend and alarm mail.
 * op_Assign copies all ten fields from another instance into this one. TimeTableErrMail and
 * TimeTableEvt each add a byte and an op_Assign overload that calls this one first.
 */
using System;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// 外部アラーム対象録画機プロパティクラス
    /// </summary>
    public class TimeTable
    {
        /// <summary>
        /// Hours and minutes are bytes with no range check, so a stop time of 25:70, or a stop time
        /// before the start, is stored as given.
        /// </summary>
        protected Byte m_ttblStartHour;
        protected Byte m_ttblStartMinute;
        protected Byte m_ttblStopHour;
        protected Byte m_ttblStopMinute;
        protected Byte m_ttblScheduleRecMode;
        /// <summary>
        /// The flags are bytes, not bools; any value from 0 to 255 is kept as written.
        /// </summary>
        protected Byte m_ttblFtpIntSend;
        protected Byte m_ttblFtpAlmSend;
        protected Byte m_ttblAlmPopup;
        protected Byte m_ttblPANPSend;
        protected Byte m_ttblAlmMailSend;

        /// <summary>
        /// 録画開始・異常検出時間設定時の「時」を取得・設定する。
        /// </summary>
        public Byte StartHour
        {
            get { return (m_ttblStartHour); }
            set { m_ttblStartHour = value; }
        }

        /// <summary>
        /// 録画開始・異常検出時間設定時の「分」を取得・設定する。
        /// </summary>
        public Byte StartMin
        {
            get { return (m_ttblStartMinute); }
            set { m_ttblStartMinute = value; }
        }

        /// <summary>
        /// 録画終了時間設定時の「時」を取得・設定する。
        /// </summary>
        public Byte StopHour
        {
            get { return (m_ttblStopHour); }
            set { m_ttblStopHour = value; }
        }

        /// <summary>
        /// 録画終了時間設定時の「分」を取得・設定する。
        /// </summary>
        public Byte StopMin
        {
            get { return (m_ttblStopMinute); }
            set { m_ttblStopMinute = value; }
        }

        //SCHのときにしか使わないフラグなので、フラグだけど Byte で変換する
        /// <summary>
        /// 録画スケジュールのモードを取得・設定する。
        /// </summary>
        public Byte ScheduleMode
        {
            get { return (m_ttblScheduleRecMode); }
            set { m_ttblScheduleRecMode = value; }
        }

        /// <summary>
        /// 定期送信フラグを取得・設定する。
        /// </summary>
        public Byte FtpIntSend
        {
            get { return (m_ttblFtpIntSend); }
            set { m_ttblFtpIntSend = value; }
        }

        /// <summary>
        /// アラーム送信フラグを取得・設定する。
        /// </summary>
        public Byte FtpAlmSend
        {
            get { return (m_ttblFtpAlmSend); }
            set { m_ttblFtpAlmSend = value; }
        }

        /// <summary>
        /// アラームメッセージ出力フラグを取得・設定する。
        /// </summary>
        public Byte AlmPopup
        {
            get { return (m_ttblAlmPopup); }
            set { m_ttblAlmPopup = value; }
        }

        /// <summary>
        /// ネットサービスアラーム通知フラグを取得・設定する。
        /// </summary>
        public Byte PANPSend
        {
            get { return (m_ttblPANPSend); }
            set { m_ttblPANPSend = value; }
        }

        /// <summary>
        /// アラームメール通知フラグを取得・設定する。
        /// </summary>
        public Byte AlmMail
        {
            get { return (m_ttblAlmMailSend); }
            set { m_ttblAlmMailSend = value; }
        }

		/// <summary>
		/// Public and empty, so a new instance starts with all ten fields at zero: a 0:00 to 0:00
		/// slot with every flag and the mode at 0.
		/// </summary>
		public TimeTable()
		{

		}

        /// <summary>
        /// 代入演算子
        /// </summary>
        /// <param name="timeTbl"></param>
        public void op_Assign(TimeTable timeTbl)
        {
            // op_Assign is neither virtual nor an operator, so the overload is chosen from static
            // types; a TimeTableEvt passed as a TimeTable copies only these ten fields.
            if (null == timeTbl)
            {
                throw new System.ArgumentNullException("timeTbl");
            }
            // Copies into this existing object rather than replacing it, so references to it held
            // elsewhere see the new values; a null source has already thrown before any field
            // changes.
            this.m_ttblStartHour = timeTbl.m_ttblStartHour;
            this.m_ttblStartMinute = timeTbl.m_ttblStartMinute;
            this.m_ttblStopHour = timeTbl.m_ttblStopHour;
            this.m_ttblStopMinute = timeTbl.m_ttblStopMinute;
            this.m_ttblScheduleRecMode = timeTbl.m_ttblScheduleRecMode;
            this.m_ttblFtpIntSend = timeTbl.m_ttblFtpIntSend;
            this.m_ttblFtpAlmSend = timeTbl.m_ttblFtpAlmSend;
            this.m_ttblAlmPopup = timeTbl.m_ttblAlmPopup;
            this.m_ttblPANPSend = timeTbl.m_ttblPANPSend;
            this.m_ttblAlmMailSend = timeTbl.m_ttblAlmMailSend;
        }
    }
}
