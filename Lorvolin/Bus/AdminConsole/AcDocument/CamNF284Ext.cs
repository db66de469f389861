/*
 * Checks and converts settings for numbered entries below 258. Two string accessors read and write
 * the shared SaCamStdafx2.camType and camVersion arrays, and a long run of chk_ methods each tests
 * one integer or packed 32-bit address against a fixed set or range, returning true when the value
 * may be stored. A few helpers turn setting codes into larger numbers or report record sizes.
 * Beyond those SaCamStdafx2 arrays, the methods share only SaCamStdafx2.Get_camVersion, which sets
 * both the sensitivity range and the size from TCNF_FileSystem284Size. Strings are stored after
 * Del_Ck and Del_K and read back through Add_K; several port checks also call Module1.IsPortUsable
 * after their own range test.
 */
namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    using Lorvolin.Bus.AdminConsole.AcCommAC;
    using System;
    using System.Diagnostics;
    using Lorvolin.Module;
    using Lorvolin.Bus.AdminConsole;

    public partial class CamNF284Ext
    {
        // Methods
        public static void AllDataCheck_284()
        {
        }

        /// <summary>
        /// Returns the constant 1000 (0x3e8) whatever the state.
        /// </summary>
        public static int len_sys284Z()
        {
            return 0x3e8;
        }

        /// <summary>
        /// Returns 14016 (0x36c0), the same number that TCNF_FileSystem284Size returns for entries
        /// whose numeric version is 130 or higher, and that test_size_284 prints.
        /// </summary>
        public static int len_sysD284()
        {
            return 0x36c0;
        }

		/// <summary>
		/// Entry numbers of 258 or more and a null or empty stored string both give an empty
		/// string; otherwise the stored text goes through SaCamStdafx2.Add_K along with no before
		/// it is returned.
		/// </summary>
		public static string get_camType_284(int no)
		{
			if (no >= 258)
			{
				return "";
			}

			if (string.IsNullOrEmpty(SaCamStdafx2.camType[no]))
			{
				return "";
			}
			return SaCamStdafx2.Add_K(no, SaCamStdafx2.camType[no]);
		}

		/// <summary>
		/// Order matters here. Del_Ck can reject ss before anything changes, but once Del_K has run
		/// the slot is cleared first. So input that Del_K reduces to empty, or that is still longer
		/// than 50 characters, returns false and leaves the slot empty rather than keeping the old
		/// value. Example: a 60-character result from Del_K clears the slot and returns false.
		/// </summary>
		public static bool put_camType_284(int no, string ss)
		{
			if (no >= 258)
			{
				return false;
			}

			// A true result from Del_Ck rejects the input while the stored value is still
			// untouched.
			if (SaCamStdafx2.Del_Ck(no, ss))
			{
				return false;
			}
			ss = SaCamStdafx2.Del_K(no, ss);
		
			SaCamStdafx2.camType[no] = string.Empty;
			if (!string.IsNullOrEmpty(ss))
			{
				if (ss.Length > 50)
				{
					return false;
				}
				// The 50 passed to ssCharCopy matches the length limit checked just above.
				SaCamStdafx2.ssCharCopy(ref SaCamStdafx2.camType[no], ss, 50);
			}
			else
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Same read path as get_camType_284 but over SaCamStdafx2.camVersion; it returns the
		/// stored text, not the number that SaCamStdafx2.Get_camVersion gives to the version checks
		/// further down.
		/// </summary>
		public static string Get_camVersion_284(int no)
		{
			if (no >= 258)
			{
				return "";
			}

			if (string.IsNullOrEmpty(SaCamStdafx2.camVersion[no]))
			{
				return "";
			}
			return SaCamStdafx2.Add_K(no, SaCamStdafx2.camVersion[no]);
		}

		/// <summary>
		/// Mirrors put_camType_284 for SaCamStdafx2.camVersion with the same clear-then-check
		/// order, so a rejected empty or over-50-character value also wipes the stored one.
		/// </summary>
		public static bool put_camVersion_284(int no, string ss)
		{
			if (no >= 258)
			{
				return false;
			}

			if (SaCamStdafx2.Del_Ck(no, ss))
			{
				return false;
			}
			ss = SaCamStdafx2.Del_K(no, ss);
			SaCamStdafx2.camVersion[no] = string.Empty;
			if (!string.IsNullOrEmpty(ss))
			{
				if (ss.Length > 50)
				{
					return false;
				}
				SaCamStdafx2.ssCharCopy(ref SaCamStdafx2.camVersion[no], ss, 50);
			}
			else
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Accepts only 0 and 1; the many other two-case switches below follow the same pattern,
		/// with the listed cases as the only passing values.
		/// </summary>
		public static bool chk_ucTimeDisp_284(int usVal)
		{
			switch (usVal)
			{
				case 0: return true;
				case 1: return true;
			}
			return false;
		}

		/// <summary>
		/// Only 1 through 5 pass; 0 fails.
		/// </summary>
		public static bool chk_ucDisplayFormat_284(int usVal)
		{
			switch (usVal)
			{
				case 1: return true;
				case 2: return true;
				case 3: return true;
				case 4: return true;
				case 5: return true;
			}
			return false;
		}

		public static bool chk_ucSummerTime_284(int ucVal)
		{
			switch (ucVal)
			{
				case 1: return true;
				case 0: return true;
			}
			return false;
		}

		public static bool chk_ucLed_284(int ucVal)
		{
			switch (ucVal)
			{
				case 1: return true;
				case 0: return true;
			}
			return false;
		}

		public static bool chk_ucTimeRegulation_284(int ucVal)
		{
			switch (ucVal)
			{
				case 1: return true;
				case 0: return true;
            }
			return false;
		}

		/// <summary>
		/// The subtraction and 16-bit cast fold both bounds into one compare. For inputs 0 to
		/// 65535, 1 through 24 pass, while 0 becomes -1, then 65535 after the cast, and fails.
		/// </summary>
		public static bool chk_usGetInterval_284(int ulVal)
		{
			return ((ushort)(ulVal - 1) <= 0x17);
		}

		/// <summary>
		/// Casting to uint turns any value below 1 into a huge number, so exactly 1 through 74
		/// pass.
		/// </summary>
		public static bool chk_ucTimeZone_284(int ulVal)
		{
			return ((uint)(ulVal - 1) <= 73);
		}

		public static bool chk_uhSdcard_284(int ucVal)
		{
			switch (ucVal)
			{
				case 1: return true;
				case 0: return true;
			}
			return false;
		}

		/// <summary>
		/// Only 50, 20, 10, 5 and 2 pass; 1 and values between those fail.
		/// </summary>
		public static bool chk_uhNoticeRatio_284(int uhVal)
		{
			switch (uhVal)
			{
				case 50: return true;
				case 20: return true;
				case 10: return true;
				case 5: return true;
				case 2: return true;
			}
			return false;
		}

		/// <summary>
		/// Only the twelve listed values pass: 10, 20, 33, 50, 100, 200, 300, 500, 600, 1000, 1500
		/// and 3000.
		/// </summary>
		public static bool chk_uhJpegInterval_284(int hVal)
		{
			switch (hVal)
			{
				case 10: return true;
				case 20: return true;
				case 0x21: return true;
				case 50: return true;
				case 100: return true;
				case 200: return true;
				case 300: return true;
				case 500: return true;
				case 600: return true;
				case 0x3e8: return true;
				case 0x5dc: return true;
				case 0xbb8: return true;
			}
			return false;
		}

		public static bool chk_uhJpegResolution_284(int hVal)
		{
			switch (hVal)
			{
				case 1: return true;
				case 2: return true;
			}
			return false;
		}

		/// <summary>
		/// Only an upper bound is tested, so every value up to 9 passes, negatives included.
		/// </summary>
		public static bool chk_uhJpegQuality_284(int hVal)
		{
			return (hVal <= 9);
		}

		public static bool chk_uhMpegTransmit_284(int hVal)
		{
			switch (hVal)
			{
				case 1: return true;
				case 0: return true;
			}
			return false;
		}

		/// <summary>
		/// Accepts 1 through 9; the _8xx variant below widens this to 1 through 11, and
		/// get_uhMpegBandwidth2_284 turns these codes into numbers.
		/// </summary>
		public static bool chk_uhMpegBandwidth_284(int hVal)
		{
			switch (hVal)
			{
				case 1: return true;
				case 2: return true;
				case 3: return true;
				case 4: return true;
				case 5: return true;
				case 6: return true;
				case 7: return true;
				case 8: return true;
				case 9: return true;
			}
			return false;
		}

		public static bool chk_uhMpegBandwidth_284_8xx(int uhVal)
		{
			switch (uhVal)
			{
				case 1: return true;
				case 2: return true;
				case 3: return true;
				case 4: return true;
				case 5: return true;
				case 6: return true;
				case 7: return true;
				case 8: return true;
				case 9: return true;
				case 10: return true;
				case 11: return true;
			}
			return false;
		}

		public static bool chk_uhMpegResolution_284(int hVal)
		{
			switch (hVal)
			{
				case 1: return true;
				case 2: return true;
			}
			return false;
		}

		public static bool chk_uhMpegQuality_284(int hVal)
		{
			switch (hVal)
			{
				case 1: return true;
				case 2: return true;
				case 3: return true;
			}
			return false;
		}

		public static bool chk_uhMpegIvop_284(int hVal)
		{
			// For inputs 0 to 65535 this passes 1 through 5; the _8xx variant allows 1 through 8.
			return ((ushort)(hVal - 1) < 5);
		}

		public static bool chk_uhMpegIvop_284_8xx(int hVal)
		{
			return ((ushort)(hVal - 1) < 8);
		}

		public static bool chk_uhMpegUnimulti_284(int hVal)
		{
			switch (hVal)
			{
				case 0: return true;
				case 1: return true;
				case 2: return true;
			}
			return false;
		}

		/// <summary>
		/// A port passes when it is even, lies in 1024 through 50000 (0x400 plus 0xbf50), and
		/// Module1.IsPortUsable accepts it with a second argument of 0; the &amp;&amp; chain skips
		/// that call if a range test fails. Example: 1023 gives -1, which the 16-bit cast makes
		/// 65535, so it fails; 50002 gives 48978, above 48976, so it fails.
		/// </summary>
		public static bool chk_uhVideoUnicastPort_284(int uhVal)
		{
			return ((((uhVal % 2) == 0) && ((ushort)(uhVal - 0x400) <= 0xbf50)) && Module1.IsPortUsable((uint) uhVal, (uint) 0));
		}

		/// <summary>
		/// Same even, 1024-to-50000 and IsPortUsable rule as the video unicast port.
		/// </summary>
		public static bool chk_uhAudioUnicastPort_284(int uhVal)
		{
			return ((((uhVal % 2) == 0) && ((ushort)(uhVal - 0x400) <= 0xbf50)) && Module1.IsPortUsable((uint) uhVal, (uint) 0));
		}

		public static bool chk_ucRtsp_284(int ucVal)
		{
			switch (ucVal)
			{
				case 1: return true;
				case 0: return true;
			}
			return false;
		}

		/// <summary>
		/// Accepts every value; this port gets no range or IsPortUsable check.
		/// </summary>
		public static bool chk_uhRtspPort_284(int uhVal)
		{
			return true;
		}

		/// <summary>
		/// Same rule as the two unicast ports.
		/// </summary>
		public static bool chk_uhMulticastPort_284(int uhVal)
		{
			return ((((uhVal % 2) == 0) && ((ushort)(uhVal - 0x400) <= 0xbf50)) && Module1.IsPortUsable((uint) uhVal, (uint) 0));
		}

		public static bool chk_uhMulticastTtl_284(int uhVal)
		{
			// For inputs 0 to 65535 this passes 1 through 254.
			return ((ushort)(uhVal - 1) < 0xfe);
		}

		public static bool chk_ucFrameratePriority_284(int uhVal)
		{
			switch (uhVal)
			{
				case 0: return true;
				case 1: return true;
			}
			return false;
		}

		public static bool chk_ucFramerate_284(int uhVal)
		{
			switch (uhVal)
			{
				case 1: return true;
				case 2: return true;
				case 3: return true;
				case 4: return true;
				case 5: return true;
				case 6: return true;
				case 7: return true;
				case 8: return true;
			}
			return false;
		}

		/// <summary>
		/// Accepts -8 through 8 as 16-bit patterns: 0 to 8 directly, and -8 to -1 only in their
		/// unsigned forms 65528 (0xfff8) to 65535. A plain int -3 fails both tests, because its
		/// uint cast and the subtraction both give huge unsigned numbers.
		/// </summary>
		public static bool chk_hBright_284(int uhVal)
		{
			return (((uint)(uhVal - 0xfff8) <= 7) || ((uint) uhVal <= 8));
		}

		public static bool chk_ucWhiteBalance_284(int uhVal)
		{
			switch (uhVal)
			{
				case 0: return true;
				case 1: return true;
			}
			return false;
		}

		/// <summary>
		/// Same scheme as chk_hBright_284 with the range -4 to 4: 0 to 4, or 65532 (0xfffc) to
		/// 65535.
		/// </summary>
		public static bool chk_hSharpness_284(int uhVal)
		{
			return (((uint)(uhVal - 0xfffc) <= 3) || ((uint) uhVal <= 4));
		}

		public static bool chk_ucSightCheck_284(int uhVal)
		{
			switch (uhVal)
			{
				case 1: return true;
				case 0: return true;
			}
			return false;
		}

		/// <summary>
		/// Only 0, 2, 4, 6, 8 and 16 pass.
		/// </summary>
		public static bool chk_ucSlowShutter_284(int uhVal)
		{
			switch (uhVal)
			{
				case 0: return true;
				case 2: return true;
				case 4: return true;
				case 6: return true;
				case 8: return true;
				case 0x10: return true;
			}
			return false;
		}

		public static bool chk_ucBlc_284(int uhVal)
		{
			switch (uhVal)
			{
				case 0: return true;
				case 1: return true;
			}
			return false;
		}

		public static bool chk_ucAlcElc_284(int uhVal)
		{
			switch (uhVal)
			{
				case 3: return true;
				case 2: return true;
			}
			return false;
		}

		/// <summary>
		/// Takes no argument and always returns true, as does chk_ucBgain_284.
		/// </summary>
		public static bool chk_ucRgain_284()
		{
			return true;
		}

		public static bool chk_ucBgain_284()
		{
			return true;
		}

		public static bool chk_ucUseVoice_284(int ucVal)
		{
			switch (ucVal)
			{
				case 0: return true;
				case 1: return true;
			}
			return false;
		}

		public static bool chk_ucAudioBitrate_284(int ucVal)
		{
			switch (ucVal)
			{
				case 2: return true;
				case 0: return true;
			}
			return false;
		}

		public static bool chk_ucMikeSensitivity_284(int ucVal)
		{
			switch (ucVal)
			{
				case 0: return true;
				case 1: return true;
				case 2: return true;
				case 3: return true;
			}
			return false;
		}

		public static bool chk_ucSendInterval_284(int ucVal)
		{
			switch (ucVal)
			{
				case 0: return true;
				case 1: return true;
				case 2: return true;
				case 3: return true;
			}
			return false;
		}

		/// <summary>
		/// Only 0, 2 and 4 pass; 1 and 3 fail.
		/// </summary>
		public static bool chk_ucAudioLevel_284(int ucVal)
		{
			switch (ucVal)
			{
				case 0: return true;
				case 4: return true;
				case 2: return true;
			}
			return false;
		}

		public static bool chk_ucTerminalAlarm_284(int ucVal)
		{
			switch (ucVal)
			{
				case 1: return true;
				case 0: return true;
			}
			return false;
		}

		public static bool chk_ucVmdAlarm_284(int ucVal)
		{
			switch (ucVal)
			{
				case 1: return true;
				case 0: return true;
			}
			return false;
		}

		public static bool chk_ucCommandAlarm_284(int ucVal)
		{
			switch (ucVal)
			{
				case 1: return true;
				case 0: return true;
			}
			return false;
		}

		/// <summary>
		/// The whole test is Module1.IsPortUsable with a second argument of 0; unlike the streaming
		/// ports, no evenness or range test is made.
		/// </summary>
		public static bool chk_usPortNo_284(int uhVal)
		{
			return Module1.IsPortUsable((uint) uhVal, (uint) 0);
		}	

		public static bool chk_ucAlarmSend_284(int ucVal)
		{
			switch (ucVal)
			{
				case 1: return true;
				case 0: return true;
			}
			return false;
		}

		/// <summary>
		/// For inputs 0 to 65535 this passes 0 through 20.
		/// </summary>
		public static bool chk_ucTrmInInt_284(int ucVal)
		{
			return ((ushort)ucVal <= 20);
		}

		public static bool chk_sPostAlarmGetInt_284(int hVal)
		{
			switch (hVal)
			{
				case 10: return true;
				case 5: return true;
				case 3: return true;
				case 2: return true;
				case 1: return true;
			}
			return false;
		}

		/// <summary>
		/// Only the twelve listed counts, from 10 up to 5000, pass.
		/// </summary>
		public static bool chk_uhFtppostNum_284(int hVal)
		{
			switch (hVal)
			{
				case 10: return true;
				case 20: return true;
				case 30: return true;
				case 50: return true;
				case 100: return true;
				case 200: return true;
				case 300: return true;
				case 500: return true;
				case 0x3e8: return true;
				case 0x7d0: return true;
				case 0xbb8: return true;
				case 0x1388: return true;
			}
			return false;
		}

		public static bool chk_ucResolutionAlarm_284(int uhVal)
		{
			switch (uhVal)
			{
				case 1: return true;
				case 2: return true;
			}
			return false;
		}	

		public static bool chk_ucAlarmOut_284(int ucVal)
		{
			switch (ucVal)
			{
				case 1: return true;
				case 0: return true;
			}
			return false;
		}

		public static bool chk_ucAlarmKind_284(int ucVal)
		{
			switch (ucVal)
			{
				case 1: return true;
				case 0: return true;
			}
			return false;
		}

		public static bool chk_ucAlarm_284(int ucVal)
		{
			switch (ucVal)
			{
				case 1: return true;
				case 0: return true;
			}
			return false;
		}

		/// <summary>
		/// For inputs 0 to 65535 this passes 1 through 120, since 0x77 is 119.
		/// </summary>
		public static bool chk_usPulseRange_284(int uhVal)
		{
			return ((ushort)(uhVal - 1) <= 0x77);
		}

		/// <summary>
		/// After a 16-bit cast each x must be 0 through 319 and each y 0 through 239. The two
		/// corners are not compared, so x1 greater than x2 still passes.
		/// </summary>
		public static bool chk_VmdArea_rect_284(int x1, int y1, int x2, int y2)
		{
			return ((((((ushort)x1 <= 0x13f) && ((ushort)y1 <= 0xef)) && ((ushort)x2 <= 0x13f)) && ((ushort)y2 <= 0xef)) != false);
		}

		/// <summary>
		/// Entry numbers of 258 or more are dropped without logging, because the &amp;&amp; chain
		/// skips the call. Otherwise the text goes to put_VmdArea_rect_ex_284, and only when that
		/// returns false is an error logged through SaCamStdafx2.errpr_log, with the message chosen
		/// by area.
		/// </summary>
		public static void put_VmdArea_rect_284(int no, int area, string ss)
		{
			if ((no < 0x102) && !put_VmdArea_rect_ex_284(no, area, ss))
			{
				string camSC = string.Empty; ;
				switch (area)
				{
					case 0:
						camSC = SaCamStrData.TXT_13350300;
						break;
					case 1:
						camSC = SaCamStrData.TXT_13350500;
						break;
					case 2:
						camSC = SaCamStrData.TXT_13350700;
						break;
					// Any area other than 0, 1 or 2, negatives included, gets the fourth message.
					default:
						camSC = SaCamStrData.TXT_13350900;
						break;
				}
				SaCamStdafx2.errpr_log(no, camSC);
			}
		}

		public static bool chk_ucState_284(int ucVal)
		{
			switch (ucVal)
			{
				case 1: return true;
				case 0: return true;
			}
			return false;
		}

		/// <summary>
		/// The allowed range depends on the entry's numeric version from
		/// SaCamStdafx2.Get_camVersion: 130 or higher accepts 1 through 6, lower accepts 1 through
		/// 3. Entry numbers of 258 or more are rejected before the version is read.
		/// </summary>
		public static bool chk_ucVmdSensitivity_284(int ucVal, int no)
		{
			if (no >= 0x102)
			{
				return false;
			}
			if (SaCamStdafx2.Get_camVersion(no) >= 130)
			{
				switch (ucVal)
				{
					case 3: return true;
					case 2: return true;
					case 1: return true;
					case 4: return true;
					case 5: return true;
					case 6: return true;
				}
				return false;
			}
			switch (ucVal)
			{
				case 3: return true;
				case 2: return true;
				case 1: return true;
			}
			return false;
		}

		public static bool chk_ucMailNoticeSet_284(int ucVal)
		{
			switch (ucVal)
			{
				case 1: return true;
				case 0: return true;
			}
			return false;
		}

		public static bool chk_ucPictAttach_284(int ucVal)
		{
			switch (ucVal)
			{
				case 1: return true;
				case 0: return true;
			}
			return false;
		}

		public static bool chk_ucMlSet_284(int ucVal)
		{
			switch (ucVal)
			{
				case 1: return true;
				case 0: return true;
			}
			return false;
		}

		public static bool chk_ucMailDiagnosis_284(int ucVal)
		{
			switch (ucVal)
			{
				case 1: return true;
				case 0: return true;
			}
			return false;
		}

		public static bool chk_ucOrigAlarm_284(int ucVal)
		{
			switch (ucVal)
			{
				case 1: return true;
				case 0: return true;
			}
			return false;
		}

		public static bool chk_usNoticePort_284(int uhVal)
		{
			return Module1.IsPortUsable((uint) uhVal, (uint) 0);
		}	

		/// <summary>
		/// For inputs 0 to 65535 this passes 0 through 30.
		/// </summary>
		public static bool chk_usRetryNum_284(int uhVal)
		{
			return ((ushort)uhVal <= 30);
		}

		public static bool chk_ucAddSet_284(int ucVal)
		{
			switch (ucVal)
			{
				case 1: return true;
				case 0: return true;
			}
			return false;
		}

		public static bool chk_ucIpDiagnosis_284(int ucVal)
		{
			switch (ucVal)
			{
				case 1: return true;
				case 0: return true;
			}
			return false;
		}

		public static bool chk_ucAuthUser_284(int ucVal)
		{
			switch (ucVal)
			{
				case 1: return true;
				case 0: return true;
			}
			return false;
		}

		/// <summary>
		/// Only the powers of two 1, 2 and 4 pass; sums such as 3 or 6 fail.
		/// </summary>
		public static bool chk_UserData_ucAccessLevel_284(int ucVal)
		{
			switch (ucVal)
			{
				case 4: return true;
				case 2: return true;
				case 1: return true;
			}
			return false;
		}

		public static bool chk_AuthHost_ucAuthHost_284(int ucVal)
		{
			switch (ucVal)
			{
				case 1: return true;
				case 0: return true;
			}
			return false;
		}

		public static bool chk_AuthHost_ucAccessLevel_284(int ucVal)
		{
			switch (ucVal)
			{
				case 4: return true;
				case 2: return true;
				case 1: return true;
			}
			return false;
		}

		public static bool chk_ucVmdInfo_284(int ucVal)
		{
			switch (ucVal)
			{
				case 1: return true;
				case 0: return true;
			}
			return false;
		}

		public static bool chk_ucAuth_284(int ucVal)
		{
			switch (ucVal)
			{
				case 0: return true;
				case 1: return true;
				case 2: return true;
			}
			return false;
		}

		public static bool chk_FtpServer_ucMode_284(int ucVal)
		{
			switch (ucVal)
			{
				case 1: return true;
				case 0: return true;
			}
			return false;
		}

		public static bool chk_ucDhcp_284(int ucVal)
		{
			switch (ucVal)
			{
				case 1: return true;
				case 0: return true;
			}
			return false;
		}

		/// <summary>
		/// octet1 is the low byte of addr and octet4 the high byte. The value passes when the low
		/// byte is 1 through 223, the high byte is neither 0 nor 255, and the bytes are not exactly
		/// 127, 0, 0, 1 from low to high. Example: low-to-high bytes 192, 168, 0, 10 pass; 127, 0,
		/// 0, 1 fails, while 127, 0, 0, 2 passes.
		/// </summary>
		public static bool chk_sIpAddress_s_addr_284(uint addr)
		{
			byte octet1 = (byte)(addr & 0xff);
			byte octet4 = (byte)(addr >> 0x18);
			return ((((octet1 < 0xe0) && (octet1 != 0)) && ((octet4 != 0) && (octet4 != 0xff))) && ((octet1 != 0x7f) || (((byte)((addr >> 8) & 0xff)) != 0) || (((byte)((addr >> 0x10) & 0xff)) != 0) || (octet4 != 1)));
		}

		/// <summary>
		/// Only two patterns fail: all four bytes zero, and bytes 127, 0, 0, 1 from low to high.
		/// Any other value passes, whether or not its set bits are contiguous.
		/// </summary>
		public static bool chk_sSubnetMask_s_addr_284(uint addr)
		{
			byte octet1 = (byte)(addr & 0xff);
			byte octet2 = (byte)((addr >> 8) & 0xff);
			byte octet3 = (byte)((addr >> 0x10) & 0xff);
			byte octet4 = (byte)(addr >> 0x18);
			return ((octet1 != 0) || ((octet2 != 0) || ((octet3 != 0) || (octet4 != 0)))) && ((octet1 != 0x7f) || ((octet2 != 0) || ((octet3 != 0) || (octet4 != 1))) );
		}

		/// <summary>
		/// Uses the same byte rules as chk_sIpAddress_s_addr_284.
		/// </summary>
		public static bool chk_sDefaultGateway_s_addr_284(uint addr)
		{
			byte octet1 = (byte)(addr & 0xff);
			byte octet4 = (byte)(addr >> 0x18);
			return ((((octet1 < 0xe0) && (octet1 != 0)) && ((octet4 != 0) && (octet4 != 0xff))) && ((octet1 != 0x7f) || (((byte)((addr >> 8) & 0xff)) != 0) || (((byte)((addr >> 0x10) & 0xff)) != 0) || (octet4 != 1)));
		}

		/// <summary>
		/// Only 2 and 3 pass.
		/// </summary>
		public static bool chk_ucDns_284(int ucVal)
		{
			switch (ucVal)
			{
				case 2: return true;
				case 3: return true;
			}
			return false;
		}

		/// <summary>
		/// Unlike chk_sIpAddress_s_addr_284, an all-zero address is allowed, but a zero low byte
		/// with any other byte set fails. Nonzero low bytes follow the same rules as the IP address
		/// check.
		/// </summary>
		public static bool chk_sPrimaryServer_s_addr_284(uint addr)
		{
			byte octet1 = (byte)(addr & 0xff);
			byte octet4 = (byte)(addr >> 0x18);
			byte octet2 = (byte)((addr >> 8) & 0xff);
			byte octet3 = (byte)((addr >> 0x10) & 0xff);
			if (octet1 == 0)
			{
				return ((octet2 == 0) && (octet3 == 0) && (octet4 == 0));
			}
			return ((octet1 < 0xe0) && (octet4 != 0) && (octet4 != 0xff) && ((octet1 != 0x7f) || (octet2 != 0) || (octet3 != 0) || (octet4 != 1)));
		}

		/// <summary>
		/// Same rules as chk_sPrimaryServer_s_addr_284, so zero is accepted here too.
		/// </summary>
		public static bool chk_sSecondServer_s_addr_284(uint addr)
		{
			byte octet1 = (byte)(addr & 0xff);
			byte octet4 = (byte)(addr >> 0x18);
			byte octet2 = (byte)((addr >> 8) & 0xff);
			byte octet3 = (byte)((addr >> 0x10) & 0xff);
			if (octet1 == 0)
			{
				return ((octet2 == 0) && (octet3 == 0) && (octet4 == 0));
			}
			return ((octet1 < 0xe0) && (octet4 != 0) && (octet4 != 0xff) && ((octet1 != 0x7f) || (octet2 != 0) || (octet3 != 0) || (octet4 != 1)));
		}

		public static bool chk_ucCrspSpeed_284(int ucVal)
		{
			switch (ucVal)
			{
				case 1: return true;
				case 2: return true;
				case 3: return true;
				case 4: return true;
				case 5: return true;
			}
			return false;
		}

		public static bool chk_uhFtpserver_284(int ucVal)
		{
			switch (ucVal)
			{
				case 1: return true;
				case 0: return true;
			}
			return false;
		}

		/// <summary>
		/// Accepts 1 through 7, or 65535 (0xffff, the 16-bit pattern of -1); a plain int -1 fails.
		/// get_sDistQuantCtrl2_284 maps 65535 to its fallback result.
		/// </summary>
		public static bool chk_sDistQuantCtrl_284(int hVal)
		{
			switch (hVal)
			{
				case 0xffff: return true;
				case 1: return true;
				case 2: return true;
				case 3: return true;
				case 4: return true;
				case 5: return true;
				case 6: return true;
				case 7: return true;
			}
			return false;
		}

		public static bool chk_ucUseDdns_284(int ucVal)
		{
			switch (ucVal)
			{
				case 1: return true;
				case 0: return true;
			}
			return false;
		}

		/// <summary>
		/// Only 1, 10, 30, 60, 360 and 1440 pass.
		/// </summary>
		public static bool chk_sServerAccess_284(int uhVal)
		{
			switch (uhVal)
			{
				case 1: return true;
				case 10: return true;
				case 30: return true;
				case 0x3c: return true;
				case 360: return true;
				case 0x5a0: return true;
			}
			return false;
		}

		public static bool chk_ucRegularSend_284(int ucVal)
		{
			switch (ucVal)
			{
				case 1: return true;
				case 0: return true;
			}
			return false;
		}

		public static bool chk_ucFilenameForm_284(int ucVal)
		{
			switch (ucVal)
			{
				case 1: return true;
				case 0: return true;
			}
			return false;
		}

		/// <summary>
		/// A fixed list of 28 values from 1 up to 86400 (0x15180); anything between listed values,
		/// such as 7, fails.
		/// </summary>
		public static bool chk_lTcIntl_284(int uhVal)
		{
			switch (uhVal)
			{
				case 1: return true;
				case 2: return true;
				case 3: return true;
				case 4: return true;
				case 5: return true;
				case 6: return true;
				case 10: return true;
				case 15: return true;
				case 20: return true;
				case 30: return true;
				case 60: return true;
				case 120: return true;
				case 180: return true;
				case 240: return true;
				case 300: return true;
				case 360: return true;
				case 600: return true;
				case 900: return true;
				case 0x4b0: return true;
				case 0x708: return true;
				case 0xe10: return true;
				case 0x1518: return true;
				case 0x1c20: return true;
				case 0x2a30: return true;
				case 0x3840: return true;
				case 0x5460: return true;
				case 0xa8c0: return true;
				case 0x15180: return true;
			}
			return false;
		}

		public static bool chk_ucFtpResolution_284(int uhVal)
		{
			switch (uhVal)
			{
				case 1: return true;
				case 2: return true;
			}
			return false;
		}

		/// <summary>
		/// For inputs up to 65535, hour must be 0 through 23 and minute 0 through 59.
		/// chk_Ftp_Time_end_284 uses the same bounds, and neither compares end against start.
		/// </summary>
		public static bool chk_Ftp_Time_start_284(int hour, int min)
		{
			return (((ushort)hour <= 0x17) && ((ushort)min <= 0x3b));
		}

		public static bool chk_Ftp_Time_end_284(int hour, int min)
		{
			return (((ushort)hour <= 0x17) && ((ushort)min <= 0x3b));
		}

		public static bool chk_ucTimeMode_284(int ucVal)
		{
			switch (ucVal)
			{
				case 1: return true;
				case 2: return true;
			}
			return false;
		}

		/// <summary>
		/// Only 0 and 255 pass.
		/// </summary>
		public static bool chk_ucEasyIpLimit_284(int uhVal)
		{
			switch (uhVal)
			{
				case 0: return true;
				case 0xff: return true;
			}
			return false;
		}

		public static bool chk_lMode_284(int ucVal)
		{
			switch (ucVal)
			{
				case 1: return true;
				case 0: return true;
			}
			return false;
		}

		public static bool chk_lMode2_284(int ucVal)
		{
			switch (ucVal)
			{
				case 1: return true;
				case 0: return true;
			}
			return false;
		}

		/// <summary>
		/// Maps codes 1 to 8 to 64, 128, 256, 512, 1024, 1536, 2048 and 3072. Every other input
		/// yields 4096, including 9 and the codes 10 and 11 that the _8xx check accepts.
		/// </summary>
		public static int get_uhMpegBandwidth2_284(int uhMpegBandwidth)
		{
			if (uhMpegBandwidth == 1)
			{
				return 0x40;
			}
			if (uhMpegBandwidth == 2)
			{
				return 0x80;
			}
			if (uhMpegBandwidth == 3)
			{
				return 0x100;
			}
			if (uhMpegBandwidth == 4)
			{
				return 0x200;
			}
			if (uhMpegBandwidth == 5)
			{
				return 0x400;
			}
			if (uhMpegBandwidth == 6)
			{
				return 0x600;
			}
			if (uhMpegBandwidth == 7)
			{
				return 0x800;
			}
			if (uhMpegBandwidth == 8)
			{
				return 0xc00;
			}
			return 0x1000;
		}

		/// <summary>
		/// Maps codes 1 to 7 to the powers of two from 64 up to 4096. Anything else returns 10000
		/// (0x2710), including the 65535 that chk_sDistQuantCtrl_284 accepts.
		/// </summary>
		public static int get_sDistQuantCtrl2_284(int sDistQuantCtrl)
		{
			if (sDistQuantCtrl == 1)
			{
				return 0x40;
			}
			if (sDistQuantCtrl == 2)
			{
				return 0x80;
			}
			if (sDistQuantCtrl == 3)
			{
				return 0x100;
			}
			if (sDistQuantCtrl == 4)
			{
				return 0x200;
			}
			if (sDistQuantCtrl == 5)
			{
				return 0x400;
			}
			if (sDistQuantCtrl == 6)
			{
				return 0x800;
			}
			if (sDistQuantCtrl == 7)
			{
				return 0x1000;
			}
			return 0x2710;
		}

		/// <summary>
		/// Writes 14016 to the debug output and always returns 0; Debug.WriteLine calls are removed
		/// from builds compiled without the DEBUG symbol.
		/// </summary>
		public static int test_size_284()
		{
			object[] args = new object[] { Convert.ToString(0x36c0) };
			Debug.WriteLine(string.Format("sizeof( TCNF_FileSystem244_3 ) = {0}", args));
			return 0;
		}

		/// <summary>
		/// Returns 0 for entry numbers of 258 or more, 11272 (0x2c08) when
		/// SaCamStdafx2.Get_camVersion is below 130, and 14016 (0x36c0, the value of len_sysD284)
		/// otherwise. The cut at 130 is the same one chk_ucVmdSensitivity_284 uses.
		/// </summary>
		public static int TCNF_FileSystem284Size(int no)
		{
			if (no >= 0x102)
			{
				return 0;
			}
			if (SaCamStdafx2.Get_camVersion(no) < 130)
			{
				return 0x2c08;
			}
			SaCamStdafx2.Get_camVersion(no);
			return 0x36c0;
		}

		// Fields
		private static int edit_sel_284_no;
    }
}
