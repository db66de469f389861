/*
 * Implements the typed read and write accessors of a recorder settings document. Each getter
 * copies one stored field into its ref parameter and returns RES_OK; each setter narrows an int or
 * bool into a byte or ushort field. The stored fields include sequence steps, network cameras,
 * user, host and level records, IPv4 entries and disk thresholds. Some getters derive their
 * result: an int flag becomes true only when it is exactly 1, a preset of 0 becomes an empty
 * string, a 32-bit address is split into four bytes low byte first, and display and control flags
 * are combined into a 0/1/2 code. Camera maker, model and compression values are looked up in
 * tables keyed by the code that GetValCamNetModelCompress returns. Setting the television encoding
 * type runs the base handler first, then rebuilds one word table and stores it under six keys of
 * m_tblStrings.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    public partial class RecPropertiesHd600v10x : RecPropertiesHd600
    {
        #region 公開関数取得(Get)

        #region 共通系

        #region テレビモニタ

        // ディスプレイモニタ1:ライブシーケンス・滞留時間
        protected virtual int GetValDispMon1LiveSeqDwellTime(
            int stepNo,
            ref int value)
        {
            // stepNo indexes m_DispMon1LiveSequence directly, and the step's DwellTime is copied
            // unchanged, so whatever unit the stored step uses reaches the caller as is.
            value = m_DispMon1LiveSequence[stepNo].DwellTime;
            // Like every accessor in this class, the status is fixed at RES_OK. A bad index shows
            // up as an exception from the indexer, not as a result code.
            return RES_OK;
        }

        // ディスプレイモニタ1:シーケンス切り替え時間
        protected virtual int GetValDispMon1SequenceTiming(
            ref int value)
        {
            // Monitor 1 keeps one switching timing for the whole sequence, apart from the per-step
            // dwell times read above, and it is returned without conversion.
            value = m_DispMon1SequenceTiming;
            return RES_OK;
        }

        // ディスプレイモニタ2:ステータス表示
        protected virtual int GetValDispMon2StatusDisplay(
            ref int value)
        {
            // The status display setting is passed through as its stored int code; no mapping to a
            // bool happens here.
            value = m_DispMon2StatusDisplay;
            return RES_OK;
        }

        // ディスプレイモニタ2:カメラタイトル表示
        protected virtual int GetValDispMon2CameraTitleDisplay(
            ref int value)
        {
            // Returned as the stored int code, in the same way as the status display above.
            value = m_DispMon2CameraTitleDisplay;
            return RES_OK;
        }

        // ディスプレイモニタ2:ログイン画面
        protected virtual int GetValDispMon2LoginScreen(
            ref int value)
        {
            // Returned as the stored int code; callers interpret the value themselves.
            value = m_DispMon2LoginScreen;
            return RES_OK;
        }

        // ディスプレイモニタ2:ライブシーケンス・画面
        protected virtual int GetValDispMon2LiveSeqScreen(
            int stepNo,
            ref int value)
        {
            // Monitor 2 keeps its own step array, m_DispMon2LiveSequence, so the same stepNo reads
            // a different step here than in the monitor 1 getter.
            value = m_DispMon2LiveSequence[stepNo].Screen;
            return RES_OK;
        }

        // ディスプレイモニタ2:ライブシーケンス・プリセット番号
        protected virtual int GetValDispMon2LiveSeqPreset(
            int stepNo,
            ref int value)
        {
            // Returns the raw Preset, including 0; only the display variant below turns 0 into a
            // blank.
            value = m_DispMon2LiveSequence[stepNo].Preset;
            return RES_OK;
        }

        // ディスプレイモニタ2:ライブシーケンス・プリセット表示
        protected virtual int GetValDispMon2LiveSeqPresetDisp(
            int stepNo,
            ref string value)
        {
            // A Preset of 0 becomes an empty string and any other value becomes its decimal text.
            // For example, Preset 12 gives "12" and Preset 0 gives "", so a display field stays
            // blank for 0.
            value = (0 == m_DispMon2LiveSequence[stepNo].Preset) ?
                        string.Empty :
                        m_DispMon2LiveSequence[stepNo].Preset.ToString();
            return RES_OK;
        }

        // ディスプレイモニタ2:ライブシーケンス・滞留時間
        protected virtual int GetValDispMon2LiveSeqDwellTime(
            int stepNo,
            ref int value)
        {
            // Reads DwellTime from the same monitor 2 step that the Screen and Preset getters use.
            value = m_DispMon2LiveSequence[stepNo].DwellTime;
            return RES_OK;
        }

        // ディスプレイモニタ2:シーケンス切り替え時間
        protected virtual int GetValDispMon2SequenceTiming(
            ref int value)
        {
            // The sequence-wide timing for monitor 2 is separate from the monitor 1 value at
            // GetValDispMon1SequenceTiming.
            value = m_DispMon2SequenceTiming;
            return RES_OK;
        }

        // カメラ入力
        // カメラタイトル表示
        protected virtual int GetValDispCamtitleDisplay(
            int chNo,
            ref string value)
        {
            // chNo selects the channel's entry in m_DispCamtitleDisplay, and the stored string
            // reference is handed back. Because .NET strings are immutable, the caller cannot
            // alter the stored text through it.
            value = m_DispCamtitleDisplay[chNo];
            return RES_OK;
        }

        // カメラ入力
        // 埋め込み録画
        protected virtual int GetValDispCamtitleEmbeddedRec(
            int chNo,
            ref string value)
        {
            // Same pattern as the title display getter, but it reads the separate
            // m_DispCamtitleEmbeddedRec array, so the two settings can differ per channel.
            value = m_DispCamtitleEmbeddedRec[chNo];
            return RES_OK;
        }

        // ネットワーク出力方式(シーケンス)
        protected virtual int GetValDispNetMethodSequence(
            ref int value)
        {
            // The network output method is a single stored code, not indexed by step or channel.
            value = m_DispNetMethodSequence;
            return RES_OK;
        }

        // ネットワーク出力方式(1画面シーケンス)：画面
        protected virtual int GetValDispNetLiveSeq1Screen(
            int stepNo,
            ref int value)
        {
            // The 1-screen network sequence has its own step array, m_DispNetLiveSeqScrn1,
            // independent of the monitor sequences, so editing monitor steps does not change these
            // values.
            value = m_DispNetLiveSeqScrn1[stepNo].Screen;
            return RES_OK;
        }

        // ネットワーク出力方式(1画面シーケンス)：プリセット番号
        protected virtual int GetValDispNetLiveSeq1Preset(
            int stepNo,
            ref int value)
        {
            // Raw preset of the network 1-screen step; 0 is returned as 0 here.
            value = m_DispNetLiveSeqScrn1[stepNo].Preset;
            return RES_OK;
        }

        // ネットワーク出力方式(1画面シーケンス)：プリセット表示
        protected virtual int GetValDispNetLiveSeq1PresetDisp(
            int stepNo,
            ref string value)
        {
            // The same blank-for-zero rule as the monitor 2 preset display: a Preset of 3 gives
            // "3", and a Preset of 0 gives an empty string.
            value = (0 == m_DispNetLiveSeqScrn1[stepNo].Preset) ?
                        string.Empty :
                        m_DispNetLiveSeqScrn1[stepNo].Preset.ToString();
            return RES_OK;
        }

        // ネットワーク出力方式(1画面シーケンス)：滞留時間
        protected virtual int GetValDispNetLiveSeq1DwellTime(
            int stepNo,
            ref int value)
        {
            // Returns the step's DwellTime unchanged.
            value = m_DispNetLiveSeqScrn1[stepNo].DwellTime;
            return RES_OK;
        }

        // ネットワーク出力方式(4画面シーケンス)：画面
        protected virtual int GetValDispNetLiveSeq4Screen(
            int stepNo,
            ref int value)
        {
            // The 4-screen network sequence exposes only Screen and DwellTime through this class;
            // no preset getter reads m_DispNetLiveSeqScrn4.
            value = m_DispNetLiveSeqScrn4[stepNo].Screen;
            return RES_OK;
        }

        // ネットワーク出力方式(4画面シーケンス)：滞留時間
        protected virtual int GetValDispNetLiveSeq4DwellTime(
            int stepNo,
            ref int value)
        {
            // Reads DwellTime from the 4-screen step selected by stepNo.
            value = m_DispNetLiveSeqScrn4[stepNo].DwellTime;
            return RES_OK;
        }

        // ネットワーク出力方式 カスケード
        protected virtual int GetValDispCascade(
            ref int value)
        {
            // The cascade setting is a single stored int code returned unchanged.
            value = m_DispCascade;
            return RES_OK;
        }

        // ネットワーク出力方式 カスケードシーケンス
        protected virtual int GetValDispCascadeSequence(
            ref int value)
        {
            // Returned as stored, separate from the cascade value above.
            value = m_DispCascadeSequence;
            return RES_OK;
        }
        #endregion テレビモニタ

        #region ネットワークカメラ

        // カメラIF番号
        protected override int GetValCamIfNo(
            int index,
            ref int value)
        {
            // index selects an entry of NwCameras directly. No range check is made before the access.
            value = NwCameras[index].CamIFNo;
            return RES_OK;
        }

        // メーカー名称
        protected override int GetValCamNetMaker(
            int index,
            ref int value)
        {
            // CompressValue starts at 0, but GetValCamNetModelCompress always assigns it before
            // use, so the key below is the camera's CamModel.
            int CompressValue = 0;

            // 幾つもキーの要る場合は1つ目の取得コールを利用する
            GetValCamNetModelCompress(index, ref CompressValue);
            // The camera's model/compression code is the lookup key into m_tblCamMaker, and the
            // entry found is cast to int. Because GetValCamNetModelCompress is overridable, a
            // derived override changes the key used here and in the model and compression lookups
            // as well.
            value = (int)m_tblCamMaker[CompressValue];

            return RES_OK;
        }

        // 機種/圧縮形式の数値表現
        protected override int GetValCamNetModelCompress(
            int index,
            ref int value)
        {
            // CamModel is the one stored code from which the maker, model and compression results
            // are all derived; changing it changes all three.
            value = NwCameras[index].CamModel;
            return RES_OK;
        }

        // 機種名称の数値表現
        protected override int GetValCamNetModel(
            int index,
            ref int value)
        {
            int CompressValue = 0;

            // 幾つもキーの要る場合は1つ目の取得コールを利用する
            GetValCamNetModelCompress(index, ref CompressValue);
            // Same key as the maker lookup, but it reads m_tblCamModel; a camera whose code is 5
            // gets m_tblCamModel[5].
            value = (int)m_tblCamModel[CompressValue];

            return RES_OK;
        }

        // 圧縮形式名称の数値表現
        protected override int GetValCamNetCompress(
            int index,
            ref int value)
        {
            int CompressValue = 0;

            // 幾つもキーの要る場合は1つ目の取得コールを利用する
            GetValCamNetModelCompress(index, ref CompressValue);
            // The third lookup on the same key, reading m_tblCamCompress, so maker, model and
            // compression always agree for one CamModel value.
            value = (int)m_tblCamCompress[CompressValue];

            return RES_OK;
        }

        // IPアドレス
        protected override int GetValCamNetAddress(
            int index,
            ref string value)
        {
            // The camera address comes back as a string, unlike the IPv4 getters further down,
            // which return four-byte arrays.
            value = NwCameras[index].Address;
            return RES_OK;
        }

        // ポート番号
        protected override int GetValCamNetPort(
            int index,
            ref int value)
        {
            // Returns the camera's HttpPort as the port number.
            value = NwCameras[index].HttpPort;
            return RES_OK;
        }

        // グループ番号
        protected override int GetValCamNetGroup(
            int index,
            ref int value)
        {
            // Group number of the camera entry, returned as stored.
            value = NwCameras[index].GroupNo;
            return RES_OK;
        }

        // タイトル
        protected override int GetValCamNetTitle(
            int index,
            ref string value)
        {
            // Title text of the camera entry, returned as the stored string reference.
            value = NwCameras[index].Title;
            return RES_OK;
        }

        // カメラログインユーザー名
        protected override int GetValCamNetUser(
            int index,
            ref string value)
        {
            // Login user name stored on the camera entry.
            value = NwCameras[index].UserName;
            return RES_OK;
        }

        // カメラログインパスワード
        protected override int GetValCamNetPassword(
            int index,
            ref string value)
        {
            // Login password, returned in the same form as it is stored on the camera entry.
            value = NwCameras[index].Password;
            return RES_OK;
        }

        // タイムゾーン
        protected override int GetValCamNetTimeZome(
            int index,
            ref int value)
        {
            // Reads the TimeZone field of the camera entry as an int code.
            value = NwCameras[index].TimeZone;
            return RES_OK;
        }

        // グループ名称
        protected override int GetValCamGroupTitle(
            int index,
            ref string value)
        {
            // Here index selects a slot in m_camGroupTitle, a separate array from NwCameras, so
            // the valid range follows the number of group titles rather than the number of
            // cameras.
            value = m_camGroupTitle[index];
            return RES_OK;
        }

        // イチ画面カメラ
        protected override int GetValCamStepScreen1seq(
            int index,
            ref int value)
        {
            // Camera channel of the 1-screen camera sequence step.
            value = m_cam1Sequence[index].CamChannel;
            return RES_OK;
        }

        // イチ画面プリセット
        protected override int GetValCamStepPreset1seq(
            int index,
            ref int value)
        {
            // The preset for a 1-screen step is held in the step's Address field; the display
            // getter below formats that same field.
            value = m_cam1Sequence[index].Address;
            return RES_OK;
        }

        // イチ画面プリセット
        protected override int GetValCamStepPresetDis1seq(
            int index,
            ref string value)
        {
            // Address 0 is shown as an empty string and any other value as decimal text, for
            // example 4 gives "4".
            value = (0 == m_cam1Sequence[index].Address) ?
                        string.Empty :
                        m_cam1Sequence[index].Address.ToString();
            return RES_OK;
        }

        // イチ画面ステイルタイム
        protected override int GetValCamStepInterval1seq(
            int index,
            ref int value)
        {
            // The step's stay time comes from Duration and is returned unchanged.
            value = m_cam1Sequence[index].Duration;
            return RES_OK;
        }

        // ヨン画面カメラ
        protected override int GetValCamStepScreen4seq(
            int index,
            ref int value)
        {
            // 4-screen steps live in m_cam4Sequence, a separate array from the 1-screen steps.
            value = m_cam4Sequence[index].CamChannel;
            return RES_OK;
        }

        // ヨン画面ステイルタイム
        protected override int GetValCamStepInterval4seq(
            int index,
            ref int value)
        {
            // Duration of the 4-screen step, returned unchanged.
            value = m_cam4Sequence[index].Duration;
            return RES_OK;
        }

        #endregion ネットワークカメラ

        #region サーバー機能

        #region FTPアップロード機能

        // カメラチャンネル
        protected override int GetValSrvFtpIntCamCh(
            int index,
            ref bool value)
        {
            // Only a stored 1 yields true; 0, 2 or any other value yields false.
            value = (1 == m_srvFtpIntCam[index]) ?
                        true :
                        false;
            return RES_OK;
        }

        #endregion FTPアップロード機能

        #region メール送信機能

        // メールサーバー
        // SMTP ポート番号
        protected override int GetValSrvMailSmtpPortNum(
            ref int value)
        {
            // The SMTP port is returned as a plain int, with no default applied when the field is
            // 0.
            value = m_srvMailSmtpPort;
            return RES_OK;
        }

        // メールサーバー
        // SMTP サーバ ドメイン / IP アドレス
        protected override int GetValSrvMailSmtpSrvAdr(
            ref string value)
        {
            // The SMTP server domain or address string is returned as stored, with no parsing.
            value = m_srvMailSmtpAddress;
            return RES_OK;
        }

        // メールサーバー
        // POP サーバ ドメイン / IP アドレス
        protected override int GetValSrvMailPopSrvAdr(
            ref string value)
        {
            // The POP server domain or address string, returned as stored.
            value = m_srvMailPopAddress;
            return RES_OK;
        }

        // メールサーバー
        // 認証方式
        protected override int GetValSrvMailAuthMethod(
            ref int value)
        {
            // The authentication method is read from m_srvMailBeforeChk as an int code, with no
            // mapping.
            value = m_srvMailBeforeChk;
            return RES_OK;
        }

        // メール送信先设定	メール送信先
        protected override int GetValSrvMailToAddress(
            int index,
            ref string value)
        {
            // index selects a recipient entry; its address and its error and alarm flags all live
            // in that same entry.
            value = m_srvMailToAddress[index].MailAddress;
            return RES_OK;
        }

        // エラーメール
        protected override int GetValSrvMailErrMail(
            int index,
            ref bool value)
        {
            // Only an ErrorMail value of exactly 1 gives true.
            value = (1 == m_srvMailToAddress[index].ErrorMail) ?
                        true : false;
            return RES_OK;
        }

        // アラームメール
        protected override int GetValSrvMailAlmMail(
            int index,
            ref bool value)
        {
            // The AlarmMail flag follows the same 1-means-true rule as the error flag.
            value = (1 == m_srvMailToAddress[index].AlarmMail) ?
                        true : false;
            return RES_OK;
        }
        #endregion メール送信機能

        #endregion サーバー機能

        #region ネットワーク遠隔カメラ制御

        // ネットワーク(シリアル)接続カメラ 接続ch
        protected virtual int GetValNetCamCtrlComp(
            int index,
            ref int value)
        {
            // index selects an entry of m_NetCamCtrlComp, returned unchanged.
            value = m_NetCamCtrlComp[index];
            return RES_OK;
        }

        // ネットワーク経由の遠隔カメラ制御に使用する方式
        protected virtual int GetValNetCamCtrlType(
            int index,
            ref int value)
        {
            // The control method per index is returned as its stored int code.
            value = m_NetCamCtrlType[index];
            return RES_OK;
        }

        // ネットワーク(シリアル)接続カメラ 通信設定
        // データ送信先アドレス(システム)
        protected virtual int GetValNetPSDataUnitAddressSystem(
            ref int value)
        {
            // The system destination address is a single value shared by all cameras on the serial
            // link.
            value = m_NetPSDataUnitAddressSystem;
            return RES_OK;
        }

        // ネットワーク(シリアル)接続カメラ 通信設定
        // データ送信先アドレス(コントローラー)
        protected virtual int GetValNetPSDataUnitAddressController(
            ref int value)
        {
            // The controller destination address, returned as stored.
            value = m_NetPSDataUnitAddressController;
            return RES_OK;
        }

        // ネットワーク(シリアル)接続カメラ 通信設定
        // ボーレート
        protected virtual int GetValNetPSDataBaudRate(
            ref int value)
        {
            // Whatever representation m_NetPSDataBaudRate holds is passed through unchanged; no
            // conversion happens here.
            value = m_NetPSDataBaudRate;
            return RES_OK;
        }


        // ネットワーク(シリアル)接続カメラ 通信設定
        // データビット
        protected virtual int GetValNetPSDataDataBit(
            ref int value)
        {
            // Data bit setting, passed through as stored.
            value = m_NetPSDataDataBit;
            return RES_OK;
        }

        // ネットワーク(シリアル)接続カメラ 通信設定
        // パリティ
        protected virtual int GetValNetPSDataParity(
            ref int value)
        {
            // Parity setting, passed through as stored.
            value = m_NetPSDataParity;	        
            return RES_OK;
        }

        // ネットワーク(シリアル)接続カメラ 通信設定
        // ストップビット
        protected virtual int GetValNetPSDataStopBit(
            ref int value)
        {
            // Stop bit setting, passed through as stored.
            value = m_NetPSDataStopBit;	        
            return RES_OK;
        }

        // ネットワーク(シリアル)接続カメラ 通信設定
        // リトライ回数
        protected virtual int GetValNetPSDataRetryTiming(
            ref int value)
        {
            // Retry setting read from m_NetPSDataRetryTiming and returned unchanged.
            value = m_NetPSDataRetryTiming;
            return RES_OK;
        }

        // ネットワーク(シリアル)接続カメラ 通信設定
        // アラームデータ
        protected virtual int GetValNetPSDataAlarmData(
            ref int value)
        {
            // Alarm data setting, passed through as stored.
            value = m_NetPSDataAlarmData;
            return RES_OK;
        }

        // ネットワーク(シリアル)接続カメラ コード設定
        // 各アドレスに設定可能なカメラ番号
        protected virtual int GetValNetPSDataCameraNumberSetup(
            int chNo,
            ref int value)
        {
            // chNo indexes m_NetPSDataCameraNumberSetup directly.
            value = m_NetPSDataCameraNumberSetup[chNo];
            return RES_OK;
        }

        // RS-485接続カメラ 使用プロトコル
        protected virtual int GetValNetRS485Protocol(
            ref int value)
        {
            // The RS-485 protocol is held separately from the network serial settings above.
            value = m_NetRS485Protocol;
            return RES_OK;
        }

        // RS-485接続カメラ 通信設定
        // ボーレート
        protected virtual int GetValNetRS485BaudRate(
            ref int value)
        {
            // The RS-485 baud setting is a distinct field from m_NetPSDataBaudRate, so the two
            // links can differ.
            value = m_NetRS485BaudRate;	        
            return RES_OK;
        }

        // RS-485接続カメラ 通信設定
        // データビット
        protected virtual int GetValNetRS485DataBit(
            ref int value)
        {
            // RS-485 data bits, returned as stored.
            value = m_NetRS485DataBit;	        
            return RES_OK;
        }

        // RS-485接続カメラ 通信設定
        // パリティ
        protected virtual int GetValNetRS485Parity(
            ref int value)
        {
            // RS-485 parity, returned as stored.
            value = m_NetRS485Parity;	        
            return RES_OK;
        }

        // RS-485接続カメラ 通信設定
        // ストップビット
        protected virtual int GetValNetRS485StopBit(
            ref int value)
        {
            // RS-485 stop bits, returned as stored.
            value = m_NetRS485StopBit;	        
            return RES_OK;
        }

        // RS-485接続カメラ コード設定
        // 端子No.
        protected virtual int GetValNetRS485ControlCameraCh(
            int chNo,
            ref int value)
        {
            // chNo selects the terminal entry in m_NetRS485ControlCameraCh.
            value = m_NetRS485ControlCameraCh[chNo];
            return RES_OK;
        }
        #endregion ネットワーク遠隔カメラ制御
        #region IPv4

        // カメラ側
        // DHCP使用
        protected override int GetValNetIpv4CamDhcp(
            ref bool value)
        {
            // Entry 0 of m_netV4Ip backs the camera-side getters, entry 1 the PC side and entry 2
            // the mount settings; the slot number is the only thing that separates the three
            // groups. Dhcp is true only when it equals 1.
            value = (1 == m_netV4Ip[0].Dhcp) ?
                        true : false;
            return RES_OK;
        }

        // カメラ側
        // IPアドレス
        protected override int GetValNetIpv4CamIpAdr(
            ref byte[] value)
        {
            // A new array is created on each call, so the caller's previous array is replaced, not
            // filled, and each caller owns its result.
            value = new byte[4];
            // i counts bytes 0 to 3 while r steps through 0, 8, 16 and 24, so the loop ends after
            // four passes when r reaches 32.
            for (int i = 0, r = 0; r < 32; ++i, r += 8)
            {
                // Shifting right by r and casting to byte keeps that byte, so the lowest byte goes
                // to value[0]. For example, 0x0A0B0C0D becomes {0x0D, 0x0C, 0x0B, 0x0A}.
                value[i] = (byte)(m_netV4Ip[0].IpAddress >> r);
            }
            return RES_OK;
        }

        // カメラ側
        // サブネットマスク
        protected override int GetValNetIpv4CamMask(
            ref byte[] value)
        {
            // The subnet mask is unpacked the same way, into a fresh four-byte array.
            value = new byte[4];
            for (int i = 0, r = 0; r < 32; ++i, r += 8)
            {
                // Same low-byte-first order as the address, so the bytes of the mask and the
                // address line up position by position.
                value[i] = (byte)(m_netV4Ip[0].NetMask >> r);
            }
            return RES_OK;
        }

        // カメラ側
        // デフォルトゲートウェイアドレス
        protected override int GetValNetIpv4CamGateway(
            ref byte[] value)
        {
            // The gateway is unpacked into its own new array.
            value = new byte[4];
            for (int i = 0, r = 0; r < 32; ++i, r += 8)
            {
                // The low byte of GateWay lands in value[0].
                value[i] = (byte)(m_netV4Ip[0].GateWay >> r);
             }
            return RES_OK;
        }

        // パソコン側
        // DHCP使用
        protected override int GetValNetIpv4PcDhcp(
            ref bool value)
        {
            // PC-side entry 1; only a stored 1 gives true.
            value = (1 == m_netV4Ip[1].Dhcp) ?
                        true : false;
            return RES_OK;
        }

        // パソコン側
        // IPアドレス
        protected override int GetValNetIpv4PcIpAdr(
            ref byte[] value)
        {
            // The PC-side address comes from entry 1 and is unpacked low byte first.
            value = new byte[4];
            for (int i = 0, r = 0; r < 32; ++i, r += 8)
            {
                // r is 0, 8, 16 and 24 in turn, filling value[0] to value[3].
                value[i] = (byte)(m_netV4Ip[1].IpAddress >> r);
            }
            return RES_OK;
        }

        // パソコン側
        // サブネットマスク
        protected override int GetValNetIpv4PcMask(
            ref byte[] value)
        {
            // The PC-side mask uses the same four-byte layout.
            value = new byte[4];
            for (int i = 0, r = 0; r < 32; ++i, r += 8)
            {
                value[i] = (byte)(m_netV4Ip[1].NetMask >> r);
            }
            return RES_OK;
        }

        // パソコン側
        // デフォルトゲートウェイアドレス
        protected override int GetValNetIpv4PcGateway(
            ref byte[] value)
        {
            // The PC-side gateway, unpacked from entry 1.
            value = new byte[4];
            for (int i = 0, r = 0; r < 32; ++i, r += 8)
            {
                value[i] = (byte)(m_netV4Ip[1].GateWay >> r);
            }
            return RES_OK;
        }

        // マウント設定
        // DHCP使用
        protected override int GetValNetIpv4MntDhcp(
            ref bool value)
        {
            // Mount settings use entry 2; a Dhcp value other than 1 reads as false.
            value = (1 == m_netV4Ip[2].Dhcp) ?
                        true : false;
            return RES_OK;
        }

        // マウント設定
        // IPアドレス
        protected override int GetValNetIpv4MntIpAdr(
            ref byte[] value)
        {
            // The mount address from entry 2, in the same byte order as the other groups.
            value = new byte[4];
            for (int i = 0, r = 0; r < 32; ++i, r += 8)
            {
                value[i] = (byte)(m_netV4Ip[2].IpAddress >> r);
            }
            return RES_OK;
        }

        // マウント設定
        // サブネットマスク
        protected override int GetValNetIpv4MntMask(
            ref byte[] value)
        {
            // The mount mask, unpacked into four bytes.
            value = new byte[4];
            for (int i = 0, r = 0; r < 32; ++i, r += 8)
            {
                value[i] = (byte)(m_netV4Ip[2].NetMask >> r);
            }
            return RES_OK;
        }

        // マウント設定
        // デフォルトゲートウェイアドレス
        protected override int GetValNetIpv4MntGateway(
            ref byte[] value)
        {
            // The mount gateway, unpacked into four bytes.
            value = new byte[4];
            for (int i = 0, r = 0; r < 32; ++i, r += 8)
            {
                value[i] = (byte)(m_netV4Ip[2].GateWay >> r);
            }
            return RES_OK;
        }
        #endregion IPv4

        #region Port Forwarding 

        // Port Forwarding モード
        protected override int GetValNetPortForwarding(
            ref bool value)
        {
            // Only a mode value of 1 reports Port Forwarding as on.
            value = (1 == m_netPortFwMode) ?
                        true : false;
            return RES_OK;
        }

        // ポート番号
        protected override int GetValNetPortNumCam(
            int index,
            ref int value)
        {
            // index selects the port slot in m_netPortFw.
            value = m_netPortFw[index];
            return RES_OK;
        }

        // アドレス
        protected override int GetValNetPanpAddress(
            int index,
            ref string value)
        {
            // The address per index is returned as a stored string from m_netPanpAddress.
            value = m_netPanpAddress[index];
            return RES_OK;
        }
        #endregion Port Forwarding 


        #region 全二重モード（Port Forwarding モード会式）

        // 解像度（録画映像以外）
        protected override int GetValNetTrnsLiveVideoResolution(
            ref int value)
        {
            // The live resolution for video other than recorded video is returned as stored.
            value = m_NetTrnsLiveVideoResolution;
            return RES_OK;
        }

        // 解像度（録画映像）
        protected override int GetValNetTrnsLiveVideoRateRecResolution(
            ref int value)
        {
            // The resolution setting for recorded video, returned unchanged.
            value = m_NetTrnsLiveVideoRateRecResolution;
            return RES_OK;
        }

        // 画質（録画映像）
        protected override int GetValNetTrnsLiveVideoQualityRecResolution(
            ref int value)
        {
            // The quality setting for recorded video, returned unchanged.
            value = m_NetTrnsLiveVideoQualityRecResolution;
            return RES_OK;
        }

        // ビットレート（QVGA）
        protected override int GetValNetTrnsLiveVideoRateQVGA(
            ref int value)
        {
            // The QVGA bit rate setting, returned unchanged.
            value = m_NetTrnsLiveVideoRateQVGA;
            return RES_OK;
        }
        #endregion 全二重モード（Port Forwarding モード会式）

        #endregion 共通系

        #region ユーザー

        #region 管理者

        // カメラチャンネル
        protected override int GetValUsrAdminCamPart(
            int index,
            ref int value)
        {
            // blCamNoDisp is fixed at true and used only as a comparison operand, so the tests
            // below come down to checking blDisp and blCtrl directly.
            bool blCamNoDisp = true;

            // カメラ番号設定取得
            bool blDisp = false;
            // The flags are read through the overridable getters rather than from m_athAdmin
            // directly, so an override of those getters changes this result too.
            GetValUsrAdminCamDisp(index, ref blDisp);

            // カメラ操作設定取得
            bool blCtrl = false;
            // The control flag comes from the same index as the display flag.
            GetValUsrAdminCamCtrl(index, ref blCtrl);

            // Display true and control true give 0; display true and control false give 1; display
            // false gives 2 whatever control is, so display false with control true also gives 2.
            if ((blCamNoDisp == blDisp) && (blCamNoDisp == blCtrl))
            {
                // カメラ番号　表示：○　カメラ操作：○
                value = 0;
            }
            else if ((blCamNoDisp == blDisp) && (false == blCtrl))
            {
                // カメラ番号　表示：○　カメラ操作：×
                value = 1;
            }
            else
            {
                // 上記以外
                value = 2;
            }
            return RES_OK;
        }

        // カメラ表示
        protected override int GetValUsrAdminCamDisp(
            int index,
            ref bool value)
        {
            // m_athAdmin is a single record, and index picks the camera in its PartitionCam list;
            // only a Display of 1 counts as shown.
            value = (1 == m_athAdmin.PartitionCam[index].Display) ?
                        true : false;
            return RES_OK;
        }

        // カメラ操作
        protected override int GetValUsrAdminCamCtrl(
            int index,
            ref bool value)
        {
            // Only a Ctrl of exactly 1 counts as operable.
            value = (1 == m_athAdmin.PartitionCam[index].Ctrl) ?
                        true : false;
            return RES_OK;
        }

        #endregion 管理者
        #region ユーザー
        // フロントパネル
        // ユーザー名表示
        protected virtual int GetValUsrBaseFrontPanelAutoLoginUser(
            ref string value)
        {
            // The auto-login user name string is returned as stored.
            value = m_UsrBaseFrontPanelAutoLoginUser;
            return RES_OK;
        }

        // フロントパネル
        // フロントパネル自動ログイン
        protected virtual int GetValUsrBaseFrontPanelAutoLogin(
            ref int value)
        {
            // The auto-login setting is an int code here, not a bool.
            value = m_UsrBaseFrontPanelAutoLogin;
            return RES_OK;
        }

        // フロントパネル
        // フロントパネルログアウト
        protected virtual int GetValUsrBaseFrontPanelAutoLogout(
            ref int value)
        {
            // The auto-logout setting, returned as its stored int code.
            value = m_UsrBaseFrontPanelAutoLogout;
            return RES_OK;
        }

        // フロントパネル
        // クィックパネルログイン
        protected virtual int GetValUsrBaseFrontPanelQuickLogin(
            ref int value)
        {
            // The quick-panel login setting, returned as its stored int code.
            value = m_UsrBaseFrontPanelQuickLogin;
            return RES_OK;
        }

        // PSD設定
        // PSD制御 ユーザー
        protected virtual int GetValUsrBasePSDataPSDuser(
            ref string value)
        {
            // The PSD control user name string, returned as stored.
            value = m_UsrBasePSDataPSDuser;
            return RES_OK;
        }

        // ユーザー名
        protected override int GetValUsrUserName(
            int index,
            ref string value)
        {
            // index selects the m_athUser record that all the per-user getters below share.
            value = m_athUser[index].UserName;
            return RES_OK;
        }

        protected override int GetValUsrUserPassword(
            int index,
            ref string value)
        {
            // Password text of the user record, returned as stored.
            value = m_athUser[index].Password;
            return RES_OK;
        }

        protected override int GetValUsrUserChgPass(
            int index,
            ref bool value)
        {
            // Only a PassChgFlg of 1 reads as true.
            value = (1 == m_athUser[index].PassChgFlg) ? true : false;
            return RES_OK;
        }

        protected override int GetValUsrUserChgPassDate(
            int index,
            ref int value)
        {
            // RegistTime is explicitly cast to int before it is returned.
            value = (int)m_athUser[index].RegistTime;
            return RES_OK;
        }

        protected override int GetValUsrUserRegFlg(
            int index,
            ref bool value)
        {
            // The registered flag is true only for a stored 1.
            value = (1 == m_athUser[index].Regist) ? true : false;
            return RES_OK;
        }

        // レベル
        protected override int GetValUsrUserLevel(
            int index,
            ref int value)
        {
            // Level number of the user, returned as stored.
            value = m_athUser[index].Level;
            return RES_OK;
        }

        // 優先度
        protected override int GetValUsrUserPriority(
            int index,
            ref int value)
        {
            // Priority of the user, returned as stored.
            value = m_athUser[index].Priority;
            return RES_OK;
        }

        // 自動起動モニター
        protected override int GetValUsrUserStartMoni(
            int index,
            ref int value)
        {
            // The start monitor setting of the user, returned as stored.
            value = m_athUser[index].StartMonitor;
            return RES_OK;
        }

        // カメラチャンネル
        protected override int GetValUsrUserCamPart(
            int index,
            int index2,
            ref int value)
        {
            bool blCamNoDisp = true;

            // カメラ番号設定取得
            bool blDisp = false;
            // index picks the user and index2 picks the camera inside that user's PartitionCam
            // list.
            GetValUsrUserCamDisp(index, index2, ref blDisp);

            // カメラ操作設定取得
            bool blCtrl = false;
            GetValUsrUserCamCtrl(index, index2, ref blCtrl);

            // Same mapping as the administrator version: both flags true give 0, display only
            // gives 1, and no display gives 2.
            if ((blCamNoDisp == blDisp) && (blCamNoDisp == blCtrl))
            {
                // カメラ番号　表示：○　カメラ操作：○
                value = 0;
            }
            else if ((blCamNoDisp == blDisp) && (false == blCtrl))
            {
                // カメラ番号　表示：○　カメラ操作：×
                value = 1;
            }
            else
            {
                // 上記以外
                value = 2;
            }
            return RES_OK;
        }

        // カメラ表示
        protected override int GetValUsrUserCamDisp(
            int index,
            int index2,
            ref bool value)
        {
            // Both indexes go straight into nested indexers with no checks.
            value = (1 == m_athUser[index].PartitionCam[index2].Display) ?
                            true : false;
            return RES_OK;
        }

        // カメラ操作
        protected override int GetValUsrUserCamCtrl(
            int index,
            int index2,
            ref bool value)
        {
            // The control flag for user index and camera index2, where only 1 is true.
            value = (1 == m_athUser[index].PartitionCam[index2].Ctrl) ?
                        true : false;
            return RES_OK;
        }

        #endregion ユーザー
        #region ホスト

        // IPアドレス
        protected override int GetValUsrHostIpAdr(
            int index,
            ref string value)
        {
            // index selects the m_athHost record; the address is kept as a string.
            value = m_athHost[index].HostAddress;
            return RES_OK;
        }

        protected override int GetValUsrHostRegFlg(
            int index,
            ref bool value)
        {
            // The host registered flag follows the 1-means-true rule.
            value = (1 == m_athHost[index].Regist) ? true : false;
            return RES_OK;
        }

        // レベル
        protected override int GetValUsrHostLevel(
            int index,
            ref int value)
        {
            // The host level, returned as stored.
            value = m_athHost[index].Level;
            return RES_OK;
        }

        // 優先度
        protected override int GetValUsrHostPriority(
            int index,
            ref int value)
        {
            // The host priority, returned as stored.
            value = m_athHost[index].Priority;
            return RES_OK;
        }

        // 自動起動モニター
        protected override int GetValUsrHostStartMoni(
            int index,
            ref int value)
        {
            // The host start monitor setting, returned as stored.
            value = m_athHost[index].StartMonitor;
            return RES_OK;
        }

        // カメラチャンネル
        protected override int GetValUsrHostCamPart(
            int index,
            int index2,
            ref int value)
        {
            bool blCamNoDisp = true;

            // カメラ番号設定取得
            bool blDisp = false;
            // index is the host and index2 is the camera in that host's PartitionCam list.
            GetValUsrHostCamDisp(index, index2, ref blDisp);

            // カメラ操作設定取得
            bool blCtrl = false;
            GetValUsrHostCamCtrl(index, index2, ref blCtrl);

            // For example, display true and control false give 1; display false gives 2 even when
            // control is true.
            if ((blCamNoDisp == blDisp) && (blCamNoDisp == blCtrl))
            {
                // カメラ番号　表示：○　カメラ操作：○
                value = 0;
            }
            else if ((blCamNoDisp == blDisp) && (false == blCtrl))
            {
                // カメラ番号　表示：○　カメラ操作：×
                value = 1;
            }
            else
            {
                // 上記以外
                value = 2;
            }
            return RES_OK;
        }

        // カメラ表示
        protected override int GetValUsrHostCamDisp(
            int index,
            int index2,
            ref bool value)
        {
            // Host display flag, where only 1 is true.
            value = (1 == m_athHost[index].PartitionCam[index2].Display) ?
                            true : false;
            return RES_OK;
        }

        // カメラ操作
        protected override int GetValUsrHostCamCtrl(
            int index,
            int index2,
            ref bool value)
        {
            // Host control flag, where only 1 is true.
            value = (1 == m_athHost[index].PartitionCam[index2].Ctrl) ?
                            true : false;
            return RES_OK;
        }

        #endregion ホスト
        #region レベル

        protected override int GetValUsrLevelSetup(
            int index,
            ref bool value)
        {
            // index selects a level record in m_athLevel; every permission below is an int flag,
            // and only 1 reads as true.
            value = (1 == m_athLevel[index].Setup) ? true : false;
            return RES_OK;
        }

        protected override int GetValUsrLevelSetupSimple(
            int index,
            ref bool value)
        {
            // The simple setup permission of the level.
            value = (1 == m_athLevel[index].SimpleSetup) ? true : false;
            return RES_OK;
        }

        protected override int GetValUsrLevelSetupCam(
            int index,
            ref bool value)
        {
            // The camera setup permission of the level.
            value = (1 == m_athLevel[index].CamSetup) ? true : false;
            return RES_OK;
        }

        protected override int GetValUsrLevelSetupServer(
            int index,
            ref bool value)
        {
            // The server setup permission of the level.
            value = (1 == m_athLevel[index].ServerSetup) ? true : false;
            return RES_OK;
        }

        protected override int GetValUsrLevelSetupNet(
            int index,
            ref bool value)
        {
            // The network setup permission is read from the NwSetup field.
            value = (1 == m_athLevel[index].NwSetup) ? true : false;
            return RES_OK;
        }

        protected override int GetValUsrLevelSetupUser(
            int index,
            ref bool value)
        {
            // The user setup permission of the level.
            value = (1 == m_athLevel[index].UserSetup) ? true : false;
            return RES_OK;
        }

        protected override int GetValUsrLevelSetupMaint(
            int index,
            ref bool value)
        {
            // The maintenance permission of the level.
            value = (1 == m_athLevel[index].Maintenance) ? true : false;
            return RES_OK;
        }

        protected override int GetValUsrLevelCamCtrl(
            int index,
            ref bool value)
        {
            // The camera control permission of the level.
            value = (1 == m_athLevel[index].CamCtrl) ? true : false;
            return RES_OK;
        }

        // ログ
        protected override int GetValUsrLevelErrorLog(
            int index,
            ref bool value)
        {
            // The error log access flag of the level.
            value = (1 == m_athLevel[index].ErrorLog) ? true : false;
            return RES_OK;
        }

        protected override int GetValUsrLevelAccessLog(
            int index,
            ref bool value)
        {
            // The access log flag of the level.
            value = (1 == m_athLevel[index].AccessLog) ? true : false;
            return RES_OK;
        }

        protected override int GetValUsrLevelEventLog(
            int index,
            ref bool value)
        {
            // The event log flag of the level.
            value = (1 == m_athLevel[index].EventLog) ? true : false;
            return RES_OK;
        }

        protected override int GetValUsrLevelNetworkLog(
            int index,
            ref bool value)
        {
            // The network log permission is read from the NWLog field.
            value = (1 == m_athLevel[index].NWLog) ? true : false;
            return RES_OK;
        }

        // 操作
        protected override int GetValUsrLevelAlarmReset(
            int index,
            ref bool value)
        {
            // The alarm reset permission of the level.
            value = (1 == m_athLevel[index].AlarmReset) ? true : false;
            return RES_OK;
        }

        protected override int GetValUsrLevelErrorReset(
            int index,
            ref bool value)
        {
            // The error reset permission of the level.
            value = (1 == m_athLevel[index].ErrorReset) ? true : false;
            return RES_OK;
        }

        protected override int GetValUsrLevelAlarmSpnd(
            int index,
            ref bool value)
        {
            // The alarm suspend permission is read from AlarmSpnd.
            value = (1 == m_athLevel[index].AlarmSpnd) ? true : false;
            return RES_OK;
        }

        protected override int GetValUsrLevelManualRec(
            int index,
            ref bool value)
        {
            // The manual recording permission of the level.
            value = (1 == m_athLevel[index].ManualRec) ? true : false;
            return RES_OK;
        }

        protected override int GetValUsrLevelPlay(
            int index,
            ref bool value)
        {
            // The playback permission of the level.
            value = (1 == m_athLevel[index].Play) ? true : false;
            return RES_OK;
        }

        protected override int GetValUsrLevelCopy(
            int index,
            ref bool value)
        {
            // The copy permission of the level.
            value = (1 == m_athLevel[index].Copy) ? true : false;
            return RES_OK;
        }
        #endregion レベル

        #endregion ユーザー

        #region メンテナンス

        #region ディスク運用期限
        // ディスク運用期限 通常
        protected override int GetValMntDiskEndNomal(
            ref int value)
        {
            // The normal partition's limit is returned as stored, with no unit conversion.
            value = m_mainEndNormalPartition;
            return RES_OK;
        }

        // ディスク運用期限 アラーム
        protected override int GetValMntDiskEndEvent(
            ref int value)
        {
            // The alarm partition's limit, returned as stored.
            value = m_mainEndAlmPartition;
            return RES_OK;
        }

        // ディスク運用期限 ダビング
        protected override int GetValMntDiskEndCopy(
            ref int value)
        {
            // The copy partition's limit, returned as stored.
            value = m_mainEndCopyPartition;
            return RES_OK;
        }
        #endregion ディスク運用期限

        #region ディスク安全運用モード
        // ディスク残量しきい値 通常
        protected override int GetValMntDiskRestNomal(
            ref int value)
        {
            // The remaining-space threshold for the normal partition, returned as stored.
            value = m_mainRestNormalPartition;
            return RES_OK;
        }

        // ディスク残量しきい値 アラーム
        protected override int GetValMntDiskRestEvent(
            ref int value)
        {
            // The alarm partition threshold, returned as stored.
            value = m_mainRestAlmPartition;
            return RES_OK;
        }

        // ディスク残量しきい値 ダビング
        protected override int GetValMntDiskRestCopy(
            ref int value)
        {
            // The copy partition threshold, returned as stored.
            value = m_mainRestCopyPartition;
            return RES_OK;
        }

        // デフォルトHDD安全運用モード
        protected override int GetValMntDiskSafetyMode(
            ref int value)
        {
            // The safety mode is a single int code for the whole disk.
            value = m_mainSafetyMode;
            return RES_OK;
        }
        #endregion ディスク安全運用モード
       
        // 強制録画ファイル 古い順に削除
        protected override int GetValMntDiskDelAuto(
            ref int value)
        {
            // The auto-delete setting, returned as its stored int code.
            value = m_mainHDDAutoDel;
            return RES_OK;
        }
        #endregion メンテナンス

        #endregion 公開関数取得(Get)

        #region 公開関数設定(Set)
        #region 共通系

        // テレビ方式
        protected override int SetValCmnTelevisionEncodingType(int value)
        {
            // blSet is fixed at true, so each comparison with ContainsKey below is the same as
            // testing ContainsKey alone.
            bool blSet = true;

            // The base handler runs before the table rebuild; its return value is not used, and
            // this method reports RES_OK in every case.
            base.SetValCmnTelevisionEncodingType(value);
            // When m_tblStrings is null, only the base call takes effect and no table is built.
            if (null != this.m_tblStrings)
            {
                Hashtable tblRef;

                // Only a value of 1 selects the first word set; 0, 2 or any other value selects
                // the second.
                if (1 == value)
                {
                    // A new Hashtable is built on each call, so tables stored by an earlier call
                    // are not modified.
                    tblRef = new Hashtable();
                    // Key 0 maps to the same word in both sets.
                    tblRef.Add(0, this.m_wordCtrl.GetWord(2000002));
                    tblRef.Add(6, this.m_wordCtrl.GetWord(2271101));
                    tblRef.Add(7, this.m_wordCtrl.GetWord(2271102));
                    tblRef.Add(8, this.m_wordCtrl.GetWord(2271103));
                    // Both sets use keys 0, 6, 8, 11, 13 and 14; the first set also has key 7,
                    // where the second has key 9.
                    tblRef.Add(11, this.m_wordCtrl.GetWord(2271104));
                    tblRef.Add(13, this.m_wordCtrl.GetWord(2271105));
                    tblRef.Add(14, this.m_wordCtrl.GetWord(2271106));
                }
                else
                {
                    // The second set is built the same way, with its own word ids.
                    tblRef = new Hashtable();
                    tblRef.Add(0, this.m_wordCtrl.GetWord(2000002));
                    // Key 6 gets a different word id here than in the first set.
                    tblRef.Add(6, this.m_wordCtrl.GetWord(2271107));
                    tblRef.Add(8, this.m_wordCtrl.GetWord(2271108));
                    // Key 9 appears only in this set, and key 7 only in the first.
                    tblRef.Add(9, this.m_wordCtrl.GetWord(2271109));
                    tblRef.Add(11, this.m_wordCtrl.GetWord(2271110));
                    tblRef.Add(13, this.m_wordCtrl.GetWord(2271111));
                    tblRef.Add(14, this.m_wordCtrl.GetWord(2271112));
                }
                // Hashtable.Add throws ArgumentException when the key already exists, so this
                // check chooses between replacing through the indexer and adding.
                if (blSet == this.m_tblStrings.ContainsKey(52))
                {
                    // The same tblRef object is stored under all six keys, so a later change made
                    // through one key is seen through all of them.
                    this.m_tblStrings[52] = tblRef;
                }
                else
                {
                    this.m_tblStrings.Add(52, tblRef);
                }
                // Key 307 gets the same table instance.
                if (blSet == this.m_tblStrings.ContainsKey(307))
                {
                    this.m_tblStrings[307] = tblRef;
                }
                else
                {
                    this.m_tblStrings.Add(307, tblRef);
                }
                // Key 131 gets the same table instance.
                if (blSet == this.m_tblStrings.ContainsKey(131))
                {
                    this.m_tblStrings[131] = tblRef;
                }
                else
                {
                    this.m_tblStrings.Add(131, tblRef);
                }
                // Key 133 gets the same table instance.
                if (blSet == this.m_tblStrings.ContainsKey(133))
                {
                    this.m_tblStrings[133] = tblRef;
                }
                else
                {
                    this.m_tblStrings.Add(133, tblRef);
                }
                // Key 134 gets the same table instance.
                if (blSet == this.m_tblStrings.ContainsKey(134))
                {
                    this.m_tblStrings[134] = tblRef;
                }
                else
                {
                    this.m_tblStrings.Add(134, tblRef);
                }
                // Key 137 gets the same table instance.
                if (blSet == this.m_tblStrings.ContainsKey(137))
                {
                    this.m_tblStrings[137] = tblRef;
                }
                else
                {
                    this.m_tblStrings.Add(137, tblRef);
                }
            }
            // Only after all six keys are updated does the method return.
            return RES_OK;
        }

        #region SimpleSetUp

        // 変更フラグ
        protected virtual int SetValSimpleSetupChangeFlag(
            int changeFlag)
        {
            // In C#'s default unchecked context the byte cast keeps only the low 8 bits, so 256 is
            // stored as 0 and 300 as 44; no range check is made.
            m_SimpleChangeFlag = (byte)changeFlag;
            return RES_OK;
        }

        // 解像度
        protected virtual int SetValSimpleSetupResolution(
            int resolution)
        {
            // The resolution is narrowed to a byte in the same way.
            m_SimpleResolution = (byte)resolution;
            return RES_OK;
        }

        #region タイムテーブル

        // 開始日時
        protected virtual int SetValSimpleSetupTimeTableDateStart(
            int index,
            DateAndTime dtStart)
        {
            // index selects the time table slot; the start is stored without any comparison to the
            // end.
            m_SimpleTimeTable[index].DateTimeStart = dtStart;
            return RES_OK;
        }

        // 終了日時
        protected virtual int SetValSimpleSetupTimeTableDateEnd(
            int index,
            DateAndTime dtEnd)
        {
            // The end is stored as given, even if it falls before the start.
            m_SimpleTimeTable[index].DateTimeEnd = dtEnd;
            return RES_OK;
        }

        // 毎週
        protected virtual int SetValSimpleSetupTimeTableWeek(
            int index,
            int week)
        {
            // The weekly setting is narrowed to a byte.
            m_SimpleTimeTable[index].Week = (byte)week;
            return RES_OK;
        }

        // 録画速度
        protected virtual int SetValSimpleSetupTimeTableRecRate(
            int index,
            int rate)
        {
            // The recording rate is narrowed to a byte per slot.
            m_SimpleTimeTable[index].RecRate = (byte)rate;
            return RES_OK;
        }

        // 録画画質
        protected virtual int SetValSimpleSetupTimeTableRecQuality(
            int index,
            int recQuality)
        {
            // The recording quality is narrowed to a byte per slot.
            m_SimpleTimeTable[index].RecQuality = (byte)recQuality;
            return RES_OK;
        }
        #endregion タイムテーブル
        #endregion SimpleSetUp

        #region システム

        // フロントパネル自動ロック
        protected override int SetValSysBasAutoLock(bool value)
        {
            const bool blAutoOn = true;
            byte bytLock;

            // true becomes 1 and false becomes 0.
            bytLock = (byte)((value == blAutoOn) ? 1 : 0);

            // The byte goes straight into the front lock field.
            m_sysFrontLock = bytLock;
            return RES_OK;
        }

        // フロントパネルロック解除パスワード
        protected override int SetValSysBasLockPass(
            string value)
        {
            // The string is stored as passed, and null is not rejected.
            this.m_sysFrontLockPass = value;
            return RES_OK;
        }

        // アラーム連動カメラ切替間隔
        protected override int SetValSysBasErrorTime(int value)
        {
            // The value is narrowed to a byte, so 256 would be stored as 0.
            this.m_sysErrorTime = (byte)value;
            return RES_OK;
        }

        #region サマータイム
        // サマータイム開始日
        // 年
        protected override int SetValSysDateInYear(
            int index,
            int value)
        {
            // index selects the summer time period. The ushort cast keeps the low 16 bits, so
            // 70000 is stored as 4464, and no calendar check is made.
            this.m_sysSummerTimes[index].SummerIn.TimeYear = (ushort)value;
            return RES_OK;
        }
        // 月
        protected override int SetValSysDateInMonth(
            int index,
            int value)
        {
            // A month of 13 would be stored as 13; no validation takes place.
            this.m_sysSummerTimes[index].SummerIn.TimeMonth = (ushort)value;
            return RES_OK;
        }
        // 日
        protected override int SetValSysDateInDay(
            int index,
            int value)
        {
            // The day is stored without checking it against the month.
            this.m_sysSummerTimes[index].SummerIn.TimeDay = (ushort)value;
            return RES_OK;
        }
        // 時
        protected override int SetValSysDateInHour(
            int index,
            int value)
        {
            // The hour is narrowed to ushort with no range check.
            this.m_sysSummerTimes[index].SummerIn.TimeHour = (ushort)value;
            return RES_OK;
        }
        // 分
        protected override int SetValSysDateInMinute(
            int index,
            int value)
        {
            // The minute is narrowed to ushort with no range check.
            this.m_sysSummerTimes[index].SummerIn.TimeMinute = (ushort)value;
            return RES_OK;
        }

        // サマータイム終了日
        // 年
        protected override int SetValSysDateOutYear(
            int index,
            int value)
        {
            // SummerOut is a separate field from SummerIn, so start and end are set independently
            // and never compared.
            this.m_sysSummerTimes[index].SummerOut.TimeYear = (ushort)value;
            return RES_OK;
        }
        // 月
        protected override int SetValSysDateOutMonth(
            int index,
            int value)
        {
            // The end month, stored without validation.
            this.m_sysSummerTimes[index].SummerOut.TimeMonth = (ushort)value;
            return RES_OK;
        }
        // 日
        protected override int SetValSysDateOutDay(
            int index,
            int value)
        {
            // The end day, stored without validation.
            this.m_sysSummerTimes[index].SummerOut.TimeDay = (ushort)value;
            return RES_OK;
        }
        // 時
        protected override int SetValSysDateOutHour(
            int index,
            int value)
        {
            // The end hour, stored without validation.
            this.m_sysSummerTimes[index].SummerOut.TimeHour = (ushort)value;
            return RES_OK;
        }
        // 分
        protected override int SetValSysDateOutMinute(
            int index,
            int value)
        {
            // The end minute, stored without validation.
            this.m_sysSummerTimes[index].SummerOut.TimeMinute = (ushort)value;
            return RES_OK;
        }
        #endregion サマータイム
        #region 録画
        // 埋め込みタイトル表示
        protected override int SetValRecBasEmbeddedTitle(
            int value)
        {
            // The embedded title setting is narrowed to a byte.
            this.m_RecEmbeddedTitle = (byte)value;
            return RES_OK;
        }
        // 埋め込みタイム    日時表示
        protected override int SetValRecBasEmbeddedTimeDate(
            int value)
        {
            // The embedded date and time setting is narrowed to a byte.
            this.m_RecEmbeddedTimeDate = (byte)value;
            return RES_OK;
        }

        #region 音声
        // オーディオ全体
        protected override int SetValAudioAudio1(
            int value)
        {
            // Each audio setting is held in its own byte field.
            this.m_AudioAudio1 = (byte)value;
            return RES_OK;
        }

        // 音声
        protected override int SetValAudioAudio2(
            int value)
        {
            // Narrowed to a byte, like the other audio settings.
            this.m_AudioAudio2 = (byte)value;
            return RES_OK;
        }

        // Client用音声
        protected override int SetValAudioAudio3(
            int value)
        {
            // Narrowed to a byte, like the other audio settings.
            this.m_AudioAudio3 = (byte)value;
            return RES_OK;
        }

        // 音声通信
        protected override int SetValAudioAudio4(
            int value)
        {
            // Narrowed to a byte, like the other audio settings.
            this.m_AudioAudio4 = (byte)value;
            return RES_OK;
        }

        // Client通話録音機能(Audio合成からのClient向け音声)
        protected override int SetValAudioRcvIntForPC(
            int value)
        {
            // Narrowed to a byte, like the other audio settings.
            this.m_AudioRcvIntForPC = (byte)value;
            return RES_OK;
        }
        #endregion 音声

        #region 緊急

        // 解像度
        protected override int SetValEmeRecResolution(
            int value)
        {
            // The emergency resolution is a single byte for all cameras.
            this.m_EmeRecResolution = (byte)value;
            return RES_OK;
        }

        // 録画速度
        protected override int SetValEmeCamRecRate(
            int index,
            int value)
        {
            // index selects the camera entry; the rate is narrowed to ushort.
            this.m_emeRecCam[index].RecRate = (ushort)value;
            return RES_OK;
        }

        // 録画画質
        protected virtual int SetValEmeCamRecQuality(
            int index,
            int value)
        {
            // The quality goes into the same camera entry as the rate and is also narrowed to
            // ushort.
            this.m_emeRecCam[index].RecQuality = (ushort)value;
            return RES_OK;
        }
        #endregion 緊急

        #region アラーム

        // 自動リセット
        protected override int SetValEveAlarmAutoReset(
            int value)
        {
            // The auto reset setting is narrowed to a byte.
            this.m_EveAlarmAutoReset = (byte)value;
            return RES_OK;
        }

        // アラーム監視無効
        protected override int SetValEveAlarmDisarmTime(
            int value)
        {
            // The disarm time is narrowed to a byte, so values above 255 wrap.
            this.m_EveAlarmDisarmTime = (byte)value;
            return RES_OK;
        }
        #endregion アラーム

        #endregion 録画
        #endregion システム
        #endregion 共通系

        #endregion 公開関数設定(Set)
    }
}
