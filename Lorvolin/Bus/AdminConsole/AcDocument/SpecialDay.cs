/*
 * One special day entry: Month, Day and a separate Date setting, all bytes from 0 to 255 with no
 * checks, so a month of 13 is stored as given.
 */
using System;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// 特殊日プロパティクラス
    /// </summary>
    public class SpecialDay
    {
        protected Byte m_spMonth;
        protected Byte m_spDay;
        /// <summary>
        /// Date is a byte separate from Day; the two are set independently and nothing ties them
        /// together.
        /// </summary>
        protected Byte m_spDate;

        /// <summary>
        /// 月を取得・設定する。
        /// </summary>
        public Byte Month
        {
            get { return (m_spMonth); }
            set { m_spMonth = value; }
        }

        /// <summary>
        /// 日を取得・設定する。
        /// </summary>
        public Byte Day
        {
            get { return (m_spDay); }
            set { m_spDay = value; }
        }

        /// <summary>
        /// 固定日設定を取得・設定する。
        /// </summary>
        public Byte Date
        {
            get { return (m_spDate); }
            set { m_spDate = value; }
        }
    }
}
