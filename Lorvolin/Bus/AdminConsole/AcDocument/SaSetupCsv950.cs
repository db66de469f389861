/*
 * Holds fixed lookup tables for the 950 settings, most as a pair of a display-text array (…_TBL,
 * filled from SaCamStrData) and an integer array (…_VAL) of the same length. Within a pair, entry
 * i of the text array labels entry i of the value array, so code that holds either a label index
 * or a stored value can reach the other by searching one array and reading the same index in its
 * partner. A few tables stand alone, either as a text list or as a bare list of numbers.
 * Everything is static, so there is no shared instance state and no required call order.
 */
using System.Data.OleDb;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// Static container only; the private constructor at the bottom keeps it from being
    /// instantiated.
    /// </summary>
    public class SaSetupCsv950
    {
        /// <summary>
        /// Text-only list of eight entries with no matching value array here, so any index into it
        /// must stay within 0 to 7.
        /// </summary>
        public static string[] UHMPEGIVOP_950_TBL = 
        {   SaCamStrData.TXT_15002541,
            SaCamStrData.TXT_15002542,
            SaCamStrData.TXT_15002543,
            SaCamStrData.TXT_15002544,
            SaCamStrData.TXT_15002545,
            SaCamStrData.TXT_15002546,
            SaCamStrData.TXT_15002547,
            SaCamStrData.TXT_15002548
		};
        /// <summary>
        /// Several indices reuse the same label TXT_12130401, and the labels are not in Auto order
        /// (Auto2 sits at index 10), so a search from label back to index returns the first match,
        /// index 0, for any of the repeated ones.
        /// </summary>
        public static string[] UCAUTOMODE_950_TBL = 
        {   SaCamStrData.TXT_12130401,              // "制御停止"
            SaCamStrData.TXT_12130401,              // "制御停止"
            SaCamStrData.TXT_12130402,              // "Auto1"
            SaCamStrData.TXT_12130404,              // "Auto3"
            SaCamStrData.TXT_12130405,              // "Auto4"
            SaCamStrData.TXT_12130401,              // "制御停止"
            SaCamStrData.TXT_15002791,              // "Auto10"
            SaCamStrData.TXT_12130401,              // "制御停止"
            SaCamStrData.TXT_12130401,              // "制御停止"
            SaCamStrData.TXT_12130401,              // "制御停止"
            SaCamStrData.TXT_12130403               // "Auto2"
		};
        /// <summary>
        /// Each value equals its own index (0 to 10), so the value array differs from an identity
        /// map only in documenting the codes; changing the order of UCAUTOMODE_950_TBL changes
        /// which label a stored code shows.
        /// </summary>
        public static int[] UCAUTOMODE_950_VAL = 
        {   0,                                      // "制御停止"
            1,                                      // "制御停止"
            2,                                      // "Auto1"
            3,                                      // "Auto3"
            4,                                      // "Auto4"
            5,                                      // "制御停止"
            6,                                      // "Auto10"
            7,                                      // "制御停止"
            8,                                      // "制御停止"
            9,                                      // "制御停止"
            10                                      // "Auto2"
		};
        /// <summary>
        /// Eleven labels, matched one-to-one with UCSELFRETURN_950_VAL.
        /// </summary>
        public static string[] UCSELFRETURN_950_TBL = 
        {   SaCamStrData.TXT_12130502,              // "10秒"
            SaCamStrData.TXT_12130503,              // "20秒"
            SaCamStrData.TXT_12130504,              // "30秒"
            SaCamStrData.TXT_12130505,              // "1分"
            SaCamStrData.TXT_12130506,              // "2分"
            SaCamStrData.TXT_12130507,              // "3分"
            SaCamStrData.TXT_12130508,              // "5分"
            SaCamStrData.TXT_12130509,              // "10分"
            SaCamStrData.TXT_12130510,              // "20分"
            SaCamStrData.TXT_12130511,              // "30分"
            SaCamStrData.TXT_12130512,              // "60分"
		};
        /// <summary>
        /// Values are in seconds as the labels show, e.g. index 3 is "1分", which is 60, and index
        /// 10 is "60分", which is 3600; keep the order ascending and aligned with
        /// UCSELFRETURN_950_TBL.
        /// </summary>
        public static int[] UCSELFRETURN_950_VAL = 
        {   10,           // "10秒"
            20,           // "20秒"
            30,           // "30秒"
            60,           // "1分"
            120,          // "2分"
            180,          // "3分"
            300,          // "5分"
            600,          // "10分"
            1200,         // "20分"
            1800,         // "30分"
            3600,         // "60分"
  		};
        /// <summary>
        /// The text order here is the reverse of the TXT number order: TXT_12130902 comes first and
        /// pairs with value 0.
        /// </summary>
        public static string[] UCCOORDINATES_950_TBL = 
        {   SaCamStrData.TXT_12130902,              // "緯度・経度"
            SaCamStrData.TXT_12130901               // "真正子午線"
		};
        /// <summary>
        /// Values are not contiguous (0 then 2), so an index cannot stand in for the stored code;
        /// always translate through this array.
        /// </summary>
        public static int[] UCCOORDINATES_950_VAL = 
        {   0,                                      // "緯度・経度"
            2                                       // "真正子午線"
		};
        /// <summary>
        /// Six labels from a reset entry through a no-limit entry, aligned with
        /// UCTILTLIMIT_950_VAL.
        /// </summary>
        public static string[] UCTILTLIMIT_950_TBL = 
        {   SaCamStrData.TXT_15002801,              // "リセット"
            SaCamStrData.TXT_15002802,              // "10度"
            SaCamStrData.TXT_15002803,              // "20度"
            SaCamStrData.TXT_15002804,              // "30度"
            SaCamStrData.TXT_15002805,              // "40度"
            SaCamStrData.TXT_15002806               // "no-limit"
		};
        /// <summary>
        /// Codes run 0 to 5 and equal the index, so "30度" at index 3 is stored as 3, not as the
        /// number of degrees.
        /// </summary>
        public static int[] UCTILTLIMIT_950_VAL = 
        {   0,                                      // "リセット"
            1,                                      // "10度"
            2,                                      // "20度"
            3,                                      // "30度"
            4,                                      // "40度"
            5                                       // "no-limit"
		};
        /// <summary>
        /// Five labels; the first means no action and the rest pair with the non-zero codes in
        /// UCTRMPRESETCOUPLE1_950_VAL.
        /// </summary>
        public static string[] UCTRMPRESETCOUPLE1_950_TBL = 
        {   SaCamStrData.TXT_12320101,              // "動作しない"
            SaCamStrData.TXT_12320102,              // "召喚可"
            SaCamStrData.TXT_15002791,              // "Auto10"
            SaCamStrData.TXT_15002792,              // "Auto11"
            SaCamStrData.TXT_15002793               // "Auto12"
		};
        /// <summary>
        /// Apart from index 0, the codes run consecutively from 257 to 260, so index i ≥ 1 maps to
        /// 256 + i; a lookup must go through this array rather than use the index.
        /// </summary>
        public static int[] UCTRMPRESETCOUPLE1_950_VAL = 
        {   0,      // "動作しない"
            257,   // "召喚可"
            258,   // "Auto10"
            259,   // "Auto11"
            260   // "Auto12"
		};
        /// <summary>
        /// Three labels for the alarm, aligned with UCTERMINALALARM_950_VAL.
        /// </summary>
        public static string[] UCTERMINALALARM_950_TBL = 
        {   SaCamStrData.TXT_12310102,              // "鳴らさない"
            SaCamStrData.TXT_12310101,              // "１回鳴らす"
            SaCamStrData.TXT_15002811,              // "４回鳴らす"
		};
        /// <summary>
        /// The value matches the ring count in the label (0, 1, 4), so index 2 stores 4, not 2.
        /// </summary>
        public static int[] UCTERMINALALARM_950_VAL = 
        {   0,      // "鳴らさない"
            1,      // "１回鳴らす"
            4,      // "４回鳴らす"
		};
        /// <summary>
        /// Bare list of 21 ascending offsets, 1 to 10 in steps of one and then larger jumps up to
        /// 5000, with no text array of its own here.
        /// </summary>
        public static int[] UHFTPPOSTNUM_950_VAL = 
        {	1,		// "HFT+1"
			2,		// "HFT+2"
			3,		// "HFT+3"
			4,		// "HFT+4"
			5,		// "HFT+5"
			6,		// "HFT+6"
			7,		// "HFT+7"
			8,		// "HFT+8"
			9,		// "HFT+9"
			10,		// "HFT+10"
			20,		// "HFT+20"
			30,		// "HFT+30"
			50,		// "HFT+50"
			100,	// "HFT+100"
			200,	// "HFT+200"
			300,	// "HFT+300"
			500,	// "HFT+500"
			1000,	// "HFT+1000"
			2000,	// "HFT+2000"
			3000,	// "HFT+3000"
			5000		// "HFT+5000"
		};

        /// <summary>ブライトネス制御パラメータ</summary>
        public static string[] WH_BL_950_TBL = 
        {	SaCamStrData.TXT_14028111,		// "制御しない"
			SaCamStrData.TXT_14028011,		// "レベル1"
			SaCamStrData.TXT_14028012		// "レベル2"
		};
        /// <summary>
        /// Codes 0 to 2 equal their index and pair with WH_BL_950_TBL above.
        /// </summary>
        public static int[] WH_BL_950_VAL = 
        {	0,								// "制御しない"
			1,								// "レベル1"
			2								// "レベル2"
		};

        /// <summary>
        /// Bare ascending list of four numbers with no labels; a caller picks by index 0 to 3.
        /// </summary>
        public static int[] BASTOPTIME_950_VAL = 
		{
			5, 10, 20, 30
		};

        /// <summary>
        /// After 0, each entry is 28 more than the last (56, 84, … 224), giving eight choices at
        /// indices 0 to 7.
        /// </summary>
        public static int[] BAPPANSPEED_950_VAL = 
		{
			0, 56, 84, 112, 140, 168, 196, 224
		};

        /// <summary>準備動作リトライ回数テーブル</summary>
        public static string[] USRETRYNUM_950_TBL = 
        {   SaCamStrData.TXT_12370331,              // "<<無制限>>"
            SaCamStrData.TXT_12370301,              // " 1回"
            SaCamStrData.TXT_12370302,              // " 2回"
            SaCamStrData.TXT_12370303,              // " 3回"
            SaCamStrData.TXT_12370304,              // " 4回"
            SaCamStrData.TXT_12370305,              // " 5回"
            SaCamStrData.TXT_12370306,              // " 6回"
            SaCamStrData.TXT_12370307,              // " 7回"
            SaCamStrData.TXT_12370308,              // " 8回"
            SaCamStrData.TXT_12370309,              // " 9回"
            SaCamStrData.TXT_12370310,              // "10回"
            SaCamStrData.TXT_12370311,              // "11回"
            SaCamStrData.TXT_12370312,              // "12回"
            SaCamStrData.TXT_12370313,              // "13回"
            SaCamStrData.TXT_12370314,              // "14回"
            SaCamStrData.TXT_12370315,              // "15回"
            SaCamStrData.TXT_12370316,              // "16回"
            SaCamStrData.TXT_12370317,              // "17回"
            SaCamStrData.TXT_12370318,              // "18回"
            SaCamStrData.TXT_12370319,              // "19回"
            SaCamStrData.TXT_12370320,              // "20回"
            SaCamStrData.TXT_12370321,              // "21回"
            SaCamStrData.TXT_12370322,              // "22回"
            SaCamStrData.TXT_12370323,              // "23回"
            SaCamStrData.TXT_12370324,              // "24回"
            SaCamStrData.TXT_12370325,              // "25回"
            SaCamStrData.TXT_12370326,              // "26回"
            SaCamStrData.TXT_12370327,              // "27回"
            SaCamStrData.TXT_12370328,              // "28回"
            SaCamStrData.TXT_12370329,              // "29回"
            SaCamStrData.TXT_12370330               // "30回"
		};
        /// <summary>
        /// Thirty-one entries aligned with USRETRYNUM_950_TBL; 0 is the unlimited entry and 1 to 30
        /// equal both the index and the retry count shown, e.g. index 5 is " 5回", which is 5.
        /// </summary>
        public static int[] USRETRYNUM_950_VAL = 
        {
            0,      // "<<無制限>>"
            1,      // " 1回"
            2,      // " 2回"
            3,      // " 3回"
            4,      // " 4回"
            5,      // " 5回"
            6,      // " 6回"
            7,      // " 7回"
            8,      // " 8回"
            9,      // " 9回"
            10,     // "10回"
            11,     // "11回"
            12,     // "12回"
            13,     // "13回"
            14,     // "14回"
            15,     // "15回"
            16,     // "16回"
            17,     // "17回"
            18,     // "18回"
            19,     // "19回"
            20,     // "20回"
            21,     // "21回"
            22,     // "22回"
            23,     // "23回"
            24,     // "24回"
            25,     // "25回"
            26,     // "26回"
            27,     // "27回"
            28,     // "28回"
            29,     // "29回"
            30      // "30回"
		};

        /// <summary>
        /// Private and empty so that callers use only the static tables.
        /// </summary>
        private SaSetupCsv950()
        {
        }
    }
}
