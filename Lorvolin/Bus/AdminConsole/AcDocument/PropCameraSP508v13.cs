/*
 * Extends the SP508 camera properties with fixed stream, multicast and motion-alarm defaults and a
 * small two-step address lookup. Initialize first runs the parent's setup. It then writes the
 * defaults while the initialized flag is cleared, sets the flag, calls AdjustProperties, and last
 * rebuilds two static one-row tables. CamEvrAddrSizeGet reads those tables by a step number and
 * returns address and size as hexadecimal strings. It therefore needs CamEvrAddrSizeSet to have
 * run first, which Initialize does at its end.
 */
using System.Net;

using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    public class PropCameraSP508v13 : PropCameraSP508
    {

        /// <summary>
        /// Static, so one copy is shared by every instance of this class. Its single row holds
        /// {address, size, 0}, and it stays null until CamEvrAddrSizeSet assigns it.
        /// </summary>
        protected static int[,] CAM_EXZOOM_509_DAT;  //    ＮＷｶﾒﾗ(EXZOOM,FOGAPA)アドレス情報テーブル
        /// <summary>
        /// Same layout as the table above; it serves step 1 of the lookup.
        /// </summary>
        protected static int[,] CAM_FOG_509_DAT;     //    ＮＷｶﾒﾗ(EXZOOM,FOGAPA)アドレス情報テーブル

		#region メソッド

        /// <summary>
        /// The parent's setup runs first, so every value below is applied after whatever the parent
        /// chain initialized.
        /// </summary>
        public override void Initialize(int modelNo)
        {
            base.Initialize(modelNo);
            // The flag stays false while all defaults below are written and is set back to true
            // only after the last one.
            m_bInitialized = false;

            SetValue(PropCamera.ITEM_NO.PORT, 0);                            // ﾎﾟｰﾄ番号(ＮＵＭ7)へ0セット
            SetValue(PropCamera.ITEM_NO.LINE, 2);                            // ﾗｲﾝ番号(ＮＵＭ7)へ2セット

            SetValue(PropCamera.ITEM_NO.SA_MPEG4_MAX_BIT_RATE, SystemAdmin.eSaMpeg4MaxBitRateKinds.kb128);                    // ＭＰＥＧ４最大ビットレート(ＮＵＭ7)へ128kbpsセット
            SetValue(PropCamera.ITEM_NO.SA_MPEG_TRANSMISSION_PRIORITY, SystemAdmin.MpegTransmissionPriorityKinds.StandardPrioritySpeed);        // ＭＰＥＧ優先設定(ＮＵＭ7)へ標準優先スピードセット

            SetValue(PropCamera.ITEM_NO.SA_MPEG_FRAME_RATE, SystemAdmin.MpegFrameRateKinds.kInvoSeq);       // ＭＰＥＧフレームレート(ＮＵＭ7)へ秒間無制限セット

            SetValue(PropCamera.ITEM_NO.SA_IMAGE_QUAWLITY_MPEG1, SystemAdmin.eSaImageQualityKinds.kInv1);          // 画質設定(ＭＰＥＧ1)(ＮＵＭ7)へ「強」セット


            SetValue(PropCamera.ITEM_NO.SA_MPEG_REFRESH_CYCLE, SystemAdmin.eSaMpegRefreshCycles.kInv35);   // ＭＰＥＧリフレッシュ頻度(ＮＵＭ7)へ35セット

            SetValue(PropCamera.ITEM_NO.SA_MPEG_DELIVER_TYPE, SystemAdmin.eSaMpegDeliveryTypes.kUnicast);       // ＭＰＥＧ配信方法(ＮＵＭ7)へ送信先直接指定セット
            SetValue(PropCamera.ITEM_NO.SA_MPEG1_TRANMIT_PORTNO, 32004);                         // ＭＰＥＧ１送信ポート番号(ＮＵＭ7)へ32004セット
            SetValue(PropCamera.ITEM_NO.SA_MPEG1_CAPTURE_PORTNO, 33004);                         // ＭＰＥＧ１受信ポート(ＮＵＭ7)へ33004セット
            // ConvertIp turns the dotted text into bytes and IPAddress wraps them, so the stored
            // value is an IPAddress object, not a string.
            SetValue(PropCamera.ITEM_NO.SA_MPEG_MCAST_ADR, new IPAddress(ConvertIp.ToByteArray("239.192.0.20")));                  // マルチキャスト設定(ＮＵＭ7)へ239.192.0.20セット
            SetValue(PropCamera.ITEM_NO.SA_MPEG_MCAST_PORT, 37004);                               // マルチキャスト設定(ＮＵＭ7)へ37004セット
            SetValue(PropCamera.ITEM_NO.SA_MPEG_MCAST_TTL, 16);                                  // マルチキャストＴＴＬ(ＮＵＭ7)へ16セット

            SetValue(PropCamera.ITEM_NO.SA_MPEG4_MSK_DETECT, SystemAdmin.eSaOnOffKinds.Off);             // ＭＰＥＧ４マスキング機能設定(ＮＵＭ7)へOFFセット
            SetValue(PropCamera.ITEM_NO.SA_MPEG4_VMD_DETECT, SystemAdmin.eSaOnOffKinds.On);             // ＭＰＥＧ４動き検知機能設定(ＮＵＭ7)へONセット

            SetValue(PropCamera.ITEM_NO.SA_IMAGE_CAPTURE_SIZE, SystemAdmin.eSaImageCaptureSizeKinds.k320x240); // キャプチャサイズ(ＮＵＭ7)へ320*240pixelセット
            // The second-stream items below match the first-stream ones except for the 512 kbps
            // bit-rate ceiling (128 above) and the multicast group ending in .21 instead of .20.
            SetValue(PropCamera.ITEM_NO.SA_MPEG4_MAX_BIT_RATE_2, SystemAdmin.eSaMpeg4MaxBitRateKinds.kb512);             // ＭＰＥＧ４第２最大ビットレート(ＮＵＭ7)へ512kbpsセット
            SetValue(PropCamera.ITEM_NO.SA_IMAGE_CAPTURE_SIZE, SystemAdmin.eSaImageCaptureSizeKinds.k320x240); // キャプチャサイズ(ＮＵＭ7)へ320*240pixelセット

            SetValue(PropCamera.ITEM_NO.SA_MPEG_TRANSMISSION_PRIORITY_2, SystemAdmin.MpegTransmissionPriorityKinds.StandardPrioritySpeed);        // ＭＰＥＧ２優先設定(ＮＵＭ7)へ標準優先スピードセット
            SetValue(PropCamera.ITEM_NO.SA_MPEG_FRAME_RATE_2, SystemAdmin.MpegFrameRateKinds.kInvoSeq);       // ＭＰＥＧ２フレームレート(ＮＵＭ7)へ秒間無制限セット
            SetValue(PropCamera.ITEM_NO.SA_IMAGE_QUAWLITY_MPEG2, SystemAdmin.eSaImageQualityKinds.kInv1);          // 画質設定（ＭＰＥＧ2）(ＮＵＭ7)へ「強」セット
            SetValue(PropCamera.ITEM_NO.SA_MPEG_REFRESH_CYCLE_2, SystemAdmin.eSaMpegRefreshCycles.kInv35);   // ＭＰＥＧ２リフレッシュ頻度(ＮＵＭ7)へ35セット

            SetValue(PropCamera.ITEM_NO.SA_MPEG_DELIVER_TYPE_2, SystemAdmin.eSaMpegDeliveryTypes.kUnicast);       // ＭＰＥＧ配信方法(ＮＵＭ7)へ送信先直接指定セット
            SetValue(PropCamera.ITEM_NO.SA_MPEG2_TRANMIT_PORTNO, 32004);                         // ＭＰＥＧ２送信ポート番号(ＮＵＭ7)へ32004セット
            SetValue(PropCamera.ITEM_NO.SA_MPEG2_CAPTURE_PORTNO, 33004);                         // ＭＰＥＧ２受信ポート(ＮＵＭ7)へ33004セット
            SetValue(PropCamera.ITEM_NO.SA_MPEG_MCAST_ADR_2, new IPAddress(ConvertIp.ToByteArray("239.192.0.21")));                  // マルチキャスト設定(ＮＵＭ7)へ239.192.0.21セット
            SetValue(PropCamera.ITEM_NO.SA_MPEG_MCAST_PORT_2, 37004);                               // マルチキャスト設定(ＮＵＭ7)へ37004セット
            SetValue(PropCamera.ITEM_NO.SA_MPEG_MCAST_TTL_2, 16);                                  // マルチキャストＴＴＬ(ＮＵＭ7)へ16セット

            SetValue(PropCamera.ITEM_NO.SA_JPEG_SIZE, 0); // 画角(ＮＵＭ7)へ全体セット

            AlarmVmdArea alarm;

            // The corners (0,0) and (639,479) take in 640 by 480 positions when both ends are
            // counted.
            alarm = new AlarmVmdArea(new System.Drawing.Point(0, 0), new System.Drawing.Point(639, 479));
            SetValue(PropCamera.ITEM_NO.SA_ALARM_VMD_AREA, 0, alarm);                           // ｱﾗｰﾑ検知エリア設定(No8,1)へ(0.0)、(639.479)

            SetValue(PropCamera.ITEM_NO.SA_ALARM_VMD_SENCE, 0, SystemAdmin.eSaDetectSensitiveKinds.Middlel); // ｱﾗｰﾑ検知感度設定(No8,1)へ中セット

            // AdjustProperties runs only after this point, so it sees the full set of defaults
            // with the object marked initialized.
            m_bInitialized = true;

            AdjustProperties(); // プロパティの調整

            // The tables are filled after AdjustProperties. On a first Initialize, nothing called
            // earlier in this method can rely on them being present.
            CamEvrAddrSizeSet();             // EVRでの各構造体のアドレスとサイズ

        }

        /// <summary>
        /// Replaces both static tables with new arrays on each call. One instance's Initialize
        /// therefore refreshes the tables for all instances, always with the same literal contents.
        /// </summary>
        public void CamEvrAddrSizeSet()
        {

            // CamEvrAddrSizeGet formats 552 as "0228" and size 2 as "02".
            CAM_EXZOOM_509_DAT = new int[1, 3]{     { 	552,    2,      0 } };

            // 763 formats as "02FB".
            CAM_FOG_509_DAT = new int[1, 3] {     { 	763,    2,      0 } };

        }

        // EVRの各構造体のアドレスとサイズ求める処理　ＣｈａｎｇＣｃｔｌＴｂｌ();
        public bool CamEvrAddrSizeGet( int GetCamEvrProcCnt, ref string Addr, ref string Size )
        {

            // Step 0 reads the EXZOOM row and step 1 the FOG row. A step of 2 or more returns
            // false. A negative step also lands here, and indexing row -1 throws
            // IndexOutOfRangeException.
            if( GetCamEvrProcCnt < 1 )	// ＥＸＺＯＯＭ
            {
                // X04 gives at least four upper-case hex digits with zero padding. X02 gives at
                // least two, so size 2 becomes "02".
                Addr = CAM_EXZOOM_509_DAT[GetCamEvrProcCnt, 0].ToString("X04");
                Size = CAM_EXZOOM_509_DAT[GetCamEvrProcCnt, 1].ToString("X02"); 
                return true;

            }else if( GetCamEvrProcCnt < 2 ){	// FOGAPA
                // Shifts step 1 down to row 0 of the FOG table: 1 - 1 = 0.
                int ArryCnt= GetCamEvrProcCnt-1;
                Addr = CAM_FOG_509_DAT[ArryCnt, 0].ToString("X04");
                Size = CAM_FOG_509_DAT[ArryCnt, 1].ToString("X02");
                return true;
            }
            // On false, Addr and Size keep whatever values the caller passed in.
            return false;
        }

		#endregion
    }
}
