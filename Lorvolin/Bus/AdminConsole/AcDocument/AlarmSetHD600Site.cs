/*
 * Alarm settings that add one output-trigger byte to the inherited video alarm settings. OutTrm
 * reads and writes that byte with no range check.
 */
using System;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// ND200v30-サイトのｱﾗｰﾑ情報
    /// </summary>
    public class AlarmSetHD600Site : AlarmSetHD600Video
    {
        #region メンバ変数
        /// <summary>出力ﾄﾘｶﾞ</summary>
        protected byte m_almOutTrm;
        #endregion

        #region プロパティ（外部公開用）
        /// <summary>出力ﾄﾘｶﾞ</summary>
        public byte OutTrm
        {
            get { return this.m_almOutTrm; }
            set
            {
                this.m_almOutTrm = value;
            }
        }
        #endregion

        #region パブリック関数
        /// <summary>AlarmSetHD600Siteオブジェクト生成</summary>
        public AlarmSetHD600Site()
        { }

        /// <summary>AlarmSetHD600Siteオブジェクト生成</summary>
        /// <returns>AlarmSetHD600Siteオブジェクト</returns>
        public new AlarmSetHD600Site Copy()
        {
            // Copy builds the duplicate field by field instead of calling the base Copy, so any
            // field added to AlarmSetHD600Video must also be added here. Each array is cloned, so
            // the copy shares no array with the original, and each array must be non-null before
            // Copy runs or Clone throws.
            AlarmSetHD600Site copyObj        = new AlarmSetHD600Site();

            copyObj.m_almRecChannel          = this.m_almRecChannel;
            copyObj.m_almPresetArry          = (UInt16[])this.m_almPresetArry.Clone();
            copyObj.m_almOutTrm              = this.m_almOutTrm;
            copyObj.m_almRecMonitorActionArry= (byte[])this.m_almRecMonitorActionArry.Clone();
            copyObj.m_almRecOnOffArry        = (byte[])this.m_almRecOnOffArry.Clone();

            return copyObj;
        }
        #endregion
    }
}
