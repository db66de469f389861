/*
 * Builds the two lookup tables this recorder-properties class uses to expose its settings.
 * CreateGetValueTable fills m_fGetValue with reader delegates, and CreateSetValueTable fills
 * m_fSetValue with writer delegates, each keyed by an AcIndex constant. Both overrides run the
 * base version first and then add this class's entries on top. In each method, four event-camera
 * preset keys are checked with ContainsKey: they are rebound if the base already registered them
 * and added otherwise. All other keys go in through plain Add. The two methods register the same
 * keys with matching delegate shapes, so a getter and its setter share one AcIndex key.
 */
namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    public partial class RecPropertiesHd600v10x : RecPropertiesHd600
    {
        #region ...Override
        /// <summary>
        /// 取得メソッドリストの作成
        /// </summary>
        protected override void CreateGetValueTable()
        {
            // ret is set to true and never changed, so each later "ret ==
            // m_fGetValue.ContainsKey(...)" test is true exactly when the key is already in the
            // table.
            bool ret = true;
            // The base entries must be in place before the preset checks below, because those
            // checks look for keys the base may already have bound and replace them with this
            // class's getters.
            base.CreateGetValueTable();

            // カテゴリ 
            m_fGetValue.Add(AcIndex.EVE_SIMPLE_SETUP, new GetValInt(GetValSimpleSetupChangeFlag)); // 変更フラグ

            // 通常
            m_fGetValue.Add(AcIndex.TIME_SIMPLE_SETUP, new GetValInt(GetValSimpleSetupResolution)); // 解像度
            // Each constructor only wraps a method group in a delegate; no setting is read here.
            // The getter runs later, when the key is looked up. The timetable start and end dates
            // share the DateTime _Idx shape, so both are fetched the same way.
            m_fGetValue.Add(AcIndex.TIME_SIMPLE_SETUP_START_DATE, new GetValDateTime_Idx(GetValSimpleSetupTimeTableDateStart)); // タイムテーブル 開始日時
            m_fGetValue.Add(AcIndex.TIME_SIMPLE_SETUP_END_DATE, new GetValDateTime_Idx(GetValSimpleSetupTimeTableDateEnd)); // タイムテーブル 終了日時
            // Weekday number, rate and quality use GetValInt_Idx, the same _Idx form as the two
            // timetable dates, so all five timetable keys take the same kind of index argument.
            m_fGetValue.Add(AcIndex.TIME_SIMPLE_SETUP_WEEK, new GetValInt_Idx(GetValSimpleSetupTimeTableWeek)); // 曜日番号
            m_fGetValue.Add(AcIndex.TIME_SIMPLE_SETUP_RATE, new GetValInt_Idx(GetValSimpleSetupTimeTableRecRate)); // レートコマンド
            m_fGetValue.Add(AcIndex.TIME_SIMPLE_SETUP_QUALITY, new GetValInt_Idx(GetValSimpleSetupTimeTableRecQuality)); // クオリティコマンド

            // 緊急
            m_fGetValue.Add(AcIndex.EMERGENCY_RESOLUTION, new GetValInt(GetValEmeRecResolution)); // 解像度
            // 基本・REC基本
            m_fGetValue.Add(AcIndex.RECBASE_EMBEDDED_TITLE, new GetValInt(GetValRecBasEmbeddedTitle)); // タイトル 埋め込みON/OFF
            // The two embedding switches use plain GetValInt with no index, unlike the timetable
            // keys above. A caller must use the non-indexed delegate shape for these keys.
            m_fGetValue.Add(AcIndex.RECBASE_EMBEDDED_TIMEDATE, new GetValInt(GetValRecBasEmbeddedTimeDate)); //タイムデート 埋め込みON/OFF
            // REC基本(RS)
            m_fGetValue.Add(AcIndex.RECBASE_AUDIO_1, new GetValInt(GetValAudioAudio1));           // 音声1
            // Each audio key is bound to its own method instead of one indexed getter. A further
            // audio entry would need a new key and method here and a matching setter in
            // CreateSetValueTable.
            m_fGetValue.Add(AcIndex.RECBASE_AUDIO_2, new GetValInt(GetValAudioAudio2));           // 音声2
            m_fGetValue.Add(AcIndex.RECBASE_AUDIO_3, new GetValInt(GetValAudioAudio3));           // 音声3
            m_fGetValue.Add(AcIndex.RECBASE_AUDIO_4, new GetValInt(GetValAudioAudio4));           // 音声4
            // The PC audio entry follows the same plain-int pattern as the four audio channel keys
            // above it.
            m_fGetValue.Add(AcIndex.RECBASE_AUDIO_PC, new GetValInt(GetValAudioRcvIntForPC));       // 音声送信
            // 緊急・カメラ
            m_fGetValue.Add(AcIndex.EMERGENCY_CAMERA, new GetValInt_Idx(GetValEmeCamRecQuality));   // 画質 

            // 各種イベント・アラーム
            m_fGetValue.Add(AcIndex.EVENT_ALARM_AUTORESET, new GetValInt(GetValEveAlarmAutoReset)); // 自動解除 
            // The alarm disarm time is a single plain int, like auto-reset. Neither key takes an
            // index.
            m_fGetValue.Add(AcIndex.EVENT_ALARM_DISARMINGTIME, new GetValInt(GetValEveAlarmDisarmTime)); // 解除時間 

            // 各種イベント・端子イベント
            m_fGetValue.Add(AcIndex.EVENT_TERMINAL_OP_MODE, new GetValInt(GetValEveTermTrmOperationMode)); // 動作モード
            // In the terminal event group, the shapes differ per key: operation mode is plain,
            // terminal setup is _Idx, and monitor action and recording camera are _dIdx. Callers
            // must know which shape each key was registered with.
            m_fGetValue.Add(AcIndex.EVENT_TERMINAL_SETUP, new GetValInt_Idx(GetValEveTermTrmTerminalSetup)); // 端子入出力設定
            // Monitor action uses the _dIdx shape. The matching setter is registered under the
            // same key in CreateSetValueTable.
            m_fGetValue.Add(AcIndex.EVENT_TERMINAL_WIN_MODE, new GetValInt_dIdx(GetValEveTermTrmMonitorAction)); // モニタアクション
            // 各種イベント・録画カメラ
            m_fGetValue.Add(AcIndex.EVENT_REC_CAM, new GetValInt_dIdx(GetValEveTermTrmRecCam)); // 録画カメラ
            // Unlike the keys around it, this preset key may already come from the base table. The
            // ContainsKey test picks rebinding when the key is present and Add when it is absent,
            // so this class's getter ends up bound either way.
            if (ret == m_fGetValue.ContainsKey(AcIndex.EVENT_CAMERA_PRESET))
            {
                // Assigning through the indexer replaces the base class's delegate for this key
                // instead of adding a second entry.
                m_fGetValue[AcIndex.EVENT_CAMERA_PRESET] = new GetValInt_dIdx(GetValEveTermTrmPreset); // プリセット 
            }
            else
            {
                // This branch is reached only when the base table did not register the preset key.
                m_fGetValue.Add(AcIndex.EVENT_CAMERA_PRESET, new GetValInt_dIdx(GetValEveTermTrmPreset)); // プリセット 
            }
            // The preset name gets the same check-then-bind treatment, but with a string-returning
            // _dIdx delegate. Number and name are separate keys, so either can be rebound without
            // touching the other.
            if (ret == m_fGetValue.ContainsKey(AcIndex.EVENT_CAMERA_PRESET_NAME))
            {
                // The base delegate for the preset name, if any, is replaced here by this class's
                // display-name getter.
                m_fGetValue[AcIndex.EVENT_CAMERA_PRESET_NAME] = new GetValString_dIdx(GetValEveTermTrmPresetDisp); // プリセット名表示
            }
            else
            {
                // This branch adds the preset-name getter when the base table did not register the
                // key.
                m_fGetValue.Add(AcIndex.EVENT_CAMERA_PRESET_NAME, new GetValString_dIdx(GetValEveTermTrmPresetDisp)); // プリセット名表示
            }

            // 各種イベント・サイトイベント
            m_fGetValue.Add(AcIndex.EVENT_SITE_OP_MODE, new GetValInt(GetValEveSiteOperationMode)); // 動作モード
            // 各種イベント・サイトイベント・録画カメラ
            m_fGetValue.Add(AcIndex.EVENT_SITE_REC_CAM, new GetValInt_dIdx(GetValEveSiteRecCam)); // 録画カメラ
            // Site monitor action pairs with its setter through the same key, even though
            // CreateSetValueTable lists it before the site recording camera.
            m_fGetValue.Add(AcIndex.EVENT_SITE_WIN_MODE, new GetValInt_dIdx(GetValEveSiteMonitorAction)); // モニタアクション
            // Site event presets repeat the terminal-event guard: check the base table first, then
            // rebind or add.
            if (ret == m_fGetValue.ContainsKey(AcIndex.EVENT_SITE_CAMERA_PRESET))
            {
                // The indexer replaces any site preset getter the base registered.
                m_fGetValue[AcIndex.EVENT_SITE_CAMERA_PRESET] = new GetValInt_dIdx(GetValEveSiteCamPreset); // プリセット 
            }
            else
            {
                // Site preset getter is added when the base table has no entry for this key.
                m_fGetValue.Add(AcIndex.EVENT_SITE_CAMERA_PRESET, new GetValInt_dIdx(GetValEveSiteCamPreset)); // プリセット 
            }
            // The site preset name uses the string _dIdx shape, with the same guard as the preset
            // number.
            if (ret == m_fGetValue.ContainsKey(AcIndex.EVENT_SITE_CAMERA_PRESET_NAME))
            {
                // This replaces the base's site preset-name delegate with this class's method.
                m_fGetValue[AcIndex.EVENT_SITE_CAMERA_PRESET_NAME] = new GetValString_dIdx(GetValEveSiteCamPresetDisp);    // プリセット名表示
            }
            else
            {
                // This adds the site preset-name getter when the key is absent after the base
                // build.
                m_fGetValue.Add(AcIndex.EVENT_SITE_CAMERA_PRESET_NAME, new GetValString_dIdx(GetValEveSiteCamPresetDisp));    // プリセット名表示
            }

            // 各種イベント・ビデオ判定
            m_fGetValue.Add(AcIndex.EVENT_VID_CAM_CH, new GetValInt_Idx(GetValEveVideoCamCh)); // カメラ入力
            // 各種イベント・ビデオ判定・録画カメラ
            m_fGetValue.Add(AcIndex.EVENT_VID_REC_CAM, new GetValInt_dIdx(GetValEveVideoRecCam)); // 録画カメラ
            // The video-judgement preset and its name go in through plain Add, without the
            // ContainsKey guard used for terminal and site presets. These keys are therefore
            // expected to be absent after the base table is built.
            m_fGetValue.Add(AcIndex.EVENT_VID_PRESET, new GetValInt_dIdx(GetValEveVideoCamPreset)); // プリセット
            // The preset name here is a string _dIdx, like the terminal and site preset names, but
            // it is added unconditionally.
            m_fGetValue.Add(AcIndex.EVENT_VID_PRESET_NAME, new GetValString_dIdx(GetValEveVideoCamPresetDisp)); // プリセット名表示
            // Operation mode stays a plain int even inside the otherwise indexed video-judgement
            // group.
            m_fGetValue.Add(AcIndex.EVENT_VID_OP_MODE, new GetValInt(GetValEveVideoOperationMode)); // 動作モード
            // Video monitor action uses _dIdx, matching the terminal and site monitor-action keys.
            m_fGetValue.Add(AcIndex.EVENT_VID_WIN_MODE, new GetValInt_dIdx(GetValEveVideoMonitorAction)); // モニタアクション
            // 各種イベント・VMD判定
            m_fGetValue.Add(AcIndex.EVENT_VMD_CAM_CH, new GetValInt_Idx(GetValEveVmdCamCh)); // カメラ入力
            // 各種イベント・VMD判定・録画カメラ
            m_fGetValue.Add(AcIndex.EVENT_VMD_REC_CAM, new GetValInt_dIdx(GetValEveVmdRecCam)); // 録画カメラ
            // VMD preset and preset name, like the video-judgement ones, rely on plain Add and no
            // prior base entry.
            m_fGetValue.Add(AcIndex.EVENT_VMD_PRESET, new GetValInt_dIdx(GetValEveVmdCamPreset)); // プリセット
            // The VMD preset name uses the same string _dIdx shape as the other event preset
            // names.
            m_fGetValue.Add(AcIndex.EVENT_VMD_PRESET_NAME, new GetValString_dIdx(GetValEveVmdCamPresetDisp)); //  プリセット名表示
            // The VMD operation mode is a single plain int.
            m_fGetValue.Add(AcIndex.EVENT_VMD_OP_MODE, new GetValInt(GetValEveVmdOperationMode)); // 動作モード
            // The VMD monitor action keeps the _dIdx shape shared by every event group's
            // monitor-action key.
            m_fGetValue.Add(AcIndex.EVENT_VMD_WIN_MODE, new GetValInt_dIdx(GetValEveVmdMonitorAction)); // モニタアクション
            // VMD output and detection use _Idx, while recording camera and preset in the same
            // group use _dIdx. A caller must supply the argument shape that matches the key.
            m_fGetValue.Add(AcIndex.EVENT_VMD_CAM_OUT, new GetValInt_Idx(GetValEveVmdCamOutput)); // VMD検知結果 
            // Camera detection shares the _Idx shape with the output key above.
            m_fGetValue.Add(AcIndex.EVENT_VMD_CAM_DETECT, new GetValInt_Idx(GetValEveVmdCamDetect)); // カメラ検知 
            // 各種イベント・VMD判定・検知エリア
            m_fGetValue.Add(AcIndex.EVENT_VMD_AREA_ALL, new GetValInt_Idx(GetValEveVmdAreaAll)); // 全エリア選択 
            // Area sensitivity is _dIdx, while selecting all areas just above it is _Idx.
            m_fGetValue.Add(AcIndex.EVENT_VMD_AREA_SENS, new GetValInt_dIdx(GetValEveVmdAreaSensitivity)); // 検知エリア 表示数 
            // This is the only getter in this table that returns a rectangle. Its _dIdx form pairs
            // with the SetValRectangle_dIdx setter under the same key.
            m_fGetValue.Add(AcIndex.EVENT_VMD_AREA_RECT, new GetValRectangle_dIdx(GetValEveVmdAreaRectangle)); // NVR画面 設定

            // スケジュール
            m_fGetValue.Add(AcIndex.SCHEDULE_REC_RESOLUTION, new GetValInt_Idx(GetValSchCamResolution)); // 解像度

            // スケジュール・カメラ
            m_fGetValue.Add(AcIndex.SCHEDULE_QUALITY_MANUAL, new GetValInt_dIdx(GetValSchCamManualQuality)); // 手動録画
            // Manual, schedule, pre-event and post-event quality each have their own key and
            // method, all _dIdx. The schedule resolution key just above is _Idx.
            m_fGetValue.Add(AcIndex.SCHEDULE_QUALITY_SCHEDULE, new GetValInt_dIdx(GetValSchCamScheduleQuality)); // スケジュール
            // Pre-event quality follows the same _dIdx pattern as the other quality keys.
            m_fGetValue.Add(AcIndex.SCHEDULE_QUALITY_EVENT_PRE, new GetValInt_dIdx(GetValSchCamEvtPreQuality)); // イベント録画前
            // Post-event quality is the last of the four quality keys.
            m_fGetValue.Add(AcIndex.SCHEDULE_QUALITY_EVENT_POST, new GetValInt_dIdx(GetValSchCamEvtPostQuality)); // イベント録画後

            // 環境設定
            m_fGetValue.Add(AcIndex.ENV_DISP_CAM_DATE, new GetValInt(GetValDispCamTimePosition));    // 時間 位置
            // Display position and frame keys are plain ints with no index.
            m_fGetValue.Add(AcIndex.ENV_DISP_CAM_TITLE, new GetValInt(GetValDispCamTitlePosition)); // カメラタイトル 位置
            // The frame mode entry is another plain int.
            m_fGetValue.Add(AcIndex.ENV_DISP_FRAME_MODE, new GetValInt(GetValDispBoarderMode)); // 外枠
            // The display-area key is the last plain int in this environment group.
            m_fGetValue.Add(AcIndex.ENV_DISP_AREA, new GetValInt(GetValDispBlackBelt)); // 各種表示の表示部エリア
            // 環境設定・カメラ設定
            m_fGetValue.Add(AcIndex.ENV_DISP_SCREEN_ENABLE, new GetValInt_Idx(GetValDispSetScreenEnable)); // 画面 有効
            // Preview-area display is _dIdx, while screen enable above it is _Idx.
            m_fGetValue.Add(AcIndex.ENV_DISP_SCREEN_CH, new GetValInt_dIdx(GetValDispSetScreenCamDisp)); // プレビューエリア 表示
            // 環境設定・モニタ1
            m_fGetValue.Add(AcIndex.DISP_MON1_DATE, new GetValInt(GetValDispMon1TimeDateDisplay)); // 時間データ表示
            // The monitor 1 display switches are separate plain-int keys, one method each.
            m_fGetValue.Add(AcIndex.DISP_MON1_CAMTITLE, new GetValInt(GetValDispMon1CameraTitleDisplay)); // カメラタイトル表示
            // The alarm display key exists for monitor 1 only; the monitor 2 group has no alarm
            // key.
            m_fGetValue.Add(AcIndex.DISP_MON1_ALARM, new GetValInt(GetValDispMon1AlarmDisplay)); // アラーム表示
            // Login screen display has a counterpart key for monitor 2 further down.
            m_fGetValue.Add(AcIndex.DISP_MON1_LOGIN, new GetValInt(GetValDispMon1LoginScreen)); // ログイン画面表示
            // The secret view key likewise exists for monitor 1 only.
            m_fGetValue.Add(AcIndex.DISP_MON1_SECRET, new GetValInt(GetValDispMon1SecretView)); // シークレット
            // 環境設定・モニタ1・LIVEシーケンス
            m_fGetValue.Add(AcIndex.DISP_MON1_LSEQ_SCREEN, new GetValInt_Idx(GetValDispMon1LiveSeqScreen)); // 画面
            // The monitor 1 live sequence uses four parallel _Idx keys (screen, preset, preset
            // name, dwell time), so one index value addresses the same step in each.
            m_fGetValue.Add(AcIndex.DISP_MON1_LSEQ_PRESET, new GetValInt_Idx(GetValDispMon1LiveSeqPreset)); // プリセット
            // The preset name is the string-returning member of the four _Idx keys.
            m_fGetValue.Add(AcIndex.DISP_MON1_LSEQ_PRESET_NAME, new GetValString_Idx(GetValDispMon1LiveSeqPresetDisp)); // プリセット名表示
            // Dwell time completes the four _Idx keys of the monitor 1 live sequence.
            m_fGetValue.Add(AcIndex.DISP_MON1_LSEQ_STAY, new GetValInt_Idx(GetValDispMon1LiveSeqDwellTime)); // 滞在時間
            // The sequence start timing is a single plain int outside the indexed group.
            m_fGetValue.Add(AcIndex.DISP_MON1_SEQUENCE, new GetValInt(GetValDispMon1SequenceTiming)); // シーケンス動作開始 
            // 環境設定・モニタ2
            m_fGetValue.Add(AcIndex.DISP_MON2_STATUS, new GetValInt(GetValDispMon2StatusDisplay)); // ステータス表示
            // Monitor 2 mirrors monitor 1's title and login keys, but through its own AcIndex
            // constants and methods.
            m_fGetValue.Add(AcIndex.DISP_MON2_CAMTITLE, new GetValInt(GetValDispMon2CameraTitleDisplay)); // カメラタイトル表示
            // Monitor 2 login screen is a plain int, as it is for monitor 1.
            m_fGetValue.Add(AcIndex.DISP_MON2_LOGIN, new GetValInt(GetValDispMon2LoginScreen)); // ログイン画面表示
            // 環境設定・モニタ2・LIVEシーケンス
            m_fGetValue.Add(AcIndex.DISP_MON2_LSEQ_SCREEN, new GetValInt_Idx(GetValDispMon2LiveSeqScreen)); // 画面
            // The monitor 2 live sequence repeats monitor 1's four _Idx keys with separate
            // constants and methods.
            m_fGetValue.Add(AcIndex.DISP_MON2_LSEQ_PRESET, new GetValInt_Idx(GetValDispMon2LiveSeqPreset)); // プリセット
            // The string _Idx preset name for monitor 2.
            m_fGetValue.Add(AcIndex.DISP_MON2_LSEQ_PRESET_NAME, new GetValString_Idx(GetValDispMon2LiveSeqPresetDisp)); // プリセット名表示
            // The monitor 2 dwell time, indexed like monitor 1's.
            m_fGetValue.Add(AcIndex.DISP_MON2_LSEQ_STAY, new GetValInt_Idx(GetValDispMon2LiveSeqDwellTime)); // 滞在時間
            // The monitor 2 sequence start timing, a single plain int.
            m_fGetValue.Add(AcIndex.DISP_MON2_SEQUENCE, new GetValInt(GetValDispMon2SequenceTiming)); // シーケンス動作開始 
            // 環境設定・カメラタイトル表示
            m_fGetValue.Add(AcIndex.DISP_CAMTITLE_DISPLAY, new GetValString_Idx(GetValDispCamtitleDisplay)); // モニタキー 表示
            // Both camera-title keys return strings through the _Idx shape.
            m_fGetValue.Add(AcIndex.DISP_CAMTITLE_EMBEDDEDREC, new GetValString_Idx(GetValDispCamtitleEmbeddedRec)); // 埋め込み一時 表示 
            // 環境設定・Cascade設定
            m_fGetValue.Add(AcIndex.DISP_CASCADE, new GetValInt(GetValDispCascade)); // Cascade ID 
            // Cascade ID and cascade sequence are plain ints. The setter table registers them
            // later in its listing, but under the same keys.
            m_fGetValue.Add(AcIndex.DISP_CASCADE_SEQ, new GetValInt(GetValDispCascadeSequence)); // シーケンス動作開始
            // ネットワーク・配信設定
            m_fGetValue.Add(AcIndex.NET_METHOD_SEQUENCE, new GetValInt(GetValDispNetMethodSequence)); // シーケンス動作開始
            // ネットワーク・配信設定・LIVEシーケンス1
            m_fGetValue.Add(AcIndex.NET_LIVE_SEQ1_SCREEN, new GetValInt_Idx(GetValDispNetLiveSeq1Screen)); // 画面
            // Live sequence 1 has the same four-key layout as the monitor live sequences: screen,
            // preset, string preset name and dwell time, all _Idx.
            m_fGetValue.Add(AcIndex.NET_LIVE_SEQ1_PRESET, new GetValInt_Idx(GetValDispNetLiveSeq1Preset)); // プリセット
            // The live sequence 1 preset name returns a string.
            m_fGetValue.Add(AcIndex.NET_LIVE_SEQ1_PRESET_NAME, new GetValString_Idx(GetValDispNetLiveSeq1PresetDisp)); // プリセット名表示
            // The live sequence 1 dwell time, using the same _Idx shape.
            m_fGetValue.Add(AcIndex.NET_LIVE_SEQ1_STAY, new GetValInt_Idx(GetValDispNetLiveSeq1DwellTime)); // 滞在時間
            // ネットワーク・配信設定・LIVEシーケンス4
            m_fGetValue.Add(AcIndex.NET_LIVE_SEQ4_SCREEN, new GetValInt_Idx(GetValDispNetLiveSeq4Screen)); // 画面
            // Live sequence 4 registers only screen and dwell time, with no preset or preset-name
            // key, unlike sequence 1.
            m_fGetValue.Add(AcIndex.NET_LIVE_SEQ4_STAY, new GetValInt_Idx(GetValDispNetLiveSeq4DwellTime)); // 滞在時間
            // ネットワーク・カメラ制御機能
            m_fGetValue.Add(AcIndex.NET_CAM_CTRL_CONNECT, new GetValInt_Idx(GetValNetCamCtrlComp)); // 接続先
            // Connection target and camera type are both _Idx.
            m_fGetValue.Add(AcIndex.NET_CAM_CTRL_TYPE, new GetValInt_Idx(GetValNetCamCtrlType)); // カメラタイプ
            // ネットワーク・カメラ制御機能・システムネットワーク(データ通信)プロトコル
            m_fGetValue.Add(AcIndex.NET_PSDATA_UNIT_SYSTEM, new GetValInt(GetValNetPSDataUnitAddressSystem)); // ユニット番号(システムアドレス)
            // The system-network protocol parameters are each a plain int with its own key.
            m_fGetValue.Add(AcIndex.NET_PSDATA_UNIT_CONTROLLER, new GetValInt(GetValNetPSDataUnitAddressController)); // ユニット番号(コントローラアドレス)
            // Baud rate is registered separately from the RS485 baud rate below, even though both
            // carry the same kind of setting.
            m_fGetValue.Add(AcIndex.NET_PSDATA_BAUD, new GetValInt(GetValNetPSDataBaudRate)); // ボーレート 
            m_fGetValue.Add(AcIndex.NET_PSDATA_DATA_BIT, new GetValInt(GetValNetPSDataDataBit)); // データビット
            m_fGetValue.Add(AcIndex.NET_PSDATA_PARITY, new GetValInt(GetValNetPSDataParity)); // パリティー
            m_fGetValue.Add(AcIndex.NET_PSDATA_STOP_BIT, new GetValInt(GetValNetPSDataStopBit)); // ストップビット
            // Retry timing is a plain int.
            m_fGetValue.Add(AcIndex.NET_PSDATA_RETRY, new GetValInt(GetValNetPSDataRetryTiming)); // リトライタイミング 
            // Alarm data is a plain int.
            m_fGetValue.Add(AcIndex.NET_PSDATA_ALARM, new GetValInt(GetValNetPSDataAlarmData)); // アラーム Startストップ
            // This key is the only _Idx entry in the system-network group.
            m_fGetValue.Add(AcIndex.NET_PS_DATA_COMMAND_NAME, new GetValInt_Idx(GetValNetPSDataCameraNumberSetup)); // コマンドID
            // ネットワーク・カメラ制御機能・RS485 プロトコル
            m_fGetValue.Add(AcIndex.NET_RS485_PROTOCOL, new GetValInt(GetValNetRS485Protocol)); // プロトコル
            // RS485 has its own baud, data bit, parity and stop bit keys, parallel to the
            // system-network ones but bound to different methods.
            m_fGetValue.Add(AcIndex.NET_RS485_BAUD, new GetValInt(GetValNetRS485BaudRate)); // ボーレート
            m_fGetValue.Add(AcIndex.NET_RS485_DATA_BIT, new GetValInt(GetValNetRS485DataBit)); // データビット
            m_fGetValue.Add(AcIndex.NET_RS485_PARITY, new GetValInt(GetValNetRS485Parity)); // パリティー
            m_fGetValue.Add(AcIndex.NET_RS485_STOP_BIT, new GetValInt(GetValNetRS485StopBit)); // ストップビット
            // The RS485 camera number is the only indexed key in the RS485 group.
            m_fGetValue.Add(AcIndex.NET_RS485_CAMERA, new GetValInt_Idx(GetValNetRS485ControlCameraCh)); // カメラ番号
            // ネットワーク・配信設定
            m_fGetValue.Add(AcIndex.NET_TRANS_LIVE_VIDEO_RESOLUTION, new GetValInt(GetValNetTrnsLiveVideoResolution)); // 解像度
            // The live video rate and quality keys are plain ints, like the resolution key above
            // them.
            m_fGetValue.Add(AcIndex.NET_TRANS_LIVE_VIDEO_RES_RATE, new GetValInt(GetValNetTrnsLiveVideoRateRecResolution)); // レートコマンド
            m_fGetValue.Add(AcIndex.NET_TRANS_LIVE_VIDEO_RES_QUALITY, new GetValInt(GetValNetTrnsLiveVideoQualityRecResolution)); // クオリティコマンド
            // The QVGA rate is a plain int, separate from the rate key above.
            m_fGetValue.Add(AcIndex.NET_TRANS_LIVE_VIDEO_QVGA_RATE, new GetValInt(GetValNetTrnsLiveVideoRateQVGA)); // QVGAレート

            // ユーザ設定
            m_fGetValue.Add(AcIndex.USER_BASE_AUTO_LOGIN_USER, new GetValString(GetValUsrBaseFrontPanelAutoLoginUser)); // フロントパネルログインユーザ
            // The auto-login user (line before) and the PS data user name are the only plain
            // string getters here. The login switches are plain ints.
            m_fGetValue.Add(AcIndex.USER_BASE_AUTO_LOGIN, new GetValInt(GetValUsrBaseFrontPanelAutoLogin)); // フロントパネルオートログイン
            m_fGetValue.Add(AcIndex.USER_BASE_AUTO_LOGOUT, new GetValInt(GetValUsrBaseFrontPanelAutoLogout)); // フロントパネルオートログアウト
            m_fGetValue.Add(AcIndex.USER_BASE_QUICK_LOGIN, new GetValInt(GetValUsrBaseFrontPanelQuickLogin)); // フロントパネルクイックログイン
            // This is the last getter added. Any key appended after it needs a matching entry in
            // CreateSetValueTable.
            m_fGetValue.Add(AcIndex.USER_BASE_PSDATAUSER, new GetValString(GetValUsrBasePSDataPSDuser)); // システムネットワーク(データ通信)ユーザ名
        }

        /// <summary>
        /// 設定メソッドリストの作成
        /// </summary>
        protected override void CreateSetValueTable()
        {
            // As in the getter table, ret is always true, so each guard below just asks whether
            // the key is already present.
            bool ret = true;
            // The base setters must be registered first, so the preset guards below can find and
            // replace them.
            base.CreateSetValueTable();

            // カテゴリ
            m_fSetValue.Add(AcIndex.EVE_SIMPLE_SETUP, new SetValInt(SetValSimpleSetupChangeFlag)); // 変更フラグ

            // 通常
            m_fSetValue.Add(AcIndex.TIME_SIMPLE_SETUP, new SetValInt(SetValSimpleSetupResolution)); // 解像度
            // Setter shapes mirror the getter shapes key for key. A value read through a DateTime
            // _Idx getter can be written back through the DateTime _Idx setter under the same key.
            m_fSetValue.Add(AcIndex.TIME_SIMPLE_SETUP_START_DATE, new SetValDateTime_Idx(SetValSimpleSetupTimeTableDateStart)); // タイムテーブル 開始日時
            m_fSetValue.Add(AcIndex.TIME_SIMPLE_SETUP_END_DATE, new SetValDateTime_Idx(SetValSimpleSetupTimeTableDateEnd)); // タイムテーブル 終了日時
            // Weekday, rate and quality setters take the same _Idx form as their getters.
            m_fSetValue.Add(AcIndex.TIME_SIMPLE_SETUP_WEEK, new SetValInt_Idx(SetValSimpleSetupTimeTableWeek)); // 曜日番号
            m_fSetValue.Add(AcIndex.TIME_SIMPLE_SETUP_RATE, new SetValInt_Idx(SetValSimpleSetupTimeTableRecRate)); // レートコマンド
            m_fSetValue.Add(AcIndex.TIME_SIMPLE_SETUP_QUALITY, new SetValInt_Idx(SetValSimpleSetupTimeTableRecQuality)); // クオリティコマンド

            // 緊急
            m_fSetValue.Add(AcIndex.EMERGENCY_RESOLUTION, new SetValInt(SetValEmeRecResolution)); // 解像度
            // 基本・REC基本
            m_fSetValue.Add(AcIndex.RECBASE_EMBEDDED_TITLE, new SetValInt(SetValRecBasEmbeddedTitle)); // タイトル 埋め込みON/OFF
            // The embedding switches are plain SetValInt, matching their plain GetValInt getters.
            m_fSetValue.Add(AcIndex.RECBASE_EMBEDDED_TIMEDATE, new SetValInt(SetValRecBasEmbeddedTimeDate)); //タイムデート 埋め込みON/OFF
            // REC基本(RS)
            m_fSetValue.Add(AcIndex.RECBASE_AUDIO_1, new SetValInt(SetValAudioAudio1));           // 音声1
            // Each audio channel has its own setter method, paired with its getter only through
            // the shared key.
            m_fSetValue.Add(AcIndex.RECBASE_AUDIO_2, new SetValInt(SetValAudioAudio2));           // 音声2
            m_fSetValue.Add(AcIndex.RECBASE_AUDIO_3, new SetValInt(SetValAudioAudio3));           // 音声3
            m_fSetValue.Add(AcIndex.RECBASE_AUDIO_4, new SetValInt(SetValAudioAudio4));           // 音声4
            // The PC audio setter is a plain int, matching its getter.
            m_fSetValue.Add(AcIndex.RECBASE_AUDIO_PC, new SetValInt(SetValAudioRcvIntForPC));     // 音声送信
            // 緊急・カメラ
            m_fSetValue.Add(AcIndex.EMERGENCY_CAMERA, new SetValInt_Idx(SetValEmeCamRecQuality)); // 画質

            // 各種イベント・アラーム
            m_fSetValue.Add(AcIndex.EVENT_ALARM_AUTORESET, new SetValInt(SetValEveAlarmAutoReset)); // 自動解除 
            // Disarm time is written as a single plain int.
            m_fSetValue.Add(AcIndex.EVENT_ALARM_DISARMINGTIME, new SetValInt(SetValEveAlarmDisarmTime)); // 解除時間 

            // 各種イベント・端子イベント
            m_fSetValue.Add(AcIndex.EVENT_TERMINAL_OP_MODE, new SetValInt(SetValEveTermTrmOperationMode)); // 動作モード
            // Terminal setup is _Idx and monitor action is _dIdx, the same mix as in the getter
            // table.
            m_fSetValue.Add(AcIndex.EVENT_TERMINAL_SETUP, new SetValInt_Idx(SetValEveTermTrmTerminalSetup)); // 端子入出力設定
            m_fSetValue.Add(AcIndex.EVENT_TERMINAL_WIN_MODE, new SetValInt_dIdx(SetValEveTermTrmMonitorAction)); // モニタアクション
                                                                                                                // 各種イベント・端子イベント・録画カメラ
            m_fSetValue.Add(AcIndex.EVENT_REC_CAM, new SetValInt_dIdx(SetValEveTermTrmRecCam)); // 録画カメラ
            // This is the same guard as in the getter table. The preset setter replaces a base
            // entry if one exists, otherwise it is added.
            if (ret == m_fSetValue.ContainsKey(AcIndex.EVENT_CAMERA_PRESET))
            {
                // Indexer assignment overrides the base class's preset setter for this key.
                m_fSetValue[AcIndex.EVENT_CAMERA_PRESET] = new SetValInt_dIdx(SetValEveTermTrmPreset); // プリセット
            }
            else
            {
                // This adds the preset setter when the base table lacks the key.
                m_fSetValue.Add(AcIndex.EVENT_CAMERA_PRESET, new SetValInt_dIdx(SetValEveTermTrmPreset)); // プリセット
            }
            // The preset-name setter takes a string through the _dIdx shape and is guarded the
            // same way.
            if (ret == m_fSetValue.ContainsKey(AcIndex.EVENT_CAMERA_PRESET_NAME))
            {
                // This replaces the base preset-name setter.
                m_fSetValue[AcIndex.EVENT_CAMERA_PRESET_NAME] = new SetValString_dIdx(SetValEveTermTrmPresetDisp); // プリセット名表示
            }
            else
            {
                // This adds the preset-name setter when the base table had none.
                m_fSetValue.Add(AcIndex.EVENT_CAMERA_PRESET_NAME, new SetValString_dIdx(SetValEveTermTrmPresetDisp)); // プリセット名表示
            }

            // 各種イベント・サイトイベント
            m_fSetValue.Add(AcIndex.EVENT_SITE_OP_MODE, new SetValInt(SetValEveSiteOperationMode)); // 動作モード
            // Here the site monitor action is listed before the site recording camera, the reverse
            // of the getter table. Pairing is by key, not by listing order.
            m_fSetValue.Add(AcIndex.EVENT_SITE_WIN_MODE, new SetValInt_dIdx(SetValEveSiteMonitorAction)); // モニタアクション
                                                                                                          // 各種イベント・サイトイベント・録画カメラ
            m_fSetValue.Add(AcIndex.EVENT_SITE_REC_CAM, new SetValInt_dIdx(SetValEveSiteRecCam)); // 録画カメラ
            // Site preset setters follow the same check-then-bind rule as terminal presets.
            if (ret == m_fSetValue.ContainsKey(AcIndex.EVENT_SITE_CAMERA_PRESET))
            {
                // This rebinds the site preset setter that the base registered.
                m_fSetValue[AcIndex.EVENT_SITE_CAMERA_PRESET] = new SetValInt_dIdx(SetValEveSiteCamPreset); // プリセット
            }
            else
            {
                // This adds the site preset setter when the key is absent.
                m_fSetValue.Add(AcIndex.EVENT_SITE_CAMERA_PRESET, new SetValInt_dIdx(SetValEveSiteCamPreset)); // プリセット
            }
            // The site preset name is written as a string via _dIdx, with the same guard.
            if (ret == m_fSetValue.ContainsKey(AcIndex.EVENT_SITE_CAMERA_PRESET_NAME))
            {
                // This replaces the base class's site preset-name setter.
                m_fSetValue[AcIndex.EVENT_SITE_CAMERA_PRESET_NAME] = new SetValString_dIdx(SetValEveSiteCamPresetDisp); // プリセット名表示
            }
            else
            {
                // This adds the site preset-name setter when the base did not register it.
                m_fSetValue.Add(AcIndex.EVENT_SITE_CAMERA_PRESET_NAME, new SetValString_dIdx(SetValEveSiteCamPresetDisp)); // プリセット名表示

            }
            // 各種イベント・ビデオ判定
            m_fSetValue.Add(AcIndex.EVENT_VID_CAM_CH, new SetValInt_Idx(SetValEveVideoCamCh)); // カメラ入力
                                                                                               // 各種イベント・ビデオ判定・録画カメラ
            m_fSetValue.Add(AcIndex.EVENT_VID_REC_CAM, new SetValInt_dIdx(SetValEveVideoRecCam)); // 録画カメラ
            // The video-judgement preset setters use plain Add, as their getters do, so these keys
            // must be absent after the base build.
            m_fSetValue.Add(AcIndex.EVENT_VID_PRESET, new SetValInt_dIdx(SetValEveVideoCamPreset)); // プリセット
            // The string _dIdx setter for the video preset name.
            m_fSetValue.Add(AcIndex.EVENT_VID_PRESET_NAME, new SetValString_dIdx(SetValEveVideoCamPresetDisp)); // プリセット名表示
            // The video operation mode setter is a plain int.
            m_fSetValue.Add(AcIndex.EVENT_VID_OP_MODE, new SetValInt(SetValEveVideoOperationMode)); // 動作モード
            // The video monitor action setter uses the _dIdx shape.
            m_fSetValue.Add(AcIndex.EVENT_VID_WIN_MODE, new SetValInt_dIdx(SetValEveVideoMonitorAction)); // モニタアクション
                                                                                                          // 各種イベント・VMD判定
            m_fSetValue.Add(AcIndex.EVENT_VMD_CAM_CH, new SetValInt_Idx(SetValEveVmdCamCh)); // カメラ入力
                                                                                             // 各種イベント・VMD判定・録画カメラ
            m_fSetValue.Add(AcIndex.EVENT_VMD_REC_CAM, new SetValInt_dIdx(SetValEveVmdRecCam)); // 録画カメラ
            // The VMD preset and name setters are also added without a guard.
            m_fSetValue.Add(AcIndex.EVENT_VMD_PRESET, new SetValInt_dIdx(SetValEveVmdCamPreset)); // プリセット
            // The VMD preset-name setter takes a string through the _dIdx shape.
            m_fSetValue.Add(AcIndex.EVENT_VMD_PRESET_NAME, new SetValString_dIdx(SetValEveVmdCamPresetDisp)); // プリセット名表示
            // The VMD operation mode setter is a plain int.
            m_fSetValue.Add(AcIndex.EVENT_VMD_OP_MODE, new SetValInt(SetValEveVmdOperationMode)); // 動作モード
            // The VMD monitor action setter uses the _dIdx shape.
            m_fSetValue.Add(AcIndex.EVENT_VMD_WIN_MODE, new SetValInt_dIdx(SetValEveVmdMonitorAction)); // モニタアクション
            // VMD output and detection setters are _Idx, matching their getters.
            m_fSetValue.Add(AcIndex.EVENT_VMD_CAM_OUT, new SetValInt_Idx(SetValEveVmdCamOutput)); // VMD検知結果 
            // The VMD camera detection setter shares the _Idx shape with the output setter.
            m_fSetValue.Add(AcIndex.EVENT_VMD_CAM_DETECT, new SetValInt_Idx(SetValEveVmdCamDetect)); // カメラ検知 
                                                                                                     // 各種イベント・VMD判定・検知エリア
            m_fSetValue.Add(AcIndex.EVENT_VMD_AREA_ALL, new SetValInt_Idx(SetValEveVmdAreaAll)); // 全エリア選択 
            // The sensitivity setter is _dIdx; the all-area selection setter above it is _Idx.
            m_fSetValue.Add(AcIndex.EVENT_VMD_AREA_SENS, new SetValInt_dIdx(SetValEveVmdAreaSensitivity)); // 検知エリア 表示数 
            // This is the only rectangle setter registered here, the counterpart of the rectangle
            // getter under the same key.
            m_fSetValue.Add(AcIndex.EVENT_VMD_AREA_RECT, new SetValRectangle_dIdx(SetValEveVmdAreaRectangle)); // NVR画面 設定

            // スケジュール
            m_fSetValue.Add(AcIndex.SCHEDULE_REC_RESOLUTION, new SetValInt_Idx(SetValSchCamResolution));

            // スケジュール・カメラ
            m_fSetValue.Add(AcIndex.SCHEDULE_QUALITY_MANUAL, new SetValInt_dIdx(SetValSchCamManualQuality)); // 手動録画
            // The four quality setters are _dIdx, like their getters.
            m_fSetValue.Add(AcIndex.SCHEDULE_QUALITY_SCHEDULE, new SetValInt_dIdx(SetValSchCamScheduleQuality)); // スケジュール
            // The pre-event quality setter follows the same _dIdx pattern.
            m_fSetValue.Add(AcIndex.SCHEDULE_QUALITY_EVENT_PRE, new SetValInt_dIdx(SetValSchCamEvtPreQuality)); // イベント録画前
            // The post-event quality setter is the last of the four.
            m_fSetValue.Add(AcIndex.SCHEDULE_QUALITY_EVENT_POST, new SetValInt_dIdx(SetValSchCamEvtPostQuality)); // イベント録画後

            // 環境設定
            m_fSetValue.Add(AcIndex.ENV_DISP_CAM_DATE, new SetValInt(SetValDispCamTimePosition));  // 時間 位置
            // Position, frame and display-area setters are plain ints.
            m_fSetValue.Add(AcIndex.ENV_DISP_CAM_TITLE, new SetValInt(SetValDispCamTitlePosition)); // カメラタイトル 位置
            // The frame mode setter is a plain int.
            m_fSetValue.Add(AcIndex.ENV_DISP_FRAME_MODE, new SetValInt(SetValDispBoarderMode)); // 外枠
            // The display-area setter is the last plain int in this environment group.
            m_fSetValue.Add(AcIndex.ENV_DISP_AREA, new SetValInt(SetValDispBlackBelt));// 各種表示の表示部エリア
                                                                                       // 環境設定・カメラ設定
            m_fSetValue.Add(AcIndex.ENV_DISP_SCREEN_ENABLE, new SetValInt_Idx(SetValDispSetScreenEnable)); // 画面 有効
            // Preview-area display is written through the _dIdx shape.
            m_fSetValue.Add(AcIndex.ENV_DISP_SCREEN_CH, new SetValInt_dIdx(SetValDispSetScreenCamDisp)); // プレビューエリア 表示
                                                                                                         // 環境設定・モニタ1
            m_fSetValue.Add(AcIndex.DISP_MON1_DATE, new SetValInt(SetValDispMon1TimeDateDisplay)); // 時間データ表示
            // The monitor 1 switch setters each take a single plain int.
            m_fSetValue.Add(AcIndex.DISP_MON1_CAMTITLE, new SetValInt(SetValDispMon1CameraTitleDisplay)); // カメラタイトル表示
            // Only monitor 1 registers an alarm display setter.
            m_fSetValue.Add(AcIndex.DISP_MON1_ALARM, new SetValInt(SetValDispMon1AlarmDisplay)); // アラーム表示
            // The monitor 1 login screen setter has a counterpart for monitor 2 below.
            m_fSetValue.Add(AcIndex.DISP_MON1_LOGIN, new SetValInt(SetValDispMon1LoginScreen)); // ログイン画面表示
            // Only monitor 1 registers a secret view setter.
            m_fSetValue.Add(AcIndex.DISP_MON1_SECRET, new SetValInt(SetValDispMon1SecretView)); // シークレット
                                                                                                // 環境設定・モニタ1・LIVEシーケンス
            m_fSetValue.Add(AcIndex.DISP_MON1_LSEQ_SCREEN, new SetValInt_Idx(SetValDispMon1LiveSeqScreen)); // 画面
            // The monitor 1 live sequence setters keep the four-key _Idx layout of the getters.
            m_fSetValue.Add(AcIndex.DISP_MON1_LSEQ_PRESET, new SetValInt_Idx(SetValDispMon1LiveSeqPreset)); // プリセット
            // The live sequence preset name is written as a string through _Idx.
            m_fSetValue.Add(AcIndex.DISP_MON1_LSEQ_PRESET_NAME, new SetValString_Idx(SetValDispMon1LiveSeqPresetDisp)); // プリセット名表示
            // The monitor 1 dwell time setter uses the _Idx shape.
            m_fSetValue.Add(AcIndex.DISP_MON1_LSEQ_STAY, new SetValInt_Idx(SetValDispMon1LiveSeqDwellTime)); // 滞在時間
            // The monitor 1 sequence start timing setter is a plain int.
            m_fSetValue.Add(AcIndex.DISP_MON1_SEQUENCE, new SetValInt(SetValDispMon1SequenceTiming)); // シーケンス動作開始 
                                                                                                      // 環境設定・モニタ2
            m_fSetValue.Add(AcIndex.DISP_MON2_STATUS, new SetValInt(SetValDispMon2StatusDisplay)); // ステータス表示
            // The monitor 2 setters mirror the monitor 2 getters, with no alarm or secret key.
            m_fSetValue.Add(AcIndex.DISP_MON2_CAMTITLE, new SetValInt(SetValDispMon2CameraTitleDisplay)); // カメラタイトル表示
            // The monitor 2 login screen setter is a plain int.
            m_fSetValue.Add(AcIndex.DISP_MON2_LOGIN, new SetValInt(SetValDispMon2LoginScreen)); // ログイン画面表示
                                                                                                // 環境設定・モニタ2・LIVEシーケンス
            m_fSetValue.Add(AcIndex.DISP_MON2_LSEQ_SCREEN, new SetValInt_Idx(SetValDispMon2LiveSeqScreen)); // 画面
            // The monitor 2 live sequence setters repeat monitor 1's layout with separate keys and
            // methods.
            m_fSetValue.Add(AcIndex.DISP_MON2_LSEQ_PRESET, new SetValInt_Idx(SetValDispMon2LiveSeqPreset)); // プリセット
            // The monitor 2 preset name is written as a string through _Idx.
            m_fSetValue.Add(AcIndex.DISP_MON2_LSEQ_PRESET_NAME, new SetValString_Idx(SetValDispMon2LiveSeqPresetDisp)); // プリセット名表示
            // The monitor 2 dwell time setter uses the _Idx shape.
            m_fSetValue.Add(AcIndex.DISP_MON2_LSEQ_STAY, new SetValInt_Idx(SetValDispMon2LiveSeqDwellTime)); // 滞在時間
            // The monitor 2 sequence start timing setter is a plain int.
            m_fSetValue.Add(AcIndex.DISP_MON2_SEQUENCE, new SetValInt(SetValDispMon2SequenceTiming)); // シーケンス動作開始 
                                                                                                      // 環境設定・カメラタイトル表示
            m_fSetValue.Add(AcIndex.DISP_CAMTITLE_DISPLAY, new SetValString_Idx(SetValDispCamtitleDisplay)); // モニタキー 表示
            // Both camera-title setters take strings through the _Idx shape.
            m_fSetValue.Add(AcIndex.DISP_CAMTITLE_EMBEDDEDREC, new SetValString_Idx(SetValDispCamtitleEmbeddedRec)); // 埋め込み一時 表示 

            // ネットワーク・配信設定
            m_fSetValue.Add(AcIndex.NET_METHOD_SEQUENCE, new SetValInt(SetValDispNetMethodSequence)); // シーケンス動作開始
                                                                                                      // ネットワーク・配信設定・LIVEシーケンス1
            m_fSetValue.Add(AcIndex.NET_LIVE_SEQ1_SCREEN, new SetValInt_Idx(SetValDispNetLiveSeq1Screen)); // 画面
            // The live sequence 1 setters mirror its four _Idx getters.
            m_fSetValue.Add(AcIndex.NET_LIVE_SEQ1_PRESET, new SetValInt_Idx(SetValDispNetLiveSeq1Preset)); // プリセット
            // The live sequence 1 preset name is written as a string.
            m_fSetValue.Add(AcIndex.NET_LIVE_SEQ1_PRESET_NAME, new SetValString_Idx(SetValDispNetLiveSeq1PresetDisp)); // プリセット名表示
            // The live sequence 1 dwell time setter uses the _Idx shape.
            m_fSetValue.Add(AcIndex.NET_LIVE_SEQ1_STAY, new SetValInt_Idx(SetValDispNetLiveSeq1DwellTime)); // 滞在時間
                                                                                                            // ネットワーク・配信設定・LIVEシーケンス4
            m_fSetValue.Add(AcIndex.NET_LIVE_SEQ4_SCREEN, new SetValInt_Idx(SetValDispNetLiveSeq4Screen)); // 画面
            // Live sequence 4 has only screen and dwell-time setters, matching its getters.
            m_fSetValue.Add(AcIndex.NET_LIVE_SEQ4_STAY, new SetValInt_Idx(SetValDispNetLiveSeq4DwellTime)); // 滞在時間

            // 環境設定・Cascade設定
            m_fSetValue.Add(AcIndex.DISP_CASCADE, new SetValInt(SetValDispCascade)); // Cascade ID 
            // The cascade setters appear after the live sequences here but before them in the
            // getter table. Their keys are the same in both.
            m_fSetValue.Add(AcIndex.DISP_CASCADE_SEQ, new SetValInt(SetValDispCascadeSequence)); // シーケンス動作開始

            // ネットワーク・カメラ制御機能
            m_fSetValue.Add(AcIndex.NET_CAM_CTRL_CONNECT, new SetValInt_Idx(SetValNetCamCtrlComp)); // 接続先
            // Connection target and camera type setters are _Idx.
            m_fSetValue.Add(AcIndex.NET_CAM_CTRL_TYPE, new SetValInt_Idx(SetValNetCamCtrlType)); // カメラタイプ
                                                                                                 // ネットワーク・カメラ制御機能・システムネットワーク(データ通信)プロトコル 
            m_fSetValue.Add(AcIndex.NET_PSDATA_UNIT_SYSTEM, new SetValInt(SetValNetPSDataUnitAddressSystem)); // ユニット番号(システムアドレス)
            // The system-network parameters are written as plain ints, each through its own
            // method.
            m_fSetValue.Add(AcIndex.NET_PSDATA_UNIT_CONTROLLER, new SetValInt(SetValNetPSDataUnitAddressController)); // ユニット番号(コントローラアドレス)
            // The system-network baud rate has its own key, separate from the RS485 baud rate.
            m_fSetValue.Add(AcIndex.NET_PSDATA_BAUD, new SetValInt(SetValNetPSDataBaudRate)); // ボーレート 
            m_fSetValue.Add(AcIndex.NET_PSDATA_DATA_BIT, new SetValInt(SetValNetPSDataDataBit)); // データビット
            m_fSetValue.Add(AcIndex.NET_PSDATA_PARITY, new SetValInt(SetValNetPSDataParity)); // パリティー
            m_fSetValue.Add(AcIndex.NET_PSDATA_STOP_BIT, new SetValInt(SetValNetPSDataStopBit)); // ストップビット
            // The retry timing setter is a plain int.
            m_fSetValue.Add(AcIndex.NET_PSDATA_RETRY, new SetValInt(SetValNetPSDataRetryTiming)); // リトライタイミング 
            // The alarm data setter is a plain int.
            m_fSetValue.Add(AcIndex.NET_PSDATA_ALARM, new SetValInt(SetValNetPSDataAlarmData)); // アラーム Startストップ
            // This is the only _Idx setter in the system-network group.
            m_fSetValue.Add(AcIndex.NET_PS_DATA_COMMAND_NAME, new SetValInt_Idx(SetValNetPSDataCameraNumberSetup)); // コマンドID
                                                                                                                     // ネットワーク・カメラ制御機能・RS485 プロトコル
            m_fSetValue.Add(AcIndex.NET_RS485_PROTOCOL, new SetValInt(SetValNetRS485Protocol)); // プロトコル
            // The RS485 serial parameter setters run parallel to the system-network ones, under
            // different keys.
            m_fSetValue.Add(AcIndex.NET_RS485_BAUD, new SetValInt(SetValNetRS485BaudRate)); // ボーレート
            m_fSetValue.Add(AcIndex.NET_RS485_DATA_BIT, new SetValInt(SetValNetRS485DataBit)); // データビット
            m_fSetValue.Add(AcIndex.NET_RS485_PARITY, new SetValInt(SetValNetRS485Parity)); // パリティー
            m_fSetValue.Add(AcIndex.NET_RS485_STOP_BIT, new SetValInt(SetValNetRS485StopBit)); // ストップビット
            // The RS485 camera number setter is indexed.
            m_fSetValue.Add(AcIndex.NET_RS485_CAMERA, new SetValInt_Idx(SetValNetRS485ControlCameraCh)); // カメラ番号
                                                                                                         // ネットワーク・配信設定
            m_fSetValue.Add(AcIndex.NET_TRANS_LIVE_VIDEO_RESOLUTION, new SetValInt(SetValNetTrnsLiveVideoResolution));
            // The live video rate and quality setters are plain ints.
            m_fSetValue.Add(AcIndex.NET_TRANS_LIVE_VIDEO_RES_RATE, new SetValInt(SetValNetTrnsLiveVideoRateRecResolution));
            m_fSetValue.Add(AcIndex.NET_TRANS_LIVE_VIDEO_RES_QUALITY, new SetValInt(SetValNetTrnsLiveVideoQualityRecResolution));
            // The QVGA rate setter is a plain int.
            m_fSetValue.Add(AcIndex.NET_TRANS_LIVE_VIDEO_QVGA_RATE, new SetValInt(SetValNetTrnsLiveVideoRateQVGA));

            // ユーザ
            m_fSetValue.Add(AcIndex.USER_BASE_AUTO_LOGIN_USER, new SetValString(SetValUsrBaseFrontPanelAutoLoginUser));
            // The login switch setters are plain ints, while the two user-name keys take strings.
            m_fSetValue.Add(AcIndex.USER_BASE_AUTO_LOGIN, new SetValInt(SetValUsrBaseFrontPanelAutoLogin));
            m_fSetValue.Add(AcIndex.USER_BASE_AUTO_LOGOUT, new SetValInt(SetValUsrBaseFrontPanelAutoLogout));
            m_fSetValue.Add(AcIndex.USER_BASE_QUICK_LOGIN, new SetValInt(SetValUsrBaseFrontPanelQuickLogin));
            // This is the last setter added. It pairs with the final getter in CreateGetValueTable
            // under the same key.
            m_fSetValue.Add(AcIndex.USER_BASE_PSDATAUSER, new SetValString(SetValUsrBasePSDataPSDuser));
        }
        #endregion
    }
}
