/*
 * Carries out the admin console's device operations over HTTP or HTTPS to cameras, recorders and
 * decoders: reading device info, firmware updates, fetching setup, log and JPEG files, and sending
 * setup files. Every operation uses a ProtocolHttp instance from CreateHttp and a URL from
 * MakeUrl. ToDllRetCode turns the result into a packed code with the class in the upper 16 bits
 * and the detail in the lower. The multi-device methods run one delegate per TargetDeviceInfo
 * through RunParallel, limited by ExecutiveParallelCount. Each device's code goes into its Result,
 * states are reported through NotifyState, and SummaryResult folds the codes. The settings in the
 * static properties are shared by all calls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading.Tasks;

using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using Lorvolin.Bus.AdminConsole.AcProtocol;

namespace Lorvolin.Bus.AdminConsole.AcRecCamCtrl
{
    /// <summary>
    /// カメラ・レコーダへの要求 (機器情報取得、ファームウェア更新、設定・ログ・JPEG の取得、設定の送信)。
    /// 機器とは HTTP / HTTPS (Basic 認証) で通信する。
    /// 戻り値は (エラークラス &lt;&lt; 16) | エラー詳細。クラス ClsSuccess が正常。
    /// 失敗の詳細は、HTTP の応答があればそのステータス (401 など)、応答が無ければ ErrConnect。
    /// </summary>
    public class DeviceCtrl
    {
        #region 定義

        /// <summary>
        /// 機器種別 (eSaDeviceKinds と同じ値)
        /// </summary>
        public enum eDEV_TYPE_ID : int
        {
            /// <summary>
            /// These numbers are compared with TargetDeviceInfo.DevType by cast, so their values
            /// decide which branch a device takes.
            /// </summary>
            DEV_TYPE_ID_REC = 0,
            DEV_TYPE_ID_CAM = 1,
            DEV_TYPE_ID_PM = 2,
            DEV_TYPE_ID_DEC = 3
        }

        /// <summary>
        /// 正常のエラークラス
        /// </summary>
        public const int ClsSuccess = 5000;
        /// <summary>
        /// 機器との通信エラーのエラークラス
        /// </summary>
        public const int ClsError = 5019;

        /// <summary>
        /// 正常
        /// </summary>
        public const int ErrNone = 5000;
        /// <summary>
        /// 機器と接続できない、または応答がない
        /// </summary>
        public const int ErrConnect = 5002;
        /// <summary>
        /// 送信するファイルが無い、または読めない
        /// </summary>
        public const int ErrFile = 5003;
        /// <summary>
        /// 機器の応答の内容が不正
        /// </summary>
        public const int ErrResponse = 5004;
        /// <summary>
        /// 引数が不正
        /// </summary>
        public const int ErrBadParm = 5005;
        /// <summary>
        /// 一部の機器で処理が失敗した
        /// </summary>
        public const int ErrSomeDevices = 5006;

        /// <summary>
        /// 機器ごとの処理状態の通知
        /// </summary>
        /// <param name="devInf">状態 (DeviceState) と結果 (Result) を設定した機器情報</param>
        public delegate void DelegateCallbackChangedExecuteState(TargetDeviceInfo devInf);

        /// <summary>
        /// 機器情報
        /// </summary>
        public class StGetInfo
        {
            public string name;         // 機種名
            public string ver;          // バージョン
            public string serialNo;     // シリアル番号 (応答に無ければ null)
            public string mac;          // MAC アドレス (xx-xx-xx-xx-xx-xx)
        }

        // 機器の CGI
        private const string CGI_INFO = "cgi-bin/getinfo";
        /// <summary>
        /// Each CGI path is appended after the device URL by ProtocolHttp.MakeUri.
        /// </summary>
        private const string CGI_SERIAL = "cgi-bin/getserial";
        private const string CGI_FAILOVER = "cgi-bin/getfailover";
        private const string CGI_FIRMWARE = "cgi-bin/firmware";
        private const string CGI_SETUP_DOWNLOAD = "cgi-bin/setupdownload";
        private const string CGI_SETUP_UPLOAD = "cgi-bin/setupupload";
        private const string CGI_LOG = "cgi-bin/logdownload";
        private const string CGI_JPEG = "cgi-bin/oneshot";

        /// <summary>
        /// DownloadLog が機器ごとのフォルダに保存するファイル名
        /// </summary>
        public const string SetupFileName = "setup.dat";
        /// <summary>
        /// The names are fixed per device, so each download overwrites the files from an earlier
        /// run in the same folder.
        /// </summary>
        public const string LogFileName = "log.txt";
        public const string JpegFileName = "oneshot.jpg";

        /// <summary>
        /// 10 seconds for both connect and read. Firmware uploads replace it with
        /// TimeoutSendVersionUpFile.
        /// </summary>
        private const int TIMEOUT = 10000;  // 通常の要求のタイムアウト(ms)

        #endregion

        #region 設定

        /// <summary>
        /// These settings are static, so a change applies to every later operation in the process.
        /// </summary>
        private static int s_nExecutiveParallelCount = 1;
        /// <summary>
        /// The value is in seconds; UpdateFirmwareDevice multiplies it by 1000, so 600 gives 600000
        /// ms for connect and read.
        /// </summary>
        private static int s_nTimeoutSendVersionUpFile = 600;
        /// <summary>
        /// Sent to the device as init=1 or init=0 with each firmware file.
        /// </summary>
        private static bool s_bInitialVersionUP = false;
        private static bool s_bChkBoxPing = false;

        /// <summary>
        /// 同時に処理する機器の数
        /// </summary>
        public static int ExecutiveParallelCount
        {
            get { return s_nExecutiveParallelCount; }
            set { s_nExecutiveParallelCount = value; }
        }

        /// <summary>
        /// ファームウェア送信のタイムアウト(秒)
        /// </summary>
        public static int TimeoutSendVersionUpFile
        {
            get { return s_nTimeoutSendVersionUpFile; }
            set { s_nTimeoutSendVersionUpFile = value; }
        }

        /// <summary>
        /// バージョンアップ時に機器の設定を初期化する
        /// </summary>
        public static bool InitialVersionUP
        {
            get { return s_bInitialVersionUP; }
            set { s_bInitialVersionUP = value; }
        }

        /// <summary>
        /// 処理の前に ping で応答を確認する (確認は呼び出し側が PingControl で行う)
        /// </summary>
        public static bool ChkBoxPing
        {
            get { return s_bChkBoxPing; }
            set { s_bChkBoxPing = value; }
        }

        #endregion

        #region 戻り値

        private static int MakeDllRetCode(int nRetClass, int nRetDetail)
        {
            // Example: class 5019 and HTTP status 401 give (5019 << 16) | 401 = 328925585. The
            // detail has to fit in 16 bits, or it spills into the class.
            return ((nRetClass << 16) | nRetDetail);
        }

        public static int GetDllErrClass(int nRetCode)
        {
            // The uint cast makes the shift fill with zeros, so a value with the top bit set still
            // yields a non-negative class.
            return (int)((uint)nRetCode >> 16);
        }

        public static int GetDllErrDetail(int nRetCode)
        {
            return (nRetCode & 0xFFFF);
        }

        public static bool IsSuccess(int nRetCode)
        {
            // Only the class is compared; the detail of a success code is not checked.
            return (ClsSuccess == GetDllErrClass(nRetCode));
        }

        /// <summary>
        /// ProtocolHttp の戻り値を DeviceCtrl の戻り値にする
        /// </summary>
        private static int ToDllRetCode(ProtocolHttp http, int nHttpRet)
        {
            // A 2xx status becomes (ClsSuccess, ErrNone) = 327685000, and no response becomes
            // (ClsError, ErrConnect). Any other status is kept as the detail, so 404 gives
            // (ClsError, 404).
            if (http.IsSuccess(nHttpRet))
            {
                return MakeDllRetCode(ClsSuccess, ErrNone);
            }
            if (ProtocolHttp.ErrConnect == nHttpRet)
            {
                return MakeDllRetCode(ClsError, ErrConnect);
            }
            return MakeDllRetCode(ClsError, nHttpRet);
        }

        #endregion

        #region 機器情報

        /// <summary>
        /// 機器情報 (機種名、バージョン、シリアル番号、MAC アドレス) を取得する
        /// </summary>
        /// <param name="ipAddress">機器の IP アドレス</param>
        /// <param name="nHttpPort">HTTP ポート</param>
        /// <param name="strUser">ユーザ名</param>
        /// <param name="strPassword">パスワード</param>
        /// <param name="strModelName">登録されている機種名 (未使用)</param>
        /// <param name="info">取得した機器情報</param>
        /// <param name="bHttps">HTTPS で接続する</param>
        public static int GetInfo(IPAddress ipAddress, int nHttpPort, string strUser, string strPassword, string strModelName, ref StGetInfo info, bool bHttps)
        {
            Dictionary<string, string> values = null;
            // On failure the packed code is passed through, and info is left as the caller gave
            // it.
            int ret = GetValues(ipAddress, nHttpPort, strUser, strPassword, bHttps, CGI_INFO, ref values);
            if (!IsSuccess(ret))
            {
                return ret;
            }
            // name, ver and mac are required; serial is optional.
            if (!values.ContainsKey("name") || !values.ContainsKey("ver") || !values.ContainsKey("mac"))
            {
                return MakeDllRetCode(ClsError, ErrResponse);
            }
            info = new StGetInfo();
            info.name = values["name"];
            info.ver = values["ver"];
            info.mac = values["mac"];
            info.serialNo = values.ContainsKey("serial") ? values["serial"] : null;
            return ret;
        }

        /// <summary>
        /// 複数の機器の情報を取得する。取得できなかった機器の要素は null。
        /// </summary>
        /// <param name="targets">機器 (IP アドレス、ポート、ユーザ名、パスワード、HTTPS)</param>
        /// <param name="infos">targets と同じ並びの機器情報</param>
        public static int GetInfo(TargetDeviceInfo[] targets, ref StGetInfo[] infos)
        {
            if (null == targets)
            {
                return MakeDllRetCode(ClsError, ErrBadParm);
            }
            StGetInfo[] results = new StGetInfo[targets.Length];
            int[] rets = new int[targets.Length];
            // Each iteration writes only its own index of results, rets and targets, so the arrays
            // are shared between iterations without locking.
            RunParallel(targets.Length, delegate (int i)
            {
                TargetDeviceInfo t = targets[i];
                StGetInfo info = null;
                rets[i] = GetInfo(t.IpAddress, t.HttpPort, t.UserName, t.Password, t.ModelName, ref info, t.Https);
                t.Result = rets[i];
                // A failed device gets null here, while its code stays in rets and in Result.
                results[i] = IsSuccess(rets[i]) ? info : null;
            });
            // infos is assigned even when some devices failed, so callers check the entries for
            // null.
            infos = results;
            // With one device its own code is returned, so the caller can see a detail such as
            // 401. With more devices, any failure gives ErrSomeDevices.
            return SummaryResult(rets);
        }

        /// <summary>
        /// シリアル番号を取得する
        /// </summary>
        public static int GetSerialNo(eSaDeviceKinds devKind, int nModelNo, string strVersion, IPAddress ipAddress, int nHttpPort, string strUser, string strPassword, out string strSerialNo, bool bHttps)
        {
            // Stays null whenever the call fails.
            strSerialNo = null;
            Dictionary<string, string> values = null;
            int ret = GetValues(ipAddress, nHttpPort, strUser, strPassword, bHttps, CGI_SERIAL, ref values);
            if (!IsSuccess(ret))
            {
                return ret;
            }
            if (!values.ContainsKey("serial"))
            {
                return MakeDllRetCode(ClsError, ErrResponse);
            }
            strSerialNo = values["serial"];
            return ret;
        }

        /// <summary>
        /// レコーダの二重化 (フェールオーバー) 状態を取得する
        /// </summary>
        /// <param name="nFailOverState">状態 (取得できなければ -1)</param>
        public static int FailOverStateGet(eSaDeviceKinds devKind, IPAddress ipAddress, int nHttpPort, string strUser, string strPassword, bool bHttps, out int nFailOverState)
        {
            nFailOverState = -1;
            Dictionary<string, string> values = null;
            int ret = GetValues(ipAddress, nHttpPort, strUser, strPassword, bHttps, CGI_FAILOVER, ref values);
            if (!IsSuccess(ret))
            {
                return ret;
            }
            // TryParse sets the out value to 0 when it fails, so it is set back to -1 before
            // ErrResponse is returned.
            if (!values.ContainsKey("failover") || !int.TryParse(values["failover"], out nFailOverState))
            {
                nFailOverState = -1;
                return MakeDllRetCode(ClsError, ErrResponse);
            }
            return ret;
        }

        #endregion

        #region バージョン

        /// <summary>
        /// バージョン文字列 ("1.20"、"V1.20" など) をメジャーとマイナーに分ける。
        /// 読めない部分は 0 になる。
        /// </summary>
        public static void SplitVersion(string strVersion, ref int nMajor, ref int nMinor)
        {
            nMajor = 0;
            nMinor = 0;
            if (string.IsNullOrEmpty(strVersion))
            {
                return;
            }
            // Leading V, v and spaces are removed: "V1.20" becomes "1.20", which splits into "1"
            // and "20" and gives 1 and 20.
            string ver = strVersion.TrimStart('V', 'v', ' ');
            string[] parts = ver.Split('.');
            // Only digits at the start of each part count: "2.05b" gives 2 and 5, "abc" gives 0
            // and 0, and a third part is ignored.
            nMajor = LeadingNumber(parts[0]);
            if (1 < parts.Length)
            {
                nMinor = LeadingNumber(parts[1]);
            }
        }

        private static int LeadingNumber(string str)
        {
            int len = 0;
            // Reads at most 9 digits, so int.Parse cannot overflow (999999999 is below
            // int.MaxValue). A longer run uses only its first 9 digits.
            while (len < str.Length && char.IsDigit(str[len]) && len < 9)
            {
                len++;
            }
            return (0 == len) ? 0 : int.Parse(str.Substring(0, len));
        }

        /// <summary>
        /// ファイルの機種 nFileModelNo のファームウェアを、機種 nModelNo の機器にも書き込めるか。
        /// 同じ機種の派生 (チャンネル違いなど) だけが書き込める。
        /// </summary>
        public static bool IsFriendFirmwareType(eSaDeviceKinds devKind, int nModelNo, int nFileModelNo)
        {
            // Equal model numbers are not counted as related; only a different model in the same
            // family is.
            if (nModelNo == nFileModelNo)
            {
                return false;
            }
            if (eSaDeviceKinds.Camera == devKind)
            {
                // Each inner array is one family, and both the device's model and the file's model
                // must appear in the same array.
                int[][] families =
                {
                    new int[] { (int)ModelCamera.NT314, (int)ModelCamera.NT314ch1, (int)ModelCamera.NT314ch2, (int)ModelCamera.NT314ch3, (int)ModelCamera.NT314ch4 },
                    new int[] { (int)ModelCamera.KXGMX1, (int)ModelCamera.KXGMX2, (int)ModelCamera.KXGMX3, (int)ModelCamera.KXGMX4 },
                };
                foreach (int[] family in families)
                {
                    if (0 <= Array.IndexOf(family, nModelNo) && 0 <= Array.IndexOf(family, nFileModelNo))
                    {
                        return true;
                    }
                }
            }
            // Other device kinds, and models outside these families, are never related.
            return false;
        }

        /// <summary>
        /// 2 段階の更新 (中間ファームウェア経由) が要る機種かを調べる。
        /// 要る機種なら 0 以外を返し、nStep に段階の規則を返す。
        /// この機種表には該当する機種が無いので、常に 0 を返して nStep はそのまま。
        /// </summary>
        public static int FirmUploadTwoStepModelContentCheck(string strModelName, string strVersion, ref int nStep)
        {
            return 0;
        }

        #endregion

        #region ファームウェア更新

        /// <summary>
        /// 一括更新: 機器ごとに、その種別・機種の最新ファイル (各表の [機種番号] の FirmVerUpInfo) を送る。
        /// </summary>
        /// <param name="camTypeMaxVersion">カメラ (PM を含む) の機種別最新ファイル</param>
        /// <param name="recTypeMaxVersion">レコーダの機種別最新ファイル</param>
        /// <param name="decTypeMaxVersion">デコーダの機種別最新ファイル</param>
        /// <param name="targets">対象機器。結果は各要素の Result と Version に入る</param>
        /// <param name="callback">機器ごとの状態通知 (BEGIN / TransferUnderway / END)</param>
        public static int UpdateFirmware(ArrayList camTypeMaxVersion, ArrayList recTypeMaxVersion, ArrayList decTypeMaxVersion, TargetDeviceInfo[] targets, DelegateCallbackChangedExecuteState callback)
        {
            if (null == targets)
            {
                return MakeDllRetCode(ClsError, ErrBadParm);
            }
            int[] rets = new int[targets.Length];
            RunParallel(targets.Length, delegate (int i)
            {
                TargetDeviceInfo t = targets[i];
                ArrayList table = null;
                // PM devices use the camera table, and an unknown type leaves table null.
                switch ((eDEV_TYPE_ID)t.DevType)
                {
                    case eDEV_TYPE_ID.DEV_TYPE_ID_CAM:
                    case eDEV_TYPE_ID.DEV_TYPE_ID_PM:
                        table = camTypeMaxVersion;
                        break;
                    case eDEV_TYPE_ID.DEV_TYPE_ID_REC:
                        table = recTypeMaxVersion;
                        break;
                    case eDEV_TYPE_ID.DEV_TYPE_ID_DEC:
                        table = decTypeMaxVersion;
                        break;
                }
                string path = null;
                // The table is indexed by model number. An index outside it, a null entry or no
                // table leaves path null, and UpdateFirmwareDevice then returns ErrFile because
                // nothing is sent.
                if (null != table && 0 <= t.ModelNo && t.ModelNo < table.Count && null != table[t.ModelNo])
                {
                    path = ((FirmVerUpInfo)table[t.ModelNo]).m_fullPath;
                }
                // A one-element array, so a bulk update sends only the system kind.
                rets[i] = UpdateFirmwareDevice(t, new string[] { path }, callback);
            });
            return SummaryResult(rets);
        }

        /// <summary>
        /// 個別更新: 指定のファイル (システム、OS、拡張ユニット; 空は送らない) を全機器に送る
        /// </summary>
        public static int UpdateFirmware(eSaDeviceKinds devKind, int nModelNo, string strFileSystem, string strFileOS, string strFileExtend, TargetDeviceInfo[] targets, DelegateCallbackChangedExecuteState callback)
        {
            if (null == targets)
            {
                return MakeDllRetCode(ClsError, ErrBadParm);
            }
            // The order has to match the kinds array in UpdateFirmwareDevice: system, OS,
            // extension unit.
            string[] files = { strFileSystem, strFileOS, strFileExtend };
            int[] rets = new int[targets.Length];
            RunParallel(targets.Length, delegate (int i)
            {
                // Every device gets the same files, and the iterations only read the shared array.
                rets[i] = UpdateFirmwareDevice(targets[i], files, callback);
            });
            return SummaryResult(rets);
        }

        /// <summary>
        /// 1 台の機器にファイル (システム、OS、拡張ユニットの順) を送り、新しいバージョンを読む
        /// </summary>
        private static int UpdateFirmwareDevice(TargetDeviceInfo target, string[] files, DelegateCallbackChangedExecuteState callback)
        {
            // kinds[i] names files[i], so files can hold at most three entries.
            string[] kinds = { "system", "os", "ext" };
            NotifyState(target, eProgressDeviceStates.BEGIN, callback);

            // Starting from ErrFile means that when every entry is empty, nothing is sent and the
            // device reports ErrFile.
            int ret = MakeDllRetCode(ClsError, ErrFile);
            for (int i = 0; i < files.Length; i++)
            {
                if (string.IsNullOrEmpty(files[i]))
                {
                    continue;
                }
                // A missing file stops this device's update with ErrFile, after any earlier files
                // in the array have already been sent.
                if (!File.Exists(files[i]))
                {
                    ret = MakeDllRetCode(ClsError, ErrFile);
                    break;
                }
                NotifyState(target, eProgressDeviceStates.TransferUnderway, callback);
                // A new ProtocolHttp is made for each file, with the long firmware timeout in
                // place of TIMEOUT.
                ProtocolHttp http = CreateHttp(target.UserName, target.Password);
                http.TimeoutSend = s_nTimeoutSendVersionUpFile * 1000;
                http.TimeoutRecv = s_nTimeoutSendVersionUpFile * 1000;
                int nHttpState = -1;
                string res = null;
                // 名前はフォルダー名とファイル名 (バージョンはどちらかの名前に書かれる)
                string name = Path.GetFileName(Path.GetDirectoryName(Path.GetFullPath(files[i]))) + "/" + Path.GetFileName(files[i]);
                // These values go into the query string, because HttpPostFile puts strParm after
                // "?"; the file itself is the body.
                string parm = "kind=" + kinds[i] + "&name=" + Uri.EscapeDataString(name)
                            + "&init=" + (s_bInitialVersionUP ? "1" : "0");
                int nRet = http.HttpPostFile(MakeUrl(target.IpAddress, target.HttpPort, target.Https), CGI_FIRMWARE, parm, files[i], ref nHttpState, ref res);
                ret = ToDllRetCode(http, nRet);
                // The first failed file ends the loop, so the later kinds are not sent.
                if (!IsSuccess(ret))
                {
                    break;
                }
            }

            if (IsSuccess(ret))
            {
                StGetInfo info = null;
                // The version is read back only after every file succeeded. If this read fails,
                // Version is unchanged and ret stays successful.
                if (IsSuccess(GetInfo(target.IpAddress, target.HttpPort, target.UserName, target.Password, target.ModelName, ref info, target.Https)))
                {
                    target.Version = info.ver;
                }
            }
            // Result is set before END, so the callback sees the final code.
            target.Result = ret;
            NotifyState(target, eProgressDeviceStates.END, callback);
            return ret;
        }

        #endregion

        #region 設定・ログ・JPEG

        /// <summary>
        /// 機器の設定ファイルを取得して保存する
        /// </summary>
        /// <param name="strSaveFile">保存先のファイル</param>
        public static int DownloadSetupFile(IPAddress ipAddress, int nHttpPort, string strUser, string strPassword, string strSaveFile, bool bHttps)
        {
            // The three download methods are thin wrappers over GetFile that differ only in the
            // CGI path.
            return GetFile(ipAddress, nHttpPort, strUser, strPassword, bHttps, CGI_SETUP_DOWNLOAD, strSaveFile);
        }

        /// <summary>
        /// 機器のログファイルを取得して保存する
        /// </summary>
        public static int DownloadLogFile(IPAddress ipAddress, int nHttpPort, string strUser, string strPassword, string strSaveFile, bool bHttps)
        {
            return GetFile(ipAddress, nHttpPort, strUser, strPassword, bHttps, CGI_LOG, strSaveFile);
        }

        /// <summary>
        /// カメラの JPEG 画像を 1 枚取得して保存する
        /// </summary>
        public static int DownloadJpegOneShot(IPAddress ipAddress, int nHttpPort, string strUser, string strPassword, string strSaveFile, bool bHttps)
        {
            return GetFile(ipAddress, nHttpPort, strUser, strPassword, bHttps, CGI_JPEG, strSaveFile);
        }

        /// <summary>
        /// 設定ファイルを機器に送る
        /// </summary>
        /// <param name="strFilePath">送る設定ファイル</param>
        public static int UploadSetupFile(IPAddress ipAddress, int nHttpPort, string strUser, string strPassword, string strFilePath, bool bHttps)
        {
            // Checked here so that a missing file gives ErrFile rather than an exception from the
            // file read in HttpPostFile.
            if (string.IsNullOrEmpty(strFilePath) || !File.Exists(strFilePath))
            {
                return MakeDllRetCode(ClsError, ErrFile);
            }
            ProtocolHttp http = CreateHttp(strUser, strPassword);
            int nHttpState = -1;
            string res = null;
            // No query string is sent; the whole file is the body.
            int nRet = http.HttpPostFile(MakeUrl(ipAddress, nHttpPort, bHttps), CGI_SETUP_UPLOAD, null, strFilePath, ref nHttpState, ref res);
            return ToDllRetCode(http, nRet);
        }

        /// <summary>
        /// 複数の機器から設定・ログ・JPEG (カメラのみ) を取得する。ExecutiveParallelCount 台ずつ並行して行う。
        /// 機器ごとに strSaveFolder\&lt;IP アドレス&gt; フォルダを作り、SetupFileName、LogFileName、
        /// JpegFileName の名前で保存する。
        /// </summary>
        /// <param name="targets">対象機器。結果は各要素の Result に入る</param>
        /// <param name="strSaveFolder">保存先フォルダ</param>
        /// <param name="bSetup">設定ファイルを取得する</param>
        /// <param name="bLog">ログを取得する</param>
        /// <param name="bOneShot">JPEG を取得する (レコーダ・デコーダは対象外)</param>
        /// <param name="callback">機器ごとの状態通知 (RUN / COMP)</param>
        public static int DownloadLog(TargetDeviceInfo[] targets, string strSaveFolder, bool bSetup, bool bLog, bool bOneShot, DelegateCallbackChangedExecuteState callback)
        {
            if (null == targets || string.IsNullOrEmpty(strSaveFolder))
            {
                return MakeDllRetCode(ClsError, ErrBadParm);
            }
            int[] rets = new int[targets.Length];
            RunParallel(targets.Length, delegate (int i)
            {
                TargetDeviceInfo t = targets[i];
                NotifyState(t, eProgressDeviceStates.RUN, callback);
                int ret = MakeDllRetCode(ClsSuccess, ErrNone);
                // Each device gets a folder named by its IP address under strSaveFolder, such as
                // 192.168.0.10. Two targets with the same address share one folder.
                string folder = Path.Combine(strSaveFolder, t.IpAddress.ToString());
                try
                {
                    Directory.CreateDirectory(folder);
                }
                catch (Exception)
                {
                    // A folder that cannot be created skips all downloads for this device.
                    ret = MakeDllRetCode(ClsError, ErrFile);
                }
                // Each step runs only if every earlier step succeeded, so the first failure is the
                // code kept for the device.
                if (IsSuccess(ret) && bSetup)
                {
                    ret = DownloadSetupFile(t.IpAddress, t.HttpPort, t.UserName, t.Password, Path.Combine(folder, SetupFileName), t.Https);
                }
                if (IsSuccess(ret) && bLog)
                {
                    ret = DownloadLogFile(t.IpAddress, t.HttpPort, t.UserName, t.Password, Path.Combine(folder, LogFileName), t.Https);
                }
                // JPEG is skipped for recorders and decoders; cameras and PM devices get it.
                if (IsSuccess(ret) && bOneShot
                    && (int)eDEV_TYPE_ID.DEV_TYPE_ID_REC != t.DevType && (int)eDEV_TYPE_ID.DEV_TYPE_ID_DEC != t.DevType)
                {
                    ret = DownloadJpegOneShot(t.IpAddress, t.HttpPort, t.UserName, t.Password, Path.Combine(folder, JpegFileName), t.Https);
                }
                // If no option is selected, the device still reports success.
                rets[i] = ret;
                t.Result = ret;
                NotifyState(t, eProgressDeviceStates.COMP, callback);
            });
            return SummaryResult(rets);
        }

        /// <summary>
        /// 設定ファイルを複数の機器に送る。ExecutiveParallelCount 台ずつ並行して行う。
        /// </summary>
        /// <param name="targets">対象機器。結果は各要素の Result に入る</param>
        /// <param name="strFilePath">送る設定ファイル</param>
        /// <param name="callback">機器ごとの状態通知 (RUN / COMP)</param>
        public static int UploadProperty(TargetDeviceInfo[] targets, string strFilePath, DelegateCallbackChangedExecuteState callback)
        {
            if (null == targets)
            {
                return MakeDllRetCode(ClsError, ErrBadParm);
            }
            int[] rets = new int[targets.Length];
            RunParallel(targets.Length, delegate (int i)
            {
                TargetDeviceInfo t = targets[i];
                NotifyState(t, eProgressDeviceStates.RUN, callback);
                // The file check is repeated for each device, so a missing file gives ErrFile on
                // every device.
                rets[i] = UploadSetupFile(t.IpAddress, t.HttpPort, t.UserName, t.Password, strFilePath, t.Https);
                t.Result = rets[i];
                NotifyState(t, eProgressDeviceStates.COMP, callback);
            });
            return SummaryResult(rets);
        }

        #endregion

        #region 内部処理

        private static ProtocolHttp CreateHttp(string strUser, string strPassword)
        {
            ProtocolHttp http = new ProtocolHttp();
            // Null credentials become empty strings. An empty user name means ProtocolHttp sends
            // no Authorization header.
            http.UserName = strUser ?? string.Empty;
            http.Password = strPassword ?? string.Empty;
            http.TimeoutSend = TIMEOUT;
            http.TimeoutRecv = TIMEOUT;
            return http;
        }

        private static string MakeUrl(IPAddress ipAddress, int nHttpPort, bool bHttps)
        {
            return string.Format("{0}://{1}:{2}", bHttps ? "https" : "http", ipAddress, nHttpPort);
        }

        /// <summary>
        /// "キー=値" の行で答える CGI を呼び、値を読む
        /// </summary>
        private static int GetValues(IPAddress ipAddress, int nHttpPort, string strUser, string strPassword, bool bHttps, string strCgi, ref Dictionary<string, string> values)
        {
            if (null == ipAddress)
            {
                return MakeDllRetCode(ClsError, ErrBadParm);
            }
            ProtocolHttp http = CreateHttp(strUser, strPassword);
            int nHttpState = -1;
            string res = null;
            int ret = ToDllRetCode(http, http.HttpGet(MakeUrl(ipAddress, nHttpPort, bHttps), strCgi, null, ref nHttpState, ref res));
            if (!IsSuccess(ret))
            {
                return ret;
            }
            // values is replaced only after a successful request.
            values = new Dictionary<string, string>();
            // Lines are split on "\n" and trimmed, so "\r\n" line ends work: "ver=1.20\r" gives
            // key "ver" and value "1.20".
            foreach (string line in res.Split('\n'))
            {
                int pos = line.IndexOf('=');
                // Lines without "=", or starting with it, are skipped, and a repeated key keeps
                // its last value.
                if (0 < pos)
                {
                    values[line.Substring(0, pos).Trim()] = line.Substring(pos + 1).Trim();
                }
            }
            return ret;
        }

        private static int GetFile(IPAddress ipAddress, int nHttpPort, string strUser, string strPassword, bool bHttps, string strCgi, string strSaveFile)
        {
            if (null == ipAddress || string.IsNullOrEmpty(strSaveFile))
            {
                return MakeDllRetCode(ClsError, ErrBadParm);
            }
            ProtocolHttp http = CreateHttp(strUser, strPassword);
            int nHttpState = -1;
            // HttpGetFile writes the file only on a 2xx status. A write error comes back as
            // ProtocolHttp.ErrConnect, and so as ErrConnect here.
            return ToDllRetCode(http, http.HttpGetFile(MakeUrl(ipAddress, nHttpPort, bHttps), strCgi, null, ref nHttpState, strSaveFile));
        }

        private static void NotifyState(TargetDeviceInfo target, eProgressDeviceStates state, DelegateCallbackChangedExecuteState callback)
        {
            // The state is stored on the target before the callback runs, on the worker thread
            // handling this device.
            target.DeviceState = state;
            if (null != callback)
            {
                callback(target);
            }
        }

        /// <summary>
        /// 0 から nCount - 1 までを ExecutiveParallelCount 個ずつ並行して処理する
        /// </summary>
        private static void RunParallel(int nCount, Action<int> action)
        {
            ParallelOptions options = new ParallelOptions();
            // A setting of zero or below runs the devices one at a time, since
            // MaxDegreeOfParallelism does not accept 0.
            options.MaxDegreeOfParallelism = Math.Max(1, s_nExecutiveParallelCount);
            // Parallel.For returns only after every index is done, and an exception from an
            // iteration comes out as an AggregateException.
            Parallel.For(0, nCount, options, action);
        }

        /// <summary>
        /// 全機器が正常なら正常、1 台でも失敗があれば ErrSomeDevices (1 台だけならその結果)
        /// </summary>
        private static int SummaryResult(int[] rets)
        {
            // A single device keeps its own code, including a detail such as an HTTP status.
            if (1 == rets.Length)
            {
                return rets[0];
            }
            foreach (int ret in rets)
            {
                if (!IsSuccess(ret))
                {
                    return MakeDllRetCode(ClsError, ErrSomeDevices);
                }
            }
            // An empty array also ends here, as success.
            return MakeDllRetCode(ClsSuccess, ErrNone);
        }

        #endregion
    }
}
