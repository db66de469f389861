/*
 * Holds the HD600 v1.0x settings definitions: enums whose member values are the device codes for
 * each selectable setting, and the hook overrides that the base settings class calls to get
 * text-field input properties, list lengths, per-row emptiness flags and per-row resets. Query
 * hooks write their result through a ref parameter and return 0, and only EraseUsrUserTbl can
 * return another value, by passing on a failing GetValue code. Length hooks report either a fixed
 * count or the length of a backing array field, and most IsEmpty checks pair with an Erase that
 * writes the sentinel they test for (99 in date and time fields, 0 or an empty string elsewhere),
 * so an erased row then reads as empty. Row indexes are used with no bounds checks, so callers
 * must keep them below the lengths the matching GetLen hooks report.
 */
using System;
using System.Drawing;


namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// HD600 v1.00, v1.20, v1.30, v1.40, v1.50の設定項目
    /// </summary>
    public partial class RecPropertiesHd600v10x : RecPropertiesHd600
    {
        #region 設定値定義

        /// <summary>シーケンス切替時間</summary>
        public enum RecDispDwellTime
        {
            /// <summary>20sec</summary>
            Setup20s = 20,

            /// <summary>10sec</summary>
            Setup10s = 10,

            /// <summary>5sec</summary>
            Setup5s = 5,

            /// <summary>3sec</summary>
            Setup3s = 3,

            /// <summary>2sec</summary>
            Setup2s = 2,
        }

        /// <summary>MON2ステータス表示</summary>
        public enum RecDispMon2StatusDisplay
        {
            /// <summary>Lower</summary>
            SetupLower = 1,

            /// <summary>Upper</summary>
            SetupUpper = 0,
        }

        /// <summary>HDDー 時間稼動累計時間</summary>
        public enum RecHourMeter
        {
            /// <summary>3000h</summary>
            Setup3000h = 3,

            /// <summary>2000h</summary>
            Setup2000h = 2,

            /// <summary>1000h</summary>
            Setup1000h = 1,

            /// <summary>5000h</summary>
            Setup5000h = 5,

            /// <summary>4000h</summary>
            Setup4000h = 4,

            /// <summary>無効</summary>
            SetupOff = 0,
        }

        /// <summary>ライン速度</summary>
        public enum RecLineSpeed
        {
            /// <summary>AutoNegotiation</summary>
            SetupAuto = 0,

            /// <summary>10Mbps / Half duplex</summary>
            Setup10Half = 6,

            /// <summary>10Mbps / Full duplex</summary>
            Setup10Full = 5,

            /// <summary>100Mbps / Half duplex</summary>
            Setup100Half = 4,

            /// <summary>100Mbps / Full duplex</summary>
            Setup100Full = 3,

            /// <summary>1000Mbps / Half duplex</summary>
            Setup1000Half = 2,

            /// <summary>1000Mbps / Full duplex</summary>
            Setup1000Full = 1
        }

        /// <summary>告警出力用データ時間</summary>
        public enum RecNetAlarmData
        {
            /// <summary>1.0sec</summary>
            Setup1s = 2,
        }

        /// <summary>ボーレート</summary>
        public enum RecNetBaudRate
        {
            /// <summary>38400bps</summary>
            Setup38400 = 4,

            /// <summary>19200bps</summary>
            Setup19200 = 3,

            /// <summary>9600bps</summary>
            Setup9600 = 2,

            /// <summary>4800bps</summary>
            Setup4800 = 1,

            /// <summary>2400bps</summary>
            Setup2400 = 0,
        }

        /// <summary>カメラデータ配信対象 台数</summary>
        public enum RecNetCamCtrlComp
        {
            /// <summary>1000台</summary>
            SetupL = 2,

            /// <summary>256台</summary>
            SetupM = 1,

            /// <summary>16台</summary>
            SetupS = 0,
        }

        /// <summary>カメラデータ配信方式</summary>
        public enum RecNetCamCtrlType
        {
            /// <summary>PSDP</summary>
            SetupPSD = 3,

            /// <summary>RS-485</summary>
            SetupRS485 = 2,

            /// <summary>リアルタイムコードのみ</summary>
            SetupCOAX = 1,

            /// <summary>行わない</summary>
            SetupOff = 0,
        }

        /// <summary>データ長</summary>
        public enum RecNetDataBit
        {
            /// <summary>8bit</summary>
            Setup8bit = 1,

            /// <summary>7bit</summary>
            Setup7bit = 0,
        }

        /// <summary>境界線表示</summary>
        public enum RecDispBoarderMode
        {
            /// <summary>Black</summary>
            Black = 2,

            /// <summary>Gray</summary>
            Gray = 1,

            /// <summary>White</summary>
            White = 0,
        }

        /// <summary>黒帯表示</summary>
        public enum RecDispBlackBelt
        {
            /// <summary>Black</summary>
            Black = 2,

            /// <summary>Gray</summary>
            Gray = 1,

            /// <summary>無効</summary>
            Off = 0,
        }

        /// <summary>カメラタイトル表示位置</summary>
        public enum RecDispCamTimePosition
        {
            /// <summary>位置4(右下)</summary>
            RLower = 3,

            /// <summary>位置3(右上)</summary>
            RUpper = 2,

            /// <summary>位置2(左下)</summary>
            LLower = 1,

            /// <summary>位置1(左上)</summary>
            LUpper = 0,
        }

        /// <summary>ライブ画面 シーケンス実施タイミング設定</summary>
        public enum RecDispSeqTiming
        {
            /// <summary>外部</summary>
            SetupExt = 1,

            /// <summary>MON2</summary>
            SetupMon2 = 2,

            /// <summary>内部</summary>
            SetupInt = 0,
        }

        /// <summary>記録ビットレート</summary>
        public enum RecBitRate
        {
            /// <summary>制限無し</summary>
            SetupBitNoLimit = 0,

            /// <summary>8Mbps</summary>
            SetupBit8Mbps = 6,

            /// <summary>5Mbps</summary>
            SetupBit5Mbps = 5,

            /// <summary>3Mbps</summary>
            SetupBit3Mbps = 4,

            /// <summary>2Mbps</summary>
            SetupBit2Mbps = 3,

            /// <summary>1024kbps</summary>
            SetupBit1024kbps = 2,

            /// <summary>512kbps</summary>
            SetupBit512kbps = 1,
        }

        /// <summary>記録カメラ</summary>
        public enum EveRecrdingCamera
        {
            /// <summary>カメラ16</summary>
            Setup16 = 16,

            /// <summary>カメラ15</summary>
            Setup15 = 15,

            /// <summary>カメラ14</summary>
            Setup14 = 14,

            /// <summary>カメラ13</summary>
            Setup13 = 13,

            /// <summary>カメラ12</summary>
            Setup12 = 12,

            /// <summary>カメラ11</summary>
            Setup11 = 11,

            /// <summary>カメラ10</summary>
            Setup10 = 10,

            /// <summary>カメラ9</summary>
            Setup9 = 9,

            /// <summary>カメラ8</summary>
            Setup8 = 8,

            /// <summary>カメラ7</summary>
            Setup7 = 7,

            /// <summary>カメラ6</summary>
            Setup6 = 6,

            /// <summary>カメラ5</summary>
            Setup5 = 5,

            /// <summary>カメラ4</summary>
            Setup4 = 4,

            /// <summary>カメラ3</summary>
            Setup3 = 3,

            /// <summary>カメラ2</summary>
            Setup2 = 2,

            /// <summary>カメラ1</summary>
            Setup1 = 1,

            /// <summary>設定無し</summary>
            SetupOff = 0,
        }

        /// <summary>連動カメラ</summary>
        public enum AssociateCamera
        {
            /// <summary>カメラ16</summary>
            SetupCam16 = 16,

            /// <summary>カメラ15</summary>
            SetupCam15 = 15,

            /// <summary>カメラ14</summary>
            SetupCam14 = 14,

            /// <summary>カメラ13</summary>
            SetupCam13 = 13,

            /// <summary>カメラ12</summary>
            SetupCam12 = 12,

            /// <summary>カメラ11</summary>
            SetupCam11 = 11,

            /// <summary>カメラ10</summary>
            SetupCam10 = 10,

            /// <summary>カメラ9</summary>
            SetupCam9 = 9,

            /// <summary>カメラ8</summary>
            SetupCam8 = 8,

            /// <summary>カメラ7</summary>
            SetupCam7 = 7,

            /// <summary>カメラ6</summary>
            SetupCam6 = 6,

            /// <summary>カメラ5</summary>
            SetupCam5 = 5,

            /// <summary>カメラ4</summary>
            SetupCam4 = 4,

            /// <summary>カメラ3</summary>
            SetupCam3 = 3,

            /// <summary>カメラ2</summary>
            SetupCam2 = 2,

            /// <summary>カメラ1</summary>
            SetupCam1 = 1,

            /// <summary>設定無し</summary>
            SetupOff = 0,
        }

        /// <summary>アンプ出力用音声受信割り込み時間</summary>
        public enum AudioRcvIntForPC
        {
            /// <summary>360ms</summary>
            Setup360ms = 2,

            /// <summary>240ms</summary>
            Setup240ms = 1,

            /// <summary>120ms</summary>
            Setup120ms = 0,
        }

        /// <summary>ネットワーク表示 ライブシーケンス画面</summary>
        public enum RecDispNetLiveSeqScreen
        {
            /// <summary>カメラ16</summary>
            SetupCam16 = 16,

            /// <summary>カメラ15</summary>
            SetupCam15 = 15,

            /// <summary>カメラ14</summary>
            SetupCam14 = 14,

            /// <summary>カメラ13</summary>
            SetupCam13 = 13,

            /// <summary>カメラ12</summary>
            SetupCam12 = 12,

            /// <summary>カメラ11</summary>
            SetupCam11 = 11,

            /// <summary>カメラ10</summary>
            SetupCam10 = 10,

            /// <summary>カメラ9</summary>
            SetupCam9 = 9,

            /// <summary>カメラ8</summary>
            SetupCam8 = 8,

            /// <summary>カメラ7</summary>
            SetupCam7 = 7,

            /// <summary>カメラ6</summary>
            SetupCam6 = 6,

            /// <summary>カメラ5</summary>
            SetupCam5 = 5,

            /// <summary>カメラ4</summary>
            SetupCam4 = 4,

            /// <summary>カメラ3</summary>
            SetupCam3 = 3,

            /// <summary>カメラ2</summary>
            SetupCam2 = 2,

            /// <summary>カメラ1</summary>
            SetupCam1 = 1,

            /// <summary>画面無し</summary>
            SetupNone = 0,

            /// <summary>4画面(カメラ13～16)</summary>
            SetupQuad13_16 = 20,

            /// <summary>4画面(カメラ9～12)</summary>
            SetupQuad9_12 = 19,

            /// <summary>4画面(カメラ5～8)</summary>
            SetupQuad5_8 = 18,

            /// <summary>4画面(カメラ1～4)</summary>
            SetupQuad1_4 = 17,
        }

        /// <summary>ネットワーク表示 シーケンス方式</summary>
        public enum RecDispNetMethodSequence
        {
            /// <summary>4画面</summary>
            Setup4Screen = 1,

            /// <summary>1画面</summary>
            Setup1Screen = 0,
        }

        /// <summary>ライブ画面</summary>
        public enum RecDispScreen
        {
            /// <summary>シーケンス</summary>
            SetupSeq = 31,

            /// <summary>カメラ16</summary>
            SetupCam16 = 16,

            /// <summary>カメラ15</summary>
            SetupCam15 = 15,

            /// <summary>カメラ14</summary>
            SetupCam14 = 14,

            /// <summary>カメラ13</summary>
            SetupCam13 = 13,

            /// <summary>カメラ12</summary>
            SetupCam12 = 12,

            /// <summary>カメラ11</summary>
            SetupCam11 = 11,

            /// <summary>カメラ10</summary>
            SetupCam10 = 10,

            /// <summary>カメラ9</summary>
            SetupCam9 = 9,

            /// <summary>カメラ8</summary>
            SetupCam8 = 8,

            /// <summary>カメラ7</summary>
            SetupCam7 = 7,

            /// <summary>カメラ6</summary>
            SetupCam6 = 6,

            /// <summary>カメラ5</summary>
            SetupCam5 = 5,

            /// <summary>カメラ4</summary>
            SetupCam4 = 4,

            /// <summary>カメラ3</summary>
            SetupCam3 = 3,

            /// <summary>カメラ2</summary>
            SetupCam2 = 2,

            /// <summary>カメラ1</summary>
            SetupCam1 = 1,

            /// <summary>画面無し</summary>
            SetupNone = 0,

            /// <summary>16画面</summary>
            Setup16Scrn = 25,

            /// <summary>12画面 (カメラH/W)</summary>
            Setup12ScrnWDB = 30,

            /// <summary>12画面 (カメラH/W)</summary>
            Setup12ScrnWDA = 29,

            /// <summary>9画面　(カメラH/W)</summary>
            Setup9ScrnWD = 28,

            /// <summary>9画面   (カメラH/W)</summary>
            Setup9ScrnB = 24,

            /// <summary>9画面   (カメラH/W)</summary>
            Setup9ScrnA = 23,

            /// <summary>8画面</summary>
            Setup8Scrn = 22,

            /// <summary>7画面(カメラH/W)</summary>
            Setup7ScrnWD = 27,

            /// <summary>4画面(カメラH/W)</summary>
            Setup4ScrnWD = 26,

            /// <summary>4画面(ﾗｲﾌﾞ表示枠固定)</summary>
            Setup4ScrnD = 20,

            /// <summary>4画面(ﾗｲﾌﾞ表示枠固定)</summary>
            Setup4ScrnC = 19,

            /// <summary>4画面(ﾗｲﾌﾞ表示枠固定)</summary>
            Setup4ScrnB = 18,

            /// <summary>4画面(ﾗｲﾌﾞ表示枠固定)</summary>
            Setup4ScrnA = 17,
        }
        #endregion


        #region テキストプロパティ取得

        /// <summary>
        /// 転送先サーバのアドレスリストボックスのサイズ取得
        /// </summary>
        /// <param name="properties">プロパティ格納用構造体</param>
        /// <returns>取得の成否</returns>
        protected override int GetTxtPropSrvProxySrvAddress(ref TextProperty properties)
        {
            // Address-style fields use the TextProperty overload that ends in an extra-character
            // string, here "-." so hyphens and dots pass along with the base characters;
            // GetTxtPropNetPanpAddress passes exactly these arguments, and
            // GetTxtPropNetDnsDomainName differs only by 1 in place of 0 as the first argument.
            properties = new TextProperty(0, 255, false, true, true, 3, "-.");
            // Every text-property hook returns 0 on success, and none of them in this class has a
            // failure path.
            return 0;
        }

        /// <summary>
        /// 転送先PROXポートリストボックスのサイズ取得
        /// </summary>
        /// <param name="properties">プロパティ格納用構造体</param>
        /// <returns>取得の成否</returns>
        protected override int GetTxtPropSrvProxyPort(ref TextProperty properties)
        {
            // Port fields use the numeric overload; the pair 1, 65535 spans the valid TCP/UDP port
            // numbers and 5 is the digit count of 65535. The HTTP, FTP, camera-port and PANP-port
            // hooks pass identical arguments, so a change to the port limits has to be made in
            // each of them.
            properties = new TextProperty(1, 5, 1, 65535, false, true, true, 2);
            return 0;
        }

        /// <summary>
        /// 転送先PROX除外アドレスリストボックスのサイズ取得
        /// </summary>
        /// <param name="properties">プロパティ格納用構造体</param>
        /// <returns>取得の成否</returns>
        protected override int GetTxtPropSrvProxyExceptAdr(ref TextProperty properties)
        {
            // Differs from the proxy server address arguments in two places: 128 in place of 255,
            // and the extra-character string "*.;" in place of "-.", which adds '*' and ';' to the
            // accepted punctuation.
            properties = new TextProperty(0, 128, false, true, true, 3, "*.;");
            return 0;
        }

        /// <summary>
        /// PSDPカメラ台数テキストボックスのサイズ取得
        /// </summary>
        /// <param name="properties">プロパティ格納用構造体</param>
        /// <returns>取得の成否</returns>
        protected virtual int GetTxtPropNetPSDataCameraNumberSetup(ref TextProperty properties)
        {
            // Declared virtual rather than override, so this hook starts here and derived models
            // can replace it. The numeric pair 1, 999 and the digit count 3 agree, since 999 is
            // the largest three-digit value.
            properties = new TextProperty(1, 3, 1, 999, false, true, true, 2);
            return 0;
        }

        /// <summary>
        /// HTTPポートリストボックスのサイズ取得
        /// </summary>
        /// <param name="properties">プロパティ格納用構造体</param>
        /// <returns>取得の成否</returns>
        protected override int GetTxtPropNetHttpProt(ref TextProperty properties)
        {
            // Same numeric arguments as the proxy port hook: up to 5 digits with the 1 to 65535
            // port span.
            properties = new TextProperty(1, 5, 1, 65535, false, true, true, 2);
            return 0;
        }

        /// <summary>
        /// FTPクライアントポートリストボックスのサイズ取得
        /// </summary>
        /// <param name="properties">プロパティ格納用構造体</param>
        /// <returns>取得の成否</returns>
        protected override int GetTxtPropNetFtpProt(ref TextProperty properties)
        {
            // Identical to the HTTP port hook; the two are kept separate so a derived model can
            // override one without the other.
            properties = new TextProperty(1, 5, 1, 65535, false, true, true, 2);
            return 0;
        }

        /// <summary>
        /// カメラIPアドレスリストボックスのサイズ取得
        /// </summary>
        /// <param name="properties">プロパティ格納用構造体</param>
        /// <returns>取得の成否</returns>
        protected override int GetTxtPropNetIpv4CamIpAdr(ref TextProperty properties)
        {
            // Octet fields use the numeric overload with 3 digits and the 0 to 255 span of one
            // dotted-decimal IPv4 octet. These arguments recur unchanged in the camera, PC, Mnt
            // and DNS address, mask and gateway hooks below.
            properties = new TextProperty(1, 3, 0, 255, false, true, true, 2);
            return 0;
        }

        /// <summary>
        /// カメラサブネットリストボックスのサイズ取得
        /// </summary>
        /// <param name="properties">プロパティ格納用構造体</param>
        /// <returns>取得の成否</returns>
        protected override int GetTxtPropNetIpv4CamMask(ref TextProperty properties)
        {
            // Subnet masks share the octet arguments, so the 0 to 255 check is made on each octet
            // on its own and not on the mask as a whole.
            properties = new TextProperty(1, 3, 0, 255, false, true, true, 2);
            return 0;
        }

        /// <summary>
        /// カメラゲートウェイアドレスリストボックスのサイズ取得
        /// </summary>
        /// <param name="properties">プロパティ格納用構造体</param>
        /// <returns>取得の成否</returns>
        protected override int GetTxtPropNetIpv4CamGateway(ref TextProperty properties)
        {
            // Gateway octets use the same 0 to 255 span as address octets, so 0 is accepted here
            // too.
            properties = new TextProperty(1, 3, 0, 255, false, true, true, 2);
            return 0;
        }

        /// <summary>
        /// PCIPアドレスリストボックスのサイズ取得
        /// </summary>
        /// <param name="properties">プロパティ格納用構造体</param>
        /// <returns>取得の成否</returns>
        protected override int GetTxtPropNetIpv4PcIpAdr(ref TextProperty properties)
        {
            // PC address octets share the camera address octet arguments.
            properties = new TextProperty(1, 3, 0, 255, false, true, true, 2);
            return 0;
        }

        /// <summary>
        /// PCサブネットリストボックスのサイズ取得
        /// </summary>
        /// <param name="properties">プロパティ格納用構造体</param>
        /// <returns>取得の成否</returns>
        protected override int GetTxtPropNetIpv4PcMask(ref TextProperty properties)
        {
            // PC mask octets share the octet arguments used for every other IPv4 field in this
            // block.
            properties = new TextProperty(1, 3, 0, 255, false, true, true, 2);
            return 0;
        }

        /// <summary>
        /// PCゲートウェイアドレスリストボックスのサイズ取得
        /// </summary>
        /// <param name="properties">プロパティ格納用構造体</param>
        /// <returns>取得の成否</returns>
        protected override int GetTxtPropNetIpv4PcGateway(ref TextProperty properties)
        {
            // PC gateway octets share the octet arguments.
            properties = new TextProperty(1, 3, 0, 255, false, true, true, 2);
            return 0;
        }

        /// <summary>
        /// Mnt IPアドレスリストボックスのサイズ取得
        /// </summary>
        /// <param name="properties">プロパティ格納用構造体</param>
        /// <returns>取得の成否</returns>
        protected override int GetTxtPropNetIpv4MntIpAdr(ref TextProperty properties)
        {
            // Mnt address octets use the same 3-digit, 0 to 255 arguments.
            properties = new TextProperty(1, 3, 0, 255, false, true, true, 2);
            return 0;
        }

        /// <summary>
        /// Mnt サブネットリストボックスのサイズ取得
        /// </summary>
        /// <param name="properties">プロパティ格納用構造体</param>
        /// <returns>取得の成否</returns>
        protected override int GetTxtPropNetIpv4MntMask(ref TextProperty properties)
        {
            // Mnt mask octets use the same octet arguments.
            properties = new TextProperty(1, 3, 0, 255, false, true, true, 2);
            return 0;
        }

        /// <summary>
        /// Mnt ゲートウェイアドレスリストボックスのサイズ取得
        /// </summary>
        /// <param name="properties">プロパティ格納用構造体</param>
        /// <returns>取得の成否</returns>
        protected override int GetTxtPropNetIpv4MntGateway(ref TextProperty properties)
        {
            // Mnt gateway octets use the same octet arguments.
            properties = new TextProperty(1, 3, 0, 255, false, true, true, 2);
            return 0;
        }

        /// <summary>
        /// DNSプライマリサーババドレスリストボックスのサイズ取得
        /// </summary>
        /// <param name="properties">プロパティ格納用構造体</param>
        /// <returns>取得の成否</returns>
        protected override int GetTxtPropNetDnsPrimary(ref TextProperty properties)
        {
            // The primary DNS server address is entered octet by octet with the shared 0 to 255
            // arguments.
            properties = new TextProperty(1, 3, 0, 255, false, true, true, 2);
            return 0;
        }

        /// <summary>
        /// DNSセカンダリサーババドレスリストボックスのサイズ取得
        /// </summary>
        /// <param name="properties">プロパティ格納用構造体</param>
        /// <returns>取得の成否</returns>
        protected override int GetTxtPropNetDnsSecondary(ref TextProperty properties)
        {
            // The secondary DNS server uses the same octet arguments as the primary.
            properties = new TextProperty(1, 3, 0, 255, false, true, true, 2);
            return 0;
        }

        /// <summary>
        /// ドメイン名リストボックスのサイズ取得
        /// </summary>
        /// <param name="properties">プロパティ格納用構造体</param>
        /// <returns>取得の成否</returns>
        protected override int GetTxtPropNetDnsDomainName(ref TextProperty properties)
        {
            // Same arguments as the proxy server address except that the first value is 1 rather
            // than 0; the DDNS host name and DDNS update host name hooks pass these exact
            // arguments too.
            properties = new TextProperty(1, 255, false, true, true, 3, "-.");
            return 0;
        }

        /// <summary>
        /// カメラポート番号リストボックスのサイズ取得
        /// </summary>
        /// <param name="properties">プロパティ格納用構造体</param>
        /// <returns>取得の成否</returns>
        protected override int GetTxtPropNetPortNumCam(ref TextProperty properties)
        {
            // Camera port numbers use the shared 5-digit, 1 to 65535 port arguments.
            properties = new TextProperty(1, 5, 1, 65535, false, true, true, 2);
            return 0;
        }

        /// <summary>
        /// DDNSアップデート用ユーザー名リストボックスのサイズ取得
        /// </summary>
        /// <param name="properties">プロパティ格納用構造体</param>
        /// <returns>取得の成否</returns>
        protected override int GetTxtPropNetDdnsUserName(ref TextProperty properties)
        {
            // The fourth argument is false here, where the address and SNMP hooks pass true; the
            // admin and user name hooks share that false. The extra-character string is printable
            // ASCII punctuation without '"' and '&', and '&' is what separates it from the SNMP
            // character string.
            properties = new TextProperty(0, 32, false, false, true, 3, "!#$%'()*+,-./:;<=>?@[\\]^_`{|}~");
            return 0;
        }

        /// <summary>
        /// DDNSアップデート設定パスワードリストボックスのサイズ取得
        /// </summary>
        /// <param name="properties">プロパティ格納用構造体</param>
        /// <returns>取得の成否</returns>
        protected override int GetTxtPropNetDdnsPassword(ref TextProperty properties)
        {
            // Identical to the DDNS user name arguments except for the third value, true; the
            // admin and user password hooks also pass true there, so that argument is the one that
            // tells password fields apart.
            properties = new TextProperty(0, 32, true, false, true, 3, "!#$%'()*+,-./:;<=>?@[\\]^_`{|}~");
            return 0;
        }

        /// <summary>
        /// DDNSホスト名リストボックスのサイズ取得
        /// </summary>
        /// <param name="properties">プロパティ格納用構造体</param>
        /// <returns>取得の成否</returns>
        protected override int GetTxtPropNetDdnsHostName(ref TextProperty properties)
        {
            // Same arguments as the DNS domain name: first value 1, 255 length, "-." extra
            // characters.
            properties = new TextProperty(1, 255, false, true, true, 3, "-.");
            return 0;
        }

        /// <summary>
        /// SNMP通信コミュニティー名リストボックスのサイズ取得
        /// </summary>
        /// <param name="properties">プロパティ格納用構造体</param>
        /// <returns>取得の成否</returns>
        protected override int GetTxtPropNetSnmpCommunity(ref TextProperty properties)
        {
            // The SNMP character string equals the DDNS one plus '&'. This field has 32 as its
            // second argument, where the contact, system name and location fields have 255.
            properties = new TextProperty(0, 32, false, true, true, 3, "!#$%&'()*+,-./:;<=>?@[\\]^_`{|}~");
            return 0;
        }

        /// <summary>
        /// 連絡先リストボックスのサイズ取得
        /// </summary>
        /// <param name="properties">プロパティ格納用構造体</param>
        /// <returns>取得の成否</returns>
        protected override int GetTxtPropNetSnmpContact(ref TextProperty properties)
        {
            // SNMP contact uses the SNMP character string with 255 as its second argument.
            properties = new TextProperty(0, 255, false, true, true, 3, "!#$%&'()*+,-./:;<=>?@[\\]^_`{|}~");
            return 0;
        }

        /// <summary>
        /// 装置名リストボックスのサイズ取得
        /// </summary>
        /// <param name="properties">プロパティ格納用構造体</param>
        /// <returns>取得の成否</returns>
        protected override int GetTxtPropNetSnmpSystemName(ref TextProperty properties)
        {
            // System name shares the contact field's arguments exactly.
            properties = new TextProperty(0, 255, false, true, true, 3, "!#$%&'()*+,-./:;<=>?@[\\]^_`{|}~");
            return 0;
        }

        /// <summary>
        /// 装置設置場所リストボックスのサイズ取得
        /// </summary>
        /// <param name="properties">プロパティ格納用構造体</param>
        /// <returns>取得の成否</returns>
        protected override int GetTxtPropNetSnmpLocation(ref TextProperty properties)
        {
            // Location shares the contact field's arguments exactly.
            properties = new TextProperty(0, 255, false, true, true, 3, "!#$%&'()*+,-./:;<=>?@[\\]^_`{|}~");
            return 0;
        }

        /// <summary>
        /// PANP自動ネットワーク設定ポートリストボックスのサイズ取得
        /// </summary>
        /// <param name="properties">プロパティ格納用構造体</param>
        /// <returns>取得の成否</returns>
        protected override int GetTxtPropNetPanpPort(ref TextProperty properties)
        {
            // PANP port shares the 5-digit, 1 to 65535 port arguments.
            properties = new TextProperty(1, 5, 1, 65535, false, true, true, 2);
            return 0;
        }

        /// <summary>
        /// PANP自動ネットワーク設定アドレスリストボックスのサイズ取得
        /// </summary>
        /// <param name="properties">プロパティ格納用構造体</param>
        /// <returns>取得の成否</returns>
        protected override int GetTxtPropNetPanpAddress(ref TextProperty properties)
        {
            // The PANP address takes the same arguments as the proxy server address, first value 0
            // and "-." extra characters.
            properties = new TextProperty(0, 255, false, true, true, 3, "-.");
            return 0;
        }

        /// <summary>
        /// 管理者ユーザ名リストボックスのサイズ取得
        /// </summary>
        /// <param name="properties">プロパティ格納用構造体</param>
        /// <returns>取得の成否</returns>
        protected override int GetTxtPropUsrAdminName(ref TextProperty properties)
        {
            // Uses the overload with no extra-character string, so the field is limited to the
            // base characters; 5 and 14 are the first two arguments, and the fourth is false as in
            // the DDNS user name hook.
            properties = new TextProperty(5, 14, false, false, true, 3);
            return 0;
        }

        /// <summary>
        /// 管理者パスワードリストボックスのサイズ取得
        /// </summary>
        /// <param name="properties">プロパティ格納用構造体</param>
        /// <returns>取得の成否</returns>
        protected override int GetTxtPropUsrAdminPassword(ref TextProperty properties)
        {
            // Admin password: 5 and 8 as the leading arguments, with the password-style third
            // argument true.
            properties = new TextProperty(5, 8, true, false, true, 3);
            return 0;
        }

        /// <summary>
        /// ユーザー名リストボックスのサイズ取得
        /// </summary>
        /// <param name="properties">プロパティ格納用構造体</param>
        /// <returns>取得の成否</returns>
        protected override int GetTxtPropUsrUserName(ref TextProperty properties)
        {
            // User names take the same arguments as the admin name, so both obey one length rule.
            properties = new TextProperty(5, 14, false, false, true, 3);
            return 0;
        }

        /// <summary>
        /// ユーザーパスワードリストボックスのサイズ取得
        /// </summary>
        /// <param name="properties">プロパティ格納用構造体</param>
        /// <returns>取得の成否</returns>
        protected override int GetTxtPropUsrUserPassword(ref TextProperty properties)
        {
            // User passwords take the same arguments as the admin password.
            properties = new TextProperty(5, 8, true, false, true, 3);
            return 0;
        }

        /// <summary>
        /// PCアドレスリストボックスのサイズ取得
        /// </summary>
        /// <param name="properties">プロパティ格納用構造体</param>
        /// <returns>取得の成否</returns>
        protected override int GetTxtPropUsrHostIpAdr(ref TextProperty properties)
        {
            // Host address octets add "*" as an extra character on top of the 0 to 255 octet
            // arguments, so an octet box can hold a '*' as well as digits.
            properties = new TextProperty(1, 3, 0, 255, false, true, true, 2, "*");
            return 0;
        }

        /// <summary>
        /// PCアドレスリストボックス(1オクテット)のサイズ取得
        /// </summary>
        /// <param name="properties">プロパティ格納用構造体</param>
        /// <returns>取得の成否</returns>
        protected override int GetTxtPropUsrHostIpAdr1Oct(ref TextProperty properties)
        {
            // The first octet leaves out the "*" extra character that the generic host octet
            // allows, so a '*' there is refused.
            properties = new TextProperty(1, 3, 0, 255, false, true, true, 2);
            return 0;
        }

        /// <summary>
        /// PCアドレスリストボックス(4オクテット)のサイズ取得
        /// </summary>
        /// <param name="properties">プロパティ格納用構造体</param>
        /// <returns>取得の成否</returns>
        protected override int GetTxtPropUsrHostIpAdr4Oct(ref TextProperty properties)
        {
            // The fourth octet keeps "*" but raises the lower numeric bound from 0 to 1, so only
            // this octet refuses a plain 0.
            properties = new TextProperty(1, 3, 1, 255, false, true, true, 2, "*");
            return 0;
        }

        /// <summary>
        /// Gives the DDNS update host name field the same arguments as the DDNS host name and DNS
        /// domain name fields.
        /// </summary>
        protected override int GetTxtPropNetDdnsUpdateHostName(ref TextProperty properties)
        {
            properties = new TextProperty(1, 255, false, true, true, 3, "-.");
            return 0;
        }

        #endregion

        #region 配列要素数取得

        #region システム設定

        /// <summary>
        /// 日付設定 - 夏時刻リストの一行目の要素数取得
        /// </summary>
        /// <param name="value">要素数の格納先</param>
        /// <returns>取得の成否</returns>
        protected virtual int GetLenSimpleTimeTableDateStart(ref int value)
        {
            // Base value for the simple time-table hooks: DateEnd, Week, RecRate and RecQuality
            // all delegate here, so overriding this one method in a derived model changes all five
            // counts together.
            value = 4;
            return 0;
        }

        /// <summary>
        /// 日付設定 - 夏時刻リストの二行目の要素数取得
        /// </summary>
        /// <param name="value">要素数の格納先</param>
        /// <returns>取得の成否</returns>
        protected virtual int GetLenSimpleTimeTableDateEnd(ref int value)
        {
            // Delegates, so the end-date row always has the same count as the start-date row.
            return GetLenSimpleTimeTableDateStart(ref value);
        }

        /// <summary>
        /// 録画/圧縮設定 - 週間情報リストの3カラム目の要素数取得
        /// </summary>
        /// <param name="value">要素数の格納先</param>
        /// <returns>取得の成否</returns>
        protected virtual int GetLenSimpleTimeTableWeek(ref int value)
        {
            // Delegates to the start-date count, giving 4 unless a derived class overrides either
            // method.
            return GetLenSimpleTimeTableDateStart(ref value);
        }

        /// <summary>
        /// 録画/圧縮設定 - 週間情報リストの6カラム目の要素数取得
        /// </summary>
        /// <param name="value">要素数の格納先</param>
        /// <returns>取得の成否</returns>
        protected virtual int GetLenSimpleTimeTableRecRate(ref int value)
        {
            // Delegates to the start-date count.
            return GetLenSimpleTimeTableDateStart(ref value);
        }

        /// <summary>
        /// 録画/圧縮設定 - 週間情報リストの14カラム目の要素数取得
        /// </summary>
        /// <param name="value">要素数の格納先</param>
        /// <returns>取得の成否</returns>
        protected virtual int GetLenSimpleTimeTableRecQuality(ref int value)
        {
            // Delegates to the start-date count.
            return GetLenSimpleTimeTableDateStart(ref value);
        }

        /// <summary>
        /// サマータイム設定リストの要素数取得
        /// </summary>
        /// <param name="value">要素数の格納先</param>
        /// <returns>取得の成否</returns>
        protected override int GetLenSysDateSummerTimeTbl(ref int value)
        {
            // Reports the current backing array length, so the count follows whatever array
            // m_sysSummerTimes holds when called.
            value = m_sysSummerTimes.Length;
            return 0;
        }

        /// <summary>
        /// サマータイム設定リストの1行目の要素数取得
        /// </summary>
        /// <param name="value">要素数の格納先</param>
        /// <returns>取得の成否</returns>
        protected override int GetLenSysDateSummerTimeTblDisp(ref int value)
        {
            // A fixed column count, unrelated to the number of summer-time rows.
            value = 10;
            return 0;
        }
        #endregion

        #region カメラ設定

        /// <summary>
        /// カメラ設定 - 記録位置リストの要素数取得
        /// </summary>
        /// <param name="value">要素数の格納先</param>
        /// <returns>取得の成否</returns>
        protected override int GetLenEmeCamRecTbl(ref int value)
        {
            // Row count follows m_emeRecCam, while the emptiness check for these rows reads the
            // camera table.
            value = m_emeRecCam.Length;
            return 0;
        }
        #endregion

        #region 告警設定

        /// <summary>
        /// 告警設定 - 告警操作盤告警(操作時) - 告警操作盤１リストの要素数取得
        /// </summary>
        /// <param name="value">要素数の格納先</param>
        /// <returns>取得の成否</returns>
        protected override int GetLenEveTermTrmTbl(ref int value)
        {
            // Row count comes from m_eveAlarmTrmCmd; GetLenEveCmdCamTbl returns the same length.
            value = m_eveAlarmTrmCmd.Length;
            return 0;
        }

        /// <summary>
        /// 告警設定 - 告警操作盤 - モニタへのアクションリストの1番目の要素数取得
        /// </summary>
        /// <param name="value">要素数の格納先</param>
        /// <returns>取得の成否</returns>
        protected override int GetLenEveTermTrmMonitorAction(ref int value)
        {
            // A fixed count of 2, independent of any array.
            value = 2;
            return 0;
        }

        /// <summary>
        /// 告警設定 - 告警操作盤告警カメラ - 告警操作盤2リストの要素数取得
        /// </summary>
        /// <param name="value">要素数の格納先</param>
        /// <returns>取得の成否</returns>
        protected override int GetLenEveSiteCamTbl(ref int value)
        {
            // Row count follows m_eveAlarmSite.
            value = m_eveAlarmSite.Length;
            return 0;
        }

        /// <summary>
        /// 告警設定 - 告警映像 - カメラ1リストの要素数取得
        /// </summary>
        /// <param name="value">要素数の格納先</param>
        /// <returns>取得の成否</returns>
        protected virtual int GetLenEveVideoCamTbl(ref int value)
        {
            // Virtual and new at this level; row count follows m_eveAlarmVideo.
            value = m_eveAlarmVideo.Length;
            return 0;
        }

        /// <summary>
        /// 告警設定 - VMD - 告警VMD1リストの要素数取得
        /// </summary>
        /// <param name="value">要素数の格納先</param>
        /// <returns>取得の成否</returns>
        protected virtual int GetLenEveVmdCamTbl(ref int value)
        {
            // Row count follows m_eveAlarmVmd, and each of these rows is the vmdIndex used by the
            // VMD area hooks.
            value = m_eveAlarmVmd.Length;
            return 0;
        }

        /// <summary>
        /// 告警設定 - 告警操作盤 - モニタへのアクションリストの1番目の要素数取得
        /// </summary>
        /// <param name="value">要素数の格納先</param>
        /// <returns>取得の成否</returns>
        protected override int GetLenEveCmdCamTbl(ref int value)
        {
            // Reports the same array length as GetLenEveTermTrmTbl.
            value = m_eveAlarmTrmCmd.Length;
            return 0;
        }
        #endregion

        #region スケジュール設定

        /// <summary>
        /// 録画スケジュール設定 - 時間帯 - 日付設定リストの要素数取得
        /// </summary>
        /// <param name="value">要素数の格納先</param>
        /// <returns>取得の成否</returns>
        protected override int GetLenSchTimeDateTbl(ref int value)
        {
            // First dimension of the two-dimensional schedule table; for a table created as [8, 6]
            // this gives 8, and GetLenSchTimePeriodTbl gives 6.
            value = m_schTimeTable.GetLength(0);
            return 0;
        }

        /// <summary>
        /// 録画スケジュール設定 - 時間帯 - 日付設定リストの1行目の要素数取得
        /// </summary>
        /// <param name="value">要素数の格納先</param>
        /// <returns>取得の成否</returns>
        protected override int GetLenSchTimeDateTblDisp(ref int value)
        {
            // A fixed count of 9, not taken from m_schTimeTable.
            value = 9;
            return 0;
        }

        /// <summary>
        /// 録画スケジュール設定 - 時間帯 - 日時表リストの要素数取得
        /// </summary>
        /// <param name="value">要素数の格納先</param>
        /// <returns>取得の成否</returns>
        protected override int GetLenSchTimePeriodTbl(ref int value)
        {
            // Second dimension of m_schTimeTable, the range for index2 in
            // IsEmptySchTimePeriodTblDisp and EraseSchTimePeriodTblDisp.
            value = m_schTimeTable.GetLength(1);
            return 0;
        }

        /// <summary>
        /// 録画スケジュール設定 - 時間帯 - 日時表リストの1行目の要素数取得
        /// </summary>
        /// <param name="value">要素数の格納先</param>
        /// <returns>取得の成否</returns>
        protected override int GetLenSchTimePeriodTblDisp(ref int value)
        {
            // A fixed count of 6.
            value = 6;
            return 0;
        }

        /// <summary>
        /// 録画スケジュール設定 - 時間帯 - 対象期間リストの要素数取得
        /// </summary>
        /// <param name="value">要素数の格納先</param>
        /// <returns>取得の成否</returns>
        protected override int GetLenSchProgramTbl(ref int value)
        {
            // First dimension of m_schRecCam; GetLenSchCamTbl reports the second.
            value = m_schRecCam.GetLength(0);
            return 0;
        }

        /// <summary>
        /// 録画スケジュール設定 - 時間帯 - 対象期間リストの1行目の要素数取得
        /// </summary>
        /// <param name="value">要素数の格納先</param>
        /// <returns>取得の成否</returns>
        protected override int GetLenSchProgramTblDisp(ref int value)
        {
            // A fixed count of 8.
            value = 8;
            return 0;
        }

        /// <summary>
        /// 録画スケジュール設定 - 時間帯 - カメラ設定リストの要素数取得
        /// </summary>
        /// <param name="value">要素数の格納先</param>
        /// <returns>取得の成否</returns>
        protected override int GetLenSchCamTbl(ref int value)
        {
            // Second dimension of m_schRecCam. IsEmptySchCamTbl looks up this index in the camera
            // table, so the camera table must be at least this long.
            value = m_schRecCam.GetLength(1);
            return 0;
        }

        /// <summary>
        /// 録画スケジュール設定 - 特定日リストの要素数取得
        /// </summary>
        /// <param name="value">要素数の格納先</param>
        /// <returns>取得の成否</returns>
        protected override int GetLenSchSpecialTbl(ref int value)
        {
            // Row count follows m_schSpDay, the array that the special-day IsEmpty and Erase hooks
            // index.
            value = m_schSpDay.Length;
            return 0;
        }
        #endregion

        #region 表示設定

        /// <summary>
        /// 表示設定 - カメラグループリストの要素数取得
        /// </summary>
        /// <param name="value">要素数の格納先</param>
        /// <returns>取得の成否</returns>
        protected override int GetLenCamGroupTbl(ref int value)
        {
            // The group count is the length of m_camGroupTitle, one title per group.
            value = m_camGroupTitle.Length;
            return 0;
        }

        /// <summary>
        /// 表示設定 - カメラグループリストの1行目の要素数取得
        /// </summary>
        /// <param name="value">要素数の格納先</param>
        /// <returns>取得の成否</returns>
        protected override int GetLenCamGroupTblDisp(ref int value)
        {
            // A fixed count of 8.
            value = 8;
            return 0;
        }

        /// <summary>
        /// 表示設定 - 1画面リストの要素数取得
        /// </summary>
        /// <param name="value">要素数の格納先</param>
        /// <returns>取得の成否</returns>
        protected override int GetLenCamStep1seqTbl(ref int value)
        {
            // Row count follows m_cam1Sequence.
            value = m_cam1Sequence.Length;
            return 0;
        }

        /// <summary>
        /// 表示設定 - 4画面リストの要素数取得
        /// </summary>
        /// <param name="value">要素数の格納先</param>
        /// <returns>取得の成否</returns>
        protected override int GetLenCamStep4seqTbl(ref int value)
        {
            // Row count follows m_cam4Sequence.
            value = m_cam4Sequence.Length;
            return 0;
        }

        /// <summary>
        /// 表示設定 - 表示枠固定リストの要素数取得
        /// </summary>
        /// <param name="value">要素数の格納先</param>
        /// <returns>取得の成否</returns>
        protected virtual int GetLenDispSetScreenEnable(ref int value)
        {
            // Row count follows m_DispSetScreen.
            value = m_DispSetScreen.Length;
            return 0;
        }

        /// <summary>
        /// 表示設定 - 表示枠固定リストの2行目の要素数取得
        /// </summary>
        /// <param name="value">要素数の格納先</param>
        /// <returns>取得の成否</returns>
        protected virtual int GetLenDispSetScreenCamDisp(ref int value)
        {
            // Fixed at 16, the same value as the per-camera counts below it and as the highest
            // camera number in the camera enums.
            value = 16;
            return 0;
        }

        /// <summary>
        /// 表示設定 - モニター1設定リストの2行目の要素数取得
        /// </summary>
        /// <param name="value">要素数の格納先</param>
        /// <returns>取得の成否</returns>
        protected virtual int GetLenDispMon1LiveSequence(ref int value)
        {
            // Fixed at 16 for monitor 1.
            value = 16;
            return 0;
        }

        /// <summary>
        /// 表示設定 - モニター2設定リストの2行目の要素数取得
        /// </summary>
        /// <param name="value">要素数の格納先</param>
        /// <returns>取得の成否</returns>
        protected virtual int GetLenDispMon2LiveSequence(ref int value)
        {
            // Fixed at 16 for monitor 2.
            value = 16;
            return 0;
        }

        /// <summary>
        /// 表示設定 - 画像重畳設定リストの2行目の要素数取得
        /// </summary>
        /// <param name="value">要素数の格納先</param>
        /// <returns>取得の成否</returns>
        protected virtual int GetLenDispCamtitleDisplay(ref int value)
        {
            // Fixed at 16.
            value = 16;
            return 0;
        }

        /// <summary>
        /// 表示設定 - 画像重畳設定リストの2行目の要素数取得
        /// </summary>
        /// <param name="value">要素数の格納先</param>
        /// <returns>取得の成否</returns>
        protected virtual int GetLenDispCamtitleEmbeddedRec(ref int value)
        {
            // Fixed at 16; its summary matches the display hook above it, but the two are separate
            // overrides.
            value = 16;
            return 0;
        }

        /// <summary>
        /// 表示設定 - ネットワーク表示リストの2行目の要素数取得
        /// </summary>
        /// <param name="value">要素数の格納先</param>
        /// <returns>取得の成否</returns>
        protected virtual int GetLenDispNetLiveSeq1Screen(ref int value)
        {
            // Fixed at 16; the 4-screen variant delegates here.
            value = 16;
            return 0;
        }

        /// <summary>
        /// 表示設定 - ネットワーク表示リストの4行目の要素数取得
        /// </summary>
        /// <param name="value">要素数の格納先</param>
        /// <returns>取得の成否</returns>
        protected virtual int GetLenDispNetLiveSeq4Screen(ref int value)
        {
            // Delegates, so the 4-screen list has the same 16 count unless the 1-screen hook is
            // overridden.
            return GetLenDispNetLiveSeq1Screen(ref value);
        }
        #endregion

        #region サービス設定

        /// <summary>
        /// サービス設定 - 転送先アドレスリストの要素数取得
        /// </summary>
        /// <param name="value">要素数の格納先</param>
        /// <returns>取得の成否</returns>
        protected override int GetLenSrvMailToAdrTbl(ref int value)
        {
            // Row count follows m_srvMailToAddress.
            value = m_srvMailToAddress.Length;
            return 0;
        }
        #endregion

        #region ネットワーク設定

        /// <summary>
        /// ネットワーク設定 - ポート転送設定リストの要素数取得
        /// </summary>
        /// <param name="value">要素数の格納先</param>
        /// <returns>取得の成否</returns>
        protected override int GetLenNetPortFwCamTbl(ref int value)
        {
            // Row count follows m_netPortFw.
            value = m_netPortFw.Length;
            return 0;
        }

        /// <summary>
        /// ネットワーク設定 - PANP自動ネットワーク設定リストの要素数取得
        /// </summary>
        /// <param name="value">要素数の格納先</param>
        /// <returns>取得の成否</returns>
        protected override int GetLenNetPanpAddressTbl(ref int value)
        {
            // Row count follows m_netPanpAddress.
            value = m_netPanpAddress.Length;
            return 0;
        }

        /// <summary>
        /// ネットワーク設定 - カメラデータ配信対象 台数リストの要素数取得
        /// </summary>
        /// <param name="value">要素数の格納先</param>
        /// <returns>取得の成否</returns>
        protected virtual int GetLenNetCamCtrlComp(ref int value)
        {
            // Virtual and new at this level; row count follows m_NetCamCtrlComp.
            value = m_NetCamCtrlComp.Length;
            return 0;
        }

        /// <summary>
        /// ネットワーク設定 - カメラデータ配信方式リストの要素数取得
        /// </summary>
        /// <param name="value">要素数の格納先</param>
        /// <returns>取得の成否</returns>
        protected virtual int GetLenNetCamCtrlType(ref int value)
        {
            // Row count follows m_NetCamCtrlType.
            value = m_NetCamCtrlType.Length;
            return 0;
        }

        /// <summary>
        /// ネットワーク設定 - PSDP 台数設定リストの要素数取得
        /// </summary>
        /// <param name="value">要素数の格納先</param>
        /// <returns>取得の成否</returns>
        protected virtual int GetLenNetPSDataCameraNumberSetup(ref int value)
        {
            // Row count follows m_NetPSDataCameraNumberSetup.
            value = m_NetPSDataCameraNumberSetup.Length;
            return 0;
        }

        /// <summary>
        /// ネットワーク設定 - RS485制御時接続するｶﾒﾗChリストの要素数取得
        /// </summary>
        /// <param name="value">要素数の格納先</param>
        /// <returns>取得の成否</returns>
        protected virtual int GetLenNetRS485ControlCameraCh(ref int value)
        {
            // Row count follows m_NetRS485ControlCameraCh.
            value = m_NetRS485ControlCameraCh.Length;
            return 0;
        }
        #endregion

        #region ユーザー設定

        /// <summary>
        /// ユーザー設定 - 管理者 - テーブルの要素数取得
        /// </summary>
        /// <param name="value">要素数の格納先</param>
        /// <returns>取得の成否</returns>
        protected override int GetLenUsrAdminTbl(ref int value)
        {
            // The administrator table always has exactly one row.
            value = 1;
            return 0;
        }

        /// <summary>
        /// ユーザー設定 - 管理者 - 映像ソース別 制御/表示許可のパラメータ配列の要素数取得
        /// </summary>
        /// <param name="value">要素数の格納先</param>
        /// <returns>取得の成否</returns>
        protected override int GetLenUsrAdminCamTbl(ref int value)
        {
            // Reads the PartitionCam length from the single administrator record, so m_athAdmin
            // and its PartitionCam array must both be set.
            value = m_athAdmin.PartitionCam.Length;
            return 0;
        }

        /// <summary>
        /// ユーザー設定 - ユーザ - テーブルの要素数取得
        /// </summary>
        /// <param name="value">要素数の格納先</param>
        /// <returns>取得の成否</returns>
        protected override int GetLenUsrUserTbl(ref int value)
        {
            // Row count is the full m_athUser length, counting registered and unregistered slots
            // alike.
            value = m_athUser.Length;
            return 0;
        }

        /// <summary>
        /// ユーザー設定 - ユーザ - 映像ソース別 制御/表示許可のパラメータ配列の要素数取得
        /// </summary>
        /// <param name="value">要素数の格納先</param>
        /// <returns>取得の成否</returns>
        protected override int GetLenUsrUserCamTbl(ref int value)
        {
            // Takes the camera count from the first user only, so it throws when m_athUser is
            // empty, and the value fits other rows only when every user's PartitionCam has this
            // length.
            value = m_athUser[0].PartitionCam.Length;
            return 0;
        }

        /// <summary>
        /// ユーザー設定 - PC - テーブルの要素数取得
        /// </summary>
        /// <param name="value">要素数の格納先</param>
        /// <returns>取得の成否</returns>
        protected override int GetLenUsrHostTbl(ref int value)
        {
            // Row count is the full m_athHost length.
            value = m_athHost.Length;
            return 0;
        }

        /// <summary>
        /// ユーザー設定 - PC - 映像ソース別 制御/表示許可のパラメータ配列の要素数取得
        /// </summary>
        /// <param name="value">要素数の格納先</param>
        /// <returns>取得の成否</returns>
        protected override int GetLenUsrHostCamTbl(ref int value)
        {
            // Like the user version, reads only the first host's PartitionCam and needs m_athHost
            // to be non-empty.
            value = m_athHost[0].PartitionCam.Length;
            return 0;
        }

        /// <summary>
        /// ユーザー設定 - 認証権限設定テーブルの要素数取得
        /// </summary>
        /// <param name="value">要素数の格納先</param>
        /// <returns>取得の成否</returns>
        protected override int GetLenUsrLevelTbl(ref int value)
        {
            // Row count follows m_athLevel.
            value = m_athLevel.Length;
            return 0;
        }
        #endregion

        #region 告警設定

        /// <summary>
        /// 告警設定 - VMD - 警備領域の要素数取得
        /// </summary>
        /// <param name="value">要素数の格納先</param>
        /// <returns>取得の成否</returns>
        protected virtual int GetLenEveVmdAreaRectangle(ref int value)
        {
            // Each VMD entry reports a fixed 4 areas; the vmdAreaIndex given to the area hooks
            // must stay below this.
            value = 4;
            return 0;
        }
        #endregion

        #endregion

        #region 配列要素初期化フラグ取得

        #region システム設定

        /// <summary>
        /// 日付設定 - 夏時刻リスト要素初期化フラグ取得
        /// </summary>
        /// <param name="index">インデックス</param>
        /// <param name="empty">格納先</param>
        /// <returns>取得の成否</returns>
        protected override int IsEmptySysDateSummerTimeTblDisp(int index, ref bool empty)
        {
            // SummerTime is copied into a local, so this method only reads and never changes the
            // stored row.
            SummerTime summerTime = m_sysSummerTimes[index];
            // Only the four SummerIn year, month, day and hour fields are tested. Minutes and the
            // SummerOut part are ignored, so a row whose start is all 99 counts as empty whatever
            // its end holds; EraseSysDateSummerTimeTblDisp sets all ten fields, so an erased row
            // passes this test.
            if ((99 == summerTime.SummerIn.TimeYear) && (99 == summerTime.SummerIn.TimeMonth) && (99 == summerTime.SummerIn.TimeDay) && (99 == summerTime.SummerIn.TimeHour))
            {
                empty = true;
            }
            else
            {
                empty = false;
            }
            // Every IsEmpty hook returns 0; the answer is only in the ref flag.
            return 0;
        }
        #endregion

        #region カメラ設定

        /// <summary>
        /// カメラ設定 - 記録位置リスト要素初期化フラグ取得
        /// </summary>
        /// <param name="index">インデックス</param>
        /// <param name="empty">格納先</param>
        /// <returns>取得の成否</returns>
        protected override int IsEmptyEmeCamRecTbl(int index, ref bool empty)
        {
            // A record-position row counts as empty when the camera at the same index is: no
            // model, or no address. The return value of the delegate call is discarded.
            IsEmptyCamNetworkTbl(index, ref empty);
            return 0;
        }
        #endregion

        #region 告警設定

        /// <summary>
        /// 告警設定 - 告警操作盤告警(操作時) - 告警操作盤１リスト要素初期化フラグ取得
        /// </summary>
        /// <param name="index">インデックス</param>
        /// <param name="empty">格納先</param>
        /// <returns>取得の成否</returns>
        protected override int IsEmptyEveTermTrmTbl(int index, ref bool empty)
        {
            // A terminal alarm row is empty when its RecChannel is 0, the value EraseEveTermTrmTbl
            // writes.
            empty = (0 == m_eveTrmAlm[index].RecChannel);
            return 0;
        }

        /// <summary>
        /// 告警設定 - 告警操作盤告警カメラ - 告警操作盤2リスト要素初期化フラグ取得
        /// </summary>
        /// <param name="index">インデックス</param>
        /// <param name="empty">格納先</param>
        /// <returns>取得の成否</returns>
        protected override int IsEmptyEveSiteCamTbl(int index, ref bool empty)
        {
            // Same rule on m_eveSiteAlm: RecChannel 0 means empty.
            empty = (0 == m_eveSiteAlm[index].RecChannel);
            return 0;
        }

        /// <summary>
        /// 告警設定 - 告警操作盤 - モニタへのアクションリスト要素初期化フラグ取得
        /// </summary>
        /// <param name="index">インデックス</param>
        /// <param name="empty">格納先</param>
        /// <returns>取得の成否</returns>
        protected override int IsEmptyEveCmdCamTbl(int index, ref bool empty)
        {
            // Same rule on m_eveAlarmTrmCmd, the array whose length GetLenEveCmdCamTbl reports.
            empty = (0 == m_eveAlarmTrmCmd[index].RecChannel);
            return 0;
        }
        #endregion

        #region スケジュール設定

        /// <summary>
        /// 録画スケジュール設定 - 時間帯 - 日時表リスト要素初期化フラグ取得
        /// </summary>
        /// <param name="index">インデックス</param>
        /// <param name="index2">インデックス2</param>
        /// <param name="empty">格納先</param>
        /// <returns>取得の成否</returns>
        protected override int IsEmptySchTimePeriodTblDisp(int index, int index2, ref bool empty)
        {
            // The slot is empty only when all four start and stop fields are 99. A slot with 99 in
            // just some of them, for example StartHour 99 but StartMin 0, counts as in use.
            if ((99 == m_schTimeTable[index, index2].StartHour) && (99 == m_schTimeTable[index, index2].StartMin) && 
                (99 == m_schTimeTable[index, index2].StopHour) && (99 == m_schTimeTable[index, index2].StopMin))
            {
                empty = true;
            }
            else
            {
                empty = false;
            }
            return 0;
        }

        /// <summary>
        /// 録画スケジュール設定 - 時間帯 - カメラ設定リスト要素初期化フラグ取得
        /// </summary>
        /// <param name="index">インデックス</param>
        /// <param name="index2">インデックス2</param>
        /// <param name="empty">格納先</param>
        /// <returns>取得の成否</returns>
        protected override int IsEmptySchCamTbl(int index, int index2, ref bool empty)
        {
            // Only index2, the camera column, matters: the row is empty when that camera has no
            // model or no address, whatever the schedule row index is.
            IsEmptyCamNetworkTbl(index2, ref empty);
            return 0;
        }

        /// <summary>
        /// 録画スケジュール設定 - 特定日リスト要素初期化フラグ取得
        /// </summary>
        /// <param name="index">インデックス</param>
        /// <param name="empty">格納先</param>
        /// <returns>取得の成否</returns>
        protected override int IsEmptySchSpecialTbl(int index, ref bool empty)
        {
            // SpecialDay is read into a local, so this is a pure read.
            SpecialDay specialDay = m_schSpDay[index];
            // Emptiness needs only one sentinel: a row with Month 3 and Day 99 counts as empty,
            // because both fields must differ from 99 for the row to count as set.
            if ((99 != specialDay.Month) && (99 != specialDay.Day))
            {
                empty = false;
            }
            else
            {
                empty = true;
            }
            return 0;
        }
        #endregion

        #region カメラ設定 - 映像ソース設定

        /// <summary>
        /// カメラ設定 - 映像ソース設定リスト要素初期化フラグ取得
        /// </summary>
        /// <param name="index">インデックス</param>
        /// <param name="empty">格納先</param>
        /// <returns>取得の成否</returns>
        protected override int IsEmptyCamNetworkTbl(int index, ref bool empty)
        {
            // bRet is never reassigned; it only serves as the constant true that IsNullOrEmpty is
            // compared against.
            bool bRet = true;

            // Looks up index in NwCameras with no bounds check. Callers must pass an index below the
            // camera table length.
            NwCamera camera = NwCameras[index];

            // The condition reduces to "model is 0 or the address is null or empty". For example,
            // CamModel 5 with Address "" gives empty true, and CamModel 5 with a non-empty address
            // gives false.
            if (!((0 != camera.CamModel) && !(bRet == string.IsNullOrEmpty(camera.Address))))
            {
                empty = true;
            }
            else
            {
                empty = false;
            }
            return 0;
        }
        #endregion

        #region 表示設定

        /// <summary>
        /// 表示設定 - 1画面リスト要素初期化フラグ取得
        /// </summary>
        /// <param name="index">インデックス</param>
        /// <param name="empty">格納先</param>
        /// <returns>取得の成否</returns>
        protected override int IsEmptyCamStep1seqTbl(int index, ref bool empty)
        {
            // A 1-screen sequence step is empty when its CamChannel is 0.
            empty = (0 == m_cam1Sequence[index].CamChannel);
            return 0;
        }

        /// <summary>
        /// 表示設定 - 4画面リスト要素初期化フラグ取得
        /// </summary>
        /// <param name="index">インデックス</param>
        /// <param name="empty">格納先</param>
        /// <returns>取得の成否</returns>
        protected override int IsEmptyCamStep4seqTbl(int index, ref bool empty)
        {
            // A 4-screen sequence step is empty when its CamChannel is 0.
            empty = (0 == m_cam4Sequence[index].CamChannel);
            return 0;
        }
        #endregion

        #region サービス設定

        /// <summary>
        /// サービス設定 - 転送先アドレスリスト要素初期化フラグ取得
        /// </summary>
        /// <param name="index">インデックス</param>
        /// <param name="empty">格納先</param>
        /// <returns>取得の成否</returns>
        protected override int IsEmptySrvMailToAdrTbl(int index, ref bool empty)
        {
            // Both null and empty strings count as no address, so a null left by some other path
            // also reads as empty.
            empty = string.IsNullOrEmpty(m_srvMailToAddress[index].MailAddress);
            return 0;
        }
        #endregion

        #region ネットワーク設定

        /// <summary>
        /// ネットワーク設定 - ポート転送設定リスト要素初期化フラグ取得
        /// </summary>
        /// <param name="index">インデックス</param>
        /// <param name="empty">格納先</param>
        /// <returns>取得の成否</returns>
        protected override int IsEmptyNetPortFwCamTbl(int index, ref bool empty)
        {
            // A port-forwarding entry of 0 is empty, so 0 can never be stored as a real value in
            // this list.
            empty = (0 == m_netPortFw[index]);
            return 0;
        }

        /// <summary>
        /// ネットワーク設定 - PANP自動ネットワーク設定リスト要素初期化フラグ取得
        /// </summary>
        /// <param name="index">インデックス</param>
        /// <param name="empty">格納先</param>
        /// <returns>取得の成否</returns>
        protected override int IsEmptyNetPanpAddressTbl(int index, ref bool empty)
        {
            // A null or empty PANP address counts as an empty row.
            empty = string.IsNullOrEmpty(m_netPanpAddress[index]);
            return 0;
        }
        #endregion

        #region ユーザー設定

        /// <summary>
        /// ユーザー設定 - ユーザ - テーブル要素初期化フラグ取得
        /// </summary>
        /// <param name="index">インデックス</param>
        /// <param name="empty">格納先</param>
        /// <returns>取得の成否</returns>
        protected override int IsEmptyUsrUserTbl(int index, ref bool empty)
        {
            // Only the Regist flag decides: a user row with a name but Regist 0 still counts as
            // empty.
            empty = (0 == m_athUser[index].Regist);
            return 0;
        }

        /// <summary>
        /// ユーザー設定 - PC - テーブル要素初期化フラグ取得
        /// </summary>
        /// <param name="index">インデックス</param>
        /// <param name="empty">格納先</param>
        /// <returns>取得の成否</returns>
        protected override int IsEmptyUsrHostTbl(int index, ref bool empty)
        {
            // Only Regist decides for host rows.
            empty = (0 == m_athHost[index].Regist);
            return 0;
        }
        #endregion

        #region 告警設定

        /// <summary>
        /// 告警設定 - VMD - 警備領域要素初期化フラグ取得
        /// </summary>
        /// <param name="vmdIndex">VMD Index</param>
        /// <param name="vmdAreaIndex">VMD エリアIndex</param>
        /// <param name="empty">格納先</param>
        /// <returns>取得の成否</returns>
        protected virtual int IsEmptyEveVmdAreaRectangle(int vmdIndex, int vmdAreaIndex, ref bool empty)
        {
            // Uses Rectangle.IsEmpty, which is true only when X, Y, Width and Height are all 0, so
            // a zero-size rectangle at a non-zero position does not count as empty.
            empty = m_eveAlarmVmd[vmdIndex].VmdArea[vmdAreaIndex].IsEmpty;
            return 0;
        }

        #endregion

        #endregion

        #region 配列要素初期化

        #region システム設定

        /// <summary>
        /// 日付設定 - 夏時刻リスト要素初期化
        /// </summary>
        /// <param name="index">インデックス</param>
        /// <returns>取得の成否</returns>
        protected override int EraseSysDateSummerTimeTblDisp(int index)
        {
            // Writes 99 into every SummerIn and SummerOut field, a superset of the four fields
            // that IsEmptySysDateSummerTimeTblDisp tests.
            m_sysSummerTimes[index].SummerIn.TimeYear = 99;
            m_sysSummerTimes[index].SummerIn.TimeMonth = 99;
            m_sysSummerTimes[index].SummerIn.TimeDay = 99;
            m_sysSummerTimes[index].SummerIn.TimeHour = 99;
            m_sysSummerTimes[index].SummerIn.TimeMinute = 99;
            m_sysSummerTimes[index].SummerOut.TimeYear = 99;
            m_sysSummerTimes[index].SummerOut.TimeMonth = 99;
            m_sysSummerTimes[index].SummerOut.TimeDay = 99;
            m_sysSummerTimes[index].SummerOut.TimeHour = 99;
            m_sysSummerTimes[index].SummerOut.TimeMinute = 99;
            return 0;
        }
        #endregion

        #region カメラ設定

        /// <summary>
        /// カメラ設定 - 記録位置リスト要素初期化
        /// </summary>
        /// <param name="index">インデックス</param>
        /// <returns>取得の成否</returns>
        protected override int EraseEmeCamRecTbl(int index)
        {
            // Only RecRate is reset; the row's emptiness is judged elsewhere, from the camera
            // table.
            m_emeRecCam[index].RecRate = 0;
            return 0;
        }
        #endregion

        #region 告警設定

        /// <summary>
        /// 告警設定 - 告警操作盤告警(操作時) - 告警操作盤１リスト要素初期化
        /// </summary>
        /// <param name="index">インデックス</param>
        /// <returns>取得の成否</returns>
        protected override int EraseEveTermTrmTbl(int index)
        {
            // Clearing RecChannel to 0 is what makes IsEmptyEveTermTrmTbl report the row empty;
            // OutTrm is cleared alongside it.
            m_eveTrmAlm[index].RecChannel = 0;
            m_eveTrmAlm[index].OutTrm = 0;
            return 0;
        }

        /// <summary>
        /// 告警設定 - 告警操作盤告警カメラ - 告警操作盤2リスト要素初期化
        /// </summary>
        /// <param name="index">インデックス</param>
        /// <returns>取得の成否</returns>
        protected override int EraseEveSiteCamTbl(int index)
        {
            // Same reset on the site alarm row: RecChannel and OutTrm set to 0.
            m_eveSiteAlm[index].RecChannel = 0;
            m_eveSiteAlm[index].OutTrm = 0;
            return 0;
        }

        /// <summary>
        /// 告警設定 - 告警操作盤 - モニタへのアクションリスト要素初期化
        /// </summary>
        /// <param name="index">インデックス</param>
        /// <returns>取得の成否</returns>
        protected override int EraseEveCmdCamTbl(int index)
        {
            // Same reset on the command row, matching the RecChannel test in IsEmptyEveCmdCamTbl.
            m_eveAlarmTrmCmd[index].RecChannel = 0;
            m_eveAlarmTrmCmd[index].OutTrm = 0;
            return 0;
        }

        /// <summary>
        /// 告警設定 - VMD - 警備領域リスト要素初期化
        /// </summary>
        /// <param name="vmdIndex">VMD Index</param>
        /// <param name="vmdAreaIndex">VMD エリアIndex</param>
        /// <returns>取得の成否</returns>
        protected virtual int EraseEveVmdAreaRectangle(int vmdIndex, int vmdAreaIndex)
        {
            // Named constant used as the comparison target in the loop below.
            bool ExpectedValue = true; // 比較用

            // Rectangle is a value type, so the element is copied into a local here.
            Rectangle vmdArea = m_eveAlarmVmd[vmdIndex].VmdArea[vmdAreaIndex];
            // FromLTRB(0, 0, 0, 0) yields X, Y, Width and Height all 0, the state that
            // Rectangle.IsEmpty and IsEmptyEveVmdAreaRectangle treat as empty.
            vmdArea = Rectangle.FromLTRB(0, 0, 0, 0);
            // Writing the local back into the array is what actually clears the stored area;
            // changing only the local copy would leave the table untouched.
            m_eveAlarmVmd[vmdIndex].VmdArea[vmdAreaIndex] = vmdArea;

            Rectangle rect = new Rectangle();
            // Fetches the option rectangle for the area tag; each stored area is compared against
            // this value below.
            GetOption(TagCode.EveVmdArea, ref rect);

            // 告警ｴﾘｱ 配列数の取得
            Int32 num = 0;
            // The loop limit comes from the tag's array length, not from
            // GetLenEveVmdAreaRectangle, and its return code is ignored.
            GetArrayLength(TagCode.EveVmdArea, ref num);

            // Starts at 0 and becomes 1 only when a stored area matches the option rectangle.
            Int32 ret = 0; // エリア描画状態

            // ミラーデータから値を取得する
            Rectangle rectTmp = new Rectangle();
            // Scans every area of this VMD entry and stops at the first match, so one matching
            // area out of 4 is enough to set the flag.
            for (Int32 areaIndex = 0; areaIndex < num; areaIndex++)
            {
                // Reads each area of this VMD entry through the tag interface into rectTmp, the
                // mirror-data copy.
                GetValue(TagCode.EveVmdArea, vmdIndex, areaIndex, ref rectTmp);
                // Rectangle.Equals compares position and size, so a match needs all four values to
                // be equal.
                if (rect.Equals(rectTmp) == ExpectedValue)
                {
                    ret = 1;
                    break;
                }
            }

            // Stores the computed 0 or 1 in the setup tag for this VMD entry, so that flag is
            // refreshed on every area erase.
            SetValue(TagCode.EveVmdAreaSetup, vmdIndex, ret);
            return 0;
        }
        #endregion

        #region スケジュール設定

        /// <summary>
        /// 録画スケジュール設定 - 時間帯 - 日時表リスト要素初期化
        /// </summary>
        /// <param name="index">インデックス</param>
        /// <param name="index2">インデックス2</param>
        /// <returns>取得の成否</returns>
        protected override int EraseSchTimePeriodTblDisp(int index, int index2)
        {
            // The four time fields get the 99 sentinel tested by IsEmptySchTimePeriodTblDisp; all
            // four must be written for the slot to read as empty.
            m_schTimeTable[index, index2].StartHour = 99;
            m_schTimeTable[index, index2].StartMin = 99;
            m_schTimeTable[index, index2].StopHour = 99;
            m_schTimeTable[index, index2].StopMin = 99;
            // The mode and action flags are cleared to 0 so a reused slot does not keep its old
            // event, FTP, popup, PANP or mail settings.
            m_schTimeTable[index, index2].ScheduleMode = 0;
            m_schTimeTable[index, index2].EventMode = 0;
            m_schTimeTable[index, index2].FtpIntSend = 0;
            m_schTimeTable[index, index2].FtpAlmSend = 0;
            m_schTimeTable[index, index2].AlmPopup = 0;
            m_schTimeTable[index, index2].PANPSend = 0;
            m_schTimeTable[index, index2].AlmMail = 0;
            return 0;
        }

        /// <summary>
        /// 録画スケジュール設定 - 特定日リスト要素初期化
        /// </summary>
        /// <param name="index">インデックス</param>
        /// <returns>取得の成否</returns>
        protected override int EraseSchSpecialTbl(int index)
        {
            // Month and Day get 99; either alone would be enough for IsEmptySchSpecialTbl, and
            // Date is reset as well.
            m_schSpDay[index].Month = 99;
            m_schSpDay[index].Day = 99;
            m_schSpDay[index].Date = 99;
            return 0;
        }
        #endregion

        #region 表示設定

        /// <summary>
        /// 表示設定 - 1画面リスト要素初期化
        /// </summary>
        /// <param name="index">インデックス</param>
        /// <returns>取得の成否</returns>
        protected override int EraseCamStep1seqTbl(int index)
        {
            // CamChannel 0 is the empty marker that IsEmptyCamStep1seqTbl checks.
            m_cam1Sequence[index].CamChannel = 0;
            return 0;
        }

        /// <summary>
        /// 表示設定 - 4画面リスト要素初期化
        /// </summary>
        /// <param name="index">インデックス</param>
        /// <returns>取得の成否</returns>
        protected override int EraseCamStep4seqTbl(int index)
        {
            // CamChannel 0 is the empty marker that IsEmptyCamStep4seqTbl checks.
            m_cam4Sequence[index].CamChannel = 0;
            return 0;
        }
        #endregion

        #region サービス設定

        /// <summary>
        /// サービス設定 - 転送先アドレスリスト要素初期化
        /// </summary>
        /// <param name="index">インデックス</param>
        /// <returns>取得の成否</returns>
        protected override int EraseSrvMailToAdrTbl(int index)
        {
            // An empty string is what IsEmptySrvMailToAdrTbl detects as empty.
            m_srvMailToAddress[index].MailAddress = string.Empty;
            return 0;
        }
        #endregion

        #region ネットワーク設定

        /// <summary>
        /// ネットワーク設定 - ポート転送設定リスト要素初期化
        /// </summary>
        /// <param name="index">インデックス</param>
        /// <returns>取得の成否</returns>
        protected override int EraseNetPortFwCamTbl(int index)
        {
            // 0 is the empty marker checked by IsEmptyNetPortFwCamTbl.
            m_netPortFw[index] = 0;
            return 0;
        }

        /// <summary>
        /// ネットワーク設定 - PANP自動ネットワーク設定リスト要素初期化
        /// </summary>
        /// <param name="index">インデックス</param>
        /// <returns>取得の成否</returns>
        protected override int EraseNetPanpAddressTbl(int index)
        {
            // An empty string marks the PANP address row as empty.
            m_netPanpAddress[index] = string.Empty;
            return 0;
        }
        #endregion

        #region ユーザー設定

        /// <summary>
        /// ユーザー設定 - ユーザ - テーブル要素初期化
        /// </summary>
        /// <param name="index">インデックス</param>
        /// <returns>取得の成否</returns>
        protected override int EraseUsrUserTbl(int index)
        {
            // 比較用
            const bool isLastCurrent = true;

            // Holds each GetValue result; any non-zero code ends the method before the user table
            // is touched.
            Int32 ret = 0; // 呼び出し関数の戻り値

            int i = 0; // for文インデックス
            String userName = null;
            string adminName = null;
            string adminPassword = null;
            string userPassword = null;

            // 削除するユーザー名を取得
            userName = string.Empty;
            // Reads the name of the user being deleted before any row is shifted, because the
            // shift below overwrites this row.
            ret = GetValue(TagCode.UsrUserName, index, ref userName);
            if (0 != ret)
            {
                return ret;
            }

            // 管理者名を取得
            adminName = string.Empty;
            // Reads the administrator name for the comparison that follows.
            ret = GetValue(TagCode.UsrAdminName, ref adminName);
            if (0 != ret)
            {
                return ret;
            }

            // 管理者パスワードを取得
            adminPassword = string.Empty;
            // Reads the administrator password tag value.
            ret = GetValue(TagCode.UsrAdminPassword, ref adminPassword);
            if (0 != ret)
            {
                return ret;
            }

            // 管理者ユーザ用制御権限ユーザーパスワードを取得
            userPassword = string.Empty;
            // Reads the control user password value used by the replacements below.
            ret = GetValue(TagCode.UsrCtrlUserPass, ref userPassword);
            if (0 != ret)
            {
                return ret;
            }

            // 削除するユーザー名と一致する場合は取得した値で置き換える
            if (isLastCurrent == userName.Equals(adminName))
            {
                SetValue(TagCode.UsrAdminName, userPassword);
            }

            // 削除するユーザー名と一致する場合は取得した値で置き換える
            if (isLastCurrent == userName.Equals(adminPassword))
            {
                SetValue(TagCode.UsrAdminPassword, userPassword);
            }

            // 配列数取得
            Int32 count = 0;
            // The shift range comes from the tag array length, and its return code is not checked;
            // count is expected to equal the m_athUser length.
            GetArrayLength(TagCode.UsrUser, ref count);

            // 削除行以降を一行ずつ詰める
            i = index;
            // Unlike the other Erase hooks, this one removes the row and closes the gap instead of
            // blanking it in place. For count 5 and index 1, rows 2, 3 and 4 move up to 1, 2 and
            // 3, and row 4 is then reset; for index 4 nothing moves and only row 4 is reset.
            if (index < count - 1)
            {
                // users and m_athUser refer to the same array, so writes through either name
                // change the same elements.
                UserRegistUserExt[] users = this.m_athUser;
                for (i = index; i < count - 1; i++)
                {
                    // Each field is copied from the next row in turn; a new field added to the
                    // user record has to be copied here as well or it will stay on the wrong row.
                    users[i].Regist = users[i + 1].Regist;
                    m_athUser[i].UserName = m_athUser[i + 1].UserName;
                    m_athUser[i].Password = m_athUser[i + 1].Password;
                    m_athUser[i].Level = m_athUser[i + 1].Level;
                    m_athUser[i].Priority = m_athUser[i + 1].Priority;
                    m_athUser[i].StartMonitor = m_athUser[i + 1].StartMonitor;

                    // Copies the per-camera permissions too, so each row moves as a whole.
                    Int32 k = 0;
                    users = this.m_athUser;
                    // The loop runs over row i's PartitionCam length and reads the same positions
                    // from row i + 1, so both rows must hold equally long arrays.
                    for (k = 0; k < users[i].PartitionCam.Length; k++)
                    {
                        // Display and Ctrl are copied into the existing PartitionCam elements, so
                        // row i keeps its own array object.
                        users[i].PartitionCam[k].Display = users[i + 1].PartitionCam[k].Display;
                        m_athUser[i].PartitionCam[k].Ctrl = m_athUser[i + 1].PartitionCam[k].Ctrl;
                    }
                }
            }

            // 最終行は初期化
            m_athUser[count - 1].Regist = 0;
            // The last row gets the unregistered defaults: Regist 0 (which IsEmptyUsrUserTbl reads
            // as empty), empty name and password, Level and Priority 0, and StartMonitor 1.
            m_athUser[count - 1].UserName = string.Empty;
            m_athUser[count - 1].Password = string.Empty;
            m_athUser[count - 1].Level = 0;
            m_athUser[count - 1].Priority = 0;
            m_athUser[count - 1].StartMonitor = 1;
            // Every camera permission of the freed last row is reset to Display 1 and Ctrl 1.
            for (i = 0; i < m_athUser[count - 1].PartitionCam.Length; i++)
            {
                m_athUser[count - 1].PartitionCam[i].Display = 1;
                m_athUser[count - 1].PartitionCam[i].Ctrl = 1;
            }
            // Reached only when all four reads succeeded.
            return 0;
        }

        /// <summary>
        /// ユーザー設定 - PC - テーブル要素初期化
        /// </summary>
        /// <param name="index">インデックス</param>
        /// <returns>取得の成否</returns>
        protected override int EraseUsrHostTbl(int index)
        {
            // Host rows are reset in place with no shifting: Regist 0 marks the row empty, and the
            // other fields get the same defaults as a freed user row.
            m_athHost[index].Regist = 0;
            m_athHost[index].HostAddress = string.Empty;
            m_athHost[index].Level = 0;
            m_athHost[index].Priority = 0;
            m_athHost[index].StartMonitor = 1;
            // Resets each camera permission of the host to Display 1 and Ctrl 1.
            for (int i = 0; i < m_athHost[index].PartitionCam.Length; i++)
            {
                m_athHost[index].PartitionCam[i].Display = 1;
                m_athHost[index].PartitionCam[i].Ctrl = 1;
            }
            return 0;
        }
        #endregion

        #endregion
    }
}
