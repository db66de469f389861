/*
 * Holds fixed lookup tables for the 302 editing tool. Most settings get a string array of labels
 * taken from SaCamStrData, and many also get an int array of the values to store. Where both exist
 * they have equal length, so position i of the label array pairs with position i of the value
 * array. Any reordering has to be done in both arrays together. The last class pairs four integers
 * with four relative CGI command paths in the same positional way. Every field is a public static
 * array shared by all readers, so changing an element changes it everywhere.
 */
namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /*
	 * [機  能] ３０２編集ツール用のname-id変換テーブル
	 * [備  考] 
	 */
    public class SaSetupCsv302
    {
        #region 現時刻表示

        /// <summary>
        /// Three labels and no value array in this class. Callers can tell the entries apart only
        /// by their position, so inserting or reordering entries shifts the meaning of every later
        /// index.
        /// </summary>
        public static string[] UCTIMEDISP_302_TBL = new string[] {
											SaCamStrData.TXT_15002502,		/* "しない" */
											SaCamStrData.TXT_15002501,		/* "時刻表示" */
											SaCamStrData.TXT_15001001		/* "有効" */ };

        #endregion

        #region サマータイム

        /// <summary>
        /// Two labels with no value array here, so index 0 and index 1 are the only choices.
        /// </summary>
        public static string[] UCSUMMERTIME_302_TBL = new string[] {
											SaCamStrData.TXT_15002512,		/* "しない" */
											SaCamStrData.TXT_15002511		/* "サマータイム" */ };

        #endregion

        #region イベントアラーム

        /// <summary>
        /// Two labels; a choice is identified only by its index.
        /// </summary>
        public static string[] UCEVENTALARM_302_TBL = new string[] {
											SaCamStrData.TXT_15002521,		/* "アラーム有り" */
											SaCamStrData.TXT_12010702		/* "スルー" */ };

        #endregion

        #region 待受Ｈ.２６４動画録画記録間隔

        /// <summary>
        /// Five labels that pair one-to-one with the five numbers in HSDRECINTERVAL_302_VAL below.
        /// </summary>
        public static string[] HSDRECINTERVAL_302_TBL = new string[] {
										    SaCamStrData.TXT_01FPS,
										    SaCamStrData.TXT_02FPS,
										    SaCamStrData.TXT_033FPS,
										    SaCamStrData.TXT_05FPS,
										    SaCamStrData.TXT_1FPS };

        /// <summary>
        /// The values fall strictly from position 0 to position 4, for example position 3 gives
        /// 2000. Because no value repeats, a stored value maps back to exactly one label.
        /// </summary>
        public static int[] HSDRECINTERVAL_302_VAL =  new int[]  {
											10000,		/* 1fps */
											5000,		/* 2fps */
											3000,		/* 3fps */
											2000,		/* 5fps */
											1000 };		/* 10fps */

        #endregion

        #region Ｈ.２６４画像録画解像度

        /// <summary>
        /// Three labels paired by position with UCSDRECRESOLUTION_302_VAL.
        /// </summary>
        public static string[] UCSDRECRESOLUTION_302_TBL = new string[] {
									        SaCamStrData.TXT_12030802,
								            SaCamStrData.TXT_12030801,
									        SaCamStrData.TXT_14000704 };

        /// <summary>
        /// The values are 1, 2 and 6, so they are not contiguous. Position 2 yields 6, not 3, which
        /// means a stored value has to be searched for rather than used as an index.
        /// </summary>
        public static int[] UCSDRECRESOLUTION_302_VAL = new int[] {
											1,		/* 画面サイズ×１ */
											2,		/* 画面サイズ×２ */
											6 };	/* D1 */

        #endregion

        #region MPEG ビット幅

        /// <summary>
        /// Eleven labels with no value array in this class, so the chosen index is all that
        /// identifies the bandwidth entry.
        /// </summary>
        public static string[] UHMPEGBANDWIDTH_302_TBL = new string[] {
											SaCamStrData.TXT_12120201,
											SaCamStrData.TXT_12120202,
											SaCamStrData.TXT_12120203,
											SaCamStrData.TXT_12120204,
											SaCamStrData.TXT_12120205,
											SaCamStrData.TXT_12120206,
											SaCamStrData.TXT_12120207,
											SaCamStrData.TXT_12120208,
											SaCamStrData.TXT_12120209,
											SaCamStrData.TXT_15002531,		/* "1.5M" */
											SaCamStrData.TXT_15002532		/* "3.0M" */ };

        #endregion

        #region Ｉ／Ｖ／Ｏ／Ｐ

        /// <summary>
        /// Eight labels paired with the eight entries of UHMPEGIVOP_302_VAL.
        /// </summary>
        public static string[] UHMPEGIVOP_302_TBL = new string[]{
											SaCamStrData.TXT_15002541,		/* "Ｉ／Ｐ１／Ｐ１／Ｐ２" */
											SaCamStrData.TXT_15002542,		/* "Ｉ／Ｐ１／Ｐ２／Ｐ２" */
											SaCamStrData.TXT_15002543,		/* "Ｉ／Ｐ１／Ｐ２／Ｐ３" */
											SaCamStrData.TXT_15002544,		/* "Ｉ／Ｐ１／Ｐ２／Ｐ４" */
											SaCamStrData.TXT_15002545,		/* "Ｉ／Ｐ１／Ｐ２／Ｐ５" */
											SaCamStrData.TXT_15002546,		/* "Ｉ／Ｐ１／Ｐ２／Ｐ６" */
											SaCamStrData.TXT_15002547,		/* "Ｉ／Ｐ１／Ｐ２／Ｐ７" */
											SaCamStrData.TXT_15002548 };	/* "Ｉ／Ｐ１／Ｐ２／Ｐ８" */

        /// <summary>
        /// Each value is its position plus one: position 0 gives 1 and position 7 gives 8. Adding
        /// an entry anywhere but the end breaks that relation for the later positions.
        /// </summary>
        public static int[] UHMPEGIVOP_302_VAL = new int[]{
											1,		/* I,P,P */
											2,		/* I,P,P,P */
											3,		/* I,P,P,P,P */
											4,		/* I,P,P,P,P,P */
											5,		/* I,P,P,P,P,P,P */
											6,		/* I,P,P,P,P,P,P,P */
											7,		/* I,P,P,P,P,P,P,P,P */
											8 };	/* I,P,P,P,P,P,P,P,P,P */

        #endregion

        #region 音声入力

        /// <summary>
        /// Five labels with no value array here. The first entry is the same string constant used
        /// as the first entry of several other tables in this class.
        /// </summary>
        public static string[] UCUSEVOICE_302_TBL = new string[] {
											SaCamStrData.TXT_15001001,		/* "有効" */
											SaCamStrData.TXT_12140102,		/* "無音" */
											SaCamStrData.TXT_12140103,		/* "無音カット" */
											SaCamStrData.TXT_15002551,		/* "常時送出" */
											SaCamStrData.TXT_15002552 };	/* "無音送出" */

        #endregion

        #region 音声送出時間（画像なし時）

        /// <summary>
        /// Four labels. This array and the 8xx variant below do not share positions past index 1,
        /// so an index chosen in one cannot be reused in the other.
        /// </summary>
        public static string[] UCSENDINTERVAL_302_TBL = new string[] {
										    SaCamStrData.TXT_15002561,		/* "１秒" */
								            SaCamStrData.TXT_15002562,	    /* "２秒" */
									        SaCamStrData.TXT_15002563,		/* "３秒" */
									        SaCamStrData.TXT_15002564 };	/* "４秒" */
#endregion
#region 音声送出時間（画像なし時） 801-810
        /// <summary>
        /// Five labels with an extra entry at position 2. The entries after it sit one slot later
        /// than in UCSENDINTERVAL_302_TBL; for example, the label at position 2 of the four-entry
        /// table is at position 3 here.
        /// </summary>
        public static string[] UCSENDINTERVAL_302_8xx_TBL  	= new string[] {
											SaCamStrData.TXT_15002561,		/* "１秒" */
								            SaCamStrData.TXT_15002562,		/* "２秒" */
									        SaCamStrData.TXT_15002575,		/* "無制限" */
									        SaCamStrData.TXT_15002563,		/* "３秒" */
									        SaCamStrData.TXT_15002564 };	/* "４秒" */

        /// <summary>
        /// The value equals the position, 0 through 4. Position 2 therefore stores 2 even though
        /// its label differs from position 2 of the four-entry table.
        /// </summary>
        public static int[] UCSENDINTERVAL_302_8xx_VAL = new int[] {0,1,2,3,4};

        #endregion

        #region 音声出力時間

        /// <summary>
        /// Four labels with no value array in this class.
        /// </summary>
        public static string[] UCVOICEOUTINTERVAL_302_TBL = new string[] {
										    SaCamStrData.TXT_15002571,		/* "１秒" */
								            SaCamStrData.TXT_15002572,	    /* "２秒" */
									        SaCamStrData.TXT_15002573,		/* "３秒" */
									        SaCamStrData.TXT_15002574 };	/* "４秒" */

        /// <summary>
        /// Five labels. The entry absent from UCVOICEOUTINTERVAL_302_TBL is placed first, shifting
        /// the other four labels up by one position.
        /// </summary>
        public static string[] UCVOICEOUTINTERVAL_302_8xx_TBL = new string[] {
									        SaCamStrData.TXT_15002575,		/* "無制限" */
										    SaCamStrData.TXT_15002571,		/* "１秒" */
								            SaCamStrData.TXT_15002572,	    /* "２秒" */
									        SaCamStrData.TXT_15002573,		/* "３秒" */
									        SaCamStrData.TXT_15002574 };	/* "４秒" */

        /// <summary>
        /// The values are 2, 4, 5, 6 and 7, so position 0 stores 2 and position 1 stores 4. Stored
        /// values 0, 1 and 3 have no label and would not be found by a search of this array.
        /// </summary>
        public static int[] UCVOICEOUTINTERVAL_302_8xx_VAL = new int[] {2,4,5,6,7};
        #endregion

        #region 有効／無効

        /// <summary>
        /// Two labels paired with UCTERMINALALARM_302_VAL.
        /// </summary>
        public static string[] UCTERMINALALARM_302_TBL = new string[] {
									        SaCamStrData.TXT_15001001,		/* "有効" */
								            SaCamStrData.TXT_15001002  };	/* "無効" */

        /// <summary>
        /// The value equals the position: position 0 stores 0 and position 1 stores 1.
        /// </summary>
        public static int[] UCTERMINALALARM_302_VAL = new int[] {
											0,		/* 有効にする */
											1 };	/* 有効にしない */

        #endregion

        #region アラーム

        /// <summary>
        /// Two labels; only the index distinguishes them.
        /// </summary>
        public static string[] UCALARM_302_TBL = new string[] {
											SaCamStrData.TXT_15002581,		/* "イベント有り" */
											SaCamStrData.TXT_15002582 };	/* "イベント無し" */

        #endregion

        #region アラーム検知モード

        /// <summary>
        /// Fifteen labels paired with UCVMDSENSITIVITY_302_VAL1.
        /// </summary>
        public static string[] UCVMDSENSITIVITY_302_TBL1 = new string[] {
											SaCamStrData.TXT_P1,		/* "１" */
											SaCamStrData.TXT_P2,		/* "２" */
											SaCamStrData.TXT_P3,		/* "３" */
											SaCamStrData.TXT_P4,		/* "４" */
											SaCamStrData.TXT_P5,		/* "５" */
											SaCamStrData.TXT_P6,		/* "６" */
											SaCamStrData.TXT_P7,		/* "７" */
											SaCamStrData.TXT_P8,		/* "８" */
											SaCamStrData.TXT_P9,		/* "９" */
											SaCamStrData.TXT_P10,		/* "１０" */
											SaCamStrData.TXT_P11,	/* "１１" */
											SaCamStrData.TXT_P12,	/* "１２" */
											SaCamStrData.TXT_P13,	/* "１３" */
											SaCamStrData.TXT_P14,	/* "１４" */
											SaCamStrData.TXT_P15	};	/* "１５" */

        /// <summary>
        /// Each value is its position plus one, running from 1 to 15, so position 9 stores 10.
        /// </summary>
        public static int[] UCVMDSENSITIVITY_302_VAL1 = new int[] {
											1,		/* Level 1 */
											2,		/* Level 2 */
											3,		/* Level 3  */
											4,		/* Level 4  */
											5,		/* Level 5  */
											6,		/* Level 6  */
											7,		/* Level 7  */
											8,		/* Level 8  */
											9,		/* Level 9  */
											10,		/* Level 10 */
									        11,		/* Level 11 */
											12,		/* Level 12 */
											13,		/* Level 13 */
											14,		/* Level 14 */
											15 };	/* Level 15 */
        // アラーム検知モード２
        public static string[] UCVMDSENSITIVITY_302_TBLA = new string[] {
											SaCamStrData.TXT_P1,		/* "１" */
											SaCamStrData.TXT_P2,		/* "２" */
											SaCamStrData.TXT_P3,		/* "３" */
											SaCamStrData.TXT_P4,		/* "４" */
											SaCamStrData.TXT_P5,		/* "５" */
											SaCamStrData.TXT_P6,		/* "６" */
											SaCamStrData.TXT_P7,		/* "７" */
											SaCamStrData.TXT_P8,		/* "８" */
											SaCamStrData.TXT_P9,		/* "９" */
											SaCamStrData.TXT_P10,		/* "１０" */
											SaCamStrData.TXT_P11,	/* "１１" */
											SaCamStrData.TXT_P12,	/* "１２" */
											SaCamStrData.TXT_P13,	/* "１３" */
											SaCamStrData.TXT_P14,	/* "１４" */
											SaCamStrData.TXT_P15	};	/* "１５" */
        /// <summary>
        /// The contents match UCVMDSENSITIVITY_302_VAL1 exactly, but it is a separate array
        /// instance, so editing an element of one leaves the other unchanged.
        /// </summary>
        public static int[] UCVMDSENSITIVITY_302_VALA = new int[] {
											1,		/* Level 1 */
											2,		/* Level 2 */
											3,		/* Level 3  */
											4,		/* Level 4  */
											5,		/* Level 5  */
											6,		/* Level 6  */
											7,		/* Level 7  */
											8,		/* Level 8  */
											9,		/* Level 9  */
											10,		/* Level 10 */
									        11,		/* Level 11 */
											12,		/* Level 12 */
											13,		/* Level 13 */
											14,		/* Level 14 */
											15 };	/* Level 15 */

        #endregion

         #region 自動感度制御

        /// <summary>
        /// Four labels with no value array in this class.
        /// </summary>
        public static string[] UCAGC_302_TBL = new string[] {
										    SaCamStrData.TXT_15001001,		/* "有効" */
									        SaCamStrData.TXT_15002623,		/* "高感度" */
									        SaCamStrData.TXT_15002622,		/* "低感度" */
                                            SaCamStrData.TXT_15002621 };	/* "標準" */

        #endregion

        #region ホワイトバランス指定

        /// <summary>
        /// Two labels paired with WH_BL_302_VAL.
        /// </summary>
        public static string[] WH_BL_302_TBL = new string[] {
											SaCamStrData.TXT_15001001,		/* "有効" */
								            SaCamStrData.TXT_14028012  };	/* "白熱灯" */

        /// <summary>
        /// The values are 0 and 2. Position 1 stores 2, and a stored value of 1 has no matching
        /// label here.
        /// </summary>
        public static int[] WH_BL_302_VAL = new int[] {
											0,		/* 有効にする */
											2 };	/* 白熱灯 */

        #endregion

         #region ホワイトバランス

        /// <summary>
        /// Three labels; a choice is identified only by its index.
        /// </summary>
        public static string[] UCWHITEBAL_302_TBL = new string[] {
											SaCamStrData.TXT_12660703,		/* "ホールド" */
										    SaCamStrData.TXT_12660701,		/* "蛍光灯１" */
										    SaCamStrData.TXT_12660702 }; 	/* "蛍光灯２" */

        #endregion

        #region シャッター調整モード（FIX ANI）, プログレッシブ出力形式

        /// <summary>
        /// Three labels paired with PMODE1_23_302_VAL.
        /// </summary>
        public static string[] PMODE1_23_302_TBL = new string[]{
										        SaCamStrData.TXT_15001001,		/* "有効" */
									            SaCamStrData.TXT_12690102,		/* "アニメ" */
										    	SaCamStrData.TXT_12690101 };	/* "実写" */

        /// <summary>
        /// Each value is its position plus one, so position 2 stores 3.
        /// </summary>
        public static int[] PMODE1_23_302_VAL = new int[] {
											1,		/* 有効 */
											2,		/* アニメ */
											3 };	/* 実写 */

        #endregion

        #region 文字サイズ

        /// <summary>
        /// Three labels paired with UCCHARSIZE_302_VAL.
        /// </summary>
        public static string[] UCCHARSIZE_302_TBL = new string[]{
										    SaCamStrData.TXT_15001903,		/* "補助" */
										    SaCamStrData.TXT_15001902,		/* "中" */
										    SaCamStrData.TXT_15001901 };	/* "大" */

        /// <summary>
        /// The value equals the position, 0 through 2.
        /// </summary>
        public static int[] UCCHARSIZE_302_VAL = new int[] {
											0,		/* 補助 */
											1,		/* 中 */
											2 };	/* 大 */

        #endregion

        #region エレベーターモード

        /// <summary>
        /// Three labels with no value array in this class.
        /// </summary>
        public static string[] UCALCELC_302_TBL = new string[] {
										    SaCamStrData.TXT_15001401,		/* "しない" */
										    SaCamStrData.TXT_15001402,		/* "位置検知(通常)" */
										    SaCamStrData.TXT_15001403 };	/* "位置検知(機械室)" */
        #endregion

        #region シャッター調整モード（SLOW SHUTTER）

        /// <summary>
        /// Six labels with no value array here; the first entry is the shared constant that also
        /// opens several other tables.
        /// </summary>
        public static string[] UCSLOWSHUTTER_302_TBL = new string[]{
											SaCamStrData.TXT_15001001,		/* "有効" */
											SaCamStrData.TXT_15001101,		/* "1/12.5" */
											SaCamStrData.TXT_15001102,		/* "1/100" */
											SaCamStrData.TXT_15001103,		/* "1/120" */
											SaCamStrData.TXT_15001104,		/* "1/250" */
											SaCamStrData.TXT_15001105 };	/* "1/500" */
        #endregion

        #region 閾値検知しきい値

        /// <summary>
        /// Ten labels with no value array in this class, so the threshold is identified by its
        /// index, 0 through 9.
        /// </summary>
        public static string[] UCTHRESHOLD_302_TBL = new string[] {
											SaCamStrData.TXT_P1,		/* "１" */
											SaCamStrData.TXT_P2,		/* "２" */
											SaCamStrData.TXT_P3,		/* "３" */
											SaCamStrData.TXT_P4,		/* "４" */
											SaCamStrData.TXT_P5,		/* "５" */
											SaCamStrData.TXT_P6,		/* "６" */
											SaCamStrData.TXT_P7,		/* "７" */
											SaCamStrData.TXT_P8,		/* "８" */
											SaCamStrData.TXT_P9,		/* "９" */
											SaCamStrData.TXT_P10 };		/* "１０" */
	#endregion

        #region システム電源PU/CU

        /// <summary>
        /// Two labels; index 0 and index 1 are the only choices.
        /// </summary>
        public static string[] SYSTEM_UCKIND_302_TBL = new string[] {
									        SaCamStrData.TXT_14000101,		/* "ＰＵ" */
									        SaCamStrData.TXT_14000102 };	/* "ＣＵ" */

        #endregion

        #region カバー配管制限

        /// <summary>
        /// Two labels whose order is the reverse of OFF_ON_302_TBL below, so index 0 means opposite
        /// things in the two tables.
        /// </summary>
        public static string[] ON_OFF_302_TBL = new string[] {
											SaCamStrData.TXT_15001001,		/* "有効" */
											SaCamStrData.TXT_15001002 };	/* "無効" */

        #endregion

        #region カバー配管制限

        /// <summary>
        /// The same two constants as ON_OFF_302_TBL in swapped order; an index taken from one table
        /// must not be applied to the other.
        /// </summary>
        public static string[] OFF_ON_302_TBL = new string[] {
											SaCamStrData.TXT_15001002,		/* "無効" */
											SaCamStrData.TXT_15001001 };	/* "有効" */

        #endregion

        #region サーバーアクセス規制

        /// <summary>
        /// Six labels with no value array in this class. Each constant here also appears in
        /// LTCINTL_302_TBL.
        /// </summary>
        public static string[] SSERVERACCESS_302_TBL = new string[] {
											SaCamStrData.TXT_15003112,		/* "ＩＰ＿１" */
											SaCamStrData.TXT_15003118,		/* "ＩＰ＿２" */
											SaCamStrData.TXT_15003121,		/* "ＩＰ＿３" */
										    SaCamStrData.TXT_15003122,		/* "ＩＰ＿４" */
										    SaCamStrData.TXT_15003127,		/* "ＩＰ＿５" */
										    SaCamStrData.TXT_15003129 };	/* "ＩＰ＿６" */

        #endregion

        #region LTC間隔

        /// <summary>
        /// Twenty-eight labels paired one-to-one with the twenty-eight entries of LTCINTL_302_VAL.
        /// </summary>
        public static string[] LTCINTL_302_TBL = new string[] {
											SaCamStrData.TXT_15003102,
											SaCamStrData.TXT_15003103,
											SaCamStrData.TXT_15003104,
											SaCamStrData.TXT_15003105,
											SaCamStrData.TXT_15003106,
											SaCamStrData.TXT_15003107,
											SaCamStrData.TXT_15003108,
											SaCamStrData.TXT_15003109,
											SaCamStrData.TXT_15003110,
											SaCamStrData.TXT_15003111,
											SaCamStrData.TXT_15003112,
											SaCamStrData.TXT_15003113,
											SaCamStrData.TXT_15003114,
											SaCamStrData.TXT_15003115,
											SaCamStrData.TXT_15003116,
											SaCamStrData.TXT_15003117,
											SaCamStrData.TXT_15003118,
											SaCamStrData.TXT_15003119,
											SaCamStrData.TXT_15003120,
											SaCamStrData.TXT_15003121,
											SaCamStrData.TXT_15003122,
											SaCamStrData.TXT_15003123,
											SaCamStrData.TXT_15003124,
											SaCamStrData.TXT_15003125,
											SaCamStrData.TXT_15003126,
											SaCamStrData.TXT_15003127,
											SaCamStrData.TXT_15003128,
											SaCamStrData.TXT_15003129 };

        /// <summary>
        /// The values rise strictly from 1000 to 86400000, so a search for a stored value finds at
        /// most one position. For example, position 11 gives 120000. The largest entry is well
        /// within the range of int.
        /// </summary>
        public static int[] LTCINTL_302_VAL =  new int[] {
											1000,		/* 時計送出無し */
											2000,		/* 1秒 */
											3000,		/* 2秒 */
											4000,		/* 3秒 */
											5000,		/* 4秒 */
											6000,		/* 5秒 */
											10000,		/* 6秒 */
											15000,		/* 10秒 */
											20000,		/* 15秒 */
											30000,		/* 20秒 */
											60000,		/* 30秒 */
											120000,	/* 1分 */
											180000,	/* 2分 */
											240000,	/* 3分 */
											300000,	/* 4分 */
											360000,	/* 5分 */
											600000,	/* 6分 */
											900000,	/* 7分 */
											1200000,	/* 10分 */
											1800000,	/* 15分 */
											3600000,	/* 20分 */
											5400000,	/* 30分 */
											7200000,	 /* 1h */
											10800000, /* 1.5h */
											14400000, /* 2h */
											21600000, /* 3h */
											43200000, /* 8h */
											86400000 }; /* 12h */

        #endregion

        #region 緊急再生速度

        /// <summary>
        /// The same five numbers in the same order as HSDRECINTERVAL_302_VAL, but held in its own
        /// array, so changing one does not change the other. No label array for it is declared in
        /// this class.
        /// </summary>
        public static int[] SPOSTALARMGETINT_302_VAL = new int[]{
											10000,				/* 1コマ/秒  */
											5000,					/* 2コマ/秒  */
											3000,					/* 3コマ/秒  */
											2000,					/* 5コマ/秒  */
											1000 };				/* 10コマ/秒 */

        #endregion

        #region 緊急ポスト保持コマ数

        /// <summary>
        /// Twenty labels paired one-to-one with UHFTPPOSTNUM_302_VAL.
        /// </summary>
        public static string[] UHFTPPOSTNUM_302_TBL = new string[] {
											SaCamStrData.TXT_12330513,		/* "1コマ" */
											SaCamStrData.TXT_12330514,		/* "2コマ" */
											SaCamStrData.TXT_12330515,		/* "3コマ" */
											SaCamStrData.TXT_12330516,		/* "4コマ" */
											SaCamStrData.TXT_12330517,		/* "5コマ" */
											SaCamStrData.TXT_12330518,		/* "6コマ" */
											SaCamStrData.TXT_12330519,		/* "7コマ" */
											SaCamStrData.TXT_12330520,		/* "8コマ" */
											SaCamStrData.TXT_12330521,		/* "9コマ" */
											SaCamStrData.TXT_12330501,		/* "10コマ" */
											SaCamStrData.TXT_12330502,		/* "20コマ" */
											SaCamStrData.TXT_12330503,		/* "30コマ" */
											SaCamStrData.TXT_12330504,		/* "50コマ" */
											SaCamStrData.TXT_12330505,		/* "100コマ" */
											SaCamStrData.TXT_12330506,		/* "200コマ" */
											SaCamStrData.TXT_12330507,		/* "300コマ" */
											SaCamStrData.TXT_12330508,		/* "500コマ" */
											SaCamStrData.TXT_12330509,		/* "1000コマ" */
											SaCamStrData.TXT_12330510,		/* "2000コマ" */
											SaCamStrData.TXT_12330511 };	/* "3000コマ" */

        /// <summary>
        /// The value is the count itself, not the position. Positions 0 to 8 store 1 to 9, but
        /// position 9 stores 10 and position 19 stores 3000, so the value cannot be computed from
        /// the index.
        /// </summary>
        public static int[] UHFTPPOSTNUM_302_VAL =  new int[] {
											1,		/* 1コマ */
											2,		/* 2コマ */
											3,		/* 3コマ */
											4,		/* 4コマ */
											5,		/* 5コマ */
											6,		/* 6コマ */
											7,		/* 7コマ */
											8,		/* 8コマ */
											9,		/* 9コマ */
											10,	/* 10コマ */
											20,	/* 20コマ */
											30,	/* 30コマ */
											50,	/* 50コマ */
											100,	/* 100コマ */
											200,	/* 200コマ */
											300,	/* 300コマ */
											500,	/* 500コマ */
											1000,	/* 1000コマ */
											2000,	/* 2000コマ */
											3000  };/* 3000コマ */

        #endregion

        #region アラーム検知モード/グローバルアラーム

        /// <summary>
        /// Two labels; the same two constants as ON_OFF_302_TBL, but in the order used by
        /// OFF_ON_302_TBL.
        /// </summary>
        public static string[] UCVMDALARM_302_TBL = new string[] {
											SaCamStrData.TXT_15001002,		/* "全て送出しない" */
											SaCamStrData.TXT_15001001	}; /* "全て送出する" */

        #endregion

        /// <summary>
        /// The private constructor keeps other code from creating instances; every table is reached
        /// through the class name.
        /// </summary>
        private SaSetupCsv302()
        {
        }

    }

    /// <summary>
    /// CAM_EVR_302_TBL and CAM_EVR_302_CMD both have four entries, and entry i of the integer array
    /// goes with entry i of the command array. The integers are 1, 2 and 3, followed by -1 in the
    /// last slot. Unlike the class above, this class has no private constructor.
    /// </summary>
    public class SaNF302cfg
    {
        /// <summary>
        /// NF302カメラEV読込テーブル
        /// </summary>
        public static int[] CAM_EVR_302_TBL = new int[] { 1,
                                                          2, 
                                                          3, 
                                                          -1};

        /// <summary>
        /// Each command is a relative path with a query string. A base address has to be supplied
        /// before it can be requested. All four use the same mode parameter and differ only in
        /// their add and size parameters.
        /// </summary>
        public static string[] CAM_EVR_302_CMD = new string[] {
                                                "/cgi-bin/cam_evr?mode=re&add=E001&size=08",
                                                "/cgi-bin/cam_evr?mode=re&add=E00A&size=0C",
                                                "/cgi-bin/cam_evr?mode=re&add=E020&size=01",
                                                "/cgi-bin/cam_evr?mode=re&add=E300&size=02"};
    }
}
