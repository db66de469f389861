/*
 * Adds resolution, recording quality and network bit rate bytes to SchRecording. Its op_Assign
 * overload copies the seven inherited fields through the base overload, then these three.
 */
using System;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// スケジュール録画情報
    /// </summary>
    public class SchRecordingExt : SchRecording
    {
        protected Byte m_schcamResolve;
        protected Byte m_schcamRecQuality;
        protected Byte m_schcamNetBitRate;

        /// <summary>
        /// 解像度を取得・設定する。
        /// </summary>
        public Byte Resolve
        {
            get { return (m_schcamResolve); }
            set { m_schcamResolve = value; }
        }

        /// <summary>
        /// 録画画質を取得・設定する。
        /// </summary>
        public Byte RecQuality
        {
            get { return (m_schcamRecQuality); }
            set { m_schcamRecQuality = value; }
        }

        /// <summary>
        /// ネットワークビットレートを取得・設定する。
        /// </summary>
        public Byte NetBitRate
        {
            get { return (m_schcamNetBitRate); }
            set { m_schcamNetBitRate = value; }
        }

        /// <summary>
        /// 代入演算子
        /// </summary>
        /// <param name="schRecExt"></param>
        public void op_Assign(SchRecordingExt schRecExt)
        {
            // Checked here as well as in the base overload, so the exception names schRecExt
            // rather than schRec.
            if (null == schRecExt)
            {
                throw new System.ArgumentNullException("schRecExt");
            }
            // When the target is typed SchRecordingExt, a SchRecordingExt2, 3 or 4 argument still
            // binds to this overload, so only ten fields are copied.
            base.op_Assign(schRecExt);        // 親クラスの親はオーバーライドしてないから基本の型で操作する
            this.m_schcamResolve = schRecExt.m_schcamResolve;
            this.m_schcamRecQuality = schRecExt.m_schcamRecQuality;
            this.m_schcamNetBitRate = schRecExt.m_schcamNetBitRate;
        }
    }
}
