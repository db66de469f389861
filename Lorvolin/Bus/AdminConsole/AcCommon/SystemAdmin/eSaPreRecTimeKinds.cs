/*
 * Assigns each pre-recording time choice its own integer in 0 to 82. The values form four
 * contiguous blocks, and each block counts down from CONTINUE through MANUAL to its shortest time.
 * The shared choices sit at 82 to 54, ND400 at 53 to 41, ND200 at 40 to 29 and ND300 at 28 to 0.
 * The NO_OF_ members hold the ND block sizes and PRE_TIME_NUM holds the total.
 */
namespace Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin
{
    public enum eSaPreRecTimeKinds
    {
        /// <summary>
        /// These are the ND block sizes: 13, 12 and 29. As plain values they coincide with ND300
        /// members, e.g. 12 is PRE_TIME_ND300_1_MIN.
        /// </summary>
        NO_OF_PRE_REC_TIME_ND400_KINDS = 13,
        NO_OF_PRE_REC_TIME_ND200_KINDS = 12,
        NO_OF_PRE_REC_TIME_ND300_KINDS = 29,

        /// <summary>
        /// This is one past the highest value: 29 shared plus 13 + 12 + 29 fill 0 to 82. It is one
        /// less than the post-recording total because the shared list has no 15-minute choice.
        /// </summary>
        PRE_TIME_NUM = 83,
        /// <summary>
        /// The shared values from CONTINUE to 20 minutes sit one below their post-recording
        /// counterparts, e.g. 82 versus 83 for CONTINUE. From 10 minutes down the values match,
        /// e.g. both are 75 for 10 minutes, because the post-recording list has a 15-minute choice
        /// between them. The ND blocks line up value for value.
        /// </summary>
        PRE_TIME_CONTINUE = 83 - 1,
        PRE_TIME_MANUAL = 83 - 2,
        PRE_TIME_60_MIN = 83 - 3,
        PRE_TIME_50_MIN = 83 - 4,
        PRE_TIME_40_MIN = 83 - 5,
        PRE_TIME_30_MIN = 83 - 6,
        PRE_TIME_20_MIN = 83 - 7,
        PRE_TIME_10_MIN = 83 - 8,
        PRE_TIME_9_MIN = 83 - 9,
        PRE_TIME_8_MIN = 83 - 10,
        PRE_TIME_7_MIN = 83 - 11,
        PRE_TIME_6_MIN = 83 - 12,
        PRE_TIME_5_MIN = 83 - 13,
        PRE_TIME_4_MIN = 83 - 14,
        PRE_TIME_3_MIN = 83 - 15,
        PRE_TIME_2_MIN = 83 - 16,
        PRE_TIME_1_MIN = 83 - 17,
        PRE_TIME_30_SEC = 83 - 18,
        PRE_TIME_20_SEC = 83 - 19,
        PRE_TIME_10_SEC = 83 - 20,
        PRE_TIME_9_SEC = 83 - 21,
        PRE_TIME_8_SEC = 83 - 22,
        PRE_TIME_7_SEC = 83 - 23,
        PRE_TIME_6_SEC = 83 - 24,
        PRE_TIME_5_SEC = 83 - 25,
        PRE_TIME_4_SEC = 83 - 26,
        PRE_TIME_3_SEC = 83 - 27,
        PRE_TIME_2_SEC = 83 - 28,
        /// <summary>
        /// PRE_TIME_1_SEC = 54 ends the shared block directly above PRE_TIME_ND400_CONTINUE at 53.
        /// </summary>
        PRE_TIME_1_SEC = 83 - 29,
        
        PRE_TIME_ND400_CONTINUE = 83 - 30,
        PRE_TIME_ND400_MANUAL = 83 - 31,
        PRE_TIME_ND400_15_MIN = 83 - 32,
        PRE_TIME_ND400_10_MIN = 83 - 33,
        PRE_TIME_ND400_5_MIN = 83 - 34,
        PRE_TIME_ND400_3_MIN = 83 - 35,
        PRE_TIME_ND400_2_MIN = 83 - 36,
        PRE_TIME_ND400_1_MIN = 83 - 37,
        PRE_TIME_ND400_30_SEC = 83 - 38,
        PRE_TIME_ND400_20_SEC = 83 - 39,
        PRE_TIME_ND400_10_SEC = 83 - 40,
        PRE_TIME_ND400_5_SEC = 83 - 41,
        PRE_TIME_ND400_2_SEC = 83 - 42,

        PRE_TIME_ND200_CONTINUE = 83 - 43,
        PRE_TIME_ND200_MANUAL = 83 - 44,
        PRE_TIME_ND200_10_MIN = 83 - 45,
        PRE_TIME_ND200_5_MIN = 83 - 46,
        PRE_TIME_ND200_3_MIN = 83 - 47,
        PRE_TIME_ND200_2_MIN = 83 - 48,
        PRE_TIME_ND200_1_MIN = 83 - 49,
        PRE_TIME_ND200_30_SEC = 83 - 50,
        PRE_TIME_ND200_20_SEC = 83 - 51,
        PRE_TIME_ND200_10_SEC = 83 - 52,
        PRE_TIME_ND200_5_SEC = 83 - 53,
        PRE_TIME_ND200_2_SEC = 83 - 54,

        /// <summary>
        /// These values come from the ND300 count, so they double as 0-based positions, e.g.
        /// PRE_TIME_ND300_10_MIN = 29 - 8 = 21.
        /// </summary>
        PRE_TIME_ND300_CONTINUE = NO_OF_PRE_REC_TIME_ND300_KINDS - 1,
        PRE_TIME_ND300_MANUAL = NO_OF_PRE_REC_TIME_ND300_KINDS - 2,
        PRE_TIME_ND300_60_MIN = NO_OF_PRE_REC_TIME_ND300_KINDS - 3,
        PRE_TIME_ND300_50_MIN = NO_OF_PRE_REC_TIME_ND300_KINDS - 4,
        PRE_TIME_ND300_40_MIN = NO_OF_PRE_REC_TIME_ND300_KINDS - 5,
        PRE_TIME_ND300_30_MIN = NO_OF_PRE_REC_TIME_ND300_KINDS - 6,
        PRE_TIME_ND300_20_MIN = NO_OF_PRE_REC_TIME_ND300_KINDS - 7,
        PRE_TIME_ND300_10_MIN = NO_OF_PRE_REC_TIME_ND300_KINDS - 8,
        PRE_TIME_ND300_9_MIN = NO_OF_PRE_REC_TIME_ND300_KINDS - 9,
        PRE_TIME_ND300_8_MIN = NO_OF_PRE_REC_TIME_ND300_KINDS - 10,
        PRE_TIME_ND300_7_MIN = NO_OF_PRE_REC_TIME_ND300_KINDS - 11,
        PRE_TIME_ND300_6_MIN = NO_OF_PRE_REC_TIME_ND300_KINDS - 12,
        PRE_TIME_ND300_5_MIN = NO_OF_PRE_REC_TIME_ND300_KINDS - 13,
        PRE_TIME_ND300_4_MIN = NO_OF_PRE_REC_TIME_ND300_KINDS - 14,
        PRE_TIME_ND300_3_MIN = NO_OF_PRE_REC_TIME_ND300_KINDS - 15,
        PRE_TIME_ND300_2_MIN = NO_OF_PRE_REC_TIME_ND300_KINDS - 16,
        PRE_TIME_ND300_1_MIN = NO_OF_PRE_REC_TIME_ND300_KINDS - 17,
        PRE_TIME_ND300_30_SEC = NO_OF_PRE_REC_TIME_ND300_KINDS - 18,
        PRE_TIME_ND300_20_SEC = NO_OF_PRE_REC_TIME_ND300_KINDS - 19,
        PRE_TIME_ND300_10_SEC = NO_OF_PRE_REC_TIME_ND300_KINDS - 20,
        PRE_TIME_ND300_9_SEC = NO_OF_PRE_REC_TIME_ND300_KINDS - 21,
        PRE_TIME_ND300_8_SEC = NO_OF_PRE_REC_TIME_ND300_KINDS - 22,
        PRE_TIME_ND300_7_SEC = NO_OF_PRE_REC_TIME_ND300_KINDS - 23,
        PRE_TIME_ND300_6_SEC = NO_OF_PRE_REC_TIME_ND300_KINDS - 24,
        PRE_TIME_ND300_5_SEC = NO_OF_PRE_REC_TIME_ND300_KINDS - 25,
        PRE_TIME_ND300_4_SEC = NO_OF_PRE_REC_TIME_ND300_KINDS - 26,
        PRE_TIME_ND300_3_SEC = NO_OF_PRE_REC_TIME_ND300_KINDS - 27,
        PRE_TIME_ND300_2_SEC = NO_OF_PRE_REC_TIME_ND300_KINDS - 28,
        PRE_TIME_ND300_1_SEC = NO_OF_PRE_REC_TIME_ND300_KINDS - 29
    }
}
