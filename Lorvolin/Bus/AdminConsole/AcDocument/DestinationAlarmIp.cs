/*
 * Holds where and how alarm notices are sent: a master switch, a port, a retry count and eight
 * destination slots. Each slot has an address plus alarm, diagnosis and a further on/off flag,
 * kept in parallel arrays indexed the same way. The constructor sizes every array from
 * NOTICE_ALARM_IP_CNT and fills in defaults. The array getters hand back the arrays themselves, so
 * callers edit slots in place, and the setters swap in any array without checking its length.
 */
using System;
using System.Runtime.InteropServices;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    public class DestinationAlarmIp
    {
        /// <summary>
        /// NOTICE_ALARM_IP_CNT gives the slot count of 8 used for all four arrays; Dummy is not
        /// used in this class.
        /// </summary>
        public enum eMaxSize
        {
            NOTICE_ALARM_IP_CNT = 8,
            Dummy = 0,
        }
        private bool m_bEnable;
        private InfoIpAddr[] m_NoticeIpCollection;
        private bool[] m_EnableAlarmCollection;
        private bool[] m_EnableDiagnosisCollection;
        private int m_nNoticePortNo;
        private int m_nRetryCnt;
        /// <summary>
        /// Public field with no property, sized to the same eight slots as the other arrays.
        /// </summary>
        public bool[] m_bNoticeIpCollection;
        public bool Enable
        {
            [return : MarshalAs(UnmanagedType.U1)]
            get
            {
                return this.m_bEnable;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this.m_bEnable = value;
            }
        }

        public int NoticePortNo
        {
            get
            {
                return this.m_nNoticePortNo;
            }
            set
            {
                this.m_nNoticePortNo = value;
            }
        }

        public int RetryCnt
        {
            get
            {
                return this.m_nRetryCnt;
            }
            set
            {
                this.m_nRetryCnt = value;
            }
        }

        public bool[] EnableAlarmCollection
        {
            get
            {
                return this.m_EnableAlarmCollection;
            }
            set
            {
                this.m_EnableAlarmCollection = value;
            }
        }

        public bool[] EnableDiagnosisCollection
        {
            get
            {
                return this.m_EnableDiagnosisCollection;
            }
            set
            {
                this.m_EnableDiagnosisCollection = value;
            }
        }

        public InfoIpAddr[] NoticeIpCollection
        {
            get
            {
                return this.m_NoticeIpCollection;
            }
            set
            {
                this.m_NoticeIpCollection = value;
            }
        }

        public DestinationAlarmIp()
        {
            m_NoticeIpCollection = new InfoIpAddr[(int)eMaxSize.NOTICE_ALARM_IP_CNT];
            for (int nCnt = 0; nCnt < (int)eMaxSize.NOTICE_ALARM_IP_CNT; ++nCnt)
            {
                // A new six-byte array is made on each pass, so no two slots share one buffer.
                byte[] byteArray = { 0, 0, 0, 0, 0, 0 };
                InfoIpAddr tmpIpAddr = new InfoIpAddr(0, 0, 0, byteArray, 0, false);
                m_NoticeIpCollection[nCnt] = tmpIpAddr;
            }
            this.m_EnableAlarmCollection = new bool[(int)eMaxSize.NOTICE_ALARM_IP_CNT];
            this.m_EnableDiagnosisCollection = new bool[(int)eMaxSize.NOTICE_ALARM_IP_CNT];

            this.m_bNoticeIpCollection = new Boolean[(int)eMaxSize.NOTICE_ALARM_IP_CNT];

            this.m_bEnable = true;   // default on
            this.m_nNoticePortNo = 1818;  //default
            this.m_nRetryCnt = 2;         //default

            // Every slot starts with alarm, diagnosis and the public flag off, even though the
            // master switch above is on.
            for (int nCnt = 0; nCnt < (int)eMaxSize.NOTICE_ALARM_IP_CNT; ++nCnt)
            {
                this.m_EnableAlarmCollection[nCnt] = false;
                this.m_EnableDiagnosisCollection[nCnt] = false;

                this.m_bNoticeIpCollection[nCnt] = false;
            }
        }
    }
}
