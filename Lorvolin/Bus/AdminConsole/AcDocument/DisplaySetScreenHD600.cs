/*
 * Holds one HD600 display screen's on/off setting and its array of displayed cameras, and builds a
 * duplicate that shares no array through Copy.
 */
using System;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// HD600-表示設定のスクリーン情報
    /// </summary>
    public class DisplaySetScreenHD600
    {
        /// <summary>表示設定(ON/OFF)</summary>
        protected byte m_dispOnOff;
        /// <summary>表示カメラ配列</summary>
        protected byte[] m_dispCameraArry = null;

        /// <summary>表示設定(ON/OFF)</summary>
        public byte OnOFF
        {
            get { return this.m_dispOnOff; }
            set { this.m_dispOnOff = value; }
        }

        /// <summary>表示カメラ配列</summary>
        public byte[] DisplayCamera
        {
            // Returns the array itself, so callers change its elements in place; there is no
            // setter.
            get { return this.m_dispCameraArry; }
        }

        /// <summary>DisplaySetScreenHD600オブジェクト生成</summary>
        /// <returns>DisplaySetScreenHD600オブジェクト</returns>
        public DisplaySetScreenHD600 Copy()
        {
            DisplaySetScreenHD600 copyObj = new DisplaySetScreenHD600();

            copyObj.m_dispOnOff         = this.m_dispOnOff;
            // Cloned so that the copy does not share the camera array; the array must be non-null
            // here, or Clone throws NullReferenceException.
            copyObj.m_dispCameraArry    = (byte[])this.m_dispCameraArry.Clone();

            return copyObj;
        }
    }
}
