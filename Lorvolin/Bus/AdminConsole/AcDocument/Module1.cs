/*
 * Provides string, number and network-address helpers for the admin console, built on C runtime
 * routines called through P/Invoke and on raw pointer reads. Text helpers check length, characters
 * and UTF-8 form. Cursor parsers advance a caller-held `sbyte**` past the digits they consume, and
 * `ParseIPv4` and `InetPton` build binary addresses from dotted text. IPv4 validators take either
 * four separate octets or an `in_addr` whose bytes are swapped into host order. The IPv6 checks
 * read a 16-byte address as four 32-bit words and return small numeric codes that
 * `PF_CheckIPv6Address` offsets by 256, 512 or 768 to show which of its addresses failed.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using Lorvolin.Bus.AdminConsole.AcDocument;

internal partial class Module1
{
    /// <summary>
    /// Entry points bound from the MSVCR80 C runtime with the cdecl convention, so every pointer
    /// argument must reference unmanaged or pinned memory that stays valid for the call.
    /// </summary>
    [DllImport("MSVCR80.dll", EntryPoint = "clock", CallingConvention = CallingConvention.Cdecl, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int clock();

    [DllImport("MSVCR80.dll", EntryPoint = "strcmp", CallingConvention = CallingConvention.Cdecl, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int strcmp(sbyte* p0, sbyte* p1);

    [DllImport("MSVCR80.dll", EntryPoint = "memmove", CallingConvention = CallingConvention.Cdecl, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void* memmove(void* p0, void* p1, uint p2);

    [DllImport("MSVCR80.dll", EntryPoint = "??3@YAXPAX@Z", CallingConvention = CallingConvention.Cdecl, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void delete(void* p0);

    [DllImport("MSVCR80.dll", EntryPoint = "strcpy_s", CallingConvention = CallingConvention.Cdecl, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int strcpy_s(sbyte* p0, uint p1, sbyte* p2);

    [DllImport("MSVCR80.dll", EntryPoint = "strlen", CallingConvention = CallingConvention.Cdecl, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern uint strlen(sbyte* p0);

    [DllImport("MSVCR80.dll", EntryPoint = "malloc", CallingConvention = CallingConvention.Cdecl, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void* malloc(uint p0);

    [DllImport("MSVCR80.dll", EntryPoint = "free", CallingConvention = CallingConvention.Cdecl, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void free(void* p0);

    /// <summary>
    /// Imported as `NativeStrStr` so that the internal wrapper `strstr` below can use the C name;
    /// `NativeStrChr` and `strchr` are paired the same way.
    /// </summary>
    [DllImport("MSVCR80.dll", EntryPoint = "strstr", CallingConvention = CallingConvention.Cdecl, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern sbyte* NativeStrStr(sbyte* p0, sbyte* p1);

    [DllImport("MSVCR80.dll", EntryPoint = "??2@YAPAXI@Z", CallingConvention = CallingConvention.Cdecl, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void* @new(uint p0);

    [DllImport("MSVCR80.dll", EntryPoint = "atoi", CallingConvention = CallingConvention.Cdecl, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int atoi(sbyte* p0);

    [DllImport("MSVCR80.dll", EntryPoint = "strtok_s", CallingConvention = CallingConvention.Cdecl, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern sbyte* strtok_s(sbyte* p0, sbyte* p1, sbyte** p2);

    [DllImport("MSVCR80.dll", EntryPoint = "strncpy_s", CallingConvention = CallingConvention.Cdecl, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int strncpy_s(sbyte* p0, uint p1, sbyte* p2, uint p3);

    [DllImport("MSVCR80.dll", EntryPoint = "strrchr", CallingConvention = CallingConvention.Cdecl, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern sbyte* strrchr(sbyte* p0, int p1);

    [DllImport("MSVCR80.dll", EntryPoint = "strchr", CallingConvention = CallingConvention.Cdecl, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern sbyte* NativeStrChr(sbyte* p0, int p1);

    internal unsafe static sbyte* strstr(sbyte* _Str, sbyte* _SubStr)
    {
        return NativeStrStr(_Str, _SubStr);
    }

    /// <summary>
    /// Adds the first nAREA bytes with wrap-around at 256 and stores the bitwise complement of the
    /// sum in the single byte at pSUM. It always returns 0, and when nAREA is zero or negative it
    /// stores 0xFF.
    /// </summary>
    internal unsafe static int ComputeChecksum(byte* pSREA, int nAREA, byte* pSUM)
    {
        int i;
        byte b = 0;
        for (i = 0; i < nAREA; ++i)
        {
            // Example: bytes 0x10 and 0x20 sum to 0x30, so 0xCF is stored; bytes 0xF0 and 0x20
            // wrap to 0x10, so 0xEF is stored.
            b = (byte)(pSREA[i] + b);
        }
        *(sbyte*)(pSUM) = (sbyte)~b;
        return 0;
    }

    internal unsafe static sbyte* strchr(sbyte* _Str, int _Ch)
    {
        return NativeStrChr(_Str, _Ch);
    }

    /// <summary>
    /// Counts bytes up to the NUL terminator. A null pointer, an empty string and a string longer
    /// than 65535 bytes all return 0, so callers cannot tell these cases apart by the result.
    /// </summary>
    internal unsafe static ushort GetStringLength(sbyte* pSrc)
    {
        if (pSrc == null)
        {
            return 0;
        }
        sbyte* ptr = pSrc;
        if (*pSrc != 0)
        {
            do
            {
                ++ptr;
            }
            while (*ptr != 0);
        }
        uint length = (uint)(int)(ptr - pSrc);
        if (length <= 65535u)
        {
            return (ushort)length;
        }
        return 0;
    }

    internal static int IsDigit(sbyte cCh)
    {
        int n;
        // The unsigned byte subtraction maps '0'..'9' to 0..9 and pushes every other value,
        // including those below '0', above 9, so one compare covers both bounds.
        if ((byte)(cCh - 48) > 9u)
        {
            n = 0;
        }
        else
        {
            n = 1;
        }
        return n;
    }

    /// <summary>
    /// Searches at most usStrLen bytes for cCh and returns a pointer to the first match or null.
    /// The search also stops at a NUL terminator inside that span, and a length of 0 always returns
    /// null.
    /// </summary>
    internal unsafe static sbyte* FindChar(sbyte* pStr, ushort usStrLen, sbyte cCh)
    {
        if (pStr == null)
        {
            return null;
        }
        sbyte* ptr = pStr + usStrLen;
        while (pStr != ptr)
        {
            sbyte c = *pStr;
            if (c == cCh)
            {
                return pStr;
            }
            ++pStr;
            // The match test runs before this break, so a cCh of 0 finds the terminator itself.
            if (c == 0)
            {
                break;
            }
        }
        return null;
    }

    /// <summary>
    /// Copies through `strncpy_s` with a count equal to the smaller of the two sizes and returns
    /// that count. If either pointer is null it copies nothing and returns 0.
    /// </summary>
    internal unsafe static ushort CopyString(sbyte* pDest, ushort usDestSize, sbyte* pSrc, ushort usSrcSize)
    {
        if (pDest != null && pSrc != null)
        {
            ushort c;
            if ((uint)usDestSize < (uint)usSrcSize)
            {
                c = usDestSize;
            }
            else
            {
                c = usSrcSize;
            }
            // usDestSize is passed as the buffer size, so the runtime bounds the write to the
            // destination.
            strncpy_s(pDest, usDestSize, pSrc, (uint)c);
            return c;
        }
        return 0;
    }

    /// <summary>
    /// Follows the `strtok_s` contract: pass the string on the first call and null afterwards, with
    /// next_token1 holding the position between calls. A null delimiter set returns null without
    /// touching that state.
    /// </summary>
    internal unsafe static sbyte* Tokenize(sbyte* pStr, sbyte* pDelim, sbyte** next_token1)
    {
        if (pDelim == null)
        {
            return null;
        }
        return strtok_s(pStr, pDelim, next_token1);
    }

    /// <summary>
    /// Returns 0 for a null pointer. Otherwise `atoi` decides the result, so text with no leading
    /// number also gives 0.
    /// </summary>
    internal unsafe static int ParseInt(sbyte* pStr)
    {
        if (pStr == null)
        {
            return 0;
        }
        return atoi(pStr);
    }

    internal static bool IsValidNetMask(byte ucNetMask1, byte ucNetMask2, byte ucNetMask3, byte ucNetMask4)
    {
        if (ucNetMask1 == 0)
        {
            return ucNetMask2 != 0 || ucNetMask3 != 0 || ucNetMask4 != 0;
        }
        return ucNetMask1 != 127 || ucNetMask2 != 0 || ucNetMask3 != 0 || ucNetMask4 != 1;
    }

    internal static bool IsValidGateway(byte ucGateWay1, byte ucGateWay2, byte ucGateWay3, byte ucGateWay4)
    {
        // Accepts a first octet from 1 to 223 and a last octet other than 0 and 255, and rejects
        // the exact bytes 127, 0, 0, 1.
        if (ucGateWay1 < 224u && ucGateWay1 != 0 && ucGateWay4 != 0 && ucGateWay4 != 255 && (ucGateWay1 != 127 || ucGateWay2 != 0 || ucGateWay3 != 0 || ucGateWay4 != 1))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Bounds are inclusive, and the order is maximum, minimum, then value; `IsInRangeSigned` uses
    /// the same order.
    /// </summary>
    internal static bool IsInRangeUnsigned(ushort uhMax, ushort uhMin, ushort uhVal)
    {
        int n;
        if ((uint)uhVal >= (uint)uhMin && (uint)uhVal <= (uint)uhMax)
        {
            n = 1;
        }
        else
        {
            n = 0;
        }
        return (byte)n != 0;
    }

    internal static bool IsInRangeSigned(short hMax, short hMin, short hVal)
    {
        int n;
        if (hVal >= hMin && hVal <= hMax)
        {
            n = 1;
        }
        else
        {
            n = 0;
        }
        return (byte)n != 0;
    }

    /// <summary>
    /// Counts UTF-8 characters up to the NUL terminator and returns -1 for a null pointer, an
    /// invalid lead byte (0x80–0xBF or 0xF8–0xFF) or a continuation byte outside 0x80–0xBF. A CR
    /// followed by LF counts as one character.
    /// </summary>
    internal unsafe static short CountUtf8Chars(sbyte* pStr)
    {
        int i;
        byte b;
        int count = 0;
        if (pStr == null)
        {
            return -1;
        }
        for (i = 0; *(byte*)(pStr + i) != 0; ++i)
        {
            b = *(byte*)(pStr + i);
            if (0u < b && b <= 127u)
            {
                // The LF is skipped here, so "a\r\nb" counts as 3 characters, not 4.
                if (b == 13 && *(byte*)(pStr + i + 1) == 10)
                {
                    i++;
                }
                count++;
            }
            else
            {
                byte b2;
                // A truncated sequence meets the NUL terminator as its continuation byte, and
                // since 0 is outside 0x80–0xBF the method returns -1 rather than reading further.
                if (192u <= b && b <= 223u)
                {
                    b2 = *(byte*)(pStr + i + 1);
                    if (128u > b2 || b2 > 191u)
                    {
                        return -1;
                    }
                    count++;
                    i++;
                }
                else
                {
                    byte b3;
                    if (224u <= b && b <= 239u)
                    {
                        b2 = *(byte*)(pStr + i + 1);
                        if (128u > b2 || b2 > 191u)
                        {
                            return -1;
                        }
                        b3 = *(byte*)(pStr + i + 2);
                        if (128u > b3 || b3 > 191u)
                        {
                            return -1;
                        }
                        count++;
                        i += 2;
                    }
                    else
                    {
                        if (240u > b || b > 247u)
                        {
                            return -1;
                        }
                        b2 = *(byte*)(pStr + i + 1);
                        if (128u > b2 || b2 > 191u)
                        {
                            return -1;
                        }
                        b3 = *(byte*)(pStr + i + 2);
                        if (128u > b3 || b3 > 191u)
                        {
                            return -1;
                        }
                        byte b4 = *(byte*)(pStr + i + 3);
                        if (128u > b4 || b4 > 191u)
                        {
                            return -1;
                        }
                        count++;
                        i += 3;
                    }
                }
            }
        }
        return (short)count;
    }

    /// <summary>
    /// Scans up to uhLen bytes or the first NUL. Each ASCII byte must be a digit, a letter or
    /// present in the first uhLenNG bytes of pBufNG. It returns 0 on success and -1 on the first
    /// byte that fails or when either pointer is null.
    /// </summary>
    internal unsafe static short CheckAllowedChars(sbyte* pStr, ushort uhLen, sbyte* pBufNG, ushort uhLenNG)
    {
        if (pStr != null && pBufNG != null)
        {
            sbyte c;
            int i;
            for (i = 0; i < (int)uhLen; i++)
            {
                c = pStr[i];
                if (c == 0)
                {
                    return 0;
                }
                // Bytes with the high bit set are negative as `sbyte`, so they fail this test and
                // pass without any check.
                if (0 < c && c <= 127)
                {
                    sbyte ch = c;
                    if ((byte)(ch - 48) > 9u && IsAlpha(c) == 0 && FindChar(pBufNG, uhLenNG, c) == null)
                    {
                        return -1;
                    }
                }
            }
            return 0;
        }
        return -1;
    }

    /// <summary>
    /// Returns 1 only for ASCII 'A'..'Z' and 'a'..'z'; the lowercase range uses the same
    /// unsigned-subtraction trick as `IsDigit`.
    /// </summary>
    internal static int IsAlpha(sbyte cCh)
    {
        int n;
        if (cCh >= 65 && cCh <= 90)
        {
            n = 1;
        }
        else if ((byte)(cCh - 97) <= 25u)
        {
            n = 1;
        }
        else
        {
            n = 0;
        }
        return n;
    }

    internal unsafe static bool IsValidTextLength(sbyte* psVal)
    {
        bool result;
        if (psVal == null)
        {
            result = false;
        }
        else
        {
            short count = CountUtf8Chars(psVal);
            // A count of 0 to 200 passes, so an empty string is valid. The -1 check catches
            // malformed UTF-8, which would otherwise satisfy the <= 200 test.
            if (count <= 200)
            {
                if (count == -1)
                {
                    result = false;
                }
                else
                {
                    result = true;
                }
            }
            else
            {
                result = false;
            }
        }
        return result;
    }

    /// <summary>
    /// Skips leading bytes with values 1 to 32 (space and control characters), then builds a
    /// decimal value from consecutive digits. It stores the position of the first unconsumed byte
    /// back into *ppStr; with no digits it returns 0 and leaves the cursor at the first non-space
    /// byte.
    /// </summary>
    internal unsafe static int ParseDecimal(sbyte** ppStr)
    {
        sbyte* ptr;
        sbyte b;
        sbyte b2;
        int value = 0;
        ptr = *ppStr;
        for (b2 = *ptr; b2 != 0; b2 = *ptr)
        {
            if (32 < b2)
            {
                break;
            }
            ptr++;
        }
        b = *ptr;
        if (0 != b)
        {
            // Example: "  42," gives 4, then 4*10+2 = 42, and the cursor stops on ','.
            while ((byte)(b - 48) <= 9u)
            {
                value = (sbyte)(b - 48) + value * 10;
                ptr++;
                b = *ptr;
                if (0 == b)
                {
                    break;
                }
            }
        }
        *ppStr = ptr;
        return value;
    }

    /// <summary>
    /// Parses in the same way as `ParseDecimal` and advances the cursor the same way, but returns
    /// only whether the value is at most 255. The parsed number itself is not returned.
    /// </summary>
    internal unsafe static bool ParseOctet(sbyte** ppStr)
    {
        sbyte* ptr;
        sbyte b;
        sbyte b2;
        int value = 0;
        ptr = *ppStr;
        for (b2 = *ptr; b2 != 0; b2 = *ptr)
        {
            if (32 < b2)
            {
                break;
            }
            ptr++;
        }
        b = *ptr;
        if (0 != b)
        {
            while ((byte)(b - 48) <= 9u)
            {
                value = (sbyte)(b - 48) + value * 10;
                ptr++;
                b = *ptr;
                if (0 == b)
                {
                    break;
                }
            }
        }
        *ppStr = ptr;
        int n;
        if (value <= 255)
        {
            n = 1;
        }
        else
        {
            n = 0;
        }
        return n != 0;
    }

    internal unsafe static bool IsValidIpAddress(in_addr_x* pInIpAddr)
    {
        bool result;
        if (pInIpAddr == null)
        {
            result = false;
        }
        else
        {
            uint raw = *(uint*)pInIpAddr;
            // Reverses the four bytes of the stored address. For raw 0x44332211 the result is
            // 0x11223344, so the top byte is the first octet written in memory and the low byte is
            // the last.
            uint hostOrder = (raw & 16711680u | raw >> 16) >> 8 | (raw & 65280u | raw << 16) << 8;
            byte firstOctet;
            byte lastOctet = (byte)hostOrder;
            firstOctet = (byte)(hostOrder >> 24);
            // Applies the same rules as `IsValidGateway` to the swapped octets: first octet 1–223,
            // last octet not 0 or 255, and not the bytes 127, 0, 0, 1.
            if (firstOctet < 224u && firstOctet != 0 && lastOctet != 0 && lastOctet != 255 && (firstOctet != 127 || (byte)(hostOrder >> 16) != 0 || (byte)(hostOrder >> 8) != 0 || lastOctet != 1))
            {
                result = true;
            }
            else
            {
                result = false;
            }
        }
        return result;
    }

    /// <summary>
    /// Reverses byte order with the same shifts as `IsValidIpAddress`: 0x11223344 becomes
    /// 0x44332211, and applying it twice restores the input.
    /// </summary>
    internal static int SwapBytes(int lVal)
    {
        uint v = (uint)lVal;
        return (int)((v & 65280u | v << 16) << 8 | (v & 16711680u | v >> 16) >> 8);
    }

    /// <summary>
    /// An empty string is accepted when hAuth is 0. Any other non-null input, including an empty
    /// one when hAuth is nonzero, is decided by `akk`.
    /// </summary>
    internal unsafe static bool IsValidAuthValue1(sbyte* psVal, short hAuth)
    {
        bool result;
        if (psVal == null)
        {
            result = false;
        }
        else if (hAuth == 0 && GetStringLength(psVal) == 0)
        {
            result = true;
        }
        else
        {
            result = akk(psVal);
        }
        return result;
    }

    /// <summary>
    /// Same shape as `IsValidAuthValue1`, but non-empty or nonzero-hAuth input is decided by `alf`.
    /// </summary>
    internal unsafe static bool IsValidAuthValue2(sbyte* psVal, short hAuth)
    {
        bool result;
        if (psVal == null)
        {
            result = false;
        }
        else if (hAuth == 0 && GetStringLength(psVal) == 0)
        {
            result = true;
        }
        else
        {
            result = alf(psVal);
        }
        return result;
    }

    internal static bool IsValidPrimaryServer(byte ucPriServer1, byte ucPriServer2, byte ucPriServer3, byte ucPriServer4)
    {
        // All four octets zero are accepted as a valid value. A zero first octet with any nonzero
        // octet is rejected, and other addresses follow the gateway rules.
        // `IsValidSecondaryServer` applies identical rules.
        if (ucPriServer1 == 0)
        {
            return ucPriServer2 == 0 && ucPriServer3 == 0 && ucPriServer4 == 0;
        }
        return ucPriServer1 < 224u && ucPriServer4 != 0 && ucPriServer4 != 255 && (ucPriServer1 != 127 || ucPriServer2 != 0 || ucPriServer3 != 0 || ucPriServer4 != 1);
    }

    internal static bool IsValidSecondaryServer(byte ucSecServer1, byte ucSecServer2, byte ucSecServer3, byte ucSecServer4)
    {
        if (ucSecServer1 == 0)
        {
            return ucSecServer2 == 0 && ucSecServer3 == 0 && ucSecServer4 == 0;
        }
        return ucSecServer1 < 224u && ucSecServer4 != 0 && ucSecServer4 != 255 && (ucSecServer1 != 127 || ucSecServer2 != 0 || ucSecServer3 != 0 || ucSecServer4 != 1);
    }

    /// <summary>
    /// Only values 0 through 3 are accepted.
    /// </summary>
    internal static bool IsValidModeValue(byte ucVal)
    {
        int n;
        switch (ucVal)
        {
            case 0:
            case 1:
            case 2:
            case 3:
                n = 1;
                break;
            default:
                n = 0;
                break;
        }
        return (byte)n != 0;
    }

    /// <summary>
    /// Checks up to uhLen bytes without stopping at NUL. It returns -1 on a rejected byte or a null
    /// pBuf, 1 if any high-bit byte was seen, and 0 otherwise.
    /// </summary>
    internal unsafe static short CheckTextChars(sbyte* pBuf, ushort uhLen, sbyte* pBufNG, ushort uhLenNG)
    {
        byte b;
        int i;
        int num = 0;
        if (pBuf == null)
        {
            return -1;
        }
        for (i = 0; i < (int)uhLen; ++i)
        {
            b = *(byte*)(pBuf + i);
            // A high-bit byte in 0xA1–0xDF is rejected. Any other high-bit byte marks the result
            // and also skips the byte after it.
            if ((b & 128) != 0)
            {
                if (b >= 161u && b <= 223u)
                {
                    return -1;
                }
                num |= 1;
                i++;
            }
            else if (pBufNG != null && ((b < 48u || b > 57u) && (b < 65u || b > 90u) && ((byte)(b - 97) > 25u && FindChar(pBufNG, uhLenNG, (sbyte)b) == null)))
            {
                // Reached for an ASCII byte that is not a digit, not a letter and not in the NG
                // list. When pBufNG is null this test is skipped, so every ASCII byte passes.
                return -1;
            }
        }
        return (short)num;
    }

    internal unsafe static bool IsValidValue(sbyte* psVal)
    {
        return amb(psVal);
    }

    /// <summary>
    /// Converts the `amb` result to 1 or 0; `IsValidValueIntEx` computes the same value.
    /// </summary>
    internal unsafe static int IsValidValueInt(sbyte* psVal)
    {
        return (amb(psVal) ? 1 : 0) & 1;
    }

    internal unsafe static int IsValidValueIntEx(sbyte* psVal)
    {
        return (amb(psVal) ? 1 : 0) & 1;
    }

    /// <summary>
    /// Returns 1 for an all-zero address or one that `IsValidIpAddress` accepts, and 0 for a null
    /// pointer or any other address.
    /// </summary>
    internal unsafe static int IsValidIpAddressOrZero(in_addr* pInIpAddr)
    {
        if (pInIpAddr == null)
        {
            return 0;
        }
        uint raw = *(uint*)pInIpAddr;
        uint hostOrder = (raw & 16711680u | raw >> 16) >> 8 | (raw & 65280u | raw << 16) << 8;
        if ((byte)(hostOrder >> 24) == 0 && (byte)(hostOrder >> 16) == 0 && (byte)(hostOrder >> 8) == 0 && (byte)hostOrder == 0)
        {
            return 1;
        }
        // The same memory is reinterpreted as `in_addr_x` so the four-byte rules are shared with
        // `IsValidIpAddress`.
        return (IsValidIpAddress((in_addr_x*)pInIpAddr) ? 1 : 0) & 1;
    }

    internal static int IsSupportedValue(ushort uhVal)
    {
        int n;
        // Accepts 6 or 11 to 30. For values below 11 the unsigned subtraction wraps to a large
        // number, so they fail; for example 30 gives 19 and passes, while 31 gives 20 and fails.
        if (uhVal != 6 && (uint)uhVal - 11 > 19u)
        {
            n = 0;
        }
        else
        {
            n = 1;
        }
        return n;
    }

    internal unsafe static bool IsValidEntry(sbyte* psVal)
    {
        return amh(psVal);
    }

    /// <summary>
    /// Runs the checks in a fixed order and returns the first nonzero code. Own-address codes are
    /// offset by 256, gateway codes by 512 and DNS codes by 768. Subnet mismatch (9) and duplicate
    /// (8) codes are returned without an offset.
    /// </summary>
    internal unsafe static int PF_CheckIPv6Address(in6_addr* myaddr, int subnet_prefix, in6_addr* dgwaddr, in6_addr* dnsaddr, int checkdns, int checkgw)
    {
        int n;
        byte b;
        int n2;
        int n3;
        byte b2;
        byte b3;
        byte b5 = PF_CheckIPv6AddressOnly(myaddr);
        if (b5 != 0)
        {
            return b5 + 256;
        }
        // Allows prefixes 16 to 128: 64 gives 48, which passes, and 8 wraps to a huge unsigned
        // value, which fails with 7+256.
        if ((uint)(subnet_prefix - 16) > 112u)
        {
            return 7 + 256;
        }
        if (checkgw != 0)
        {
            b3 = PF_CheckIPv6AddressOnly(dgwaddr);
            if (b3 != 0)
            {
                return b3 + 512;
            }
            b2 = (byte)CheckIPv6SameSubnet(myaddr, dgwaddr, subnet_prefix);
            if (b2 != 0)
            {
                return b2;
            }
            n3 = CheckIPv6Duplicate(myaddr, dgwaddr);
            if (n3 != 0)
            {
                return n3;
            }
        }
        // The DNS block also compares dgwaddr with dnsaddr, so dgwaddr must point at readable
        // memory even when checkgw is 0.
        if (checkdns != 0)
        {
            b = PF_CheckIPv6AddressOnly(dnsaddr);
            if (b != 0)
            {
                return b + 768;
            }
            n2 = CheckIPv6Duplicate(myaddr, dnsaddr);
            if (n2 != 0)
            {
                return n2;
            }
            n = CheckIPv6Duplicate(dgwaddr, dnsaddr);
            if (n != 0)
            {
                return n;
            }
        }
        return 0;
    }

    /// <summary>
    /// Performs the first two checks of `PF_CheckIPv6Address` for a single address and returns the
    /// raw code, without the 256 offset.
    /// </summary>
    internal unsafe static byte PF_CheckIPv6AddressItself(in6_addr* addr, int subnet_prefix)
    {
        byte b = PF_CheckIPv6AddressOnly(addr);
        if (b != 0)
        {
            return b;
        }
        byte b2;
        if ((uint)(subnet_prefix - 16) > 112u)
        {
            b2 = 7;
        }
        else
        {
            b2 = 0;
        }
        return b2;
    }

    /// <summary>
    /// Returns the first matching code: 1 for all zero, 5 for zeros ending in a final byte of 1 (as
    /// read on a little-endian host), 2 when the first byte is 0xFF, 3 or 4 for 0xFE followed by
    /// top bits 10 or 11, 6 for the ::ffff:0:0/96 form, and 0 otherwise.
    /// </summary>
    internal unsafe static byte PF_CheckIPv6AddressOnly(in6_addr* Addr)
    {
        byte b;
        byte b2;
        uint num2;
        uint num = (uint)(*(int*)Addr);
        if (num == 0)
        {
            num2 = (uint)(*(int*)((long)Addr + 4L));
            if (num2 == 0 && *(int*)((long)Addr + 8L) == 0 && *(int*)((long)Addr + 12L) == 0)
            {
                return 1;
            }
            // 16777216 is 0x01000000, which a little-endian read produces from bytes 0, 0, 0, 1.
            if (num2 == 0 && *(int*)((long)Addr + 8L) == 0 && *(int*)((long)Addr + 12L) == 16777216)
            {
                return 5;
            }
        }
        b2 = *(byte*)Addr;
        if (b2 == 255)
        {
            return 2;
        }
        if (b2 == 254)
        {
            b = (byte)(*(byte*)((long)Addr + 1L) & 192u);
            if (b == 128)
            {
                return 3;
            }
            if (b == 192)
            {
                return 4;
            }
        }
        // -65536 is 0xFFFF0000, which a little-endian read produces from bytes 00 00 FF FF at
        // offsets 8–11.
        if (num == 0 && *(int*)((long)Addr + 4L) == 0 && *(int*)((long)Addr + 8L) == -65536)
        {
            return 6;
        }
        return 0;
    }

    /// <summary>
    /// Compares the two 16-byte addresses as four 32-bit words and returns 8 only when all four
    /// match, and 0 otherwise.
    /// </summary>
    internal unsafe static int CheckIPv6Duplicate(in6_addr* Addr, in6_addr* CompAddr)
    {
        int differs = 0;
        if (*(int*)Addr != *(int*)CompAddr)
        {
            differs = 1;
        }
        if (*(int*)((long)Addr + 4L) != *(int*)((long)CompAddr + 4L))
        {
            differs = 1;
        }
        if (*(int*)((long)Addr + 8L) != *(int*)((long)CompAddr + 8L))
        {
            differs = 1;
        }
        if (*(int*)((long)Addr + 12L) == *(int*)((long)CompAddr + 12L) && differs == 0)
        {
            return 8;
        }
        return 0;
    }

    /// <summary>
    /// Compares the first prefix_len bits of the two addresses and returns 9 on any difference.
    /// Whole bytes are compared first, then the leading bits of the next byte.
    /// </summary>
    internal unsafe static int CheckIPv6SameSubnet(in6_addr* myaddr, in6_addr* dgwaddr, int prefix_len)
    {
        int wholeBytes = prefix_len / 8;
        int index;
        byte mask;
        int restBits = prefix_len % 8;
        byte* my = (byte*)myaddr;
        byte* gw = (byte*)dgwaddr;
        for (index = 0; index < wholeBytes; index++)
        {
            if (my[index] != gw[index])
            {
                return 9;
            }
        }
        if (restBits > 0)
        {
            // Builds a mask of the top restBits bits: for prefix 20, restBits is 4 and -128 >> 3
            // is -16, which is 0xF0 as a byte.
            mask = (byte)(-128 >> restBits - 1);
            if ((byte)(my[wholeBytes] & mask) != (byte)(gw[wholeBytes] & mask))
            {
                return 9;
            }
        }
        return 0;
    }

    /// <summary>
    /// Unlike `ParseDecimal`, it does not skip leading spaces, so a leading space yields 0 with the
    /// cursor unmoved. Values wrap modulo 2^32.
    /// </summary>
    internal unsafe static uint ParseUnsignedDecimal(sbyte** ppStr)
    {
        sbyte b;
        sbyte* ptr;
        uint value = 0u;
        ptr = *ppStr;
        b = *ptr;
        if (0 != b)
        {
            while ((byte)(b - 48) <= 9u)
            {
                value = (uint)(sbyte)(b - 48) + value * 10u;
                ptr++;
                b = *ptr;
                if (0 == b)
                {
                    break;
                }
            }
        }
        *ppStr = ptr;
        return value;
    }

    /// <summary>
    /// Accepts 0-9, A-F and a-f and stops at the first other byte, updating *ppStr. For example,
    /// "1aZ" gives 26 with the cursor on 'Z', and "0x10" stops at 'x' with value 0.
    /// </summary>
    internal unsafe static uint ParseHex(sbyte** ppStr)
    {
        sbyte b;
        sbyte* ptr;
        uint value = 0u;
        ptr = *ppStr;
        b = *ptr;
        if (0 != b)
        {
            do
            {
                if ((byte)(b - 48) <= 9u)
                {
                    b = (sbyte)(b - 48);
                }
                else if ((byte)(b - 65) <= 5u)
                {
                    b = (sbyte)(b - 55);
                }
                else
                {
                    if ((byte)(b - 97) > 5u)
                    {
                        break;
                    }
                    b = (sbyte)(b - 87);
                }
                value = value * 16u + (uint)b;
                ptr++;
                b = *ptr;
            }
            while (0 != b);
        }
        *ppStr = ptr;
        return value;
    }

    internal unsafe static int ParseIPv4(sbyte* str, uint* pIp)
    {
        sbyte b;
        uint part;
        int i;
        int j;
        byte* ptr = (byte*)pIp;
        i = 0;
        do
        {
            part = 0u;
            j = 0;
            b = *str;
            if (b < 48)
            {
                return -1;
            }
            // A part above 255 fails at once, and any byte above '9' ends the digit run.
            while (b <= 57)
            {
                part = (uint)b + part * 10u - 48u;
                if (part > 255u)
                {
                    return -1;
                }
                j++;
                str++;
                b = *str;
                if (b < 48)
                {
                    break;
                }
            }
            if (0 == j)
            {
                return -1;
            }
            *ptr = (byte)part;
            ptr++;
            if (46 != *str)
            {
                break;
            }
            str++;
            i++;
        }
        while (i < 4);
        // i counts the dots consumed, so exactly three are required. A fourth dot ends the loop
        // with i equal to 4, which fails.
        if (3 != i)
        {
            return -1;
        }
        // Trailing characters after the last part give -1; a terminating NUL flips -1 to 0.
        int n = -1;
        if (0 == *str)
        {
            n = ~n;
        }
        return n;
    }

    /// <summary>
    /// Returns -4 when either pointer is null and -19 for an af other than 2 or 10.
    /// </summary>
    internal unsafe static int InetPton(int af, sbyte* src, void* dst)
    {
        if (src != null && dst != null)
        {
            if (2 == af)
            {
                // `ParseIPv4` reports success as 0, which is converted here to the result 1.
                return (0 == ParseIPv4(src, (uint*)dst)) ? 1 : 0;
            }
            if (10 == af)
            {
                // Returns 1 when `amv` returns a null pointer, and 0 otherwise.
                return ((IntPtr)amv(src, (IP6*)dst, 0) == IntPtr.Zero) ? 1 : 0;
            }
            return -19;
        }
        return -4;
    }
}
