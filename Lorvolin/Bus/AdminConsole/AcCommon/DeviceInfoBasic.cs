using System;
using System.Net;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    /// <summary>
    /// 機器一覧の 1 台分の情報 (アドレス、機種、ポート、ログイン、処理結果)
    /// </summary>
    public class DeviceInfoBasic
    {
        private IPAddress m_IpAddress = IPAddress.Any;
        private int m_nDevType = (int)eSaDeviceKinds.DEVICE_UNKNOWN;
        /// <summary>
        /// ModelName's fallback lookup uses this together with DevType, so it finds a name only
        /// when -1 is a defined model of the kind.
        /// </summary>
        private int m_nModelNo = -1;
        private string m_strModelName = string.Empty;
        /// <summary>
        /// Null means the MAC is unknown. The setter keeps the caller's array itself, not a copy.
        /// </summary>
        private byte[] m_byMacAddr;
        private string m_strVersion = string.Empty;
        private string m_strSerialNo = string.Empty;
        private string m_strUserName = string.Empty;
        private string m_strPassword = string.Empty;
        /// <summary>
        /// These are the usual HTTP, FTP and Telnet ports, kept until the device's own ports are
        /// set.
        /// </summary>
        private int m_nHttpPort = 80;
        private int m_nFtpPort = 21;
        private int m_nTelnetPort = 23;
        private bool m_bHttps;
        private int m_nResult;

        public DeviceInfoBasic()
        {
        }

        /// <summary>
        /// Copies every item of the source; the MAC address gets its own array.
        /// </summary>
        public DeviceInfoBasic(DeviceInfoBasic src)
        {
            this.m_IpAddress = src.m_IpAddress;
            this.m_nDevType = src.m_nDevType;
            this.m_nModelNo = src.m_nModelNo;
            this.m_strModelName = src.m_strModelName;
            // This is the only item copied by value. The IPAddress reference is shared with the
            // source, and strings are immutable, so sharing them is harmless.
            this.m_byMacAddr = (null == src.m_byMacAddr) ? null : (byte[])src.m_byMacAddr.Clone();
            this.m_strVersion = src.m_strVersion;
            this.m_strSerialNo = src.m_strSerialNo;
            this.m_strUserName = src.m_strUserName;
            this.m_strPassword = src.m_strPassword;
            this.m_nHttpPort = src.m_nHttpPort;
            this.m_nFtpPort = src.m_nFtpPort;
            this.m_nTelnetPort = src.m_nTelnetPort;
            this.m_bHttps = src.m_bHttps;
            this.m_nResult = src.m_nResult;
        }

        /// <summary>IPアドレス</summary>
        public IPAddress IpAddress
        {
            get { return this.m_IpAddress; }
            set { this.m_IpAddress = value; }
        }

        /// <summary>機器種別 (eSaDeviceKinds の値)</summary>
        public int DevType
        {
            get { return this.m_nDevType; }
            set { this.m_nDevType = value; }
        }

        /// <summary>機種番号 (種別ごとの ModelCamera / ModelRecorder の値)</summary>
        public int ModelNo
        {
            get { return this.m_nModelNo; }
            set { this.m_nModelNo = value; }
        }

        /// <summary>
        /// 機種名。設定されていなければ機器種別と機種番号から引いた名前、それもなければ空文字列。
        /// </summary>
        public string ModelName
        {
            get
            {
                // A set name, even one that matches no model, takes precedence over the lookup.
                // Setting null or empty switches back to the lookup.
                if (!string.IsNullOrEmpty(this.m_strModelName))
                {
                    return this.m_strModelName;
                }
                // ChangeModelNoToModelName assigns the name only for a defined model, so an
                // unknown kind or number leaves this empty.
                string name = string.Empty;
                ChangeModelNoToModelName((eSaDeviceKinds)this.m_nDevType, this.m_nModelNo, ref name);
                return name;
            }
            set { this.m_strModelName = value; }
        }

        /// <summary>MACアドレス (6 バイト、不明なら null)</summary>
        public byte[] MacAddr
        {
            get { return this.m_byMacAddr; }
            set { this.m_byMacAddr = value; }
        }

        /// <summary>バージョン</summary>
        public string Version
        {
            get { return this.m_strVersion; }
            // Null becomes empty here, so Version, SerialNo, UserName and Password never return
            // null.
            set { this.m_strVersion = value ?? string.Empty; }
        }

        /// <summary>シリアル番号</summary>
        public string SerialNo
        {
            get { return this.m_strSerialNo; }
            set { this.m_strSerialNo = value ?? string.Empty; }
        }

        /// <summary>ユーザー名</summary>
        public string UserName
        {
            get { return this.m_strUserName; }
            set { this.m_strUserName = value ?? string.Empty; }
        }

        /// <summary>パスワード</summary>
        public string Password
        {
            get { return this.m_strPassword; }
            set { this.m_strPassword = value ?? string.Empty; }
        }

        /// <summary>HTTPポート番号</summary>
        public int HttpPort
        {
            get { return this.m_nHttpPort; }
            set { this.m_nHttpPort = value; }
        }

        /// <summary>FTPポート番号</summary>
        public int FtpPort
        {
            get { return this.m_nFtpPort; }
            set { this.m_nFtpPort = value; }
        }

        /// <summary>TELNETポート番号</summary>
        public int TelnetPort
        {
            get { return this.m_nTelnetPort; }
            set { this.m_nTelnetPort = value; }
        }

        /// <summary>HTTPS で接続する</summary>
        public bool Https
        {
            get { return this.m_bHttps; }
            set { this.m_bHttps = value; }
        }

        /// <summary>最後の処理結果 (戻り値コード)</summary>
        public int Result
        {
            get { return this.m_nResult; }
            set { this.m_nResult = value; }
        }

        /// <summary>
        /// 機種名から機器種別と機種番号を求める。名前は SharedInstance.GetModelName が返す名前と
        /// 大文字小文字を区別せずに比較する。
        /// </summary>
        /// <param name="strModelName">機種名</param>
        /// <param name="nDevType">機器種別 (見つからなければ変えない)</param>
        /// <param name="nModelNo">機種番号 (見つからなければ変えない)</param>
        /// <returns>true: 見つかった</returns>
        public static bool ChangeModelNo(string strModelName, ref int nDevType, ref int nModelNo)
        {
            if (string.IsNullOrEmpty(strModelName))
            {
                return false;
            }
            // Surrounding spaces are ignored, so " NX300 " is compared as "NX300", without regard
            // to case.
            string name = strModelName.Trim();
            // Recorder models are searched first, so a name defined in both enums resolves to
            // Recorder.
            foreach (ModelRecorder model in Enum.GetValues(typeof(ModelRecorder)))
            {
                if (string.Equals(name, model.ToString(), StringComparison.OrdinalIgnoreCase))
                {
                    nDevType = (int)eSaDeviceKinds.Recorder;
                    // The model number is the enum member's integer value. NX recorders and
                    // decoders also end up with the Recorder kind here.
                    nModelNo = (int)model;
                    return true;
                }
            }
            foreach (ModelCamera model in Enum.GetValues(typeof(ModelCamera)))
            {
                if (string.Equals(name, model.ToString(), StringComparison.OrdinalIgnoreCase))
                {
                    // The BB family are the HD cameras (HCM); the rest are cameras.
                    nDevType = IsModelCameraBB(model) ? (int)eSaDeviceKinds.HCM : (int)eSaDeviceKinds.Camera;
                    nModelNo = (int)model;
                    return true;
                }
            }
            // On a miss, both ref arguments keep the caller's values.
            return false;
        }

        /// <summary>
        /// 機器種別と機種番号から機種名を求める
        /// </summary>
        /// <returns>true: 名前のある機種</returns>
        public static bool ChangeModelNoToModelName(eSaDeviceKinds devType, int nModelNo, ref string strModelName)
        {
            bool bDefined;
            switch (devType)
            {
                case eSaDeviceKinds.Recorder:
                    // IsDefined with an int checks that the number is a member of the enum. An
                    // undefined number gives false and leaves the ref name unchanged.
                    bDefined = Enum.IsDefined(typeof(ModelRecorder), nModelNo);
                    break;
                case eSaDeviceKinds.Camera:
                // Camera and HCM share the ModelCamera numbering.
                case eSaDeviceKinds.HCM:
                    bDefined = Enum.IsDefined(typeof(ModelCamera), nModelNo);
                    break;
                default:
                    // Every other kind, such as DEVICE_UNKNOWN, never produces a name.
                    bDefined = false;
                    break;
            }
            if (!bDefined)
            {
                return false;
            }
            // This is only reached for a defined model number of a Recorder, Camera or HCM kind.
            strModelName = SharedInstance.GetModelName(devType, nModelNo);
            return true;
        }

        /// <summary>
        /// BB シリーズ (機種名が BB で始まる) のカメラかどうか
        /// </summary>
        public static bool IsModelCameraBB(ModelCamera model)
        {
            // Undefined values return false before the name is tested. The "BB" test is
            // case-sensitive, unlike the NX and DEC tests below.
            return Enum.IsDefined(typeof(ModelCamera), model) &&
                model.ToString().StartsWith("BB", StringComparison.Ordinal);
        }

        /// <summary>
        /// NX シリーズ (機種名が NX で始まる) のレコーダかどうか
        /// </summary>
        public static bool IsModelRecorderNx(ModelRecorder model)
        {
            // This is case-insensitive, so a member named "Nx..." also counts as NX.
            return Enum.IsDefined(typeof(ModelRecorder), model) &&
                model.ToString().StartsWith("NX", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// デコーダ (機種名が DEC で始まる) かどうか
        /// </summary>
        public static bool IsModelDecoder(ModelRecorder model)
        {
            // This is also case-insensitive. Decoders are members of ModelRecorder, so
            // ChangeModelNo classes them as Recorder.
            return Enum.IsDefined(typeof(ModelRecorder), model) &&
                model.ToString().StartsWith("DEC", StringComparison.OrdinalIgnoreCase);
        }
    }
}
