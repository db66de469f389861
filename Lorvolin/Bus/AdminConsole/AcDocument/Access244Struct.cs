/*
 * Moves camera settings between the application's structures and the native CamNS244Ext and
 * SaCamStdafx2 layers. CopyToBuff and CopyFromBuff copy two raw setup blocks, byte for byte,
 * between managed byte arrays and native sbyte memory for a camera index; the *All variants also
 * move the camera type and version strings. The get_ and put_ pairs read or write single settings
 * through CamNS244Ext, all passing the ACCESS_244 constant rather than a camera index, and convert
 * between the application's value scales and the camera's: index offsets, remapped codes and 0/1
 * flags. Several setters also write fixed companion settings alongside the requested one.
 */
namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    public class Access244Struct
    {
        /// <summary>
        /// Passed as the first argument to every CamNS244Ext accessor in the get_ and put_ methods;
        /// the copy methods use their cam parameter instead.
        /// </summary>
        private const int ACCESS_244 = 257;
        /// <summary>
        /// Written by put_sNtpServerAddress through put_ulPortNo_244 each time an NTP server
        /// address is stored.
        /// </summary>
        private const int NTPSERVER_DEF = 123;
        /// <summary>
        /// Written as the alarm notice port by put_ucOrigAlarm on every call.
        /// </summary>
        private const int NOTIFICATION_PORT = 1818;
        /// <summary>
        /// Written by put_ubSDRemain as the notice ratio, in place of the value passed in.
        /// </summary>
        private const int NOTICE_RATIO_DEF = 50;
        /// <summary>
        /// Used as the integer written for an enabled flag, so enabled settings are stored as 1.
        /// </summary>
        private const int TRUE = 1;

        // =======================================================================
        // バッファとカメラ間のデータコピーに使用する関数
        // =======================================================================
        /// <summary>バッファからカメラにコピーする←SA-Cam専用</summary>
        /// <param name="SetupInf0">取得したI/F(基本情報)</param>
        /// <param name="SetupInf1">取得したI/F(I/F毎設定)</param>
        /// <returns>true:成功 false:失敗</returns>
        public static bool CopyToBuffAll(ref string camType, ref string camVersion,
                                         ref byte[] SetupInf0,
                                         ref byte[] SetupInf1, int cam)
        {
            // Type and version are stored before the block copy; only CopyToBuff's two blocks
            // depend on cam, and the result is true whatever those calls do.
            SaCamStdafx2.set_ss_camType(cam, camType);
            SaCamStdafx2.set_ss_camVersion(cam, camVersion);
            CopyToBuff(ref SetupInf0, ref SetupInf1, cam);
            return true;
        }

        /// <summary>バッファからカメラにコピーする</summary>
        /// <param name="SetupInf0">取得したI/F(基本情報)</param>
        /// <param name="SetupInf1">取得したI/F(I/F毎設定)</param>
        /// <returns>true:成功 false:失敗</returns>
        public static unsafe bool CopyToBuff(ref byte[] SetupInf0,
                                      ref byte[] SetupInf1, int cam)
        {
            int i;
            int n;

            // The native block length comes from len_sys244Z, not from SetupInf0.Length, so the
            // caller's array must hold at least that many bytes or the loop throws
            // IndexOutOfRangeException.
            sbyte* sysZ = CamNS244Ext.ptr_sys244Z(cam);
            for (i = 0; i < CamNS244Ext.len_sys244Z(); i++)
            {
                // unchecked keeps the bit pattern: byte 200 becomes sbyte -56, and CopyFromBuff
                // turns -56 back into 200, so a round trip is lossless.
                sysZ[i] = unchecked((sbyte)(SetupInf0[i]));
            }


            // Same rule as the first block: SetupInf1 must be at least len_sysD244 bytes long.
            sbyte* sysD = CamNS244Ext.ptr_sysD244(cam);
            for (n = 0; n < CamNS244Ext.len_sysD244(); n++)
            {
                sysD[n] = unchecked((sbyte)(SetupInf1[n]));
            }
            
            return true;
        }


        // =======================================================================
        // カメラからバッファにコピーする
        // =======================================================================
        /// <summary>カメラからバッファにコピーする</summary>
        /// <param name="SetupInf0">取得したI/F(基本情報)</param>
        /// <param name="SetupInf1">取得したI/F(I/F毎設定)</param>
        /// <returns>true:成功 false:失敗</returns>
        public static bool CopyFromBuffAll(ref string camType, ref string camVersion,
                                           ref byte[] SetupInf0,
                                           ref byte[] SetupInf1, int cam)
        {
            // The ref strings are overwritten with the stored values for cam, so any value the
            // caller passed in is discarded.
            camType = SaCamStdafx2.get_ss_camType(cam);
            camVersion = SaCamStdafx2.get_ss_camVersion(cam);
            CopyFromBuff(ref SetupInf0, ref SetupInf1, cam);
            return true;
        }


        /// <summary>カメラからバッファにコピーする</summary>
        /// <param name="SetupInf0">取得したI/F(基本情報)</param>
        /// <param name="SetupInf1">取得したI/F(I/F毎設定)</param>
        /// <returns>true:成功 false:失敗</returns>
        public static unsafe bool CopyFromBuff(ref byte[] SetupInf0,
                                        ref byte[] SetupInf1, int cam)
        {
            int i;
            int n;

            sbyte* sysZ = CamNS244Ext.ptr_sys244Z(cam);
            // A new array sized to the native block replaces whatever the caller passed, so
            // callers may pass null or an array of the wrong length.
            SetupInf0 = new byte[CamNS244Ext.len_sys244Z()];
            for (i = 0; i < CamNS244Ext.len_sys244Z(); i++)
            {
                SetupInf0[i] = unchecked((byte)(sysZ[i]));
            }


            sbyte* sysD = CamNS244Ext.ptr_sysD244(cam) ;
            // Like SetupInf0, SetupInf1 is reallocated at the native length before copying.
            SetupInf1 = new byte[CamNS244Ext.len_sysD244()];
            for (n = 0; n < CamNS244Ext.len_sysD244(); n++)
            {
                SetupInf1[n] = unchecked((byte)(sysD[n]));
            }

            return true;
        }

        // =======================================================================
        // バッファからメモリ(アプリケーション)にコピーする
        // =======================================================================
        /// <summary>IPアドレスを取得</summary>
        public static bool get_IpAddr(ref AcCommon.InfoIpAddr m_InfoIpAddr)
        {
            // The network getters from here to get_MAC fill one field each of the caller's
            // InfoIpAddr and leave its other fields as they were.
            m_InfoIpAddr.IpAddr = CamNS244Ext.get_IpAddr_244(ACCESS_244);
            return true;
        }

        /// <summary>サブネットマスクを取得</summary>
        public static bool get_SubNet(ref AcCommon.InfoIpAddr m_InfoIpAddr)
        {

            m_InfoIpAddr.SubnetIpAddr = CamNS244Ext.get_SubNet_244(ACCESS_244);
            return true;
        }

        /// <summary>ゲートウェイを取得</summary>
        public static bool get_GateWay(ref AcCommon.InfoIpAddr m_InfoIpAddr)
        {
            m_InfoIpAddr.GatewayIpAddr = CamNS244Ext.get_GateWay_244(ACCESS_244);
            return true;
        }

        /// <summary>HTTPポート番号を取得</summary>
        public static bool get_HttpPortNum(ref AcCommon.InfoIpAddr m_InfoIpAddr)
        {
            // The native port value is cast to int; the application field is an int.
            m_InfoIpAddr.HttpPortNo = (int)CamNS244Ext.get_HttpPortNum_244(ACCESS_244);
            return true;
        }

        /// <summary>DHCP使用設定を取得</summary>
        public static bool get_ubDhcp(ref AcCommon.InfoIpAddr m_InfoIpAddr)
        {
            m_InfoIpAddr.EnableDhcp = CamNS244Ext.get_ubDhcp_244(ACCESS_244);
            return true;
        }

        /// <summary>MACアドレスを取得</summary>
        public static bool get_MAC(ref AcCommon.InfoIpAddr m_InfoIpAddr)
        {

            m_InfoIpAddr.MacAddr = CamNS244Ext.get_MAC_244(ACCESS_244);
            return true;
        }

        // -----------------------------------------------
        /// <summary>カメラタイトルを取得</summary>
        public static bool get_sCameraName(ref string m_strTitle)
        {
            m_strTitle = CamNS244Ext.get_sCameraName_244(ACCESS_244);
            return true;
        }

        /// <summary>カメラタイトルを設定</summary>
        public static bool put_sCameraName(string m_strTitle)
        {
            CamNS244Ext.put_sCameraName_244(ACCESS_244, m_strTitle);
            return true;
        }

        // -----------------------------------------------
        /// <summary>NTPサーバを取得</summary>
        public static bool get_sNtpServerAddress(ref string m_strNtpSvrIpAddr)
        {
            m_strNtpSvrIpAddr = CamNS244Ext.get_sNtpServerAddress_244(ACCESS_244);
            return true;
        }

        /// <summary>NTPサーバを設定</summary>
        public static bool put_sNtpServerAddress(string m_nNtpSvrIpAddr)
        {
            CamNS244Ext.put_sNtpServerAddress_244(ACCESS_244, m_nNtpSvrIpAddr);
            // Storing an address also rewrites the port with NTPSERVER_DEF, so any other port set
            // on the camera is replaced.
            CamNS244Ext.put_ulPortNo_244(ACCESS_244, NTPSERVER_DEF);
            return true;
        }

        // -----------------------------------------------
        /// <summary>時刻合わせの形式を取得</summary>
        public static bool get_ucTimeDisp(ref int m_nFmtViewTime)
        {
            m_nFmtViewTime = CamNS244Ext.get_ucTimeDisp_244(ACCESS_244);
            return true;
        }

        /// <summary>時刻合わせの形式を設定</summary>
        public static bool put_ucTimeDisp(int m_nFmtViewTime)
        {
            CamNS244Ext.put_ucTimeDisp_244(ACCESS_244, m_nFmtViewTime);
            return true;
        }

        // -----------------------------------------------
        /// <summary>タイムゾーンを取得</summary>
        public static bool get_ucTimeZone(ref int m_nTimeZone)
        {
            // Example: a camera value of 9 is returned as 8, and put_ucTimeZone writes 8 back as
            // 9, so the two methods are inverses.
            m_nTimeZone = CamNS244Ext.get_ucTimeZone_244(ACCESS_244) - 1;     //カメラの場合は1～24なので合わせる
            return true;
        }

        /// <summary>タイムゾーンを設定</summary>
        public static bool put_ucTimeZone(int m_nTimeZone)
        {
            CamNS244Ext.put_ucTimeZone_244(ACCESS_244, m_nTimeZone + 1);  //カメラの場合は1～24なので合わせる
            return true;
        }

        // -----------------------------------------------
        /// <summary>画像圧縮をMPEGに設定するかどうか(JPEGにしてある)を取得</summary>
        public static bool get_uhMpegTransmit(ref bool m_nImageCompression)
        {
            // Any nonzero camera value reads as true, not just 1, while put_uhMpegTransmit only
            // writes 0 or 1.
            m_nImageCompression = ((CamNS244Ext.get_uhMpegTransmit_244(ACCESS_244) == 0) ? false : true);
            return true;
        }

        /// <summary>画像圧縮をMPEGに設定するかどうか(JPEGにしてある)を設定</summary>
        public static bool put_uhMpegTransmit(bool m_nImageCompression)
        {
            if (m_nImageCompression == false)
                CamNS244Ext.put_uhMpegTransmit_244(ACCESS_244, 0);  //JPEG
            else CamNS244Ext.put_uhMpegTransmit_244(ACCESS_244, 1);  //MPEG
            return true;
        }

        // -----------------------------------------------
        /// <summary>画像品質を取得</summary>共通と非共通
        public static bool get_uhImageQuality(ref int m_nImageQuality)
        {
            // The transmit mode picks the scale: JPEG mode returns the raw JPEG quality, while
            // MPEG mode maps MPEG qualities 1, 2 and 3 to 12, 11 and 10, above the JPEG range, so
            // one int covers both.
            if (CamNS244Ext.get_uhMpegTransmit_244(ACCESS_244) == 0) {
                
                m_nImageQuality = CamNS244Ext.get_uhJpegQuality_244(ACCESS_244);

            } else if (CamNS244Ext.get_uhMpegQuality_244(ACCESS_244) == 1) {
                
                m_nImageQuality = 12;
                
            } else if (CamNS244Ext.get_uhMpegQuality_244(ACCESS_244) == 2) {

                m_nImageQuality = 11;

            } else if (CamNS244Ext.get_uhMpegQuality_244(ACCESS_244) == 3) {

                m_nImageQuality = 10;

            } else return false;

            // The only non-true result in this class comes from the final else above, when MPEG
            // mode is on and the MPEG quality is not 1, 2 or 3; m_nImageQuality is then left
            // unchanged.
            return true;
        }


        /// <summary>画像品質を設定</summary>共通と非共通
        public static bool put_uhImageQuality(int m_nImageQuality)
        {
            // Values of 9 or less, negatives included, go to the JPEG quality; the transmit mode
            // is not changed here, so put_uhMpegTransmit decides which quality get_uhImageQuality
            // later reports.
            if (m_nImageQuality <= 9)
            {
                CamNS244Ext.put_uhJpegQuality_244(ACCESS_244, m_nImageQuality);
            }
            else
            {
                if (m_nImageQuality == 12)
                {
                    CamNS244Ext.put_uhMpegQuality_244(ACCESS_244, 1);
                }
                else if (m_nImageQuality == 11)
                {
                    CamNS244Ext.put_uhMpegQuality_244(ACCESS_244, 2);
                }
                else
                {
                    // Every value above 9 other than 11 and 12 lands here, so 10, and also 13 or
                    // 100, all store MPEG quality 3, which reads back as 10.
                    CamNS244Ext.put_uhMpegQuality_244(ACCESS_244, 3);
                }                
            }
            
            return true;
        }

        // -----------------------------------------------
        /// <summary>画像サイズを取得</summary>
        public static bool get_uhResolution(ref int m_nResolution)
        {
            int temp;
            //html用、mpeg用が統一してからh264用に見てもらえれば対応が楽になるかもしれない
            //先にできてしまったh264処理を変更するのは、ちょっと大変かなと思ったので、このようにしました
            if (CamNS244Ext.get_uhMpegTransmit_244(ACCESS_244) == 0) //jpeg = 0
            {
                // The resolution code is read from whichever encoder the transmit mode selects, so
                // the result follows the active stream.
                temp = CamNS244Ext.get_uhJpegResolution_244(ACCESS_244);
            }
            else
            {
                temp = CamNS244Ext.get_uhMpegResolution_244(ACCESS_244);
            }

            //sa側000=QVGA 001=VGA
            //245  1=VGA 2=QVGA
            if (temp == 2) m_nResolution = 0;
            else m_nResolution = 1;

            return true;
        }

        /// <summary>画像サイズを設定</summary>
        public static bool put_uhResolution(int m_nResolution)
        {
            //sa側000=QVGA 001=VGA
            //245  1=VGA 2=QVGA

            int temp;
            // Any nonzero input counts as 1: 0 stores camera code 2, and 1 or 5 stores code 1.
            if (m_nResolution != 0) temp = 1;
            else temp = 2;
            CamNS244Ext.put_uhJpegResolution_244(ACCESS_244, temp);
            // Both JPEG and MPEG resolutions are written, so get_uhResolution returns the same
            // value whichever mode is active later.
            CamNS244Ext.put_uhMpegResolution_244(ACCESS_244, temp);
            return true;
        }

        // -----------------------------------------------
        /// <summary>動画フレームレート(帯域)を取得</summary>
        public static bool get_uhMpegBandwidth(ref int m_nMpeg4MaxBitRate)
        {
            // Same offset of one as the time zone: a camera value of 3 reads as 2, and
            // put_uhMpegBandwidth adds the one back.
            m_nMpeg4MaxBitRate = CamNS244Ext.get_uhMpegBandwidth_244(ACCESS_244) - 1;
            return true;
        }

        /// <summary>動画フレームレート(帯域)を設定</summary>
        public static bool put_uhMpegBandwidth(int m_nMpeg4MaxBitRate)
        {
            CamNS244Ext.put_uhMpegBandwidth_244(ACCESS_244, m_nMpeg4MaxBitRate + 1);
            return true;
        }

        // -----------------------------------------------
        /// <summary>音声送信を取得</summary>
        public static bool get_ucUseVoice(ref int m_bEnableVoice)
        {
            // Passed through unchanged in both directions.
            m_bEnableVoice = CamNS244Ext.get_ucUseVoice_244(ACCESS_244);
            return true;
        }

        /// <summary>音声送信を設定</summary>
        public static bool put_ucUseVoice(int m_bEnableVoice)
        {
            CamNS244Ext.put_ucUseVoice_244(ACCESS_244, m_bEnableVoice);
            return true;
        }

        /// <summary>音声品質を取得</summary>
        public static bool get_ucAudioBitrate(ref int m_nVoiceBitRate)
        {
            // A nonzero camera value reads as 1, and put_ucAudioBitrate writes 1 as camera value
            // 2, so camera values 1 and 2 both read back as 1.
            m_nVoiceBitRate = ((CamNS244Ext.get_ucAudioBitrate_244(ACCESS_244) == 0) ? 0 : 1);
            return true;
        }

        /// <summary>音声品質を設定</summary>
        public static bool put_ucAudioBitrate(int m_nVoiceBitRate)
        {
            if (m_nVoiceBitRate == 0)
                CamNS244Ext.put_ucAudioBitrate_244(ACCESS_244, 0);  //G.726 16kbps
            else CamNS244Ext.put_ucAudioBitrate_244(ACCESS_244, 2);  //G.726 40kbps
            // The chosen index is logged through ssFileWrite after the camera value is written.
            SaCamStdafx2.ssFileWrite(-1, "m_nVoiceBitRate = [" + m_nVoiceBitRate + "]");
            return true;
        }

        /// <summary>マイク入力ボリュームを取得</summary>
        public static bool get_ucMikeSensitivity(ref int m_nMicInputVolume)
        {
            // Camera 3 maps to 0 and 2 to 1, and any other value, 1 included, to 2; the mapping is
            // reversed when writing, so 0, 1 and 2 round-trip.
            if (CamNS244Ext.get_ucMikeSensitivity_244(ACCESS_244) == 3)
                m_nMicInputVolume = 0;
            else m_nMicInputVolume = (CamNS244Ext.get_ucMikeSensitivity_244(ACCESS_244) != 2) ? 2 : 1;
            return true;
        }

        /// <summary>マイク入力ボリュームを設定</summary>
        public static bool put_ucMikeSensitivity(int m_nMicInputVolume)
        {
            // Any input other than 0 or 1, such as 2 or -1, stores camera value 1.
            if (m_nMicInputVolume == 0)
                CamNS244Ext.put_ucMikeSensitivity_244(ACCESS_244, 3);
            else if (m_nMicInputVolume == 1)
                CamNS244Ext.put_ucMikeSensitivity_244(ACCESS_244, 2);
            else CamNS244Ext.put_ucMikeSensitivity_244(ACCESS_244, 1);
            // The application value, not the camera value, is what is logged.
            SaCamStdafx2.ssFileWrite(-1, "m_nMicInputVolume = [" + m_nMicInputVolume + "]");
            return true;
        }

        /// <summary>マイク音声送信間隔を取得</summary>
        public static bool get_ucSendInterval(ref int m_nMicInputInterval)
        {
            m_nMicInputInterval = CamNS244Ext.get_ucSendInterval_244(ACCESS_244);
            return true;
        }

        /// <summary>マイク音声送信間隔を設定</summary>
        public static bool put_ucSendInterval(int m_nMicInputInterval)
        {
            // Passed through unchanged; no range check is made here.
            CamNS244Ext.put_ucSendInterval_244(ACCESS_244, m_nMicInputInterval);
            return true;
        }

        // -----------------------------------------------
        /// <summary>自動録画を取得</summary>
        public static bool get_ucVmdAlm(ref VmdAlarm m_VmdAlarm)
        {
            // Any nonzero camera value counts as enabled.
            m_VmdAlarm.Enable = (CamNS244Ext.get_ucVmdAlarm_244(ACCESS_244) != 0);
            return true;
        }

        /// <summary>自動録画を設定</summary>
        public static bool put_ucVmdAlm(VmdAlarm m_VmdAlarm)
        {

            // Enabling sets up only area 0 as the active area and clears areas 1 to 3; both
            // branches write sensitivity 2, so a caller cannot choose it here.
            if (m_VmdAlarm.Enable)   //自動録画有効
            {
                CamNS244Ext.put_ucVmdAlarm_244(ACCESS_244, 1);  //0:無効 1:有効
                CamNS244Ext.put_ucVmdSensitivity_244(ACCESS_244, 2);  //感度!!
                CamNS244Ext.put_VmdArea_rect_244(ACCESS_244, 0, "[0,0],[319,239]");  //場所はデフォルトとか場所から終点までLH244のライブラリが判断する
                CamNS244Ext.put_ucState_244(ACCESS_244, 0, 1);
                // Starts at 1 because area 0 was set just above; the four areas are indexed 0 to
                // 3.
                for (int i = 1; i < 4; i++)
                {
                    CamNS244Ext.put_VmdArea_rect_244(ACCESS_244, i, "[0,0],[0,0]");
                    CamNS244Ext.put_ucState_244(ACCESS_244, i, 0);
                }
            }
            else //自動録画無効
            {
                CamNS244Ext.put_ucVmdAlarm_244(ACCESS_244, 0);  //0:無効
                CamNS244Ext.put_ucVmdSensitivity_244(ACCESS_244, 2);  //感度
                // Disabling clears all four areas, 0 included, and sets their state to 0.
                for (int i = 0; i < 4; i++)
                {
                    CamNS244Ext.put_VmdArea_rect_244(ACCESS_244, i, "[0,0],[0,0]");
                    CamNS244Ext.put_ucState_244(ACCESS_244, i, 0);
                }
            }
            return true;

        }
        // -----------------------------------------------
        /// <summary>アラーム通知を設定</summary>
        public static bool put_ucOrigAlarm(DestinationAlarmIp m_DestinationAlarmIp)
        {
            // Alarm origination, the notice port and a retry count of 2 are written on every call,
            // whatever the per-destination flags say.
            CamNS244Ext.put_ucOrigAlarm_244(ACCESS_244, 1);  //1:有効
            CamNS244Ext.put_usNoticePort_244(ACCESS_244, NOTIFICATION_PORT);  //アラーム通知のポート番号
            CamNS244Ext.put_usRetryNum_244(ACCESS_244, 2);

            // Eight destination slots are written, so each of the three collections must have at
            // least eight entries or indexing throws.
            for (int i = 0; i < 8; i++)
            {
                //ここで、アラーム通知設定をコピー
                int temp;
                if (!m_DestinationAlarmIp.EnableAlarmCollection[i])
                {
                    temp = 0;
                }
                else
                {
                    temp = TRUE;
                }
                int ucAddSet = temp;
                CamNS244Ext.put_ucAddSet_244(ACCESS_244, i, ucAddSet);      //アラーム通知	0:無効 1:有効

                //診断機能
                int temp2;
                if (!m_DestinationAlarmIp.EnableDiagnosisCollection[i])
                {

                    temp2 = 0;

                }
                else
                {

                    temp2 = TRUE;

                }
                int ucIpDiagnosis = temp2;
                CamNS244Ext.put_ucIpDiagnosis_244(ACCESS_244, i, ucIpDiagnosis);               //診断機能	0:無効 1:有効
                // Example: alarm off and diagnosis on for slot 3 gives ucAddSet 0 and
                // ucIpDiagnosis 1, yet the address is still written, because it is cleared only
                // when both flags are off.
                if (!m_DestinationAlarmIp.EnableAlarmCollection[i] && !m_DestinationAlarmIp.EnableDiagnosisCollection[i])   //アラーム通知と診断機能の両方が無効ならアラーム設定は無し
                {
                    CamNS244Ext.put_sNoticeAddressE_244(ACCESS_244, i, "");
                }
                else
                {
                    // The stored IpAddr is cast to uint and turned into text by
                    // convertADDRtoString before it is stored as the slot's address.
                    CamNS244Ext.put_sNoticeAddressE_244(ACCESS_244, i, SaCamStdafx2.convertADDRtoString((uint)m_DestinationAlarmIp.NoticeIpCollection[i].IpAddr));
                }
                
            }
            return true;

        }

        // -----------------------------------------------
        /// <summary>更新間隔を取得</summary>
        public static bool get_ucRefreshInterval(ref int m_nRefreshInterval)
        {
            //この値は、アナログカメラからのデジタルカメラとしての仕様
            m_nRefreshInterval = CamNS244Ext.get_uhMpegIvop_244(ACCESS_244);
            // The getter returns the camera's uhMpegIvop value as it is.
            return true;
        }

        /// <summary>更新間隔を設定</summary>
        public static bool put_ucRefreshInterval(int m_nRefreshInterval)
        {
            //この値は、アナログカメラからのデジタルカメラとしての仕様
            CamNS244Ext.put_uhMpegIvop_244(ACCESS_244, 1);
            return true;
        }

        // -----------------------------------------------
        /// <summary>外付けSDカードを使用するかどうか</summary>
        public static bool get_bSDCardUsed(ref bool m_bSDCardUsed)
        {
            //この値は、アナログカメラからのデジタルカメラとしての仕様
            int temp = CamNS244Ext.get_uhSdcard_244(ACCESS_244);
            // Any nonzero camera value becomes TRUE, so the result is true exactly when the camera
            // value is nonzero.
            if (temp != 0)
            {
                temp = TRUE;
            }
            bool cast = false;
            if (temp != 0)
            {
                cast = true;
            }
            m_bSDCardUsed = cast;
            return true;
        }

        /// <summary>外付けSDカードを使用するかどうか</summary>
        public static bool put_bSDCardUsed(bool m_bSDCardUsed)
        {
            //この値は、アナログカメラからのデジタルカメラとしての仕様
            int temp;
            if (m_bSDCardUsed)
            {
                temp = TRUE;
            }
            else
            {
                temp = 0;
            }
            int cast = temp;
            // Only 0 or TRUE reach the camera.
            CamNS244Ext.put_uhSdcard_244(ACCESS_244, cast);
            return true;
        }

        // -----------------------------------------------
        /// <summary>通知領域を確保するためのSDカード使用量を取得(通知が残○GB未満になると通知しない)</summary>
        public static bool get_ubSDRemain(ref int m_nNotificationRemaining)
        {
            //この値は、アナログカメラからのデジタルカメラとしての仕様
            m_nNotificationRemaining = CamNS244Ext.get_uhNoticeRatio_244(ACCESS_244);
            return true;
        }

        /// <summary>通知領域を確保するためのSDカード使用量を設定(通知が残○GB未満になると通知しない)</summary>
        public static bool put_ubSDRemain(int m_nNotificationRemaining)
        {
            //この値は、アナログカメラからのデジタルカメラとしての仕様
            CamNS244Ext.put_uhNoticeRatio_244(ACCESS_244, NOTICE_RATIO_DEF);
            return true;
        }

        // -----------------------------------------------
        /// <summary>毎朝校訂かどうか</summary>
        public static bool get_ubTimeAdjust(ref int m_nTimeAdjust)
        {
            //この値は、アナログカメラからのデジタルカメラとしての仕様
            m_nTimeAdjust = CamNS244Ext.get_ucTimeRegulation_244(ACCESS_244);
            return true;
        }

        /// <summary>毎朝校訂かどうか</summary>
        public static bool put_ubTimeAdjust(int m_nTimeAdjust)
        {
            //この値は、アナログカメラからのデジタルカメラとしての仕様
            CamNS244Ext.put_ucTimeRegulation_244(ACCESS_244, m_nTimeAdjust);
            return true;
        }
        // -----------------------------------------------




    }
}
