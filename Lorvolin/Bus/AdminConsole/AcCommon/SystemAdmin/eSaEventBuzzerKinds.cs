namespace Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin
{
    /// <summary>
    /// Each model block is contiguous and ends in its own OFF value. ND400 and ND200 each run from
    /// OFF through REC, 9 values, and ND300 runs 0 to 39, 40 values, matching the counts above.
    /// </summary>
    public enum eSaEventBuzzerKinds : int
    {
        /// <summary>
        /// These counts share integer values with ND300 members (9 is EB_ND300_9_SEC, 40 is
        /// EB_ND200_OFF), so equality tests on raw integers cannot tell them apart.
        /// </summary>
        NO_OF_EVENT_BUZZER_ND400_KINDS = 9,
        NO_OF_EVENT_BUZZER_ND200_KINDS = 9,
        NO_OF_EVENT_BUZZER_ND300_KINDS = 40,

        /// <summary>
        /// The generic values from 58 to 98 sit above every model block, so adding a model value
        /// below 58 does not renumber them.
        /// </summary>
        EB_NUM = 98,    // EB:511 数値入力
        EB_REC = 97,    // EB:510 ”Rec” (録画延長毎に鳴動)
        EB_EXT = 96,    // EB:509 “Ext” (録画延長毎のブザー鳴動を確認することにより、録画延長動作中の録画期間が変わっていないことを確認できます)

        EB_5_MIN = 95,  // EB:500
        EB_4_MIN = 94,  // EB:501
        EB_3_MIN = 93,  // EB:502
        EB_2_MIN = 92,  // EB:503
        EB_1_MIN = 91,  // EB:504
        EB_50_SEC = 90,    //EB:505
        EB_40_SEC = 89,    //EB:506
        EB_30_SEC = 88,    //EB:119
        EB_29_SEC = 87,
        EB_28_SEC = 86,
        EB_27_SEC = 85,
        EB_26_SEC = 84,
        EB_25_SEC = 83,
        EB_24_SEC = 82,
        EB_23_SEC = 81,
        EB_22_SEC = 80,
        EB_21_SEC = 79,
        EB_20_SEC = 78,    //EB:111
        EB_19_SEC = 77,    
        EB_18_SEC = 76,
        EB_17_SEC = 75,
        EB_16_SEC = 74,
        EB_15_SEC = 73,
        EB_14_SEC = 72,
        EB_13_SEC = 71,
        EB_12_SEC = 70,
        EB_11_SEC = 69,
        EB_10_SEC = 68,    // EB:110
        EB_9_SEC = 67,     // EB:109
        EB_8_SEC = 66,     // EB:108
        EB_7_SEC = 65,     // EB:107
        EB_6_SEC = 64,     // EB:106
        EB_5_SEC = 63,     // EB:105
        EB_4_SEC = 62,     // EB:104
        EB_3_SEC = 61,     // EB:103
        EB_2_SEC = 60,     // EB:102
        EB_1_SEC = 59,     // EB:101
        EB_OFF = 58,       // EB:200 OFF
 
        // ND400側

        // Rec/Ext
        EB_ND400_REC = 57,  // EB:510 Rec
        EB_ND400_EXT = 56,  // EB:509 Ext

        // 秒毎设定
        EB_ND400_1_MIN = 55,    //EB:504
        EB_ND400_30_SEC = 54,   //EB:119
        EB_ND400_20_SEC = 53,   //EB:111
        EB_ND400_10_SEC = 52,   //EB:110
        EB_ND400_5_SEC = 51,     //EB:105
        EB_ND400_2_SEC = 50,     //EB:102
        EB_ND400_OFF = 49,          //EB:200 OFF

        // ND200側
        // Rec/Ext
        EB_ND200_REC = 48,      // EB:510 Rec
        EB_ND200_EXT = 47,      // EB:509 Ext

        // 秒毎设定
        EB_ND200_1_MIN = 46,    //EB:504
        EB_ND200_30_SEC = 45,   //EB:119
        EB_ND200_20_SEC = 44,   //EB:111
        EB_ND200_10_SEC = 43,   //EB:110
        EB_ND200_5_SEC = 42,     //EB:105
        EB_ND200_2_SEC = 41,     //EB:102
        EB_ND200_OFF = 40,          //EB:200 OFF

        // ND300側
        // Rec/Ext
        EB_ND300_REC = 39,      // EB:510 Rec
        EB_ND300_EXT = 38,      // EB:509 Ext

        // 秒毎设定
        EB_ND300_5_MIN = 37,    //EB:500
        EB_ND300_4_MIN = 36,    //EB:501
        EB_ND300_3_MIN = 35,    //EB:502
        EB_ND300_2_MIN = 34,    //EB:503
        EB_ND300_1_MIN = 33,    //EB:504
        EB_ND300_50_SEC = 32,   //EB:505
        EB_ND300_40_SEC = 31,   //EB:506
        EB_ND300_30_SEC = 30,   //EB:119
        EB_ND300_29_SEC = 29,   
        EB_ND300_28_SEC = 28,
        EB_ND300_27_SEC = 27,
        EB_ND300_26_SEC = 26,
        EB_ND300_25_SEC = 25,
        EB_ND300_24_SEC = 24,
        EB_ND300_23_SEC = 23,
        EB_ND300_22_SEC = 22,
        EB_ND300_21_SEC = 21,
        EB_ND300_20_SEC = 20,   //EB:111
        EB_ND300_19_SEC = 19,
        EB_ND300_18_SEC = 18,
        EB_ND300_17_SEC = 17,
        EB_ND300_16_SEC = 16,
        EB_ND300_15_SEC = 15,
        EB_ND300_14_SEC = 14,
        EB_ND300_13_SEC = 13,
        EB_ND300_12_SEC = 12,
        EB_ND300_11_SEC = 11,
        EB_ND300_10_SEC = 10,   //EB:110
        EB_ND300_9_SEC = 9,     //EB:109
        EB_ND300_8_SEC = 8,     //EB:108
        EB_ND300_7_SEC = 7,     //EB:107
        EB_ND300_6_SEC = 6,     //EB:106
        EB_ND300_5_SEC = 5,     //EB:105
        EB_ND300_4_SEC = 4,     //EB:104
        EB_ND300_3_SEC = 3,     //EB:103
        EB_ND300_2_SEC = 2,     //EB:102
        EB_ND300_1_SEC = 1,    //EB:101
        /// <summary>
        /// The ND300 block starts at 0, so default(eSaEventBuzzerKinds) is this OFF value.
        /// </summary>
        EB_ND300_OFF = 0,           //EB:200 OFF
    }
}
