/*
 * Holds the setup choices for a CSV layout as static parallel arrays. Each _TBL array lists
 * display strings from SaCamStrData, and the matching _VAL array lists the integer stored for the
 * entry at the same index, so a lookup finds the index in one array and reads the other at that
 * index. C100 turns a number into a "no" using np100_offset, so that offset must be assigned
 * before C100 gives a meaningful result. Every member is static, so all callers share, and can
 * change, the same arrays and offset.
 */
namespace Lorvolin.Bus.AdminConsole.AcDocument
{
	public class SaSetupCsv1000
	{
		////////////////////////////////////////////////////////////////////
		// CSVオフセット定義
		////////////////////////////////////////////////////////////////////
		public static int np100_offset;
		public static int np100_num;

		/// <summary>
		/// Subtracts the block offset and adds 2. With np100_offset set to 100, C100(100) gives 2
		/// and C100(105) gives 7. While the offset still holds its default 0, the result is simply
		/// n + 2.
		/// </summary>
		public static int C100( int n )				{ return n - np100_offset + 2;	}		// noを作り出す式(100番台)

		////////////////////////////////////////////////////////////////////
		// CSV定義
		////////////////////////////////////////////////////////////////////

		public static string[]	BUSEZOOMMTD_TBL = { SaCamStrData.TXT_14002402, SaCamStrData.TXT_14002401 };
		/// <summary>
		/// Each TBL/VAL pair must keep the same length and order, because an entry is matched only
		/// by its index. Here the first string maps to 0 and the second maps to 1.
		/// </summary>
		public static int[]	BUSEZOOMMTD_VAL = { 0, 1 };

		public static string[]	UHNOTICERATIO_1K_TBL = { SaCamStrData.TXT_12030201, SaCamStrData.TXT_12030202, SaCamStrData.TXT_12030203, SaCamStrData.TXT_12030204, SaCamStrData.TXT_12030205 };
		public static int[]	UHNOTICERATIO_1K_VAL = { 0, 1, 2, 3, 4 };

		public static string[]	UHJPEGINTERVAL_1K_TBL = { SaCamStrData.TXT_12110101, SaCamStrData.TXT_12110102, SaCamStrData.TXT_12110103, SaCamStrData.TXT_12110104, SaCamStrData.TXT_12110105, SaCamStrData.TXT_12110106, SaCamStrData.TXT_12110107, SaCamStrData.TXT_12110108, SaCamStrData.TXT_12110109, SaCamStrData.TXT_12110110, SaCamStrData.TXT_12110111, SaCamStrData.TXT_12110112 };
		public static int[]	UHJPEGINTERVAL_1K_VAL = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11 };

		public static string[]	UHMPEGRESOLUTION_1K_TBL = { SaCamStrData.TXT_14000704, SaCamStrData.TXT_14000703, SaCamStrData.TXT_14000702, SaCamStrData.TXT_14000701 };
		public static int[]	UHMPEGRESOLUTION_1K_VAL = { 0, 1, 2, 3 };

		public static string[]	UHMPEGQUALITY_1K_TBL = { SaCamStrData.TXT_12120403, SaCamStrData.TXT_12120402, SaCamStrData.TXT_12120401 };
		/// <summary>
		/// The values are not the indexes: index 0 stores 1, index 1 stores 5 and index 2 stores 9.
		/// Lookups must therefore go through this array rather than use the position.
		/// </summary>
		public static int[] 	UHMPEGQUALITY_1K_VAL = { 1, 5, 9 };

		/// <summary>
		/// Has no string table beside it. Its two codes are listed in reverse, so index 0 gives 1
		/// and index 1 gives 0.
		/// </summary>
		public static int[]	UCAUDIOBITRATE_1K_VAL = { 1, 0 }; // protected CSVファイル用

		public static string[]	UCAUDIOLEVEL_1K_TBL = { SaCamStrData.TXT_12140801, SaCamStrData.TXT_12140802, SaCamStrData.TXT_12140803 };
		public static int[]	UCAUDIOLEVEL_1K_VAL = { 0, 1, 2 };

		public static string[]	SPOSTALARMGETINT_1K_TBL = { SaCamStrData.TXT_12330401, SaCamStrData.TXT_12330402, SaCamStrData.TXT_12330403, SaCamStrData.TXT_12330404, SaCamStrData.TXT_12330405 };
		public static int[]	SPOSTALARMGETINT_1K_VAL = { 0, 1, 2, 3, 4 };

		public static string[]	UHFTPPOSTNUM_1K_TBL = { SaCamStrData.TXT_12330513, SaCamStrData.TXT_12330514, SaCamStrData.TXT_12330515, SaCamStrData.TXT_12330516, SaCamStrData.TXT_12330517, SaCamStrData.TXT_12330518, SaCamStrData.TXT_12330519, SaCamStrData.TXT_12330520, SaCamStrData.TXT_12330521, SaCamStrData.TXT_12330501, SaCamStrData.TXT_12330502, SaCamStrData.TXT_12330503, SaCamStrData.TXT_12330504, SaCamStrData.TXT_12330505, SaCamStrData.TXT_12330506, SaCamStrData.TXT_12330507, SaCamStrData.TXT_12330508, SaCamStrData.TXT_12330509, SaCamStrData.TXT_12330510, SaCamStrData.TXT_12330511, SaCamStrData.TXT_12330512 };
		/// <summary>
		/// The order follows the display list, not the numbers. The first nine strings map to 13
		/// through 21, and the rest map to 0–4, 10–12, 5–7 and 9. A stored code such as 10 is
		/// therefore found at index 14.
		/// </summary>
		public static int[]	UHFTPPOSTNUM_1K_VAL = {  13, 14, 15, 16, 17, 18, 19, 20, 21, 0, 1, 2, 3, 4, 10, 11, 12, 5, 6, 7, 9 };

		public static string[]	USERDATA_UCACCESSLEVEL_1K_TBL = { SaCamStrData.TXT_12410403, SaCamStrData.TXT_12410402, SaCamStrData.TXT_12410401 };
		/// <summary>
		/// Lists levels from 3 down to 1, so the first string shown stores 3.
		/// </summary>
		public static int[] 	USERDATA_UCACCESSLEVEL_1K_VAL = { 3, 2, 1 };

		public static string[]	AUTHHOST_UCACCESSLEVEL_1K_TBL = { SaCamStrData.TXT_12410403, SaCamStrData.TXT_12410402, SaCamStrData.TXT_12410401 };
		/// <summary>
		/// Holds the same strings and codes as the user-data table, kept as its own arrays.
		/// </summary>
		public static int[] 	AUTHHOST_UCACCESSLEVEL_1K_VAL = { 3, 2, 1 };

		/// <summary>
		/// Has only a string table with no value array beside it, as does the file-name-form table
		/// below.
		/// </summary>
		public static string[]	FTPSERVER_UCMODE_1K_TBL = { SaCamStrData.TXT_12520501, SaCamStrData.TXT_12520502 };

		public static string[]	UCDNS_1K_TBL = { SaCamStrData.TXT_12610601, SaCamStrData.TXT_12610602 };
		public static int[]	UCDNS_1K_VAL = { 0, 1 };

		public static string[]	UCCRSPSPEED_1K_TBL = { SaCamStrData.TXT_12610901, SaCamStrData.TXT_12610905, SaCamStrData.TXT_12610904, SaCamStrData.TXT_12610903, SaCamStrData.TXT_12610902 };
		/// <summary>
		/// The codes run 1 to 5 by position, while the string constants after the first appear in
		/// descending order.
		/// </summary>
		public static int[]	UCCRSPSPEED_1K_VAL = { 1, 2, 3, 4, 5 };

		public static string[]	SDISTQUANTCTRL_1K_TBL = { SaCamStrData.TXT_12611101, SaCamStrData.TXT_12611102, SaCamStrData.TXT_12611103, SaCamStrData.TXT_12611104, SaCamStrData.TXT_12611105, SaCamStrData.TXT_12611106, SaCamStrData.TXT_12611107, SaCamStrData.TXT_12611108, SaCamStrData.TXT_14002301 };
		public static int[]	SDISTQUANTCTRL_1K_VAL = { 0, 1, 2, 3, 4, 5, 7, 9, 10 };

		public static string[]	SSERVERACCESS_1K_TBL = { SaCamStrData.TXT_12620501, SaCamStrData.TXT_12620502, SaCamStrData.TXT_12620503, SaCamStrData.TXT_12620504, SaCamStrData.TXT_12620505, SaCamStrData.TXT_12620506 };
		public static int[]	SSERVERACCESS_1K_VAL = { 0, 1, 2, 3, 4, 5 };

		public static string[]	UCFILENAMEFORM_1K_TBL = { SaCamStrData.TXT_12640401, SaCamStrData.TXT_12640402 };

		public static string[]	FTP_TIME_UCDAY_1K_TBL = { SaCamStrData.TXT_12640901, SaCamStrData.TXT_12640902, SaCamStrData.TXT_12640903, SaCamStrData.TXT_12640904, SaCamStrData.TXT_12640905, SaCamStrData.TXT_12640906, SaCamStrData.TXT_12640907 };
		/// <summary>
		/// Each code is a single bit (32, 16, 8, 4, 2, 1, 64), so several days can be combined with
		/// bitwise OR into one number. Choosing the first and sixth entries gives 32 | 1 = 33.
		/// </summary>
		public static int[]	FTP_TIME_UCDAY_1K_VAL = { 32, 16, 8, 4, 2, 1, 64 };

		public static string[]	UBFIRSTIMG_TBL = { SaCamStrData.TXT_14000102, SaCamStrData.TXT_14000101 };
		public static int[]	UBFIRSTIMG_VAL = { 0, 1 };

		public static string[]	UBTIMEPOSITION_TBL = { SaCamStrData.TXT_14000201, SaCamStrData.TXT_14000202, SaCamStrData.TXT_14000203, SaCamStrData.TXT_14000204, SaCamStrData.TXT_14000205 };
		public static int[]	UBTIMEPOSITION_VAL = { 0, 1, 2, 3, 4 };

		public static string[]	UBIMAGINGMODE_TBL = { SaCamStrData.TXT_14000301, SaCamStrData.TXT_14000302 };
		/// <summary>
		/// Codes start at 1 rather than 0, so the first string stores 1.
		/// </summary>
		public static int[]	UBIMAGINGMODE_VAL = { 1, 2 };

		public static string[]	UBQVGA_TBL = { SaCamStrData.TXT_14000401, SaCamStrData.TXT_14000402 };
		/// <summary>
		/// The first string stores 1 and the second stores 0, the reverse of their positions.
		/// </summary>
		public static int[]	UBQVGA_VAL = { 1, 0 };

		public static string[]	UBVGA_TBL = { SaCamStrData.TXT_14000501, SaCamStrData.TXT_14000502 };
		public static int[]	UBVGA_VAL = { 1, 0 };

		public static string[]	UBFULL_TBL = { SaCamStrData.TXT_14000601, SaCamStrData.TXT_14000602, SaCamStrData.TXT_HIFN };
		/// <summary>
		/// The third entry uses a differently named string constant and stores 2, after the pair
		/// that stores 1 and 0.
		/// </summary>
		public static int[]	UBFULL_VAL = { 1, 0, 2 };

		public static string[]	UBDISPRSLVPWR_TBL = { SaCamStrData.TXT_14000701, SaCamStrData.TXT_14000702, SaCamStrData.TXT_14000703, SaCamStrData.TXT_14000704 };
		/// <summary>
		/// Uses the same four strings as the MPEG resolution table but in reverse order with
		/// reversed codes, so each string stores the same number in both. For example, TXT_14000701
		/// gives 3 in either table.
		/// </summary>
		public static int[]	UBDISPRSLVPWR_VAL = { 3, 2, 1, 0 };

		public static string[]	UBDISTURBALM_TBL = { SaCamStrData.TXT_14000801, SaCamStrData.TXT_14000802 };
		public static int[]	UBDISTURBALM_VAL = { 1, 0 };

		public static string[]	UBDISTURBALMLV_TBL = { SaCamStrData.TXT_14000901, SaCamStrData.TXT_14000902, SaCamStrData.TXT_14000903 };
		public static int[]	UBDISTURBALMLV_VAL = { 1, 2, 3 };

		public static string[]	UBTYPE_TBL = { SaCamStrData.TXT_14001001, SaCamStrData.TXT_14001002 };
		public static int[]	UBTYPE_VAL = { 0, 1 };

		public static string[]	UBFINDSENCE_TBL = { SaCamStrData.TXT_14001101, SaCamStrData.TXT_14001102, SaCamStrData.TXT_14001103 };
		public static int[]	UBFINDSENCE_VAL = { 0, 1, 2 };

		/// <summary>
		/// The string constants are not in numeric order, but the codes run 0 to 4 by position, so
		/// the second entry shown, TXT_14001204, stores 1.
		/// </summary>
		public static string[]	UBFINDDIRECT_TBL = { SaCamStrData.TXT_14001201, SaCamStrData.TXT_14001204, SaCamStrData.TXT_14001205, SaCamStrData.TXT_14001202, SaCamStrData.TXT_14001203 };
		public static int[]	UBFINDDIRECT_VAL = { 0, 1, 2, 3, 4 };

		public static string[]	UBLIGHTCTL_TBL = { SaCamStrData.TXT_14002201, SaCamStrData.TXT_14002202 };
		public static int[]	UBLIGHTCTL_VAL = { 1, 0 };

	}
}
