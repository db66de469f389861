/*
 * Sets up camera properties for model number 116 on top of PropCameraSP509. Initialize applies
 * stream, multicast and motion-alarm defaults, the same values the v13 classes use, and then fills
 * a 17-step address lookup spread over two static tables. CamEvrAddrSizeGet treats its argument as
 * a step: 0 to 15 read the sixteen size-32 rows, 16 reads the single preset row, and 17 or more
 * return false. PropCameraSF438 and PropCameraSF448 inherit this setup and lookup unchanged,
 * overriding only ModelNo.
 */
using System.Net;

using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    public class PropCameraSW458 : PropCameraSP509
    {
        
        /// <summary>
        /// Sixteen rows of {address, size, 0}, shared statically by all instances and null until
        /// CamEvrAddrSizeSet runs.
        /// </summary>
        protected static int[,]  CAM_EVR_458_DAT;	        //	ＮＷｶﾒﾗ(３０～４５Ｆ機種EVR)ｱﾄﾞﾚｽ情報テーブル
        /// <summary>
        /// One row read for step 16, in the same layout as the table above.
        /// </summary>
        protected static int[,]  CAM_PRISET_458_DAT;        //	ＮＷｶﾒﾗ(３０～４５Ｆ機種EVR)ｱﾄﾞﾚｽ情報テーブル


        /// <summary>
        /// Fixed at 116, and the empty setter discards assignments. The subclasses in this document
        /// override the getter to report 117 and 118.
        /// </summary>
        public override int ModelNo
        {
            get { return 116; }
            set { } 
        }


        /// <summary>
        /// The code goes to the parent constructor unchanged; it does not affect ModelNo.
        /// </summary>
        public PropCameraSW458(int c) : base(c)
        {
            // Nothing to do
        }

        public PropCameraSW458() : base(ModelDef.CAMERA_INTERNAL_MODELCODE)
        {
            // Nothing to do
        }

        /// <summary>
        /// Runs the parent setup first, so every value below lands after the parent's own
        /// initialization. The same sequence is what SF438 and SF448 get.
        /// </summary>
        public override void Initialize(int modelNo)
        {
            base.Initialize(modelNo);
            // Stays false for the whole run of default assignments and is restored only after the
            // alarm settings.
            m_bInitialized = false;

            SetValue(PropCamera.ITEM_NO.PORT, 0);  				// ﾎﾟｰﾄ番号(ＮＵＭ7)へ0セット
            SetValue(PropCamera.ITEM_NO.LINE, 2);					// ﾗｲﾝ番号(ＮＵＭ7)へ2セット

            SetValue(PropCamera.ITEM_NO.SA_MPEG4_MAX_BIT_RATE, SystemAdmin.eSaMpeg4MaxBitRateKinds.kb128);					// ＭＰＥＧ４最大ビットレート(ＮＵＭ7)へ128kbpsセット
            SetValue(PropCamera.ITEM_NO.SA_MPEG_TRANSMISSION_PRIORITY, SystemAdmin.MpegTransmissionPriorityKinds.StandardPrioritySpeed);		// ＭＰＥＧ優先設定(ＮＵＭ7)へ標準優先スピードセット

            SetValue(PropCamera.ITEM_NO.SA_MPEG_FRAME_RATE, SystemAdmin.MpegFrameRateKinds.kInvoSeq);		// ＭＰＥＧフレームレート(ＮＵＭ7)へ秒間無制限セット

            SetValue(PropCamera.ITEM_NO.SA_IMAGE_QUAWLITY_MPEG1, SystemAdmin.eSaImageQualityKinds.kInv1);			// 画質設定(ＭＰＥＧ1)(ＮＵＭ7)へ「強」セット
                                          
            
            SetValue(PropCamera.ITEM_NO.SA_MPEG_REFRESH_CYCLE, SystemAdmin.eSaMpegRefreshCycles.kInv35);	// ＭＰＥＧリフレッシュ頻度(ＮＵＭ7)へ35セット

            SetValue(PropCamera.ITEM_NO.SA_MPEG_DELIVER_TYPE, SystemAdmin.eSaMpegDeliveryTypes.kUnicast);		// ＭＰＥＧ配信方法(ＮＵＭ7)へ送信先直接指定セット
            SetValue(PropCamera.ITEM_NO.SA_MPEG1_TRANMIT_PORTNO, 32004);                         // ＭＰＥＧ１送信ポート番号(ＮＵＭ7)へ32004セット
            SetValue(PropCamera.ITEM_NO.SA_MPEG1_CAPTURE_PORTNO, 33004);                         // ＭＰＥＧ１受信ポート(ＮＵＭ7)へ33004セット
            // ConvertIp turns the dotted text into bytes for the IPAddress that is stored.
            SetValue(PropCamera.ITEM_NO.SA_MPEG_MCAST_ADR, new IPAddress(ConvertIp.ToByteArray("239.192.0.20")));                  // マルチキャスト設定(ＮＵＭ7)へ239.192.0.20セット
            SetValue(PropCamera.ITEM_NO.SA_MPEG_MCAST_PORT, 37004);               				// マルチキャスト設定(ＮＵＭ7)へ37004セット
            SetValue(PropCamera.ITEM_NO.SA_MPEG_MCAST_TTL, 16);									// マルチキャストＴＴＬ(ＮＵＭ7)へ16セット

            SetValue(PropCamera.ITEM_NO.SA_MPEG4_MSK_DETECT, SystemAdmin.eSaOnOffKinds.Off);				// ＭＰＥＧ４マスキング機能設定(ＮＵＭ7)へOFFセット
            SetValue(PropCamera.ITEM_NO.SA_MPEG4_VMD_DETECT, SystemAdmin.eSaOnOffKinds.On);				// ＭＰＥＧ４動き検知機能設定(ＮＵＭ7)へONセット

            SetValue(PropCamera.ITEM_NO.SA_IMAGE_CAPTURE_SIZE, SystemAdmin.eSaImageCaptureSizeKinds.k320x240);	// キャプチャサイズ(ＮＵＭ7)へ320*240pixelセット
            // The second stream matches the first except for this 512 kbps ceiling and its
            // multicast group .21 instead of .20.
            SetValue(PropCamera.ITEM_NO.SA_MPEG4_MAX_BIT_RATE_2, SystemAdmin.eSaMpeg4MaxBitRateKinds.kb512);				// ＭＰＥＧ４第２最大ビットレート(ＮＵＭ7)へ512kbpsセット
            SetValue(PropCamera.ITEM_NO.SA_IMAGE_CAPTURE_SIZE, SystemAdmin.eSaImageCaptureSizeKinds.k320x240);	// キャプチャサイズ(ＮＵＭ7)へ320*240pixelセット

            SetValue(PropCamera.ITEM_NO.SA_MPEG_TRANSMISSION_PRIORITY_2, SystemAdmin.MpegTransmissionPriorityKinds.StandardPrioritySpeed);		// ＭＰＥＧ２優先設定(ＮＵＭ7)へ標準優先スピードセット
            SetValue(PropCamera.ITEM_NO.SA_MPEG_FRAME_RATE_2, SystemAdmin.MpegFrameRateKinds.kInvoSeq);		// ＭＰＥＧ２フレームレート(ＮＵＭ7)へ秒間無制限セット
            SetValue(PropCamera.ITEM_NO.SA_IMAGE_QUAWLITY_MPEG2, SystemAdmin.eSaImageQualityKinds.kInv1);			// 画質設定（ＭＰＥＧ2）(ＮＵＭ7)へ「強」セット
            SetValue(PropCamera.ITEM_NO.SA_MPEG_REFRESH_CYCLE_2, SystemAdmin.eSaMpegRefreshCycles.kInv35);	// ＭＰＥＧ２リフレッシュ頻度(ＮＵＭ7)へ35セット

            SetValue(PropCamera.ITEM_NO.SA_MPEG_DELIVER_TYPE_2, SystemAdmin.eSaMpegDeliveryTypes.kUnicast);		// ＭＰＥＧ配信方法(ＮＵＭ7)へ送信先直接指定セット
            SetValue(PropCamera.ITEM_NO.SA_MPEG2_TRANMIT_PORTNO, 32004);                         // ＭＰＥＧ２送信ポート番号(ＮＵＭ7)へ32004セット
            SetValue(PropCamera.ITEM_NO.SA_MPEG2_CAPTURE_PORTNO, 33004);                         // ＭＰＥＧ２受信ポート(ＮＵＭ7)へ33004セット
            SetValue(PropCamera.ITEM_NO.SA_MPEG_MCAST_ADR_2, new IPAddress(ConvertIp.ToByteArray("239.192.0.21")));                  // マルチキャスト設定(ＮＵＭ7)へ239.192.0.21セット
            SetValue(PropCamera.ITEM_NO.SA_MPEG_MCAST_PORT_2, 37004);               				// マルチキャスト設定(ＮＵＭ7)へ37004セット
            SetValue(PropCamera.ITEM_NO.SA_MPEG_MCAST_TTL_2, 16);									// マルチキャストＴＴＬ(ＮＵＭ7)へ16セット

            SetValue(PropCamera.ITEM_NO.SA_JPEG_SIZE, 0); // 画角(ＮＵＭ7)へ全体セット

            AlarmVmdArea alarm;

            // Counting both ends, these corners span 640 by 480 positions.
            alarm = new AlarmVmdArea(new System.Drawing.Point(0,0),new System.Drawing.Point(639,479));  
	        SetValue(PropCamera.ITEM_NO.SA_ALARM_VMD_AREA, 0, alarm);							// ｱﾗｰﾑ検知エリア設定(No8,1)へ(0.0)、(639.479)

	        SetValue(PropCamera.ITEM_NO.SA_ALARM_VMD_SENCE, 0, SystemAdmin.eSaDetectSensitiveKinds.Middlel);	// ｱﾗｰﾑ検知感度設定(No8,1)へ中セット

            // Set before AdjustProperties so the adjustment runs on the finished defaults.
            m_bInitialized = true;

            AdjustProperties();	// プロパティの調整
        
            // Comes after AdjustProperties. On a first call, the static tables are still null
            // during every earlier step.
            CamEvrAddrSizeSet(); 			// EVRでの各構造体のアドレスとサイズ
            
        }

        /// <summary>
        /// Builds new static arrays on each call, replacing them for every instance. Because the
        /// method is non-virtual, Initialize here always calls this version.
        /// </summary>
        public void CamEvrAddrSizeSet()
        {
            // Row n starts at 6784 + 32 × n with size 32, so the rows sit back to back from 6784
            // to 7295. For example, row 15 starts at 6784 + 480 = 7264.
            CAM_EVR_458_DAT = new int[16, 3] {      {       6784,   32,     0 },     // カメラ変換
                                { 	6816,   32,     0 },
                                { 	6848,   32,     0 },
                                { 	6880,   32,     0 },
                                { 	6912,   32,     0 },
                                { 	6944,   32,     0 },
                                { 	6976,   32,     0 },
                                { 	7008,   32,     0 },
                                { 	7040,   32,     0 },
                                { 	7072,   32,     0 },
                                { 	7104,   32,     0 },
                                { 	7136,   32,     0 },
                                { 	7168,   32,     0 },
                                { 	7200,   32,     0 },
                                { 	7232,   32,     0 },
                                { 	7264,   32,     0 } };

            // Address 644 formats as "0284" and size 2 as "02".
            CAM_PRISET_458_DAT = new int[1, 3] { 	{ 	644,    2,      0 } };
        }

        // EVRの各構造体のアドレスとサイズ求める処理　ＣｈａｎｇＣｃｔｌＴｂｌ();
        public bool CamEvrAddrSizeGet( int GetCamEvrProcCnt, ref string Addr, ref string Size )
        {
            // Steps 0 to 15 index the table directly. Negative steps also land here, and indexing
            // them throws IndexOutOfRangeException.
            if( GetCamEvrProcCnt < 16 )	{
                // X04 gives zero-padded upper-case hex: step 0 yields "1A80", and X02 turns size
                // 32 into "20".
                Addr = CAM_EVR_458_DAT[GetCamEvrProcCnt, 0].ToString("X04");
                Size = CAM_EVR_458_DAT[GetCamEvrProcCnt, 1].ToString("X02"); 
                return true;
            }else if( GetCamEvrProcCnt < 17 ){
                // Step 16 minus 16 gives row 0, the only preset row.
                int ArryCnt= GetCamEvrProcCnt-16;
                Addr = CAM_PRISET_458_DAT[ArryCnt, 0].ToString("X04");
                Size = CAM_PRISET_458_DAT[ArryCnt, 1].ToString("X02");
                return true;
            }
            // Step 17 and above return false, and Addr and Size keep their incoming values.
            return false;
        }
    }
}
