/*
 * Holds one recording time-table entry of a simple schedule as plain get/set pairs. The entry has
 * start and end date-times, a week value, a frame rate and a quality, the last three as single
 * bytes. No property checks or converts its value, so ranges are up to the code that fills and
 * reads the entry.
 */
using System;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// 簡易スケジュールの記録タイムテーブル情報
    /// </summary>
    public class SimpleTimeTable
    {
        /// <summary>
        /// Both date-times start as fresh DateAndTime objects, so a new entry never returns null
        /// from DateTimeStart or DateTimeEnd unless a setter stores null.
        /// </summary>
        protected DateAndTime m_dateTimeStart = new DateAndTime();
        protected DateAndTime m_dateTimeEnd = new DateAndTime();
        protected Byte m_week;
        protected Byte m_recRate;
        protected Byte m_recQuality;

        /// <summary>記録開始年月日を取得・設定する。</summary>
        public DateAndTime DateTimeStart
        {
            get { return (m_dateTimeStart); }
            set { m_dateTimeStart = value; }
        }

        /// <summary>記録終了年月日を取得・設定する。</summary>
        public DateAndTime DateTimeEnd
        {
            get { return (m_dateTimeEnd); }
            set { m_dateTimeEnd = value; }
        }

        /// <summary>記録プログラム(曜日)を取得・設定する。</summary>
        public Byte Week
        {
            get { return (m_week); }
            set { m_week = value; }
        }

        /// <summary>フレームレートを取得・設定する。</summary>
        public Byte RecRate
        {
            get { return (m_recRate); }
            set { m_recRate = value; }
        }

        /// <summary>画質を取得・設定する。</summary>
        public Byte RecQuality
        {
            get { return (m_recQuality); }
            set { m_recQuality = value; }
        }
    }
}
