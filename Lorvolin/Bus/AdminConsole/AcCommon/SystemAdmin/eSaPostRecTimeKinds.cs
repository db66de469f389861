/*
 * Assigns each post-recording time choice its own integer in 0 to 83. The values form four
 * contiguous blocks, and each block counts down from a CONTINUE member through MANUAL to its
 * shortest time. The shared choices sit at 83 to 54, ND400 at 53 to 41, ND200 at 40 to 29 and
 * ND300 at 28 to 0. The NO_OF_ members hold the three ND block sizes and PR_TIME_NUM holds the
 * total.
 */
namespace Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin
{
    public enum eSaPostRecTimeKinds
    {
        /// <summary>
        /// These are the sizes of the ND blocks below: 13, 12 and 29. They reuse member values,
        /// e.g. 13 is also PR_TIME_ND300_2_MIN. So a switch cannot list both names, and converting
        /// 13 to text may give either name.
        /// </summary>
        NO_OF_POST_REC_TIME_ND400_KINDS = 13,
        NO_OF_POST_REC_TIME_ND200_KINDS = 12,
        NO_OF_POST_REC_TIME_ND300_KINDS = 29,

        /// <summary>
        /// This is one past the highest value: 30 shared plus 13 + 12 + 29 ND members fill 0 to 83
        /// with no gaps.
        /// </summary>
        PR_TIME_NUM = 84,
        PR_TIME_CONTINUE = 84 - 1,
        PR_TIME_MANUAL = 84 - 2,
        PR_TIME_60_MIN = 84 - 3,
        PR_TIME_50_MIN = 84 - 4,
        PR_TIME_40_MIN = 84 - 5,
        PR_TIME_30_MIN = 84 - 6,
        PR_TIME_20_MIN = 84 - 7,
        PR_TIME_15_MIN = 84 - 8,
        PR_TIME_10_MIN = 84 - 9,
        PR_TIME_9_MIN = 84 - 10,
        PR_TIME_8_MIN = 84 - 11,
        PR_TIME_7_MIN = 84 - 12,
        PR_TIME_6_MIN = 84 - 13,
        PR_TIME_5_MIN = 84 - 14,
        PR_TIME_4_MIN = 84 - 15,
        PR_TIME_3_MIN = 84 - 16,
        PR_TIME_2_MIN = 84 - 17,
        PR_TIME_1_MIN = 84 - 18,
        PR_TIME_30_SEC = 84 - 19,
        PR_TIME_20_SEC = 84 - 20,
        PR_TIME_10_SEC = 84 - 21,
        PR_TIME_9_SEC = 84 - 22,
        PR_TIME_8_SEC = 84 - 23,
        PR_TIME_7_SEC = 84 - 24,
        PR_TIME_6_SEC = 84 - 25,
        PR_TIME_5_SEC = 84 - 26,
        PR_TIME_4_SEC = 84 - 27,
        PR_TIME_3_SEC = 84 - 28,
        PR_TIME_2_SEC = 84 - 29,
        PR_TIME_1_SEC = 84 - 30,

        /// <summary>
        /// Subtracting 41 turns an ND400 value into a 0-based position, e.g.
        /// PR_TIME_ND400_CONTINUE, 53, becomes 12, one below the block's count of 13.
        /// </summary>
        PR_TIME_ND400_CONTINUE = 84 - 31,
        PR_TIME_ND400_MANUAL = 84 - 32,
        PR_TIME_ND400_15_MIN = 84 - 33,
        PR_TIME_ND400_10_MIN = 84 - 34,
        PR_TIME_ND400_5_MIN = 84 - 35,
        PR_TIME_ND400_3_MIN = 84 - 36,
        PR_TIME_ND400_2_MIN = 84 - 37,
        PR_TIME_ND400_1_MIN = 84 - 38,
        PR_TIME_ND400_30_SEC = 84 - 39,
        PR_TIME_ND400_20_SEC = 84 - 40,
        PR_TIME_ND400_10_SEC = 84 - 41,
        PR_TIME_ND400_5_SEC = 84 - 42,
        PR_TIME_ND400_2_SEC = 84 - 43,

        /// <summary>
        /// For example, PR_TIME_ND200_10_MIN is 84 - 46 = 38, which is position 9 after subtracting
        /// the block's lowest value, 29.
        /// </summary>
        PR_TIME_ND200_CONTINUE = 84 - 44,
        PR_TIME_ND200_MANUAL = 84 - 45,
        PR_TIME_ND200_10_MIN = 84 - 46,
        PR_TIME_ND200_5_MIN = 84 - 47,
        PR_TIME_ND200_3_MIN = 84 - 48,
        PR_TIME_ND200_2_MIN = 84 - 49,
        PR_TIME_ND200_1_MIN = 84 - 50,
        PR_TIME_ND200_30_SEC = 84 - 51,
        PR_TIME_ND200_20_SEC = 84 - 52,
        PR_TIME_ND200_10_SEC = 84 - 53,
        PR_TIME_ND200_5_SEC = 84 - 54,
        PR_TIME_ND200_2_SEC = 84 - 55,

        /// <summary>
        /// These values come from the ND300 count, so they are already 0-based positions. Raising
        /// that count past 29 would make this block overlap the ND200 values, which start at 29.
        /// </summary>
        PR_TIME_ND300_CONTINUE = NO_OF_POST_REC_TIME_ND300_KINDS - 1,
        PR_TIME_ND300_MANUAL = NO_OF_POST_REC_TIME_ND300_KINDS - 2,
        PR_TIME_ND300_60_MIN = NO_OF_POST_REC_TIME_ND300_KINDS - 3,
        PR_TIME_ND300_50_MIN = NO_OF_POST_REC_TIME_ND300_KINDS - 4,
        PR_TIME_ND300_40_MIN = NO_OF_POST_REC_TIME_ND300_KINDS - 5,
        PR_TIME_ND300_30_MIN = NO_OF_POST_REC_TIME_ND300_KINDS - 6,
        PR_TIME_ND300_20_MIN = NO_OF_POST_REC_TIME_ND300_KINDS - 7,
        PR_TIME_ND300_10_MIN = NO_OF_POST_REC_TIME_ND300_KINDS - 8,
        PR_TIME_ND300_9_MIN = NO_OF_POST_REC_TIME_ND300_KINDS - 9,
        PR_TIME_ND300_8_MIN = NO_OF_POST_REC_TIME_ND300_KINDS - 10,
        PR_TIME_ND300_7_MIN = NO_OF_POST_REC_TIME_ND300_KINDS - 11,
        PR_TIME_ND300_6_MIN = NO_OF_POST_REC_TIME_ND300_KINDS - 12,
        PR_TIME_ND300_5_MIN = NO_OF_POST_REC_TIME_ND300_KINDS - 13,
        PR_TIME_ND300_4_MIN = NO_OF_POST_REC_TIME_ND300_KINDS - 14,
        PR_TIME_ND300_3_MIN = NO_OF_POST_REC_TIME_ND300_KINDS - 15,
        PR_TIME_ND300_2_MIN = NO_OF_POST_REC_TIME_ND300_KINDS - 16,
        PR_TIME_ND300_1_MIN = NO_OF_POST_REC_TIME_ND300_KINDS - 17,
        PR_TIME_ND300_30_SEC = NO_OF_POST_REC_TIME_ND300_KINDS - 18,
        PR_TIME_ND300_20_SEC = NO_OF_POST_REC_TIME_ND300_KINDS - 19,
        PR_TIME_ND300_10_SEC = NO_OF_POST_REC_TIME_ND300_KINDS - 20,
        PR_TIME_ND300_9_SEC = NO_OF_POST_REC_TIME_ND300_KINDS - 21,
        PR_TIME_ND300_8_SEC = NO_OF_POST_REC_TIME_ND300_KINDS - 22,
        PR_TIME_ND300_7_SEC = NO_OF_POST_REC_TIME_ND300_KINDS - 23,
        PR_TIME_ND300_6_SEC = NO_OF_POST_REC_TIME_ND300_KINDS - 24,
        PR_TIME_ND300_5_SEC = NO_OF_POST_REC_TIME_ND300_KINDS - 25,
        PR_TIME_ND300_4_SEC = NO_OF_POST_REC_TIME_ND300_KINDS - 26,
        PR_TIME_ND300_3_SEC = NO_OF_POST_REC_TIME_ND300_KINDS - 27,
        PR_TIME_ND300_2_SEC = NO_OF_POST_REC_TIME_ND300_KINDS - 28,
        PR_TIME_ND300_1_SEC = NO_OF_POST_REC_TIME_ND300_KINDS - 29
    }
}
