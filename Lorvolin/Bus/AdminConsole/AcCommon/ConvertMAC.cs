/*
 * Converts MAC addresses between byte arrays and upper-case hex text. ToString writes each byte as
 * two hex digits joined by a separator, a dash by default. ToByteArry goes the other way: it drops
 * separators, requires exactly twelve hex digits and parses them in pairs, returning null for
 * anything else.
 */
using System;
using System.Globalization;
using System.Text;

namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    /// <summary>
    /// MAC address conversions between the 6-byte form and text.
    /// </summary>
    public static class ConvertMAC
    {
        /// <summary>
        /// MAC アドレスを "00-80-45-12-34-56" の形の文字列へ。null や空の配列は空文字列。
        /// </summary>
        public static string ToString(byte[] mac)
        {
            // Passing "-" makes the default output the dash form, which ToByteArry can read back.
            return ToString(mac, "-");
        }

        /// <summary>
        /// MAC アドレスを区切り文字つきの大文字 16 進文字列へ。null や空の配列は空文字列。
        /// </summary>
        public static string ToString(byte[] mac, string separator)
        {
            if (null == mac || 0 == mac.Length)
            {
                return string.Empty;
            }
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < mac.Length; i++)
            {
                // The separator goes only between bytes, so six bytes give five separators.
                if (0 < i)
                {
                    sb.Append(separator);
                }
                // X2 keeps the leading zero, so 0x0A becomes "0A" rather than "A".
                sb.Append(mac[i].ToString("X2", CultureInfo.InvariantCulture));
            }
            return sb.ToString();
        }

        /// <summary>
        /// "00:80:45:12:34:56"、"00-80-45-12-34-56"、"008045123456" の形の文字列から 6 バイトへ。
        /// 12 桁の 16 進数でなければ null。
        /// </summary>
        public static byte[] ToByteArry(string mac)
        {
            if (string.IsNullOrEmpty(mac))
            {
                return null;
            }
            StringBuilder digits = new StringBuilder();
            foreach (char c in mac.Trim())
            {
                // Separators are skipped wherever they appear, so "00-80:45.1234-56" parses too.
                // Spaces inside the text are not skipped and fail the hex check below.
                if (':' == c || '-' == c || '.' == c)
                {
                    continue;
                }
                if (!Uri.IsHexDigit(c))
                {
                    return null;
                }
                digits.Append(c);
            }
            // Only the hex digits are counted; 11 or 13 of them give null.
            if (12 != digits.Length)
            {
                return null;
            }
            byte[] result = new byte[6];
            for (int i = 0; i < 6; i++)
            {
                // Byte i is taken from digits 2i and 2i+1. For example, in "008045123456", i = 1
                // takes "80" and gives 0x80.
                result[i] = byte.Parse(digits.ToString(i * 2, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            }
            return result;
        }
    }
}
