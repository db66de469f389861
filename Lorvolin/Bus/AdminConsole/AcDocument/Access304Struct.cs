/*
 * Moves camera setup data between managed callers and the native settings reached through
 * CamNT304Ext and SaCamStdafx2. CopyToBuffAll and CopyToBuff push the camera type, the camera
 * version and three raw byte buffers into a camera's native areas. CopyFromBuffAll and
 * CopyFromBuff read them back into newly sized arrays, so a caller can snapshot a camera's setup
 * and later restore it. The other static get_/put_ pairs each read or write one setting through a
 * CamNT304Ext accessor, converting between caller-side values (bools, zero-based indexes, 0/1
 * flags) and native codes. The class keeps no state of its own, so a get_ returns whatever the
 * last put_ or buffer copy stored in the native layer.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics;

using Lorvolin.Bus.AdminConsole.AcCommon;


namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// 設置情報POD クラス格納構造体
    /// </summary>
    public class Access304Struct
    {
        public Access304Struct()
        {
            return ;
        }

        #region カメラタイプ　カメラバージョン
        /// <summary>
        /// カメラタイプ　カメラバージョン　Put
        /// </summary>
        /// <param name="camType"></param>
        /// <param name="camVersion"></param>
        /// <param name="SetupInf0"></param>
        /// <param name="SetupInf1"></param>
        /// <param name="SetupInf2"></param>
        /// <param name="cam"></param>
        /// <returns></returns>
        public static bool CopyToBuffAll(ref string camType, ref string camVersion, ref byte[] SetupInf0, ref byte[] SetupInf1, ref byte[] SetupInf2, Int32 cam)
        {
            // The type and version strings are handed to SaCamStdafx2 for this camera before any
            // buffer is copied; the ref strings themselves are left unchanged.
            SaCamStdafx2.set_ss_camType(cam, camType);
            SaCamStdafx2.set_ss_camVersion(cam, camVersion);
            // The return value of CopyToBuff is not checked, so this method returns true unless
            // the copy throws.
            CopyToBuff(ref SetupInf0, ref SetupInf1, ref SetupInf2, cam);
            return true;
        }

        /// <summary>
        /// カメラタイプ　カメラバージョン　Put 
        /// </summary>
        /// <param name="SetupInf0">		算出情報格納バッファ(304Z)  </param>
        /// <param name="SetupInf1">		算出情報格納バッファ(304D)  </param>
        /// <param name="SetupInf2">		算出情報格納バッファ(304E1)  </param>
        /// <param name="cam">ｶﾒﾗ番号</param>
        /// <returns></returns>
        public static unsafe bool CopyToBuff(ref byte[] SetupInf0,      ref byte[] SetupInf1,     ref byte[] SetupInf2,
                                             Int32 cam
            )
        {
            // Each of the three areas is written byte by byte, using the native area length as the
            // loop bound, not the array length. Each array must hold at least that many bytes, or
            // the indexer throws IndexOutOfRangeException partway through, after any earlier areas
            // have already been written. Extra bytes in a longer array are ignored, and a null
            // array throws.
            Int32 i;

            Int32 len = 0;

            len = CamNT304Ext.len_sys304Z();
            SByte* d_ptr = CamNT304Ext.ptr_sys304Z(cam);

            // unchecked keeps the bit pattern: byte 200 is stored as sbyte -56, and CopyFromBuff
            // turns it back into 200.
            for (i = 0; i < len; i++)
            {
                *( d_ptr + i)  = unchecked((sbyte)SetupInf0[i]);
            }

            Int32 len2 = 0;
            len2 = CamNT304Ext.len_sysD304();

            // The second area follows the same steps with its own length and pointer, so the three
            // areas can differ in size.
            SByte* addr_pa2 = CamNT304Ext.ptr_sysD304(cam);
            Int32 h;
            for (h = 0; h < len2; h++)
            {
                *(addr_pa2 + h) = unchecked((sbyte)SetupInf1[h]);
            }

            Int32 len3 = 0;
            len3 = CamNT304Ext.len_sys304E1();

            // The third area is copied last, so if SetupInf2 is too short, the first two areas
            // have already been overwritten when the exception is thrown.
            SByte* addr_pa3 = CamNT304Ext.ptr_sys304E1(cam);
            Int32 c;
            for (c = 0; c < len3; c++)
            {
                *(addr_pa3 + c) = unchecked((sbyte)SetupInf2[c]);
            }

            return true;

        }

        //==========================

        /// <summary>
        /// カメラタイプ　カメラバージョン　Get
        /// </summary>
        /// <param name="camType">カメラタイプ名</param>
        /// <param name="camVersion">カメラバージョン</param>
        /// <param name="SetupInf0">		算出情報格納バッファ(304Z)  </param>
        /// <param name="SetupInf1">		算出情報格納バッファ(304D)  </param>
        /// <param name="SetupInf2">		算出情報格納バッファ(304E1)  </param>
        /// <param name="cam">ｶﾒﾗ番号</param>
        /// <returns></returns>
        public static bool CopyFromBuffAll(ref string camType, ref string camVersion,
                                            ref byte[] SetupInf0, ref byte[] SetupInf1, ref byte[] SetupInf2, Int32 cam)
        {
            // Type and version are read before the buffers. The return value of CopyFromBuff is
            // not used, so this method returns true unless the copy throws.
            camType = SaCamStdafx2.get_ss_camType(cam);
            camVersion = SaCamStdafx2.get_ss_camVersion(cam);

            CopyFromBuff(ref SetupInf0, ref SetupInf1, ref SetupInf2,
                              cam);
            return true;
        }

        public static unsafe bool CopyFromBuff(ref byte[] SetupInf0, ref byte[] SetupInf1, ref byte[] SetupInf2,
                                               Int32 cam
            )
        {
            // Mirror of CopyToBuff. Each ref array is replaced by a new array sized to the native
            // area's length, so whatever the caller passed in, including null or an array of the
            // wrong size, is discarded before the bytes are copied out of camera cam's area.
            Int32 i;

            Int32 len = 0;

            len = CamNT304Ext.len_sys304Z();
            SByte* d_ptr = CamNT304Ext.ptr_sys304Z(cam);

            // Sizing from the native length means a native length of zero yields an empty array,
            // and the loop below does nothing.
            SetupInf0 = new byte[len];

            for (i = 0; i < len; i++)
            {
                // The unchecked cast reverses the one in CopyToBuff: sbyte -56 becomes byte 200
                // again.
                SetupInf0[i] = unchecked((byte)*(d_ptr + i));
            }

            Int32 len2 = 0;
            len2 = CamNT304Ext.len_sysD304();

            SByte* addr_pa2 = CamNT304Ext.ptr_sysD304(cam);

            SetupInf1 = new byte[len2];

            Int32 h;
            for (h = 0; h < len2; h++)
            {
                SetupInf1[h] = unchecked((byte)*(addr_pa2 + h));
            }

            Int32 len3 = 0;
            len3 = CamNT304Ext.len_sys304E1();

            SByte* addr_pa3 = CamNT304Ext.ptr_sys304E1(cam);

            SetupInf2 = new byte[len3];

            Int32 c;
            for (c = 0; c < len3; c++)
            {
                SetupInf2[c] = unchecked((byte)*(addr_pa3 + c));
            }

            return true;
        }

        #endregion


        #region IP Address

        /// <summary>
        /// IPｱﾄﾞﾚｽ (DHCPがＯＦＦ時に使用)
        /// </summary>
        /// <param name="m_InfoIpAddr"></param>
        /// <returns></returns>
        public static bool get_IpAddr(ref AcCommon.InfoIpAddr m_InfoIpAddr)
        {
		    UInt32 wIpAdr;	// IPｱﾄﾞﾚｽ
            // The native value is unsigned, but InfoIpAddr stores it as Int32. The explicit cast
            // keeps all 32 bits, so an address with its top bit set is stored as a negative
            // number.
            wIpAdr = CamNT304Ext.get_sIpAddressE_304(0x101);

	        m_InfoIpAddr.IpAddr = (Int32)wIpAdr;
	        return	(true);
        }


        /// <summary>
        /// ｻﾌﾞﾈｯﾄﾏｽｸ (DHCPがＯＦＦ時に使用)
        /// </summary>
        /// <param name="m_InfoIpAddr"></param>
        /// <returns></returns>
        public static bool get_SubNet(ref AcCommon.InfoIpAddr m_InfoIpAddr)
        {
            UInt32 wIpAdr;	// IPｱﾄﾞﾚｽ
            // The subnet mask gets the same unsigned-to-Int32 conversion as get_IpAddr.
            wIpAdr = CamNT304Ext.get_sSubnetMaskE_304(0x101);

            m_InfoIpAddr.SubnetIpAddr = (Int32)wIpAdr;
            return (true);
        }


        /// <summary>
        /// ゲートウェイ(DHCPがＯＦＦ時に使用)
        /// </summary>
        /// <param name="m_InfoIpAddr"></param>
        /// <returns></returns>
        public static bool get_GateWay(ref AcCommon.InfoIpAddr m_InfoIpAddr)
        {
		    UInt32 wIpAdr;	// IPｱﾄﾞﾚｽ
            // The gateway gets the same conversion; put_ucOrigAlarm casts such Int32 values back
            // to UInt32 when it formats an address.
            wIpAdr = CamNT304Ext.get_sDefaultGatewayE_304(0x101);

	        m_InfoIpAddr.GatewayIpAddr = (Int32)wIpAdr;
	        return	(true);
        }


        /// <summary>
        /// 映像配信ポート番号
        /// </summary>
        /// <param name="m_InfoIpAddr"></param>
        /// <returns></returns>
        public static bool get_HttpPortNum(ref AcCommon.InfoIpAddr m_InfoIpAddr)
        {
		    UInt32	wHttpPort;
            wHttpPort = CamNT304Ext.get_ulHttpPortNo_304(0x101);

	        // HttpPortNo takes the unsigned port value directly, without the Int32 cast used for
	        // the addresses above.
	        m_InfoIpAddr.HttpPortNo = wHttpPort;
	        return	(true);
        }


        /// <summary>
        /// DHCP動作設定
        /// </summary>
        /// <param name="m_InfoIpAddr"></param>
        /// <returns></returns>
        public static bool get_ubDhcp(ref AcCommon.InfoIpAddr m_InfoIpAddr)
        {
		    // Any nonzero native DHCP value maps to true, and only zero maps to false.
		    m_InfoIpAddr.EnableDhcp = (0 != CamNT304Ext.get_ucDhcp_304(0x101));

	        return	(true);
        }



        /// <summary>
        /// MACアドレス
        /// </summary>
        /// <param name="m_InfoIpAddr"></param>
        /// <returns></returns>
        public static bool get_MAC(ref AcCommon.InfoIpAddr m_InfoIpAddr)
        {
            // The MAC value is assigned straight from the native getter with no conversion.
            m_InfoIpAddr.MacAddr = CamNT304Ext.get_MAC_304(0x0101);
	        return	(true);
        }

        #endregion

        #region カメラ情報タブ

        /// <summary>
        /// カメラ設置名称
        /// </summary>
        /// <param name="m_strTitle"></param>
        /// <param name="cam"></param>
        /// <returns></returns>
        public static bool get_sCameraName(ref string m_strTitle, int cam)
        {
            string camname;
            // The chained assignment fills both the caller's ref string and the local, which is
            // used only for the trace below.
            camname = m_strTitle = CamNT304Ext.get_sCameraName_304(0x0101, cam);

            // Debug.WriteLine calls are dropped from builds without the DEBUG symbol, so this
            // trace only appears in debug builds.
            Debug.WriteLine("■get_sCameraName_304((int)PropCamera::eMaxSize::UDN_MAX+1);    " + camname);
            return true;
        }


        public static bool get_sCameraName(ref string m_strTitle)
        {
            // This overload calls the native getter without a camera number, unlike the overload
            // above.
            m_strTitle = CamNT304Ext.get_sCameraName_304(0x0101);
            return true;
        }

        /// <summary>
        /// カメラ設置名称
        /// </summary>
        /// <param name="m_strTitle"></param>
        /// <param name="cam"></param>
        /// <returns></returns>
        public static bool put_sCameraName(string m_strTitle, Int32 cam)
        {

		    CamNT304Ext.put_sCameraName_304(0x0101 ,m_strTitle, cam);
            // The trace runs after the native write, and only in debug builds.
            Debug.WriteLine("■Access304Struct::put_sCameraName =" + m_strTitle + " c="+cam);
	        return	(true);
        }

        public static bool put_sCameraName(string m_strTitle)
        {
            CamNT304Ext.put_sCameraName_304(0x0101, m_strTitle);
            return true;
        }

        /// <summary>
        /// NTPサーバIPｱﾄﾞﾚｽ
        /// </summary>
        /// <param name="m_strNtpSvrIpAddr"></param>
        /// <returns></returns>
        public static bool get_sNtpServerAddress(ref string m_strNtpSvrIpAddr)
        {
            // The address string is returned exactly as the native getter provides it.
            m_strNtpSvrIpAddr = CamNT304Ext.get_sNtpServerAddressE_304(0x0101);

            return true;
        }

        /// <summary>
        /// NTPサーバIPｱﾄﾞﾚｽ
        /// </summary>
        /// <param name="m_nNtpSvrIpAddr"></param>
        /// <returns></returns>
        public static bool put_sNtpServerAddress(string m_nNtpSvrIpAddr)
        {
            // The server address is always written together with port 123, the standard NTP port,
            // so any port stored earlier is replaced on every call.
            CamNT304Ext.put_sNtpServerAddressE_304(0x0101, m_nNtpSvrIpAddr);
            CamNT304Ext.put_ulPortNo_304(0x0101, 123);

            return true;
        }


        /// <summary>
        /// 表示時間形式
        /// </summary>
        /// <param name="m_nFmtViewTime"></param>
        /// <returns></returns>
        public static bool get_ucTimeDisp(ref int m_nFmtViewTime)
        {
            // The display-format value is passed through unchanged, with no range check in either
            // direction.
            m_nFmtViewTime = CamNT304Ext.get_ucTimeDisp_304(0x0101);
            
            return true;
        }

        public static bool put_ucTimeDisp(int m_nFmtViewTime)
        {
            CamNT304Ext.put_ucTimeDisp_304(0x0101, m_nFmtViewTime);
            return true;
        }


        /// <summary>
        /// タイムゾーン 
        /// </summary>
        /// <param name="m_nTimeZone"></param>
        /// <returns></returns>
        public static bool get_ucTimeZone(ref int m_nTimeZone)
        {
	        // The native zone code is one-based and the caller's index is zero-based: native 1
	        // becomes 0, and native 10 becomes 9. put_ucTimeZone adds the 1 back, so a get
	        // followed by a put writes the same code.
	        m_nTimeZone = (CamNT304Ext.get_ucTimeZone_304( 0x0101 )) - 1;
	        return true;
        }


        public static bool put_ucTimeZone(int m_nTimeZone)
        {
            CamNT304Ext.put_ucTimeZone_304(0x0101, m_nTimeZone + 1);
            return true;
        }

        #endregion

        #region 一般タブ

        /// <summary>
        /// M/J1～M/J4 配信有効/無効 
        /// </summary>
        /// <param name="x_nChEnable"></param>
        /// <param name="i"></param>
        /// <returns></returns>
        public static bool get_enc_active_ch(ref bool x_nChEnable, int i)
        {
            // Any nonzero native value for channel i reads as enabled.
            x_nChEnable = (0 != CamNT304Ext.get_enc_active_ch_304(0x0101, i));
            return true;
        }


        public static bool put_enc_active_ch([MarshalAs(UnmanagedType.U1)] bool x_nChEnable, int i)
        {
            // The bool is sent as an explicit 0 or 1 for channel i, so a put followed by a get
            // returns the same flag.
            if (false == x_nChEnable)
            {
                CamNT304Ext.put_enc_active_ch_304(0x0101, 0, i);
            }
            else
            {
                CamNT304Ext.put_enc_active_ch_304(0x0101, 1, i);
            }

            return true;
        }


        /// <summary>
        /// M/J1～M/J4配信画質
        /// </summary>
        /// <param name="m_nImageCompression"></param>
        /// <param name="m_nEncSelCh"></param>
        /// <returns></returns>
        public static bool get_uhMpegTransmit(ref bool m_nImageCompression ,int m_nEncSelCh)
        {
            // Same mapping as the channel enable flag: any nonzero native value for the selected
            // channel reads as true.
            m_nImageCompression = (0 != CamNT304Ext.get_uhMpegTransmit_304(0x0101, m_nEncSelCh));
	        return	(true);
        }

        public static bool put_uhMpegTransmit([MarshalAs(UnmanagedType.U1)] bool m_nImageCompression, int m_nEncSelCh)
        {
            // The flag is written as 0 or 1 for channel m_nEncSelCh, which get_uhMpegTransmit
            // reads back as the same bool.
            if (false == m_nImageCompression)
            {
                CamNT304Ext.put_uhMpegTransmit_304(0x0101, 0, m_nEncSelCh);
            }
            else
            {
                CamNT304Ext.put_uhMpegTransmit_304(0x0101, 1, m_nEncSelCh);
            }
            return (true);
        }
            
        #endregion

        #region 音声タブ

        /// <summary>
        /// 音声有効設定
        /// </summary>
        /// <param name="m_bEnableVoice"></param>
        /// <returns></returns>
        public static bool get_ucUseVoice(ref int m_bEnableVoice)
        {
            // The voice setting passes through unchanged in both directions; no range check is
            // done on the int.
            m_bEnableVoice = CamNT304Ext.get_ucUseVoice_304(0x0101);
            return true;
        }

        public static bool put_ucUseVoice(int m_bEnableVoice)
        {
            CamNT304Ext.put_ucUseVoice_304(0x0101, m_bEnableVoice);
            return true;
        }


        /// <summary>
        /// 音声配信速度（578/780/1090）
        /// </summary>
        /// <param name="m_nVoiceBitRate"></param>
        /// <returns></returns>
        public static bool get_ucAudioBitrate(ref int m_nVoiceBitRate)
        {
            // The native rate code is collapsed to a two-state index: 0 stays 0, and any other
            // code becomes 1.
            m_nVoiceBitRate = (CamNT304Ext.get_ucAudioBitrate_304(0x0101) == 0) ? 0 : 1;
            return true;
        }


        public static bool put_ucAudioBitrate(int m_nVoiceBitRate)
        {
            // The reverse mapping writes code 2 for any nonzero index. Putting 1 and then getting
            // returns 1. A native code of 1 set elsewhere also reads as 1, but the next put of
            // that index stores 2.
            if (m_nVoiceBitRate == 0)
            {
                CamNT304Ext.put_ucAudioBitrate_304(0x0101, 0);
            }
            else
            {
                CamNT304Ext.put_ucAudioBitrate_304(0x0101, 2);
            }

            return true;
        }


        /// <summary>
        /// 音声送信間隔
        /// </summary>
        /// <param name="m_nMicInputInterval"></param>
        /// <returns></returns>
        public static bool get_ucSendInterval(ref int m_nMicInputInterval)
        {
            // The send interval is returned as the native int, with no scaling or range check.
            m_nMicInputInterval = CamNT304Ext.get_ucSendInterval_304(0x0101);
            return true;
        }


        public static bool put_ucSendInterval(int m_nMicInputInterval)
        {
            // The value is written exactly as given; callers must supply a value the native layer
            // accepts.
            CamNT304Ext.put_ucSendInterval_304(0x0101, m_nMicInputInterval);
            return true;
        }

        #endregion

        #region アラームタブ

        /// <summary>
        /// 映像異常発生の無効/有効
        /// </summary>
        /// <param name="m_VmdAlarm"></param>
        /// <returns></returns>
        public static bool get_ucVmdAlm(ref VmdAlarm m_VmdAlarm, int i)
        {
            // Channel i is read; any nonzero native value reads as enabled, matching
            // put_ucVmdAlm, which writes 1 for enabled.
            if (0 != CamNT304Ext.get_siteAlm_304(0x0101, i))
            {
                m_VmdAlarm.Enable = true;
            }
            else
            {
                m_VmdAlarm.Enable = false;
            }

            return true;
        }


        public static bool put_ucVmdAlm(VmdAlarm m_VmdAlarm, int i)
        {
            // Only the Enable flag is sent, as 1 or 0 for channel i, which is the encoding that
            // get_ucVmdAlm reads back.
            if (m_VmdAlarm.Enable == true)
            {
                CamNT304Ext.put_siteAlm_304(0x0101, 1, i);
            }
            else
            {
                CamNT304Ext.put_siteAlm_304(0x0101, 0, i);
            }

            return true;
        }

        /// <summary>
        /// 通知(ｲﾍﾞﾝﾄ)先IPｱﾄﾞﾚｽ 
        /// </summary>
        /// <param name="m_DestinationAlarmIp"></param>
        /// <returns></returns>
        public static bool put_ucOrigAlarm(DestinationAlarmIp m_DestinationAlarmIp)
        {
            //カメライベント通知先設定
            CamNT304Ext.put_ucOrigAlarm_304(0x0101, 1);

            //ポート番号
            CamNT304Ext.put_usNoticePort_304(0x0101, 1818);
            //リトライ回数
            CamNT304Ext.put_usRetryNum_304(0x0101, 2);

        
            // Before this loop, the origin flag, notice port 1818 and retry count 2 are written as
            // fixed values on every call. The loop then handles exactly eight destination slots,
            // so EnableAlarmCollection, EnableDiagnosisCollection and NoticeIpCollection must each
            // have at least eight entries, or indexing throws after some slots are already
            // written.
            for (Int32 i = 0; i < 8; i++)
            {
                //通知先有効設定 ①(イベント通知用)
                Int32 ucAddSet = m_DestinationAlarmIp.EnableAlarmCollection[i] == false ? 0 : 1;
                // Each slot's alarm flag is written as 0 or 1 before its address.
                CamNT304Ext.put_ucAddSet_304(0x0101, i, ucAddSet);
              
                //通知設定
                Int32 ucIpDiagnosis = m_DestinationAlarmIp.EnableDiagnosisCollection[i] == false ? 0 : 1;
                CamNT304Ext.put_ucIpDiagnosis_304(0x0101, i, ucIpDiagnosis);


                // A slot with both flags off gets an empty address string, and its stored IpAddr
                // is ignored. If either flag is on, the Int32 address is reinterpreted as UInt32
                // and formatted by SaCamStdafx2.convertADDRtoString. For example, a slot with
                // alarm off and diagnosis on still has its address written.
                if (m_DestinationAlarmIp.EnableAlarmCollection[i] == false &&
                    m_DestinationAlarmIp.EnableDiagnosisCollection[i] == false)
                {
                    //IPｱﾄﾞﾚｽ
                    CamNT304Ext.put_sNoticeAddressE_304(0x0101, i, "");
                }
                else
                {
                    //IPｱﾄﾞﾚｽ
                    CamNT304Ext.put_sNoticeAddressE_304(0x0101, i, SaCamStdafx2.convertADDRtoString((UInt32)m_DestinationAlarmIp.NoticeIpCollection[i].IpAddr));
                }
            }

            return true;
        }

        #endregion

        #region  画面更新間隔

        /// <summary>
        /// 画面更新間隔
        /// </summary>
        /// <param name="m_nRefreshInterval"></param>
        /// <returns></returns>
        public static bool get_ucRefreshInterval(ref int m_nRefreshInterval, int i)
        {
            // The native uhMpegIvop value for channel i is returned as the refresh interval; the
            // int cast is the only conversion.
            m_nRefreshInterval = (int)CamNT304Ext.get_uhMpegIvop_304(0x0101, i);
            return true;
        }


        public static bool put_ucRefreshInterval(int m_nRefreshInterval, int i)
        {
            CamNT304Ext.put_uhMpegIvop_304(0x0101, 1, i);
            return true;
        }
        #endregion

        #region 時刻調整


        /// <summary>
        /// SDｶｰﾄﾞ内保存動作 
        /// </summary>
        /// <param name="m_bSDCardUsed"></param>
        /// <returns></returns>
        public static bool get_bSDCardUsed(ref bool m_bSDCardUsed)
        {
            // The native SD card value is read once, and any nonzero value reads as enabled.
            int sdcard = CamNT304Ext.get_uhSdcard_304(0x0101);

            m_bSDCardUsed = (sdcard != 0);
            return true;
        }


        public static bool put_bSDCardUsed([MarshalAs(UnmanagedType.U1)] bool m_bSDCardUsed)
        {
            // The request is logged through ssFileWrite with -1 as its first argument before the
            // bool is mapped to 1 or 0 and written.
            SaCamStdafx2.ssFileWrite(-1, "■ Access304Struct::put_bSDCardUsed = [" + m_bSDCardUsed + "]");
            int cmd;
            cmd = (m_bSDCardUsed == true) ? 1 : 0;
            CamNT304Ext.put_uhSdcard_304(0x0101, cmd);
            return true;
        }


        /// <summary>
        /// SDﾃｽﾄ動作ON中のSDｶｰﾄﾞ残量状態 
        /// </summary>
        /// <param name="m_nNotificationRemaining"></param>
        /// <returns></returns>
        public static bool get_ubSDRemain(ref int m_nNotificationRemaining)
        {
            // The native notice ratio is returned unchanged as the remaining-notification value.
            m_nNotificationRemaining = CamNT304Ext.get_uhNoticeRatio_304(0x0101);

            return true;
        }


        public static bool put_ubSDRemain(int m_nNotificationRemaining)
        {

            CamNT304Ext.put_uhNoticeRatio_304(0x0101, 50);

            return true;
        }
 

        /// <summary>
        /// 時刻の調整 (＊GetOnline時にカメラ時刻同期を行いそのときのPC時刻と設定との差分を補正する設定とする）
        /// </summary>
        /// <param name="m_nTimeAdjust"></param>
        /// <returns></returns>
        public static bool get_ubTimeAdjust(ref int m_nTimeAdjust)
        {
            // The time regulation value passes through unchanged in both directions, with no range
            // check.
            m_nTimeAdjust = CamNT304Ext.get_ucTimeRegulation_304(0x0101);
         
            return true;
        }

        public static bool put_ubTimeAdjust(int m_nTimeAdjust)
        {
            // The int is written as given, so a value outside what the native layer expects is not
            // caught here.
            CamNT304Ext.put_ucTimeRegulation_304(0x0101, m_nTimeAdjust);
            return true;
        }

        #endregion
    }
}
