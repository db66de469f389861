/*
 * Checks firmware update files and folders by name and extracts their versions.
 * CheckValidFormatVersionUpFile checks the path, the extension and that the file opens, then
 * splits the name on '_' to fill a ResultCheckFirmwareFileName, with ChangeModelNo supplying kind
 * and model number. GetVersion reuses that check for files that are not .tgz; for a .tgz it reads
 * a version entry out of the gzip tar through ReadTgzEntry and ReadFull. Every failure returns a
 * FileCtrl code of class ErrVersionUpFile, and the constructor's path is the only state.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Text.RegularExpressions;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// バージョンアップファイル (ファームウェア) の確認。
    /// A firmware file is named "&lt;model&gt;_..._V&lt;major&gt;.&lt;minor&gt;....img" or ".tgz": the text
    /// before the first '_' is the model name (as DeviceInfoBasic.ChangeModelNo knows it), and a
    /// '_'-separated part such as "V1.20" is the version. A .tgz package (recorders) carries its
    /// versions in an entry named "version" or "version.txt": lines "&lt;model&gt;=&lt;version&gt;", or one
    /// line with a version for every model.
    /// </summary>
    public class VersionUpFile
    {
        /// <summary>
        /// ファイルの種類
        /// </summary>
        public enum VersionUpFileType
        {
            /// <summary>機器のシステムファイル (フォルダー一括指定)</summary>
            System = 0,
            /// <summary>システムファイル (個別指定)</summary>
            TYPE_SYSTEM_KEYBOARD_CEC = 1,
            /// <summary>レコーダの OS ファイル</summary>
            TYPE_SYSTEM_OS = 2,
            /// <summary>レコーダの拡張ユニットファイル</summary>
            TYPE_SYSTEM_UX = 3,
        }

        /// <summary>
        /// Matches a whole part of the form major.minor with an optional leading V or v, and group
        /// 1 drops the V. V1.20 and 1.20 both give 1.20, while V1.20.3 or V1 fail because of the
        /// anchors.
        /// </summary>
        private static readonly Regex s_versionPattern = new Regex(@"^[Vv]?(\d+\.\d+)$");

        private readonly string m_strPath;

        /// <param name="strPath">ファイルのパス (フォルダー名の確認ではフォルダー名)</param>
        public VersionUpFile(string strPath)
        {
            this.m_strPath = strPath;
        }

        /// <summary>
        /// ファイル名の書式確認: パス、拡張子、開けること、機種コード、バージョン。
        /// </summary>
        /// <param name="type">ファイルの種類</param>
        /// <param name="result">読み取った機種とバージョン (パス、拡張子、オープンの失敗では null のまま)</param>
        /// <returns>戻り値コード。機種コードが未知なら詳細 eUnsupportModelCode で、result は設定済み</returns>
        public int CheckValidFormatVersionUpFile(VersionUpFileType type, ref ResultCheckFirmwareFileName result)
        {
            // The path must be non-empty and all ASCII (no char above 0x7F); a path with any
            // non-ASCII folder name fails with eInvalidFilePath before any file access.
            if (string.IsNullOrEmpty(this.m_strPath) || !IsAscii(this.m_strPath))
            {
                return Error(eErrDetails.eInvalidFilePath);
            }
            // The extension comparison ignores case, so .IMG and .Tgz pass.
            string ext = Path.GetExtension(this.m_strPath);
            if (!string.Equals(".img", ext, StringComparison.OrdinalIgnoreCase) &&
                !string.Equals(".tgz", ext, StringComparison.OrdinalIgnoreCase))
            {
                return Error(eErrDetails.eInvalidExtention);
            }
            try
            {
                // The file is opened and closed at once only to prove that it exists and can be
                // read; nothing is read from it.
                using (FileStream fs = File.OpenRead(this.m_strPath))
                {
                }
            }
            catch (Exception)
            {
                return Error(eErrDetails.eFileOpenFailed);
            }

            // Example: MODEL_X_V1.20.img splits into MODEL, X and V1.20, so the model name is
            // MODEL and the first later part matching the pattern gives 1.20. A name with no
            // matching part leaves Version empty.
            string[] parts = Path.GetFileNameWithoutExtension(this.m_strPath).Split('_');
            ResultCheckFirmwareFileName info = new ResultCheckFirmwareFileName();
            info.ModelName = parts[0];
            for (int i = 1; i < parts.Length; i++)
            {
                Match m = s_versionPattern.Match(parts[i]);
                if (m.Success)
                {
                    info.Version = m.Groups[1].Value;
                    break;
                }
            }
            // result is set before the model lookup, so an unknown model code still returns the
            // parsed name and version with DEVICE_UNKNOWN and model number -1.
            result = info;

            int nDevType = -1;
            int nModelNo = -1;
            // Only a known model code fills DeviceType and ModelNo; no version is required here,
            // so a name with no version part can still succeed.
            if (!DeviceInfoBasic.ChangeModelNo(info.ModelName, ref nDevType, ref nModelNo))
            {
                return Error(eErrDetails.eUnsupportModelCode);
            }
            info.DeviceType = (eSaDeviceKinds)nDevType;
            info.ModelNo = nModelNo;
            return FileCtrl.Success;
        }

        /// <summary>
        /// フォルダー名がバージョンだけ ("V1.20" や "1.20") かどうか
        /// </summary>
        /// <param name="result">読み取ったバージョン (失敗では null のまま)</param>
        public int CheckValidFormatVersionUpFolder(ref ResultCheckFirmwareFileName result)
        {
            // The constructor's text is matched as a whole after any trailing '/' or '\' is
            // removed, so it must be the folder name alone; for example, V1.20/ passes.
            Match m = s_versionPattern.Match(FolderName());
            if (!m.Success)
            {
                return Error(eErrDetails.eInvalidFormat);
            }
            result = new ResultCheckFirmwareFileName();
            result.Version = m.Groups[1].Value;
            return FileCtrl.Success;
        }

        /// <summary>
        /// フォルダー名が '_'、'-'、空白で区切った複数の部分からなり、そのどれかがバージョン
        /// ("SW155_V1.20" など) かどうか
        /// </summary>
        /// <param name="result">読み取ったバージョン (失敗では null のまま)</param>
        public int CheckValidFormatVersionUpFolder_Multi(ref ResultCheckFirmwareFileName result)
        {
            // Splits on underscore, dash and space, and the first part matching the pattern wins,
            // so MODEL-V1.20 gives 1.20. If no part matches, the call fails with eInvalidFormat
            // and result is untouched.
            foreach (string part in FolderName().Split('_', '-', ' '))
            {
                Match m = s_versionPattern.Match(part);
                if (m.Success)
                {
                    result = new ResultCheckFirmwareFileName();
                    result.Version = m.Groups[1].Value;
                    return FileCtrl.Success;
                }
            }
            return Error(eErrDetails.eInvalidFormat);
        }

        /// <summary>
        /// バージョンの取得。.tgz は中の version エントリから機種のバージョンを、それ以外は
        /// ファイル名のバージョンを返す。
        /// </summary>
        /// <param name="type">ファイルの種類</param>
        /// <param name="model">レコーダの機種</param>
        /// <param name="strVersion">バージョン</param>
        public int GetVersion(VersionUpFileType type, ModelRecorder model, ref string strVersion)
        {
            // Any extension other than .tgz goes through the name check. Only a null result, from
            // a bad path, a bad extension or an open failure, returns that check's code, so an
            // unknown model code does not stop this path if the name has a version.
            if (!string.Equals(".tgz", Path.GetExtension(this.m_strPath), StringComparison.OrdinalIgnoreCase))
            {
                ResultCheckFirmwareFileName info = null;
                int nRet = CheckValidFormatVersionUpFile(type, ref info);
                if (null == info)
                {
                    return nRet;
                }
                if (string.IsNullOrEmpty(info.Version))
                {
                    return Error(eErrDetails.eVersionNotFound);
                }
                strVersion = info.Version;
                return FileCtrl.Success;
            }

            string text;
            try
            {
                // Errors inside the archive, such as bad gzip data or a size field that is not
                // octal, are caught and reported as eFileOpenFailed.
                text = ReadTgzEntry(this.m_strPath, "version", "version.txt");
            }
            catch (Exception)
            {
                return Error(eErrDetails.eFileOpenFailed);
            }
            if (null == text)
            {
                return Error(eErrDetails.eVersionNotFound);
            }

            // strAll keeps the first bare version line (no '='), which serves every model when no
            // model=version line matches.
            string strAll = null;
            // The text is split on LF only; Trim removes a trailing CR, so CRLF entries work too.
            foreach (string rawLine in text.Split('\n'))
            {
                string line = rawLine.Trim();
                if (0 == line.Length)
                {
                    continue;
                }
                int nEq = line.IndexOf('=');
                if (0 > nEq)
                {
                    if (null == strAll && s_versionPattern.IsMatch(line))
                    {
                        strAll = s_versionPattern.Match(line).Groups[1].Value;
                    }
                    continue;
                }
                string name = line.Substring(0, nEq).Trim();
                Match m = s_versionPattern.Match(line.Substring(nEq + 1).Trim());
                if (m.Success && string.Equals(name, model.ToString(), StringComparison.OrdinalIgnoreCase))
                {
                    strVersion = m.Groups[1].Value;
                    return FileCtrl.Success;
                }
            }
            // With no matching line and no bare version line, including an empty entry, the result
            // is eVersionNotFound and strVersion is unchanged.
            if (null == strAll)
            {
                return Error(eErrDetails.eVersionNotFound);
            }
            strVersion = strAll;
            return FileCtrl.Success;
        }

        /// <summary>
        /// 拡張ユニットのバージョンアップができる機器かどうか: the recorders that FirmVerUp lets take
        /// an OS or extension file, i.e. all recorder models but 2, 10, 11 and 22.
        /// </summary>
        /// <param name="devType">機器種別</param>
        /// <param name="nModelNo">機種番号</param>
        /// <param name="strSystemVersion">システムファイルのバージョン</param>
        public int CanVersionUpExtendUnit(eSaDeviceKinds devType, int nModelNo, string strSystemVersion)
        {
            // Only the Recorder kind passes, and model numbers 2, 10, 11 and 22 are excluded from
            // it.
            if (eSaDeviceKinds.Recorder != devType ||
                2 == nModelNo || 10 == nModelNo || 11 == nModelNo || 22 == nModelNo)
            {
                return Error(eErrDetails.eVerupExtUnitNotSupport);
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
        /// 戻り値コードの詳細 (eErrDetails)
        /// </summary>
        public int GetDllErrDetail(int nRetCode)
        {
            return FileCtrl.GetDllErrDetail(nRetCode);
        }

        /// <summary>
        /// Every code from this class carries class ErrVersionUpFile, so only the detail tells
        /// failures apart.
        /// </summary>
        private static int Error(eErrDetails detail)
        {
            return FileCtrl.MakeDllRetCode(eErrClasses.ErrVersionUpFile, detail);
        }

        private string FolderName()
        {
            // A null path is treated as empty, which matches no version.
            string name = this.m_strPath ?? string.Empty;
            return name.TrimEnd('/', '\\');
        }

        private static bool IsAscii(string str)
        {
            foreach (char c in str)
            {
                if (0x7F < c)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Text of the first entry of a tar.gz whose file name is one of the names (any case);
        /// null when there is none.
        /// </summary>
        private static string ReadTgzEntry(string path, params string[] names)
        {
            // Walks the tar stream inside the gzip one 512-byte header at a time. Each header
            // gives the name (bytes 0 to 99, NUL-padded) and the size (bytes 124 to 135, octal
            // text), and the entry data that follows is padded to whole 512-byte blocks.
            using (FileStream fs = File.OpenRead(path))
            using (GZipStream gz = new GZipStream(fs, CompressionMode.Decompress))
            {
                byte[] header = new byte[512];
                while (ReadFull(gz, header, 512))
                {
                    string entryName = Encoding.ASCII.GetString(header, 0, 100).TrimEnd('\0');
                    // An all-zero header, which ends a tar archive, gives an empty name and ends
                    // the search with null.
                    if (0 == entryName.Length)
                    {
                        return null;
                    }
                    string sizeText = Encoding.ASCII.GetString(header, 124, 12).Trim('\0', ' ');
                    // The size is octal: 00000001750 is 1000 bytes, so two blocks (1024 bytes) are
                    // read and only the first 1000 are decoded.
                    long size = (0 == sizeText.Length) ? 0 : Convert.ToInt64(sizeText, 8);
                    byte[] data = new byte[(size + 511) / 512 * 512];
                    // A short read means the archive is truncated and ends the search with null.
                    if (!ReadFull(gz, data, data.Length))
                    {
                        return null;
                    }
                    // Only the last path segment is compared, so dir/version.txt matches the name
                    // version.txt.
                    string fileName = entryName.Substring(entryName.LastIndexOf('/') + 1);
                    foreach (string name in names)
                    {
                        if (string.Equals(name, fileName, StringComparison.OrdinalIgnoreCase))
                        {
                            // Decoding stops at the declared size, so the block padding is not
                            // part of the text.
                            return Encoding.UTF8.GetString(data, 0, (int)size);
                        }
                    }
                }
            }
            return null;
        }

        private static bool ReadFull(Stream stream, byte[] buffer, int count)
        {
            // Loops because GZipStream.Read may return fewer bytes than asked. It returns true
            // only when count bytes are filled and false on a zero read at end of stream. A count
            // of 0 returns true at once, which is how empty tar entries are stepped over.
            int offset = 0;
            while (offset < count)
            {
                int n = stream.Read(buffer, offset, count - offset);
                if (0 >= n)
                {
                    return false;
                }
                offset += n;
            }
            return true;
        }
    }
}
