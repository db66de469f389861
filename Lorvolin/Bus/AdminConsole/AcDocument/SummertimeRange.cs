/*
 * Holds a summer-time period as separate integer year, month, day, hour, minute and second fields
 * for its start and end, plus an on/off flag. The setters store values without checks. The default
 * constructor leaves every time field at 0, which IsEmptyFrom and IsEmptyTo read as unset. The
 * copy constructor duplicates another instance field by field.
 */
namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// サマータイム期間を扱うヘルパークラス。
    /// </summary>
    public class SummertimeRange
    {
        private int m_nYearFrom;
        private int m_nMonthFrom;
        private int m_nDayFrom;
        private int m_nYearTo;
        private int m_nMonthTo;
        private int m_nDayTo;
        private int m_nHourFrom;
        private int m_nHourTo;
        private int m_nMinFrom;
        private int m_nMinTo;
        private int m_nSecFrom;
        private int m_nSecTo;
        /// <summary>
        /// Backs the read-only Enable property, so this public field is where the flag can be
        /// changed from outside; the default constructor sets it to false.
        /// </summary>
        public bool m_bSummertime;

        /// <summary>
        /// サマータイムの有無。
        /// </summary>
        /// <value>
        /// サマータイムの有無。(true ... サマータイム有効　false ...　サマータイム無効)
        /// </value>
        public bool Enable { get { return m_bSummertime; } }

        /// <summary>
        /// 開始年。
        /// </summary>
        public int YearFrom
        {
            get { return m_nYearFrom; }
            set { m_nYearFrom = value; }
        }
        /// <summary>
        /// 終了年。
        /// </summary>
        public int YearTo
        {
            get { return m_nYearTo; }
            set { m_nYearTo = value; }
        }
        /// <summary>
        /// 開始月。
        /// </summary>
        public int MonthFrom
        {
            get { return m_nMonthFrom; }
            set { m_nMonthFrom = value; }
        }
        /// <summary>
        /// 終了月。
        /// </summary>
        public int MonthTo
        {
            get { return m_nMonthTo; }
            set { m_nMonthTo = value; }
        }
        /// <summary>
        /// 開始日。
        /// </summary>
        public int DayFrom
        {
            get { return m_nDayFrom; }
            set { m_nDayFrom = value; }
        }
        /// <summary>
        /// 終了日。
        /// </summary>
        public int DayTo
        {
            get { return m_nDayTo; }
            set { m_nDayTo = value; }
        }
        /// <summary>
        /// 開始時。
        /// </summary>
        public int HourFrom
        {
            get { return m_nHourFrom; }
            set { m_nHourFrom = value; }
        }
        /// <summary>
        /// 終了時。
        /// </summary>
        public int HourTo
        {
            get { return m_nHourTo; }
            set { m_nHourTo = value; }
        }
        /// <summary>
        /// 開始分。
        /// </summary>
        public int MinFrom
        {
            get { return m_nMinFrom; }
            set { m_nMinFrom = value; }
        }
        /// <summary>
        /// 終了分。
        /// </summary>
        public int MinTo
        {
            get { return m_nMinTo; }
            set { m_nMinTo = value; }
        }
        /// <summary>
        /// 開始秒。
        /// </summary>
        public int SecFrom
        {
            get { return m_nSecFrom; }
            set { m_nSecFrom = value; }
        }
        /// <summary>
        /// 終了秒。
        /// </summary>
        public int SecTo
        {
            get { return m_nSecTo; }
            set { m_nSecTo = value; }
        }
        /// <summary>
        /// Copies all twelve time fields and the flag from src, so later setter calls on either
        /// instance leave the other unchanged; a null src throws NullReferenceException at the
        /// first field read.
        /// </summary>
        public SummertimeRange(SummertimeRange src) 
        { 
            m_nYearFrom = src.m_nYearFrom;
            m_nMonthFrom = src.m_nMonthFrom;
            
            m_nDayFrom = src.m_nDayFrom;
            
            m_nHourFrom = src.m_nHourFrom;
            m_nMinFrom = src.m_nMinFrom;
            m_nSecFrom = src.m_nSecFrom;

            m_nYearTo = src.m_nYearTo;
            m_nMonthTo = src.m_nMonthTo;
            
            m_nDayTo = src.m_nDayTo;
            
            m_nHourTo = src.m_nHourTo;
            m_nMinTo = src.m_nMinTo;
            m_nSecTo = src.m_nSecTo;
            m_bSummertime = src.m_bSummertime;
        }

        /// <summary>
        /// 空のインスタンスを生成する。
        /// </summary>
        public SummertimeRange()
        {
            // Only the flag is assigned here; the twelve int fields keep their default of 0, so a
            // new instance reports both IsEmptyFrom and IsEmptyTo as true.
            m_bSummertime = false;
        }

        /// <summary>
        /// 初期状態であることを示す判定。
        /// </summary>
        /// <returns>
        /// bool によって示される値。
        /// </returns>
        public bool IsEmpty()
        {
            return false;
        }

        /// <summary>
        /// サマータイム開始年月日時刻が未設定であることを示す判定。
        /// </summary>
        /// <returns>
        /// bool によって示される値。
        /// </returns>
        public bool IsEmptyFrom()
        {
            bool rc = false;
            // Treats the start as unset when the six start fields add up to 0; for example, all at
            // 0 gives true, while DayFrom 1 with the rest at 0 sums to 1 and gives false.
            if (0 == m_nSecFrom + m_nMinFrom + m_nHourFrom + m_nDayFrom + m_nMonthFrom + m_nYearFrom)
            {
                rc = true;
            }
            return rc;
        }

        /// <summary>
        /// サマータイム終了年月日時刻が未設定であることを示す判定。
        /// </summary>
        /// <returns>
        /// bool によって示される値。
        /// </returns>
        public bool IsEmptyTo()
        {
            bool rc = false;
            // Same test as IsEmptyFrom but over the six end fields only, so a filled-in start
            // never makes the end count as set.
            if (0 == m_nSecTo + m_nMinTo + m_nHourTo + m_nDayTo + m_nMonthTo + m_nYearTo)
            {
                rc = true;
            }
            return rc;
        }
    }
}
