/*
 * Pairs two DateAndTime values that mark when summer time starts and ends.
 */
namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// 夏時刻プロパティ
    /// </summary>
    public class SummerTime
    {
        protected DateAndTime m_summerIn;
        protected DateAndTime m_summerOut;

        /// <summary>
        /// サマータイムイン日時を取得・設定する。
        /// </summary>
        public DateAndTime SummerIn
        {
            get { return (m_summerIn); }
            set { m_summerIn = value; }
        }

        /// <summary>
        /// サマータイムアウト日時を取得・設定する。
        /// </summary>
        public DateAndTime SummerOut
        {
            get { return (m_summerOut); }
            set { m_summerOut = value; }
        }

        public SummerTime()
        {
            // Both start as fresh all-zero DateAndTime objects, so the getters return non-null
            // until null is assigned. The setters store the given reference, so an assigned object
            // is shared with the caller.
            this.m_summerIn = new DateAndTime();
            this.m_summerOut = new DateAndTime();
        }
    }
}
