/*
 * Assigns each record time choice its own integer in 0 to 81. The values form four contiguous
 * blocks, and each counts down from CONTINUE through MANUAL to its shortest time. The shared
 * choices sit at 81 to 53, ND400 at 52 to 41, ND200 at 40 to 29 and ND300 at 28 to 0, with RT_NUM
 * as the total.
 */
namespace Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin
{
    public enum eSaRecordTimeKinds
    {
        /// <summary>
        /// ND400 has 12 choices here, not 13 as in the pre- and post-recording time enums: it
        /// offers 30 minutes in place of 15, and no 2 minutes.
        /// </summary>
        NO_OF_RECORD_TIME_ND400_KINDS = 12,
        NO_OF_RECORD_TIME_ND200_KINDS = 12,
        NO_OF_RECORD_TIME_ND300_KINDS = 29,

        RT_NUM = 82,
        RT_CONTINUE = 82 - 1,
        RT_MANUAL = 82 - 2,
        RT_60_MIN = 82 - 3,
        RT_50_MIN = 82 - 4,
        RT_40_MIN = 82 - 5,
        RT_30_MIN = 82 - 6,
        RT_20_MIN = 82 - 7,
        RT_10_MIN = 82 - 8,
        RT_9_MIN = 82 - 9,
        RT_8_MIN = 82 - 10,
        RT_7_MIN = 82 - 11,
        RT_6_MIN = 82 - 12,
        RT_5_MIN = 82 - 13,
        RT_4_MIN = 82 - 14,
        RT_3_MIN = 82 - 15,
        RT_2_MIN = 82 - 16,
        RT_1_MIN = 82 - 17,
        RT_30_SEC = 82 - 18,
        RT_20_SEC = 82 - 19,
        RT_10_SEC = 82 - 20,
        RT_9_SEC = 82 - 21,
        RT_8_SEC = 82 - 22,
        RT_7_SEC = 82 - 23,
        RT_6_SEC = 82 - 24,
        RT_5_SEC = 82 - 25,
        RT_4_SEC = 82 - 26,
        RT_3_SEC = 82 - 27,
        RT_2_SEC = 82 - 28,
        RT_1_SEC = 82 - 29,

        /// <summary>
        /// Because this block is one shorter, RT_ND400_CONTINUE is 52, whereas the pre-recording
        /// ND400 CONTINUE is 53.
        /// </summary>
        RT_ND400_CONTINUE = 82 - 30,
        RT_ND400_MANUAL = 82 - 31,
        RT_ND400_30_MIN = 82 - 32,
        RT_ND400_10_MIN = 82 - 33,
        RT_ND400_5_MIN = 82 - 34,
        RT_ND400_3_MIN = 82 - 35,
        RT_ND400_1_MIN = 82 - 36,
        RT_ND400_30_SEC = 82 - 37,
        RT_ND400_20_SEC = 82 - 38,
        RT_ND400_10_SEC = 82 - 39,
        RT_ND400_5_SEC = 82 - 40,
        RT_ND400_2_SEC = 82 - 41,

        /// <summary>
        /// ND200 shares the range 29 to 40 with the other time enums, but not the same choices at
        /// each value. For example, 38 is RT_ND200_30_MIN here but PRE_TIME_ND200_10_MIN there, so
        /// a value cannot be carried across by its integer.
        /// </summary>
        RT_ND200_CONTINUE = 82 - 42,
        RT_ND200_MANUAL = 82 - 43,
        RT_ND200_30_MIN = 82 - 44,
        RT_ND200_10_MIN = 82 - 45,
        RT_ND200_5_MIN = 82 - 46,
        RT_ND200_3_MIN = 82 - 47,
        RT_ND200_1_MIN = 82 - 48,
        RT_ND200_30_SEC = 82 - 49,
        RT_ND200_20_SEC = 82 - 50,
        RT_ND200_10_SEC = 82 - 51,
        RT_ND200_5_SEC = 82 - 52,
        RT_ND200_2_SEC = 82 - 53,

        /// <summary>
        /// These values come from the ND300 count, so they run 28 down to 0 and double as 0-based
        /// positions. This block matches the other time enums value for value.
        /// </summary>
        RT_ND300_CONTINUE = NO_OF_RECORD_TIME_ND300_KINDS - 1,
        RT_ND300_MANUAL = NO_OF_RECORD_TIME_ND300_KINDS - 2,
        RT_ND300_60_MIN = NO_OF_RECORD_TIME_ND300_KINDS - 3,
        RT_ND300_50_MIN = NO_OF_RECORD_TIME_ND300_KINDS - 4,
        RT_ND300_40_MIN = NO_OF_RECORD_TIME_ND300_KINDS - 5,
        RT_ND300_30_MIN = NO_OF_RECORD_TIME_ND300_KINDS - 6,
        RT_ND300_20_MIN = NO_OF_RECORD_TIME_ND300_KINDS - 7,
        RT_ND300_10_MIN = NO_OF_RECORD_TIME_ND300_KINDS - 8,
        RT_ND300_9_MIN = NO_OF_RECORD_TIME_ND300_KINDS - 9,
        RT_ND300_8_MIN = NO_OF_RECORD_TIME_ND300_KINDS - 10,
        RT_ND300_7_MIN = NO_OF_RECORD_TIME_ND300_KINDS - 11,
        RT_ND300_6_MIN = NO_OF_RECORD_TIME_ND300_KINDS - 12,
        RT_ND300_5_MIN = NO_OF_RECORD_TIME_ND300_KINDS - 13,
        RT_ND300_4_MIN = NO_OF_RECORD_TIME_ND300_KINDS - 14,
        RT_ND300_3_MIN = NO_OF_RECORD_TIME_ND300_KINDS - 15,
        RT_ND300_2_MIN = NO_OF_RECORD_TIME_ND300_KINDS - 16,
        RT_ND300_1_MIN = NO_OF_RECORD_TIME_ND300_KINDS - 17,
        RT_ND300_30_SEC = NO_OF_RECORD_TIME_ND300_KINDS - 18,
        RT_ND300_20_SEC = NO_OF_RECORD_TIME_ND300_KINDS - 19,
        RT_ND300_10_SEC = NO_OF_RECORD_TIME_ND300_KINDS - 20,
        RT_ND300_9_SEC = NO_OF_RECORD_TIME_ND300_KINDS - 21,
        RT_ND300_8_SEC = NO_OF_RECORD_TIME_ND300_KINDS - 22,
        RT_ND300_7_SEC = NO_OF_RECORD_TIME_ND300_KINDS - 23,
        RT_ND300_6_SEC = NO_OF_RECORD_TIME_ND300_KINDS - 24,
        RT_ND300_5_SEC = NO_OF_RECORD_TIME_ND300_KINDS - 25,
        RT_ND300_4_SEC = NO_OF_RECORD_TIME_ND300_KINDS - 26,
        RT_ND300_3_SEC = NO_OF_RECORD_TIME_ND300_KINDS - 27,
        RT_ND300_2_SEC = NO_OF_RECORD_TIME_ND300_KINDS - 28,
        RT_ND300_1_SEC = NO_OF_RECORD_TIME_ND300_KINDS - 29
    }
}
