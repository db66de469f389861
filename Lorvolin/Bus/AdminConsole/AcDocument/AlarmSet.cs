/*
 * Holds the alarm recording settings for one target as three independent values: a channel byte, a
 * preset number and an output byte. Each property reads or writes its backing field directly, with
 * no checks.
 */
using System;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// 外部アラーム対象録画機プロパティクラス
    /// </summary>
    public class AlarmSet
    {
        protected Byte m_almRecChannel;
        /// <summary>
        /// UInt16, so the preset accepts 0 to 65535, while the channel and output bytes stop at
        /// 255.
        /// </summary>
        protected UInt16 m_almPreset;
        protected Byte m_almOutTrm;

        /// <summary>
        /// アラーム録画宛先カメラを取得・設定する。
        /// </summary>
        public Byte RecChannel
        {
            get { return (m_almRecChannel); }
            set { m_almRecChannel = value; }
        }

        /// <summary>
        /// アラーム録画宛先プリセットを取得・設定する。
        /// </summary>
        public UInt16 Preset
        {
            get { return (m_almPreset); }
            set { m_almPreset = value; }
        }

        /// <summary>
        /// 外部アラーム出力トリガを取得・設定する。
        /// </summary>
        public Byte OutTrm
        {
            get { return (m_almOutTrm); }
            set { m_almOutTrm = value; }
        }
    }
}
