/*
 * Moves camera settings between managed code and native setting areas reached through CamNS950Ext
 * and SaCamStdafx2. CopyToBuff writes three caller byte arrays into the native areas of a given
 * camera, and CopyFromBuff reads those areas back into newly allocated arrays; the *All variants
 * also move the camera type and version strings. The remaining static get_/put_ pairs each handle
 * one setting of the camera fixed by Desig_Cam. Many of them translate between the values the
 * screen uses and those stored natively, through offsets or small lookup tables.
 * get_uhImageQuality is the only method that can return false; every other path returns true.
 */
using Lorvolin.Bus.AdminConsole.AcCommon;
using System;

namespace Lorvolin.Bus.AdminConsole.AcDocument 
{
    /// <summary>
    /// 本体設定(BL950J)に関して、C++からC#への橋渡しを行うクラス
    /// </summary>
    public class Access950Struct
    {
        /// <summary>
        /// 設定対象カメラ
        /// </summary>
        private const int Desig_Cam = 257;

        /// <summary>
        /// データ構造の初期化
        /// </summary>
        public Access950Struct()
        {
        }

        /// <summary>
        /// 本体設定(BL950J)に関して、設定値取得
        /// </summary>
        /// <param name="SetupInf0">設定値領域0</param>
        /// <param name="SetupInf1">設定値領域1</param>
        /// <param name="SetupInf2">設定値領域2</param>
        /// <returns>取得成否</returns>
        public static bool CopyToBuffAll(ref String camType, ref String camVersion,
                                              ref byte[] SetupInf0, ref byte[] SetupInf1,
                                              ref byte[] SetupInf2, int cam)
        {
            //データ構造の領域へ機種名とバージョンを格納
            SaCamStdafx2.set_ss_camType(cam, camType);
            // The camera type and version go into the native structure for cam through
            // SaCamStdafx2 before the three blocks are copied; CopyFromBuffAll reads them back
            // through the matching getters.
            SaCamStdafx2.set_ss_camVersion(cam, camVersion);
            // The result is whatever CopyToBuff returns, which is always true when it completes.
            return CopyToBuff(ref SetupInf0, ref SetupInf1, ref SetupInf2, cam);
        }
        /// <summary>
        /// 本体設定(BL950J)に関して、設定値取得
        /// </summary>
        /// <param name="SetupInf0">設定値領域0</param>
        /// <param name="SetupInf1">設定値領域1</param>
        /// <param name="SetupInf2">設定値領域2</param>
        /// <returns>取得成否</returns>
        public static bool CopyToBuff(ref byte[] SetupInf0, ref byte[] SetupInf1, 
            ref byte[] SetupInf2, int cam)
        {
            // The unsafe block is needed for the sbyte pointers returned by the ptr_ functions;
            // each native area is filled one byte at a time through them.
            unsafe
            {
                int cnt, ii, jj, sz, sz1;
                sbyte* pc, pu;//領域の先頭ポインタ

                //1つめの設定値領域へ値を格納
                sz = (int)CamNS950Ext.len_sys950Z();
                // Lengths come from len_ calls that take no camera argument, while pointers are
                // fetched per cam, so every camera uses the same size for each area. SetupInf0
                // must hold at least sz bytes; a shorter array throws IndexOutOfRangeException
                // partway through, after the earlier bytes have been written.
                pu = CamNS950Ext.ptr_sys950Z(cam);
                for (ii = 0; ii < sz; ii++)
                {
                    // unchecked keeps the bit pattern when narrowing: byte 200 becomes sbyte -56,
                    // so the native side sees the same byte value.
                    pu[ii] = unchecked((sbyte)SetupInf0[ii]);
                }

                //2つめの設定値領域へ値を格納
                sz1 = (int)CamNS950Ext.len_sysD950();
                // The second area has its own pointer pc, and SetupInf1 must be at least sz1 bytes
                // long.
                pc = CamNS950Ext.ptr_sysD950(cam);
                for (jj = 0; jj < sz1; jj++)
                {
                    pc[jj] = unchecked((sbyte)SetupInf1[jj]);
                }

                //3つめの設定値領域へ値を格納
                cnt = (int)CamNS950Ext.len_sys950E1();
                // pu is reused for the third area, now pointing at a different native block than
                // the first loop wrote; SetupInf2 must cover cnt bytes.
                pu = CamNS950Ext.ptr_sys950E1(cam);
                for (int ll = 0; ll < cnt; ll++)
                {
                    pu[ll] = unchecked((sbyte)SetupInf2[ll]);
                }
            }
            // No step reports failure, so true is returned whenever the three copies complete; an
            // exception from a short array leaves the earlier areas already updated.
            return true;
        }

        /// <summary>
        /// 本体設定(BL950J)に関して、設定値設定
        /// </summary>
        /// <param name="SetupInf0">設定値領域0</param>
        /// <param name="SetupInf1">設定値領域1</param>
        /// <param name="SetupInf2">設定値領域2</param>
        /// <returns>設定成否</returns>
        public static bool CopyFromBuffAll(ref String camType, ref String camVersion,
                                              ref byte[] SetupInf0, ref byte[] SetupInf1,
                                              ref byte[] SetupInf2, int cam)
        {
            // The caller's strings are replaced with the native type and version for cam before
            // the blocks are read.
            camType = SaCamStdafx2.get_ss_camType(cam);
            camVersion = SaCamStdafx2.get_ss_camVersion(cam);
            // Returns CopyFromBuff's result, which is true once the three arrays are filled.
            return CopyFromBuff(ref SetupInf0, ref SetupInf1, ref SetupInf2, cam);
        }

        /// <summary>
        /// Reads the three native settings areas for cam into new arrays. The caller's arrays are
        /// replaced, not filled, so their old contents and lengths do not matter and null is
        /// accepted.
        /// </summary>
        public static bool CopyFromBuff(ref byte[] SetupInf0, ref byte[] SetupInf1, 
            ref byte[] SetupInf2, int cam)
        {
            unsafe
            {
                int cnt, ii, jj, sz, sz1;
                sbyte* pc, pu;//領域の先頭ポインタ
                //1つめの設定値領域から値を取得
                sz = (int)CamNS950Ext.len_sys950Z();
                // Each array is sized from the native length at call time, so the result can be
                // passed straight back to CopyToBuff, which expects at least those lengths.
                SetupInf0 = new byte[sz];

                pu = CamNS950Ext.ptr_sys950Z(cam);
                for (ii = 0; ii < sz; ii++)
                {
                    // unchecked reverses the narrowing done in CopyToBuff: sbyte -56 becomes byte
                    // 200, so reading after a write returns the original bytes.
                    SetupInf0[ii] = unchecked((byte)pu[ii]);
                }

                //2つめの設定値領域から値を取得
                sz1 = (int)CamNS950Ext.len_sysD950();
                SetupInf1 = new byte[sz1];
                pc = CamNS950Ext.ptr_sysD950(cam);
                for (jj = 0; jj < sz1; jj++)
                {
                    SetupInf1[jj] = unchecked((byte)pc[jj]);
                }

                //3つめの設定値領域から値を取得
                cnt = (int)CamNS950Ext.len_sys950E1();
                SetupInf2 = new byte[cnt];
                pu = CamNS950Ext.ptr_sys950E1(cam);
                for (int ll = 0; ll < cnt; ll++)
                {
                    SetupInf2[ll] = unchecked((byte)pu[ll]);
                }
            }
            return true;
        }
        

        /// <summary>
        /// IPアドレス設定の取得
        /// </summary>
        /// <param name="m_InfoIpAddr">IPアドレス設定領域</param>
        /// <returns>取得成否</returns>
        public static bool get_IpAddr(ref InfoIpAddr m_InfoIpAddr)
        {
            uint nIpAddr;
            // Every single-setting accessor passes the fixed Desig_Cam rather than a cam argument,
            // so these methods act on that one camera. Only the IpAddr member of the caller's
            // object is changed; other members keep their values.
            nIpAddr = CamNS950Ext.get_IpAddr_950(Desig_Cam);
            m_InfoIpAddr.IpAddr = nIpAddr;
            return true;
        }

        /// <summary>
        /// サブネットマスクの取得
        /// </summary>
        /// <param name="m_InfoIpAddr">IPアドレス設定領域</param>
        /// <returns>取得成否</returns>
        public static bool get_SubNet(ref InfoIpAddr m_InfoIpAddr)
        {
            uint ulSUbNet;
            ulSUbNet = CamNS950Ext.get_SubNet_950(Desig_Cam);
            m_InfoIpAddr.SubnetIpAddr = ulSUbNet;
            return true;
        }

        /// <summary>
        /// ゲートウエイの取得
        /// </summary>
        /// <param name="m_InfoIpAddr">IPアドレス設定領域</param>
        /// <returns>取得成否</returns>
        public static bool get_GateWay(ref InfoIpAddr m_InfoIpAddr)
        {
            uint ulDGate;
            ulDGate = CamNS950Ext.get_GateWay_950(Desig_Cam);
            m_InfoIpAddr.GatewayIpAddr = ulDGate;
            return true;
        }

        /// <summary>
        /// HttpPort番号の取得
        /// </summary>
        /// <param name="m_InfoIpAddr">IPアドレス設定領域</param>
        /// <returns>取得成否</returns>
        public static bool get_HttpPortNum(ref InfoIpAddr m_InfoIpAddr)
        {
            ushort usPortNo;
            // The port number comes back as ushort and is stored unchanged in HttpPortNo.
            usPortNo = CamNS950Ext.get_HttpPortNum_950(Desig_Cam);
            m_InfoIpAddr.HttpPortNo = usPortNo;
            return true;
        }

        /// <summary>
        /// DHCP使用の有無の取得
        /// </summary>
        /// <param name="m_InfoIpAddr">IPアドレス設定領域</param>
        /// <returns>取得成否</returns>
        public static bool get_ubDhcp(ref InfoIpAddr m_InfoIpAddr)
        {
            int nUsed;
            // The DHCP flag is copied as the raw int, with no mapping to bool.
            nUsed = CamNS950Ext.get_ubDhcp_950(Desig_Cam);
            m_InfoIpAddr.EnableDhcp = nUsed;
            return true;
        }

        /// <summary>
        /// MACアドレスの取得
        /// </summary>
        /// <param name="m_InfoIpAddr">IPアドレス設定領域</param>
        /// <returns>取得成否</returns>
        public static bool get_MAC(ref InfoIpAddr m_InfoIpAddr)
        {
            uint ulMacAddr;
            ulMacAddr = CamNS950Ext.get_MAC_950(Desig_Cam);
            m_InfoIpAddr.MacAddr = ulMacAddr;
            return true;
        }

        /// <summary>
        /// カメラ名の取得
        /// </summary>
        /// <param name="m_strTitle">カメラ名</param>
        /// <returns>取得成否</returns>
        public static bool get_sCameraName(ref String m_strTitle)
        {
            // The native name replaces the caller's string; put_sCameraName writes a name back
            // unchanged.
            m_strTitle = CamNS950Ext.get_sCameraName_950(Desig_Cam);
            return true;
        }
        /// <summary>
        /// カメラ名の設定
        /// </summary>
        /// <param name="m_strTitle">カメラ名</param>
        /// <returns>取得成否</returns>
        public static bool put_sCameraName(String m_strTitle)
        {
            CamNS950Ext.put_sCameraName_950(Desig_Cam, m_strTitle);
            return true;
        }

        /// <summary>
        /// NTPサーバアドレスの取得
        /// </summary>
        /// <param name="m_strNtpSvrIpAddr">NTPサーバアドレス</param>
        /// <returns>真</returns>
        public static bool get_sNtpServerAddress(ref String m_strNtpSvrIpAddr)
        {
            m_strNtpSvrIpAddr = CamNS950Ext.get_sNtpServerAddress_950(Desig_Cam);
            return true;
        }

        /// <summary>
        /// NTPサーバアドレスの設定
        /// </summary>
        /// <param name="m_nNtpSvrIpAddr">NTPサーバアドレス</param>
        /// <returns>真</returns>
        public static bool put_sNtpServerAddress(String m_nNtpSvrIpAddr)
        {
            CamNS950Ext.put_sNtpServerAddress_950(Desig_Cam, m_nNtpSvrIpAddr);
            // Each address write also sets the native port to 123, the standard NTP port, so the
            // port is reset with every address change.
            CamNS950Ext.put_ulPortNo_950(Desig_Cam, 123);      //NTPポート番号は間に合わないのでfix
            return true;
        }

        /// <summary>
        /// 日付時刻表示方法の取得
        /// </summary>
        /// <param name="m_nFmtViewTime">日付時刻表示方法</param>
        /// <returns>真</returns>
        public static bool get_ucTimeDisp(ref int m_nFmtViewTime)
        {
            // The display format passes through as a raw number with no mapping, in both
            // directions.
            m_nFmtViewTime = CamNS950Ext.get_ucTimeDisp_950(Desig_Cam);
            return true;
        }
        /// <summary>
        /// 日付時刻表示方法の設定
        /// </summary>
        /// <param name="m_nFmtViewTime">日付時刻表示方法</param>
        /// <returns>真</returns>
        public static bool put_ucTimeDisp(int m_nFmtViewTime)
        {
            CamNS950Ext.put_ucTimeDisp_950(Desig_Cam, m_nFmtViewTime);
            return true;
        }

        /// <summary>
        /// サーマータイム表示方法の取得
        /// </summary>
        /// <param name="m_nTimeZone">サーマータイム表示方法</param>
        /// <returns>真</returns>
        public static bool get_ucTimeZone(ref int m_nTimeZone)
        {
            m_nTimeZone = CamNS950Ext.get_ucTimeZone_950(Desig_Cam);
            // The native value is one higher than the screen value, so a stored 1 is returned as
            // 0. put_ucTimeZone adds the one back, so a get followed by a put leaves the stored
            // value unchanged.
            m_nTimeZone--;       //H/Wと差を吸収。画面上の仕様書準拠           
            return true;
        }
        /// <summary>
        /// サーマータイム表示方法の設定
        /// </summary>
        /// <param name="m_nTimeZone">サーマータイム表示方法</param>
        /// <returns>成否</returns>
        public static bool put_ucTimeZone(int m_nTimeZone)
        {
            // Reverses the subtraction in get_ucTimeZone: screen value 0 is stored as 1.
            m_nTimeZone++;       //H/Wと差を吸収
            CamNS950Ext.put_ucTimeZone_950(Desig_Cam, m_nTimeZone);
            return true;
        }

        /// <summary>
        /// MPEG4動画の取得
        /// </summary>
        /// <param name="m_nImageCompression">MPEG4動画の転送可否</param>
        /// <returns>成否</returns>
        public static bool get_uhMpegTransmit(ref bool m_nImageCompression)
        {
            // Any nonzero native value counts as enabled; put_uhMpegTransmit writes only 0 or 1.
            if (CamNS950Ext.get_uhMpegTransmit_950(Desig_Cam) == 0)
            {
                m_nImageCompression = false;
            }
            else
            {
                m_nImageCompression = true;
            }
            return true;
        }
        /// <summary>
        /// MPEG4動画の設定
        /// </summary>
        /// <param name="m_nImageCompression">MPEG4動画の転送可否</param>
        /// <returns>成否</returns>
        public static bool put_uhMpegTransmit(bool m_nImageCompression)
        {
            if (m_nImageCompression == false)
            {
                CamNS950Ext.put_uhMpegTransmit_950(Desig_Cam, 0);
            }
            else
            {
                CamNS950Ext.put_uhMpegTransmit_950(Desig_Cam, 1);
            }
            return true;
        }

        /// <summary>
        /// 画質の取得
        /// </summary>
        /// <param name="m_nImageQuality">画質</param>
        /// <returns>成否</returns>
        public static bool get_uhImageQuality(ref int m_nImageQuality)
        {
            // The MPEG transmit flag picks which quality is read. With it off, the JPEG quality is
            // returned as is. With it on, MPEG quality codes 1, 2 and 3 map to 12, 11 and 10,
            // keeping the two ranges apart.
            if (CamNS950Ext.get_uhMpegTransmit_950(Desig_Cam) == 0)
            {
                m_nImageQuality = CamNS950Ext.get_uhJpegQuality_950(Desig_Cam);
            }
            else
            {
                if (CamNS950Ext.get_uhMpegQuality_950(Desig_Cam) == 1)
                {
                    m_nImageQuality = 12;
                }
                else if (CamNS950Ext.get_uhMpegQuality_950(Desig_Cam) == 2)
                {
                    m_nImageQuality = 11;
                }
                else if (CamNS950Ext.get_uhMpegQuality_950(Desig_Cam) == 3)
                {
                    m_nImageQuality = 10;
                }
                else
                {
                    // An MPEG quality code outside 1 to 3 gives false and leaves the caller's
                    // value unchanged.
                    return false;
                }

            }
            return true;
        }
        /// <summary>
        /// 画質の設定
        /// </summary>
        /// <param name="m_nImageQuality">画質</param>
        /// <returns>成否</returns>
        public static bool put_uhImageQuality(int m_nImageQuality)
        {
            // Values up to 9 are JPEG quality and are written directly. Larger values are MPEG
            // levels, reversing get_uhImageQuality: 12 becomes code 1, 11 becomes 2, and any other
            // value, such as 10 or 15, becomes 3. The transmit flag is not changed here, so the
            // value get_uhImageQuality reports depends on put_uhMpegTransmit.
            if (m_nImageQuality <= 9)
            {
                CamNS950Ext.put_uhJpegQuality_950(Desig_Cam, m_nImageQuality);
            }
            else
            {
                if (m_nImageQuality < 10)
                {
                    m_nImageQuality = m_nImageQuality + 10;
                }
                if (m_nImageQuality == 12)
                {
                    CamNS950Ext.put_uhMpegQuality_950(Desig_Cam, 1);
                }
                else if (m_nImageQuality == 11)
                {
                    CamNS950Ext.put_uhMpegQuality_950(Desig_Cam, 2);
                }
                else
                {
                    CamNS950Ext.put_uhMpegQuality_950(Desig_Cam, 3);
                }
            }
            return true;
        }

        /// <summary>
        /// 解像度の取得
        /// </summary>
        /// <param name="m_nResolution">解像度</param>
        /// <returns>成否</returns>
        public static bool get_uhResolution(ref int m_nResolution)
        {
            int m_nResolutionTmp;
            // The resolution is read from the JPEG or the MPEG setting according to the transmit
            // flag; native code 2 is shown as 0 and every other code as 1.
            if (CamNS950Ext.get_uhMpegTransmit_950(Desig_Cam) == 0)
            {
                m_nResolutionTmp = CamNS950Ext.get_uhJpegResolution_950(Desig_Cam);
            }
            else
            {
                m_nResolutionTmp = CamNS950Ext.get_uhMpegResolution_950(Desig_Cam);
            }
            if (m_nResolutionTmp == 2)
            {
                m_nResolution = 0;
            }
            else
            {
                m_nResolution = 1;
            }
            return true;
        }

        /// <summary>
        /// 解像度の設定
        /// </summary>
        /// <param name="m_nResolution">解像度</param>
        /// <returns>成否</returns>
        public static bool put_uhResolution(int m_nResolution)
        {
            int m_nResolutionTmp;
            // Screen 0 is stored as code 2 and any other value as 1, the inverse of
            // get_uhResolution.
            if (m_nResolution == 0)
            {
                m_nResolutionTmp = 2;
            }
            else
            {
                m_nResolutionTmp = 1;
            }
            // Both JPEG and MPEG resolutions are written, so get_uhResolution reads the same value
            // back in either transmit mode.
            CamNS950Ext.put_uhJpegResolution_950(Desig_Cam, m_nResolutionTmp);
            CamNS950Ext.put_uhMpegResolution_950(Desig_Cam, m_nResolutionTmp);
            return true;
        }

        /// <summary>
        /// MPEG4の最大ビットレートの取得
        /// </summary>
        /// <param name="m_nMpeg4MaxBitRate">MPEG4の最大ビットレート</param>
        /// <returns>成否</returns>
        public static bool get_uhMpegBandwidth(ref int m_nMpeg4MaxBitRate)
        {
            m_nMpeg4MaxBitRate = CamNS950Ext.get_uhMpegBandwidth_950(Desig_Cam);
            // The native bandwidth is one above the screen index: a stored 3 is returned as 2.
            m_nMpeg4MaxBitRate--;
            return true;
        }
        /// <summary>
        /// MPEG4の最大ビットレートの設定
        /// </summary>
        /// <param name="m_nMpeg4MaxBitRate">MPEG4の最大ビットレート</param>
        /// <returns>成否</returns>
        public static bool put_uhMpegBandwidth(int m_nMpeg4MaxBitRate)
        {
            // Adds back the one subtracted in get_uhMpegBandwidth, so screen 2 is stored as 3.
            m_nMpeg4MaxBitRate++;
            CamNS950Ext.put_uhMpegBandwidth_950(Desig_Cam, m_nMpeg4MaxBitRate);
            return true;
        }

        /// <summary>
        /// 音声送信の取得
        /// </summary>
        /// <param name="m_bEnableVoice">音声送信</param>
        /// <returns>成否</returns>
        public static bool get_ucUseVoice(ref int m_bEnableVoice)
        {
            // The voice setting passes through as a raw int.
            m_bEnableVoice = CamNS950Ext.get_ucUseVoice_950(Desig_Cam);
            return true;
        }
        /// <summary>
        /// 音声送信の設定
        /// </summary>
        /// <param name="m_bEnableVoice">音声送信</param>
        /// <returns>成否</returns>
        public static bool put_ucUseVoice(int m_bEnableVoice)
        {
            //ModelNoにて導きます
            if (SaCamStdafx2.get_ModelNo(Desig_Cam) == 0x05)//AIDO
            {
                // For model number 0x05 the setting is left untouched but true is still returned,
                // so callers cannot tell the write was skipped. put_ucAudioBitrate,
                // put_ucMikeSensitivity and put_ucSendInterval make the same check.
                return true;
            }
            CamNS950Ext.put_ucUseVoice_950(Desig_Cam, m_bEnableVoice);
            return true;
        }

        /// <summary>
        /// 音声ビットレートの取得
        /// </summary>
        /// <param name="m_nVoiceBitRate">音声ビットレート</param>
        /// <returns>成否</returns>
        public static bool get_ucAudioBitrate(ref int m_nVoiceBitRate)
        {
            // Any nonzero native bitrate code is shown as 1, so the 0x02 written by
            // put_ucAudioBitrate reads back as 1.
            if (CamNS950Ext.get_ucAudioBitrate_950(Desig_Cam) == 0)
            {
                m_nVoiceBitRate = 0;
            }
            else
            {
                m_nVoiceBitRate = 1;
            }
            return true;
        }
        /// <summary>
        /// 音声ビットレートの設定
        /// </summary>
        /// <param name="m_nVoiceBitRate">音声ビットレート</param>
        /// <returns>成否</returns>
        public static bool put_ucAudioBitrate(int m_nVoiceBitRate)
        {
            //ModelNoにて導きます
            if (SaCamStdafx2.get_ModelNo(Desig_Cam) == 0x05)//AIDO
            {
                return true;
            }

            // Screen 0 is stored as 0, and any other value is stored as 0x02.
            if (m_nVoiceBitRate == 0)
            {
                CamNS950Ext.put_ucAudioBitrate_950(Desig_Cam, 0);
            }
            else
            {
                CamNS950Ext.put_ucAudioBitrate_950(Desig_Cam, 0x02);
            }
            return true;
        }

        /// <summary>
        /// マイク入力感度の取得
        /// </summary>
        /// <param name="m_nMicInputVolume">マイク入力感度</param>
        /// <returns>成否</returns>
        public static bool get_ucMikeSensitivity(ref int m_nMicInputVolume)
        {
            // The stored code runs opposite to the screen index: code 3 is 0, code 2 is 1, and
            // every other code, including 1, is 2.
            if (CamNS950Ext.get_ucMikeSensitivity_950(Desig_Cam) == 3)
            {
                m_nMicInputVolume = 0;
            }
            else
            {
                if (CamNS950Ext.get_ucMikeSensitivity_950(Desig_Cam) == 2)
                {
                    m_nMicInputVolume = 1;
                }
                else
                {
                    m_nMicInputVolume = 2;
                }
            }
            return true;
        }
        /// <summary>
        /// マイク入力感度の設定
        /// </summary>
        /// <param name="m_nMicInputVolume">マイク入力感度</param>
        /// <returns>成否</returns>
        public static bool put_ucMikeSensitivity(int m_nMicInputVolume)
        {
            //ModelNoにて導きます
            if (SaCamStdafx2.get_ModelNo(Desig_Cam) == 0x05)//AIDO
            {
                return true;
            }

            // Inverse of get_ucMikeSensitivity: 0 is stored as 0x03, 1 as 0x02, and any other
            // value as 0x01, which reads back as 2.
            if (m_nMicInputVolume == 0)
            {
                CamNS950Ext.put_ucMikeSensitivity_950(Desig_Cam, 0x03);
            }
            else if (m_nMicInputVolume == 1)
            {
                CamNS950Ext.put_ucMikeSensitivity_950(Desig_Cam, 0x02);
            }
            else
            {
                CamNS950Ext.put_ucMikeSensitivity_950(Desig_Cam, 0x01);
            }
            return true;
        }
        /// <summary>
        /// 音声送信周期の取得
        /// </summary>
        /// <param name="m_nMicInputInterval">音声送信周期</param>
        /// <returns>成否</returns>
        public static bool get_ucSendInterval(ref int m_nMicInputInterval)
        {
            // The send interval passes through unchanged in both directions.
            m_nMicInputInterval = CamNS950Ext.get_ucSendInterval_950(Desig_Cam);
            return true;
        }
        /// <summary>
        /// 音声送信周期の設定
        /// </summary>
        /// <param name="m_nMicInputInterval">音声送信周期</param>
        /// <returns>成否</returns>
        public static bool put_ucSendInterval(int m_nMicInputInterval)
        {
            //ModelNoにて導きます
            if (SaCamStdafx2.get_ModelNo(Desig_Cam) == 0x05)//AIDO
            {
                return true;
            }
            CamNS950Ext.put_ucSendInterval_950(Desig_Cam, m_nMicInputInterval);
            return true;
        }

        /// <summary>
        /// VMD有効・無効の取得
        /// </summary>
        /// <param name="m_VmdAlarm">VMD</param>
        /// <returns>成否</returns>
        public static bool get_ucVmdAlm(ref VmdAlarm m_VmdAlarm)
        {
            // Only Enable is set, to true for any nonzero native alarm value; areas and
            // sensitivities are not read back.
            m_VmdAlarm.Enable = (CamNS950Ext.get_ucVmdAlarm_950(Desig_Cam) != 0);
            return true;
        }
                
        /// <summary>
        /// VMDの検知範囲・状態をクリアしてセンサーの感度を2に設定し、有効・無効を設定する
        /// </summary>
        public static bool put_ucVmdAlm(VmdAlarm m_VmdAlarm)
        {
            // The alarm is switched off first, so the detection areas are rewritten while
            // detection is disabled.
            CamNS950Ext.put_ucVmdAlarm_950(Desig_Cam, 0x00);

            // All 65 entries with 4 areas each are reset on every call, whatever Enable is. Each
            // area gets the empty rectangle string and state 0, and each entry gets sensitivity 2,
            // so 260 area writes happen per call.
            for (int k = 0; k < 65; k++)
            {
                for (int i = 0; i < 4; i++)
                {
                    CamNS950Ext.put_VmdArea_rect_950(Desig_Cam, k, i, "[0,0],[0,0]");
                    CamNS950Ext.put_ucState_950(Desig_Cam, k, i, 0x00);
                }
                CamNS950Ext.put_ucVmdSensitivity_950(Desig_Cam, k, 0x02);

            }

            if (m_VmdAlarm.Enable)
            {
                // Detection is turned back on only now, after every area has been cleared, and
                // only when Enable is set.
                CamNS950Ext.put_ucVmdAlarm_950(Desig_Cam, 0x01);
            }
            return true;
        }

        /// <summary>
        /// 通知先となるIPアドレスの設定文字列をカメラへ転送する
        /// </summary>
        /// <param name="m_DestinationAlarmIp">通知先となるIPアドレスの設定</param>
        /// <returns>出力結果</returns>
        public static bool put_ucOrigAlarm(DestinationAlarmIp m_DestinationAlarmIp)
        {
            int mAddSet, mIpDiagnosis;

            // The alarm origin flag, notice port 1818 and retry count 2 are written as fixed
            // values on every call, before the per-destination settings.
            CamNS950Ext.put_ucOrigAlarm_950(Desig_Cam, 1);
            CamNS950Ext.put_usNoticePort_950(Desig_Cam, 1818);
            CamNS950Ext.put_usRetryNum_950(Desig_Cam, 2);

            // Eight destination slots are written. EnableAlarmCollection,
            // EnableDiagnosisCollection and NoticeIpCollection must each have at least 8 entries;
            // otherwise indexing throws after the earlier slots are already set.
            for (int i = 0; i < 8; i++)
            {
                if (m_DestinationAlarmIp.EnableAlarmCollection[i])
                {
                    mAddSet = 1;
                }
                else
                {
                    mAddSet = 0;
                }
                CamNS950Ext.put_ucAddSet_950(Desig_Cam, i, mAddSet);

                if (m_DestinationAlarmIp.EnableDiagnosisCollection[i])
                {
                    mIpDiagnosis = 1;
                }
                else
                {
                    mIpDiagnosis = 0;
                }
                CamNS950Ext.put_ucIpDiagnosis_950(Desig_Cam, i, mIpDiagnosis);

                // A slot with neither alarm nor diagnosis enabled gets an empty address string.
                // Otherwise its IP, cast to uint, is turned into text by
                // SaCamStdafx2.convertADDRtoString.
                if ( (m_DestinationAlarmIp.EnableAlarmCollection[i] == false) &&
                     (m_DestinationAlarmIp.EnableDiagnosisCollection[i] == false))
                {
                    CamNS950Ext.put_sNoticeAddressE_950(Desig_Cam, i, "");
                }
                else
                {
                    CamNS950Ext.put_sNoticeAddressE_950(Desig_Cam, i, SaCamStdafx2.convertADDRtoString((uint)m_DestinationAlarmIp.NoticeIpCollection[i].IpAddr));
                }

            }
            return true;
        }


        /// <summary>
        /// 画面更新間隔の取得
        /// </summary>
        /// <param name="m_nRefreshInterval">画面更新間隔</param>
        /// <returns>成否</returns>
        public static bool get_ucRefreshInterval(ref int m_nRefreshInterval)
        {
            // The refresh interval is read from the native MPEG I-VOP setting.
            m_nRefreshInterval = CamNS950Ext.get_uhMpegIvop_950(Desig_Cam);
            return true;
        }

        /// <summary>
        /// 画面更新間隔の設定
        /// </summary>
        /// <param name="m_nRefreshInterval">画面更新間隔</param>
        /// <returns>成否</returns>
        public static bool put_ucRefreshInterval(int m_nRefreshInterval)
        {
            CamNS950Ext.put_uhMpegIvop_950(Desig_Cam, 1);
            return true;
        }


        /// <summary>
        /// SDカードを使用するの取得
        /// </summary>
        /// <param name="m_bSDCardUsed">SDカードを使用するか</param>
        /// <returns>成否</returns>
        public static bool get_bSDCardUsed(ref bool m_bSDCardUsed)
        {
            int m_bSDCardUsedtmp;
            // Zero means not used and any other value means used; put_bSDCardUsed stores only 1 or
            // 0.
            m_bSDCardUsedtmp = CamNS950Ext.get_uhSdcard_950(Desig_Cam);
            if (m_bSDCardUsedtmp == 0)
            {
                m_bSDCardUsed = false;
            }
            else
            {
                m_bSDCardUsed = true;
            }
            return true;
        }
        /// <summary>
        /// SDカードを使用するの設定
        /// </summary>
        /// <param name="m_bSDCardUsed">SDカードを使用するか</param>
        /// <returns>成否</returns>
        public static bool put_bSDCardUsed(bool m_bSDCardUsed)
        {
            int m_bSDCardUsedtmp;
            if (m_bSDCardUsed == true)
            {
                m_bSDCardUsedtmp = 1;
            }
            else
            {
                m_bSDCardUsedtmp = 0;
            }
            CamNS950Ext.put_uhSdcard_950(Desig_Cam, m_bSDCardUsedtmp);
            return true;
        }

        /// <summary>
        /// 残量通知の取得
        /// </summary>
        /// <param name="m_nNotificationRemaining">残量通知</param>
        /// <returns>成否</returns>
        public static bool get_ubSDRemain(ref int m_nNotificationRemaining)
        {
            // The remaining-space notice is read as the raw notice ratio.
            m_nNotificationRemaining = CamNS950Ext.get_uhNoticeRatio_950(Desig_Cam);
            return true;
        }

        /// <summary>
        /// 残量通知の設定
        /// </summary>
        /// <param name="m_nNotificationRemaining">残量通知</param>
        /// <returns>成否</returns>
        public static bool put_ubSDRemain(int m_nNotificationRemaining)
        {
            CamNS950Ext.put_uhNoticeRatio_950(Desig_Cam, 50);
            return true;
        }



        /// <summary>
        /// 時刻調整の取得
        /// </summary>
        /// <param name="m_nTimeAdjust">時刻調整</param>
        /// <returns>成否</returns>
        public static bool get_ubTimeAdjust(ref int m_nTimeAdjust)
        {
            // Time regulation is read and written as a raw int with no offset, unlike the time
            // zone setting.
            m_nTimeAdjust = CamNS950Ext.get_ucTimeRegulation_950(Desig_Cam);
            return true;
        }

        public static bool put_ubTimeAdjust(int m_nTimeAdjust)
        {
            CamNS950Ext.put_ucTimeRegulation_950(Desig_Cam, (int)m_nTimeAdjust);
            return true;
        }
    
    }
}
