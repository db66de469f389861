namespace Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin
{
    /// <summary>
    /// These values are not split by model. JPEG runs 16 to 26, 11 values, MPEG4 runs 13 to 15, 3
    /// values, and MJPEG runs 1 to 12, 12 values, matching the counts.
    /// </summary>
    public enum eSaManualOrScheduleRecRateKinds : int
    {
        NO_OF_MANUAL_OR_SCHEDULE_REC_RATE_JPEG_KINDS = 11,
        NO_OF_MANUAL_OR_SCHEDULE_REC_RATE_MPEG4_KINDS = 3,
        NO_OF_MANUAL_OR_SCHEDULE_REC_RATE_MJPEG_KINDS = 12,
        /// <summary>
        /// The UNKNOWN group is the single value 0, MSR_RATE_UNKNOWN_OFF.
        /// </summary>
        NO_OF_MANUAL_OR_SCHEDULE_REC_RATE_UNKNOWN_KINDS = 1,	// 特殊

        /// <summary>
        /// The generic values from 27 to 42 sit above the codec blocks, so new codec values can be
        /// added below 27 without renumbering them.
        /// </summary>
        MSR_RATE_NUM = 42,        // 手動・スケジュールの録画レート NUM:109~1
        MSR_RATE_IFRAME = 41,      // 手動・スケジュールの録画レート IFRAME   : 303	Iフレーム順次
        MSR_RATE_ALL = 40,       // 手動・スケジュールの録画レート ALL      : 302    全フレーム順次
        MSR_RATE_15 = 39,        // 手動・スケジュールの録画レート 15       : 109    １５
        MSR_RATE_10 = 38,        // 手動・スケジュールの録画レート 10       : 110    １０
        MSR_RATE_5 = 37,         // 手動・スケジュールの録画レート 5        : 105    ５
        MSR_RATE_3 = 36,         // 手動・スケジュールの録画レート 3        : 103    ３
        MSR_RATE_2 = 35,         // 手動・スケジュールの録画レート 2        : 102    ２
        MSR_RATE_1 = 34,         // 手動・スケジュールの録画レート 1        : 101    １
        MSR_RATE_DOT_5 = 33,     // 手動・スケジュールの録画レート .5       : 001    ０．５
        /// <summary>
        /// Both 0.3 and 0.1 carry code 000 in the trailing comments, so the code alone does not
        /// identify the rate.
        /// </summary>
        MSR_RATE_DOT_3 = 32,     // 手動・スケジュールの録画レート .3       : 000    ０．３
        MSR_RATE_DOT_2 = 31,     // 手動・スケジュールの録画レート .2       : 002    ０．２
        MSR_RATE_DOT_1 = 30,     // 手動・スケジュールの録画レート .1       : 000    ０．１

        /// <summary>
        /// H264 has both IFRAME and ALL here, while the live-view enum has only H264 ALL.
        /// </summary>
        MSR_RATE_H264_IFRAME = 29,// 手動・スケジュールの録画レート H264_IFRAME : 303	Iフレーム順次
        MSR_RATE_H264_ALL = 28,    // 手動・スケジュールの録画レート H264_ALL    : 302    全フレーム順次

        MSR_RATE_OFF = 27,       // 手動・スケジュールの録画レート OFF      : 210    OFF

        // JPEG
        MSR_RATE_JPEG_15 = 26,     // 手動・スケジュールの録画レート JPEG_15    : 109    １５
        MSR_RATE_JPEG_10 = 25,     // 手動・スケジュールの録画レート JPEG_10    : 110    １０
        MSR_RATE_JPEG_5 = 24,      // 手動・スケジュールの録画レート JPEG_5     : 105    ５
        MSR_RATE_JPEG_3 = 23,      // 手動・スケジュールの録画レート JPEG_3     : 103    ３
        MSR_RATE_JPEG_2 = 22,      // 手動・スケジュールの録画レート JPEG_2     : 102    ２
        MSR_RATE_JPEG_1 = 21,      // 手動・スケジュールの録画レート JPEG_1     : 101    １
        MSR_RATE_JPEG_DOT_5 = 20,  // 手動・スケジュールの録画レート JPEG_.5    : 001    ０．５
        MSR_RATE_JPEG_DOT_3 = 19,  // 手動・スケジュールの録画レート JPEG_.3    : 000    ０．３
        MSR_RATE_JPEG_DOT_2 = 18,  // 手動・スケジュールの録画レート JPEG_.2    : 002    ０．２
        MSR_RATE_JPEG_DOT_1 = 17,  // 手動・スケジュールの録画レート JPEG_.1    : 000    ０．１

        /// <summary>
        /// This is the first JPEG value, with the rates from 17 upward.
        /// </summary>
        MSR_RATE_JPEG_OFF = 16,

        // MPEG4
        MSR_RATE_MPEG4_IFRAME = 15,// 手動・スケジュールの録画レート IFRAME   : 303	Iフレーム順次
        MSR_RATE_MPEG4_ALL = 14,    // 手動・スケジュールの録画レート ALL      : 302    全フレーム順次
        MSR_RATE_MPEG4_OFF = 13,   // 手動・スケジュールの録画レート OFF      : 210    OFF

        // MJPEG
        MSR_RATE_MJPEG_ALL = 12,       // 手動・スケジュールの録画レート ALL      : 302    全フレーム順次
        MSR_RATE_MJPEG_15 = 11,        // 手動・スケジュールの録画レート 15       : 109    １５
        MSR_RATE_MJPEG_10 = 10,        // 手動・スケジュールの録画レート 10       : 110    １０
        MSR_RATE_MJPEG_5 = 9,         // 手動・スケジュールの録画レート 5        : 105    ５
        MSR_RATE_MJPEG_3 = 8,         // 手動・スケジュールの録画レート 3        : 103    ３
        MSR_RATE_MJPEG_2 = 7,         // 手動・スケジュールの録画レート 2        : 102    ２
        MSR_RATE_MJPEG_1 = 6,         // 手動・スケジュールの録画レート 1        : 101    １
        MSR_RATE_MJPEG_DOT_5 = 5,     // 手動・スケジュールの録画レート .5       : 001    ０．５
        MSR_RATE_MJPEG_DOT_3 = 4,     // 手動・スケジュールの録画レート .3       : 000    ０．３
        MSR_RATE_MJPEG_DOT_2 = 3,     // 手動・スケジュールの録画レート .2       : 002    ０．２
        MSR_RATE_MJPEG_DOT_1 = 2,     // 手動・スケジュールの録画レート .1       : 000    ０．１
        MSR_RATE_MJPEG_OFF = 1,       // 手動・スケジュールの録画レート OFF      : 210    OFF

        /// <summary>
        /// This value is 0, so an unset field or default(eSaManualOrScheduleRecRateKinds) reads as
        /// OFF.
        /// </summary>
        MSR_RATE_UNKNOWN_OFF = 0     // Noneの場合はOFF扱い
    };
}
