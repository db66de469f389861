/*
 * Moves camera configuration between managed callers and per-camera native buffers and settings
 * exposed by CamNF302Ext and SaCamStdafx2. The bulk copy methods transfer the type and version
 * strings plus three raw byte blocks for the slot given by cam. The single-setting get_/put_ pairs
 * that call the native layer all pass the fixed slot 257 instead of a caller-chosen index. Many of
 * these pairs translate between caller-side codes and device codes, using one-based offsets,
 * reversed scales and collapsed values. Every method returns true except get_uhImageQuality, which
 * returns false on an unrecognised MPEG quality.
 */
using System;


using System.Runtime.InteropServices;



using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    ///<summary>アクセス実体</summary>
    ///<remarks>302用</remarks>
	public class Access302Struct
	{
		
		//calc
		//*********************************************************

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool CopyToBuffAll(ref String camType, ref String camVersion, ref byte[] SetupInf0, ref byte[] SetupInf1, ref byte[] SetupInf2, int cam)
		{
			// The strings are stored before the three blocks are copied. The bool from CopyToBuff
			// is discarded, so this method reports true regardless.
			SaCamStdafx2.set_ss_camType(cam, camType);
			SaCamStdafx2.set_ss_camVersion(cam, camVersion);
			CopyToBuff(ref SetupInf0, ref SetupInf1, ref SetupInf2, cam);
			return true;
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public 
unsafe static bool CopyToBuff(ref byte[] SetupInf0, ref byte[] SetupInf1, ref byte[] SetupInf2, int cam)
		{
			// Each loop copies exactly the native length of its block, so every source array must
			// be non-null and hold at least that many bytes. Otherwise indexing throws partway
			// through, leaving earlier blocks already written.
			int i;
			unsafe
			{
				/* unsigned char* */
				int len_sys302Z = CamNF302Ext.len_sys302Z();
				// The byte-to-sbyte cast keeps the bit pattern, so 200 (0xC8) is stored as -56
				// with the same bits.
				sbyte* tempBuffZ = CamNF302Ext.ptr_sys302Z(cam);
				for (i = 0; i < len_sys302Z; i++)
				{
					/* CAM_NF302__abyte */
					/* SetupInf0[i] */
					* ((sbyte*)(tempBuffZ + i)) = (sbyte)SetupInf0[i];
				}
				/* unsigned char* */
				int len_sysD302 = CamNF302Ext.len_sysD302();
				// The second block is filled from SetupInf1, using the length the native side
				// reports for it.
				sbyte* tempBuffD = CamNF302Ext.ptr_sysD302(cam);
				for (i = 0; i < len_sysD302; i++)
				{
					/* CAM_NF301__abyte */
					/* SetupInf1[i] */
					* ((sbyte*)(tempBuffD + i)) = (sbyte)SetupInf1[i];
				}
				/* unsigned char* */
				int len_sys302E1 = CamNF302Ext.len_sys302E1();
				// The third block is filled from SetupInf2, using its own native length.
				sbyte* tempBuffE1 = CamNF302Ext.ptr_sys302E1(cam);
				for (i = 0; i < len_sys302E1; i++)
				{
					/* CAM_NF301__abyte */
					/* SetupInf2[i] */
					* ((sbyte*)(tempBuffE1 + i)) = (sbyte)SetupInf2[i];
				}
				return true;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool CopyFromBuffAll(ref String camType, ref String camVersion, ref byte[] SetupInf0, ref byte[] SetupInf1, ref byte[] SetupInf2, int cam)
		{
			// This mirrors CopyToBuffAll. It overwrites the caller's strings and then replaces all
			// three arrays.
			camType = SaCamStdafx2.get_ss_camType(cam);
			camVersion = SaCamStdafx2.get_ss_camVersion(cam);
			CopyFromBuff(ref SetupInf0, ref SetupInf1, ref SetupInf2, cam);
			return true;
		}
		

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe static bool CopyFromBuff(ref byte[] SetupInf0, ref byte[] SetupInf1, ref byte[] SetupInf2, int cam)
		{
			int i;
			/* unsigned char* */
			int len_sys302Z = CamNF302Ext.len_sys302Z();
			sbyte* tempBuffZ = CamNF302Ext.ptr_sys302Z(cam);
			// A fresh array sized to the native length is allocated, so the incoming array's
			// contents and length are ignored and the caller's reference is replaced.
			SetupInf0 = new byte[len_sys302Z];
			// The sbyte-to-byte cast restores the original bit pattern, so a stored -56 comes back
			// as 200.
			for (i = 0; i < len_sys302Z; i++)
			{
				/* CAM_NF302__abyte */
				/* SetupInf0[i] */
				SetupInf0[i] = (byte)(*((sbyte*)(tempBuffZ + i)));
			}
			/* unsigned char* */
			int len_sysD302 = CamNF302Ext.len_sysD302();
			sbyte* tempBuffD = CamNF302Ext.ptr_sysD302(cam);
			SetupInf1 = new byte[len_sysD302];
			for (i = 0; i < len_sysD302; i++)
			{
				/* CAM_NF301__abyte */
				/* SetupInf1[i] */
				SetupInf1[i] = (byte)(*((sbyte*)(tempBuffD + i)));
			}
			/* unsigned char* */
			int len_sys302E1 = CamNF302Ext.len_sys302E1();
			sbyte* tempBuffE1 = CamNF302Ext.ptr_sys302E1(cam);
			SetupInf2 = new byte[len_sys302E1];
			for (i = 0; i < len_sys302E1; i++)
			{
				/* CAM_NF301__abyte */
				/* SetupInf2[i] */
				SetupInf2[i] = (byte)(*((sbyte*)(tempBuffE1 + i)));
			}
			return true;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool get_IpAddr(ref InfoIpAddr m_InfoIpAddr)
		{
			// Unlike the bulk copies, this and every following native accessor use slot 257, not a
			// cam argument.
			m_InfoIpAddr.IpAddr = CamNF302Ext.get_IpAddr_302(257);
			return true;
		}
		

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool get_SubNet(ref InfoIpAddr m_InfoIpAddr)
		{
			m_InfoIpAddr.SubnetIpAddr = CamNF302Ext.get_SubNet_302(257);
			return true;
		}
		

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool get_GateWay(ref InfoIpAddr m_InfoIpAddr)
		{
			m_InfoIpAddr.GatewayIpAddr = CamNF302Ext.get_GateWay_302(257);
			return true;
		}
		

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool get_HttpPortNum(ref InfoIpAddr m_InfoIpAddr)
		{
			m_InfoIpAddr.HttpPortNo = (int)CamNF302Ext.get_HttpPortNum_302(257);
			return true;
		}
		

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool get_ubDhcp(ref InfoIpAddr m_InfoIpAddr)
		{
			m_InfoIpAddr.EnableDhcp = CamNF302Ext.get_ubDhcp_302(257);
			return true;
		}
		

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool get_MAC(ref InfoIpAddr m_InfoIpAddr)
		{
			m_InfoIpAddr.MacAddr = CamNF302Ext.get_MAC_302(257);
			return true;
		}
		

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool get_sCameraName(ref String m_strTitle)
		{
			m_strTitle = CamNF302Ext.get_sCameraName_302(257);
			return true;
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool put_sCameraName(String m_strTitle)
		{
			CamNF302Ext.put_sCameraName_302(257, m_strTitle);
			return true;
		}
		

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool get_sNtpServerAddress(ref String m_strNtpSvrIpAddr)
		{
			m_strNtpSvrIpAddr = CamNF302Ext.get_sNtpServerAddress_302(257);
			return true;
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool put_sNtpServerAddress(String m_nNtpSvrIpAddr)
		{
			CamNF302Ext.put_sNtpServerAddress_302(257, m_nNtpSvrIpAddr);
			// Setting the NTP server also forces its port to 123, the standard NTP port.
			CamNF302Ext.put_ulPortNo_302(257, 123);
			return true;
		}
		

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool get_ucTimeDisp(ref int m_nFmtViewTime)
		{
			m_nFmtViewTime = CamNF302Ext.get_ucTimeDisp_302(257);
			return true;
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool put_ucTimeDisp(int m_nFmtViewTime)
		{
			CamNF302Ext.put_ucTimeDisp_302(257, m_nFmtViewTime);
			return true;
		}
		

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool get_ucTimeZone(ref int m_nTimeZone)
		{
			// The device stores the time zone one-based and callers see it zero-based, so device
			// value 1 reads as 0. put_ucTimeZone adds the 1 back.
			m_nTimeZone = CamNF302Ext.get_ucTimeZone_302(257) - 1;
			return true;
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool put_ucTimeZone(int m_nTimeZone)
		{
			CamNF302Ext.put_ucTimeZone_302(257, m_nTimeZone + 1);
			return true;
		}
		

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool get_uhMpegTransmit(ref bool m_nImageCompression)
		{
			// Any nonzero device value counts as compression on.
			m_nImageCompression = CamNF302Ext.get_uhMpegTransmit_302(257) != 0;
			return true;
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool put_uhMpegTransmit([MarshalAs(UnmanagedType.U1)] bool m_nImageCompression)
		{
			if (m_nImageCompression == false)
			{
				CamNF302Ext.put_uhMpegTransmit_302(257, 0);
			}
			else
			{
				CamNF302Ext.put_uhMpegTransmit_302(257, 1);
			}
			return true;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool get_uhImageQuality(ref int m_nImageQuality)
		{
			// With MPEG transmission off, the JPEG quality is passed through unchanged. With it
			// on, MPEG levels 1, 2 and 3 map in reverse to 12, 11 and 10. Any other level returns
			// false and leaves m_nImageQuality unchanged.
			if (CamNF302Ext.get_uhMpegTransmit_302(257) == 0)
			{
				m_nImageQuality = CamNF302Ext.get_uhJpegQuality_302(257);
			}
			else if (CamNF302Ext.get_uhMpegQuality_302(257) == 1)
			{
				m_nImageQuality = 12;
			}
			else if (CamNF302Ext.get_uhMpegQuality_302(257) == 2)
			{
				m_nImageQuality = 11;
			}
			else if (CamNF302Ext.get_uhMpegQuality_302(257) == 3)
			{
				m_nImageQuality = 10;
			}
			else
			{
				return false;
			}
			return true;
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool put_uhImageQuality(int m_nImageQuality)
		{
			// Values up to 9 are written as JPEG quality and leave the MPEG quality untouched.
			// Values of 10 and above set only the MPEG quality. The transmit mode is never changed
			// here, so a later get_uhImageQuality reads whichever quality matches the current
			// mode.
			if (m_nImageQuality <= 9)
			{
				CamNF302Ext.put_uhJpegQuality_302(257, m_nImageQuality);
			}
			else
			{
				if (m_nImageQuality < 10)
				{
					m_nImageQuality += 10;
				}
				// For MPEG, 12 maps to level 1 and 11 to level 2. Every other value, such as 10 or
				// 15, becomes level 3.
				if (m_nImageQuality == 12)
				{
					CamNF302Ext.put_uhMpegQuality_302(257, 1);
				}
				else if (m_nImageQuality == 11)
				{
					CamNF302Ext.put_uhMpegQuality_302(257, 2);
				}
				else
				{
					CamNF302Ext.put_uhMpegQuality_302(257, 3);
				}
			}
			return true;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool get_uhResolution(ref int m_nResolution)
		{
			if (CamNF302Ext.get_uhMpegTransmit_302(257) == 0)
			{
				// Device resolution 2 maps to 0, and any other device value maps to 1. The mode
				// flag decides whether the JPEG or MPEG resolution is read.
				m_nResolution = CamNF302Ext.get_uhJpegResolution_302(257) != 2 ? 1 : 0;
			}
			else
			{
				m_nResolution = CamNF302Ext.get_uhMpegResolution_302(257) != 2 ? 1 : 0;
			}
			return true;
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool put_uhResolution(int m_nResolution)
		{
			// Caller value 0 becomes device 2 and any nonzero value becomes 1. The same value is
			// written to both the JPEG and MPEG resolution, so switching modes keeps the
			// resolution.
			int nTmpRes = m_nResolution != 0 ? 1 : 2;
			CamNF302Ext.put_uhJpegResolution_302(257, nTmpRes);
			CamNF302Ext.put_uhMpegResolution_302(257, nTmpRes);
			return true;
		}
		

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool get_uhMpegBandwidth(ref int m_nMpeg4MaxBitRate)
		{
			// Bandwidth uses the same one-based offset as the time zone: device 1 reads as 0, and
			// put adds 1.
			m_nMpeg4MaxBitRate = CamNF302Ext.get_uhMpegBandwidth_302(257) - 1;
			
			return true;
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool put_uhMpegBandwidth(int m_nMpeg4MaxBitRate)
		{
			CamNF302Ext.put_uhMpegBandwidth_302(257, m_nMpeg4MaxBitRate + 1);
			return true;
		}
		

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool get_ucUseVoice(ref int m_bEnableVoice)
		{
			// The voice mode is passed through without translation in either direction.
			m_bEnableVoice = CamNF302Ext.get_ucUseVoice_302(257);
			return true;
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool put_ucUseVoice(int m_bEnableVoice)
		{
			CamNF302Ext.put_ucUseVoice_302(257, m_bEnableVoice); /* 0:用しない、1:PCM、2:ADPCM (302) */
			return true;
		}
		

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool get_ucAudioBitrate(ref int m_nVoiceBitRate)
		{
			// Any nonzero device bitrate reads as 1. put_ucAudioBitrate writes 2 for every nonzero
			// caller value, so a device value of 1 becomes 2 after a get/put round trip.
			m_nVoiceBitRate = CamNF302Ext.get_ucAudioBitrate_302(257) != 0 ? 1 : 0;
			return true;
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool put_ucAudioBitrate(int m_nVoiceBitRate)
		{
			if (m_nVoiceBitRate == 0)
			{
				CamNF302Ext.put_ucAudioBitrate_302(257, 0);
			}
			else
			{
				CamNF302Ext.put_ucAudioBitrate_302(257, 2);
			}
			return true;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool get_ucMikeSensitivity(ref int m_nMicInputVolume)
		{
			// The sensitivity scale is reversed. Device 3 reads as 0 and device 2 as 1. Any other
			// device value, including 1, reads as 2.
			if (CamNF302Ext.get_ucMikeSensitivity_302(257) == 3)
			{
				m_nMicInputVolume = 0;
			}
			else
			{
				m_nMicInputVolume = CamNF302Ext.get_ucMikeSensitivity_302(257) != 2 ? 2 : 1;
			}
			return true;
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool put_ucMikeSensitivity(int m_nMicInputVolume)
		{
			// The reverse mapping is 0 to device 3 and 1 to device 2. Every other caller value,
			// including negatives, becomes device 1.
			if (m_nMicInputVolume == 0)
			{
				CamNF302Ext.put_ucMikeSensitivity_302(257, 3);
			}
			else if (m_nMicInputVolume == 1)
			{
				CamNF302Ext.put_ucMikeSensitivity_302(257, 2);
			}
			else
			{
				CamNF302Ext.put_ucMikeSensitivity_302(257, 1);
			}
			return true;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool get_ucSendInterval(ref int m_nMicInputInterval)
		{
			// The send interval is passed through unchanged.
			m_nMicInputInterval = CamNF302Ext.get_ucSendInterval_302(257);
			return true;
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool put_ucSendInterval(int m_nMicInputInterval)
		{
			CamNF302Ext.put_ucSendInterval_302(257, m_nMicInputInterval);
			return true;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool get_ucVmdAlm(ref VmdAlarm m_VmdAlarm)
		{
			// This reads nothing from the device and always reports motion-detection alarms
			// disabled. put_ucVmdAlm ignores its argument.
			m_VmdAlarm.Enable = false;
			return true;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool put_ucVmdAlm(VmdAlarm m_VmdAlarm)
		{
			return true;
		}
		
		
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool put_ucOrigAlarm(DestinationAlarmIp m_DestinationAlarmIp)
		{
			// The origination flag, notice port 1818 and retry count 2 are fixed and do not come
			// from the argument.
			CamNF302Ext.put_ucOrigAlarm_302(257, 1);
			CamNF302Ext.put_usNoticePort_302(257, 1818);
			CamNF302Ext.put_usRetryNum_302(257, 2);
			// All eight destination slots are written, so both enable collections and
			// NoticeIpCollection must have at least eight entries.
			for (int i = 0; i < 8; i++)
			{
				int nTemp1 = m_DestinationAlarmIp.EnableAlarmCollection[i] ? 1 : 0;
				CamNF302Ext.put_ucAddSet_302(257, i, nTemp1);
				int nTemp2 = m_DestinationAlarmIp.EnableDiagnosisCollection[i] ? 1 : 0;
				CamNF302Ext.put_ucIpDiagnosis_302(257, i, nTemp2);
				// A slot with neither alarm nor diagnosis enabled gets an empty address. Otherwise
				// its numeric IP is converted to text through SaCamStdafx2.convertADDRtoString.
				if (!m_DestinationAlarmIp.EnableAlarmCollection[i]
                    && !m_DestinationAlarmIp.EnableDiagnosisCollection[i])
				{
					CamNF302Ext.put_sNoticeAddressE_302(257, i, "");
				}
				else
				{
					CamNF302Ext.put_sNoticeAddressE_302(257, i, 
                        SaCamStdafx2.convertADDRtoString((uint)m_DestinationAlarmIp.NoticeIpCollection[i].IpAddr));
				}
			}
			return true;
		}
		

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool get_ucRefreshInterval(ref int m_nRefreshInterval)
		{
			// The refresh interval is read from the MPEG I-VOP setting. The matching put ignores
			// its argument.
			m_nRefreshInterval = CamNF302Ext.get_uhMpegIvop_302(257);
			return true;
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool put_ucRefreshInterval(int m_nRefreshInterval)
		{
			CamNF302Ext.put_uhMpegIvop_302(257, 1); /* 高精細モードのため1で良い */
			return true;
		}
		

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool get_bSDCardUsed(ref bool m_bSDCardUsed)
		{
			// Any nonzero device value reads as true.
			int nTemp = CamNF302Ext.get_uhSdcard_302(257) != 0 ? 1 : 0;
			m_bSDCardUsed = nTemp == 0 ? false : true;
			return true;
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool put_bSDCardUsed([MarshalAs(UnmanagedType.U1)] bool m_bSDCardUsed)
		{
			// true is written as 1 and false as 0.
			int nTemp = m_bSDCardUsed == true ? 1 : 0;
			CamNF302Ext.put_uhSdcard_302(257, nTemp);
			return true;
		}
		

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool get_ubSDRemain(ref int m_nNotificationRemaining)
		{
			// The remaining-notification value is read from the notice ratio.
			m_nNotificationRemaining = CamNF302Ext.get_uhNoticeRatio_302(257);
			return true;
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool put_ubSDRemain(int m_nNotificationRemaining)
		{
			// The argument is ignored and the ratio is always set to 50.
			CamNF302Ext.put_uhNoticeRatio_302(257, 50);
			return true;
		}
		

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool get_ubTimeAdjust(ref int m_nTimeAdjust)
		{
			// The time-adjust value maps directly to the device's time regulation setting, with no
			// translation in either direction.
			m_nTimeAdjust = CamNF302Ext.get_ucTimeRegulation_302(257);
			return true;
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool put_ubTimeAdjust(int m_nTimeAdjust)
		{
			CamNF302Ext.put_ucTimeRegulation_302(257, m_nTimeAdjust);
			return true;
		}

	}
}
