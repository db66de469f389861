/*
 * Stores each camera's settings as native records in unmanaged memory (one TCNF_FileSystem244_3
 * per camera index in sysD244, plus a 1000-byte block per camera in sys244Z) and provides get_,
 * put_ and chk_ accessors for their fields. Name-like text is read as Shift-JIS below v120 and as
 * UTF-8 from v120. Setters check the value, write it if it passes, and otherwise log through
 * errpr_log. Save_tp_sysData_244 and Load_tp_sysData_244 move whole records to and from files
 * using byte counts that depend on the camera version. set_ulCheckSum_244 must run after the last
 * field edit for its stored value to match. The #define keeps the Debug.WriteLine calls compiled.
 */
#define DEBUG
using System;
using System.Diagnostics;
using System.IO;
using static Lorvolin.Bus.AdminConsole.AcDocument.Module1;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    public partial class CamNS244Ext
    {
        private static int edit_sel_244_no;
        /// <summary>
        /// Sized as MaxCamera times 1000 bytes when the type initializes. ptr_sys244Z and
        /// len_sys244Z treat it as consecutive 1000-byte slots, so camera 3's slot starts at byte
        /// 3000. The buffer is static and shared by every caller in the process.
        /// </summary>
        protected static unsafe TCNF_FileSystem_COM* m_Sys244Z = (TCNF_FileSystem_COM*)@new((uint)(MaxCamera * 1000));
        /// <summary>
        /// Holds MaxCamera consecutive records, and sysD244[no] selects one by camera index. Most
        /// accessors below index it directly with no, without a range test, so callers must supply
        /// an index below MaxCamera. Only a few methods near the end guard the index themselves.
        /// </summary>
        protected static unsafe TCNF_FileSystem244_3* m_SysD244 = (TCNF_FileSystem244_3*)@new((uint)(MaxCamera * sizeof(TCNF_FileSystem244_3)));
        /// <summary>
        /// Assigning a new pointer redirects every sys244Z read and write in this class, including
        /// get_MAC_244 and get_giSpeed_244, to the new buffer. The getter hands out the live buffer
        /// rather than a copy.
        /// </summary>
        public static unsafe TCNF_FileSystem_COM* sys244Z { get => m_Sys244Z; set => m_Sys244Z = value; }
        /// <summary>
        /// Assigning here swaps the record array used by all the get_, put_ and chk_ helpers, by
        /// Save and Load, and by the checksum writer. Every later sysD244[no] access then reads the
        /// new memory.
        /// </summary>
        public static unsafe TCNF_FileSystem244_3* sysD244 { get => m_SysD244; set => m_SysD244 = value; }
        /// <summary>
        /// Returns the start of camera c's 1000-byte slot as raw bytes, for callers that copy the
        /// block as a whole. For example, c = 2 gives base plus 2000. An index at or above
        /// MaxCamera yields null, so the caller must test for null before writing through it.
        /// </summary>
        public static unsafe sbyte* ptr_sys244Z(int c) { if (c >= MaxCamera) return null; return (sbyte*)((byte*)m_Sys244Z + c * 1000); }
        /// <summary>
        /// Pairs with ptr_sys244Z: together they describe one camera's slot as a pointer and a byte
        /// count, so a caller can copy exactly one slot without knowing the stride.
        /// </summary>
        public static int len_sys244Z() { return 1000; }
        /// <summary>
        /// The slot offset is c times the record size, which is the same address that sysD244 + c
        /// yields in Save, Load and the checksum code. An index of MaxCamera or more returns null,
        /// as in ptr_sys244Z.
        /// </summary>
        public static unsafe sbyte* ptr_sysD244(int c) { if (c >= MaxCamera) return null; return (sbyte*)((byte*)m_SysD244 + c * sizeof(TCNF_FileSystem244_3)); }
        /// <summary>
        /// Gives the full in-memory record size. This can differ from the version-dependent byte
        /// counts that TCNF_FileSystem244Size supplies for file transfer, so raw copies through
        /// ptr_sysD244 cover the whole structure.
        /// </summary>
        public static unsafe int len_sysD244() { return sizeof(TCNF_FileSystem244_3); }
        public static void AllDataCheck_244()
        {
        }
        /// <summary>
        /// A null or empty entry in SaCamStdafx2.camType returns "" straight away, without going
        /// through Add_K. Only non-empty text is passed through Add_K before it is returned.
        /// </summary>
        public static unsafe string get_camType_244(int no)
        {
            return string.IsNullOrEmpty(SaCamStdafx2.camType[no]) ? "" : SaCamStdafx2.Add_K(no, SaCamStdafx2.camType[no]);
        }
        /// <summary>
        /// The order matters. If Del_Ck reports true, the method returns false before anything
        /// changes. After Del_K, the entry is cleared before the empty and length tests, so a
        /// rejected empty or 51-character value leaves camType[no] empty instead of keeping the old
        /// text. The method returns true only after ssCharCopy has copied at most 50 characters.
        /// </summary>
        public static unsafe bool put_camType_244(int no, string ss)
        {
            if (SaCamStdafx2.Del_Ck(no, ss)) return false;
            ss = SaCamStdafx2.Del_K(no, ss);
            SaCamStdafx2.camType[no] = string.Empty;
            if (string.IsNullOrEmpty(ss)) return false;
            if (ss.Length > 50) return false;
            SaCamStdafx2.ssCharCopy(ref SaCamStdafx2.camType[no], ss, 50);
            return true;
        }
        /// <summary>
        /// Same shape as get_camType_244: a null or empty version entry yields "", and otherwise
        /// the stored text goes through Add_K.
        /// </summary>
        public static unsafe string Get_camVersion_244(int no)
        {
            return string.IsNullOrEmpty(SaCamStdafx2.camVersion[no]) ? "" : SaCamStdafx2.Add_K(no, SaCamStdafx2.camVersion[no]);
        }
        /// <summary>
        /// Same sequence as put_camType_244. Del_Ck rejection leaves the old version text in place.
        /// Any later rejection, whether empty or over 50 characters, leaves camVersion[no] cleared,
        /// because the clear runs first.
        /// </summary>
        public static unsafe bool put_camVersion_244(int no, string ss)
        {
            if (SaCamStdafx2.Del_Ck(no, ss)) return false;
            ss = SaCamStdafx2.Del_K(no, ss);
            SaCamStdafx2.camVersion[no] = string.Empty;
            if (string.IsNullOrEmpty(ss)) return false;
            if (ss.Length > 50) return false;
            SaCamStdafx2.ssCharCopy(ref SaCamStdafx2.camVersion[no], ss, 50);
            return true;
        }
        /// <summary>
        /// Picks the buffer by camera version. Below v120 it decodes the 41-byte Shift-JIS field
        /// sCameraName1; from v120 it decodes the 84-byte UTF-8 field sCameraName2. Either result
        /// passes through Add_K. The Debug line decodes the same buffer a second time purely for
        /// tracing.
        /// </summary>
        public static unsafe string get_sCameraName_244(int no)
        {
            if (SaCamStdafx2.Get_camVersion(no) < SaCamStrEngVer.v120)
            {
                Debug.WriteLine(string.Format("カメラ名称① {0}", SaCamStdafx2.convertSJIStoString(sysD244[no].tblSystemLcnfBasicsetTblCameraName.sCameraName1, 41)));
                return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertSJIStoString(sysD244[no].tblSystemLcnfBasicsetTblCameraName.sCameraName1, 41));
            }
            else
            {
                Debug.WriteLine(string.Format("カメラ名称② {0}", SaCamStdafx2.convertUTF8toString(sysD244[no].tblSystemLcnfBasicsetTblCameraName.sCameraName2, 84)));
                return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertUTF8toString(sysD244[no].tblSystemLcnfBasicsetTblCameraName.sCameraName2, 84));
            }

        }
        /// <summary>
        /// Writes the name in two encodings so that the getter finds it whichever version branch it
        /// takes. Each failure logs TXT_13010100 and returns: Del_Ck, chk_sCameraName_244 after
        /// Del_K, the Shift-JIS write, then the UTF-8 write.
        /// </summary>
        public static unsafe void put_sCameraName_244(int no, string ss)
        {
            if (SaCamStdafx2.Del_Ck(no, ss)) { SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_13010100); return; }

            ss = SaCamStdafx2.Del_K(no, ss);

            // The check runs on the text as it stands after Del_K, so chk_sCameraName_244 sees
            // exactly what will be encoded.
            if (!chk_sCameraName_244(ss)) { SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_13010100); return; }
            Debug.WriteLine(string.Format("カメラ名称⑤ {0}", ss));

            // The Shift-JIS buffer is written for every version and written first. If it fails,
            // the method stops before touching sCameraName2, so a version-v120 camera never gets a
            // UTF-8 name that lacks its Shift-JIS counterpart.
            if (SaCamStdafx2.convertStringtoSJIS_OK(sysD244[no].tblSystemLcnfBasicsetTblCameraName.sCameraName1, 41, ss) < 0)
            {
                SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_13010100);
                return;
            }
            Debug.WriteLine(string.Format("カメラ名称③ {0}", SaCamStdafx2.convertUTF8toString(sysD244[no].tblSystemLcnfBasicsetTblCameraName.sCameraName2, 84)));
            // The UTF-8 copy is added only from v120, which matches the threshold
            // get_sCameraName_244 uses to decide which buffer to read.
            if (SaCamStdafx2.Get_camVersion(no) >= SaCamStrEngVer.v120)
            {
                if (SaCamStdafx2.convertStringtoUTF8(sysD244[no].tblSystemLcnfBasicsetTblCameraName.sCameraName2, 84, ss) < 0)
                {
                    SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_13010100);
                    return;
                }
                Debug.WriteLine(string.Format("カメラ名称④ {0}", SaCamStdafx2.convertSJIStoString(sysD244[no].tblSystemLcnfBasicsetTblCameraName.sCameraName1, 41)));
            }
        }
        public static unsafe int get_ucTimeDisp_244(int no)
        {
            return sysD244[no].tblSystemLcnfBasicsetTblCameraData2.ucTimeDisp;
        }
        /// <summary>
        /// Most numeric setters in this class share one shape. They test the value, and on failure
        /// log the field's message for camera no and return with the field unwritten. Otherwise
        /// they narrow the int to the field's width and store it. Here only 0 and 1 pass, through
        /// chk_ucTimeDisp_244.
        /// </summary>
        public static unsafe void put_ucTimeDisp_244(int no, int v)
        {
            if (!chk_ucTimeDisp_244(v))
            {
                SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12010200); return;
            }
            sysD244[no].tblSystemLcnfBasicsetTblCameraData2.ucTimeDisp = (sbyte)v;
        }
        /// <summary>
        /// chk_ucTimeDisp_244 reads no record state, so a caller can test a candidate value without
        /// touching sysD244.
        /// </summary>
        public static unsafe bool chk_ucTimeDisp_244(int usVal)
        {
            switch (usVal)
            {
                case 0: case 1: return true;
                default: break;
            }
            return false;
        }
        public static unsafe int get_ucDisplayFormat_244(int no)
        {
            return sysD244[no].tblSystemLcnfBasicsetTblCameraData2.ucDisplayFormat;
        }
        /// <summary>
        /// Accepts 1 through 5. Zero is rejected, unlike most flag fields here, which start at 0.
        /// </summary>
        public static unsafe void put_ucDisplayFormat_244(int no, int v)
        {
            if (!chk_ucDisplayFormat_244(v))
            {
                SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12010300); return;
            }
            sysD244[no].tblSystemLcnfBasicsetTblCameraData2.ucDisplayFormat = (sbyte)v;
        }
        public static unsafe bool chk_ucDisplayFormat_244(int usVal)
        {
            switch (usVal)
            {
                case 1: case 2: case 3: case 4: case 5:
                    return true;
                default: break;
            }
            return false;
        }
        public static unsafe int get_ucSummerTime_244(int no)
        {
            return sysD244[no].tblSystemLcnfBasicsetTblCameraData2.ucSummerTime;
        }
        /// <summary>
        /// Accepts only 0 or 1 through chk_ucSummerTime_244, then narrows the value to sbyte for
        /// storage.
        /// </summary>
        public static unsafe void put_ucSummerTime_244(int no, int v)
        {
            if (!chk_ucSummerTime_244(v))
            {
                SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12010400); return;
            }
            sysD244[no].tblSystemLcnfBasicsetTblCameraData2.ucSummerTime = (sbyte)v;
        }
        public static unsafe bool chk_ucSummerTime_244(int ucVal)
        {
            switch (ucVal)
            {
                case 1: case 0:
                    return true;
                default: break;
            }
            return false;
        }
        public static unsafe int get_ucLed_244(int no)
        {
            return sysD244[no].tblSystemLcnfBasicsetTblCameraData2.ucLedUse;
        }
        /// <summary>
        /// The validated 0 or 1 is stored in the field named ucLedUse, even though the accessor
        /// pair is named ucLed.
        /// </summary>
        public static unsafe void put_ucLed_244(int no, int v)
        {
            if (!chk_ucLed_244(v))
            {
                SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12010500); return;
            }
            sysD244[no].tblSystemLcnfBasicsetTblCameraData2.ucLedUse = (sbyte)v;
        }
        public static unsafe bool chk_ucLed_244(int ucVal)
        {
            switch (ucVal)
            {
                case 1: case 0:
                    return true;
                default: break;
            }
            return false;
        }
        /// <summary>
        /// Read-only here: only the getter and chk_ucTimeRegulation_244 (0 or 1) touch this field
        /// in this class.
        /// </summary>
        public static unsafe int get_ucTimeRegulation_244(int no)
        {
            return sysD244[no].tblSystemLcnfBasicsetTblCameraData2.ucTimeRegulation;
        }
        public static unsafe bool chk_ucTimeRegulation_244(int ucVal)
        {
            switch (ucVal)
            {
                case 1: case 0:
                    return true;
                default: break;
            }
            return false;
        }
        /// <summary>
        /// Decodes the 129-byte Shift-JIS server address buffer and passes it through Add_K.
        /// Shift-JIS is used for every version; no UTF-8 variant is consulted.
        /// </summary>
        public static unsafe string get_sNtpServerAddress_244(int no)
        {
            return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertSJIStoString(sysD244[no].tblSystemLcnfBasicsetTblCameraData2.sNtpServerAddress, 129));
        }
        /// <summary>
        /// The port lives in the first element of Reserved4, and only its low 24 bits are returned.
        /// For example, a stored 0x01001F90 reads back as 0x1F90, which is 8080. The setter writes
        /// the whole int after chk_ulPortNo_244 accepts it.
        /// </summary>
        public static unsafe int get_ulPortNo_244(int no)
        {
            return (int)(sysD244[no].tblSystemLcnfBasicsetTblCameraData2.Reserved4[0] & 0xFFFFFF);
        }

        public static unsafe void put_ulPortNo_244(int no, int v)
        {
            if (!chk_ulPortNo_244(v))
            {
                SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12020300); return;
            }
            sysD244[no].tblSystemLcnfBasicsetTblCameraData2.Reserved4[0] = (uint)v;
        }
        public static unsafe int get_usGetInterval_244(int no)
        {
            return sysD244[no].tblSystemLcnfBasicsetTblCameraData2.usGetInterval;
        }
        /// <summary>
        /// The int is narrowed to ushort before the 1..24 range test, so the stored value and the
        /// tested value are the same. For example, v = 12 is stored, while v = -1 becomes 65535 and
        /// is rejected with TXT_12020400.
        /// </summary>
        public static unsafe void put_usGetInterval_244(int no, int v)
        {
            ushort usVal = (ushort)v;
            if (usVal == 0 || usVal > 24) { SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12020400); return; }
            sysD244[no].tblSystemLcnfBasicsetTblCameraData2.usGetInterval = usVal;
        }
        /// <summary>
        /// Uses the same ushort narrowing and 1..24 bounds as put_usGetInterval_244, so a value
        /// this accepts is one the setter will store.
        /// </summary>
        public static unsafe bool chk_usGetInterval_244(int ulVal)
        {
            ushort usVal = (ushort)ulVal;
            return usVal != 0 && usVal <= 24;
        }
        public static unsafe int get_ucTimeZone_244(int no)
        {
            return sysD244[no].tblSystemLcnfBasicsetTblCameraData2.ucTimeZone;
        }
        /// <summary>
        /// The time zone must lie from 1 through 74 inclusive. The inline test matches
        /// chk_ucTimeZone_244 exactly, and passing values fit in sbyte.
        /// </summary>
        public static unsafe void put_ucTimeZone_244(int no, int v)
        {
            if (!(v >= 1 && v <= 74)) { SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12020500); return; }
            sysD244[no].tblSystemLcnfBasicsetTblCameraData2.ucTimeZone = (sbyte)v;
        }
        public static unsafe bool chk_ucTimeZone_244(int ulVal)
        {
            return ulVal >= 1 && ulVal <= 74;
        }
        public static unsafe int get_uhSdcard_244(int no)
        {
            return sysD244[no].tblSystemLcnfBasicsetTblCameraData2.usSdcard;
        }
        /// <summary>
        /// Only 0 or 1 is stored into usSdcard. The value is narrowed to ushort, unlike most flag
        /// fields, which are sbyte.
        /// </summary>
        public static unsafe void put_uhSdcard_244(int no, int v)
        {
            if (!chk_uhSdcard_244(v))
            {
                SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12030100); return;
            }
            sysD244[no].tblSystemLcnfBasicsetTblCameraData2.usSdcard = (ushort)v;
        }
        public static unsafe bool chk_uhSdcard_244(int ucVal)
        {
            switch (ucVal)
            {
                case 1: case 0:
                    return true;
                default: break;
            }
            return false;
        }
        public static unsafe int get_uhNoticeRatio_244(int no)
        {
            return sysD244[no].tblSystemLcnfBasicsetTblCameraData2.usNoticeRatio;
        }
        /// <summary>
        /// Accepts only the five listed ratios: 2, 5, 10, 20 and 50. Any other value, for example
        /// 25 or 0, is logged with TXT_12030200 and not stored.
        /// </summary>
        public static unsafe void put_uhNoticeRatio_244(int no, int v)
        {
            if (!chk_uhNoticeRatio_244(v))
            {
                SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12030200); return;
            }
            sysD244[no].tblSystemLcnfBasicsetTblCameraData2.usNoticeRatio = (ushort)v;
        }
        public static unsafe bool chk_uhNoticeRatio_244(int uhVal)
        {
            switch (uhVal)
            {
                case 50: case 20: case 10: case 5: case 2:
                    return true;
                default: break;
            }
            return false;
        }
        public static unsafe int get_uhJpegInterval_244(int no)
        {
            return sysD244[no].tblSystemLcnfBasicsetTblCameraData2.usJpegInterval;
        }
        public static unsafe void put_uhJpegInterval_244(int no, int v)
        {
            if (!chk_uhJpegInterval_244(v))
            {
                SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12110100); return;
            }
            sysD244[no].tblSystemLcnfBasicsetTblCameraData2.usJpegInterval = (ushort)v;
        }
        /// <summary>
        /// C# has no octal literals, so 010 here is decimal 10. The accepted set is twelve
        /// intervals from 10 up to 3000, and values between them, such as 40, fail.
        /// </summary>
        public static unsafe bool chk_uhJpegInterval_244(int hVal)
        {
            switch (hVal)
            {
                case 010: case 20: case 33: case 50: case 100: case 200:
                case 300: case 500: case 600: case 1000: case 1500: case 3000:
                    return true;
                default: break;
            }
            return false;
        }
        public static unsafe int get_uhJpegResolution_244(int no)
        {
            return sysD244[no].tblSystemLcnfBasicsetTblCameraData2.usJpegResolution;
        }
        /// <summary>
        /// Resolution accepts 1 or 2 only, through chk_uhJpegResolution_244.
        /// </summary>
        public static unsafe void put_uhJpegResolution_244(int no, int v)
        {
            if (!chk_uhJpegResolution_244(v))
            {
                SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12110200); return;
            }
            sysD244[no].tblSystemLcnfBasicsetTblCameraData2.usJpegResolution = (ushort)v;
        }
        public static unsafe bool chk_uhJpegResolution_244(int hVal)
        {
            switch (hVal)
            {
                case 1: case 2: return true;
                default: break;
            }

            return false;
        }
        public static unsafe int get_uhJpegQuality_244(int no)
        {
            return sysD244[no].tblSystemLcnfBasicsetTblCameraData2.usJpegQuality;
        }
        /// <summary>
        /// The only test is an upper bound: 9 is stored and 10 is logged with TXT_12110300. The
        /// stored value is narrowed to ushort.
        /// </summary>
        public static unsafe void put_uhJpegQuality_244(int no, int v)
        {
            if (!(v <= 9)) { SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12110300); return; }
            sysD244[no].tblSystemLcnfBasicsetTblCameraData2.usJpegQuality = (ushort)v;
        }
        /// <summary>
        /// Same single comparison as put_uhJpegQuality_244, so both agree on which values pass.
        /// </summary>
        public static unsafe bool chk_uhJpegQuality_244(int hVal)
        {
            return hVal <= 9;
        }
        public static unsafe int get_uhMpegTransmit_244(int no)
        {
            return sysD244[no].tblSystemLcnfBasicsetTblCameraData2.usMpegTransmit;
        }
        /// <summary>
        /// Only 0 or 1 passes chk_uhMpegTransmit_244 before being stored as ushort.
        /// </summary>
        public static unsafe void put_uhMpegTransmit_244(int no, int v)
        {
            if (!chk_uhMpegTransmit_244(v))
            {
                SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12120100); return;
            }
            sysD244[no].tblSystemLcnfBasicsetTblCameraData2.usMpegTransmit = (ushort)v;
        }
        public static unsafe bool chk_uhMpegTransmit_244(int hVal)
        {
            switch (hVal)
            {
                case 1: case 0:
                    return true;
                default: break;
            }
            return false;
        }
        public static unsafe int get_uhMpegBandwidth_244(int no)
        {
            return sysD244[no].tblSystemLcnfBasicsetTblCameraData2.usMpegBandwidth;
        }
        /// <summary>
        /// Picks the accepted list by camera version: below v130, chk_uhMpegBandwidth_244 allows
        /// 1..9; from v130, chk_uhMpegBandwidth_244_8xx allows 1..11. Both branches log
        /// TXT_12120200 on failure, so the message does not show which list applied.
        /// </summary>
        public static unsafe void put_uhMpegBandwidth_244(int no, int v)
        {
            if (SaCamStdafx2.Get_camVersion(no) < SaCamStrEngVer.v130)
            {
                if (!chk_uhMpegBandwidth_244(v)) { SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12120200); return; }
            }
            else
            {
                if (!chk_uhMpegBandwidth_244_8xx(v)) { SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12120200); return; }
            }
            sysD244[no].tblSystemLcnfBasicsetTblCameraData2.usMpegBandwidth = (ushort)v;
        }
        public static unsafe bool chk_uhMpegBandwidth_244(int hVal)
        {
            switch (hVal)
            {
                case 1: case 2: case 3: case 4: case 5: case 6: case 7: case 8: case 9:
                    return true;
                default: break;
            }
            return false;
        }
        /// <summary>
        /// Leading zeros in 01 and 06 are decimal, so the accepted values are 1 through 11. That is
        /// two more than the pre-v130 list.
        /// </summary>
        public static unsafe bool chk_uhMpegBandwidth_244_8xx(int uhVal)
        {
            switch (uhVal)
            {
                case 01: case 2: case 3: case 4: case 5: case 06: case 7: case 8:
                case 9: case 10: case 11:
                    return true;
                default: break;
            }
            return false;
        }
        public static unsafe int get_uhMpegResolution_244(int no)
        {
            return sysD244[no].tblSystemLcnfBasicsetTblCameraData2.usMpegResolution;
        }
        /// <summary>
        /// MPEG resolution accepts 1 or 2, the same set as the JPEG resolution field.
        /// </summary>
        public static unsafe void put_uhMpegResolution_244(int no, int v)
        {
            if (!chk_uhMpegResolution_244(v))
            {
                SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12120300); return;
            }
            sysD244[no].tblSystemLcnfBasicsetTblCameraData2.usMpegResolution = (ushort)v;
        }
        public static unsafe bool chk_uhMpegResolution_244(int hVal)
        {
            switch (hVal)
            {
                case 1: case 2: return true;
                default: break;
            }

            return false;
        }
        public static unsafe int get_uhMpegQuality_244(int no)
        {
            return sysD244[no].tblSystemLcnfBasicsetTblCameraData2.usMpegQuality;
        }
        /// <summary>
        /// Quality accepts 1, 2 or 3. Zero is rejected.
        /// </summary>
        public static unsafe void put_uhMpegQuality_244(int no, int v)
        {
            if (!chk_uhMpegQuality_244(v))
            {
                SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12120400); return;
            }
            sysD244[no].tblSystemLcnfBasicsetTblCameraData2.usMpegQuality = (ushort)v;
        }
        public static unsafe bool chk_uhMpegQuality_244(int hVal)
        {
            switch (hVal)
            {
                case 1: case 2: case 3: return true;
                default: break;
            }
            return false;
        }
        public static unsafe int get_uhMpegIvop_244(int no)
        {
            return sysD244[no].tblSystemLcnfBasicsetTblCameraData2.usMpegIvop;
        }
        /// <summary>
        /// Uses the same version split as put_uhMpegBandwidth_244: below v130 the I-VOP value must
        /// be 1..5, and from v130 it must be 1..8. TXT_12120500 is logged in either case.
        /// </summary>
        public static unsafe void put_uhMpegIvop_244(int no, int v)
        {
            if (SaCamStdafx2.Get_camVersion(no) < SaCamStrEngVer.v130)
            {
                if (!chk_uhMpegIvop_244(v))
                {
                    SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12120500); return;
                }
            }
            else
            {
                if (!chk_uhMpegIvop_244_8xx(v))
                {
                    SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12120500); return;
                }
            }
            sysD244[no].tblSystemLcnfBasicsetTblCameraData2.usMpegIvop = (ushort)v;
        }
        /// <summary>
        /// Subtracting 1 and narrowing to ushort turns the two-sided test into one comparison. For
        /// example, 5 gives 4 and passes, 6 gives 5 and fails, and 0 wraps to 65535 and fails. The
        /// accepted range is 1 through 5.
        /// </summary>
        public static unsafe bool chk_uhMpegIvop_244(int hVal)
        {
            return (ushort)(hVal - 1) <= 4;
        }
        /// <summary>
        /// Same wraparound trick with a limit of 7, so 1 through 8 pass and 0 or 9 fail.
        /// </summary>
        public static unsafe bool chk_uhMpegIvop_244_8xx(int hVal)
        {
            return (ushort)(hVal - 1) <= 7;
        }
        public static unsafe int get_uhMpegUnimulti_244(int no)
        {
            return sysD244[no].tblSystemLcnfBasicsetTblCameraData2.usMpegUnimulti;
        }
        /// <summary>
        /// Validates inline with a switch instead of calling chk_uhMpegUnimulti_244. The accepted
        /// set, 0 and 1, is the same.
        /// </summary>
        public static unsafe void put_uhMpegUnimulti_244(int no, int v)
        {
            switch (v)
            {
                case 0: case 1: break;
                default: SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12120600); return;
            }
            sysD244[no].tblSystemLcnfBasicsetTblCameraData2.usMpegUnimulti = (ushort)v;
        }
        public static unsafe bool chk_uhMpegUnimulti_244(int hVal)
        {
            switch (hVal)
            {
                case 0: case 1: return true;
                default: break;
            }
            return false;
        }
        /// <summary>
        /// The sbyte field is sign-extended to int and then masked to 16 bits. A stored 1 reads as
        /// 1, while a raw byte 0xFF would read as 65535 rather than -1.
        /// </summary>
        public static unsafe int get_ucRtsp_244(int no)
        {
            return sysD244[no].tblSystemLcnfNetworkRtspTbl.ucRtsp & 0xFFFF;
        }
        /// <summary>
        /// Only 0 or 1 is written. Any other value logs TXT_15003160 and leaves ucRtsp as it was.
        /// </summary>
        public static unsafe void put_ucRtsp_244(int no, int v)
        {
            switch (v)
            {
                case 1: case 0:
                    break;
                default:
                    SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_15003160);
                    return;

            }
            sysD244[no].tblSystemLcnfNetworkRtspTbl.ucRtsp = (sbyte)v;
        }
        public static unsafe bool chk_ucRtsp_244(int ucVal)
        {
            switch (ucVal)
            {
                case 1: case 0: return true;
                default: break;
            }
            return false;
        }
        public static unsafe int get_uhRtspPort_244(int no)
        {
            return sysD244[no].tblSystemLcnfNetworkRtspTbl.uhRtspPort;
        }
        /// <summary>
        /// The value is stored without a range test, and chk_uhRtspPort_244 returns true for every
        /// input. A value above 65535 is therefore kept modulo 65536; for example, 70000 is stored
        /// as 4464.
        /// </summary>
        public static unsafe void put_uhRtspPort_244(int no, int v)
        {
            sysD244[no].tblSystemLcnfNetworkRtspTbl.uhRtspPort = (ushort)v;
        }
        public static unsafe bool chk_uhRtspPort_244(int uhVal)
        {
            return true;
        }
        /// <summary>
        /// Formats the multicast address through convertADDRtoString before applying Add_K.
        /// </summary>
        public static unsafe string get_sMulticastAddr_s_addr_244(int no)
        {
            return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertADDRtoString(sysD244[no].tblSystemLcnfBasicsetTblCameraData2.sMulticastAddr.s_addr));
        }
        public static unsafe int get_uhMulticastPort_244(int no)
        {
            return sysD244[no].tblSystemLcnfBasicsetTblCameraData2.uhMulticastPort;
        }
        public static unsafe void put_uhMulticastPort_244(int no, int v)
        {
            if (!chk_uhMulticastPort_244(v))
            {
                SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12121000); return;
            }
            sysD244[no].tblSystemLcnfBasicsetTblCameraData2.uhMulticastPort = (ushort)v;
        }
        /// <summary>
        /// Parity is tested on the int, then the range 1024..50000 on its ushort form, and only
        /// then does Module1.akj decide. For example, 5004 reaches akj, 5005 fails as odd, and 1022
        /// fails as below 1024.
        /// </summary>
        public static unsafe bool chk_uhMulticastPort_244(int uhVal)
        {
            if (uhVal % 2 == 0
              && (ushort)uhVal >= 1024
              && (ushort)uhVal <= 50000)
                return Module1.akj((uint)uhVal, 0);
            return false;
        }
        public static unsafe int get_uhMulticastTtl_244(int no)
        {
            return sysD244[no].tblSystemLcnfBasicsetTblCameraData2.uhMulticastTtl;
        }
        /// <summary>
        /// Narrows to ushort before testing 1..254, so 0 and 255 are rejected and -1 becomes 65535
        /// and is rejected too.
        /// </summary>
        public static unsafe void put_uhMulticastTtl_244(int no, int v)
        {
            ushort usVal = (ushort)v;
            if (usVal == 0 || usVal > 254) { SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12121100); return; }
            sysD244[no].tblSystemLcnfBasicsetTblCameraData2.uhMulticastTtl = usVal;
        }
        public static unsafe bool chk_uhMulticastTtl_244(int uhVal)
        {
            ushort usVal = (ushort)uhVal;
            return (usVal != 0 && usVal <= 254);
        }
        /// <summary>
        /// Same sign-extend-then-mask read as get_ucRtsp_244: stored flags 0 and 1 come back
        /// unchanged.
        /// </summary>
        public static unsafe int get_ucFrameratePriority_244(int no)
        {
            return sysD244[no].tblSystemLcnfBasicsetTblCameraData2.ucFrameratePriority & 0xFFFF;
        }
        /// <summary>
        /// Validates inline for 0 or 1. The error text TXT_15004250 is specific to this field.
        /// </summary>
        public static unsafe void put_ucFrameratePriority_244(int no, int v)
        {
            switch (v)
            {
                case 0: case 1:
                    break;
                default:
                    SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_15004250);
                    return;
            }
            sysD244[no].tblSystemLcnfBasicsetTblCameraData2.ucFrameratePriority = (sbyte)v;
        }
        public static unsafe bool chk_ucFrameratePriority_244(int uhVal)
        {
            switch (uhVal)
            {
                case 0: case 1: return true;
                default: break;
            }
            return false;
        }
        public static unsafe int get_ucFramerate_244(int no)
        {
            return sysD244[no].tblSystemLcnfBasicsetTblCameraData2.ucFramerate & 0xFFFF;
        }
        /// <summary>
        /// Accepts eight framerate steps, 1 through 8. Zero and 9 are logged with TXT_15004260.
        /// </summary>
        public static unsafe void put_ucFramerate_244(int no, int v)
        {
            switch (v)
            {
                case 1: case 2: case 3: case 4: case 5: case 6: case 7: case 8:
                    break;
                default:
                    SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_15004260);
                    return;
            }
            sysD244[no].tblSystemLcnfBasicsetTblCameraData2.ucFramerate = (sbyte)v;
        }
        public static unsafe bool chk_ucFramerate_244(int uhVal)
        {
            switch (uhVal)
            {
                case 1: case 2: case 3: case 4:
                case 5: case 6: case 7: case 8:
                    return true;
                default: break;
            }
            return false;
        }
        /// <summary>
        /// The signed short is returned in its ushort form, so a stored -8 reads back as 65528
        /// (0xFFF8). That is exactly the form put_hBright_244 accepts, so values round-trip.
        /// </summary>
        public static unsafe int get_hBright_244(int no)
        {
            return (ushort)sysD244[no].tblSystemLcnfQualityTbl.hBright;
        }
        /// <summary>
        /// Accepts two windows: 0..8 as is, and 0xFFF8..0xFFFF, the 16-bit two's-complement forms
        /// of -8..-1. The (uint)(v - 0xFFF8) &lt;= 7 test checks the second window in one
        /// comparison. A plain int -8 fails both tests, so negatives must arrive in 16-bit form.
        /// For example, 0xFFF8 is stored as short -8.
        /// </summary>
        public static unsafe void put_hBright_244(int no, int v)
        {
            bool flg = false;
            if ((uint)(v - unchecked((int)0xfff8)) <= 7) flg = true;
            if ((uint)v <= 8 || flg)
                sysD244[no].tblSystemLcnfQualityTbl.hBright = (short)v;
            else
                SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_13910100);
        }
        /// <summary>
        /// Tests the same two windows as put_hBright_244. For example, 8 and 0xFFFF pass, while 9
        /// and 0xFFF7 fail.
        /// </summary>
        public static unsafe bool chk_hBright_244(int uhVal)
        {
            bool flg = false;
            if ((uint)(uhVal - unchecked((int)0xfff8)) <= 7) flg = true;
            if ((uint)uhVal <= 8) flg = true;
            return flg;
        }
        public static unsafe int get_ucWhiteBalance_244(int no)
        {
            return sysD244[no].tblSystemLcnfQualityTbl.ucWhiteBalance;
        }
        /// <summary>
        /// White balance takes 0 or 1. Anything else logs TXT_13910200 and leaves the field
        /// unchanged.
        /// </summary>
        public static unsafe void put_ucWhiteBalance_244(int no, int v)
        {
            switch (v)
            {
                case 0: case 1:
                    break;
                default:
                    SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_13910200);
                    return;
            }
            sysD244[no].tblSystemLcnfQualityTbl.ucWhiteBalance = (sbyte)v;
        }
        public static unsafe bool chk_ucWhiteBalance_244(int uhVal)
        {
            bool ret = true;
            switch (uhVal)
            {
                case 0: case 1: break;
                default: ret = false; break;
            }
            return ret;
        }
        /// <summary>
        /// Like get_hBright_244, the value is returned as ushort, so a stored -4 appears as 0xFFFC
        /// (65532).
        /// </summary>
        public static unsafe int get_hSharpness_244(int no)
        {
            return (ushort)(sysD244[no].tblSystemLcnfQualityTbl.hSharpness);
        }
        /// <summary>
        /// Accepts 0..4 and 0xFFFC..0xFFFF, the 16-bit forms of -4..-1. The subtraction test covers
        /// the upper window with one unsigned comparison. For example, 0xFFFD is stored as short
        /// -3, and 5 is rejected.
        /// </summary>
        public static unsafe void put_hSharpness_244(int no, int v)
        {
            bool flg = false;
            if ((uint)(v - unchecked((int)0xfffc)) <= 3) flg = true;
            if ((uint)v <= 4 || flg)
                sysD244[no].tblSystemLcnfQualityTbl.hSharpness = (short)v;
            else
                SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_13910300);
        }
        /// <summary>
        /// Same windows as put_hSharpness_244, so 4 and 0xFFFC pass while 5 and 0xFFFB fail.
        /// </summary>
        public static unsafe bool chk_hSharpness_244(int uhVal)
        {
            bool flg = false;
            if ((uint)(uhVal - unchecked((int)0xfffc)) <= 3) flg = true;
            if ((uint)uhVal <= 4) flg = true;
            return flg;
        }
        public static unsafe int get_ucSightCheck_244(int no)
        {
            return sysD244[no].tblSystemLcnfQualityTbl.ucSightCheck;
        }
        public static unsafe void put_ucSightCheck_244(int no, int v)
        {
            switch (v)
            {
                case 1: case 0:
                    break;
                default:
                    SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_13910400);
                    return;
            }
            sysD244[no].tblSystemLcnfQualityTbl.ucSightCheck = (sbyte)v;
        }
        public static unsafe bool chk_ucSightCheck_244(int uhVal)
        {
            bool ret = true;
            switch (uhVal)
            {
                case 1: case 0:
                    break;
                default:
                    ret = false;
                    break;
            }
            return ret;
        }
        public static unsafe int get_ucSlowShutter_244(int no)
        {
            return sysD244[no].tblSystemLcnfQualityTbl.ucSlowShutter;
        }
        /// <summary>
        /// The accepted set is 0, 2, 4, 6, 8 and 16. Odd values and 10 through 14 are logged with
        /// TXT_13910500.
        /// </summary>
        public static unsafe void put_ucSlowShutter_244(int no, int v)
        {
            switch (v)
            {
                case 0: case 2: case 4: case 6: case 8: case 16:
                    break;
                default:
                    SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_13910500);
                    return;
            }
            sysD244[no].tblSystemLcnfQualityTbl.ucSlowShutter = (sbyte)v;
        }
        public static unsafe bool chk_ucSlowShutter_244(int uhVal)
        {
            bool ret = true;
            switch (uhVal)
            {
                case 0: case 2: case 4: case 6: case 8: case 16:
                    break;
                default:
                    ret = false;
                    break;
            }
            return ret;
        }
        public static unsafe int get_ucBlc_244(int no)
        {
            return sysD244[no].tblSystemLcnfQualityTbl.ucBlc;
        }
        public static unsafe void put_ucBlc_244(int no, int v)
        {
            switch (v)
            {
                case 0: case 1:
                    break;
                default:
                    SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_13910600);
                    return;
            }
            sysD244[no].tblSystemLcnfQualityTbl.ucBlc = (sbyte)v;
        }
        public static unsafe bool chk_ucBlc_244(int uhVal)
        {
            bool ret = true;
            switch (uhVal)
            {
                case 0: case 1: break;
                default: ret = false; break;
            }
            return ret;
        }
        public static unsafe int get_ucAlcElc_244(int no)
        {
            return sysD244[no].tblSystemLcnfQualityTbl.ucAlcElc;
        }
        /// <summary>
        /// Only 2 or 3 is valid here. Both 0 and 1 are rejected, unlike the neighbouring 0/1 flags.
        /// </summary>
        public static unsafe void put_ucAlcElc_244(int no, int v)
        {
            switch (v)
            {
                case 3: case 2:
                    break;
                default:
                    SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_13910700);
                    return;
            }
            sysD244[no].tblSystemLcnfQualityTbl.ucAlcElc = (sbyte)v;
        }
        public static unsafe bool chk_ucAlcElc_244(int uhVal)
        {
            bool ret = true;
            switch (uhVal)
            {
                case 3: case 2:
                    break;
                default:
                    ret = false;
                    break;
            }
            return ret;
        }
        public static unsafe int get_ucRgain_244(int no)
        {
            return sysD244[no].tblSystemLcnfQualityTbl.ucRgain;
        }
        /// <summary>
        /// Stored without validation, and chk_ucRgain_244 passes every value. Narrowing to sbyte
        /// means 200 is kept as -56, and get_ucRgain_244 then returns -56.
        /// </summary>
        public static unsafe void put_ucRgain_244(int no, int v)
        {
            sysD244[no].tblSystemLcnfQualityTbl.ucRgain = (sbyte)v;
        }
        public static unsafe bool chk_ucRgain_244(int uhVal)
        {
            return true;
        }
        public static unsafe int get_ucBgain_244(int no)
        {
            return sysD244[no].tblSystemLcnfQualityTbl.ucBgain;
        }
        /// <summary>
        /// Same unchecked sbyte store as the red gain; for example, 255 is read back as -1.
        /// </summary>
        public static unsafe void put_ucBgain_244(int no, int v)
        {
            sysD244[no].tblSystemLcnfQualityTbl.ucBgain = (sbyte)v;
        }
        public static unsafe bool chk_ucBgain_244(int uhVal)
        {
            return true;
        }
        public static unsafe int get_ucUseVoice_244(int no)
        {
            return sysD244[no].tblSystemLcnfCommentTbl.ucUseVoice;
        }
        /// <summary>
        /// Only 0 or 1 is accepted. Failures log TXT_15000200, which belongs to a different message
        /// range from the other audio fields.
        /// </summary>
        public static unsafe void put_ucUseVoice_244(int no, int v)
        {
            switch (v)
            {
                case 0: case 1:
                    break;
                default: SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_15000200); return;
            }
            sysD244[no].tblSystemLcnfCommentTbl.ucUseVoice = (sbyte)v;
        }
        public static unsafe bool chk_ucUseVoice_244(int ucVal)
        {
            switch (ucVal)
            {
                case 0: case 1:
                    return true;
                default: break;
            }
            return false;
        }
        public static unsafe int get_ucAudioBitrate_244(int no)
        {
            return sysD244[no].tblSystemLcnfCommentTbl.ucAudioBitrate;
        }
        /// <summary>
        /// Bitrate accepts 0 or 2. The value 1 is rejected.
        /// </summary>
        public static unsafe void put_ucAudioBitrate_244(int no, int v)
        {
            switch (v)
            {
                case 2: case 0:
                    break;
                default: SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12140200); return;
            }
            sysD244[no].tblSystemLcnfCommentTbl.ucAudioBitrate = (sbyte)v;
        }
        public static unsafe bool chk_ucAudioBitrate_244(int ucVal)
        {
            switch (ucVal)
            {
                case 2: case 0:
                    return true;
                default: break;
            }
            return false;
        }
        public static unsafe int get_ucMikeSensitivity_244(int no)
        {
            return sysD244[no].tblSystemLcnfCommentTbl.ucMikeSensitivity;
        }
        /// <summary>
        /// Microphone sensitivity accepts 0 through 3.
        /// </summary>
        public static unsafe void put_ucMikeSensitivity_244(int no, int v)
        {
            switch (v)
            {
                case 0: case 1: case 2: case 3:
                    break;
                default: SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12140300); return;
            }
            sysD244[no].tblSystemLcnfCommentTbl.ucMikeSensitivity = (sbyte)v;
        }
        public static unsafe bool chk_ucMikeSensitivity_244(int ucVal)
        {
            switch (ucVal)
            {
                case 0: case 1: case 2: case 3:
                    return true;
                default: break;
            }
            return false;
        }
        public static unsafe int get_ucSendInterval_244(int no)
        {
            return sysD244[no].tblSystemLcnfCommentTbl.ucSendInterval;
        }
        /// <summary>
        /// Send interval accepts 0 through 3, the same set as the microphone sensitivity.
        /// </summary>
        public static unsafe void put_ucSendInterval_244(int no, int v)
        {
            switch (v)
            {
                case 0: case 1: case 2: case 3:
                    break;
                default: SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12140400); return;
            }
            sysD244[no].tblSystemLcnfCommentTbl.ucSendInterval = (sbyte)v;
        }
        public static unsafe bool chk_ucSendInterval_244(int ucVal)
        {
            switch (ucVal)
            {
                case 0: case 1: case 2: case 3:
                    return true;
                default: break;
            }
            return false;
        }
        public static unsafe int get_ucAudioLevel_244(int no)
        {
            return sysD244[no].tblSystemLcnfCommentTbl.ucAudioLevel;
        }
        /// <summary>
        /// Audio level accepts 0, 2 or 4. Odd values are rejected.
        /// </summary>
        public static unsafe void put_ucAudioLevel_244(int no, int v)
        {
            switch (v)
            {
                case 0: case 4: case 2:
                    break;
                default: SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12140800); return;
            }
            sysD244[no].tblSystemLcnfCommentTbl.ucAudioLevel = (sbyte)v;
        }
        public static unsafe bool chk_ucAudioLevel_244(int ucVal)
        {
            switch (ucVal)
            {
                case 0: case 4: case 2:
                    return true;
                default: break;
            }
            return false;
        }
        /// <summary>
        /// x8 selects an entry of aMsg, and its 129-byte Shift-JIS address is decoded. The caller
        /// keeps x8 within the aMsg array.
        /// </summary>
        public static unsafe string get_sMultiAddr_244(int no, int x8)
        {
            return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertSJIStoString(sysD244[no].tblSystemLcnfCommentTbl.aMsg[x8].sMultiAddr, 129));
        }
        /// <summary>
        /// Uses the same version split as the camera name: below v120 it reads the 41-byte
        /// Shift-JIS sMultiName1, and from v120 the 84-byte UTF-8 sMultiName2.
        /// </summary>
        public static unsafe string get_sMultiName_244(int no, int x8)
        {
            if (SaCamStdafx2.Get_camVersion(no) < SaCamStrEngVer.v120)
                return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertSJIStoString(sysD244[no].tblSystemLcnfCommentTbl.aMsg[x8].sMultiName1, 41));
            return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertUTF8toString(sysD244[no].tblSystemLcnfCommentTbl.aMsg[x8].sMultiName2, 84));
        }
        /// <summary>
        /// Messages replace #n with the 1-based slot, so x8 = 0 reports slot 1. Steps run in order:
        /// Del_Ck, Del_K, the address test, chk_sMultiName_244, the Shift-JIS write, and from v120
        /// the UTF-8 write. The first failure logs and stops.
        /// </summary>
        public static unsafe void put_sMultiName_244(int no, int x8, string ss)
        {
            string work;
            if (SaCamStdafx2.Del_Ck(no, ss))
            {
                work = SaCamStrData.TXT_12210200; SaCamStdafx2.errpr_log(no, work.Replace("#n", Convert.ToString(x8 + 1, null))); return;
            }
            ss = SaCamStdafx2.Del_K(no, ss);

            // A name is refused for a slot whose address buffer starts with a terminator, and two
            // messages are logged. The slot's address must therefore be filled before a non-empty
            // name can be stored. Only the first byte of sMultiAddr is tested.
            if (!SaCamStdafx2.ssNULL(ss) && sysD244[no].tblSystemLcnfCommentTbl.aMsg[x8].sMultiAddr[0] == '\0')
            {
                work = SaCamStrData.TXT_12210100;
                work = work.Replace("#n", Convert.ToString(x8 + 1, null));
                SaCamStdafx2.errpr_log(no, work, SaCamStrData.TXT_11900014);
                return;
            }

            if (!chk_sMultiName_244(ss)) {
                work = SaCamStrData.TXT_12210200;
                SaCamStdafx2.errpr_log(no, work.Replace("#n", Convert.ToString(x8 + 1, null)));
                return;
            }

            if (SaCamStdafx2.convertStringtoSJIS_OK(sysD244[no].tblSystemLcnfCommentTbl.aMsg[x8].sMultiName1, 41, ss) < 0)
            {
                work = SaCamStrData.TXT_12210200;
                SaCamStdafx2.errpr_log(no, work.Replace("#n", Convert.ToString(x8 + 1, null)));
                return;
            }
            // The UTF-8 copy is written only from v120. A failure here logs TXT_13010100 without
            // the slot number, after the Shift-JIS copy has already been written.
            if (SaCamStdafx2.Get_camVersion(no) >= SaCamStrEngVer.v120)
            {
                if (SaCamStdafx2.convertStringtoUTF8(sysD244[no].tblSystemLcnfCommentTbl.aMsg[x8].sMultiName2, 84, ss) < 0)
                {
                    SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_13010100);
                }
            }
        }
        public static unsafe int get_ucTerminalAlarm_244(int no)
        {
            return sysD244[no].tblSystemLcnfAlarmJoushouTbl.ucTerminalAlarm;
        }
        /// <summary>
        /// Terminal alarm is a 0/1 flag. Rejection logs TXT_12310100.
        /// </summary>
        public static unsafe void put_ucTerminalAlarm_244(int no, int v)
        {
            switch (v)
            {
                case 1: case 0:
                    break;
                default: SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12310100); return;
            }
            sysD244[no].tblSystemLcnfAlarmJoushouTbl.ucTerminalAlarm = (sbyte)v;
        }
        /// <summary>
        /// Falls through to true for 0 or 1. Any other value returns false from the default branch.
        /// </summary>
        public static unsafe bool chk_ucTerminalAlarm_244(int ucVal)
        {
            switch (ucVal)
            {
                case 1: case 0: break;
                default: return false;
            }
            return true;
        }
        public static unsafe int get_ucVmdAlarm_244(int no)
        {
            return sysD244[no].tblSystemLcnfAlarmJoushouTbl.ucVmdAlarm;
        }
        public static unsafe void put_ucVmdAlarm_244(int no, int v)
        {
            switch (v)
            {
                case 1: case 0:
                    break;
                default: SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12310400); return;
            }
            sysD244[no].tblSystemLcnfAlarmJoushouTbl.ucVmdAlarm = (sbyte)v;
        }
        public static unsafe bool chk_ucVmdAlarm_244(int ucVal)
        {
            switch (ucVal)
            {
                case 1: case 0: break;
                default: return false;
            }
            return true;
        }
        public static unsafe int get_ucCommandAlarm_244(int no)
        {
            return sysD244[no].tblSystemLcnfAlarmJoushouTbl.ucCommandAlarm;
        }
        public static unsafe void put_ucCommandAlarm_244(int no, int v)
        {
            switch (v)
            {
                case 1: case 0:
                    break;
                default: SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12310500); return;
            }
            sysD244[no].tblSystemLcnfAlarmJoushouTbl.ucCommandAlarm = (sbyte)v;
        }
        public static unsafe bool chk_ucCommandAlarm_244(int ucVal)
        {
            switch (ucVal)
            {
                case 1: case 0: break;
                default: return false;
            }
            return true;
        }
        public static unsafe int get_usPortNo_244(int no)
        {
            return (int)(sysD244[no].tblSystemLcnfAlarmJoushouTbl.usPortNo);
        }
        /// <summary>
        /// The port number is accepted only if Module1.akj returns true for it. The same call backs
        /// chk_usPortNo_244, so both agree.
        /// </summary>
        public static unsafe void put_usPortNo_244(int no, int v)
        {
            if (!Module1.akj((uint)v, 0))
            {
                SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12310600); return;
            }
            sysD244[no].tblSystemLcnfAlarmJoushouTbl.usPortNo = (ushort)v;
        }
        public static unsafe bool chk_usPortNo_244(int uhVal)
        {
            return Module1.akj((uint)uhVal, 0);
        }
        /// <summary>
        /// The alarm-send flag is sign-extended and masked to 16 bits, as in get_ucRtsp_244. This
        /// class has no setter for it, only chk_ucAlarmSend_244.
        /// </summary>
        public static unsafe int get_ucAlarmSend_244(int no)
        {
            return (sysD244[no].tblSystemLcnfAlarmKoushinTbl.ucAlarmSend & 0xFFFF);
        }
        public static unsafe bool chk_ucAlarmSend_244(int ucVal)
        {
            switch (ucVal)
            {
                case 1: case 0:
                    break;
                default:
                    return false;
            }
            return true;
        }
        public static unsafe int get_ucTrmInInt_244(int no)
        {
            return sysD244[no].tblSystemLcnfAlarmKoushinTbl.ucTrmInInt;
        }
        /// <summary>
        /// Narrows to ushort before comparing, so 0..20 are stored, while -1 becomes 65535 and logs
        /// TXT_15004010.
        /// </summary>
        public static unsafe void put_ucTrmInInt_244(int no, int v)
        {
            if ((ushort)v <= 20)
                sysD244[no].tblSystemLcnfAlarmKoushinTbl.ucTrmInInt = (sbyte)v;
            else
                SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_15004010);
        }
        public static unsafe bool chk_ucTrmInInt_244(int ucVal)
        {
            return (ushort)ucVal <= 20;
        }
        /// <summary>
        /// Decodes the 257-byte Shift-JIS directory buffer.
        /// </summary>
        public static unsafe string get_sAtDirectory_244(int no)
        {
            return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertSJIStoString(sysD244[no].tblSystemLcnfAtTbl.sAtDirectory, 257));
        }
        /// <summary>
        /// The file name buffer is 33 bytes and decoded as Shift-JIS.
        /// </summary>
        public static unsafe string get_sAtFilename_244(int no)
        {
            return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertSJIStoString(sysD244[no].tblSystemLcnfAtTbl.sAtFilename, 33));
        }
        /// <summary>
        /// Returns the short field in ushort form, so only non-negative results reach the caller.
        /// </summary>
        public static unsafe int get_sPostAlarmGetInt_244(int no)
        {
            return (ushort)(sysD244[no].tblSystemLcnfTransferTbl.sPostAlarmGetInt);
        }
        /// <summary>
        /// Accepts 1, 2, 3, 5 and 10. Values such as 4 are logged with TXT_12330400.
        /// </summary>
        public static unsafe void put_sPostAlarmGetInt_244(int no, int v)
        {
            switch (v)
            {
                case 10: case 5: case 3: case 2: case 1:
                    break;
                default:
                    SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12330400);
                    return;
            }
            sysD244[no].tblSystemLcnfTransferTbl.sPostAlarmGetInt = (short)v;
        }
        public static unsafe bool chk_sPostAlarmGetInt_244(int hVal)
        {
            switch (hVal)
            {
                case 10: case 5: case 3: case 2: case 1: return true;
                default: break;
            }
            return false;
        }
        public static unsafe int get_uhFtppostNum_244(int no)
        {
            return sysD244[no].tblSystemLcnfTransferTbl.uhFtppostNum;
        }
        public static unsafe void put_uhFtppostNum_244(int no, int v)
        {
            if (!chk_uhFtppostNum_244(v))
            {
                SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12330500); return;
            }
            sysD244[no].tblSystemLcnfTransferTbl.uhFtppostNum = (ushort)v;
        }
        /// <summary>
        /// The accepted counts run in a fixed ladder from 10 to 5000. A value between steps, such
        /// as 40, fails.
        /// </summary>
        public static unsafe bool chk_uhFtppostNum_244(int hVal)
        {
            switch (hVal)
            {
                case 10: case 20: case 30: case 50: case 100: case 200:
                case 300: case 500: case 1000: case 2000: case 3000: case 5000:
                    return true;
                default: break;
            }
            return false;
        }
        public static unsafe int get_ucResolutionAlarm_244(int no)
        {
            return sysD244[no].tblSystemLcnfTransferTbl.ucResolutionAlarm;
        }
        /// <summary>
        /// Alarm resolution takes 1 or 2, the same set as the FTP and JPEG resolution fields.
        /// </summary>
        public static unsafe void put_ucResolutionAlarm_244(int no, int v)
        {
            switch (v)
            {
                case 1: case 2:
                    break;
                default:
                    SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12330600);
                    return;
            }
            sysD244[no].tblSystemLcnfTransferTbl.ucResolutionAlarm = (sbyte)v;
        }
        public static unsafe bool chk_ucResolutionAlarm_244(int uhVal)
        {
            switch (uhVal)
            {
                case 1: case 2: break;
                default: return false;
            }
            return true;
        }
        public static unsafe int get_ucAlarmOut_244(int no)
        {
            return sysD244[no].tblSystemLcnfTransferTbl.ucAlarmOut;
        }
        public static unsafe void put_ucAlarmOut_244(int no, int v)
        {
            switch (v)
            {
                case 1: case 0:
                    break;
                default:
                    SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12340100);
                    return;
            }
            sysD244[no].tblSystemLcnfTransferTbl.ucAlarmOut = (sbyte)v;
        }
        public static unsafe bool chk_ucAlarmOut_244(int ucVal)
        {
            switch (ucVal)
            {
                case 1: case 0: break;
                default: return false;
            }
            return true;
        }
        public static unsafe int get_ucAlarmKind_244(int no)
        {
            return sysD244[no].tblSystemLcnfTransferTbl.ucAlarmKind;
        }
        public static unsafe void put_ucAlarmKind_244(int no, int v)
        {
            switch (v)
            {
                case 1: case 0:
                    break;
                default:
                    SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12340200);
                    return;
            }
            sysD244[no].tblSystemLcnfTransferTbl.ucAlarmKind = (sbyte)v;
        }
        public static unsafe bool chk_ucAlarmKind_244(int ucVal)
        {
            switch (ucVal)
            {
                case 1: case 0: break;
                default: return false;
            }
            return true;
        }
        public static unsafe int get_ucAlarm_244(int no)
        {
            return sysD244[no].tblSystemLcnfTransferTbl.ucAlarm;
        }
        public static unsafe void put_ucAlarm_244(int no, int v)
        {
            switch (v)
            {
                case 1: case 0:
                    break;
                default:
                    SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12340300);
                    return;
            }
            sysD244[no].tblSystemLcnfTransferTbl.ucAlarm = (sbyte)v;
        }
        public static unsafe bool chk_ucAlarm_244(int ucVal)
        {
            switch (ucVal)
            {
                case 1: case 0: break;
                default: return false;
            }
            return true;
        }
        public static unsafe int get_usPulseRange_244(int no)
        {
            return sysD244[no].tblSystemLcnfTransferTbl.usPulseRange;
        }
        /// <summary>
        /// Narrows to ushort, then requires 1 through 120. For example, 0 and 121 are logged with
        /// TXT_13340400.
        /// </summary>
        public static unsafe void put_usPulseRange_244(int no, int v)
        {
            ushort us = (ushort)v;
            if (us == 0 || us > 120)
            {
                SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_13340400);
                return;
            }
            sysD244[no].tblSystemLcnfTransferTbl.usPulseRange = us;
        }
        public static unsafe bool chk_usPulseRange_244(int uhVal)
        {
            ushort us = (ushort)uhVal;
            if (us == 0 || us > 120) return false;
            return true;
        }
        /// <summary>
        /// Builds "[x1,y1],[x2,y2]" from area's corners. For example, corners 10,20 and 300,200
        /// give "[10,20],[300,200]". This is exactly the text put_VmdArea_rect_ex_244 parses back.
        /// </summary>
        public static unsafe string get_VmdArea_rect_244(int no, int area)
        {
            string ss = "[";
            var x1 = sysD244[no].tblSystemLcnfVmdAreaTbl[area].x1;
            ss += Convert.ToString(x1, null);
            var y1 = sysD244[no].tblSystemLcnfVmdAreaTbl[area].y1;
            ss += "," + Convert.ToString(y1, null);
            var x2 = sysD244[no].tblSystemLcnfVmdAreaTbl[area].x2;
            ss += "],[" + Convert.ToString(x2, null);
            var y2 = sysD244[no].tblSystemLcnfVmdAreaTbl[area].y2;
            ss += "," + Convert.ToString(y2, null) + "]";
            return ss;
        }
        /// <summary>
        /// Finds the opening bracket, the first comma, the "],[" separator, the second comma and
        /// the closing bracket in turn. Tracing "[10,20],[300,200]": the positions are 0, 3, 6, 12
        /// and 16. Substrings between them give "10", "20", "300" and "200". Returns false without
        /// writing on any parse or range failure.
        /// </summary>
        public static unsafe bool put_VmdArea_rect_ex_244(int no, int area, string ss)
        {
            if (SaCamStdafx2.ssNULL(ss)) return false;

            var com_pos_1 = ss.IndexOf("[", 0, StringComparison.Ordinal);
            var com_pos_2 = ss.IndexOf(",", com_pos_1 + 1, StringComparison.Ordinal);
            var com_pos_3 = ss.IndexOf("],[", com_pos_2 + 1, StringComparison.Ordinal);
            var com_pos_4 = ss.IndexOf(",", com_pos_3 + 3, StringComparison.Ordinal);
            var com_pos_5 = ss.IndexOf("]", com_pos_4 + 1, StringComparison.Ordinal);
            // A missing earlier marker still gives a valid start index (-1 + 1 = 0), so the
            // IndexOf calls never throw. This combined test then rejects input that lacks any of
            // the five markers.
            if (com_pos_1 >= 0 && com_pos_2 >= 0 && com_pos_3 >= 0 && com_pos_4 >= 0 && com_pos_5 >= 0)
            {
                var workx1 = ss.Substring(com_pos_1 + 1, com_pos_2 - com_pos_1 - 1);
                if (!SaCamStdafx2.CheckStringNum(workx1)) return false;
                var qx1 = Convert.ToUInt16(workx1, null);
                var worky1 = ss.Substring(com_pos_2 + 1, com_pos_3 - com_pos_2 - 1);
                if (!SaCamStdafx2.CheckStringNum(worky1)) return false;
                var qy1 = Convert.ToUInt16(worky1, null);
                var workx2 = ss.Substring(com_pos_3 + 3, com_pos_4 - com_pos_3 - 3);
                if (!SaCamStdafx2.CheckStringNum(workx2)) return false;
                var qx2 = Convert.ToUInt16(workx2, null);
                var worky2 = ss.Substring(com_pos_4 + 1, com_pos_5 - com_pos_4 - 1);
                if (!SaCamStdafx2.CheckStringNum(worky2)) return false;
                var qy2 = Convert.ToUInt16(worky2, null);
                // All four parts must pass CheckStringNum and the bounds check before any corner
                // is written, so a bad y2 leaves all four stored corners unchanged.
                if (!chk_VmdArea_rect_244(qx1, qy1, qx2, qy2))
                {
                    return false;
                }
                sysD244[no].tblSystemLcnfVmdAreaTbl[area].x1 = qx1;
                sysD244[no].tblSystemLcnfVmdAreaTbl[area].y1 = qy1;
                sysD244[no].tblSystemLcnfVmdAreaTbl[area].x2 = qx2;
                sysD244[no].tblSystemLcnfVmdAreaTbl[area].y2 = qy2;

                return true;
            }
            return false;
        }
        /// <summary>
        /// Wraps the parser and turns a false result into a logged message chosen by area. Areas 0,
        /// 1 and 2 have their own texts, and any other area uses the fourth.
        /// </summary>
        public static unsafe void put_VmdArea_rect_244(int no, int area, string ss)
        {
            if (!put_VmdArea_rect_ex_244(no, area, ss))
            {
                string work;
                if (area == 0) work = SaCamStrData.TXT_13350300;
                else if (area == 1) work = SaCamStrData.TXT_13350500;
                else if (area == 2) work = SaCamStrData.TXT_13350700;
                else work = SaCamStrData.TXT_13350900;
                SaCamStdafx2.errpr_log(no, work);
            }
        }
        /// <summary>
        /// Bounds each corner to x 0..319 and y 0..239 after narrowing to ushort. The order of the
        /// corners is not compared, so x1 greater than x2 still passes.
        /// </summary>
        public static unsafe bool chk_VmdArea_rect_244(int x1, int y1, int x2, int y2)
        {
            if ((ushort)x1 > 319) return false;
            if ((ushort)y1 > 239) return false;

            if ((ushort)x2 > 319) return false;
            if ((ushort)y2 > 239) return false;
            return true;
        }
        public static unsafe int get_ucState_244(int no, int area)
        {
            return sysD244[no].tblSystemLcnfVmdAreaTbl[area].ucState;
        }
        /// <summary>
        /// Accepts 0 or 1 for the area's state. The error message is picked by area in the same 0,
        /// 1, 2, other pattern as put_VmdArea_rect_244.
        /// </summary>
        public static unsafe void put_ucState_244(int no, int area, int v)
        {
            switch (v)
            {
                case 1: case 0:
                    break;
                default:
                    string work;
                    if (area == 0) work = SaCamStrData.TXT_13350400;
                    else if (area == 1) work = SaCamStrData.TXT_13350600;
                    else if (area == 2) work = SaCamStrData.TXT_13350800;
                    else work = SaCamStrData.TXT_13351000;
                    SaCamStdafx2.errpr_log(no, work);
                    return;
            }
            sysD244[no].tblSystemLcnfVmdAreaTbl[area].ucState = (sbyte)v;
        }
        public static unsafe bool chk_ucState_244(int ucVal)
        {
            switch (ucVal)
            {
                case 1: case 0: break;
                default: return false;
            }
            return true;
        }
        public static unsafe int get_ucVmdSensitivity_244(int no)
        {
            return sysD244[no].tblSystemLcnfVmdSensitivityTbl.ucVmdSensitivity;
        }
        /// <summary>
        /// chk_ucVmdSensitivity_244 takes the camera index because the accepted range depends on
        /// that camera's version.
        /// </summary>
        public static unsafe void put_ucVmdSensitivity_244(int no, int v)
        {
            if (!chk_ucVmdSensitivity_244(no, v))
            {
                var work = SaCamStrData.TXT_13351100;
                SaCamStdafx2.errpr_log(no, work);
                return;
            }
            sysD244[no].tblSystemLcnfVmdSensitivityTbl.ucVmdSensitivity = (sbyte)v;
        }
        /// <summary>
        /// From v150, sensitivity may be 1 through 6; earlier versions allow only 1 through 3. For
        /// example, 5 passes on a v150 camera and fails on a v130 one.
        /// </summary>
        public static unsafe bool chk_ucVmdSensitivity_244(int no, int ucVal)
        {
            if (SaCamStdafx2.Get_camVersion(no) >= SaCamStrEngVer.v150)
            {
                switch (ucVal)
                {
                    case 3: case 2: case 1:
                    case 4: case 5: case 6: break;
                    default: return false;
                }
            }
            else
            {
                switch (ucVal)
                {
                    case 3: case 2: case 1: break;
                    default: return false;
                }
            }
            return true;
        }
        public static unsafe int get_ucMailNoticeSet_244(int no)
        {
            return sysD244[no].tblSystemLcnfMailSetTbl.ucMailNoticeSet;
        }
        /// <summary>
        /// Mail notice is a 0/1 flag logged with TXT_12360100 on rejection.
        /// </summary>
        public static unsafe void put_ucMailNoticeSet_244(int no, int v)
        {
            switch (v)
            {
                case 1: case 0:
                    break;
                default:
                    SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12360100);
                    return;
            }
            sysD244[no].tblSystemLcnfMailSetTbl.ucMailNoticeSet = (sbyte)v;
        }
        public static unsafe bool chk_ucMailNoticeSet_244(int ucVal)
        {
            switch (ucVal)
            {
                case 1: case 0: break;
                default: return false;
            }
            return true;
        }
        public static unsafe int get_ucPictAttach_244(int no)
        {
            return sysD244[no].tblSystemLcnfMailSetTbl.ucPictAttach;
        }
        public static unsafe void put_ucPictAttach_244(int no, int v)
        {
            switch (v)
            {
                case 1: case 0:
                    break;
                default:
                    SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12360200);
                    return;
            }
            sysD244[no].tblSystemLcnfMailSetTbl.ucPictAttach = (sbyte)v;
        }
        public static unsafe bool chk_ucPictAttach_244(int ucVal)
        {
            switch (ucVal)
            {
                case 1: case 0: break;
                default: return false;
            }
            return true;
        }
        /// <summary>
        /// mail_no indexes tblMailSetd. Only the getter and chk_ucMlSet_244 exist here for this
        /// field.
        /// </summary>
        public static unsafe int get_ucMlSet_244(int no, int mail_no)
        {
            return sysD244[no].tblSystemLcnfMailSetTbl.tblMailSetd[mail_no].ucMlSet;
        }
        public static unsafe bool chk_ucMlSet_244(int ucVal)
        {
            switch (ucVal)
            {
                case 1: case 0: break;
                default: return false;
            }
            return true;
        }
        public static unsafe int get_ucMailDiagnosis_244(int no, int mail_no)
        {
            return sysD244[no].tblSystemLcnfMailSetTbl.tblMailSetd[mail_no].ucMailDiagnosis;
        }
        public static unsafe bool chk_ucMailDiagnosis_244(int ucVal)
        {
            switch (ucVal)
            {
                case 1: case 0: break;
                default: return false;
            }
            return true;
        }
        /// <summary>
        /// Decodes the 129-byte Shift-JIS notice address of mail entry mail_no.
        /// </summary>
        public static unsafe string get_sMailNotice_244(int no, int mail_no)
        {
            return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertSJIStoString(sysD244[no].tblSystemLcnfMailSetTbl.tblMailSetd[mail_no].sMailNotice, 129));
        }
        /// <summary>
        /// Below v120 it reads the 101-byte Shift-JIS subject, and otherwise the 204-byte UTF-8
        /// one. The result goes through Add_K.
        /// </summary>
        public static unsafe string get_sMailSubject_244(int no)
        {
            if (SaCamStdafx2.Get_camVersion(no) < SaCamStrEngVer.v120)
                return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertSJIStoString(sysD244[no].tblSystemLcnfMailSetTbl.sMailSubject1, 101));
            else return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertUTF8toString(sysD244[no].tblSystemLcnfMailSetTbl.sMailSubject2, 204));
        }
        /// <summary>
        /// Same buffers as get_sMailSubject_244, but the text is returned without Add_K.
        /// </summary>
        public static unsafe string get_sMailSubjectE_244(int no)
        {
            if (SaCamStdafx2.Get_camVersion(no) < SaCamStrEngVer.v120)
                return SaCamStdafx2.convertSJIStoString(sysD244[no].tblSystemLcnfMailSetTbl.sMailSubject1, 101);
            else return SaCamStdafx2.convertUTF8toString(sysD244[no].tblSystemLcnfMailSetTbl.sMailSubject2, 204);
        }
        /// <summary>
        /// Does no Del_Ck, Del_K, chk_ or logging. The UTF-8 copy is written only when the
        /// Shift-JIS write succeeds and the camera is v120 or later. A failure leaves no message.
        /// </summary>
        public static unsafe void put_sMailSubjectE_244(int no, string ss)
        {
            if (SaCamStdafx2.convertStringtoSJIS_OK(sysD244[no].tblSystemLcnfMailSetTbl.sMailSubject1, 101, ss) >= 0)
            {
                if (SaCamStdafx2.Get_camVersion(no) >= SaCamStrEngVer.v120)
                    SaCamStdafx2.convertStringtoUTF8(sysD244[no].tblSystemLcnfMailSetTbl.sMailSubject2, 204, ss);
            }
        }
        /// <summary>
        /// Stored text uses CRLF line breaks, and the getter returns LF only. For example, a stored
        /// "a\r\nb" is returned as "a\nb", then passed through Add_K.
        /// </summary>
        public static unsafe string get_sMailText_244(int no)
        {
            if (SaCamStdafx2.Get_camVersion(no) < SaCamStrEngVer.v120)
                return
                    SaCamStdafx2.Add_K(
                        no,
                        SaCamStdafx2.convertSJIStoString(sysD244[no].tblSystemLcnfMailSetTbl.sMailText1, 401).Replace("\r\n", "\n")
                    );
            else
                return
                    SaCamStdafx2.Add_K(
                        no,
                        SaCamStdafx2.convertUTF8toString(sysD244[no].tblSystemLcnfMailSetTbl.sMailText2, 804).Replace("\r\n", "\n")
                    );
        }
        /// <summary>
        /// Decodes the same version-chosen buffer and converts CRLF to LF, but skips Add_K.
        /// </summary>
        public static unsafe string get_sMailTextE_244(int no)
        {
            if (SaCamStdafx2.Get_camVersion(no) < SaCamStrEngVer.v120)
                return
                    SaCamStdafx2.convertSJIStoString(sysD244[no].tblSystemLcnfMailSetTbl.sMailText1, 401)
                                .Replace("\r\n", "\n");
            else
                return
                    SaCamStdafx2.convertUTF8toString(sysD244[no].tblSystemLcnfMailSetTbl.sMailText2, 804)
                                .Replace("\r\n", "\n");
        }
        /// <summary>
        /// Converts LF to CRLF before encoding, so "a\nb" becomes "a\r\nb" and each line break
        /// costs one more character against the 401-byte Shift-JIS and 804-byte UTF-8 limits. The
        /// UTF-8 copy follows only a successful Shift-JIS write from v120.
        /// </summary>
        public static unsafe void put_sMailTextE_244(int no, string ss)
        {
            ss = ss.Replace("\n", "\r\n");
            if (SaCamStdafx2.convertStringtoSJIS_OK(sysD244[no].tblSystemLcnfMailSetTbl.sMailText1, 401, ss) >= 0)
            {
                if (SaCamStdafx2.Get_camVersion(no) >= SaCamStrEngVer.v120)
                    SaCamStdafx2.convertStringtoUTF8(sysD244[no].tblSystemLcnfMailSetTbl.sMailText2, 804, ss);
            }
        }
        public static unsafe int get_ucOrigAlarm_244(int no)
        {
            return sysD244[no].tblSystemLcnfMailSetTbl.ucOrigAlarm;
        }
        public static unsafe void put_ucOrigAlarm_244(int no, int v)
        {
            switch (v)
            {
                case 1: case 0:
                    break;
                default:
                    SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12370100);
                    return;
            }
            sysD244[no].tblSystemLcnfMailSetTbl.ucOrigAlarm = (sbyte)v;
        }
        public static unsafe bool chk_ucOrigAlarm_244(int ucVal)
        {
            switch (ucVal)
            {
                case 1: case 0: break;
                default: return false;
            }
            return true;
        }
        public static unsafe int get_usNoticePort_244(int no)
        {
            return sysD244[no].tblSystemLcnfMailSetTbl.usNoticePort;
        }
        /// <summary>
        /// Uses the same Module1.akj acceptance as put_usPortNo_244, but logs TXT_12370200.
        /// </summary>
        public static unsafe void put_usNoticePort_244(int no, int v)
        {
            if (!Module1.akj((uint)v, 0))
            {
                SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12370200); return;
            }
            sysD244[no].tblSystemLcnfMailSetTbl.usNoticePort = (ushort)v;
        }
        public static unsafe bool chk_usNoticePort_244(int uhVal)
        {
            return Module1.akj((uint)uhVal, 0);
        }
        public static unsafe int get_usRetryNum_244(int no)
        {
            return sysD244[no].tblSystemLcnfMailSetTbl.usRetryNum;
        }
        /// <summary>
        /// Narrows to ushort, then allows 0 through 30 retries. For example, -1 becomes 65535 and
        /// is rejected.
        /// </summary>
        public static unsafe void put_usRetryNum_244(int no, int v)
        {
            var us = (ushort)v;
            if (us > 30) { SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12370300); return; }
            sysD244[no].tblSystemLcnfMailSetTbl.usRetryNum = us;
        }
        public static unsafe bool chk_usRetryNum_244(int uhVal)
        {
            return (ushort)uhVal <= 30;
        }
        /// <summary>
        /// t indexes tblSouhuSetd. The caller keeps it within that array.
        /// </summary>
        public static unsafe int get_ucAddSet_244(int no, int t)
        {
            return sysD244[no].tblSystemLcnfMailSetTbl.tblSouhuSetd[t].ucAddSet;
        }
        public static unsafe bool chk_ucAddSet_244(int ucVal)
        {
            switch (ucVal)
            {
                case 1: case 0: break;
                default: return false;
            }
            return true;
        }
        public static unsafe int get_ucIpDiagnosis_244(int no, int t)
        {
            return sysD244[no].tblSystemLcnfMailSetTbl.tblSouhuSetd[t].ucIpDiagnosis;
        }
        public static unsafe bool chk_ucIpDiagnosis_244(int ucVal)
        {
            switch (ucVal)
            {
                case 1: case 0: break;
                default: return false;
            }
            return true;
        }
        /// <summary>
        /// The notice address buffer is 16 bytes. The value passes through Add_K, unlike
        /// get_sNoticeAddressE_244.
        /// </summary>
        public static unsafe string get_sNoticeAddress_244(int no, int t)
        {
            return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertSJIStoString(sysD244[no].tblSystemLcnfMailSetTbl.tblSouhuSetd[t].sNoticeAddress, 16));
        }
        public static unsafe string get_sNoticeAddressE_244(int no, int t)
        {
            return SaCamStdafx2.convertSJIStoString(sysD244[no].tblSystemLcnfMailSetTbl.tblSouhuSetd[t].sNoticeAddress, 16);
        }
        public static unsafe int get_UserData_ucAuthUser_244(int no)
        {
            return sysD244[no].tblSystemLcnfUserTbl.ucAuthUser;
        }
        /// <summary>
        /// User authentication is a 0/1 flag. Anything else logs TXT_12410100.
        /// </summary>
        public static unsafe void put_UserData_ucAuthUser_244(int no, int v)
        {
            switch (v)
            {
                case 1: case 0:
                    break;
                default:
                    var work = SaCamStrData.TXT_12410100;
                    SaCamStdafx2.errpr_log(no, work);
                    return;
            }
            sysD244[no].tblSystemLcnfUserTbl.ucAuthUser = (sbyte)v;
        }
        public static unsafe bool chk_ucAuthUser_244(int ucVal)
        {
            switch (ucVal)
            {
                case 1: case 0: break;
                default: return false;
            }
            return true;
        }
        /// <summary>
        /// Runs two passes over the user table and returns false at the first problem found. The
        /// first pass requires at least one admin. The second refuses any two identical non-empty
        /// names. The ucAuthUser flag is not consulted.
        /// </summary>
        public static unsafe bool chk_ucAuthUser_sUserName_244(int no)
        {
            int x8;
            // Looks for a slot with a non-empty name and admin level. If the loop runs to
            // MAX_SYS_USER without breaking, no admin exists, and TXT_12700035 with TXT_12700036
            // is logged.
            for (x8 = 0; x8 < MAX_SYS_USER; x8++)
            {
                if (sysD244[no].tblSystemLcnfUserTbl.tblUserData[x8].sUserName[0] != '\0' &&
                    sysD244[no].tblSystemLcnfUserTbl.tblUserData[x8].ucAccessLevel == AccessLv.AccessLevel_Admin)
                    break;
            }
            if (x8 >= MAX_SYS_USER)
            {
                var work1 = SaCamStrData.TXT_12700035;
                var work2 = SaCamStrData.TXT_12700036;
                SaCamStdafx2.errpr_log(no, work1, work2);
                return false;
            }
            // The outer loop stops one short of the end because the last slot has no later partner
            // to compare. Empty names are skipped as the first member of a pair.
            for (x8 = 0; x8 < MAX_SYS_USER - 1; x8++)
            {
                if (sysD244[no].tblSystemLcnfUserTbl.tblUserData[x8].sUserName[0] == '\0')
                    continue;
                for (int y8 = x8 + 1; y8 < MAX_SYS_USER; y8++)
                {
                    sbyte* p1 = sysD244[no].tblSystemLcnfUserTbl.tblUserData[x8].sUserName;
                    sbyte* p2 = sysD244[no].tblSystemLcnfUserTbl.tblUserData[y8].sUserName;
                    sbyte wc1, wc2;
                    wc1 = *p1;
                    wc2 = *p2;
                    // Walks both names in step while their characters match. Reaching a shared
                    // terminator means the names are equal, so TXT_12700040 is logged. For
                    // example, "ab" against "ab" matches 'a', then 'b', then both terminators and
                    // fails. "ab" against "ac" breaks at 'b' < 'c'.
                    if (wc1 >= wc2)
                    {
                        // Stores the byte distance between the two name buffers, so *(p2 + work)
                        // reads the x8 character at the position p2 has reached. Advancing one
                        // pointer then drives both strings.
                        var work = (int)((byte*)p1 - (byte*)p2);
                        while (wc1 == wc2)
                        {
                            if (wc1 == '\0')
                            {
                                var work1 = SaCamStrData.TXT_12700035;
                                var work2 = SaCamStrData.TXT_12700040;
                                SaCamStdafx2.errpr_log(no, work1, work2);
                                return false;
                            }
                            p2 = p2 + 1;
                            wc1 = (*(p2 + work));
                            wc2 = *p2;
                            if (wc1 < wc2)
                                break;
                        }
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Decodes the user's 33-byte Shift-JIS name for slot u and applies Add_K.
        /// </summary>
        public static unsafe string get_UserData_sUserName_244(int no, int u)
        {
            return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertSJIStoString(
                                                                           sysD244[no].tblSystemLcnfUserTbl.tblUserData[u].sUserName, 33
                                                                          )
            );
        }
        public static unsafe string get_UserData_sPassword_244(int no, int u)
        {
            return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertSJIStoString(
                                                                           sysD244[no].tblSystemLcnfUserTbl.tblUserData[u].sPassword, 33
                                                                          )
            );
        }
        /// <summary>
        /// Messages show u + 1 as the slot number. Steps run in order: Del_Ck, Del_K,
        /// chk_UserData_sPassword_244, the empty-password rule, and the Shift-JIS write of at most
        /// 32 bytes into the buffer that getters read as 33.
        /// </summary>
        public static unsafe void put_UserData_sPassword_244(int no, int u, string ss)
        {
            string work;
            if (SaCamStdafx2.Del_Ck(no, ss))
            {
                work = SaCamStrData.TXT_12410300; SaCamStdafx2.errpr_log(no, work.Replace("#n", Convert.ToString(u + 1, null))); return;
            }
            ss = SaCamStdafx2.Del_K(no, ss);
            if (!chk_UserData_sPassword_244(ss))
            {
                work = SaCamStrData.TXT_12410300;
                SaCamStdafx2.errpr_log(no, work.Replace("#n", Convert.ToString(u + 1, null)));
                return;
            }
            // A slot that already has a user name may not have its password cleared. An empty
            // password is accepted only for a slot whose name decodes to empty.
            if (SaCamStdafx2.convertSJIStoString(sysD244[no].tblSystemLcnfUserTbl.tblUserData[u].sUserName, 33).Length > 0
                && ss.Length == 0)
            {
                work = SaCamStrData.TXT_12410300;
                SaCamStdafx2.errpr_log(no, work.Replace("#n", Convert.ToString(u + 1, null)));
                return;
            }
            if (SaCamStdafx2.convertStringtoSJIS(sysD244[no].tblSystemLcnfUserTbl.tblUserData[u].sPassword, 32, ss) < 0)
            {
                work = SaCamStrData.TXT_12410300;
                SaCamStdafx2.errpr_log(no, work.Replace("#n", Convert.ToString(u + 1, null)));
                return;
            }
        }
        public static unsafe string get_UserData_sUserName2_244(int no, int u)
        {
            return SaCamStdafx2.convertSJIStoString(
                sysD244[no].tblSystemLcnfUserTbl.tblUserData[u].sUserName, 33
                                                   );
        }
        public static unsafe string get_UserData_sPassword2_244(int no, int u)
        {
            return SaCamStdafx2.convertSJIStoString(
                sysD244[no].tblSystemLcnfUserTbl.tblUserData[u].sPassword, 33
                                                   );
        }
        public static unsafe int get_UserData_ucAccessLevel_244(int no, int u)
        {
            return sysD244[no].tblSystemLcnfUserTbl.tblUserData[u].ucAccessLevel;
        }
        /// <summary>
        /// Accepts only the three AccessLv levels, and the slot number in the message is u + 1.
        /// </summary>
        public static unsafe void put_UserData_ucAccessLevel_244(int no, int u, int v)
        {
            switch (v)
            {
                case AccessLv.AccessLevel_Admin:
                case AccessLv.AccessLevel_Monitor:
                case AccessLv.AccessLevel_User: break;
                default:
                    var work = SaCamStrData.TXT_12410400;
                    SaCamStdafx2.errpr_log(no, work.Replace("#n", Convert.ToString(u + 1, null)));
                    return;
            }
            sysD244[no].tblSystemLcnfUserTbl.tblUserData[u].ucAccessLevel = (sbyte)v;
        }
        public static unsafe bool chk_UserData_ucAccessLevel_244(int ucVal)
        {
            switch (ucVal)
            {
                case AccessLv.AccessLevel_Admin:
                case AccessLv.AccessLevel_Monitor:
                case AccessLv.AccessLevel_User: return true;
                default: break;
            }
            return false;
        }
        public static unsafe int get_AuthHost_ucAuthHost_244(int no)
        {
            return sysD244[no].tblSystemLcnfHostTbl.ucAuthHost;
        }
        /// <summary>
        /// Host authentication is a 0/1 flag. Its value decides whether
        /// chk_ucAuthHost_sHostAddress_244 demands an admin host.
        /// </summary>
        public static unsafe void put_AuthHost_ucAuthHost_244(int no, int v)
        {
            switch (v)
            {
                case 1: case 0:
                    break;
                default:
                    var work = SaCamStrData.TXT_12420100;
                    SaCamStdafx2.errpr_log(no, work);
                    return;
            }
            sysD244[no].tblSystemLcnfHostTbl.ucAuthHost = (sbyte)v;
        }
        public static unsafe bool chk_AuthHost_ucAuthHost_244(int ucVal)
        {
            switch (ucVal)
            {
                case 1: case 0:
                    return true;
                default: break;
            }
            return false;
        }
        /// <summary>
        /// Unlike the user check, the admin-host requirement applies only while ucAuthHost is
        /// non-zero. The duplicate-address pass below runs regardless, with the same lock-step walk
        /// as chk_ucAuthUser_sUserName_244 and message TXT_12700041.
        /// </summary>
        public static unsafe bool chk_ucAuthHost_sHostAddress_244(int no)
        {
            int x8;
            if (sysD244[no].tblSystemLcnfHostTbl.ucAuthHost != 0)
            {
                for (x8 = 0; x8 < MAX_SYS_HOST; x8++)
                {
                    if (sysD244[no].tblSystemLcnfHostTbl.tblHostData[x8].sHostAddress[0] != '\0' &&
                        sysD244[no].tblSystemLcnfHostTbl.tblHostData[x8].ucAccessLevel == AccessLv.AccessLevel_Admin)
                        break;
                }
                if (x8 >= MAX_SYS_HOST)
                {
                    var work1 = SaCamStrData.TXT_12700037;
                    var work2 = SaCamStrData.TXT_12700038;
                    SaCamStdafx2.errpr_log(no, work1, work2);
                    return false;
                }
            }
            for (x8 = 0; x8 < MAX_SYS_HOST - 1; x8++)
            {
                if (sysD244[no].tblSystemLcnfHostTbl.tblHostData[x8].sHostAddress[0] == '\0')
                    continue;
                for (int y8 = x8 + 1; y8 < MAX_SYS_HOST; y8++)
                {
                    sbyte* p1 = sysD244[no].tblSystemLcnfHostTbl.tblHostData[x8].sHostAddress;
                    sbyte* p2 = sysD244[no].tblSystemLcnfHostTbl.tblHostData[y8].sHostAddress;
                    sbyte wc1, wc2;
                    wc1 = *p1;
                    wc2 = *p2;
                    if (wc1 >= wc2)
                    {
                        // work is the byte distance from the later address to the earlier one,
                        // letting *(p2 + work) read the x8 character matching p2's position.
                        var work = (int)((byte*)p1 - (byte*)p2);
                        while (wc1 == wc2)
                        {
                            if (wc1 == '\0')
                            {
                                var work1 = SaCamStrData.TXT_12700037;
                                var work2 = SaCamStrData.TXT_12700041;
                                SaCamStdafx2.errpr_log(no, work1, work2);
                                return false;
                            }
                            p2 = p2 + 1;
                            wc1 = (*(p2 + work));
                            wc2 = *p2;
                            if (wc1 < wc2)
                                break;
                        }
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Host addresses are 19-byte Shift-JIS buffers indexed by h.
        /// </summary>
        public static unsafe string get_AuthHost_sHostAddress_244(int no, int h)
        {
            return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertSJIStoString(
                                                                           sysD244[no].tblSystemLcnfHostTbl.tblHostData[h].sHostAddress, 19
                                                                          )
            );
        }
        public static unsafe int get_AuthHost_ucAccessLevel_244(int no, int h)
        {
            return sysD244[no].tblSystemLcnfHostTbl.tblHostData[h].ucAccessLevel;
        }
        /// <summary>
        /// Same three access levels as users. The message shows h + 1.
        /// </summary>
        public static unsafe void put_AuthHost_ucAccessLevel_244(int no, int h, int v)
        {
            switch (v)
            {
                case AccessLv.AccessLevel_Admin:
                case AccessLv.AccessLevel_Monitor:
                case AccessLv.AccessLevel_User: break;
                default:
                    var work = SaCamStrData.TXT_12420300;
                    SaCamStdafx2.errpr_log(no, work.Replace("#n", Convert.ToString(h + 1, null)));
                    return;
            }
            sysD244[no].tblSystemLcnfHostTbl.tblHostData[h].ucAccessLevel = (sbyte)v;
        }
        public static unsafe bool chk_AuthHost_ucAccessLevel_244(int ucVal)
        {
            switch (ucVal)
            {
                case AccessLv.AccessLevel_Admin:
                case AccessLv.AccessLevel_Monitor:
                case AccessLv.AccessLevel_User: return true;
                default: break;
            }
            return false;
        }
        public static unsafe int get_ucVmdInfo_244(int no)
        {
            return sysD244[no].tblSystemLcnfVmdInfoTbl.ucVmdInfo;
        }
        /// <summary>
        /// VMD info is a 0/1 flag, logged with TXT_15003150 on rejection.
        /// </summary>
        public static unsafe void put_ucVmdInfo_244(int no, int v)
        {
            switch (v)
            {
                case 1: case 0: break;
                default: SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_15003150); return;
            }
            sysD244[no].tblSystemLcnfVmdInfoTbl.ucVmdInfo = (sbyte)v;
        }
        public static unsafe bool chk_ucVmdInfo_244(int ucVal)
        {
            switch (ucVal)
            {
                case 1: case 0: return true;
                default: break;
            }
            return false;
        }
        /// <summary>
        /// Decodes the 129-byte Shift-JIS SMTP server buffer.
        /// </summary>
        public static unsafe string get_sSmtpAddress_244(int no)
        {
            return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertSJIStoString(sysD244[no].tblSystemLcnfSrvMailTbl.sSmtpAddress, 129));
        }
        public static unsafe string get_sPopAddress_244(int no)
        {
            return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertSJIStoString(sysD244[no].tblSystemLcnfSrvMailTbl.sPopAddress, 129));
        }
        public static unsafe int get_SrvMail_ucAuth_244(int no)
        {
            return sysD244[no].tblSystemLcnfSrvMailTbl.ucAuth;
        }
        /// <summary>
        /// Mail authentication accepts 0, 1 or 2.
        /// </summary>
        public static unsafe void put_SrvMail_ucAuth_244(int no, int v)
        {
            switch (v)
            {
                case 0: case 1: case 2: break;
                default:
                    var work = SaCamStrData.TXT_12510300;
                    SaCamStdafx2.errpr_log(no, work);
                    return;
            }
            sysD244[no].tblSystemLcnfSrvMailTbl.ucAuth = (sbyte)v;
        }
        public static unsafe bool chk_ucAuth_244(int ucVal)
        {
            switch (ucVal)
            {
                case 0: case 1: case 2: return true;
                default: break;
            }
            return false;
        }
        public static unsafe string get_SrvMail_sUserName_244(int no)
        {
            return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertSJIStoString(sysD244[no].tblSystemLcnfSrvMailTbl.sUserName, 33));
        }
        /// <summary>
        /// Validation depends on the stored ucAuth read at call time. If both are changing,
        /// put_SrvMail_ucAuth_244 should run first, because this method does not re-check the name
        /// when ucAuth changes later. The name is written as at most 32 Shift-JIS bytes.
        /// </summary>
        public static unsafe void put_SrvMail_sUserName_244(int no, string ss)
        {
            string work;
            if (SaCamStdafx2.Del_Ck(no, ss))
            {
                work = SaCamStrData.TXT_12510400;
                SaCamStdafx2.errpr_log(no, work);
                return;
            }
            ss = SaCamStdafx2.Del_K(no, ss);
            var ucAuth = sysD244[no].tblSystemLcnfSrvMailTbl.ucAuth;
            if (!chk_SrvMail_sUserName_244(ss, ucAuth))
            {
                work = SaCamStrData.TXT_12510400;
                SaCamStdafx2.errpr_log(no, work);
                return;
            }
            if (SaCamStdafx2.convertStringtoSJIS(sysD244[no].tblSystemLcnfSrvMailTbl.sUserName, 32, ss) < 0)
            {
                work = SaCamStrData.TXT_12510400;
                SaCamStdafx2.errpr_log(no, work);
                return;
            }
        }
        public static unsafe string get_SrvMail_sPassword_244(int no)
        {
            return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertSJIStoString(sysD244[no].tblSystemLcnfSrvMailTbl.sPassword, 33));
        }
        public static unsafe string get_sSendPersonAddress_244(int no)
        {
            return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertSJIStoString(sysD244[no].tblSystemLcnfSrvMailTbl.sSendPersonAddress, 129));
        }
        /// <summary>
        /// Decodes the 129-byte Shift-JIS FTP server address.
        /// </summary>
        public static unsafe string get_sFtpServerAddress_244(int no)
        {
            return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertSJIStoString(sysD244[no].tblSystemLcnfFtpServerTbl.sFtpServerAddress, 129));
        }
        public static unsafe string get_FtpServer_sUserName_244(int no)
        {
            return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertSJIStoString(sysD244[no].tblSystemLcnfFtpServerTbl.sUserName, 33));
        }
        public static unsafe string get_FtpServer_sPassword_244(int no)
        {
            return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertSJIStoString(sysD244[no].tblSystemLcnfFtpServerTbl.sPassword, 33));
        }
        public static unsafe int get_FtpServer_uhPortNum_244(int no)
        {
            return sysD244[no].tblSystemLcnfFtpServerTbl.uhPortNum;
        }
        /// <summary>
        /// Acceptance comes from chk_FtpServer_uhPortNum_244. The stored value is narrowed to
        /// ushort.
        /// </summary>
        public static unsafe void put_FtpServer_uhPortNum_244(int no, int v)
        {
            if (!chk_FtpServer_uhPortNum_244(v))
            {
                SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12520400);
                return;
            }
            sysD244[no].tblSystemLcnfFtpServerTbl.uhPortNum = (ushort)v;
        }
        public static unsafe int get_FtpServer_ucMode_244(int no)
        {
            return sysD244[no].tblSystemLcnfFtpServerTbl.ucMode;
        }
        /// <summary>
        /// FTP mode is a 0/1 flag, rejected with TXT_12520500.
        /// </summary>
        public static unsafe void put_FtpServer_ucMode_244(int no, int v)
        {
            switch (v)
            {
                case 1: case 0:
                    break;
                default:
                    var work = SaCamStrData.TXT_12520500;
                    SaCamStdafx2.errpr_log(no, work);
                    return;
            }
            sysD244[no].tblSystemLcnfFtpServerTbl.ucMode = (sbyte)v;
        }
        public static unsafe bool chk_FtpServer_ucMode_244(int ucVal)
        {
            switch (ucVal)
            {
                case 1: case 0: return true;
                default: break;
            }
            return false;
        }
        public static unsafe int get_ucDhcp_244(int no)
        {
            return sysD244[no].tblSystemLcnfIPSetTbl.ucDhcp;
        }
        /// <summary>
        /// The DHCP flag also changes what get_ucDns_244 reports: with DHCP off, that getter
        /// returns 3 whatever is stored.
        /// </summary>
        public static unsafe void put_ucDhcp_244(int no, int v)
        {
            switch (v)
            {
                case 1: case 0:
                    break;
                default:
                    var work = SaCamStrData.TXT_12610100;
                    SaCamStdafx2.errpr_log(no, work);
                    return;
            }
            sysD244[no].tblSystemLcnfIPSetTbl.ucDhcp = (sbyte)v;
        }
        public static unsafe bool chk_ucDhcp_244(int ucVal)
        {
            switch (ucVal)
            {
                case 1: case 0: return true;
                default: break;
            }
            return false;
        }
        /// <summary>
        /// Formats the address through convertADDRtoString and then Add_K.
        /// </summary>
        public static unsafe string get_sIpAddress_s_addr_244(int no)
        {
            return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertADDRtoString(sysD244[no].tblSystemLcnfIPSetTbl.sIpAddress.s_addr));
        }
        /// <summary>
        /// b1 is the high byte and b2 the low byte of s_addr, and the low byte is what
        /// get_sIpAddress_s_addr1_244 returns as the first part. An address fails if its low byte
        /// is 0 or at least 224, or its high byte is 0 or 255. For example, low 192 with high 10
        /// passes.
        /// </summary>
        public static unsafe bool chk_sIpAddress_s_addr_244(uint addr)
        {
            var b1 = (uint)(addr >> 24);
            var b2 = (uint)(addr & 0xFF);
            if (b2 >= 224 || b2 == 0 || b1 == 0 || b1 == 255)
                return false;
            // Also rejects the one exact pattern whose bytes, from low to high, are 127, 0, 0, 1.
            if (b2 == 127 && ((addr >> 8) & 0xFF) == 0 && ((addr >> 16) & 0xFF) == 0 && b1 == 1)
                return false;
            return true;
        }
        public static unsafe string get_sSubnetMask_s_addr_244(int no)
        {
            return SaCamStdafx2.Add_K(
                        no,
                        SaCamStdafx2.convertADDRtoString(sysD244[no].tblSystemLcnfIPSetTbl.sSubnetMask.s_addr)
                                     );
        }
        /// <summary>
        /// Rejects only the all-zero value and the same 127, 0, 0, 1 byte pattern. Any other mask
        /// passes, with no check that the bits are contiguous.
        /// </summary>
        public static unsafe bool chk_sSubnetMask_s_addr_244(uint addr)
        {
            var b1 = (uint)(addr >> 24);
            var b2 = (int)((addr >> 16) & 0xFF);
            var b3 = (int)((addr >> 8) & 0xFF);
            var b4 = (byte)(addr & 0xFF);
            if (
                (b4 == 0 && b3 == 0 && b2 == 0 && b1 == 0) ||
                (b4 == 127 && b3 == 0 && b2 == 0 && b1 == 1)
               )
                return false;
            return true;
        }
        public static unsafe string get_sDefaultGateway_s_addr_244(int no)
        {
            return SaCamStdafx2.Add_K(
                        no,
                        SaCamStdafx2.convertADDRtoString(sysD244[no].tblSystemLcnfIPSetTbl.sDefaultGateway.s_addr)
                                     );
        }
        /// <summary>
        /// Applies exactly the same byte rules as chk_sIpAddress_s_addr_244.
        /// </summary>
        public static unsafe bool chk_sDefaultGateway_s_addr_244(uint addr)
        {
            var b1 = (uint)(addr >> 24);
            var b2 = (uint)(addr & 0xFF);
            if (b2 >= 224 || b2 == 0 || b1 == 0 || b1 == 255)
                return false;
            if (b2 == 127 && ((addr >> 8) & 0xFF) == 0 && ((addr >> 16) & 0xFF) == 0 && b1 == 1)
                return false;
            return true;
        }
        public static unsafe int get_ulHttpPortNo_244(int no)
        {
            return (int)sysD244[no].tblSystemLcnfIPSetTbl.ulHttpPortNo;
        }
        /// <summary>
        /// chk_ulHttpPortNo_244 decides acceptance. The value is stored as uint.
        /// </summary>
        public static unsafe void put_ulHttpPortNo_244(int no, int v)
        {
            if (!chk_ulHttpPortNo_244(v))
            {
                SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12610500);
                return;
            }
            sysD244[no].tblSystemLcnfIPSetTbl.ulHttpPortNo = (uint)v;
        }
        /// <summary>
        /// With DHCP off (ucDhcp 0), this returns 3 regardless of the stored ucDns. Otherwise it
        /// returns the stored byte masked to 0..255.
        /// </summary>
        public static unsafe int get_ucDns_244(int no)
        {
            int i;
            if (sysD244[no].tblSystemLcnfIPSetTbl.ucDhcp == 0)
                i = 3;
            else
                i = sysD244[no].tblSystemLcnfIPSetTbl.ucDns & 0xFF;
            return i;
        }
        /// <summary>
        /// Only 2 or 3 is stored, matching the value get_ucDns_244 forces when DHCP is off.
        /// </summary>
        public static unsafe void put_ucDns_244(int no, int v)
        {
            switch (v)
            {
                case 2:
                case 3:
                    break;
                default:
                    var work = SaCamStrData.TXT_12610600;
                    SaCamStdafx2.errpr_log(no, work);
                    return;
            }
            sysD244[no].tblSystemLcnfIPSetTbl.ucDns = (sbyte)v;
        }
        public static unsafe bool chk_ucDns_244(int ucVal)
        {
            switch (ucVal)
            {
                case 2: case 3: return true;
                default: break;
            }
            return false;
        }
        public static unsafe string get_sPrimaryServer_s_addr_244(int no)
        {
            return SaCamStdafx2.Add_K(
                        no,
                        SaCamStdafx2.convertADDRtoString(sysD244[no].tblSystemLcnfIPSetTbl.sPrimaryServer.s_addr)
                                     );
        }
        /// <summary>
        /// An all-zero address is allowed, treated as no server. A zero low byte with any other
        /// non-zero byte fails. Non-zero low bytes follow the IP rules, including the 127, 0, 0, 1
        /// pattern. For example, 0 passes, while low 0 with high 5 fails.
        /// </summary>
        public static unsafe bool chk_sPrimaryServer_s_addr_244(uint addr)
        {
            var b1 = (uint)(addr >> 24);
            var b2 = (int)((addr >> 16) & 0xFF);
            var b3 = (int)((addr >> 8) & 0xFF);
            var b4 = (uint)(addr & 0xFF);
            if (b4 == 0)
            {
                if (b3 != 0 || b2 != 0 || b1 != 0)
                    return false;
            }
            else if (b4 >= 224 || b1 == 0 || b1 == 255 || (b4 == 127 && b3 == 0 && b2 == 0 && b1 == 1))
                return false;
            return true;
        }
        public static unsafe string get_sSecondServer_s_addr_244(int no)
        {
            return SaCamStdafx2.Add_K(
                        no,
                        SaCamStdafx2.convertADDRtoString(sysD244[no].tblSystemLcnfIPSetTbl.sSecondServer.s_addr)
                                     );
        }
        /// <summary>
        /// Same rules as chk_sPrimaryServer_s_addr_244, so the secondary server may also be all
        /// zero.
        /// </summary>
        public static unsafe bool chk_sSecondServer_s_addr_244(uint addr)
        {
            var b1 = (uint)(addr >> 24);
            var b2 = (int)((addr >> 16) & 0xFF);
            var b3 = (int)((addr >> 8) & 0xFF);
            var b4 = (uint)(addr & 0xFF);
            if (b4 == 0)
            {
                if (b3 != 0 || b2 != 0 || b1 != 0)
                    return false;
            }
            else if (b4 >= 224 || b1 == 0 || b1 == 255 || (b4 == 127 && b3 == 0 && b2 == 0 && b1 == 1))
                return false;
            return true;
        }
        public static unsafe int get_ucCrspSpeed_244(int no)
        {
            return sysD244[no].tblSystemLcnfIPSetTbl.ucCrspSpeed;
        }
        /// <summary>
        /// Accepts five speed settings, 1 through 5.
        /// </summary>
        public static unsafe void put_ucCrspSpeed_244(int no, int v)
        {
            switch (v)
            {
                case 1: case 2: case 3: case 4: case 5:
                    break;
                default:
                    var work = SaCamStrData.TXT_12610900;
                    SaCamStdafx2.errpr_log(no, work);
                    return;
            }
            sysD244[no].tblSystemLcnfIPSetTbl.ucCrspSpeed = (sbyte)v;
        }
        public static unsafe bool chk_ucCrspSpeed_244(int ucVal)
        {
            switch (ucVal)
            {
                case 1: case 2: case 3: case 4: case 5: return true;
                default: break;
            }
            return false;
        }
        public static unsafe int get_uhFtpserver_244(int no)
        {
            return sysD244[no].tblSystemLcnfIPSetTbl.uhFtpserver;
        }
        /// <summary>
        /// Only 0 or 1 is stored, as ushort.
        /// </summary>
        public static unsafe void put_uhFtpserver_244(int no, int v)
        {
            switch (v)
            {
                case 1: case 0:
                    break;
                default:
                    var work = SaCamStrData.TXT_12611000;
                    SaCamStdafx2.errpr_log(no, work);
                    return;
            }
            sysD244[no].tblSystemLcnfIPSetTbl.uhFtpserver = (ushort)v;
        }
        public static unsafe bool chk_uhFtpserver_244(int ucVal)
        {
            switch (ucVal)
            {
                case 1: case 0: return true;
                default: break;
            }
            return false;
        }
        public static unsafe int get_sDistQuantCtrl_244(int no)
        {
            return (ushort)(sysD244[no].tblSystemLcnfIPSetTbl.sDistQuantCtrl);
        }
        /// <summary>
        /// The accepted set is the eight QUANT_ constants imported through Module1, and
        /// chk_sDistQuantCtrl_244 lists the same eight.
        /// </summary>
        public static unsafe void put_sDistQuantCtrl_244(int no, int v)
        {
            switch (v)
            {
                case QUANT_AUTO:
                case QUANT_64K:
                case QUANT_128K:
                case QUANT_256K:
                case QUANT_512K:
                case QUANT_1024K:
                case QUANT_2048K:
                case QUANT_4096K:
                    break;
                default:
                    SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12611100);
                    return;
            }
            sysD244[no].tblSystemLcnfIPSetTbl.sDistQuantCtrl = (short)v;
        }
        public static unsafe bool chk_sDistQuantCtrl_244(int hVal)
        {
            switch (hVal)
            {
                case QUANT_AUTO:
                case QUANT_64K:
                case QUANT_128K:
                case QUANT_256K:
                case QUANT_512K:
                case QUANT_1024K:
                case QUANT_2048K:
                case QUANT_4096K:
                    return true;

                default:
                    break;
            }
            return false;
        }
        public static unsafe int get_ucUseDdns_244(int no)
        {
            return sysD244[no].tblSystemLcnfIPSetTbl.ucUseDdns;
        }
        public static unsafe bool chk_ucUseDdns_244(int ucVal)
        {
            switch (ucVal)
            {
                case 1: case 0: return true;
                default: break;
            }
            return false;
        }
        /// <summary>
        /// Decodes the 65-byte Shift-JIS host name buffer.
        /// </summary>
        public static unsafe string get_sHostName_244(int no)
        {
            return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertSJIStoString(sysD244[no].tblSystemLcnfIPSetTbl.sHostName, 65));
        }

        public static unsafe string get_sUserName_244(int no)
        {
            return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertSJIStoString(sysD244[no].tblSystemLcnfIPSetTbl.sUserName, 33));
        }

        public static unsafe string get_sPassword_244(int no)
        {
            return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertSJIStoString(sysD244[no].tblSystemLcnfIPSetTbl.sPassword, 33));
        }
        public static unsafe int get_sServerAccess_244(int no)
        {
            return (ushort)(sysD244[no].tblSystemLcnfIPSetTbl.sServerAccess);
        }
        /// <summary>
        /// The accepted set is 1, 10, 30, 60, 360 and 1440. A value such as 120 is logged with
        /// TXT_12620500.
        /// </summary>
        public static unsafe void put_sServerAccess_244(int no, int v)
        {
            switch (v)
            {
                case 1: case 10: case 30: case 60: case 360: case 1440:
                    break;
                default:
                    SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12620500);
                    return;
            }
            sysD244[no].tblSystemLcnfIPSetTbl.sServerAccess = (short)v;
        }
        public static unsafe bool chk_sServerAccess_244(int uhVal)
        {
            switch (uhVal)
            {
                case 1: case 10: case 30: case 60: case 360: case 1440: return true;
                default: break;
            }
            return false;
        }
        public static unsafe string get_sCommunity_244(int no)
        {
            return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertSJIStoString(sysD244[no].tblSystemLcnfIPSetTbl.sCommunity, 33));
        }
        public static unsafe string get_sSysname_244(int no)
        {
            return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertSJIStoString(sysD244[no].tblSystemLcnfIPSetTbl.sSysname, 33));
        }
        /// <summary>
        /// Below v120 it reads the 65-byte Shift-JIS location, and from v120 the 132-byte UTF-8
        /// one.
        /// </summary>
        public static unsafe string get_sSyslocation_244(int no)
        {
            if (SaCamStdafx2.Get_camVersion(no) < SaCamStrEngVer.v120)
                return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertSJIStoString(sysD244[no].tblSystemLcnfIPSetTbl.sSyslocation1, 65));
            return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertUTF8toString(sysD244[no].tblSystemLcnfIPSetTbl.sSyslocation2, 132));
        }
        /// <summary>
        /// Same pipeline as put_sCameraName_244. A Shift-JIS write failure stops before the UTF-8
        /// write, which happens only from v120. A UTF-8 failure logs TXT_13010100, not the
        /// location's own TXT_12630300.
        /// </summary>
        public static unsafe void put_sSyslocation_244(int no, string ss)
        {
            string work;
            if (SaCamStdafx2.Del_Ck(no, ss))
            {
                work = SaCamStrData.TXT_12630300;
                SaCamStdafx2.errpr_log(no, work);
                return;
            }
            ss = SaCamStdafx2.Del_K(no, ss);
            if (!chk_sSyslocation_244(ss))
            {
                work = SaCamStrData.TXT_12630300;
                SaCamStdafx2.errpr_log(no, work);
                return;
            }
            if (SaCamStdafx2.convertStringtoSJIS_OK(sysD244[no].tblSystemLcnfIPSetTbl.sSyslocation1, 65, ss) < 0)
            {
                work = SaCamStrData.TXT_12630300;
                SaCamStdafx2.errpr_log(no, work);
                return;
            }
            if (SaCamStdafx2.Get_camVersion(no) >= SaCamStrEngVer.v120)
            {
                if (SaCamStdafx2.convertStringtoUTF8(sysD244[no].tblSystemLcnfIPSetTbl.sSyslocation2, 132, ss) < 0)
                {
                    SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_13010100);
                    return;
                }
            }
        }
        public static unsafe string get_sSyslocationE_244(int no)
        {
            if (SaCamStdafx2.Get_camVersion(no) < SaCamStrEngVer.v120)
                return SaCamStdafx2.convertSJIStoString(
                    sysD244[no].tblSystemLcnfIPSetTbl.sSyslocation1, 65);
            return SaCamStdafx2.convertUTF8toString(
                sysD244[no].tblSystemLcnfIPSetTbl.sSyslocation2, 132);
        }
        /// <summary>
        /// No Del_Ck, Del_K, check or log. The UTF-8 copy is written only after a successful
        /// Shift-JIS write on v120 or later.
        /// </summary>
        public static unsafe void put_sSyslocationE_244(int no, string ss)
        {
            if (SaCamStdafx2.convertStringtoSJIS_OK(
                    sysD244[no].tblSystemLcnfIPSetTbl.sSyslocation1,
                    65,
                    ss
                ) >= 0)
            {
                if (SaCamStdafx2.Get_camVersion(no) >= SaCamStrEngVer.v120)
                    SaCamStdafx2.convertStringtoUTF8(
                        sysD244[no].tblSystemLcnfIPSetTbl.sSyslocation2,
                        132,
                        ss
                    );
            }
        }
        /// <summary>
        /// Syscontact is always Shift-JIS in a 256-byte buffer; there is no version branch.
        /// </summary>
        public static unsafe string get_sSyscontact_244(int no)
        {
            return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertSJIStoString(sysD244[no].tblSystemLcnfIPSetTbl.sSyscontact, 256));
        }
        public static unsafe int get_ucRegularSend_244(int no)
        {
            return sysD244[no].tblSystemLcnfIPSetTbl.ucRegularSend;
        }
        public static unsafe bool chk_ucRegularSend_244(int ucVal)
        {
            switch (ucVal)
            {
                case 1: case 0: return true;
                default: break;
            }

            return false;
        }
        public static unsafe string get_sDirectoryName_244(int no)
        {
            return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertSJIStoString(sysD244[no].tblSystemLcnfIPSetTbl.sDirectoryName, 257));
        }
        /// <summary>
        /// Decodes the 33-byte Shift-JIS FTP file name inside FtpRsltion.
        /// </summary>
        public static unsafe string get_FtpRsltion_sFilename_244(int no)
        {
            return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertSJIStoString(sysD244[no].tblSystemLcnfIPSetTbl.FtpRsltion.sFilename, 33));
        }
        public static unsafe int get_ucFilenameForm_244(int no)
        {
            return sysD244[no].tblSystemLcnfIPSetTbl.FtpRsltion.ucFilenameForm;
        }
        /// <summary>
        /// File name form is 0 or 1, rejected with TXT_12640400.
        /// </summary>
        public static unsafe void put_ucFilenameForm_244(int no, int v)
        {
            switch (v)
            {
                case 1: case 0:
                    break;
                default:
                    var work = SaCamStrData.TXT_12640400;
                    SaCamStdafx2.errpr_log(no, work);
                    return;
            }
            sysD244[no].tblSystemLcnfIPSetTbl.FtpRsltion.ucFilenameForm = (sbyte)v;
        }
        public static unsafe bool chk_ucFilenameForm_244(int ucVal)
        {
            switch (ucVal)
            {
                case 1: case 0: return true;
                default: break;
            }
            return false;
        }
        public static unsafe int get_lTcIntl_244(int no)
        {
            return (int)(sysD244[no].tblSystemLcnfIPSetTbl.FtpRsltion.lTcIntl);
        }
        /// <summary>
        /// Acceptance comes from chk_lTcIntl_244, and the value is stored as uint.
        /// </summary>
        public static unsafe void put_lTcIntl_244(int no, int v)
        {
            if (!chk_lTcIntl_244(v))
            {
                SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12640500);
                return;
            }
            sysD244[no].tblSystemLcnfIPSetTbl.FtpRsltion.lTcIntl = (uint)v;
        }
        /// <summary>
        /// Only the 28 listed intervals pass, running from 1 up to 86400. Values between steps,
        /// such as 7 or 45, fail.
        /// </summary>
        public static unsafe bool chk_lTcIntl_244(int uhVal)
        {
            switch (uhVal)
            {
                case 1: case 2: case 3:
                case 4: case 5: case 6:
                case 10: case 15: case 20:
                case 30: case 60: case 120:
                case 180: case 240: case 300:
                case 360: case 600: case 900:
                case 1200: case 1800: case 3600:
                case 5400: case 7200: case 10800:
                case 14400: case 21600: case 43200:
                case 86400:
                    return true;

                default:
                    break;
            }
            return false;
        }
        public static unsafe int get_ucFtpResolution_244(int no)
        {
            return sysD244[no].tblSystemLcnfIPSetTbl.FtpRsltion.ucFtpResolution;
        }
        /// <summary>
        /// FTP resolution accepts 1 or 2.
        /// </summary>
        public static unsafe void put_ucFtpResolution_244(int no, int v)
        {
            switch (v)
            {
                case 1: case 2:
                    break;
                default:
                    var work = SaCamStrData.TXT_12640600;
                    SaCamStdafx2.errpr_log(no, work);
                    return;
            }
            sysD244[no].tblSystemLcnfIPSetTbl.FtpRsltion.ucFtpResolution = (sbyte)v;
        }
        public static unsafe bool chk_ucFtpResolution_244(int uhVal)
        {
            switch (uhVal)
            {
                case 1: case 2: return true;
                default: break;
            }
            return false;
        }
        /// <summary>
        /// Builds "HH:MM" from the start time of slot m, passing hour and minute separately through
        /// __z_box2 before joining them with a colon.
        /// </summary>
        public static unsafe string get_Ftp_Time_start_244(int no, int m)
        {
            var work = SaCamStdafx2.__z_box2(sysD244[no].tblSystemLcnfIPSetTbl.FtpRsltion.tblTime[m].sStart.hour);
            work += ":";
            work += SaCamStdafx2.__z_box2(sysD244[no].tblSystemLcnfIPSetTbl.FtpRsltion.tblTime[m].sStart.min);
            return SaCamStdafx2.Add_K(no, work);
        }
        /// <summary>
        /// Splits at the first colon. Both parts must pass CheckStringNum, and Convert.ToUInt16
        /// turns them into numbers. For example, "08:30" stores hour 8 and minute 30, while "24:00"
        /// fails the hour range. Only a fully valid time is written.
        /// </summary>
        public static unsafe void put_Ftp_Time_start_244(int no, int m, string ss)
        {
            int hour, min;
            int com_pos;
            string work1, work2;
            if (SaCamStdafx2.Del_Ck(no, ss))
            {
                var work = SaCamStrData.TXT_12640700;
                SaCamStdafx2.errpr_log(no, work.Replace("#n", Convert.ToString(m + 1, null)));
                return;
            }
            ss = SaCamStdafx2.Del_K(no, ss);
            // Any further colon stays in the minute part, so "8:30:00" hands "30:00" to
            // CheckStringNum.
            com_pos = ss.IndexOf(":", 0, StringComparison.Ordinal);
            if (com_pos >= 0)
            {
                var len = ss.Length;
                work1 = ss.Substring(0, com_pos);
                work2 = ss.Substring(com_pos + 1, len - com_pos - 1);
                if (SaCamStdafx2.CheckStringNum(work1) && SaCamStdafx2.CheckStringNum(work2))
                {
                    hour = Convert.ToUInt16(work1);
                    min = Convert.ToUInt16(work2);
                    if (chk_Ftp_Time_start_244(hour, min))
                    {
                        sysD244[no].tblSystemLcnfIPSetTbl.FtpRsltion.tblTime[m].sStart.hour = (short)hour;
                        sysD244[no].tblSystemLcnfIPSetTbl.FtpRsltion.tblTime[m].sStart.min = (short)min;
                        return;
                    }
                }
            }
            // Reached when there is no colon, a part is not numeric, or the numbers are out of
            // range. Success returns earlier.
            SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12640700);
            work2 = SaCamStrData.TXT_12640700;
            SaCamStdafx2.errpr_log(no, work2.Replace("#n", Convert.ToString(m + 1, null)));
        }
        /// <summary>
        /// The hour must be 0 through 23 and the minute 0 through 59, each tested after narrowing
        /// to ushort.
        /// </summary>
        public static unsafe bool chk_Ftp_Time_start_244(int hour, int min)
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
        public static unsafe string get_Ftp_Time_end_244(int no, int m)
        {
            var work = SaCamStdafx2.__z_box2(sysD244[no].tblSystemLcnfIPSetTbl.FtpRsltion.tblTime[m].eEnd.hour);
            work += ":";
            work += SaCamStdafx2.__z_box2(sysD244[no].tblSystemLcnfIPSetTbl.FtpRsltion.tblTime[m].eEnd.min);
            return SaCamStdafx2.Add_K(no, work);
        }
        /// <summary>
        /// Same parse as put_Ftp_Time_start_244, but it writes eEnd. Start and end are not
        /// compared, so an end earlier than the start is stored.
        /// </summary>
        public static unsafe void put_Ftp_Time_end_244(int no, int m, string ss)
        {
            int hour, min;
            int com_pos;
            string work1, work2;

            if (SaCamStdafx2.Del_Ck(no, ss))
            {
                var work = SaCamStrData.TXT_12640800;
                SaCamStdafx2.errpr_log(no, work.Replace("#n", Convert.ToString(m + 1, null)));
                return;
            }
            ss = SaCamStdafx2.Del_K(no, ss);

            com_pos = ss.IndexOf(":", 0, StringComparison.Ordinal);
            if (com_pos >= 0)
            {
                var len = ss.Length;
                work1 = ss.Substring(0, com_pos);
                work2 = ss.Substring(com_pos + 1, len - com_pos - 1);
                if (SaCamStdafx2.CheckStringNum(work1) && SaCamStdafx2.CheckStringNum(work2))
                {
                    hour = Convert.ToUInt16(work1);
                    min = Convert.ToUInt16(work2);
                    if (chk_Ftp_Time_end_244(hour, min))
                    {
                        sysD244[no].tblSystemLcnfIPSetTbl.FtpRsltion.tblTime[m].eEnd.hour = (short)hour;
                        sysD244[no].tblSystemLcnfIPSetTbl.FtpRsltion.tblTime[m].eEnd.min = (short)min;
                        return;
                    }

                }
            }
            work2 = SaCamStrData.TXT_12640800;
            SaCamStdafx2.errpr_log(no, work2.Replace("#n", Convert.ToString(m + 1, null)));
        }
        public static unsafe bool chk_Ftp_Time_end_244(int hour, int min)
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
        public static unsafe int get_Ftp_Time_ucDay_244(int no, int m)
        {
            return sysD244[no].tblSystemLcnfIPSetTbl.FtpRsltion.tblTime[m].ucDay;
        }
        /// <summary>
        /// The day value is stored without validation, narrowed to sbyte.
        /// </summary>
        public static unsafe void put_Ftp_Time_ucDay_244(int no, int m, int v)
        {
            sysD244[no].tblSystemLcnfIPSetTbl.FtpRsltion.tblTime[m].ucDay = (sbyte)v;
        }
        public static unsafe int get_ucTimeMode_244(int no, int m)
        {
            return sysD244[no].tblSystemLcnfIPSetTbl.FtpRsltion.tblTime[m].ucTimeMode;
        }
        /// <summary>
        /// Time mode is 1 or 2 per slot, and the message shows m + 1.
        /// </summary>
        public static unsafe void put_ucTimeMode_244(int no, int m, int v)
        {
            switch (v)
            {
                case 1: case 2:
                    break;
                default:
                    var work = SaCamStrData.TXT_12641000;
                    SaCamStdafx2.errpr_log(no, work.Replace("#n", Convert.ToString(m + 1, null)));
                    return;
            }
            sysD244[no].tblSystemLcnfIPSetTbl.FtpRsltion.tblTime[m].ucTimeMode = (sbyte)v;
        }
        public static unsafe bool chk_ucTimeMode_244(int ucVal)
        {
            switch (ucVal)
            {
                case 1: case 2: return true;
                default: break;
            }
            return false;
        }
        public static unsafe int get_ucEasyIpLimit_244(int no)
        {
            // The byte cast undoes the sbyte storage, so a stored -1 is returned as 255.
            return (byte)sysD244[no].tblSystemLcnfIPSetTbl.ucEasyIpLimit;
        }
        /// <summary>
        /// Accepts only 0 or 255. 255 is narrowed to sbyte -1, which get_ucEasyIpLimit_244 turns
        /// back into 255.
        /// </summary>
        public static unsafe void put_ucEasyIpLimit_244(int no, int v)
        {
            switch (v)
            {
                case 0: case 255:
                    break;
                default:
                    SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_15004110);
                    return;
            }
            sysD244[no].tblSystemLcnfIPSetTbl.ucEasyIpLimit = (sbyte)v;
        }
        public static unsafe bool chk_ucEasyIpLimit_244(int uhVal)
        {
            switch (uhVal)
            {
                case 0: case 255: return true;
                default: break;
            }
            return false;
        }
        public static unsafe int get_lMode_244(int no)
        {
            return (int)sysD244[no].tblSystemLcnfSideAlarmTbl.tblHttpAlm.lMode;
        }
        /// <summary>
        /// Stored without validation as uint. chk_lMode_244 (0 or 1) is separate and is not called
        /// here.
        /// </summary>
        public static unsafe void put_lMode_244(int no, int v)
        {
            sysD244[no].tblSystemLcnfSideAlarmTbl.tblHttpAlm.lMode = (uint)v;
        }
        public static unsafe bool chk_lMode_244(int ucVal)
        {
            switch (ucVal)
            {
                case 1: case 0: return true;
                default: break;
            }
            return false;
        }
        public static unsafe string get_tblHttpAlm_sUrl_244(int no)
        {
            return SaCamStdafx2.Add_K(
                        no,
                        SaCamStdafx2.convertSJIStoString(sysD244[no].tblSystemLcnfSideAlarmTbl.tblHttpAlm.sUrl, 257)
                                     );
        }
        /// <summary>
        /// Writes at most 256 Shift-JIS bytes into the buffer that the getter reads as 257.
        /// </summary>
        public static unsafe void put_tblHttpAlm_sUrl_244(int no, string ss)
        {
            string work;
            if (SaCamStdafx2.Del_Ck(no, ss))
            {
                work = SaCamStrData.TXT_12691110;
                SaCamStdafx2.errpr_log(no, work); return;
            }
            ss = SaCamStdafx2.Del_K(no, ss);
            if (!chk_tblHttpAlm_sUrl_244(ss))
            {
                work = SaCamStrData.TXT_12691110;
                SaCamStdafx2.errpr_log(no, work);
                return;
            }
            if (SaCamStdafx2.convertStringtoSJIS(sysD244[no].tblSystemLcnfSideAlarmTbl.tblHttpAlm.sUrl, 256, ss) < 0)
            {
                work = SaCamStrData.TXT_12691110;
                SaCamStdafx2.errpr_log(no, work);
                return;
            }
        }
        public static unsafe string get_tblHttpAlm_sUserName_244(int no)
        {
            return SaCamStdafx2.Add_K(
                        no,
                        SaCamStdafx2.convertSJIStoString(sysD244[no].tblSystemLcnfSideAlarmTbl.tblHttpAlm.sUserName, 64)
                                     );
        }
        /// <summary>
        /// Writes at most 63 bytes, while the getter decodes 64.
        /// </summary>
        public static unsafe void put_tblHttpAlm_sUserName_244(int no, string ss)
        {
            string work;
            if (SaCamStdafx2.Del_Ck(no, ss))
            {
                work = SaCamStrData.TXT_12691200; SaCamStdafx2.errpr_log(no, work); return;
            }
            ss = SaCamStdafx2.Del_K(no, ss);
            if (!chk_tblHttpAlm_sUserName_244(ss))
            {
                work = SaCamStrData.TXT_12691200;
                SaCamStdafx2.errpr_log(no, work);
                return;
            }
            if (SaCamStdafx2.convertStringtoSJIS(
                    sysD244[no].tblSystemLcnfSideAlarmTbl.tblHttpAlm.sUserName,
                    63,
                    ss
                ) < 0)
            {
                work = SaCamStrData.TXT_12691200;
                SaCamStdafx2.errpr_log(no, work);
                return;
            }
        }
        public static unsafe string get_tblHttpAlm_sPassword_244(int no)
        {
            return SaCamStdafx2.Add_K(
                        no,
                        SaCamStdafx2.convertSJIStoString(sysD244[no].tblSystemLcnfSideAlarmTbl.tblHttpAlm.sPassword, 64)
                                     );
        }
        /// <summary>
        /// Same pipeline as the user name, with message TXT_12691300 and a 63-byte write limit.
        /// </summary>
        public static unsafe void put_tblHttpAlm_sPassword_244(int no, string ss)
        {
            string work;
            if (SaCamStdafx2.Del_Ck(no, ss))
            {
                work = SaCamStrData.TXT_12691300;
                SaCamStdafx2.errpr_log(no, work);
                return;
            }
            ss = SaCamStdafx2.Del_K(no, ss);
            if (!chk_tblHttpAlm_sPassword_244(ss))
            {
                work = SaCamStrData.TXT_12691300;
                SaCamStdafx2.errpr_log(no, work);
                return;
            }
            if (SaCamStdafx2.convertStringtoSJIS(
                    sysD244[no].tblSystemLcnfSideAlarmTbl.tblHttpAlm.sPassword,
                    63,
                    ss
                ) < 0)
            {
                work = SaCamStrData.TXT_12691300;
                SaCamStdafx2.errpr_log(no, work);
                return;
            }
        }
        /// <summary>
        /// m indexes tblHttpAlm2. The caller keeps it within that array.
        /// </summary>
        public static unsafe int get_lMode2_244(int no, int m)
        {
            return (int)sysD244[no].tblSystemLcnfSideAlarmTbl.tblHttpAlm2[m].lMode;
        }
        /// <summary>
        /// The parameter order is (no, v, m), value before slot, unlike the (no, m) getters.
        /// Swapping them writes the wrong slot. No validation is done.
        /// </summary>
        public static unsafe void put_lMode2_244(int no, int v, int m)
        {
            sysD244[no].tblSystemLcnfSideAlarmTbl.tblHttpAlm2[m].lMode = (uint)v;
        }
        public static unsafe bool chk_lMode2_244(int ucVal)
        {
            switch (ucVal)
            {
                case 1: case 0: return true;
                default: break;
            }
            return false;
        }
        public static unsafe string get_tblHttpAlm_sUrl2_244(int no, int m)
        {
            return SaCamStdafx2.Add_K(
                        no,
                        SaCamStdafx2.convertSJIStoString(sysD244[no].tblSystemLcnfSideAlarmTbl.tblHttpAlm2[m].sUrl, 257)
                                     );
        }
        /// <summary>
        /// The slot index comes last, after the text. Messages show m + 1, and the write is limited
        /// to 256 bytes.
        /// </summary>
        public static unsafe void put_tblHttpAlm_sUrl2_244(int no, string ss, int m)
        {
            string work;
            if (SaCamStdafx2.Del_Ck(no, ss))
            {
                work = SaCamStrData.TXT_15004210;
                SaCamStdafx2.errpr_log(no, work.Replace("#n", Convert.ToString(m + 1, null)));
                return;
            }
            ss = SaCamStdafx2.Del_K(no, ss);
            if (!chk_tblHttpAlm_sUrl2_244(ss))
            {
                work = SaCamStrData.TXT_15004210;
                SaCamStdafx2.errpr_log(no, work.Replace("#n", Convert.ToString(m + 1, null)));
                return;
            }
            if (SaCamStdafx2.convertStringtoSJIS(
                    sysD244[no].tblSystemLcnfSideAlarmTbl.tblHttpAlm2[m].sUrl,
                    256,
                    ss
                ) < 0)
            {
                work = SaCamStrData.TXT_15004210;
                SaCamStdafx2.errpr_log(no, work.Replace("#n", Convert.ToString(m + 1, null)));
                return;
            }
        }
        public static unsafe string get_tblHttpAlm_sUserName2_244(int no, int m)
        {
            return SaCamStdafx2.Add_K(
                        no,
                        SaCamStdafx2.convertSJIStoString(sysD244[no].tblSystemLcnfSideAlarmTbl.tblHttpAlm2[m].sUserName, 64)
                                     );
        }
        /// <summary>
        /// Same order (no, ss, m) as put_tblHttpAlm_sUrl2_244. The write is limited to 63 bytes,
        /// and messages use TXT_15004220 with m + 1.
        /// </summary>
        public static unsafe void put_tblHttpAlm_sUserName2_244(int no, string ss, int m)
        {
            string work;
            if (SaCamStdafx2.Del_Ck(no, ss))
            {
                work = SaCamStrData.TXT_15004220;
                SaCamStdafx2.errpr_log(no, work.Replace("#n", Convert.ToString(m + 1, null)));
                return;
            }
            ss = SaCamStdafx2.Del_K(no, ss);
            if (!chk_tblHttpAlm_sUserName2_244(ss))
            {
                work = SaCamStrData.TXT_15004220;
                SaCamStdafx2.errpr_log(no, work.Replace("#n", Convert.ToString(m + 1, null)));
                return;
            }
            if (SaCamStdafx2.convertStringtoSJIS(
                    sysD244[no].tblSystemLcnfSideAlarmTbl.tblHttpAlm2[m].sUserName,
                    63,
                    ss
                ) < 0)
            {
                work = SaCamStrData.TXT_15004220;
                SaCamStdafx2.errpr_log(no, work.Replace("#n", Convert.ToString(m + 1, null)));
                return;
            }
        }
        public static unsafe string get_tblHttpAlm_sPassword2_244(int no, int m)
        {
            return SaCamStdafx2.Add_K(
                        no,
                        SaCamStdafx2.convertSJIStoString(sysD244[no].tblSystemLcnfSideAlarmTbl.tblHttpAlm2[m].sPassword, 64)
                                     );
        }
        /// <summary>
        /// Mirrors the user name setter for slot m, using TXT_15004230.
        /// </summary>
        public static unsafe void put_tblHttpAlm_sPassword2_244(int no, string ss, int m)
        {
            string work;
            if (SaCamStdafx2.Del_Ck(no, ss))
            {
                work = SaCamStrData.TXT_15004230;
                SaCamStdafx2.errpr_log(no, work.Replace("#n", Convert.ToString(m + 1, null)));
                return;
            }
            ss = SaCamStdafx2.Del_K(no, ss);
            if (!chk_tblHttpAlm_sPassword2_244(ss))
            {
                work = SaCamStrData.TXT_15004230;
                SaCamStdafx2.errpr_log(no, work.Replace("#n", Convert.ToString(m + 1, null)));
                return;
            }
            if (SaCamStdafx2.convertStringtoSJIS(
                    sysD244[no].tblSystemLcnfSideAlarmTbl.tblHttpAlm2[m].sPassword,
                    63,
                    ss
                ) < 0)
            {
                work = SaCamStrData.TXT_15004230;
                SaCamStdafx2.errpr_log(no, work.Replace("#n", Convert.ToString(m + 1, null)));
                return;
            }
        }
        /// <summary>
        /// The first part is taken from the low byte of s_addr. The other three come from the
        /// S_un_b union members. For example, a low byte of 192 returns 192.
        /// </summary>
        public static unsafe int get_sIpAddress_s_addr1_244(int no)
        {
            return (int)(sysD244[no].tblSystemLcnfIPSetTbl.sIpAddress.s_addr & 0xFF);
        }
        public static unsafe int get_sIpAddress_s_addr2_244(int no)
        {
            return (int)sysD244[no].tblSystemLcnfIPSetTbl.sIpAddress.S_un.S_un_b.s_b2;
        }
        public static unsafe int get_sIpAddress_s_addr3_244(int no)
        {
            return (int)sysD244[no].tblSystemLcnfIPSetTbl.sIpAddress.S_un.S_un_b.s_b3;
        }
        public static unsafe int get_sIpAddress_s_addr4_244(int no)
        {
            return (int)sysD244[no].tblSystemLcnfIPSetTbl.sIpAddress.S_un.S_un_b.s_b4;
        }
        /// <summary>
        /// Maps the stored sDistQuantCtrl codes 1..7 to the strings "64" through "4096". Any other
        /// code, including the one matched by none, yields "0". An index at or above MaxCamera
        /// returns "".
        /// </summary>
        public static unsafe string get_iBandWidth_244(int c)
        {
            if (c >= MaxCamera) return "";
            string ss;
            if (sysD244[c].tblSystemLcnfIPSetTbl.sDistQuantCtrl == 1)
                ss = "64";
            else if (sysD244[c].tblSystemLcnfIPSetTbl.sDistQuantCtrl == 2)
                ss = "128";
            else if (sysD244[c].tblSystemLcnfIPSetTbl.sDistQuantCtrl == 3)
                ss = "256";
            else if (sysD244[c].tblSystemLcnfIPSetTbl.sDistQuantCtrl == 4)
                ss = "512";
            else if (sysD244[c].tblSystemLcnfIPSetTbl.sDistQuantCtrl == 5)
                ss = "1024";
            else if (sysD244[c].tblSystemLcnfIPSetTbl.sDistQuantCtrl == 6)
                ss = "2048";
            else if (sysD244[c].tblSystemLcnfIPSetTbl.sDistQuantCtrl == 7)
                ss = "4096";
            else
                ss = "0";
            return ss;
        }
        /// <summary>
        /// Returns -1 if the file cannot be created and 0 after writing. FileMode.Create overwrites
        /// an existing file.
        /// </summary>
        public static unsafe int Save_tp_sysData_244(string ssOutputFileName, int no, int type)
        {
            int size;
            FileStream fp = null;
            byte[] body;
            sbyte* p;
            int i;
            try
            {
                fp = new FileStream(ssOutputFileName, FileMode.Create);
            }
            catch (Exception)
            {
                return -1;
            }
            // Copies the whole in-memory record into a managed array first, so the write below can
            // take a prefix of it.
            body = new byte[sizeof(TCNF_FileSystem244_3)];
            p = (sbyte*)(sysD244 + no);
            for (i = 0; i < sizeof(TCNF_FileSystem244_3); i++)
                body[i] = (byte)*p++;
            // Uses the same version table as TCNF_FileSystem244Size, so Load accepts what Save
            // writes. For example, a camera between v120 and v150 writes 11272 bytes.
            if (SaCamStdafx2.Get_camVersion(no) < SaCamStrEngVer.v120)
                size = 8984;
            else if (SaCamStdafx2.Get_camVersion(no) < SaCamStrEngVer.v130)
                size = 11272;
            else if (SaCamStdafx2.Get_camVersion(no) < SaCamStrEngVer.v150)
                size = 11272;
            else
            {
                if (SaCamStdafx2.Get_camVersion(no) >= SaCamStrEngVer.v170)
                {
                    size = 14016;
                }
                else
                {
                    size = 14016;
                }
            }
            fp.Write(body, 0, size);
            fp.Close();
            return 0;
        }
        /// <summary>
        /// Rejects a file whose length differs from the expected count, leaving the record
        /// untouched. Returns -1 on open failure or mismatch, and 0 after copying.
        /// </summary>
        public static unsafe int Load_tp_sysData_244(string ssInputFileName, int no, int type)
        {
            FileStream fp = null;
            int size;
            byte[] body;
            sbyte* p;
            try
            {
                fp = new FileStream(ssInputFileName, FileMode.Open);
            }
            catch (Exception)
            {
                SaCamStdafx2.ssFileWrite(no, "  Load_tp_sysData_244 ファイルが開けません。");
                return -1;
            }
            // The expected length comes from the camera's version through TCNF_FileSystem244Size.
            size = TCNF_FileSystem244Size(no);
            // A file name containing "$$$" forces the expected length to 11272, whatever the
            // camera's version.
            if (ssInputFileName.IndexOf("$$$")>=0)
            {
                size = 11272;
            }
            var savesize = fp.Length;
            if (savesize != size)
            {
                SaCamStdafx2.ssFileWrite(no, "  ＮＰ２４４  ＦＴＰで受信したファイルサイズ=[" + savesize + "] 正しいファイルサイズ=[" + size + "]");
                fp.Close();
                return -1;
            }
            // New arrays are zero-filled, so if the file is shorter than the record, the bytes it
            // does not supply reach the record as zeros when the whole array is copied back.
            body = new byte[sizeof(TCNF_FileSystem244_3)];
            fp.Read(body, 0, sizeof(TCNF_FileSystem244_3));
            fp.Close();
            p = (sbyte*)(sysD244 + no);
            int i;
            for (i = 0; i < sizeof(TCNF_FileSystem244_3); i++)
                *p++ = (sbyte)body[i];
            return 0;
        }
        /// <summary>
        /// Sums the record from byte 12 up to the version's checksum size, adds 1, and stores the
        /// result at byte 8. Any put_ call made afterwards leaves the stored value stale.
        /// </summary>
        public static unsafe void set_ulCheckSum_244(int no)
        {
            int work_size = TCNF_FileSystem244SizeForSUM(no);

            /* チェックサムの計算 */
            var work_length = work_size - 12;
            // Starting at byte 12 keeps the stored value at bytes 8..11 out of its own sum. For
            // example, below v120 this covers 8984 - 12 = 8972 bytes.
            uint temp = lmem_checkSum_244((void*)((byte*)(sysD244 + no) + 12), work_length) + 1;

            /* チェックサムの書き込み */
            if (no == 0)
            {
                // Tracing runs only for camera 0. The value read at offset 8 is the one present
                // before this call overwrites it.
                object[] work3 = new object[2];
                work3[0] = Convert.ToString(1, null);
                work3[1] = SaCamStdafx2.__hex_box(work_length);
                Debug.WriteLine(string.Format("NP244の cam{0} のチェックサムの総バイト数     ={1}", work3));

                object[] work42 = new object[2];
                work42[0] = Convert.ToString(1, null);
                work42[1] = SaCamStdafx2.__hex_box(*(int*)((byte*)sysD244 + 8));
                Debug.WriteLine(string.Format("NP244の cam{0} のチェックサムのダウンロード値 ={1}", work42));

                object[] work2 = new object[2];
                work2[0] = Convert.ToString(1, null);
                work2[1] = SaCamStdafx2.__hex_box((int)temp);
                Debug.WriteLine(string.Format("NP244の cam{0} のチェックサムの計算値         ={1}", work2));
            }
            *(uint*)((byte*)(sysD244 + no) + 8) = temp;
        }
        /// <summary>
        /// Maps codes 1..8 to kilobit-style figures from 64 to 3072. Every other code, including 9,
        /// 10, 11 and 0, returns 4096.
        /// </summary>
        public static int get_uhMpegBandwidth2_244(int uhMpegBandwidth)
        {
            switch (uhMpegBandwidth)
            {
                case 1: return 64;
                case 2: return 128;
                case 3: return 256;
                case 4: return 512;
                case 5: return 1024;
                case 6: return 1536;
                case 7: return 2048;
                case 8: return 3072;
                default: return 4096;
            }
        }
        /// <summary>
        /// Same steps as get_iBandWidth_244, but returns numbers, and any code outside 1..7 gives
        /// 10000. For example, 0 gives 10000 here and "0" there.
        /// </summary>
        public static int get_sDistQuantCtrl2_244(int sDistQuantCtrl)
        {
            if (sDistQuantCtrl == 1) return 64;
            if (sDistQuantCtrl == 2) return 128;
            if (sDistQuantCtrl == 3) return 256;
            if (sDistQuantCtrl == 4) return 512;
            if (sDistQuantCtrl == 5) return 1024;
            if (sDistQuantCtrl == 6) return 2048;
            if (sDistQuantCtrl == 7) return 4096;
            return 10000;
        }
        /// <summary>
        /// Only acts while host authentication is on. If myIP already occupies a slot, that slot
        /// becomes admin. Otherwise the highest-numbered empty slot receives myIP as admin. With
        /// every slot full, nothing changes.
        /// </summary>
        public static unsafe void set_host_my_adr_244(int c, string myIP)
        {
            int x8;
            if (c >= MaxCamera)
                return;
            if (sysD244[c].tblSystemLcnfHostTbl.ucAuthHost != 0)
            {
                for (x8 = 0; x8 < MAX_SYS_HOST; x8++)
                {
                    if (sysD244[c].tblSystemLcnfHostTbl.tblHostData[x8].sHostAddress[0] != '\0'
                        && string.Compare(SaCamStdafx2.convertSJIStoString(
                                              sysD244[c].tblSystemLcnfHostTbl.tblHostData[x8].sHostAddress, 19
                                             ), myIP) == 0)
                    {
                        sysD244[c].tblSystemLcnfHostTbl.tblHostData[x8].ucAccessLevel = AccessLv.AccessLevel_Admin;
                        return;
                    }
                }
                // Scans backwards, so the first empty slot found is the last one. If x8 falls to
                // -1, no slot is free.
                for (x8 = MAX_SYS_HOST - 1; x8 >= 0; x8--)
                {
                    if (sysD244[c].tblSystemLcnfHostTbl.tblHostData[x8].sHostAddress[0] == '\0')
                        break;
                }
                if (x8 >= 0)
                {
                    // The address is written as at most 18 bytes, while the getters read 19.
                    SaCamStdafx2.convertStringtoSJIS(
                        sysD244[c].tblSystemLcnfHostTbl.tblHostData[x8].sHostAddress,
                        18,
                        myIP
                    );
                    sysD244[c].tblSystemLcnfHostTbl.tblHostData[x8].ucAccessLevel = AccessLv.AccessLevel_Admin;
                }
            }
        }
        /// <summary>
        /// For each camera with host authentication on, warns only when every host slot is filled
        /// and none holds this machine's address. One empty slot anywhere is enough to avoid the
        /// message.
        /// </summary>
        public static unsafe void chk_host_my_adr_244()
        {
            var myIP = SaCamStdafx2.getIPAddress();
            for (var no = 0; no < MaxCamera; no++)
            {
                if (sysD244[no].tblSystemLcnfHostTbl.ucAuthHost != 0)
                {
                    int x8;
                    for (x8 = 0; x8 < MAX_SYS_HOST; x8++)
                    {
                        // Stops at an empty slot or an exact match. Either case leaves x8 below
                        // MAX_SYS_HOST, so the message is not logged.
                        if (sysD244[no].tblSystemLcnfHostTbl.tblHostData[x8].sHostAddress[0] == '\0'
                            || string.Compare(
                                SaCamStdafx2.convertSJIStoString(
                                    sysD244[no].tblSystemLcnfHostTbl.tblHostData[x8].sHostAddress, 19
                                       ),
                                myIP
                            ) == 0)
                        {
                            break;
                        }
                    }
                    if (x8 >= MAX_SYS_HOST)
                    {
                        var work1 = SaCamStrData.TXT_12700037;
                        var work2 = SaCamStrData.TXT_12700043;
                        SaCamStdafx2.errpr_log(no, work1, work2);
                    }
                }
            }
        }
        /// <summary>
        /// Ignores an index at or above MaxCamera instead of writing out of bounds.
        /// </summary>
        public static unsafe void set_sysD244_uhFtpserver(int c, int v)
        {
            if (c < MaxCamera)
                sysD244[c].tblSystemLcnfIPSetTbl.uhFtpserver = (ushort)v;
        }
        /// <summary>
        /// Returns 0 for an index at or above MaxCamera.
        /// </summary>
        public static unsafe int get_sysD244_uhFtpserver(int c)
        {
            if (c >= MaxCamera) return 0;
            return sysD244[c].tblSystemLcnfIPSetTbl.uhFtpserver;
        }
        /// <summary>
        /// Prints the in-memory record size for comparison with the version byte counts. It always
        /// returns 0.
        /// </summary>
        public static unsafe int test_size_244()
        {
            object[] work = new object[1];
            work[0] = Convert.ToString(sizeof(TCNF_FileSystem244_3), null);
            Debug.WriteLine(string.Format("sizeof( TCNF_FileSystem244_3 ) = {0}", work));
            return 0;
        }
        /// <summary>
        /// Returns the raw s_addr as int. A value with the top bit set comes out negative.
        /// </summary>
        public static unsafe int get_IpAddr_244(int no)
        {
            return (int)sysD244[no].tblSystemLcnfIPSetTbl.sIpAddress.s_addr;
        }
        public static unsafe int get_SubNet_244(int no)
        {
            return (int)sysD244[no].tblSystemLcnfIPSetTbl.sSubnetMask.s_addr;
        }
        public static unsafe int get_GateWay_244(int no)
        {
            return (int)sysD244[no].tblSystemLcnfIPSetTbl.sDefaultGateway.s_addr;
        }
        /// <summary>
        /// Narrows the HTTP port to short. 8080 stays 8080, while 65535 becomes -1.
        /// </summary>
        public static unsafe short get_HttpPortNum_244(int no)
        {
            return (short)sysD244[no].tblSystemLcnfIPSetTbl.ulHttpPortNo;
        }
        public static unsafe bool get_ubDhcp_244(int no)
        {
            return (sysD244[no].tblSystemLcnfIPSetTbl.ucDhcp != 0) ? true : false;
        }
        /// <summary>
        /// Copies the six MAC bytes of camera no's sys244Z entry into a new array.
        /// </summary>
        public static unsafe byte[] get_MAC_244(int no)
        {
            var work = new byte[6];
            work[0] = 0;
            work[1] = 0;
            work[2] = 0;
            work[3] = 0;
            work[4] = 0;
            work[5] = 0;
            int i = 0;
            do
            {
                work[i] = sys244Z[no].dwCameraMacAddress[i];
                i++;
            } while (i < 6);
            return work;
        }
        /// <summary>
        /// Writes six bytes from mac. The array must hold at least six elements, or indexing
        /// throws.
        /// </summary>
        public static unsafe void put_MAC_244(int no, byte[] mac)
        {
            int i = 0;
            do
            {
                sys244Z[no].dwCameraMacAddress[i] = mac[i];
                i++;
            } while (i < 6);
        }
        public static unsafe int get_giSpeed_244(int no)
        {
            return (int)sys244Z[no].dwGi;
        }
        /// <summary>
        /// Stores v as uint in dwGi. get_giSpeed_244 casts it back to int.
        /// </summary>
        public static unsafe void put_giSpeed_244(int no, int v)
        {
            sys244Z[no].dwGi = (uint)v;
        }

        /// <summary>
        /// Byte count for files: 8984 below v120, 11272 from v120 up to v150, and 14016 from v150.
        /// Both branches above v150 give 14016.
        /// </summary>
        public static int TCNF_FileSystem244Size(int no)
        {
            int iSize;

            if (SaCamStdafx2.Get_camVersion(no) < SaCamStrEngVer.v120)
            {
                iSize = 8984;
            }
            else if (SaCamStdafx2.Get_camVersion(no) < SaCamStrEngVer.v130)
            {
                iSize = 11272;
            }
            else if (SaCamStdafx2.Get_camVersion(no) < SaCamStrEngVer.v150)
            {
                iSize = 11272;
            }
            else
            {
                if (SaCamStdafx2.Get_camVersion(no) >= SaCamStrEngVer.v170)
                {
                    iSize = 14016;
                }
                else
                {
                    iSize = 14016;
                }

            }
            return iSize;
        }

        /// <summary>
        /// Checksum byte count. It differs from TCNF_FileSystem244Size only between v150 and v170,
        /// where it is 11272 rather than 14016. From v170 it is 14016.
        /// </summary>
        public static int TCNF_FileSystem244SizeForSUM(int no)
        {
            int iSize;

            if (SaCamStdafx2.Get_camVersion(no) < SaCamStrEngVer.v120)
            {
                iSize = 8984;
            }
            else if (SaCamStdafx2.Get_camVersion(no) < SaCamStrEngVer.v130)
            {
                iSize = 11272;
            }
            else if (SaCamStdafx2.Get_camVersion(no) < SaCamStrEngVer.v150)
            {
                iSize = 11272;
            }
            else
            {
                if (SaCamStdafx2.Get_camVersion(no) >= SaCamStrEngVer.v170)
                {
                    iSize = 14016;
                }
                else
                {
                    iSize = 11272;
                }

            }
            return iSize;
        }

        /// <summary>
        /// Formats the first byte of sCameraName1 of the record at index 14 as a signed decimal
        /// string. For example, byte 0x41 gives "65", and a byte above 0x7F gives a negative
        /// number.
        /// </summary>
        public static unsafe string GetSysD244TblSystemLcnfBasicsetTblCameraName(int nIdx)
        {
            return Convert.ToString((int)sysD244[14].tblSystemLcnfBasicsetTblCameraName.sCameraName1[0], null);
        }
    }
}
