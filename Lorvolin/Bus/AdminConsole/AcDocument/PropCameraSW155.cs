/*
 * Holds the property set for one camera model on top of an inherited property class. It supplies
 * the model's default device values, the allowed-value lists stored per model, and one
 * attribute-table entry. It also rebuilds option lists that depend on other settings and resets
 * any current value that falls outside its rebuilt list. Initialize writes defaults while the
 * initialized flag is false, then sets the flag, runs the adjustment and fills a shared one-row
 * register table. CamEvrAddrSizeGet reads that table, so Initialize or CamEvrAddrSizeSet must run
 * before it. CreatePropertyOptions copies several second-stream option lists from first-stream
 * entries, so the order of its steps decides which lists those copies get.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Lorvolin.Bus.AdminConsole.AcCommon;
using System.Windows.Forms;
using System.Net;
using System.Drawing;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// Takes its storage and helpers from PropCameraNF302Latest and fixes the model to SW155. It
    /// overrides Initialize, CreatePropertyOptions, CreatePropertyAttributeTable and
    /// AdjustProperties. Each override calls the base version first and then replaces or adds
    /// entries, so this model's values take precedence over the inherited ones.
    /// </summary>
    public class PropCameraSW155 : PropCameraNF302Latest
    {
	/// <summary>
	/// This table is static, so every instance shares it. It stays null until CamEvrAddrSizeSet
	/// runs. Each call to Initialize, on any instance, assigns it again. Each row holds three ints,
	/// and CamEvrAddrSizeGet reads only columns 0 and 1.
	/// </summary>
	protected static int[, ] CAM_EXZOOM_155_DAT;

        #region I/F of SetCamera

        /// <summary>
        /// The getter always returns the SW155 enum value. Every m_OptionsByModel lookup in this
        /// class casts it back to SystemAdmin.ModelCamera, so each instance reads and writes the
        /// SW155 entry of that per-model store.
        /// </summary>
        public override int ModelNo
        {
            get { return (int)(SystemAdmin.ModelCamera.SW155); }
            // The setter discards anything assigned to it, so ModelNo keeps reporting SW155
            // whatever a caller sets.
            set { }
        }

        /// <summary>
        /// Passes the caller's c unchanged to the base constructor, together with the fixed SW155
        /// model number.
        /// </summary>
        public PropCameraSW155(int c)
            : base(c, (int)(SystemAdmin.ModelCamera.SW155))
        {
        }
        /// <summary>
        /// Same as the other constructor, but passes 1 as the first base argument.
        /// </summary>
        public PropCameraSW155()
            : base(1, (int)(SystemAdmin.ModelCamera.SW155))
        {
        }
       /// <summary>
       /// Applies the base defaults for modelNo, then overwrites them with this model's values for
       /// both MPEG streams, the JPEG output and motion-detection area 0. It then runs the
       /// dependent-option adjustment and fills the shared register table. The defaults are chosen
       /// to fit the rebuilt lists: for example, internet mode Off leaves Unicast valid in the full
       /// delivery list, and 640x480 is in the two-entry MPEG resolution list.
       /// </summary>
       public  override void Initialize(int modelNo)
        {
            base.Initialize(modelNo);
            // The flag is cleared after the base call and stays false until every value below has
            // been written. It is set to true only at the end of that block.
            m_bInitialized = false;
            // Stream 1 settings: the capture mode, a 640x480 size, an 8M maximum bit rate, image
            // priority, 30 fps, quality M, a 2-second refresh cycle and unicast delivery.
            SetValue((int)DevPropNames.Sa_ImageCaptureMode, (int)SystemAdmin.eSaImageCaptureModeKinds.TypeImageTransmit);
            SetValue((int)DevPropNames.Sa_ImageCaptureSize, (int)SystemAdmin.eSaImageCaptureSizeKinds.ImageCaptureSize640x480);
            SetValue((int)DevPropNames.Sa_Mpeg4MaxBitRate, (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Mpeg4MaxBitRate8M);
            SetValue((int)DevPropNames.Sa_MpegTransmissionPriority, (int)SystemAdmin.MpegTransmissionPriorityKinds.ImagePriority);
            SetValue((int)DevPropNames.Sa_MpegFrameRate, (int)SystemAdmin.MpegFrameRateKinds.FrameRate30);
            SetValue((int)DevPropNames.Sa_ImageQuality, (int)SystemAdmin.eSaImageQualityKinds.M);
            SetValue((int)DevPropNames.Sa_MpegRefreshCycle, (int)SystemAdmin.eSaMpegRefreshCycles.Mpeg2sec);
            SetValue((int)DevPropNames.Sa_MpegDeliveryType, (int)SystemAdmin.eSaMpegDeliveryTypes.TypeUnicast);
            // Stream 1 and stream 2 use the same unicast image port (32004), unicast audio port
            // (33004), multicast port (37004) and TTL (16). Only the multicast addresses differ,
            // ending in .20 and .21.
            SetValue((int)DevPropNames.Sa_MpegUnicastImagePortNo, 32004);
            SetValue((int)DevPropNames.Sa_MpegUnicastAudioPortNo, 33004);
            // ConvertIp.ToByteArray turns the dotted string into the bytes from which IPAddress is
            // built.
            SetValue((int)DevPropNames.Sa_MpegMulticastAddress, new System.Net.IPAddress(ConvertIp.ToByteArray("239.192.0.20")));
            SetValue((int)DevPropNames.Sa_MpegMulticastPortNo, 37004);
            SetValue((int)DevPropNames.Sa_MpegMulticastTtl, 16);
            // JPEG sending is On and internet mode is Off. The 640x480 JPEG resolution set next is
            // in both JPEG lists that AdjustProperties can build, so it is not reset whichever
            // capture mode applies.
            SetValue((int)DevPropNames.Sa_JpegSend, (int)SystemAdmin.eSaOnOffKinds.OnOffOn);
            SetValue((int)DevPropNames.Sa_MpegInternetMode, (int)SystemAdmin.eSaOnOffKinds.OnOffOff);
            SetValue((int)DevPropNames.Sa_JpegResolution, (int)SystemAdmin.eSaImageCaptureSizeKinds.ImageCaptureSize640x480);
            // From here the settings are for stream 2. They mirror stream 1, except the maximum
            // bit rate is 3M instead of 8M.
            SetValue((int)DevPropNames.Sa_Mpeg4MaxBitRate2, (int)SystemAdmin.eSaMpeg4MaxBitRateKinds.Mpeg4MaxBitRate3M);
            SetValue((int)DevPropNames.Sa_MpegResolution, (int)SystemAdmin.eSaImageCaptureSizeKinds.ImageCaptureSize640x480);
            SetValue((int)DevPropNames.Sa_MpegTransmissionPriority2, (int)SystemAdmin.MpegTransmissionPriorityKinds.ImagePriority);
            SetValue((int)DevPropNames.Sa_MpegFrameRate2, (int)SystemAdmin.MpegFrameRateKinds.FrameRate30);
            SetValue((int)DevPropNames.Sa_ImageQuality2, (int)SystemAdmin.eSaImageQualityKinds.M);
            SetValue((int)DevPropNames.Sa_MpegRefreshCycle2, (int)SystemAdmin.eSaMpegRefreshCycles.Mpeg2sec);
            SetValue((int)DevPropNames.Sa_MpegDeliveryType2, (int)SystemAdmin.eSaMpegDeliveryTypes.TypeUnicast);
            SetValue((int)DevPropNames.Sa_MpegUnicastImagePortNo2, 32004);
            SetValue((int)DevPropNames.Sa_MpegUnicastAudioPortNo2, 33004);
            SetValue((int)DevPropNames.Sa_MpegMulticastAddress2, new System.Net.IPAddress(ConvertIp.ToByteArray("239.192.0.21")));
            SetValue((int)DevPropNames.Sa_MpegMulticastPortNo2, 37004);
            SetValue((int)DevPropNames.Sa_MpegMulticastTtl2, 16);

            // The corners (0,0) and (639,479) are inclusive pixel indices. They span 640 by 480
            // pixels, so area 0 covers the whole 640x480 frame.
            Point LocationVmdArea2 = new Point(639, 479);
            Point LocationVmdArea1 = new Point(0, 0);
            // The extra 0 argument selects index 0 of the indexed VMD-area property. Only that
            // area, and its sensitivity on the next line, get a default here.
            SetValue((int)DevPropNames.Alarm_VmdArea, 0, new AlarmVmdArea( LocationVmdArea1, LocationVmdArea2));
            // Sensitivity level 08 is the eighth of the 15 levels offered in
            // CreatePropertyOptions, so the default is inside that list.
            SetValue((int)DevPropNames.Alarm_Vmdarea_DetectSensitive, 0, (int)SystemAdmin.eSaDetectSensitiveKinds.DetectSensitiveVery08);
            // Every default has been written at this point.
            m_bInitialized = true;

            // This runs after the flag is set and after all defaults are in place, so the option
            // lists it derives are built from these values rather than the base defaults.
            AdjustProperties();
	// Fills the shared table last. Until this line has run once on some instance,
	// CAM_EXZOOM_155_DAT is null.
	CamEvrAddrSizeSet();
        }
	/// <summary>
	/// CAM_EXZOOM_155_DATの初期化
	/// </summary>
	public void CamEvrAddrSizeSet()
	{
		// This is a single row: an address word, a size value of 1 and a third value of 0. Because
		// the row count is 1, CamEvrAddrSizeGet accepts only step index 0.
		CAM_EXZOOM_155_DAT = new int[,] { { 0x0000023C, 0x01, 0x00000000 } };
	}
	/// <summary>
	/// コマンド生成処理
	/// </summary>
	/// <param name="GetCamEvrProcCnt">コマンドを生成するための処理回数</param>
	/// <param name="Addr">カメラレジスタのアドレス</param>
	/// <param name="Size">カメラレジスタのサイズ</param>
	/// <returns>TRUE:実行</returns>
	public Boolean CamEvrAddrSizeGet(int GetCamEvrProcCnt, ref string Addr, ref string Size)
	{
		// The table has one row, so this test passes only for index 0, the one row present. For
		// example, with GetCamEvrProcCnt 0 the method fills both strings and returns true. With 1
		// or more it returns false and leaves Addr and Size as the caller passed them, which tells
		// the caller there is no further command to build.
		if (GetCamEvrProcCnt < 1)
		{
			// The address column is narrowed to short before formatting. The value 0x0000023C fits
			// in 16 bits, so the cast keeps it intact.
			Addr = SaCamStdafx2.__hex_box((short)CAM_EXZOOM_155_DAT[GetCamEvrProcCnt, 0]);
			// The size column is narrowed to sbyte before formatting. The stored value 0x01 fits,
			// so the cast keeps it as 1.
			Size = SaCamStdafx2.__hex_box((sbyte)CAM_EXZOOM_155_DAT[GetCamEvrProcCnt, 1]);
			return true;
		}

		// Reached for every step index from 1 upward, with both out strings untouched.
		return false;
	}

        /// <summary>
        /// Adds this model's allowed-value lists to the per-model option store on top of what the
        /// base created. Each list is wrapped in a ReadOnlyCollection. For an existing key it
        /// replaces the entry, otherwise it adds one. Second-stream keys mostly receive the same
        /// collection object as their first-stream key, so the two streams share one list instance.
        /// </summary>
        protected override void CreatePropertyOptions()
        {

            // The base must run first. It populates the entries that the copy steps below read,
            // such as MpegSend, MpegInternetMode, MpegResolution and MpegQuality. If any of those
            // keys were missing, those copy steps would fail on lookup.
            base.CreatePropertyOptions();

            //-------------------------------------------------------------
            // JpegImageCaptureMode（デバイスプロパティ番号 ：58 ）1:Jpeg画像送出モード、2:Mjpeg画像送出モード

            List<int> OptionJpegImageCaptureMode = new List<int>();
            // JPEG capture mode offers two values, Jpeg and Mjpeg. AdjustProperties later tests
            // for Jpeg and treats every other value as the second resolution set.
            OptionJpegImageCaptureMode.Add((int)(SystemAdmin.eSaJpegImageCaptureModeKinds.TypeJpeg));
            OptionJpegImageCaptureMode.Add((int)(SystemAdmin.eSaJpegImageCaptureModeKinds.TypeMjpeg));
            // Each ContainsKey test chooses between replacing an entry the base already created
            // and adding a new one. Either way, this model ends up with exactly the list built
            // here.
            if (true == m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.JpegImageCaptureMode))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.JpegImageCaptureMode] = new ReadOnlyCollection<int>(OptionJpegImageCaptureMode);
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.JpegImageCaptureMode, new ReadOnlyCollection<int>(OptionJpegImageCaptureMode));
            }
            //-------------------------------------------------------------

            //-------------------------------------------------------------
            // ImgCmnImageCompression（デバイスプロパティ番号 ：68 ）0:H.264、4:JPEG、5:MJPEG

            List<int> OptionImgCmnImageCompression = new List<int>();
            // Three compression choices, added in the order Mpeg4, Jpeg, Mjpeg. The option list
            // keeps that order.
            OptionImgCmnImageCompression.Add((int)(SystemAdmin.eSaImageKindKinds.TypeMpeg4));
            OptionImgCmnImageCompression.Add((int)(SystemAdmin.eSaImageKindKinds.TypeJpeg));
            OptionImgCmnImageCompression.Add((int)(SystemAdmin.eSaImageKindKinds.TypeMjpeg));
            if (true == m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.ImgCmnImageCompression))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.ImgCmnImageCompression] = new ReadOnlyCollection<int>(OptionImgCmnImageCompression);
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.ImgCmnImageCompression, new ReadOnlyCollection<int>(OptionImgCmnImageCompression));
            }
            //-------------------------------------------------------------

            //-------------------------------------------------------------
            // MpegTransmissionPriority（デバイスプロパティ番号 ：80 ）0:フレームレート優先、1:画質優先

            List<int> OptionMpegTransmissionPriority = new List<int>();
            // This entry is written before MpegTransmissionPriority2 is copied further down. That
            // order is why stream 2 receives these two values and not a base list.
            OptionMpegTransmissionPriority.Add((int)(SystemAdmin.MpegTransmissionPriorityKinds.FramePriority));
            OptionMpegTransmissionPriority.Add((int)(SystemAdmin.MpegTransmissionPriorityKinds.ImagePriority));
            if (true == m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegTransmissionPriority))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegTransmissionPriority] = new ReadOnlyCollection<int>(OptionMpegTransmissionPriority);
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.MpegTransmissionPriority, new ReadOnlyCollection<int>(OptionMpegTransmissionPriority));
            }

            //-------------------------------------------------------------

            //-------------------------------------------------------------
            // MpegFramerate（デバイスプロパティ番号 ：84 ）7:30fps

            List<int> OptionMpegFramerate = new List<int>();
            // The frame rates are stored in the order added (1, 5, 10, 15, 30, 2, 3, 20), not in
            // ascending order. Any consumer that lists them shows this order. MpegFramerate2 later
            // copies this same collection.
            OptionMpegFramerate.Add((int)(SystemAdmin.MpegFrameRateKinds.FrameRate1));
            OptionMpegFramerate.Add((int)(SystemAdmin.MpegFrameRateKinds.FrameRate5));
            OptionMpegFramerate.Add((int)(SystemAdmin.MpegFrameRateKinds.FrameRate10));
            OptionMpegFramerate.Add((int)(SystemAdmin.MpegFrameRateKinds.FrameRate15));
            OptionMpegFramerate.Add((int)(SystemAdmin.MpegFrameRateKinds.FrameRate30));
            OptionMpegFramerate.Add((int)(SystemAdmin.MpegFrameRateKinds.FrameRate2));
            OptionMpegFramerate.Add((int)(SystemAdmin.MpegFrameRateKinds.FrameRate3));
            OptionMpegFramerate.Add((int)(SystemAdmin.MpegFrameRateKinds.FrameRate20));
            if (true == m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegFramerate))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegFramerate] = new ReadOnlyCollection<int>(OptionMpegFramerate);
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.MpegFramerate, new ReadOnlyCollection<int>(OptionMpegFramerate));
            }

            //-------------------------------------------------------------

            //-------------------------------------------------------------
            // MpegBandwidth（デバイスプロパティ番号 ：74 ）画質・min
            //   =
            // MpegQuality（デバイスプロパティ番号 ：75 ）画質・max

            List<int> OptionMpegBandwidth = new List<int>();
            // Eleven quality levels, M first and then A through J.
            OptionMpegBandwidth.Add((int)(SystemAdmin.eSaImageQualityKinds.M));
            OptionMpegBandwidth.Add((int)(SystemAdmin.eSaImageQualityKinds.A));
            OptionMpegBandwidth.Add((int)(SystemAdmin.eSaImageQualityKinds.B));
            OptionMpegBandwidth.Add((int)(SystemAdmin.eSaImageQualityKinds.C));
            OptionMpegBandwidth.Add((int)(SystemAdmin.eSaImageQualityKinds.D));
            OptionMpegBandwidth.Add((int)(SystemAdmin.eSaImageQualityKinds.E));
            OptionMpegBandwidth.Add((int)(SystemAdmin.eSaImageQualityKinds.F));
            OptionMpegBandwidth.Add((int)(SystemAdmin.eSaImageQualityKinds.G));
            OptionMpegBandwidth.Add((int)(SystemAdmin.eSaImageQualityKinds.H));
            OptionMpegBandwidth.Add((int)(SystemAdmin.eSaImageQualityKinds.I));
            OptionMpegBandwidth.Add((int)(SystemAdmin.eSaImageQualityKinds.J));
            // This is assigned straight through the indexer, without the ContainsKey test used
            // elsewhere. AdjustProperties later overwrites this key with a bit-rate list whenever
            // bandwidth, resolution and priority are supported. It is then rebuilt from the
            // current resolution and priority rather than kept as this quality list.
            m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegBandwidth] = new ReadOnlyCollection<int>(OptionMpegBandwidth);

            //-------------------------------------------------------------

            //-------------------------------------------------------------
            // MpegSend2（デバイスプロパティ番号 ：89 ）
            if (true == m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegSend2))
            {
                // The stream-2 entry becomes the same collection object the base stored for
                // MpegSend. It is a reference to the current entry, read at this moment.
                m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegSend2] = m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegSend];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.MpegSend2, m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegSend]);
            }

            //-------------------------------------------------------------

            //-------------------------------------------------------------
            // MpegInternetMode2（デバイスプロパティ番号 ：90 ）
            if (true == m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegInternetMode2))
            {
                // Stream 2's internet mode shares the first stream's option list as it stands at
                // this point.
                m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegInternetMode2] = m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegInternetMode];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.MpegInternetMode2, m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegInternetMode]);
            }

            //-------------------------------------------------------------

            //-------------------------------------------------------------
            // MpegResolution2（デバイスプロパティ番号 ：91 ）
            //   =
            // MpegResolution（デバイスプロパティ番号 ：66 ）

            if (true == m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegResolution2))
            {
                // This copies the MpegResolution list as it stands right after the base call.
                // AdjustProperties later stores a new two-entry list under MpegResolution, and
                // that replacement does not reach this stream-2 entry, which keeps the earlier
                // object.
                m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegResolution2] = m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegResolution];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.MpegResolution2, m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegResolution]);
            }

            //-------------------------------------------------------------
            // MpegBandwidth2（デバイスプロパティ番号 ：93 ）帯域制限

            List<int> OptionMpegBandwidth2 = new List<int>();
            // Stream 2 gets twelve bit-rate steps, from 128K to 8M, plus Nolimit. AdjustProperties
            // rebuilds this key, offering Nolimit only when stream 2 has image priority and stream
            // 1 is not already at Nolimit.
            OptionMpegBandwidth2.Add((int)(SystemAdmin.eSaMpeg4MaxBitRateKinds.Mpeg4MaxBitRate128K));
            OptionMpegBandwidth2.Add((int)(SystemAdmin.eSaMpeg4MaxBitRateKinds.Mpeg4MaxBitRate256K));
            OptionMpegBandwidth2.Add((int)(SystemAdmin.eSaMpeg4MaxBitRateKinds.Mpeg4MaxBitRate512K));
            OptionMpegBandwidth2.Add((int)(SystemAdmin.eSaMpeg4MaxBitRateKinds.Mpeg4MaxBitRate1M));
            OptionMpegBandwidth2.Add((int)(SystemAdmin.eSaMpeg4MaxBitRateKinds.Mpeg4MaxBitRate2M));
            OptionMpegBandwidth2.Add((int)(SystemAdmin.eSaMpeg4MaxBitRateKinds.Mpeg4MaxBitRate3M));
            OptionMpegBandwidth2.Add((int)(SystemAdmin.eSaMpeg4MaxBitRateKinds.Mpeg4MaxBitRate4M));
            OptionMpegBandwidth2.Add((int)(SystemAdmin.eSaMpeg4MaxBitRateKinds.Mpeg4MaxBitRate5M));
            OptionMpegBandwidth2.Add((int)(SystemAdmin.eSaMpeg4MaxBitRateKinds.Mpeg4MaxBitRate6M));
            OptionMpegBandwidth2.Add((int)(SystemAdmin.eSaMpeg4MaxBitRateKinds.Mpeg4MaxBitRate7M));
            OptionMpegBandwidth2.Add((int)(SystemAdmin.eSaMpeg4MaxBitRateKinds.Mpeg4MaxBitRate8M));
            OptionMpegBandwidth2.Add((int)(SystemAdmin.eSaMpeg4MaxBitRateKinds.Mpeg4MaxBitRateNolimit));

            if (true == m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegBandwidth2))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegBandwidth2] = new ReadOnlyCollection<int>(OptionMpegBandwidth2);
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.MpegBandwidth2, new ReadOnlyCollection<int>(OptionMpegBandwidth2));
            }
            //-------------------------------------------------------------

            //-------------------------------------------------------------
            // MpegQuality2（デバイスプロパティ番号 ：95 ）画質
            //   =
            // MpegQuality（デバイスプロパティ番号 :75）
            if (true == m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegQuality2))
            {
                // This copies the MpegQuality entry, which this method does not rewrite, so stream
                // 2 gets the base list for that key.
                m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegQuality2] = m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegQuality];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.MpegQuality2, m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegQuality]);
            }

            //-------------------------------------------------------------

            //-------------------------------------------------------------
            // MpegTransmissionPriority2（デバイスプロパティ番号 ：96 ）0:フレームレート優先、1:画質優先
            //   =
            // MpegTransmissionPriority（デバイスプロパティ番号 :80）
            if (true == m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegTransmissionPriority2))
            {
                // This runs after MpegTransmissionPriority was set above, so stream 2 shares the
                // two-value list FramePriority/ImagePriority.
                m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegTransmissionPriority2] = m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegTransmissionPriority];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.MpegTransmissionPriority2, m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegTransmissionPriority]);
            }

            //-------------------------------------------------------------

            //-------------------------------------------------------------
            // MpegFramerate2（デバイスプロパティ番号 ：97 ）30fps
            //   =
            // MpegFramerate（デバイスプロパティ番号 :84）
            if (true == m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegFramerate2))
            {
                // This runs after MpegFramerate was set above, so stream 2 shares the eight-rate
                // list in the same order.
                m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegFramerate2] = m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegFramerate];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.MpegFramerate2, m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegFramerate]);
            }

            //-------------------------------------------------------------

            //-------------------------------------------------------------
            // MpegRefreshCycle2（デバイスプロパティ番号 ：99 ）2秒
            //   =
            // MpegRefreshCycle（デバイスプロパティ番号 ：85 ）

            if (true == m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegRefreshCycle2))
            {
                // Refresh cycle, delivery type, ports, multicast address, multicast port and TTL
                // for stream 2 all reuse the first stream's collections from the base.
                // AdjustProperties later replaces the delivery-type entries for both streams with
                // lists built from internet mode.
                m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegRefreshCycle2] = m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegRefreshCycle];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.MpegRefreshCycle2, m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegRefreshCycle]);
            }

            //-------------------------------------------------------------

            //-------------------------------------------------------------
            // MpegDeliveryType2（デバイスプロパティ番号 ：100 ）0:Unicast、1:Multicast
            //   =
            // MpegDeliveryType（デバイスプロパティ番号 ：86 ）

            if (true == m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegDeliveryType2))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegDeliveryType2] = m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegDeliveryType];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.MpegDeliveryType2, m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegDeliveryType]);
            }

            //-------------------------------------------------------------

            //-------------------------------------------------------------
            // MpegUnicastImagePort2（デバイスプロパティ番号 ：101 ）

            if (true == m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegUnicastImagePort2))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegUnicastImagePort2] = m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegUnicastImagePort];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.MpegUnicastImagePort2, m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegUnicastImagePort]);
            }

            //-------------------------------------------------------------

            //-------------------------------------------------------------
            // MpegUnicastAudioPort2（デバイスプロパティ番号 ：102 ）

            if (true == m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegUnicastAudioPort2))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegUnicastAudioPort2] = m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegUnicastAudioPort];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.MpegUnicastAudioPort2, m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegUnicastAudioPort]);
            }

            //-------------------------------------------------------------

            //-------------------------------------------------------------
            // MpegMulticastAddr2（デバイスプロパティ番号 ：103 ）
            //   =
            // MpegMulticastAddr（デバイスプロパティ番号 ：87 ）

            if (true == m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegMulticastAddr2))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegMulticastAddr2] = m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegMulticastAddr];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.MpegMulticastAddr2, m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegMulticastAddr]);
            }

            //-------------------------------------------------------------

            //-------------------------------------------------------------
            // MpegMulticastPort2（デバイスプロパティ番号 ：104 ）
            //   =
            // MpegMulticastPort（デバイスプロパティ番号 ：88 ）

            if (true == m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegMulticastPort2))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegMulticastPort2] = m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegMulticastPort];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.MpegMulticastPort2, m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegMulticastPort]);
            }

            //-------------------------------------------------------------

            //-------------------------------------------------------------
            // MpegMulticastTtl2（デバイスプロパティ番号 ：105 ）
            //   =
            // MpegMulticastTtl

            if (true == m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegMulticastTtl2))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegMulticastTtl2] = m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegMulticastTtl];
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.MpegMulticastTtl2, m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegMulticastTtl]);
            }

            //-------------------------------------------------------------
            // AlarmVmdDetectSensitivity（デバイスプロパティ番号 ：123 ）

            List<int> AlarmVmdAreaDetectSensitive = new List<int>();
            // There are fifteen sensitivity levels, 01 to 15. The default set in Initialize, level
            // 08, is one of them.
            AlarmVmdAreaDetectSensitive.Add((int)(SystemAdmin.eSaDetectSensitiveKinds.DetectSensitiveVery01));
            AlarmVmdAreaDetectSensitive.Add((int)(SystemAdmin.eSaDetectSensitiveKinds.DetectSensitiveVery02));
            AlarmVmdAreaDetectSensitive.Add((int)(SystemAdmin.eSaDetectSensitiveKinds.DetectSensitiveVery03));
            AlarmVmdAreaDetectSensitive.Add((int)(SystemAdmin.eSaDetectSensitiveKinds.DetectSensitiveVery04));
            AlarmVmdAreaDetectSensitive.Add((int)(SystemAdmin.eSaDetectSensitiveKinds.DetectSensitiveVery05));
            AlarmVmdAreaDetectSensitive.Add((int)(SystemAdmin.eSaDetectSensitiveKinds.DetectSensitiveVery06));
            AlarmVmdAreaDetectSensitive.Add((int)(SystemAdmin.eSaDetectSensitiveKinds.DetectSensitiveVery07));
            AlarmVmdAreaDetectSensitive.Add((int)(SystemAdmin.eSaDetectSensitiveKinds.DetectSensitiveVery08));
            AlarmVmdAreaDetectSensitive.Add((int)(SystemAdmin.eSaDetectSensitiveKinds.DetectSensitiveVery09));
            AlarmVmdAreaDetectSensitive.Add((int)(SystemAdmin.eSaDetectSensitiveKinds.DetectSensitiveVery10));
            AlarmVmdAreaDetectSensitive.Add((int)(SystemAdmin.eSaDetectSensitiveKinds.DetectSensitiveVery11));
            AlarmVmdAreaDetectSensitive.Add((int)(SystemAdmin.eSaDetectSensitiveKinds.DetectSensitiveVery12));
            AlarmVmdAreaDetectSensitive.Add((int)(SystemAdmin.eSaDetectSensitiveKinds.DetectSensitiveVery13));
            AlarmVmdAreaDetectSensitive.Add((int)(SystemAdmin.eSaDetectSensitiveKinds.DetectSensitiveVery14));
            AlarmVmdAreaDetectSensitive.Add((int)(SystemAdmin.eSaDetectSensitiveKinds.DetectSensitiveVery15));
            if (true == m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.AlarmVmdAreaDetectSensitive))
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.AlarmVmdAreaDetectSensitive] = new ReadOnlyCollection<int>(AlarmVmdAreaDetectSensitive);
            }
            else
            {
                m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.AlarmVmdAreaDetectSensitive, new ReadOnlyCollection<int>(AlarmVmdAreaDetectSensitive));
            }

            //-------------------------------------------------------------
	    List<int> AudioSens = new List<int>();
	    // Audio sensitivity offers six levels: Off, two Low, Mid and two High. Unlike the other
	    // steps, this test omits the explicit true comparison, but it behaves the same.
	    AudioSens.Add((int)(SystemAdmin.eSaAudioKinds.Off));
	    AudioSens.Add((int)(SystemAdmin.eSaAudioKinds.Low1));
	    AudioSens.Add((int)(SystemAdmin.eSaAudioKinds.Low2));
	    AudioSens.Add((int)(SystemAdmin.eSaAudioKinds.Mid));
	    AudioSens.Add((int)(SystemAdmin.eSaAudioKinds.High1));
	    AudioSens.Add((int)(SystemAdmin.eSaAudioKinds.High2));
		
	    if (m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.AudioSens))
	    {
		m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.AudioSens] = new ReadOnlyCollection<int>(AudioSens);
	    }
	    else
	    {
		m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.AudioSens, new ReadOnlyCollection<int>(AudioSens));
	    }
        

        }

        /// <summary>
        /// Calls the base first and then sets the VMD-area attribute for this model. The rectangle
        /// is (0,0)-(639,479), which matches the default area written in Initialize, so the default
        /// lies within the attribute's bounds.
        /// </summary>
        protected override void CreatePropertyAttributeTable()
        {
            base.CreatePropertyAttributeTable();
            DevicePropertyAttribute w3;
            // 639 and 479 are the last column and row of a 640x480 grid, because the range counts
            // from 0.
            Point LocationVmdArea2 = new Point(639, 479);
            Point LocationVmdArea1 = new Point(0, 0);

            w3 = new DevicePropertyAttribute(DevicePropertyAttribute.Attributes.ClassVmdArea, LocationVmdArea1, LocationVmdArea2);
            // This replaces the base attribute if one exists, or adds it otherwise. Either way,
            // Alarm_VmdArea maps to this rectangle afterwards.
            if (true == m_PropertyAttributeHash.ContainsKey((int)DevPropNames.Alarm_VmdArea))
            {
                m_PropertyAttributeHash[(int)DevPropNames.Alarm_VmdArea] = w3;
            }
            else
            {
                m_PropertyAttributeHash.Add((int)DevPropNames.Alarm_VmdArea, w3);
            }
        }
        /// <summary>
        /// Rebuilds option lists whose allowed values depend on other current settings, then resets
        /// any current value that the new list rejects. The section order matters. Resolution is
        /// settled before bandwidth, and stream 1's bandwidth before stream 2's, because a reset in
        /// an earlier section changes the values the later sections read. Any exception stops the
        /// remaining sections; it is logged and not rethrown.
        /// </summary>
        public  override void AdjustProperties(int adjustTriggerPropertyType)
        {
            // The base adjustment runs first, so these rebuilt lists override whatever it produced
            // for the same keys.
            base.AdjustProperties(adjustTriggerPropertyType);
            try
            {

                // The first test uses the overload that takes the model number, and the second
                // uses the one-argument overload. Both must be true before the JPEG resolution
                // list is rebuilt.
                if (true == this.IsSupportProperty(this.ModelNo, (int)PropCamera.w.JpegResolution) && 
		    true == this.IsSupportProperty((int)PropCamera.w.JpegImageCaptureMode))
                {
                    object JpegImageCaptureMode = this.GetValue((int)PropCamera.w.JpegImageCaptureMode);
                    List<int> Resolutions;
                    // If the capture mode has no current value, the JPEG resolution list and value
                    // are left as they are.
                    if (null != JpegImageCaptureMode)
                    {
                        Resolutions = new List<int>();
                        // Jpeg mode allows 320x240, 640x480 and 800x600. Any other mode allows
                        // 640x480, 800x600 and 1280x960. For example, switching to Mjpeg while
                        // 320x240 is set leaves 320x240 outside the new list, so the check below
                        // resets it.
                        if (((int)(SystemAdmin.eSaJpegImageCaptureModeKinds.TypeJpeg)) == (int)JpegImageCaptureMode)
                        {
                            Resolutions.Add((int)(SystemAdmin.eSaImageCaptureSizeKinds.ImageCaptureSize320x240));
                            Resolutions.Add((int)(SystemAdmin.eSaImageCaptureSizeKinds.ImageCaptureSize640x480));
                            Resolutions.Add((int)(SystemAdmin.eSaImageCaptureSizeKinds.ImageCaptureSize800x600));
                        }
                        else
                        {
			
                            Resolutions.Add((int)(SystemAdmin.eSaImageCaptureSizeKinds.ImageCaptureSize640x480));
                            Resolutions.Add((int)(SystemAdmin.eSaImageCaptureSizeKinds.ImageCaptureSize800x600));
                            Resolutions.Add((int)(SystemAdmin.eSaImageCaptureSizeKinds.ImageCaptureSize1280x960));
                        }
                        if (true == m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.JpegResolution))
                        {
                            m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.JpegResolution] = new ReadOnlyCollection<int>(Resolutions);
                        }
                        else
                        {
                            m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.JpegResolution, new ReadOnlyCollection<int>(Resolutions));
                        }
			
                        object JpegResolution = this.GetValue((int)PropCamera.w.JpegResolution);
                        // The value is checked only if present. If it is not in the list just
                        // stored, it is replaced.
                        if (null != JpegResolution && false == this.IsValidPropertyValue((int)PropCamera.w.JpegResolution, (int)JpegResolution))
                        {
                            // 800x600 appears in both resolution lists above, so the fallback is
                            // valid whichever branch ran.
                            this.SetValue((int)PropCamera.w.JpegResolution, (int)(SystemAdmin.eSaImageCaptureSizeKinds.ImageCaptureSize800x600));
                        }
                    }
		
                }
		
                if (true == this.IsSupportProperty((int)PropCamera.w.MpegResolution))
                {
                    List<int> Resolutions = new List<int>();
                    // MPEG resolution is limited to 320x240 and 640x480, regardless of any other
                    // setting.
                    Resolutions.Add((int)(SystemAdmin.eSaImageCaptureSizeKinds.ImageCaptureSize320x240));
                    Resolutions.Add((int)(SystemAdmin.eSaImageCaptureSizeKinds.ImageCaptureSize640x480));
                    if (true == m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegResolution))
                    {
                        m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegResolution] = new ReadOnlyCollection<int>(Resolutions);
                    }
                    else
                    {
                        m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.MpegResolution, new ReadOnlyCollection<int>(Resolutions));
                    }
                    object MpegResolution = this.GetValue((int)PropCamera.w.MpegResolution);
                    // An out-of-range value, such as an 800x600 left over from an earlier list, is
                    // reset to 640x480, which is also the default Initialize writes.
                    if (null != MpegResolution && false == this.IsValidPropertyValue((int)PropCamera.w.MpegResolution, (int)MpegResolution))
                    {
                        this.SetValue((int)PropCamera.w.MpegResolution, (int)(SystemAdmin.eSaImageCaptureSizeKinds.ImageCaptureSize640x480));
                    }
                }
                //
                if (true == this.IsSupportProperty((int)PropCamera.w.MpegDeliveryType) &&
		    true == this.IsSupportProperty((int)PropCamera.w.MpegInternetMode))
                {
                    object MpegInternetMode = this.GetValue((int)PropCamera.w.MpegInternetMode);
                    List<int> MpegDeliveryType;
                    // Stream 1 delivery options depend on internet mode. A null mode skips the
                    // rebuild and the value check.
                    if (null != MpegInternetMode)
                    {
                        MpegDeliveryType = new List<int>();
                        // With internet mode Off, three delivery types are offered: Unicast,
                        // Multicast and Evenimage. Any other mode value offers Unicast only. For
                        // example, turning internet mode on while Multicast is selected makes that
                        // value invalid, and the check below sets Unicast.
                        if (((int)(SystemAdmin.eSaOnOffKinds.OnOffOff)) == (int)MpegInternetMode)
                        {
                            MpegDeliveryType.Add((int)(SystemAdmin.eSaMpegDeliveryTypes.TypeUnicast));
                            MpegDeliveryType.Add((int)(SystemAdmin.eSaMpegDeliveryTypes.TypeMulticast));
                            MpegDeliveryType.Add((int)(SystemAdmin.eSaMpegDeliveryTypes.TypeEvenimage));
                        }
                        else
                        {
			
                            MpegDeliveryType.Add((int)(SystemAdmin.eSaMpegDeliveryTypes.TypeUnicast));
			
                        }
                        if (true == m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegDeliveryType))
                        {
                            m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegDeliveryType] = new ReadOnlyCollection<int>(MpegDeliveryType);
                        }
                        else
                        {
                            m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.MpegDeliveryType, new ReadOnlyCollection<int>(MpegDeliveryType));
                        }
                        object MpegDeliveryType2 = this.GetValue((int)PropCamera.w.MpegDeliveryType);
                        // Unicast is in both lists, so this fallback always passes a later
                        // validity check.
                        if (null != MpegDeliveryType2 && false == this.IsValidPropertyValue((int)PropCamera.w.MpegDeliveryType, (int)MpegDeliveryType2))
                        {
                            this.SetValue((int)PropCamera.w.MpegDeliveryType, (int)(SystemAdmin.eSaMpegDeliveryTypes.TypeUnicast));
                        }
                    }
                }
                //
                if (true == this.IsSupportProperty((int)PropCamera.w.MpegDeliveryType2) &&
		    true == this.IsSupportProperty((int)PropCamera.w.MpegInternetMode2))
                {
                    // This is the same rule for stream 2, driven only by stream 2's own internet
                    // mode and delivery type.
                    object MpegInternetMode2 = this.GetValue((int)PropCamera.w.MpegInternetMode2);
                    List<int> MpegDeliveryType2;
                    if (null != MpegInternetMode2)
                    {
                        MpegDeliveryType2 = new List<int>();
                        if (((int)(SystemAdmin.eSaOnOffKinds.OnOffOff)) == (int)MpegInternetMode2)
                        {
                            MpegDeliveryType2.Add((int)(SystemAdmin.eSaMpegDeliveryTypes.TypeUnicast));
                            MpegDeliveryType2.Add((int)(SystemAdmin.eSaMpegDeliveryTypes.TypeMulticast));
                            MpegDeliveryType2.Add((int)(SystemAdmin.eSaMpegDeliveryTypes.TypeEvenimage));
                        }
                        else
                        {
			
                            MpegDeliveryType2.Add((int)(SystemAdmin.eSaMpegDeliveryTypes.TypeUnicast));
			
                        }
                        if (true == m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegDeliveryType2))
                        {
                            m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegDeliveryType2] = new ReadOnlyCollection<int>(MpegDeliveryType2);
                        }
                        else
                        {
                            m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.MpegDeliveryType2, new ReadOnlyCollection<int>(MpegDeliveryType2));
                        }
                        object MpegDeliveryType = this.GetValue((int)PropCamera.w.MpegDeliveryType2);
                        // The stream-2 value falls back to Unicast, which both stream-2 lists
                        // contain.
                        if (null != MpegDeliveryType && false == this.IsValidPropertyValue((int)PropCamera.w.MpegDeliveryType2, (int)MpegDeliveryType))
                        {
                            this.SetValue((int)PropCamera.w.MpegDeliveryType2, (int)(SystemAdmin.eSaMpegDeliveryTypes.TypeUnicast));
                        }
                    }
                }
                //
                if (true == this.IsSupportProperty((int)PropCamera.w.MpegBandwidth) &&
		    true == this.IsSupportProperty((int)PropCamera.w.MpegResolution) &&
		    true == this.IsSupportProperty((int)PropCamera.w.MpegTransmissionPriority))
                {
                    object MpegResolution = this.GetValue((int)PropCamera.w.MpegResolution);
                    object MpegTransmissionPriority = this.GetValue((int)PropCamera.w.MpegTransmissionPriority);
                    List<int> MpegBandwidth;
                    // This section runs only when both resolution and priority have values.
                    // Otherwise the bandwidth list and bit rate keep their earlier state.
                    if (null != MpegResolution && null != MpegTransmissionPriority)
                    {
                        MpegBandwidth = new List<int>();
                        // At 800x600 the list runs from 512K to 8M, with 768K appended last rather
                        // than in order. Any other resolution gets 128K to 8M. With resolution
                        // already limited to 320x240 or 640x480 above, the second list is the one
                        // normally built.
                        if (((int)(SystemAdmin.eSaImageCaptureSizeKinds.ImageCaptureSize800x600)) == (int)MpegResolution)
                        {
                            MpegBandwidth = new List<int>();

                            MpegBandwidth.Add((int)(SystemAdmin.eSaMpeg4MaxBitRateKinds.Mpeg4MaxBitRate512K));
                            MpegBandwidth.Add((int)(SystemAdmin.eSaMpeg4MaxBitRateKinds.Mpeg4MaxBitRate1M));
                            MpegBandwidth.Add((int)(SystemAdmin.eSaMpeg4MaxBitRateKinds.Mpeg4MaxBitRate2M));
                            MpegBandwidth.Add((int)(SystemAdmin.eSaMpeg4MaxBitRateKinds.Mpeg4MaxBitRate3M));
                            MpegBandwidth.Add((int)(SystemAdmin.eSaMpeg4MaxBitRateKinds.Mpeg4MaxBitRate4M));
                            MpegBandwidth.Add((int)(SystemAdmin.eSaMpeg4MaxBitRateKinds.Mpeg4MaxBitRate5M));
                            MpegBandwidth.Add((int)(SystemAdmin.eSaMpeg4MaxBitRateKinds.Mpeg4MaxBitRate6M));
                            MpegBandwidth.Add((int)(SystemAdmin.eSaMpeg4MaxBitRateKinds.Mpeg4MaxBitRate7M));
                            MpegBandwidth.Add((int)(SystemAdmin.eSaMpeg4MaxBitRateKinds.Mpeg4MaxBitRate8M));
                            MpegBandwidth.Add((int)(SystemAdmin.eSaMpeg4MaxBitRateKinds.Mpeg4MaxBitRate768K));
                        }
                        else
                        {
                            MpegBandwidth = new List<int>();
                            MpegBandwidth.Add((int)(SystemAdmin.eSaMpeg4MaxBitRateKinds.Mpeg4MaxBitRate128K));
                            MpegBandwidth.Add((int)(SystemAdmin.eSaMpeg4MaxBitRateKinds.Mpeg4MaxBitRate256K));
                            MpegBandwidth.Add((int)(SystemAdmin.eSaMpeg4MaxBitRateKinds.Mpeg4MaxBitRate512K));
                            MpegBandwidth.Add((int)(SystemAdmin.eSaMpeg4MaxBitRateKinds.Mpeg4MaxBitRate1M));
                            MpegBandwidth.Add((int)(SystemAdmin.eSaMpeg4MaxBitRateKinds.Mpeg4MaxBitRate2M));
                            MpegBandwidth.Add((int)(SystemAdmin.eSaMpeg4MaxBitRateKinds.Mpeg4MaxBitRate3M));
                            MpegBandwidth.Add((int)(SystemAdmin.eSaMpeg4MaxBitRateKinds.Mpeg4MaxBitRate4M));
                            MpegBandwidth.Add((int)(SystemAdmin.eSaMpeg4MaxBitRateKinds.Mpeg4MaxBitRate5M));
                            MpegBandwidth.Add((int)(SystemAdmin.eSaMpeg4MaxBitRateKinds.Mpeg4MaxBitRate6M));
                            MpegBandwidth.Add((int)(SystemAdmin.eSaMpeg4MaxBitRateKinds.Mpeg4MaxBitRate7M));
                            MpegBandwidth.Add((int)(SystemAdmin.eSaMpeg4MaxBitRateKinds.Mpeg4MaxBitRate8M));
                        }
                        // Nolimit is offered only with image priority, and then only if stream 2's
                        // maximum rate is not already Nolimit. A missing stream-2 value counts as
                        // not Nolimit. For example, if stream 1 has image priority and stream 2 is
                        // at 3M, Nolimit is added. If stream 2 is at Nolimit, it is left out.
                        if (((int)(SystemAdmin.MpegTransmissionPriorityKinds.ImagePriority)) == (int)MpegTransmissionPriority)
                        {
                            object OtherMaxBitRate = this.GetValue((int)PropCamera.w.Mpeg4MaxBitRate2);
                            if (null != OtherMaxBitRate)
                            {
                                if (((int)(SystemAdmin.eSaMpeg4MaxBitRateKinds.Mpeg4MaxBitRateNolimit)) != (int)OtherMaxBitRate)
                                {
                                    MpegBandwidth.Add((int)(SystemAdmin.eSaMpeg4MaxBitRateKinds.Mpeg4MaxBitRateNolimit));
                                }
                            }
                            else
                            {
                                MpegBandwidth.Add((int)(SystemAdmin.eSaMpeg4MaxBitRateKinds.Mpeg4MaxBitRateNolimit));
                            }
                        }
                        if (true == m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegBandwidth))
                        {
                            m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegBandwidth] = new ReadOnlyCollection<int>(MpegBandwidth);
                        }
                        else
                        {
                            m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.MpegBandwidth, new ReadOnlyCollection<int>(MpegBandwidth));
                        }
                        object Mpeg4MaxBitRate = this.GetValue((int)PropCamera.w.Mpeg4MaxBitRate);
                        // The list is stored under MpegBandwidth, but the value checked is
                        // Mpeg4MaxBitRate. A rate outside the rebuilt list, such as Nolimit once
                        // priority turns to frame priority, is reset to 8M.
                        if (null != Mpeg4MaxBitRate && false == this.IsValidPropertyValue((int)PropCamera.w.Mpeg4MaxBitRate, (int)Mpeg4MaxBitRate))
                        {
                            // 8M is in both resolution lists, so the reset value is always one of
                            // the rebuilt options.
                            this.SetValue((int)PropCamera.w.Mpeg4MaxBitRate, (int)(SystemAdmin.eSaMpeg4MaxBitRateKinds.Mpeg4MaxBitRate8M));
                        }
                    }
                }
                //
                if (true == this.IsSupportProperty((int)PropCamera.w.MpegBandwidth2) &&
		    true == this.IsSupportProperty((int)PropCamera.w.MpegTransmissionPriority2))
                {
                    // Stream 2's bandwidth list depends only on its own priority, not on
                    // resolution. A null priority skips the rebuild.
                    object MpegTransmissionPriority2 = this.GetValue((int)PropCamera.w.MpegTransmissionPriority2);
                    List<int> MpegBandwidth2;
                    if (null != MpegTransmissionPriority2)
                    {
                        MpegBandwidth2 = new List<int>();
                        // Stream 2 always starts from the eleven steps 128K to 8M.
                        MpegBandwidth2.Add((int)(SystemAdmin.eSaMpeg4MaxBitRateKinds.Mpeg4MaxBitRate128K));
                        MpegBandwidth2.Add((int)(SystemAdmin.eSaMpeg4MaxBitRateKinds.Mpeg4MaxBitRate256K));
                        MpegBandwidth2.Add((int)(SystemAdmin.eSaMpeg4MaxBitRateKinds.Mpeg4MaxBitRate512K));
                        MpegBandwidth2.Add((int)(SystemAdmin.eSaMpeg4MaxBitRateKinds.Mpeg4MaxBitRate1M));
                        MpegBandwidth2.Add((int)(SystemAdmin.eSaMpeg4MaxBitRateKinds.Mpeg4MaxBitRate2M));
                        MpegBandwidth2.Add((int)(SystemAdmin.eSaMpeg4MaxBitRateKinds.Mpeg4MaxBitRate3M));
                        MpegBandwidth2.Add((int)(SystemAdmin.eSaMpeg4MaxBitRateKinds.Mpeg4MaxBitRate4M));
                        MpegBandwidth2.Add((int)(SystemAdmin.eSaMpeg4MaxBitRateKinds.Mpeg4MaxBitRate5M));
                        MpegBandwidth2.Add((int)(SystemAdmin.eSaMpeg4MaxBitRateKinds.Mpeg4MaxBitRate6M));
                        MpegBandwidth2.Add((int)(SystemAdmin.eSaMpeg4MaxBitRateKinds.Mpeg4MaxBitRate7M));
                        MpegBandwidth2.Add((int)(SystemAdmin.eSaMpeg4MaxBitRateKinds.Mpeg4MaxBitRate8M));
                        // This mirrors stream 1's rule in the other direction. Nolimit is added
                        // for image priority unless stream 1's rate is Nolimit. This section runs
                        // after stream 1's, so it sees any reset just made there. For example, if
                        // stream 1 was just set to 8M, Nolimit becomes available to stream 2.
                        if (((int)(SystemAdmin.MpegTransmissionPriorityKinds.ImagePriority)) == (int)MpegTransmissionPriority2)
                        {
                            object OtherMaxBitRate = this.GetValue((int)PropCamera.w.Mpeg4MaxBitRate);
                            if (null != OtherMaxBitRate)
                            {
                                if (((int)(SystemAdmin.eSaMpeg4MaxBitRateKinds.Mpeg4MaxBitRateNolimit)) != (int)OtherMaxBitRate)
                                {
                                    MpegBandwidth2.Add((int)(SystemAdmin.eSaMpeg4MaxBitRateKinds.Mpeg4MaxBitRateNolimit));
                                }
                            }
                            else
                            {
                                MpegBandwidth2.Add((int)(SystemAdmin.eSaMpeg4MaxBitRateKinds.Mpeg4MaxBitRateNolimit));
                            }
                        }
                        if (true == m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].ContainsKey(PropCamera.w.MpegBandwidth2))
                        {
                            m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo][PropCamera.w.MpegBandwidth2] = new ReadOnlyCollection<int>(MpegBandwidth2);
                        }
                        else
                        {
                            m_OptionsByModel[(SystemAdmin.ModelCamera)this.ModelNo].Add(PropCamera.w.MpegBandwidth2, new ReadOnlyCollection<int>(MpegBandwidth2));
                        }
                        object Mpeg4MaxBitRate2 = this.GetValue((int)PropCamera.w.Mpeg4MaxBitRate2);
                        if (null != Mpeg4MaxBitRate2 && false == this.IsValidPropertyValue((int)PropCamera.w.Mpeg4MaxBitRate2, (int)Mpeg4MaxBitRate2))
                        {
                            // An invalid stream-2 rate falls back to 5M, which is in the stream-2
                            // list whatever the priority.
                            this.SetValue((int)PropCamera.w.Mpeg4MaxBitRate2, (int)(SystemAdmin.eSaMpeg4MaxBitRateKinds.Mpeg4MaxBitRate5M));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from any section are written to the shared application log when one
                // exists, and are otherwise dropped. The method returns normally either way.
                if (SharedInstance.AppLog != null)
                {
                    SharedInstance.AppLog.Write(ex.ToString());
                }
            }


        }
        #endregion  // I/F of SetCamera



    }
}
