namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    /// <summary>
    /// IPv4 address settings of a device or of this PC. Addresses are ints as ConvertIp makes
    /// them (the four bytes in address order, read as a little-endian int).
    /// </summary>
    public class InfoIpAddr
    {
        private int m_nIpAddr;
        private int m_nSubnetIpAddr;
        private int m_nGatewayIpAddr;
        private byte[] m_byMacAddr;
        private int m_nHttpPortNo;
        private bool m_bEnableDhcp;

        public InfoIpAddr()
        {
            this.m_byMacAddr = new byte[6];
            this.m_nHttpPortNo = 80;
        }

        public InfoIpAddr(int nIpAddr, int nSubnetIpAddr, int nGatewayIpAddr, byte[] byMacAddr, int nHttpPortNo, bool bEnableDhcp)
        {
            this.m_nIpAddr = nIpAddr;
            this.m_nSubnetIpAddr = nSubnetIpAddr;
            this.m_nGatewayIpAddr = nGatewayIpAddr;
            this.MacAddr = byMacAddr;
            this.m_nHttpPortNo = nHttpPortNo;
            this.m_bEnableDhcp = bEnableDhcp;
        }

        /// <summary>
        /// Copies the source, the MAC address into its own array.
        /// </summary>
        public InfoIpAddr(InfoIpAddr src)
            : this(src.IpAddr, src.SubnetIpAddr, src.GatewayIpAddr, src.MacAddr, src.HttpPortNo, src.EnableDhcp)
        {
        }

        /// <summary>IPアドレス</summary>
        public int IpAddr
        {
            get { return this.m_nIpAddr; }
            set { this.m_nIpAddr = value; }
        }

        /// <summary>サブネットマスク</summary>
        public int SubnetIpAddr
        {
            get { return this.m_nSubnetIpAddr; }
            set { this.m_nSubnetIpAddr = value; }
        }

        /// <summary>デフォルトゲートウェイ</summary>
        public int GatewayIpAddr
        {
            get { return this.m_nGatewayIpAddr; }
            set { this.m_nGatewayIpAddr = value; }
        }

        /// <summary>MACアドレス (6 バイト、コピーを保持)</summary>
        public byte[] MacAddr
        {
            get { return this.m_byMacAddr; }
            set { this.m_byMacAddr = (null == value) ? new byte[6] : (byte[])value.Clone(); }
        }

        /// <summary>HTTPポート番号</summary>
        public int HttpPortNo
        {
            get { return this.m_nHttpPortNo; }
            set { this.m_nHttpPortNo = value; }
        }

        /// <summary>DHCP 有効</summary>
        public bool EnableDhcp
        {
            get { return this.m_bEnableDhcp; }
            set { this.m_bEnableDhcp = value; }
        }
    }
}
