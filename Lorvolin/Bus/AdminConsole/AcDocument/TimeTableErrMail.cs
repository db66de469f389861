/*
 * Extends TimeTable with a byte flag for recording error mails. Its op_Assign copies the ten
 * inherited fields through the base overload, then this flag.
 */
using System;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// 外部アラーム対象録画機プロパティクラス
    /// </summary>
    public class TimeTableErrMail : TimeTable
    {
        protected Byte m_ttblErrMailSend;
        
        /// <summary>
        /// 録画エラー通知フラグを取得・設定する。
        /// </summary>
        public Byte ErrMail
        {
            get { return (m_ttblErrMailSend); }
            set { m_ttblErrMailSend = value; }
        }

        /// <summary>
        /// 代入演算子
        /// </summary>
        /// <param name="timeTblErrMail"></param>
        public void op_Assign(TimeTableErrMail timeTblErrMail)
        {
            // Checked here so the exception names timeTblErrMail; the base overload would reject
            // null as well.
            if (null == timeTblErrMail)
            {
                throw new System.ArgumentNullException("timeTblErrMail");
            }
            base.op_Assign(timeTblErrMail);        // 親クラスの親はオーバーライドしてないから基本の型で操作する
            this.m_ttblErrMailSend = timeTblErrMail.m_ttblErrMailSend;
        }
    }
}
