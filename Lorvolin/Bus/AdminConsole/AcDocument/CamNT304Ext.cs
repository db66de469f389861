/*
 * Validation layer for model-304 camera settings, one setting at a time. Each chk_ method returns
 * whether a single value is allowed. Each put_ method runs the same test, inline or through its
 * chk_ partner, and on failure passes a message and the camera index no to SaCamStdafx2.errpr_log.
 * Most get_ methods return a fixed default. Apart from the first three bytes a file loses in
 * ConvertToUpLoadFile, the only state written is the camType and camVersion arrays in
 * SaCamStdafx2. String setters test the raw text with Del_Ck and strip it with Del_K before
 * checking, and several string getters pass their text through Add_K.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
public partial class CamNT304Ext
{
  /// <summary>
  /// Every member except Dummy is a distinct power of two, from 1 up to 524288, so the 20 flags can
  /// be ORed into one int mask and tested bit by bit; Dummy = 0 is the mask with no bit set.
  /// </summary>
  public enum eNt304Err
  {
    ERR_FtpRsltion_sFilename = 524288,
    ERR_sUserName = 262144,
    ERR_sHostName = 131072,
    ERR_FtpServer_sUserName = 65536,
    ERR_sFtpServerAddress = 32768,
    ERR_sNoticeAddress_7 = 16384,
    ERR_sNoticeAddress_6 = 8192,
    ERR_sNoticeAddress_5 = 4096,
    ERR_sNoticeAddress_4 = 2048,
    ERR_sNoticeAddress_3 = 1024,
    ERR_sNoticeAddress_2 = 512,
    ERR_sNoticeAddress_1 = 256,
    ERR_sNoticeAddress_0 = 128,
    ERR_sMailNotice_3 = 64,
    ERR_sMailNotice_2 = 32,
    ERR_sMailNotice_1 = 16,
    ERR_sMailNotice_0 = 8,
    ERR_sAtFilename = 4,
    ERR_cSdRecFileName = 2,
    ERR_sNtpServerAddress = 1,
    Dummy = 0
  }
  
  private static int edit_sel_304_no;
  
  /// <summary>
  /// The three len_ methods return fixed sizes: 1000 here, 12412 for sysD304 (the same figure
  /// test_size_304 prints) and 250000 for sys304E1.
  /// </summary>
  public static int len_sys304Z()
  {
    return 0 + 1000 * 1;
  }
  
  public static int len_sysD304()
  {
    return 0 + 12412 * 1;
  }
  
  public static int len_sys304E1()
  {
    return 0 + 250000 * 1;
  }
  
  public static void AllDataCheck_304()
  {
  }
  
  /// <summary>
  /// A null or empty camType entry gives "" without calling Add_K; any other entry is returned
  /// through Add_K for camera index no.
  /// </summary>
  public static string get_camType_304(int no)
  {
    return string.IsNullOrEmpty(SaCamStdafx2.camType[no]) ? "" : SaCamStdafx2.Add_K(no, SaCamStdafx2.camType[no]);
  }
  
  /// <summary>
  /// Returns true only when the text passes Del_Ck, is non-empty after Del_K, and is at most 50
  /// characters; in every other case it returns false.
  /// </summary>
  public static bool put_camType_304(int no, string ss)
  {
    bool result;
    if (SaCamStdafx2.Del_Ck(no, ss))
    {
      result = false;
    }
    else
    {
      ss = SaCamStdafx2.Del_K(no, ss);
      // The entry is cleared before the length checks, so a stripped value that is empty or longer
      // than 50 characters returns false and leaves camType[no] empty, while input rejected by
      // Del_Ck leaves the old entry unchanged. For example, a 51-character name clears the stored
      // type.
      SaCamStdafx2.camType[no] = string.Empty;
      if (ss != null && ss.Length != 0)
      {
        if (ss.Length > 50)
        {
          result = false;
        }
        else
        {
          // ssCharCopy is given a 50-character limit, and the check above has already held the
          // text to that length, so the whole string fits.
          SaCamStdafx2.ssCharCopy(ref SaCamStdafx2.camType[no], ss, 50);
          result = true;
        }
      }
      else
      {
        result = false;
      }
    }
    return result;
  }
  
  /// <summary>
  /// Same rule as get_camType_304, reading the camVersion array instead.
  /// </summary>
  public static string Get_camVersion_304(int no)
  {
    return string.IsNullOrEmpty(SaCamStdafx2.camVersion[no]) ? "" : SaCamStdafx2.Add_K(no, SaCamStdafx2.camVersion[no]);
  }
  
  /// <summary>
  /// Same steps and results as put_camType_304: Del_Ck rejection keeps the old camVersion entry,
  /// and an empty or over-50 result clears it and returns false.
  /// </summary>
  public static bool put_camVersion_304(int no, string ss)
  {
    bool result;
    if (SaCamStdafx2.Del_Ck(no, ss))
    {
      result = false;
    }
    else
    {
      ss = SaCamStdafx2.Del_K(no, ss);
      // Cleared before validation, so only a 1 to 50 character value remains stored after this
      // call.
      SaCamStdafx2.camVersion[no] = string.Empty;
      if (ss != null && ss.Length != 0)
      {
        if (ss.Length > 50)
        {
          result = false;
        }
        else
        {
          SaCamStdafx2.ssCharCopy(ref SaCamStdafx2.camVersion[no], ss, 50);
          result = true;
        }
      }
      else
      {
        result = false;
      }
    }
    return result;
  }
  
  public static bool chk_ucTimeDisp_304(int usVal)
  {
    // Only 0 and 1 return true.
    return usVal == 0 ? true : usVal == 1;
  }
  
  public static bool chk_ucDisplayFormat_304(int usVal)
  {
    // Accepts the five codes 1 through 5; 0 and 6 are rejected.
    return 
      usVal == 1 || 
        usVal == 2 || 
        usVal == 3 || 
        usVal == 4 || 
        usVal == 5;
  }
  
  public static int get_ucSummerTime_304(int no)
  {
    return 0;
  }
  
  /// <summary>
  /// Logs TXT_12010400 for any value other than 0 or 1; a valid value is neither stored nor logged.
  /// </summary>
  public static void put_ucSummerTime_304(int no, int v)
  {
    if (v != 1 && 
      v != 0)
    {
      SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12010400);
    }
  }
  
  public static bool chk_ucSummerTime_304(int ucVal)
  {
    return ucVal == 1 || ucVal == 0;
  }
  
  public static int get_ucLed_304(int no)
  {
    return 0;
  }
  
  /// <summary>
  /// Same two-value rule as the summer-time setter, with its own message text.
  /// </summary>
  public static void put_ucLed_304(int no, int v)
  {
    if (v != 1 && 
      v != 0)
    {
      SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12010500);
    }
  }
  
  public static bool chk_ucLed_304(int ucVal)
  {
    return ucVal == 1 || ucVal == 0;
  }
  
  public static bool chk_ucTimeRegulation_304(int ucVal)
  {
    return ucVal == 1 || ucVal == 0;
  }
  
  public static int get_ulPortNo_304(int no)
  {
    return 0;
  }
  
  public static bool chk_usGetInterval_304(int ulVal)
  {
    // The int is first cut to its low 16 bits, then 1 is subtracted; 0 wraps to 65535 and fails,
    // so the accepted range is 1 to 24. Because of the cut, 65537 also passes as 1.
    return (ushort)((ushort)ulVal - 1U) <= 23U;
  }
  
  public static bool chk_ucTimeZone_304(int ulVal)
  {
    // Subtracting 1 and reading the result as unsigned turns 0 and every negative value into a
    // large number, leaving 1 to 74 as the only accepted values.
    return (uint)(ulVal - 1) <= 73U;
  }
  
  public static bool chk_uhSdcard_304(int ucVal)
  {
    return ucVal == 1 || ucVal == 0;
  }
  
  public static bool chk_uhNoticeRatio_304(int uhVal)
  {
    // Accepts only the five listed values, 2, 5, 10, 20 and 50.
    return 
      uhVal == 50 || 
        uhVal == 20 || 
        uhVal == 10 || 
        uhVal == 5 || 
        uhVal == 2;
  }
  
  public static bool chk_enc_active_ch_304(int ucVal)
  {
    return ucVal == 1 || ucVal == 0;
  }
  
  public static int get_uhJpegInterval_304(int no)
  {
    return 0;
  }
  
  /// <summary>
  /// Delegates to chk_uhJpegInterval_304, so the setter and the checker share one list of allowed
  /// values.
  /// </summary>
  public static void put_uhJpegInterval_304(int no, int v)
  {
    if (!CamNT304Ext.chk_uhJpegInterval_304(v))
    {
      SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12110100);
    }
  }

  public static bool chk_uhJpegInterval_304(int hVal)
  {
    // Twelve allowed values, from 10 up to 3000; anything in between, such as 30, is rejected.
    return 
      hVal == 10 || 
        hVal == 20 || 
        hVal == 33 || 
        hVal == 50 || 
        hVal == 100 || 
        hVal == 200 || 
        hVal == 300 || 
        hVal == 500 || 
        hVal == 600 || 
        hVal == 1000 || 
        hVal == 1500 || 
        hVal == 3000;
  }
  
  public static bool chk_uhJpegResolution_304(int hVal)
  {
    return hVal == 0 || hVal == 1;
  }
  
  public static bool chk_uhJpegQuality_304(int hVal)
  {
    // Only the upper bound is tested, so every int up to 9 returns true.
    return hVal <= 9;
  }
  
  public static bool chk_uhMpegTransmit_304(int hVal)
  {
    return hVal == 1 || hVal == 0;
  }
  
  public static bool chk_uhMpegBandwidth_304(int hVal)
  {
    // Accepts the ten codes 1 to 10; get_uhMpegBandwidth2_304 turns these codes into rates.
    return 
      hVal == 1 || 
        hVal == 2 || 
        hVal == 3 || 
        hVal == 4 || 
        hVal == 5 || 
        hVal == 6 || 
        hVal == 7 || 
        hVal == 8 || 
        hVal == 9 || 
        hVal == 10;
  }
  
  public static bool chk_uhMpegResolution_304(int hVal)
  {
    return hVal == 0 || hVal == 1;
  }
  
  public static bool chk_uhMpegQuality_304(int hVal)
  {
    return 
      hVal == 1 || 
        hVal == 2 || 
        hVal == 3;
  }
  
  public static bool chk_uhMpegIvop_304(int hVal)
  {
    // The value is cut to 16 bits through short and ushort, then 1 is subtracted, so 1 to 30 pass
    // and 0 wraps to 65535 and fails.
    return (ushort)((ushort)((short)hVal) - 1U) <= 29U;
  }
  
  public static int get_uhMpegUnimulti_304(int no)
  {
    return 0;
  }
  
  /// <summary>
  /// Logs TXT_12120600 for anything other than 0 or 1.
  /// </summary>
  public static void put_uhMpegUnimulti_304(int no, int v)
  {
    if (v != 0 && 
      v != 1)
    {
      SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12120600);
    }
  }
  
  public static bool chk_uhMpegUnimulti_304(int hVal)
  {
    return hVal == 0 || hVal == 1;
  }
  
  public static string get_sMulticastAddr_s_addr_304(int no)
  {
    return "";
  }
  
  public static int get_uhMulticastPort_304(int no)
  {
    return 0;
  }
  
  /// <summary>
  /// Uses chk_uhMulticastPort_304 as its only test, so the setter follows that method's three
  /// conditions.
  /// </summary>
  public static void put_uhMulticastPort_304(int no, int v)
  {
    if (!CamNT304Ext.chk_uhMulticastPort_304(v))
    {
      SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12121000);
    }
  }

  public static bool chk_uhMulticastPort_304(int uhVal)
  {
    // Three conditions must all hold: the port is even, the low 16 bits of port minus 1024 are at
    // most 48976, and Module1.akj accepts it. The middle test passes 1024 to 50000: 5000 gives
    // 3976 and passes, 50002 gives 48978 and fails, and 1023 wraps to 65535 and fails.
    return 
      uhVal % 2 == 0 && (ushort)(uhVal - 1024U) <= 48976U && Module1.akj((uint)uhVal, 0);
  }
  
  public static int get_uhMulticastTtl_304(int no)
  {
    return 0;
  }
  
  public static void put_uhMulticastTtl_304(int no, int v)
  {
    // 0 wraps to 65535 after the subtraction, so only 1 to 254 skip the log call.
    if ((ushort)((ushort)v - 1U) > 253U)
    {
      SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12121100);
    }
  }
  
  public static bool chk_uhMulticastTtl_304(int uhVal)
  {
    // Same 1 to 254 range as the setter above.
    return (ushort)((ushort)uhVal - 1U) <= 253U;
  }
  
  public static int get_hBright_304(int no)
  {
    return 0;
  }
  
  /// <summary>
  /// Logs TXT_13910100 unless v is 0 to 8 or 65528 to 65535. Negative brightness is expected in
  /// 16-bit form, where -3 is 65533; an int of -3 becomes 4294967293 as uint and is logged.
  /// </summary>
  public static void put_hBright_304(int no, int v)
  {
    bool flag = false;
    // The upper band 65528 to 65535 is -8 to -1 read as an unsigned 16-bit value.
    if ((uint)((uint)v - 65528U) <= 7U)
    {
      flag = true;
    }
    if ((uint)((uint)v - 0U) > 8U && !flag)
    {
      SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_13910100);
    }
  }
  
  /// <summary>
  /// Accepts the same two bands as put_hBright_304: 0 to 8, or 65528 to 65535 for the negative
  /// steps.
  /// </summary>
  public static bool chk_hBright_304(int uhVal)
  {
    bool flag = false;
    if ((uint)((uint)uhVal - 65528U) <= 7U)
    {
      flag = true;
    }
    if ((uint)((uint)uhVal - 0U) <= 8U)
    {
      flag = true;
    }
    return flag;
  }
  
  public static int get_ucWhiteBalance_304(int no)
  {
    return 0;
  }
  
  /// <summary>
  /// Only 0 and 1 fall into the empty cases; every other value reaches the log call.
  /// </summary>
  public static void put_ucWhiteBalance_304(int no, int v)
  {
    switch (v)
    {
      case 0:
      case 1:
        break;
      default:
      {
        SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_13910200);
        break;
      }
    }
  }
  
  /// <summary>
  /// Starts at true and only the default branch sets false, so the result matches the setter's two
  /// allowed values.
  /// </summary>
  public static bool chk_ucWhiteBalance_304(int uhVal)
  {
    bool result = true;
    switch (uhVal)
    {
      case 0:
      case 1:
        break;
      default:
      {
        result = false;
        break;
      }
    }
    return result;
  }
  
  public static int get_hSharpness_304(int no)
  {
    return 0;
  }
  
  /// <summary>
  /// Same scheme as brightness with a narrower range: 0 to 4, or 65532 to 65535 for -4 to -1 in
  /// 16-bit form.
  /// </summary>
  public static void put_hSharpness_304(int no, int v)
  {
    bool flag = false;
    if ((uint)((uint)v - 65532U) <= 3U)
    {
      flag = true;
    }
    if ((uint)((uint)v - 0U) > 4U && !flag)
    {
      SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_13910300);
    }
  }
  
  /// <summary>
  /// Each band sets the flag independently; a value in neither band returns false, for example 5 or
  /// 65531.
  /// </summary>
  public static bool chk_hSharpness_304(int uhVal)
  {
    bool flag = false;
    if ((uint)((uint)uhVal - 65532U) <= 3U)
    {
      flag = true;
    }
    if ((uint)((uint)uhVal - 0U) <= 4U)
    {
      flag = true;
    }
    return flag;
  }
  
  public static int get_ucSightCheck_304(int no)
  {
    return 0;
  }
  
  /// <summary>
  /// Logs TXT_13910400 for anything other than 0 or 1.
  /// </summary>
  public static void put_ucSightCheck_304(int no, int v)
  {
    switch (v)
    {
      case 1:
      case 0:
        break;
      default:
      {
        SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_13910400);
        break;
      }
    }
  }
  
  public static bool chk_ucSightCheck_304(int uhVal)
  {
    bool result = true;
    switch (uhVal)
    {
      case 1:
      case 0:
        break;
      default:
      {
        result = false;
        break;
      }
    }
    return result;
  }
  
  public static int get_ucSlowShutter_304(int no)
  {
    return 0;
  }
  
  /// <summary>
  /// The allowed set is 0, 2, 4, 6, 8 and 16; for example 10 and 12 are logged.
  /// </summary>
  public static void put_ucSlowShutter_304(int no, int v)
  {
    switch (v)
    {
      case 0:
      case 2:
      case 4:
      case 6:
      case 8:
      case 16:
        break;
      default:
      {
        SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_13910500);
        break;
      }
    }
  }
  
  /// <summary>
  /// Matches the setter's list case by case, so both stay in step only if edited together.
  /// </summary>
  public static bool chk_ucSlowShutter_304(int uhVal)
  {
    bool result = true;
    switch (uhVal)
    {
      case 0:
      case 2:
      case 4:
      case 6:
      case 8:
      case 16:
        break;
      default:
      {
        result = false;
        break;
      }
    }
    return result;
  }
  
  public static int get_ucBlc_304(int no)
  {
    return 0;
  }
  
  /// <summary>
  /// Two-value rule, logging TXT_13910600 otherwise.
  /// </summary>
  public static void put_ucBlc_304(int no, int v)
  {
    switch (v)
    {
      case 0:
      case 1:
        break;
      default:
      {
        SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_13910600);
        break;
      }
    }
  }
  
  public static bool chk_ucBlc_304(int uhVal)
  {
    bool result = true;
    switch (uhVal)
    {
      case 0:
      case 1:
        break;
      default:
      {
        result = false;
        break;
      }
    }
    return result;
  }
  
  public static int get_ucAlcElc_304(int no)
  {
    return 0;
  }
  
  /// <summary>
  /// The allowed pair is 2 and 3; 0 and 1 are logged.
  /// </summary>
  public static void put_ucAlcElc_304(int no, int v)
  {
    switch (v)
    {
      case 3:
      case 2:
        break;
      default:
      {
        SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_13910700);
        break;
      }
    }
  }
  
  /// <summary>
  /// Returns true only for 2 or 3.
  /// </summary>
  public static bool chk_ucAlcElc_304(int uhVal)
  {
    bool result = true;
    switch (uhVal)
    {
      case 3:
      case 2:
        break;
      default:
      {
        result = false;
        break;
      }
    }
    return result;
  }
  
  public static int get_ucRgain_304(int no)
  {
    return 0;
  }
  
  public static void put_ucRgain_304(int no, int v)
  {
  }
  
  /// <summary>
  /// Every value passes, and the setters for the red and blue gains have no body.
  /// </summary>
  public static bool chk_ucRgain_304(int uhVal)
  {
    return true;
  }
  
  public static int get_ucBgain_304(int no)
  {
    return 0;
  }
  
  public static void put_ucBgain_304(int no, int v)
  {
  }
  
  public static bool chk_ucBgain_304(int uhVal)
  {
    return true;
  }
  
  public static bool chk_ucUseVoice_304(int ucVal)
  {
    // The four codes 0 to 3 return true from inside the switch; everything else falls through to
    // false.
    switch (ucVal)
    {
      case 0:
      case 1:
      case 2:
      case 3:
      {
        return true;
      }
    }
    return false;
  }
  
  public static bool chk_ucAudioBitrate_304(int ucVal)
  {
    // Only 0 and 2 pass; 1 is rejected.
    return ucVal == 2 || ucVal == 0;
  }
  
  public static int get_ucMikeSensitivity_304(int no)
  {
    return 0;
  }
  
  /// <summary>
  /// Logs TXT_12140300 unless v is one of the four codes 0 to 3.
  /// </summary>
  public static void put_ucMikeSensitivity_304(int no, int v)
  {
    if (v != 0 && 
      v != 1 && 
      v != 2 && 
      v != 3)
    {
      SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12140300);
    }
  }
  
  public static bool chk_ucMikeSensitivity_304(int ucVal)
  {
    return 
      ucVal == 0 || 
        ucVal == 1 || 
        ucVal == 2 || 
        ucVal == 3;
  }
  
  public static bool chk_ucSendInterval_304(int ucVal)
  {
    return 
      ucVal == 0 || 
        ucVal == 1 || 
        ucVal == 2 || 
        ucVal == 3;
  }
  
  public static int get_ucAudioLevel_304(int no)
  {
    return 0;
  }
  
  /// <summary>
  /// The allowed set is 0, 2 and 4; odd values and anything above 4 are logged.
  /// </summary>
  public static void put_ucAudioLevel_304(int no, int v)
  {
    if (v != 0 && 
      v != 4 && 
      v != 2)
    {
      SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12140800);
    }
  }
  
  public static bool chk_ucAudioLevel_304(int ucVal)
  {
    return 
      ucVal == 0 || 
        ucVal == 4 || 
        ucVal == 2;
  }
  
  public static string get_sMultiAddr_304(int no, int x8)
  {
    return "";
  }
  
  public static string get_sMultiName_304(int no, int x8)
  {
    SaCamStdafx2.Get_camVersion(no);
    return "";
  }
  
  /// <summary>
  /// x8 selects a numbered entry, and every message built here has its #n placeholder replaced with
  /// x8 + 1, so entry 0 is reported as 1.
  /// </summary>
  public static void put_sMultiName_304(int no, int x8, string ss)
  {
    if (SaCamStdafx2.Del_Ck(no, ss))
    {
      string text = SaCamStrData.TXT_12210200;
      SaCamStdafx2.errpr_log(no, text.Replace("#n", Convert.ToString(x8 + 1)));
    }
    else
    {
      ss = SaCamStdafx2.Del_K(no, ss);
      if (!SaCamStdafx2.ssNULL(ss))
      {
        string text2 = SaCamStrData.TXT_12210100;
        text2 = text2.Replace("#n", Convert.ToString(x8 + 1));
        // This call uses the errpr_log overload that takes a second message text after the first.
        SaCamStdafx2.errpr_log(no, text2, SaCamStrData.TXT_11900014);
      }
      else if (!CamNT304Ext.chk_sMultiName_304(no, ss))
      {
        SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12210200.Replace("#n", Convert.ToString(x8 + 1)));
      }
      else
      {
        SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12210200.Replace("#n", Convert.ToString(x8 + 1)));
      }
    }
  }
  
  public static string get_sMultiNameE_304(int no, int x8)
  {
    SaCamStdafx2.Get_camVersion(no);
    return "";
  }
  
  /// <summary>
  /// Only a camera whose Get_camVersion reports 120 or more gets TXT_13010100; the text ss is not
  /// examined.
  /// </summary>
  public static void put_sMultiNameE_304(int no, int x8, string ss)
  {
    if (SaCamStdafx2.Get_camVersion(no) >= 120)
    {
      SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_13010100);
    }
  }
  
  public static int get_ucTerminalAlarm_304(int no)
  {
    return 0;
  }
  
  /// <summary>
  /// The three alarm setters that follow share this two-value rule, each with its own message.
  /// </summary>
  public static void put_ucTerminalAlarm_304(int no, int v)
  {
    if (v != 1 && 
      v != 0)
    {
      SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12310100);
    }
  }
  
  public static bool chk_ucTerminalAlarm_304(int ucVal)
  {
    return ucVal == 1 || ucVal == 0;
  }
  
  public static int get_ucVmdAlarm_304(int no)
  {
    return 0;
  }
  
  public static void put_ucVmdAlarm_304(int no, int v)
  {
    if (v != 1 && 
      v != 0)
    {
      SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12310400);
    }
  }
  
  public static bool chk_ucVmdAlarm_304(int ucVal)
  {
    return ucVal == 1 || ucVal == 0;
  }
  
  public static int get_ucCommandAlarm_304(int no)
  {
    return 0;
  }
  
  public static void put_ucCommandAlarm_304(int no, int v)
  {
    if (v != 1 && 
      v != 0)
    {
      SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12310500);
    }
  }
  
  public static bool chk_ucCommandAlarm_304(int ucVal)
  {
    return ucVal == 1 || ucVal == 0;
  }
  
  public static int get_usPortNo_304(int no)
  {
    return 0;
  }
  
  /// <summary>
  /// Port validity is decided entirely by Module1.akj with a second argument of 0, the same call
  /// chk_usPortNo_304 and chk_usNoticePort_304 make.
  /// </summary>
  public static void put_usPortNo_304(int no, int v)
  {
    if (!Module1.akj((uint)v, 0))
    {
      SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12310600);
    }
  }
  
  public static bool chk_usPortNo_304(int uhVal)
  {
    return Module1.akj((uint)uhVal, 0);
  }
  
  public static int get_ucAlarmSend_304(int no)
  {
    return 0;
  }
  
  public static bool chk_ucAlarmSend_304(int ucVal)
  {
    return ucVal == 1 || ucVal == 0;
  }
  
  public static string get_sAtDirectory_304(int no)
  {
    return "";
  }
  
  public static string get_sAtFilename_304(int no)
  {
    return "";
  }
  
  public static int get_sPostAlarmGetInt_304(int no)
  {
    return 0;
  }
  
  /// <summary>
  /// The allowed set is 1, 2, 3, 5 and 10; for example 4 is logged.
  /// </summary>
  public static void put_sPostAlarmGetInt_304(int no, int v)
  {
    if (v != 10 && 
      v != 5 && 
      v != 3 && 
      v != 2 && 
      v != 1)
    {
      SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12330400);
    }
  }
  
  public static bool chk_sPostAlarmGetInt_304(int hVal)
  {
    return 
      hVal == 10 || 
        hVal == 5 || 
        hVal == 3 || 
        hVal == 2 || 
        hVal == 1;
  }
  
  public static int get_uhFtppostNum_304(int no)
  {
    return 0;
  }
  
  /// <summary>
  /// Delegates to chk_uhFtppostNum_304, so the two share one list.
  /// </summary>
  public static void put_uhFtppostNum_304(int no, int v)
  {
    if (!CamNT304Ext.chk_uhFtppostNum_304(v))
    {
      SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12330500);
    }
  }
  
  public static bool chk_uhFtppostNum_304(int hVal)
  {
    // Ten allowed counts, from 10 up to 5000; values between steps, such as 40, fail.
    return 
      hVal == 10 || 
        hVal == 20 || 
        hVal == 30 || 
        hVal == 50 || 
        hVal == 100 || 
        hVal == 1000 || 
        hVal == 2000 || 
        hVal == 3000 || 
        hVal == 4000 || 
        hVal == 5000;
  }
  
  public static int get_ucResolutionAlarm_304(int no)
  {
    return 0;
  }
  
  /// <summary>
  /// This setting uses 1 and 2 rather than 0 and 1; a 0 is logged.
  /// </summary>
  public static void put_ucResolutionAlarm_304(int no, int v)
  {
    if (v != 1 && 
      v != 2)
    {
      SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12330600);
    }
  }
  
  public static bool chk_ucResolutionAlarm_304(int uhVal)
  {
    return uhVal == 1 || uhVal == 2;
  }
  
  public static int get_ucAlarmOut_304(int no)
  {
    return 0;
  }
  
  public static void put_ucAlarmOut_304(int no, int v)
  {
    if (v != 1 && 
      v != 0)
    {
      SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12340100);
    }
  }
  
  public static bool chk_ucAlarmOut_304(int ucVal)
  {
    return ucVal == 1 || ucVal == 0;
  }
  
  public static int get_ucAlarmKind_304(int no)
  {
    return 0;
  }
  
  public static void put_ucAlarmKind_304(int no, int v)
  {
    if (v != 1 && 
      v != 0)
    {
      SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12340200);
    }
  }
  
  public static bool chk_ucAlarmKind_304(int ucVal)
  {
    return ucVal == 1 || ucVal == 0;
  }
  
  public static int get_ucAlarm_304(int no)
  {
    return 0;
  }
  
  public static void put_ucAlarm_304(int no, int v)
  {
    if (v != 1 && 
      v != 0)
    {
      SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12340300);
    }
  }
  
  public static bool chk_ucAlarm_304(int ucVal)
  {
    return ucVal == 1 || ucVal == 0;
  }
  
  public static int get_usPulseRange_304(int no)
  {
    return 0;
  }
  
  /// <summary>
  /// Same unsigned trick as the other range setters: 0 wraps high, so only 1 to 120 skip the log.
  /// </summary>
  public static void put_usPulseRange_304(int no, int v)
  {
    if ((ushort)((ushort)v - 1U) > 119U)
    {
      SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_13340400);
    }
  }
  
  public static bool chk_usPulseRange_304(int uhVal)
  {
    return (ushort)((ushort)uhVal - 1U) <= 119U;
  }
  
  /// <summary>
  /// usVal stays 0 through every mask, so the result is always "[0,0],[0,0]", the same bracket
  /// format that put_VmdArea_rect_ex_304 parses.
  /// </summary>
  public static string get_VmdArea_rect_304(int no, int area)
  {
    int usVal = 0;
    usVal &= 65535;
    string str = "[" + Convert.ToString(usVal);
    usVal &= 65535;
    str = str + "," + Convert.ToString(usVal);
    usVal &= 65535;
    str = str + "],[" + Convert.ToString(usVal);
    return str + "," + Convert.ToString(usVal & 65535) + "]";
  }
  
  /// <summary>
  /// Returns false for an empty string, a missing delimiter, a non-numeric piece, or coordinates
  /// outside the grid; no value is stored in either case.
  /// </summary>
  public static bool put_VmdArea_rect_ex_304(int no, int area, string ss)
  {
    bool result;
    if (SaCamStdafx2.ssNULL(ss))
    {
      result = false;
    }
    else
    {
      // Expected form is "[x1,y1],[x2,y2]". Each search starts after the previous delimiter, so
      // the pieces must appear in this order. For example "[0,0],[319,239]" gives qx1=0,
      // qy1=0, qx2=319, qy2=239.
      int com_pos_1 = ss.IndexOf("[", 0);
      int com_pos_2 = ss.IndexOf(",", com_pos_1 + 1);
      int com_pos_3 = ss.IndexOf("],[", com_pos_2 + 1);
      int com_pos_4 = ss.IndexOf(",", com_pos_3 + 3);
      int com_pos_5 = ss.IndexOf("]", com_pos_4 + 1);
      // Each delimiter position must be found; a -1 from any of the five searches makes the string
      // invalid.
      if (com_pos_1 >= 0 && com_pos_2 >= 0 && com_pos_3 >= 0 && com_pos_4 >= 0 && com_pos_5 >= 0)
      {
        string workx1 = ss.Substring(com_pos_1 + 1, com_pos_2 - com_pos_1 - 1);
        // Each coordinate text must pass CheckStringNum before Convert.ToUInt16 is called on it,
        // and checking stops at the first piece that fails.
        if (!SaCamStdafx2.CheckStringNum(workx1))
        {
          result = false;
        }
        else
        {
          int qx1 = Convert.ToUInt16(workx1);
          string worky1 = ss.Substring(com_pos_2 + 1, com_pos_3 - com_pos_2 - 1);
          if (!SaCamStdafx2.CheckStringNum(worky1))
          {
            result = false;
          }
          else
          {
            int qy1 = Convert.ToUInt16(worky1);
            // The +3 and -3 skip over the three-character "],[" separator between the two corner
            // points.
            string workx2 = ss.Substring(com_pos_3 + 3, com_pos_4 - com_pos_3 - 3);
            if (!SaCamStdafx2.CheckStringNum(workx2))
            {
              result = false;
            }
            else
            {
              int qx2 = Convert.ToUInt16(workx2);
              string worky2 = ss.Substring(com_pos_4 + 1, com_pos_5 - com_pos_4 - 1);
              if (!SaCamStdafx2.CheckStringNum(worky2))
              {
                result = false;
              }
              else
              {
                int qy2 = Convert.ToUInt16(worky2);
                // The four parsed numbers go straight to the grid check; for "[0,0],[320,10]" qx2
                // is 320 and the result is false.
                result = (CamNT304Ext.chk_VmdArea_rect_304(qx1, qy1, qx2, qy2));
              }
            }
          }
        }
      }
      else
      {
        result = false;
      }
    }
    return result;
  }
  
  /// <summary>
  /// Logs only when parsing or the range check fails. Areas 0, 1 and 2 get their own messages, and
  /// any other area number, including negative ones, gets the fourth text.
  /// </summary>
  public static void put_VmdArea_rect_304(int no, int area, string ss)
  {
    if (!CamNT304Ext.put_VmdArea_rect_ex_304(no, area, ss))
    {
      string text;
      if (area == 0)
      {
        text = SaCamStrData.TXT_13350300;
      }
      else if (area == 1)
      {
        text = SaCamStrData.TXT_13350500;
      }
      else if (area == 2)
      {
        text = SaCamStrData.TXT_13350700;
      }
      else
      {
        text = SaCamStrData.TXT_13350900;
      }
      SaCamStdafx2.errpr_log(no, text);
    }
  }
  
  /// <summary>
  /// The limits describe a 320 by 240 grid: x may be 0 to 319 and y 0 to 239. The corners are
  /// checked independently, so no order between them is required.
  /// </summary>
  public static bool chk_VmdArea_rect_304(int x1, int y1, int x2, int y2)
  {
    // The ushort cast keeps the low 16 bits; values from put_VmdArea_rect_ex_304 are already 0 to
    // 65535, so for them it changes nothing.
    if ((ushort)x1 > 319)
    {
      return false;
    }
    if ((ushort)y1 > 239)
    {
      return false;
    }
    if ((ushort)x2 > 319)
    {
      return false;
    }
    bool result;
    if ((ushort)y2 > 239)
    {
      result = false;
    }
    else
    {
      result = true;
    }
    return result;
  }
  
  public static int get_ucState_304(int no, int area)
  {
    return 0;
  }
  
  /// <summary>
  /// The area number picks one of four message texts in the same way as put_VmdArea_rect_304, with
  /// areas above 2 sharing the last one.
  /// </summary>
  public static void put_ucState_304(int no, int area, int v)
  {
    if (v != 1 && 
      v != 0)
    {
      string text;
      if (area == 0)
      {
        text = SaCamStrData.TXT_13350400;
      }
      else if (area == 1)
      {
        text = SaCamStrData.TXT_13350600;
      }
      else if (area == 2)
      {
        text = SaCamStrData.TXT_13350800;
      }
      else
      {
        text = SaCamStrData.TXT_13351000;
      }
      SaCamStdafx2.errpr_log(no, text);
    }
  }
  
  public static bool chk_ucState_304(int ucVal)
  {
    return ucVal == 1 || ucVal == 0;
  }
  
  public static int get_ucVmdSensitivity_304(int no)
  {
    return 0;
  }
  
  /// <summary>
  /// The allowed levels are 1, 2 and 3; 0 is logged.
  /// </summary>
  public static void put_ucVmdSensitivity_304(int no, int v)
  {
    if (v != 3 && 
      v != 2 && 
      v != 1)
    {
      SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_13351100);
    }
  }
  
  public static bool chk_ucVmdSensitivity_304(int ucVal)
  {
    return 
      ucVal == 3 || 
        ucVal == 2 || 
        ucVal == 1;
  }
  
  public static int get_ucMailNoticeSet_304(int no)
  {
    return 0;
  }
  
  public static void put_ucMailNoticeSet_304(int no, int v)
  {
    if (v != 1 && 
      v != 0)
    {
      SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12360100);
    }
  }
  
  public static bool chk_ucMailNoticeSet_304(int ucVal)
  {
    return ucVal == 1 || ucVal == 0;
  }
  
  public static int get_ucPictAttach_304(int no)
  {
    return 0;
  }
  
  public static void put_ucPictAttach_304(int no, int v)
  {
    if (v != 1 && 
      v != 0)
    {
      SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12360200);
    }
  }
  
  public static bool chk_ucPictAttach_304(int ucVal)
  {
    return ucVal == 1 || ucVal == 0;
  }
  
  public static int get_ucMlSet_304(int no, int mail_no)
  {
    return 0;
  }
  
  public static bool chk_ucMlSet_304(int ucVal)
  {
    return ucVal == 1 || ucVal == 0;
  }
  
  public static int get_ucMailDiagnosis_304(int no, int mail_no)
  {
    return 0;
  }
  
  public static bool chk_ucMailDiagnosis_304(int ucVal)
  {
    return ucVal == 1 || ucVal == 0;
  }
  
  public static string get_sMailNotice_304(int no, int mail_no)
  {
    return "";
  }
  
  public static string get_sMailSubject_304(int no)
  {
    SaCamStdafx2.Get_camVersion(no);
    return "";
  }
  
  public static string get_sMailText_304(int no)
  {
    SaCamStdafx2.Get_camVersion(no);
    return "";
  }
  
  public static bool chk_ucOrigAlarm_304(int ucVal)
  {
    return ucVal == 1 || ucVal == 0;
  }
  
  public static bool chk_usNoticePort_304(int uhVal)
  {
    return Module1.akj((uint)uhVal, 0);
  }
  
  public static bool chk_usRetryNum_304(int uhVal)
  {
    // Only the low 16 bits are compared, so 0 to 30 pass, and 65536 passes as 0.
    return (ushort)uhVal <= 30U;
  }
  
  public static bool chk_ucAddSet_304(int ucVal)
  {
    return ucVal == 1 || ucVal == 0;
  }
  
  public static bool chk_ucIpDiagnosis_304(int ucVal)
  {
    return ucVal == 1 || ucVal == 0;
  }
  
  public static int get_UserData_ucAuthUser_304(int no)
  {
    return 0;
  }
  
  public static void put_UserData_ucAuthUser_304(int no, int v)
  {
    if (v != 1 && 
      v != 0)
    {
      SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12410100);
    }
  }
  
  public static bool chk_ucAuthUser_304(int ucVal)
  {
    return ucVal == 1 || ucVal == 0;
  }
  
  public static bool chk_UserData_ucAccessLevel_304(int ucVal)
  {
    // 1, 2 and 4 are the accepted access levels, each a single bit; combinations such as 3 are
    // rejected.
    return ucVal == 4 || ucVal == 2 || ucVal == 1;
  }
  
  public static int get_AuthHost_ucAuthHost_304(int no)
  {
    return 0;
  }
  
  public static void put_AuthHost_ucAuthHost_304(int no, int v)
  {
    if (v != 1 && 
      v != 0)
    {
      SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12420100);
    }
  }
  
  public static bool chk_AuthHost_ucAuthHost_304(int ucVal)
  {
    return ucVal == 1 || ucVal == 0;
  }
  
  public static bool chk_ucAuthHost_sHostAddress_304(int no)
  {
    return true;
  }
  
  public static string get_AuthHost_sHostAddress_304(int no, int h)
  {
    return "";
  }
  
  public static int get_AuthHost_ucAccessLevel_304(int no, int h)
  {
    return 0;
  }
  
  /// <summary>
  /// h picks the host entry, and the message names it as h + 1, so host 0 appears as 1.
  /// </summary>
  public static void put_AuthHost_ucAccessLevel_304(int no, int h, int v)
  {
    if (v != 4 && 
      v != 2 && 
      v != 1)
    {
      SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12420300.Replace("#n", Convert.ToString(h + 1)));
    }
  }
  
  public static bool chk_AuthHost_ucAccessLevel_304(int ucVal)
  {
    return ucVal == 4 || ucVal == 2 || ucVal == 1;
  }
  
  public static string get_sSmtpAddress_304(int no)
  {
    return "";
  }
  
  public static string get_sPopAddress_304(int no)
  {
    return "";
  }
  
  public static void put_sPopAddress_304(int no, string ss)
  {
    if (SaCamStdafx2.Del_Ck(no, ss))
    {
      SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12510200);
    }
    else
    {
      SaCamStdafx2.Del_K(no, ss);
      SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12510200);
    }
  }
  
  public static int get_SrvMail_ucAuth_304(int no)
  {
    return 0;
  }
  
  /// <summary>
  /// Three allowed codes, 0, 1 and 2, with the same list as chk_ucAuth_304.
  /// </summary>
  public static void put_SrvMail_ucAuth_304(int no, int v)
  {
    if (v != 0 && 
      v != 1 && 
      v != 2)
    {
      SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12510300);
    }
  }
  
  public static bool chk_ucAuth_304(int ucVal)
  {
    return 
      ucVal == 0 || 
        ucVal == 1 || 
        ucVal == 2;
  }
  
  public static string get_SrvMail_sUserName_304(int no)
  {
    return "";
  }
  
  public static void put_SrvMail_sUserName_304(int no, string ss)
  {
    if (SaCamStdafx2.Del_Ck(no, ss))
    {
      SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12510400);
    }
    else
    {
      SaCamStdafx2.Del_K(no, ss);
      SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12510400);
    }
  }
  
  public static string get_SrvMail_sPassword_304(int no)
  {
    return "";
  }
  
  public static string get_sSendPersonAddress_304(int no)
  {
    return "";
  }
  
  public static string get_sFtpServerAddress_304(int no)
  {
    return "";
  }
  
  public static string get_FtpServer_sUserName_304(int no)
  {
    return "";
  }
  
  public static string get_FtpServer_sPassword_304(int no)
  {
    return "";
  }
  
  public static int get_FtpServer_uhPortNum_304(int no)
  {
    return 0;
  }
  
  /// <summary>
  /// The port test itself is chk_FtpServer_uhPortNum_304; this setter only reports its result.
  /// </summary>
  public static void put_FtpServer_uhPortNum_304(int no, int v)
  {
    if (!CamNT304Ext.chk_FtpServer_uhPortNum_304(v))
    {
      SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12520400);
    }
  }
  
  public static int get_FtpServer_ucMode_304(int no)
  {
    return 0;
  }
  
  public static void put_FtpServer_ucMode_304(int no, int v)
  {
    if (v != 1 && 
      v != 0)
    {
      SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12520500);
    }
  }
  
  public static bool chk_FtpServer_ucMode_304(int ucVal)
  {
    return ucVal == 1 || ucVal == 0;
  }
  
  public static bool chk_ucDhcp_304(int ucVal)
  {
    return ucVal == 1 || ucVal == 0;
  }
  
  public static string get_sIpAddress_s_addr_304(int no)
  {
    return "";
  }
  
  public static bool chk_sIpAddress_s_addr_304(uint addr)
  {
    byte b = (byte)(addr >> 24);
    byte b2 = (byte)addr;
    bool result;
    if (b2 >= 224U || b2 == 0 || b == 0 || b == 255)
    {
      result = false;
    }
    else if (b2 == 127 && (byte)(addr >> 8) == 0 && (byte)(addr >> 16) == 0 && b == 1)
    {
      result = false;
    }
    else
    {
      result = true;
    }
    return result;
  }
  
  public static string get_sSubnetMask_s_addr_304(int no)
  {
    return "";
  }
  
  public static bool chk_sSubnetMask_s_addr_304(uint addr)
  {
    byte b = (byte)(addr >> 24);
    byte b2 = (byte)(addr >> 16);
    byte b3 = (byte)(addr >> 8);
    byte b4 = (byte)addr;
    bool result;
    if (b4 == 0)
    {
      if (b3 == 0 && b2 == 0 && b == 0)
      {
        result = false;
        return result;
      }
    }
    else if (b4 == 127 && b3 == 0 && b2 == 0 && b == 1)
    {
      result = false;
      return result;
    }
    result = true;
    return result;
  }
  
  public static string get_sDefaultGateway_s_addr_304(int no)
  {
    return "";
  }
  
  public static bool chk_sDefaultGateway_s_addr_304(uint addr)
  {
    byte b = (byte)(addr >> 24);
    byte b2 = (byte)addr;
    bool result;
    if (b2 >= 224U || b2 == 0 || b == 0 || b == 255)
    {
      result = false;
    }
    else if (b2 == 127 && (byte)(addr >> 8) == 0 && (byte)(addr >> 16) == 0 && b == 1)
    {
      result = false;
    }
    else
    {
      result = true;
    }
    return result;
  }
  
  /// <summary>
  /// The default 3 is one of the two values that chk_ucDns_304 accepts.
  /// </summary>
  public static int get_ucDns_304(int no)
  {
    return 3;
  }
  
  public static void put_ucDns_304(int no, int v)
  {
    if (v != 2 && 
      v != 3)
    {
      SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12610600);
    }
  }
  
  public static bool chk_ucDns_304(int ucVal)
  {
    return ucVal == 2 || ucVal == 3;
  }
  
  public static string get_sPrimaryServer_s_addr_304(int no)
  {
    return "";
  }
  
  public static bool chk_sPrimaryServer_s_addr_304(uint addr)
  {
    byte b = (byte)(addr >> 24);
    byte b2 = (byte)(addr >> 16);
    byte b3 = (byte)(addr >> 8);
    byte b4 = (byte)addr;
    bool result;
    if (b4 == 0)
    {
      if (b3 > 0 || b2 > 0U || b > 0)
      {
        result = false;
        return result;
      }
    }
    else
    {
      if (b4 >= 224U)
      {
        result = false;
        return result;
      }
      if (b == 0 || b == 255)
      {
        result = false;
        return result;
      }
      if (b4 == 127 && b3 == 0 && b2 == 0 && b == 1)
      {
        result = false;
        return result;
      }
    }
    result = true;
    return result;
  }
  
  public static string get_sSecondServer_s_addr_304(int no)
  {
    return "";
  }
  
  /// <summary>
  /// Same rules as the primary server check, including acceptance of the all-zero address.
  /// </summary>
  public static bool chk_sSecondServer_s_addr_304(uint addr)
  {
    byte b = (byte)(addr >> 24);
    byte b2 = (byte)(addr >> 16);
    byte b3 = (byte)(addr >> 8);
    byte b4 = (byte)addr;
    bool result;
    if (b4 == 0)
    {
      if (b3 > 0 || b2 > 0U || b > 0)
      {
        result = false;
        return result;
      }
    }
    else
    {
      if (b4 >= 224U)
      {
        result = false;
        return result;
      }
      if (b == 0 || b == 255)
      {
        result = false;
        return result;
      }
      if (b4 == 127 && b3 == 0 && b2 == 0 && b == 1)
      {
        result = false;
        return result;
      }
    }
    result = true;
    return result;
  }
  
  public static bool chk_ucCrspSpeed_304(int ucVal)
  {
    return 
      ucVal == 1 || 
        ucVal == 2 || 
        ucVal == 3 || 
        ucVal == 4 || 
        ucVal == 5;
  }
  
  public static int get_uhFtpserver_304(int no)
  {
    return 0;
  }
  
  public static void put_uhFtpserver_304(int no, int v)
  {
    if (v != 1 && 
      v != 0)
    {
      SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12611000);
    }
  }
  
  public static bool chk_uhFtpserver_304(int ucVal)
  {
    return ucVal == 1 || ucVal == 0;
  }
  
  public static int get_sDistQuantCtrl_304(int no)
  {
    return 0;
  }
  
  /// <summary>
  /// The allowed values are 1 to 7 plus 65535; get_sDistQuantCtrl2_304 turns each into a rate.
  /// </summary>
  public static void put_sDistQuantCtrl_304(int no, int v)
  {
    if (v != 65535 && 
      v != 1 && 
      v != 2 && 
      v != 3 && 
      v != 4 && 
      v != 5 && 
      v != 6 && 
      v != 7)
    {
      SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12611100);
    }
  }
  
  public static bool chk_sDistQuantCtrl_304(int hVal)
  {
    return 
      hVal == 65535 || 
        hVal == 1 || 
        hVal == 2 || 
        hVal == 3 || 
        hVal == 4 || 
        hVal == 5 || 
        hVal == 6 || 
        hVal == 7;
  }
  
  public static int get_ucUseDdns_304(int no)
  {
    return 0;
  }
  
  public static bool chk_ucUseDdns_304(int ucVal)
  {
    return ucVal == 1 || ucVal == 0;
  }
  
  public static string get_sHostName_304(int no)
  {
    return "";
  }
  
  public static string get_sUserName_304(int no)
  {
    return "";
  }
  
  public static string get_sPassword_304(int no)
  {
    return "";
  }
  
  public static int get_sServerAccess_304(int no)
  {
    return 0;
  }
  
  /// <summary>
  /// Six allowed values, from 1 to 1440; for example 120 is logged.
  /// </summary>
  public static void put_sServerAccess_304(int no, int v)
  {
    if (v != 1 && 
      v != 10 && 
      v != 30 && 
      v != 60 && 
      v != 360 && 
      v != 1440)
    {
      SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12620500);
    }
  }
  
  public static bool chk_sServerAccess_304(int uhVal)
  {
    return 
      uhVal == 1 || 
        uhVal == 10 || 
        uhVal == 30 || 
        uhVal == 60 || 
        uhVal == 360 || 
        uhVal == 1440;
  }
  
  public static string get_sCommunity_304(int no)
  {
    // Unlike get_camType_304 there is no empty check here, so the result of get_sCommunityE_304
    // always goes through Add_K.
    return SaCamStdafx2.Add_K(no, CamNT304Ext.get_sCommunityE_304(no));
  }
  
  public static string get_sSysname_304(int no)
  {
    return SaCamStdafx2.Add_K(no, CamNT304Ext.get_sSysnameE_304(no));
  }
  
  public static void put_sSyslocation_304(int no, string ss)
  {
    if (SaCamStdafx2.Del_Ck(no, ss))
    {
      SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12630300);
    }
    else
    {
      ss = SaCamStdafx2.Del_K(no, ss);
      if (!CamNT304Ext.chk_sSyslocation_304(no, ss))
      {
        SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12630300);
      }
      else
      {
        SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12630300);
      }
    }
  }
  
  public static string get_sSyscontact_304(int no)
  {
    return SaCamStdafx2.Add_K(no, CamNT304Ext.get_sSyscontactE_304(no));
  }
  
  public static int get_ucRegularSend_304(int no)
  {
    return 0;
  }
  
  public static bool chk_ucRegularSend_304(int ucVal)
  {
    return ucVal == 1 || ucVal == 0;
  }
  
  public static string get_sDirectoryName_304(int no)
  {
    return "";
  }
  
  public static string get_FtpRsltion_sFilename_304(int no)
  {
    return "";
  }
  
  public static int get_ucFilenameForm_304(int no)
  {
    return 0;
  }
  
  /// <summary>
  /// Logs TXT_12640400 unless v is 0 or 1.
  /// </summary>
  public static void put_ucFilenameForm_304(int no, int v)
  {
    if (v != 1 && 
      v != 0)
    {
      SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12640400);
    }
  }
  
  public static bool chk_ucFilenameForm_304(int ucVal)
  {
    return ucVal == 1 || ucVal == 0;
  }
  
  public static int get_lTcIntl_304(int no)
  {
    return 0;
  }
  
  public static void put_lTcIntl_304(int no, int v)
  {
    if (!CamNT304Ext.chk_lTcIntl_304(v))
    {
      SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12640500);
    }
  }
  
  public static bool chk_lTcIntl_304(int uhVal)
  {
    // 28 allowed intervals, from 1 to 86400; values between steps, such as 7 or 45, return false.
    return 
      uhVal == 1 || 
        uhVal == 2 || 
        uhVal == 3 || 
        uhVal == 4 || 
        uhVal == 5 || 
        uhVal == 6 || 
        uhVal == 10 || 
        uhVal == 15 || 
        uhVal == 20 || 
        uhVal == 30 || 
        uhVal == 60 || 
        uhVal == 120 || 
        uhVal == 180 || 
        uhVal == 240 || 
        uhVal == 300 || 
        uhVal == 360 || 
        uhVal == 600 || 
        uhVal == 900 || 
        uhVal == 1200 || 
        uhVal == 1800 || 
        uhVal == 3600 || 
        uhVal == 5400 || 
        uhVal == 7200 || 
        uhVal == 10800 || 
        uhVal == 14400 || 
        uhVal == 21600 || 
        uhVal == 43200 || 
        uhVal == 86400;
  }
  
  public static int get_ucFtpResolution_304(int no)
  {
    return 0;
  }
  
  /// <summary>
  /// This setting uses 1 and 2; 0 is logged.
  /// </summary>
  public static void put_ucFtpResolution_304(int no, int v)
  {
    if (v != 1 && 
      v != 2)
    {
      SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12640600);
    }
  }
  
  public static bool chk_ucFtpResolution_304(int uhVal)
  {
    return uhVal == 1 || uhVal == 2;
  }
  
  /// <summary>
  /// The 16-bit value holds the hour in its high byte and the minute in its low byte: 3614 splits
  /// into 14 and 30. Here the value is 0, so both parts are built from 0.
  /// </summary>
  public static string get_Ftp_Time_start_304(int no, int m)
  {
    int usVal = 0;
    usVal &= 65535;
    string result = SaCamStdafx2.Add_K(no, 
      SaCamStdafx2.__z_box2(usVal / 256) + 
        ":" + 
        SaCamStdafx2.__z_box2(usVal % 256));
    return result;
  }
  
  public static void put_Ftp_Time_start_304(int no, int m, string ss)
  {
    if (SaCamStdafx2.Del_Ck(no, ss))
    {
      SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12640700.Replace("#n", Convert.ToString(m + 1)));
    }
    else
    {
      ss = SaCamStdafx2.Del_K(no, ss);
      // A string without ':' makes IndexOf return -1 and is logged as invalid. Only "h:m"
      // input reaches the range check.
      int colon = ss.IndexOf(":", 0);
      int length = ss.Length;
      string hourText = colon < 0 ? "" : ss.Substring(0, colon);
      // When there is no colon, colon + 1 is 0 and this takes the whole string, but the colon >= 0
      // test below still rejects it.
      string minuteText = ss.Substring(colon + 1, length - colon - 1);
      if (colon >= 0 && SaCamStdafx2.CheckStringNum(hourText) && SaCamStdafx2.CheckStringNum(minuteText))
      {
        // Both parts have passed CheckStringNum; chk_Ftp_Time_start_304 then limits the hour to 0
        // to 23 and the minute to 0 to 59.
        ushort hour = Convert.ToUInt16(hourText);
        int min = Convert.ToUInt16(minuteText);
        if (CamNT304Ext.chk_Ftp_Time_start_304((int)hour, min))
        {
          // A valid time such as "7:05" returns here and no message is logged; "24:00" falls
          // through to the log calls.
          return;
        }
      }
      SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12640700);
      SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12640700.Replace("#n", Convert.ToString(m + 1)));
    }
  }
  
  public static bool chk_Ftp_Time_start_304(int hour, int min)
  {
    return 
      (ushort)hour <= 23 && 
      (ushort)min <= 59;
  }
  
  public static string get_Ftp_Time_end_304(int no, int m)
  {
    int usVal = 0;
    usVal &= 65535;
    string result = SaCamStdafx2.Add_K(no, 
      SaCamStdafx2.__z_box2(usVal / 256) + 
        ":" + 
        SaCamStdafx2.__z_box2(usVal % 256));
    return result;
  }
  
  /// <summary>
  /// Parses "h:m" in the same way as put_Ftp_Time_start_304, but on failure it logs only the
  /// numbered message, with #n set to m + 1.
  /// </summary>
  public static void put_Ftp_Time_end_304(int no, int m, string ss)
  {
    if (SaCamStdafx2.Del_Ck(no, ss))
    {
      SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12640800.Replace("#n", Convert.ToString(m + 1)));
    }
    else
    {
      ss = SaCamStdafx2.Del_K(no, ss);
      int colon = ss.IndexOf(":", 0);
      int length = ss.Length;
      string hourText = colon < 0 ? "" : ss.Substring(0, colon);
      string minuteText = ss.Substring(colon + 1, length - colon - 1);
      if (colon >= 0 && SaCamStdafx2.CheckStringNum(hourText) && SaCamStdafx2.CheckStringNum(minuteText))
      {
        ushort hour = Convert.ToUInt16(hourText);
        int min = Convert.ToUInt16(minuteText);
        if (CamNT304Ext.chk_Ftp_Time_end_304((int)hour, min))
        {
          return;
        }
      }
      SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12640800.Replace("#n", Convert.ToString(m + 1)));
    }
  }
  
  /// <summary>
  /// The hour must be 0 to 23 and the minute 0 to 59, each compared after a cut to 16 bits.
  /// </summary>
  public static bool chk_Ftp_Time_end_304(int hour, int min)
  {
    return 
      (ushort)hour <= 23 && 
      (ushort)min <= 59;
  }
  
  public static int get_Ftp_Time_ucDay_304(int no, int m)
  {
    return 0;
  }
  
  public static void put_Ftp_Time_ucDay_304(int no, int m, int v)
  {
  }
  
  public static int get_ucTimeMode_304(int no, int m)
  {
    return 0;
  }
  
  /// <summary>
  /// Modes 1 and 2 are allowed, and the message names the schedule entry as m + 1.
  /// </summary>
  public static void put_ucTimeMode_304(int no, int m, int v)
  {
    if (v != 1 && 
      v != 2)
    {
      SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12641000.Replace("#n", Convert.ToString(m + 1)));
    }
  }
  
  public static bool chk_ucTimeMode_304(int ucVal)
  {
    return ucVal == 1 || ucVal == 2;
  }
  
  public static int get_lMode_304(int no)
  {
    return 0;
  }
  
  public static void put_lMode_304(int no, int v)
  {
  }
  
  public static bool chk_lMode_304(int ucVal)
  {
    return ucVal == 1 || ucVal == 0;
  }
  
  public static string get_tblHttpAlm_sUrl_304(int no)
  {
    return "";
  }
  
  public static void put_tblHttpAlm_sUrl_304(int no, string ss)
  {
    if (SaCamStdafx2.Del_Ck(no, ss))
    {
      SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12691110);
    }
    else
    {
      ss = SaCamStdafx2.Del_K(no, ss);
      if (!CamNT304Ext.chk_tblHttpAlm_sUrl_304(ss))
      {
        SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12691110);
      }
      else
      {
        SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12691110);
      }
    }
  }
  
  public static string get_tblHttpAlm_sUserName_304(int no)
  {
    return "";
  }
  
  public static void put_tblHttpAlm_sUserName_304(int no, string ss)
  {
    if (SaCamStdafx2.Del_Ck(no, ss))
    {
      SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12691200);
    }
    else
    {
      ss = SaCamStdafx2.Del_K(no, ss);
      if (!CamNT304Ext.chk_tblHttpAlm_sUserName_304(ss))
      {
        SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12691200);
      }
      else
      {
        SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12691200);
      }
    }
  }
  
  public static string get_tblHttpAlm_sPassword_304(int no)
  {
    return "";
  }
  
  public static void put_tblHttpAlm_sPassword_304(int no, string ss)
  {
    if (SaCamStdafx2.Del_Ck(no, ss))
    {
      string o = SaCamStrData.TXT_12691300;
      SaCamStdafx2.errpr_log(no, o);
    }
    else
    {
      ss = SaCamStdafx2.Del_K(no, ss);
      if (!CamNT304Ext.chk_tblHttpAlm_sPassword_304(ss))
      {
        string o2 = SaCamStrData.TXT_12691300;
        SaCamStdafx2.errpr_log(no, o2);
      }
      else
      {
        string o3 = SaCamStrData.TXT_12691300;
        SaCamStdafx2.errpr_log(no, o3);
      }
    }
  }
  
  public static int get_sIpAddress_s_addr1_304(int no)
  {
    return 0;
  }
  
  public static int get_sIpAddress_s_addr2_304(int no)
  {
    return 0;
  }
  
  public static int get_sIpAddress_s_addr3_304(int no)
  {
    return 0;
  }
  
  public static int get_sIpAddress_s_addr4_304(int no)
  {
    return 0;
  }
  
  /// <summary>
  /// Indices from 258 upward give an empty string, and lower indices give "0"; 257 is the last
  /// index that gives "0".
  /// </summary>
  public static string get_iBandWidth_304(int c)
  {
    return (c >= 258) ? "" : "0";
  }
  
  /// <summary>
  /// Codes 1 to 5 double from 64 up to 1024, 6 gives 1536, 7 gives 2048 and 8 gives 3072. Every
  /// other value, including codes 9 and 10 from chk_uhMpegBandwidth_304, falls to 4096.
  /// </summary>
  public static int get_uhMpegBandwidth2_304(int uhMpegBandwidth)
  {
    int result;
    if (uhMpegBandwidth == 1)
    {
      result = 64;
    }
    else if (uhMpegBandwidth == 2)
    {
      result = 128;
    }
    else if (uhMpegBandwidth == 3)
    {
      result = 256;
    }
    else if (uhMpegBandwidth == 4)
    {
      result = 512;
    }
    else if (uhMpegBandwidth == 5)
    {
      result = 1024;
    }
    else if (uhMpegBandwidth == 6)
    {
      result = 1536;
    }
    else if (uhMpegBandwidth == 7)
    {
      result = 2048;
    }
    else if (uhMpegBandwidth == 8)
    {
      result = 3072;
    }
    else
    {
      result = 4096;
    }
    return result;
  }
  
  /// <summary>
  /// Code n from 1 to 7 gives 64 times 2 to the power n - 1, so 1 gives 64 and 7 gives 4096. Any
  /// other value, including the 65535 that chk_sDistQuantCtrl_304 allows, gives 10000.
  /// </summary>
  public static int get_sDistQuantCtrl2_304(int sDistQuantCtrl)
  {
    int result;
    if (sDistQuantCtrl == 1)
    {
      result = 64;
    }
    else if (sDistQuantCtrl == 2)
    {
      result = 128;
    }
    else if (sDistQuantCtrl == 3)
    {
      result = 256;
    }
    else if (sDistQuantCtrl == 4)
    {
      result = 512;
    }
    else if (sDistQuantCtrl == 5)
    {
      result = 1024;
    }
    else if (sDistQuantCtrl == 6)
    {
      result = 2048;
    }
    else if (sDistQuantCtrl == 7)
    {
      result = 4096;
    }
    else
    {
      result = 10000;
    }
    return result;
  }
  
  public static void set_host_my_adr_304(int c, string myIP)
  {
    // Indices of 258 and above skip the loop.
    if (c < 258)
    {
      int num = 0;
      string strA = null;
      // string.Compare(null, null) is 0, so a null myIP ends the loop at once. Any other myIP runs
      // eight passes before the break; nothing outside the method changes.
      while (string.Compare(strA, myIP) != 0)
      {
        num++;
        if (num >= 8)
        {
          break;
        }
      }
    }
  }
  
  public static void chk_host_my_adr_304()
  {
    string anotherString = null;
    // getIPAddress is called once, before the loop.
    string text = SaCamStdafx2.getIPAddress();
    // num starts at 256 and drops by one each pass, so the do-while runs exactly 256 times.
    uint num = 256U;
    do
    {
      int num2 = string.Compare(anotherString, text);
      num -= 1U;
    }
    while (num > 0U);
  }
  
  public static void set_sysD304_uhFtpserver(int c, int v)
  {
  }
  
  public static int get_sysD304_uhFtpserver(int c)
  {
    return 0;
  }
  
  public static int test_size_304()
  {
    // Debug.WriteLine is compiled only when DEBUG is defined; it prints the same 12412 that
    // len_sysD304 returns, and the method returns 0.
    Debug.WriteLine(string.Format("sizeof( TCNF_FileSystem3 ) = {0}", Convert.ToString(12412)));
    return 0;
  }
  
  public static short get_HttpPortNum_304(int no)
  {
    return 0;
  }
  
  public static bool get_ubDhcp_304(int no)
  {
    return true;
  }
  
  /// <summary>
  /// The file is rewritten in place with its first 3 bytes dropped. The whole file is read
  /// before the rewrite.
  /// </summary>
  public static int ConvertToUpLoadFile(string @file)
  {
    byte[] array = null;
    // The file is opened with FileMode.Open, so it must already exist.
    BinaryReader binaryReader = new BinaryReader(File.Open(@file, FileMode.Open));
    try
    {
      // The whole stream length, cast to int, is read into memory in one call, before the file is
      // reopened for writing.
      array = binaryReader.ReadBytes((int)binaryReader.BaseStream.Length);
    }
    catch (EndOfStreamException ex)
    {
      Console.WriteLine("{0} caught and ignored. Using default values.", ex.GetType().Name);
    }
    finally
    {
      binaryReader.Close();
    }
    int num = 0;
    // Each byte moves three places toward the start. A 5-byte file [A,B,C,D,E] becomes [D,E,C,D,E]
    // after the loop and [D,E] after the resize. A file of exactly 3 bytes skips the loop and is
    // rewritten empty.
    if (0 < array.Length - 3)
    {
      do
      {
        array[num] = array[num + 3];
        num++;
      }
      while (num < array.Length - 3);
    }
    Array.Resize<byte>(ref array, array.Length - 3);
    // FileMode.Create truncates the existing file, so the shortened array replaces the old
    // contents completely.
    BinaryWriter binaryWriter = new BinaryWriter(File.Open(@file, FileMode.Create));
    try
    {
      binaryWriter.Write(array);
    }
    catch (EndOfStreamException ex2)
    {
      Console.WriteLine("{0} caught and ignored. Using default values.", ex2.GetType().Name);
    }
    finally
    {
      binaryWriter.Close();
    }
    // Returns 0 on every path that reaches this line.
    return 0;
  }
}
}
