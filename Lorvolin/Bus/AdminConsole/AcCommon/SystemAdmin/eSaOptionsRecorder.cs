namespace Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin
{
    /// <summary>
    /// Each value selects one recorder option list. There is no count member, so the lists run from
    /// 0 to 21. Manufacturer and model number have no list identifier in their comments.
    /// </summary>
    public enum eSaOptionsRecorder : int
    {
        ORScheduleTimeTableEvent = 21,
        // The options RecString checks against RecorderOptionControl. Their numbers stand in no
        // file, so C# numbers them on from 21 (22 to 25): they select none of RecString's lists.
        SA_REC_ASPECT,
        SA_REC_PROG_CATEGORIES,
        SA_REC_SERV_TIME_SETTING,
        SA_REC_SERV_TIME_INTERVAL,
        ORScheduleTimeTableAlarmMessage = 20,
        ORLiveVoice = 19,               // 2136 外部出力音声
        OR_EMERGENCY_SD_REC_RATE = 18,  // 1904 緊急録画 SDﾒﾓﾘ録画ﾚｰﾄ 
        OR_EMERGENCY_REC_VOICE = 17,    // 959 録音機能
        OR_EMERGENCY_REC_RATE = 16,     // 958  緊急録画コマ数
        OR_RECORD_TIME = 15,            // 643  録画時間制御
        OR_SD_MEMORY_REC_RATE = 14,     // 1903  SDメモリ録画コマ数
        OR_REC_VOICE = 13,              // 949  録音機能
        OR_POST_REC_TIME = 12,          // 638  録画開始/終了
        OR_POST_REC_RATE = 11,          // 640  アラーム時録画時間および録画レート
        OR_PRE_REC_TIME = 10,           // 636  アラーム発生前時間
        OR_PRE_REC_RATE = 9,            // 639  アラーム発生時録画レート
        OR_MANUAL_OR_SCHEDULE_RATE = 8, // 641  手動/ｽｹｼﾞｭｰﾙ録画時録画ﾚｰﾄ
        OR_LIVE_VIDEO_RATE = 7,         // 634  ライブ映像画像数
        OR_PROGRAM = 6,                 // 611  赤外線リモコンプログラム
        OR_DAY_OF_WEEK = 5,             // 605  週定、年月日カレンダー
        OR_EVENT_BUZZER = 4,            // 585   イベント発生時間
        OR_IMAGE_COMPRESSION = 3,       // 500   映像圧縮方式
        OR_MANUFACTURER = 2,            // カメラメーカー
        OR_REGIST_CAMERA = 1,           // 400   機器登録
        OR_MODEL_NO = 0                 // カメラ型式番号
    }
}
