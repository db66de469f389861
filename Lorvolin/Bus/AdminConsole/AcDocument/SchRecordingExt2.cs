/*
 * Adds a UInt16 memory card rate to SchRecordingExt. Its op_Assign copies the ten inherited fields
 * through the base overload, then this one, eleven in all.
 */
using System;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// スケジュール録画情報
    /// </summary>
    public class SchRecordingExt2 : SchRecordingExt
    {
        protected UInt16 m_schcamSDRate;

        /// <summary>
        /// ＳＤメモリカードレートを取得・設定する。
        /// </summary>
        public UInt16 SDMemRate
        {
            get { return (m_schcamSDRate); }
            set { m_schcamSDRate = value; }
        }

        /// <summary>
        /// 代入演算子
        /// </summary>
        /// <param name="schRecExt2"></param>
        public void op_Assign(SchRecordingExt2 schRecExt2)
        {
            if (null == schRecExt2)
            {
                throw new System.ArgumentNullException("schRecExt2");
            }
            base.op_Assign(schRecExt2);        // 親クラスの親はオーバーライドしてないから基本の型で操作する
            // For example, ext3.op_Assign(ext2) binds to this overload, so the target's Audio
            // keeps its old value.
            this.m_schcamSDRate = schRecExt2.m_schcamSDRate;
        }
    }
}
