#define DEBUG

using System;
using System.Diagnostics;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using System.Resources;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
	public partial class CamNF302Ext
	{
		/// <summary>
		/// LNデータの NO2 へデフォルト値処理で複製するかどうかの判定に使用する
		/// </summary>
		private static int edit_sel_302_no;

		private CamNF302Ext()
		{
		}

		/// <summary>
		/// Fixed byte counts; len_sysD302 equals the size used for camera version 130 and above.
		/// </summary>
		public static int len_sys302Z() { return ( 1000 ); }
		public static int len_sysD302() { return ( 17792 ); }
		public static int len_sys302E1() { return ( 32 ); } // eSysCam.SYSCAME1_LEN

		/* カメララインデータの整合性のチェック（現在編集中の固有データも含む）*/
		public static void AllDataCheck_302()
		{
			// 現在使用していない
		}

		/// <summary>
		/// 300 と 302 に共通
		/// </summary>
		public static string get_camType_302(int no)
		{
			// Null or empty gives an empty string; otherwise the stored text goes through Add_K
			// for display.
			return (string.IsNullOrEmpty(SaCamStdafx2.camType[no]) ? "" : SaCamStdafx2.Add_K(no, SaCamStdafx2.camType[no]));
		}

		public static bool put_camType_302(int no, string ss)
		{
			// If Del_Ck reports the text as rejected, the stored type is left as it was.
			if (SaCamStdafx2.Del_Ck(no, ss))
			{
				return false;
			}
			// The stored type is cleared before the length test, so empty or overlong text leaves
			// it empty and returns false.
			ss = SaCamStdafx2.Del_K( no, ss );
			SaCamStdafx2.camType[no] = string.Empty;
			if ((ss != null) && ss.Length > 0)
			{
				// More than 50 characters is rejected; camType stays cleared.
				if (ss.Length > 50)
				{
					return false;
				}
				SaCamStdafx2.ssCharCopy(ref SaCamStdafx2.camType[no], ss, 50);
				return true;
			}
			return false;
		}

		/// <summary>
		/// 300 と 302 に共通
		/// </summary>
		public static string get_camVersion_302(int no)
		{
			// Null or empty gives an empty string; otherwise the stored text goes through Add_K
			// for display.
			return (string.IsNullOrEmpty(SaCamStdafx2.camVersion[no]) ? "" : SaCamStdafx2.Add_K(no, SaCamStdafx2.camVersion[no]));
		}
		public static bool put_camVersion_302(int no, string ss)
		{
			// If Del_Ck reports the text as rejected, the stored version is left as it was.
			if (SaCamStdafx2.Del_Ck(no, ss))
			{
				return false;
			}
			ss = SaCamStdafx2.Del_K(no, ss);
			// The stored version is cleared first, so rejected or empty input leaves it empty and
			// returns false.
			SaCamStdafx2.camVersion[no] = string.Empty;
			if ((ss != null) && ss.Length > 0)
			{
				// More than 50 characters is rejected; camVersion stays cleared.
				if (ss.Length > 50)
				{
					return false;
				}

				SaCamStdafx2.ssCharCopy(ref SaCamStdafx2.camVersion[no], ss, 50);
				return true;
			}
			return false;
		}

		/// <summary>
		/// 302専用
		/// </summary>
		public static bool chk_ucTimeDisp_302(int usVal)
		{
			switch (usVal)
			{
				case 0:				///OFF
				case 1:				///オンスクリーン
				case 2:				///画像へ重畳
					return true;
				default:
					break;
			}
			return false;
		}

		/// <summary>
		/// 302専用
		///
		///システム日付追加による仕様変更（302x以降専用）
		/// </summary>
		public static bool chk_ucDisplayFormat_302(int usVal)
		{
			switch (usVal)
			{
				case 1:				///「西暦年月日（スラッシュ）」
				case 2:				///「月日年（スラッシュ）」
				case 3:				///「日月年（スラッシュ）」
				case 4:				///「年月日」24時間制
				case 5:				///「年月日」
				    return true;
				default:
				    break;
			}
			return false;
		}
		/// <summary>
		/// 302専用(VB6.0 CNF_gBl302 ucBl2302）
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_ucSummerTime_302(int ucVal)
		{
			switch (ucVal)
			{
				case 1:
				case 0:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 302専用(VB6.0 CNF_gBl302 ucBl5302）
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_ucCharSize_302(int ucVal)
		{
			switch (ucVal)
			{
				case 2:
				case 1:
				case 0:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 302専用(VB6.0 CNF_gBl302 ucBl3302)
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_ucBrightDisp_302(int ucVal)
		{
			switch (ucVal)
			{
				case 1:
				case 0:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 302専用(VB6.0 CNF_gBl302 ucBl6302)
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_ucLed_302(int ucVal)
		{
			switch (ucVal)
			{
				case 1:
				case 0:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 302専用(VB6.0 CNF_gBl302 ucCharPosition302)
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_ucCharPosition_302(int ucVal)
		{
			switch (ucVal)
			{
				case 0://左上
				case 1://左下
				case 3://右下
				case 2://右上
				case 4://中央下
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 302専用(VB6.0 CNF_gBl302 ucAlarmEvent302)
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_ucEventAlarm_302(int ucVal)
		{
			switch (ucVal)
			{
				case 1:
				case 0:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 302専用(VB6.0 CNF_gBl302 uhAlarmEventPort302)
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_uhEventPort_302(int ucVal)
		{
			return SaCamStdafx2.IsPortNoRangeOk((uint)ucVal);
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gWv300 ucPluginDl)
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_ucPluginDl_302(int ucVal)
		{
			switch (ucVal)
			{
				case 1:
				case 0:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 302専用(VB6.0 CNF_gBl302 ucTimeRegulation)
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_ucTimeRegulation_302(int ucVal)
		{
			switch (ucVal)
			{
				case 1:
				case 0:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 302専用(VB6.0 CNF_gBl302 /usGetInterval)
		/// </summary>
		/// <param name="ulVal"></param>
		/// <returns></returns>
		public static bool chk_usGetInterval_302(int ulVal)
		{
			// Unsigned range trick: the int is shifted down by one and cut to 16 bits, so 1..24
			// map to 0..23 and pass, while 0 wraps to 65535 and fails. Accepted range is 1 to 24.
			if ((ushort)(ulVal + 65536 - 1) <= 24 - 1)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// 302専用(VB6.0 CNF_gBl302 ucVal_302)
		/// </summary>
		/// <param name="ulVal"></param>
		/// <returns></returns>
		public static bool chk_ucTimeZone_302(int ulVal)
		{
			// Casting (value - 1) to uint makes 0 and negatives wrap to large numbers, so one
			// compare accepts only 1 to 74.
			if ((uint)(ulVal - 1) <= 73)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// 302専用(VB6.0 CNF_gPt302E ucSdcard)
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_uhSdcard_302(int ucVal)
		{
			switch (ucVal)
			{
				case 1:
				case 0:
					return true;
				default:
					break;
			}
			return false;
		}

		/// <summary>
		/// SD画像送信割合（検索結果転送方式のみ）
		/// </summary>
		/// <param name="uhVal"></param>
		/// <returns></returns>
		///Case (50, 20, 10, 5, 2)
		public static bool chk_uhNoticeRatio_302(int uhVal)
		{
			switch (uhVal)
			{
				case 50:
				case 20:
				case 10:
				case 5:
				case 2:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 302専用(VB6.0 CNF_gPt302E ucSdRecMode)
		/// </summary>
		/// <param name="usVal"></param>
		/// <returns></returns>
		public static bool chk_ucSdRecMode_302(int usVal)
		{
			switch (usVal)
			{
				case 1:
				case 2:
				case 3:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 302専用(VB6.0 CNF_gPt302E usSdRecPtn)
		/// </summary>
		/// <param name="usVal"></param>
		/// <returns></returns>
		public static bool chk_ucSdRecPtn_302(int usVal)
		{
			switch (usVal)
			{
				case 1:
				case 2:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 302専用(VB6.0 CNF_gPt302E lSdRecInterval)
		/// </summary>
		/// <param name="hVal"></param>
		/// <returns></returns>
		///Case (10000, 5000, 3000, 2000, 1000)
		public static bool chk_hSdRecInterval_302(int hVal)
		{
			switch (hVal)
			{
				case 10000:
				case 5000:
				case 3000:
				case 2000:
				case 1000:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 302専用(VB6.0 CNF_gPt302E lSdRecNum)
		/// </summary>
		/// <param name="hVal"></param>
		/// <returns></returns>
		///Case (10, 20, 30, 50, 100, 200, 300, 500, 1000, 2000, 3000, 5000)
		public static bool chk_uhSdRecNum_302(int hVal)
		{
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
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 302専用(VB6.0 CNF_gPt302E lSdRecResolution)
		/// </summary>
		/// <param name="hVal"></param>
		/// <returns></returns>
		public static bool chk_ucSdRecResolution_302(int hVal)
		{
			switch (hVal)
			{
				case 1:
				case 2:
				case 6:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 302専用(VB6.0 CNF_gOp302A ucAlmLog302A)
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_ucAlmLog_302A(int ucVal)
		{
			switch (ucVal)
			{
				case 1:
				case 0:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 302専用(VB6.0 CNF_gOp302A ucLocalLog302A)
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_ucLocalLog_302A(int ucVal)
		{
			switch (ucVal)
			{
				case 1:
				case 0:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 302専用(VB6.0 CNF_gOp302A ucFtpLog302A)
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_ucFtpLog_302A(int ucVal)
		{
			switch (ucVal)
			{
				case 1:
				case 0:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 302専用(VB6.0 CNF_gOp302A usJpegInterval302A)
		/// </summary>
		/// <param name="hVal"></param>
		/// <returns></returns>
		///VB6:Case (10, 20, 33, 50, 100, 200, 300, 500, 600, 1000, 1500, 3000)
		///302xD対応
		public static bool chk_uhJpegInterval_302(int hVal)
		{
			switch (hVal)
			{
				case 10:
				case 20:
				case 33:
				case 50:
				case 100:
				case 200:
				case 300:
				case 500:
				case 600:
				case 1000:
				case 1500:
				case 3000:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 302専用(VB6.0 CNF_gOp302A usJpegResolution302A)
		/// </summary>
		/// <param name="hVal"></param>
		/// <returns></returns>
		public static bool chk_uhJpegResolution_302(int hVal)
		{
			switch (hVal)
			{
				case 1:
				case 2:
				case 6:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 302専用(VB6.0 CNF_gOp302A usJpegQuality302A)
		/// </summary>
		/// <param name="hVal"></param>
		/// <returns></returns>
		public static bool chk_uhJpegQuality_302(int hVal)
		{
			// Negative input passes because the int is compared without a cast; the accepted range
			// is anything up to 9.
			if (hVal <= 9)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// 302専用(VB6.0 CNF_gOp302A uhMpegTransmit)
		/// </summary>
		/// <param name="hVal"></param>
		/// <returns></returns>
		public static bool chk_uhMpegTransmit_302(int hVal)
		{
			switch (hVal)
			{
				case 1:
				case 0:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 302専用(VB6.0 CNF_gOp302A uhMpegBandwidth)
		/// </summary>
		/// <param name="hVal"></param>
		/// <returns></returns>
		public static bool chk_uhMpegBandwidth_302(int hVal)
		{
			switch (hVal)
			{
				case 1:
				case 2:
				case 3:
				case 4:
				case 5:
				case 6:
				case 7:
				case 8:
				case 9:
				case 10:
				case 11:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 302専用(VB6.0 CNF_gOp302A uhMpegResolution)
		/// </summary>
		/// <param name="hVal"></param>
		/// <returns></returns>
		public static bool chk_uhMpegResolution_302(int hVal)
		{
			switch (hVal)
			{
				case 1:
				case 2:
				case 6:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 302専用(VB6.0 CNF_gOp302A uhMpegQuality)
		/// </summary>
		/// <param name="hVal"></param>
		/// <returns></returns>
		public static bool chk_uhMpegQuality_302(int hVal)
		{
			switch (hVal)
			{
				case 1:
				case 2:
				case 3:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 302専用(VB6.0 CNF_gOp302A uhMpegIvop)
		/// </summary>
		/// <param name="hVal"></param>
		/// <returns></returns>
		public static bool chk_uhMpegIvop_302(int hVal)
		{
			switch (hVal)
			{
				case 1:
				case 2:
				case 3:
				case 4:
				case 5:
				case 6:
				case 7:
				case 8:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 302専用(VB6.0 CNF_gOp302A uhMpegUnimulti)
		/// </summary>
		/// <param name="hVal"></param>
		/// <returns></returns>
		public static bool chk_uhMpegUnimulti_302(int hVal)
		{
			switch (hVal)
			{
				case 0:
				case 1:
				case 2:
					return true;
				default:
					break;
			}
			return false;
		}

		/// <summary>
		/// 302専用(VB6.0 CNF_gOp302A ucRtsp)
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_ucRtsp_302(int ucVal)
		{
			switch (ucVal)
			{
				case 1:
				case 0:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 302専用(VB6.0 CNF_gOp302A uhRtspPort)
		/// </summary>
		/// <param name="uhVal"></param>
		/// <returns></returns>
		public static bool chk_uhRtspPort_302(int uhVal)
		{
			// Every value is accepted; no range is checked.
			return true;
		}

		/// <summary>
		/// 302専用(VB6.0 CNF_gOp302A uhVideoUnicastPort)
		/// </summary>
		/// <param name="uhVal"></param>
		/// <returns></returns>
		public static bool chk_uhVideoUnicastPort_302(int uhVal)
		{
			// An odd port is rejected before any range test.
			if (uhVal % 2 == 0)
			{
				// Truncated to 16 bits after shifting by 1024, so only 1024..50000 pass; values
				// below 1024 wrap high and fail. Together with the even test above, a port must be
				// even and within 1024..50000, then also pass IsPortNoRangeOk.
				if ((ushort)(uhVal + 65536 - 1024) <= 50000 - 1024)
				{
					if (SaCamStdafx2.IsPortNoRangeOk((uint)uhVal))
					{
						return true;
					}
				}
			}
			return false;
		}
		/// <summary>
		/// 302専用(VB6.0 CNF_gOp302A uhAudioUnicastPort)
		/// </summary>
		/// <param name="uhVal"></param>
		/// <returns></returns>
		public static bool chk_uhAudioUnicastPort_302(int uhVal)
		{
			if (uhVal % 2 == 0)
			{
				if ((ushort)(uhVal + 65536 - 1024) <= 50000 - 1024)
				{
					if (SaCamStdafx2.IsPortNoRangeOk((uint)uhVal))
					{
						return true;
					}
				}
			}
			return false;
		}
		/// <summary>
		/// 302専用(VB6.0 CNF_gOp302A ssMulticastAddr)
		/// </summary>
		/// <param name="pInIpAddr"></param>
		/// <returns></returns>
		public static unsafe bool chk_sMulticastAddr_IPv6_302(sbyte* pInIpAddr)
		{
			return SaCamStdafx2.MulticastAddrChk_IPv6(pInIpAddr);
		}
		/// <summary>
		/// 302専用(VB6.0 CNF_gOp302A uhMulticastPort)
		/// </summary>
		/// <param name="uhVal"></param>
		/// <returns></returns>
		public static bool chk_uhMulticastPort_302(int uhVal)
		{
			if (uhVal % 2 == 0)
			{
				if ((ushort)(uhVal + 65536 - 1024) <= 50000 - 1024)
				{
					if (SaCamStdafx2.IsPortNoRangeOk((uint)uhVal))
					{
						return true;
					}
				}
			}
			return false;
		}
		/// <summary>
		/// 302専用(VB6.0 CNF_gOp302A uhMulticastTtl)
		/// </summary>
		/// <param name="uhVal"></param>
		/// <returns></returns>
		public static bool chk_uhMulticastTtl_302(int uhVal)
		{
			// Same wrap trick as the interval check: 0 wraps to 65535, so the accepted TTL range
			// is 1 to 254.
			if ((ushort)(uhVal + 65536 - 1) <= 254 - 1)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// 302x専用(VB6.0 CNF_gOp302A ucFrameratePriority)
		/// </summary>
		/// <param name="uhVal"></param>
		/// <returns></returns>
		public static bool chk_ucFrameratePriority_302(int uhVal)
		{
			switch (uhVal)
			{
				case 0:
				case 1:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 302x専用(VB6.0 CNF_gOp302A ucFramerate)
		/// </summary>
		/// <param name="uhVal"></param>
		/// <returns></returns>
		public static bool chk_ucFramerate_302(int uhVal)
		{
			switch (uhVal)
			{
				case 1:
				case 2:
				case 3:
				case 4:
				case 5:
				case 6:
				case 7:
				case 8:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 302専用(VB6.0 CNF_gOp302B sPtr->cCameraName)
		/// </summary>
		/// <param name="ptr"></param>
		/// <returns></returns>
		public static unsafe bool chk_cCameraName_302(sbyte* ptr)
		{
			return SaCamStdafx2.CameraNameChk(ptr);
		}
		public static unsafe bool chk_cCameraName2_302(string ss)
		{
			// A null name fails at once, before any conversion or unmanaged allocation.
			if (ss == null)
			{
				return false;
			}
			////入力された文字列を 半列記号ｘ３  にする
			ss = conv_from_cCameraName_302(ss);
			///Ｃ記号に変換する
			IntPtr pName = Marshal.StringToHGlobalAnsi(ss);
			try
			{
				return chk_cCameraName_302((sbyte*)(void*)pName);
			}
			finally
			{
				Marshal.FreeHGlobal(pName);
			}
		}
		/// <summary>
		/// 302専用(VB6.0 CNF_gOp302E ucIndication)
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_ucIndication_302(int ucVal)
		{
			switch (ucVal)
			{
				case 1:
				case 0:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 302専用(VB6.0 CNF_gOp302B sPtr->ucUseVoice)
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_ucUseVoice_302(int ucVal)
		{
			switch (ucVal)
			{
				case 0:
				case 1:
				case 2:
				case 3:
				case 4:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 302専用(VB6.0 CNF_gOp302B sPtr->ucAudioBitrate)
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_ucAudioBitrate_302(int ucVal)
		{
			switch (ucVal)
			{
				case 2:
				case 0:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 302専用(VB6.0 CNF_gOp302B sPtr->ucMikeSensitivity)
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_ucMikeSensitivity_302(int ucVal)
		{
			switch (ucVal)
			{
				case 0:
				case 1:
				case 2:
				case 3:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 302専用(VB6.0 CNF_gOp302B sPtr->ucSendInterval)
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_ucSendInterval_302(int ucVal)
		{
			switch (ucVal)
			{
				case 0:
				case 1:
				case 2:
				case 3:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gOp302B sPtr->ucSendInterval)
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_ucSendInterval_302_11x(int ucVal)
		{
			switch (ucVal)
			{
				case 0:
				case 1:
				case 2:
				case 3:
				case 4:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gOp302B sPtr->ucSpeakerSensitivity)
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_ucSpeakerSensitivity_302(int ucVal)
		{
			switch (ucVal)
			{
				case 0:
				case 1:
				case 2:
				case 3:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 302専用(VB6.0 CNF_gOp302B sPtr->ucVoiceOutIntervalv)
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_ucVoiceOutInterval_302(int ucVal)
		{
			switch (ucVal)
			{
				case 3:
				case 4:
				case 5:
				case 6:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gOp302B sPtr->ucVoiceOutInterval)
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_ucVoiceOutInterval_302_11x(int ucVal)
		{
			// Accepted values are 2 and 4..7; 3 is rejected here, unlike
			// chk_ucVoiceOutInterval_302.
			switch (ucVal)
			{
				case 2:
				case 4:
				case 5:
				case 6:
				case 7:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gOp302B usVoiceOutPort)
		/// </summary>
		/// <param name="uhVal"></param>
		/// <returns></returns>
		public static bool chk_uhVoiceOutPort_302(int uhVal)
		{
			if (uhVal % 2 == 0)
			{
				if ((ushort)(uhVal + 65536 - 1024) <= 50000 - 1024)
				{
					if (SaCamStdafx2.IsPortNoRangeOk((uint)uhVal))
					{
						return true;
					}
				}
			}
			return false;
		}

		/// 300 と 302 に共通(VB6.0 CNF_gOp302B ucAudioLevel)
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_ucAudioLevel_302(int ucVal)
		{
			switch (ucVal)
			{
				case 0:
				// 4 is accepted but 1 and 3 are not; accepted values are 0, 2 and 4.
				case 4:	/// 300では 1 がマルチ？　301,302では 1 がユニキャスト
				case 2:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gIp310 ucalarm)
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_ucTerminalAlarm_302(int ucVal)
		{
			switch (ucVal)
			{
				case 1:
				case 0:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// ucAlarm2_300X
		/// 300 と 302 に共通(VB6.0 CNF_gIp310 ucalarm2)
		//////VB6.0　CNF_gIp310　でデフォルト処理が実装して有るのでこちらを採用した。
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_ucTerminalAlarm2_302(int ucVal)
		{
			switch (ucVal)
			{
				case 0:
				case 1:
				case 2:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// ucAlarm3_300X
		/// 300 と 302 に共通(VB6.0 CNF_gIp310 ucalarm3)
		/// 
		/// VB6.0　CNF_gIp310　でデフォルト処理が実装して有るのでこちらを採用した。
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_ucTerminalAlarm3_302(int ucVal)
		{
			switch (ucVal)
			{
				case 0:
				case 1:
				// Accepted values are 0, 1 and 3; 2 is rejected.
				case 3:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// ucVmdAlarm_300X
		/// 300 と 302 に共通(VB6.0 CNF_gIp310 ucvmdalarm)
		/// 
		/// VB6.0　CNF_gIp310　でデフォルト処理が実装して有るのでこちらを採用した。
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_ucVmdAlarm_302(int ucVal)
		{
			switch (ucVal)
			{
				case 1:
				case 2:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gIp310 ucCommandAlarm)
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_ucCommandAlarm_302(int ucVal)
		{
			switch (ucVal)
			{
				case 1:
				case 0:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gIp310 sPort)
		/// </summary>
		/// <param name="uhVal"></param>
		/// <returns></returns>
		public static bool chk_usPortNo_302(int uhVal)
		{
			return SaCamStdafx2.IsPortNoRangeOk((uint)uhVal);
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gIp310 ucAlarmSend)
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_ucAlarmSend_302(int ucVal)
		{
			switch (ucVal)
			{
				case 1:
				case 0:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gIp310 ucTrmInInt)
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_ucTrmInInt_302(int ucVal)
		{
			// The cast keeps only the low 16 bits, so any value whose low 16 bits are 0..20
			// passes, including some negatives and large values such as 65536.
			if ((ushort)(ucVal) <= 20)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gIp310 sPostAlarmGetInt)
		/// </summary>
		/// <param name="hVal"></param>
		/// <returns></returns>
		public static bool chk_sPostAlarmGetInt_302(int hVal)
		{
			switch (hVal)
			{
				case 10000:
				case 5000:
				case 3000:
				case 2000:
				case 1000:
				case 500:
				case 330:
				case 200:
				case 100:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gIp310 uhFtppostNum) ///ucNumber_300X
		/// </summary>
		/// <param name="hVal"></param>
		/// <returns></returns>
		public static bool chk_uhFtppostNum_302(int hVal)
		{
			switch (hVal)
			{
				case 1:
				case 2:
				case 3:
				case 4:
				case 5:
				case 6:
				case 7:
				case 8:
				case 9:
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
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gIp310 ucRevolutionAlarm) //ucResolution_300X
		/// </summary>
		/// <param name="uhVal"></param>
		/// <returns></returns>
		public static bool chk_ucResolutionAlarm_302(int uhVal)
		{
			switch (uhVal)
			{
				case 1:
				case 2:
				case 6:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gIp310 ucAlarmImageControl)
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_ucAlarmImageControl_302(int ucVal)
		{
			switch (ucVal)
			{
				case 1:
				case 0:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 302専用(VB6.0 CNF_gIp310 uhAlarmImageQuality)
		/// </summary>
		/// <param name="uhVal"></param>
		/// <returns></returns>
		public static bool chk_uhAlarmImageQuality_302(int uhVal)
		{
			// Compared as a signed int, so negative values pass as well as 0..9.
			if (uhVal <= 9)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gIp310 ucAlarmOut)
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_ucAlarmOut_302(int ucVal)
		{
			switch (ucVal)
			{
				case 1:
				case 0:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gIp310I ucAlarmKind)
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_ucAlarmKind_302(int ucVal)
		{
			switch (ucVal)
			{
				case 1:
				case 0:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// //(VB6.0 CNF_gIp310 0042_0003 ucAlarm1_0 ~ ucAlarm1_3)
		/// 300 と 302 に共通
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_ucAlarm_302(int ucVal)
		{
			switch (ucVal)
			{
				case 1:
				case 0:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gIp310 usPulseRange)
		/// </summary>
		/// <param name="uhVal"></param>
		/// <returns></returns>
		public static bool chk_usPulseRange_302(int uhVal)
		{
			// Adding ~0U subtracts one in unsigned arithmetic; after the 16-bit cut, 0 wraps to
			// 65535, so only 1 to 120 pass.
			if ((ushort)(uhVal + ~0U) <= 119)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// 302専用(VB6.0 CNF_gVmd302 ptChkArea->sX1状態チェック)
		/// param: int area	0:4:8:12;
		///			string ss
		/// </summary>
		/// <param name="no"></param>
		/// <param name="area"></param>
		/// <param name="ss"></param>
		public static void put_VmdArea_rect_302(int no, int area, string ss)
		{
			// On failure, area 0..2 pick their own message and every other area value falls
			// through to the fourth area's message.
			if(CamNF302Ext.put_VmdArea_rect_ex_302(no, area, ss) == false)
			{
				string err_tx;
				//SaCamStrData.TXT_12350300 = 送信エリア１を取得できません。	//TXT_12350300
				//SaCamStrData.TXT_12350500 = 送信エリア２を取得できません。	//TXT_12350500
				//SaCamStrData.TXT_12350700 = 送信エリア３を取得できません。	//TXT_12350700
				//SaCamStrData.TXT_12350900 = 送信エリア４を取得できません。	//TXT_12350900
				if (area == 0)
				{
					err_tx = SaCamStrData.TXT_12350300;
				}
				else if (area == 1)
				{
					err_tx = SaCamStrData.TXT_12350500;
				}
				else if (area == 2)
				{
					err_tx = SaCamStrData.TXT_12350700;
				}
				else
				{
					err_tx = SaCamStrData.TXT_12350900;
				}
				SaCamStdafx2.errpr_log((int)no, err_tx);
			}
		}
		/// <summary>
		/// 送信領域指定の免許エラーチェック
		/// </summary>
		/// <param name="no"></param>
		///X座標位置： 0 〜 639
		///Y 座標位置： 0 〜 479
		///すべてリミットチェック後のデータ
		/// <returns></returns>
		public static bool chk_VmdArea_rect_302(int no, int x1, int y1, int x2, int y2)
		{
			// Each coordinate is cut to 16 bits before the compare, so negatives wrap high and
			// fail; X must be 0..639 and Y 0..479. No ordering between the two corners is checked.
			if ((ushort)x1 > 639)
			{
				return false;
			}

			if ((ushort)y1 > 479)
			{
				return false;
			}

			if ((ushort)x2 > 639)
			{
				return false;
			}

			if ((ushort)y2 > 479)
			{
				return false;
			}

			return true;
		}
		/// <summary>
		/// 300 6種と 302 0x04 4種に共通(VB6.0 CNF_gBl310 ucBlcalon)
		/// 
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_ucState_302(int ucVal)
		{
			switch (ucVal)
			{
				case 1:
				case 0:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 300 6種と 302 0x02 0x03に共通(VB6.0 CNF_gBl310 ucBlcthreshold)
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_ucThreshold_302(int ucVal)
		{
			// Accepts 1 to 10; 0 wraps to 65535 after the shift and fails.
			if ((ushort)(ucVal + 65536 - 1) <= 10 - 1)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// 300 6種と 302 0x00に共通(VB6.0 CNF_gVmd310 ucVmdsensitivity)
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_ucVmdSensitivity_302(int ucVal)
		{
			switch (ucVal)
			{
				case 1:
				case 2:
				case 3:
				case 4:
				case 5:
				case 6:
				case 7:
				case 8:
				case 9:
				case 10:
				case 11:
				case 12:
				case 13:
				case 14:
				case 15:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gMail310 ucdmailnoti)
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_ucMailNoticeSet_302(int ucVal)
		{
			switch (ucVal)
			{
				case 1:
				case 0:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 iC共通(VB6.0 CNF_gMail310 ucdmailtype)
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_ucPictAttach_302(int ucVal)
		{
			switch (ucVal)
			{
				case 1:
				case 0:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gMail310 ucmailalarm)
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_ucMlSet_302(int ucVal)
		{
			switch (ucVal)
			{
				case 1:
				case 0:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gMail310 ucmaildiagnosis)
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_ucMailDiagnosis_302(int ucVal)
		{
			switch (ucVal)
			{
				case 1:
				case 0:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gMail310 ucdmailreplystring   ucsmaildiagnosisurl)
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_ucOrigAlarm_302(int ucVal)
		{
			switch (ucVal)
			{
				case 1:
				case 0:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gMail310 spop3port)
		/// </summary>
		/// <param name="uhVal"></param>
		/// <returns></returns>
		public static bool chk_usNoticePort_302(int uhVal)
		{
			return SaCamStdafx2.IsPortNoRangeOk((uint)uhVal);
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gMail310 usretrynum)
		/// </summary>
		/// <param name="uhVal"></param>
		/// <returns></returns>
		public static bool chk_usRetryNum_302(int uhVal)
		{
			// Only the low 16 bits are compared, so 0 to 30 pass and so does any value whose low
			// 16 bits fall in that range.
			if ((int)((ushort)uhVal) <= 30)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gNetIp310 ucadd310)
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_ucAddSet_302(int ucVal)
		{
			switch (ucVal)
			{
				case 1:
				case 0:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gNetIp310 ucdiagnosis)
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_ucIpDiagnosis_302(int ucVal)
		{
			switch (ucVal)
			{
				case 1:
				case 0:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gNetIp310 ucauthuser)
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_ucAuthUser_302(int ucVal)
		{
			switch (ucVal)
			{
				case 1:
				case 0:
					return true;
				default:
					break;
			}
			return false;
		}

		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gNetIp310 UserData ucaccess)
		/// 
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_UserData_ucAccessLevel_302(int ucVal)
		{
			switch (ucVal)
			{
				case 4:
				case 2:
				case 1:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gNetIp310 UserData ucaccess)
		/// 
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_AuthHost_ucAuthHost_302(int ucVal)
		{
			switch (ucVal)
			{
				case 1:
				case 0:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gNetIp310 AuthHost ucaccess)
		/// 
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_AuthHost_ucAccessLevel_302(int ucVal)
		{
			switch (ucVal)
			{
				case 4:
				case 2:
				case 1:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gNw310 system ucPriority)
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_System_ucPriority_302(int ucVal)
		{
			switch (ucVal)
			{
				case 1:
				case 0:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 302専用(VB6.0 CNF_gNw310 system_s_addr)
		/// </summary>
		/// <param name="addr"></param>
		/// <returns></returns>
		public static bool chk_System_sIpv4Addr_s_addr_302(uint addr)
		{
			// The low byte is tested as the first octet and the top byte as the last, so addr is
			// expected in network byte order as held in a little-endian uint.
			byte v = (byte)addr;
			byte v2 = (byte)(addr >> 24);
			// Rejects a first octet of 0 or 224 and above, and a last octet of 0 or 255. A first
			// octet of 127 goes on to the checks below.
			if ((v < 224) && (v != 0) && (v2 != 0) && (v2 != 0xff))
			{
				if (v != 127)
				{
					return true;
				}
				// A 127 address still passes when either middle octet is nonzero, so only
				// 127.0.0.x can fail here.
				if (((byte)(addr >> 8) != 0) || ((byte)(addr >> 16) != 0))
				{
					return true;
				}
				if (v2 != 1)
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// 302専用(VB6.0 CNF_gNw310 system.ssSystemPriIpAddr)
		/// </summary>
		/// <param name="pInIpAddr"></param>
		/// <returns></returns>
		public static unsafe bool chk_SystemPriIpAddr_IPv6_302(sbyte* pInIpAddr)
		{
			return SaCamStdafx2.IpAddrChk_IPv6(pInIpAddr);
		}

		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gNw310 System ucKind)
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_System_ucKind_302(int ucVal)
		{
			switch (ucVal)
			{
				case 1:
				case 2:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 302専用(VB6.0 CNF_gNw310 system uhJpegInterval)
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_System_uhJpegInterval_302(int ucVal)
		{
			switch (ucVal)
			{
				case 10:
				case 20:
				case 33:
				case 50:
				case 100:
				case 200:
				case 300:
				case 500:
				case 600:
				case 1000:
				case 1500:
				case 3000:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 302専用(VB6.0 CNF_gNw310 system uhJpegResolution)
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_System_uhJpegResolution_302(int ucVal)
		{
			switch (ucVal)
			{
				case 1:
				case 2:
				case 6:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gNegp ucVmdd)
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_ucVmdInfo_302(int ucVal)
		{
			switch (ucVal)
			{
				case 1:
				case 0:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gNegP ucVmdsw)
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_ucVmdinfoSw_302(int ucVal)
		{
			switch (ucVal)
			{
				case 1:
				case 0:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gFto320 ucAuth)
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_ucAuth_302(int ucVal)
		{
			switch (ucVal)
			{
				case 0:
				case 1:
				case 2:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gFtps320_D FtpServer ucMode)
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_FtpServer_ucMode_302(int ucVal)
		{
			switch (ucVal)
			{
				case 1:
				case 0:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gFtup320_D ucDhcp)
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_ucDhcp_302(int ucVal)
		{
			switch (ucVal)
			{
				case 1:
				case 0:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gFtip320_D)
		/// </summary>
		/// <param name="addr"></param>
		/// <returns></returns>
		public static bool chk_sIpAddress_s_addr_302(uint addr)
		{
			byte v = (byte)addr;
			byte v2 = (byte)(addr >> 24);
			if ((v < 224) && (v != 0) && (v2 != 0) && (v2 != 0xff))
			{
				if (v != 127)
				{
					return true;
				}
				if (((byte)(addr >> 8) != 0) || ((byte)(addr >> 16) != 0))
				{
					return true;
				}
				if (v2 != 1)
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通
		/// </summary>
		/// <param name="addr"></param>
		/// <returns></returns>
		public static bool chk_sSubnetMask_s_addr_302(uint addr)
		{
			// Octets are read in network order from a little-endian uint: v is the first octet and
			// v2 the last.
			uint v = addr & 0xff;
			uint v2 = (addr >> 24) & 0xff;
			uint v3 = (addr >> 16) & 0xff;
			uint v4 = (addr >> 8) & 0xff;
			if ((v | v4 | v3 | v2) != 0)
			{
				if (v != 127)
				{
					return true;
				}
				if (((v4 != 0) || (v3 != 0)) || (v2 != 1))
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通
		/// </summary>
		/// <param name="addr"></param>
		/// <returns></returns>
		public static bool chk_sDefaultGateway_s_addr_302(uint addr)
		{
			// Same octet tests as the address checks, so a gateway follows the same rules as a
			// host address.
			byte v = (byte)addr;
			byte v2 = (byte)(addr >> 24);
			if ((v < 224) && (v != 0) && (v2 != 0) && (v2 != 0xff))
			{
				if (v != 127)
				{
					return true;
				}
				if (((byte)(addr >> 8) != 0) || ((byte)(addr >> 16) != 0))
				{
					return true;
				}
				if (v2 != 1)
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// 302専用
		/// </summary>
		/// <param name="pInIpAddr"></param>
		/// <returns></returns>
		public static unsafe bool chk_sIp6Address_IPv6_302(sbyte* pInIpAddr)
		{
			return SaCamStdafx2.IpAddrChk_IPv6(pInIpAddr);
		}
		/// <summary>
		/// 302専用(VB6.0 CNF_gFto320 ucIPv6Auto)
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_ucIPv6Auto_302(int ucVal)
		{
			switch (ucVal)
			{
				case 1:
				case 0:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gFto320 ucDns)
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_ucDns_302(int ucVal)
		{
			switch (ucVal)
			{
				case 2:
				case 3:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gFtdns320 ssPrimaryServer)
		/// </summary>
		/// <param name="pInIpAddr"></param>
		/// <returns></returns>
		public static unsafe bool chk_sPrimaryServer_s_addr_302(sbyte* pInIpAddr)
		{
			return SaCamStdafx2.DnsAddrChk_IPv6(pInIpAddr);
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gFtdns320 ssSecondServer)
		/// </summary>
		/// <param name="pInIpAddr"></param>
		/// <returns></returns>
		public static unsafe bool chk_sSecondServer_s_addr_302(sbyte* pInIpAddr)
		{
			return SaCamStdafx2.DnsAddrChk_IPv6(pInIpAddr);
		}
		/// <summary>
		/// 302専用(VB6.0 CNF_gFtdns320_300X ucCrspspeed)
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_ucCrspSpeed_302(int ucVal)
		{
			switch (ucVal)
			{
				case 1:
				case 2:
				case 3:
				case 4:
				case 5:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gFtups320)
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_uhFtpserver_302(int ucVal)
		{
			switch (ucVal)
			{
				case 1:
				case 0:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gSm310 SeverMail lDistQuantCtrl)
		/// </summary>
		/// <param name="hVal"></param>
		/// <returns></returns>
		public static bool chk_sDistQuantCtrl_302(int hVal)
		{
			switch (hVal)
			{
				// 0xffff is accepted next to the codes 1..7; get_sDistQuantCtrl2_302 has no case
				// for it, so it maps to that method's default rate.
				case 0xffff:
				case 1:
				case 2:
				case 3:
				case 4:
				case 5:
				case 6:
				case 7:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gSm310 SeverMail ucUseDdns)
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_ucUseDdns_302(int ucVal)
		{
			switch (ucVal)
			{
				case 1:
				case 0:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gSm314 ServerMail lServerAccess)
		/// </summary>
		/// <param name="uhVal"></param>
		/// <returns></returns>
		public static bool chk_sServerAccess_302(int uhVal)
		{
			switch (uhVal)
			{
				case 1:
				case 10:
				case 30:
				case 60:
				case 360:
				case 1440:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gSt302 ucRegularSend_300A)
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_ucRegularSend_302(int ucVal)
		{
			switch (ucVal)
			{
				case 1:
				case 0:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gSt302 ucFilenameForm_300A)
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_ucFilenameForm_302(int ucVal)
		{
			switch (ucVal)
			{
				case 1:
				case 0:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gFt302 c_lTc)
		/// </summary>
		/// <param name="uhVal"></param>
		/// <returns></returns>
		public static bool chk_lTcIntl_302(int uhVal)
		{
			switch (uhVal)
			{
				case 200:
				case 330:
				case 500:
				case 1000:
				case 2000:
				case 3000:
				case 4000:
				case 5000:
				case 6000:
				case 10000:
				case 15000:
				case 20000:
				case 30000:
				case 60000:
				case 120000:
				case 180000:
				case 240000:
				case 300000:
				case 360000:
				case 600000:
				case 900000:
				case 1200000:
				case 1800000:
				case 3600000:
				case 5400000:
				case 7200000:
				case 10800000:
				case 14400000:
				case 21600000:
				case 43200000:
				case 86400000:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gFt302 ucFtpResolution_300A)
		/// </summary>
		/// <param name="uhVal"></param>
		/// <returns></returns>
		public static bool chk_ucFtpResolution_302(int uhVal)
		{
			switch (uhVal)
			{
				case 1:
				case 2:
				case 6:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gFt302 hTime_300A)
		/// </summary>
		/// <param name="hour"></param>
		/// <param name="min"></param>
		/// <returns></returns>
		public static bool chk_Ftp_Time_start_302(int hour, int min)
		{
			// Hour 0..23 and minute 0..59; negatives wrap after the 16-bit cast and fail. Start is
			// not compared with end.
			if ((ushort)hour <= 23)
			{
				if ((ushort)min <= 59)
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gFt302 hTime_300A)
		/// </summary>
		/// <param name="hour"></param>
		/// <param name="min"></param>
		/// <returns></returns>
		public static bool chk_Ftp_Time_end_302(int hour, int min)
		{
			if ((ushort)hour <= 23)
			{
				if ((ushort)min <= 59)
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gFt302 ucTimeMode_300A)
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_ucTimeMode_302(int ucVal)
		{
			switch (ucVal)
			{
				case 1:
				case 2:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gOp302C  ucEasyIpLimit302B)
		/// </summary>
		/// <param name="uhVal"></param>
		/// <returns></returns>
		public static bool chk_ucEasyIpLimit_302(int uhVal)
		{
			switch (uhVal)
			{
				// Only 0 and 0xff are accepted; any other nonzero value fails.
				case 0:	///lmtply 無効
				case 0xff:	///lmtply 有効
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gOp302A lSec)
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_lMode_302(int ucVal)
		{
			switch (ucVal)
			{
				case 1:
				case 0:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gOp302C  lSec302C)
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_lMode2_302(int ucVal)
		{
			switch (ucVal)
			{
				case 1:
				case 0:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gPt302E sFuncKind)
		/// </summary>
		/// <param name="hVal"></param>
		/// <returns></returns>
		public static bool chk_sFuncKind_302A(int hVal)
		{
			switch (hVal)
			{
				case 0:
				case 1:
				case 2:
				case 3:
				case 4:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gPt302E hTime)
		/// </summary>
		/// <param name="hour"></param>
		/// <param name="min"></param>
		/// <returns></returns>
		public static bool chk_SD_Time_start_302A(int hour, int min)
		{
			// Hour 0..23 and minute 0..59; the start time is not checked against the end time.
			if ((ushort)hour <= 23)
			{
				if ((ushort)min <= 59)
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gPt302E hTime)
		/// </summary>
		/// <param name="hour"></param>
		/// <param name="min"></param>
		/// <returns></returns>
		public static bool chk_SD_Time_end_302A(int hour, int min)
		{
			if ((ushort)hour <= 23)
			{
				if ((ushort)min <= 59)
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gPt302E ucTimeMode)
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_SD_TimeMode_302A(int ucVal)
		{
			switch (ucVal)
			{
				case 1:
				case 2:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gBl302 ucDarkrevise)
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_ucDarkRevise_302(int ucVal)
		{
			switch (ucVal)
			{
				case 1:
				case 0:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gBl302 ucAlcelc)
		/// </summary>
		/// <param name="uhVal"></param>
		/// <returns></returns>
		public static bool chk_ucAlcElc_302(int uhVal)
		{
			switch (uhVal)
			{
				case 0:
				case 1:
				case 2:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gBl302 Blc ucBlc)
		/// </summary>
		/// <param name="uhVal"></param>
		/// <returns></returns>
		public static bool chk_ucBlc_302(int uhVal)
		{
			switch (uhVal)
			{
				case 1:
				case 0:
					return true;
				default:
					break;
			}
			return false;
		}

		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gBl302 ucMask)
		/// </summary>
		/// <param name="no"></param>
		/// <param name="ss"></param>
		///	////マスク処理
		public static void put_ucMask_302(int no, string ss)
		{
			// The mask is applied a second time after a first success; each failure logs the same
			// bit-conversion error.
			if (CamNF302Ext.put_ucMask_ex_302(no, ss) == false)
			{
				//SaCamStrData.TXT_12660200 = ビット値を正しく変換できません。
				SaCamStdafx2.errpr_log((int)no, SaCamStrData.TXT_12660200);
			}
			else
			{
				if (CamNF302Ext.put_ucMask_ex_302(no, ss) == false)
				{
					SaCamStdafx2.errpr_log((int)no, SaCamStrData.TXT_12660200);
				}
			}
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gOp302B Bl ucAgc)
		/// </summary>
		/// <param name="v"></param>
		/// <returns></returns>
		public static bool chk_ucAgc_302(int v)
		{
			// Only the low byte is tested, so 256 or -256 are accepted the same as 0.
			var ucAgcVal = (byte)v;
			switch (ucAgcVal)
			{
				case 0:
				case 1:
				case 2:
				case 3:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gBl302 ucSlowShutter)
		/// </summary>
		/// <param name="uhVal"></param>
		/// <returns></returns>
		public static bool chk_ucSlowShutter_302(int uhVal)
		{
			switch (uhVal)
			{
				case 0:
				case 1:
				case 2:
				case 3:
				case 4:
				case 5:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 302専用(VB6.0 CNF_gBl302 ucWhiteBalAdj)
		/// </summary>
		/// <param name="ucVal"></param>
		/// <returns></returns>
		public static bool chk_WH_BL_Chg_302A(int ucVal)
		{
			switch (ucVal)
			{
				case 0:///BL
				case 2:///WH
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gBl302 ucWhiteBal)
		/// </summary>
		/// <param name="v"></param>
		/// <returns></returns>
		public static bool chk_ucWhiteBal_302(int v)
		{
			switch (v)
			{
				case 1:
				case 2:
				case 3:
					return true;
				default:
					break;
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gBl302 Awb uhRVol)
		/// </summary>
		/// <param name="v"></param>
		/// <returns></returns>
		public static bool chk_uhRVol_302(int v)
		{
			// Only the low 16 bits are compared, so a value such as 65536 passes as 0. The same
			// holds for the other 0..255 checks below.
			if ((ushort)v <= 255)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gBl302 Awb uhWbRVol)
		/// </summary>
		/// <param name="v"></param>
		/// <returns></returns>
		public static bool chk_uhWbRVol_302(int v)
		{
			if ((ushort)v <= 255)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gBl302 Awb uhBVol)
		/// </summary>
		/// <param name="v"></param>
		/// <returns></returns>
		public static bool chk_uhBVol_302(int v)
		{
			if ((ushort)v <= 255)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gBl302 Awb uhWbBVol)
		/// </summary>
		/// <param name="v"></param>
		/// <returns></returns>
		public static bool chk_uhWbBVol_302(int v)
		{
			if ((ushort)v <= 255)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gBl302 uhChroma)
		/// </summary>
		/// <param name="v"></param>
		/// <returns></returns>
		public static bool chk_uhChroma_302(int v)
		{
			if ((ushort)v <= 255)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gBl302 uhAp)
		/// </summary>
		/// <param name="v"></param>
		/// <returns></returns>
		public static bool chk_uhAp_302(int v)
		{
			if ((ushort)v <= 255)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gBl302 uhPedesta)
		/// </summary>
		/// <param name="v"></param>
		/// <returns></returns>
		public static bool chk_uhPedesta_302(int v)
		{
			if ((ushort)v <= 255)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// 300 と 302 に共通(VB6.0 CNF_gFtps320_D FtpPath ssPassword)
		/// <param name="no"></param>
		/// <param name="p">[0],[1]</param>
		/// <param name="ss"></param>
		/// </summary>
		public static void put_pzxy_302(int no, int p, string ss)
		{
			if (CamNF302Ext.put_pzxy_ex_302(no, p, ss) == false)
			{
				//無効な文字が入力されています。（#n文字目）
				string err_tx = SaCamStrData.TXT_12690200;
				// The message marks the position as p + 1, so p = 0 shows as 1.
				err_tx = err_tx.Replace("#n", System.Convert.ToString(p + 1));

				SaCamStdafx2.errpr_log((int)no, err_tx);
			}
		}

		/// <summary>
		/// MPEG帯域設定値から帯域(kbps)を求める
		/// </summary>
		/// <param name="uhMpegBandwidth"></param>
		/// <returns></returns>
		public static int get_uhMpegBandwidth2_302(int uhMpegBandwidth)
		{
			// Each code doubles the previous rate up to code 5, then steps by 512 kbps: 5 gives
			// 1024, 6 gives 1536, 7 gives 2048. Codes 9, 10 and 11 pass chk_uhMpegBandwidth_302
			// but have no case here, so they, like any other value, give 4096.
			switch (uhMpegBandwidth)
			{
				case 1:
					return 64;
				case 2:
					return 128;
				case 3:
					return 256;
				case 4:
					return 512;
				case 5:
					return 1024;
				case 6:
					return 1536;
				case 7:
					return 2048;
				case 8:
					return 3072;
				default:
					break;
			}
			return 4096;
		}

		/// <summary>
		/// 配信量制御設定値から帯域(kbps)を求める
		/// </summary>
		/// <param name="sDistQuantCtrl"></param>
		/// <returns></returns>
		public static int get_sDistQuantCtrl2_302(int sDistQuantCtrl)
		{
			// Codes 1..7 double from 64 to 4096 kbps. Every other value, 0xffff included, gives
			// 10000.
			switch (sDistQuantCtrl)
			{
				case 1:
					return 64;
				case 2:
					return 128;
				case 3:
					return 256;
				case 4:
					return 512;
				case 5:
					return 1024;
				case 6:
					return 2048;
				case 7:
					return 4096;
				default:
					break;
			}
			return 10000;
		}

		public static int test_size_302()
		{
			// Both sizes printed are the fixed constant 17792, not a measured struct size; the
			// method always returns 0.
			Debug.WriteLine(string.Format("sizeof( TCNF_FileSystem302_2 ) = {0}", System.Convert.ToString(17792)));
			Debug.WriteLine(string.Format("sizeof( TCNF_FileSystem302_x ) = {0}", System.Convert.ToString(17792)));
			return 0;
		}

		public static bool Xnotuse(int no)
		{
			// True only for camera version 800 or above.
			if (SaCamStdafx2.Get_camVersion(no) < 800)
			{
				return false;
			}
			return true;
		}

		public static bool ChkV110(int no)
		{
			// True only for camera version 110 or above.
			if (SaCamStdafx2.Get_camVersion(no) < 110)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// カメラのバージョンに応じた 302 ファイルシステムのサイズ
		/// </summary>
		/// <param name="no"></param>
		/// <returns></returns>
		public static int TCNF_FileSystem302Size(int no)
		{
			int size;
			// Firmware versions below 130 use the 15048-byte layout; 130 and above use 17792,
			// which matches len_sysD302.
			if (SaCamStdafx2.Get_camVersion(no) < 130)
			{
				size = 15048;
			}
			else
			{
				size = 17792;
			}
			return size;
		}

		public enum eSysCam : int
		{
			SYSCAME14_OFS = 0,   ///< 'カメラ名'				※TCNF_FileSystem302_SystemData_D302型変数のcSysCamera14のオフセット
			SYSCAME14_LEN = 2,   ///< 'カメラ名'

			/// <summary>
			/// This offset is 31 with length 1, so it is the last byte of the 32-byte block.
			/// </summary>
			SYSCAME13_OFS = 31, ///< 固有の [unsigned char ucVmdInfo_302X;            	///< VMD情報レイアウト
			SYSCAME13_LEN = 1,   ///< 'カメラ名'
			
			SYSCAME12_OFS = 9,		///< ":"				※TCNF_FileSystem302_SystemData_D302型変数のcSysCamera12のオフセット
			SYSCAME12_LEN = 12,		///< バージョン記号後	※TCNF_FileSystem302_SystemData_D302型変数のcSysCamera12の本文長

			SYSCAME11_OFS = 0,			///< 		カメラ種別名前　※TCNF_FileSystem302_SystemData_D302型変数のcSysCamera11のオフセット
			
			SYSCAME11_LEN = 8,	///< バージョン記号

			/// <summary>
			/// 0x20 is 32, the value len_sys302E1 returns.
			/// </summary>
			SYSCAME1_LEN = 0x20,

			Dummy = 0,
        };
	}
}
