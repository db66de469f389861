using System;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
	/// <summary>
	/// Choice tables for the settings screens. Each _TBL array holds display strings and the
	/// matching _VAL array holds the device value at the same index, so a pair must stay equal in
	/// length and order. HBRIGHT_VAL lists negative steps as 16-bit two's-complement values, so
	/// 65528 is -8 and 65535 is -1, and HSHARPNESS_VAL does the same for -4 to -1. UCSIGHTCHECK_VAL
	/// and UCBLC_VAL run 1 then 0, and UCALCELC_VAL runs 3 then 2, so the list index never equals
	/// the device value there. UCUSEVOICE_244_TBL has no value array.
	/// </summary>
	public class SaSetupCsv244
	{
		/// <summary> MPEG-4 UNICASTモード 選択肢 </summary>
		public static String[] UHMPEGUNIMULTI_244_TBL = {SaCamStrData.TXT_15000101,SaCamStrData.TXT_12120603};
		/// <summary> MPEG-4 UNICASTモード 選択肢値 </summary>
		public static int[] UHMPEGUNIMULTI_244_VAL = {0,1};// 0:15000101 1:12120603

		/// <summary> 音声アップロード 選択肢 </summary>
		public static String[] UCUSEVOICE_244_TBL = {SaCamStrData.TXT_15000202,SaCamStrData.TXT_15000201};
		
		/// <summary> 端子アラーム抑止時間 選択肢 </summary>
		public static String[] UCTERMINALALARM_244_TBL = {SaCamStrData.TXT_12310102,SaCamStrData.TXT_12310401}; 
		/// <summary> 端子アラーム抑止時間 選択肢値 </summary>
		public static int[] UCTERMINALALARM_244_VAL = {0 , 1};// 0:12310102 1:12310401

		/// <summary> 映像アップロード明るさの選択肢 </summary>
		public static String[] HBRIGHT_TBL = {SaCamStrData.TXT_M8,SaCamStrData.TXT_M7,SaCamStrData.TXT_M6,SaCamStrData.TXT_M5,SaCamStrData.TXT_M4,SaCamStrData.TXT_M3,SaCamStrData.TXT_M2,SaCamStrData.TXT_M1,SaCamStrData.TXT_00,
												 SaCamStrData.TXT_P1,SaCamStrData.TXT_P2,SaCamStrData.TXT_P3,SaCamStrData.TXT_P4,SaCamStrData.TXT_P5,SaCamStrData.TXT_P6,SaCamStrData.TXT_P7,SaCamStrData.TXT_P8 };
		/// <summary> 映像アップロード明るさの選択肢値 </summary>
		public static int[] HBRIGHT_VAL = {65528,65529,65530,65531,65532,65533,65534,65535,00,
										   1,2,3,4,5,6,7,8};

		/// <summary> ホワイトバランス 選択肢 </summary>
		public static String[] UCWHITEBALANCE_TBL = {SaCamStrData.TXT_13910201, SaCamStrData.TXT_13910202};
		/// <summary> ホワイトバランス 選択肢値 </summary>
		public static int[] UCWHITEBALANCE_VAL = {0 , 1};// 0:13910201 1:13910202

		/// <summary> 映像アップロード色の濃さの選択肢 </summary>
		public static String[] HSHARPNESS_TBL = {SaCamStrData.TXT_M4,SaCamStrData.TXT_M3,SaCamStrData.TXT_M2,SaCamStrData.TXT_M1,SaCamStrData.TXT_00,
												 SaCamStrData.TXT_P1,SaCamStrData.TXT_P2,SaCamStrData.TXT_P3,SaCamStrData.TXT_P4 };
		/// <summary> 映像アップロード色の濃さの選択肢値 </summary>
		public static int[] HSHARPNESS_VAL = {65532,65533,65534,65535,00,
											  1,2,3,4};

		
		/// <summary> 見やすさチェック 選択肢 </summary>
		public static String[] UCSIGHTCHECK_TBL = {SaCamStrData.TXT_13910401, SaCamStrData.TXT_13910402};
		/// <summary> 見やすさチェック 選択肢値 </summary>
		public static int[] UCSIGHTCHECK_VAL = {1 , 0};// 0:13910401 1:13910402

		/// <summary> スローシャッター 選択肢 </summary>
		public static String[] UCSLOWSHUTTER_TBL = {SaCamStrData.TXT_13910501, SaCamStrData.TXT_13910502, SaCamStrData.TXT_13910503, SaCamStrData.TXT_13910504, SaCamStrData.TXT_13910505};
		/// <summary> スローシャッター 選択肢値 </summary>
		public static int[] UCSLOWSHUTTER_VAL = {00 , 02 , 04 , 08 , 16};// 00:13910501 02:13910502 04:13910503 08:13910504 16:13910505
		/// <summary> アウドフォーカス 選択肢 </summary>
		public static String[] UCBLC_TBL = {SaCamStrData.TXT_13910601, SaCamStrData.TXT_13910602};
		/// <summary> アウトフォーカス 選択肢値 </summary>
		public static int[] UCBLC_VAL = {1 , 0};// 0:13910601 1:13910602

		/// <summary> 画面のちらつき低減 選択肢 </summary>
		public static String[] UCALCELC_TBL = {SaCamStrData.TXT_13910701, SaCamStrData.TXT_13910702};
		/// <summary> 画面のちらつき低減 選択肢値 </summary>
		public static int[] UCALCELC_VAL = {3 , 2};// 0:13910701 1:13910702
	}
}
