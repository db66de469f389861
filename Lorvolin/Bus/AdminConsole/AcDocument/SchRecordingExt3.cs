/*
 * Adds a byte audio setting to SchRecordingExt2; its op_Assign copies it after the eleven
 * inherited fields from the base overload.
 */
using System;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// スケジュール録画情報
    /// </summary>
    public class SchRecordingExt3 : SchRecordingExt2
    {
        /// <summary>
        /// A byte, not a bool, so values other than 0 and 1 are kept as given, up to 255.
        /// </summary>
        protected Byte m_schcamAudio;

        /// <summary>
        /// 音声ON/OFFを取得・設定する。
        /// </summary>
        public Byte Audio
        {
            get { return (m_schcamAudio); }
            set { m_schcamAudio = value; }
        }

        /// <summary>
        /// 代入演算子
        /// </summary>
        /// <param name="schRecExt3"></param>
        public void op_Assign(SchRecordingExt3 schRecExt3)
        {
            if (null == schRecExt3)
            {
                throw new System.ArgumentNullException("schRecExt3");
            }
            base.op_Assign(schRecExt3);        // 親クラスの親はオーバーライドしてないから基本の型で操作する
            this.m_schcamAudio = schRecExt3.m_schcamAudio;
        }
    }
}
