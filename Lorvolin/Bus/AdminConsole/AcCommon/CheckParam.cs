using System;
using System.Linq;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    /// <summary>
    /// 入力値の条件判定 (IP アドレス、ポート番号、ユーザー名、パスワード)
    /// </summary>
    public class CheckParam
    {
        /// <summary>
        /// IpFormat の結果ビット: ドット表記の書式が正しい
        /// </summary>
        public const int IP_FORMAT_OK = 1;
        /// <summary>
        /// IpFormat の結果ビット: 機器のアドレスとしては使えない
        /// </summary>
        public const int IP_FORMAT_INVALID_ADDRESS = 2;
        /// <summary>
        /// IpFormat の結果ビット: 機器のアドレスとして使える (IpValid が 0)
        /// </summary>
        public const int IP_FORMAT_VALID_ADDRESS = 4;

        /// <summary>
        /// パスワードの文字種条件
        /// </summary>
        public enum ePasswordType
        {
            /// <summary>文字種の組み合わせを問わない</summary>
            NoCheck = 0,
            /// <summary>英大文字、英小文字、数字、記号のうち 3 種以上を混在させる</summary>
            Mix3 = 3,
        }

        /// <summary>
        /// IP アドレスの妥当性チェック
        /// </summary>
        /// <param name="nIpAddr">IP アドレス (ConvertIp の int 形式)</param>
        /// <param name="nSubnetMask">サブネットマスク (0: 判定しない)</param>
        /// <param name="nGateway">ゲートウェイ (0: 判定しない)</param>
        /// <param name="nMode">1: 機器のアドレスとして判定</param>
        /// <returns>0: 妥当、1: 0.0.0.0 系、2: マルチキャスト・予約・ブロードキャスト、
        /// 3: サブネット内のネットワーク/ブロードキャストアドレス、4: ゲートウェイが別のサブネット</returns>
        public static int IpValid(int nIpAddr, int nSubnetMask, int nGateway, int nMode)
        {
            byte[] ip = ConvertIp.ToByteArray(nIpAddr);
            // 0.x.x.x is "this network" and never a device.
            if (0 == ip[0])
            {
                return 1;
            }
            // 224.0.0.0 and above: multicast, reserved and broadcast.
            if (224 <= ip[0])
            {
                return 2;
            }
            if (0 != nSubnetMask)
            {
                int host = nIpAddr & ~nSubnetMask;
                if (0 == host || ~nSubnetMask == host)
                {
                    return 3;
                }
                if (0 != nGateway && (nGateway & nSubnetMask) != (nIpAddr & nSubnetMask))
                {
                    return 4;
                }
            }
            return 0;
        }

        /// <summary>
        /// IP アドレス文字列の書式チェック
        /// </summary>
        /// <param name="strIpAddr">ドット表記の文字列</param>
        /// <returns>0: 書式不正。書式が正しければ IP_FORMAT_OK に、機器のアドレスとして使えるなら
        /// IP_FORMAT_VALID_ADDRESS、使えないなら IP_FORMAT_INVALID_ADDRESS を加えた値</returns>
        public static int IpFormat(string strIpAddr)
        {
            if (string.IsNullOrEmpty(strIpAddr))
            {
                return 0;
            }
            string[] parts = strIpAddr.Split('.');
            if (4 != parts.Length)
            {
                return 0;
            }
            foreach (string part in parts)
            {
                // One to three digits, no sign, no spaces.
                if (0 == part.Length || 3 < part.Length)
                {
                    return 0;
                }
                foreach (char c in part)
                {
                    if ('0' > c || '9' < c)
                    {
                        return 0;
                    }
                }
                if (255 < int.Parse(part))
                {
                    return 0;
                }
            }
            int nRet = IP_FORMAT_OK;
            if (0 == IpValid(ConvertIp.ToInt(strIpAddr), 0, 0, 1))
            {
                nRet |= IP_FORMAT_VALID_ADDRESS;
            }
            else
            {
                nRet |= IP_FORMAT_INVALID_ADDRESS;
            }
            return nRet;
        }

        /// <summary>
        /// プロトコルのポート番号チェック
        /// </summary>
        /// <param name="nPortNo">ポート番号</param>
        /// <param name="excepts">使えないポート番号</param>
        /// <returns>0: 妥当、1: 範囲外 (1-65535 以外)、2: 使えない番号</returns>
        public static int ProtocolPortNum(int nPortNo, int[] excepts)
        {
            if (1 > nPortNo || 65535 < nPortNo)
            {
                return 1;
            }
            if (null != excepts && 0 <= Array.IndexOf(excepts, nPortNo))
            {
                return 2;
            }
            return 0;
        }

        /// <summary>
        /// パスワードの有効性チェック
        /// </summary>
        /// <param name="strPassword">パスワード</param>
        /// <param name="ngWord">含んではならない語 (ユーザー名など、空なら判定しない)</param>
        /// <param name="bCheckNgWord">NG ワードを判定する</param>
        /// <param name="passwordType">文字種条件</param>
        /// <returns>0: 有効、1: 空、2: 使えない文字を含む、3: NG ワードを含む、4: 文字種の組み合わせが条件を満たさない</returns>
        public static int PasswordEffectCheck(string strPassword, string ngWord, bool bCheckNgWord, ePasswordType passwordType)
        {
            if (string.IsNullOrEmpty(strPassword))
            {
                return 1;
            }
            if (!IsValidChars(strPassword, SaCommonDefine.ValidSpecialStringsPSSCTAccessPassword))
            {
                return 2;
            }
            if (bCheckNgWord && !string.IsNullOrEmpty(ngWord) &&
                0 <= strPassword.IndexOf(ngWord, StringComparison.OrdinalIgnoreCase))
            {
                return 3;
            }
            if (ePasswordType.Mix3 == passwordType &&
                3 > (strPassword.Any(char.IsUpper) ? 1 : 0) + (strPassword.Any(char.IsLower) ? 1 : 0)
                    + (strPassword.Any(char.IsDigit) ? 1 : 0) + (strPassword.All(char.IsLetterOrDigit) ? 0 : 1))
            {
                return 4;
            }
            return 0;
        }

        /// <summary>
        /// 機器アクセスのユーザー名チェック (1-32 文字、英数字と SaCommonDefine の記号)
        /// </summary>
        public bool CheckDeviceAccessUserName(string strUserName)
        {
            if (string.IsNullOrEmpty(strUserName) || 32 < strUserName.Length)
            {
                return false;
            }
            return IsValidChars(strUserName, SaCommonDefine.ValidSpecialStringsPSSCTAccessUserName);
        }

        /// <summary>
        /// ASCII の英数字と指定の記号だけからなるか
        /// </summary>
        private static bool IsValidChars(string str, string validSpecialChars)
        {
            foreach (char c in str)
            {
                bool bAlnum = ('0' <= c && c <= '9') || ('a' <= c && c <= 'z') || ('A' <= c && c <= 'Z');
                if (!bAlnum && 0 > validSpecialChars.IndexOf(c))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
