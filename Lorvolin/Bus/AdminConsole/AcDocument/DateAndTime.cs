/*
 * Carries a calendar time as five UInt16 parts (year, month, day, hour and minute) with no range
 * checks. SummerTime keeps two of these as its start and end points.
 */
using System;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// 前日・翌日時刻を管理するクラス
    /// </summary>
    public class DateAndTime
    {
        /// <summary>
        /// No field is validated, so a month of 13 or a minute of 75 is stored as given.
        /// </summary>
        protected UInt16 m_timeYear;
        protected UInt16 m_timeMonth;
        protected UInt16 m_timeDay;
        protected UInt16 m_timeHour;
        protected UInt16 m_timeMinute;

        /// <summary>
        /// 時刻の年を取得・設定する
        /// </summary>
        public UInt16 TimeYear
        {
            get { return (m_timeYear); }
            set { m_timeYear = value; }
        }

        /// <summary>
        /// 時刻の月を取得・設定する
        /// </summary>
        public UInt16 TimeMonth
        {
            get { return (m_timeMonth); }
            set { m_timeMonth = value; }
        }

        /// <summary>
        /// 時刻の日を取得・設定する
        /// </summary>
        public UInt16 TimeDay
        {
            get { return (m_timeDay); }
            set { m_timeDay = value; }
        }

        /// <summary>
        /// 時刻の時を取得・設定する
        /// </summary>
        public UInt16 TimeHour
        {
            get { return (m_timeHour); }
            set { m_timeHour = value; }
        }

        /// <summary>
        /// 時刻の分を取得・設定する
        /// </summary>
        public UInt16 TimeMinute
        {
            get { return (m_timeMinute); }
            set { m_timeMinute = value; }
        }

        /// <summary>
        /// initialize。
        /// </summary>
        public DateAndTime(int hour, int minute)
        {
            // The ints are cast without checks, so in the default unchecked context -1 becomes
            // 65535 and 70000 becomes 4464; year, month and day stay 0.
            this.m_timeHour = (UInt16)hour;
            this.m_timeMinute = (UInt16)minute;
        }

        /// <summary>
        /// initialize。
        /// </summary>
        public DateAndTime()
        {
        }
    }
}
