/*
 * Validates and stores camera setting values before they are accepted. Almost every method is a
 * static check that takes a raw setting and returns true only when that value is in the set or
 * range allowed for the setting. The [return: MarshalAs(UnmanagedType.U1)] attribute makes each of
 * these return its bool as a single byte to unmanaged callers. A few methods read and write
 * per-camera model and version strings held in arrays on SaCamStdafx2, indexed by camera number.
 * The put_ wrappers call a matching _ex method and, when it returns false, pass a message from
 * SaCamStrData to errpr_log for that camera. Size helpers report buffer lengths, and
 * TCNF_FileSystem202Size picks a block size from the model number and the camera version.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Runtime.InteropServices; // DLL support

using Lorvolin.Bus.AdminConsole.AcCommon;
namespace Lorvolin.Bus.AdminConsole.AcDocument
{
/////////////////////////////////////////////////////////////////////////////
// CamNs202Ext クラス
/////////////////////////////////////////////////////////////////////////////
public partial class CamNS202Ext
{
	/////////////////////////////////////////////////////////////////////////////
	// CamNs202Ext クラス コンストラクタ
	/////////////////////////////////////////////////////////////////////////////
	//	機能
	//		初期化
	//	備考
	//		なし
	//	戻り値
	//		なし
	/////////////////////////////////////////////////////////////////////////////
	private CamNS202Ext()
	{
	}
	/////////////////////////////////////////////////////////////////////////////
	// CamNs202Ext クラス
	/////////////////////////////////////////////////////////////////////////////
//	public
//		タイトル領域サイズを取得する関数
		public	static int len_sys202Z () { return( 1000 );}
//		TCNF_FileSystemヘッダサイズを取得する関数
		public	static int len_sysD202 () { return( 18880 );}
//		システムパラメータ1サイズを取得する関数
		public	static int len_sys202E1 () { return( (int)eSysCam.SYSCAME1_LEN );}
//		システムパラメータ2サイズを取得する関数
		public	static int len_sys202E2 () { return( (int)eSysCam.SYSCAME2_LEN );}
//		システムパラメータ3サイズを取得する関数
		public	static int len_sys202E3 () { return( (int)eSysCam.SYSCAME3_LEN );}
//		システムパラメータ4サイズを取得する関数
		public	static int len_sys202E4 () { return( (int)eSysCam.SYSCAME4_LEN );}

	//	整合性チェック
		public static void AllDataCheck_202()   {}//nothing
	//	万が一、整合性チェックが成功したとき、カメラにパラメータを上げるとカメラ内に不正な設定値が書き込まれてしまうことを防ぐため。2012.01　３ｘＸシリーズより

	//	基本機能

	//	機種情報
		// カメラ型式
		/////////////////////////////////////////////////////////////////////////////
		//	機能：
		//		カメラ型式を取得する
		//	引数：
		//		no				カメラ番号
		//	戻り値：
		//		カメラ型式
		/////////////////////////////////////////////////////////////////////////////
		public static string get_camType_202(int no) {
		  // A null stored value and an empty one both come back as "", so a caller cannot tell a
		  // cleared slot from one that was never set. Only a non-empty value goes through Add_K
		  // with the camera number before it is returned.
		  if(string.IsNullOrEmpty(SaCamStdafx2.camType[no])==true){
			return "";
		  }else{
			return SaCamStdafx2.Add_K(no, SaCamStdafx2.camType[no]);
		  }
		}
		/////////////////////////////////////////////////////////////////////////////
		//	機能：
		//		カメラ型式を設定する
		//	引数：
		//		no				カメラ番号
		//		ss				カメラ型式
		//	戻り値：
		//		設定結果
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool put_camType_202(int no, string ss ) {
			// When Del_Ck returns true for this camera and input, the method returns false before
			// it touches the slot, so the previously stored model string stays as it was.
			if (SaCamStdafx2.Del_Ck(no, ss) == true) {
				return false;
			}
			// Del_K runs before the length test, so the 50-character limit applies to the text
			// Del_K returns, not to the caller's raw string.
			ss = SaCamStdafx2.Del_K(no, ss);
			// The slot is cleared before any validation. Every later false return (null, empty, or
			// longer than 50 characters) therefore leaves the model string empty instead of
			// keeping the old value.
			SaCamStdafx2.camType[no] = string.Empty;
			if (ss!=null && ss.Length != 0) {
				// Example: a 51-character result returns false and leaves the slot already
				// cleared, while exactly 50 characters is copied and returns true.
				if (ss.Length > 50) {//001
					return false;
				}
				// ssCharCopy writes into the array element by reference with a limit of 50, which
				// matches the length test just above.
				SaCamStdafx2.ssCharCopy(ref SaCamStdafx2.camType[no], ss, 50);//001
				return true;
			}
			// Reached when Del_K yields null or an empty string; the slot is empty at this point.
			return false;
		}
		// カメラバージョン
		/////////////////////////////////////////////////////////////////////////////
		//	機能：
		//		カメラバージョンを取得する
		//	引数：
		//		no				カメラ番号
		//	戻り値：
		//		カメラバージョン
		/////////////////////////////////////////////////////////////////////////////
		public static string Get_camVersion_202(int no) {

		   // Uses the same read path as get_camType_202, but on the version array. A null or empty
		   // entry yields "" without calling Add_K.
		   if(string.IsNullOrEmpty(SaCamStdafx2.camVersion[no])==true){
		    return "";
		  }else{
			return SaCamStdafx2.Add_K(no, SaCamStdafx2.camVersion[no]);
		  }
		}
		/////////////////////////////////////////////////////////////////////////////
		//	機能：
		//		カメラバージョンを設定する
		//	引数：
		//		no				カメラ番号
		//		ss				カメラバージョン
		//	戻り値：
		//		設定結果
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool put_camVersion_202(int no, string ss) {
			// Follows put_camType_202 step for step: the Del_Ck veto, the Del_K transform, the
			// clear, then the 50-character length check.
			if (SaCamStdafx2.Del_Ck(no, ss) == true) {
				return false;
			}
			ss = SaCamStdafx2.Del_K(no, ss);
			// Because the slot is cleared here, a rejected version string still wipes the version
			// previously stored for this camera number.
			SaCamStdafx2.camVersion[no] = string.Empty;
			if (ss!=null && ss.Length != 0) {
				if (ss.Length > 50) {//001
					return false;
				}
				SaCamStdafx2.ssCharCopy(ref SaCamStdafx2.camVersion[no], ss, 50);//001
				return true;
			}
			return false;
		}

	//	基本情報
		// 基本情報タイトル表示：
		/////////////////////////////////////////////////////////////////////////////
		//	機能：
  	    //		基本情報タイトル表示をチェックする
		//	引数：
		//		usVal１		タイトル表示
		//	戻り値：
		//		タイトル表示 OK or OutRange
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucTimeDisp_202(int usVal)
		{
			// Accepts exactly 0, 1 and 2, one for each display choice named inline. Any other
			// value, including a negative one, returns false.
			switch (usVal)
			{
				case 0:///* ucDtTlDispOn	*/
				case 1:///* ucAllDispOn	*/
				case 2:///* ucDisDispOn	*/
						return (true);
			}
			return (false);
		}
		// 日付表示：
		/////////////////////////////////////////////////////////////////////////////
		//	機能：
  	    //		日付表示をチェックする
		//	引数：
		//		usVal	日付表示
		//	戻り値：
		//		日付表示 OK or OutRange
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucDisplayFormat_202(int usVal)
		{
			switch (usVal)
			{
				// The format codes start at 1, so 0 is rejected. Codes 1 through 5 pass, one for
				// each date order listed beside the cases.
				case 1:			// MM-DD-YYYY
				case 2:			// DD-MM-YYYY
				case 3:	// YYYY MM-DD
				case 4:	// YYYY DD-MM
				case 5:			// YYYY MM DD
					return (true);
			}

			return (false);
		}
		// サマータイム設定：
		/////////////////////////////////////////////////////////////////////////////
		//	機能：
  	    //		サマータイム設定をチェックする
		//	引数：
		//		ucVal	サマータイム設定
		//	戻り値：
		//		サマータイム設定 OK or outrange
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucSummerTime_202(int ucVal)
		{
		    // A two-state switch: only 0 (off) and 1 (on) pass.
		    switch(ucVal)
		    {
		    case 1:		// サマータイムＯＮ
		    case 0:	// サマータイムＯＦＦ
			    return (true);
		    }
			return (false);
		}

		// 光通信端子
		/////////////////////////////////////////////////////////////////////////////
		//	機能：
  	    //		光通信端子をチェックする
		//	引数：
		//		ucVal	ADDLED
		//	戻り値：
		//		光通信端子 OK or outrange
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucLed_202(int ucVal)
		{
		    // The same two-state rule: 0 or 1.
		    switch(ucVal)
		    {
		    case 1:
		    case 0:
			    return (true);
		    }
			return (false);
		}

		// SDメモリカード撮影画像上の時刻表示位置：
		/////////////////////////////////////////////////////////////////////////////
		//	機能：
  	    //		時刻表示位置をチェックする
		//	引数：
		//		ucVal	時刻表示位置
		//	戻り値：
		//		時刻表示位置 OK or outrange
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucCharPosition_202(int ucVal)
		{
			// The order of the cases does not matter. The accepted set is the continuous range 0
			// through 4, and 5 or -1 fail.
			switch(ucVal)
		    {
		    case 0:
		    case 1:
		    case 3:
		    case 2:
		    case 4:
			    return (true);
		    }
			return (false);
		}

		/////////////////////////////////////////////////////////////////////////////
		// mode_head
		/////////////////////////////////////////////////////////////////////////////
		// イベントアラーム反転機能
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucEventAlarm_202(int ucVal)
		{
		    // An on/off flag, so only 0 and 1 are valid.
		    switch(ucVal)
		    {
		    case 1:
		    case 0:
			    return (true);
		    }
            return (false);
        }

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_uhEventPort_202(int ucVal)
		{
		  // The whole decision is left to CAttCheckCtrl.chk_PortNo with a second argument of 0.
		  // The int is reinterpreted as uint, so a negative input reaches that check as a large
		  // unsigned number; for example, -1 becomes 4294967295.
		  return(CAttCheckCtrl.chk_PortNo((uint)ucVal, 0));
		}

		/////////////////////////////////////////////////////////////////////////////
		// Check　Pulse Signal Disp
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucPluginDl_202(int ucVal)
		{
            // Only the ON (1) and OFF (0) codes pass.
            switch (ucVal)
            {
            case 1: // ON
            case 0: // OFF
                return (true);
            }
            return (false);
        }
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucTimeRegulation_202(int ucVal)
		{
            // Same two-value rule as the check above.
            switch (ucVal)
            {
            case 1: // ON
            case 0: // OFF
            	return (true);
            }
            return (false);
        }

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_usGetInterval_202(int ulVal)
		{
			// The ushort cast keeps only the low 16 bits, so 65537 becomes 1 and is accepted.
			ushort usVal = (ushort)ulVal;
			// Subtracting 1 and comparing as unsigned folds both bounds into one test, so only 1
			// through 24 pass. For 0 the difference is -1, which as uint is 4294967295 and fails;
			// for 25 the difference is 24, which also fails.
			if ((uint)(usVal - 1) > 23){ return (false); }
			return (true);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucTimeZone_202(int ulVal)
		{
			// Uses the same single-compare trick but without the ushort cast, so the full int is
			// tested. Values 1 through 74 pass; 0 and 75 fail, and negatives wrap to large
			// unsigned values and fail.
			if ((uint)(ulVal - 1) > 73){ return (false); }
			return (true);
		}

		/////////////////////////////////////////////////////////////////////////////
		// パラ設定部
		/////////////////////////////////////////////////////////////////////////////
		// システムパラメータ１表示
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_uhSdcard_202(int ucVal)//201
		{
			// SD use must be off (0) or on (1).
			switch (ucVal)
			{
				case 0:///* SD_USE_OFF	*/
				case 1:///* SD_USE_ON	*/
					return (true);
			}
			return (false);
		}

		// ビットレート
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_uhNoticeRatio_202(int uhVal)
		{
		    // Five separate ratios are accepted. Values between them, such as 15 or 30, fail.
		    switch(uhVal)
		    {
		    case  50:
		 	case  20:
		    case  10:
		    case   5:
		    case   2:
	        	return (true);
 		    }
            return (false);
        }

		// 記録モード
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucSdRecMode_202(int usVal)//201
		{
			// The three recording modes are 1 to 3; 0 is not a valid mode.
			switch (usVal)
			{
				case 1:///* SD_MODE_ALM	*/
				case 2:///* SD_MODE_EVT	*/
				case 3:///* SD_MODE_REG	*/
					return (true);
			}
			return (false);
		}

		// 定時更新パターン
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucSdRecPtn_202(int usVal)//201
		{
			// Only the two pattern codes 1 and 2 pass.
			switch (usVal)
			{
				case 1:		// 1: SD_PTN_LIVE
				case 2:		// 2: SD_PTN_RECORD
					return (true);
			}
			return (false);
		}
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_hSdRecInterval_202(int hVal)
		{

		    // The accepted values are 1, 2, 3, 5 and 10, so 4 fails even though it lies inside
		    // that span.
		    switch(hVal)
		    {
		    case  10:
		    case   5:
		    case   3:
		    case   2:
		    case   1:
	        	return (true);
 		    }
            return (false);
        }

		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_uhSdRecNum_202(int hVal)
		{
			// Twelve allowed counts, stepping 1-2-3-5 from 10 up to 5000. Any value between steps,
			// such as 40, fails. chk_uhFtppostNum_202 accepts the same set.
			switch (hVal)
			{
				case 10:
				case 20:
				case 30:
				case 50:
				case 100:
				case 200:
				case 300:
				case 500:
				case 1000:
				case 2000:
				case 3000:
				case 5000:
					return (true);
			}
			return (false);
		}

		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucSdRecResolution_202(int hVal)
		{
			// Two resolution codes, 1 and 2.
			switch (hVal)
			{
				case 1:		// 1: SD_RESOLUTION_320x240
				case 2:		// 2:SD_RESOLUTION_640x480
					return (true);
			}
			return (false);
		}

		/////////////////////////////////////////////////////////////////////////////
		// SDカードより画像転送(アラーム検知前後事転送)モード登録
		/////////////////////////////////////////////////////////////////////////////
		// アラーム検知前後事転送：
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucAlmLog_202A(int ucVal)
		{
		    // Pre/post-alarm logging must be 0 (off) or 1 (on).
		    switch(ucVal)
		    {
		    case 0:			// アラーム検知前後事画像記録OFF
		    case 1:			// アラーム検知前後事画像記録ON
    	        return (true);
		    }
    	    return (false);
	    }
		// ローカル記録画像送信：
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucLocalLog_202A(int ucVal)
		{
		    // The local-log send flag uses the same 0/1 rule.
		    switch(ucVal)
		    {
		    case 0:			// ローカル記録画像送信OFF
		    case 1:			// ローカル記録画像送信ON
    	        return (true);
		    }
    	    return (false);
	    }
		// FTP設定時画像ローカル連動送信:　
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucFtpLog_202A(int ucVal)
		{
		   // The FTP-linked send flag uses the same 0/1 rule.
		   switch(ucVal)
		    {
		    case 0:			// OFF
		    case 1:			// ON
    	        return (true);
		    }
    	    return (false);
	    }

		/////////////////////////////////////////////////////////////////////////////
		// JPEG画像送信
		/////////////////////////////////////////////////////////////////////////////
		// JPEG画像送信インターバル
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_uhJpegInterval_202(int hVal)
		{
		    // Only the twelve listed codes pass. They are not a range, so 40 or 150 fail even
		    // though the values around them pass.
		    switch(hVal)
		    {
		    case  10:	/* SEND_STOP */
		 	case  20:	/* SEND_0_2	*/
		    case  33:	/* SEND_0_3	*/
		    case  50:	/* SEND_0_5	*/
		    case 100:	/* SEND_1_0	*/
		    case 200:	/* SEND_2_0	*/
		    case 300:	/* SEND_3_0	*/
		    case 500:	/* SEND_5_0	*/
		    case 600:	/* SEND_6_0	*/
		    case 1000:	/* SEND_10	*/
		    case 1500:	/* SEND_15_0	*/
		    case 3000:	/* SEND_30_0	*/
	        	return (true);
		    }
            return (false);
        }

		// JPEG画像解像度
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_uhJpegResolution_202(int hVal)
		{
		    // Two resolution codes, 1 and 2, the same pair the MPEG and FTP resolution checks
		    // accept.
		    switch(hVal)
		    {
		    case 1:	/* CORUMMODE_320	*/
		    case 2:	/* CORUMMODE_640	*/
        	    return (true);
        	}
    	    return (false);
  	    }

		// JPEG画質レベル
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_uhJpegQuality_202(int hVal)
		{
			// Only an upper bound is tested. Values 0 through 9 pass and 10 fails, and since the
			// int is compared with no cast, a negative value also passes.
			if(hVal > 9){ return (false); }
			return (true);
		}

		/////////////////////////////////////////////////////////////////////////////
		// MPEG4送信
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_uhMpegTransmit_202(int hVal)
		{
		    // The two cases return true separately, which has the same effect as accepting 0 or 1.
		    switch(hVal)
		    {
		    case 1:
	        	return (true);
	        case 0:
            	return (true);
 		    }
            return (false);
        }

		// MPEG4 帯域制限
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_uhMpegBandwidth_202(int hVal)
		{
			// Codes 1 through 9 pass and 0 fails. The _8xx variant below accepts two further
			// codes.
			switch (hVal)
			{
				case 1:	// 1: MPEG_BAND_64k
				case 2:	// 2: MPEG_BAND_128k
				case 3:	// 3: MPEG_BAND_256k
				case 4:	// 4: MPEG_BAND_512k
				case 5:	// 5: MPEG_BAND_1M
				case 6:	// 6: MPEG_BAND_1535k
				case 7:	// 7: MPEG_BAND_2M
                case 8:	// 8: MPEG_BAND_3M
                case 9:	// 9: MPEG_BAND_4M
					return (true);
			}
			return (false);
		}
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool chk_uhMpegBandwidth_202_8xx(int hVal)
        {
            // Accepts a superset of chk_uhMpegBandwidth_202, adding 10 and 11.
            // get_uhMpegBandwidth2_202 has no branch for either, so both map to its default of
            // 4096.
            switch (hVal)
            {
                case 1:	// 1: MPEG_BAND_64k
                case 2:	// 2: MPEG_BAND_128k
                case 3:	// 3: MPEG_BAND_256k
                case 4:	// 4: MPEG_BAND_512k
                case 5:	// 5: MPEG_BAND_1M
                case 6:	// 6: MPEG_BAND_1535k
                case 7:	// 7: MPEG_BAND_2M
                case 8:	// 8: MPEG_BAND_3M
                case 9:	// 9: MPEG_BAND_4M
                case 10:	// 10: MPEG_BAND_6M
                case 11:	// 11: MPEG_BAND_8M
                    return (true);
            }
            return (false);
        }
		// MPEG4 解像度
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_uhMpegResolution_202(int hVal)
		{
		    // Two resolution codes, 1 and 2.
		    switch(hVal)
		    {
		    case 1:	/* CORUMMODE_320	*/
		    case 2:	/* CORUMMODE_640	*/
        	    return (true);
        	}
    	    return (false);
  	    }

		// MPEG4 画質
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_uhMpegQuality_202(int hVal)
		{
		    // The three quality levels are 1 to 3; 0 fails.
		    switch(hVal)
		    {
		    case 1:
		    case 2:
		    case 3:
        	    return (true);
            }
    	    return (false);
        }

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_uhMpegIvop_202(int hVal)
		{
			// The value is truncated to 16 bits before the range test, so 65537 is checked as 1.
			ushort uhVal = (ushort)hVal;
			// The unsigned compare accepts 1 through 5: 0 wraps to 4294967295 and fails, and 6
			// gives 5, which also fails.
			if ((uint)(uhVal - 1) > 4){ return (false); }
			return (true);
		}
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool chk_uhMpegIvop_202_8xx(int hVal)
        {
            // Same truncation as the non-8xx check.
            ushort uhVal = (ushort)hVal;
            // The range is wider here, 1 through 8; for example, 8 gives 7, which passes, and 9
            // fails.
            if ((uint)(uhVal - 1) > 7) { return (false); }
            return (true);
        }
		// MPEG4 ユニキャストマルチキャスト：
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_uhMpegUnimulti_202(int hVal)
		{
		    // The three delivery choices are 0, 1 and 2 (unicast, multicast, both).
		    switch(hVal)
		    {
		    case 0:		// ユニキャスト一つだけ設定
		    case 1:		//マルチキャストだけ設定
		    case 2:	//ユニキャスト1、マルチキャスト両方設定
 	        	return (true);
		    }
            return (false);
        }
		/////////////////////////////////////////////////////////////////////////////
		// ポート番号設定
		/////////////////////////////////////////////////////////////////////////////
		// 映像ユニキャストポート番号
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_uhVideoUnicastPort_202(int uhVal)
		{
			// Three conditions must all hold: the port is even, its 16-bit truncated value lies in
			// 1024..50000, and chk_PortNo accepts it. Example: 1025 fails the even test, while
			// 8000 passes both local tests and the final answer comes from chk_PortNo.
			if (uhVal % 2 == 0) {

				// The ushort cast happens before subtracting 1024, so one unsigned compare accepts
				// 1024 through 50000. For 1022 the difference is -2, which as uint is far above
				// 48976 and fails.
				if ((uint)((ushort)uhVal - 1024) <= (50000 - 1024)) {
					// chk_PortNo receives the original int reinterpreted as uint, not the
					// truncated value used in the range test.
					return (CAttCheckCtrl.chk_PortNo((uint)uhVal, 0));
				}
			}
			return (false);
		}

		// 音声ユニキャストポート番号：
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_uhAudioUnicastPort_202(int uhVal)
		{
			// Applies the same even-number, 1024..50000 and chk_PortNo rule as the video port, so
			// both unicast ports obey identical limits.
			if (uhVal % 2 == 0) {

				if ((uint)((ushort)uhVal - 1024) <= (50000 - 1024)) {
					return (CAttCheckCtrl.chk_PortNo((uint)uhVal, 0));
				}
			}
			return (false);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucRtsp_202(int ucVal)
		{
			 // RTSP use must be 0 or 1.
			 switch(ucVal)
		    {
			case 1:
			case 0:
				return (true);
			}
			return (false);
		}

		// RTSPポート番号：
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_uhRtspPort_202(int uhVal)
		{
			// Accepts every value without inspecting it; the RTSP port gets no range or chk_PortNo
			// test in this method.
			return (true);
		}

		/////////////////////////////////////////////////////////////////////////////
		// マルチキャストポート番号
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_uhMulticastPort_202(int uhVal)
		{
			// Uses the same three-part rule as the unicast port checks: even, within 1024..50000,
			// and accepted by chk_PortNo.
			if (uhVal % 2 == 0) {

				if ((uint)((ushort)uhVal - 1024) <= (50000 - 1024)) {
					return (CAttCheckCtrl.chk_PortNo((uint)uhVal, 0));
				}
			}
			return (false);
		}

		// マルチキャスト TTL：
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_uhMulticastTtl_202(int uhVal)
		{
			// A single unsigned compare accepts 1 through 254 after 16-bit truncation. Both 0 and
			// 255 fail.
			if ((uint)((ushort)uhVal - 1) <= (254 - 1)) {
				return (true);
			}
			return (false);
		}

		/////////////////////////////////////////////////////////////////////////////
		// フレームレート変動設定
		/////////////////////////////////////////////////////////////////////////////
		// フレームレート優先設定
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucFrameratePriority_202(int uhVal)
		{
			 // Priority must be 0 (picture first) or 1 (original frame rate).
			 switch(uhVal)
		    {
			case 0:			//映像優先
			case 1:		//オリジナルフレームレート
				return (true);
			}
			return (false);
		}

		// オリジナルフレームレート
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucFramerate_202(int uhVal)
		{
			 // Eight frame-rate codes, 1 to 8, running from 30 fps down to 4 fps; 0 fails.
			 switch(uhVal)
		    {
			case 1:		// 30fps
			case 2:		// 25fps
			case 3:		// 20fps
			case 4:		// 15fps
			case 5:		// 10fps
			case 6:		// 8fps
			case 7:		// 6fps
			case 8:		// 4fps
				return (true);
			}
			return (false);
		}

		/////////////////////////////////////////////////////////////////////////////
		// 管理機器登録
		/////////////////////////////////////////////////////////////////////////////
		// カメラ名
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool chk_cCameraName_202(sbyte* ptr)
		{
			// Passes the pointer unchanged to chk_CharStr and returns that method's verdict.
			return CYesNoEtcCtrl.chk_CharStr(ptr);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool chk_cCameraName2_202(string ss)
		{
			// A null string returns false before any conversion or marshalling takes place.
			if (ss==null){ return false; }
			// conv_CharStr runs first, so the character check sees the converted text rather than
			// the caller's input.
			ss = CDefRepMltCalCtrl.conv_CharStr(ss);
			// Marshal.StringToHGlobalAnsi copies the string into unmanaged memory in the system
			// ANSI code page, and chk_CharStr reads from that pointer.
			return CYesNoEtcCtrl.chk_CharStr((sbyte*)Marshal.StringToHGlobalAnsi(ss));
		}

		// カメラ動作灯：
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucIndication_202(int ucVal)
		{
			// The camera status lamp setting must be 0 or 1.
			switch(ucVal)
		    {
			case 1:
			case 0:
				return (true);
		    }
			return (false);
		}
	//	定点登録
		// ポジションＮｏ
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucHomePosiNo_202(int uhVal)
		{
			// After 16-bit truncation, 0 through 64 pass. So -1 becomes 65535 and fails, while
			// 65536 becomes 0 and passes.
			if((ushort)uhVal > 64){ return (false); }
			return (true);
		}

		// オートモード：
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucAutoMode_202(int ucVal)
		{
			// 255 is accepted alongside 0 through 3, so 4 through 254 fail.
			switch(ucVal)
		    {
			case 255:	// 無効
			case 0:			// プリセット
			case 1:		// プリセット最大
			case 2:			// プリマップ：モード３追加
			case 3:			// 無動作モードでのプリマップ
				return (true);
		    }
			return (false);
		}

        //  自動復帰時間
        /////////////////////////////////////////////////////////////////////////////
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool chk_ucSelfReturn_202(int uhVal)
        {
            // Auto-return time passes for 0 through 15 after 16-bit truncation.
            if ((ushort)uhVal > 15) { return (false); }
            return (true);
        }

		//  タイトル画像保持設定
		/////////////////////////////////////////////////////////////////////////////
        [return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucImageHold_202(int ucVal)
		{
			// The image-hold flag must be 0 or 1.
			switch(ucVal)
		    {
			case 1:
			case 0:
				return (true);
		    }
			return (false);
		}

		//  反転機能アリ
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucTurnOver_202(int ucVal)
		{
			// The turn-over flag must be 0 or 1.
			switch (ucVal)
			{
				case 1:
				case 0:
					return (true);
			}
			return (false);
		}

		//  手ブレ補正機能　（ｘ５１で使用している　データ移行で必要）
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucStblzr_202(int ucVal)
		{
			// The stabiliser flag must be 0 or 1.
			switch (ucVal)
			{
				case 1:
				case 0:
					return (true);
			}
			return (false);
		}

		// 電子ズーム：
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucElZoom_202(int ucVal)
		{
			// The electronic zoom flag must be 0 or 1.
			switch(ucVal)
		    {
			case 1:
			case 0:
				return (true);
		    }
	     	return (false);
	     }

		// アラームスタンバイ
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucCoordinates_202(int ucVal)
		{
			// The alarm standby flag must be 0 or 1.
			switch(ucVal)
			{
				case 1:
				case 0:
					return (true);
			}
			return (false);
		}

	//	Tilt角度
		// Tilt角度制限：
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucTiltLimit_202(int uhVal)
		{
			// The tilt limit passes for 0 through 6 after 16-bit truncation.
			if((ushort)uhVal > 6){ return (false); }
			return (true);
		}

	//	音声登録（２０５のみ）
		// 音声の使用：
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucUseVoice_202(int ucVal)
		{
			// Four voice-use codes, 0 to 3. The _8xx variant below also accepts 4.
			switch(ucVal)
		    {
			case 0:
			case 1:
			case 2:
			case 3:
				return (true);
		    }
	     	return (false);
	     }

		//音声の使用ｘ５３（８のシリーズはチェックボックス）
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucUseVoice_202_8xx(int ucVal)
		{
			// Accepts a superset of chk_ucUseVoice_202 that adds code 4.
			switch(ucVal)
		    {
			case 0:
			case 1:
			case 2:
			case 3:
			case 4:
				return (true);
		    }
	     	return (false);
	     }


		// 音声ビットレート
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucAudioBitrate_202(int ucVal)
		{
			// Only 0 and 2 pass, so 1 fails even though it lies between them.
			switch(ucVal)
		    {
			case 2:	//AUDIO_32bps
			case 0:	//AUDIO_64bps
				return (true);
			}
			return (false);
		}

		// マイク感度
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucMikeSensitivity_202(int ucVal)
		{
			// Microphone sensitivity accepts 0 through 3.
			switch(ucVal)
		    {
			case 0:
			case 1:
			case 2:
			case 3:
				return (true);
			}
			return (false);
		}

		// 送信間隔
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucSendInterval_202(int ucVal)
		{
			// The send interval accepts 0 through 3.
			switch(ucVal)
		    {
			case 0:
			case 1:
			case 2:
			case 3:
				return (true);
			}
			return (false);
		}

		// スピーカ感度：
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucSpeakerSensitivity_202(int ucVal)
		{
			// Speaker sensitivity accepts 0 through 3.
			switch(ucVal)
		    {
			case 0:
		    case 1:
			case 2:
		    case 3:
				return (true);
			}
			return (false);
		}

		// 音声出力間隔
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucVoiceOutInterval_202(int ucVal)
		{
			// The voice output interval accepts 3 through 6, so 0 to 2 fail.
			switch (ucVal)
			{
				case 3:
				case 4:
				case 5:
				case 6:
					return (true);
			}
			return (false);
		}

		// 音声出力ポート番号
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_uhVoiceOutPort_202(int uhVal)
		{
			// Follows the same even, 1024..50000 and chk_PortNo rule as the stream ports.
			if (uhVal % 2 == 0) {
				if ((uint)((ushort)uhVal - 1024) <= (50000 - 1024)) {
					return (CAttCheckCtrl.chk_PortNo((uint)uhVal, 0));
				}
			}
			return (false);
		}

		// 音声出力終了アラーム（２０５のみ）
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucAudioLevel_202(int ucVal)
		{
			// Only 0, 2 and 4 pass, so 1 and 3 fail.
			switch(ucVal)
		    {
			case 0:
			case 4:
			case 2:
				return (true);
			}
			return (false);
		}

	//	イベント/アラーム登録
		// 端子アラーム表示：
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucTerminalAlarm_202(int ucVal)
		{
			// The terminal alarm display flag must be 0 or 1.
			switch(ucVal)
		    {
			case 1:
			case 0:
				return (true);
		    }
	     	return (false);
	     }
		// SRAD（別端子のアラーム）X10
		// 非標準(800、510タイプ）
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucTerminalAlarm2_202(int ucVal)
		{
			 // Accepts three codes, 0 to 2, one more than chk_ucTerminalAlarm_202.
			 switch(ucVal)
		    {
			case 0:
			case 1:
			case 2:
				return (true);
		    }
	     	return (false);
	     }
	    //非標準X53
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_SceneAlarm_484 (int ucVal)
		{
			 // A sparse set: only 0, 2, 6 and 10 pass, and every value between them fails.
			 switch(ucVal)
		    {
			case 0:
			case 2:
			case 6:
			case 10:
				return (true);
		    }
	     	return (false);
	     }

		// SRADを外部接点入力アラーム（X5301導入・X54登場で登場　本来は別のチェックにすべき）
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucTerminalAlarm3_202(int ucVal)
		{
		    // Accepts 0, 1 and 3, so 2 fails.
		    switch(ucVal)
		    {
		    case 0:
		    case 1:
		    case 3:
	        	return (true);
 		    }
            return (false);
        }

		// 動体検知表示：
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucVmdAlarm_202(int ucVal)
		{
			// The motion-detection display flag must be 0 or 1.
			switch(ucVal)
		    {
			case 1:
			case 0:
				return (true);
		    }
	     	return (false);
	     }

		// コマンド受信表示：
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucCommandAlarm_202(int ucVal)
		{
			// The command-received display flag must be 0 or 1.
			switch(ucVal)
		    {
			case 1:
			case 0:
				return (true);
		    }
	     	return (false);
	     }

		// イベント投稿ポートＮｏ：
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_usPortNo_202(int uhVal)
		{
		// Only chk_PortNo decides this value; there is no even-number or 1024..50000 test here.
		return (CAttCheckCtrl.chk_PortNo((uint)uhVal, 0));
		}
		private	static int	 edit_sel_202_no;

		// 出力端子代行プリセット番号（カップル１）：
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucTrmPresetCouple1_202(int ucVal)
		{
        	    // The value is rejected only when every exemption misses. It must fall outside
        	    // 1..64 after 16-bit truncation and must not be 0, 249 to 252, or one of the three
        	    // eNmCnf codes 253 to 255. The accepted set is therefore 0, 1 to 64 and 249 to
        	    // 255; for example, 65 and 248 fail.
        	    if((uint)((ushort)ucVal - 1) > 63 && ucVal != 0
        	       && ucVal != 249 && ucVal != 250 && ucVal != 251 && ucVal != 252
        	       && ucVal != (int)eNmCnf.NM_CNF_PRE_360MAP
        	       && ucVal != (int)eNmCnf.NM_CNF_PRE_PREMAP			//プリマップ設定
        	       && ucVal != (int)eNmCnf.NM_CNF_AUTOTRK)			//オートトラッキング設定
        	    {return( false );}
     		return (true);

		}
		// 出力端子代行プリセット番号（カップル２）：
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucTrmPresetCouple2_202(int ucVal)
		{
        	    // Has the same shape as coupling 1 but without the 249 to 252 exemptions, so the
        	    // accepted set is 0, 1 to 64 and 253 to 255. For example, 250 fails here but
        	    // passes coupling 1.
        	    if((uint)((ushort)ucVal - 1) > 63 && ucVal != 0
        	       && ucVal != (int)eNmCnf.NM_CNF_PRE_360MAP && ucVal != (int)eNmCnf.NM_CNF_PRE_PREMAP && ucVal != (int)eNmCnf.NM_CNF_AUTOTRK)
        	    {return( false );}
     		return (true);
		}

		// 出力端子代行プリセット番号（カップル３）：
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucTrmPresetCouple3_202(int ucVal)
		{
        	    // Uses the coupling 2 rule: 0, 1 to 64, or one of the eNmCnf codes.
        	    if((uint)((ushort)ucVal - 1) > 63 && ucVal != 0
        	       && ucVal != (int)eNmCnf.NM_CNF_PRE_360MAP && ucVal != (int)eNmCnf.NM_CNF_PRE_PREMAP && ucVal != (int)eNmCnf.NM_CNF_AUTOTRK)
        	    {return( false );}
            return (true);

		}
		// 出力端子代行プリセット番号（カップル４）：
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucVmdPresetCouple_202(int ucVal)
		{
        	    // Uses the coupling 2 rule unchanged.
        	    if((uint)((ushort)ucVal - 1) > 63 && ucVal != 0
        	       && ucVal != (int)eNmCnf.NM_CNF_PRE_360MAP && ucVal != (int)eNmCnf.NM_CNF_PRE_PREMAP && ucVal != (int)eNmCnf.NM_CNF_AUTOTRK)
        	    {return( false );}
     		return (true);

		}
		// 出力端子代行プリセット番号（カップル５）：
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucCmdPresetCouple_202(int ucVal)
		{
        	    // Uses the coupling 2 rule unchanged.
        	    if((uint)((ushort)ucVal - 1) > 63 && ucVal != 0
        	       && ucVal != (int)eNmCnf.NM_CNF_PRE_360MAP && ucVal != (int)eNmCnf.NM_CNF_PRE_PREMAP && ucVal != (int)eNmCnf.NM_CNF_AUTOTRK)
        	    {return( false );}
     		return (true);

		}

		// イベント投稿設定
		/////////////////////////////////////////////////////////////////////////////
		// イベント投稿：
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucAlarmSend_202(int ucVal)
		{
		    // Event posting must be 1 (post) or 0 (do not post).
		    switch(ucVal)
		    {
		    case 1:	// 投稿する
		    case 0:	// 投稿しない
	        	return (true);
		    }
	     	return (false);
	    }

		// 入力端子チェック間隔
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucTrmInInt_202(int ucVal)
		{
			// The terminal check interval passes for 0 through 20 after 16-bit truncation.
			if((ushort)ucVal > 20){ return (false); }
			return (true);
		}

		// 通常イベント投稿間隔
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_sPostAlarmGetInt_202(int hVal)
		{
		    // Accepts the same five values as chk_hSdRecInterval_202: 1, 2, 3, 5 and 10.
		    switch(hVal)
		    {
			case  10:	//TCNF_IN_POST_S10
			case   5:	//TCNF_IN_POST_S5
		    case   3:	//TCNF_IN_POST_S3
		    case   2:	//TCNF_IN_POST_S2
		    case   1:	//TCNF_IN_POST_S1
	        	return (true);
		    }
	     	return (false);
	    }

		// FTP通常投稿間隔：
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_uhFtppostNum_202(int hVal)
		{
			// Accepts the same twelve counts as chk_uhSdRecNum_202.
			switch (hVal)
			{
				case 10:
				case 20:
				case 30:
				case 50:
				case 100:
				case 200:
				case 300:
				case 500:
				case 1000:
				case 2000:
				case 3000:
				case 5000:
					return (true);
			}
			return (false);
		}

		// FTP通常投稿解像度
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucResolutionAlarm_202(int uhVal)
		{
		  // Two resolution codes, 1 and 2.
		  switch(uhVal)
		  {
		    case 1:	/* CORUMMODE_320	*/
		    case 2:	/* CORUMMODE_640	*/
        	    return (true);
		  }
    	  return (false);
  		}

		// アラーム出力（リモートアラーム）
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucAlarmOut_202(int ucVal)
		{
		    // Alarm output must be 1 or 0.
		    switch(ucVal)
		    {
		    case 1:	// アラーム出力する
		    case 0:	// アラーム出力しない
	        	return (true);
		    }
	     	return (false);
	    }

		// アラームオープンとクローズ：
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucAlarmKind_202(int ucVal)
		{
		    // The open/close kind must be 1 or 0.
		    switch(ucVal)
		    {
		    case 1:
		    case 0:
	        	return (true);
		    }
	     	return (false);
	    }

		// ＦＴＰ通常投稿アラーム設定：
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucAlarm_202(int ucVal)
		{
		    // The FTP post flag must be 1 or 0.
		    switch(ucVal)
		    {
		    case 1:		// FTP投稿する
		    case 0:	// FTP投稿しない
	        	return (true);
		    }
	     	return (false);
	    }
		// パルス立ち上がり持続時間：
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_usPulseRange_202(int uhVal)
		{
			// The value is truncated to 16 bits first, so 65537 is tested as 1.
			ushort usVal = (ushort)uhVal;
			// Accepts 1 through 120: 120 gives 119, which passes, 121 gives 120, which fails, and
			// 0 wraps and fails.
			if ((uint)(usVal - 1) > 119){ return (false); }
			return (true);
		}

		/////////////////////////////////////////////////////////////////////////////
		// 動体領域検知
		/////////////////////////////////////////////////////////////////////////////
		// 領域登録
		/////////////////////////////////////////////////////////////////////////////
		//	機能：
  	    //		動体領域のエリア登録する
		//	引数：
		//		no 		カメラ番号
		//		posi 	ポジションNo
		//		area 	領域名
		//		ss 		座標
		//	戻り値：
		//		なし
		/////////////////////////////////////////////////////////////////////////////
		public static void put_VmdArea_rect_202(int no, int posi, int area, string ss) {

		  // A message is chosen and logged only when put_VmdArea returns false; a successful store
		  // produces no output.
		  if(CAttCheckCtrl.put_VmdArea(no, posi, area, ss) == false) {
				string	str;
				// Areas 0, 1 and 2 each have their own message text. Every other area number,
				// including 3 and negatives, shares the last text.
				if(area == 0)	//0
					str = SaCamStrData.TXT_12350300;
				else if(area == 1)//1
					str = SaCamStrData.TXT_12350500;
				else if(area == 2)//2
					str = SaCamStrData.TXT_12350700;
				else
					str = SaCamStrData.TXT_12350900;

				// The "#n" placeholder is replaced with posi+1 so positions appear one-based; for
				// example, posi 0 is logged as 1.
				SaCamStdafx2.errpr_log(no, str.Replace( "#n",Convert.ToString(posi+1)));
		  }
		}

		// 領域のチェック
		/////////////////////////////////////////////////////////////////////////////
		//	機能：
  	    //		動体領域(カメラ側に)の座標値を範囲チェックする
		//	引数：
		//		no		カメラ番号
		//		x1		ｘ座標（左上）
		//		y1		ｙ座標（左上）
		//		x2		ｘ座標（右下）
		//		y2		ｙ座標（右下）
		//	戻り値：
		//		範囲値
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_VmdArea_rect_202(int no, int x1, int y1, int x2, int y2)
		{
			// Model number 5 allows y up to 221 and every other model up to 219. The x limit is
			// 319 for all models.
			int vmd_max = SaCamStdafx2.get_ModelNo(no)==5 ? 221 : 219;//401
			// Each coordinate is truncated to ushort before comparison, so -1 becomes 65535 and
			// fails. Example: on model 5, y2 = 220 passes, while on another model it fails.
			if ((ushort)x1 > 319 ||
				(ushort)y1 > (ushort)vmd_max ||		//221 401
				(ushort)x2 > 319 ||
				(ushort)y2 > (ushort)vmd_max){	//221 401
				return (false);
			}
			return (true);
		}
		/////////////////////////////////////////////////////////////////////////////
		// 動体領域状態
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucState_202(int ucVal)
		{
		  // The area state must be 1 or 0.
		  switch(ucVal)
		  {
		    case 1:
		    case 0:
        	    return (true);
		  }
    	  return (false);
  	    }
		/////////////////////////////////////////////////////////////////////////////
		// 動体検知感度
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucVmdSensitivity_202(int ucVal)
		{
		  // Sensitivity accepts 1 through 6; 0 and 7 fail.
		  switch(ucVal)
		  {
		    case 3:
		    case 2:
		    case 1:
		    case 4:
		    case 5:
		    case 6:
        	    return (true);
        	}
    	    return (false);
  	    }

		/////////////////////////////////////////////////////////////////////////////
		// E-Mail通知設定
		/////////////////////////////////////////////////////////////////////////////
		// E-Mail通知設定：
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucMailNoticeSet_202(int ucVal)
		{
		    // Mail notice must be 1 or 0.
		    switch(ucVal)
		    {
		    case 1:	// E-Mailによる通知を行う
		    case 0:	// E-Mailによる通知を行わない
	        	return (true);
		    }
	     	return (false);
	    }

		// E-Mailへの画像添付：
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucPictAttach_202(int ucVal)
		{
		    // Picture attachment must be 1 or 0.
		    switch(ucVal)
		    {
		    case 1: // 画像添付する
		    case 0: // 画像添付しない
	        	return (true);
		    }
	     	return (false);
	    }

		// ML設定：
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucMlSet_202(int ucVal)
		{
		    // The ML receive flag must be 1 or 0.
		    switch(ucVal)
		    {
		    case 1: // ML受信する
		    case 0: // ML受信しない
	        	return (true);
		    }
	     	return (false);
	    }

		// ネット診断実施設定：
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucMailDiagnosis_202(int ucVal)
		{
		    // The diagnosis flag must be 1 or 0.
		    switch(ucVal)
		    {
		    case 1: // ネットワーク診断を行う
		    case 0: // ネットワーク診断を行わない
	        	return (true);
		    }
	     	return (false);
	    }

		// 発報元アラームスイッチ　使われていない（各アラーム用意されているため）：
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucOrigAlarm_202(int ucVal)
		{
		    // The source alarm switch must be 1 or 0.
		    switch(ucVal)
		    {
		    case 1: // ONの場合画像を送信
		    case 0: // OFFの場合送信しない
	        	return (true);
		    }
	     	return (false);
	    }
		// ネットポートＮｏ：
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_usNoticePort_202(int uhVal)
		{
		  // Only chk_PortNo decides this value, with no local range test.
		  return (CAttCheckCtrl.chk_PortNo((uint)uhVal, 0));
		}

		// 再送回数：
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_usRetryNum_202(int uhVal)
		{
			// The retry count passes for 0 through 30 after 16-bit truncation.
			if((ushort)uhVal > 30) { return (false);}
			return (true);
		}

		/////////////////////////////////////////////////////////////////////////////
		#region 基本情報
		// 日付補正機能：
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucAddSet_202(int ucVal)
		{
		    // Date correction must be 1 or 0.
		    switch(ucVal)
		    {
		    case 1: // 補正する
		    case 0: // 補正しない
	        	return (true);
		    }
	     	return (false);
		}
		#endregion
		/////////////////////////////////////////////////////////////////////////////
		#region 画像配信
		// IPアクセス障害診断機能：
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucIpDiagnosis_202(int ucVal)
		{
		     // IP access diagnosis must be 1 or 0.
		     switch(ucVal)
		    {
		    case 1: // IPアクセス障害診断機能 ON
		    case 0: // IPアクセス障害診断機能 OFF
	        	return (true);
		    }
	     	return (false);
	    }
		#endregion
		/////////////////////////////////////////////////////////////////////////////
		#region バックアップ・リストアー
		//　　　　　2011/04/06ここから　第9次改修
		//	認証ユーザ情報の認証ユーザの使用
    	/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucAuthUser_202(int ucVal)
		{
		     // The authenticated-user flag must be 1 or 0.
		     switch(ucVal)
		    {
		    case 1:
		    case 0:
	        	return (true);
		    }
	     	return (false);
	    }
		//　アクセス権レベル
		//　認証= 4
		//　ユーザ　= 2
		//　ビューワ  = 1
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_UserData_ucAccessLevel_202(int ucVal)
		{
		    // Only the three single levels 4, 2 and 1 pass, so 3, 5, 6 and 7 fail and combined bit
		    // values are refused.
		    switch(ucVal)
		    {
		    case 4:
		    case 2:
		    case 1:
	        	return (true);
		    }
	     	return (false);
	    }
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_AuthHost_ucAuthHost_202(int ucVal)
		{
		     // The host authentication flag must be 1 or 0.
		     switch(ucVal)
		    {
		    case 1:
		    case 0:
	        	return (true);
		    }
	     	return (false);
	    }
		//　アクセス権レベル
		//　認証= 4
		//　ユーザ　= 2
		//　ビューワ  = 1
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_AuthHost_ucAccessLevel_202(int ucVal)
		{
		    // Host access levels use the same 4, 2 and 1 set as user access levels.
		    switch(ucVal)
		    {
		    case 4:
		    case 2:
		    case 1:
	        	return (true);
		    }
	     	return (false);
	    }
		#endregion
		/////////////////////////////////////////////////////////////////////////////
		#region OSD設定
		// 動体検出マーカー：
    	/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucVmdInfo_202(int ucVal)
		{
		     // The motion marker flag must be 1 or 0.
		     switch(ucVal)
		    {
		    case 1: // 動体検知表示
		    case 0: // 動体検知非表示
	        	return (true);
		    }
	     	return (false);
	    }
       #endregion

		///////////////////////////////////////////////////////////////////////////////
		// { /* ガイドHTML設定画面 */
		///////////////////////////////////////////////////////////////////////////////
		#region web認証
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucAuth_202(int ucVal)
		{
		     // Web authentication accepts 0, 1 and 2.
		     switch(ucVal)
		    {
		    case 0:
		    case 1:
		    case 2:
	        	return (true);
		    }
	     	return (false);
	    }
		#endregion

		///////////////////////////////////////////////////////////////////////////////
		//	ネットワーク設定
		///////////////////////////////////////////////////////////////////////////////
		#region FTPサーバ
		/////////////////////////////////////////////////////////////////////////////
		//	機能：
		//		基本モード
		//	引数：
		//		ucVal	モード
		//	戻り値：
		//		基本モード 結果
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_FtpServer_ucMode_202(int ucVal)
		{
		    // The FTP server mode must be 1 or 0.
		    switch(ucVal)
		    {
			    case 1:
			    case 0:
		        	return (true);
		    }
	     	return (false);
		}
		#endregion
		/////////////////////////////////////////////////////////////////////////////
		#region ネットワーク
		// IPアドレス取得方法（DHCPを利用）：
		/////////////////////////////////////////////////////////////////////////////
		//	機能：
  	    //		DHCP利用設定をチェックする
		//	引数：
		//		ucVal		DHCP利用設定
		//	戻り値：
		//		DHCP利用設定 OK or OutRange
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucDhcp_202(int ucVal)
		{
		    // The DHCP flag must be 1 or 0.
		    switch(ucVal)
		    {
			    case 1:
			    case 0:
		        	return (true);
		    }
	     	return (false);
		}
		// IPアドレス：
		/////////////////////////////////////////////////////////////////////////////
		//	機能：
  	    //		IPアドレスをチェックする
		//	引数：
		//		addr	IPアドレス
		//	戻り値：
		//		IPアドレス OK or NG
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_sIpAddress_s_addr_202(uint addr)
		{
		  // Splits the 32-bit address into bytes from the highest (c1) down to the lowest (c4).
		  byte	c1, c2, c3, c4;
		  c1 = (byte)(addr>>24);
		  c2 = (byte)(addr>>16);
		  c3 = (byte)(addr>>8);
		  c4 = (byte)addr;

		  if( ((c4 < 224) && (c4 != 0)  && (c1 != 0) && (c1 != 255))
		  &&!((c4 == 127) && (c3 == 0)  && (c2 == 0) && (c1 == 1)) ) {		/* 127.0.0.1 */
		    return( true );
		  }
		  return( false );
		}

		// サブネットマスク：
		/////////////////////////////////////////////////////////////////////////////
		//	機能：
  	    //		サブネットマスクをチェックする
		//	引数：
		//		addr	サブネットマスク
		//	戻り値：
		//		サブネットマスク OK or NG
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_sSubnetMask_s_addr_202(uint addr)
		{
		  byte	c1, c2, c3, c4;
		  c1 = (byte)(addr>>24);
		  c2 = (byte)(addr>>16);
		  c3 = (byte)(addr>>8);
		  c4 = (byte)addr;

		  if( ((c4 != 0) || (c3 != 0) || (c2  != 0) || (c1 != 0) )
		  &&!((c4 == 127) && (c3 == 0) && (c2  == 0) && (c1 == 1)) ) {		/* 127.0.0.1 */
		    return (true);
		  }
		  return (false);
		}

		// デフォルトゲートウェイ：
		/////////////////////////////////////////////////////////////////////////////
		//	機能：
  	    //		デフォルトゲートウェイをチェックする
		//	引数：
		//		addr	デフォルトゲートウェイ
		//	戻り値：
		//		デフォルトゲートウェイ OK or NG
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_sDefaultGateway_s_addr_202(uint addr)
		{
		  byte	c1, c2, c3, c4;
		  c1 = (byte)(addr>>24);
		  c2 = (byte)(addr>>16);
		  c3 = (byte)(addr>>8);
		  c4 = (byte)addr;

		  if( ((c4 < 224) && (c4 != 0)  && (c1 != 0) && (c1 != 255) )
		  &&!((c4 == 127) && (c3 == 0)  && (c2 == 0) && (c1 == 1)) ) {		/* 127.0.0.1 */
		    return( true );
		  }
		  return( false );
		}

		// DNSサーバ（DHCPを利用）：
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucDns_202(int ucVal)
		{
		    // Only 2 and 3 pass, so 0 and 1 fail.
		    switch(ucVal)
		    {
				case 2:
				case 3:
					return (true);
			}
	     	return (false);
		}

		// DNSサーバ①：
		/////////////////////////////////////////////////////////////////////////////
		//	機能：
  	    //		DNSサーバ①をチェックする
		//	引数：
		//		addr	DNSサーバ①
		//	戻り値：
		//		DNSサーバ①	OK or NG
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_sPrimaryServer_s_addr_202(uint addr)
		{
		  byte	c1, c2, c3, c4;
		  c1 = (byte)(addr>>24);
		  c2 = (byte)(addr>>16);
		  c3 = (byte)(addr>>8);
		  c4 = (byte)addr;

		  // A zero first octet is allowed only for the all-zero address. Any other address whose
		  // first octet is 0 fails, for example 0.0.0.5.
		  if( c4 == 0 ) {
		    if( (c3 != 0) || (c2 != 0) || (c1 != 0) ) {
		      return( false );
		    }
		    return( true );
		  }
		  else {
		    // Non-zero first octets follow the same rule as the IP address check: below 224, with
		    // a last octet other than 0 and 255.
		    if( (c4 < 224) && (c1 != 0) && (c1 != 255) ) {		/* !class E, 0.0.0.0, 255.*.*.* */
		      if( (c4 != 127) || (c3 != 0) || (c2 != 0) || (c1 != 1) ) {			/* 127.0.0.1 */
		        return( true );
		      }
		    }
		  }
		  return( false );
		}

		// DNSサーバ②：
		/////////////////////////////////////////////////////////////////////////////
		//	機能：
  	    //		DNSサーバ②をチェックする
		//	引数：
		//		addr	DNSサーバ②
		//	戻り値：
		//		DNSサーバ②	OK or NG
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_sSecondServer_s_addr_202(uint addr)
		{
		  byte	c1, c2, c3, c4;
		  c1 = (byte)(addr>>24);
		  c2 = (byte)(addr>>16);
		  c3 = (byte)(addr>>8);
		  c4 = (byte)addr;

		  if( c4 == 0 ) {
		    if( (c3 != 0) || (c2 != 0) || (c1 != 0) ) {
		      return( false );
		    }
		    return( true );
		  }
		  else {
		    // Same octet limits as the primary server check.
		    if( (c4 < 224) && (c1 != 0) && (c1 != 255) ) {		/* !class E, 0.0.0.0, 255.*.*.* */
		      if( (c4 != 127) || (c3 != 0) || (c2 != 0) || (c1 != 1) ) {			/* 127.0.0.1 */
		        return( true );
		      }
		    }
		  }
		  return( false );
		}
		/////////////////////////////////////////////////////////////////////////////
		#endregion
		/////////////////////////////////////////////////////////////////////////////
		#region FTPサーバ
		// 再送／返送Max速度：
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucCrspSpeed_202(int ucVal)
		{
		  // Speed codes 1 to 5, each mapped to a rate named in the comments.
		  switch(ucVal)
		  {
		    case 1:	// 64
		    case 2:	// 128
		    case 3:	// 256
		    case 4:	// 512
		    case 5:	// 1024
        	    return (true);
  		  }
    	  return (false);
  	    }

		// ポートＮｏ：
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_uhFtpserver_202(int ucVal)
		{
		    // The FTP server flag must be 1 or 0.
		    switch(ucVal)
		    {
			    case 1:
			    case 0:
		        	return (true);
  		    }
	     	return (false);
  		}

		/////////////////////////////////////////////////////////////////////////////
		#endregion
		/////////////////////////////////////////////////////////////////////////////
		#region 高度な設定
		//　画像配信レート
		///////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_sDistQuantCtrl_202(int hVal)
		{
		    // Accepts 0xffff (65535) plus 1 through 7, while 0 fails. get_sDistQuantCtrl2_202 maps
		    // 65535 to its default of 10000.
		    switch(hVal)
		    {
		    case  0xffff:
		    case   1:
		    case   2:
		    case   3:
		    case   4:
		    case   5:
		    case   6:
		    case   7:
	        	return (true);
		    }
	     	return (false);
  	    }
		// DNSダイナミックドメイン：
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucUseDdns_202(int ucVal)
		{
		    // The dynamic DNS flag must be 1 or 0.
		    switch(ucVal)
		    {
		    case 1: // DNSダイナミックドメインを使用する
		    case 0: // DNSダイナミックドメインを使用しない
	        	return (true);
		    }
	     	return (false);
	    }

		// サーバアクセス間隔：
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_sServerAccess_202(int uhVal)
		{
		    // Only six intervals, in minutes, pass; for example, 5 or 120 fail.
		    switch(uhVal)
		    {
		    case     1:	// 1：1分間隔
		 	case    10:	// 10：10分間隔
		    case    30:	// 30：30分間隔
		    case    60:	// 60：1時間間隔
		    case   360:	// 360：6時間間隔
		    case  1440:	// 1440：24時間間隔
	        	return (true);
 		    }
            return( false );
        }

		// 定期送信：
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucRegularSend_202(int ucVal)
		{
		    // Regular sending must be 1 or 0.
		    switch(ucVal)
		    {
		    case 1: // 定期送信する
		    case 0: // 定期送信しない
	        	return (true);
		    }
	     	return (false);
	    }

		// ファイル命名形式：
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucFilenameForm_202(int ucVal)
		{
		    // The file naming form must be 1 or 0.
		    switch(ucVal)
		    {
		    case 1:
		    case 0:
	        	return (true);
		    }
	     	return (false);
	    }

		// 送信Tc間隔：
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_lTcIntl_202(int uhVal)
		{
		    // Twenty-eight listed second counts pass, and anything between them fails; for
		    // example, 7 or 45 fail.
		    switch(uhVal)
		    {
		    case 1:	//間隔1秒
		    case 2:	//間隔2秒
		    case 3:	//間隔3秒
		    case 4:	//間隔4秒
		    case 5:	//間隔5秒
		    case 6:	//間隔6秒
		    case 10:	//間隔10秒
		    case 15:	//間隔15秒
		    case 20:	//間隔20秒
		    case 30:	//間隔30秒
		    case 60:	//間隔1分
		    case 120:	//間隔2分
		    case 180:	//間隔3分
		    case 240:	//間隔4分
		    case 300:	//間隔5分
		    case 360:	//間隔6分
		    case 600:	//間隔10分
		    case 900:	//間隔15分
		    case 1200:	//間隔20分
		    case 1800:	//間隔30分
		    case 3600:	//間隔1時間
		    case 5400:	//間隔1時間30分
		    case 7200:	//間隔2時間
		    case 10800:	//間隔3時間
		    case 14400:	//間隔4時間
		    case 21600:	//間隔6時間
		    case 43200:	//間隔12時間
		    case 86400:	//間隔24時間
	        	return (true);
		    }
	     	return (false);
	    }

		// 画像送信形式：
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucFtpResolution_202(int uhVal)
		{
		    // Two resolution codes, 1 and 2.
		    switch(uhVal)
		    {
		    case 1:	/* CORUMMODE_320	*/
		    case 2:	/* CORUMMODE_640	*/
        	    return (true);
        	}
    	    return (false);
  	    }

		// 通常投稿画像送信時間（別ウィンドウへ）：
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_Ftp_Time_start_202(int hour,int min)
		{
			// Hour 0 to 23 and minute 0 to 59, each truncated to ushort, so -1 becomes 65535 and
			// fails.
			if((ushort)hour > 23){ return (false); }
			if((ushort)min > 59){ return (false); }
			return (true);
		}

		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_Ftp_Time_end_202(int hour,int min)
		{
			// The end time follows the same rule; start and end are checked separately and never
			// compared with each other.
			if((ushort)hour > 23){ return (false); }
			if((ushort)min > 59){ return (false); }
			return (true);
		}

		// 画像送信時間日時（別ウィンドウへ）：
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucTimeMode_202(int ucVal)
		{
		    // Only modes 1 and 2 pass.
		    if((ucVal == 1) || (ucVal == 2)){
		       return (true);
		    }
	     	return (false);
		}
		/////////////////////////////////////////////////////////////////////////////
		#endregion
		/////////////////////////////////////////////////////////////////////////////
		#region 例外処理
		// 動画投稿禁止IP				一つ目の値を登録
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucEasyIpLimit_202(int uhVal)
		{
		  // Only 0 and 255 pass.
		  switch(uhVal)
		  {
		    case 0:
		    case 255:
        	    return (true);
		  }
    	  return (false);
  		}
		#endregion

		/////////////////////////////////////////////////////////////////////////////
		#region SD画像自動記録・定時画像更新
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_lMode_202(int ucVal)//201
		{
			// The mount state must be 1 or 0.
			switch (ucVal)
			{
				case 1:///* MOUNTED	*/
				case 0:///* UNMOUNTED	*/
					return (true);
			}
			return (false);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_lMode2_202(int ucVal)//201
		{
			// Mode must be 1 or 0.
			switch (ucVal)
			{
				case 1:
				case 0:
					return (true);
			}
			return (false);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_lMode2_484(int ucVal)//201
		{
			// Uses the same 0/1 rule as chk_lMode2_202.
			switch (ucVal)
			{
				case 1:
				case 0:
					return (true);
			}
			return (false);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_sFuncKind_202A(int hVal)//201
		{
			// The first test covers 0 through 64 and the switch below extends acceptance to 68, so
			// the full valid set is 0..68. For example, -1 and 69 fail.
			if (hVal == 0 || (1 <= hVal && hVal <= 64)) { return (true); }
			switch (hVal)
			{
				case 65:
				case 66:
				case 67:
				case 68:
					return (true);
			}
			return (false);
		}

		#endregion
		/////////////////////////////////////////////////////////////////////////////
		#region SDメモリカード記録時間設定
		// 記録開始時刻
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_SD_Time_start_202A(int hour, int min)
		{
			// The SD start time uses the same hour and minute limits as the FTP time checks.
			if((ushort)hour > 23){ return (false); }
			if((ushort)min > 59){ return (false); }
			return (true);
		}

		// 記録終了時刻
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_SD_Time_end_202A(int hour, int min)
		{
			// The SD end time uses the same limits and is also not compared with the start time.
			if((ushort)hour > 23){ return (false); }
			if((ushort)min > 59){ return (false); }
			return (true);
		}

		// 記録モード／時刻
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_SD_TimeMode_202A(int ucVal)
		{
		    // Only modes 1 and 2 pass.
		    if((ucVal == 1) || (ucVal == 2)){
		       return (true);
		    }
	     	return (false);
		}
		#endregion
		/////////////////////////////////////////////////////////////////////////////
		#region SDカードより画像転送（FTP連動送信）
		// 記録動作モード
 		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucSd3_202(int ucVal)
		{
		    // The SD operation flag must be 1 or 0.
		    switch(ucVal)
		    {
		    case 1:
		    case 0:
        	    return (true);
        	}
    	    return (false);
		}
		#endregion
		/////////////////////////////////////////////////////////////////////////////
		#region カメラ制御設定
		// マスク
		/////////////////////////////////////////////////////////////////////////////
		public static void put_ucMask_202(int no, string ss) {
		  // Calls put_ucMask_ex_202 and logs once if it returns false. If the first call returns
		  // true, the method calls it a second time with the same arguments and logs if that
		  // second call returns false, so at most one message is written.
		  bool result = put_ucMask_ex_202(no, ss);
		  if(!result) {
			SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12660200);
		  }
		  else if(!put_ucMask_ex_202(no, ss)) {//リトライ
			SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12660200);
		  }
		}
		/// <summary>
		/// Follows the same call, log and second-call flow as put_ucMask_202, using the 484
		/// variant.
		/// </summary>
		public static void put_ucMask_484(int no, string ss) {
		  bool result = put_ucMask_ex_484(no, ss);
		  if(!result) {
			SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12660200);
		  }
		  else if(!put_ucMask_ex_484(no, ss)) {//リトライ
			SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12660200);
		  }
		}

		// シャッター
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucShutter_202(int uhVal)
		{
		  // Only 0, 1 and 8 pass, so 2 through 7 fail.
		  switch(uhVal)
		  {
		    case 0:	/* 自動（ＡＥ） */
		    case 1:			/* リニアー */
		    case 8: /* 固定10000 にするとき */
        	    return (true);
        }
    	return (false);
  		}

		// AGC：
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucAgc_202(int v)
		{
			// Truncates to byte before the switch, so 256 becomes 0 and passes, and 259 becomes 3
			// and passes.
			byte	c = (byte)v;

			switch( c ) {
			  case 0:	// OFF
			  case 1:	// LOW 0～30db
			  case 2:	// MID 0～42db
			  case 3:	// HIGH 0～48db
			    return (true);
			}
	     	return (false);
		}

		// 感度アップ：
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucSensUp_202(int v)
		{
			// The value passes when it lies between entries 0 and 6 of UCSENSUP_VAL, inclusive,
			// with all three cast to ushort. Any value in that span passes even if it is not
			// itself a table entry, and nothing passes if entry 0 exceeds entry 6.
			if((ushort)v >= (ushort)SaSetupCsv202.UCSENSUP_VAL[0] && (ushort)v <= (ushort)SaSetupCsv202.UCSENSUP_VAL[6]){ return (true); }
			else return (false);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_WH_BL_Chg_202A(int ucVal)
		{
		    // Only 0 and 2 pass, so 1 fails.
		    switch(ucVal)
		    {

				case 0:///*ホワイトバランス設定 ATW-1 */
				case 2:///* WHﾊﾟﾗﾒｰﾀ/ATW-2モードでの動作モード */
    	        return (true);
    	    }
		    return(false);
		}

		// Type of White Balance
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucWhiteBal_202(int v)
		{
 		  // White balance type accepts 0 through 2.
 		  switch(v)
		  {
		    case 0:
		    case 1:
		    case 2:
				return (true);
		  }
    	  return (false);
  		}

		// Ｒレベル：
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_uhRVol_202(int v)
		{
			// After 16-bit truncation, 0 through 255 pass. So 256 fails, -1 becomes 65535 and
			// fails, and 65536 becomes 0 and passes.
			if((ushort)v > 255) { return (false);}
			return (true);
		}
		// ＲＷＢレベル：
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_uhWbRVol_202(int v)
		{
			// Same 0..255 rule as the R level.
			if((ushort)v > 255) { return (false);}
			return (true);
		}
		// Ｂレベル：
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_uhBVol_202(int v)
		{
			// Same 0..255 rule.
			if((ushort)v > 255) { return (false);}
			return (true);
		}
		// ＢＷＢレベル：
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_uhWbBVol_202(int v)
		{
			// Same 0..255 rule.
			if((ushort)v > 255) { return (false);}
			return (true);
		}

		// DM-Ｒ
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucDnr_202(int v)
		{
			// Only 0 (normal) and 1 pass.
			switch (v)
			{
				case 0:///*ノーマル*/
				case 1:///*ＤＮＲ*/
    	        return (true);
    	    }
		    return(false);
		}
		// 彩度
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_uhChroma_202(int v)
		{
			// Chroma uses the 0..255 rule after truncation.
			if((ushort)v > 255) { return (false);}
			return (true);
		}
		// アパーチャ
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_uhAp_202(int v)
		{
			// Aperture uses the same 0..255 rule.
			if((ushort)v > 255) { return (false);}
			return (true);
		}
		// ペデスタル
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_uhPedesta_202(int v)
		{
			// Pedestal uses the same 0..255 rule.
			if((ushort)v > 255) { return (false);}
			return (true);
		}

		///////////////////////////////////////////////////
		//match 484
		/////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_WH_BL_Chg_484(int ucVal)
		{
			 // Accepts 0 through 3, wider than chk_WH_BL_Chg_202A, which takes only 0 and 2.
			 switch(ucVal)
		    {
				case 0:
				case 1:
				case 2:
				case 3:
    	        return (true);
    	    }

		    return(false);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_level_auto1_484(int ucVal)
		{
			 // Must be 0 or 1.
			 switch(ucVal)
		    {
				case 0:///*AUTO1 のときは固定*/
				case 1:///* AUTO1の時のみは変更可能*/
    	        return (true);
    	    }

		    return(false);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_level_auto2_484(int ucVal)
		{
			 // Must be 0 or 1.
			 switch(ucVal)
		    {
				case 0:///*AUTO2のときは固定*/
				case 1:///* AUTO２の時のみは変更可能*/
    	        return (true);
    	    }

		    return(false);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_chgtim_auto1_484(int ucVal)///* ATW1の時の変化時間ｘ４ */
		{
		    // Change time accepts 0 through 3.
		    switch(ucVal)
		    {
				case 0:
				case 1:
				case 2:
				case 3:
    	        return (true);
    	    }

		    return(false);
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_chgtim_auto2_484(int ucVal)///* ATW2の時の変化時間 */
		{
			// Change time accepts 0 through 3.
			switch(ucVal)
		    {
				case 0:
				case 1:
				case 2:
				case 3:
    	        return (true);
    	    }

		    return(false);
		}
		///////////////////////

		// マスク_仮
		/////////////////////////////////////////////////////////////////////////////
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool chk_idbuf_202(sbyte* str)
		{
			// Passes the pointer unchanged to chk_CharStr and returns its verdict.
			return CYesNoEtcCtrl.chk_CharStr(str);
		}

		// マスク設定
		/////////////////////////////////////////////////////////////////////////////
		public static void put_pre_yarea_202(int no, int p, string ss) {
		  // Makes a single call with no second attempt. On failure it logs the message with "#n"
		  // replaced by p+1.
		  bool result = put_pre_yarea_ex_202(no, p, ss);
		  if(!result) {
			string	str = SaCamStrData.TXT_12670500;
			SaCamStdafx2.errpr_log(no, str.Replace( "#n",Convert.ToString(p+1) ));
		  }
		}

		// トラッキング制限
		/////////////////////////////////////////////////////////////////////////////
		public static void put_Pos_Pan_Tilt_202(int no, int p, string ss) {
		  // On failure it logs with the position shown one-based, as p+1.
		  bool result = put_Pos_Pan_Tilt_ex_202(no, p, ss);
		  if(!result) {
			string	str = SaCamStrData.TXT_12670510;
			SaCamStdafx2.errpr_log(no, str.Replace( "#n",Convert.ToString(p+1) ));
		  }

		}

		// 通常動作
		//傾斜開始パン角度
		/////////////////////////////////////////////////////////////////////////////
		public static void put_wAPPanStart_202(int no, string ss) {
		  // This message has no placeholder, so it is logged unchanged.
		  bool result = put_wAPPanStart_ex_202(no, ss);
		  if(result == false) {
			string	str = SaCamStrData.TXT_12680100;
			SaCamStdafx2.errpr_log(no, str);
		  }
		}

		// ズーム比率
		/////////////////////////////////////////////////////////////////////////////
		public static void put_bZoneAst_202(int no, string ss) {
		  // On failure it logs a fixed message with no position.
		  bool result = put_bZoneAst_ex_202(no, ss);
		  if(result == false) {
			string	str = SaCamStrData.TXT_12690110;
			SaCamStdafx2.errpr_log(no, str);
		  }
		}

		//ズーム倍率
		/////////////////////////////////////////////////////////////////////////////
		public static void put_bZoneAst_484(int no, string ss) {

		  // Logs the same message as put_bZoneAst_202 when the 484 variant fails.
		  if( put_bZoneAst_ex_484(no, ss) == false) {
			string	str = SaCamStrData.TXT_12690110;
			SaCamStdafx2.errpr_log(no, str);
		  }
		}

		// 画角領域制限
		/////////////////////////////////////////////////////////////////////////////
		//	機能：
		//		put_pzxy_202
		//	引数：
		//		no		カメラ番号
		//		p		ﾎﾟｼﾞｼｮﾝﾅﾝﾊﾞｰ
		//		ss		設定文字列
		//	戻り値：
		//		なし
		/////////////////////////////////////////////////////////////////////////////
		public static void put_pzxy_202(int no, int p, string ss) {
		  // The position is shown one-based in the logged text.
		  if( put_pzxy_ex_202(no, p, ss) == false) {
			string	str = SaCamStrData.TXT_12690200;
			SaCamStdafx2.errpr_log(no, str.Replace( "#n",Convert.ToString(p+1) ));
		  }
		}

		public static void put_pzxy_484(int no, int p, string ss) {
		  // Logs the same message as put_pzxy_202 for the 484 variant.
		  if( put_pzxy_ex_484(no, p, ss) == false) {
			string	str = SaCamStrData.TXT_12690200;
			SaCamStdafx2.errpr_log(no, str.Replace( "#n",Convert.ToString(p+1) ));
		  }
		}

		// 画角領域サイズ制限
		/////////////////////////////////////////////////////////////////////////////
		public static void put_size_484(int no, int p, string ss) {
		  // The size-limit message also carries a one-based position.
		  if( put_size_ex_484(no, p, ss) == false) {
			string	str = SaCamStrData.TXT_14028150;
			SaCamStdafx2.errpr_log(no, str.Replace( "#n",Convert.ToString(p+1) ));
		  }
		}

		// 中点制限
		/////////////////////////////////////////////////////////////////////////////
		public static void put_elez_cen_484(int no, string ss) {

		  // The centre-limit failure is logged with a fixed message.
		  if( put_elez_cen_ex_484(no, ss) == false) {
			string	str = SaCamStrData.TXT_14028220;
			SaCamStdafx2.errpr_log(no, str);
		  }
		}
		#endregion

		/////////////////////////////////////////////////////////////////////////////
		public static int TCNF_FileSystem202Size( int no )
		{
		  // Model number 5 has two size tiers and every other model has three. Example: model 5 at
		  // version 129 gives 15628 and at 130 gives 18372; another model at 199 gives 15628, at
		  // 200 to 239 gives 16136, and at 240 or above gives 18880, the same value len_sysD202
		  // returns.
		  if (SaCamStdafx2.get_ModelNo(no) == 5)
		  {
		    // Get_camVersion is compared as a number here, unlike the string returned by
		    // Get_camVersion_202.
		    if (SaCamStdafx2.Get_camVersion(no) < 130)	// V130より小さい場合
		      return 15628 ;
		    return 18372 ;	// V130以上の場合
		  }
		  else
		  {
		    if (SaCamStdafx2.Get_camVersion(no) < 200 )	// V200より小さい場合
		      return 15628 ;
		    if (SaCamStdafx2.Get_camVersion(no) < 240)	// V200以上でV240より小さい場合
		      return 16136 ;
		    return 18880 ;	// V240以上の場合
		  }
		}

		/////////////////////////////////////////////////////////////////////////////
		public static int get_uhMpegBandwidth2_202(int uhMpegBandwidth)
		{
		  // Codes 1 through 8 map to rates that mostly double from 64 (6 maps to 1536 and 8 to
		  // 3072). Every other input, including 9, 0 and negatives, returns 4096.
		  if(uhMpegBandwidth == 1)		return 64;
		  if(uhMpegBandwidth == 2)		return 128;
		  if(uhMpegBandwidth == 3)		return 256;
		  if(uhMpegBandwidth == 4)		return 512;
		  if(uhMpegBandwidth == 5)		return 1024;
		  if(uhMpegBandwidth == 6)		return 1536;
		  if(uhMpegBandwidth == 7)		return 2048;
		  if(uhMpegBandwidth == 8)		return 3072;
		  return 4096;
		}

		/////////////////////////////////////////////////////////////////////////////
		public static int get_sDistQuantCtrl2_202(int sDistQuantCtrl)
		{
		  // Codes 1 through 7 map to values doubling from 64 up to 4096. Any other code, such as
		  // the 0xffff accepted by chk_sDistQuantCtrl_202, returns 10000.
		  if(sDistQuantCtrl == 1)	 return 64;
		  if(sDistQuantCtrl == 2) return 128;
		  if(sDistQuantCtrl == 3) return 256;
		  if(sDistQuantCtrl == 4) return 512;
		  if(sDistQuantCtrl == 5) return 1024;
		  if(sDistQuantCtrl == 6) return 2048;
		  if(sDistQuantCtrl == 7) return 4096;
		  return 10000;
		}

		#region 共通基本情報関数
		/////////////////////////////////////////////////////////////////////////////
		public static int test_size_202()
		{
		  // Writes three fixed size figures through Debug.WriteLine, which runs only in builds
		  // that define DEBUG. The method always returns 0.
		  System.Diagnostics.Debug.WriteLine( string.Format("sizeof( TCNF_FileSystem484_2 ) = {0}", Convert.ToString(18372)));
		  System.Diagnostics.Debug.WriteLine( string.Format("sizeof( TCNF_FileSystem202_2 ) = {0}", Convert.ToString(16136)));
		  System.Diagnostics.Debug.WriteLine( string.Format("sizeof( TCNF_FileSystem202_3 ) = {0}", Convert.ToString(18880)));
		  return( 0 );
		}
		#endregion

		/// <summary>
		/// Several members share a value (L23 and L03 are both 1; L04 and L02 are both 128), so
		/// converting a number back to a name cannot tell them apart.
		/// </summary>
		public enum eEVRLEN202 : int {
			L23 = 1,
			L04 = 128,
			L03 = 1,
			L02 = 128,
			L01 = 126,
			Dummy = 0,
		}

		/// <summary>
		/// L08, L06, L05 and L01 are all 1, and L03 and L02 are both 64, so these values do not map
		/// back to a single name.
		/// </summary>
		public enum eEVRLEN484 : int {
			L08 = 1,
			L07 = 2,
			L06 = 1,
			L05 = 1,
			L04 = 8,
			L03 = 64,
			L02 = 64,
			L01 = 1,
			Dummy = 0,
		}

		/// <summary>
		/// Values 253 to 255 are the special preset codes that the coupling checks accept outside
		/// the 1..64 range.
		/// </summary>
		public enum eNmCnf : int {
			NM_CNF_AUTOTRK = 255,
			NM_CNF_PRE_PREMAP = 254,
			NM_CNF_PRE_360MAP = 253,
			Dummy = 0,
		}

		/// <summary>
		/// These lengths are what len_sys202E1 through len_sys202E4 return, cast to int.
		/// </summary>
		public enum eSysCam : int {
			SYSCAME4_LEN = 1,
			SYSCAME3_LEN = 2432,
			SYSCAME2_LEN = 128,
			SYSCAME1_LEN = 128,
			Dummy = 0,
		}
	}
///////////////////////////////////////////////
}
