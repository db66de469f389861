/*
 * Copies camera setup data between managed byte arrays and six native buffers reached through
 * CamNS202Ext, and offers get/put pairs that convert single settings between the console's values
 * and the stored values. CopyToBuffAll and CopyFromBuffAll also move the type and version strings
 * through SaCamStdafx2, then hand off to CopyToBuff and CopyFromBuff. Those two walk the six
 * blocks in the same fixed order, so SetupInf0 through SetupInf5 match the same blocks in both
 * directions. The per-setting accessors always address the fixed value 257, not the cam argument
 * the copy methods take. Several put methods return early when SaCamStdafx2.get_ModelNo(257) is 5,
 * and the VMD alarm writer branches on models 3, 4 and 5. Every method returns true except
 * get_uhImageQuality when it meets an unrecognised MPEG quality.
 */
using System.Runtime.InteropServices;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// Holds no state: the constructor does nothing and every member is static, so callers use the
    /// methods without creating an instance.
    /// </summary>
    public class Access202Struct
    {
        public Access202Struct()
        {
			
        }
        /// <summary>
        /// Stores camType and camVersion for cam through the SaCamStdafx2 setters before copying
        /// the six arrays. It returns true in every case, as CopyToBuff does.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool CopyToBuffAll(ref string camType, ref string camVersion,
                                                ref byte[] SetupInf0, ref byte[] SetupInf1, ref byte[] SetupInf2,
                                                ref byte[] SetupInf3, ref byte[] SetupInf4, ref byte[] SetupInf5,
                                                int cam)
        {
            SaCamStdafx2.set_ss_camType(cam, camType);
            SaCamStdafx2.set_ss_camVersion(cam, camVersion);

            CopyToBuff(ref SetupInf0, ref SetupInf1, ref SetupInf2,
                       ref SetupInf3, ref SetupInf4, ref SetupInf5, cam);

            return true;
        }
        /// <summary>
        /// For each block, asks the native side for the block's length and a pointer for cam, then
        /// copies that many bytes. Each byte is cast to sbyte, which keeps the bit pattern: 200
        /// (0xC8) is stored as -56. Each array must hold at least the reported length, or indexing
        /// it throws IndexOutOfRangeException. Bytes past that length are not read.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool CopyToBuff(ref byte[] SetupInf0, ref byte[] SetupInf1, ref byte[] SetupInf2,
                                            ref byte[] SetupInf3, ref byte[] SetupInf4, ref byte[] SetupInf5,
                                            int cam)
        {
            // Block order is Z, D202, E1, E2, E3, E4, matching SetupInf0 to SetupInf5.
            // CopyFromBuff uses the same order, so a copy out and a copy back in land each array
            // on its own block.
            int iGetLen = CamNS202Ext.len_sys202Z();
            sbyte* lpSS2 = CamNS202Ext.ptr_sys202Z(cam);
            for (int i = 0; i < iGetLen; i++)
            {
                lpSS2[i] = (sbyte)SetupInf0[i];
            }

            iGetLen = CamNS202Ext.len_sysD202();
            sbyte*
            lpSS3 = CamNS202Ext.ptr_sysD202(cam);
            for (int i = 0; i < iGetLen; i++)
            {
                lpSS3[i] = (sbyte)SetupInf1[i];

            }

            iGetLen = CamNS202Ext.len_sys202E1();
            sbyte* lpSE1 = CamNS202Ext.ptr_sys202E1(cam);
            for (int i = 0; i < iGetLen; i++)
            {
                lpSE1[i] = (sbyte)SetupInf2[i];
            }

            iGetLen = CamNS202Ext.len_sys202E2();
            sbyte* lpSE2 = CamNS202Ext.ptr_sys202E2(cam);
            for (int i = 0; i < iGetLen; i++)
            {
                lpSE2[i] = (sbyte)SetupInf3[i];
            }

            iGetLen = CamNS202Ext.len_sys202E3();
            sbyte* lpSE3 = CamNS202Ext.ptr_sys202E3(cam);
            for (int i = 0; i < iGetLen; i++)
            {
                lpSE3[i] = (sbyte)SetupInf4[i];
            }

            iGetLen = CamNS202Ext.len_sys202E4();
            sbyte* lpSE4 = CamNS202Ext.ptr_sys202E4(cam);
            for (int i = 0; i < iGetLen; i++)
            {
                lpSE4[i] = (sbyte)SetupInf5[i];
            }

            return true;
        }

        /// <summary>
        /// Works in the reverse direction of CopyToBuffAll. It overwrites camType and camVersion
        /// with the values stored for cam, then refills all six arrays from the native blocks.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool CopyFromBuffAll(ref string camType, ref string camVersion,
                                                  ref byte[] SetupInf0, ref byte[] SetupInf1, ref byte[] SetupInf2,
                                                  ref byte[] SetupInf3, ref byte[] SetupInf4, ref byte[] SetupInf5,
                                                  int cam)
        {
            camType = SaCamStdafx2.get_ss_camType(cam);
            camVersion = SaCamStdafx2.get_ss_camVersion(cam);

            CopyFromBuff(ref SetupInf0, ref SetupInf1, ref SetupInf2,
                         ref SetupInf3, ref SetupInf4, ref SetupInf5, cam);

            return true;
        }

        /// <summary>
        /// Each block is copied into a fresh array sized to the length the native side reports now.
        /// The sbyte-to-byte cast turns -56 back into 200, so a round trip through CopyToBuff
        /// returns the same bytes.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool CopyFromBuff(ref byte[] SetupInf0, ref byte[] SetupInf1, ref byte[] SetupInf2,
                                   ref byte[] SetupInf3, ref byte[] SetupInf4, ref byte[] etupInf5, int cam)
        {
            int iGetLen = CamNS202Ext.len_sys202Z();
            sbyte* lpSS2 = CamNS202Ext.ptr_sys202Z(cam);
            // The caller's array is replaced, not filled, so its old size and contents play no
            // part in the result.
            SetupInf0 = new byte[iGetLen];
            for (int i = 0; i < iGetLen; i++)
            {
                SetupInf0[i] = (byte)lpSS2[i];
            }

            iGetLen = CamNS202Ext.len_sysD202();
            sbyte* lpSS3 = CamNS202Ext.ptr_sysD202(cam);
            SetupInf1 = new byte[iGetLen];
            for (int i = 0; i < iGetLen; i++)
            {
                SetupInf1[i] = (byte)lpSS3[i];
            }

            iGetLen = CamNS202Ext.len_sys202E1();
            sbyte* lpSE1 = CamNS202Ext.ptr_sys202E1(cam);
            SetupInf2 = new byte[iGetLen];
            for (int i = 0; i < iGetLen; i++)
            {
                SetupInf2[i] = (byte)lpSE1[i];
            }

            iGetLen = CamNS202Ext.len_sys202E2();
            sbyte* lpSE2 = CamNS202Ext.ptr_sys202E2(cam);
            SetupInf3 = new byte[iGetLen];
            for (int i = 0; i < iGetLen; i++)
            {
                SetupInf3[i] = (byte)lpSE2[i];
            }

            iGetLen = CamNS202Ext.len_sys202E3();
            sbyte* lpSE3 = CamNS202Ext.ptr_sys202E3(cam);
            SetupInf4 = new byte[iGetLen];
            for (int i = 0; i < iGetLen; i++)
            {
                SetupInf4[i] = (byte)lpSE3[i];
            }

            iGetLen = CamNS202Ext.len_sys202E4();
            sbyte* lpSE4 = CamNS202Ext.ptr_sys202E4(cam);
            etupInf5 = new byte[iGetLen];
            for (int i = 0; i < iGetLen; i++)
            {
                etupInf5[i] = (byte)lpSE4[i];
            }

            return true;
        }


        /// <summary>
        /// Each of these network getters sets only one member of m_InfoIpAddr and leaves the rest
        /// as they were. A caller builds the full record by calling them one after another.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool get_IpAddr(ref InfoIpAddr m_InfoIpAddr)
        {
            m_InfoIpAddr.IpAddr = CamNS202Ext.get_IpAddr_202(257);
            return true;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool get_SubNet(ref InfoIpAddr m_InfoIpAddr)
        {
            m_InfoIpAddr.SubnetIpAddr = CamNS202Ext.get_SubNet_202(257);
            return true;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool get_GateWay(ref InfoIpAddr m_InfoIpAddr)
        {
            m_InfoIpAddr.GatewayIpAddr = CamNS202Ext.get_GateWay_202(257);
            return true;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool get_HttpPortNum(ref InfoIpAddr m_InfoIpAddr)
        {
            // The stored port number is cast to int before it goes into HttpPortNo.
            m_InfoIpAddr.HttpPortNo = (int)CamNS202Ext.get_HttpPortNum_202(257);
            return true;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool get_ubDhcp(ref InfoIpAddr m_InfoIpAddr)
        {
            m_InfoIpAddr.EnableDhcp = CamNS202Ext.get_ubDhcp_202(257);
            return true;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool get_MAC(ref InfoIpAddr m_InfoIpAddr)
        {
            m_InfoIpAddr.MacAddr = CamNS202Ext.get_MAC_202(257);
            return true;
        }

        /// <summary>
        /// Camera name, NTP address and time display format are passed through unchanged in both
        /// directions.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool get_sCameraName(ref string m_strTitle)
        {
            m_strTitle = CamNS202Ext.get_sCameraName_202(257);
            return true;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool put_sCameraName(string m_strTitle)
        {
            CamNS202Ext.put_sCameraName_202(257, m_strTitle);
            return true;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool get_sNtpServerAddress(ref string m_strNtpSvrIpAddr)
        {
            m_strNtpSvrIpAddr = CamNS202Ext.get_sNtpServerAddress_202(257);
            return true;
        }
        /// <summary>
        /// Besides the address, this always writes port number 123, whatever port was stored
        /// before.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool put_sNtpServerAddress(string m_nNtpSvrIpAddr)
        {
            CamNS202Ext.put_sNtpServerAddress_202(257, m_nNtpSvrIpAddr);
            CamNS202Ext.put_ulPortNo_202(257, 123);
            return true;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool get_ucTimeDisp(ref int m_nFmtViewTime)
        {
            m_nFmtViewTime = CamNS202Ext.get_ucTimeDisp_202(257);
            return true;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool put_ucTimeDisp(int m_nFmtViewTime)
        {
            CamNS202Ext.put_ucTimeDisp_202(257, m_nFmtViewTime);
            return true;
        }
        /// <summary>
        /// The stored time zone is one higher than the console value. For example, a stored 10
        /// reads as 9, and put_ucTimeZone(9) writes 10 again.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool get_ucTimeZone(ref int m_nTimeZone)
        {
            m_nTimeZone = CamNS202Ext.get_ucTimeZone_202(257) - 1; // 0->-1にする

            return true;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool put_ucTimeZone(int m_nTimeZone)
        {
            CamNS202Ext.put_ucTimeZone_202(257, m_nTimeZone + 1); // 0->1にする

            return true;
        }
        /// <summary>
        /// Any nonzero stored transmit value reads as true. put_uhMpegTransmit writes exactly 0 or
        /// 1.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool get_uhMpegTransmit(ref bool m_nImageCompression)
        {
            m_nImageCompression = CamNS202Ext.get_uhMpegTransmit_202(257) != 0;
            return true;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool put_uhMpegTransmit([MarshalAs(UnmanagedType.U1)] bool m_nImageCompression)
        {
            if (m_nImageCompression == false)
            {
                CamNS202Ext.put_uhMpegTransmit_202(257, 0);
            }
            else
            {
                CamNS202Ext.put_uhMpegTransmit_202(257, 1);
            }
            return true;
        }
        /// <summary>
        /// The result depends on the current transmit mode. In JPEG mode (transmit value 0), the
        /// JPEG quality is returned as stored. In MPEG mode, stored qualities 1, 2 and 3 map to 12,
        /// 11 and 10, which keeps them apart from JPEG values. Any other MPEG quality returns false
        /// and leaves m_nImageQuality unchanged. get_uhMpegQuality_202 may be called up to three
        /// times.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool get_uhImageQuality(ref int m_nImageQuality)
        {
            if (CamNS202Ext.get_uhMpegTransmit_202(257) == 0)
            {
                m_nImageQuality = CamNS202Ext.get_uhJpegQuality_202(257);
                return true;
            }
            if (CamNS202Ext.get_uhMpegQuality_202(257) == 1)
            {
                m_nImageQuality = 12;
            }
            else if (CamNS202Ext.get_uhMpegQuality_202(257) == 2)
            {
                m_nImageQuality = 11;
            }
            else if (CamNS202Ext.get_uhMpegQuality_202(257) == 3)
            {
                m_nImageQuality = 10;
            }
            else
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Values of 9 or less are written as the JPEG quality. Above 9, 12 writes MPEG quality 1,
        /// 11 writes 2, and any other value writes 3, so both 10 and 15 store 3. The transmit mode
        /// itself is not changed here.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool put_uhImageQuality(int m_nImageQuality)
        {

            if (m_nImageQuality <= 9)
            {
                CamNS202Ext.put_uhJpegQuality_202(257, m_nImageQuality);
            }
            else
            {
                if (m_nImageQuality < 10)
                {
                    m_nImageQuality = m_nImageQuality + 10;
                }
                if (m_nImageQuality == 12)
                {
                    CamNS202Ext.put_uhMpegQuality_202(257, 1);
                }
                else if (m_nImageQuality == 11)
                {
                    CamNS202Ext.put_uhMpegQuality_202(257, 2);
                }
                else
                {
                    CamNS202Ext.put_uhMpegQuality_202(257, 3);
                }
            }

            return true;
        }
        /// <summary>
        /// Reads the resolution for whichever mode is active. A stored 2 maps to 0 and any other
        /// stored value maps to 1.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool get_uhResolution(ref int m_nResolution)
        {
            int tmpResolution;
            if (CamNS202Ext.get_uhMpegTransmit_202(257) == 0)
            {
                tmpResolution = CamNS202Ext.get_uhJpegResolution_202(257);
            }
            else
            {
                tmpResolution = CamNS202Ext.get_uhMpegResolution_202(257);
            }

            if (tmpResolution == 2)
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
        /// Console 0 stores 2 and any other value stores 1. The same value goes into both the JPEG
        /// and the MPEG resolution, so get_uhResolution reads back the same result in either
        /// transmit mode.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool put_uhResolution(int m_nResolution)
        {
            int Resolution = (m_nResolution == 0) ? 2 : 1;
            CamNS202Ext.put_uhJpegResolution_202(257, Resolution);
            CamNS202Ext.put_uhMpegResolution_202(257, Resolution);

            return true;
        }
        /// <summary>
        /// Uses the same offset of one as the time zone: a stored 3 reads as 2, and putting 2
        /// stores 3.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool get_uhMpegBandwidth(ref int m_nMpeg4MaxBitRate)
        {
            m_nMpeg4MaxBitRate = CamNS202Ext.get_uhMpegBandwidth_202(257) - 1;
            return true;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool put_uhMpegBandwidth(int m_nMpeg4MaxBitRate)
        {
            CamNS202Ext.put_uhMpegBandwidth_202(257, m_nMpeg4MaxBitRate + 1);
            return true;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool get_ucUseVoice(ref int m_bEnableVoice)
        {
            m_bEnableVoice = CamNS202Ext.get_ucUseVoice_202(257);
            return true;
        }
        /// <summary>
        /// On model 5 this returns true without writing anything. The audio bitrate, microphone
        /// sensitivity and send interval setters behave the same way.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool put_ucUseVoice(int m_bEnableVoice)
        {
            if (SaCamStdafx2.get_ModelNo(257) == 5)
            {
                return true;
            }
            CamNS202Ext.put_ucUseVoice_202(257, m_bEnableVoice);
            return true;
        }
        /// <summary>
        /// Any nonzero stored bitrate reads as 1. put_ucAudioBitrate stores 0 or 2, so a stored 2
        /// reads back as 1.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool get_ucAudioBitrate(ref int m_nVoiceBitRate)
        {
            m_nVoiceBitRate = CamNS202Ext.get_ucAudioBitrate_202(257) != 0 ? 1 : 0;
            return true;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool put_ucAudioBitrate(int m_nVoiceBitRate)
        {
            if (SaCamStdafx2.get_ModelNo(257) == 5)
            {
                return true;
            }
            if (m_nVoiceBitRate == 0)
            {
                CamNS202Ext.put_ucAudioBitrate_202(257, 0);
            }
            else
            {
                CamNS202Ext.put_ucAudioBitrate_202(257, 2);
            }
            return true;
        }
        /// <summary>
        /// Stored 3 reads as 0, stored 2 as 1, and anything else as 2. put_ucMikeSensitivity
        /// inverts this: 0 to 3, 1 to 2, and any other value to 1. Console values 0 to 2 therefore
        /// round-trip exactly.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool get_ucMikeSensitivity(ref int m_nMicInputVolume)
        {
            if (CamNS202Ext.get_ucMikeSensitivity_202(257) == 3)
            {
                m_nMicInputVolume = 0;
            }
            else
            {
                int x = (int)CamNS202Ext.get_ucMikeSensitivity_202(257);
                m_nMicInputVolume = (x == 2) ? 1 : 2;
            }
            return true;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool put_ucMikeSensitivity(int m_nMicInputVolume)
        {
            if (SaCamStdafx2.get_ModelNo(257) == 5)
            {
                return true;
            }
            if (m_nMicInputVolume == 0)
            {
                CamNS202Ext.put_ucMikeSensitivity_202(257, 3);
            }
            else if (m_nMicInputVolume == 1)
            {
                CamNS202Ext.put_ucMikeSensitivity_202(257, 2);
            }
            else
            {
                CamNS202Ext.put_ucMikeSensitivity_202(257, 1);
            }
            return true;
        }
        /// <summary>
        /// The send interval is passed through unchanged. Only the setter skips model 5.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool get_ucSendInterval(ref int m_nMicInputInterval)
        {
            m_nMicInputInterval = CamNS202Ext.get_ucSendInterval_202(257);
            return true;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool put_ucSendInterval(int m_nMicInputInterval)
        {
            if (SaCamStdafx2.get_ModelNo(257) == 5)
            {
                return true;
            }
            CamNS202Ext.put_ucSendInterval_202(257, m_nMicInputInterval);
            return true;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool get_ucVmdAlm(ref VmdAlarm m_VmdAlarm)
        {
            // Any nonzero stored alarm value reads as Enable true.
            m_VmdAlarm.Enable = false;//初期値をfalseにしておく
            if (CamNS202Ext.get_ucVmdAlarm_202(257) != 0)
            {
                m_VmdAlarm.Enable = true;
            }
            return true;
        }
        /// <summary>
        /// Always clears the alarm first: it turns the alarm off, resets all 4 areas on each of 65
        /// screens (260 rectangle and state writes), and sets sensitivity 2 for every screen. Only
        /// then is the alarm re-enabled by model. Models 3 and 4 set only the alarm flag, so their
        /// areas stay cleared. Model 5 also gives area 0 of screen 0 the rectangle [0,0],[319,221]
        /// with state 1. Any other model, or Enable false, leaves the alarm off.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool put_ucVmdAlm(VmdAlarm m_VmdAlarm)
        {
            int iScrnNo;
            int iAreaNo;

            // Writing 0 first means the final value is 1 only when a model branch below turns it
            // on.
            CamNS202Ext.put_ucVmdAlarm_202(257, 0);/*オフ*/

            for (iScrnNo = 0; iScrnNo < 65; iScrnNo++)
            {
                for (iAreaNo = 0; iAreaNo < 4; iAreaNo++)
                {
                    CamNS202Ext.put_VmdArea_rect_202(257, iScrnNo, iAreaNo, "[0,0],[0,0]");
                    CamNS202Ext.put_ucState_202(257, iScrnNo, iAreaNo, 0); /*表示オフ*/
                }
                if (SaCamStdafx2.get_ModelNo(257) == 3)
                {
                    CamNS202Ext.put_ucVmdSensitivity_202(257, iScrnNo, 2);
                }
                else
                {
                    CamNS202Ext.put_ucVmdSensitivity_202(257, iScrnNo, 2); /*最低感度固定*/
                }
            }

            if (SaCamStdafx2.get_ModelNo(257) == 3 || SaCamStdafx2.get_ModelNo(257) == 4)
            {
                if (m_VmdAlarm.Enable == true)//true
                {
                    CamNS202Ext.put_ucVmdAlarm_202(257, 1); /*オン*/
                }
            }
            if (SaCamStdafx2.get_ModelNo(257) == 5)
            {
                if (m_VmdAlarm.Enable == true)//true
                {
                    CamNS202Ext.put_ucVmdAlarm_202(257, 1); /*オン*/
                    CamNS202Ext.put_VmdArea_rect_202(257, 0, 0, "[0,0],[319,221]");
                    CamNS202Ext.put_ucState_202(257, 0, 0, 1); // 1に固定
                    CamNS202Ext.put_ucVmdSensitivity_202(257, 0, 2);/*最低感度固定*/
                }
            }
            return true;
        }
        /// <summary>
        /// Writes fixed values: notification on, port 1818 and a retry count of 2. Then it sets up
        /// 8 destination slots. Both collections and NoticeIpCollection must have at least 8
        /// entries.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool put_ucOrigAlarm(DestinationAlarmIp m_DestinationAlarmIp)
        {
            int iIndex;
            bool bNoticeFlg;
            bool bDiagnoFlg;
            CamNS202Ext.put_ucOrigAlarm_202(257, 1);			//異常通知制御の通知機能
            CamNS202Ext.put_usNoticePort_202(257, 1818);		/*	異常メールのポート番号	*/
            CamNS202Ext.put_usRetryNum_202(257, 2);
            // Each slot gets separate 0/1 flags for notice and diagnosis. The address is written
            // as an empty string when both flags are off. Otherwise it is the string
            // convertADDRtoString builds from IpAddr cast to uint, so an address is stored only
            // for slots that use it.
            for (iIndex = 0; iIndex < 8; iIndex++)/*	送信先アドレスの設定	*/
            {
                /*Mail送信するとき*/
                bNoticeFlg = m_DestinationAlarmIp.EnableAlarmCollection[iIndex] ? true : false;
                /*Diagnosis送信するとき*/
                bDiagnoFlg = m_DestinationAlarmIp.EnableDiagnosisCollection[iIndex] ? true : false;
                CamNS202Ext.put_ucAddSet_202(257, iIndex, bNoticeFlg ? 1 : 0);
                CamNS202Ext.put_ucIpDiagnosis_202(257, iIndex, bDiagnoFlg ? 1 : 0);

                if (!bNoticeFlg && !bDiagnoFlg)
                {
                    CamNS202Ext.put_sNoticeAddressE_202(257, iIndex, "");
                }
                else
                {
                    CamNS202Ext.put_sNoticeAddressE_202(257, iIndex,
                        SaCamStdafx2.convertADDRtoString(
                        (uint)(m_DestinationAlarmIp.NoticeIpCollection[iIndex].IpAddr)));
                }

            }
            return true;
        }
        /// <summary>
        /// The refresh interval is read from the stored MPEG Ivop value.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool get_ucRefreshInterval(ref int m_nRefreshInterval)
        {
            m_nRefreshInterval = CamNS202Ext.get_uhMpegIvop_202(257);
            return true;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool put_ucRefreshInterval(int m_nRefreshInterval)
        {
            CamNS202Ext.put_uhMpegIvop_202(257, 1);
            return true;
        }
        /// <summary>
        /// Any nonzero stored SD card value reads as true. put_bSDCardUsed writes exactly 1 or 0.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool get_bSDCardUsed(ref bool m_bSDCardUsed)
        {
            int Card = CamNS202Ext.get_uhSdcard_202(257) != 0 ? 1 : 0;
            m_bSDCardUsed = Card != 0 ? true : false;

            return true;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool put_bSDCardUsed([MarshalAs(UnmanagedType.U1)] bool m_bSDCardUsed)
        {
            int Card = m_bSDCardUsed ? 1 : 0;
            CamNS202Ext.put_uhSdcard_202(257, Card);

            return true;
        }
        /// <summary>
        /// The remaining-notification value is read from the stored notice ratio.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool get_ubSDRemain(ref int m_nNotificationRemaining)
        {
            m_nNotificationRemaining = CamNS202Ext.get_uhNoticeRatio_202(257);
            return true;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool put_ubSDRemain(int m_nNotificationRemaining)
        {
            CamNS202Ext.put_uhNoticeRatio_202(257, 50);
            return true;
        }
        /// <summary>
        /// The time adjustment is passed through unchanged in both directions, stored under the
        /// time regulation value.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool get_ubTimeAdjust(ref int m_nTimeAdjust)
        {
            m_nTimeAdjust = CamNS202Ext.get_ucTimeRegulation_202(257);
            return true;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool put_ubTimeAdjust(int m_nTimeAdjust)
        {
            CamNS202Ext.put_ucTimeRegulation_202(257, m_nTimeAdjust);
            return true;
        }
    }
}
