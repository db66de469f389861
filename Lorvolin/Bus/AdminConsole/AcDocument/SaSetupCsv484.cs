/*
 * Holds static lookup tables of display strings for setup choices, with several tables followed by
 * an int array of the same length that can give a value for each entry by its index.
 */
namespace Lorvolin.Bus.AdminConsole.AcDocument
{
	/// <summary>
	/// SaSetupCsv484 の概要の説明です。
	/// </summary>
	public class SaSetupCsv484
	{
		public static string[] UCTERMINALALARM_484_TBL = new string[]{
		SaCamStrData.TXT_12310402,
		SaCamStrData.TXT_12310401 };
		public static string[] SCENEALARM_484_TBL = new string[]{
		SaCamStrData.TXT_14028421,
		SaCamStrData.TXT_14028422,
		SaCamStrData.TXT_14028423,
		SaCamStrData.TXT_14028424 };
		/// <summary>
		/// Its four entries match the length of SCENEALARM_484_TBL, but the values are not 0 to 3,
		/// so index 3 gives 10 rather than 3.
		/// </summary>
		public static int[] SCENEALARM_484_VAL = new int[]{
		0, 2, 6, 10 };
		public static string[] UCALARMOUT_484_TBL = new string[]{
		SaCamStrData.TXT_14028412,
		SaCamStrData.TXT_14028411 };
		public static string[] UCTURNOVER_484_TBL = new string[]{
		SaCamStrData.TXT_14028401,
		SaCamStrData.TXT_14028402 };
		public static string[] UCSTBLZR_TBL = new string[]{
		SaCamStrData.TXT_14028112,
		SaCamStrData.TXT_14028111 };
		public static string[] WH_BL_TBL2 = new string[]{
		SaCamStrData.TXT_14028121,
		SaCamStrData.TXT_14028122,
		SaCamStrData.TXT_14028123,
		SaCamStrData.TXT_14028124 };
		/// <summary>
		/// Each value here equals its own index, as in LEVEL484_VAL and CHGTIM484_VAL.
		/// </summary>
		public static int[] WH_BL_VAL2 = new int[]{
		0, 1 ,2, 3 };

		public static string[] LEVEL484_TBL = new string[]{
		SaCamStrData.TXT_14028132,
		SaCamStrData.TXT_14028133 };
		public static int[] LEVEL484_VAL = new int[] { 0,1};
		public static string[] CHGTIM484_TBL = new string[]{
		SaCamStrData.TXT_14028142,
		SaCamStrData.TXT_14028143,
		SaCamStrData.TXT_14028144,
		SaCamStrData.TXT_14028145 };
		public static int[] CHGTIM484_VAL = new int[]{0,1,2,3};
		public static string[] AFMODE484_TBL = new string[]{
		SaCamStrData.TXT_14028311,
		SaCamStrData.TXT_14028312,
		SaCamStrData.TXT_14028313 };
		/// <summary>
		/// The values are not in ascending order, so index 0 gives 1 and index 2 gives 0.
		/// </summary>
		public static int[] AFMODE484_VAL = new int[] { 1, 2, 0 };
		public static string[] TEMPSW_TBL = new string[]{
		SaCamStrData.TXT_14028322,
		SaCamStrData.TXT_14028321 };
	}
}
