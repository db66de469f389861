/*
 * Holds one alarm-notice setting: an alarm flag, a diagnosis flag and an address kept as a single
 * int, each read and written through a property with no checks. The bool accessors are marked to
 * marshal as one-byte values for unmanaged callers. A new instance has both flags off and the
 * address at zero.
 */
using System.Runtime.InteropServices;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    public class AlarmNoticeInformation
    {
        private bool m_EnableAlarm;
        private bool m_EnableDiagnosis;
        /// <summary>
        /// The whole address lives in one int; nothing here splits it into parts.
        /// </summary>
        private int m_IPAddress;

        public bool EnableAlarm
        {
            [return : MarshalAs(UnmanagedType.U1)]
            get
            {
                return this.m_EnableAlarm;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this.m_EnableAlarm = value;
            }
        }

        public bool EnableDiagnosis
        {
            [return : MarshalAs(UnmanagedType.U1)]
            get
            {
                return this.m_EnableDiagnosis;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this.m_EnableDiagnosis = value;
            }
        }

        public int IPAddress
        {
            get
            {
                return this.m_IPAddress;
            }
            set
            {
                this.m_IPAddress = value;
            }
        }

        public AlarmNoticeInformation()
        {
            this.m_EnableAlarm = false;
            this.m_EnableDiagnosis = false;
            this.m_IPAddress = 0;
        }
    }
}
