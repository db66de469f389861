/*
 * Reports the IP address from the first IPv4 entry and declares input limits as four nested enums.
 * MaxLen and MinLen hold character or digit counts, and MaxValues and MinValues hold numeric
 * bounds and item counts. Several names recur across the enums and pair a length with a value
 * range. For example, PortNum allows 1 to 5 digits in MinLen and MaxLen and values 1 to 65535 in
 * MinValues and MaxValues, and 65535 has exactly five digits. These are plain enum constants, so
 * using one as a number needs an int cast.
 */
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// プロパティクラス
    /// </summary>
    public class RecPropertiesHd600 : RecProperties
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RecPropertiesHd600() : base()
        {}

        #region HD600d用項目取得メソッド
        /// <summary>IPアドレス</summary>
        /// <returns>IPアドレス</returns>
        public override string GetIpAddr()
        {
            // Only index 0 of m_netV4Ip is formatted through ConvertIp.ToString and later entries
            // are ignored, so the collection must hold at least one entry.
            return ConvertIp.ToString(m_netV4Ip[0].IpAddress);
        }
        #endregion

        #region UNIT固有のEnum宣言
        /// <summary>文字最大長</summary>
        public enum MaxLen
        {
            /// <summary>ﾊﾟｽﾜｰﾄﾞ</summary>
            Password = 32,
            /// <summary>ユーザ名</summary>
            UserName = 32,
            /// <summary>カメラ名称(画面表示用)※拡張文字</summary>
            CamTitleEmbeddedRec = 14,
            /// <summary>カメラ名称(記憶用)</summary>
            CamTitleDisp = 14,
            /// <summary>Adminﾊﾟｽﾜｰﾄﾞ</summary>
            AdminPass = 8,
            /// <summary>AdminUserName</summary>
            AdminName = 14,
            /// <summary>ｼｽﾃﾑ名ｻｲｽﾞ</summary>
            SnmpSystem = 255,
            /// <summary>ｺﾐｭﾆﾃｨ名ｻｲｽﾞ</summary>
            SnmpCommunity = 32,
            /// <summary>ﾎｽﾄ名ｻｲｽﾞ</summary>
            HostName = 255,
            /// <summary>ﾄﾞﾒｲﾝ名ｻｲｽﾞ</summary>
            DomainName = 255,
            /// <summary>Ipv4の各octetの桁数の最大値</summary>
            Ipv4Octet = 3,
            /// <summary>IPアドレスの最大長</summary>
            Ipv4Address = 4,
            /// <summary>ProxyExceptアドレスの最大桁数</summary>
            ProxyExceptAdr = 128,
            /// <summary>FTP送信送信元アドレスの文字の最大値</summary>
            SrcAddress = 127,
            /// <summary>FTP送信送信先管理文字数の最大値</summary>
            DstAddress = 255,
            /// <summary>FTP送信間隔の桁数</summary>
            FtpSendInterval = 4,
            /// <summary>視野復帰ﾌﾟﾘｾｯﾄ</summary>
            SeqPreset = 3,
            /// <summary>ｻｰﾊﾞﾃﾞｨﾚｸﾄﾘ</summary>
            SrvDirectory = 255,
            /// <summary>ｻｰﾊﾞｱﾄﾞﾚｽ</summary>
            SrvAddress = 255,
            /// <summary>ｸﾞﾙｰﾌﾟﾃﾞｨｽﾌﾟﾚｲﾀｲﾄﾙ設定</summary>
            GroupTitle = 16,
            /// <summary>カメラ名称</summary>
            CamTitle = 16,
            /// <summary>IPv4アドレス</summary>
            CamAddress = 255,
            /// <summary>ポート番号</summary>
            PortNum = 5,
            /// <summary>上位アラーム監視[ﾌﾟﾘｾｯﾄ]桁数</summary>
            AlmPreset = 3,
            /// <summary>自動終了設定入力内容数値</summary>
            AutoLockPass = 5,
            /// <summary>簡易勤務表時刻の条件登録の最大文字数</summary>
            SimpleTimeTable = 4,
            /// <summary>PageSize機能：NEDｾﾝﾀｰのｶﾒﾗ設定の最大桁数</summary>
            NetPSDataCameraNumberSetup = 3,
            /// <summary>
            /// Dummy is the only MaxLen member with value 0, while other values repeat: Password,
            /// UserName and SnmpCommunity are all 32. A C# enum allows repeated values, so
            /// converting 32 back to MaxLen, or calling ToString on it, cannot tell those names
            /// apart. Some lengths match the digit count of a MaxValues bound: Ipv4Octet allows 3
            /// digits for 255, and AlmPreset, SeqPreset and NetPSDataCameraNumberSetup allow 3
            /// digits for 256, 256 and 999. Ipv4Address is 4 in both MaxLen and MinLen, so it is a
            /// fixed count.
            /// </summary>
            Dummy = 0
        }

        /// <summary>最大値</summary>
        public enum MaxValues
        {
            /// <summary>録画方式メニューの最大コード数</summary>
            RecProgram = 4,
            /// <summary>サマータイムの最大コード数</summary>
            SummerTime = 10,
            /// <summary>カメラ録画時間表個別カメラ録画ﾚｰﾄ解像度の解像度最大桁数</summary>
            SchCamResoution = 4,
            /// <summary>NET画面ﾗｲﾌﾞ監視ﾌﾞﾗｳｻﾞの画面ｼｰｹﾝｽに表示する映像数</summary>
            DispNetLiveSeqScreen = 16,
            /// <summary>NET画面ﾗｲﾌﾞ監視ﾌﾞﾗｳｻﾞの画面ｼｰｹﾝｽに表示する数</summary>
            DispNetLiveSeq = 16,
            /// <summary>MON画面ﾗｲﾌﾞ監視ﾌﾞﾗｳｻﾞの画面ｼｰｹﾝｽに表示する映像数</summary>
            DispMonLiveSeq = 16,
            /// <summary>LOCALﾎﾟｯﾌﾟｱｯﾌﾟ設定の数</summary>
            DispSetScreen = 14,
            /// <summary>LOCALﾎﾟｯﾌﾟｱｯﾌﾟ録画設定の数</summary>
            DispSetCamera = 16,
            /// <summary>ｵﾝﾋﾞｼﾞｮﾝ解析の検知ｴﾘｱの数</summary>
            VmdArea = 4,
            /// <summary>ｶﾒﾗ接続時のｱﾗｰﾑ通知に使用するﾘﾄﾗｲ機能のﾘﾄﾗｲ回数</summary>
            NetPanaAlarmRetry = 9,
            /// <summary>ｶﾒﾗ接続時、状態表示画面で制御可能なｶﾒﾗ選択ﾒﾆｭｰの数</summary>
            NetRS485ControlCameraCh = 16,
            /// <summary>PageSize機能：NEDｾﾝﾀｰのｶﾒﾗ設定の項目数</summary>
            NetPSDataCameraNumberSetupItems = 16,
            /// <summary>PageSize機能：REC機能本体が使用可能なｶﾒﾗ制御タイプ数</summary>
            ValidNetCamCtrlType = 8,
            /// <summary>PageSize機能：REC機能本体が使用可能なｶﾒﾗのｺﾝﾌﾟﾚｯｼｮﾝ数</summary>
            ValidNetCamCtrlComp = 8,
            /// <summary>ﾎﾟｯﾌﾟｱｯﾌﾟ動作数</summary>
            MonitorAction = 2,
            /// <summary>ユーザ制限ﾚﾍﾞﾙ数</summary>
            UserLevel = 3,
            /// <summary>ﾎｽﾄ数</summary>
            RegHost = 8,
            /// <summary>ユーザ数</summary>
            RegUser = 32,
            /// <summary>管理者数</summary>
            RegAdmin = 1,
            /// <summary>宛先E-MAILアドレス数</summary>
            DestinationMailAdr = 4,
            /// <summary>宛先ﾎｽﾄ名数</summary>
            DestinationPanaAdr = 8,
            /// <summary>IPv4Octetの最大値</summary>
            Ipv4Octet = 255,
            /// <summary>LAN PORT数</summary>
            LanPort = 3,
            /// <summary>視点復帰ｼｰｹﾝｽ数(16ｽﾃｯﾌﾟ)</summary>
            SequenceStep16 = 16,
            /// <summary>視点復帰ﾌﾟﾘｾｯﾄ最大表示数</summary>
            SeqPreset = 256,
            /// <summary>ｼｰｹﾝｽ数</summary>
            SequenceStep = 16,
            /// <summary>カメラｸﾞﾙｰﾌﾟ設定の数</summary>
            CamGroupDisp = 8,
            /// <summary>ｸﾞﾙｰﾌﾟ数</summary>
            CamGroup = 16,
            /// <summary>録画方式ﾌﾟﾛｸﾞﾗﾑ数</summary>
            RecProgramDisp = 8,
            /// <summary>録画ﾌﾟﾛｸﾞﾗﾑ数</summary>
            TimeTblPeriodDisp = 6,
            /// <summary>ﾃｰﾌﾞﾙ最大数</summary>
            TimeTblPeriod = 6,
            /// <summary>簡易一括入力ﾏｽｸ数</summary>
            TimeTblDateDisp = 9,
            /// <summary>曜日数</summary>
            TimeTblDate = 9,
            /// <summary>ﾎﾟｰﾄ数</summary>
            PortNum = 65535,
            /// <summary>上位Admin・ｱﾗｰﾑ監視[ﾌﾟﾘｾｯﾄ]桁数</summary>
            AlmPreset = 256,
            /// <summary>仮想ｶﾒﾗ数</summary>
            Terminal = 16,
            /// <summary>登録ｶﾒﾗ数</summary>
            RegCamera = 16,
            /// <summary>ｻﾏｰﾀｲﾑ数</summary>
            SummerTimeDisp = 10,
            /// <summary>カメラ録画REC ﾚｰﾄ 最大値設定数</summary>
            SchCamMaxRecRate = 4,
            /// <summary>ｶﾒﾗ名称(画面表示用)※拡張文字 最大表示数</summary>
            DispCamtitleEmbeddedRec = 16,
            /// <summary>ｶﾒﾗ名称(記憶用) 最大表示数</summary>
            DispCamtitleDisplay = 16,
            /// <summary>PageSize機能：NEDｾﾝﾀｰのｶﾒﾗ設定の最大数</summary>
            NetPSDataCameraNumberSetup = 999,
            /// <summary>PageSize機能：REC機能本体が使用可能なｶﾒﾗ制御タイプ最大数</summary>
            NetCamCtrlType = 16,
            /// <summary>PageSize機能：REC機能本体が使用可能なｶﾒﾗのｺﾝﾌﾟﾚｯｼｮﾝ最大数</summary>
            NetCamCtrlComp = 16,
            /// <summary>特殊日登録数</summary>
            SpecialDay = 30,
            /// <summary>
            /// As in MaxLen, Dummy is the only zero member, and values such as 16 repeat across
            /// many members. Display and plain pairs carry equal limits: TimeTblPeriodDisp and
            /// TimeTblPeriod are both 6, and TimeTblDateDisp and TimeTblDate are both 9. For
            /// presets, MinValues gives 1 to AlmPresetDisp and SeqPresetDisp but 0 to AlmPreset and
            /// SeqPreset, and MaxValues caps both at 256. AutoLockPass is 5 in both MinLen and
            /// MaxLen, so it is exactly five long, while AdminPass ranges from 5 to 8.
            /// </summary>
            Dummy = 0
        }

        /// <summary>最小値桁数</summary>
        public enum MinLen
        {
            /// <summary>ﾊﾟｽﾜｰﾄﾞ</summary>
            Password = 0,
            /// <summary>ユーザ名</summary>
            UserName = 0,
            /// <summary>カメラ名称(画面表示用)※拡張文字</summary>
            CamTitleEmbeddedRec = 0,
            /// <summary>カメラ名称(記憶用)</summary>
            CamTitleDisp = 0,
            /// <summary>Adminﾊﾟｽﾜｰﾄﾞ</summary>
            AdminPass = 5,
            /// <summary>AdminUsername</summary>
            AdminName = 5,
            /// <summary>ｼｽﾃﾑ名ｻｲｽﾞ</summary>
            SnmpSystem = 0,
            /// <summary>ｺﾐｭﾆﾃｨ名ｻｲｽﾞ</summary>
            SnmpCommunity = 0,
            /// <summary>ﾎｽﾄ名ｻｲｽﾞ</summary>
            HostName = 1,
            /// <summary>ﾄﾞﾒｲﾝ名ｻｲｽﾞ</summary>
            DomainName = 1,
            /// <summary>Ipv4の各octetの桁数の最小値</summary>
            Ipv4Octet = 1,
            /// <summary>IPアドレスの最大長</summary>
            Ipv4Address = 4,
            /// <summary>ProxyExceptアドレスの最小桁数</summary>
            ProxyExceptAdr = 0,
            /// <summary>FTP送信送信元アドレスの文字の最小値</summary>
            SrcAddress = 1,
            /// <summary>FTP送信送信先管理文字数の最小値</summary>
            DstAddress = 0,
            /// <summary>FTP送信間隔の桁数の最小値</summary>
            FtpSendInterval = 1,
            /// <summary>視野復帰ﾌﾟﾘｾｯﾄ</summary>
            SeqPreset = 0,
            /// <summary>ｻｰﾊﾞﾃﾞｨﾚｸﾄﾘ</summary>
            SrvDirectory = 0,
            /// <summary>ｻｰﾊﾞｱﾄﾞﾚｽ</summary>
            SrvAddress = 0,
            /// <summary>ｸﾞﾙｰﾌﾟﾃﾞｨｽﾌﾟﾚｲﾀｲﾄﾙ設定</summary>
            GroupTitle = 1,
            /// <summary>カメラ名称</summary>
            CamTitle = 1,
            /// <summary>IPv4アドレス</summary>
            CamAddress = 0,
            /// <summary>ポート番号</summary>
            PortNum = 1,
            /// <summary>上位Admin・ｱﾗｰﾑ監視[ﾌﾟﾘｾｯﾄ]桁数</summary>
            AlmPreset = 0,
            /// <summary>自動終了設定入力内容数値</summary>
            AutoLockPass = 5,
            /// <summary>PageSize機能：NEDｾﾝﾀｰのｶﾒﾗ設定の最大桁数</summary>
            NetPSDataCameraNumberSetup = 1
        }

        /// <summary>最小値</summary>
        public enum MinValues
        {
            /// <summary>Ipv4の各octetの桁数の最小値</summary>
            Ipv4Octet = 0,
            /// <summary>FTP送信間隔の数値の最小値</summary>
            FtpSendInterval = 1,
            /// <summary>視野復帰ﾌﾟﾘｾｯﾄﾃﾞｨｽﾌﾟﾚｲ</summary>
            SeqPresetDisp = 1,
            /// <summary>視野復帰ﾌﾟﾘｾｯﾄ</summary>
            SeqPreset = 0,
            /// <summary>ポート番号の最小値</summary>
            PortNum = 1,
            /// <summary>上位Admin・ｱﾗｰﾑ監視[ﾌﾟﾘｾｯﾄ]ﾃﾞｨｽﾌﾟﾚｲ</summary>
            AlmPresetDisp = 1,
            /// <summary>上位Admin・ｱﾗｰﾑ監視[ﾌﾟﾘｾｯﾄ]</summary>
            AlmPreset = 0,
            /// <summary>PageSize機能：NEDｾﾝﾀｰのｶﾒﾗ設定の最小数</summary>
            NetPSDataCameraNumberSetup = 1
        }

        #endregion

    }
}
