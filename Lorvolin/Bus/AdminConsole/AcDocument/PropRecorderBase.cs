/*
 * Collects the recorder-side constants: return and end codes, size limits, transfer direction and
 * step flags, per-model state lists for ND400, ND200 and ND300, start status codes, and numeric
 * word IDs for recorder settings such as compression, rates, model, summer time, line speed and
 * on/off. The state lists use non-negative values for steps in progress and -1 to -3 for the ways
 * a run ends. Several word IDs are built as a base member plus a small offset, so the base value
 * fixes the whole group.
 */
namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// レコーダ用文字クラス
    /// </summary>
    public enum eRet
    {
        /// <summary>
        /// ERR_REC_STR_OK is the only zero member; the three error codes are 1 to 3.
        /// </summary>
        ERR_SYS_INTERNAL = 3,
        ERR_REC_STR_VALUE = 2,
        ERR_REC_STR_PROP = 1,
        ERR_REC_STR_OK = 0
    }

    public enum eRecMax
    {
        Dummy = 0,
        VERSION_MAX = 64,
        FILE_MAX = 512,
        PASS_MAX = 32,
        USER_MAX = 32,
        STR_MAX = 2048,
    }

    /// <summary>
    /// 通信終了コードリスト
    /// </summary>
    public enum eRecEndCode
    {
        Dummy = 0,
        E_END_CODE_9000 = 9000,
        E_END_CODE_9001 = 9001,
        E_END_CODE_9002 = 9002,
        E_END_CODE_9003 = 9003,
        E_END_CODE_9999 = 9999,
    }

    /// <summary>
    /// FTPアップロード・ダウンロード識別区分
    /// </summary>
    public enum eRecFtp
    {
        /// <summary>
        /// Members have no explicit values, so FTP_UPLOAD is 0 and FTP_DOWNLOAD is 1, the reverse
        /// of eRecSetup, where SETUP_DOWNLOAD is 0 and SETUP_UPLOAD is 1.
        /// </summary>
        FTP_UPLOAD,
        FTP_DOWNLOAD
    }

    /// <summary>
    /// アップロード・ダウンロード識別区分
    /// </summary>
    public enum eRecSetup
    {
        SETUP_END = -1,
        SETUP_DOWNLOAD = 0,
        SETUP_UPLOAD = 1,
    }

    /// <summary>
    /// アップロードフラグ識別
    /// </summary>
    public enum eRecItem
    {
        Dummy = 0,
        /// <summary>
        /// Each step is a single bit from 0x01 to 0x80, so steps combine with |: ITEM_STEP1 |
        /// ITEM_STEP3 gives 5, and (flags &amp; ITEM_STEP3) != 0 tests one step. There is no
        /// [Flags] attribute, so a combined value prints as its number.
        /// </summary>
        ITEM_STEP1 = 1,
        ITEM_STEP2 = 2,
        ITEM_STEP3 = 4,
        ITEM_STEP4 = 8,
        ITEM_STEP5 = 0x10,
        ITEM_STEP6 = 0x20,
        ITEM_STEP7 = 0x40,
        ITEM_STEP8 = 0x80,
        /// <summary>
        /// -1 has every bit set in two's complement, so ANDing it with any step flag leaves that
        /// flag set.
        /// </summary>
        ITEM_ALL = -1,
    }

    /// <summary>
    /// 状態リスト - ND400
    /// </summary>
    public enum eNd400State
    {
        ND400WaitStartDownloadProperty = 1,     // ND-400: ダウンロード待ち処理  
        ND400WaitStartUploadProperty = 2,     // ND-400: アップロード待ち処理   
        ND400CommRunning = 3,
        ND400idle = 0,
        END_ND400 = -1,     // 設定値取得・設定終了
        END_ND400X = -2,    // 不明なエラーによる強制終了
        END_ND400XX = -3,   // 予期せぬエラーによる強制終了
        /// <summary>
        /// NumND400 equals the count of non-negative states, 0 to 3; the negative END_ values fall
        /// outside that count.
        /// </summary>
        NumND400 = 4
    }

    ///  <summary>
    /// 状態リスト - ND200
    /// </summary>
    public enum eNd200State
    {
        START_ND200 = 0,
        ND200_U_START_READY = 1,
        ND200_ADN_XMLDOWNLOAD = 2,
        ND200_ADN_START_CGI = 3,
        ND200_ADN_ULOGIN_CGI = 4,
        ND200_ADN_DAYTIMESET = 5,
        ND200_ADN_ULOGOUT_CGI = 6,
        ND200_ADN_XMLUPLOAD = 7,
        ND200_ADN_NTP = 8,
        /// <summary>
        /// NUM_ND200 equals the count of states 0 to 8; the ND300 list uses the same numbers for
        /// the same step names.
        /// </summary>
        NUM_ND200 = 9,
        END_ND200 = -1,     // 設定値取得・設定終了
        END_ND200X = -2,    // 不明なエラーによる強制終了
        END_ND200XX = -3,   // 予期せぬエラーによる強制終了
    }

    /// <summary>
    /// 状態リスト - ND300
    /// </summary>
    public enum eNd300State
    {
        START_ND300 = 0,
        ND300_U_START_READY = 1,
        ND300_ADN_XMLDOWNLOAD = 2,
        ND300_ADN_START_CGI = 3,
        ND300_ADN_ULOGIN_CGI = 4,
        ND300_ADN_DAYTIMESET = 5,
        ND300_ADN_ULOGOUT_CGI = 6,
        ND300_ADN_XMLUPLOAD = 7,
        ND300_ADN_NTP = 8,
        NUM_ND300 = 9,
        END_ND300 = -1,     // 設定値取得・設定終了
        END_ND300X = -2,    // 不明なエラーによる強制終了
        END_ND300XX = -3,   // 予期せぬエラーによる強制終了
    }

    /// <summary>
    /// 開始StatusCode
    /// </summary>
    public enum eRecStart
    {
        /// <summary>
        /// Members run from 0 to 24 with no gaps; several carry the name of a WinINet or socket
        /// call, such as InternetOpen or sendto.
        /// </summary>
        E_START_EXE = 0,
        E_START_OK = 1,
        E_START_InternetOpen = 2,
        E_START_InternetConnect = 3,
        E_START_HttpOpenRequest = 4,
        E_START_CreateFile = 5,
        E_START_HttpAddRequestHeaders = 6,
        E_START_HttpSendRequestEx = 7,
        E_START_FtpSetCurrentDirectory = 8,
        E_START_FtpPutFile = 9,
        E_START_FtpGetFile = 10,
        E_START_HttpQueryInfo = 11,
        E_START_Http_200_OK_Error = 12,
        E_START_NG = 13,
        E_Tx_cam_evr = 14,
        E_START_socket = 15,
        E_START_setsockopt = 16,
        E_START_sendto = 17,
        E_START_PING_TIMEOUT = 18,
        E_START_PING_NOERROR_RX = 19,
        E_START_PING_NOERROR_TX = 20,
        E_START_PING_TTLOVER = 21,
        E_START_PING_ABORT = 22,
        E_ROCK_BLOCK = 23,  // 制限付き機能で使用可能がNG
        E_START_recvfrom = 24,
    }

    /// <summary>
    /// Declared order differs from numeric order: WordIdMpegALL is 10000601 and WordIdMpegIFrame is
    /// 10000602, and Enum.GetValues returns them sorted by value.
    /// </summary>
    public enum eSaWIdEmergencyRecordingRate
    {
        WordIdOff = 10000600,
        WordIdMpegIFrame = WordIdOff + 0x02,
        WordIdMpegALL = WordIdOff + 0x01,
    }

    /// <summary>
    /// 24.6.3.6 D1 ライブ画像圧縮方式
    /// </summary>
    public enum eSaWIdImgCompression
    {
        /// <summary>
        /// MJPEG, MPEG4 and JPEG work out to 10000203, 10000204 and 10000205; the second group runs
        /// from 10000180 up to W_ID_REC_IMG_H264 at 10000184.
        /// </summary>
        W_ID_REC_IMG_MJPEG = 10000200 + 0x03,
        W_ID_REC_IMG_MPEG4 = 10000200 + 0x04,
        W_ID_REC_IMG_JPEG  = 10000200 + 0x05,

        W_ID_REC_IMG_MPEG4_1 = 10000180,
        W_ID_REC_IMG_MPEG4_2 = W_ID_REC_IMG_MPEG4_1 + 0x01,
        W_ID_REC_IMG_H264_1  = W_ID_REC_IMG_MPEG4_1 + 0x02,
        W_ID_REC_IMG_H264_2  = W_ID_REC_IMG_MPEG4_1 + 0x03,
        W_ID_REC_IMG_H264    = W_ID_REC_IMG_MPEG4_1 + 0x04,
    }

    public enum eSaWIdLiveRate
    {
        WordIdLiveRateOff = 10000350,
        WordIdLiveRateMpeg4All = 10000351,
        WordIdLiveRateMpeg4IFrame = 10000352,
        WordIdLiveRateH264All = 10000351
    }

    /// <summary>
    /// Same layout as the emergency rate list: Off at the base, All at +1 (10000401) and IFrame at
    /// +2 (10000402).
    /// </summary>
    public enum eSaWIdManSchRate
    {
        WordIdOff = 10000400,
        WordIdMpegAll = WordIdOff + 0x01,
        WordIdMpegIFrame = WordIdOff + 0x02,
    }

    /// <summary>
    /// Off is 10000430, so WordIdMpegALL is 10000431 and WordIdMpegIFrame is 10000432.
    /// </summary>
    public enum eSaWIdPostRate
    {
        WordIdOff = 10000430,
        WordIdMpegALL = WordIdOff + 0x01,
        WordIdMpegIFrame = WordIdOff + 0x02,
    }

    public enum eSaWIdRecModel
    {
        // 機種
        W_ID_REC_MODEL_300 = 10000100,
        W_ID_REC_MODEL_300A = 10000101,
        W_ID_REC_MODEL_200 = 10000103,
        W_ID_REC_MODEL_400 = 10000104,

        // 機種(高速板)
        W_ID_REC_MODEL_HD3xx = 10000105,
        W_ID_REC_MODEL_HD316 = 10000106,
        W_ID_REC_MODEL_HD316A = 10000107,
        W_ID_REC_MODEL_HD350 = 10000108,
        W_ID_REC_MODEL_HD309 = 10000109,
        W_ID_REC_MODEL_HD309A = 10000110,
        W_ID_REC_MODEL_HDRorNDR = 10000111,
        W_ID_REC_MODEL_HD616 = 10000112,
        W_ID_REC_MODEL_HD716 = 10000113,
        W_ID_REC_MODEL_HD616orHD716 = 10000114,
        /// <summary>
        /// 10000150 + 0x04 gives 10000154, outside the 10000100 to 10000114 run used by the other
        /// models.
        /// </summary>
        W_ID_REC_MODEL_NV200 = 10000150 + 0x04,
    }

    /// <summary>
    /// サマータイム
    /// </summary>
    public enum eSaWIdSwSummerTime
    {
        W_ID_SUMMER_TIME_OUT = 110000001,
        W_ID_SUMMER_TIME_AUTO = 110000002,
    }

    public enum eSaWIdLineSpeed
    {
        /// <summary>
        /// Values run from W_ID_BPS_AUTO at 12610901 through W_ID_BPS_10HALF at 12610905.
        /// </summary>
        W_ID_BPS_AUTO = 12610901,
        W_ID_BPS_100FULL = 12610902,
        W_ID_BPS_100HALF = 12610903,
        W_ID_BPS_10FULL = 12610904,
        W_ID_BPS_10HALF = 12610905
    }

    public enum eSaWIdOnOff
    {
        /// <summary>
        /// Neither value is 0, so a default-initialised field of this type holds no named member.
        /// </summary>
        W_ID_ON_OFF_ON  = 12610101,
        W_ID_ON_OFF_OFF = 12610102,
    }
}
