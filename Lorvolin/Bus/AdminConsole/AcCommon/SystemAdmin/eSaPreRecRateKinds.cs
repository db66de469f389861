/*
 * Assigns each pre-recording rate choice its own integer in 0 to 79, laid out as eleven contiguous
 * blocks. The 17 shared choices sit at 79 to 63. Then come JPEG, MPEG4 and MJPEG blocks for ND400,
 * ND200 and ND300 in turn, ending with PRE_RATE_UNKNOWN_OFF at 0. Each block ends with an OFF
 * member at its lowest value. The NO_OF_ members hold the per-block sizes and PRE_RATE_NUM holds
 * the total.
 */
namespace Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin
{
    public enum eSaPreRecRateKinds
    {
        /// <summary>
        /// ND200 and ND400 each have 7 JPEG, 3 MPEG4 and 8 MJPEG values. ND300 has 11, 3 and 12,
        /// because its JPEG and MJPEG lists add four DOT_ rates. These sizes reuse member values,
        /// e.g. 12 is also PRE_RATE_ND300_MJPEG_ALL.
        /// </summary>
        NO_OF_PRE_REC_RATE_ND200_JPEG_KINDS = 7,
        NO_OF_PRE_REC_RATE_ND200_MPEG4_KINDS = 3,
        NO_OF_PRE_REC_RATE_ND200_MJPEG_KINDS = 8,

        NO_OF_PRE_REC_RATE_ND300_JPEG_KINDS = 11,
        NO_OF_PRE_REC_RATE_ND300_MPEG4_KINDS = 3,
        NO_OF_PRE_REC_RATE_ND300_MJPEG_KINDS = 12,

        NO_OF_PRE_REC_RATE_ND400_JPEG_KINDS = 7,
        NO_OF_PRE_REC_RATE_ND400_MPEG4_KINDS = 3,
        NO_OF_PRE_REC_RATE_ND400_MJPEG_KINDS = 8,

        /// <summary>
        /// Matches the one-member block at 0, PRE_RATE_UNKNOWN_OFF.
        /// </summary>
        NO_OF_POST_REC_RATE_UNKNOWN_KINDS = 1,
        
        /// <summary>
        /// This is one past the highest value: 17 shared, plus 18, 18 and 26 for the three ND
        /// prefixes, plus 1, fill 0 to 79 with no gaps.
        /// </summary>
        PRE_RATE_NUM = 80,
        PRE_RATE_IFRAME = 80 - 1,
        PRE_RATE_ALL = 80 - 2,
        PRE_RATE_15 = 80 - 3,
        PRE_RATE_10 = 80 - 4,
        PRE_RATE_5 = 80 - 5,
        PRE_RATE_3 = 80 - 6,
        PRE_RATE_2 = 80 - 7,
        PRE_RATE_1 = 80 - 8,
        PRE_RATE_DOT_5 = 80 - 9,
        PRE_RATE_DOT_3 = 80 - 10,
        PRE_RATE_DOT_2 = 80 - 11,
        PRE_RATE_DOT_1 = 80 - 12,
        PRE_RATE_H264_IFRAME = 80 - 13,
        PRE_RATE_H264_ALL = 80 - 14,

        PRE_RATE_MPEG4_IFRAME = 80 - 15,
        PRE_RATE_MPEG4_ALL = 80 - 16,
        PRE_RATE_OFF = 80 - 17,
        /// <summary>
        /// The ND400 JPEG block runs 62 to 56. Its position from the bottom is the value minus 56,
        /// e.g. PRE_RATE_ND400_JPEG_5 = 80 - 20 = 60 gives 4, and OFF gives 0.
        /// </summary>
        PRE_RATE_ND400_JPEG_15 = 80 - 18,
        PRE_RATE_ND400_JPEG_10 = 80 - 19, 
        PRE_RATE_ND400_JPEG_5 = 80 - 20, 
        PRE_RATE_ND400_JPEG_3 = 80 - 21, 
        PRE_RATE_ND400_JPEG_2 = 80 - 22, 
        PRE_RATE_ND400_JPEG_1 = 80 - 23, 
        PRE_RATE_ND400_JPEG_OFF = 80 - 24, 

        PRE_RATE_ND400_MPEG4_IFRAME = 80 - 25, 
        PRE_RATE_ND400_MPEG4_ALL = 80 - 26, 
        PRE_RATE_ND400_MPEG4_OFF = 80 - 27, 

        PRE_RATE_ND400_MJPEG_ALL = 80 - 28, 
        PRE_RATE_ND400_MJPEG_15 = 80 - 29, 
        PRE_RATE_ND400_MJPEG_10 = 80 - 30, 
        PRE_RATE_ND400_MJPEG_5 = 80 - 31, 
        PRE_RATE_ND400_MJPEG_3 = 80 - 32, 
        PRE_RATE_ND400_MJPEG_2 = 80 - 33, 
        PRE_RATE_ND400_MJPEG_1 = 80 - 34, 
        PRE_RATE_ND400_MJPEG_OFF = 80 - 35, 
 
        PRE_RATE_ND200_JPEG_15 = 80 - 36,
        PRE_RATE_ND200_JPEG_10 = 80 - 37, 
        PRE_RATE_ND200_JPEG_5 = 80 - 38, 
        PRE_RATE_ND200_JPEG_3 = 80 - 39, 
        PRE_RATE_ND200_JPEG_2 = 80 - 40, 
        PRE_RATE_ND200_JPEG_1 = 80 - 41, 
        PRE_RATE_ND200_JPEG_OFF = 80 - 42, 

        PRE_RATE_ND200_MPEG4_IFRAME = 80 - 43, 
        PRE_RATE_ND200_MPEG4_ALL = 80 - 44, 
        PRE_RATE_ND200_MPEG4_OFF = 80 - 45, 

        PRE_RATE_ND200_MJPEG_ALL = 80 - 46, 
        PRE_RATE_ND200_MJPEG_15 = 80 - 47, 
        PRE_RATE_ND200_MJPEG_10 = 80 - 48, 
        PRE_RATE_ND200_MJPEG_5 = 80 - 49, 
        PRE_RATE_ND200_MJPEG_3 = 80 - 50, 
        PRE_RATE_ND200_MJPEG_2 = 80 - 51, 
        PRE_RATE_ND200_MJPEG_1 = 80 - 52, 
        PRE_RATE_ND200_MJPEG_OFF = 80 - 53, 

        PRE_RATE_ND300_JPEG_15 = 80 - 54,
        PRE_RATE_ND300_JPEG_10 = 80 - 55, 
        PRE_RATE_ND300_JPEG_5 = 80 - 56, 
        PRE_RATE_ND300_JPEG_3 = 80 - 57, 
        PRE_RATE_ND300_JPEG_2 = 80 - 58, 
        PRE_RATE_ND300_JPEG_1 = 80 - 59, 
        PRE_RATE_ND300_JPEG_DOT_5 = 80 - 60,
        PRE_RATE_ND300_JPEG_DOT_3 = 80 - 61, 
        PRE_RATE_ND300_JPEG_DOT_2 = 80 - 62, 
        PRE_RATE_ND300_JPEG_DOT_1 = 80 - 63, 
        PRE_RATE_ND300_JPEG_OFF = 80 - 64, 

        PRE_RATE_ND300_MPEG4_IFRAME = 80 - 65, 
        PRE_RATE_ND300_MPEG4_ALL = 80 - 66, 
        PRE_RATE_ND300_MPEG4_OFF = 80 - 67, 

        /// <summary>
        /// The ND300 MJPEG block runs 12 down to 1, so its OFF sits just above
        /// PRE_RATE_UNKNOWN_OFF.
        /// </summary>
        PRE_RATE_ND300_MJPEG_ALL = 80 - 68, 
        PRE_RATE_ND300_MJPEG_15 = 80 - 69, 
        PRE_RATE_ND300_MJPEG_10 = 80 - 70, 
        PRE_RATE_ND300_MJPEG_5 = 80 - 71, 
        PRE_RATE_ND300_MJPEG_3 = 80 - 72, 
        PRE_RATE_ND300_MJPEG_2 = 80 - 73, 
        PRE_RATE_ND300_MJPEG_1 = 80 - 74, 
        PRE_RATE_ND300_MJPEG_DOT_5 = 80 - 75, 
        PRE_RATE_ND300_MJPEG_DOT_3 = 80 - 76, 
        PRE_RATE_ND300_MJPEG_DOT_2 = 80 - 77, 
        PRE_RATE_ND300_MJPEG_DOT_1 = 80 - 78, 
        PRE_RATE_ND300_MJPEG_OFF = 80 - 79,
        /// <summary>
        /// This is written as a literal, but it equals 80 - 80. It is also the default value of an
        /// unassigned field of this enum type.
        /// </summary>
        PRE_RATE_UNKNOWN_OFF = 0
    }
}
