/*
 * Holds the alarm settings of one HD600 VMD (motion) detection input: the detect output, the
 * all-area flag, a per-area sensitivity array and an array of area rectangles. These sit on top of
 * the recording channel, presets, output terminal and record/monitor arrays inherited from
 * AlarmSetHD600Site. Scalar settings are read and written through properties. The two area arrays
 * are exposed only by reference, so callers edit their elements in place. Copy builds a duplicate
 * that shares no array with the original.
 */
using System;
using System.Drawing;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// HD600-VMD検知のｱﾗｰﾑ情報
    /// </summary>
    public class AlarmSetHD600VMD : AlarmSetHD600Site
    {
        #region メンバ変数
        /// <summary>検知出力</summary>
        protected byte m_almDetect;
        /// <summary>全エリア選択</summary>
        protected byte m_almVmdAreaAll;
        /// <summary>検知エリア感度配列</summary>
        protected byte[] m_almVmdAreaSensitivityArry = null;
        /// <summary>検知エリア配列</summary>
        protected Rectangle[] m_almVmdAreaArry = null;
        #endregion

        #region プロパティ（外部公開用）
        /// <summary>検知出力</summary>
        public byte Detect
        {
            get { return this.m_almDetect; }
            set { this.m_almDetect = value; }
        }

        /// <summary>全エリア選択</summary>
        public byte VmdAreaAll
        {
            get { return this.m_almVmdAreaAll; }
            set { this.m_almVmdAreaAll = value; }
        }

        /// <summary>検知エリア感度配列</summary>
        public byte[] VmdAreaSensitivity
        {
            // Returns the live array, not a copy, so element writes by a caller change this
            // object; there is no setter, and the field starts out null.
            get { return this.m_almVmdAreaSensitivityArry; }
        }

        /// <summary>検知エリア配列</summary>
        public Rectangle[] VmdArea
        {
            get { return this.m_almVmdAreaArry; }
        }
        #endregion

        #region 公開メソッド
        /// <summary>AlarmSetHD600VMDオブジェクト生成</summary>
        /// <returns>AlarmSetHD600VMDオブジェクト</returns>
        public new AlarmSetHD600VMD Copy()
        {
            // `new` hides the base Copy instead of overriding it, so a call made through an
            // AlarmSetHD600Site reference runs the base version.
            AlarmSetHD600VMD copyObj                = new AlarmSetHD600VMD();

            copyObj.m_almRecChannel                 = this.m_almRecChannel;
            // Every array is cloned so the copy and the original never share one; UInt16, byte and
            // Rectangle are value types, so Clone copies the elements themselves.
            copyObj.m_almPresetArry                 = (UInt16[])this.m_almPresetArry.Clone();
            copyObj.m_almOutTrm                     = this.m_almOutTrm;
            copyObj.m_almRecMonitorActionArry       = (byte[])this.m_almRecMonitorActionArry.Clone();
            copyObj.m_almRecOnOffArry               = (byte[])this.m_almRecOnOffArry.Clone();
            copyObj.m_almDetect                     = this.m_almDetect;
            copyObj.m_almVmdAreaAll                 = this.m_almVmdAreaAll;
            // All five arrays must be non-null at this point, or the Clone call throws
            // NullReferenceException.
            copyObj.m_almVmdAreaSensitivityArry     = (byte[])this.m_almVmdAreaSensitivityArry.Clone();
            copyObj.m_almVmdAreaArry                = (Rectangle[])this.m_almVmdAreaArry.Clone();

            return copyObj;
        }
        #endregion
    }
}
