/*
 * Holds static helpers for fixed-size byte buffers, text parsing, number and IPv4 conversion, host
 * lookup and trace logging, plus one lazily built shared table. The pointer methods write into
 * caller buffers whose sizes the caller passes as max or nDES. Callers must size those buffers as
 * each method's own comment says, because nothing here checks the real buffer length. The text
 * helpers read and rewrite "key value" lines and separator-split fields in a larger string and
 * return new strings, since strings are immutable. The IPv4 helpers keep dotted text and a uint in
 * two byte orders. convertStringtoADDR and convertStringtoADDR2 validate their parts with
 * CheckStringNum, and get_ModelNo_2 logs through ssFileWrite.
 */
namespace Lorvolin.Bus.AdminConsole.AcDocument
{
   using Microsoft.VisualC;
   using System;
   using System.Data;
   using System.Diagnostics;
   using System.Net;
   using System.Net.Sockets;
   using System.Runtime.CompilerServices;
   using System.Runtime.InteropServices;
   using System.Text;
   using System.Windows.Forms;

   public partial class SaRecStdAfx3
   {
      /// <summary>
      /// Backing store for ether_rec. It stays null until the getter first runs, and because it is
      /// public, it can also be replaced directly or through the setter.
      /// </summary>
      public static __s_eth_rec_inf[] m_ether_rec = null;

      public static __s_eth_rec_inf[] ether_rec
      {
         get
         {
            // The array is built on first read, and again on the next read after null is assigned,
            // so readers always get an array whose slots all hold objects rather than null.
            if (SaRecStdAfx3.m_ether_rec == null)
            {
               SaRecStdAfx3.m_ether_rec = new __s_eth_rec_inf[258];
               int count = SaRecStdAfx3.m_ether_rec.Length;
               for (int index = 0; index < count; index++)
               {
                  SaRecStdAfx3.m_ether_rec[index] = new __s_eth_rec_inf();
               }
            }
            return SaRecStdAfx3.m_ether_rec;
         }
         set
         {
            SaRecStdAfx3.m_ether_rec = value;
         }
      }

      /// <summary>
      /// A fixed Accept-style list of media types ending in CRLF, ready to append as a complete
      /// header line.
      /// </summary>
      public static string HttpHdrImage
      {
         get
         {
            return "image/gif, image/x-xbitmap, image/jpeg, image/pjpeg, application/x-shockwave-flash, application/vnd.ms-excel, application/vnd.ms-powerpoint, application/msword, */*\r\n";
         }
      }

      /// <summary>
      /// A fixed client identification string with no trailing CRLF, unlike HttpHdrImage, so the
      /// caller supplies the line ending.
      /// </summary>
      public static string HttpHdrMozil
      {
         get
         {
            return "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; SV1; .NET CLR 1.1.4322; .NET CLR 2.0.50727)";
         }
      }

      public SaRecStdAfx3()
      {
      }

      /// <summary>
      /// Returns at most max characters of ss through pt. For example, ss "abcdef" with max 4 gives
      /// "abcd", and a shorter ss is copied whole.
      /// </summary>
      public static void ssCharCopy(ref string pt, string ss, int max)
      {
         int length = max;
         if (ss.Length < max)
         {
            length = ss.Length;
         }
         pt = ss.Substring(0, length);
      }

      /// <summary>
      /// Writes ss as UTF-16 little-endian bytes plus two zero bytes into pt and returns the number
      /// of text bytes. With max 11, (11 - 2) &amp; ~1 is 8, so "abcde" (10 bytes) is cut to 8
      /// bytes, "abcd", and the zeros go at offsets 8 and 9.
      /// </summary>
      public unsafe static int ssCharCopy(sbyte* pt, string ss, int max)
      {
         UnicodeEncoding encoding = new UnicodeEncoding();
         int byteCount = encoding.GetByteCount(ss);
         // Two bytes are held back from max for the two terminator bytes, and a truncated copy is
         // kept to whole UTF-16 code units.
         int maxTextBytes = (max - 2) & ~1;
         if (byteCount > maxTextBytes)
         {
            byteCount = maxTextBytes;
         }
         byte[] bytes = encoding.GetBytes(ss);
         int index = 0;
         for (; index < byteCount; index++)
         {
            pt[index] = (sbyte)bytes[index];
         }
         pt[index] = 0;
         // UTF-16 text needs two zero bytes to terminate; both land after the copied bytes and
         // still fit within max bytes.
         pt[index + 1] = 0;
         IDisposable disposable = encoding as IDisposable;
         if (disposable != null)
         {
            disposable.Dispose();
         }
         return byteCount;
      }

      /// <summary>
      /// Writes ASCII bytes of ss into pt and returns their count. Characters outside ASCII become
      /// '?' through the encoder. The zero byte lands at pt[byteCount], which can be pt[max], so
      /// the buffer must hold max + 1 bytes.
      /// </summary>
      public unsafe static int ssByteCopy(sbyte* pt, string ss, int max)
      {
         ASCIIEncoding encoding = new ASCIIEncoding();
         int byteCount = encoding.GetByteCount(ss);
         if (byteCount > max)
         {
            byteCount = max;
         }
         byte[] bytes = encoding.GetBytes(ss);
         int index = 0;
         for (; index < byteCount; index++)
         {
            pt[index] = (sbyte)bytes[index];
         }
         pt[index] = 0;
         IDisposable disposable = encoding as IDisposable;
         if (disposable != null)
         {
            disposable.Dispose();
         }
         return byteCount;
      }

      /// <summary>
      /// Writes UTF-8 bytes of ss plus two zero bytes into pt, keeping text within max - 2 bytes,
      /// and returns the text byte count.
      /// </summary>
      public unsafe static int ssUTF8Copy(sbyte* pt, string ss, int max)
      {
         UTF8Encoding encoding = new UTF8Encoding();
         int byteCount = encoding.GetByteCount(ss);
         int maxTextBytes = max - 2;
         // The cut is by byte count and then moved back to the start of a character, so a
         // multi-byte UTF-8 character is not split at the limit.
         if (byteCount > maxTextBytes)
         {
            byteCount = maxTextBytes;
         }
         byte[] bytes = encoding.GetBytes(ss);
         // A byte of the form 10xxxxxx continues a character, so the cut steps back while the next
         // byte is one. For "aé" (61 C3 A9) with max 4, the limit is 2, but bytes[2] is A9, so
         // only 'a' is copied.
         while ((byteCount > 0) && (byteCount < bytes.Length) && ((bytes[byteCount] & 0xC0) == 0x80))
         {
            byteCount--;
         }
         int index = 0;
         for (; index < byteCount; index++)
         {
            pt[index] = (sbyte)bytes[index];
         }
         pt[index] = 0;
         pt[index + 1] = 0;
         return byteCount;
      }

      /// <summary>
      /// Returns the digits of ss only when every non-digit character appears in er. For example,
      /// ("12-34", "-") gives "1234", and ("12x", "-") gives "". The digit-stripping pass runs only
      /// after the whole string has passed the check.
      /// </summary>
      public static string get_val(string ss, string er)
      {
         if (ss == null)
         {
            return "";
         }
         int length = ss.Length;
         for (int index = 0; index < length; index++)
         {
            char ch = ss[index];
            if ((ch < '0') || (ch > '9'))
            {
               if (er.IndexOf(ch) < 0)
               {
                  return "";
               }
            }
         }
         // Removing at position shifts the rest left, so position advances only past a kept digit.
         int position = 0;
         while (position < ss.Length)
         {
            if ((ss[position] < '0') || (ss[position] > '9'))
            {
               ss = ss.Remove(position, 1);
            }
            else
            {
               position++;
            }
         }
         return ss;
      }

      /// <summary>
      /// Returns the x-th run of consecutive digits in ss, counting from 1, or "" when there are
      /// fewer runs or x is below 1. For example, "ab12cd345" with x 2 gives "345".
      /// </summary>
      public static string get_val(string ss, int x)
      {
         string digits = "";
         if (ss == null)
         {
            return "";
         }
         // The added "/" is a non-digit, so a run that ends the string is still closed and counted
         // by the else branch.
         ss = ss.Insert(ss.Length, "/");
         int runs = 0;
         int length = ss.Length;
         for (int startIndex = 0; startIndex < length; startIndex++)
         {
            if ((ss[startIndex] >= '0') && (ss[startIndex] <= '9'))
            {
               digits = digits.Insert(digits.Length, ss.Substring(startIndex, 1));
            }
            else if (digits.Length != 0)
            {
               runs++;
               if (x == runs)
               {
                  return digits;
               }
               digits = "";
            }
            else
            {
               digits = "";
            }
         }
         return "";
      }

      /// <summary>
      /// Returns ss with every character outside '0' to '9' removed. For example, "a1-2" gives
      /// "12", and null gives "".
      /// </summary>
      public static string get_val(string ss)
      {
         if (ss == null)
         {
            return "";
         }
         int startIndex = 0;
         while (startIndex < ss.Length)
         {
            if ((ss[startIndex] < '0') || (ss[startIndex] > '9'))
            {
               ss = ss.Remove(startIndex, 1);
            }
            else
            {
               startIndex++;
            }
         }
         return ss;
      }

      /// <summary>
      /// Finds s1, then the first double quote after it, and returns the text up to the last double
      /// quote before the CRLF that follows. For example, key "name" in "name=\"abc\"\r\n" gives
      /// "abc". It returns null when s1, the quote or the CRLF is missing.
      /// </summary>
      public static string get_Item_ss(string ss, string s1)
      {
         if (ss == null)
         {
            return null;
         }
         if (s1 == null)
         {
            return null;
         }
         int index = ss.IndexOf(s1, 0);
         if (index < 0)
         {
            return null;
         }
         index = ss.IndexOf("\"", index);
         if (index < 0)
         {
            return null;
         }
         int lineEnd = ss.IndexOf("\r\n", index + 1);
         if (lineEnd < 0)
         {
            return null;
         }
         int closeQuote = lineEnd;
         int valueStart = index + 1;
         // The backward scan stops at valueStart, so a line with no closing quote yields
         // closeQuote equal to valueStart and an empty result rather than text from before the
         // opening quote.
         if (lineEnd > valueStart)
         {
            while (ss[closeQuote] != '"')
            {
               closeQuote--;
               if (closeQuote <= valueStart)
               {
                  break;
               }
            }
         }
         if (closeQuote < (index + 1))
         {
            return null;
         }
         return ss.Substring(index + 1, (closeQuote - index) - 1);
      }

      /// <summary>
      /// Returns the text after the first s1 up to the end of that line, with LF or CRLF dropped.
      /// For example, "Port: " in "Port: 80\r\nX" gives "80". It returns null when s1 or a
      /// following LF is missing.
      /// </summary>
      public static string get_Item_ss2(string ss, string s1)
      {
         if (ss == null)
         {
            return null;
         }
         if (s1 == null)
         {
            return null;
         }
         int index = ss.IndexOf(s1, 0);
         if (index < 0)
         {
            return null;
         }
         index = s1.Length + index;
         int lineEnd = ss.IndexOf("\n", index);
         if (lineEnd < 0)
         {
            return null;
         }
         // Only a CR directly before the LF is dropped, so a lone-LF line keeps its last
         // character.
         int beforeLf = lineEnd - 1;
         if (ss[beforeLf] == '\r')
         {
            lineEnd = beforeLf;
         }
         return ss.Substring(index, lineEnd - index);
      }

      /// <summary>
      /// Replaces the same span that get_Item_ss2 would return with val and returns the new string.
      /// It leaves the key and the line ending in place and returns null in the same cases.
      /// </summary>
      public static string set_Item_ss2(string ss, string s1, string val)
      {
         if (ss == null)
         {
            return null;
         }
         if (s1 == null)
         {
            return null;
         }
         int index = ss.IndexOf(s1, 0);
         if (index < 0)
         {
            return null;
         }
         index = s1.Length + index;
         int lineEnd = ss.IndexOf("\n", index);
         if (lineEnd < 0)
         {
            return null;
         }
         if (ss[lineEnd - 1] == '\r')
         {
            lineEnd--;
         }
         ss = ss.Remove(index, lineEnd - index);
         return ss.Insert(index, val);
      }

      /// <summary>
      /// Splits ss on any character of pa and on CR and LF, and returns the ct-th token counting
      /// from 1, or "" when there are fewer. Runs of separators count as one, so "a,,b" with pa ","
      /// and ct 2 gives "b".
      /// </summary>
      public static string get_Item_ss3(string ss, int ct, string pa)
      {
         if (ss == null)
         {
            return null;
         }
         if (pa == null)
         {
            return null;
         }
         pa = pa + "\r\n";
         // The added LF ends a token that runs to the end of ss, so the last token can still be
         // returned.
         ss = ss + "\n";
         int tokenStart = 0;
         bool inToken = false;
         int tokenCount = 0;
         for (int startIndex = 0; startIndex < ss.Length; startIndex++)
         {
            int sep = 0;
            while ((sep < pa.Length) && (ss[startIndex] != pa[sep]))
            {
               sep++;
            }
            if (sep >= pa.Length)
            {
               if (!inToken)
               {
                  tokenStart = startIndex;
                  tokenCount++;
                  inToken = true;
               }
            }
            else if (inToken)
            {
               if (tokenCount == ct)
               {
                  return ss.Substring(tokenStart, startIndex - tokenStart);
               }
               inToken = false;
            }
         }
         return "";
      }

      /// <summary>
      /// The LF added below only ends the last token; the result is ss with the token replaced, or
      /// ss unchanged when there are fewer tokens.
      /// </summary>
      public static string set_Item_ss3(string ss, int ct, string pa, string val)
      {
         if (ss == null)
         {
            return null;
         }
         if (pa == null)
         {
            return null;
         }
         string separators = pa + "\r\n";
         string text = ss + "\n";
         int startIndex = 0;
         bool inToken = false;
         int tokenCount = 0;
         for (int index = 0; index < text.Length; index++)
         {
            int sep = 0;
            while ((sep < separators.Length) && (text[index] != separators[sep]))
            {
               sep++;
            }
            if (sep >= separators.Length)
            {
               if (!inToken)
               {
                  startIndex = index;
                  tokenCount++;
                  inToken = true;
               }
            }
            else if (inToken)
            {
               if (tokenCount == ct)
               {
                  // text only adds a character at the end, so token positions found in text are
                  // the same in ss, and the edit is made on ss without the added LF.
                  return ss.Remove(startIndex, index - startIndex).Insert(startIndex, val);
               }
               inToken = false;
            }
         }
         return ss;
      }

      /// <summary>
      /// True for null or a zero-length string. Unlike CheckStringNull, a string of spaces gives
      /// false.
      /// </summary>
      [return: MarshalAs(UnmanagedType.U1)]
      public static bool ssNULL(string ss)
      {
         if (ss == null)
         {
            return true;
         }
         return (ss.Length == 0);
      }

      /// <summary>
      /// Moves a copy of the current local time to the first instant of the code's base year with
      /// the same milliseconds, and returns the tick gap divided by 10,000, as a whole count of
      /// milliseconds cast to int and then turned into text.
      /// </summary>
      public static string GetTempParam()
      {
         DateTime now = DateTime.Now;
         DateTime time = now.AddYears(1970 - now.Year);
         time = time.AddMonths(1 - time.Month);
         time = time.AddDays(1 - time.Day);
         time = time.AddHours(-time.Hour);
         time = time.AddMinutes(-time.Minute);
         time = time.AddSeconds(-time.Second);
         return Convert.ToString((int) ((now.Ticks - time.Ticks) / 10000L), null);
      }

      /// <summary>
      /// Returns the digits that directly follow "UID=". For example, "UID=123&amp;a=1" gives
      /// "123". It returns null when those digits run to the end of ss, because the loop returns
      /// only on reaching a non-digit.
      /// </summary>
      public static string getUID(string ss)
      {
         int length = ss.Length;
         int startIndex = ss.IndexOf("UID=", 0) + 4;
         int index = startIndex;
         while (index < length)
         {
            if ((ss[index] < '0') || (ss[index] > '9'))
            {
               return ss.Substring(startIndex, index - startIndex);
            }
            index++;
         }
         return null;
      }

      /// <summary>
      /// Reverses the four bytes of *dt in place by swapping bytes 0 and 3, then bytes 1 and 2. For
      /// example, 0x11223344 becomes 0x44332211.
      /// </summary>
      public unsafe static void DW_bigend(uint* dt)
      {
         byte byte0 = *((byte*) dt);
         *((byte*) dt) = *(((byte*) dt) + 3);
         *(((byte*) dt) + 3) = byte0;
         byte byte1 = *(((byte*) dt) + 1);
         *(((byte*) dt) + 1) = *(((byte*) dt) + 2);
         *(((byte*) dt) + 2) = byte1;
      }

      /// <summary>
      /// Swaps the two bytes of *dt in place. For example, 0x1234 becomes 0x3412.
      /// </summary>
      public unsafe static void W_bigend(ushort* dt)
      {
         byte byte0 = *((byte*) dt);
         *((byte*) dt) = *(((byte*) dt) + 1);
         *(((byte*) dt) + 1) = byte0;
      }

      /// <summary>
      /// True for null, for an empty string or when every character is a space. Only ' ' counts, so
      /// a tab or any other character gives false.
      /// </summary>
      [return: MarshalAs(UnmanagedType.U1)]
      public static bool CheckStringNull(string ss)
      {
         if (ss == null)
         {
            return true;
         }
         int length = ss.Length;
         if (length == 0)
         {
            return true;
         }
         int index = 0;
         if (0 < length)
         {
            // The loop breaks at length, so index equals length only when no other character was
            // found.
            while (ss[index] == ' ')
            {
               index++;
               if (index >= length)
               {
                  break;
               }
            }
         }
         if (index != length)
         {
            return false;
         }
         return true;
      }

      /// <summary>
      /// True when ss holds one or more characters and every one is a digit '0' to '9', so that
      /// Convert.ToUInt32 can read it. Null, empty, signs, spaces and dots all give false.
      /// </summary>
      [return: MarshalAs(UnmanagedType.U1)]
      public static bool CheckStringNum(string ss)
      {
         if ((ss == null) || (ss.Length == 0))
         {
            return false;
         }
         for (int index = 0; index < ss.Length; index++)
         {
            if ((ss[index] < '0') || (ss[index] > '9'))
            {
               return false;
            }
         }
         return true;
      }

      /// <summary>
      /// Parses up to eight hex digits, in either case, into a non-negative int. It returns -1 for
      /// any other character, for more than eight digits, or for eight digits led by 8 to F, which
      /// would set the sign bit. A valid result therefore never equals -1.
      /// </summary>
      public static int __ss_hex(string ss)
      {
         int length = ss.Length;
         if (length > 8)
         {
            return -1;
         }
         if ((8 == length) && (ss[0] > '7'))
         {
            return -1;
         }
         int value = 0;
         // Each digit is shifted into place from the top. For "1F", shift starts at 4, so 1 << 4
         // plus 15 gives 31. An empty string gives 0.
         int shift = (length * 4) - 4;
         for (int index = 0; index < length; index++)
         {
            char ch = ss[index];
            if (((ch < '0') || (ch > '9')) && ((ch < 'A') || (ch > 'F')) && ((ch < 'a') || (ch > 'f')))
            {
               return -1;
            }
            value = (Uri.FromHex(ch) << shift) + value;
            shift -= 4;
         }
         return value;
      }

      /// <summary>
      /// Follows the same steps as __ss_hex and returns the same value for every input.
      /// </summary>
      public static int __ss_hex_check(string ss)
      {
         int length = ss.Length;
         if (length > 8)
         {
            return -1;
         }
         if ((8 == length) && (ss[0] > '7'))
         {
            return -1;
         }
         int value = 0;
         int shift = (length * 4) - 4;
         for (int index = 0; index < length; index++)
         {
            char ch = ss[index];
            if (((ch < '0') || (ch > '9')) && ((ch < 'A') || (ch > 'F')) && ((ch < 'a') || (ch > 'f')))
            {
               return -1;
            }
            value = (Uri.FromHex(ch) << shift) + value;
            shift -= 4;
         }
         return value;
      }

      /// <summary>
      /// Returns x as text with a leading zero below 10. For example, 7 gives "07", and 42 gives
      /// "4" + "2", which is "42".
      /// </summary>
      public static string __z_box2(int x)
      {
         string str;
         if (x > 9)
         {
            int tens = x / 10;
            str = Convert.ToString(tens, null) + Convert.ToString(x - (tens * 10), null);
         }
         else
         {
            str = "0" + Convert.ToString(x, null);
         }
         return str;
      }

      /// <summary>
      /// Returns x as text, but gives "" for zero.
      /// </summary>
      public static string _zr_box(int x)
      {
         string str;
         if (x != 0)
         {
            str = string.Concat(new object[] { Convert.ToString(x, null) }) + "";
         }
         else
         {
            str = string.Concat(new object[] { "" }) + "";
         }
         return str;
      }

      public static string getIPAddress()
      {
         return GetHost(Dns.GetHostName());
      }

      /// <summary>
      /// Resolves host and returns the first address without ':', which is the first IPv4 address
      /// in text form. It returns "" for null or empty input, when none is found or when resolution
      /// throws. Each exception is written only to debug output.
      /// </summary>
      public static string GetHost(string host)
      {
         if ((host == null) || (host == ""))
         {
            return "";
         }
         try
         {
            IPHostEntry hostEntry = Dns.GetHostEntry(host);
            for (int index = 0; index < hostEntry.AddressList.Length; index++)
            {
               string address = hostEntry.AddressList[index].ToString();
               if (address.IndexOf(":") < 0)
               {
                  return address;
               }
            }
            return "";
         }
         catch (SocketException exception)
         {
            object[] args = new object[] { "SocketException caught!!!" };
            Debug.WriteLine(string.Format(null, "{0}", args));
            args = new object[] { exception.Source };
            Debug.WriteLine(string.Format(null, "Source : {0}", args));
            args = new object[] { exception.Message };
            Debug.WriteLine(string.Format(null, "Message : {0}", args));
            return "";
         }
         catch (ArgumentNullException exception)
         {
            object[] args = new object[] { "ArgumentNullException caught!!!" };
            Debug.WriteLine(string.Format(null, "{0}", args));
            args = new object[] { exception.Source };
            Debug.WriteLine(string.Format(null, "Source : {0}", args));
            args = new object[] { exception.Message };
            Debug.WriteLine(string.Format(null, "Message : {0}", args));
            return "";
         }
         catch (Exception exception)
         {
            object[] args = new object[] { "Exception caught!!!" };
            Debug.WriteLine(string.Format(null, "{0}", args));
            args = new object[] { exception.Source };
            Debug.WriteLine(string.Format(null, "Source : {0}", args));
            args = new object[] { exception.Message };
            Debug.WriteLine(string.Format(null, "Message : {0}", args));
            return "";
         }
      }

      /// <summary>
      /// Copies the UTF-8 bytes of ss to pDES and zero-fills the rest of its nDES bytes, returning
      /// the byte count. It returns -1 for null or for bytes beyond nDES. When the length equals
      /// nDES, no zero byte follows the text.
      /// </summary>
      public unsafe static int convertStringtoUTF8(sbyte* pDES, int nDES, string ss)
      {
         if (ss == null)
         {
            return -1;
         }
         UTF8Encoding encoding = new UTF8Encoding();
         byte[] bytes = encoding.GetBytes(ss);
         int length = bytes.Length;
         if (length > nDES)
         {
            return -1;
         }
         for (int index = 0; index < nDES; index++)
         {
            if (index < length)
            {
               pDES[index] = (sbyte) bytes[index];
            }
            else
            {
               pDES[index] = 0;
            }
         }
         return length;
      }

      /// <summary>
      /// Copies ASCII bytes of ss and zero-fills the rest of nDES bytes. Non-ASCII characters come
      /// out as '?'. It returns -1 when the bytes exceed nDES.
      /// </summary>
      public unsafe static int convertStringtoSJIS(sbyte* pDES, int nDES, string ss)
      {
         ASCIIEncoding encoding = new ASCIIEncoding();
         byte[] bytes = encoding.GetBytes(ss);
         int length = bytes.Length;
         if (length > nDES)
         {
            return -1;
         }
         for (int index = 0; index < nDES; index++)
         {
            if (index < length)
            {
               pDES[index] = (sbyte) bytes[index];
            }
            else
            {
               pDES[index] = 0;
            }
         }
         return length;
      }

      /// <summary>
      /// Encodes with the shift_jis code page. The check uses &gt;=, so at least one zero byte
      /// always follows the text, and a string of exactly nDES bytes gives -1.
      /// </summary>
      public unsafe static int convertStringtoSJIS_OK(sbyte* pDES, int nDES, string ss)
      {
         Encoding encoding = Encoding.GetEncoding("shift_jis");
         byte[] bytes = encoding.GetBytes(ss);
         int byteCount = encoding.GetByteCount(ss);
         if (byteCount >= nDES)
         {
            return -1;
         }
         for (int index = 0; index < nDES; index++)
         {
            if (index < byteCount)
            {
               pDES[index] = (sbyte) bytes[index];
            }
            else
            {
               pDES[index] = 0;
            }
         }
         return byteCount;
      }

      /// <summary>
      /// Decodes nSRC bytes from pSRC as UTF-8 and cuts the result at the first NUL character. For
      /// example, bytes "ab\0xx" give "ab", and with no NUL the whole decoded text is returned.
      /// </summary>
      public unsafe static string convertUTF8toString(sbyte* pSRC, int nSRC)
      {
         char[] chars;
         string str = "";
         byte[] bytes = new byte[nSRC];
         for (int index = 0; index < nSRC; index++)
         {
            bytes[index] = (byte) pSRC[index];
         }
         Decoder decoder = Encoding.UTF8.GetDecoder();
         chars = new char[decoder.GetCharCount(bytes, 0, bytes.Length)];
         decoder.GetChars(bytes, 0, bytes.Length, chars, 0);
         str = new string(chars);
         int startIndex = 0;
         while ((startIndex < str.Length) && (str[startIndex] != '\0'))
         {
            startIndex++;
         }
         return str.Remove(startIndex, str.Length - startIndex);
      }

      public static string convertADDRtoString(uint addr)
      {
         if (addr == 0)
         {
            return "";
         }
         string str = Convert.ToString((int) (addr & 0xff), null);
         return (((str + "." + Convert.ToString((int) ((addr >> 8) & 0xff), null)) + "." + Convert.ToString((int) ((addr >> 0x10) & 0xff), null)) + "." + Convert.ToString((int) (addr >> 0x18), null));
      }

      /// <summary>
      /// Parses dotted text into *addr with the first number in the lowest byte, the layout
      /// convertADDRtoString reads. *addr is set to 0 before any check, so it is 0 after every
      /// false return. Empty or null text gives 0 and true.
      /// </summary>
      [return: MarshalAs(UnmanagedType.U1)]
      public unsafe static bool convertStringtoADDR(string ss, uint* addr)
      {
         if ((ss == null) || (ss.Length == 0))
         {
            (*((int*) addr)) = 0;
            return true;
         }
         (*((int*) addr)) = 0;
         int dot1 = ss.IndexOf(".", 0);
         int dot2 = ss.IndexOf(".", dot1 + 1);
         int dot3 = ss.IndexOf(".", dot2 + 1);
         int length = ss.Length;
         // Three dots must exist. Anything after the third dot, such as "4.5" in "1.2.3.4.5",
         // becomes part4 and then fails CheckStringNum.
         if (((dot1 < 0) || (dot2 < 0)) || ((dot3 < 0) || (length < 0)))
         {
            return false;
         }
         string part1 = ss.Substring(0, dot1);
         string part2 = ss.Substring(dot1 + 1, (dot2 - dot1) - 1);
         string part3 = ss.Substring(dot2 + 1, (dot3 - dot2) - 1);
         string part4 = ss.Substring(dot3 + 1, (length - dot3) - 1);
         if (!CheckStringNum(part1))
         {
            return false;
         }
         if (!CheckStringNum(part2))
         {
            return false;
         }
         if (!CheckStringNum(part3))
         {
            return false;
         }
         if (!CheckStringNum(part4))
         {
            return false;
         }
         // CheckStringNum limits each part to digits only. A part too large for a uint makes
         // Convert.ToUInt32 throw OverflowException out of this method.
         uint octet1 = Convert.ToUInt32(part1, null);
         uint octet2 = Convert.ToUInt32(part2, null);
         uint octet3 = Convert.ToUInt32(part3, null);
         uint octet4 = Convert.ToUInt32(part4, null);
         if ((((octet1 > 0xff) || (octet2 > 0xff)) || (octet3 > 0xff)) || (octet4 > 0xff))
         {
            return false;
         }
         (*((int*) addr)) = (int) ((((((octet4 * 0x100) + octet3) * 0x100) + octet2) * 0x100) + octet1);
         return true;
      }

      public static string convertADDRtoString2(uint addr)
      {
         if (addr == 0)
         {
            return "";
         }
         string str = Convert.ToString((int) (addr >> 0x18), null);
         return (((str + "." + Convert.ToString((int) ((addr >> 0x10) & 0xff), null)) + "." + Convert.ToString((int) ((addr >> 8) & 0xff), null)) + "." + Convert.ToString((int) (addr & 0xff), null));
      }

      /// <summary>
      /// Parses like convertStringtoADDR, with the same checks and results, but stores the first
      /// number in the highest byte, the layout convertADDRtoString2 reads.
      /// </summary>
      [return: MarshalAs(UnmanagedType.U1)]
      public unsafe static bool convertStringtoADDR2(string ss, uint* addr)
      {
         if ((ss == null) || (ss.Length == 0))
         {
            (*((int*) addr)) = 0;
            return true;
         }
         (*((int*) addr)) = 0;
         int dot1 = ss.IndexOf(".", 0);
         int dot2 = ss.IndexOf(".", dot1 + 1);
         int dot3 = ss.IndexOf(".", dot2 + 1);
         int length = ss.Length;
         if (((dot1 < 0) || (dot2 < 0)) || ((dot3 < 0) || (length < 0)))
         {
            return false;
         }
         string part1 = ss.Substring(0, dot1);
         string part2 = ss.Substring(dot1 + 1, (dot2 - dot1) - 1);
         string part3 = ss.Substring(dot2 + 1, (dot3 - dot2) - 1);
         string part4 = ss.Substring(dot3 + 1, (length - dot3) - 1);
         if (!CheckStringNum(part1))
         {
            return false;
         }
         if (!CheckStringNum(part2))
         {
            return false;
         }
         if (!CheckStringNum(part3))
         {
            return false;
         }
         if (!CheckStringNum(part4))
         {
            return false;
         }
         uint octet1 = Convert.ToUInt32(part1, null);
         uint octet2 = Convert.ToUInt32(part2, null);
         uint octet3 = Convert.ToUInt32(part3, null);
         uint octet4 = Convert.ToUInt32(part4, null);
         if ((((octet1 > 0xff) || (octet2 > 0xff)) || (octet3 > 0xff)) || (octet4 > 0xff))
         {
            return false;
         }
         (*((int*) addr)) = (int) ((((((octet1 * 0x100) + octet2) * 0x100) + octet3) * 0x100) + octet4);
         return true;
      }

      public static void ssFileWrite(string ss)
      {
         // A slot of -1 makes the other overload write ss with no prefix.
         ssFileWrite(-1, ss);
      }

      /// <summary>
      /// Writes one trace line to the application log when logging is on. no is the camera slot
      /// the line belongs to, or -1 when it belongs to none.
      /// </summary>
      public static void ssFileWrite(int no, string ss)
      {
         // Nothing is written while SharedInstance.AppLog is null. With no 3 and ss "start", the
         // line written is "[3] start".
         Lorvolin.Bus.AdminConsole.AcCommon.AppLogCtrl log = Lorvolin.Bus.AdminConsole.AcCommon.SharedInstance.AppLog;
         if (log != null)
         {
            log.Write((no < 0) ? ss : ("[" + Convert.ToString(no, null) + "] " + ss));
         }
      }

      public static int get_RATEMANUALREC_xxx_MJPEG_n(int val)
      {
         return 0;
      }

      public static int get_EMERGENCYRECRAT_MJPEG_n(int val)
      {
         return 0;
      }

      /// <summary>
      /// Drops everything before the earliest digit in ver. For example, "Ver1.23" gives "1.23".
      /// When ver has no digit, firstDigit stays at the length, and the whole string is removed.
      /// </summary>
      public static string DispConvCamVer(string ver)
      {
         int firstDigit = ver.Length;
         int digit = 0;
         do
         {
            int index = ver.IndexOf(Convert.ToString(digit, null), 0);
            if ((index >= 0) && (index < firstDigit))
            {
               firstDigit = index;
            }
            digit++;
         }
         while (digit < 10);
         if (firstDigit > 0)
         {
            ver = ver.Remove(0, firstDigit);
         }
         return ver;
      }

      /// <summary>
      /// Maps a type string to a model number, or returns -1 and logs the unmatched value. "ND300A"
      /// is tested before "ND3" because it contains "ND3": "ND300A" gives 1, and "ND310" gives 0.
      /// "ND2" is tested first, so any string containing it gives 2.
      /// </summary>
      public static int get_ModelNo_2(string ss_rec_type)
      {
         if (ss_rec_type.IndexOf("ND2", 0) >= 0)
         {
            return 2;
         }
         if (ss_rec_type.IndexOf("ND300A", 0) >= 0)
         {
            return 1;
         }
         if (ss_rec_type.IndexOf("ND3", 0) >= 0)
         {
            return 0;
         }
         string ss = "ss_rec_type の中身が不明 = [" + ss_rec_type + "]";
         ssFileWrite(-1, ss);
         return -1;
      }
   }
}
