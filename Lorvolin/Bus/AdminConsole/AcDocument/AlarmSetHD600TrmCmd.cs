/*
 * Extends the site alarm settings with one more byte, TerminalSetup, which starts at 0xFF and is
 * read and written with no range check.
 */
using System;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// ND200v30-遠隔ｺﾏﾝﾄﾞのｱﾗｰﾑ情報
    /// </summary>
    public class AlarmSetHD600TrmCmd : AlarmSetHD600Site
    {

        #region メンバ変数

        /// <summary>遠隔機能ﾒﾆｭｰ</summary>
        protected byte m_almRecTerminalSetup = 0xFF;

        #endregion

        #region プロパティ（外部公開用）

        /// <summary>遠隔機能ﾒﾆｭｰ</summary>
        public byte TerminalSetup
        {
            get { return this.m_almRecTerminalSetup; }
            set
            {
                this.m_almRecTerminalSetup = value;
            }
        }

        #endregion

        #region 公開メソッド

        /// <summary>AlarmSetHD600TrmCmdオブジェクト生成</summary>
        /// <returns>AlarmSetHD600TrmCmdオブジェクト</returns>
        public new AlarmSetHD600TrmCmd Copy()
        {
            // Copy is declared new, not override, so a call through an AlarmSetHD600Site or
            // AlarmSetHD600Video reference runs that class's Copy and returns an object without
            // TerminalSetup. Fields are copied one by one and the three arrays are cloned, so all
            // of them must be non-null first.
            AlarmSetHD600TrmCmd copyObj             = new AlarmSetHD600TrmCmd();

            copyObj.m_almRecChannel                 = this.m_almRecChannel;
            copyObj.m_almPresetArry                 = (UInt16[])this.m_almPresetArry.Clone();
            copyObj.m_almOutTrm                     = this.m_almOutTrm;
            copyObj.m_almRecTerminalSetup           = this.m_almRecTerminalSetup;
            copyObj.m_almRecMonitorActionArry       = (byte[])this.m_almRecMonitorActionArry.Clone();
            copyObj.m_almRecOnOffArry               = (byte[])this.m_almRecOnOffArry.Clone();

            return copyObj;
        }
        #endregion
    }
}
