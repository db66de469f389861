/*
 * Finds devices on one local network by broadcasting a single BOOTP request and collecting the
 * replies for a fixed time. DetectDevices checks the chosen network card index, hands the card,
 * the timing and the callbacks to a background thread, and returns at once. ThreadDetectDevice
 * computes the subnet broadcast address, sends the request built by MakeRequest, and passes each
 * received datagram to ParseReply until the time is up. Replies are kept in a Hashtable keyed by
 * MAC string, and progress is reported as increments that add up to 10000. The end callback runs
 * last on the worker thread, with the status and whatever replies were collected.
 */
using System;
using System.Collections;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcProtocol
{
    /// <summary>
    /// BOOTP 方式によるカメラの検索。
    /// 選択したネットワークカードのブロードキャストアドレスへ BOOTP 要求を送り、
    /// 検索時間のあいだ機器の応答を集める。
    /// 応答: ciaddr = 機器の IP アドレス、chaddr = MAC アドレス、sname = 機種名、
    /// ベンダ領域 = マジッククッキーの後に オプション 1 (サブネットマスク)、3 (ゲートウェイ)、
    /// 128 (HTTP ポート、2 バイト)、129 (機器状態、1 バイト)。
    /// </summary>
    public class BootpCamera
    {
        /// <summary>
        /// 機器が BOOTP 要求を待つ UDP ポート
        /// </summary>
        public const int ServerPort = 10067;

        /// <summary>
        /// 正常
        /// </summary>
        public const int Success = 200;
        /// <summary>
        /// 検索のエラークラス
        /// </summary>
        public const int ClsError = 5019;
        /// <summary>
        /// ネットワークカードが無い、または使えない
        /// </summary>
        public const int ErrNic = 2015;

        /// <summary>
        /// The request length is the fixed BOOTP header up to the vendor area at 236 bytes, plus a
        /// 64-byte vendor area that holds the cookie and the end option.
        /// </summary>
        private const int PACKET_SIZE = 300;
        /// <summary>
        /// These are byte offsets in a BOOTP message: client IP (ciaddr), hardware address
        /// (chaddr), the server name field that is read as the model name (64 bytes), and the
        /// vendor area.
        /// </summary>
        private const int OFFSET_CIADDR = 12;
        private const int OFFSET_CHADDR = 28;
        private const int OFFSET_SNAME = 44;
        private const int OFFSET_VEND = 236;
        /// <summary>
        /// This cookie is written right after the fixed header in each request. Each reply must
        /// carry it at the same place, and ParseReply drops any reply where one of the four bytes
        /// differs.
        /// </summary>
        private static readonly byte[] MAGIC_COOKIE = { 99, 130, 83, 99 };
        /// <summary>
        /// The same value is the Poll wait, so progress is refreshed about this often even when no
        /// reply arrives.
        /// </summary>
        private const int PROGRESS_INTERVAL = 100;  // 進捗通知の間隔(ms)

        // メンバー変数宣言
        private int m_nNicNo;
        /// <summary>
        /// Holds the worker started by the latest DetectDevices call. A new call replaces the
        /// reference without waiting for the previous thread.
        /// </summary>
        private Thread m_thread;

        // コンストラクタ
        public BootpCamera(int nNicNo)
        {
            // This is an index into the array returned by Network.GetNetworkCardInfo. It is
            // checked only when DetectDevices runs.
            this.m_nNicNo = nNicNo;
        }

        /// <summary>
        /// 戻り値が正常かどうか
        /// </summary>
        public bool IsSuccess(int nRet)
        {
            // Only the exact value 200 counts as success; the packed error (ClsError << 16) |
            // ErrNic fails.
            return (Success == nRet);
        }

        /// <summary>
        /// 検索を始める。結果と進捗はコールバックで通知する。
        /// </summary>
        /// <param name="nTimeOut">検索時間(ms)</param>
        /// <param name="pCallback">検索終了時 (結果: Hashtable、キー = MAC アドレス文字列、値 = BootpInfoDevice)</param>
        /// <param name="pProgressCallback">進捗 (合計 10000)</param>
        /// <param name="pParam">コールバックに渡す値</param>
        /// <returns>検索を始められたら Success</returns>
        public int DetectDevices(int nTimeOut, ProtocolBootP.DelegateCallbackDetectDevice pCallback, ProtocolBootP.DelegateCallbackDetectDeviceProgress pProgressCallback, Object pParam)
        {
            NetworkInterfaceInfo[] nics = null;
            Network.GetNetworkCardInfo(ref nics);
            // A missing card list or an index outside 0..Length-1 fails before any thread starts,
            // so neither callback is called in that case.
            if (null == nics || m_nNicNo < 0 || nics.Length <= m_nNicNo)
            {
                // The class goes in the upper 16 bits and the detail in the lower: (5019 << 16) |
                // 2015 = 328927199.
                return (ClsError << 16) | ErrNic;
            }

            DetectDeviceThreadParm parm = new DetectDeviceThreadParm(m_nNicNo, nTimeOut, pCallback, pProgressCallback, pParam);
            m_thread = new Thread(new ParameterizedThreadStart(ThreadDetectDevice));
            // The thread is a background thread, so a search still running does not keep the
            // process alive when the application exits.
            m_thread.IsBackground = true;
            // The parameters and the selected card entry are passed as a two-element array, which
            // ThreadDetectDevice unpacks in this order.
            m_thread.Start(new object[] { parm, nics[m_nNicNo] });
            // Returns before any reply is received. Results arrive only through the end callback,
            // on the worker thread.
            return Success;
        }

        private void ThreadDetectDevice(object threadParameter)
        {
            object[] args = (object[])threadParameter;
            DetectDeviceThreadParm parm = (DetectDeviceThreadParm)args[0];
            NetworkInterfaceInfo nic = (NetworkInterfaceInfo)args[1];
            Hashtable results = new Hashtable();
            int nRet = Success;
            int nProgress = 0;

            try
            {
                byte[] myAddr = ConvertIp.ToByteArray(nic.IPv4Address);
                byte[] mask = ConvertIp.ToByteArray(nic.SubnetMask);
                byte[] broadcast = new byte[4];
                for (int i = 0; i < 4; i++)
                {
                    broadcast[i] = (byte)(myAddr[i] | ~mask[i]);
                }

                using (Socket sock = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
                {
                    sock.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, true);
                    // Binding to the card's own address with port 0 makes the request leave
                    // through that card from an ephemeral port, and the socket then receives
                    // datagrams sent to that port.
                    sock.Bind(new IPEndPoint(new IPAddress(myAddr), 0));

                    // A random transaction id lets ParseReply discard replies that belong to other
                    // requests.
                    uint xid = (uint)new Random().Next();
                    sock.SendTo(MakeRequest(xid), new IPEndPoint(new IPAddress(broadcast), ServerPort));

                    DateTime end = DateTime.Now.AddMilliseconds(parm.DetectTime);
                    byte[] buf = new byte[1500];
                    while (DateTime.Now < end)
                    {
                        // Waits up to 100 ms (Poll takes microseconds), so the loop can check the
                        // deadline and report progress between replies.
                        if (sock.Poll(PROGRESS_INTERVAL * 1000, SelectMode.SelectRead))
                        {
                            EndPoint from = new IPEndPoint(IPAddress.Any, 0);
                            int len = sock.ReceiveFrom(buf, ref from);
                            BootpInfoDevice dev = ParseReply(buf, len, xid);
                            if (null != dev)
                            {
                                // Results are keyed by MAC string, so a device that answers twice
                                // keeps only its last reply.
                                results[ConvertMAC.ToString(dev.MacAddr)] = dev;
                            }
                        }
                        // Scales the elapsed share of DetectTime to 10000: with 3000 ms and 1500
                        // ms left, 10000 * 1500 / 3000 = 5000. Math.Max(1, ...) avoids a division
                        // by zero when the time is zero.
                        int nNow = (int)(10000L * (parm.DetectTime - Math.Max(0, (end - DateTime.Now).TotalMilliseconds)) / Math.Max(1, parm.DetectTime));
                        // The value is capped at 9999 so that the final 10000 is left for the call
                        // after the loop.
                        ReportProgress(parm, Math.Min(nNow, 9999), ref nProgress);
                    }
                }
            }
            catch (Exception)
            {
                // Any failure (address conversion, socket, send or receive) ends the search, but
                // replies already collected are still handed to the callback.
                nRet = (ClsError << 16) | ErrNic;
            }

            // Brings the sum of the increments to exactly 10000, also after an error.
            ReportProgress(parm, 10000, ref nProgress);
            if (null != parm.CallbackDetectDeviceFunc)
            {
                parm.CallbackDetectDeviceFunc(nRet, results, parm.Param);
            }
        }

        /// <summary>
        /// 進捗を、前回からの増分で通知する
        /// </summary>
        private static void ReportProgress(DetectDeviceThreadParm parm, int nNow, ref int nProgress)
        {
            // Reports only forward movement: going from 4000 to 5000 sends 1000 to the callback,
            // and an equal or smaller value sends nothing.
            if (nNow > nProgress && null != parm.CallbackDetectDeviceProgressFunc)
            {
                parm.CallbackDetectDeviceProgressFunc(nNow - nProgress);
                nProgress = nNow;
            }
        }

        private static byte[] MakeRequest(uint xid)
        {
            byte[] packet = new byte[PACKET_SIZE];
            packet[0] = 1;      // op: BOOTREQUEST
            packet[1] = 1;      // htype: Ethernet
            packet[2] = 6;      // hlen
            // The transaction id is stored big-endian in bytes 4 to 7, the order in which
            // ParseReply reads it back.
            packet[4] = (byte)(xid >> 24);
            packet[5] = (byte)(xid >> 16);
            packet[6] = (byte)(xid >> 8);
            packet[7] = (byte)xid;
            packet[10] = 0x80;  // flags: broadcast
            Array.Copy(MAGIC_COOKIE, 0, packet, OFFSET_VEND, 4);
            // The end option comes right after the cookie, and the rest of the vendor area stays
            // zero.
            packet[OFFSET_VEND + 4] = 255;
            return packet;
        }

        /// <summary>
        /// 機器の応答を読む。この検索の応答でなければ null。
        /// </summary>
        private static BootpInfoDevice ParseReply(byte[] buf, int len, uint xid)
        {
            // A reply needs at least the fixed header plus the cookie (240 bytes) and op 2.
            // Anything else is ignored.
            if (len < OFFSET_VEND + 4 || 2 != buf[0])
            {
                return null;
            }
            uint rxid = ((uint)buf[4] << 24) | ((uint)buf[5] << 16) | ((uint)buf[6] << 8) | buf[7];
            if (rxid != xid)
            {
                return null;
            }
            for (int i = 0; i < 4; i++)
            {
                if (MAGIC_COOKIE[i] != buf[OFFSET_VEND + i])
                {
                    return null;
                }
            }

            BootpInfoDevice dev = new BootpInfoDevice();
            byte[] ip = new byte[4];
            Array.Copy(buf, OFFSET_CIADDR, ip, 0, 4);
            dev.IpAddr = ConvertIp.ToInt(ip);
            byte[] mac = new byte[6];
            Array.Copy(buf, OFFSET_CHADDR, mac, 0, 6);
            dev.MacAddr = mac;
            int nameLen = 0;
            // The name field is at most 64 bytes and ends at the first zero byte.
            while (nameLen < 64 && 0 != buf[OFFSET_SNAME + nameLen])
            {
                nameLen++;
            }
            dev.ModelName = Encoding.ASCII.GetString(buf, OFFSET_SNAME, nameLen);

            int pos = OFFSET_VEND + 4;
            // Each option is code, length, data. The check pos + 1 < len keeps the length byte
            // inside the datagram, and code 255 ends the list.
            while (pos + 1 < len && 255 != buf[pos])
            {
                int code = buf[pos];
                // Code 0 is a single padding byte with no length byte.
                if (0 == code)
                {
                    pos++;
                    continue;
                }
                int optLen = buf[pos + 1];
                int data = pos + 2;
                // An option whose data would run past the received length stops the parsing;
                // values read up to that point are kept.
                if (data + optLen > len)
                {
                    break;
                }
                byte[] addr = new byte[4];
                switch (code)
                {
                    case 1:
                        Array.Copy(buf, data, addr, 0, 4);
                        dev.SubnetIpAddr = ConvertIp.ToInt(addr);
                        break;
                    case 3:
                        Array.Copy(buf, data, addr, 0, 4);
                        dev.GatewayIpAddr = ConvertIp.ToInt(addr);
                        break;
                    case 128:
                        // Reads two bytes with the high byte first: 0x1F 0x90 gives 8080.
                        dev.HttpPortNo = (buf[data] << 8) | buf[data + 1];
                        break;
                    case 129:
                        dev.DeviceState = buf[data];
                        break;
                }
                // Moves past the declared length, so unknown codes are skipped.
                pos = data + optLen;
            }
            return dev;
        }
    }
}
