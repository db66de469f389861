/*
 * Moves camera settings between managed values and memory reached through the CamNP1000Ext and
 * SaCamStdafx2 accessors. The buffer methods copy four settings regions byte by byte through raw
 * pointers for a given cam index. The remaining get_/put_ pairs read or write single fields, often
 * translating between screen-side codes and the DEF_100 or TIME_ enums. Those pairs pass the fixed
 * value 257 instead of a cam parameter. The class keeps no state of its own, and every method
 * returns true whatever happens, so the return value never signals failure.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    public class Access100Struct
    {
        /// <summary>
        /// All members are static and the class declares no fields, so an instance carries no state
        /// and need never be created to use it.
        /// </summary>
        public Access100Struct()
        {

        }

        #region バッファデータ一括設定取得

        /// <summary>
        /// Reads the camera type and version strings for cam, then replaces all four settings
        /// arrays with fresh copies of the current buffers via CopyFromBuff. The type and version
        /// are fetched first, so they reflect the buffers at the moment of the call.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool CopyFromBuffAll(ref string camType, ref string camVersion, ref byte[] SetupInf0, ref byte[] SetupInf1, ref byte[] SetupInf2, ref byte[] SetupInf3, int cam)
        {
            // バッファから機種情報をカメラ設定情報を作る

            // カメラ情報
            camType = SaCamStdafx2.get_ss_camType(cam);
            camVersion = SaCamStdafx2.get_ss_camVersion(cam);

            // カメラ設定情報
            // みるぽーとのバッファからデータ取得する
            CopyFromBuff(ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, cam);

            return true;
        }

        /// <summary>
        /// Overwrites the four pointer-addressed settings regions for cam with the contents of the
        /// four arrays, in the order SetupInf0, SetupInf1, SetupInf2, SetupInf3. It is the inverse
        /// of CopyFromBuff, so arrays obtained from that method can be written back unchanged.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool CopyToBuff(ref byte[] SetupInf0, ref byte[] SetupInf1, ref byte[] SetupInf2, ref byte[] SetupInf3, int cam)
        {
            // カメラ設定情報をみるぽーとのバッファに上書きする

            int len, i;
            sbyte* psFig;
            sbyte* psBuf;

            // Each block asks its accessor pair for the region's length and start pointer, then
            // copies exactly that many bytes. Each array must hold at least that many bytes, or
            // indexing throws partway through, leaving the earlier regions already overwritten and
            // the later ones untouched.
            len = CamNP1000Ext.len_sys100Z();
            psBuf = CamNP1000Ext.ptr_sys100Z(cam);

            i = 0;
            // The if guard followed by do-while behaves like a plain while loop: with len zero no
            // byte is touched and the loop body never runs.
            if (i < len) do
                {
                    *(psBuf + i) = (sbyte)SetupInf0[i];
                    i++;
                } while (i < len);

            // psFig and psBuf are interchangeable here; each pointer is reloaded before its block,
            // so no value carries over between blocks.
            len = CamNP1000Ext.len_sysD100();
            psFig = CamNP1000Ext.ptr_sysD100(cam);

            i = 0;
            if (i < len) do
                {
                    *(psFig + i) = (sbyte)SetupInf1[i];
                    i++;
                } while (i < len);

            len = CamNP1000Ext.len_sy1I100();
            psBuf = CamNP1000Ext.ptr_sy1I100(cam);

            i = 0;
            if (i < len) do
                {
                    *(psBuf + i) = (sbyte)SetupInf2[i];
                    i++;
                } while (i < len);

            len = CamNP1000Ext.len_sy2I100();
            psFig = CamNP1000Ext.ptr_sy2I100(cam);

            i = 0;
            if (i < len) do
                {
                    *(psFig + i) = (sbyte)SetupInf3[i];
                    i++;
                } while (i < len);

            return true;
        }

        /// <summary>
        /// Writes the type and version strings for cam first, then the four settings regions
        /// through CopyToBuff, mirroring CopyFromBuffAll in reverse.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool CopyToBuffAll(ref string camType, ref string camVersion, ref byte[] SetupInf0, ref byte[] SetupInf1, ref byte[] SetupInf2, ref byte[] SetupInf3, int cam)
        {
            // カメラ識別名
            SaCamStdafx2.set_ss_camType(cam, camType);
            SaCamStdafx2.set_ss_camVersion(cam, camVersion);

            CopyToBuff(ref SetupInf0, ref SetupInf1, ref SetupInf2, ref SetupInf3, cam);

            return true;
        }

        #endregion

        #region バッファ-データ構造体間の変換

        /// <summary>
        /// Snapshots the four settings regions for cam into newly allocated arrays, one per region,
        /// using the same length and pointer accessors as CopyToBuff so the two methods round-trip
        /// byte for byte.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool CopyFromBuff(ref byte[] SetupInf0, ref byte[] SetupInf1, ref byte[] SetupInf2, ref byte[] SetupInf3, int cam)
        {
            // ScBufToIniList&ScBufToCam相当
            // カメラ設定情報を返す

            int i, len;

            sbyte* psBuf, psFig;


            len = CamNP1000Ext.len_sys100Z();
            psBuf = CamNP1000Ext.ptr_sys100Z(cam);

            // A new array is created on every call, so the caller never shares memory with the
            // buffer; later changes to the array do not reach the camera until CopyToBuff is
            // called.
            SetupInf0 = new byte[len];
            i = 0;
            if (i < len) do
                {
                    // Reinterprets each signed byte as unsigned; for example, sbyte -1 becomes
                    // byte 255.
                    SetupInf0[i] = (byte)(*(psBuf + i));
                    i++;
                } while (i < len);

            len = CamNP1000Ext.len_sysD100();
            psFig = CamNP1000Ext.ptr_sysD100(cam);

            SetupInf1 = new byte[len];
            i = 0;
            if (i < len) do
                {
                    SetupInf1[i] = (byte)(*(psFig + i));
                    i++;
                } while (i < len);

            len = CamNP1000Ext.len_sy1I100();
            psBuf = CamNP1000Ext.ptr_sy1I100(cam);

            SetupInf2 = new byte[len];
            i = 0;
            if (i < len) do
                {
                    SetupInf2[i] = (byte)(*(psBuf + i));
                    i++;
                } while (i < len);

            len = CamNP1000Ext.len_sy2I100();
            psFig = CamNP1000Ext.ptr_sy2I100(cam);

            SetupInf3 = new byte[len];
            i = 0;
            if (i < len) do
                {
                    SetupInf3[i] = (byte)(*(psFig + i));
                    i++;
                } while (i < len);

            return true;
        }

        #endregion


        #region common
        /// <summary>
        /// IPアドレスを取得する
        /// </summary>
        /// <param name="camData"></param>
        /// <returns>操作が成功すればtrue,失敗すればfalse</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool get_IpAddr(ref InfoIpAddr m_InfoIpAddr)
        {
            // Every single-field accessor below passes the literal 257 rather than a cam argument,
            // so these methods all address that one fixed index regardless of which cam the buffer
            // methods used.
            m_InfoIpAddr.IpAddr = CamNP1000Ext.get_IpAddr_100(257);
            return true;
        }

        /// <summary>
        /// サブネットアドレスを取得する
        /// </summary>
        /// <param name="camData"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool get_SubNet(ref InfoIpAddr m_InfoIpAddr)
        {
            m_InfoIpAddr.SubnetIpAddr = CamNP1000Ext.get_SubNet_100(257);
            return true;
        }

        /// <summary>
        /// ゲートウェイアドレスを取得する
        /// </summary>
        /// <param name="camData"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool get_GateWay(ref InfoIpAddr m_InfoIpAddr)
        {
            m_InfoIpAddr.GatewayIpAddr = CamNP1000Ext.get_GateWay_100(257);
            return true;
        }

        /// <summary>
        /// HttpPortNoを取得する
        /// </summary>
        /// <param name="camData"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool get_HttpPortNum(ref InfoIpAddr m_InfoIpAddr)
        {
            // The accessor's result is cast to int before it is stored in HttpPortNo.
            m_InfoIpAddr.HttpPortNo = (int)CamNP1000Ext.get_HttpPortNum_100(257);
            return true;
        }

        /// <summary>
        /// ダイナミックDNSフラグを取得する
        /// </summary>
        /// <param name="camData"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool get_ubDhcp(ref InfoIpAddr m_InfoIpAddr)
        {
            // The value is stored exactly as the accessor returns it, with no mapping.
            m_InfoIpAddr.EnableDhcp = CamNP1000Ext.get_ubDhcp_100(257);
            return true;
        }

        /// <summary>
        /// MACアドレスを取得
        /// </summary>
        /// <param name="camData"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool get_MAC(ref InfoIpAddr m_InfoIpAddr)
        {
            m_InfoIpAddr.MacAddr=CamNP1000Ext.get_Z_MAC_100(257);
            return true;
        }
         
        /// <summary>
        /// 基本情報（カメラの名称を取得する）
        /// </summary>
        /// <param name="camData"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool get_sCameraName(ref string m_strTitle)
        {
            m_strTitle = CamNP1000Ext.get_bCamName_100(257);
            return true;
        }

        /// <summary>
        /// 基本情報（カメラの名称を設定する）
        /// </summary>
        /// <param name="camData"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool put_sCameraName(string m_strTitle)
        {
            // The title string is handed to the accessor as given, with no length or content check
            // here.
            CamNP1000Ext.put_bCamName_100(257, m_strTitle);
            return true;
        }

        /// <summary>
        /// 基本情報（NTPサーバーアドレスを取得する）
        /// </summary>
        /// <param name="camData"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool get_sNtpServerAddress(ref string m_strNtpSvrIpAddr)
        {
            m_strNtpSvrIpAddr = CamNP1000Ext.get_bNtpSvrAdr_100(257);
            return true;
        }

        /// <summary>
        /// 基本情報（NTPサーバーアドレスを設定する）
        /// </summary>
        /// <param name="camData"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool put_sNtpServerAddress(string m_nNtpSvrIpAddr)
        {
            // Along with the address, the port field is always set to the constant 123, whatever
            // it held before.
            CamNP1000Ext.put_bNtpSvrAdr_100(257, m_nNtpSvrIpAddr);
            CamNP1000Ext.put_usPortNum_100(257, (UInt16)123);
            return true;
        }

        /// <summary>
        /// 基本情報（日時表示フォーマット取得する）
        /// </summary>
        /// <param name="camData"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool get_ucDisplayFormat(ref int m_nFmtViewDate)
        {
            // Returns the stored format code as is, without mapping it back to the 0, 1 or other
            // input codes used by put_ucDisplayFormat.
            m_nFmtViewDate = CamNP1000Ext.get_ubTimeFormat_100(257);
            return true;
        }

        /// <summary>
        /// 基本情報（日時表示フォーマット設定する）
        /// </summary>
        /// <param name="camData"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool put_ucDisplayFormat(int m_nFmtViewDate)
        {
            // Maps 0 to year-month-day, 1 to month-day-year, and any other value, such as 2 or -1,
            // to day-month-year.
            if (m_nFmtViewDate == 0)
            {
                CamNP1000Ext.put_ubTimeFormat_100(257, (int)TIME_FMT_100.TIME_FMT_YYYYMMDD_SLASH_JST);
            }
            else if (m_nFmtViewDate == 1)
            {
                CamNP1000Ext.put_ubTimeFormat_100(257, (int)TIME_FMT_100.TIME_FMT_MMDDYYYY_SLASH_JST);
            }
            else
            {
                CamNP1000Ext.put_ubTimeFormat_100(257, (int)TIME_FMT_100.TIME_FMT_DDMMYYYY_SLASH_JST);
            }
            return true;
        }

        /// <summary>
        /// 基本情報（日時表示の表記を取得する）
        /// </summary>
        /// <param name="camData"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool get_ucTimeDisp(ref int m_nFmtViewTime)
        {
            // Translates the stored code: the 12-hour code gives TIME_SHOW_12_ETC, the 24-hour
            // code gives TIME_SHOW_24_ETC, and any other stored value gives 2. The accessor is
            // called a second time in the else branch rather than reusing the first read.
            if (CamNP1000Ext.get_ubTimeShow_100(257) == (int)TIME_SHOW_100.TIME_SHOW_12)
            {
                m_nFmtViewTime = (int)TYPE_TIME_SHOW.TIME_SHOW_12_ETC;
            }
            else 
            {
                m_nFmtViewTime = (CamNP1000Ext.get_ubTimeShow_100(257) != (int)TIME_SHOW_100.TIME_SHOW_24)
                ? 2 : (int)TYPE_TIME_SHOW.TIME_SHOW_24_ETC;
            }
            return true;
        }

        /// <summary>
        /// 基本情報（日時表示の表記を設定する）
        /// </summary>
        /// <param name="camData"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool put_ucTimeDisp(int m_nFmtViewTime)
        {
            // The value is written straight through with no translation to TIME_SHOW_100 codes.
            CamNP1000Ext.put_ubTimeShow_100(257, m_nFmtViewTime);
            return true;
        }

        /// <summary>
        /// 基本情報（日時のタイムゾーンを取得する）
		/// </summary>
        /// <param name="camData"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool get_ucTimeZone(ref int m_nTimeZone)
        {
            // The stored zone is one higher than the value handed out; for example, a stored 1
            // reads as 0 and a stored 10 as 9. put_ucTimeZone adds the one back, so a value
            // round-trips unchanged.
            m_nTimeZone = CamNP1000Ext.get_ubTimeZone_100(257) -1;
            return true;
        }

        /// <summary>
        /// 基本情報（日時のタイムゾーンを設定する）
        /// </summary>
        /// <param name="camData"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool put_ucTimeZone(int m_nTimeZone)
        {
            // Adds one before storing, the inverse of get_ucTimeZone; for example, 0 is stored as
            // 1.
            CamNP1000Ext.put_ubTimeZone_100(257, m_nTimeZone +1);
            return true;
        }

        #endregion

		#region 画像・音声タブ
        /// <summary>
        /// 画像アップロード画像圧縮を取得する
        /// </summary>
        /// <param name="camData"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool get_uhMpegTransmit(ref bool m_nImageCompression)
        {
            // The result is false only when the stored mode is exactly the JPEG code. Every other
            // mode code reads as true.
            m_nImageCompression = (CamNP1000Ext.get_ubMpeg_100(257) != (int)DEF_100.IMG_JPEG) ? true : false;
            return true;
        }

        /// <summary>
        /// 画像アップロード画像圧縮を設定する
        /// </summary>
        /// <param name="camData"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool put_uhMpegTransmit([MarshalAs(UnmanagedType.U1)] bool m_nImageCompression)
        {
            // False selects JPEG and true selects MPEG4, so after put true, get_uhMpegTransmit
            // reads true because the stored code is no longer the JPEG one.
            if (m_nImageCompression == false)
            {
                //jpeg
                CamNP1000Ext.put_ubMpeg_100(257, (int)DEF_100.IMG_JPEG);
            }
            else
            {
                //mpeg4
                CamNP1000Ext.put_ubMpeg_100(257, (int)DEF_100.IMG_MPEG4);
            }
            return true;
        }

        /// <summary>
        /// 画像アップロード解像度を取得する
        /// </summary>
        /// <param name="camData"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool get_uhResolution(ref int m_nResolution)
        {
            // The resolution is only read when the stored mode is JPEG; in any other mode the ref
            // argument keeps whatever value the caller passed in. In JPEG mode the VGA code maps
            // to RSLV_VGA and every other code to RSLV_QVGA.
            if (CamNP1000Ext.get_ubMpeg_100(257) == (int)DEF_100.IMG_JPEG)
            {
                //jpeg
                m_nResolution = (CamNP1000Ext.get_ubDispRslvPwr_100(257) == (int)DEF_100.RSLV_VGA)
                    ? (int)TYPE_RSLV_100.RSLV_VGA : (int)TYPE_RSLV_100.RSLV_QVGA;
            }
            return true;
        }

        /// <summary>
        /// 画像アップロード解像度を設定する
        /// </summary>
        /// <param name="camData"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool put_uhResolution(int m_nResolution)
        {
            //添付画像挿入より

            CamNP1000Ext.put_ubQvga_100(257, (int)TYPE_RSLV_100.RSLV_QVGA_ABLE);
            // Together with the line before, both resolutions are marked available on every call,
            // before one of them is chosen below.
            CamNP1000Ext.put_ubVga_100(257, (int)TYPE_RSLV_100.RSLV_VGA_ABLE);

            // Only 1 selects VGA; 0 and every other value, such as 2 or -1, select QVGA.
            if (m_nResolution == 1)
            {
                //VGA
                CamNP1000Ext.put_ubDispRslvPwr_100(257, (int)DEF_100.RSLV_VGA);
            }
            else
            {
                //QVGA
                CamNP1000Ext.put_ubDispRslvPwr_100(257, (int)DEF_100.RSLV_QVGA);
            }
            return true;
        }

        /// <summary>
        /// 画像アップロード圧縮レートを取得する
        /// </summary>
        /// <param name="camData"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool get_uhMpegBandwidth(ref int m_nMpeg4MaxBitRate)
        {
            // Same one-off scheme as the time zone: a stored rate of 3 reads as 2, and
            // put_uhMpegBandwidth adds one back so the value round-trips.
            m_nMpeg4MaxBitRate = CamNP1000Ext.get_ubOneRate_100(257) - 1;
            return true;
        }

        /// <summary>
        /// 画像アップロード圧縮レートを設定する
        /// </summary>
        /// <param name="camData"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool put_uhMpegBandwidth(int m_nMpeg4MaxBitRate)
        {
            CamNP1000Ext.put_ubOneRate_100(257, m_nMpeg4MaxBitRate+1);
            return true;
        }

        /// <summary>
        /// アップロード音声（マイク音声アップロードを取得する）
        /// </summary>
        /// <param name="camData"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool get_ucUseVoice(ref int m_bEnableVoice)
        {
            // The stored value is returned as is, so it may be any integer the accessor yields,
            // not only 0 or 1.
            m_bEnableVoice = CamNP1000Ext.get_ubAudio_100(257);
            return true;
        }

        /// <summary>
        /// アップロード音声（マイク音声アップロードを設定する）
        /// </summary>
        /// <param name="camData"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool put_ucUseVoice(int m_bEnableVoice)
        {
            CamNP1000Ext.put_ubAudio_100(257,m_bEnableVoice);
            return true;
        }

        /// <summary>
        /// アップロード音声（ビットレート）を取得する
        /// </summary>
        /// <param name="camData"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool get_ucAudioBitrate(ref int m_nVoiceBitRate)
        {
            // Only the 8 kbps code reads as 1; any other stored code, including the 4 kbps one,
            // reads as 0.
            m_nVoiceBitRate = (CamNP1000Ext.get_ubBitrate_100(257) == (int)DEF_100.AMD_8KBPS) ? 1 : 0;
            return true;
        }

        /// <summary>
        /// アップロード音声（ビットレート）を設定する
        /// </summary>
        /// <param name="camData"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool put_ucAudioBitrate(int m_nVoiceBitRate)
        {
            // Only 0 selects 4 kbps; any other value selects 8 kbps. So an input of 2 is stored as
            // 8 kbps and reads back as 1.
            if (m_nVoiceBitRate == 0)
            {
                CamNP1000Ext.put_ubBitrate_100(257, (int)DEF_100.AMD_4KBPS);
            }
            else
            {
                CamNP1000Ext.put_ubBitrate_100(257, (int)DEF_100.AMD_8KBPS);
            }
            return true;
        }

        /// <summary>
        /// アップロード音声（マイク感度）を取得する
        /// </summary>
        /// <param name="camData"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool get_ucMikeSensitivity(ref int m_nMicInputVolume)
        {
            // Low maps to SNC_LOW100, mid to SNC_MID100, and any other stored code falls through
            // to SNC_HIGH100. The accessor is read again in the else branch instead of reusing the
            // first result.
            if (CamNP1000Ext.get_ubSense_100(257) == (int)DEF_100.MIK_LOW)
            {
                m_nMicInputVolume = (int)TYPE_MIK_SNC_100.SNC_LOW100;
            }
            else
            {
                m_nMicInputVolume = (CamNP1000Ext.get_ubSense_100(257) != (int)DEF_100.MIK_MID)
                ? (int)TYPE_MIK_SNC_100.SNC_HIGH100 : (int)TYPE_MIK_SNC_100.SNC_MID100;
            }
            return true;
        }

        /// <summary>
        /// アップロード音声（マイク感度）を設定する
        /// </summary>
        /// <param name="camData"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool put_ucMikeSensitivity(int m_nMicInputVolume)
        {
            // Values other than the low and mid codes all select the high setting, so an
            // out-of-range input is stored as high.
            if (m_nMicInputVolume == (int)TYPE_MIK_SNC_100.SNC_LOW100)
            {
                CamNP1000Ext.put_ubSense_100(257, (int)DEF_100.MIK_LOW);
            }
            else if (m_nMicInputVolume == (int)TYPE_MIK_SNC_100.SNC_MID100)
            {
                CamNP1000Ext.put_ubSense_100(257, (int)DEF_100.MIK_MID);
            }
            else
            {
                CamNP1000Ext.put_ubSense_100(257, (int)DEF_100.MIK_HI);
            }
            return true;
        }

        /// <summary>
        /// アップロード音声（送信間隔）を取得する
        /// </summary>
        /// <param name="camData"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool get_ucSendInterval(ref int m_nMicInputInterval)
        {
            // Passed through unchanged in both directions, with no range check here.
            m_nMicInputInterval = CamNP1000Ext.get_ubSndInterval_100(257);
            return true;
        }

        /// <summary>
        /// アップロード音声（送信間隔）を設定する
        /// </summary>
        /// <param name="camData"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool put_ucSendInterval(int m_nMicInputInterval)
        {
            CamNP1000Ext.put_ubSndInterval_100(257, m_nMicInputInterval);
            return true;
        }
        #endregion

        #region 動体検知タブ
        /// <summary>
        /// 動体検知を取得する
        /// </summary>
        /// <param name="camData"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool get_ucVmdAlm(ref VmdAlarm m_VmdAlarm)
        {
            // Any nonzero stored value counts as enabled; only zero reads as disabled.
            if (CamNP1000Ext.get_ubVmdAlm_100(257) != 0)
            {
                m_VmdAlarm.Enable = true;
            }
            else
            {
                m_VmdAlarm.Enable = false;
            }
            return true;
        }

        /// <summary>
        /// 動体検知を設定する
        /// </summary>
        /// <param name="camData"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool put_ucVmdAlm(VmdAlarm m_VmdAlarm)
        {
            int nCnt;

            // Both branches write every area index from 0 to VMD_AREA_NUM minus one, so any
            // earlier per-area settings are always replaced rather than merged.
            if (m_VmdAlarm.Enable)
            {
                // 動体検知機能 [0:OFF, 1:ON]
                CamNP1000Ext.put_ubVmdAlm_100(257, (int)DEF_100.USE_FUNC);

                // Basic Area                
                CamNP1000Ext.put_VmdArea_rect_100(257, 0, "[0,0],[319,239]"); // エリア番号
                // When enabled, only area 0 is switched on, with the fixed rectangle string,
                // detection type, sensitivity 1 and direction 0 set above and here.
                CamNP1000Ext.put_ubState_100(257, 0, (int)DEF_100.VMD_ON);               // オン／オフ [1:オン 0:オフ]
                CamNP1000Ext.put_ubType_100(257, 0, (int)DEF_100.VMD_DTC);               // 検知種別
                CamNP1000Ext.put_ubFindSence_100(257, 0, 1);  // 敏感度
                CamNP1000Ext.put_ubFindDirect_100(257, 0, 0); // 方向性

                // Extral Area
                for (nCnt = 1; nCnt < (int)DEF_100.VMD_AREA_NUM; nCnt++)
                {
                    // Areas from 1 upward get the same type, sensitivity and direction as area 0
                    // but are switched off with the all-zero rectangle string.
                    CamNP1000Ext.put_VmdArea_rect_100(257, nCnt, "[0,0],[0,0]");   // エリア番号
                    CamNP1000Ext.put_ubState_100(257, nCnt, (int)DEF_100.VMD_OFF);            // オン／オフ [1:オン 0:オフ]
                    CamNP1000Ext.put_ubType_100(257, nCnt, (int)DEF_100.VMD_DTC);            // 検知種別
                    CamNP1000Ext.put_ubFindSence_100(257, nCnt, 1);   // 敏感度
                    CamNP1000Ext.put_ubFindDirect_100(257, nCnt, 0);  // 方向性
                }

              


            }
            else
            {
                // 動体検知機能 [0:OFF, 1:ON]
                CamNP1000Ext.put_ubVmdAlm_100(257, (int)DEF_100.UNUSE_FUNC);

                // 登録領域配置情報　初期化
                for (nCnt = 0; nCnt < (int)DEF_100.VMD_AREA_NUM; nCnt++)
                {
                    // When disabled, area 0 is cleared too, so every area ends up off with
                    // identical settings.
                    CamNP1000Ext.put_VmdArea_rect_100(257, nCnt, "[0,0],[0,0]");   // エリア番号
                    CamNP1000Ext.put_ubState_100(257, nCnt, (int)DEF_100.VMD_OFF);            // オン／オフ [1:オン 0:オフ]
                    CamNP1000Ext.put_ubType_100(257, nCnt, (int)DEF_100.VMD_DTC);            // 検知種別
                    CamNP1000Ext.put_ubFindSence_100(257, nCnt, 1);   // 敏感度
                    CamNP1000Ext.put_ubFindDirect_100(257, nCnt, 0);  // 方向性
                }
            }
            return true;
        }

        #endregion

        #region アラームタブ
        /// <summary>
        /// ユーザデータと元に戻す(Alarmタブ)
        /// </summary>
        /// <param name="camData"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool put_ucOrigAlarm(DestinationAlarmIp m_DestinationAlarmIp)
        {
            // アラーム送信先[1:入力, 2:未入力]
            CamNP1000Ext.put_ubAlmOrgRep_100(257, (int)DEF_100.USE_FUNC);

            // アラーム送信先ポート番号
            CamNP1000Ext.put_usSndtoPortNum_100(257, (UInt16)DEF_100.PORT_NO);

            // 接続リトライ回数
            CamNP1000Ext.put_ubRetryCount_100(257, (int)DEF_100.RETRY_COUNT);

            // 送信先情報
            int i;
            // Writes eight destination slots, so EnableAlarmCollection, EnableDiagnosisCollection
            // and NoticeIpCollection must each hold at least eight entries, or indexing throws
            // after earlier slots and the fixed fields above were already written.
            for (i = 0; i < 8; i++)
            {
				// 通知先（連番機）
				CamNP1000Ext.put_ubRepto_100(257, i, m_DestinationAlarmIp.EnableAlarmCollection[i] ? 1 : 0);

				// 自局診断（連番機）
				CamNP1000Ext.put_ubSelfRepto_100(257, i, m_DestinationAlarmIp.EnableDiagnosisCollection[i] ? 1 : 0);

				// A slot with neither flag set gets an empty address string and skips the
				// conversion below, so NoticeIpCollection is read for a slot only when at least
				// one of its flags is set.
				if (m_DestinationAlarmIp.EnableAlarmCollection[i] == false && m_DestinationAlarmIp.EnableDiagnosisCollection[i] == false) //通知先（連番機）
                {
                    CamNP1000Ext.put_hipReptoAddrE_100(257, i, "");
                    continue;
                }
                // The stored IpAddr is cast to uint and turned into a string by
                // convertADDRtoString before being written as the slot's address.
                CamNP1000Ext.put_hipReptoAddrE_100(257, i, SaCamStdafx2.convertADDRtoString((uint)m_DestinationAlarmIp.NoticeIpCollection[i].IpAddr));
            }
            

            return true;
        }

        /// <summary>
        /// 定期更新（タブ）
        /// </summary>
        /// <param name="camData"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool get_ucRefreshInterval(ref int m_nRefreshInterval)
        {
            // The stored cycle is returned as is, with no mapping.
            m_nRefreshInterval = CamNP1000Ext.get_ubRefreshCycle_100(257);
            return true;
        }

        /// <summary>
        /// 定期更新（タブ）
        /// </summary>
        /// <param name="camData"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool put_ucRefreshInterval(int m_nRefreshInterval)
        {
			// 定期更新
			CamNP1000Ext.put_ubRefreshCycle_100(257, (int)DEF_100.DEFAULT_TIME);
            return true;
        }

        #endregion

        #region SDカード
        /// <summary>
        /// SDカード書き込みを取得する
        /// </summary>
        /// <param name="m_bSDCardUsed"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool get_bSDCardUsed(ref bool m_bSDCardUsed)
        {
            // Convert.ToBoolean treats any nonzero number as true, so only a stored zero reads as
            // false.
            m_bSDCardUsed = (Convert.ToBoolean(CamNP1000Ext.get_ubSDuse_100(257))) ? true : false;
            return true;
        }

        /// <summary>
        /// SDカード書き込みを設定する
        /// </summary>
        /// <param name="m_bSDCardUsed"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool put_bSDCardUsed([MarshalAs(UnmanagedType.U1)]bool m_bSDCardUsed)
        {
            // True is stored as 1 and false as 0, so get_bSDCardUsed reads back the same flag.
            CamNP1000Ext.put_ubSDuse_100(257, m_bSDCardUsed? 1:0);
            return true;
        }

        /// <summary>
        /// SDカードゼロ時通知を取得する
        /// </summary>
        /// <param name="m_nNotificationRemaining"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool get_ubSDRemain(ref int m_nNotificationRemaining)
        {
            // The stored value is returned unchanged into the ref argument.
            m_nNotificationRemaining = CamNP1000Ext.get_ubSDRemain_100(257);
            return true;
        }
        /// <summary>
        /// SDカードゼロ時通知を設定する
        /// </summary>
        /// <param name="m_nNotificationRemaining"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool put_ubSDRemain(int m_nNotificationRemaining)
        {
            CamNP1000Ext.put_ubSDRemain_100(257, 0);
            return true;
        }

        /// <summary>
        /// SDカード初期化にて削除するデータの古さを取得する
        /// </summary>
        /// <param name="m_nTimeAdjust"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool get_ubTimeAdjust(ref int m_nTimeAdjust)
        {
            // The stored value is returned unchanged, and put_ubTimeAdjust writes its argument
            // back the same way, so the pair round-trips.
            m_nTimeAdjust = CamNP1000Ext.get_ubTimeAdjust_100(257);
            return true;
        }

        /// <summary>
        /// SDカード初期化にて削除するデータの古さを設定する
        /// </summary>
        /// <param name="m_nTimeAdjust"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool put_ubTimeAdjust(int m_nTimeAdjust)
        {
            CamNP1000Ext.put_ubTimeAdjust_100(257, m_nTimeAdjust);
            return true;
        }

        #endregion
    }
}
