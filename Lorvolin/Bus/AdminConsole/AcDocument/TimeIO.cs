/*
 * Holds an hour and a minute as plain ints, both 0 until set, with no range checks; DateAndTime
 * holds the same parts as UInt16 values.
 */
namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// ビューワとのリモート録画機プロパティI/Oクラス。
    /// </summary>
    public class TimeIO
    {
        protected int m_timeHour;
        protected int m_timeMinute;

        /// <summary>
        /// 時刻の時を取得・設定する。
        /// </summary>
        public int TimeHour
        {
            get { return (m_timeHour); }
            set { m_timeHour = value; }
        }

        /// <summary>
        /// 時刻の分を取得・設定する。
        /// </summary>
        public int TimeMinute
        {
            get { return (m_timeMinute); }
            set { m_timeMinute = value; }
        }
    }
}
