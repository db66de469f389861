/*
 * Post-recording rate choices for each camera model and codec. The count members come first and
 * share numbers with rate members, which C# enums allow, so once cast to int
 * NO_OF_POST_REC_RATE_ND200_JPEG_KINDS and PR_RATE_ND300_MJPEG_2 are both 7 and cannot be told
 * apart. The model blocks sit from 0 to 62, each with its OFF at the lowest value. The generic
 * rates fill 63 to 80.
 */
namespace Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin
{
    public enum eSaPostRecRateKinds : int
    {
        /// <summary>
        /// Each count equals the size of its block, so a block spans from its OFF value up to OFF
        /// plus count minus 1. For ND200 JPEG, OFF is 38 and the count is 7, giving 38 to 44.
        /// </summary>
        NO_OF_POST_REC_RATE_ND200_JPEG_KINDS = 7,
        NO_OF_POST_REC_RATE_ND200_MPEG4_KINDS = 3,
        NO_OF_POST_REC_RATE_ND200_MJPEG_KINDS = 8,
        /// <summary>
        /// The ND300 JPEG and MJPEG counts are four higher than ND200's because the ND300 blocks
        /// add the four fractional rates .5, .3, .2 and .1.
        /// </summary>
        NO_OF_POST_REC_RATE_ND300_JPEG_KINDS = 11,
        NO_OF_POST_REC_RATE_ND300_MPEG4_KINDS = 3,
        NO_OF_POST_REC_RATE_ND300_MJPEG_KINDS = 12,
        NO_OF_POST_REC_RATE_ND400_JPEG_KINDS = 7,
        NO_OF_POST_REC_RATE_ND400_MPEG4_KINDS = 3,
        NO_OF_POST_REC_RATE_ND400_MJPEG_KINDS = 8,

        /// <summary>
        /// This set has one member only, PR_RATE_UNKNOWN_OFF at 0.
        /// </summary>
        NO_OF_POST_REC_RATE_UNKNOWN_KINDS = 1,	// 特殊

        /// <summary>
        /// The generic rates from here down to PR_RATE_OFF, 63 to 80, carry no model prefix and
        /// have no count member.
        /// </summary>
        PR_RATE_NUM = 80,        // NUM:109~1
        PR_RATE_IFRAME = 79,      // IFRAME   : 303	Iフレーム順次
        PR_RATE_ALL = 78,       // ALL      : 302    全フレーム順次
        PR_RATE_15 = 77,        // 15       : 109    １５
        PR_RATE_10 = 76,        // 10       : 110    １０
        PR_RATE_5 = 75,         // 5        : 105    ５
        PR_RATE_3 = 74,         // 3        : 103    ３
        PR_RATE_2 = 73,         // 2        : 102    ２
        PR_RATE_1 = 72,         // 1        : 101    １
        PR_RATE_DOT_5 = 71,     // .5       : 001    ０．５
        PR_RATE_DOT_3 = 70,     // .3       : 000    ０．３
        PR_RATE_DOT_2 = 69,     // .2       : 002    ０．２
        PR_RATE_DOT_1 = 68,     // .1       : 000    ０．１

        /// <summary>
        /// H.264 has only IFRAME and ALL rates, and it appears only in the generic range, with no
        /// per-model block.
        /// </summary>
        PR_RATE_H264_IFRAME = 67,//  IFRAME   : 303	Iフレーム順次
        PR_RATE_H264_ALL = 66,    // ALL      : 302    全フレーム順次

        PR_RATE_MPEG4_IFRAME = 65,// IFRAME   : 303	Iフレーム順次
        PR_RATE_MPEG4_ALL = 64,    // ALL      : 302    全フレーム順次

        PR_RATE_OFF = 63,       // OFF      : 210    OFF

        /// <summary>
        /// ND400 JPEG block: OFF at 56 plus a count of 7 covers 56 to 62, topping out at 15 with no
        /// fractional rates.
        /// </summary>
        PR_RATE_ND400_JPEG_15 = 62,    // JPEG_15    : 109    １５(ND400側)
        PR_RATE_ND400_JPEG_10 = 61,    // JPEG_10    : 110    １０
        PR_RATE_ND400_JPEG_5 = 60,     // JPEG_5     : 105    ５
        PR_RATE_ND400_JPEG_3 = 59,     // JPEG_3     : 103    ３
        PR_RATE_ND400_JPEG_2 = 58,     // JPEG_2     : 102    ２
        PR_RATE_ND400_JPEG_1 = 57,     // JPEG_1     : 101    １
        PR_RATE_ND400_JPEG_OFF = 56,   // OFF

        /// <summary>
        /// MPEG4 blocks hold just IFRAME, ALL and OFF, matching the count of 3 given for every
        /// model.
        /// </summary>
        PR_RATE_ND400_MPEG4_IFRAME = 55,// IFRAME   : 303	Iフレーム順次
        PR_RATE_ND400_MPEG4_ALL = 54,    // ALL      : 302    全フレーム順次
        PR_RATE_ND400_MPEG4_OFF = 53,   // OFF 

        /// <summary>
        /// MJPEG blocks add ALL on top of the JPEG rates, which is why each MJPEG count is one more
        /// than its JPEG count (8 against 7, 12 against 11).
        /// </summary>
        PR_RATE_ND400_MJPEG_ALL = 52,       // ALL      : 302    全フレーム順次
        PR_RATE_ND400_MJPEG_15 = 51,        // 15       : 109    １５
        PR_RATE_ND400_MJPEG_10 = 50,        // 10       : 110    １０
        PR_RATE_ND400_MJPEG_5 = 49,         // 5        : 105    ５
        PR_RATE_ND400_MJPEG_3 = 48,         // 3        : 103    ３
        PR_RATE_ND400_MJPEG_2 = 47,         // 2        : 102    ２
        PR_RATE_ND400_MJPEG_1 = 46,         // 1        : 101    １
        PR_RATE_ND400_MJPEG_OFF = 45,       // OFF


        PR_RATE_ND200_JPEG_15 = 44,    // JPEG_15    : 109    １５(ND200側)
        PR_RATE_ND200_JPEG_10 = 43,    // JPEG_10    : 110    １０
        PR_RATE_ND200_JPEG_5 = 42,     // JPEG_5     : 105    ５
        PR_RATE_ND200_JPEG_3 = 41,     // JPEG_3     : 103    ３
        PR_RATE_ND200_JPEG_2 = 40,     // JPEG_2     : 102    ２
        PR_RATE_ND200_JPEG_1 = 39,     // JPEG_1     : 101    １
        PR_RATE_ND200_JPEG_OFF = 38,   // OFF

        PR_RATE_ND200_MPEG4_IFRAME = 37,// IFRAME   : 303	Iフレーム順次
        PR_RATE_ND200_MPEG4_ALL = 36,    // ALL      : 302    全フレーム順次
        PR_RATE_ND200_MPEG4_OFF = 35,   // OFF
 
        PR_RATE_ND200_MJPEG_ALL = 34,       // ALL      : 302    全フレーム順次
        PR_RATE_ND200_MJPEG_15 = 33,        // 15       : 109    １５
        PR_RATE_ND200_MJPEG_10 = 32,        // 10       : 110    １０
        PR_RATE_ND200_MJPEG_5 = 31,         // 5        : 105    ５
        PR_RATE_ND200_MJPEG_3 = 30,         // 3        : 103    ３
        PR_RATE_ND200_MJPEG_2 = 29,         // 2        : 102    ２
        PR_RATE_ND200_MJPEG_1 = 28,         // 1        : 101    １
        PR_RATE_ND200_MJPEG_OFF = 27,       // OFF

        PR_RATE_ND300_JPEG_15 = 26,    // JPEG_15    : 109    １５(ND300側)
        PR_RATE_ND300_JPEG_10 = 25,    // JPEG_10    : 110    １０
        PR_RATE_ND300_JPEG_5 = 24,     // JPEG_5     : 105    ５
        PR_RATE_ND300_JPEG_3 = 23,     // JPEG_3     : 103    ３
        PR_RATE_ND300_JPEG_2 = 22,     // JPEG_2     : 102    ２
        PR_RATE_ND300_JPEG_1 = 21,     // JPEG_1     : 101    １
        PR_RATE_ND300_JPEG_DOT_5 = 20, // JPEG_.5    : 001    ０．５
        PR_RATE_ND300_JPEG_DOT_3 = 19, // JPEG_.3    : 000    ０．３
        PR_RATE_ND300_JPEG_DOT_2 = 18, // JPEG_.2    : 002    ０．２
        PR_RATE_ND300_JPEG_DOT_1 = 17, // JPEG_.1    : 000    ０．１

        /// <summary>
        /// This closes the ND300 JPEG block: OFF at 16 with a count of 11 spans 16 to 26.
        /// </summary>
        PR_RATE_ND300_JPEG_OFF = 16,

        PR_RATE_ND300_MPEG4_IFRAME = 15,// IFRAME   : 303	Iフレーム順次
        PR_RATE_ND300_MPEG4_ALL = 14,    // ALL      : 302    全フレーム順次
        PR_RATE_ND300_MPEG4_OFF = 13,   // OFF

        /// <summary>
        /// ND300 MJPEG block: OFF at 1 with a count of 12 spans 1 to 12, the lowest model block,
        /// just above PR_RATE_UNKNOWN_OFF.
        /// </summary>
        PR_RATE_ND300_MJPEG_ALL = 12,       // ALL      : 302    全フレーム順次
        PR_RATE_ND300_MJPEG_15 = 11,        // 15       : 109    １５
        PR_RATE_ND300_MJPEG_10 = 10,        // 10       : 110    １０
        PR_RATE_ND300_MJPEG_5 = 9,         // 5        : 105    ５
        PR_RATE_ND300_MJPEG_3 = 8,         // 3        : 103    ３
        PR_RATE_ND300_MJPEG_2 = 7,         // 2        : 102    ２
        PR_RATE_ND300_MJPEG_1 = 6,         // 1        : 101    １
        PR_RATE_ND300_MJPEG_DOT_5 = 5,     // .5       : 001    ０．５
        PR_RATE_ND300_MJPEG_DOT_3 = 4,     // .3       : 000    ０．３
        PR_RATE_ND300_MJPEG_DOT_2 = 3,     // .2       : 002    ０．２
        PR_RATE_ND300_MJPEG_DOT_1 = 2,     // .1       : 000    ０．１
        PR_RATE_ND300_MJPEG_OFF = 1,       // OFF

        /// <summary>
        /// The sole member of the unknown set, at 0 below every model block.
        /// </summary>
        PR_RATE_UNKNOWN_OFF = 0
    }
}
