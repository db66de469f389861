namespace Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin
{
    /// <summary>
    /// Each value matches the NC number in its summary, 0 to 3, so the count, 4, can size an array
    /// indexed by these properties.
    /// </summary>
    public enum eSaNetCommonProperties : int
    {
        /// <summary>
        /// NC定義数
        /// </summary>
        NO_OF_NET_COMMON_PROPERTIES = 4,

        /// <summary>
        /// NC:3  ＨＴＴＰポート
        /// </summary>
        HttpPort = 3,

        /// <summary>
        /// NC:2 デフォルトゲートウエイ
        /// </summary>
        DefaultGateway = 2,

        /// <summary>
        /// NC:1  サブネットマスク
        /// </summary>
        SubnetMask = 1,

        /// <summary>
        /// NC:0  DHCP
        /// </summary>
        DHCP = 0,
    }
}
