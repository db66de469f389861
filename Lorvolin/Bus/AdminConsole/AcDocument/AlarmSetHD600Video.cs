/*
 * Holds alarm settings made of a channel byte, which starts at 0xFF, and three arrays (one
 * UInt16[] and two byte[]), all null until assigned. Only the channel has a setter. The array
 * properties hand out the stored arrays themselves, so a caller can change elements in place but
 * cannot replace an array through them. AlarmSetHD600Site and AlarmSetHD600TrmCmd repeat Copy's
 * field list in their own Copy methods.
 */
using System;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// ND200v30-ビデオのｱﾗｰﾑ情報
    /// </summary>
    public class AlarmSetHD600Video : AlarmSet
    {
        #region メンバ変数

        /// <summary>録画CH</summary>
        protected byte m_almRecChannel = 0xFF;

        /// <summary>プリセット</summary>
        protected UInt16[] m_almPresetArry = null;
        
        /// <summary>モニタ動作配列</summary>
        protected byte[] m_almRecMonitorActionArry = null;
        
        /// <summary>録画・アラーム出力ON･OFF配列</summary>
        protected byte[] m_almRecOnOffArry = null;
        #endregion

        #region プロパティ（外部公開用）
        
        /// <summary>モニタ動作配列</summary>
        /// <remarks>返却値をunsignedで使用すること</remarks>
        public byte[] MonitorActions
        {
            get { return this.m_almRecMonitorActionArry; }
        }
        
        /// <summary>録画CH</summary>
        public byte RecChannel
        {
            get { return this.m_almRecChannel; }
            set
            {
                this.m_almRecChannel = value;
            }
        }

        /// <summary>録画・アラーム出力ON･OFF配列</summary>
        /// <remarks>返却値をunsignedで使用すること</remarks>
        public byte[] RecOnOff
        {
            get { return this.m_almRecOnOffArry; }
        }

        /// <summary>プリセット</summary>
        /// <remarks>返却値をunsignedで使用すること</remarks>
        public UInt16[] Preset
        {
            get { return this.m_almPresetArry; }
        }
        #endregion

        #region 公開メソッド

        /// <summary>AlarmSetHD600Videoオブジェクト生成</summary>
        /// <returns>AlarmSetHD600Videoオブジェクト</returns>
        public AlarmSetHD600Video Copy()
        {
            // Clone copies each array, and because the elements are value types the copy shares no
            // data with the original. Clone is called directly, so every array must be non-null by
            // then. The method is not virtual, so the derived classes hide it with new rather than
            // override it.
            AlarmSetHD600Video copyObj = new AlarmSetHD600Video();

            copyObj.m_almRecChannel                 =   this.m_almRecChannel;
            copyObj.m_almPresetArry                 = (UInt16[])
                                                      this.m_almPresetArry.Clone();
            copyObj.m_almRecMonitorActionArry       = (byte[])
                                                     this.m_almRecMonitorActionArry.Clone();
            copyObj.m_almRecOnOffArry               = (byte[])
                                                          this.m_almRecOnOffArry.Clone();

            return copyObj;
        }
        #endregion
    }
}
