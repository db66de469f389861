/*
 * Reads and writes the device list file as UTF-8 CSV text, optionally wrapped in AES. Save builds
 * the header and one line per non-null device, quoting fields through Quote, then encrypts if
 * Encryption is set and writes the bytes. Load reads the bytes, decrypts under the same flag,
 * splits the text into lines and turns each line into a DeviceInfoBasic through SplitCsv and
 * ParseLine. Both paths return FileCtrl codes instead of throwing. The Encryption flag is the only
 * instance state, so it must hold the same value for the Save and the later Load of a file.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// 機器一覧ファイル (CSV) の読み書き。
    /// One header line, then one device a line:
    /// IP address,model name,MAC address,version,serial no,user name,password,HTTP port,FTP port,
    /// TELNET port,HTTPS (0/1). Fields holding a comma or a quote are quoted as in RFC 4180.
    /// With Encryption the whole text is stored AES-encrypted (the random IV first), the form
    /// send-camera mode hands over.
    /// </summary>
    public class DeviceInfoBasicCsv
    {
        private const string HEADER = "IPAddress,ModelName,MACAddress,Version,SerialNo,UserName,Password,HTTPPort,FTPPort,TELNETPort,HTTPS";
        /// <summary>
        /// ParseLine rejects lines with fewer fields than this; fields past the eleventh are
        /// ignored.
        /// </summary>
        private const int COLUMN_COUNT = 11;

        /// <summary>
        /// Key source of the encrypted form; the file format needs one fixed key, so that the tool
        /// that writes the file and the one that reads it agree.
        /// </summary>
        private const string ENCRYPTION_KEY_SOURCE = "AdminConsole.DeviceInfoBasicCsv";

        /// <summary>
        /// Defaults to false, so files are plain text until the flag is set.
        /// </summary>
        private bool m_bEncryption;

        /// <summary>
        /// 暗号化したファイルを読み書きする
        /// </summary>
        public bool Encryption
        {
            get { return this.m_bEncryption; }
            set { this.m_bEncryption = value; }
        }

        /// <summary>
        /// 機器一覧ファイルを読む
        /// </summary>
        /// <param name="strFilePath">ファイルのパス</param>
        /// <param name="devInfos">読んだ機器 (失敗では変えない)</param>
        /// <returns>戻り値コード (FileCtrl)</returns>
        public int Load(string strFilePath, ref DeviceInfoBasic[] devInfos)
        {
            // An empty path fails before any file access; devInfos is assigned only at the very
            // end, so every failure leaves it unchanged.
            if (string.IsNullOrEmpty(strFilePath))
            {
                return Error(eErrClasses.ErrLoad, eErrDetails.eInvalidParameter);
            }
            byte[] data;
            try
            {
                // The whole file is read at once; any IO exception, such as a missing file or
                // denied access, becomes eFileOpenFailed.
                data = File.ReadAllBytes(strFilePath);
            }
            catch (Exception)
            {
                return Error(eErrClasses.ErrLoad, eErrDetails.eFileOpenFailed);
            }

            string text;
            if (this.m_bEncryption)
            {
                try
                {
                    // A plain-text file read with Encryption on, or a truncated or corrupt one,
                    // throws in Decrypt and becomes eDecryptFailed.
                    data = Decrypt(data);
                }
                catch (Exception)
                {
                    return Error(eErrClasses.ErrLoad, eErrDetails.eDecryptFailed);
                }
            }
            // A leading U+FEFF is trimmed, so a file that starts with a byte-order mark still has
            // its header line recognised.
            text = new UTF8Encoding(false).GetString(data).TrimStart('\uFEFF');

            List<DeviceInfoBasic> list = new List<DeviceInfoBasic>();
            // CRLF is folded to LF before splitting, so both line endings load.
            string[] lines = text.Replace("\r\n", "\n").Split('\n');
            for (int i = 0; i < lines.Length; i++)
            {
                // Blank or whitespace-only lines are skipped anywhere, including the empty piece
                // after the final CRLF that Save writes.
                if (0 == lines[i].Trim().Length)
                {
                    continue;
                }
                // Only index 0 is tested as a header, case-insensitively by its first column name;
                // if a blank line comes first, a header on the next line is not skipped. A file
                // with no header loads with its first line parsed as a device.
                if (0 == i && lines[i].StartsWith("IPAddress,", StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
                // One bad line fails the whole load with eInvalidFormat, and the devices parsed so
                // far are dropped.
                DeviceInfoBasic devInfo = ParseLine(lines[i]);
                if (null == devInfo)
                {
                    return Error(eErrClasses.ErrLoad, eErrDetails.eInvalidFormat);
                }
                list.Add(devInfo);
            }
            // An empty or header-only file succeeds with a zero-length array.
            devInfos = list.ToArray();
            return FileCtrl.Success;
        }

        /// <summary>
        /// 機器一覧ファイルを書く
        /// </summary>
        /// <param name="strFilePath">ファイルのパス</param>
        /// <param name="devInfos">機器</param>
        /// <returns>戻り値コード (FileCtrl)</returns>
        public int Save(string strFilePath, DeviceInfoBasic[] devInfos)
        {
            // A null array is rejected, but an empty array is valid and writes a file holding only
            // the header.
            if (string.IsNullOrEmpty(strFilePath) || null == devInfos)
            {
                return Error(eErrClasses.ErrSave, eErrDetails.eInvalidParameter);
            }
            StringBuilder sb = new StringBuilder();
            sb.Append(HEADER).Append("\r\n");
            foreach (DeviceInfoBasic devInfo in devInfos)
            {
                // Null entries are skipped, so the saved line count can be less than
                // devInfos.Length.
                if (null == devInfo)
                {
                    continue;
                }
                // The field order must match the indexes ParseLine reads: 0 IP, 1 model, 2 MAC, 3
                // version, 4 serial, 5 user, 6 password, 7 to 9 ports, 10 HTTPS. Ports are written
                // in the invariant culture so that Load's invariant TryParse reads them back.
                string[] fields =
                {
                    ConvertIp.ToString(devInfo.IpAddress.GetAddressBytes()),
                    devInfo.ModelName,
                    ConvertMAC.ToString(devInfo.MacAddr, "-"),
                    devInfo.Version,
                    devInfo.SerialNo,
                    devInfo.UserName,
                    devInfo.Password,
                    devInfo.HttpPort.ToString(CultureInfo.InvariantCulture),
                    devInfo.FtpPort.ToString(CultureInfo.InvariantCulture),
                    devInfo.TelnetPort.ToString(CultureInfo.InvariantCulture),
                    devInfo.Https ? "1" : "0",
                };
                for (int i = 0; i < fields.Length; i++)
                {
                    if (0 < i)
                    {
                        sb.Append(',');
                    }
                    // Each field is quoted only when needed, and null fields become empty text.
                    sb.Append(Quote(fields[i]));
                }
                sb.Append("\r\n");
            }

            // The text is encoded without a BOM; encryption wraps these encoded bytes.
            byte[] data = new UTF8Encoding(false).GetBytes(sb.ToString());
            if (this.m_bEncryption)
            {
                data = Encrypt(data);
            }
            try
            {
                // The file is written as a whole; any IO exception becomes eFileWriteFailed.
                File.WriteAllBytes(strFilePath, data);
            }
            catch (Exception)
            {
                return Error(eErrClasses.ErrSave, eErrDetails.eFileWriteFailed);
            }
            return FileCtrl.Success;
        }

        /// <summary>
        /// 成功かどうか
        /// </summary>
        public bool IsSuccess(int nRetCode)
        {
            return FileCtrl.IsSuccess(nRetCode);
        }

        /// <summary>
        /// Every error code of this class comes through here, so callers can use IsSuccess and read
        /// the detail the same way for Load and Save.
        /// </summary>
        private static int Error(eErrClasses errClass, eErrDetails detail)
        {
            return FileCtrl.MakeDllRetCode(errClass, detail);
        }

        /// <summary>
        /// One line to a device; null when the line has too few fields, a bad address or a bad
        /// number. A model name that no model matches is kept as text with an unknown type.
        /// </summary>
        private static DeviceInfoBasic ParseLine(string line)
        {
            // A null from SplitCsv (a quote left open) and a short line both reject the line.
            List<string> fields = SplitCsv(line);
            if (null == fields || COLUMN_COUNT > fields.Count)
            {
                return null;
            }
            // The trimmed IP text must pass CheckParam.IpFormat with the IP_FORMAT_OK bit set
            // before ConvertIp converts it.
            if (0 == (CheckParam.IpFormat(fields[0].Trim()) & CheckParam.IP_FORMAT_OK))
            {
                return null;
            }
            int nHttp, nFtp, nTelnet;
            // NumberStyles.Integer allows surrounding white space and a sign, so " 80 " and "-1"
            // parse, but "80a" rejects the line; no range check is done here.
            if (!int.TryParse(fields[7], NumberStyles.Integer, CultureInfo.InvariantCulture, out nHttp) ||
                !int.TryParse(fields[8], NumberStyles.Integer, CultureInfo.InvariantCulture, out nFtp) ||
                !int.TryParse(fields[9], NumberStyles.Integer, CultureInfo.InvariantCulture, out nTelnet))
            {
                return null;
            }

            DeviceInfoBasic devInfo = new DeviceInfoBasic();
            devInfo.IpAddress = new IPAddress(ConvertIp.ToByteArray(fields[0].Trim()));
            // DevType and ModelNo start from the new object's values and are written back only
            // when ChangeModelNo recognises the name; otherwise they keep those values and the raw
            // name goes into ModelName.
            int nDevType = devInfo.DevType;
            int nModelNo = devInfo.ModelNo;
            if (DeviceInfoBasic.ChangeModelNo(fields[1], ref nDevType, ref nModelNo))
            {
                devInfo.DevType = nDevType;
                devInfo.ModelNo = nModelNo;
            }
            else
            {
                devInfo.ModelName = fields[1];
            }
            // The MAC text is passed untrimmed to ConvertMAC; Save writes it with '-' separators.
            devInfo.MacAddr = ConvertMAC.ToByteArry(fields[2]);
            devInfo.Version = fields[3];
            devInfo.SerialNo = fields[4];
            devInfo.UserName = fields[5];
            // Text fields are kept exactly as read, spaces included; only the IP and HTTPS fields
            // are trimmed.
            devInfo.Password = fields[6];
            devInfo.HttpPort = nHttp;
            devInfo.FtpPort = nFtp;
            devInfo.TelnetPort = nTelnet;
            // HTTPS is on only for exactly "1" after trimming; "0", empty, "true" or anything else
            // reads as off.
            devInfo.Https = ("1" == fields[10].Trim());
            return devInfo;
        }

        /// <summary>
        /// Quotes a field only if it holds a comma, quote, CR or LF, and doubles each inner quote:
        /// the text 5" cam is written as "5"" cam".
        /// </summary>
        private static string Quote(string field)
        {
            if (null == field)
            {
                return string.Empty;
            }
            if (0 > field.IndexOfAny(new char[] { ',', '"', '\r', '\n' }))
            {
                return field;
            }
            return "\"" + field.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// Splits one CSV line; null when a quote is left open.
        /// </summary>
        private static List<string> SplitCsv(string line)
        {
            // bQuoted tells whether the scan is inside quotes. Commas split fields only outside
            // quotes, and a doubled quote inside quotes yields one quote. Example: a,"b,""c""",d
            // gives the fields a, then b,"c", then d.
            List<string> fields = new List<string>();
            StringBuilder sb = new StringBuilder();
            bool bQuoted = false;
            for (int i = 0; i < line.Length; i++)
            {
                char c = line[i];
                if (bQuoted)
                {
                    if ('"' == c)
                    {
                        if (i + 1 < line.Length && '"' == line[i + 1])
                        {
                            sb.Append('"');
                            i++;
                        }
                        else
                        {
                            bQuoted = false;
                        }
                    }
                    else
                    {
                        sb.Append(c);
                    }
                }
                else if ('"' == c)
                {
                    // A quote outside quotes opens a quoted run even in mid-field and is itself
                    // dropped, so ab"c" reads as abc.
                    bQuoted = true;
                }
                else if (',' == c)
                {
                    fields.Add(sb.ToString());
                    sb.Length = 0;
                }
                else
                {
                    sb.Append(c);
                }
            }
            // An unclosed quote makes the whole line invalid.
            if (bQuoted)
            {
                return null;
            }
            // The last field is added after the loop, so an empty line gives one empty field and a
            // trailing comma gives a final empty field.
            fields.Add(sb.ToString());
            return fields;
        }

        /// <summary>
        /// The key is the SHA-256 hash of the fixed key-source text, so it is 32 bytes and AES runs
        /// with a 256-bit key. The mode is CBC with PKCS7 padding, and the caller sets the IV.
        /// </summary>
        private static Aes CreateAes()
        {
            Aes aes = Aes.Create();
            using (SHA256 sha = SHA256.Create())
            {
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(ENCRYPTION_KEY_SOURCE));
            }
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            return aes;
        }

        private static byte[] Encrypt(byte[] plain)
        {
            using (Aes aes = CreateAes())
            {
                // A fresh random IV is made on each save, so the same list encrypts to different
                // bytes each time; Decrypt reads the IV back from the front.
                aes.GenerateIV();
                using (ICryptoTransform enc = aes.CreateEncryptor())
                {
                    byte[] cipher = enc.TransformFinalBlock(plain, 0, plain.Length);
                    // The layout is the IV (16 bytes, one AES block) followed by the cipher text.
                    // With PKCS7 a 100-byte text becomes 112 cipher bytes, giving a 128-byte file;
                    // an empty text still gives one 16-byte block, 32 bytes in all.
                    byte[] result = new byte[aes.IV.Length + cipher.Length];
                    Buffer.BlockCopy(aes.IV, 0, result, 0, aes.IV.Length);
                    Buffer.BlockCopy(cipher, 0, result, aes.IV.Length, cipher.Length);
                    return result;
                }
            }
        }

        private static byte[] Decrypt(byte[] data)
        {
            using (Aes aes = CreateAes())
            {
                // BlockSize is 128 bits, so the IV is 16 bytes.
                int ivLength = aes.BlockSize / 8;
                // The check needs at least one cipher block after the IV and a cipher length that
                // is a multiple of 16. 128 bytes pass (112 = 7 blocks), while 16 or 120 bytes
                // throw, which Load maps to eDecryptFailed.
                if (data.Length <= ivLength || 0 != (data.Length - ivLength) % ivLength)
                {
                    throw new CryptographicException("bad length");
                }
                byte[] iv = new byte[ivLength];
                Buffer.BlockCopy(data, 0, iv, 0, ivLength);
                aes.IV = iv;
                using (ICryptoTransform dec = aes.CreateDecryptor())
                {
                    // Decryption starts just after the IV; a wrong key or corrupt data normally
                    // fails the PKCS7 padding check and throws.
                    return dec.TransformFinalBlock(data, ivLength, data.Length - ivLength);
                }
            }
        }
    }
}
