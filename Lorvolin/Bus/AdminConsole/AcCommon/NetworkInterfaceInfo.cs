namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    /// <summary>
    /// One network card of this PC with its first IPv4 address. Addresses are ints as ConvertIp
    /// makes them.
    /// </summary>
    public class NetworkInterfaceInfo
    {
        private string m_strNicName = string.Empty;
        private int m_nIPv4Address;
        private int m_nSubnetMask;
        private int m_nGatewayAddress;

        /// <summary>カード名 (オプションの NetworkSetting/NicName と比較する)</summary>
        public string NicName
        {
            get { return this.m_strNicName; }
            set { this.m_strNicName = value; }
        }

        /// <summary>IPv4 アドレス</summary>
        public int IPv4Address
        {
            get { return this.m_nIPv4Address; }
            set { this.m_nIPv4Address = value; }
        }

        /// <summary>サブネットマスク</summary>
        public int SubnetMask
        {
            get { return this.m_nSubnetMask; }
            set { this.m_nSubnetMask = value; }
        }

        /// <summary>デフォルトゲートウェイ (なければ 0)</summary>
        public int GatewayAddress
        {
            get { return this.m_nGatewayAddress; }
            set { this.m_nGatewayAddress = value; }
        }
    }
}
