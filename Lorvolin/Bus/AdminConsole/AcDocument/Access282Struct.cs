/*
 * Moves camera settings between caller-side buffers or values and a native settings store reached
 * through CamNF284Ext and SaCamStdafx2. The Copy pair transfers two raw blocks for a given camera
 * number, sys284Z through the first buffer and sysD284 through the second, byte by byte through
 * unsafe pointers. The *All variants also move the type and version strings. The get_/put_
 * accessors each read or write single fields, all passing 257 instead of a camera number, and
 * several translate between UI index values and stored codes with an offset of one or a reversed
 * mapping. Every method returns true except get_uhImageQuality, which can return false.
 */
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
	/// <summary>
	/// 282構造体アクセス用クラス
	/// </summary>
	public class Access282Struct
	{
		#region [Staic Member]
		#region [282構造体⇒設定書き込みバッファ変換]
		/// <summary>
		/// 282構造体⇒設定書き込みバッファ変換
		/// 引数のSetupInfをバッファに格納する
		/// </summary>
		/// <param name="SetupInf0">[out]設定書き込みバッファ0</param>
		/// <param name="SetupInf1">[out]設定書き込みバッファ1</param>
		/// <param name="cam">[in]CAM番号(0～)</param>
        public static bool CopyToBuffAll(ref string camType, ref string camVersion, ref byte[] SetupInf0, ref byte[] SetupInf1, int cam) 
        {
            // Type and version are stored before the raw blocks are copied, and each setter
            // receives the same camera number as the block copy.
            SaCamStdafx2.set_ss_camType(cam, camType);
            SaCamStdafx2.set_ss_camVersion(cam, camVersion);
            CopyToBuff(ref SetupInf0, ref SetupInf1, cam);
            
            // Returns true regardless, because the bool result of CopyToBuff is not checked.
            return true;
        }

		public static bool CopyToBuff(ref byte[] SetupInf0, ref byte[] SetupInf1, int cam)
		{
			int i;
			unsafe
			{
				// The length comes from the native side, not from SetupInf0. SetupInf0 must hold
				// at least len bytes, or indexing throws IndexOutOfRangeException partway, after
				// the earlier bytes were already written.
				int len = CamNF284Ext.len_sys284Z();
				sbyte* data = CamNF284Ext.ptr_sys284Z(cam);
				// In the default unchecked context the (sbyte) cast reinterprets each byte, e.g.
				// 200 becomes -56, so native memory receives the same bit pattern as the buffer.
				for(i = 0; i < len; i++)
				{
					*(data + i) = (sbyte)SetupInf0[i];
				}
			}

			unsafe
			{
				// The second block is filled from SetupInf1 under the same rule, so SetupInf1
				// needs at least len_sysD284() bytes.
				int len = CamNF284Ext.len_sysD284();
				sbyte* data = CamNF284Ext.ptr_sysD284(cam);
				for(i = 0; i < len; i++)
				{
					*(data + i) = (sbyte)SetupInf1[i];
				}
			}
			return true;
		}
		#endregion [282構造体⇒設定書き込みバッファ変換]

		#region [設定読み出しバッファ⇒282構造体変換]
		/// <summary>
		/// 282構造体⇒設定書込バッファ変換
		/// </summary>
		/// <param name="SetupInf0">[out]設定読込バッファ0</param>
		/// <param name="SetupInf1">[out]設定読込バッファ1</param>
		/// <param name="cam">[in]CAM番号(0～)</param>
        public static bool CopyFromBuffAll(ref string camType, ref string camVersion, ref byte[] SetupInf0, ref byte[] SetupInf1, int cam) 
        {
            // Reverses CopyToBuffAll: the strings are read back first, then both blocks are copied
            // into freshly allocated arrays.
            camType = SaCamStdafx2.get_ss_camType(cam);
            camVersion = SaCamStdafx2.get_ss_camVersion(cam);
            CopyFromBuff(ref SetupInf0, ref SetupInf1, cam);
            return true;
        }

		public static bool CopyFromBuff(ref byte[] SetupInf0, ref byte[] SetupInf1, int cam)
		{
			int i; 
			unsafe
			{
				int len = CamNF284Ext.len_sys284Z();
				sbyte* data = CamNF284Ext.ptr_sys284Z(cam);
				// A new array of exactly len bytes replaces whatever the caller passed in, so the
				// old contents and length of that array do not matter.
				SetupInf0 = new byte[len];
				for(i = 0; i < len; i++)
				{
					// Casting back to byte restores unsigned values, e.g. -56 becomes 200, so
					// CopyFromBuff followed by CopyToBuff writes the same bytes back.
					SetupInf0[i] = (byte)(*(data + i));
				}
			}

			unsafe
			{
				int len = CamNF284Ext.len_sysD284();
				sbyte* data = CamNF284Ext.ptr_sysD284(cam);
				SetupInf1 = new byte[len];
				for(i = 0; i < len; i++)
				{					
					SetupInf1[i] = (byte)(*(data + i));
				}
			}

			return true;
		}
		#endregion [設定読み出しバッファ⇒282構造体変換]


        #region [IPアドレス]
		/// <summary>
		/// IPアドレス情報取得
		/// </summary>
		/// <param name="m_InfoIpAddr">IPアドレス情報クラス</param>
        public static bool get_IpAddr(ref InfoIpAddr m_InfoIpAddr)
		{		
			// This and every accessor below pass the fixed value 257 as the first argument instead
			// of the cam number that the Copy methods take.
			m_InfoIpAddr.IpAddr = CamNF284Ext.get_IpAddr_284(257);			
			return true;
		}

		/// <summary>
		/// サブネットマスク取得
		/// </summary>
		/// <param name="m_InfoIpAddr">IPアドレス情報クラス</param>
        public static bool get_SubNet(ref InfoIpAddr m_InfoIpAddr)
		{	
			m_InfoIpAddr.SubnetIpAddr = CamNF284Ext.get_SubNet_284(257);				
			return true;
		}

		/// <summary>
		/// デフォルトゲートウェイ取得
		/// </summary>
		/// <param name="m_InfoIpAddr">IPアドレス情報クラス</param>
        public static bool get_GateWay(ref InfoIpAddr m_InfoIpAddr)
		{			
			m_InfoIpAddr.GatewayIpAddr = CamNF284Ext.get_GateWay_284(257);
			return true;
		}

		/// <summary>
		/// HTTPポート取得
		/// </summary>
		/// <param name="m_InfoIpAddr">IPアドレス情報クラス</param>
        public static bool get_HttpPortNum(ref InfoIpAddr m_InfoIpAddr)
		{	
			// The native value is cast to int before it is stored in HttpPortNo.
			m_InfoIpAddr.HttpPortNo = (int)CamNF284Ext.get_HttpPortNum_284(257);
			return true;
		}

		/// <summary>
		/// DHCP取得
		/// </summary>
		/// <param name="m_InfoIpAddr">IPアドレス情報クラス</param>
        public static bool get_ubDhcp(ref InfoIpAddr m_InfoIpAddr)
		{		
			m_InfoIpAddr.EnableDhcp = CamNF284Ext.get_ubDhcp_284(257);
			return true;
		}

		/// <summary>
		/// MACアドレス取得
		/// </summary>
		/// <param name="m_InfoIpAddr">IPアドレス情報クラス</param>
        public static bool get_MAC(ref InfoIpAddr m_InfoIpAddr)
		{	
			m_InfoIpAddr.MacAddr = CamNF284Ext.get_MAC_284(257);
			return true;
		}

		#endregion [IPアドレス]

		#region [カメラ名]

		/// <summary>
		/// カメラ名取得
		/// </summary>
		/// <param name="m_strTitle">カメラ名</param>
        public static bool get_sCameraName(ref string m_strTitle)
		{
			// The name string is passed through unchanged, and put_sCameraName writes it back the
			// same way.
			m_strTitle = CamNF284Ext.get_sCameraName_284(257);
			return true;
		}

		/// <summary>
		/// カメラ名設定
		/// </summary>
		/// <param name="m_strTitle">カメラ名</param>
        public static bool put_sCameraName(string m_strTitle)
		{
			CamNF284Ext.put_sCameraName_284(257, m_strTitle);
			return true;
		}

		#endregion [カメラ名]

        #region [NTP]

        /// <summary>
        /// NTPサーバIPアドレス取得
        /// </summary>
        /// <param name="m_strNtpSvrIpAddr">NTPサーバIPアドレス</param>
        public static bool get_sNtpServerAddress(ref string m_strNtpSvrIpAddr)
        {
            m_strNtpSvrIpAddr = CamNF284Ext.get_sNtpServerAddress_284(257);
            return true;
        }

        /// <summary>
        /// NTPサーバIPアドレス設定
        /// </summary>
        /// <param name="m_nNtpSvrIpAddr">NTPサーバIPアドレス</param>
        public static bool put_sNtpServerAddress(string m_nNtpSvrIpAddr)
        {
            // The port is set to 123 on every call alongside the address, so any port stored
            // earlier is overwritten.
            CamNF284Ext.put_sNtpServerAddress_284(257, m_nNtpSvrIpAddr);
            CamNF284Ext.put_ulPortNo_284(257, 123);
            return true;
        }

        /// <summary>
        /// 時刻表示設定取得
        /// </summary>
        /// <param name="m_nFmtViewTime">時刻表示設定</param>
        public static bool get_ucTimeDisp(ref int m_nFmtViewTime)
        {
            //右詰めのため、ビットの入れ替えは行わない。
            m_nFmtViewTime = CamNF284Ext.get_ucTimeDisp_284(257);
            return true;
        }

        /// <summary>
        /// 時刻表示設定設定
        /// </summary>
        /// <param name="m_nFmtViewTime">時刻表示設定</param>
        public static bool put_ucTimeDisp(int m_nFmtViewTime)
        {
            //右詰めのため、ビットの入れ替えは行わない。
            CamNF284Ext.put_ucTimeDisp_284(257, m_nFmtViewTime);
            return true;
        }
        /// <summary>
        /// タイムゾーン取得
        /// </summary>
        /// <param name="m_nTimeZone">タイムゾーン</param>
        public static bool get_ucTimeZone(ref int m_nTimeZone)
        {
            // The stored code is one higher than the caller's index, so a stored 1 reads as 0, and
            // put_ucTimeZone adds the one back.
            m_nTimeZone = CamNF284Ext.get_ucTimeZone_284(257) - 1;
            return true;
        }


        /// <summary>
        /// タイムゾーン設定
        /// </summary>
        /// <param name="m_nTimeZone">タイムゾーン</param>
        public static bool put_ucTimeZone(int m_nTimeZone)
        {
            // Inverse of get_ucTimeZone: index 0 is stored as 1 and index 5 as 6.
            CamNF284Ext.put_ucTimeZone_284(257, m_nTimeZone+1);
            return true;
        }

        #endregion [NTP]

		#region [映像圧縮形式]

		/// <summary>
		/// 映像圧縮形式設定
		/// </summary>
		/// <param name="m_nImageCompression">映像圧縮形式</param>
        public static bool get_uhMpegTransmit(ref bool m_nImageCompression)
		{
			// Only bit 0 of the transmit value decides the flag, so 3 gives true and 2 gives
			// false.
			m_nImageCompression = ((CamNF284Ext.get_uhMpegTransmit_284(257) & 0x0001) != 0x0000) ? true : false;
			return true;
		}

		/// <summary>
		/// 映像圧縮形式設定
		/// </summary>
		/// <param name="m_nImageCompression">映像圧縮形式</param>
        public static bool put_uhMpegTransmit(bool m_nImageCompression)
		{
				// Writes exactly 0 or 1, so any other bits previously in the stored value are
				// cleared.
				if(m_nImageCompression == false)
					CamNF284Ext.put_uhMpegTransmit_284(257, 0);
				else
					CamNF284Ext.put_uhMpegTransmit_284(257, 1);
			return true;
		}

		#endregion [映像圧縮形式]

		#region [映像画質]

		/// <summary>
		/// 映像画質取得
		/// </summary>
		/// <param name="m_nImageQuality">映像画質</param>
        public static bool get_uhImageQuality(ref int m_nImageQuality)
		{
			// The transmit value decides which quality field is read. Only the exact value 0
			// selects the JPEG field, whose value is returned unchanged.
			if(CamNF284Ext.get_uhMpegTransmit_284(257) == 0)
				m_nImageQuality = CamNF284Ext.get_uhJpegQuality_284(257);
			else
			{
				// MPEG codes map in reverse to UI values: 1 gives 12, 2 gives 11, 3 gives 10. Any
				// other code returns false and leaves m_nImageQuality as the caller set it.
				if(CamNF284Ext.get_uhMpegQuality_284(257) == 1)
					m_nImageQuality = 12;
				else if(CamNF284Ext.get_uhMpegQuality_284(257) == 2)
					m_nImageQuality = 11;
				else if(CamNF284Ext.get_uhMpegQuality_284(257) == 3)
					m_nImageQuality = 10;
				else
					return false;
			}
			return true;
		}

		/// <summary>
		/// 映像画質設定
		/// </summary>
		/// <param name="m_nImageQuality">映像画質</param>
        public static bool put_uhImageQuality(int m_nImageQuality)
		{
			// Values of 9 and below, negatives included, go to the JPEG field unchanged. Each call
			// writes only one of the two quality fields, and the transmit setting is not touched.
			if(m_nImageQuality <= 9)
				CamNF284Ext.put_uhJpegQuality_284(257, m_nImageQuality);
			else
			{
				// Above 9, the value 12 is stored as 1 and 11 as 2. Everything else, including 10
				// and values such as 13, is stored as 3, so 13 reads back as 10.
				if(m_nImageQuality == 12)
					CamNF284Ext.put_uhMpegQuality_284(257, 1);
				else if(m_nImageQuality == 11)
					CamNF284Ext.put_uhMpegQuality_284(257, 2);
				else
					CamNF284Ext.put_uhMpegQuality_284(257, 3);
			}
			return true;
		}

		#endregion [映像画質]

		#region [解像度]

		/// <summary>
		/// 解像度取得
		/// </summary>
		/// <param name="m_nResolution">解像度</param>
        public static bool get_uhResolution(ref int m_nResolution)
		{
			int nResolution;
			// As in get_uhImageQuality, only an exact 0 selects the JPEG field, and any other
			// transmit value selects the MPEG field.
			if(CamNF284Ext.get_uhMpegTransmit_284(257) == 0)
				nResolution = CamNF284Ext.get_uhJpegResolution_284(257);
			else
				nResolution = CamNF284Ext.get_uhMpegResolution_284(257);

			// A stored 2 becomes UI index 0, and every other stored value, including 0, reads as
			// 1.
			m_nResolution = (nResolution == 2) ? 0 : 1;
			return true;
		}

		/// <summary>
		/// 解像度設定
		/// </summary>
		/// <param name="m_nResolution">解像度</param>
        public static bool put_uhResolution(int m_nResolution)
		{
			// The result goes to both the JPEG and MPEG fields, so the value read back is the same
			// whichever mode is active: 0 is stored as 2 and any nonzero value as 1.
			int nResolution = (m_nResolution != 0) ? 1 : 2;

			CamNF284Ext.put_uhJpegResolution_284(257, nResolution);
			CamNF284Ext.put_uhMpegResolution_284(257, nResolution);
			return true;
		}

		#endregion [解像度]

		#region [MPEG-4回線種別]

		/// <summary>
		/// MPEG-4回線種別取得
		/// </summary>
		/// <param name="m_nMpeg4MaxBitRate">MPEG-4回線種別</param>
        public static bool get_uhMpegBandwidth(ref int m_nMpeg4MaxBitRate)
		{
            // Uses the same offset of one as the time zone, so a stored 1 is index 0.
            m_nMpeg4MaxBitRate = CamNF284Ext.get_uhMpegBandwidth_284(257) - 1;
			return true;
		}

		/// <summary>
		/// MPEG-4回線種別設定
		/// </summary>
		/// <param name="m_nMpeg4MaxBitRate">MPEG-4回線種別</param>
        public static bool put_uhMpegBandwidth(int m_nMpeg4MaxBitRate)
		{
			// Inverse of the getter: index 2 is stored as 3.
			CamNF284Ext.put_uhMpegBandwidth_284(257, m_nMpeg4MaxBitRate + 1);
			return true;
		}

		#endregion [MPEG-4回線種別]

		#region [音声転送使用設定]

		/// <summary>
		/// 音声転送使用設定取得
		/// </summary>
		/// <param name="m_bEnableVoice">音声転送使用設定</param>
        public static bool get_ucUseVoice(ref int m_bEnableVoice)
		{
			// Passed through unchanged in both directions, with no mapping between the UI value
			// and the stored value.
			m_bEnableVoice = CamNF284Ext.get_ucUseVoice_284(257);
			return true;
		}

		/// <summary>
		/// 音声転送使用設定設定
		/// </summary>
		/// <param name="m_bEnableVoice">音声転送使用設定</param>
        public static bool put_ucUseVoice(int m_bEnableVoice)
		{
			CamNF284Ext.put_ucUseVoice_284(257, m_bEnableVoice);
			return true;
		}

		#endregion [音声転送使用設定]

		#region [マイク感度(ビットレート)]

		/// <summary>
		/// マイク感度(ビットレート)取得
		/// </summary>
		/// <param name="m_nVoiceBitRate">マイク感度(ビットレート)</param>
        public static bool get_ucAudioBitrate(ref int m_nVoiceBitRate)
		{
			// Collapses the stored value to two UI states: 0 gives 0, and any nonzero code gives
			// 1.
			m_nVoiceBitRate = (CamNF284Ext.get_ucAudioBitrate_284(257) != 0x00) ? 1 : 0;
			return true;
		}

		/// <summary>
		/// マイク感度(ビットレート)設定
		/// </summary>
		/// <param name="m_nVoiceBitRate">マイク感度(ビットレート)</param>
        public static bool put_ucAudioBitrate(int m_nVoiceBitRate)
		{
			// A nonzero UI value is stored as 2, not 1, and get_ucAudioBitrate reads that 2 back
			// as 1.
			if(m_nVoiceBitRate == 0)
				CamNF284Ext.put_ucAudioBitrate_284(257, (byte)(0));
			else
				CamNF284Ext.put_ucAudioBitrate_284(257, (byte)(2));
			return true;
		}

		#endregion [マイク感度(ビットレート)]

		#region [マイク入力音量]

		/// <summary>
		/// マイク入力音量取得
		/// </summary>
		/// <param name="m_nMicInputVolume">マイク入力音量</param>
        public static bool get_ucMikeSensitivity(ref int m_nMicInputVolume)
		{
			// Stored codes run opposite to the UI: 3 gives 0, 2 gives 1, and anything else, e.g. 1
			// or 0, gives 2. The field is read twice through separate calls.
			if((uint)(CamNF284Ext.get_ucMikeSensitivity_284(257)) == 3)	m_nMicInputVolume = 0;
			else	m_nMicInputVolume = (CamNF284Ext.get_ucMikeSensitivity_284(257) != 2) ? 2 : 1;
			return true;
		}

		/// <summary>
		/// マイク入力音量設定
		/// </summary>
		/// <param name="m_nMicInputVolume">マイク入力音量</param>
        public static bool put_ucMikeSensitivity(int m_nMicInputVolume )
		{
			// Inverse of the getter: 0 is stored as 3, 1 as 2, and any other value as 1, each
			// written as a byte.
			if(m_nMicInputVolume == 0)
				CamNF284Ext.put_ucMikeSensitivity_284(257, (byte)(3));
			else if(m_nMicInputVolume == 1)
				CamNF284Ext.put_ucMikeSensitivity_284(257, (byte)(2));
			else
				CamNF284Ext.put_ucMikeSensitivity_284(257, (byte)(1));
			return true;
		}

		#endregion [マイク入力音量]

		#region [マイク入力時間]

		/// <summary>
		/// マイク入力時間取得
		/// </summary>
		/// <param name="m_nMicInputInterval">マイク入力時間</param>
        public static bool get_ucSendInterval(ref int m_nMicInputInterval)
		{
            // The native value is cast to int and passed through, and put_ucSendInterval writes
            // the caller's value unchanged.
            m_nMicInputInterval = (int)CamNF284Ext.get_ucSendInterval_284(257);
			return true;
		}

		/// <summary>
		/// マイク入力時間設定
		/// </summary>
		/// <param name="m_nMicInputInterval">マイク入力時間</param>
        public static bool put_ucSendInterval(int m_nMicInputInterval )
		{
			CamNF284Ext.put_ucSendInterval_284(257, m_nMicInputInterval);
			return true;
		}

		#endregion [マイク入力時間]

		#region [VMDアラーム]

		/// <summary>
		/// VMDアラーム取得
		/// </summary>
		/// <param name="m_VmdAlarm">VMDアラーム</param>
        public static bool get_ucVmdAlm(ref VmdAlarm m_VmdAlarm)
		{
			// Any non-zero alarm value read here is returned as Enable true.
			m_VmdAlarm.Enable = (CamNF284Ext.get_ucVmdAlarm_284(257) != 0x00) ? true : false;
			return true;
		}

		/// <summary>
		/// VMDアラーム設定
		/// </summary>
		/// <param name="m_VmdAlarm">VMDアラーム</param>
        public static bool put_ucVmdAlm(VmdAlarm m_VmdAlarm)
		{
			int i;
			// Enabling always programs the full set: sensitivity is fixed at 2, area 0 gets the
			// rectangle string and is active, and areas 1 to 3 are emptied and inactive.
			if(m_VmdAlarm.Enable == true)
			{
				CamNF284Ext.put_ucVmdAlarm_284(257, 1);
				CamNF284Ext.put_ucVmdSensitivity_284(257, 2);
				// Area index 0 is the only area given a non-zero rectangle; across both branches
				// the area indexes run from 0 to 3.
				CamNF284Ext.put_VmdArea_rect_284(257, 0, "[0,0],[319,239]");
				CamNF284Ext.put_ucState_284(257, 0, 1);
				for(i = 1; i < 4; ++i)
				{
					CamNF284Ext.put_VmdArea_rect_284(257, (byte)i, "[0,0],[0,0]");
					CamNF284Ext.put_ucState_284(257, (byte)i, 0);
				}
			}
			else
			{
				// Disabling still writes sensitivity 2 and clears all four areas, so any earlier
				// area layout is lost either way.
				CamNF284Ext.put_ucVmdAlarm_284(257, 0);
				CamNF284Ext.put_ucVmdSensitivity_284(257, 2);
				for(i = 0; i < 4; ++i)
				{
					CamNF284Ext.put_VmdArea_rect_284(257, (byte)i, "[0,0],[0,0]");
					CamNF284Ext.put_ucState_284(257, (byte)i, 0);
				}
			}
			return true;
		}

		#endregion [VMDアラーム]

		#region [発報条件]

		/// <summary>
		/// 発報条件設定
		/// </summary>
		/// <param name="m_DestinationAlarmIp">宛先・アラーム情報</param>
        public static bool put_ucOrigAlarm(DestinationAlarmIp m_DestinationAlarmIp)
		{
			int idx;

			// These fixed values are written first on every call, and only the per-slot flags and
			// addresses come from the argument.
			CamNF284Ext.put_ucOrigAlarm_284(257, ( byte )0x01);
			CamNF284Ext.put_usNoticePort_284(257, 1818);
			CamNF284Ext.put_usRetryNum_284(257, 2);

			// There are exactly eight slots. EnableAlarmCollection, EnableDiagnosisCollection and
			// NoticeIpCollection must each cover indexes 0 to 7, or the loop throws after the
			// earlier slots were written.
			for(idx = 0; idx < 8; ++idx)
			{
                int iAddSet = m_DestinationAlarmIp.EnableAlarmCollection[idx] ? 1 : 0;
				CamNF284Ext.put_ucAddSet_284(257, (byte)(idx), iAddSet);
                int iIpDiagnosis = m_DestinationAlarmIp.EnableDiagnosisCollection[idx] ? 1 : 0;
				CamNF284Ext.put_ucIpDiagnosis_284(257, (byte)idx, iIpDiagnosis);

				// A slot with both flags off gets an empty address string. Otherwise its IpAddr is
				// converted by SaCamStdafx2.convertADDRtoString, even when only diagnosis is
				// enabled.
				if(m_DestinationAlarmIp.EnableAlarmCollection[idx] == false && m_DestinationAlarmIp.EnableDiagnosisCollection[idx] == false)
					CamNF284Ext.put_sNoticeAddressE_284(257, idx, "");
				else
					CamNF284Ext.put_sNoticeAddressE_284(257, idx, SaCamStdafx2.convertADDRtoString(m_DestinationAlarmIp.NoticeIpCollection[idx].IpAddr));
			}
			return true;
		}

		#endregion [発報条件]

		#region [リフレッシュ間隔]

		/// <summary>
		/// リフレッシュ間隔取得
		/// </summary>
		/// <param name="m_nRefreshInterval">リフレッシュ間隔</param>
        public static bool get_ucRefreshInterval(ref int m_nRefreshInterval)
		{
			m_nRefreshInterval = CamNF284Ext.get_uhMpegIvop_284(257);
			return true;
		}

		/// <summary>
		/// リフレッシュ間隔設定
		/// </summary>
		/// <param name="m_nRefreshInterval">リフレッシュ間隔</param>
        public static bool put_ucRefreshInterval(int m_nRefreshInterval)
		{
			CamNF284Ext.put_uhMpegIvop_284(257, 1);
			return true;
		}

		#endregion [リフレッシュ間隔]

		#region [SDカード使用設定]

		/// <summary>
		/// SDカード使用設定取得
		/// </summary>
		/// <param name="m_bSDCardUsed">SDカード使用設定</param>
        public static bool get_bSDCardUsed(ref bool m_bSDCardUsed)
		{
			int nSdcard = CamNF284Ext.get_uhSdcard_284(257);
			// A set bit in either of the low two bits counts as in use, so 1, 2 or 3 read as true
			// and higher bits are ignored.
			m_bSDCardUsed = ((nSdcard & 0x0003) != 0x0000) ? true : false;
			return true;
		}

		/// <summary>
		/// SDカード使用設定設定
		/// </summary>
		/// <param name="m_bSDCardUsed">SDカード使用設定</param>
        public static bool put_bSDCardUsed(bool m_bSDCardUsed)
		{
			// Writes only 1 or 0, so a stored 2 or 3 is replaced by 1 when true is saved again.
			int nSdcard = (m_bSDCardUsed == true) ? 1 : 0;
			CamNF284Ext.put_uhSdcard_284(257, nSdcard);
			return true;
		}

		#endregion [SDカード使用設定]

		#region [SDカード残量通知設定]

		/// <summary>
		/// SDカード残量通知設定取得
		/// </summary>
		/// <param name="m_nNotificationRemaining">SDカード残量通知設定</param>
        public static bool get_ubSDRemain(ref int m_nNotificationRemaining)
		{
			m_nNotificationRemaining = CamNF284Ext.get_uhNoticeRatio_284(257);
			return true;
		}

		/// <summary>
		/// SDカード残量通知設定設定
		/// </summary>
		/// <param name="m_nNotificationRemaining">SDカード残量通知設定</param>
        public static bool put_ubSDRemain(int m_nNotificationRemaining)
		{
			CamNF284Ext.put_uhNoticeRatio_284(257, (int)50);
			return true;
		}

		#endregion [SDカード残量通知設定]

		#region [時刻調整]

		/// <summary>
		/// 時刻調整取得
		/// </summary>
		/// <param name="m_nTimeAdjust">時刻調整</param>
        public static bool get_ubTimeAdjust(ref int m_nTimeAdjust)
		{
			// The value is passed through unchanged, and get and put both use the same
			// ucTimeRegulation field.
			m_nTimeAdjust = CamNF284Ext.get_ucTimeRegulation_284(257);
			return true;
		}

		/// <summary>
		/// 時刻調整設定
		/// </summary>
		/// <param name="m_nTimeAdjust">時刻調整</param>
        public static bool put_ubTimeAdjust(int m_nTimeAdjust)
		{
			CamNF284Ext.put_ucTimeRegulation_284(257, m_nTimeAdjust);
			return true;
		}

		#endregion [時刻調整]


		#endregion [Staic Member]
	}
}
