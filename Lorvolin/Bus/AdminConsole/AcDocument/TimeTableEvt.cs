/*
 * Extends TimeTable with a byte event mode, which its op_Assign copies after the ten inherited
 * fields from the base overload.
 */
using System;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// 外部アラーム対象録画機プロパティクラス
    /// </summary>
    public class TimeTableEvt : TimeTable
    {
        /// <summary>
        /// A sibling of TimeTableErrMail, not derived from it. Passing a TimeTableErrMail to this
        /// class's op_Assign binds to the TimeTable overload and copies only the ten shared fields.
        /// </summary>
        protected Byte m_ttblEvent;

        /// <summary>
        /// 録画スケジュールのモードを取得・設定する。
        /// </summary>
        public Byte EventMode
        {
            get { return (m_ttblEvent); }
            set { m_ttblEvent = value; }
        }

        /// <summary>
        /// 代入演算子
        /// </summary>
        /// <param name="timeTblEvt"></param>
        public void op_Assign(TimeTableEvt timeTblEvt)
        {
            if (null == timeTblEvt)
            {
                throw new System.ArgumentNullException("timeTblEvt");
            }
            base.op_Assign(timeTblEvt);        // 親クラスの親はオーバーライドしてないから基本の型で操作する
            this.m_ttblEvent = timeTblEvt.m_ttblEvent;
        }
    }
}
