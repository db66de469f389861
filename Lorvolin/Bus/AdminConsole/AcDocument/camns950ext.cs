/*
 * Validates the settings of a per-camera configuration record and builds the numbered list of
 * register-read commands sent to a camera. Most methods are predicates. Each returns true only
 * when a raw Int32 equals one of a fixed set of SaCamStdafx2 codes or falls in a numeric range,
 * often after being cut to 16 bits. The put_ methods either store strings into SaCamStdafx2 arrays
 * indexed by camera number, or call a matching _ex_950 routine and, when it fails, pass a message
 * with #n replaced by a 1-based position to errpr_log. The get_CAM_EVR_950 methods all expand the
 * rows of SaNS950cfg.CAM_EVR_950_DAT (address, length, chunk size) into consecutive command
 * numbers in the same order, so a number produced by one of them can be resolved by the others.
 * get_CAM_EVR_950_TBL uses them to step from one command to the next, skipping blocks when
 * get_preset_950 or get_Patrol_950 returns false for that camera.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcVariable;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    public partial class CamNS950Ext
    {
        private static Int32 edit_sel_950_no;

        /// <summary>
        /// The constructor is private and every shown member is static, so the class only groups
        /// static helpers and cannot be instantiated from outside.
        /// </summary>
        private CamNS950Ext()
        {
        }

        /// <summary>
        /// Returns a fixed 1000 that does not depend on the camera or its version.
        /// </summary>
        static public Int32 len_sys950Z()
        {
            return 1000;
        }


        /// <summary>
        /// The same 28872 is returned by TCNF_FileSystem950Size for camera versions of 130 and
        /// above and is printed by test_size_950. A change here must be repeated in both places to
        /// keep them in agreement.
        /// </summary>
        static public Int32 len_sysD950()
        {
            // 24572 + 530 + 508 + 2850 + 2812 = 31272 - 2400 = 28872
            return 28872;
        }

        /// <summary>
        /// Fixed 25684 that does not depend on camera or version; unlike len_sysD950, nothing else
        /// in this class repeats the value.
        /// </summary>
        static public Int32 len_sys950E1()
        {
            return 25684;
        }


        static public void AllDataCheck_950()
        {
        }

        /// <summary>
        /// Chooses the record size from the version read through SaCamStdafx2.Get_camVersion(no):
        /// version 129 yields 26128 and version 130 yields 28872. The test is strictly less than
        /// 130, so exactly 130 takes the larger size.
        /// </summary>
        static public Int32 TCNF_FileSystem950Size(Int32 no)
        {
            if (SaCamStdafx2.Get_camVersion(no) < 130)
            {
                return 26128;
            }
            return 28872;
        }


        /// <summary>
        /// Returns an empty string when camType[no] is null or empty, without calling Add_K.
        /// Otherwise the stored text is returned through Add_K(no, ...) rather than as stored;
        /// put_camType_950 runs Del_K before storing, so reads and writes pass through the paired
        /// helpers.
        /// </summary>
        static public String get_camType_950(Int32 no)
        {
            if (string.IsNullOrEmpty(SaCamStdafx2.camType[no]))
            {
                return "";
            }
            return SaCamStdafx2.Add_K(no, SaCamStdafx2.camType[no]);
        }

        /// <summary>
        /// Stores a camera type string for camera no and returns whether it was accepted. The steps
        /// run in a fixed order: a Del_Ck rejection returns false with the old value untouched,
        /// while every later rejection happens after the stored value has been cleared, leaving it
        /// empty.
        /// </summary>
        static public Boolean put_camType_950(Int32 no, String ss)
        {
            // Checked against the raw input, before Del_K changes it; a true result here means
            // rejection.
            if (SaCamStdafx2.Del_Ck(no, ss))
            {
                return false;
            }

            // Del_K's result replaces ss, so every later check and the copy see the converted
            // text, not the caller's.
            ss = SaCamStdafx2.Del_K(no, ss);

            // Clearing happens before the length checks, so an empty or over-long input erases the
            // previous value instead of keeping it.
            SaCamStdafx2.camType[no] = string.Empty;

            if ((ss == null) || (ss.Length == 0))
            {
                return false;
            }
            // Lengths of 1 to 50 characters after Del_K pass and 51 is rejected, the same 50 that
            // is handed to ssCharCopy below.
            if( ss.Length > 50 )
            {
                return false;
            }
            SaCamStdafx2.ssCharCopy( ref SaCamStdafx2.camType[no], ss, 50);	// #pragma 添字も注意

            return true;
        }

        /// <summary>
        /// Read side of the version string, with the same empty-string shortcut and Add_K
        /// conversion as get_camType_950.
        /// </summary>
        static public String get_camVersion_950(Int32 no)
        {
            if (string.IsNullOrEmpty(SaCamStdafx2.camVersion[no]))
            {
                return "";
            }
            return SaCamStdafx2.Add_K(no, SaCamStdafx2.camVersion[no]);
        }

        /// <summary>
        /// Same sequence as put_camType_950, applied to camVersion[no]. A Del_Ck rejection keeps
        /// the old value, an empty or over-50-character result after Del_K leaves the field
        /// cleared, and only 1 to 50 characters are copied in.
        /// </summary>
        static public Boolean put_camVersion_950(Int32 no, String ss)
        {
            if (SaCamStdafx2.Del_Ck( no, ss))
            {
                return false;
            }

            ss = SaCamStdafx2.Del_K(no, ss);

            SaCamStdafx2.camVersion[no] = string.Empty;

            if ((ss == null) || (ss.Length == 0))
            {
                return false;
            }
            if (ss.Length > 50)
            {
                return false;
            }
            SaCamStdafx2.ssCharCopy( ref SaCamStdafx2.camVersion[no], ss, 50 );	// #pragma 添字も注意

            return true;
        }

        /// <summary>
        /// Like most checks here, this compares against exact codes only. No ordering or range
        /// among the constants is assumed, and any value not listed, including a combination of two
        /// listed codes, returns false.
        /// </summary>
        static public Boolean chk_ucTimeDisp_950(Int32 usVal)
        {
            switch ( usVal )
            {
            case SaCamStdafx2.HRST_TIME_DISP_ON_:
            case SaCamStdafx2.HRST_TIME_DISP_DATE_ONLY_:
            case SaCamStdafx2.HRST_TIME_DISP_TIME_ONLY_:
                return true;
            }
            return false;
        }

        static public Boolean chk_ucDisplayFormat_950(Int32 usVal)
        {
            switch (usVal)
            {
            case SaCamStdafx2.HRST_DISPLAY_DATE_JAPAN:
            case SaCamStdafx2.HRST_DISPLAY_DATE_FOREIGN:
            case SaCamStdafx2.HRST_DISPLAY_DATE_US:
            case SaCamStdafx2.HRST_DISPLAY_DATE_USA2:
            case SaCamStdafx2.HRST_DISPLAY_DATE_EURO:
                return true;
            }
            return false;
        }

        static public Boolean chk_ucSummerTime_950(Int32 ucVal)
        {
            switch (ucVal)
            {
            case SaCamStdafx2.HRST_ENABLE_SUMMER_TIME_:
            case SaCamStdafx2.HRST_DISABLE_SUMMER_TIME_:
                return true;
            }
            return false;
        }

        static public Boolean chk_ucLed_950(Int32 ucVal)
        {
            switch (ucVal)
            {
            case SaCamStdafx2.HRST_LED_ON_:
            case SaCamStdafx2.HRST_LED_OFF_:
                return true;
            }
            return false;
        }

        /// <summary>
        /// Five positions are accepted: HRST_CHARDISP_POSI_DIRECT_ alongside the four corner codes.
        /// Rejection goes through an explicit default label, which has the same effect as the
        /// fall-out return used in the checks above.
        /// </summary>
        public static Boolean chk_ucCharPosition_950(Int32 ucVal)
        {
            switch (ucVal)
            {
            case SaCamStdafx2.HRST_CHARDISP_POSI_UP_LEFT_:
            case SaCamStdafx2.HRST_CHARDISP_POSI_UP_RIGHT_:
            case SaCamStdafx2.HRST_CHARDISP_POSI_DOWN_LEFT_:
            case SaCamStdafx2.HRST_CHARDISP_POSI_DOWN_RIGHT_:
            case SaCamStdafx2.HRST_CHARDISP_POSI_DIRECT_:
                return true;

            default:
                return false;
            }
        }

        public static Boolean chk_ucEventAlarm_950(Int32 ucVal)
        {
            switch (ucVal)
            {
            case SaCamStdafx2.HRST_EVENT_ALARM_ON_:
            case SaCamStdafx2.HRST_EVENT_ALARM_OFF_:
                return true;

            default:
                return false;
            }
        }
        /// <summary>
        /// Leaves the port test entirely to SaCamStdafx2.chk_port_no with 0 as its second argument.
        /// No even-number or window test is applied here, unlike the unicast and multicast port
        /// checks further down.
        /// </summary>
        public static Boolean chk_uhEventPort_950(Int32 ucVal)
        {
            return SaCamStdafx2.chk_port_no( ucVal, 0 );
        }

        public static Boolean chk_ucPluginDl_950(Int32 ucVal)
        {
            switch (ucVal)
            {
            case SaCamStdafx2.HRST_PLUGIN_DIRECT_:
            case SaCamStdafx2.HRST_PLUGIN_ONE_:
                return true;

            default:
                return false;
            }
        }

        public static Boolean chk_ucTimeRegulation_950(Int32 ucVal)
        {
            switch (ucVal)
            {
            case SaCamStdafx2.HRST_TIME_REGULATION_OFF_:
            case SaCamStdafx2.HRST_TIME_REGULATION_ON_:
                return true;

            default:
                return false;
            }
        }

        /// <summary>
        /// The Int32 is cut to its low 16 bits before the comparison, so -1 becomes 65535 and 65536
        /// becomes 0. Only the upper limit HRST_TIME_INTERVAL_TIMETABLE_MAX_ is tested, because an
        /// unsigned 16-bit value cannot be negative.
        /// </summary>
        public static Boolean chk_usGetInterval_950(Int32 ulVal)
        {
            if ((UInt16)ulVal > SaCamStdafx2.HRST_TIME_INTERVAL_TIMETABLE_MAX_)	// 2013/08/30    チェック範囲は23時間59分	TCNF_FileSystem.get_use_ntp() で面倒くさいチェック
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Accepts 1 through 0x49 (73) inclusive on the full Int32, with no truncation: 0, 74 and
        /// every negative value fail.
        /// </summary>
        public static Boolean chk_ucTimeZone_950(Int32 ulVal)
        {
            if (ulVal < 1 || ulVal > 0x49)
            {
                return false;
            }
            return true;
        }

        public static Boolean chk_uhSdcard_950(Int32 ucVal)
        {
            switch (ucVal)
            {
            case SaCamStdafx2.HRST_SD_CHK_OFF_:
            case SaCamStdafx2.HRST_SD_CHK_ON_:
                return true;

            default:
                return false;
            }
        }

        public static Boolean chk_uhNoticeRatio_950(Int32 uhVal)
        {
            switch (uhVal)
            {
            case SaCamStdafx2.HRST_SD_NOTICE_RATIO_NODISP_:
            case SaCamStdafx2.HRST_SD_NOTICE_RATIO_CLEAR_BYTE_20_:
            case SaCamStdafx2.HRST_SD_NOTICE_RATIO_CLEAR_BYTE_10_:
            case SaCamStdafx2.HRST_SD_NOTICE_RATIO_CLEAR_BYTE_5_:
            case SaCamStdafx2.HRST_SD_NOTICE_RATIO_CLEAR_BYTE_2_:
                return true;

            default:
                return false;
            }
        }


        public static Boolean chk_ucSdRecMode_950(Int32 usVal)
        {
            switch (usVal)
            {
            case SaCamStdafx2.HRST_SD_REC_BOOT_STOP_ONLY:
            case SaCamStdafx2.HRST_SD_REC_ALM_ON_ONLY:
            case SaCamStdafx2.HRST_SD_REC_ALL_OFF_STOP:
                return true;

            default:
                return false;
            }
        }

        public static Boolean chk_ucSdRecPtn_950(Int32 usVal)
        {
            switch (usVal)
            {
            case SaCamStdafx2.HRST_SD_REC_PTN_CONSECUTIVE:
            case SaCamStdafx2.HRST_SD_REC_PTN_WAKU:
                return true;

            default:
                return false;
            }
        }

        public static Boolean chk_hSdRecInterval_950(Int32 hVal)
        {
            switch (hVal)
            {
            case SaCamStdafx2.HRST_SD_REC_INTERVAL_CONSEC:
            case SaCamStdafx2.HRST_SD_REC_INTERVAL_07_5FPS:
            case SaCamStdafx2.HRST_SD_REC_INTERVAL_30_3FPS:
            case SaCamStdafx2.HRST_SD_REC_INTERVAL_50_2FPS:
            case SaCamStdafx2.HRST_SD_REC_INTERVAL_1S_1FPS:
                return true;

            default:
                return false;
            }
        }

        /// <summary>
        /// Twelve record-count codes pass, from HRST_SD_REC_NUM_10SEC to HRST_SD_REC_NUM_5000SEC.
        /// The check compares codes, not seconds, so a raw count such as 100 passes only if it
        /// happens to equal one of the constants.
        /// </summary>
        public static Boolean chk_uhSdRecNum_950(Int32 hVal)
        {
            switch (hVal)
            {
            case SaCamStdafx2.HRST_SD_REC_NUM_10SEC:
            case SaCamStdafx2.HRST_SD_REC_NUM_20SEC:
            case SaCamStdafx2.HRST_SD_REC_NUM_30SEC:
            case SaCamStdafx2.HRST_SD_REC_NUM_50SEC:
            case SaCamStdafx2.HRST_SD_REC_NUM_100SEC:
            case SaCamStdafx2.HRST_SD_REC_NUM_200SEC:
            case SaCamStdafx2.HRST_SD_REC_NUM_300SEC:
            case SaCamStdafx2.HRST_SD_REC_NUM_500SEC:
            case SaCamStdafx2.HRST_SD_REC_NUM_1000SEC:
            case SaCamStdafx2.HRST_SD_REC_NUM_2000SEC:
            case SaCamStdafx2.HRST_SD_REC_NUM_3000SEC:
            case SaCamStdafx2.HRST_SD_REC_NUM_5000SEC:
                return true;

            default:
                return false;
            }
        }

        public static Boolean chk_ucSdRecResolution_950(Int32 hVal)
        {
            switch (hVal)
            {
            case SaCamStdafx2.HRST_SD_REC_RESOLUTION_640_480:
            case SaCamStdafx2.HRST_SD_REC_RESOLUTION_320_240:
                return true;

            default:
                return false;
            }
        }


        /// <summary>
        /// The alarm, local and FTP log checks each accept just their own ON and OFF codes. A code
        /// from one set is accepted by another only if the two values are equal.
        /// </summary>
        public static Boolean chk_ucAlmLog_950A(Int32 ucVal)
        {
            switch (ucVal)
            {
            case SaCamStdafx2.HRST_ALM_LOG_OFF:
            case SaCamStdafx2.HRST_ALM_LOG_ON:
                return true;

            default:
                return false;
            }
        }

        public static Boolean chk_ucLocalLog_950A(Int32 ucVal)
        {
            switch (ucVal)
            {
            case SaCamStdafx2.HRST_LOCAL_LOG_OFF:
            case SaCamStdafx2.HRST_LOCAL_LOG_ON:
                return true;

            default:
                return false;
            }
        }

        public static Boolean chk_ucFtpLog_950A(Int32 ucVal)
        {
            switch (ucVal)
            {
            case SaCamStdafx2.HRST_FTP_LOG_OFF:
            case SaCamStdafx2.HRST_FTP_LOG_ON:
                return true;

            default:
                return false;
            }
        }


        /// <summary>
        /// Twelve JPEG interval codes pass, a mix of plain codes and _W and _6 variants. Matching
        /// is exact, so a newly defined interval code is rejected until a case for it is added
        /// here.
        /// </summary>
        public static Boolean chk_uhJpegInterval_950(Int32 hVal)
        {
            switch (hVal)
            {
            case SaCamStdafx2.HRST_JPEG_INTERVAL_NON_W:
            case SaCamStdafx2.HRST_JPEG_INTERVAL_05_W:
            case SaCamStdafx2.HRST_JPEG_INTERVAL_1:
            case SaCamStdafx2.HRST_JPEG_INTERVAL_2:
            case SaCamStdafx2.HRST_JPEG_INTERVAL_3_W:
            case SaCamStdafx2.HRST_JPEG_INTERVAL_5:
            case SaCamStdafx2.HRST_JPEG_INTERVAL_5_6:
            case SaCamStdafx2.HRST_JPEG_INTERVAL_10:
            case SaCamStdafx2.HRST_JPEG_INTERVAL_10_6:
            case SaCamStdafx2.HRST_JPEG_INTERVAL_20:
            case SaCamStdafx2.HRST_JPEG_INTERVAL_30:
            case SaCamStdafx2.HRST_JPEG_INTERVAL_50:
                return true;

            default:
                return false;
            }
        }

        /// <summary>
        /// Only QVGA and QQVGA pass here, while chk_ucResolutionAlarm_950 accepts VGA and QVGA. The
        /// same resolution code can therefore be valid for one field and rejected for the other.
        /// </summary>
        public static Boolean chk_uhJpegResolution_950(Int32 hVal)
        {
            switch (hVal)
            {
            case SaCamStdafx2.HRST_JPEG_RESOLUTION_QVGA:
            case SaCamStdafx2.HRST_JPEG_RESOLUTION_QQVGA:
                return true;

            default:
                return false;
            }
        }

        /// <summary>
        /// Only the upper end is tested, on the signed Int32. Values up to
        /// HRST_JPEG_QUALITY_10_LEVELS_ - 1 pass, so a level count of N gives a highest accepted
        /// value of N - 1.
        /// </summary>
        public static Boolean chk_uhJpegQuality_950(Int32 hVal)
        {
            if (hVal > SaCamStdafx2.HRST_JPEG_QUALITY_10_LEVELS_ - 1)
            {
                return false;
            }
            return true;
        }

        public static Boolean chk_uhMpegTransmit_950(Int32 hVal)
        {
            switch (hVal)
            {
            case SaCamStdafx2.HRST_MPEG_TRANSMIT_ON_:
            case SaCamStdafx2.HRST_MPEG_TRANSMIT_OFF_:
                return true;

            default:
                return false;
            }
        }

        /// <summary>
        /// Eleven bandwidth codes pass. get_uhMpegBandwidth2_950 has explicit kbps cases only for 1
        /// through 9 and maps anything else to 4096.
        /// </summary>
        public static Boolean chk_uhMpegBandwidth_950(Int32 hVal)
        {
            switch (hVal)
            {
            case SaCamStdafx2.HRST_MPEG_BANDWIDTH_64KBPS:
            case SaCamStdafx2.HRST_MPEG_BANDWIDTH_128KBPS:
            case SaCamStdafx2.HRST_MPEG_BANDWIDTH_256KBPS:
            case SaCamStdafx2.HRST_MPEG_BANDWIDTH_512KBPS:
            case SaCamStdafx2.HRST_MPEG_BANDWIDTH_1024KBPS:
            case SaCamStdafx2.HRST_MPEG_BANDWIDTH_1536KBPS:
            case SaCamStdafx2.HRST_MPEG_BANDWIDTH_2048KBPS:
            case SaCamStdafx2.HRST_MPEG_BANDWIDTH_3072KBPS:
            case SaCamStdafx2.HRST_MPEG_BANDWIDTH_4096KBPS:
            case SaCamStdafx2.HRST_MPEG_BANDWIDTH_6016KBPS:		// 2019/01/09
            case SaCamStdafx2.HRST_MPEG_BANDWIDTH_8124KBPS:		// 2019/01/09
                return true;

            default:
                return false;
            }
        }

        public static Boolean chk_uhMpegResolution_950(Int32 hVal)
        {
            switch (hVal)
            {
            case SaCamStdafx2.HRST_MPEG_RESOLUTION_VGA:
            case SaCamStdafx2.HRST_MPEG_RESOLUTION_QVGA:
                return true;

            default:
                return false;
            }
        }

        public static Boolean chk_uhMpegQuality_950(Int32 hVal)
        {
            switch (hVal)
            {
            case SaCamStdafx2.HRST_MPEG_QUALITY_LOW:
            case SaCamStdafx2.HRST_MPEG_QUALITY_MID:
            case SaCamStdafx2.HRST_MPEG_QUALITY_HIGH:
                return true;

            default:
                return false;
            }
        }

        /// <summary>
        /// Accepts 0 through 7 after truncation to 16 bits; for example 8 fails, and -1 becomes
        /// 65535 and fails.
        /// </summary>
        public static Boolean chk_uhMpegIvop_950(Int32 hVal)
        {
            if ((UInt16)hVal < 0 || (UInt16)hVal > 7)	// 2013/08/30
            {
                return false;
            }
			return true;
        }

        public static Boolean chk_uhMpegUnimulti_950(Int32 hVal)
        {
            switch (hVal)
            {
            case SaCamStdafx2.HRST_MPEG_UNIMULTI_UNICAST:
            case SaCamStdafx2.HRST_MPEG_UNIMULTI_MULTICAST:
            case SaCamStdafx2.HRST_MPEG_UNIMULTI_RTP:
                return true;

            default:
                return false;
            }
        }

        /// <summary>
        /// Three tests must all pass. First, the value must be even. Second, (UInt16)(64512 +
        /// uhVal) wraps so that 1024 maps to 0 and 50000 maps to 48976, which leaves even values
        /// 1024 through 50000 at or under the limit, while 1022 maps to 65534 and fails. Third,
        /// chk_port_no(uhVal, PORT_AUDIO) must accept it.
        /// </summary>
        public static Boolean chk_uhVideoUnicastPort_950(Int32 uhVal)
        {
            if((uhVal % 2) != 0 || (UInt16)(64512 + uhVal) > 48976 ||	// 2013/08/30 3000 -> 1024(TCP_PORT_NO_MIN_) 2014/07/25
            (!SaCamStdafx2.chk_port_no( uhVal, SaCamStdafx2.PORT_AUDIO )))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same rule as chk_uhVideoUnicastPort_950, including the PORT_AUDIO argument: an even
        /// value from 1024 to 50000 that chk_port_no also accepts. For example 1025 fails as odd,
        /// and 50002 fails because it maps to 48978.
        /// </summary>
        public static Boolean chk_uhAudioUnicastPort_950(Int32 uhVal)
        {
            if ((uhVal % 2) != 0 || (UInt16)(64512 + uhVal) > 48976 || (!SaCamStdafx2.chk_port_no(uhVal, SaCamStdafx2.PORT_AUDIO)))
            {
                return false;
            }
            return true;
        }

        public static Boolean chk_ucRtsp_950(Int32 ucVal)
        {
            switch (ucVal)
            {
            case SaCamStdafx2.HRST_RTSP_OFF_:
            case SaCamStdafx2.HRST_RTSP_ON_:
                return true;

            default:
                return false;
            }
        }

        public static Boolean chk_uhRtspPort_950( Int32 uhVal)
        {
            return true;
        }

        /// <summary>
        /// Same even-number test and 1024-to-50000 window as the unicast ports, written as a
        /// negated OR, but chk_port_no is called with 0 instead of PORT_AUDIO.
        /// </summary>
        public static Boolean chk_uhMulticastPort_950(Int32 uhVal)
        {
            return !((uhVal % 2) != 0 || (UInt16)(64512 + uhVal) > 48976 || !SaCamStdafx2.chk_port_no(uhVal, 0));
        }

        /// <summary>
        /// The 16-bit value minus 1U is computed in unsigned arithmetic, so 0 wraps to a huge
        /// number and fails. The accepted range is 1 through 254; for example 255 gives 254 &gt;
        /// 253 and fails.
        /// </summary>
        public static Boolean chk_uhMulticastTtl_950(Int32 uhVal)
        {
            if ((ushort)uhVal - 1U > 253)	// 2013/08/30
            {
                return false;
            }
            return true;
        }

        public static Boolean chk_ucFrameratePriority_950(Int32 uhVal)
        {
            switch (uhVal)
            {
            case SaCamStdafx2.HRST_FRAMERATE_PRIORITY_IMAGE_QUALITY:
            case SaCamStdafx2.HRST_FRAMERATE_PRIORITY_FAST_IMAGE_UPDATE:
                return true;

            default:
                return false;
            }
        }

        /// <summary>
        /// Fifteen frame-rate codes pass, listed in no numeric order (HRST_FRAMERATE_1P25 and
        /// HRST_FRAMERATE_1_3RD come after 0P2), so the check relies on exact matches rather than a
        /// range.
        /// </summary>
        public static Boolean chk_ucFramerate_950(Int32 uhVal)
        {
            switch (uhVal)
            {
            case SaCamStdafx2.HRST_FRAMERATE_9:
            case SaCamStdafx2.HRST_FRAMERATE_7P5:
            case SaCamStdafx2.HRST_FRAMERATE_6:
            case SaCamStdafx2.HRST_FRAMERATE_5:
            case SaCamStdafx2.HRST_FRAMERATE_4:
            case SaCamStdafx2.HRST_FRAMERATE_3:
            case SaCamStdafx2.HRST_FRAMERATE_2P5:
            case SaCamStdafx2.HRST_FRAMERATE_2:
            case SaCamStdafx2.HRST_FRAMERATE_1P66:
            case SaCamStdafx2.HRST_FRAMERATE_1P5:
            case SaCamStdafx2.HRST_FRAMERATE_1:
            case SaCamStdafx2.HRST_FRAMERATE_0P5:
            case SaCamStdafx2.HRST_FRAMERATE_0P2:
            case SaCamStdafx2.HRST_FRAMERATE_1P25:
            case SaCamStdafx2.HRST_FRAMERATE_1_3RD:
                return true;

            default:
                return false;
            }
        }

        /// <summary>
        /// Passes the caller's raw pointer straight to SaCamStdafx2.chk_idbuf2 without conversion,
        /// unlike chk_cCameraName2_950, which starts from a managed string.
        /// </summary>
        public unsafe static Boolean chk_cCameraName_950(sbyte* ptr)
        {
            return SaCamStdafx2.chk_idbuf2(ptr);
        }

        /// <summary>
        /// Checks a managed name. A null string returns false at once. Otherwise the string goes
        /// through conv_from_cCameraName_950 and is copied into an unmanaged ANSI buffer by
        /// Marshal.StringToHGlobalAnsi, and the pointer to that buffer is handed to chk_idbuf2,
        /// which decides the result.
        /// </summary>
        public unsafe static Boolean chk_cCameraName2_950(String ss)
        {
            if( ss==null ) return(false);

            ss = conv_from_cCameraName_950(ss);

            return SaCamStdafx2.chk_idbuf2((sbyte*)Marshal.StringToHGlobalAnsi(ss).ToPointer());
        }

        public static Boolean chk_ucIndication_950(Int32 ucVal)
        {
            switch (ucVal)
            {
            case SaCamStdafx2.HRST_INDICATION_STOP:
            case SaCamStdafx2.HRST_INDICATION_MASK:
                return true;

            default:
                return false;
            }
        }

        /// <summary>
        /// Accepts 0 through 256 after truncation to 16 bits; 257 fails, and 65536 truncates to 0
        /// and passes.
        /// </summary>
        public static Boolean chk_uhHomePosiNo_950(Int32 uhVal)
        {
            if ((ushort)uhVal > 256)	// 2013/08/30	// 2019/01/07 256で正解
            {
                return false;
            }
            return true;
        }

        public static Boolean chk_ucAutoMode_950(Int32 ucVal)
        {
            switch (ucVal)
            {
            case SaCamStdafx2.HRST_AUTO_MODE_OFF:
            case SaCamStdafx2.HRST_AUTO_MODE_HOME:
            case SaCamStdafx2.HRST_AUTO_MODE_SEIKAISPEED:
            case SaCamStdafx2.HRST_AUTO_MODE_SPOT:
            case SaCamStdafx2.HRST_AUTO_MODE_VMD:
            case SaCamStdafx2.HRST_AUTO_MODE_INPUT2:
            case SaCamStdafx2.HRST_AUTO_MODE_ALARM:
            case SaCamStdafx2.HRST_AUTO_MODE_SLEEP:
            case SaCamStdafx2.HRST_AUTO_MODE_SECURITY:
            case SaCamStdafx2.HRST_AUTO_MODE_TIMER:
            case SaCamStdafx2.HRST_AUTO_MODE_TR:
                return true;

            default:
                return false;
            }
        }

        public static Boolean chk_uhSelfReturn_950(Int32 uhVal)
        {
            switch (uhVal)
            {
            case SaCamStdafx2.HRST_SELF_RETURN_TIME_10S:
            case SaCamStdafx2.HRST_SELF_RETURN_TIME_20S:
            case SaCamStdafx2.HRST_SELF_RETURN_TIME_30S:
            case SaCamStdafx2.HRST_SELF_RETURN_TIME_1M:
            case SaCamStdafx2.HRST_SELF_RETURN_TIME_2M:
            case SaCamStdafx2.HRST_SELF_RETURN_TIME_3M:
            case SaCamStdafx2.HRST_SELF_RETURN_TIME_5M:
            case SaCamStdafx2.HRST_SELF_RETURN_TIME_10M:
            case SaCamStdafx2.HRST_SELF_RETURN_TIME_20M:
            case SaCamStdafx2.HRST_SELF_RETURN_TIME_30M:
            case SaCamStdafx2.HRST_SELF_RETURN_TIME_0M:
                return true;

            default:
                return false;
            }
        }

        /// <summary>
        /// HRST_USE and HRST_NO_USE form a two-state pair. This check and chk_ucTurnOver_950,
        /// chk_bStblzr_950, chk_ucElZoom_950, chk_ucAuthUser_950, chk_AuthHost_ucAuthHost_950,
        /// chk_uhFtpserver_950, chk_ucUseDdns_950 and chk_ucSd3_950 all accept exactly this pair
        /// and no other value.
        /// </summary>
        public static Boolean chk_ucImageHold_950(Int32 ucVal)
        {
            switch (ucVal)
            {
            case SaCamStdafx2.HRST_USE:
            case SaCamStdafx2.HRST_NO_USE:
                return true;

            default:
                return false;
            }
        }

        public static Boolean chk_ucTurnOver_950(Int32 ucVal)
        {
            switch (ucVal)
            {
                case SaCamStdafx2.HRST_USE:
                case SaCamStdafx2.HRST_NO_USE:
                    return( true );

                default:
                    return( false );
            }
        }

        public static Boolean chk_bStblzr_950(Int32 ucVal)
        {
            switch (ucVal)
            {
            case SaCamStdafx2.HRST_USE:
            case SaCamStdafx2.HRST_NO_USE:
                return true;

            default:
                return false;
            }
        }

        /// <summary>
        /// Unlike chk_bStblzr_950, which takes the HRST_USE pair, this check accepts HRST_FAST and
        /// HRST_NORMAL, so the two stabiliser values do not share a code set.
        /// </summary>
        public static Boolean chk_ucStblzr_950(Int32 ucVal)
        {
            switch (ucVal)
            {
            case SaCamStdafx2.HRST_FAST:
            case SaCamStdafx2.HRST_NORMAL:
                return true;

            default:
                return false;
            }
        }

        public static Boolean chk_ucElZoom_950(Int32 ucVal)
        {
            switch (ucVal)
            {
            case SaCamStdafx2.HRST_USE:
            case SaCamStdafx2.HRST_NO_USE:
                return true;

            default:
                return false;
            }
        }

        public static Boolean chk_ucCoordinates_950(Int32 ucVal)
        {
            switch (ucVal)
            {
            case SaCamStdafx2.HRST_CORDINATE_LENS:
            case SaCamStdafx2.HRST_CORDINATE_DIGITAL:
                return true;

            default:
                return false;
            }
        }

        /// <summary>
        /// Accepts 0 through HRST_TILT_LIMIT_VALUE after truncation to 16 bits. A negative Int32
        /// becomes a large unsigned value and fails unless the limit is 65535.
        /// </summary>
        public static Boolean chk_ucTiltLimit_950(Int32 uhVal)
        {
            if ((ushort)uhVal > SaCamStdafx2.HRST_TILT_LIMIT_VALUE)	// 2013/08/30
            {
                return false;
            }
            return true;
        }

        public static Boolean chk_ucUseVoice_950(Int32 ucVal)
        {
            switch (ucVal)
            {
            case SaCamStdafx2.HRST_USE_VOICE_NONE:
            case SaCamStdafx2.HRST_USE_VOICE_1:
            case SaCamStdafx2.HRST_USE_VOICE_2:
            case SaCamStdafx2.HRST_USE_VOICE_3:
            case SaCamStdafx2.HRST_USE_VOICE_4:
                return true;

            default:
                return false;
            }
        }

        public static Boolean chk_ucAudioBitrate_950(Int32 ucVal)
        {
            switch (ucVal)
            {
            case SaCamStdafx2.HRST_AUDIO_ADPCM:
            case SaCamStdafx2.HRST_AUDIO_CD_QUALITY:
                return true;

            default:
                return false;
            }
        }

        public static Boolean chk_ucMikeSensitivity_950(Int32 ucVal)
        {
            switch (ucVal)
            {
            case SaCamStdafx2.HRST_MIKE_SENSITIVITY_LOW:
            case SaCamStdafx2.HRST_MIKE_SENSITIVITY_MID:
            case SaCamStdafx2.HRST_MIKE_SENSITIVITY_HIGH:
            case SaCamStdafx2.HRST_MIKE_SENSITIVITY_EXTRA:
                return true;

            default:
                return false;
            }
        }
	
        public static Boolean chk_ucSendInterval_950(Int32 ucVal)
        {
            switch (ucVal)
            {
            case SaCamStdafx2.HRST_VOICE_SEND_INTERVAL_1_:
            case SaCamStdafx2.HRST_VOICE_SEND_INTERVAL_2_:
            case SaCamStdafx2.HRST_VOICE_SEND_INTERVAL_2_3_:
            case SaCamStdafx2.HRST_VOICE_SEND_INTERVAL_3_:
                return true;

            default:
                return false;
            }
        }

        public static Boolean chk_ucSpeakerSensitivity_950(Int32 ucVal)
        {
            switch (ucVal)
            {
            case SaCamStdafx2.HRST_SPEAKER_SENSITIVITY_LOW:
            case SaCamStdafx2.HRST_SPEAKER_SENSITIVITY_MID:
            case SaCamStdafx2.HRST_SPEAKER_SENSITIVITY_HIGH:
            case SaCamStdafx2.HRST_SPEAKER_SENSITIVITY_EXTRA:
                return true;

            default:
                return false;
            }
        }

        /// <summary>
        /// Eight output-interval codes pass: the group named 8 to 11 and the group named 3 to 6.
        /// Matching stays exact across both groups.
        /// </summary>
        public static Boolean chk_ucVoiceOutInterval_950(Int32 ucVal)
        {
            switch (ucVal)
            {
            //7/14先 ステレオ対応
            case SaCamStdafx2.HRST_VOICE_OUT_INTERVAL_8:	// 2019/01/09
            case SaCamStdafx2.HRST_VOICE_OUT_INTERVAL_9:	// 2019/01/09
            case SaCamStdafx2.HRST_VOICE_OUT_INTERVAL_10:	// 2019/01/09
            case SaCamStdafx2.HRST_VOICE_OUT_INTERVAL_11:	// 2019/01/09

            case SaCamStdafx2.HRST_VOICE_OUT_INTERVAL_3_:
            case SaCamStdafx2.HRST_VOICE_OUT_INTERVAL_4_:
            case SaCamStdafx2.HRST_VOICE_OUT_INTERVAL_5_:
            case SaCamStdafx2.HRST_VOICE_OUT_INTERVAL_6_:
                return true;

            default:
                return false;
            }
        }
        /// <summary>
        /// Same rule as the unicast video and audio ports: the value must be even, lie from 1024 to
        /// 50000, and be accepted by chk_port_no(uhVal, PORT_AUDIO).
        /// </summary>
        public static Boolean chk_uhVoiceOutPort_950(Int32 uhVal)
        {
            if ((uhVal % 2) != 0 || (UInt16)(64512 + uhVal) > 48976 ||
            (!SaCamStdafx2.chk_port_no( uhVal, SaCamStdafx2.PORT_AUDIO )))
            {
                return false;
            }
            return true;
        }

        public static Boolean chk_ucAudioLevel_950(Int32 ucVal)
        {
            switch (ucVal)
            {
            case SaCamStdafx2.HRST_AUDIO_LEVEL_SMALL:
            case SaCamStdafx2.HRST_AUDIO_LEVEL_BIG:
            case SaCamStdafx2.HRST_AUDIO_LEVEL_NARMAL:
                return true;

            default:
                return false;
            }
        }

        public static Boolean chk_ucTerminalAlarm_950(Int32 ucVal)
        {
            switch (ucVal)
            {
            case SaCamStdafx2.HRST_TERMINAL_ALARM_OFF:
            case SaCamStdafx2.HRST_TERMINAL_ALARM_ON:
            case SaCamStdafx2.HRST_TERMINAL_ALARM_ALWAYS:
                return true;

            default:
                return false;
            }
        }

        public static Boolean chk_ucTerminalAlarm2_950(Int32 ucVal)
        {
            switch (ucVal)
            {
            case SaCamStdafx2.HRST_TERMINAL_SAME_LEAD_NO:
            case SaCamStdafx2.HRST_TERMINAL_LEAD:
            case SaCamStdafx2.HRST_TERMINAL_BREAK:
                return true;

            default:
                return false;
            }
        }
		
        public static Boolean chk_ucTerminalAlarm3_950(Int32 ucVal)
        {
            switch (ucVal)
            {
            case SaCamStdafx2.HRST_TERMINAL_SAME_PULSE_NO:
            case SaCamStdafx2.HRST_TERMINAL_PULSE_SENSITIVITY1:
            case SaCamStdafx2.HRST_TERMINAL_PULSE_SENSITIVITY2:
                return true;

            default:
                return false;
            }
        }

        public static Boolean chk_ucVmdAlarm_950(Int32 ucVal)
        {
            switch (ucVal)
            {
            case SaCamStdafx2.HRST_VMD_ALARM_OFF:
            case SaCamStdafx2.HRST_VMD_ALARM_ON:
                return true;

            default:
                return false;
            }
        }

        public static Boolean chk_ucCommandAlarm_950(Int32 ucVal)
        {
            switch (ucVal)
            {
            case SaCamStdafx2.HRST_COMMAND_ALARM_OFF:
            case SaCamStdafx2.HRST_COMMAND_ALARM_ON:
                return true;

            default:
                return false;
            }
        }

        /// <summary>
        /// Thin wrapper that calls chk_port_no with 0 as its second argument and applies no
        /// even-number or window test. chk_uhEventPort_950 and chk_usNoticePort_950 make the same
        /// call.
        /// </summary>
        public static Boolean chk_usPortNo_950(Int32 uhVal)
        {
            return ( (Boolean)( SaCamStdafx2.chk_port_no(uhVal,0)  ) );
        }

        /// <summary>
        /// Accepts 0 to 256, plus 0x101 and 0x102. The test uhVal - 1 &gt; 0xFF is done in int, so
        /// 0 gives -1 and is in range, and only values above 256 reach the special-case tests: 257
        /// (0x101) and 258 (0x102) pass, while 259 fails. The Int32 is cut to 16 bits first, so
        /// 65536 is treated as 0 and passes.
        /// </summary>
        public static Boolean chk_uhTrmPresetCouple1_950(Int32 ucVal)
        {
            UInt16 uhVal = (UInt16)ucVal;

            if ((uhVal - 1 > 0xFF) && ucVal != 0 && ucVal != 0x101 && ucVal != 0x102) //プリセットCouple＞＞
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same as chk_uhTrmPresetCouple1_950, except that the extra accepted value is 0x103 (259)
        /// instead of 0x102, so 258 fails here.
        /// </summary>
        public static Boolean chk_uhTrmPresetCouple2_950( Int32 ucVal)
        {
            UInt16 uhVal = (UInt16)ucVal;

            if ((uhVal - 1 > 0xFF) && ucVal != 0 && ucVal != 0x101 && ucVal != 0x103) //プリセットCouple＞＞
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Here the extra accepted values are 0x101 and 0x104 (260); 258 and 259 both fail.
        /// </summary>
        public static Boolean chk_uhTrmPresetCouple3_950( Int32 ucVal)
        {
            UInt16 uhVal = (UInt16)ucVal;

            if ((uhVal - 1 > 0xFF) && ucVal != 0 && ucVal != 0x101 && ucVal != 0x104) //プリセットCouple＞＞
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same accepted set as chk_uhTrmPresetCouple1_950: 0 to 256, 0x101 and 0x102.
        /// </summary>
        public static Boolean chk_uhVmdPresetCouple_950( Int32 ucVal)
        {
            UInt16 uhVal = (UInt16)ucVal;

            if ((uhVal - 1 > 0xFF) && ucVal != 0 && ucVal != 0x101 && ucVal != 0x102) //プリセットCouple＞＞
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Also the same set as chk_uhTrmPresetCouple1_950 and chk_uhVmdPresetCouple_950.
        /// </summary>
        public static Boolean chk_uhCmdPresetCouple_950(Int32 ucVal)
        {
            UInt16 uhVal = (UInt16)ucVal;

            if ((uhVal - 1 > 0xFF) && ucVal != 0 && ucVal != 0x101 && ucVal != 0x102) //プリセットCouple＞＞
            {
                return false;
            }
            return true;
        }


        public static Boolean chk_ucAlarmSend_950(Int32 ucVal)
        {
            switch (ucVal)
            {
            case SaCamStdafx2.HRST_ALARM_SEND_OFF:
            case SaCamStdafx2.HRST_ALARM_SEND_ON:
                return true;

            default:
                return false;
            }
        }

        /// <summary>
        /// The value is cut to unsigned 16 bits and compared with HRST_TERMINAL_INTERVAL_VALUE cast
        /// to short. Values from 0 up to that limit pass, and a negative Int32 wraps to a large
        /// unsigned number and fails.
        /// </summary>
        public static Boolean chk_ucTrmInInt_950(Int32 ucVal)
        {
            if ((ushort) ucVal > (short)(SaCamStdafx2.HRST_TERMINAL_INTERVAL_VALUE))	// 2013/08/30
            {
                return false;
            }
            return true;
        }

        public static Boolean chk_sPostAlarmGetInt_950(Int32 hVal)
        {			//2014/06/20  PostAlarmドア制御
            switch (hVal)
            {
            case SaCamStdafx2.HRST_DOOR_INTERVAL_CONSEC:
            case SaCamStdafx2.HRST_DOOR_INTERVAL_30_3FPS:
            case SaCamStdafx2.HRST_DOOR_INTERVAL_50_2FPS:
            case SaCamStdafx2.HRST_DOOR_INTERVAL_1S_1FPS:
            case SaCamStdafx2.HRST_DOOR_INTERVAL_2S_0_5FPS:
                return true;

            default:
                return false;
            }
        }

        /// <summary>
        /// Twenty-one image-count codes pass, from HRST_DOOR_TRANS_TERM_IMAGE_ON_1 to _ON_5000.
        /// Like the SD record counts, this matches codes, not the counts in their names.
        /// </summary>
        public static Boolean chk_uhFtppostNum_950(Int32 hVal)
        {
            switch (hVal)
            {
            case SaCamStdafx2.HRST_DOOR_TRANS_TERM_IMAGE_ON_1:
            case SaCamStdafx2.HRST_DOOR_TRANS_TERM_IMAGE_ON_2:
            case SaCamStdafx2.HRST_DOOR_TRANS_TERM_IMAGE_ON_3:
            case SaCamStdafx2.HRST_DOOR_TRANS_TERM_IMAGE_ON_4:
            case SaCamStdafx2.HRST_DOOR_TRANS_TERM_IMAGE_ON_5:
            case SaCamStdafx2.HRST_DOOR_TRANS_TERM_IMAGE_ON_6:
            case SaCamStdafx2.HRST_DOOR_TRANS_TERM_IMAGE_ON_7:
            case SaCamStdafx2.HRST_DOOR_TRANS_TERM_IMAGE_ON_8:
            case SaCamStdafx2.HRST_DOOR_TRANS_TERM_IMAGE_ON_9:
            case SaCamStdafx2.HRST_DOOR_TRANS_TERM_IMAGE_ON_10:
            case SaCamStdafx2.HRST_DOOR_TRANS_TERM_IMAGE_ON_20:
            case SaCamStdafx2.HRST_DOOR_TRANS_TERM_IMAGE_ON_30:
            case SaCamStdafx2.HRST_DOOR_TRANS_TERM_IMAGE_ON_50:
            case SaCamStdafx2.HRST_DOOR_TRANS_TERM_IMAGE_ON_100:
            case SaCamStdafx2.HRST_DOOR_TRANS_TERM_IMAGE_ON_200:
            case SaCamStdafx2.HRST_DOOR_TRANS_TERM_IMAGE_ON_300:
            case SaCamStdafx2.HRST_DOOR_TRANS_TERM_IMAGE_ON_500:
            case SaCamStdafx2.HRST_DOOR_TRANS_TERM_IMAGE_ON_1000:
            case SaCamStdafx2.HRST_DOOR_TRANS_TERM_IMAGE_ON_2000:
            case SaCamStdafx2.HRST_DOOR_TRANS_TERM_IMAGE_ON_3000:
            case SaCamStdafx2.HRST_DOOR_TRANS_TERM_IMAGE_ON_5000:
                return true;

            default:
                return false;
            }
        }

        /// <summary>
        /// Accepts VGA and QVGA; see chk_uhJpegResolution_950 for the different pair used there.
        /// </summary>
        public static Boolean chk_ucResolutionAlarm_950(Int32 uhVal)
        {
            switch (uhVal)
            {
            case SaCamStdafx2.HRST_JPEG_RESOLUTION_VGA:		//2014/07/01 Postアラーム解像度
            case SaCamStdafx2.HRST_JPEG_RESOLUTION_QVGA:
                return true;

            default:	// 2019/02/26
                return false;
            }
        }

        public static Boolean chk_ucAlarmOut_950(Int32 ucVal)
        {
            switch (ucVal)
            {
            case SaCamStdafx2.HRST_ALARM_OUT_NORMAL_OPEN:
            case SaCamStdafx2.HRST_ALARM_OUT_NORMAL_CLOSE:
                return true;

            default:
                return false;
            }
        }

        public static Boolean chk_ucAlarmKind_950(Int32 ucVal)
        {
            switch (ucVal)
            {
            case SaCamStdafx2.HRST_ALARM_STEADY_STATE:
            case SaCamStdafx2.HRST_ALARM_UPDATE_STATE:
                return true;

            default:
                return false;
            }
        }

        /// <summary>
        /// Accepts HRST_ALARM_ONCE and HRST_ALARM_OFF; the set has no plain ON code, so an ON
        /// constant from another field is rejected unless its value is equal.
        /// </summary>
        public static Boolean chk_ucAlarm_950(Int32 ucVal)
        {
            switch (ucVal)				// 2014/07/01 ON->ONCE，OFF->0FFで動作修正
            {
            case SaCamStdafx2.HRST_ALARM_ONCE:
            case SaCamStdafx2.HRST_ALARM_OFF:
                return true;

            default:
                return false;
            }
        }

        public static Boolean chk_usPulseRange_950(Int32 uhVal)
        {
            if ((ushort)uhVal - 1 > SaCamStdafx2.HRST_TERMINAL_PULSE_VALUE)	// 2013/08/30
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Stores a VmdArea rectangle through put_VmdArea_rect_ex_950. On failure it only logs one
        /// of four messages chosen by area; nothing is returned, so callers cannot see the failure.
        /// </summary>
        public static void put_VmdArea_rect_950( Int32 no, Int32 posi, Int32 area, String ss )
        {
        //カメ激M030423	判定見直し
            if ( !put_VmdArea_rect_ex_950(no, posi, area, ss))
            {
                string a;
                // Areas 0, 1 and 2 each select their own message; any other area, including a
                // negative value, falls through to TXT_12350900.
                if (area == 0)
                {
                    a = String.Concat(SaCamStrData.TXT_12350300);																
                }
                else if (area == 1)
                {
                    a = String.Concat(SaCamStrData.TXT_12350500);																
                }
                else if (area == 2)
                {
                    a = String.Concat(SaCamStrData.TXT_12350700);																
                }
                else
                {
                    a = String.Concat(SaCamStrData.TXT_12350900);																
                }
                // The position is shown 1-based: posi 0 replaces #n with "1", and posi 3 with "4".
                SaCamStdafx2.errpr_log( no, a.Replace("#n",Convert.ToString(posi+1)) );
            }

        }

        /// <summary>
        /// Each coordinate is cut to 16 bits and bounded on its own. With the 320 and 240 values
        /// given in the comments, x1 and x2 may be 0 to 319 and y1 and y2 may be 0 to 219; a
        /// negative value wraps high and fails.
        /// </summary>
        public static Boolean chk_VmdArea_rect_950(Int32 no, Int32 x1, Int32 y1, Int32 x2, Int32 y2)
        {
            if ( (ushort)x1 > SaCamStdafx2.HRST_VIDEO_LENGTH_320_ - 1)	// 320 - 1 // 2013/08/30
            {
                return false;
            }
            if ( (ushort)y1 > SaCamStdafx2.HRST_VIDEO_LENGTH_240_ - 21)	// 240 - 21
            {
                return false;
            }
            if ( (ushort)x2 > SaCamStdafx2.HRST_VIDEO_LENGTH_320_ - 1)	// 320 - 1
            {
                return false;
            }
            if ( (ushort)y2 > SaCamStdafx2.HRST_VIDEO_LENGTH_240_ - 21)	// 240 - 21
            {
                return false;
            }
            return true;
        }

        public static Boolean chk_ucState_950(Int32 ucVal)
        {
            switch (ucVal)
            {
            case SaCamStdafx2.HRST_VMD_STATE_MASK:
            case SaCamStdafx2.HRST_VMD_STATE_OBSERVE:
                return true;

            default:
                return false;
            }
        }

        /// <summary>
        /// Six sensitivity codes pass: three levels, each with a _TIME variant.
        /// </summary>
        public static Boolean chk_ucVmdSensitivity_950(Int32 ucVal)
        {
            switch (ucVal)
            {
            case SaCamStdafx2.HRST_VMD_SENSITIVITY_HIGH:
            case SaCamStdafx2.HRST_VMD_SENSITIVITY_MID:
            case SaCamStdafx2.HRST_VMD_SENSITIVITY_LOW:
            case SaCamStdafx2.HRST_VMD_SENSITIVITY_HIGH_TIME:
            case SaCamStdafx2.HRST_VMD_SENSITIVITY_MID_TIME:
            case SaCamStdafx2.HRST_VMD_SENSITIVITY_LOW_TIME:
                return true;

            default:
                return false;
            }
        }

        public static Boolean chk_ucMailNoticeSet_950(Int32 ucVal)
        {
            switch (ucVal)
            {
            case SaCamStdafx2.HRST_MAIL_NOTICE_SET_OFF:
            case SaCamStdafx2.HRST_MAIL_NOTICE_SET_ON:
                return true;

            default:
                return false;
            }
        }

        public static Boolean chk_ucPictAttach_950(Int32 ucVal)
        {
            switch (ucVal)
            {
            case SaCamStdafx2.HRST_MAIL_PICT_ATTACH_OFF:
            case SaCamStdafx2.HRST_MAIL_PICT_ATTACH_ON:
                return true;

            default:
                return false;
            }
        }

        public static Boolean chk_ucMlSet_950(Int32 ucVal)
        {
            switch (ucVal)
            {
            case SaCamStdafx2.HRST_ML_SET_OFF:
            case SaCamStdafx2.HRST_ML_SET_ON:
                return true;

            default:
                return false;
            }
        }

        public static Boolean chk_ucMailDiagnosis_950(Int32 ucVal)
        {
            switch (ucVal)
            {
            case SaCamStdafx2.HRST_MAIL_DIAGNOSIS_OFF:
            case SaCamStdafx2.HRST_MAIL_DIAGNOSIS_ON:
                return true;

            default:
                return false;
            }
        }

        public static Boolean chk_ucOrigAlarm_950(Int32 ucVal)
        {
            switch (ucVal)
            {
            case SaCamStdafx2.HRST_ORIGINAL_ALARM_OFF:
            case SaCamStdafx2.HRST_ORIGINAL_ALARM_ON:
                return true;

            default:
                return false;
            }
        }

        public static Boolean chk_usNoticePort_950(Int32 uhVal)
        {
            return SaCamStdafx2.chk_port_no(uhVal,0);
        }

        /// <summary>
        /// Retry count of 0 through HRST_MAIL_RETRY_VALUE after truncation to 16 bits.
        /// </summary>
        public static Boolean chk_usRetryNum_950(Int32 uhVal)
        {
            if ((ushort)uhVal > SaCamStdafx2.HRST_MAIL_RETRY_VALUE)	// 2013/08/30
            {
                return false;
            }
            return true;
        }

        public static Boolean chk_ucAddSet_950(Int32 ucVal)
        {
            switch (ucVal)
            {
            case SaCamStdafx2.HRST_ADD_SET_OFF:
            case SaCamStdafx2.HRST_ADD_SET_ON:
                return true;

            default:
                return false;
            }
        }

        public static Boolean chk_ucIpDiagnosis_950(Int32 ucVal)
        {
            switch (ucVal)
            {
            case SaCamStdafx2.HRST_AD_DIAGNOSIS_OFF:
            case SaCamStdafx2.HRST_AD_DIAGNOSIS_ON:
                return true;

            default:
                return false;
            }
        }

        public static Boolean chk_ucAuthUser_950(Int32 ucVal)
        {
            switch (ucVal)
            {
            case SaCamStdafx2.HRST_NO_USE:
            case SaCamStdafx2.HRST_USE:
                return true;

            default:
                return false;
            }
        }

        /// <summary>
        /// The user access-level check and the authentication-host access-level check accept the
        /// same three levels: administrator, viewer and user.
        /// </summary>
        public static Boolean chk_UserData_ucAccessLevel_950(Int32 ucVal)
        {
            switch (ucVal)
            {
            case SaCamStdafx2.HRST_USER_ACCESS_ADMINISTRATOR:
            case SaCamStdafx2.HRST_USER_ACCESS_VIEWER:
            case SaCamStdafx2.HRST_USER_ACCESS_USER:
                return true;

            default:
                return false;
            }
        }

        public static Boolean chk_AuthHost_ucAuthHost_950(Int32 ucVal)
        {
            switch (ucVal)
            {
            case SaCamStdafx2.HRST_USE:
            case SaCamStdafx2.HRST_NO_USE:
                return true;

            default:
                return false;
            }
        }

        /// <summary>
        /// Identical set to chk_UserData_ucAccessLevel_950.
        /// </summary>
        public static Boolean chk_AuthHost_ucAccessLevel_950(Int32 ucVal)
        {
            switch (ucVal)
            {
            case SaCamStdafx2.HRST_USER_ACCESS_ADMINISTRATOR:
            case SaCamStdafx2.HRST_USER_ACCESS_VIEWER:
            case SaCamStdafx2.HRST_USER_ACCESS_USER:
                return true;

            default:
                return false;
            }
        }

        public static Boolean chk_ucVmdInfo_950(Int32 ucVal)
        {
            switch (ucVal)
            {
            case SaCamStdafx2.HRST_VMD_INFO_OFF:
            case SaCamStdafx2.HRST_VMD_INFO_ON:
                return true;

            default:
                return false;
            }
        }

        /// <summary>
        /// Three authentication modes pass, one more than the HRST_USE pair accepted by
        /// chk_ucAuthUser_950.
        /// </summary>
        public static Boolean chk_ucAuth_950(Int32 ucVal)
        {
            switch (ucVal)
            {
            case SaCamStdafx2.HRST_USER_AUTH_NO_USE:
            case SaCamStdafx2.HRST_USER_AUTH_USE:
            case SaCamStdafx2.HRST_USER_AUTH_ONLY_USE:
                return true;

            default:
                return false;
            }
        }

        public static Boolean chk_FtpServer_ucMode_950(Int32 ucVal)
        {
            switch (ucVal)
            {
            case SaCamStdafx2.HRST_TYPE_FTPACTIVE:
            case SaCamStdafx2.HRST_TYPE_FTPPASSIVE:
                return true;

            default:
                return false;
            }
        }

        public static Boolean chk_ucDhcp_950(Int32 ucVal)
        {
            switch (ucVal)
            {
            case SaCamStdafx2.HRST_DHCP_OFF:
            case SaCamStdafx2.HRST_DHCP_ON:
                return true;

            default:
                return false;
            }
        }

        public static Boolean chk_sIpAddress_s_addr_950( uint addr)
        {
            byte a = (byte)(addr >> 24);
            byte a2 = (byte)(addr & 0xFF);

            // Rejects a low byte of 0 or of 224 and above, and a high byte of 0 or 255; for
            // example 0xFF01A8C0 fails on a = 255.
            if (a2 >= 224 || a2 == 0 || a == 0 || a == 255)
            {
                return false;
            }
            // Rejects the one value whose bytes, from low to high, are 127, 0, 0, 1 (0x0100007F);
            // other values with a low byte of 127 pass.
            if (a2 == 127 && (byte)(addr >> 8) == 0 && (byte)(addr >> 16) == 0 && a == 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Much looser than the address check. A zero low byte is accepted unless all four bytes
        /// are zero, and a nonzero low byte is accepted for every value except 0x0100007F. For
        /// example 0x00FFFFFF passes because its low byte is 255.
        /// </summary>
        public static Boolean chk_sSubnetMask_s_addr_950( uint addr)
        {
            byte b = (byte)(addr >> 24);
            byte c = (byte)(addr >> 16);
            byte d = (byte)(addr >> 8);
            byte e = (byte)(addr & 0xFF);

            if (e == 0)
            {
                if (d == 0 && c == 0 && b == 0)
                {
                    return false;
                }
                return true;
            }
            if (e == 127 && d == 0 && c == 0 && b == 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same rules as chk_sIpAddress_s_addr_950, applied to the gateway value.
        /// </summary>
        public static Boolean chk_sDefaultGateway_s_addr_950( uint addr)
        {
            byte a = (byte)(addr >> 24);
            byte a2 = (byte)(addr & 0xFF);

            if (a2 >= 224 || a2 == 0 || a == 0 || a == 255)
            {
                return false;
            }
            if (a2 == 127 && (byte)(addr >> 8) == 0 && (byte)(addr >> 16) == 0 && a == 1)
            {
                return false;
            }
            return true;
        }

        public static Boolean chk_ucDns_950(Int32 ucVal)
        {
            switch (ucVal)
            {
            case SaCamStdafx2.HRST_DNS_MANUAL:
            case SaCamStdafx2.HRST_DNS_AUTO:
                return true;

            default:
                return false;
            }
        }

        /// <summary>
        /// Unlike the address check, a zero low byte is allowed when any other byte is nonzero;
        /// only the all-zero value is rejected in that branch. A nonzero low byte must be below
        /// 224, with a high byte other than 0 or 255, and 0x0100007F is rejected. For example
        /// 0x08080808 passes and 0x000000E0 fails.
        /// </summary>
        public static Boolean chk_sPrimaryServer_s_addr_950( uint addr)
        {
            byte b = (byte)(addr >> 24);
            byte c = (byte)(addr >> 16);
            byte d = (byte)(addr >> 8);
            byte e = (byte)(addr & 0xFF);

            if (e == 0)
            {
                if (d != 0 || c != 0 || b != 0)
                {
                    return true;
                }
                return false;
            }
            if (e < 224 && b != 0 && b != 255)
            {
                if (e != 127 || d != 0 || c != 0 || b != 1)
                {
                    return true;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Same rules as chk_sPrimaryServer_s_addr_950.
        /// </summary>
        public static Boolean chk_sSecondServer_s_addr_950( uint addr)
        {
            byte b = (byte)(addr >> 24);
            byte c = (byte)(addr >> 16);
            byte d = (byte)(addr >> 8);
            byte e = (byte)(addr & 0xFF);

            if (e == 0)
            {
                if (d != 0 || c != 0 || b != 0)
                {
                    return true;
                }
                return false;
            }
            if (e < 224 && b != 0 && b != 255)
            {
                if (e != 127 || d != 0 || c != 0 || b != 1)
                {
                    return true;
                }
                return false;
            }
            return false;
        }

        public static Boolean chk_ucCrspSpeed_950(Int32 ucVal)
        {
            switch (ucVal)
            {
            case SaCamStdafx2.HRST_SCREEN_TR_SPEED_SLOW:
            case SaCamStdafx2.HRST_SCREEN_TR_SPEED_NORMAL:
            case SaCamStdafx2.HRST_SCREEN_TR_SPEED_FAST1:
            case SaCamStdafx2.HRST_SCREEN_TR_SPEED_FAST2:
            case SaCamStdafx2.HRST_SCREEN_TR_SPEED_TOP:
                return true;

            default:
                return false;
            }
        }

        public static Boolean chk_uhFtpserver_950(Int32 ucVal)
        {
            switch (ucVal)
            {
            case SaCamStdafx2.HRST_USE:
            case SaCamStdafx2.HRST_NO_USE:
                return true;

            default:
                return false;
            }
        }

        /// <summary>
        /// Eleven codes pass, including HRST_DIST_NO_CNTROL. get_sDistQuantCtrl2_950 converts only
        /// codes 1 to 7 and gives 10000 for the rest.
        /// </summary>
        public static Boolean chk_sDistQuantCtrl_950(Int32 hVal)
        {
            switch (hVal)
            {
            case SaCamStdafx2.HRST_DIST_64KBPS:
            case SaCamStdafx2.HRST_DIST_128KBPS:
            case SaCamStdafx2.HRST_DIST_256KBPS:
            case SaCamStdafx2.HRST_DIST_512KBPS:
            case SaCamStdafx2.HRST_DIST_1024KBPS:
            case SaCamStdafx2.HRST_DIST_2048KBPS:
            case SaCamStdafx2.HRST_DIST_3072KBPS:
            case SaCamStdafx2.HRST_DIST_4096KBPS:
            case SaCamStdafx2.HRST_DIST_6016KBPS:		// 2019/01/09
            case SaCamStdafx2.HRST_DIST_8124KBPS:		// 2019/01/09
            case SaCamStdafx2.HRST_DIST_NO_CNTROL:
                return true;

            default:
                return false;
            }
        }

        public static Boolean chk_ucUseDdns_950(Int32 ucVal)
        {
            switch( ucVal )
            {
            case SaCamStdafx2.HRST_USE:
            case SaCamStdafx2.HRST_NO_USE:
                return true;

            default:
                return false;
            }
        }

        public static Boolean chk_sServerAccess_950(Int32 uhVal)
        {
            switch (uhVal)
            {
            case SaCamStdafx2.HRST_DDNS_CYCLE_1MIN:
            case SaCamStdafx2.HRST_DDNS_CYCLE_10MIN:
            case SaCamStdafx2.HRST_DDNS_CYCLE_30MIN:
            case SaCamStdafx2.HRST_DDNS_CYCLE_1H:
            case SaCamStdafx2.HRST_DDNS_CYCLE_6H:
            case SaCamStdafx2.HRST_DDNS_CYCLE_1DAY:
                return true;

            default:
                return false;
            }
        }

        public static Boolean chk_ucRegularSend_950(Int32 ucVal)
        {
            switch (ucVal)
            {
            case SaCamStdafx2.HRST_REGULAR_SEND_OFF:
            case SaCamStdafx2.HRST_REGULAR_SEND_ON:
                return true;

            default:
                return false;
            }
        }

        public static Boolean chk_ucFilenameForm_950(Int32 ucVal)
        {
            switch (ucVal)
            {
            case SaCamStdafx2.HRST_FILENAME_FORM_REGIDENT:
            case SaCamStdafx2.HRST_FILENAME_FORM_LONG_CHAR:
                return true;

            default:
                return false;
            }
        }

        /// <summary>
        /// Twenty-nine timer-interval codes pass, from HRST_TIMER_INTERVAL_1S to
        /// HRST_TIMER_INTERVAL_1DAY. Matching is exact, so a value between two listed intervals
        /// fails.
        /// </summary>
        public static Boolean chk_lTcIntl_950( Int32 uhVal)
        {
            switch (uhVal)
            {
                case SaCamStdafx2.HRST_TIMER_INTERVAL_1S:
                case SaCamStdafx2.HRST_TIMER_INTERVAL_2S:
                case SaCamStdafx2.HRST_TIMER_INTERVAL_3S:
                case SaCamStdafx2.HRST_TIMER_INTERVAL_4S:
                case SaCamStdafx2.HRST_TIMER_INTERVAL_5S:
                case SaCamStdafx2.HRST_TIMER_INTERVAL_6S:
                case SaCamStdafx2.HRST_TIMER_INTERVAL_10S:
                case SaCamStdafx2.HRST_TIMER_INTERVAL_15S:
                case SaCamStdafx2.HRST_TIMER_INTERVAL_20S:
                case SaCamStdafx2.HRST_TIMER_INTERVAL_30S:
                case SaCamStdafx2.HRST_TIMER_INTERVAL_1M:
                case SaCamStdafx2.HRST_TIMER_INTERVAL_2M:
                case SaCamStdafx2.HRST_TIMER_INTERVAL_3M:
                case SaCamStdafx2.HRST_TIMER_INTERVAL_4M:
                case SaCamStdafx2.HRST_TIMER_INTERVAL_5M:
                case SaCamStdafx2.HRST_TIMER_INTERVAL_6M:
                case SaCamStdafx2.HRST_TIMER_INTERVAL_10M:
                case SaCamStdafx2.HRST_TIMER_INTERVAL_15M:
                case SaCamStdafx2.HRST_TIMER_INTERVAL_20M:
                case SaCamStdafx2.HRST_TIMER_INTERVAL_30M:
                case SaCamStdafx2.HRST_TIMER_INTERVAL_45M:
                case SaCamStdafx2.HRST_TIMER_INTERVAL_1H:
                case SaCamStdafx2.HRST_TIMER_INTERVAL_90M:
                case SaCamStdafx2.HRST_TIMER_INTERVAL_2H:
                case SaCamStdafx2.HRST_TIMER_INTERVAL_3H:
                case SaCamStdafx2.HRST_TIMER_INTERVAL_4H:
                case SaCamStdafx2.HRST_TIMER_INTERVAL_6H:
                case SaCamStdafx2.HRST_TIMER_INTERVAL_12H:
                case SaCamStdafx2.HRST_TIMER_INTERVAL_1DAY:
                    return( true );
            
                default:
                    return( false );
            }
        }

        public static Boolean chk_ucFtpResolution_950(Int32 uhVal)
        {
            switch (uhVal)
            {
            case SaCamStdafx2.HRST_JPEG_RESOLUTION_QVGA:
            case SaCamStdafx2.HRST_JPEG_RESOLUTION_QQVGA:	// 2019/02/26
                return true;

            default:
                return false;
            }
        }

        /// <summary>
        /// Hour 0 to 23 and minute 0 to 59, each after truncation to 16 bits, so a negative Int32
        /// wraps above the limit and fails. The end-time check and the SD start and end checks
        /// below apply the same rule.
        /// </summary>
        public static Boolean chk_Ftp_Time_start_950(Int32 hour, Int32 min)
        {
            if ((ushort)hour <= 23u && (ushort)min <= 59u)
		        return(true) ;
            return(false) ;
        }

        public static Boolean chk_Ftp_Time_end_950(Int32 hour, Int32 min)
        {
            if ((ushort)hour <= 23u && (ushort)min <= 59u)
		        return(true) ;
            return(false) ;
        }

        public static Boolean chk_ucTimeMode_950(Int32 ucVal)
        {
            switch (ucVal)
            {
            case SaCamStdafx2.HRST_SCREEN_TIME_MODE_12H:
            case SaCamStdafx2.HRST_SCREEN_TIME_MODE_24H:
                return true;

            default:
                return false;
            }
        }

        public static Boolean chk_ucEasyIpLimit_950(Int32 uhVal)
        {
            switch (uhVal)
            {
            case SaCamStdafx2.HRST_EASYIP_NO_LIMIT:
            case SaCamStdafx2.HRST_EASYIP_LIMIT:
                return true;

            default:
                return false;
            }
        }

        public static Boolean chk_lMode_950(Int32 ucVal)
        {
            switch (ucVal)
            {
            case SaCamStdafx2.HRST_TC_EXEC_PATROL:
            case SaCamStdafx2.HRST_TC_EXEC_SHOT:
                return true;

            default:
                return false;
            }
        }

        public static Boolean chk_lMode2_950(Int32 ucVal)
        {
            switch (ucVal)
            {
            case SaCamStdafx2.HRST_TC_EXEC_IMG:
            case SaCamStdafx2.HRST_TC_EXEC_COMM:
                return true;

            default:
                return false;
            }
        }


        /// <summary>
        /// Nonzero values up to HRST_CAN_USE_NUMBER_ pass at once. Anything else passes only if it
        /// is one of the four user-option assignment codes, so 0 passes only if one of those codes
        /// equals 0.
        /// </summary>
        public static Boolean chk_sFuncKind_950A(Int32 hVal)
        {
            if (hVal != 0 && hVal <= SaCamStdafx2.HRST_CAN_USE_NUMBER_)
            {
                return true;
            }
            switch (hVal)
            {
            case SaCamStdafx2.HRST_USER_OPTION_ASSIGNMENT_IR_CUT_FILTER:
            case SaCamStdafx2.HRST_USER_OPTION_ASSIGNMENT_BLC:
            case SaCamStdafx2.HRST_USER_OPTION_ASSIGNMENT_SHARPNESS:
            case SaCamStdafx2.HRST_USER_OPTION_ASSIGNMENT_SCAN_SPEED:
                return true;
            }
            return false;
        }

        public static Boolean chk_SD_Time_start_950A(Int32 hour, Int32 min)
        {
            if ((ushort)hour <= 23u && (ushort)min <= 59u)
		        return(true) ;
            return(false) ;
        }

        public static Boolean chk_SD_Time_end_950A(Int32 hour, Int32 min)
        {
            if ((ushort)hour <= 23u && (ushort)min <= 59u)
		        return(true) ;
            return(false) ;
        }

        /// <summary>
        /// Only the 24-hour code is accepted here, whereas chk_ucTimeMode_950 also takes the
        /// 12-hour code.
        /// </summary>
        public static Boolean chk_SD_TimeMode_950A(Int32 ucVal)
        {
            switch (ucVal)
            {
            case SaCamStdafx2.HRST_SCREEN_TIME_MODE_24H:
                return true;

            default:
                return false;
            }
        }

        public static Boolean chk_ucSd3_950(Int32 ucVal)
        {
            switch (ucVal)
            {
            case SaCamStdafx2.HRST_USE:
            case SaCamStdafx2.HRST_NO_USE:
                return true;

            default:
                return false;
            }
        }

        /// <summary>
        /// Hands the string to put_ucMask_ex_950 and logs TXT_12660200 through errpr_log when that
        /// call reports false; nothing is returned to the caller.
        /// </summary>
        public static void put_ucMask_950(Int32 no, String ss)
        {
            if ( !put_ucMask_ex_950(no, ss)) //カメ激M030423	判定見直し
            {
                SaCamStdafx2.errpr_log( no, SaCamStrData.TXT_12660200);
            }
            else if ( !put_ucMask_ex_950(no, ss))
            {
                SaCamStdafx2.errpr_log( no, SaCamStrData.TXT_12660200);
            }
        }

        public static Boolean chk_ucShutter_950(Int32 uhVal)
        {
            switch (uhVal)
            {
                case SaCamStdafx2.HRST_SHUTTER_AUTO:
                case SaCamStdafx2.HRST_SHUTTER_CONST1:
                case SaCamStdafx2.HRST_SHUTTER_CONST8:
                    return true;

                default:
                    return( false );
            }
        }

        /// <summary>
        /// Only the low 8 bits are compared, so a value with higher bits set can still pass; for
        /// example 0x101 matches a code of 1.
        /// </summary>
        public static Boolean chk_ucAgc_950( Int32 v)
        {
            Byte ucVal = (byte)v;
            switch (ucVal)
            {
                case SaCamStdafx2.HRST_AGC_MIN:
                case SaCamStdafx2.HRST_AGC_NORMAL:
                case SaCamStdafx2.HRST_AGC_MAX:
                case SaCamStdafx2.HRST_AGC_HKEEP:
                    return true;

                default:
                    return( false );
            }
        }

        /// <summary>
        /// Accepts 0 through 6 after truncation to 16 bits; 7 fails.
        /// </summary>
        public static Boolean chk_ucSensUp_950( Int32 v)
        {
            if ((ushort)v > 6u)
            {
                return false;
            }
            return true;
        }
        public static Boolean chk_WH_BL_Chg_950A( Int32 ucVal)			// #950A
        {
            switch (ucVal)
            {
                case SaCamStdafx2.HRST_WHITE_BALANCE_CHANGE_ONE_TIME:
                case SaCamStdafx2.HRST_WHITE_BALANCE_CHANGE_CLOSE:
                case SaCamStdafx2.HRST_WHITE_BALANCE_CHANGE_ALWAYS:
                    return true;
    	
                default:
                    return( false );
            }
        }
	
        public static Boolean chk_level_auto1_950(Int32 ucVal)
        {
            switch( ucVal )
            {
            case SaCamStdafx2.HRST_WAIT_TIME_LEVEL_NO_LIMIT:
            case SaCamStdafx2.HRST_WAIT_TIME_LEVEL_LIMIT:
                return true;
    	
            default:
                return false;
            }
        }

        public static Boolean chk_chgtim_auto1_950(Int32 ucVal)
        {
            switch( ucVal )
            {
            case SaCamStdafx2.HRST_WAIT_TIME_CHGTIM_5S:
            case SaCamStdafx2.HRST_WAIT_TIME_CHGTIM_30S:
            case SaCamStdafx2.HRST_WAIT_TIME_CHGTIM_1M:
            case SaCamStdafx2.HRST_WAIT_TIME_CHGTIM_3M:
                return true;
    	
            default:
                return false;
            }
        }

        public static Boolean chk_ucWhiteBal_950(Int32 v)
        {
            switch (v)
            {
            case SaCamStdafx2.HRST_WB_ATW2:
            case SaCamStdafx2.HRST_WB_AWC:
            case SaCamStdafx2.HRST_WB_INDOOR3:
                return true;

            default:
                return false;
            }
        }

        /// <summary>
        /// The RVol, WbRVol, BVol, WbBVol, Chroma, Ap and Pedesta checks all use one rule: 0
        /// through 255 after truncation to 16 bits. So 256 fails, while 65536 truncates to 0 and
        /// passes.
        /// </summary>
        public static Boolean chk_uhRVol_950(Int32 v)
        {
            if ((ushort)v > 255u)
            {
                return false;
            }
            return true;
        }

        public static Boolean chk_uhWbRVol_950(Int32 v)
        {
            if ((ushort)v > 255u)
            {
                return false;
            }
            return true;
        }

        public static Boolean chk_uhBVol_950(Int32 v)
        {
            if ((ushort)v > 255u)
            {
                return false;
            }
            return true;
        }

        public static Boolean chk_uhWbBVol_950(Int32 v)
        {
            if ((ushort)v > 255u)
            {
                return false;
            }
            return true;
        }

        public static Boolean chk_ucDnr_950(Int32 v)
        {
            switch (v)
            {
            case SaCamStdafx2.HRST_DNR_OFF:
            case SaCamStdafx2.HRST_DNR_ON:
                return true;

            default:
                return false;
            }
        }

        public static Boolean chk_uhChroma_950(Int32 v)
        {
            if ((ushort)v > 255u)
            {
                return false;
            }
            return true;
        }

        public static Boolean chk_uhAp_950(Int32 v)
        {
            if ((ushort)v > 255u)
            {
                return false;
            }
            return true;
        }

        public static Boolean chk_uhPedesta_950(Int32 v)
        {
            if ((ushort)v > 255u)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same as chk_cCameraName_950: the pointer is passed unchanged to chk_idbuf2.
        /// </summary>
        public static unsafe Boolean chk_idbuf_950(sbyte* str)
        {
            return SaCamStdafx2.chk_idbuf2(str);
        }

        /// <summary>
        /// Reports a failure of put_pre_yarea_ex_950 with TXT_12670500, naming the 1-based position
        /// p + 1. The put_ wrappers below follow the same call-then-log shape and return nothing.
        /// </summary>
        public static void put_pre_yarea_950(Int32 no, Int32 p, String ss)
        {
            if( !put_pre_yarea_ex_950(no, p, ss) )
            {
                string a = SaCamStrData.TXT_12670500;
                SaCamStdafx2.errpr_log(no, a.Replace("#n",Convert.ToString(p+1))  );
            }
        }

        /// <summary>
        /// Same shape as put_pre_yarea_950, with TXT_12670510 as the message.
        /// </summary>
        public static void put_Pos_Pan_Tilt_950(Int32 no, Int32 p, String ss)
        {
            if ( !put_Pos_Pan_Tilt_ex_950(no, p, ss) )
            {
                string a = SaCamStrData.TXT_12670510;
                SaCamStdafx2.errpr_log(no, a.Replace("#n", Convert.ToString(p+1)));
            }
        }

        // 950ｾｯﾄ設定　初期化が必要は項目　
        public static void put_Pos_binary_950(Int32 no, Int32 p, String ss)
        {
            // The #n placeholder is filled from p + 1, as in put_pre_yarea_950.
            if (!put_Pos_binary_ex_950(no, p, ss))
            {
                string a = SaCamStrData.TXT_15002740;
                SaCamStdafx2.errpr_log(no, a.Replace("#n", Convert.ToString(p + 1)));
            }
        }

        /// <summary>
        /// This wrapper and the next three take no position, so their messages are logged without
        /// any #n substitution.
        /// </summary>
        public static void put_wAPPanStart_950(Int32 no, String ss)
        {
            if (!put_wAPPanStart_ex_950(no, ss))
            {
                string  a = SaCamStrData.TXT_12680100;
                SaCamStdafx2.errpr_log(no, a);
            }
        }

        public static void put_bZoneAst_950(Int32 no, String ss)
        {
            if (!put_bZoneAst_ex_950(no, ss))
            {
                string a = SaCamStrData.TXT_12690110;
                SaCamStdafx2.errpr_log(no,a);
            }
        }

        public static void put_pzxy_950(Int32 no, String ss)
        {
            if (!put_pzxy_ex_950(no, ss))
            {
                string a = SaCamStrData.TXT_15003141;
                SaCamStdafx2.errpr_log(no, a);
            }
        }

        public static void put_Patrol_cont_950(Int32 no, String ss)
        {
            if (!put_Patrol_cont_ex_950(no, ss))
            {
                string a = SaCamStrData.TXT_15002770;
                SaCamStdafx2.errpr_log(no, a);
            }
        }

        /// <summary>
        /// nn is reported 1-based, so a failing entry 0 is logged as "1".
        /// </summary>
        public static void put_Patrol_data_950(Int32 no, Int32 nn, String ss)
        {
            if (!put_Patrol_data_ex_950(no, nn, ss))
            {
                string a = SaCamStrData.TXT_15002780;
                SaCamStdafx2.errpr_log(no, a.Replace( "#n",Convert.ToString(nn+1) ));
            }
        }


        /// <summary>
        /// Returns the next command number for camera c in the CAM_EVR_950_DAT sequence, a jump
        /// target, or -1 to stop. It advances cmd_no by one and looks up that command's address and
        /// length as hex strings. If the command falls in one of four preset blocks or the patrol
        /// block and get_preset_950 or get_Patrol_950 reports false for c, a different number is
        /// returned.
        /// </summary>
        public static Int32 get_CAM_EVR_950_TBL(Int32 c, Int32 cmd_no) // 初期値は0
        {
            // Camera indexes of 258 or more return 0 without any table lookup.
            if (c >= 258)
            {
                return 0;
            }
            Int32 i;
            String is1, is2;

            // The end limit is 256 command numbers past the first command of the (0x4000, 0x4000)
            // row. If that row were absent, get_CAM_EVR_950_START would give -1 and the limit
            // would become 255.
            i = CamNS950Ext.get_CAM_EVR_950_START(0x4000,0x4000)+256;			// ﾊﾟﾄﾛｰﾙ除く
            // The number looked up and returned is one more than the argument: passing 5 checks
            // command 6 and, if no block is skipped and 6 is below the limit, returns 6.
            cmd_no++; // 引数は １から　　　ｺﾏﾝﾄﾞ数はｲﾝﾃﾞｸﾂが と実値で１違う

            // Both strings come from the same row walk. For a number beyond the table they are
            // null, none of the comparisons below match, and only the limit test decides.
            is1 = CamNS950Ext.get_CAM_EVR_950_CMD_ADR(cmd_no);
            is2 = CamNS950Ext.get_CAM_EVR_950_CMD_LEN(cmd_no);

            // These comparisons match the exact text produced by __hex_box, so any change in its
            // width or letter case would stop every block from matching.
            if (is1 == "0180" || is1 == "0900" || is1 == "0AC0")
            {
                // The second argument selects preset block 0 to 3. When get_preset_950 returns
                // true, the command is kept and execution falls through to the limit test.
                if (!CamNS950Ext.get_preset_950(c, 0))
                {
                    SaCamStdafx2.ssFileWrite(c, "■１～６４プリセットデータコマンドのパス");
                    // Returns the first command number of the row with address 0xB40 and length
                    // 64, so the caller continues from that row rather than from the next number.
                    return CamNS950Ext.get_CAM_EVR_950_START(0xB40,64);
                }
            }
            else if (is1 == "2080" || is1 == "2800" || is1 == "29C0")
            {
                if (!CamNS950Ext.get_preset_950(c, 1))
                {
                    SaCamStdafx2.ssFileWrite(c, "■６５～１２８プリセットデータコマンドのパス");
                    // The later blocks jump to the rows (0x34C0, 8), (0x3F40, 8) and (0x4000, 1).
                    // Each must exist in the table, or get_CAM_EVR_950_START returns -1 and that
                    // -1 is returned here.
                    return CamNS950Ext.get_CAM_EVR_950_START(0x34c0,8);
                }
            }
            else if (is1 == "2B00" || is1 == "3280" || is1 == "3440")
            {
                if (!CamNS950Ext.get_preset_950(c, 2))
                {
                    SaCamStdafx2.ssFileWrite(c, "■１２９～１９２プリセットデータコマンドのパス");
                    return CamNS950Ext.get_CAM_EVR_950_START(0x3f40,8);
                }
            }
            else if (is1 == "3580" || is1 == "3D00" || is1 == "3EC0")
            {
                if (!CamNS950Ext.get_preset_950(c, 3))
                {
                    SaCamStdafx2.ssFileWrite(c, "■１９３～２５６プリセットデータコマンドのパス");
                    return CamNS950Ext.get_CAM_EVR_950_START(0x4000,1);
                }
            }
            else if (is1 == "4000" && is2 == "4000")
            {
                // The patrol block is recognised by both address and length being "4000". When
                // get_Patrol_950 returns false, the walk ends with -1 instead of jumping.
                if (!get_Patrol_950(c))
                {
                    SaCamStdafx2.ssFileWrite(c, "■パトロールデータコマンドのパス");
                    return -1;
                }
            }

            // Numbers at or past the limit become -1, which ends the sequence.
            if (cmd_no >= i)
            {
                cmd_no = -1;
            }
            return cmd_no;
        }

        /// <summary>
        /// Counts how many commands come before the row whose address and length both equal adr and
        /// len, using the same expansion as get_CAM_EVR_950_CMD, so the result is that row's first
        /// command number. For example, if the first row has chunk 0 and the second has length 0x80
        /// with chunk 0x40, a match on the third row returns 1 + 2 = 3.
        /// </summary>
        static public Int32 get_CAM_EVR_950_START(Int32 adr, Int32 len)
        {

            Int32 i, j;

            j = 0;
            // CAM_EVR_950_DAT is a two-dimensional array with three columns, and Length counts
            // every element, so Length / 3 is the number of rows.
            for (i = 0; i < SaNS950cfg.CAM_EVR_950_DAT.Length / 3; i++)
            {
                if (adr == SaNS950cfg.CAM_EVR_950_DAT[i, 0] && len == SaNS950cfg.CAM_EVR_950_DAT[i, 1])
                {
                    return j;
                }
                else if (SaNS950cfg.CAM_EVR_950_DAT[i, 2] == 0)
                {			// シリアルコード混在の昔のカメラ用
                    // A chunk size of 0 marks a row read as a single command, so it adds exactly
                    // one number.
                    j++;
                }
                else
                {
                    // Other rows add length / chunk commands by integer division: a row of length
                    // 0x40 and chunk 0x10 adds 4, and any remainder adds none.
                    j += SaNS950cfg.CAM_EVR_950_DAT[i, 1] / SaNS950cfg.CAM_EVR_950_DAT[i, 2];
                }
            }
            // When no row matched, a debug line is written and -1 is returned on every such call;
            // get_CAM_EVR_950_TBL returns that -1 unchanged in its jump cases.
            Debug.WriteLine("エラー get_CAM_EVR_950_START(" + SaCamStdafx2.__hex_box(adr) + ", " + SaCamStdafx2.__hex_box(len) + ")");
            return -1; // error 毎回返します
        }


        /// <summary>
        /// Converts a bandwidth code to kbps: 1 gives 64, 6 gives 1536 and 9 gives 4096. Every
        /// other value, including 0 and any code above 9, also gives 4096.
        /// </summary>
        static public Int32 get_uhMpegBandwidth2_950(Int32 uhMpegBandwidth)
        {
            Int32 kbps;

            switch( uhMpegBandwidth )
            {
            case 1:
                kbps = 64;
                break;

            case 2:
                kbps = 128;
                break;

            case 3:
                kbps = 256;
                break;

            case 4:
                kbps = 512;
                break;

            case 5:
                kbps = 1024;
                break;

            case 6:
                kbps = 1536;
                break;

            case 7:
                kbps = 2048;
                break;

            case 8:
                kbps = 3072;
                break;

            case 9:
                kbps = 4096;
                break;

            default:
                kbps = 4096;
                break;
            }
            return kbps;
        }

        /// <summary>
        /// Converts a distribution code to kbps for codes 1 to 7; any other code, including 0,
        /// gives 10000. Code 6 gives 2048 here but 1536 in get_uhMpegBandwidth2_950, so the two
        /// tables are not interchangeable.
        /// </summary>
        static public int get_sDistQuantCtrl2_950(int sDistQuantCtrl)
        {
            int kbps;

            switch( sDistQuantCtrl )
            {
            case 1://SaCamStdafx2.HRST_DIST_64KBPS:
                kbps = 64;
                break;

            case 2://SaCamStdafx2.HRST_DIST_128KBPS:
                kbps = 128;
                break;

            case 3://SaCamStdafx2.HRST_DIST_256KBPS:
                kbps = 256;
                break;

            case 4://SaCamStdafx2.HRST_DIST_512KBPS:
                kbps = 512;
                break;

            case 5://SaCamStdafx2.HRST_DIST_1024KBPS:
                kbps = 1024;
                break;

            case 6://SaCamStdafx2.HRST_DIST_2048KBPS:
                kbps = 2048;
                break;

            case 7://SaCamStdafx2.HRST_DIST_4096KBPS:
                kbps = 4096;
                break;

            default:
                kbps = 10000;
                break;
            }

            return kbps;
        }

        /// <summary>
        /// Writes the fixed size 28872 to the debug output and returns 0 on every call. The value
        /// is a literal, not a measured size, so it matches len_sysD950 only while both literals
        /// agree. The one-element object array is taken as String.Format's params array, so {0}
        /// receives text[0].
        /// </summary>
        public static Int32 test_size_950()
        {
            object[] text = new object[1];
            text[0] = Convert.ToString(28872);
            Debug.WriteLine( String.Format( "sizeof( TCNF_FileSystem950_2 ) = {0}", text ));
            return 0;
        }

        /// <summary>
        /// Builds the cam_evr read path for command number cmd_no by walking the rows in the same
        /// order as get_CAM_EVR_950_START. A chunk-0 row yields one command that uses the row's own
        /// address and length. A chunked row yields length / chunk commands, where the j-th reads
        /// chunk bytes at address + chunk * j; for example, a row at 0x100 with length 0x40 and
        /// chunk 0x10 gives addresses 0x100, 0x110, 0x120 and 0x130.
        /// </summary>
        public static String get_CAM_EVR_950_CMD(Int32 cmd_no)
        {
            Int32 i, j;
            Int32 mm;

            mm = 0;
            for (i = 0; i < SaNS950cfg.CAM_EVR_950_DAT.Length / 3; i++)
            {
                if (SaNS950cfg.CAM_EVR_950_DAT[i, 2] == 0)
                { // シリアルコード混在の昔のカメラ用
                    if (mm == cmd_no)
                    {
                        // The address passes through an Int16 cast and the size through an sbyte
                        // cast before __hex_box, so only their low 16 and low 8 bits reach the
                        // formatter.
                        return "/cgi-bin/cam_evr?mode=re&add="+
                               SaCamStdafx2.__hex_box((Int16)SaNS950cfg.CAM_EVR_950_DAT[i, 0]) + "&size=" 
                               + SaCamStdafx2.__hex_box((sbyte)SaNS950cfg.CAM_EVR_950_DAT[i, 1]);
                    }
                    mm++;
                }
                else
                {
                    for (j = 0; j < SaNS950cfg.CAM_EVR_950_DAT[i, 1] / SaNS950cfg.CAM_EVR_950_DAT[i, 2]; j++)
                    {
                        if (mm == cmd_no)
                        {
                            Int32 a = SaNS950cfg.CAM_EVR_950_DAT[i, 2] * j;
                            return "/cgi-bin/cam_evr?mode=re&add="+
                                SaCamStdafx2.__hex_box((Int16)(SaNS950cfg.CAM_EVR_950_DAT[i, 0] + a)) + "&size="
                                + SaCamStdafx2.__hex_box((sbyte)SaNS950cfg.CAM_EVR_950_DAT[i, 2]);
                        }
                        mm++;
                    }
                }
            }
            // A number beyond the last command writes a debug line and returns null, so callers
            // must handle null.
            Debug.WriteLine("get_CAM_EVR_950_CMD(" + cmd_no + ")");
            return null;
        }

        /// <summary>
        /// Returns only the address part of the path that get_CAM_EVR_950_CMD would build for the
        /// same number, computed by the same walk. get_CAM_EVR_950_TBL compares this text with
        /// fixed block addresses.
        /// </summary>
        public static String get_CAM_EVR_950_CMD_ADR(Int32 cmd_no)
        {
            Int32 i, j;
            Int32 mm;

            mm = 0;
            for (i = 0; i < SaNS950cfg.CAM_EVR_950_DAT.Length / 3; i++)
            {
                if (SaNS950cfg.CAM_EVR_950_DAT[i, 2] == 0)
                { // シリアルコード混在の昔のカメラ用
                    if (mm == cmd_no)
                    {
                        return SaCamStdafx2.__hex_box((Int16)SaNS950cfg.CAM_EVR_950_DAT[i, 0]);
                    }
                    mm++;
                }
                else
                {
                    for (j = 0; j < SaNS950cfg.CAM_EVR_950_DAT[i, 1] / SaNS950cfg.CAM_EVR_950_DAT[i, 2]; j++)
                    {
                        if (mm == cmd_no)
                        {
                            Int32 a=SaNS950cfg.CAM_EVR_950_DAT[i, 2] * j;          
                            return SaCamStdafx2.__hex_box((Int16)(SaNS950cfg.CAM_EVR_950_DAT[i, 0] + a));
                        }
                        mm++;
                    }
                }
            }
            Debug.WriteLine("get_CAM_EVR_950_CMD_ADR(" + cmd_no + ")");
            return null;
        }

        /// <summary>
        /// Unlike get_CAM_EVR_950_CMD, this returns the row's total length for every command of a
        /// chunked row, not the chunk size, so all four commands from the 0x100 example above would
        /// report 0x40. get_CAM_EVR_950_TBL uses this to recognise the patrol row by its length of
        /// 0x4000.
        /// </summary>
        public static String get_CAM_EVR_950_CMD_LEN(Int32 cmd_no)
        {
            Int32 i, j;
            Int32 mm;

            mm = 0;
            for (i = 0; i < SaNS950cfg.CAM_EVR_950_DAT.Length / 3; i++)
            {
                if (SaNS950cfg.CAM_EVR_950_DAT[i, 2] == 0)
                { // シリアルコード混在の昔のカメラ用
                    if (mm == cmd_no)
                    {
                        return SaCamStdafx2.__hex_box((Int16)SaNS950cfg.CAM_EVR_950_DAT[i, 1]);
                    }
                    mm++;
                }
                else
                {
                    for (j = 0; j < SaNS950cfg.CAM_EVR_950_DAT[i, 1] / SaNS950cfg.CAM_EVR_950_DAT[i, 2]; j++)
                    {
                        if (mm == cmd_no)
                        {
                            return SaCamStdafx2.__hex_box((Int16)SaNS950cfg.CAM_EVR_950_DAT[i, 1]);
                        }
                        mm++;
                    }
                }
            }
            Debug.WriteLine("get_CAM_EVR_950_CMD_LEN(" + cmd_no + ")");
            return null;
        }
    }
}
