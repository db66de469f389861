/*
 * Holds a month and a day as plain ints, both 0 until set, with no year and no range checks;
 * DateAndTime covers the same parts as UInt16 values.
 */
namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// ビューワとのリモート録画機プロパティI/Oクラス。
    /// </summary>
    public class DateIO
    {
        protected int m_timeMonth;
        protected int m_timeDay;

        /// <summary>
        /// 日付の月を取得・設定する。
        /// </summary>
        public int TimeMonth
        {
            get { return (m_timeMonth); }
            set { m_timeMonth = value; }
        }

        /// <summary>
        /// 日付の日を取得・設定する。
        /// </summary>
        public int TimeDay
        {
            get { return (m_timeDay); }
            set { m_timeDay = value; }
        }
    }
}
