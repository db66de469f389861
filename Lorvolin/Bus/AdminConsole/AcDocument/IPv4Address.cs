/*
 * Holds one IPv4 interface setting: the address, net mask and gateway as 32-bit signed ints, plus
 * a byte DHCP mode. All four are 0 until set and are never checked.
 */
namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// IPv4
    /// </summary>
    public class IPv4Address
    {
        /// <summary>
        /// A signed int holds all 32 bits, so any value with the top bit set reads back negative;
        /// nothing here fixes the byte order.
        /// </summary>
        protected int m_v4IpAddress;
        protected int m_v4NetMask;
        protected int m_v4GateWay;
        protected byte m_v4DhcpMode;

        /// <summary>
        /// IPアドレスを取得・設定する。
        /// </summary>
        public int IpAddress
        {
            get { return (m_v4IpAddress); }
            set { m_v4IpAddress = value; }
        }

        /// <summary>
        /// NetMaskを取得・設定する。
        /// </summary>
        public int NetMask
        {
            get { return (m_v4NetMask); }
            set { m_v4NetMask = value; }
        }

        /// <summary>
        /// GateWayを取得・設定する。
        /// </summary>
        public int GateWay
        {
            get { return (m_v4GateWay); }
            set { m_v4GateWay = value; }
        }

        /// <summary>
        /// Dhcpモードを取得・設定する。
        /// </summary>
        public byte Dhcp
        {
            get { return (m_v4DhcpMode); }
            set { m_v4DhcpMode = value; }
        }
    }
}
