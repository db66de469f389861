namespace Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin
{
    /// <summary>
    /// Each model and codec block is numbered contiguously from its OFF value, so a block's options
    /// are its OFF value plus an offset below that block's count constant. Example: ND300 MJPEG
    /// runs 0 to 5, six values, matching NO_OF_EMERGENCY_SD_REC_RATE_ND300_MJPEG_KINDS.
    /// </summary>
    public enum eSaEmergencySDRecRateKinds : int
    {
        /// <summary>
        /// 未設定の定義数
        /// </summary>
        NO_OF_EMERGENCY_SD_REC_RATE_NOT_SET_KINDS = 1,
        /// <summary>
        /// ND400:MJPEGの定義数
        /// </summary>
        NO_OF_EMERGENCY_SD_REC_RATE_ND400_MJPEG_KINDS = 4,
        /// <summary>
        /// ND200:MJPEGの定義数
        /// </summary>
        NO_OF_EMERGENCY_SD_REC_RATE_ND200_MJPEG_KINDS = 4,
        /// <summary>
        /// ND300:MJPEGの定義数
        /// </summary>
        NO_OF_EMERGENCY_SD_REC_RATE_ND300_MJPEG_KINDS = 6,

        /// <summary>
        /// The count constants at the top share integer values with members below, so a switch on
        /// this enum cannot list both a count and its matching member.
        /// </summary>
        ESDR_RATE_NUM = 21,     // ESDR:10~1
        ESDR_RATE_1 = 20,
        ESDR_RATE_DOT_5 = 19,
        ESDR_RATE_DOT_3 = 18,
        ESDR_RATE_DOT_2 = 17,
        ESDR_RATE_DOT_1 = 16,
        ESDR_RATE_OFF = 15,     // ESDR:210 OFF
        ESDR_RATE_NOT_SET = 14, // ESDR:211 設定しない

        // ND400側

        // MJPEG
        ESDR_RATE_ND400_MJPEG_1 = 13,          // ESDR:103 １
        ESDR_RATE_ND400_MJPEG_DOT_5 = 12,      // ESDR:101 ０．５
        ESDR_RATE_ND400_MJPEG_DOT_1 = 11,      // ESDR:100 ０．１
        ESDR_RATE_ND400_MJPEG_OFF = 10,        // ESDR:210 ＯＦＦ

        // ND200側 
        // MJPEG
        ESDR_RATE_ND200_MJPEG_1 = 9,           // ESDR:203 １
        ESDR_RATE_ND200_MJPEG_DOT_5 = 8,       // ESDR:201 ０．５
        ESDR_RATE_ND200_MJPEG_DOT_1 = 7,       // ESDR:200 ０．１
        ESDR_RATE_ND200_MJPEG_OFF = 6,         // ESDR:210 ＯＦＦ

        // ND300側 
        // MJPEG
        ESDR_RATE_ND300_MJPEG_1 = 5,           // ESDR:003 １
        ESDR_RATE_ND300_MJPEG_DOT_5 = 4,       // ESDR:001 ０．５
        ESDR_RATE_ND300_MJPEG_DOT_3 = 3,       // ESDR:000 ０．３
        ESDR_RATE_ND300_MJPEG_DOT_2 = 2,       // ESDR:002 ０．２
        ESDR_RATE_ND300_MJPEG_DOT_1 = 1,       // ESDR:000 ０．１
        /// <summary>
        /// The ND300 block starts at 0, so default(eSaEmergencySDRecRateKinds) is this OFF value.
        /// </summary>
        ESDR_RATE_ND300_MJPEG_OFF = 0,         // ESDR:210 OFF
    }
}
