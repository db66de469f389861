using System;
using System.Net;
using System.Net.NetworkInformation;

namespace Lorvolin.Bus.AdminConsole.AcProtocol
{
    /// <summary>
    /// ICMP エコー (ping) による応答確認。結果が false の場合は無応答。
    /// </summary>
    public class ProtocolIcmp
    {
        // メンバー変数宣言
        private int m_nTimeout = 1000;  // 応答待ち時間(ms)

        /// <summary>
        /// 応答待ち時間(ms)
        /// </summary>
        public int Timeout
        {
            get { return m_nTimeout; }
            set { m_nTimeout = value; }
        }

        /// <summary>
        /// ping を送り、応答があれば true を返す
        /// </summary>
        /// <param name="ipAddress">宛先</param>
        public bool Ping(IPAddress ipAddress)
        {
            try
            {
                using (Ping ping = new Ping())
                {
                    PingReply reply = ping.Send(ipAddress, m_nTimeout);
                    return (IPStatus.Success == reply.Status);
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
