namespace Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin
{
    /// <summary>
    /// The per-model counts describe the blocks below. ND300 JPEG runs 16 to 26, 11 values, and
    /// ND300 MJPEG runs 1 to 12, 12 values. No counts are defined for ND400.
    /// </summary>
    public enum eSaLiveVideoRateKinds : int
    {
        /// <summary>
        /// The ND200 JPEG count is 7, the OFF value plus six rates (38 to 44).
        /// </summary>
        NO_OF_LIVE_VIDEO_RATE_ND200_JPEG_KINDS = 7,
        NO_OF_LIVE_VIDEO_RATE_ND200_MPEG4_KINDS = 3,
        /// <summary>
        /// The ND200 MJPEG count is 8, covering 27 to 34, OFF through ALL.
        /// </summary>
        NO_OF_LIVE_VIDEO_RATE_ND200_MJPEG_KINDS = 8,
        NO_OF_LIVE_VIDEO_RATE_ND300_JPEG_KINDS = 11,
        NO_OF_LIVE_VIDEO_RATE_ND300_MPEG4_KINDS = 3,
        NO_OF_LIVE_VIDEO_RATE_ND300_MJPEG_KINDS = 12,
        /// <summary>
        /// 特殊
        /// </summary>
        NO_OF_LIVE_VIDEO_RATE_UNKNOWN_KINDS = 1,

        /// <summary>
        /// The generic values from 63 to 79 sit above every model block. Several share a device
        /// code, for example LV_RATE_ALL, LV_RATE_H264_ALL and LV_RATE_MPEG4_ALL.
        /// </summary>
        LV_RATE_NUM = 79,	// LV:109~1
        LV_RATE_IFRAME = 78,	// LV:303	Iフレーム順次
        LV_RATE_ALL = 77,	    // LV:302	全フレーム順次
        LV_RATE_15 = 76,	    // LV:109	１５
        /// <summary>
        /// The codes do not rise with the rate: 10 uses code 110 while 15 uses code 109.
        /// </summary>
        LV_RATE_10 = 75,	    // LV:110	１０
        LV_RATE_5 = 74,	        // LV:105	５
        LV_RATE_3 = 73,		    // LV:103	３
        LV_RATE_2 = 72,		    // LV:102	２
        LV_RATE_1 = 71,		    // LV:101	１
        LV_RATE_DOT_5 = 70,	    // LV:001	０．５
        /// <summary>
        /// 0.3 and 0.1 carry the same code in the trailing comments, so a reverse lookup from code
        /// to value is not one-to-one.
        /// </summary>
        LV_RATE_DOT_3 = 69,	    // LV:000	０．３
        LV_RATE_DOT_2 = 68,	    // LV:002	０．２
        LV_RATE_DOT_1 = 67,	    // LV:000	０．１

        /// <summary>
        /// There is no H264 IFRAME value here, unlike the recording rate enums.
        /// </summary>
        LV_RATE_H264_ALL = 66,	// LV:302
        LV_RATE_MPEG4_IFRAME = 65, // LV:303	Iフレーム順次
        LV_RATE_MPEG4_ALL = 64,  // LV:302	全フレーム順次
        LV_RATE_OFF = 63,		// LV:210	OFF

        // ND400側
        // JPEG
        LV_RATE_ND400_JPEG_15 = 62,    // LV:109	１５
        LV_RATE_ND400_JPEG_10 = 61,    // LV:110	１０
        LV_RATE_ND400_JPEG_5 = 60,     // LV:105	５
        LV_RATE_ND400_JPEG_3 = 59,     // LV:103	３
        LV_RATE_ND400_JPEG_2 = 58,     // LV:102	２
        LV_RATE_ND400_JPEG_1 = 57,     // LV:101	１
        LV_RATE_ND400_JPEG_OFF = 56,   // LV:210	OFF

        // MPEG4
        LV_RATE_ND400_MPEG4_IFRAME = 55,   // LV:303 Iフレーム順次
        LV_RATE_ND400_MPEG4_ALL = 54,      // LV:302 全フレーム順次
        LV_RATE_ND400_MPEG4_OFF = 53,      // LV:210 OFF

        // MJPEG
        LV_RATE_ND400_MJPEG_ALL = 52,  // LV:302 全フレーム順次
        LV_RATE_ND400_MJPEG_15 = 51,   // LV:109	１５
        LV_RATE_ND400_MJPEG_10 = 50,   // LV:110	１０
        LV_RATE_ND400_MJPEG_5 = 49,    // LV:105	５
        LV_RATE_ND400_MJPEG_3 = 48,    // LV:103	３
        LV_RATE_ND400_MJPEG_2 = 47,    // LV:102	２
        LV_RATE_ND400_MJPEG_1 = 46,    // LV:101	１
        LV_RATE_ND400_MJPEG_OFF = 45,  // LV:210	OFF

        // ND200側
        // JPEG
        LV_RATE_ND200_JPEG_15 = 44,    // LV:109	１５
        LV_RATE_ND200_JPEG_10 = 43,    // LV:110	１０
        LV_RATE_ND200_JPEG_5 = 42,     // LV:105	５
        LV_RATE_ND200_JPEG_3 = 41,     // LV:103	３
        LV_RATE_ND200_JPEG_2 = 40,     // LV:102	２
        LV_RATE_ND200_JPEG_1 = 39,     // LV:101	１
        LV_RATE_ND200_JPEG_OFF = 38,   // LV:210	OFF

        // MPEG4
        LV_RATE_ND200_MPEG4_IFRAME = 37,   // LV:303 Iフレーム順次
        LV_RATE_ND200_MPEG4_ALL = 36,      // LV:302 全フレーム順次
        LV_RATE_ND200_MPEG4_OFF = 35,      // LV:210 OFF

        // MJPEG
        LV_RATE_ND200_MJPEG_ALL = 34,  // LV:302 全フレーム順次
        LV_RATE_ND200_MJPEG_15 = 33,   // LV:109	１５
        LV_RATE_ND200_MJPEG_10 = 32,   // LV:110	１０
        LV_RATE_ND200_MJPEG_5 = 31,    // LV:105	５
        LV_RATE_ND200_MJPEG_3 = 30,    // LV:103	３
        LV_RATE_ND200_MJPEG_2 = 29,    // LV:102	２
        LV_RATE_ND200_MJPEG_1 = 28,    // LV:101	１
        LV_RATE_ND200_MJPEG_OFF = 27,  // LV:210	OFF

 
        // ND300側
        // JPEG
        LV_RATE_ND300_JPEG_15 = 26,    // LV:109	１５
        LV_RATE_ND300_JPEG_10 = 25,    // LV:110	１０
        LV_RATE_ND300_JPEG_5 = 24,     // LV:105	５
        LV_RATE_ND300_JPEG_3 = 23,     // LV:103	３
        LV_RATE_ND300_JPEG_2 = 22,     // LV:102	２
        LV_RATE_ND300_JPEG_1 = 21,     // LV:101	１
        LV_RATE_ND300_JPEG_DOT_5 = 20, // LV:001	０．５
        LV_RATE_ND300_JPEG_DOT_3 = 19, // LV:000	０．３
        LV_RATE_ND300_JPEG_DOT_2 = 18, // LV:002	０．２
        LV_RATE_ND300_JPEG_DOT_1 = 17, // LV:000	０．１
        LV_RATE_ND300_JPEG_OFF = 16,   // LV:210	OFF

        // MPEG4
        LV_RATE_ND300_MPEG4_IFRAME = 15,   // LV:303 Iフレーム順次
        LV_RATE_ND300_MPEG4_ALL = 14,      // LV:302 全フレーム順次
        LV_RATE_ND300_MPEG4_OFF = 13,      // LV:210 OFF

        // MJPEG
        LV_RATE_ND300_MJPEG_ALL = 12,  // LV:302 全フレーム順次
        LV_RATE_ND300_MJPEG_15 = 11,   // LV:109	１５
        LV_RATE_ND300_MJPEG_10 = 10,   // LV:110	１０
        LV_RATE_ND300_MJPEG_5 = 9,     // LV:105	５
        LV_RATE_ND300_MJPEG_3 = 8,     // LV:103	３
        LV_RATE_ND300_MJPEG_2 = 7,     // LV:102	２
        LV_RATE_ND300_MJPEG_1 = 6,     // LV:101	１
        LV_RATE_ND300_MJPEG_DOT_5 = 5, // LV:001	０．５
        LV_RATE_ND300_MJPEG_DOT_3 = 4, // LV:000	０．３
        LV_RATE_ND300_MJPEG_DOT_2 = 3, // LV:002	０．２
        LV_RATE_ND300_MJPEG_DOT_1 = 2, // LV:000	０．１
        LV_RATE_ND300_MJPEG_OFF = 1,   // LV:210	OFF

        // 特殊
        LV_RATE_UNKNOWN_OFF = 0         // Noneの場合はOFF扱い
    };

}
