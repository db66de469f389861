/*
 * Holds a version as three ints: a major number and two minor numbers, each 0 until set. Nothing
 * here parses, compares or checks them, so negative parts are stored as given.
 */
namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// バージョン用の数値クラス
    /// </summary>
    public class NumberOfVersion
    {
        /// <summary>
        /// Private, unlike the protected fields of the other classes here, so subclasses reach
        /// these only through the properties.
        /// </summary>
        private int m_nMajor;
        private int m_nMinor1;
        private int m_nMinor2;

        /// <summary>
        /// メジャーバージョンを取得・設置する。
        /// </summary>
        public int MajorNum
        {
            get { return (m_nMajor); }
            set { m_nMajor = value; }
        }

        /// <summary>
        /// マイナーバージョン[1]を取得・設置する。
        /// </summary>
        public int MinorNum1
        {
            get { return (m_nMinor1); }
            set { m_nMinor1 = value; }
        }

        /// <summary>
        /// マイナーバージョン[2]を取得・設置する。
        /// </summary>
        public int MinorNum2
        {
            get { return (m_nMinor2); }
            set { m_nMinor2 = value; }
        }
    }
}
