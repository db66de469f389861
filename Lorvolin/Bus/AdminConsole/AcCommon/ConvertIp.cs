using System;
using System.Net;

namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    /// <summary>
    /// IPv4 address conversions. The int form holds the four address bytes in address order read
    /// as a little-endian int (127.0.0.1 is 0x0100007F), the form the list keys, the device
    /// classes and the option file use; IPAddress.NetworkToHostOrder turns it into a counting
    /// value.
    /// </summary>
    public static class ConvertIp
    {
        /// <summary>
        /// バイト配列 (4 バイト) から int へ
        /// </summary>
        public static int ToInt(byte[] address)
        {
            if (null == address || 4 != address.Length)
            {
                return 0;
            }
            return BitConverter.ToInt32(address, 0);
        }

        /// <summary>
        /// IPAddress から int へ (IPv4 以外は 0)
        /// </summary>
        public static int ToInt(IPAddress address)
        {
            if (null == address)
            {
                return 0;
            }
            return ToInt(address.GetAddressBytes());
        }

        /// <summary>
        /// ドット表記の文字列から int へ (不正な書式は 0)
        /// </summary>
        public static int ToInt(string address)
        {
            return ToInt(ToByteArray(address));
        }

        /// <summary>
        /// int からバイト配列 (4 バイト) へ
        /// </summary>
        public static byte[] ToByteArray(int address)
        {
            return BitConverter.GetBytes(address);
        }

        /// <summary>
        /// ドット表記の文字列からバイト配列へ。4 つの 0-255 の数でなければ 0.0.0.0。
        /// </summary>
        public static byte[] ToByteArray(string address)
        {
            byte[] result = new byte[4];
            if (string.IsNullOrEmpty(address))
            {
                return result;
            }
            string[] parts = address.Trim().Split('.');
            if (4 != parts.Length)
            {
                return result;
            }
            for (int i = 0; i < 4; i++)
            {
                byte value;
                if (!byte.TryParse(parts[i], System.Globalization.NumberStyles.None, null, out value))
                {
                    return new byte[4];
                }
                result[i] = value;
            }
            return result;
        }

        /// <summary>
        /// int からドット表記の文字列へ
        /// </summary>
        public static string ToString(int address)
        {
            return ToString(ToByteArray(address));
        }

        /// <summary>
        /// バイト配列からドット表記の文字列へ
        /// </summary>
        public static string ToString(byte[] address)
        {
            if (null == address || 4 != address.Length)
            {
                return string.Empty;
            }
            return string.Format(null, "{0}.{1}.{2}.{3}", address[0], address[1], address[2], address[3]);
        }

        /// <summary>
        /// サブネットマスクからプレフィックス長へ (255.255.255.0 は 24)
        /// </summary>
        public static int ToPrefix(int subnetMask)
        {
            int prefix = 0;
            foreach (byte b in ToByteArray(subnetMask))
            {
                for (int bit = 7; bit >= 0; bit--)
                {
                    if (0 == (b & (1 << bit)))
                    {
                        return prefix;
                    }
                    prefix++;
                }
            }
            return prefix;
        }
    }
}
