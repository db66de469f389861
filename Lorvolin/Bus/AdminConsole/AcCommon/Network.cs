/*
 * Builds the list of this PC's network cards from NetworkInterface.GetAllNetworkInterfaces, with
 * one entry for each card that is not Down and has an IPv4 address. Each entry holds the card's
 * name and its first IPv4 address, mask and gateway, all converted by ConvertIp.ToInt. The result
 * code and the array tell apart a failed read, an empty result and success.
 */
using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    /// <summary>
    /// このPCのネットワーク情報
    /// </summary>
    public static class Network
    {
        /// <summary>
        /// Lists the cards that are up and have an IPv4 address, the loopback card included, so
        /// that a run can pick it by the option NetworkSetting/NicName.
        /// </summary>
        /// <param name="nicInfo">見つかったカード</param>
        /// <returns>CMerr.SUCCEEDED (200)、カードなしは CMerr.GETNETWORKINFO_NO_INTERFACE (2019)、
        /// 取得失敗は CMerr.GETNETWORKINFO_FAILED</returns>
        public static int GetNetworkCardInfo(ref NetworkInterfaceInfo[] nicInfo)
        {
            // Entries are gathered here and given to nicInfo only at the end, so a failure never
            // hands back a partial list.
            List<NetworkInterfaceInfo> list = new List<NetworkInterfaceInfo>();
            try
            {
                foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
                {
                    // Only Down is skipped, so cards in other states such as Unknown or Dormant
                    // are kept.
                    if (OperationalStatus.Down == nic.OperationalStatus)
                    {
                        continue;
                    }
                    IPInterfaceProperties props = nic.GetIPProperties();
                    foreach (UnicastIPAddressInformation addr in props.UnicastAddresses)
                    {
                        // A card with only IPv6 addresses adds no entry.
                        if (AddressFamily.InterNetwork != addr.Address.AddressFamily)
                        {
                            continue;
                        }
                        NetworkInterfaceInfo info = new NetworkInterfaceInfo();
                        info.NicName = nic.Name;
                        info.IPv4Address = ConvertIp.ToInt(addr.Address);
                        // A missing mask is stored as 0.
                        info.SubnetMask = (null == addr.IPv4Mask) ? 0 : ConvertIp.ToInt(addr.IPv4Mask);
                        // The first IPv4 gateway of the card is used; with none, GatewayAddress
                        // keeps its default 0.
                        foreach (GatewayIPAddressInformation gw in props.GatewayAddresses)
                        {
                            if (AddressFamily.InterNetwork == gw.Address.AddressFamily)
                            {
                                info.GatewayAddress = ConvertIp.ToInt(gw.Address);
                                break;
                            }
                        }
                        list.Add(info);
                        // The first IPv4 address of a card stands for it.
                        break;
                    }
                }
            }
            catch (Exception)
            {
                // Any exception drops all entries; nicInfo is null here, while the no-card case
                // below gives an empty array.
                nicInfo = null;
                return (int)CMerr.GETNETWORKINFO_FAILED;
            }

            if (0 == list.Count)
            {
                nicInfo = new NetworkInterfaceInfo[0];
                return (int)CMerr.GETNETWORKINFO_NO_INTERFACE;
            }
            nicInfo = list.ToArray();
            return (int)CMerr.SUCCEEDED;
        }
    }
}
